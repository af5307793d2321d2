/*
 * Takes server, database, SQL login and password from an ADO.NET connection string, encrypts the
 * password through a COM object, and copies these, with the operator credentials, onto a GT
 * object. InitProperties must run before InitGT, or the values InitGT reads are still null.
 * SqlConnection is used only to read DataSource and is never opened.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using InsERT;

namespace elmeTia.Utilities.Sphere
{
    internal class Cl_InsERTHelper
    {
        #region Constructors & Destructors

        public Cl_InsERTHelper(string vrpConnectionString, string vrpOperator, string vrpOperatorPassword)
        {
            vrcConnectionString = vrpConnectionString;
            vrcOperator = vrpOperator;
            vrcOperatorPassword = vrpOperatorPassword;
        }

        #endregion

        #region Methods

        public void InitProperties()
        {
            using (SqlConnection connection = new SqlConnection(vrcConnectionString))
            {
                // The SqlConnection constructor parses the string, so a malformed string throws
                // here. DataSource supplies the server name.
                Server = connection.DataSource;

                // Reset so that a key missing from the string yields an empty value instead of
                // null.
                Database = string.Empty;
                DbUser = string.Empty;
                DbUserPassword = string.Empty;
                DbUserPasswordEncrypted = string.Empty;


                // The lazy group stops at the first ; or at the end, and when a key occurs twice
                // the last match wins. Example: "Data Source=srv;Initial Catalog=db1;User
                // ID=app;Password=pw" gives Database db1, DbUser app and DbUserPassword pw. Keys
                // must be spelled with exactly these spaces, so "UserID=" would not match.
                foreach (Match vrlMatch in Regex.Matches(vrcConnectionString, @"initial catalog=(?<baza>.*?)(;|$)", RegexOptions.IgnoreCase))
                {
                    Database = vrlMatch.Groups["baza"].Value;
                }

                foreach (Match vrlMatch in Regex.Matches(vrcConnectionString, @"user id=(?<login>.*?)(;|$)", RegexOptions.IgnoreCase))
                {
                    DbUser = vrlMatch.Groups["login"].Value;
                }

                foreach (Match vrlMatch in Regex.Matches(vrcConnectionString, @"password=(?<haslo>.*?)(;|$)", RegexOptions.IgnoreCase))
                {
                    DbUserPassword = vrlMatch.Groups["haslo"].Value;
                }

                // Mixed authentication is chosen when the exact text "persist security
                // info=true" appears, in any case, or when a user id is present. Otherwise
                // Windows authentication is used.
                if (vrcConnectionString.ToLower().Contains("persist security info=true") || !string.IsNullOrEmpty(DbUser))
                    Authentication = AutentykacjaEnum.gtaAutentykacjaMieszana;
                else
                    Authentication = AutentykacjaEnum.gtaAutentykacjaWindows;


                Dodatki vrlDodatki = null;

                try
                {
                    // The COM class is created from its CLSID and released in finally, whether or
                    // not encryption succeeds.
                    vrlDodatki = (Dodatki) Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("E75FAF1E-827E-4971-A436-7921540C40DE")));
                    DbUserPasswordEncrypted = vrlDodatki.Szyfruj(DbUserPassword);
                }
                finally
                {
                    Cl_ComObjectManager.ReleaseObject(vrlDodatki);
                }
            }

            
        }
        /// <summary>
        /// The database user gets the encrypted password, while the operator password is passed as
        /// given.
        /// </summary>
        public void InitGT(GT vrcGT)
        {
            vrcGT.Baza = Database;
            vrcGT.Serwer = Server;
            vrcGT.Uzytkownik = DbUser;
            vrcGT.UzytkownikHaslo = DbUserPasswordEncrypted;
            vrcGT.Operator = Operator;
            vrcGT.OperatorHaslo = OperatorPassword;
            vrcGT.Autentykacja = Authentication;
        }
        
        #endregion

        #region Propertie

        public string DbUser { get; private set; }
        public string DbUserPassword { get; private set; }
        public string DbUserPasswordEncrypted { get; private set; }
        public string Operator { 
            get { return vrcOperator; }
        }
        public string OperatorPassword {
            get { return vrcOperatorPassword; }
        }
        public string ConnectionString
        {
            get { return vrcConnectionString; }
        }
        public string Database { get; private set; }
        public string Server { get; private set; }
        public AutentykacjaEnum Authentication { get; private set; }

        #endregion

        #region Atributes

        readonly string vrcConnectionString = string.Empty;
        readonly string vrcOperator = string.Empty;
        readonly string vrcOperatorPassword = string.Empty;

        #endregion
    }
}
