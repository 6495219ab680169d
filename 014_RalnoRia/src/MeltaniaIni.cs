using System;
using System.Collections.Generic;
using System.IO;

namespace RalnoRia
{
    /// <summary>
    /// Lettura e scrittura di un file INI ([sezione], chiave=valore), nomi senza distinzione di maiuscole.
    /// I valori crypted passano per MeltaniaCrypt.
    /// </summary>
    public class MeltaniaIni
    {
        /// <summary>
        /// percorso del file INI
        /// </summary>
        public string m_spath;

        private const string c_sCryptKey = "MeltaniaIni";

        public MeltaniaIni(string sPath)
        {
            m_spath = sPath;
        }

        public void SetPathFileIniName(string sPath)
        {
            m_spath = sPath;
        }

        public string ReadStringValueFromIni(string sSection, string sKey, bool bCrypted)
        {
            List<string> lsLines = ReadLines();
            int iLine = FindKey(lsLines, sSection, sKey);
            if (iLine < 0)
                return string.Empty;

            string sLine = lsLines[iLine];
            string sValue = sLine.Substring(sLine.IndexOf('=') + 1).Trim();
            return bCrypted ? MeltaniaCrypt.StringDecrypt(sValue, c_sCryptKey) : sValue;
        }

        public bool ReadBoolValueFromIni(string sSection, string sKey, string sTrueValue)
        {
            return string.Compare(ReadStringValueFromIni(sSection, sKey, false), sTrueValue, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// restituisce 0 se la chiave manca o non è un numero
        /// </summary>
        public int ReadIntValueFromIni(string sSection, string sKey)
        {
            int iValue;
            return int.TryParse(ReadStringValueFromIni(sSection, sKey, false), out iValue) ? iValue : 0;
        }

        public bool WriteStringValueToIni(string sSection, string sKey, string sValue, bool bCrypted)
        {
            if (bCrypted)
                sValue = MeltaniaCrypt.StringEncrypt(sValue, c_sCryptKey);

            List<string> lsLines = ReadLines();
            string sEntry = sKey + "=" + sValue;
            int iLine = FindKey(lsLines, sSection, sKey);
            if (iLine >= 0)
                lsLines[iLine] = sEntry;
            else
            {
                int iSection = FindSection(lsLines, sSection);
                if (iSection < 0)
                {
                    lsLines.Add("[" + sSection + "]");
                    lsLines.Add(sEntry);
                }
                else
                {
                    // dopo l'ultima riga non vuota della sezione
                    int iEnd = SectionEnd(lsLines, iSection);
                    while (iEnd > iSection + 1 && lsLines[iEnd - 1].Trim().Length == 0)
                        iEnd--;
                    lsLines.Insert(iEnd, sEntry);
                }
            }
            return WriteLines(lsLines);
        }

        public bool IsEntryPresent(string sSection, string sKey)
        {
            return FindKey(ReadLines(), sSection, sKey) >= 0;
        }

        /// <summary>
        /// nomi delle sezioni; vuoto (mai null) se il file manca
        /// </summary>
        public string[] GetSections()
        {
            List<string> lsSections = new List<string>();
            foreach (string sLine in ReadLines())
            {
                string sName = SectionName(sLine);
                if (sName != null)
                    lsSections.Add(sName);
            }
            return lsSections.ToArray();
        }

        public bool RemoveSectionFromIniFile(string sSection)
        {
            List<string> lsLines = ReadLines();
            int iSection = FindSection(lsLines, sSection);
            if (iSection < 0)
                return true;

            lsLines.RemoveRange(iSection, SectionEnd(lsLines, iSection) - iSection);
            return WriteLines(lsLines);
        }

        #region file

        // il file viene aperto direttamente (un file che manca è vuoto): con MONO_IOMAP File.Exists non vede i percorsi con '\'
        private List<string> ReadLines()
        {
            try
            {
                return new List<string>(File.ReadAllLines(m_spath));
            }
            catch (IOException)
            {
                return new List<string>();
            }
        }

        private bool WriteLines(List<string> lsLines)
        {
            try
            {
                File.WriteAllLines(m_spath, lsLines.ToArray());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string SectionName(string sLine)
        {
            string sTrim = sLine.Trim();
            if (sTrim.StartsWith("[") && sTrim.EndsWith("]"))
                return sTrim.Substring(1, sTrim.Length - 2).Trim();
            return null;
        }

        private static int FindSection(List<string> lsLines, string sSection)
        {
            for (int i = 0; i < lsLines.Count; i++)
            {
                if (string.Compare(SectionName(lsLines[i]), sSection, StringComparison.OrdinalIgnoreCase) == 0)
                    return i;
            }
            return -1;
        }

        private static int SectionEnd(List<string> lsLines, int iSection)
        {
            int i = iSection + 1;
            while (i < lsLines.Count && SectionName(lsLines[i]) == null)
                i++;
            return i;
        }

        private static int FindKey(List<string> lsLines, string sSection, string sKey)
        {
            int iSection = FindSection(lsLines, sSection);
            if (iSection < 0)
                return -1;

            int iEnd = SectionEnd(lsLines, iSection);
            for (int i = iSection + 1; i < iEnd; i++)
            {
                string sLine = lsLines[i].Trim();
                int iEqual = sLine.IndexOf('=');
                if (iEqual > 0 && !sLine.StartsWith(";") &&
                    string.Compare(sLine.Substring(0, iEqual).Trim(), sKey, StringComparison.OrdinalIgnoreCase) == 0)
                    return i;
            }
            return -1;
        }

        #endregion
    }
}
