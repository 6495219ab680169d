/*
 * Finds the mail client registered under a fixed HKLM command key and reports whether it is
 * installed, where its executable is, and whether that executable is 64-bit. IsInstalled checks
 * the registry value, and GetInstallDir builds on it to pull out the executable path. Is64Bit
 * passes that path to the injected machine-type extractor. Each failure path logs and returns null
 * or false instead of throwing.
 */
using Attendant.Utilities.Abstractions.NetFramework;
using System;

namespace RicercaRubricaOutlook
{
    public class MSOutlookResolver : IMSOutlookResolver
    {
        private ElvoNo.System.IRegistry _registry;
        private IPluginLogger _logger;
        private IMachineTypeExtractor _machineTypeExtractor;
        /// <summary>
        /// Full registry path whose value holds the client's open command line; all three methods
        /// read only this value.
        /// </summary>
        private readonly string _registryInstallKey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Clients\\Mail\\Microsoft Outlook\\shell\\open\\command";

        public MSOutlookResolver(ElvoNo.System.IRegistry registry, IMachineTypeExtractor machineTypeExtractor, IPluginLogger logger)
        {
            _registry = registry;
            _logger = logger;
            _machineTypeExtractor = machineTypeExtractor;
        }

        public bool IsInstalled()
        {
            // A null result (the default passed in) and an empty string both count as not
            // installed.
            return !string.IsNullOrEmpty(_registry.GetValue(_registryInstallKey, null)?.ToString());
        }

        public string GetInstallDir()
        {
            string[] installDir;
            if(!IsInstalled())
            {
                return null;
            }

            try
            {
                // Splitting on quote characters with empty entries dropped makes the first entry
                // the quoted executable: for "C:\App\OUTLOOK.EXE" /x the parts are
                // C:\App\OUTLOOK.EXE and " /x". An unquoted value comes back whole, arguments
                // included.
                installDir = _registry.GetValue(_registryInstallKey, null).ToString().Split("\"".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if(installDir.Length == 0)
                {
                    _logger.Log(LogType.DEBUG_LOG, $"GetInstallDir", $"Outlook not installed or error registry access");
                    return null;
                }
                return installDir[0];
            }
            catch(Exception ex) 
            {
                _logger.LogException(ex);
                return null;
            }
        }

        public bool Is64Bit()
        {
            try
            {
                string binaryPath;

                //Read Binary file and check if is x86 or x64
                binaryPath = GetInstallDir();
                if (binaryPath == null)
                {
                    _logger.Log(LogType.ERROR_LOG, $"Is64Bit", $"Installation not found");
                    return false;
                }

                // Any type other than x64, including Undef from a failed parse, falls through to
                // the 32-bit result below.
                if (_machineTypeExtractor.GetMachineType(binaryPath) == MachineType.x64)
                {
                    _logger.Log(LogType.DEBUG_LOG, $"Is64Bit", $"Outlook x64");
                    return true;
                }
            }
            catch(Exception ex)
            {
                _logger.LogException(ex);
                _logger.Log(LogType.ERROR_LOG, $"Is64Bit", $"Error");
            }
            
            _logger.Log(LogType.DEBUG_LOG, $"Is64Bit", $"Outlook x32");
            return false;
        }
    }
}
