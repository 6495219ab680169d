/*
 * XML shape of one country entry, which XmlSerializer reads inside SerializableCountryCollection.
 * Each property maps to a child element of the same name.
 */
using System;
using System.Xml.Serialization;

namespace ElvoNo.Globalization.Serialization
{
    [Serializable()]
    public class SerializableCountry
    {
        [XmlElement("Code")]
        public string Code { get; set; }
        
        [XmlElement("Name")]
        public string Name { get; set; }
        
        [XmlElement("MainLanguage")]
        public string MainLanguage { get; set; }
    }
}
