/*
 * Holds the header name and line terminator used by both the header builder and the parser, plus
 * helpers that make CR and LF visible in log text.
 */
using System;
using System.Text;

namespace ElvoNo.IO
{
    internal class CommonContent
    {
        public const string CONTENT_LENGTH_HEADER = "h-ContentLength";
        public const string NEW_LINE = "\r\n";

        public static string DumpNewLineChars(string txt)
        {
            // Null or empty input comes back unchanged; otherwise "a\r\n" becomes the literal text
            // a\r\n.
            if (string.IsNullOrEmpty(txt)) return txt;

            return txt
                .Replace("\r", "\\r")
                .Replace("\n", "\\n");
        }

        public static string DumpNewLineChars(byte[] seq, Encoding encoding)
        {
            return DumpNewLineChars(encoding.GetString(seq));
        }
    }
}
