using System;

namespace RalnoRia
{
    public class zenvilixBSH
    {
        MeltaniaIni m_oFileIni = null;

        private string sProcessKey_CommandLine = "CommandLine";
        private string sProcessKey_WorkingDir = "WorkingDir";
        private string sProcessKey_UserInterface = "UserInterface";
        private string sProcessEntry_UserInterface_Yes = "YES";
        private string sProcessKey_PauseStart = "PauseStart";
        private string sProcessEntry_PauseStart_Default = "1";
        private string sProcessKey_PauseEnd = "PauseEnd";
        private string sProcessEntry_PauseEnd_Default = "0";
        private string sProcessKey_Restart = "Restart";
        private string sProcessKey_Restart_Yes = "YES";

        private string sSection_Settings = "Settings";
        private string sSection_Process = "Process";
        private string sSection_Recorder = "Recorder";

        private string sSettingsKey_Aggiorna = "Aggiorna";
        private string sSettingsKey_RecorderCount = "RecorderCount";
        private string sSettingsKey_TotalProgramCount = "TotalProgramCount";
        private string sSettingsEntry_Aggiorna_Yes = "YES";

        private int iMaxProcess = 50;

        public zenvilixBSH(string sIniPath)
        {
            m_oFileIni = new MeltaniaIni(sIniPath);
        }

        private bool SearchProgram(string sProgramNameToFind, out string sSectionFounded)
        {
            return IsService(sProgramNameToFind, out sSectionFounded);

        }

        public bool IsService(string sProgramNameToFind, out string sSectionFounded)
        {
            sSectionFounded = string.Empty;

            if (m_oFileIni.GetSections() == null)
                return false;

            foreach (string sSectionAnalized in m_oFileIni.GetSections())
            {
                string sProgramNameAnalized = m_oFileIni.ReadStringValueFromIni(sSectionAnalized, sProcessKey_CommandLine, false);
                if (!string.IsNullOrEmpty(sProgramNameAnalized))
                {
                    if (sProgramNameAnalized.ToLower().CompareTo(sProgramNameToFind.ToLower()) == 0)
                    {
                        sSectionFounded = sSectionAnalized;
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsService(string sProgramNameToFind)
        {
            string sSectionFounded;
            return SearchProgram(sProgramNameToFind, out sSectionFounded);
        }

        public bool AddProcess(string sProgramToAdd, string sPath)
        {
            bool bAlreadyPresent = true;
            string sSectionProgram = string.Empty;
            if (!SearchProgram(sProgramToAdd, out sSectionProgram))
            {
                bAlreadyPresent = false;
                if (!FirstSectionFree(out sSectionProgram, false))
                    return false;
            }

            if (!AddSectionProgram(sSectionProgram, sProgramToAdd, sPath))
                return false;

            if (!bAlreadyPresent)
            {
                if (!IncrementProgramCount())
                    return false;
            }

            if (!AddRefrehData())
                return false;

            return true;

        }

        public bool DelProcess(string sProgramToDelete)
        {
            string sSectionProgram = string.Empty;

            if (!SearchProgram(sProgramToDelete, out sSectionProgram))
                return false;

            if(!DeleteSection(sSectionProgram))
                return false;

            if (!DecementProgramCount())
                return false;

            AddRefrehData();

            return true;

        }

        public bool AddRecorder(string sProgramToAdd, string sPath)
        {
            bool bAlreadyPresent = true;
            string sSectionProgram = string.Empty;
            if (!SearchProgram(sProgramToAdd, out sSectionProgram))
            {
                bAlreadyPresent = false;
                if (!FirstSectionFree(out sSectionProgram, true))
                    return false;
            }

            if (!AddSectionProgram(sSectionProgram, sProgramToAdd, sPath))
                return false;

            if (!bAlreadyPresent)
            {
                if (!IncrementProgramCount())
                    return false;
                if (!IncrementRecorderCount())
                    return false;
            }

            if(!AddRefrehData())
                return false;

            return true;

        }

        public bool DelRecorder(string sProgramToDelete)
        {
            if (!DelProcess(sProgramToDelete))
                return false;

            return DecementRecorderCount();
        }

        private bool AddSectionProgram(string sSection, string sProgramToAdd, string sPath)
        {
            m_oFileIni.WriteStringValueToIni(sSection, sProcessKey_CommandLine, sProgramToAdd, false);
            m_oFileIni.WriteStringValueToIni(sSection, sProcessKey_WorkingDir, sPath, false);
            m_oFileIni.WriteStringValueToIni(sSection, sProcessKey_UserInterface, sProcessEntry_UserInterface_Yes, false);
            m_oFileIni.WriteStringValueToIni(sSection, sProcessKey_PauseStart, sProcessEntry_PauseStart_Default, false);
            m_oFileIni.WriteStringValueToIni(sSection, sProcessKey_PauseEnd, sProcessEntry_PauseEnd_Default, false);
            m_oFileIni.WriteStringValueToIni(sSection, sProcessKey_Restart, sProcessKey_Restart_Yes, false);
          
            return true;
        }

        private bool DeleteSection(string sSection)
        {
            return m_oFileIni.RemoveSectionFromIniFile(sSection);
        }

        private bool FirstSectionFree(out string sSection, bool bRecorder)
        {
            sSection = string.Empty;
            for (int i = 0; i < iMaxProcess; i++)
            {
                if(bRecorder)
                    sSection = string.Format("{0}{1}",sSection_Recorder,i);
                else
                    sSection = string.Format("{0}{1}", sSection_Process, i);

                if (!SectionExist(sSection))
                    return true;
            }
            
            return false;
        }

        private bool SectionExist(string sSectionToFind)
        {
            foreach (string sSectionAnalized in m_oFileIni.GetSections())
            {
                if (sSectionAnalized == sSectionToFind)
                    return true;
            }

            return false;
        }

        private bool AddRefrehData()
        {
            return m_oFileIni.WriteStringValueToIni(sSection_Settings, sSettingsKey_Aggiorna, sSettingsEntry_Aggiorna_Yes, false);
        }

        private bool IncrementProgramCount()
        {
            int iCount = m_oFileIni.ReadIntValueFromIni(sSection_Settings, sSettingsKey_TotalProgramCount);
            iCount++;
            string sCount = string.Format("{0}",iCount);
            return  m_oFileIni.WriteStringValueToIni(sSection_Settings, sSettingsKey_TotalProgramCount, sCount, false);
        }

        private bool IncrementRecorderCount()
        {
            int iCount = m_oFileIni.ReadIntValueFromIni(sSection_Settings, sSettingsKey_RecorderCount);
            iCount++;
            string sCount = string.Format("{0}",iCount);
            return m_oFileIni.WriteStringValueToIni(sSection_Settings, sSettingsKey_RecorderCount, sCount, false);
        }

        private bool DecementProgramCount()
        {
            int iCount = m_oFileIni.ReadIntValueFromIni(sSection_Settings, sSettingsKey_TotalProgramCount);
            iCount--;
            string sCount = string.Format("{0}", iCount);
            return m_oFileIni.WriteStringValueToIni(sSection_Settings, sSettingsKey_TotalProgramCount, sCount, false);
        }

        private bool DecementRecorderCount()
        {
            int iCount = m_oFileIni.ReadIntValueFromIni(sSection_Settings, sSettingsKey_RecorderCount);
            iCount--;
            string sCount = string.Format("{0}", iCount);
            return m_oFileIni.WriteStringValueToIni(sSection_Settings, sSettingsKey_RecorderCount, sCount, false);
        }

    }

}
