using System;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace RalnoRia
{
    public class MeltaniaStartUp
    {
        private const string sPATH_RUN_WINDOWS = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public static bool IsIdApplicationInLocalMachineWindowsStartUp(string sIDApplication)
        {
            RegistryKey appRunKey = null;
            try
            {
                appRunKey = Registry.LocalMachine.OpenSubKey(sPATH_RUN_WINDOWS, true);
                if (appRunKey.GetValue(sIDApplication) == null)
                {
                    appRunKey.Close();
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
                return false;
            }

            if (appRunKey != null) appRunKey.Close();
            return true;
        }

        public static bool AddApplicationToWindowsStartUp(string sPathApplication, string sIDApplication)
        {
            RegistryKey appRunKey = null;
            try
            {
                appRunKey = Registry.LocalMachine.OpenSubKey(sPATH_RUN_WINDOWS, true);
                appRunKey.SetValue(sIDApplication, sPathApplication);
            }
            catch 
            {
                if (appRunKey != null) appRunKey.Close();
                return false;
            }

            if (appRunKey != null) appRunKey.Close();
            return true;
        }

        public static bool RemoveApplicationToWindowsStartUp(string sIDApplication)
        {
            RegistryKey appRunKey = null;
            try
            {
                appRunKey = Registry.LocalMachine.OpenSubKey(sPATH_RUN_WINDOWS, true);
                appRunKey.DeleteValue(sIDApplication, true);
            }
            catch (System.Exception ex)
            {
                ex.ToString();
                return false;
            }

            if (appRunKey != null) appRunKey.Close();
            return true;
        }

        public static bool IsIdApplicationInCurrentUserWindowsStartUp(string sIDApplication)
        {
            RegistryKey appRunKey = null;
            try
            {
                appRunKey = Registry.CurrentUser.OpenSubKey(sPATH_RUN_WINDOWS, true);
                if (appRunKey.GetValue(sIDApplication) == null)
                {
                    appRunKey.Close();
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
                return false;
            }

            if (appRunKey != null) appRunKey.Close();
            return true;
        }

        public static bool AddApplicationToCurrentUserWindowsStartUp(string sPathApplication, string sIDApplication)
        {
            RegistryKey appRunKey = null;
            try
            {
                appRunKey = Registry.CurrentUser.OpenSubKey(sPATH_RUN_WINDOWS, true);
                
                appRunKey.SetValue(sIDApplication, sPathApplication);
            }
            catch
            {
                if (appRunKey != null) appRunKey.Close();
                return false;
            }

            if (appRunKey != null) appRunKey.Close();
            return true;
        }

        public static bool RemoveApplicationToCurrentUserWindowsStartUp(string sIDApplication)
        {
            RegistryKey appRunKey = null;
            try
            {
                appRunKey = Registry.CurrentUser.OpenSubKey(sPATH_RUN_WINDOWS, true);
                appRunKey.DeleteValue(sIDApplication, true);
            }
            catch (System.Exception ex)
            {
                ex.ToString();
                return false;
            }

            if (appRunKey != null) appRunKey.Close();
            return true;
        }
    }
}
