namespace JALRAVO.RennoTor {
    public partial class Resources {
        
        public static string MENU_CONTAC_HANG_NUMBER {
            get {
                return ResourceManager.GetString("MENU_CONTAC_HANG_NUMBER", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_OPEN_DETAIL {
            get {
                return ResourceManager.GetString("MENU_CONTAC_OPEN_DETAIL", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_PARK {
            get {
                return ResourceManager.GetString("MENU_CONTAC_PARK", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_SEND_CONTACT {
            get {
                return ResourceManager.GetString("MENU_CONTAC_SEND_CONTACT", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_SEND_MESSAGE {
            get {
                return ResourceManager.GetString("MENU_CONTAC_SEND_MESSAGE", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_SEND_SMS {
            get {
                return ResourceManager.GetString("MENU_CONTAC_SEND_SMS", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_TRANSFER_CONSULT {
            get {
                return ResourceManager.GetString("MENU_CONTAC_TRANSFER_CONSULT", resourceCulture);
            }
        }
        
        public static string MENU_CONTAC_TRANSFER_TO_VOICEMAIL {
            get {
                return ResourceManager.GetString("MENU_CONTAC_TRANSFER_TO_VOICEMAIL", resourceCulture);
            }
        }
        
        public static string MENU_CONTACT_DELETE_CONTACT {
            get {
                return ResourceManager.GetString("MENU_CONTACT_DELETE_CONTACT", resourceCulture);
            }
        }
        
        public static string MENU_CONTACT_PHOTO {
            get {
                return ResourceManager.GetString("MENU_CONTACT_PHOTO", resourceCulture);
            }
        }
        
        public static string MENU_CONTACT_PRESENCE {
            get {
                return ResourceManager.GetString("MENU_CONTACT_PRESENCE", resourceCulture);
            }
        }
        
        public static string MENU_END_PAUSE {
            get {
                return ResourceManager.GetString("MENU_END_PAUSE", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_ADD {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_ADD", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_ADD_CONF {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_ADD_CONF", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_CHIAMA_NUMERO {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_CHIAMA_NUMERO", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_COPY_NUMBER {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_COPY_NUMBER", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_MODIFICA_PREFERITO {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_MODIFICA_PREFERITO", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_MOVE_TO {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_MOVE_TO", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_OPEN_SCHEDA {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_OPEN_SCHEDA", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_PARCHEGGIA {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_PARCHEGGIA", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_REMOVE {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_REMOVE", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_SEND_CONTACT {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_SEND_CONTACT", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_SEND_EMAIL {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_SEND_EMAIL", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_SEND_MESSAGE {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_SEND_MESSAGE", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_SEND_SMS {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_SEND_SMS", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_TRASFERISCI_CONSULTAZIONE {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_TRASFERISCI_CONSULTAZIONE", resourceCulture);
            }
        }
        
        public static string MENU_FAVOURITE_TRASFERISCI_DIRETTO {
            get {
                return ResourceManager.GetString("MENU_FAVOURITE_TRASFERISCI_DIRETTO", resourceCulture);
            }
        }
        
        public static string MENU_FORCE_CLOSE_QUEUE {
            get {
                return ResourceManager.GetString("MENU_FORCE_CLOSE_QUEUE", resourceCulture);
            }
        }
        
        public static string MENU_FORCE_OPEN_QUEUE {
            get {
                return ResourceManager.GetString("MENU_FORCE_OPEN_QUEUE", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_ABOUT {
            get {
                return ResourceManager.GetString("MENU_LABEL_ABOUT", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_CHANGELOG {
            get {
                return ResourceManager.GetString("MENU_LABEL_CHANGELOG", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_CHECK_UPDATE {
            get {
                return ResourceManager.GetString("MENU_LABEL_CHECK_UPDATE", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_CONTACT_CARD {
            get {
                return ResourceManager.GetString("MENU_LABEL_CONTACT_CARD", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_LIST {
            get {
                return ResourceManager.GetString("MENU_LABEL_LIST", resourceCulture);
            }
        }
        
        public static string MENU_LBL_AZIENDA {
            get {
                return ResourceManager.GetString("MENU_LBL_AZIENDA", resourceCulture);
            }
        }
        
        public static string MENU_LBL_AZIONI {
            get {
                return ResourceManager.GetString("MENU_LBL_AZIONI", resourceCulture);
            }
        }
        
        public static string MENU_LBL_CELLULARE {
            get {
                return ResourceManager.GetString("MENU_LBL_CELLULARE", resourceCulture);
            }
        }
        
        public static string MENU_LBL_MAIL {
            get {
                return ResourceManager.GetString("MENU_LBL_MAIL", resourceCulture);
            }
        }
        
        public static string MENU_LBL_NOME {
            get {
                return ResourceManager.GetString("MENU_LBL_NOME", resourceCulture);
            }
        }
        
        public static string MENU_LBL_OPTION {
            get {
                return ResourceManager.GetString("MENU_LBL_OPTION", resourceCulture);
            }
        }
        
        public static string MENU_LBL_SEDE {
            get {
                return ResourceManager.GetString("MENU_LBL_SEDE", resourceCulture);
            }
        }
        
        public static string MENU_LBL_STATO {
            get {
                return ResourceManager.GetString("MENU_LBL_STATO", resourceCulture);
            }
        }
        
        public static string MENU_LBL_TELEFONO {
            get {
                return ResourceManager.GetString("MENU_LBL_TELEFONO", resourceCulture);
            }
        }
        
        public static string MENU_LBL_TUTTE_SEDI {
            get {
                return ResourceManager.GetString("MENU_LBL_TUTTE_SEDI", resourceCulture);
            }
        }
        
        public static string MENU_LBL_TUTTI_DIPARTIMENTI {
            get {
                return ResourceManager.GetString("MENU_LBL_TUTTI_DIPARTIMENTI", resourceCulture);
            }
        }
        
        public static string MENU_LBL_TUTTI_UFFICI {
            get {
                return ResourceManager.GetString("MENU_LBL_TUTTI_UFFICI", resourceCulture);
            }
        }
        
        public static string MENU_LBL_UFFICIO {
            get {
                return ResourceManager.GetString("MENU_LBL_UFFICIO", resourceCulture);
            }
        }
        
        public static string MENU_MODIFY_CONTACT_IMAGE {
            get {
                return ResourceManager.GetString("MENU_MODIFY_CONTACT_IMAGE", resourceCulture);
            }
        }
        
        public static string MENU_RESUME_BEHAVIOR {
            get {
                return ResourceManager.GetString("MENU_RESUME_BEHAVIOR", resourceCulture);
            }
        }
        
        public static string MENU_START_PAUSE {
            get {
                return ResourceManager.GetString("MENU_START_PAUSE", resourceCulture);
            }
        }
        
        public static string MENU_SUBITEM_COMPACT_VIEW {
            get {
                return ResourceManager.GetString("MENU_SUBITEM_COMPACT_VIEW", resourceCulture);
            }
        }
        
        public static string MENU_SUBITEM_EXTENDED_VIEW {
            get {
                return ResourceManager.GetString("MENU_SUBITEM_EXTENDED_VIEW", resourceCulture);
            }
        }
        
        public static string MENU_VISUALIZATION_TYPE {
            get {
                return ResourceManager.GetString("MENU_VISUALIZATION_TYPE", resourceCulture);
            }
        }
        
        public static string MESSAGE_BOX_END_PAUSE {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_END_PAUSE", resourceCulture);
            }
        }
        
        public static string MESSAGE_BOX_LOG_OUT_ALL_QUEUE {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_LOG_OUT_ALL_QUEUE", resourceCulture);
            }
        }
        
        public static string MESSAGE_BOX_LOG_OUT_ON_QUEUE {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_LOG_OUT_ON_QUEUE", resourceCulture);
            }
        }
        
        public static string MESSAGE_BOX_READY_ALL_QUEUE {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_READY_ALL_QUEUE", resourceCulture);
            }
        }
        
        public static string MESSAGE_BOX_READY_ON_QUEUE {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_READY_ON_QUEUE", resourceCulture);
            }
        }
        
        public static string MESSAGE_BOX_RECONNECTION {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_RECONNECTION", resourceCulture);
            }
        }
        
        public static string MESSAGE_BOX_START_PAUSE {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_START_PAUSE", resourceCulture);
            }
        }
        
        public static string MESSAGE_BOX_STATUS_TITLE {
            get {
                return ResourceManager.GetString("MESSAGE_BOX_STATUS_TITLE", resourceCulture);
            }
        }
        
        public static string MESSAGE_CLOSE_APP {
            get {
                return ResourceManager.GetString("MESSAGE_CLOSE_APP", resourceCulture);
            }
        }
        
        public static string MESSAGE_FAVOURITE_REMOVE {
            get {
                return ResourceManager.GetString("MESSAGE_FAVOURITE_REMOVE", resourceCulture);
            }
        }
        
        public static string MESSAGE_FAVOURITE_TITLE_REMOVE {
            get {
                return ResourceManager.GetString("MESSAGE_FAVOURITE_TITLE_REMOVE", resourceCulture);
            }
        }
        
        public static string MESSAGE_FAVOURITES_REMOVE {
            get {
                return ResourceManager.GetString("MESSAGE_FAVOURITES_REMOVE", resourceCulture);
            }
        }
        
        public static string MESSAGE_HOTKEY_ALREADY_EXIST {
            get {
                return ResourceManager.GetString("MESSAGE_HOTKEY_ALREADY_EXIST", resourceCulture);
            }
        }
        
        public static string MESSAGE_LBL_NO_ACTIVE_CALL {
            get {
                return ResourceManager.GetString("MESSAGE_LBL_NO_ACTIVE_CALL", resourceCulture);
            }
        }
        
        public static string MESSAGE_LBL_NUMBER_CALLS_ACTIVE {
            get {
                return ResourceManager.GetString("MESSAGE_LBL_NUMBER_CALLS_ACTIVE", resourceCulture);
            }
        }
        
        public static string MESSAGE_LBL_NUMBER_CALLS_PARKED {
            get {
                return ResourceManager.GetString("MESSAGE_LBL_NUMBER_CALLS_PARKED", resourceCulture);
            }
        }
        
        public static string MESSAGE_LBL_OPERATORE_DISPONIBILE {
            get {
                return ResourceManager.GetString("MESSAGE_LBL_OPERATORE_DISPONIBILE", resourceCulture);
            }
        }
        
        public static string MESSAGE_LBL_OPERATORE_NON_DISPONIBILE {
            get {
                return ResourceManager.GetString("MESSAGE_LBL_OPERATORE_NON_DISPONIBILE", resourceCulture);
            }
        }
        
        public static string MESSAGE_LBL_STATISTICS_QUEUE {
            get {
                return ResourceManager.GetString("MESSAGE_LBL_STATISTICS_QUEUE", resourceCulture);
            }
        }
        
        public static string MESSAGE_LOAD_CUSTOM_CONFIG {
            get {
                return ResourceManager.GetString("MESSAGE_LOAD_CUSTOM_CONFIG", resourceCulture);
            }
        }
        
        public static string MESSAGE_LOAD_CUSTOM_CONFIG_TXT {
            get {
                return ResourceManager.GetString("MESSAGE_LOAD_CUSTOM_CONFIG_TXT", resourceCulture);
            }
        }
        
        public static string MESSAGE_MAIL_CLIENT_NOT_PRESENT {
            get {
                return ResourceManager.GetString("MESSAGE_MAIL_CLIENT_NOT_PRESENT", resourceCulture);
            }
        }
        
        public static string MESSAGE_PHONE_SERVICES_UNRESPONSIVE {
            get {
                return ResourceManager.GetString("MESSAGE_PHONE_SERVICES_UNRESPONSIVE", resourceCulture);
            }
        }
        
        public static string MESSAGE_SIGN_OUT_CONFIRM {
            get {
                return ResourceManager.GetString("MESSAGE_SIGN_OUT_CONFIRM", resourceCulture);
            }
        }
        
        public static string MESSAGE_SIGN_OUT_REQUEST_FOR_EXPIRED_CREDENTIALS {
            get {
                return ResourceManager.GetString("MESSAGE_SIGN_OUT_REQUEST_FOR_EXPIRED_CREDENTIALS", resourceCulture);
            }
        }
        
        public static string MESSAGGE_LBL_GENERAL_STATISTICS_QUEUE {
            get {
                return ResourceManager.GetString("MESSAGGE_LBL_GENERAL_STATISTICS_QUEUE", resourceCulture);
            }
        }
        
        public static string MESSAGGE_LBL_GENERAL_STATISTICS_QUEUE_BAP {
            get {
                return ResourceManager.GetString("MESSAGGE_LBL_GENERAL_STATISTICS_QUEUE_BAP", resourceCulture);
            }
        }
        
        public static string MICROSOFT_ACCOUNT_MISMATCH_LOGIN_ERROR {
            get {
                return ResourceManager.GetString("MICROSOFT_ACCOUNT_MISMATCH_LOGIN_ERROR", resourceCulture);
            }
        }
        
        public static string MSCALENDAR_INTEGRATION_MSG_CREDENTIALS_ERROR {
            get {
                return ResourceManager.GetString("MSCALENDAR_INTEGRATION_MSG_CREDENTIALS_ERROR", resourceCulture);
            }
        }
        
        public static string MSCALENDAR_INTEGRATION_TITLE_CREDENTIALS_ERROR {
            get {
                return ResourceManager.GetString("MSCALENDAR_INTEGRATION_TITLE_CREDENTIALS_ERROR", resourceCulture);
            }
        }
        
        public static string MSG_INFO_WEBEX_CALLING_DEVICE_ONE {
            get {
                return ResourceManager.GetString("MSG_INFO_WEBEX_CALLING_DEVICE_ONE", resourceCulture);
            }
        }
        
        public static string MSG_INFO_WEBEX_CALLING_DEVICE_TWO {
            get {
                return ResourceManager.GetString("MSG_INFO_WEBEX_CALLING_DEVICE_TWO", resourceCulture);
            }
        }
        
        public static string MSG_PASSWORD_DIFFERENT {
            get {
                return ResourceManager.GetString("MSG_PASSWORD_DIFFERENT", resourceCulture);
            }
        }
        
        public static string MSG_UPDATE_PASSWORD_FAIL {
            get {
                return ResourceManager.GetString("MSG_UPDATE_PASSWORD_FAIL", resourceCulture);
            }
        }
        
        public static string MSG_UPDATE_PASSWORD_SUCCESS {
            get {
                return ResourceManager.GetString("MSG_UPDATE_PASSWORD_SUCCESS", resourceCulture);
            }
        }
        
        public static string MUTED_REC_STATUS {
            get {
                return ResourceManager.GetString("MUTED_REC_STATUS", resourceCulture);
            }
        }
        
        public static string NEWS_LBL_OPEN_LINK {
            get {
                return ResourceManager.GetString("NEWS_LBL_OPEN_LINK", resourceCulture);
            }
        }
        
        public static string NOTA_DLG_EMPTY_TEXT {
            get {
                return ResourceManager.GetString("NOTA_DLG_EMPTY_TEXT", resourceCulture);
            }
        }
        
        public static string NOTA_LBL_NOTE {
            get {
                return ResourceManager.GetString("NOTA_LBL_NOTE", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITA_COL_VISIBILI {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITA_COL_VISIBILI", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITY_CALL_STATUS_AS_TEXT {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITY_CALL_STATUS_AS_TEXT", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITY_DISPLAY_FOCUS {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITY_DISPLAY_FOCUS", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITY_RECORDINGERRORSINDICATION {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITY_RECORDINGERRORSINDICATION", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITY_REMOVE_CALL_CLOSED {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITY_REMOVE_CALL_CLOSED", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITY_SECONDS {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITY_SECONDS", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITY_SELECT_ACTIVE_ITEM_LIST {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITY_SELECT_ACTIVE_ITEM_LIST", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITY_SELECT_RESULT {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITY_SELECT_RESULT", resourceCulture);
            }
        }
        
        public static string OPTION_ACCESSIBILITY_STATUS_AS_TEXT {
            get {
                return ResourceManager.GetString("OPTION_ACCESSIBILITY_STATUS_AS_TEXT", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_ENABLE_ACOUSTIC_CHAT {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_ENABLE_ACOUSTIC_CHAT", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_ENABLE_ACUSTIC_PHONE {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_ENABLE_ACUSTIC_PHONE", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_ENABLE_ACUSTIC_QUEUE {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_ENABLE_ACUSTIC_QUEUE", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_ENABLE_ACUSTIC_START_REC {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_ENABLE_ACUSTIC_START_REC", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_FOCUS {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_FOCUS", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_LABEL_ACTION_CHAT {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_LABEL_ACTION_CHAT", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_LABEL_ACTION_PHONE {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_LABEL_ACTION_PHONE", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_LABEL_ACTION_QUEUE {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_LABEL_ACTION_QUEUE", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_LABEL_ALERT_ACTION {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_LABEL_ALERT_ACTION", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_LABEL_AUDIBLE_ALERT {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_LABEL_AUDIBLE_ALERT", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_LABEL_OUTGOING_CALLS {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_LABEL_OUTGOING_CALLS", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_NOTHING {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_NOTHING", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_POPUP {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_POPUP", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_POPUP_ALWAYS {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_POPUP_ALWAYS", resourceCulture);
            }
        }
        
        public static string OPTION_ADVISE_REPEAT_AUDIO_PHONE {
            get {
                return ResourceManager.GetString("OPTION_ADVISE_REPEAT_AUDIO_PHONE", resourceCulture);
            }
        }
        
        public static string OPTION_AGENT_ENDPAUSEAUTOMATICALLY {
            get {
                return ResourceManager.GetString("OPTION_AGENT_ENDPAUSEAUTOMATICALLY", resourceCulture);
            }
        }
        
        public static string OPTION_AGENT_PAUSE_ONPCSLEEP {
            get {
                return ResourceManager.GetString("OPTION_AGENT_PAUSE_ONPCSLEEP", resourceCulture);
            }
        }
        
        public static string OPTION_AGENT_PAUSE_ONWINLOCK {
            get {
                return ResourceManager.GetString("OPTION_AGENT_PAUSE_ONWINLOCK", resourceCulture);
            }
        }
        
        public static string OPTION_AGENT_STARTPAUSEAUTOMATICALLY {
            get {
                return ResourceManager.GetString("OPTION_AGENT_STARTPAUSEAUTOMATICALLY", resourceCulture);
            }
        }
        
        public static string OPTION_AGENT_TRANSFER_DESTINATION_AUTO_NOTE {
            get {
                return ResourceManager.GetString("OPTION_AGENT_TRANSFER_DESTINATION_AUTO_NOTE", resourceCulture);
            }
        }
        
        public static string OPTION_AGENT_UNPAUSE_ONPCWAKEUP {
            get {
                return ResourceManager.GetString("OPTION_AGENT_UNPAUSE_ONPCWAKEUP", resourceCulture);
            }
        }
        
        public static string OPTION_AGENT_UNPAUSE_ONWINUNLOCK {
            get {
                return ResourceManager.GetString("OPTION_AGENT_UNPAUSE_ONWINUNLOCK", resourceCulture);
            }
        }
        
        public static string OPTION_AUDIO_DEVICE_ALERTS_OUTPUT {
            get {
                return ResourceManager.GetString("OPTION_AUDIO_DEVICE_ALERTS_OUTPUT", resourceCulture);
            }
        }
        
        public static string OPTION_AUDIO_DEVICE_GROUP_LABEL {
            get {
                return ResourceManager.GetString("OPTION_AUDIO_DEVICE_GROUP_LABEL", resourceCulture);
            }
        }
        
        public static string OPTION_AUDIO_DEVICE_MICROPHONE_LABEL {
            get {
                return ResourceManager.GetString("OPTION_AUDIO_DEVICE_MICROPHONE_LABEL", resourceCulture);
            }
        }
        
        public static string OPTION_AUDIO_DEVICE_SPEAKER_LABEL {
            get {
                return ResourceManager.GetString("OPTION_AUDIO_DEVICE_SPEAKER_LABEL", resourceCulture);
            }
        }
        
        public static string OPTION_AUDIO_ENABLE_NOISE_SUPPRESSION {
            get {
                return ResourceManager.GetString("OPTION_AUDIO_ENABLE_NOISE_SUPPRESSION", resourceCulture);
            }
        }
        
        public static string OPTION_AUDIO_SETTINGS {
            get {
                return ResourceManager.GetString("OPTION_AUDIO_SETTINGS", resourceCulture);
            }
        }
        
        public static string OPTION_AVVISI {
            get {
                return ResourceManager.GetString("OPTION_AVVISI", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_AUTH_TYPE_BASIC {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_AUTH_TYPE_BASIC", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_AUTH_TYPE_MODERN {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_AUTH_TYPE_MODERN", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_CHECKBOX_ENABLE {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_CHECKBOX_ENABLE", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_GROUPBOX_TITLE {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_GROUPBOX_TITLE", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_INVALID_MAIL_FORMAT {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_INVALID_MAIL_FORMAT", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_MAIL {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_MAIL", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_OAUTH2_BUTTON_LOGIN {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_OAUTH2_BUTTON_LOGIN", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_OAUTH2_BUTTON_LOGOUT {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_OAUTH2_BUTTON_LOGOUT", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_OAUTH2_BUTTON_RETRY {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_OAUTH2_BUTTON_RETRY", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_OAUTH2_STATUS_LABEL {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_OAUTH2_STATUS_LABEL", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_PASSWORD {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_PASSWORD", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_EXCHANGE_TEST_BUTTON_LABEL {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_EXCHANGE_TEST_BUTTON_LABEL", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_MICROSOFT365_CHECKBOX_ENABLE {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_MICROSOFT365_CHECKBOX_ENABLE", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_MICROSOFT365_GROUPBOX_TITLE {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_MICROSOFT365_GROUPBOX_TITLE", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_OFFICE365_CHECKBOX_ENABLE {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_OFFICE365_CHECKBOX_ENABLE", resourceCulture);
            }
        }
        
        public static string OPTION_CALENDAR_OFFICE365_GROUPBOX_TITLE {
            get {
                return ResourceManager.GetString("OPTION_CALENDAR_OFFICE365_GROUPBOX_TITLE", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_APPLY_WHEN {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_APPLY_WHEN", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_APPLY_WHEN_CONVERSATION {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_APPLY_WHEN_CONVERSATION", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_APPLY_WHEN_RING {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_APPLY_WHEN_RING", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_APPLY_WHEN_RING_AND_CONVERSATION {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_APPLY_WHEN_RING_AND_CONVERSATION", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_BY_CONTACT {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_BY_CONTACT", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_BY_INCOMING_TYPE {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_BY_INCOMING_TYPE", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_BY_OUTGOING_TYPE {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_BY_OUTGOING_TYPE", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_BY_TRAFFIC_TYPE {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_BY_TRAFFIC_TYPE", resourceCulture);
            }
        }
    }
}
