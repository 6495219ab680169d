namespace JALRAVO.RennoTor {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Bandiera: Tuvalu Cerca una stringa localizzata simile a tv.
        /// </summary>
        public static string FLAG_TV {
            get {
                return ResourceManager.GetString("FLAG_TV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Taiwan Cerca una stringa localizzata simile a tw.
        /// </summary>
        public static string FLAG_TW {
            get {
                return ResourceManager.GetString("FLAG_TW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Tanzania Cerca una stringa localizzata simile a tz.
        /// </summary>
        public static string FLAG_TZ {
            get {
                return ResourceManager.GetString("FLAG_TZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Ucraina Cerca una stringa localizzata simile a ua.
        /// </summary>
        public static string FLAG_UA {
            get {
                return ResourceManager.GetString("FLAG_UA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Uganda Cerca una stringa localizzata simile a ug.
        /// </summary>
        public static string FLAG_UG {
            get {
                return ResourceManager.GetString("FLAG_UG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Isole minori esterne di Stati Uniti Cerca una stringa localizzata simile a um.
        /// </summary>
        public static string FLAG_UM {
            get {
                return ResourceManager.GetString("FLAG_UM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Stati Uniti Cerca una stringa localizzata simile a us.
        /// </summary>
        public static string FLAG_US {
            get {
                return ResourceManager.GetString("FLAG_US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Uruguay Cerca una stringa localizzata simile a uy.
        /// </summary>
        public static string FLAG_UY {
            get {
                return ResourceManager.GetString("FLAG_UY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Uzbekistan Cerca una stringa localizzata simile a uz.
        /// </summary>
        public static string FLAG_UZ {
            get {
                return ResourceManager.GetString("FLAG_UZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Città del Vaticano Cerca una stringa localizzata simile a va.
        /// </summary>
        public static string FLAG_VA {
            get {
                return ResourceManager.GetString("FLAG_VA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Saint Vincent e Grenadine Cerca una stringa localizzata simile a vc.
        /// </summary>
        public static string FLAG_VC {
            get {
                return ResourceManager.GetString("FLAG_VC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Venezuela Cerca una stringa localizzata simile a ve.
        /// </summary>
        public static string FLAG_VE {
            get {
                return ResourceManager.GetString("FLAG_VE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Isole Vergini britanniche Cerca una stringa localizzata simile a vg.
        /// </summary>
        public static string FLAG_VG {
            get {
                return ResourceManager.GetString("FLAG_VG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Isole vergini degli Stati Uniti Cerca una stringa localizzata simile a vi.
        /// </summary>
        public static string FLAG_VI {
            get {
                return ResourceManager.GetString("FLAG_VI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Vietnam Cerca una stringa localizzata simile a vn.
        /// </summary>
        public static string FLAG_VN {
            get {
                return ResourceManager.GetString("FLAG_VN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Vanuatu Cerca una stringa localizzata simile a vu.
        /// </summary>
        public static string FLAG_VU {
            get {
                return ResourceManager.GetString("FLAG_VU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Wallis e Futuna Cerca una stringa localizzata simile a wf.
        /// </summary>
        public static string FLAG_WF {
            get {
                return ResourceManager.GetString("FLAG_WF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Samoa Cerca una stringa localizzata simile a ws.
        /// </summary>
        public static string FLAG_WS {
            get {
                return ResourceManager.GetString("FLAG_WS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Yemen Cerca una stringa localizzata simile a ye.
        /// </summary>
        public static string FLAG_YE {
            get {
                return ResourceManager.GetString("FLAG_YE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Mayotte Cerca una stringa localizzata simile a yt.
        /// </summary>
        public static string FLAG_YT {
            get {
                return ResourceManager.GetString("FLAG_YT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Sudafrica Cerca una stringa localizzata simile a za.
        /// </summary>
        public static string FLAG_ZA {
            get {
                return ResourceManager.GetString("FLAG_ZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Zambia Cerca una stringa localizzata simile a zm.
        /// </summary>
        public static string FLAG_ZM {
            get {
                return ResourceManager.GetString("FLAG_ZM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bandiera: Zimbabwe Cerca una stringa localizzata simile a zw.
        /// </summary>
        public static string FLAG_ZW {
            get {
                return ResourceManager.GetString("FLAG_ZW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerca nella Rubrica Colleghi.
        /// </summary>
        public static string FLY_SEARCH_COLLEAGUES_DIRECTORY_LABEL {
            get {
                return ResourceManager.GetString("FLY_SEARCH_COLLEAGUES_DIRECTORY_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerca nella Rubrica.
        /// </summary>
        public static string FLY_SEARCH_CONTACTS_TITLE {
            get {
                return ResourceManager.GetString("FLY_SEARCH_CONTACTS_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerca nei Preferiti.
        /// </summary>
        public static string FLY_SEARCH_FAVORITES_TITLE {
            get {
                return ResourceManager.GetString("FLY_SEARCH_FAVORITES_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestisci Hotkeys.
        /// </summary>
        public static string FORM_HOTKEYMANAGER_TITLE {
            get {
                return ResourceManager.GetString("FORM_HOTKEYMANAGER_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fornisci i seguenti parametri per procedere con l&apos;autenticazione.
        /// </summary>
        public static string FORM_LOGIN_LBL_DESCRIPTION {
            get {
                return ResourceManager.GetString("FORM_LOGIN_LBL_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Username e Password devono essere valorizzati.
        /// </summary>
        public static string FORM_LOGIN_MSG_USERNAME_PWD_EMPTY {
            get {
                return ResourceManager.GetString("FORM_LOGIN_MSG_USERNAME_PWD_EMPTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Opzioni.
        /// </summary>
        public static string FORM_OPTIONS_TITLE {
            get {
                return ResourceManager.GetString("FORM_OPTIONS_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0} Attiva.
        /// </summary>
        public static string GROUP_LBL_ACTIVE_CALL {
            get {
                return ResourceManager.GetString("GROUP_LBL_ACTIVE_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0} Conferenze.
        /// </summary>
        public static string GROUP_LBL_CONFERENCE_CALLS {
            get {
                return ResourceManager.GetString("GROUP_LBL_CONFERENCE_CALLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0} in corso.
        /// </summary>
        public static string GROUP_LBL_CURRENT_CALLS {
            get {
                return ResourceManager.GetString("GROUP_LBL_CURRENT_CALLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0} in parcheggio.
        /// </summary>
        public static string GROUP_LBL_PARKING_CALLS {
            get {
                return ResourceManager.GetString("GROUP_LBL_PARKING_CALLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0} in coda.
        /// </summary>
        public static string GROUP_LBL_QUEUE {
            get {
                return ResourceManager.GetString("GROUP_LBL_QUEUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scheda Rubrica Colleghi: Aggiungi nuova nota.
        /// </summary>
        public static string HOTKEY_ADD_NOTE_TO_COLLEAGUES {
            get {
                return ResourceManager.GetString("HOTKEY_ADD_NOTE_TO_COLLEAGUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiungi Note.
        /// </summary>
        public static string HOTKEY_CALL_COMMAND_ADD_NOTE {
            get {
                return ResourceManager.GetString("HOTKEY_CALL_COMMAND_ADD_NOTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tavolo di controllo: Distacca.
        /// </summary>
        public static string HOTKEY_DETACH_DASHBOARD {
            get {
                return ResourceManager.GetString("HOTKEY_DETACH_DASHBOARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Comandi di Chiamata.
        /// </summary>
        public static string HOTKEY_GROUP_CALL_COMMAND {
            get {
                return ResourceManager.GetString("HOTKEY_GROUP_CALL_COMMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Generale.
        /// </summary>
        public static string HOTKEY_GROUP_GENERAL {
            get {
                return ResourceManager.GetString("HOTKEY_GROUP_GENERAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Navigazione.
        /// </summary>
        public static string HOTKEY_GROUP_NAVIGATION {
            get {
                return ResourceManager.GetString("HOTKEY_GROUP_NAVIGATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestore Code.
        /// </summary>
        public static string HOTKEY_GROUP_QUEUE_MANAGER {
            get {
                return ResourceManager.GetString("HOTKEY_GROUP_QUEUE_MANAGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Leggi Informazioni.
        /// </summary>
        public static string HOTKEY_GROUP_READ_INFO {
            get {
                return ResourceManager.GetString("HOTKEY_GROUP_READ_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerca.
        /// </summary>
        public static string HOTKEY_GROUP_SEARCH {
            get {
                return ResourceManager.GetString("HOTKEY_GROUP_SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Funzionalità.
        /// </summary>
        public static string HOTKEY_LABEL_TITLE {
            get {
                return ResourceManager.GetString("HOTKEY_LABEL_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tavolo di controllo: Invia e-mail.
        /// </summary>
        public static string HOTKEY_SEND_MAIL {
            get {
                return ResourceManager.GetString("HOTKEY_SEND_MAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inserisci le lettere da cercare.
        /// </summary>
        public static string IDS_LBL_SEARCH_EMPTY_TEXT {
            get {
                return ResourceManager.GetString("IDS_LBL_SEARCH_EMPTY_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invia.
        /// </summary>
        public static string IDS_LBL_SENDSMS_INVIA_MAIL {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_INVIA_MAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invia SMS.
        /// </summary>
        public static string IDS_LBL_SENDSMS_INVIA_SMS {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_INVIA_SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invio annullato dall&apos;utente.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_ANNULLATO {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_ANNULLATO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore gateway.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_ERR_GATEWAY {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_ERR_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore: {0}.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_ERRORE {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_ERRORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore di invio.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_ERRORE_INVIO {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_ERRORE_INVIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun credito disponibile per l&apos;invio.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_NO_CREDITO {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_NO_CREDITO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun destinatario inserito.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_NO_DESTINATARIO {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_NO_DESTINATARIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun messaggio da inviare.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_NO_MESSAGGIO {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_NO_MESSAGGIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utente non riconosciuto.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_PSW_ERRATA {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_PSW_ERRATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utenza inutilizzabile.
        /// </summary>
        public static string IDS_LBL_SENDSMS_STATO_PSW_NON_SET {
            get {
                return ResourceManager.GetString("IDS_LBL_SENDSMS_STATO_PSW_NON_SET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca di.
        /// </summary>
        public static string IDS_LBLSLIDE_SMS_RICERCA_DI {
            get {
                return ResourceManager.GetString("IDS_LBLSLIDE_SMS_RICERCA_DI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cognome e nome.
        /// </summary>
        public static string IDS_LSTCONT_HEADER1 {
            get {
                return ResourceManager.GetString("IDS_LSTCONT_HEADER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Azienda.
        /// </summary>
        public static string IDS_LSTCONT_HEADER2 {
            get {
                return ResourceManager.GetString("IDS_LSTCONT_HEADER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Num. interno.
        /// </summary>
        public static string IDS_LSTCONT_HEADER3 {
            get {
                return ResourceManager.GetString("IDS_LSTCONT_HEADER3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cellulare.
        /// </summary>
        public static string IDS_LSTCONT_HEADER4 {
            get {
                return ResourceManager.GetString("IDS_LSTCONT_HEADER4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Azienda.
        /// </summary>
        public static string IDS_MONITOR_CALL_COL_AZIENDA {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_COL_AZIENDA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contatto.
        /// </summary>
        public static string IDS_MONITOR_CALL_COL_CONTATTO {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_COL_CONTATTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mediamente.
        /// </summary>
        public static string IDS_MONITOR_CALL_COL_DUR_MED {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_COL_DUR_MED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Durata.
        /// </summary>
        public static string IDS_MONITOR_CALL_COL_DUR_TOT {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_COL_DUR_TOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero.
        /// </summary>
        public static string IDS_MONITOR_CALL_COL_NUMERO {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_COL_NUMERO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Durata.
        /// </summary>
        public static string IDS_MONITOR_CALL_DURATA {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_DURATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Durata media.
        /// </summary>
        public static string IDS_MONITOR_CALL_DURATA_MEDIA {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_DURATA_MEDIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esterne.
        /// </summary>
        public static string IDS_MONITOR_CALL_ESTERNE {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_ESTERNE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Entranti.
        /// </summary>
        public static string IDS_MONITOR_CALL_INCOMING {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_INCOMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interne.
        /// </summary>
        public static string IDS_MONITOR_CALL_INTERNE {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_INTERNE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Le cinque chiamate più lunghe (durata in mm:ss).
        /// </summary>
        public static string IDS_MONITOR_CALL_TIT_TOP_FIVE {
            get {
                return ResourceManager.GetString("IDS_MONITOR_CALL_TIT_TOP_FIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Report delle Chiamate Entranti.
        /// </summary>
        public static string IDS_MONITOR_TITOLO_RPT_ENTRANTI {
            get {
                return ResourceManager.GetString("IDS_MONITOR_TITOLO_RPT_ENTRANTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Report Generale di Chiamate.
        /// </summary>
        public static string IDS_MONITOR_TITOLO_RPT_GENERALE {
            get {
                return ResourceManager.GetString("IDS_MONITOR_TITOLO_RPT_GENERALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Report delle Chiamate Uscite.
        /// </summary>
        public static string IDS_MONITOR_TITOLO_RPT_USCENTI {
            get {
                return ResourceManager.GetString("IDS_MONITOR_TITOLO_RPT_USCENTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il numero {0} ha ricevuto un messaggio in data {1}. Vuoi inviare un nuovo messaggio?.
        /// </summary>
        public static string IDS_MSG_SENDSMS_MSG_GIA_INVIATO {
            get {
                return ResourceManager.GetString("IDS_MSG_SENDSMS_MSG_GIA_INVIATO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Questa utenza non può ricevere messaggi.
        /// </summary>
        public static string IDS_MSG_SENDSMS_TIT_GIA_INVIATO {
            get {
                return ResourceManager.GetString("IDS_MSG_SENDSMS_TIT_GIA_INVIATO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invio messaggi non completato.
        /// </summary>
        public static string IDS_MSG_TIT_ERRORE_INVIO_SMS {
            get {
                return ResourceManager.GetString("IDS_MSG_TIT_ERRORE_INVIO_SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a E-Mail.
        /// </summary>
        public static string IDS_OPTION_MESSAGES_TAB_EMAIL {
            get {
                return ResourceManager.GetString("IDS_OPTION_MESSAGES_TAB_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestore SMS.
        /// </summary>
        public static string IDS_OPTION_MESSAGES_TAB_SMS {
            get {
                return ResourceManager.GetString("IDS_OPTION_MESSAGES_TAB_SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modelli di testo.
        /// </summary>
        public static string IDS_OPTION_MESSAGES_TAB_TEMPLATE {
            get {
                return ResourceManager.GetString("IDS_OPTION_MESSAGES_TAB_TEMPLATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo.
        /// </summary>
        public static string IDS_TAB_MONITOR_CALL_TYPE {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_CALL_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Entrate.
        /// </summary>
        public static string IDS_TAB_MONITOR_CHIAMATE_ENTRANTI {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_CHIAMATE_ENTRANTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Perse.
        /// </summary>
        public static string IDS_TAB_MONITOR_CHIAMATE_PERSE {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_CHIAMATE_PERSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Uscite.
        /// </summary>
        public static string IDS_TAB_MONITOR_CHIAMATE_USCENTI {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_CHIAMATE_USCENTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Durata media.
        /// </summary>
        public static string IDS_TAB_MONITOR_DURATA_MEDIA {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_DURATA_MEDIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SMS Inviati.
        /// </summary>
        public static string IDS_TAB_MONITOR_SMS_INVIATI {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_SMS_INVIATI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Totali.
        /// </summary>
        public static string IDS_TAB_MONITOR_TOT_CHIAMATE {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_TOT_CHIAMATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Totale durata.
        /// </summary>
        public static string IDS_TAB_MONITOR_TOT_DUR_CHIAMATE {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_TOT_DUR_CHIAMATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Totale chiamate.
        /// </summary>
        public static string IDS_TAB_MONITOR_TOTAL_CALLS {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_TOTAL_CALLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Totale durata.
        /// </summary>
        public static string IDS_TAB_MONITOR_TOTAL_DURATION {
            get {
                return ResourceManager.GetString("IDS_TAB_MONITOR_TOTAL_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Precedente.
        /// </summary>
        public static string IDS_TOOLTIP_MONITOR_PRECEDENTE {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_MONITOR_PRECEDENTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Successivo.
        /// </summary>
        public static string IDS_TOOLTIP_MONITOR_SUCCESSIVO {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_MONITOR_SUCCESSIVO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca Destinatari.
        /// </summary>
        public static string IDS_TOOLTIP_SENDMAIL_CERCA_DESTINATARI {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_SENDMAIL_CERCA_DESTINATARI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca Destinatari.
        /// </summary>
        public static string IDS_TOOLTIP_SENDSMS_CERCA_DESTINATARI {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_SENDSMS_CERCA_DESTINATARI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invia SMS.
        /// </summary>
        public static string IDS_TOOLTIP_SENDSMS_INVIA_SMS {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_SENDSMS_INVIA_SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rimuovi destinatari selezionati.
        /// </summary>
        public static string IDS_TOOLTIP_SENDSMS_RIMUOVI_DESTINATARI {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_SENDSMS_RIMUOVI_DESTINATARI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiungi tutto.
        /// </summary>
        public static string IDS_TOOLTIP_SLIDE_SEARCH_SMS_ADD_DEST {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_SLIDE_SEARCH_SMS_ADD_DEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca Destinatario.
        /// </summary>
        public static string IDS_TOOLTIP_SLIDE_SEARCH_SMS_CERCA_DESTINATARIO {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_SLIDE_SEARCH_SMS_CERCA_DESTINATARIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nascondi finestra.
        /// </summary>
        public static string IDS_TOOLTIP_SLIDE_SEARCH_SMS_NASCONDI_FINESTRA {
            get {
                return ResourceManager.GetString("IDS_TOOLTIP_SLIDE_SEARCH_SMS_NASCONDI_FINESTRA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun destinatario inserito.
        /// </summary>
        public static string IDS_TXT_SENDMAIL_EMPTY_DESTINATARIO {
            get {
                return ResourceManager.GetString("IDS_TXT_SENDMAIL_EMPTY_DESTINATARIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun destinatario inserito.
        /// </summary>
        public static string IDS_TXT_SENDSMS_EMPTY_DESTINATARIO {
            get {
                return ResourceManager.GetString("IDS_TXT_SENDSMS_EMPTY_DESTINATARIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun messaggio da inviare.
        /// </summary>
        public static string IDS_TXT_SENDSMS_EMPTY_MESSAGGIO {
            get {
                return ResourceManager.GetString("IDS_TXT_SENDSMS_EMPTY_MESSAGGIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero di SMS ({0}).
        /// </summary>
        public static string IDS_TXT_SENDSMS_NUMERO_MESSAGGI {
            get {
                return ResourceManager.GetString("IDS_TXT_SENDSMS_NUMERO_MESSAGGI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inserisci le lettere da cercare.
        /// </summary>
        public static string IDS_TXT_SLIDESEARCHSMS_CERCA_CONTATTO {
            get {
                return ResourceManager.GetString("IDS_TXT_SLIDESEARCHSMS_CERCA_CONTATTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Quest&apos;anno.
        /// </summary>
        public static string IDS_TYPEDATECALLFILTER_THIS_YEAR {
            get {
                return ResourceManager.GetString("IDS_TYPEDATECALLFILTER_THIS_YEAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa localizzata di tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IMG_PHOTO_CONTACT_EMPTY {
            get {
                object obj = ResourceManager.GetObject("IMG_PHOTO_CONTACT_EMPTY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0}: stato della chiamata {1}.
        /// </summary>
        public static string JAWS_DEFAULT_MESSAGE_CALL_STATUS {
            get {
                return ResourceManager.GetString("JAWS_DEFAULT_MESSAGE_CALL_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ringing.
        /// </summary>
        public static string JAWS_DEFAULT_RINGING_MESSAGE {
            get {
                return ResourceManager.GetString("JAWS_DEFAULT_RINGING_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sezione Generale: {0} Chiamate.
        /// </summary>
        public static string JAWS_MONITOR_GENERAL {
            get {
                return ResourceManager.GetString("JAWS_MONITOR_GENERAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sezione Chiamate Entranti: {0} Chiamate.
        /// </summary>
        public static string JAWS_MONITOR_INCOMING {
            get {
                return ResourceManager.GetString("JAWS_MONITOR_INCOMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sezione Chiamate Uscenti: {0} Chiamate.
        /// </summary>
        public static string JAWS_MONITOR_OUTCOMING {
            get {
                return ResourceManager.GetString("JAWS_MONITOR_OUTCOMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 8.
        /// </summary>
        public static string KEYPAD_EIGHT {
            get {
                return ResourceManager.GetString("KEYPAD_EIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 5.
        /// </summary>
        public static string KEYPAD_FIVE {
            get {
                return ResourceManager.GetString("KEYPAD_FIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 4.
        /// </summary>
        public static string KEYPAD_FOUR {
            get {
                return ResourceManager.GetString("KEYPAD_FOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 9.
        /// </summary>
        public static string KEYPAD_NINE {
            get {
                return ResourceManager.GetString("KEYPAD_NINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 1.
        /// </summary>
        public static string KEYPAD_ONE {
            get {
                return ResourceManager.GetString("KEYPAD_ONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Croce..
        /// </summary>
        public static string KEYPAD_POUND {
            get {
                return ResourceManager.GetString("KEYPAD_POUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 7.
        /// </summary>
        public static string KEYPAD_SEVEN {
            get {
                return ResourceManager.GetString("KEYPAD_SEVEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 6.
        /// </summary>
        public static string KEYPAD_SIX {
            get {
                return ResourceManager.GetString("KEYPAD_SIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stella.
        /// </summary>
        public static string KEYPAD_STAR {
            get {
                return ResourceManager.GetString("KEYPAD_STAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3.
        /// </summary>
        public static string KEYPAD_THREE {
            get {
                return ResourceManager.GetString("KEYPAD_THREE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 2.
        /// </summary>
        public static string KEYPAD_TWO {
            get {
                return ResourceManager.GetString("KEYPAD_TWO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 0.
        /// </summary>
        public static string KEYPAD_ZERO {
            get {
                return ResourceManager.GetString("KEYPAD_ZERO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Versione: {0}.
        /// </summary>
        public static string LABEL_ABOUT_VERSION {
            get {
                return ResourceManager.GetString("LABEL_ABOUT_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ag.
        /// </summary>
        public static string LABEL_AG {
            get {
                return ResourceManager.GetString("LABEL_AG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interno Agente.
        /// </summary>
        public static string LABEL_AGENT_EXTENSION {
            get {
                return ResourceManager.GetString("LABEL_AGENT_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Coda Agente.
        /// </summary>
        public static string LABEL_AGENT_QUEUE_NAME {
            get {
                return ResourceManager.GetString("LABEL_AGENT_QUEUE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rispondi con MS Teams.
        /// </summary>
        public static string LABEL_ANSWER_WITH_MS_TEAMS {
            get {
                return ResourceManager.GetString("LABEL_ANSWER_WITH_MS_TEAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bae.
        /// </summary>
        public static string LABEL_BAE {
            get {
                return ResourceManager.GetString("LABEL_BAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Boe.
        /// </summary>
        public static string LABEL_BOE {
            get {
                return ResourceManager.GetString("LABEL_BOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0} di {1} Contatti.
        /// </summary>
        public static string LABEL_CONCTS_RECORD_COUNT {
            get {
                return ResourceManager.GetString("LABEL_CONCTS_RECORD_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Conferenza non possibile, superato il limite massimo di chiamate..
        /// </summary>
        public static string LABEL_ERR_CC_TAPI_CONFERENCEFULL {
            get {
                return ResourceManager.GetString("LABEL_ERR_CC_TAPI_CONFERENCEFULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Operazione non completata, stato della chiamata non valido..
        /// </summary>
        public static string LABEL_ERR_CC_TAPI_INVALSTATE {
            get {
                return ResourceManager.GetString("LABEL_ERR_CC_TAPI_INVALSTATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Operazione non completata, problema nella comunicazione con il server..
        /// </summary>
        public static string LABEL_ERR_CC_TAPI_OPERATIONFAILED {
            get {
                return ResourceManager.GetString("LABEL_ERR_CC_TAPI_OPERATIONFAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Operazione non completata, risorse non disponibili o occupate..
        /// </summary>
        public static string LABEL_ERR_CC_TAPI_RESOURCEUNAVAIL {
            get {
                return ResourceManager.GetString("LABEL_ERR_CC_TAPI_RESOURCEUNAVAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiunta alla conferenza non riuscita, richiesta non valida.
        /// </summary>
        public static string LABEL_ERR_CCADDTOCONFERENCE {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCADDTOCONFERENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile rispondere, risorsa non disponibile o non valida..
        /// </summary>
        public static string LABEL_ERR_CCANSWERCALL {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCANSWERCALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a L&apos;ultima operazione di trasferimento senza conferma della chiamata non è andata a buon fine : {0}.
        /// </summary>
        public static string LABEL_ERR_CCBLINDTRANSFER {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCBLINDTRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Operazione non dipanabile senza conferma: destinazione non valida oppure occupata.
        /// </summary>
        public static string LABEL_ERR_CCBLINDTRANSFERDESTINATIONBUSY {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCBLINDTRANSFERDESTINATIONBUSY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Operazione non dipanabile senza conferma: destinazione non valida oppure occupata.
        /// </summary>
        public static string LABEL_ERR_CCBLINDTRANSFERDESTINATIONINVALID {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCBLINDTRANSFERDESTINATIONINVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile mettere in attesa la chiamata, risorsa locale occupata o richissta non presente.
        /// </summary>
        public static string LABEL_ERR_CCCALLPARK {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCCALLPARK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Operazione di trasferimento a Voicemail non riuscito..
        /// </summary>
        public static string LABEL_ERR_CCCALLTRANSFERTOVOICEMAIL {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCCALLTRANSFERTOVOICEMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile riprendere la chiamata in parcheggio, verificare risorse locali disponibili oppure la presenza della chiamata..
        /// </summary>
        public static string LABEL_ERR_CCCALLUNPARK {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCCALLUNPARK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile effettuare il trasferimento.
        /// </summary>
        public static string LABEL_ERR_CCCOMPLETETRANSFER {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCCOMPLETETRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile riagganciare, chiamata bloccata o in uno stato non valido..
        /// </summary>
        public static string LABEL_ERR_CCHANGUP {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCHANGUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile attendere la chiamata, richiesta bloccata non valida..
        /// </summary>
        public static string LABEL_ERR_CCHOLD {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invito in conferenza non riuscito.
        /// </summary>
        public static string LABEL_ERR_CCINVITETOCONFERENCE {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCINVITETOCONFERENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile effettuare la telefonata, controllare dati inseriti o richieste in corso..
        /// </summary>
        public static string LABEL_ERR_CCMAKECALL {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCMAKECALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile effettuare la telefonata per conferma, controllare i dati inseriti o se sono presenti chiamate in conferenza.
        /// </summary>
        public static string LABEL_ERR_CCMAKECONSULTATIONCALL {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCMAKECONSULTATIONCALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile mettere in muto la chiamata, risorse locali occupate o chiamata specificata non presente.
        /// </summary>
        public static string LABEL_ERR_CCMUTECALL {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCMUTECALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile ripristinare conversazione, risorse non più disponibili o chiamata principale non presente..
        /// </summary>
        public static string LABEL_ERR_CCRETRIEVE {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCRETRIEVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile togliere il muto alla chiamata, risorsa locale occupata o chiamata non presente.
        /// </summary>
        public static string LABEL_ERR_CCUNMUTECALL {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCUNMUTECALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Operazione non effettuata, richiesta non valida.
        /// </summary>
        public static string LABEL_ERR_CCWRONGSTATUS {
            get {
                return ResourceManager.GetString("LABEL_ERR_CCWRONGSTATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Marca coda non riuscita..
        /// </summary>
        public static string LABEL_ERR_QUEUEBOOKCALL {
            get {
                return ResourceManager.GetString("LABEL_ERR_QUEUEBOOKCALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accodamento Fuori Campo Abilitato.
        /// </summary>
        public static string LABEL_ERR_QUEUECAMPONREQUEST {
            get {
                return ResourceManager.GetString("LABEL_ERR_QUEUECAMPONREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rimuovi coda non riuscita, impossibile trovare la chiamata richiesta..
        /// </summary>
        public static string LABEL_ERR_QUEUEPICKCALL {
            get {
                return ResourceManager.GetString("LABEL_ERR_QUEUEPICKCALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile modificare lo stato della chiamata, chiamata non trovata o utente non abilitato all&apos;operazione.
        /// </summary>
        public static string LABEL_ERR_SUBCODE_CALL_NOT_FOUND {
            get {
                return ResourceManager.GetString("LABEL_ERR_SUBCODE_CALL_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile rediriegere chiamata in Segreteria, l&apos;interno non dispone di un numero di segreteria valido..
        /// </summary>
        public static string LABEL_ERR_USERHASNOVOICEMAILNUMBER {
            get {
                return ResourceManager.GetString("LABEL_ERR_USERHASNOVOICEMAILNUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Utente non trovato.
        /// </summary>
        public static string LABEL_ERR_USERNOTFOUND {
            get {
                return ResourceManager.GetString("LABEL_ERR_USERNOTFOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore.
        /// </summary>
        public static string LABEL_ERROR_TITLE {
            get {
                return ResourceManager.GetString("LABEL_ERROR_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata ricevuta da {0}, premi {1} per apire la timeline, {2} per eseguire una ricerca nella rubrica oppure inizia a digitare il numero di telefono..
        /// </summary>
        public static string LABEL_FADE_INCOMING_CALL {
            get {
                return ResourceManager.GetString("LABEL_FADE_INCOMING_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alcune chiamate sono state ricevute mentre eri assente. Premi {0} per aprire la timeline, {1} per eseguire una ricerca nella rubrica oppure {2} per aprire la finestra di ricerca delle chiamate perse..
        /// </summary>
        public static string LABEL_FADE_MISSED_CALLS {
            get {
                return ResourceManager.GetString("LABEL_FADE_MISSED_CALLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata persa da {0}, premi {1} per apire la timeline, {2} per eseguire una ricerca nella rubrica oppure {3} per aprire la finestra di ricerca delle chiamate perse..
        /// </summary>
        public static string LABEL_FADE_MISSING_CALL {
            get {
                return ResourceManager.GetString("LABEL_FADE_MISSING_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata in uscita verso {0}, premi {1} per apire la timeline oppure {2}, per eseguire una ricerca nella rubrica..
        /// </summary>
        public static string LABEL_FADE_OUTGOING_CALL {
            get {
                return ResourceManager.GetString("LABEL_FADE_OUTGOING_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cellulare..
        /// </summary>
        public static string LABEL_FAVOURITE_CELLULARE {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_CELLULARE", resourceCulture);
            }
        }
    }
}
