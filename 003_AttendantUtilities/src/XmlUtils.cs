/*
 * Deserializes a whole XML file into T with XmlSerializer, keeping the file open for reading only
 * while deserializing.
 */
using System.IO;
using System.Xml.Serialization;

namespace Attendant.Utilities
{
    public class XmlUtils : IXmlUtils
    {
        public T Deserialize<T>(string xmlFile)
        {
            T obj;

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (FileStream fs = File.OpenRead(xmlFile))
            {
                // Throws InvalidOperationException when the XML does not match T's serializable
                // shape.
                obj = (T)serializer.Deserialize(fs);
                fs.Close();
            }

            return obj;

        }
    }
}
