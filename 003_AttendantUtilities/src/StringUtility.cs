/*
 * Static string helpers for display text. They format time spans and dates as fixed-width digits,
 * build contact and agent names with an optional bracketed extension, list queues, and pad text to
 * a fixed width. Search matches every word of a pattern regardless of order and case, and ignores
 * accents by default. RemoveDiacritics runs two passes, Unicode decomposition and then a round
 * trip through a single-byte code page, and ContainsString applies it to both the pattern and the
 * input before comparing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Attendant.Utilities
{
    public static class StringUtility
    {
        private const string EllipsisChars = "...";

        #region Públicos

        #region DateTime

        public static string FormatDuration(TimeSpan ts)
        {
            // Only the Hours component is shown, so days are dropped: 1 day 2:03:04 formats as
            // 02:03:04.
            return $"{ts.Hours:00}:{ts.Minutes:00}:{ts.Seconds:00}";
        }

        public static string FormatMinutesSecondsDuration(TimeSpan ts)
        {
            // Hours are dropped, so 1:02:03 formats as 02:03.
            return $"{ts.Minutes:00}:{ts.Seconds:00}";
        }

        public static string FormatTotalsMinutesSecondsDuration(TimeSpan ts, uint maxMinutesDigits = 3)
        {

            // Whole total minutes wrap modulo 10 to the power maxMinutesDigits. With 3 digits,
            // 1234 minutes 5 seconds gives 234:05, and 7 minutes 5 seconds pads to 07:05.
            return $"{(int)ts.TotalMinutes % Math.Pow(10, maxMinutesDigits):00}:{ts.Seconds:00}";
        }

        public static string FormatContact(string firstName, string lastName, bool formatAsLastNameFirstName = false)
        {
            var firstNameProp = formatAsLastNameFirstName ? lastName : firstName;
            var secondNameProp = formatAsLastNameFirstName ? firstName : lastName;

            // Trim removes the joining space when either name is empty or null, e.g. ("Ana", null)
            // gives "Ana". If both are empty the result is an empty string.
            return (firstNameProp + " " + secondNameProp).Trim();
        }

        public static string FormatDate(DateTime oDateTime)
        {
            // In a custom format, '/' is replaced by the current culture's date separator, so the
            // output may use dots or dashes instead.
            return $"{oDateTime:dd/MM/yyyy}";
        }

        public static string FormattaHour(DateTime oDateTime)
        {
            // Uses the 24-hour clock, e.g. 14:05.
            return $"{oDateTime:HH}:{oDateTime:mm}";
        }

        public static string FormatDisplayNote(string note, string lastModifier)
        {
            // With no note the result is empty even when a modifier is present. Otherwise the
            // modifier is appended in parentheses, e.g. "Call back (admin)".
            if (string.IsNullOrEmpty(note))
                return "";

            var displayNote = note;
            if (!string.IsNullOrEmpty(lastModifier))
            {
                displayNote = note + " (" + lastModifier + ")";
            }
            return displayNote;
        }

        public static string FormatLoggedInQueueAgent(List<string> oQueueList)
        {
            var oQueueName = "";
            foreach (var sQueue in oQueueList)
            {
                oQueueName +=  sQueue + ", ";
            }
            oQueueName = oQueueName.TrimEnd();
            // Each queue gets a trailing ", ". Trimming whitespace and then commas removes only
            // the final separator, so ["A","B"] becomes " (A, B)" and an empty list gives an empty
            // string.
            oQueueName = oQueueName.TrimEnd(',');
            if (!string.IsNullOrEmpty(oQueueName))
                oQueueName = " (" + oQueueName + ")";
            return oQueueName;
        }

        #endregion

        public static bool StartWithString(string[] Source, string SearchPattern)
        {
            // Returns true when any entry starts with the pattern, ignoring case under the current
            // culture.
            return Source.Any(t => t.StartsWith(SearchPattern, StringComparison.CurrentCultureIgnoreCase));
        }

        public static bool ContainsString(string[] inputTokens, string searchPattern, bool ignoreDiacritic = true)
        {
            if (inputTokens == null || inputTokens.Length==0)
                return false;

            if (searchPattern == null)
                return false;

            string inputText = String.Join(" ", inputTokens);

            if (ignoreDiacritic)
            {
                searchPattern = RemoveDiacritics(searchPattern);
                inputText = RemoveDiacritics(inputText);
            }

            string[] searchTokens = searchPattern.Split(' ');
            // Every search word must appear somewhere as a substring, in any order: the pattern
            // "sm jo" matches the tokens ["John","Smith"]. Repeated spaces produce empty words,
            // which IndexOf finds at 0, so an empty pattern matches any non-empty input.
            return searchTokens.Count(sValue => inputText.IndexOf(sValue, StringComparison.CurrentCultureIgnoreCase) >= 0) == searchTokens.Length;
        }

        private static string GetFixedLengthString(string sInput, int iLength)
        {
            // Null becomes empty and longer input is cut to iLength. The alignment format then
            // pads with spaces on the right, so ("abc", 5) gives "abc  ".
            sInput = sInput ?? string.Empty;
            sInput = sInput.Length > iLength ? sInput.Substring(0, iLength) : sInput;
            return string.Format("{0,-" + iLength.ToString() + "}", sInput);
        }

        public static string GetFixedLengthString(string sInput)
        {
            // The default width is 20 characters.
            return GetFixedLengthString(sInput, 20);
        }

        public static byte[] GetByteArrayFromString(string sValue)
        {
            // UTF-8 bytes without a byte order mark, since GetBytes never emits one. Null input
            // throws.
            return new UTF8Encoding().GetBytes(sValue);
        }

        public static string AdjustReturncChars(string sString)
        {
            // Turns the two-character sequences backslash-n and backslash-r in stored text into
            // real newline and carriage-return characters.
            return sString.Replace("\\n", "\n").Replace("\\r", "\r");
        }

        public static string FormaAgentName(string sFirstName, string sLastName, string sExtension, bool formatAsLastNameFirstName = false)
        {
            var sName = FormatContact(sFirstName, sLastName, formatAsLastNameFirstName);
            // With no name at all, the extension alone is returned, even if it is empty or null.
            // Otherwise the extension is appended in parentheses when present.
            if (string.IsNullOrEmpty(sName))
                return sExtension;

            if (!string.IsNullOrEmpty(sExtension))
                sName = sName + " (" + sExtension + ")";

            return sName;
        }

        #endregion

        #region Privados

        #region Diacritisms

        public static string RemoveDiacritics(string inputString)
        {
            // Accents are stripped by Unicode decomposition first, then the result goes through
            // the code-page round trip.
            return RemoveDiacriticsViaUnicodeEncoding(RemoveDiacriticsViaNormalization(inputString));
        }

        private static string RemoveDiacriticsViaNormalization(string inputString)
        {
            // FormD splits accented letters into a base letter plus NonSpacingMark characters.
            // Dropping those marks and recomposing with FormC turns "Ñandú" into "Nandu".
            var normalizedString = inputString.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (var c in normalizedString
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c)
                            != UnicodeCategory.NonSpacingMark))
            {
                stringBuilder.Append(c);
            };

            return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
        }

        private static string RemoveDiacriticsViaUnicodeEncoding(string inputString)
        {
            byte[] bytes = Encoding.GetEncoding("ISO-8859-8").GetBytes(inputString);
            var latin8Converted = Encoding.GetEncoding("ISO-8859-8").GetString(bytes);

            // If the round trip changed the length, characters can no longer be paired by
            // position, so the converted text is returned as it is.
            if (latin8Converted.Length != inputString.Length)
                return latin8Converted;

            var output = string.Empty;

            // Where the round trip produced '?', the original character is kept, so characters the
            // code page cannot encode survive unchanged. Elsewhere the converted character is
            // used.
            for (int i = 0; i < inputString.Length; i++)
                output += (latin8Converted[i] == '?' ? inputString[i] : latin8Converted[i]).ToString();

            return output;
        }

        #endregion

        #endregion


    }
}
