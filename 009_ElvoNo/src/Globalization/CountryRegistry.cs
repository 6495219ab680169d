/*
 * Loads the country list once, in the constructor, from an XML file embedded in the assembly, and
 * keeps it for the life of the registry. GetCountry finds the single entry whose code matches
 * exactly and returns a new Country copied from it. Callers therefore never get a reference into
 * the cached list.
 */
using ElvoNo.Globalization.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace ElvoNo.Globalization
{
    public class CountryRegistry : ICountryRegistry
    {
        private const string COUNTRIES_RESOURCE = "ElvoNo.Globalization.Serialization.countries.xml";
        private readonly List<SerializableCountry> _countries;

        public CountryRegistry()
        {
            _countries = LoadCountries();
        }
        
        public Country GetCountry(string code)
        {           
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }

            try
            {
                // The comparison is ordinal and case-sensitive. Single throws
                // InvalidOperationException both when no entry matches and when two entries share
                // the code; the catch turns either case into ArgumentException.
                var serializableCountry = _countries.Single(c => c.Code == code);
                return new Country
                {
                    Code = serializableCountry.Code,
                    Name = serializableCountry.Name,
                    MainLanguage = serializableCountry.MainLanguage
                };
            }
            catch (InvalidOperationException)
            {
                throw new ArgumentException("Invalid ISO-3166-1 alpha-2 country code: " + code, "code");
            }
        }

        private static List<SerializableCountry> LoadCountries()
        {
            var countriesSerializer = new XmlSerializer(typeof(SerializableCountryCollection));

            // The lookup uses the full manifest resource name, so COUNTRIES_RESOURCE must match
            // the embedded file's namespace-qualified name exactly or loading fails.
            using (Stream countriesStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(COUNTRIES_RESOURCE))
            {
                return ((SerializableCountryCollection)countriesSerializer.Deserialize(countriesStream)).Countries;
            }
        }
    }
}
