namespace JALRAVO.RennoTor {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    public partial class Resources {
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Move Down.
        /// </summary>
        public static string COMMON_CMD_MOVE_DOWN {
            get {
                return ResourceManager.GetString("COMMON_CMD_MOVE_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Move Up.
        /// </summary>
        public static string COMMON_CMD_MOVE_UP {
            get {
                return ResourceManager.GetString("COMMON_CMD_MOVE_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Next.
        /// </summary>
        public static string COMMON_CMD_NEXT {
            get {
                return ResourceManager.GetString("COMMON_CMD_NEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scrivi una email al Contatto.
        /// </summary>
        public static string COMMON_CMD_NOTIFYCALL_EMAIL {
            get {
                return ResourceManager.GetString("COMMON_CMD_NOTIFYCALL_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invia un SMS al Contatto.
        /// </summary>
        public static string COMMON_CMD_NOTIFYCALL_SMS {
            get {
                return ResourceManager.GetString("COMMON_CMD_NOTIFYCALL_SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ok.
        /// </summary>
        public static string COMMON_CMD_OK {
            get {
                return ResourceManager.GetString("COMMON_CMD_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Favourites.
        /// </summary>
        public static string COMMON_CMD_OPEN_FAVOURITES {
            get {
                return ResourceManager.GetString("COMMON_CMD_OPEN_FAVOURITES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Folders.
        /// </summary>
        public static string COMMON_CMD_OPEN_FOLDERS {
            get {
                return ResourceManager.GetString("COMMON_CMD_OPEN_FOLDERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Options.
        /// </summary>
        public static string COMMON_CMD_OPZIONI {
            get {
                return ResourceManager.GetString("COMMON_CMD_OPZIONI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Order folders by.
        /// </summary>
        public static string COMMON_CMD_ORDER_BY {
            get {
                return ResourceManager.GetString("COMMON_CMD_ORDER_BY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Remove Event.
        /// </summary>
        public static string COMMON_CMD_REMOVEEVENT {
            get {
                return ResourceManager.GetString("COMMON_CMD_REMOVEEVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Restart.
        /// </summary>
        public static string COMMON_CMD_RESTART {
            get {
                return ResourceManager.GetString("COMMON_CMD_RESTART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Save.
        /// </summary>
        public static string COMMON_CMD_SAVE {
            get {
                return ResourceManager.GetString("COMMON_CMD_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Search.
        /// </summary>
        public static string COMMON_CMD_SEARCH {
            get {
                return ResourceManager.GetString("COMMON_CMD_SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Send Contact Card.
        /// </summary>
        public static string COMMON_CMD_SENDCONTACT {
            get {
                return ResourceManager.GetString("COMMON_CMD_SENDCONTACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Send Email.
        /// </summary>
        public static string COMMON_CMD_SENDEMAIL {
            get {
                return ResourceManager.GetString("COMMON_CMD_SENDEMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Send SMS.
        /// </summary>
        public static string COMMON_CMD_SENDSMS {
            get {
                return ResourceManager.GetString("COMMON_CMD_SENDSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sign Out.
        /// </summary>
        public static string COMMON_CMD_SIGNOUT {
            get {
                return ResourceManager.GetString("COMMON_CMD_SIGNOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a View.
        /// </summary>
        public static string COMMON_CMD_VIEW {
            get {
                return ResourceManager.GetString("COMMON_CMD_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Collega.
        /// </summary>
        public static string COMMON_COLLEAGUE {
            get {
                return ResourceManager.GetString("COMMON_COLLEAGUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra le redirezioni di tutti gli altri utenti.
        /// </summary>
        public static string COMMON_DISPLAY_REDIRECTION_ALL {
            get {
                return ResourceManager.GetString("COMMON_DISPLAY_REDIRECTION_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra le redirezioni di tutti gli altri utenti, tranne
        ///le redirezioni annunciate del numero..
        /// </summary>
        public static string COMMON_DISPLAY_REDIRECTION_ALL_LESS_NAME {
            get {
                return ResourceManager.GetString("COMMON_DISPLAY_REDIRECTION_ALL_LESS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra le redirezioni effettuare dagli utenti con interno ..
        /// </summary>
        public static string COMMON_DISPLAY_REDIRECTION_NUMBER {
            get {
                return ResourceManager.GetString("COMMON_DISPLAY_REDIRECTION_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra le redirezioni effettuare dagli utenti con interno , tranne le redirezioni annunciate .
        /// </summary>
        public static string COMMON_DISPLAY_REDIRECTION_NUMBER_LESS_NAME {
            get {
                return ResourceManager.GetString("COMMON_DISPLAY_REDIRECTION_NUMBER_LESS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiungi.
        /// </summary>
        public static string COMMON_LABEL_AGGIUNGI {
            get {
                return ResourceManager.GetString("COMMON_LABEL_AGGIUNGI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modifica.
        /// </summary>
        public static string COMMON_LABEL_MODIFICA {
            get {
                return ResourceManager.GetString("COMMON_LABEL_MODIFICA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Organizza.
        /// </summary>
        public static string COMMON_LABEL_ORGANIZZA {
            get {
                return ResourceManager.GetString("COMMON_LABEL_ORGANIZZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esci.
        /// </summary>
        public static string COMMON_LABEL_REGISTRY_EVENTS_COUNT {
            get {
                return ResourceManager.GetString("COMMON_LABEL_REGISTRY_EVENTS_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Giorni rimanenti.
        /// </summary>
        public static string COMMON_LABEL_REMAINIG_DAYS {
            get {
                return ResourceManager.GetString("COMMON_LABEL_REMAINIG_DAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Speedy.
        /// </summary>
        public static string COMMON_LABEL_SPEEDY {
            get {
                return ResourceManager.GetString("COMMON_LABEL_SPEEDY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Azione.
        /// </summary>
        public static string COMMON_LBL_ACTION {
            get {
                return ResourceManager.GetString("COMMON_LBL_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Azioni.
        /// </summary>
        public static string COMMON_LBL_ACTIONS {
            get {
                return ResourceManager.GetString("COMMON_LBL_ACTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamate Attive.
        /// </summary>
        public static string COMMON_LBL_ACTIVE_CALLS {
            get {
                return ResourceManager.GetString("COMMON_LBL_ACTIVE_CALLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Coda Attiva.
        /// </summary>
        public static string COMMON_LBL_ACTIVE_QUEUE {
            get {
                return ResourceManager.GetString("COMMON_LBL_ACTIVE_QUEUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Agenti.
        /// </summary>
        public static string COMMON_LBL_AGENTS {
            get {
                return ResourceManager.GetString("COMMON_LBL_AGENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamata / Contatto Anonimo.
        /// </summary>
        public static string COMMON_LBL_ANONYMOUSE {
            get {
                return ResourceManager.GetString("COMMON_LBL_ANONYMOUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra lo stato calendario..
        /// </summary>
        public static string COMMON_LBL_CALENDAR_STATUS {
            get {
                return ResourceManager.GetString("COMMON_LBL_CALENDAR_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero di chiamate completate.
        /// </summary>
        public static string COMMON_LBL_CALL_COUNT {
            get {
                return ResourceManager.GetString("COMMON_LBL_CALL_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamato da.
        /// </summary>
        public static string COMMON_LBL_CALLER {
            get {
                return ResourceManager.GetString("COMMON_LBL_CALLER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Categoria.
        /// </summary>
        public static string COMMON_LBL_CATEGORY {
            get {
                return ResourceManager.GetString("COMMON_LBL_CATEGORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Codes:.
        /// </summary>
        public static string COMMON_LBL_CODE_GESTITE {
            get {
                return ResourceManager.GetString("COMMON_LBL_CODE_GESTITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Azienda:.
        /// </summary>
        public static string COMMON_LBL_COMPANY {
            get {
                return ResourceManager.GetString("COMMON_LBL_COMPANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Conferencing.
        /// </summary>
        public static string COMMON_LBL_CONFERENCE {
            get {
                return ResourceManager.GetString("COMMON_LBL_CONFERENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamate in conferenza.
        /// </summary>
        public static string COMMON_LBL_CONFERENCE_CALLS {
            get {
                return ResourceManager.GetString("COMMON_LBL_CONFERENCE_CALLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contatto.
        /// </summary>
        public static string COMMON_LBL_CONTACT {
            get {
                return ResourceManager.GetString("COMMON_LBL_CONTACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contatti.
        /// </summary>
        public static string COMMON_LBL_CONTACTS {
            get {
                return ResourceManager.GetString("COMMON_LBL_CONTACTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Conversazione di gruppo.
        /// </summary>
        public static string COMMON_LBL_CONVAI_CHAT {
            get {
                return ResourceManager.GetString("COMMON_LBL_CONVAI_CHAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Copia il numero.
        /// </summary>
        public static string COMMON_LBL_COPY_NUMBER {
            get {
                return ResourceManager.GetString("COMMON_LBL_COPY_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cost Center:.
        /// </summary>
        public static string COMMON_LBL_COST_CENTER {
            get {
                return ResourceManager.GetString("COMMON_LBL_COST_CENTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 1:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM1 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 10:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM10 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 2:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM2 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 3:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM3 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 4:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM4 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 5:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM5 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 6:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM6 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 7:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM7 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 8:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM8 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Custom 9:.
        /// </summary>
        public static string COMMON_LBL_CUSTOM9 {
            get {
                return ResourceManager.GetString("COMMON_LBL_CUSTOM9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Data.
        /// </summary>
        public static string COMMON_LBL_DATA {
            get {
                return ResourceManager.GetString("COMMON_LBL_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dipartimento.
        /// </summary>
        public static string COMMON_LBL_DEPARMENT {
            get {
                return ResourceManager.GetString("COMMON_LBL_DEPARMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Durata.
        /// </summary>
        public static string COMMON_LBL_DURATION {
            get {
                return ResourceManager.GetString("COMMON_LBL_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Email.
        /// </summary>
        public static string COMMON_LBL_EMAIL {
            get {
                return ResourceManager.GetString("COMMON_LBL_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interno:.
        /// </summary>
        public static string COMMON_LBL_EXTENSION {
            get {
                return ResourceManager.GetString("COMMON_LBL_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interni.
        /// </summary>
        public static string COMMON_LBL_EXTENSIONS {
            get {
                return ResourceManager.GetString("COMMON_LBL_EXTENSIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Favoriti.
        /// </summary>
        public static string COMMON_LBL_FAVOURITES {
            get {
                return ResourceManager.GetString("COMMON_LBL_FAVOURITES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax:.
        /// </summary>
        public static string COMMON_LBL_FAX {
            get {
                return ResourceManager.GetString("COMMON_LBL_FAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Da.
        /// </summary>
        public static string COMMON_LBL_FROM {
            get {
                return ResourceManager.GetString("COMMON_LBL_FROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Redirigi verso.
        /// </summary>
        public static string COMMON_LBL_FWTO {
            get {
                return ResourceManager.GetString("COMMON_LBL_FWTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestisci Codici.
        /// </summary>
        public static string COMMON_LBL_GESTIONE_CODE {
            get {
                return ResourceManager.GetString("COMMON_LBL_GESTIONE_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione HOTKEYS.
        /// </summary>
        public static string COMMON_LBL_GESTORE_HOTKEYS {
            get {
                return ResourceManager.GetString("COMMON_LBL_GESTORE_HOTKEYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Telefono di Casa:.
        /// </summary>
        public static string COMMON_LBL_HOME_PHONE {
            get {
                return ResourceManager.GetString("COMMON_LBL_HOME_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Arabo.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_ARB {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_ARB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inglese.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_ENG {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_ENG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Français.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_FRA {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_FRA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Deutsche.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_GER {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_GER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Italiano.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_ITA {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_ITA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Olandese.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_OLA {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_OLA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Português.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_POR {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_POR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seleziona la lingua.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_SELECTION {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Español.
        /// </summary>
        public static string COMMON_LBL_LANGUAGE_SPA {
            get {
                return ResourceManager.GetString("COMMON_LBL_LANGUAGE_SPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cognome.
        /// </summary>
        public static string COMMON_LBL_LASTNAME {
            get {
                return ResourceManager.GetString("COMMON_LBL_LASTNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Licenza scaduta.
        /// </summary>
        public static string COMMON_LBL_LICENCE_EXPIRED {
            get {
                return ResourceManager.GetString("COMMON_LBL_LICENCE_EXPIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Linea.
        /// </summary>
        public static string COMMON_LBL_LINE {
            get {
                return ResourceManager.GetString("COMMON_LBL_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Login.
        /// </summary>
        public static string COMMON_LBL_LOGIN {
            get {
                return ResourceManager.GetString("COMMON_LBL_LOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Connesso come {0}.
        /// </summary>
        public static string COMMON_LBL_LOGINTO {
            get {
                return ResourceManager.GetString("COMMON_LBL_LOGINTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Logout.
        /// </summary>
        public static string COMMON_LBL_LOGOUT {
            get {
                return ResourceManager.GetString("COMMON_LBL_LOGOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cellulare:.
        /// </summary>
        public static string COMMON_LBL_MOBILE {
            get {
                return ResourceManager.GetString("COMMON_LBL_MOBILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cellulare Privato:.
        /// </summary>
        public static string COMMON_LBL_MOBILE_PRIVATE {
            get {
                return ResourceManager.GetString("COMMON_LBL_MOBILE_PRIVATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome.
        /// </summary>
        public static string COMMON_LBL_NAME {
            get {
                return ResourceManager.GetString("COMMON_LBL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a No.
        /// </summary>
        public static string COMMON_LBL_NO {
            get {
                return ResourceManager.GetString("COMMON_LBL_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non ci sono code attive.
        /// </summary>
        public static string COMMON_LBL_NO_ACTIVE_QUEUE {
            get {
                return ResourceManager.GetString("COMMON_LBL_NO_ACTIVE_QUEUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Note.
        /// </summary>
        public static string COMMON_LBL_NOTES {
            get {
                return ResourceManager.GetString("COMMON_LBL_NOTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero.
        /// </summary>
        public static string COMMON_LBL_NUMBER {
            get {
                return ResourceManager.GetString("COMMON_LBL_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ufficio:.
        /// </summary>
        public static string COMMON_LBL_OFFICE {
            get {
                return ResourceManager.GetString("COMMON_LBL_OFFICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Opzioni.
        /// </summary>
        public static string COMMON_LBL_OPTION {
            get {
                return ResourceManager.GetString("COMMON_LBL_OPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Opzioni per gli screen reader.
        /// </summary>
        public static string COMMON_LBL_OPTION_FOR_JAWS {
            get {
                return ResourceManager.GetString("COMMON_LBL_OPTION_FOR_JAWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamate in parcheggio.
        /// </summary>
        public static string COMMON_LBL_PARK_CALLS {
            get {
                return ResourceManager.GetString("COMMON_LBL_PARK_CALLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Password.
        /// </summary>
        public static string COMMON_LBL_PASSWORD {
            get {
                return ResourceManager.GetString("COMMON_LBL_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Telefono Ufficio:.
        /// </summary>
        public static string COMMON_LBL_PHONE {
            get {
                return ResourceManager.GetString("COMMON_LBL_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero di telefono.
        /// </summary>
        public static string COMMON_LBL_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("COMMON_LBL_PHONE_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome:.
        /// </summary>
        public static string COMMON_LBL_POSITION {
            get {
                return ResourceManager.GetString("COMMON_LBL_POSITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo Postale:.
        /// </summary>
        public static string COMMON_LBL_POSTAL_ADDRESS {
            get {
                return ResourceManager.GetString("COMMON_LBL_POSTAL_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La sessione di lavoro non è avviata. Verifica il tipo di
        ///accesso assegnato ad uno dei tuoi interni oppure verifica che sia stata
        ///installata una licenza valida..
        /// </summary>
        public static string COMMON_LBL_QME_NOT_ACTIVE {
            get {
                return ResourceManager.GetString("COMMON_LBL_QME_NOT_ACTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Accesso al servizio non disponibile. Verifica che il servizio sia stato correttamente configurato..
        /// </summary>
        public static string COMMON_LBL_QME_UNAVAILABLE {
            get {
                return ResourceManager.GetString("COMMON_LBL_QME_UNAVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Coda.
        /// </summary>
        public static string COMMON_LBL_QUEUE {
            get {
                return ResourceManager.GetString("COMMON_LBL_QUEUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Coda Attiva.
        /// </summary>
        public static string COMMON_LBL_QUEUE_ACTIVE {
            get {
                return ResourceManager.GetString("COMMON_LBL_QUEUE_ACTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Coda Non Attiva.
        /// </summary>
        public static string COMMON_LBL_QUEUE_DISACTIVE {
            get {
                return ResourceManager.GetString("COMMON_LBL_QUEUE_DISACTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome Coda.
        /// </summary>
        public static string COMMON_LBL_QUEUE_NAME {
            get {
                return ResourceManager.GetString("COMMON_LBL_QUEUE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Code.
        /// </summary>
        public static string COMMON_LBL_QUEUES {
            get {
                return ResourceManager.GetString("COMMON_LBL_QUEUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Registro.
        /// </summary>
        public static string COMMON_LBL_REGISTRY {
            get {
                return ResourceManager.GetString("COMMON_LBL_REGISTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a {0} (RESERVA).
        /// </summary>
        public static string COMMON_LBL_RESERVE {
            get {
                return ResourceManager.GetString("COMMON_LBL_RESERVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Presenza.
        /// </summary>
        public static string COMMON_LBL_RICH_PRESENCE {
            get {
                return ResourceManager.GetString("COMMON_LBL_RICH_PRESENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rubrica.
        /// </summary>
        public static string COMMON_LBL_SEARCH_TOOLTIP_CONTACT {
            get {
                return ResourceManager.GetString("COMMON_LBL_SEARCH_TOOLTIP_CONTACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interni.
        /// </summary>
        public static string COMMON_LBL_SEARCH_TOOLTIP_EXTENSION {
            get {
                return ResourceManager.GetString("COMMON_LBL_SEARCH_TOOLTIP_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Preferiti.
        /// </summary>
        public static string COMMON_LBL_SEARCH_TOOLTIP_FAVOURITE {
            get {
                return ResourceManager.GetString("COMMON_LBL_SEARCH_TOOLTIP_FAVOURITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invia Contatto.
        /// </summary>
        public static string COMMON_LBL_SEND_CONTACT {
            get {
                return ResourceManager.GetString("COMMON_LBL_SEND_CONTACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ascolto i agenti in modalità muto.
        /// </summary>
        public static string COMMON_LBL_SILENT_MONITOR {
            get {
                return ResourceManager.GetString("COMMON_LBL_SILENT_MONITOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sede.
        /// </summary>
        public static string COMMON_LBL_SITE {
            get {
                return ResourceManager.GetString("COMMON_LBL_SITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Testo SMS.
        /// </summary>
        public static string COMMON_LBL_SMS_TEXT {
            get {
                return ResourceManager.GetString("COMMON_LBL_SMS_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Statistiche.
        /// </summary>
        public static string COMMON_LBL_STATISTICS {
            get {
                return ResourceManager.GetString("COMMON_LBL_STATISTICS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stato:.
        /// </summary>
        public static string COMMON_LBL_STATUS {
            get {
                return ResourceManager.GetString("COMMON_LBL_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Assente.
        /// </summary>
        public static string COMMON_LBL_STATUS_ABSENT {
            get {
                return ResourceManager.GetString("COMMON_LBL_STATUS_ABSENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tutti.
        /// </summary>
        public static string COMMON_LBL_STATUS_ALL {
            get {
                return ResourceManager.GetString("COMMON_LBL_STATUS_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disponibile.
        /// </summary>
        public static string COMMON_LBL_STATUS_AVAILABLE {
            get {
                return ResourceManager.GetString("COMMON_LBL_STATUS_AVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a In Chiamata.
        /// </summary>
        public static string COMMON_LBL_STATUS_INCALL {
            get {
                return ResourceManager.GetString("COMMON_LBL_STATUS_INCALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Temi.
        /// </summary>
        public static string COMMON_LBL_THEMES {
            get {
                return ResourceManager.GetString("COMMON_LBL_THEMES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo.
        /// </summary>
        public static string COMMON_LBL_TIPO {
            get {
                return ResourceManager.GetString("COMMON_LBL_TIPO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tool Box.
        /// </summary>
        public static string COMMON_LBL_TOOLS {
            get {
                return ResourceManager.GetString("COMMON_LBL_TOOLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo:.
        /// </summary>
        public static string COMMON_LBL_TYPE {
            get {
                return ResourceManager.GetString("COMMON_LBL_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sconosciuto.
        /// </summary>
        public static string COMMON_LBL_UNKNOWN {
            get {
                return ResourceManager.GetString("COMMON_LBL_UNKNOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome Utente.
        /// </summary>
        public static string COMMON_LBL_USERNAME {
            get {
                return ResourceManager.GetString("COMMON_LBL_USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra Contatti:.
        /// </summary>
        public static string COMMON_LBL_VIEW {
            get {
                return ResourceManager.GetString("COMMON_LBL_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca la stringa localizzata della chiave COMMON_LBL_VIP.
        /// </summary>
        public static string COMMON_LBL_VIP {
            get {
                return ResourceManager.GetString("COMMON_LBL_VIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamate in arrivo.
        /// </summary>
        public static string COMMON_LBL_WAIT_TOTAL {
            get {
                return ResourceManager.GetString("COMMON_LBL_WAIT_TOTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiamate in arrivo.
        /// </summary>
        public static string COMMON_LBL_WAITHING {
            get {
                return ResourceManager.GetString("COMMON_LBL_WAITHING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizza Searching.
        /// </summary>
        public static string COMMON_LBL_WALLBOARD {
            get {
                return ResourceManager.GetString("COMMON_LBL_WALLBOARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Coaching.
        /// </summary>
        public static string COMMON_LBL_WHISPER_COACHING {
            get {
                return ResourceManager.GetString("COMMON_LBL_WHISPER_COACHING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a sì.
        /// </summary>
        public static string COMMON_LBL_YES {
            get {
                return ResourceManager.GetString("COMMON_LBL_YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Info.
        /// </summary>
        public static string COMMON_MSG_TITLE_INFO {
            get {
                return ResourceManager.GetString("COMMON_MSG_TITLE_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun risultato trovato.
        /// </summary>
        public static string COMMON_NO_RESULTS_FOUND {
            get {
                return ResourceManager.GetString("COMMON_NO_RESULTS_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Periodo di prova della sessione di 14 giorni (su 100 chiamate) esauriti..
        /// </summary>
        public static string COMMON_QME_TRIAL_PERIOD {
            get {
                return ResourceManager.GetString("COMMON_QME_TRIAL_PERIOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasferisci a Code.
        /// </summary>
        public static string COMMON_QUEUE_REDIRECTION {
            get {
                return ResourceManager.GetString("COMMON_QUEUE_REDIRECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun Risultato.
        /// </summary>
        public static string COMMON_SEARCH_RESULT {
            get {
                return ResourceManager.GetString("COMMON_SEARCH_RESULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Suggerimento ricerca.
        /// </summary>
        public static string COMMON_SEARCH_RESULT_SUGGESTION {
            get {
                return ResourceManager.GetString("COMMON_SEARCH_RESULT_SUGGESTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Direttorio Speedy.
        /// </summary>
        public static string COMMON_SPEEDY_DIRECTORY {
            get {
                return ResourceManager.GetString("COMMON_SPEEDY_DIRECTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 14 giorni di lavoro.
        /// </summary>
        public static string COMMON_TRIAL_EXPIRED {
            get {
                return ResourceManager.GetString("COMMON_TRIAL_EXPIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Azienda.
        /// </summary>
        public static string COMPANY {
            get {
                return ResourceManager.GetString("COMPANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_ADDRESS {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ufficio:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_BUSINESS_PHONE {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_BUSINESS_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Calendario:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_CALENDAR {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_CALENDAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Azienda:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_COMPANY {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_COMPANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cost Center:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_COST_CENTER {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_COST_CENTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dipartimento:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_DEPARTMENT {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_DEPARTMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Email:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_EMAIL {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Interno:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_EXTENSION {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fax:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_FAX {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_FAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Redirigi verso:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_FORWARDED_TO {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_FORWARDED_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Telefono Casa:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_HOME_PHONE {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_HOME_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Note:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_NOTE {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_NOTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ufficio:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_OFFICE {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_OFFICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Telefono Ufficio:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_OFFICE_PHONE {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_OFFICE_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Telefono Privato:.
        /// </summary>
        public static string CONTACT_CARD_FIELD_PRIVATE_PHONE {
            get {
                return ResourceManager.GetString("CONTACT_CARD_FIELD_PRIVATE_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a la carta contatto viene creata automaticamente da tutte le
        ///chiamate entranti..
        /// </summary>
        public static string CONTACT_CARD_NO_CONTACT_CALL_INFO_MESSAGE_ROW2 {
            get {
                return ResourceManager.GetString("CONTACT_CARD_NO_CONTACT_CALL_INFO_MESSAGE_ROW2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a per associare un contatto esistente nei colleghi.
        /// </summary>
        public static string CONTACT_CARD_NO_CONTACT_COLLEAGUES_CONTACTS_MESSAGE_ROW2 {
            get {
                return ResourceManager.GetString("CONTACT_CARD_NO_CONTACT_COLLEAGUES_CONTACTS_MESSAGE_ROW2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun contatto per il numero di telefono {0} è presente nella rubrica..
        /// </summary>
        public static string CONTACT_CARD_NO_CONTACT_MESSAGE_ROW1 {
            get {
                return ResourceManager.GetString("CONTACT_CARD_NO_CONTACT_MESSAGE_ROW1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Digita almeno 3 caratteri.
        /// </summary>
        public static string CONTACTS_ADV_SEARCH_TABLE_PLACEHOLDER {
            get {
                return ResourceManager.GetString("CONTACTS_ADV_SEARCH_TABLE_PLACEHOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Azioni.
        /// </summary>
        public static string CONTEXT_MENU_AZIONI {
            get {
                return ResourceManager.GetString("CONTEXT_MENU_AZIONI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome.
        /// </summary>
        public static string CONTEXT_MENU_NAME {
            get {
                return ResourceManager.GetString("CONTEXT_MENU_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasmetti in una conferenza.
        /// </summary>
        public static string CONTEXTMENU_CALL_ADD_CONFERENCE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_ADD_CONFERENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiungi alla conferenza.
        /// </summary>
        public static string CONTEXTMENU_CALL_ADDTOCONFERENCE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_ADDTOCONFERENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rispondi.
        /// </summary>
        public static string CONTEXTMENU_CALL_ANSWER {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_ANSWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasferimento Cieco.
        /// </summary>
        public static string CONTEXTMENU_CALL_BLINDTRANSFER {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_BLINDTRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Completa Trasferimento.
        /// </summary>
        public static string CONTEXTMENU_CALL_COMPLETETRANSFER {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_COMPLETETRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trasferimento con Consultazione.
        /// </summary>
        public static string CONTEXTMENU_CALL_CONSULTTRANSFER {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_CONSULTTRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Termina la chiamata.
        /// </summary>
        public static string CONTEXTMENU_CALL_HANGUP {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_HANGUP", resourceCulture);
            }
        }
    }
}
