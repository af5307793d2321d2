/*
 * Converts objects to XML text and back. XmlDeserializeFromString<T> needs T named explicitly,
 * because T appears only in its return type and cannot be inferred from a string.
 */
namespace elmeTia.Utilities.Configuration.StringXmlSerializer
{
    using System.Runtime.CompilerServices;

    public interface I_StringXmlSerializer
    {
        T XmlDeserializeFromString<T>(string vrpText);
        string XmlSerializeToString<T>(T vrpObject);
    }
}
