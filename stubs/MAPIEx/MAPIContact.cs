// Stand-in for MAPIEx's MAPIContact (a contact of Outlook's Extended MAPI): one line of the contacts file read by NetMAPI.
using System;
using System.Text;

namespace MAPIEx
{
    public class MAPIContact : IDisposable
    {
        public enum NameType { GivenName, MiddleName, Surname }

        public enum PhoneType { Business, CompanyMain, Pager, Home, PrimaryFax, BusinessFax, Mobile, Other }

        private const int NameField = 1, CompanyField = 4, IDField = 5, PhoneField = 6;

        private string[] m_Fields;

        internal MAPIContact(string[] fields)
        {
            m_Fields = fields;
        }

        public bool GetName(StringBuilder sb, NameType type)
        {
            return Fill(sb, NameField + (int)type);
        }

        public bool GetCompany(StringBuilder sb)
        {
            return Fill(sb, CompanyField);
        }

        public bool GetContactID(StringBuilder sb)
        {
            return Fill(sb, IDField);
        }

        public bool GetPhoneNumber(StringBuilder sb, PhoneType type)
        {
            return Fill(sb, PhoneField + (int)type);
        }

        /// <summary>Puts the field in the caller's buffer, as the native call fills it; false when the field is empty.</summary>
        private bool Fill(StringBuilder sb, int iField)
        {
            string sValue = (m_Fields[iField] ?? "").Trim();
            sb.Length = 0;
            sb.Append(sValue);
            return sValue.Length > 0;
        }

        public void Dispose()
        {
            m_Fields = null;
        }
    }
}
