using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using MAPIEx;
using RalnoRia;
using TorbeTro;
using Xunit;

namespace Tests
{
    // Starts SerializerOutlookContacts.exe (its own Main, in a process of its own as its state is static) on the MAPIEx stand-in's store.
    public class Part011Tests : IDisposable
    {
        private static readonly string s_sBin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        private static readonly string s_sSample = Path.Combine(s_sBin, "Contacts.txt");
        private readonly string m_sDir = Path.Combine(Path.GetTempPath(), "p011-" + Guid.NewGuid().ToString("N"));

        public Part011Tests()
        {
            Directory.CreateDirectory(m_sDir);
        }

        public void Dispose()
        {
            Directory.Delete(m_sDir, true);
        }

        private static void Run(string sContactsFile, params string[] args)
        {
            var start = new ProcessStartInfo(Path.Combine(s_sBin, "SerializerOutlookContacts.exe"), string.Join(" ", args.Select(a => "\"" + a + "\"")));
            start.UseShellExecute = false;
            start.EnvironmentVariables[NetMAPI.ContactsFileSetting] = sContactsFile;
            using (Process process = Process.Start(start))
                Assert.True(process.WaitForExit(60000));
        }

        private static Dictionary<string, OutLookContact> ReadCache(string sDir)
        {
            return MeltaniaSerializeObject.DecryptSerializeObject(Path.Combine(sDir, "OutlookContacts.dat"), "KEY_HERE", "IV__HERE")
                as Dictionary<string, OutLookContact>;
        }

        private string Ini(string sEnableLog)
        {
            string sIni = Path.Combine(m_sDir, "settings.ini");
            File.WriteAllText(sIni, "[General]\r\nEnableLog=" + sEnableLog + "\r\n");
            return sIni;
        }

        [Fact]
        public void ExportsEveryNumberOfEveryFolderTypedByKindAndLogsEachStep()
        {
            Run(s_sSample, Ini("1"), m_sDir, m_sDir);

            var cache = ReadCache(m_sDir);
            Assert.Equal(11, cache.Count);
            var luca = cache["0612345678 Luca Verdi "];
            Assert.Equal(new[] { "Luca Verdi ", "Verdi SpA", "E003", "0612345678" }, new[] { luca.sContact, luca.sCompany, luca.sIDContatto, luca.sPhoneNumber });
            Assert.Equal(PhoneNumberType.FIXED, luca.oNumType);
            Assert.Equal(PhoneNumberType.FIXED, cache["0698765432 Luca Verdi "].oNumType);
            Assert.Equal(PhoneNumberType.FAX, cache["0611111111 Luca Verdi "].oNumType);
            Assert.Equal(PhoneNumberType.FAX, cache["0612222222 Luca Verdi "].oNumType);
            Assert.Equal(PhoneNumberType.MOBILE, cache["3470000000 Giulia Neri "].oNumType);
            Assert.Equal(PhoneNumberType.MOBILE, cache["3481111111 Giulia Neri "].oNumType);
            Assert.Equal(PhoneNumberType.HOME, cache["0222222222 Mario Rossi "].oNumType);
            Assert.Equal(PhoneNumberType.OTHER, cache["0233333333 Anna Maria Bianchi "].oNumType);
            Assert.DoesNotContain(cache.Values, c => c.sContact.Contains("Paolo"));

            string sLog = File.ReadAllText(Path.Combine(m_sDir, "SerializerOutlookContacts.log"));
            Assert.Contains("Preso l'intero contatto, con ID: E005", sLog);
            Assert.Contains("Preso MIDDLE_NAME: Maria", sLog);
            Assert.Contains("Sono stati caricati contatti: 11", sLog);
        }

        [Fact]
        public void WithoutArgumentsOrWithMissingFoldersWritesInTheProgramFolderWithTheLogOn()
        {
            string sCache = Path.Combine(s_sBin, "OutlookContacts.dat"), sLog = Path.Combine(s_sBin, "SerializerOutlookContacts.log");
            try
            {
                Run(s_sSample);
                Assert.Equal(11, ReadCache(s_sBin).Count);
                Assert.Contains("Sono stati caricati contatti: 11", File.ReadAllText(sLog));

                File.Delete(sCache);
                File.Delete(sLog);
                Run(s_sSample, Ini("1"), Path.Combine(m_sDir, "no-logs"), Path.Combine(m_sDir, "no-data"));
                Assert.Equal(11, ReadCache(s_sBin).Count);
                Assert.True(File.Exists(sLog));
            }
            finally
            {
                File.Delete(sCache);
                File.Delete(sLog);
            }
        }

        [Fact]
        public void EnableLogZeroWritesTheCacheWithoutALog()
        {
            Run(s_sSample, Ini("0"), m_sDir, m_sDir);
            Assert.Equal(11, ReadCache(m_sDir).Count);
            Assert.False(File.Exists(Path.Combine(m_sDir, "SerializerOutlookContacts.log")));
        }

        [Fact]
        public void AMissingContactsStoreFailsInitAndWritesNoCache()
        {
            Run(Path.Combine(m_sDir, "missing.txt"), Ini("1"), m_sDir, m_sDir);
            Assert.False(File.Exists(Path.Combine(m_sDir, "OutlookContacts.dat")));
            Assert.Contains("La funzione NetMAPI.Init è fallita", File.ReadAllText(Path.Combine(m_sDir, "SerializerOutlookContacts.log")));
        }

        [Fact]
        public void AStoreWithoutAContactsFolderKeepsTheLastCache()
        {
            Run(s_sSample, Ini("1"), m_sDir, m_sDir);
            string sStore = Path.Combine(m_sDir, "archive.txt");
            File.WriteAllText(sStore, "Archivio;Anna;;;;E1;101\r\n");
            Run(sStore, Ini("1"), m_sDir, m_sDir);
            Assert.Equal(11, ReadCache(m_sDir).Count);
        }

        [Fact]
        public void PastLevelTwentyTheRecursionLogsAndGoesOnSoEveryFolderIsExported()
        {
            string sStore = Path.Combine(m_sDir, "many.txt");
            File.WriteAllLines(sStore, Enumerable.Range(1, 24).Select(i => "Contacts/F" + i + ";Name" + i + ";;;;E" + i + ";" + (100 + i)));
            Run(sStore, Ini("1"), m_sDir, m_sDir);

            Assert.Contains("LoadOutlookContacts: 21: !! Recursive level troppo alta, esco.", File.ReadAllText(Path.Combine(m_sDir, "SerializerOutlookContacts.log")));
            Assert.Equal(24, ReadCache(m_sDir).Count);
        }
    }
}
