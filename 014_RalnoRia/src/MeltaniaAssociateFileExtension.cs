using System;
using System.Text;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace RalnoRia
{
    //<summary>
    //This class is used to register a file extension with
    //specific path. For example MyPath.MyFileExtension.
    //--------------------------------------------------------------
    //[Note: This class requires administrative priveleges]
    //--------------------------------------------------------------
    //</summary>
    public class MeltaniaAssociateFileExtension
    {
        [DllImport("Kernel32.dll")]
        private static extern uint GetShortPathName(string lpszLongPath,
            [Out] StringBuilder lpszShortPath, uint cchBuffer);

        //<summary>
        // Associates a file extension with this application at Open Command Level.
        //</summary>
        public static void Associate(string ExePath, string FileExt,
            string Description, String Icon, String ActionName, String FileCommand)
        {
            //NOTE: File extensions must begin with ".", otherwise they are not unique(For example "cs"==My C# Projects, "sc"==Source Code, "aspx"==ASP.NET Webform)
            RegistryKey AssociateSubKey = Registry.ClassesRoot.CreateSubKey("." + FileExt);
            AssociateSubKey.SetValue("", FileExt + "File");

            RegistryKey CommandSubKey = Registry.ClassesRoot.CreateSubKey(FileExt + "File");
            CommandSubKey.SetValue("", Description);
            CommandSubKey.SetValue("EditFlags", 0);
            CommandSubKey.SetValue("BrowserFlags", 8);

            RegistryKey DefaultIconSubKey = Registry.ClassesRoot.CreateSubKey(FileExt + "File" + "\\DefaultIcon");
            DefaultIconSubKey.SetValue("", Icon, RegistryValueKind.ExpandString);

            RegistryKey ShellShubKey = Registry.ClassesRoot.CreateSubKey(FileExt + "File" + "\\shell");
            ShellShubKey.SetValue("", FileCommand);

            RegistryKey FileCommandSubKey = Registry.ClassesRoot.CreateSubKey(FileExt + "File" + "\\shell" + "\\" + FileCommand);
            FileCommandSubKey.SetValue("", ActionName);

            RegistryKey ActionNameCommandSubKey = Registry.ClassesRoot.CreateSubKey(FileExt + "File" + "\\shell" + "\\" + FileCommand + "\\command");
            ActionNameCommandSubKey.SetValue("", "\"" + ExePath + "\" \"%1\"");
            SHChangeNotify(HChangeNotifyEventID.SHCNE_ASSOCCHANGED, HChangeNotifyFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);

        }
        //<summary>
        // Changes to ActionName for the ActionCommand for a given extension.
        // The file extension must be already associated.
        // @return false if the extension is not already associated
        //</summary>
        public static Boolean SetAssociateActionName(String sFileExt, String sActionName, String sFileCommand)
        {
            if (!sFileExt.StartsWith("."))
                sFileExt = "." + sFileExt;

            if (!IsAssociated(sFileExt))
                return false;

            RegistryKey ActionNameCommandSubKey = Registry.ClassesRoot.CreateSubKey(sFileExt.Substring(1) + "File" + "\\shell" + "\\" + sFileCommand);
            ActionNameCommandSubKey.SetValue("", sActionName);

            return true;
        }

        public static Boolean IsAssociated(String extension)
        {
            if (!extension.StartsWith("."))
                extension = "." + extension;

            return (Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension, false) != null);
        }

        public static void RefreshExplorerIconAssociation()
        {
            SHChangeNotify(HChangeNotifyEventID.SHCNE_ASSOCCHANGED, HChangeNotifyFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
        }

        //<summary>
        // Flags that indicate the meaning of the dwItem1 and dwItem2 parameters.
        // The uFlags parameter must be one of the following values.  
        //</summary>
        [Flags]
        public enum HChangeNotifyFlags
        {
            SHCNF_DWORD = 0x0003,
            SHCNF_IDLIST = 0x0000,	// LPITEMIDLIST
            SHCNF_PATHA = 0x0001,	// path name
            SHCNF_PATHW = 0x0005,	// path name
            SHCNF_PRINTERA = 0x0002, // printer friendly name
            SHCNF_PRINTERW = 0x0006, // printer friendly name
            SHCNF_FLUSH = 0x1000,

            //MSDN says SHCNF_FLUSHNOWAIT as a win2k only option but I used this with win xp pro and it works.
            SHCNF_FLUSHNOWAIT = 0x2000 //Win2k Only
        }

        //<summary>
        // Describes the event that has occurred.
        // Typically, only one event is specified at a time. 
        // If more than one event is specified, the values contained
        // in the dwItem1 and dwItem2 parameters must be the same, 
        // respectively, for all specified events.
        // This parameter can be one or more of the following values.
        // </summary>
        [Flags]
        private enum HChangeNotifyEventID
        {
            SHCNE_ALLEVENTS = 0x7FFFFFFF,
            SHCNE_ASSOCCHANGED = 0x08000000,
            SHCNE_ATTRIBUTES = 0x00000800,
            SHCNE_CREATE = 0x00000002,
            SHCNE_DELETE = 0x00000004,
            SHCNE_DRIVEADD = 0x00000100,
            SHCNE_DRIVEADDGUI = 0x00010000,
            SHCNE_DRIVEREMOVED = 0x00000080,
            SHCNE_EXTENDED_EVENT = 0x04000000,
            SHCNE_FREESPACE = 0x00040000,
            SHCNE_MEDIAINSERTED = 0x00000020,
            SHCNE_MEDIAREMOVED = 0x00000040,
            SHCNE_MKDIR = 0x00000008,
            SHCNE_NETSHARE = 0x00000200,
            SHCNE_NETUNSHARE = 0x00000400,
            SHCNE_RENAMEFOLDER = 0x00020000,
            SHCNE_RENAMEITEM = 0x00000001,
            SHCNE_RMDIR = 0x00000010,
            SHCNE_SERVERDISCONNECT = 0x00004000,
            SHCNE_UPDATEDIR = 0x00001000,
            SHCNE_UPDATEIMAGE = 0x00008000
        }

        // The SHChangeNotify function notifies the system of an event
        // that an application has performed.
        [DllImport("shell32.dll")]
        private static extern void SHChangeNotify(HChangeNotifyEventID wEventId,
            HChangeNotifyFlags uFlags, IntPtr dwItem1, IntPtr dwItem2);

        public static string ToShortPathName(string longName)
        {
            StringBuilder s = new StringBuilder(1000);
            uint iSize = (uint)s.Capacity;
            uint iRet = GetShortPathName(longName, s, iSize);
            return s.ToString();
        }

    }
}
