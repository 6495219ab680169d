/*
 * Data holder for a country's code, name and main language.
 */
using JetBrains.Annotations;

namespace ElvoNo.Globalization
{
    [PublicAPI]
    public class Country
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string MainLanguage { get; set; }
    }
}
