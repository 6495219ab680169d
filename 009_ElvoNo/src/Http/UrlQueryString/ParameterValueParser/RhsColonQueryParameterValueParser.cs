/*
 * Parses a query value of the form operator:value, or a bare value, into typed filters for
 * strings, dates and enums. GetOperator takes the text before the first colon, GetValuePart strips
 * that prefix case-insensitively, and GetValues splits the rest on semicolons. Escaped backslashes
 * and semicolons are swapped for placeholder strings before the split and restored afterwards.
 * Input without a recognized operator falls back to Equals over the whole input. Each parse method
 * wraps only the exception type it catches into ArgumentException, and other exceptions propagate
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElvoNo.Extensions;
using ElvoNo.Http.UrlQueryString.ParameterValueParser.Filters;

namespace ElvoNo.Http.UrlQueryString.ParameterValueParser
{
    /// <summary>
    /// OPERATOR_VALUE_SEPARATOR.VALUE["^"VALUE]
    /// </summary>
    public class RhsColonQueryParameterValueParser : IQueryParameterValueParser
    {
        private const Char OPERATOR_VALUE_SEPARATOR = ':';
        private const Char VALUE_VALUE_SEPARATOR = ';';
        private const Char ESCAPE_CHARACTER = '\\';

        /// <summary>
        /// Placeholders stand in for escaped characters so that Split does not break on them; each
        /// value gets the real characters back after splitting.
        /// </summary>
        private const String VALUE_VALUE_SEPARATOR_REPLACEMENT = "A7DA32D6-D1DE-4EC4-9AD4-D92FC8A627CC";
        private const String ESCAPE_CHARACTER_REPLACEMENT = "11746212-0D67-499E-9B10-CE7C36F961AD";

        /// <summary>
        /// OPERATOR:[EQUALS]<br/>
        /// OPERATOR:CONTAINS
        /// </summary>
        public StringFilter ParseAsStringFilter(string queryParameterValue)
        {
            var rawOperator = GetOperator(queryParameterValue);
            var filter = new StringFilter();

            try
            {
                // ToLower makes operator matching case-insensitive. A null operator, from no colon
                // or a leading colon, goes to default.
                switch (rawOperator?.ToLower())
                {
                    case "equals":
                        filter.Operator = StringFilter.Operators.Equals;
                        // Single throws InvalidOperationException when the value holds an
                        // unescaped semicolon. For example, "equals:a;b" yields two values and
                        // ends up as ArgumentException.
                        filter.Value = GetValues(queryParameterValue, rawOperator)?.Single();
                        break;

                    case "contains":
                        filter.Operator = StringFilter.Operators.Contains;
                        filter.Value = GetValues(queryParameterValue, rawOperator)?.Single();
                        break;

                    default:
                        filter.Operator = StringFilter.Operators.Equals;
                        // With an empty prefix the whole input is the value, so "foo:bar" becomes
                        // Equals "foo:bar". A null input gives a null Value.
                        filter.Value = GetValues(queryParameterValue, "")?.Single();
                        break;
                }
                return filter;
            }
            catch (InvalidOperationException ex)
            {
                throw new ArgumentException("Invalid filter.", ex);
            }
        }

        /// <summary>
        /// OPERATOR:[DATETIME] | BETWEEN:DATETIME;DATETIME<br/>
        /// DATETIME in ISO 8601 format
        /// </summary>
        public IEnumerable<DateTimeOffsetFilter> ParseAsDateTimeOffsetFilter(string queryParameterValue)
        {
            var rawOperator = GetOperator(queryParameterValue);
            var filters = new List<DateTimeOffsetFilter>();
            var filter = new DateTimeOffsetFilter();
            var filter2 = new DateTimeOffsetFilter();

            // Only the first filter is always returned; filter2 is added only for between.
            filters.Add(filter);

            try
            {
                switch (rawOperator?.ToLower())
                {
                    case "equals":
                        filter.Operator = DateTimeOffsetFilter.Operators.Equals;
                        // The operator prefix is stripped and the rest is parsed with no escape
                        // handling. A malformed date throws FormatException, which is rethrown as
                        // ArgumentException.
                        filter.Value = DateTimeOffset.Parse(queryParameterValue?.StripPrefixIfPresent(rawOperator + ":", StringComparison.InvariantCultureIgnoreCase));
                        break;

                    case "before":
                        filter.Operator = DateTimeOffsetFilter.Operators.Before;
                        filter.Value = DateTimeOffset.Parse(queryParameterValue?.StripPrefixIfPresent(rawOperator + ":", StringComparison.InvariantCultureIgnoreCase));
                        break;

                    case "after":
                        filter.Operator = DateTimeOffsetFilter.Operators.After;
                        filter.Value = DateTimeOffset.Parse(queryParameterValue?.StripPrefixIfPresent(rawOperator + ":", StringComparison.InvariantCultureIgnoreCase));
                        break;

                    case "between":
                        filters.Add(filter2);

                        var valueArray = GetValues(queryParameterValue, rawOperator)?.ToList();
                        // The value needs exactly two parts. "between:2020-01-01;2020-02-01"
                        // yields OnOrAfter 2020-01-01 and Before 2020-02-01, a half-open range.
                        // This ArgumentException is not caught below.
                        if (valueArray?.Count != 2)
                            throw new ArgumentException("The number of arguments does not match the one requested by the specified operator.");

                        filter.Operator = DateTimeOffsetFilter.Operators.OnOrAfter;
                        filter.Value = DateTimeOffset.Parse(valueArray[0]);

                        filter2.Operator = DateTimeOffsetFilter.Operators.Before;
                        filter2.Value = DateTimeOffset.Parse(valueArray[1]);
                        break;

                    // An ISO date with a time, such as "2020-01-01T10:00:00Z", has its first colon
                    // after "2020-01-01T10". That unknown operator lands here, and the whole
                    // string is parsed. A null input reaches DateTimeOffset.Parse(null), which
                    // throws ArgumentNullException and is not wrapped.
                    default:
                        filter.Operator = DateTimeOffsetFilter.Operators.Equals;
                        filter.Value = DateTimeOffset.Parse(queryParameterValue);
                        break;
                }
                return filters;
            }
            catch (FormatException ex)
            {
                throw new ArgumentException("Invalid filter.", ex);
            }
        }

        /// <summary>
        /// OPERATOR:[VALUE] | EQUALS<br/>
        /// Note that this only supports a single (type) argument as a filter
        /// </summary>
        public EnumFilter<TEnum> ParseAsEnumFilter<TEnum>(string queryParameterValue) where TEnum : struct
        {
            // The struct constraint does not restrict TEnum to enums, so that check happens here
            // at run time.
            if (!typeof(TEnum).IsEnum)
                throw new ArgumentException(typeof(TEnum).Name + " must be an enumerated type.");

            var rawOperator = GetOperator(queryParameterValue);
            var filter = new EnumFilter<TEnum>();

            try
            {
                if (rawOperator?.ToLower() == "equals")
                {
                    filter.Operator = EnumFilter<TEnum>.Operators.Equals;
                    // ConvertToEnum throws ArgumentException directly. Only the
                    // InvalidOperationException from Single (more than one value) is wrapped
                    // below.
                    filter.Value = ConvertToEnum<TEnum>(GetValues(queryParameterValue, rawOperator)?.Single());
                }
                else
                {
                    filter.Operator = EnumFilter<TEnum>.Operators.Equals;
                    // The whole input is parsed, so "Active" works, while "foo:Active" fails
                    // because the colon stays in the text.
                    filter.Value = ConvertToEnum<TEnum>(queryParameterValue);
                }
                return filter;
            }
            catch (InvalidOperationException ex)
            {
                throw new ArgumentException("Invalid filter.", ex);
            }
        }

        private static String GetOperator(String queryParameterValue)
        {
            var indexOfColon = queryParameterValue?.IndexOf(OPERATOR_VALUE_SEPARATOR) ?? -1;
            // An index of -1 (no colon) or 0 (leading colon) means no operator. For example,
            // ":abc" is treated as a plain value.
            return indexOfColon <= 0 ? null : queryParameterValue.Substring(0, indexOfColon);
        }

        private static IEnumerable<String> GetValues(String queryParameterValue, String rawOperator)
        {
            var valuesString = ReplaceEscapedCharacter(GetValuePart(queryParameterValue, rawOperator));

            // Example: a\;b;c becomes [a;b, c]. Because backslash pairs are replaced first, a\\;b
            // becomes [a\, b]. A lone backslash before any other character stays as is. The result
            // is evaluated lazily.
            return valuesString?.Split(VALUE_VALUE_SEPARATOR)
                .Select(value =>
                    value.Replace(ESCAPE_CHARACTER_REPLACEMENT, ESCAPE_CHARACTER.ToString())
                        .Replace(VALUE_VALUE_SEPARATOR_REPLACEMENT, VALUE_VALUE_SEPARATOR.ToString()));
        }

        private static String GetValuePart(String queryParameterValue, String rawOperator)
        {
            // A null or empty operator gives an empty prefix, so nothing is stripped.
            var prefix = rawOperator + (rawOperator.IsNotNullOrEmpty() ? OPERATOR_VALUE_SEPARATOR.ToString() : String.Empty);
            return queryParameterValue?.StripPrefixIfPresent(prefix, StringComparison.InvariantCultureIgnoreCase);
        }

        private static String ReplaceEscapedCharacter(String valuesString)
        {
            return
                valuesString?.Replace(
                    oldValue: ('\\' + "" + '\\'),
                    newValue: ESCAPE_CHARACTER_REPLACEMENT)
                    .Replace(
                        oldValue: ('\\' + "" + VALUE_VALUE_SEPARATOR),
                        newValue: VALUE_VALUE_SEPARATOR_REPLACEMENT);
        }

        private static TEnum ConvertToEnum<TEnum>(string inputString) where TEnum : struct
        {
            TEnum parsedEnum;
            // TryParse ignores case and also accepts numbers and comma lists. IsDefined then
            // rejects any value that is not a single declared member, so "99" fails unless 99 is a
            // member.
            return Enum.TryParse(inputString, true, out parsedEnum) && Enum.IsDefined(typeof(TEnum), parsedEnum)
                ? parsedEnum
                : throw new ArgumentException("The specified value cannot be parsed to " + typeof(TEnum).Name + ".");
        }
    }
}
