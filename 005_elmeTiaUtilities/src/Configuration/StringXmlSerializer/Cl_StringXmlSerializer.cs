/*
 * Converts objects to and from XML strings with System.Xml.Serialization.XmlSerializer, entirely
 * in memory through StringWriter and StringReader.
 */
namespace elmeTia.Utilities.Configuration.StringXmlSerializer
{
    public class Cl_StringXmlSerializer : I_StringXmlSerializer
    {
        public string XmlSerializeToString<T>(T vrpObject)
        {
            // The serializer is built from the runtime type, not T. An object passed as an
            // interface is therefore written as its concrete class, and deserialization must name
            // that concrete class.
            var vlsXmlSerializer = new System.Xml.Serialization.XmlSerializer(vrpObject.GetType());
            var vlsStringBuilder = new System.Text.StringBuilder();
            using (System.IO.TextWriter vlsTextWriter = new System.IO.StringWriter(vlsStringBuilder))
            {
                vlsXmlSerializer.Serialize(vlsTextWriter, vrpObject);
            }

            return vlsStringBuilder.ToString();
        }

        public T XmlDeserializeFromString<T>(string vrpText)
        {
            return (T)XmlDeserializeFromString(vrpText, typeof(T));
        }

        private object XmlDeserializeFromString(string vrpText, System.Type vrpType)
        {
            // A new serializer is created on every call; the result is cast to T by the generic
            // overload.
            var vlsXmlSerializer = new System.Xml.Serialization.XmlSerializer(vrpType);
            object vlsInstance;
            using (System.IO.TextReader vlsTextReader = new System.IO.StringReader(vrpText))
            {
                vlsInstance = vlsXmlSerializer.Deserialize(vlsTextReader);
            }

            return vlsInstance;
        }
    }
}
