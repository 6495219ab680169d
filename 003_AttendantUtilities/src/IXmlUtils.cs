/*
 * Contract for reading an XML file into an object of type T.
 */
namespace Attendant.Utilities
{
    public interface IXmlUtils
    {
        T Deserialize<T>(string xmlFile);
    }
}
