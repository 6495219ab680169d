/*
 * Provides a settings panel where the user picks an SMS provider from a host-supplied dictionary,
 * edits its sender, user, password and gateway, saves them to an INI store and checks the
 * remaining credit. Initialize must run before Load, which reads the store and the provider list.
 * Choosing a provider loads its saved values into the text boxes, whose TextChanged handlers copy
 * them into private fields and notify the host; SaveSettings, GetCredential and the verify-button
 * logic read those fields. Credit checks run on a BackgroundWorker that takes a request snapshot
 * in and hands a result struct out, and one request can wait while the worker is busy.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JALRAVO.GUI.Controls.AttendantUIControls;
using Attendant.Utilities;
using System.Collections.Generic;
using TorbeTro;

namespace SmsMultiProviderPlugin
{
	/// <summary>
	/// Descrizione di riepilogo per Option.
	/// </summary>
	public class Option : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Snapshot of everything the credit check needs, built on the UI thread so that DoWork
        /// never reads the text boxes from the worker thread; _testMode decides whether the outcome
        /// is also shown in a message box.
        /// </summary>
        public struct CreditReqStruct
        {
            public bool                           _testMode;
            public SmsProviderManager.DelegateEventTestConnection  _Delegate;
            public string                         _ProviderID;
            public string                         _Mittente;
            public string                         _User;
            public string                         _Password;
            public string                         _GateWay;
        }

        /// <summary>
        /// Result handed from DoWork back to the completion handler through e.Result; _testMode is
        /// copied from the request so the handler knows whether the check came from the button.
        /// </summary>
        public struct CreditResStruct
        {
            public bool              _testMode;
            public string            _Credit;
            public ErrorCode    oCode;
        }

        /// <summary>
        /// Suffixes that GetStringResource appends to resource keys to pick the language variant of
        /// a string.
        /// </summary>
        private const string sITALIANO						="_IT";
        private const string sINGLESE	    				="_EN";
        private const string sFRANCESE						="_FR";
        private const string sSPAGNOLO    					="_ES";
        private const string sTEDESCO    					="_DE";
        private const string sARABO    						="_AR";
        private const string sOLANDESE    					="_NL";
        private const string sPORTOGHESE 					="_PT";

        /// <summary>
        /// INI section and entry names: each provider's values live in a section named after its
        /// provider ID, while the active provider ID lives under the general section.
        /// </summary>
        private const string sSECTION_GENERALE              = "General";
        private const string sENTRY_ACTIVE_PROVIDER         = "Active";

        private const string sENTRY_ENABLE_LOG              = "EnableLog";
        private const string sENTRY_SENDER                  = "SmsSender";
        private const string sENTRY_USER                    = "User";
        private const string sENTRY_PASSWORD                = "Password";
        private const string sENTRY_PROXY_USER              = "ProxyUser";
        private const string sENTRY_PROXY_PASW              = "ProxyPassword";
        private const string sENTRY_GATEWAY                 = "GateWay";
        private const string sFILE_LOG                      = "SmsProviderManager.log";


        private const string sTRUE_VALUE                    = "1";
        private const string sFALSE_VALUE                   = "0";

        //parametri di inizializzazione
        private DelegateSmsSettingsChanged          _SettingsChangedDelegate;
        private SmsProviderManager.DelegateEventTestConnection                  _DelegateTest;	
        /// <summary>
        /// Providers keyed by ID; the combo is filled from its Values, and IsGateWayVisible and
        /// CheckStatusVerifyButton index it by the selected ID.
        /// </summary>
        private Dictionary<string, SmsMultiProvider> _ProviderList;
        private IFileIni                            _IniFile;

        private LanguageOption						_Language			= LanguageOption.IDM_ENGLISH;

        private DevExpress.XtraEditors.LabelControl lblProvider;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.ComboBoxEdit cboProvider;
        private AttendantTextBox txtUserName;
        private AttendantTextBox txtPassword;
        private DevExpress.XtraEditors.LabelControl lblGateWay;

        /// <summary>
        /// Mirrors of the selected provider ID and of the four text boxes; the TextChanged handlers
        /// keep these in step, and SaveSettings, GetCredential and CheckStatusVerifyButton read
        /// only these fields.
        /// </summary>
        private string                  _sSelectedID ="";
        private string                  _sMittente="";
        private string                  _sUser="";
        private string                  _sPassword="";
        private string                  _sGateWay="";

        private AttendantTextBox txtGateWay;
        private WideButton cmdVerify;
        private DevExpress.XtraEditors.LabelControl lblMittente;
        private AttendantTextBox txtMittente;
        private DevExpress.XtraEditors.LabelControl lblCredito;
        private DevExpress.XtraEditors.LabelControl lblMaxChar;

        //variabile interna del controllo
        private BackgroundWorker                    _CreditThread;
        /// <summary>
        /// Holds at most one credit request that arrived while the worker was busy; a newer request
        /// replaces an older one, so only the latest selection is checked.
        /// </summary>
        private CreditReqStruct?                    _PendingCreditReq;


        public Option()
		{
			//
			// Necessario per la finestra di progettazione.
			//
			InitializeComponent();
        }

        /// <summary>
        /// Must be called before the control loads, because Option_Load reads _IniFile and
        /// _ProviderList and every text change invokes the settings-changed delegate.
        /// </summary>
        public void Initialize(DelegateSmsSettingsChanged oSettingsChanged, SmsProviderManager.DelegateEventTestConnection oDelegateTest, Dictionary<string, SmsMultiProvider> oProviderList,IFileIni oIniFile, LanguageOption oLanguage)
        {
            _SettingsChangedDelegate = oSettingsChanged;
            _DelegateTest = oDelegateTest;
            _ProviderList = oProviderList;
            _IniFile = oIniFile;
            _Language = oLanguage;
        }

        //----- verifica che nel pannello di configurazione siano state apportate modifiche ------
        public bool IsSettingsControlConfigured()
        {
            // True only when both user and password are non-empty; sender and gateway are not
            // considered.
            if (_sUser.Length > 0 && _sPassword.Length > 0)
                return true;
            else
                return false;
        }

        //--- restituisce le credenziale raccolte dall'utente ---
        public void GetCredential(ref string sUser, ref string sPassword)
        {
            sUser= _sUser;
            sPassword = _sPassword;
        }

        //--- salva il file di configurazione ---
        public bool SaveSettings()
        {
            // The password entry alone passes true as the last argument, matching its read in
            // LoadIniParameters; the active provider ID is written into the general section so the
            // next load selects it again.
            _IniFile.WriteString(_sSelectedID, sENTRY_SENDER, _sMittente, false);
            _IniFile.WriteString(_sSelectedID, sENTRY_USER, _sUser, false);
            _IniFile.WriteString(_sSelectedID, sENTRY_PASSWORD, _sPassword, true);
            _IniFile.WriteString(_sSelectedID, sENTRY_GATEWAY, _sGateWay, false);
            _IniFile.WriteString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, _sSelectedID, false);

            return true;
        }

        #region  ---- gestione eventi del controllo ----------------
        private void Option_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer's placeholder texts with localized strings before anything
            // else is shown.
            Nazionalizza();

            // The worker is created only once, even if Load runs again, and it must exist before
            // InitComboBox runs, because selecting an item leads to LoadParameters, which checks
            // _CreditThread.IsBusy.
            if (_CreditThread == null)
            {
                _CreditThread = new BackgroundWorker();
                _CreditThread.DoWork += new DoWorkEventHandler(_CreditThread_DoWork);
                _CreditThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_CreditThread_RunWorkerCompleted);
            }

            //-------- carica la combobox dei providers --------------
            InitComboBox(GetActivePlugInID());

            //--- nessun service provider è selezionato ---
            if (cboProvider.SelectedIndex == -1)
            {
                // Reached when the stored active ID matched no provider or the list is empty: the
                // fields are cleared and locked, and verify is disabled.
                cmdVerify.Enabled = false;
                txtUserName.Text = txtPassword.Text = txtGateWay.Text = txtMittente.Text = "";
                txtUserName.Enabled = txtPassword.Enabled = txtGateWay.Enabled = txtMittente.Enabled = false;
            }


        }

        //-------  carica la combobox dei selvice provider -------------
        private void InitComboBox(string sIDSelected)
        {
            // iCounter tracks the position each provider gets in Items, so the matching position
            // can be selected after the loop; for example, if the stored ID belongs to the third
            // provider enumerated, iIndex ends as 2.
            int iCounter = 0;
            int iIndex = -1;

            cboProvider.Properties.Items.Clear();

            foreach (SmsMultiProvider oProv in _ProviderList.Values)
            {
                // If several providers report the same ID, the last one enumerated wins.
                if (oProv.ProviderID == sIDSelected)
                    iIndex = iCounter;

                // The combo stores ComboItemProvider objects that display their name through
                // ToString; LoadParameters and cmdVerify_Click cast the selected item back to read
                // its ID.
                cboProvider.Properties.Items.Add(new ComboItemProvider(oProv.ProviderName, oProv.ProviderID));
                iCounter++;
            }

            //--- assegna l'item attivo alla combobox ---
            if (iIndex != -1)
                cboProvider.SelectedIndex = iIndex;
        }

        //... restituisce l'id dell'oggetto da caricare ...
        private string GetActivePlugInID()
        {
            return _IniFile.ReadString(sSECTION_GENERALE, sENTRY_ACTIVE_PROVIDER, false);
        }


        //------- verifica se la visualizzazione del gateway address deve essere visibile o no -------
        private bool IsGateWayVisible()
        {
            // With no provider selected, the gateway field stays hidden.
            if (string.IsNullOrEmpty(_sSelectedID))
                return false;
            // The gateway is needed only when the provider's send URL contains the
            // SmsTag.SMSADDRESSGATEWAY tag wrapped in percent signs as a placeholder.
            return _ProviderList[_sSelectedID].SendServerUrl.Contains(string.Format("%{0}%", SmsTag.SMSADDRESSGATEWAY));
        }

        //---------------- carica i parametri degli elementi della combobox-----------------
        private void LoadParameters()
        {
            // Without a selection the fields are cleared and disabled; clearing them still fires
            // their TextChanged handlers, which reset the mirrored fields.
            if (cboProvider.Properties.Items.Count == 0 || cboProvider.SelectedIndex == -1)
            {
                txtUserName.Text = txtPassword.Text = txtGateWay.Text = txtMittente.Text = "";
                txtUserName.Enabled = txtPassword.Enabled = txtGateWay.Enabled = txtMittente.Enabled = false;

                return;
            }

            txtUserName.Enabled = txtPassword.Enabled =txtGateWay.Enabled = txtMittente.Enabled = true;

            ComboItemProvider		oCompItem;

            oCompItem = (ComboItemProvider)cboProvider.Properties.Items[cboProvider.SelectedIndex];
            // _sSelectedID is set before the text boxes are filled, so the CheckStatusVerifyButton
            // calls made by their TextChanged handlers already see the new provider.
            _sSelectedID = oCompItem.ProviderID;

            //----- caso in cui il provider richieda l'indirizzo gateway -----
            bool bIsGatewayVisible = IsGateWayVisible();
            txtGateWay.Visible = bIsGatewayVisible;
            lblGateWay.Visible = bIsGatewayVisible;

            //------- prende i valori dal file ------
            string sMittente = "";
            string sUtente = "";
            string sPassword ="";
            string sGateWay = "";
            // Assigning each Text raises its TextChanged handler, which copies the value into the
            // matching field and notifies the host, so loading a provider counts as a settings
            // change.
            LoadIniParameters(oCompItem.ProviderID, ref sMittente, ref sUtente, ref sPassword, ref sGateWay);
            txtUserName.Text = sUtente;
            txtPassword.Text = sPassword;
            txtGateWay.Text = sGateWay;
            txtMittente.Text = sMittente;
            // Called again once all four boxes are filled, because the calls made from the
            // handlers saw a partly updated set of fields.
            CheckStatusVerifyButton();

            //--- parte il thread di verifica del credito ---
            if (!string.IsNullOrEmpty(_sSelectedID) && _ProviderList.ContainsKey(_sSelectedID) && !string.IsNullOrEmpty(_ProviderList[_sSelectedID].CreditServerUrl))
            {
                //--- aggiorna il messaggio del saldo ---
                CreditReqStruct oCreditStruct = new CreditReqStruct();
                // A silent check (_testMode false) is made only for providers with a credit URL;
                // its result updates just the label.
                oCreditStruct._Delegate = _DelegateTest;
                oCreditStruct._GateWay = txtGateWay.Text;
                oCreditStruct._Mittente = txtMittente.Text;
                oCreditStruct._Password = txtPassword.Text;
                oCreditStruct._ProviderID = oCompItem.ProviderID;
                oCreditStruct._testMode = false;
                oCreditStruct._User = txtUserName.Text;

                // Shows "-" until the new result arrives.
                this.lblCredito.Text = string.Format(GetStringResource("IDS_LBL_CREDITO_RIMANENTE", _Language) + " {0}", "-");
                 
                // If a check is still running, the request is parked in _PendingCreditReq, and the
                // completion handler starts it in place of showing the running check's result.
                if (!_CreditThread.IsBusy)
                    _CreditThread.RunWorkerAsync(oCreditStruct);
                else
                    _PendingCreditReq = oCreditStruct;
            }
        }

        //-------- carica i parametri dal file ini ---------
        private void LoadIniParameters(string sID, ref string sMittente, ref string sUser, ref string sPassword, ref string sGateWay)
        {
            // Reads the four per-provider entries from the section named sID; only the password is
            // read with true, matching SaveSettings.
            sMittente = _IniFile.ReadString(sID, sENTRY_SENDER, false);
            sUser = _IniFile.ReadString(sID, sENTRY_USER, false);
            sPassword = _IniFile.ReadString(sID, sENTRY_PASSWORD, true);
            sGateWay = _IniFile.ReadString(sID, sENTRY_GATEWAY, false);
        }

        //------ verifica se il bottone di verifica è abilitato oppure no -------
        private void CheckStatusVerifyButton()
        {
            // The verify button and the credit label are shown only for a selected provider with a
            // non-empty credit URL.
            if(string.IsNullOrEmpty(_sSelectedID) || string.IsNullOrEmpty(_ProviderList[_sSelectedID].CreditServerUrl))
            {
                cmdVerify.Visible = false;
                lblCredito.Visible = false;
            }
            else
            {
                cmdVerify.Visible = true;
                lblCredito.Visible = true;
            }

            //----- provider non selezionato ----
            if (string.IsNullOrEmpty(_sSelectedID))
            {
                cmdVerify.Enabled = false;
                return;
            }

            //--- gateway address visibile ---
            if (IsGateWayVisible())
            {
                // When the gateway field is shown, it must be filled too; for example, user "a",
                // password "b" and an empty gateway leave the button disabled.
                cmdVerify.Enabled = !string.IsNullOrEmpty(_sUser) && !string.IsNullOrEmpty(_sPassword) && !string.IsNullOrEmpty(_sGateWay);
                return;
            }

            //--- caso non visibile ---
            cmdVerify.Enabled = !string.IsNullOrEmpty(_sUser) && !string.IsNullOrEmpty(_sPassword);
        }

        //--------- gestisce la nazionalizzazione --------
        private void Nazionalizza()
        {
            // Each label and its input share one resource key, which gives both the visible text
            // and the accessible name.
            cmdVerify.Text = GetStringResource("IDS_CMD_VERIFICA", _Language);
            lblMittente.Text = GetStringResource("IDS_LBL_MITTENTE", _Language);
            lblPassword.Text = GetStringResource("IDS_LBL_PASSWORD", _Language);
            lblUser.Text = GetStringResource("IDS_LBL_UTENTE", _Language);
            lblProvider.Text = GetStringResource("IDS_LBL_SERVICE_PROVIDER", _Language);
            lblGateWay.Text = GetStringResource("IDS_LBL_GATEWAY_ADDRESS", _Language);
            lblMaxChar.Text = GetStringResource("IDS_LBL_MAX_CHAR", _Language);

            // The resource text is used as a format string with " {0}" appended, so the label
            // reads as that text followed by " -" until a credit value arrives.
            lblCredito.Text = string.Format(GetStringResource("IDS_LBL_CREDITO_RIMANENTE", _Language) + " {0}", "-");

            // The verify button's accessible name joins its caption with the initial credit label
            // text.
            cmdVerify.AccessibleName=GetStringResource("IDS_CMD_VERIFICA", _Language) + " " + string.Format(GetStringResource("IDS_LBL_CREDITO_RIMANENTE", _Language) + " {0}", "-");
            txtMittente.AccessibleName = GetStringResource("IDS_LBL_MITTENTE", _Language);
            txtPassword.AccessibleName = GetStringResource("IDS_LBL_PASSWORD", _Language);
            txtUserName.AccessibleName = GetStringResource("IDS_LBL_UTENTE", _Language);
            cboProvider.AccessibleName = GetStringResource("IDS_LBL_SERVICE_PROVIDER", _Language);
            txtGateWay.AccessibleName = GetStringResource("IDS_LBL_GATEWAY_ADDRESS", _Language);
        }

        //----------- aggiusta i ritorni a capo delle risorse caricate -------------
        private string AggiustaRitorniACapo(string sRisorsaCaicata)
		{
			// Resource strings hold the two-character sequences backslash-n and backslash-r, which
			// become real newline and carriage-return characters here.
			return sRisorsaCaicata.Replace("\\n","\n").Replace("\\r","\r");
		}

        //------ restituisce il messaggio sulla base del linguaggio ----------
        private string GetStringResource(string sResource, LanguageOption oLanguage)
        {
            // Languages not listed below fall back to the English suffix.
            string sLanguage = sINGLESE;

            switch (oLanguage)
            {
                case LanguageOption.IDM_ITALIAN:
                    sLanguage = sITALIANO;
                    break;

                case LanguageOption.IDM_ENGLISH:
                    sLanguage = sINGLESE;
                    break;

                case LanguageOption.IDM_FRANCAISE:
                    sLanguage = sFRANCESE;
                    break;

                case LanguageOption.IDM_SPANISH:
                    sLanguage = sSPAGNOLO;
                    break;

                case LanguageOption.IDM_DEUTSCH:
                    sLanguage = sTEDESCO;
                    break;

                case LanguageOption.IDM_ARAB:
                    sLanguage = sARABO;
                    break;

                case LanguageOption.IDM_DUTCH:
                    sLanguage = sOLANDESE;
                    break;

                case LanguageOption.IDM_PORTUGHESE:
                    sLanguage = sPORTOGHESE;
                    break;
            } // switch

            // For Italian, the key becomes "IDS_LBL_MITTENTE_IT", for example, and it is looked up
            // through the embedded resource manager.
            sResource += sLanguage;
            return AggiustaRitorniACapo(EmbeddedResource.ResourceManager.GetString(sResource));
        }

        private void cboProvider_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reloads the provider's saved values before notifying the host, so the host sees the
            // new provider's fields.
            LoadParameters();
            _SettingsChangedDelegate();
        }

        private void txtMittente_TextChanged(object sender, System.EventArgs e)
        {
            // Each of the four text handlers keeps its mirror field in step, re-evaluates the
            // verify button and then notifies the host.
            _sMittente = txtMittente.Text;
            CheckStatusVerifyButton();
            _SettingsChangedDelegate();
        }

        private void txtUserName_TextChanged(object sender, System.EventArgs e)
        {
            _sUser = txtUserName.Text;
            CheckStatusVerifyButton();
            _SettingsChangedDelegate();
        }

        private void txtPassword_TextChanged(object sender, System.EventArgs e)
        {
            _sPassword = txtPassword.Text;
            CheckStatusVerifyButton();
            _SettingsChangedDelegate();
        }

        private void txtGateWay_TextChanged(object sender, System.EventArgs e)
        {
            _sGateWay = txtGateWay.Text;
            CheckStatusVerifyButton();
            _SettingsChangedDelegate();
        }

        //---------------- verifica il contatore -------------------
        private void cmdVerify_Click(object sender, System.EventArgs e)
        {
            // The button is enabled only with a provider selected, so the selected index points to
            // a ComboItemProvider here.
            ComboItemProvider oCompItem = (ComboItemProvider)cboProvider.Properties.Items[cboProvider.SelectedIndex];

            //--- aggiorna il messaggio del saldo ---
            CreditReqStruct oCreditStruct = new CreditReqStruct();
            oCreditStruct._Delegate = _DelegateTest;
            oCreditStruct._GateWay = txtGateWay.Text;
            oCreditStruct._Mittente = txtMittente.Text;
            oCreditStruct._Password = txtPassword.Text;
            oCreditStruct._ProviderID = oCompItem.ProviderID;
            // _testMode true makes the completion handler show a success or failure message box.
            oCreditStruct._testMode = true;
            oCreditStruct._User = txtUserName.Text;

            this.lblCredito.Text = string.Format(GetStringResource("IDS_LBL_CREDITO_RIMANENTE", _Language) + " {0}", "-");

            // Unlike LoadParameters, a click while the worker is busy neither starts a request nor
            // queues one.
            if (!_CreditThread.IsBusy)
                _CreditThread.RunWorkerAsync(oCreditStruct);
        }

        #endregion

        #region --- thread utili al controllo -------

        //-------- evento di notifica su fine test credito ---------
        private void _CreditThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised through the synchronization context captured when RunWorkerAsync was called
            // from the UI thread, so labels can be set here directly.
            CreditResStruct oResult = (CreditResStruct)e.Result;

            //--- il provider è cambiato durante la verifica: si verifica quello selezionato ---
            if (_PendingCreditReq != null)
            {
                // A queued request means the selection changed while the check ran: the finished
                // result is dropped and the queued request is started; the worker is no longer
                // busy at this point, so RunWorkerAsync is allowed.
                CreditReqStruct oPending = _PendingCreditReq.Value;
                _PendingCreditReq = null;
                _CreditThread.RunWorkerAsync(oPending);
                return;
            }

            //---- logica aggiornamento della label dopo il test ------
            if (oResult.oCode == ErrorCode.OK)
                this.lblCredito.Text = string.Format(GetStringResource("IDS_LBL_CREDITO_RIMANENTE", _Language) + " {0}", oResult._Credit);
            else
                this.lblCredito.Text = string.Format(GetStringResource("IDS_LBL_CREDITO_RIMANENTE", _Language) + " {0}", "-");


            // The label has now been set, showing the credit for ErrorCode.OK and "-" otherwise;
            // only checks started from the button also show a message box.
            if (oResult._testMode)
            {
                //--- evidenzia il risultato del test ---
                if (oResult.oCode == ErrorCode.OK)
                    MessageBox.Show(GetStringResource("IDS_MSG_VERIFICA_OK", _Language), GetStringResource("IDS_MSG_TIT_VERIFICA_ACCOUNT", _Language),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(GetStringResource("IDS_MSG_AUTH_FAIL", _Language), GetStringResource("IDS_MSG_TIT_VERIFICA_ACCOUNT", _Language), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //------- esegue il test di connessione con l'account ---------
        private void _CreditThread_DoWork(object sender, DoWorkEventArgs e)
        {
            //------ chiama la funzione ---------
            CreditReqStruct oReqStruct = (CreditReqStruct)e.Argument;  
            
            //------ chiama il test -------
            string sCredit = "";
            // These defaults give an error result with no credit unless the delegate overwrites
            // them through its ref parameters.
            ErrorCode oCode = ErrorCode.MANAGED_ERROR;
            // Runs on a worker thread and uses only the request snapshot, never the controls.
            _DelegateTest(oReqStruct._ProviderID, oReqStruct._Mittente, oReqStruct._User,
                                oReqStruct._Password, oReqStruct._GateWay, ref sCredit, ref oCode);

            //-------- passa il risultato ------
            CreditResStruct oResStruct = new CreditResStruct();
            oResStruct._Credit = sCredit;
            oResStruct.oCode = oCode;
            // _testMode passes through unchanged so the completion handler can tell a button check
            // from a selection check.
            oResStruct._testMode = oReqStruct._testMode;

            // Handed to _CreditThread_RunWorkerCompleted as e.Result.
            e.Result = oResStruct;
        }

        #endregion

        private IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The child controls added in InitializeComponent are disposed by base.Dispose through
			// the Controls collection.
			if (disposing)
			{
                if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
        {
            this.lblProvider = new DevExpress.XtraEditors.LabelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.cboProvider = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUserName = new JALRAVO.GUI.Controls.AttendantUIControls.AttendantTextBox();
            this.txtPassword = new JALRAVO.GUI.Controls.AttendantUIControls.AttendantTextBox();
            this.lblGateWay = new DevExpress.XtraEditors.LabelControl();
            this.txtGateWay = new JALRAVO.GUI.Controls.AttendantUIControls.AttendantTextBox();
            this.cmdVerify = new WideButton();
            this.lblMittente = new DevExpress.XtraEditors.LabelControl();
            this.txtMittente = new JALRAVO.GUI.Controls.AttendantUIControls.AttendantTextBox();
            this.lblCredito = new DevExpress.XtraEditors.LabelControl();
            this.lblMaxChar = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new System.Drawing.Point(3, 33);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(119, 13);
            this.lblProvider.TabIndex = 6;
            this.lblProvider.Text = "$SMS Service Provider";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(3, 107);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(77, 13);
            this.lblUser.TabIndex = 8;
            this.lblUser.Text = "$Nome utente";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(3, 144);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(60, 13);
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "$Password";
            // 
            // cboProvider
            // 
            this.cboProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProvider.Location = new System.Drawing.Point(166, 30);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboProvider.Size = new System.Drawing.Size(174, 21);
            this.cboProvider.TabIndex = 0;
            this.cboProvider.SelectedIndexChanged += new System.EventHandler(this.cboProvider_SelectedIndexChanged);
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.Location = new System.Drawing.Point(166, 104);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.MaxLength = 100;
            this.txtUserName.Size = new System.Drawing.Size(174, 21);
            this.txtUserName.TabIndex = 2;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Location = new System.Drawing.Point(166, 141);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 100;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(174, 21);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // lblGateWay
            // 
            this.lblGateWay.AutoSize = true;
            this.lblGateWay.Location = new System.Drawing.Point(3, 181);
            this.lblGateWay.Name = "lblGateWay";
            this.lblGateWay.Size = new System.Drawing.Size(116, 13);
            this.lblGateWay.TabIndex = 10;
            this.lblGateWay.Text = "$Indirizzo del gateway";
            // 
            // txtGateWay
            // 
            this.txtGateWay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGateWay.Location = new System.Drawing.Point(166, 178);
            this.txtGateWay.Name = "txtGateWay";
            this.txtGateWay.Properties.MaxLength = 200;
            this.txtGateWay.Size = new System.Drawing.Size(174, 21);
            this.txtGateWay.TabIndex = 4;
            this.txtGateWay.TextChanged += new System.EventHandler(this.txtGateWay_TextChanged);
            // 
            // cmdVerify
            // 
            this.cmdVerify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdVerify.Location = new System.Drawing.Point(265, 218);
            this.cmdVerify.Name = "cmdVerify";
            this.cmdVerify.Size = new System.Drawing.Size(75, 23);
            this.cmdVerify.TabIndex = 5;
            this.cmdVerify.Text = "$Verifica";
            this.cmdVerify.Click += new System.EventHandler(this.cmdVerify_Click);
            // 
            // lblMittente
            // 
            this.lblMittente.AutoSize = true;
            this.lblMittente.Location = new System.Drawing.Point(3, 71);
            this.lblMittente.Name = "lblMittente";
            this.lblMittente.Size = new System.Drawing.Size(56, 13);
            this.lblMittente.TabIndex = 7;
            this.lblMittente.Text = "$Mittente";
            // 
            // txtMittente
            // 
            this.txtMittente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMittente.Location = new System.Drawing.Point(166, 68);
            this.txtMittente.Name = "txtMittente";
            this.txtMittente.Properties.MaxLength = 11;
            this.txtMittente.Size = new System.Drawing.Size(174, 21);
            this.txtMittente.TabIndex = 1;
            this.txtMittente.TextChanged += new System.EventHandler(this.txtMittente_TextChanged);
            // 
            // lblCredito
            // 
            this.lblCredito.AutoSize = true;
            this.lblCredito.Location = new System.Drawing.Point(3, 223);
            this.lblCredito.Name = "lblCredito";
            this.lblCredito.Size = new System.Drawing.Size(98, 13);
            this.lblCredito.TabIndex = 11;
            this.lblCredito.Text = "$Credito residuo: -";
            // 
            // lblMaxChar
            // 
            this.lblMaxChar.AutoSize = true;
            this.lblMaxChar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxChar.Location = new System.Drawing.Point(4, 84);
            this.lblMaxChar.Name = "lblMaxChar";
            this.lblMaxChar.Size = new System.Drawing.Size(77, 12);
            this.lblMaxChar.TabIndex = 12;
            this.lblMaxChar.Text = "(max 11 caratteri)";
            // 
            // Option
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMaxChar);
            this.Controls.Add(this.lblCredito);
            this.Controls.Add(this.txtMittente);
            this.Controls.Add(this.lblMittente);
            this.Controls.Add(this.cmdVerify);
            this.Controls.Add(this.txtGateWay);
            this.Controls.Add(this.lblGateWay);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.cboProvider);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblProvider);
            this.Font = new System.Drawing.Font("Lato", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Option";
            this.Size = new System.Drawing.Size(343, 245);
            this.Load += new System.EventHandler(this.Option_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
   }
}
