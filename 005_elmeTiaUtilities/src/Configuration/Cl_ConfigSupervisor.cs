/*
 * Loads, saves and deletes an encrypted XML configuration file named config.cfg. LoadConfig reads
 * the file from the current directory, decrypts it with Cl_DataEncryption and deserializes it
 * through the injected serializer. SaveConfig does the reverse. ConfigPath is shared state: only
 * LoadConfig and CreateConfig set it, so one of them must run before SaveConfig or DeleteConfig.
 */
using elmeTia.Utilities.Configuration.StringXmlSerializer;
using elmeTia.Utilities.Security;

namespace elmeTia.Utilities.Configuration
{
    public class Cl_ConfigSupervisor : I_ConfigSupervisor
    {
        private readonly I_StringXmlSerializer vrcStringXmlSerializer;
        private const string vrsFilename = "config.cfg";

        public Cl_ConfigSupervisor(I_StringXmlSerializer vrpStringXmlSerializer)
        {
            vrcStringXmlSerializer = vrpStringXmlSerializer;
        }

        private I_ConfigFile LoadConfig(string vrpFileDirectory)
        {
            try
            {
                // ConfigPath is set before anything is read, so a later SaveConfig writes back to
                // the same file even when loading returns an empty configuration.
                ConfigPath = System.IO.Path.Combine(vrpFileDirectory, vrsFilename);
                var vlsCfgInfoEncrypted = DecryptFile();

                // A missing file, empty decrypted text, or text starting with the lowercase
                // "<config>" all produce a fresh empty Cl_ConfigFile instead of being
                // deserialized.
                if (string.IsNullOrEmpty(vlsCfgInfoEncrypted) || vlsCfgInfoEncrypted.StartsWith("<config>"))
                {
                    return new Cl_ConfigFile();
                }

                return vrcStringXmlSerializer.XmlDeserializeFromString<Cl_ConfigFile>(vlsCfgInfoEncrypted);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // A file that cannot be decrypted is deleted and loading is retried. On the retry
                // the file is gone, so DecryptFile returns null and an empty configuration comes
                // back.
                DeleteConfigFile();
                return LoadConfig(vrpFileDirectory);
            }
            catch (System.Exception e)
            {
                // Any other failure, such as malformed XML, is wrapped in an
                // InvalidOperationException that keeps the original as its inner exception.
                throw new System.InvalidOperationException("Nieprawidłowy plik config", e);
            }
        }

        public I_ConfigFile LoadConfig()
        {
            return LoadConfig(System.IO.Directory.GetCurrentDirectory());
        }

        public void SaveConfig(I_ConfigFile vrpConfigFile)
        {
            var vlsCfgInfoEncrypted = Cl_DataEncryption.EncryptText(vrcStringXmlSerializer.XmlSerializeToString<I_ConfigFile>(vrpConfigFile));
            // The false argument overwrites the whole file rather than appending to it.
            using (var vlsCfgInfoStreamWriter = new System.IO.StreamWriter(ConfigPath, false))
            {
                vlsCfgInfoStreamWriter.Write(vlsCfgInfoEncrypted);
            }
        }

        public void DeleteConfig()
        {
            if (System.IO.File.Exists(ConfigPath))
            {
                System.IO.File.Delete(ConfigPath);
            }
        }

        public I_ConfigFile CreateConfig(string vrpConnectionString, string vrpProgramVersion)
        {
            ConfigPath = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), vrsFilename);
            // Only builds the object in memory; nothing reaches disk until SaveConfig is called.
            return new Cl_ConfigFile { ConnectionString = vrpConnectionString, ProgramVersion = vrpProgramVersion };
        }

        private void DeleteConfigFile()
        {
            System.IO.File.Delete(ConfigPath);
        }

        private string DecryptFile()
        {
            if (System.IO.File.Exists(ConfigPath))
            {
                string vlsCfgInfoEncrypted = null;

                using (var vlsCfgInfoStreamReader = new System.IO.StreamReader(ConfigPath))
                {
                    vlsCfgInfoEncrypted = vlsCfgInfoStreamReader.ReadToEnd();
                }

                return Cl_DataEncryption.DecryptText(vlsCfgInfoEncrypted);
            }

            return null;
        }

        public string ConfigPath
        {
            get;
            private set;
        }
    }
}
