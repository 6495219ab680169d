/*
 * Root of the embedded country metadata XML: a "Countries" element whose repeated "Country"
 * children deserialize into the list of CountryMetadata entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElvoNo.Telephony.Serialization
{
	[Serializable]
	[XmlRoot("Countries")]
	public class CountriesMetadataCollection
	{
		public CountriesMetadataCollection()
		{
			CountriesMetadata = new List<CountryMetadata>();
		}
		
		[XmlElement("Country")]
		public List<CountryMetadata> CountriesMetadata
		{
			get; 
			set;
		}
	}
}
