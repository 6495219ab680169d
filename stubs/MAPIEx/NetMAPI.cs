// Stand-in for MAPIEx's NetMAPI, the .NET wrapper over Outlook's Extended MAPI (a native Windows DLL, not available here).
// It serves one contacts store from a plain text file whose path is the setting MAPIEX_CONTACTS (an environment variable):
// one contact a line, "Folder;GivenName;MiddleName;Surname;Company;EntryID;Business;CompanyMain;Pager;Home;PrimaryFax;BusinessFax;Mobile;Other",
// Folder being "Contacts" or a subfolder such as "Contacts/Clients/North"; empty lines and lines starting with '#' are skipped.
// A folder handle is the folder's place in the store, from 1 (IntPtr.Zero: none).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MAPIEx
{
    public class NetMAPI
    {
        public const string ContactsFileSetting = "MAPIEX_CONTACTS";
        private const string ContactsFolder = "Contacts";

        private static List<string> s_Folders;
        private static List<string[]> s_Contacts;

        private bool m_bLoggedIn;
        private IntPtr m_pFolder = IntPtr.Zero;
        private Queue<string[]> m_Contents = new Queue<string[]>();
        private Queue<int> m_Hierarchy = new Queue<int>();

        /// <summary>Reads the store; false when the contacts file is not set or missing.</summary>
        public static bool Init(bool bMultiThreadedNotifications)
        {
            string sFile = Environment.GetEnvironmentVariable(ContactsFileSetting);
            if (string.IsNullOrEmpty(sFile) || !File.Exists(sFile))
                return false;

            s_Folders = new List<string>();
            s_Contacts = new List<string[]>();
            foreach (string sLine in File.ReadAllLines(sFile))
            {
                if (sLine.Trim().Length == 0 || sLine.StartsWith("#"))
                    continue;
                string[] fields = sLine.Split(';');
                Array.Resize(ref fields, 14);
                fields[0] = fields[0].Trim().Trim('/');
                for (int i = fields[0].IndexOf('/'); i >= 0; i = fields[0].IndexOf('/', i + 1))
                    AddFolder(fields[0].Substring(0, i));
                AddFolder(fields[0]);
                s_Contacts.Add(fields);
            }
            return true;
        }

        public static void Term()
        {
            s_Folders = null;
            s_Contacts = null;
        }

        private static void AddFolder(string sPath)
        {
            if (!s_Folders.Contains(sPath))
                s_Folders.Add(sPath);
        }

        private static string FolderPath(IntPtr pFolder)
        {
            int i = pFolder.ToInt32() - 1;
            return s_Folders != null && i >= 0 && i < s_Folders.Count ? s_Folders[i] : null;
        }

        /// <summary>The profile is not checked: the store has a single one.</summary>
        public bool Login(string sProfile)
        {
            m_bLoggedIn = s_Folders != null;
            return m_bLoggedIn;
        }

        public void Logout()
        {
            m_bLoggedIn = false;
            m_pFolder = IntPtr.Zero;
            m_Contents.Clear();
            m_Hierarchy.Clear();
        }

        public bool OpenMessageStore()
        {
            return m_bLoggedIn;
        }

        /// <summary>Makes the contacts folder the current folder.</summary>
        public bool OpenContacts()
        {
            m_pFolder = m_bLoggedIn ? new IntPtr(s_Folders.IndexOf(ContactsFolder) + 1) : IntPtr.Zero;
            return m_pFolder != IntPtr.Zero;
        }

        public IntPtr Folder
        {
            get { return m_pFolder; }
        }

        /// <summary>Opens the contents table (the contacts) of the current folder.</summary>
        public bool GetContents()
        {
            return GetContents(m_pFolder);
        }

        /// <summary>Opens the contents table of the given folder; GetNextContact walks it.</summary>
        public bool GetContents(IntPtr pFolder)
        {
            string sPath = FolderPath(pFolder);
            m_Contents.Clear();
            if (sPath == null)
                return false;
            foreach (string[] contact in s_Contacts)
                if (contact[0] == sPath)
                    m_Contents.Enqueue(contact);
            return true;
        }

        /// <summary>Opens the hierarchy table (the direct subfolders) of the given folder; GetNextSubFolder walks it.</summary>
        public bool GetHierarchy(IntPtr pFolder)
        {
            string sPath = FolderPath(pFolder);
            m_Hierarchy.Clear();
            if (sPath == null)
                return false;
            for (int i = 0; i < s_Folders.Count; i++)
                if (s_Folders[i].StartsWith(sPath + "/") && s_Folders[i].IndexOf('/', sPath.Length + 1) < 0)
                    m_Hierarchy.Enqueue(i + 1);
            return true;
        }

        public bool GetNextContact(out MAPIContact contact)
        {
            contact = m_Contents.Count > 0 ? new MAPIContact(m_Contents.Dequeue()) : null;
            return contact != null;
        }

        /// <summary>The next subfolder of the hierarchy table and its name, or IntPtr.Zero at the end.</summary>
        public IntPtr GetNextSubFolder(StringBuilder sbFolderName)
        {
            if (m_Hierarchy.Count == 0)
                return IntPtr.Zero;
            int iFolder = m_Hierarchy.Dequeue();
            string sPath = s_Folders[iFolder - 1];
            sbFolderName.Length = 0;
            sbFolderName.Append(sPath.Substring(sPath.LastIndexOf('/') + 1));
            return new IntPtr(iFolder);
        }
    }
}
