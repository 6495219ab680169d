namespace JALRAVO.RennoTor {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string LABEL_FAVOURITE_CELLULARE_PRIVATO {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_CELLULARE_PRIVATO", resourceCulture);
            }
        }
        
        public static string LABEL_FAVOURITE_EMPTY {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_EMPTY", resourceCulture);
            }
        }
        
        public static string LABEL_FAVOURITE_GRID_VIEW {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_GRID_VIEW", resourceCulture);
            }
        }
        
        public static string LABEL_FAVOURITE_HOME_PHONE {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_HOME_PHONE", resourceCulture);
            }
        }
        
        public static string LABEL_FAVOURITE_INSERT_TEXT {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_INSERT_TEXT", resourceCulture);
            }
        }
        
        public static string LABEL_FAVOURITE_INTERNO {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_INTERNO", resourceCulture);
            }
        }
        
        public static string LABEL_FAVOURITE_LIST_VIEW {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_LIST_VIEW", resourceCulture);
            }
        }
        
        public static string LABEL_FAVOURITE_NO_RESULT_TEXT {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_NO_RESULT_TEXT", resourceCulture);
            }
        }
        
        public static string LABEL_FAVOURITE_TELEFONO {
            get {
                return ResourceManager.GetString("LABEL_FAVOURITE_TELEFONO", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_ACTIVE_CALL_NUMBER {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_ACTIVE_CALL_NUMBER", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_ACTIVE_LIST {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_ACTIVE_LIST", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_ADD_TO_CONF {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_ADD_TO_CONF", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_ADVANCED_SEARCH_EXTERNAL_CONTACTS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_ADVANCED_SEARCH_EXTERNAL_CONTACTS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_ADVANCED_SEARCH_INTERNAL_CONTACTS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_ADVANCED_SEARCH_INTERNAL_CONTACTS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_ANSWER {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_ANSWER", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_BLIND_TRANSFER {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_BLIND_TRANSFER", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_CALL {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_CALL", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_CALL_EDIT_AND_DIAL {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_CALL_EDIT_AND_DIAL", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_CALL_INFO {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_CALL_INFO", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_CALL_TOGGLE {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_CALL_TOGGLE", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_CLOSE {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_CLOSE", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_COMPLETE_TRANSFER {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_COMPLETE_TRANSFER", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_APP_FOCUS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_APP_FOCUS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_CLOSE_APP {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_CLOSE_APP", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_CURRENT_CALLS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_CURRENT_CALLS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_FAVOURITES {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_FAVOURITES", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_OPEN_CALLING_SECTION {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_OPEN_CALLING_SECTION", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_OPEN_CONVAI_SECTION {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_OPEN_CONVAI_SECTION", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_PARK_CALLS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_PARK_CALLS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_PHON_EDIT_FOCUS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_PHON_EDIT_FOCUS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_QUEUE {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_QUEUE", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_REGISTRY {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_REGISTRY", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_SEARCH_CONTACT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_SEARCH_CONTACT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_SEARCH_EXTEN {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_SEARCH_EXTEN", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_SEARCH_FAVOURITES {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_SEARCH_FAVOURITES", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_SHOW_HOTKEY_LIST {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_SHOW_HOTKEY_LIST", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_SHOW_OPTION {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_SHOW_OPTION", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_DESC_SIGNOUT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_DESC_SIGNOUT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_GENERAL_EDIT_AND_DIAL {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_GENERAL_EDIT_AND_DIAL", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_GENERAL_FAST_SEARCH {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_GENERAL_FAST_SEARCH", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_GENERAL_SEND_SMS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_GENERAL_SEND_SMS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_HOLD {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_HOLD", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_INVITE_TO_CONF {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_INVITE_TO_CONF", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_INVITE_TO_CONFERENCE {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_INVITE_TO_CONFERENCE", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_KEYPAD {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_KEYPAD", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_LIST_TITLE_PRINT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_LIST_TITLE_PRINT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_LOGIN_ALL {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_LOGIN_ALL", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_LOGIN_LOGOUT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_LOGIN_LOGOUT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_LOGOUT_ALL {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_LOGOUT_ALL", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_MUTE_UNMUTE {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_MUTE_UNMUTE", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_PARK {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_PARK", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_PARK_ON_EXT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_PARK_ON_EXT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_PARKED_CALL_NUMBER {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_PARKED_CALL_NUMBER", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_QUEUE_CALLS_STAT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_QUEUE_CALLS_STAT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_QUEUE_CALLS_STAT_BY_QUEUE {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_QUEUE_CALLS_STAT_BY_QUEUE", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_QUEUE_CALLS_STAT_COUNT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_QUEUE_CALLS_STAT_COUNT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_QUEUE_CALLS_STAT_MWT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_QUEUE_CALLS_STAT_MWT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_QUEUE_CALLS_STAT_NO_CALLS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_QUEUE_CALLS_STAT_NO_CALLS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_QUEUE_STAT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_QUEUE_STAT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_RAPID_CALL {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_RAPID_CALL", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_RECORDING_PAUSE_RESUME {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_RECORDING_PAUSE_RESUME", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_RECORDING_START_STOP {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_RECORDING_START_STOP", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_RESERVE_CALL {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_RESERVE_CALL", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_SEARCH_FOCUS_CONTACT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_SEARCH_FOCUS_CONTACT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_SEARCH_FOCUS_EXT {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_SEARCH_FOCUS_EXT", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_SEARCH_SHOW_CONTACT_DETAILS {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_SEARCH_SHOW_CONTACT_DETAILS", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_START_TRANSFER {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_START_TRANSFER", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_STATUS_OPERATOR {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_STATUS_OPERATOR", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_TRIGGER_PANIC_BUTTON {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_TRIGGER_PANIC_BUTTON", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_UNHOLD {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_UNHOLD", resourceCulture);
            }
        }
        
        public static string LABEL_HOTKEY_UNPARK {
            get {
                return ResourceManager.GetString("LABEL_HOTKEY_UNPARK", resourceCulture);
            }
        }
        
        public static string LABEL_LABEL_HOTKEY_QUEUE_STATISTICS {
            get {
                return ResourceManager.GetString("LABEL_LABEL_HOTKEY_QUEUE_STATISTICS", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_ADDRESS {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_ADDRESS", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_ERROR_AUTH {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_ERROR_AUTH", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_ERROR_INIT {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_ERROR_INIT", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_ERROR_SERVER {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_ERROR_SERVER", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_ERROR_TO_SERVER {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_ERROR_TO_SERVER", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_INCORRECT_PASSWORD {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_INCORRECT_PASSWORD", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_INVALID_USERNAME {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_INVALID_USERNAME", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_OPTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_OPTION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_OPTION_DESCRIPTION_EX {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_OPTION_DESCRIPTION_EX", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_OPTION_TITLE {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_OPTION_TITLE", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_PORT {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_PORT", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_QUEUE {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_QUEUE", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_RESTART_NNEDED {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_RESTART_NNEDED", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_SECURITY_SETTING {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_SECURITY_SETTING", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_WAIT {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_WAIT", resourceCulture);
            }
        }
        
        public static string LABEL_LOGIN_WORK_ACCOUNT_CONNECTION {
            get {
                return ResourceManager.GetString("LABEL_LOGIN_WORK_ACCOUNT_CONNECTION", resourceCulture);
            }
        }
        
        public static string LABEL_LOGOUT_QUEUE {
            get {
                return ResourceManager.GetString("LABEL_LOGOUT_QUEUE", resourceCulture);
            }
        }
        
        public static string LABEL_MAIN_ALL_QUEUE {
            get {
                return ResourceManager.GetString("LABEL_MAIN_ALL_QUEUE", resourceCulture);
            }
        }
        
        public static string LABEL_MAIN_QUEUE {
            get {
                return ResourceManager.GetString("LABEL_MAIN_QUEUE", resourceCulture);
            }
        }
        
        public static string LABEL_MENU_PASSA_DISPONIBILE {
            get {
                return ResourceManager.GetString("LABEL_MENU_PASSA_DISPONIBILE", resourceCulture);
            }
        }
        
        public static string LABEL_MENU_PASSA_NON_DISPONIBILE {
            get {
                return ResourceManager.GetString("LABEL_MENU_PASSA_NON_DISPONIBILE", resourceCulture);
            }
        }
        
        public static string LABEL_OPEN_APPLICATION {
            get {
                return ResourceManager.GetString("LABEL_OPEN_APPLICATION", resourceCulture);
            }
        }
        
        public static string LABEL_OPTION_SPEEDY_STATUS_OFF {
            get {
                return ResourceManager.GetString("LABEL_OPTION_SPEEDY_STATUS_OFF", resourceCulture);
            }
        }
        
        public static string LABEL_OPTION_SPEEDY_STATUS_ON {
            get {
                return ResourceManager.GetString("LABEL_OPTION_SPEEDY_STATUS_ON", resourceCulture);
            }
        }
        
        public static string LABEL_PARK_NUMBER {
            get {
                return ResourceManager.GetString("LABEL_PARK_NUMBER", resourceCulture);
            }
        }
        
        public static string LABEL_PARKED_BY {
            get {
                return ResourceManager.GetString("LABEL_PARKED_BY", resourceCulture);
            }
        }
        
        public static string LABEL_PARKED_ON {
            get {
                return ResourceManager.GetString("LABEL_PARKED_ON", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_ALTRO {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_ALTRO", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_CASA {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_CASA", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_CELLULARE {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_CELLULARE", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_EXTENSION {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_EXTENSION", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_FAX {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_FAX", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_GENERICO {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_GENERICO", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_SPEEDDIAL {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_SPEEDDIAL", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_TELEFONO {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_TELEFONO", resourceCulture);
            }
        }
        
        public static string LABEL_PHONENUMBERTYPE_UFFICIO {
            get {
                return ResourceManager.GetString("LABEL_PHONENUMBERTYPE_UFFICIO", resourceCulture);
            }
        }
        
        public static string LABEL_PRINT_LIST {
            get {
                return ResourceManager.GetString("LABEL_PRINT_LIST", resourceCulture);
            }
        }
        
        public static string LABEL_PROGRAM_NAME {
            get {
                return ResourceManager.GetString("LABEL_PROGRAM_NAME", resourceCulture);
            }
        }
        
        public static string LABEL_PROGRAM_NAME_GENERIC {
            get {
                return ResourceManager.GetString("LABEL_PROGRAM_NAME_GENERIC", resourceCulture);
            }
        }
        
        public static string LABEL_QUEUE_CLOSED {
            get {
                return ResourceManager.GetString("LABEL_QUEUE_CLOSED", resourceCulture);
            }
        }
        
        public static string LABEL_QUEUE_LIST_SUBSCRIBE {
            get {
                return ResourceManager.GetString("LABEL_QUEUE_LIST_SUBSCRIBE", resourceCulture);
            }
        }
        
        public static string LABEL_QUEUE_LOGIN {
            get {
                return ResourceManager.GetString("LABEL_QUEUE_LOGIN", resourceCulture);
            }
        }
        
        public static string LABEL_QUEUE_LOGOUT {
            get {
                return ResourceManager.GetString("LABEL_QUEUE_LOGOUT", resourceCulture);
            }
        }
        
        public static string LABEL_QUEUE_MANUAL {
            get {
                return ResourceManager.GetString("LABEL_QUEUE_MANUAL", resourceCulture);
            }
        }
        
        public static string LABEL_QUEUE_NEME_STATISTICS {
            get {
                return ResourceManager.GetString("LABEL_QUEUE_NEME_STATISTICS", resourceCulture);
            }
        }
        
        public static string LABEL_QUEUE_PROGRAMMED {
            get {
                return ResourceManager.GetString("LABEL_QUEUE_PROGRAMMED", resourceCulture);
            }
        }
        
        public static string LABEL_QUEUE_STATISTICS {
            get {
                return ResourceManager.GetString("LABEL_QUEUE_STATISTICS", resourceCulture);
            }
        }
        
        public static string LABEL_RECORDING_ERROR_TITLE {
            get {
                return ResourceManager.GetString("LABEL_RECORDING_ERROR_TITLE", resourceCulture);
            }
        }
        
        public static string LABEL_SEARCH_CERCA_CONTATTO {
            get {
                return ResourceManager.GetString("LABEL_SEARCH_CERCA_CONTATTO", resourceCulture);
            }
        }
        
        public static string LABEL_SEARCH_CERCA_INTERNO {
            get {
                return ResourceManager.GetString("LABEL_SEARCH_CERCA_INTERNO", resourceCulture);
            }
        }
        
        public static string LABEL_SEARCH_CERCA_PREFERITO {
            get {
                return ResourceManager.GetString("LABEL_SEARCH_CERCA_PREFERITO", resourceCulture);
            }
        }
        
        public static string LABEL_SEARCH_CERCA_REGISTRO {
            get {
                return ResourceManager.GetString("LABEL_SEARCH_CERCA_REGISTRO", resourceCulture);
            }
        }
        
        public static string LABEL_SMS_OPTION_INTERNATIONAL_PREFIX {
            get {
                return ResourceManager.GetString("LABEL_SMS_OPTION_INTERNATIONAL_PREFIX", resourceCulture);
            }
        }
        
        public static string LABEL_STATUS_AVAILABLE {
            get {
                return ResourceManager.GetString("LABEL_STATUS_AVAILABLE", resourceCulture);
            }
        }
        
        public static string LABEL_STATUS_HOTKEYDESCRIPTION {
            get {
                return ResourceManager.GetString("LABEL_STATUS_HOTKEYDESCRIPTION", resourceCulture);
            }
        }
        
        public static string LABEL_STATUS_UNAVAILABLE {
            get {
                return ResourceManager.GetString("LABEL_STATUS_UNAVAILABLE", resourceCulture);
            }
        }
        
        public static string LBL_AGENT_STATUS_PAUSE {
            get {
                return ResourceManager.GetString("LBL_AGENT_STATUS_PAUSE", resourceCulture);
            }
        }
        
        public static string LBL_AGENT_STATUS_WRAPUP {
            get {
                return ResourceManager.GetString("LBL_AGENT_STATUS_WRAPUP", resourceCulture);
            }
        }
        
        public static string LBL_CALLING_DEVICE {
            get {
                return ResourceManager.GetString("LBL_CALLING_DEVICE", resourceCulture);
            }
        }
        
        public static string LBL_COMMON_NUMERO {
            get {
                return ResourceManager.GetString("LBL_COMMON_NUMERO", resourceCulture);
            }
        }
        
        public static string LBL_COMMON_TIPO {
            get {
                return ResourceManager.GetString("LBL_COMMON_TIPO", resourceCulture);
            }
        }
        
        public static string LBL_DO_NOT_SHOW_ME_AGAIN {
            get {
                return ResourceManager.GetString("LBL_DO_NOT_SHOW_ME_AGAIN", resourceCulture);
            }
        }
        
        public static string LBL_GLOBAL {
            get {
                return ResourceManager.GetString("LBL_GLOBAL", resourceCulture);
            }
        }
        
        public static string LBL_HOTKEY_PAUSE_WRAPUP {
            get {
                return ResourceManager.GetString("LBL_HOTKEY_PAUSE_WRAPUP", resourceCulture);
            }
        }
        
        public static string LBL_LOADING_NEWS {
            get {
                return ResourceManager.GetString("LBL_LOADING_NEWS", resourceCulture);
            }
        }
        
        public static string LBL_NEWS {
            get {
                return ResourceManager.GetString("LBL_NEWS", resourceCulture);
            }
        }
        
        public static string LBL_STATUS_RECORDING_IN_PROGRESS {
            get {
                return ResourceManager.GetString("LBL_STATUS_RECORDING_IN_PROGRESS", resourceCulture);
            }
        }
        
        public static string LBL_STATUS_RECORDING_MUTED {
            get {
                return ResourceManager.GetString("LBL_STATUS_RECORDING_MUTED", resourceCulture);
            }
        }
        
        public static string LBL_VISUALIZZACOLLEGUE_AS {
            get {
                return ResourceManager.GetString("LBL_VISUALIZZACOLLEGUE_AS", resourceCulture);
            }
        }
        
        public static string LBL_WARNING_CAPSLOCK_ENABLED {
            get {
                return ResourceManager.GetString("LBL_WARNING_CAPSLOCK_ENABLED", resourceCulture);
            }
        }
        
        public static string LINK_FADE_SHOW_QUEUE_CALLS {
            get {
                return ResourceManager.GetString("LINK_FADE_SHOW_QUEUE_CALLS", resourceCulture);
            }
        }
        
        public static string LINK_FADE_SHOW_REGISTRY {
            get {
                return ResourceManager.GetString("LINK_FADE_SHOW_REGISTRY", resourceCulture);
            }
        }
        
        public static string LINK_LABEL_ABILITA_RUBRICHE {
            get {
                return ResourceManager.GetString("LINK_LABEL_ABILITA_RUBRICHE", resourceCulture);
            }
        }
        
        public static string LOGIN_NOSERVER_DNSSRV_ERROR_DETAIL {
            get {
                return ResourceManager.GetString("LOGIN_NOSERVER_DNSSRV_ERROR_DETAIL", resourceCulture);
            }
        }
        
        public static string LOGIN_NOSERVER_DNSSRV_MULTI_SERVER_DETAIL {
            get {
                return ResourceManager.GetString("LOGIN_NOSERVER_DNSSRV_MULTI_SERVER_DETAIL", resourceCulture);
            }
        }
        
        public static string LOGIN_NOSERVER_DNSSRV_ONE_SERVER_DETAIL {
            get {
                return ResourceManager.GetString("LOGIN_NOSERVER_DNSSRV_ONE_SERVER_DETAIL", resourceCulture);
            }
        }
        
        public static string MENU_ADD_FAVOURITE {
            get {
                return ResourceManager.GetString("MENU_ADD_FAVOURITE", resourceCulture);
            }
        }
        
        public static string MENU_ADD_MODIFY_NOTE {
            get {
                return ResourceManager.GetString("MENU_ADD_MODIFY_NOTE", resourceCulture);
            }
        }
        
        public static string MENU_ADD_NOTIFY_CALL {
            get {
                return ResourceManager.GetString("MENU_ADD_NOTIFY_CALL", resourceCulture);
            }
        }
        
        public static string MENU_CALL_LIST_ADD_CONTACT {
            get {
                return ResourceManager.GetString("MENU_CALL_LIST_ADD_CONTACT", resourceCulture);
            }
        }
        
        public static string MENU_CALL_LIST_EDIT_CONTACT {
            get {
                return ResourceManager.GetString("MENU_CALL_LIST_EDIT_CONTACT", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_ADD_CONTACT {
            get {
                return ResourceManager.GetString("MENU_CONTAC_ADD_CONTACT", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_ADD_NOTE {
            get {
                return ResourceManager.GetString("MENU_CONTAC_ADD_NOTE", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_ADD_TO_FAVOURITE {
            get {
                return ResourceManager.GetString("MENU_CONTAC_ADD_TO_FAVOURITE", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_BLIND_TRANSFER_DIRECT {
            get {
                return ResourceManager.GetString("MENU_CONTAC_BLIND_TRANSFER_DIRECT", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_CALL_NUMBER {
            get {
                return ResourceManager.GetString("MENU_CONTAC_CALL_NUMBER", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_CONFERENCE {
            get {
                return ResourceManager.GetString("MENU_CONTAC_CONFERENCE", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_COPY_NUMBER {
            get {
                return ResourceManager.GetString("MENU_CONTAC_COPY_NUMBER", resourceCulture);
            }
        }
    }
}
