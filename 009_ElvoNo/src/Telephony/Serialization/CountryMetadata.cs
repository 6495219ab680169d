/*
 * Describes one country entry from the metadata XML: its name, its country code, and lists of
 * international and national prefixes. Each list is read from a wrapper element holding repeated
 * item elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElvoNo.Telephony.Serialization
{
	[Serializable]
	public class CountryMetadata
	{
		public CountryMetadata()
		{
			// Lists start empty, so an entry without prefix elements has no codes rather than
			// null.
			InternationalAccessCodes = new List<string>();
			NationalPrefixes = new List<string>();
		}

		[XmlElement("Name")]
		public string Name 
		{ 
			get; 
			set;
		}

		[XmlElement("CountryCode")]
		public string CountryCode 
		{ 
			get; 
			set;
		}

		[XmlArray("InternationalPrefixes")]
		[XmlArrayItem("InternationalPrefix")]
		public List<string> InternationalAccessCodes 
		{ 
			get; 
			set;
		}

		[XmlArray("NationalPrefixes")]
		[XmlArrayItem("NationalPrefix")]
		public List<string> NationalPrefixes 
		{ 
			get; 
			set;
		}
	}
}
