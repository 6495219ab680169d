/*
 * Answers phone number questions against country metadata deserialized once, in the constructor,
 * from an embedded XML resource: whether a country code is valid, which international access codes
 * go with it, and which code starts an E.164 number. Queries remove a leading "+" and then compare
 * codes as exact strings. Several countries may share one code, so lookups gather every matching
 * entry.
 */
using ElvoNo.Extensions;
using ElvoNo.Telephony.Serialization;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace ElvoNo.Telephony
{
	[PublicAPI]
	public class PhoneNumberOracle : IPhoneNumberOracle
	{
		private const string COUNTRIES_METADATA_XML_RESOURCE = "ElvoNo.Telephony.Serialization.CountriesMetadata.xml";
		private const string E164_NUMBER_PREFIX = "+";
		
		private CountriesMetadataCollection _countriesMetadataCollection;

		public PhoneNumberOracle()
		{
			_countriesMetadataCollection = LoadCountriesMetadata();
		}

		public bool IsInternationalAccessCodeValidForCountryCode(string internationalAccessCode, string countryCode)
		{
			if (string.IsNullOrEmpty(countryCode))
			{
				return false;
			}

			// True if any country with that code lists the access code; for a code shared by two
			// countries, either country's prefixes is accepted.
			return FindCountriesHavingCountryCode(countryCode).Any(country => IsInternationalAccessCodeValidForCountry(internationalAccessCode, country));
		}

		public IEnumerable<string> GetInternationalAccessCodesForCountryCode(string countryCode)
		{
			if (string.IsNullOrEmpty(countryCode))
			{
				return new List<string>();
			}

			// Access codes are merged across all countries sharing the code, with duplicates
			// removed.
			return GetInternationalAccessCodesForCountries(FindCountriesHavingCountryCode(countryCode));
		}

		public bool IsCountryCodeValid(string countryCode)
		{
			if (countryCode == null)
			{
				return false;
			}

			var strippedCountryCode = countryCode.StripPrefixIfPresent(E164_NUMBER_PREFIX, StringComparison.InvariantCultureIgnoreCase);

			// The match is exact string equality on the whole code, so a partial code does not
			// match.
			return _countriesMetadataCollection.CountriesMetadata.Any(country => country.CountryCode == strippedCountryCode);
		}

		public string GetCountryCodeFromE164Number(string e164Number)
		{
			if (string.IsNullOrEmpty(e164Number))
			{
				return  null;
			}

			var number = e164Number.StripPrefixIfPresent(E164_NUMBER_PREFIX, StringComparison.InvariantCultureIgnoreCase);

			// Returns the code of the first entry, in XML order, that the number starts with. With
			// codes "1" and "12" listed in that order, "1234" yields "1". The result is null when
			// nothing matches.
			return _countriesMetadataCollection.CountriesMetadata.FirstOrDefault(country => number.StartsWith(country.CountryCode))?.CountryCode;
		}

		private IEnumerable<CountryMetadata> FindCountriesHavingCountryCode(string countryCode)
		{
			countryCode = CleanupCountryCode(countryCode);

			// Returns every entry with that code, or an empty list.
			return _countriesMetadataCollection.CountriesMetadata.FindAll(country => country.CountryCode == countryCode);
		}

		private static bool IsInternationalAccessCodeValidForCountry(string internationalAccessCode, CountryMetadata country)
		{
			return country.InternationalAccessCodes.Any(internationalPrefix => internationalPrefix == internationalAccessCode);
		}

		private static IEnumerable<string> GetInternationalAccessCodesForCountries(IEnumerable<CountryMetadata> countries)
		{
			var accessCodes = new HashSet<string>();

			// The HashSet drops duplicate codes; the order of the result is not defined.
			foreach (var accessCode in countries.SelectMany(country => country.InternationalAccessCodes))
			{
				accessCodes.Add(accessCode);
			}

			return accessCodes;
		}

		private static CountriesMetadataCollection LoadCountriesMetadata()
		{
			var xmlSerializer = new XmlSerializer(typeof (CountriesMetadataCollection));

			// The resource is read from the assembly containing this class.
			using (var dataStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(COUNTRIES_METADATA_XML_RESOURCE))
			{
				return (CountriesMetadataCollection) xmlSerializer.Deserialize(dataStream);
			}
		}

		private static string CleanupCountryCode(string countryCode)
		{
			// TrimStart removes every leading '+', so "++44" becomes "44".
			return countryCode.TrimStart(E164_NUMBER_PREFIX.ToCharArray());
		}
	}
}
