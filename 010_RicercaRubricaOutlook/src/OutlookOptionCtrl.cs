/*
 * A WinForms user control with one checkbox that edits a single on/off flag, stored as "1" or "0"
 * under entry RubricaEnable of section Outlook in an INI file through a MeltaniaIni object. The
 * host calls Inizializza first; the Load handler then builds the INI object from the stored path,
 * copies the flag into the checkbox and sets the captions for the chosen language. Ticking the box
 * updates the flag and calls the host delegate, but the file is written only when SaveSettings or
 * SaveOption is called.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using RalnoRia;
using TorbeTro;

namespace RicercaRubricaOutlook
{
  public class OutlookOptionCtrl : System.Windows.Forms.UserControl
	{
        #region VARIABILI E COSTANTI

        private const string sSECTION_GENERALE_OUTLOOK = "Outlook";

        private const string sENTRY_OUTLOOK_ENABLE = "RubricaEnable";
        private const string sITALIANO = "_IT";
        private const string sINGLESE = "_EN";
        private const string sFRANCESE = "_FR";
        private const string sSPAGNOLO = "_ES";
        private const string sTEDESCO = "_DE";
        private const string sARABO = "_AR";
        private const string sOLANDESE = "_NL";
        private const string sPORTOGHESE = "_PT";

        private const string sTRUE_VALUE = "1";
        private const string sFALSE_VALUE = "0";

        /// <summary>
        /// Stays null until the Load handler runs. SaveSettings and SaveOption use it directly, so
        /// they need the control to have loaded.
        /// </summary>
        private RalnoRia.MeltaniaIni m_oIni = null;

        private System.ComponentModel.Container components = null;

        private DevExpress.XtraEditors.CheckEdit m_chkAbilitaRicercaOutlook;
        private string m_sIniFile = "";


        /// <summary>
        /// Holds the current flag. It is set from the INI file on load and by the checkbox, and it
        /// is read by IsRubricaEnabled and SaveSettings.
        /// </summary>
        private bool m_bEnableOutlook;
        private DevExpress.XtraEditors.LabelControl m_lblCompatibilita;
        private GroupBox groupBox1;

        private DelegateSettingsChanged m_oDelegateApply;
        private LanguageOption m_oLanguage;

        #endregion

        #region COSTRUTTORI E INIZIALIZZAZIONI

        public OutlookOptionCtrl()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Only stores the values. The path is used when Load creates the INI object, the language
        /// is used by Nazionalizza, and the delegate is invoked on every checkbox change.
        /// </summary>
        public void Inizializza(String sIniFile, DelegateSettingsChanged oDelegate, LanguageOption oLanguage)
        {
            m_sIniFile        = sIniFile;
            m_oDelegateApply  = oDelegate;
            m_oLanguage = oLanguage;
        }


        public bool IsRubricaEnabled()
        {
            return m_bEnableOutlook;
        }

        /// <summary>
        /// Before Load there is no INI object yet, so the path is just kept for the Load handler to
        /// use. After Load, the existing object is pointed at the new file.
        /// </summary>
        public void ChangeFileIni(String sFileIni)
        {
            //E' la prima volta che viene aperto. 
            if (m_oIni == null)
            {
                m_sIniFile = sFileIni;
                return;
            }
            m_oIni.SetPathFileIniName(sFileIni);
        }
        
        public bool SaveSettings()
        {
            //ho abilitato la ricerca
            if (m_bEnableOutlook == true)
            {
                m_oIni.WriteStringValueToIni(sSECTION_GENERALE_OUTLOOK, sENTRY_OUTLOOK_ENABLE, sTRUE_VALUE, false);
            }
            else
            {
                m_oIni.WriteStringValueToIni(sSECTION_GENERALE_OUTLOOK, sENTRY_OUTLOOK_ENABLE, sFALSE_VALUE, false);
            }
             
            return true;
        }

        public bool SaveOption(String sFileIni)
        {
            // Redirects the shared INI object to another file only for this one write, then
            // restores the previous path so that later SaveSettings calls still target the
            // original file.
            String sOldPath = m_oIni.m_spath;
            m_oIni.SetPathFileIniName(sFileIni);
            bool bRet = SaveSettings();
            m_oIni.SetPathFileIniName(sOldPath);
            return bRet;
        }



        private void OutlookOptionCtrl_Load(object sender, System.EventArgs e)
        {
            // The INI object must exist before CaricaImpostazioni runs, because that method
            // returns without doing anything while m_oIni is null.
            m_oIni = new RalnoRia.MeltaniaIni(m_sIniFile);
            CaricaImpostazioni();
            Nazionalizza();
        }


        private void CaricaImpostazioni()
        {
            if (m_oIni == null)
            {
                return;
            }

            m_bEnableOutlook = m_oIni.ReadBoolValueFromIni(sSECTION_GENERALE_OUTLOOK, sENTRY_OUTLOOK_ENABLE, sTRUE_VALUE);
            // The handler is detached while the stored value is applied. Without this, loading
            // would look like a user change, and the host delegate would be called before anything
            // was edited.
            m_chkAbilitaRicercaOutlook.CheckedChanged -= new System.EventHandler(this.m_chkAbilitaRicercaOutlook_CheckedChanged);
            m_chkAbilitaRicercaOutlook.Checked = m_bEnableOutlook;
            m_chkAbilitaRicercaOutlook.CheckedChanged += new System.EventHandler(this.m_chkAbilitaRicercaOutlook_CheckedChanged);
        }
        
		
		private void Nazionalizza()
		{
            //Nazionalizza Parametri Generali
            m_chkAbilitaRicercaOutlook.Text = GetStringResource("IDS_PHONEBOOKOPTION_CHK_ABILITA", m_oLanguage);
            m_lblCompatibilita.Text = GetStringResource("IDS_PHONEBOOKOPTION_COMPATIBILITA_OUTLOOK", m_oLanguage);
            groupBox1.Text = GetStringResource("IDS_PHONEBOOKOPTION_GRP_TITLE_OUTLOOK", m_oLanguage);

		}

        #endregion

        #region GESTIONE RISORSE

        /// <summary>
        ///	gets a resource string identified by its type and index
        /// </summary>
        /// <param name="sResource"></param>
        /// <param name="oLanguage"></param>
        /// <returns></returns>
        private string GetStringResource(string sResource, LanguageOption oLanguage)
		{
			// Any language not listed below falls back to the English suffix.
			string sLocale = sINGLESE; //Inglese

			switch(oLanguage)
			{
				case LanguageOption.Italian:				     sLocale = sITALIANO;   break;
				case LanguageOption.English:                     sLocale = sINGLESE;    break;
				case LanguageOption.French:						 sLocale = sFRANCESE;   break;
                case LanguageOption.Spanish:						 sLocale = sSPAGNOLO;   break;
                case LanguageOption.German:						 sLocale = sTEDESCO;    break;
                case LanguageOption.Arabian:						 sLocale = sARABO;      break;
                case LanguageOption.NederLands:						 sLocale = sOLANDESE;   break;
                case LanguageOption.Portuguese:						 sLocale = sPORTOGHESE; break;
			}

			// For example, key IDS_PHONEBOOKOPTION_CHK_ABILITA with LanguageOption.Italian becomes
			// IDS_PHONEBOOKOPTION_CHK_ABILITA_IT before the lookup.
			sResource += sLocale;

			return EmbeddedResource.ResourceManager.GetString(sResource);
		}

        
		#endregion


        #region EVENTI

        private void m_chkAbilitaRicercaOutlook_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the in-memory flag changes here. The INI file keeps its old value until the
			// host calls SaveSettings or SaveOption.
			m_bEnableOutlook = m_chkAbilitaRicercaOutlook.Checked ;
			//Il flag di abilitazione ha cambiato valore e dico ai listener che c'è stata una modifica.
  			m_oDelegateApply();
		}

		#endregion
    
        

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_lblCompatibilita = new DevExpress.XtraEditors.LabelControl();
            this.m_chkAbilitaRicercaOutlook = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkAbilitaRicercaOutlook.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblCompatibilita
            // 
            this.m_lblCompatibilita.Location = new System.Drawing.Point(17, 57);
            this.m_lblCompatibilita.Name = "m_lblCompatibilita";
            this.m_lblCompatibilita.Size = new System.Drawing.Size(307, 13);
            this.m_lblCompatibilita.TabIndex = 1;
            this.m_lblCompatibilita.Text = "$NOTA: Compatibile con le versioni di Outlook dalla 2000 in poi.";
            // 
            // m_chkAbilitaRicercaOutlook
            // 
            this.m_chkAbilitaRicercaOutlook.Location = new System.Drawing.Point(17, 25);
            this.m_chkAbilitaRicercaOutlook.Name = "m_chkAbilitaRicercaOutlook";
            this.m_chkAbilitaRicercaOutlook.Properties.Caption = "$Abilita ricerca";
            this.m_chkAbilitaRicercaOutlook.Size = new System.Drawing.Size(333, 19);
            this.m_chkAbilitaRicercaOutlook.TabIndex = 0;
            this.m_chkAbilitaRicercaOutlook.CheckedChanged += new System.EventHandler(this.m_chkAbilitaRicercaOutlook_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.m_chkAbilitaRicercaOutlook);
            this.groupBox1.Controls.Add(this.m_lblCompatibilita);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(431, 86);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Outlook";
            // 
            // OutlookOptionCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "OutlookOptionCtrl";
            this.Size = new System.Drawing.Size(434, 92);
            this.Load += new System.EventHandler(this.OutlookOptionCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_chkAbilitaRicercaOutlook.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
