using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElvoNo.Globalization.Serialization
{
    [Serializable()]
    [XmlRoot("Countries")]
    public class SerializableCountryCollection
    {
        [XmlElement("Country")]
        public List<SerializableCountry> Countries { get; set; } = new List<SerializableCountry>();
    }
}
