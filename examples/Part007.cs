using System;
using System.Collections.Generic;
using RalnoRia;
using TorbeTro;

namespace Examples
{
    // 007: the contact records that 011 writes: `007 <OutlookContacts.dat>` reads the encrypted cache back and prints each entry.
    internal static class Part007
    {
        public static int Run(string[] args)
        {
            var contacts = MeltaniaSerializeObject.DecryptSerializeObject(args[0], "KEY_HERE", "IV__HERE") as Dictionary<string, OutLookContact>;
            if (contacts == null)
            {
                Console.WriteLine("not a contacts cache: " + args[0]);
                return 1;
            }
            foreach (var entry in contacts)
                Console.WriteLine("[" + entry.Key + "] " + (int)entry.Value.oNumType + " " + entry.Value.oNumType + " | " + entry.Value.sCompany + " | " + entry.Value.sIDContatto);
            Console.WriteLine(contacts.Count + " entries");
            return 0;
        }
    }
}
