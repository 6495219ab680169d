using System;
using JALRAVO.RennoTor;

namespace Examples
{
    // 004: look up UI texts by key, e.g. `004 LABEL_PROGRAM_NAME_GENERIC ERROR_WEBEX_ANSWER_GENERIC`.
    internal static class Part004
    {
        public static int Run(string[] args)
        {
            foreach (var key in args)
            {
                var property = typeof(Resources).GetProperty(key);
                Console.WriteLine(key + " = " + (property == null ? "(no such key)" : property.GetValue(null) ?? "(no text)"));
            }
            return 0;
        }
    }
}
