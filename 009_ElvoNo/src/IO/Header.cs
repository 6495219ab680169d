/*
 * Immutable result of parsing one header line, keeping the raw line and the trimmed name and
 * value. The all-empty form stands for a blank line.
 */
namespace ElvoNo.IO
{
    internal class Header
    {
        public Header(string raw, string name, string value)
        {
            Raw = raw;
            Name = name;
            Value = value;
        }

        public string Raw { get; }
        public string Name { get; }
        public string Value { get; }

        /// <summary>
        /// True only when all three parts are the empty string; a null part makes it false.
        /// </summary>
        public bool IsEmpty => Raw == string.Empty && Name == string.Empty && Value == string.Empty;

        public override string ToString()
        {
            return IsEmpty ? "[EMPTY]" : "[name:'" + Name + "', value:'" + Value + "', raw:'" + Raw + "']";
        }

        /// <summary>
        /// Each access builds a new instance, so test with IsEmpty rather than by reference.
        /// </summary>
        public static Header Empty => new Header(string.Empty, string.Empty, string.Empty);
    }
}
