namespace JALRAVO.RennoTor {
    public partial class Resources {
        
        public static string CONTEXTMENU_CALL_HOLD {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_HOLD", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CALL_INVITE_CONFERENCE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_INVITE_CONFERENCE", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CALL_INVITETOCONFERENCE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_INVITETOCONFERENCE", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CALL_MAKECALL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_MAKECALL", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CALL_PARK {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_PARK", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CALL_RETRIEVE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_RETRIEVE", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CALL_SMARTPARK {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_SMARTPARK", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CALL_UNPARK {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CALL_UNPARK", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CANCEL_RESERVE_CALL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CANCEL_RESERVE_CALL", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CONTACT_ADD_TO_FAVOURITES {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CONTACT_ADD_TO_FAVOURITES", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CONTACT_CALL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CONTACT_CALL", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CONTACT_SEND_EMAIL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CONTACT_SEND_EMAIL", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_CONTACT_SHOW_DETAILS {
            get {
                return ResourceManager.GetString("CONTEXTMENU_CONTACT_SHOW_DETAILS", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_FAVOURITES_CALL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_FAVOURITES_CALL", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_FAVOURITES_DELETE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_FAVOURITES_DELETE", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_FAVOURITES_MODIFY {
            get {
                return ResourceManager.GetString("CONTEXTMENU_FAVOURITES_MODIFY", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_FAVOURITES_MOVE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_FAVOURITES_MOVE", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_FAVOURITES_SEND_EMAIL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_FAVOURITES_SEND_EMAIL", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_FAVOURITES_SHOW_DETAILS {
            get {
                return ResourceManager.GetString("CONTEXTMENU_FAVOURITES_SHOW_DETAILS", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_MOVE_QUEUE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_MOVE_QUEUE", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_ORDER_BY {
            get {
                return ResourceManager.GetString("CONTEXTMENU_ORDER_BY", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_PICK_CALL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_PICK_CALL", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_QUEUE_MOVE_TO {
            get {
                return ResourceManager.GetString("CONTEXTMENU_QUEUE_MOVE_TO", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_QUEUE_ORDER_BY {
            get {
                return ResourceManager.GetString("CONTEXTMENU_QUEUE_ORDER_BY", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_QUEUE_ORDER_BY_CATEGORY {
            get {
                return ResourceManager.GetString("CONTEXTMENU_QUEUE_ORDER_BY_CATEGORY", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_QUEUE_ORDER_BY_POS {
            get {
                return ResourceManager.GetString("CONTEXTMENU_QUEUE_ORDER_BY_POS", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_QUEUE_ORDER_BY_VIP {
            get {
                return ResourceManager.GetString("CONTEXTMENU_QUEUE_ORDER_BY_VIP", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_QUEUE_ORDER_BY_WAIT_TIME {
            get {
                return ResourceManager.GetString("CONTEXTMENU_QUEUE_ORDER_BY_WAIT_TIME", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_QUEUE_RESERVE {
            get {
                return ResourceManager.GetString("CONTEXTMENU_QUEUE_RESERVE", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_QUEUE_RESERVE_CLEAR {
            get {
                return ResourceManager.GetString("CONTEXTMENU_QUEUE_RESERVE_CLEAR", resourceCulture);
            }
        }
        
        public static string CONTEXTMENU_RESERVE_CALL {
            get {
                return ResourceManager.GetString("CONTEXTMENU_RESERVE_CALL", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_CERTIFICATE_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_CERTIFICATE_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_CONTACT_US_BUTTON {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_CONTACT_US_BUTTON", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_GENERIC_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_GENERIC_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_HTTP_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_HTTP_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_LICENSE_EXPIRED_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_LICENSE_EXPIRED_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_NAME_NOT_RESOLVED_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_NAME_NOT_RESOLVED_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_NETWORK_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_NETWORK_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_NEW_CHAT_MESSAGE_NOTIFICATION {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_NEW_CHAT_MESSAGE_NOTIFICATION", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_NEW_CHAT_NOTIFICATION {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_NEW_CHAT_NOTIFICATION", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_OPEN_MESSAGES {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_OPEN_MESSAGES", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_PANEL_TITLE {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_PANEL_TITLE", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_RECONNECT_BUTTON {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_RECONNECT_BUTTON", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_SESSION_EXPIRED_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_SESSION_EXPIRED_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_TOKEN_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_TOKEN_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_CHAT_UNAUTHORIZED_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_CHAT_UNAUTHORIZED_ERROR", resourceCulture);
            }
        }
        
        public static string CONV_AI_LOAD_TRIAL_PAGE_ERROR {
            get {
                return ResourceManager.GetString("CONV_AI_LOAD_TRIAL_PAGE_ERROR", resourceCulture);
            }
        }
        
        public static string CRM_CALLTYPE_BOTH {
            get {
                return ResourceManager.GetString("CRM_CALLTYPE_BOTH", resourceCulture);
            }
        }
        
        public static string CRM_CALLTYPE_INCOMING {
            get {
                return ResourceManager.GetString("CRM_CALLTYPE_INCOMING", resourceCulture);
            }
        }
        
        public static string CRM_CALLTYPE_OUTCOMING {
            get {
                return ResourceManager.GetString("CRM_CALLTYPE_OUTCOMING", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_ADDRESS {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_ADDRESS", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_BUSINESS {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_BUSINESS", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CALL_DIRECTION {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CALL_DIRECTION", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_COMPANY {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_COMPANY", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CONTACT_DIRECTORY {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CONTACT_DIRECTORY", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_COST_CENTER {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_COST_CENTER", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM1 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM1", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM10 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM10", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM2 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM2", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM3 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM3", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM4 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM4", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM5 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM5", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM6 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM6", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM7 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM7", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM8 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM8", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_CUSTOM9 {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_CUSTOM9", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_DATE {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_DATE", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_DEPARTMENT {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_DEPARTMENT", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_ENCODE_NONE {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_ENCODE_NONE", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_EXTENSION {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_EXTENSION", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_FAX_NUMBER {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_FAX_NUMBER", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_HOME {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_HOME", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_ID_CALL {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_ID_CALL", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_ID_CONTACT {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_ID_CONTACT", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_LAST_NAME {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_LAST_NAME", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_MAIL {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_MAIL", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_MOBILE {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_MOBILE", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_MOBILE_BUSINESS {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_MOBILE_BUSINESS", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_NAME {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_NAME", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_OFFICE {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_OFFICE", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_PHONE {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_PHONE", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_PWD_ATT {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_PWD_ATT", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_PWD_CRM {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_PWD_CRM", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_QUEUE_CALL_ID {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_QUEUE_CALL_ID", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_QUEUE_NAME {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_QUEUE_NAME", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_QUEUE_PHONE {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_QUEUE_PHONE", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_SITE {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_SITE", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_TIME {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_TIME", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_TRIGGER_EVENT {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_TRIGGER_EVENT", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_USER_ATT {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_USER_ATT", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_USER_CRM {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_USER_CRM", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION_USER_NAME {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION_USER_NAME", resourceCulture);
            }
        }
        
        public static string DISPLAY_ADD_CONTACT {
            get {
                return ResourceManager.GetString("DISPLAY_ADD_CONTACT", resourceCulture);
            }
        }
        
        public static string DLG_TIT_VISUALIZZA_COL {
            get {
                return ResourceManager.GetString("DLG_TIT_VISUALIZZA_COL", resourceCulture);
            }
        }
        
        public static string DLG_VISUALIZZA_COL_DESC {
            get {
                return ResourceManager.GetString("DLG_VISUALIZZA_COL_DESC", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLLOCATION_ACTIVE {
            get {
                return ResourceManager.GetString("ENUM_BACCALLLOCATION_ACTIVE", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLLOCATION_INQUEUE {
            get {
                return ResourceManager.GetString("ENUM_BACCALLLOCATION_INQUEUE", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLLOCATION_PARKED {
            get {
                return ResourceManager.GetString("ENUM_BACCALLLOCATION_PARKED", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLLOCATION_SMARTPARKED {
            get {
                return ResourceManager.GetString("ENUM_BACCALLLOCATION_SMARTPARKED", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_BUSY {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_BUSY", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_CLOSED {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_CLOSED", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_CONFERENCED {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_CONFERENCED", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_CONNECTED {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_CONNECTED", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_DIALLING {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_DIALLING", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_IDLE {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_IDLE", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_INCOMING_RINGING {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_INCOMING_RINGING", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_ONHOLD {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_ONHOLD", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_ONHOLD_PENDING_BLIND_TRANSFER {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_ONHOLD_PENDING_BLIND_TRANSFER", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_ONHOLD_PENDING_CONFERENCE {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_ONHOLD_PENDING_CONFERENCE", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_ONHOLD_PENDING_TRANSFER {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_ONHOLD_PENDING_TRANSFER", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_OUTGOING_RINGING {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_OUTGOING_RINGING", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLSTATUS_PARKED {
            get {
                return ResourceManager.GetString("ENUM_BACCALLSTATUS_PARKED", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLTYPE_IN {
            get {
                return ResourceManager.GetString("ENUM_BACCALLTYPE_IN", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLTYPE_IN_UNANSW {
            get {
                return ResourceManager.GetString("ENUM_BACCALLTYPE_IN_UNANSW", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLTYPE_NONE {
            get {
                return ResourceManager.GetString("ENUM_BACCALLTYPE_NONE", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLTYPE_OUT {
            get {
                return ResourceManager.GetString("ENUM_BACCALLTYPE_OUT", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLTYPE_OUT_UNANSW {
            get {
                return ResourceManager.GetString("ENUM_BACCALLTYPE_OUT_UNANSW", resourceCulture);
            }
        }
        
        public static string ENUM_BACCALLTYPE_UNKNOWN {
            get {
                return ResourceManager.GetString("ENUM_BACCALLTYPE_UNKNOWN", resourceCulture);
            }
        }
        
        public static string ENUM_UNDEFINED {
            get {
                return ResourceManager.GetString("ENUM_UNDEFINED", resourceCulture);
            }
        }
        
        public static string ERR_LABEL_EXTENSION_UNAVAILABLE {
            get {
                return ResourceManager.GetString("ERR_LABEL_EXTENSION_UNAVAILABLE", resourceCulture);
            }
        }

        public static string ERR_LABEL_EXTENSION_UNCONTROLLED {
            get {
                return ResourceManager.GetString("ERR_LABEL_EXTENSION_UNCONTROLLED", resourceCulture);
            }
        }
        
        public static string ERR_LABEL_GENERIC {
            get {
                return ResourceManager.GetString("ERR_LABEL_GENERIC", resourceCulture);
            }
        }
        
        public static string ERR_LABEL_INVALID_CERTIFICATE {
            get {
                return ResourceManager.GetString("ERR_LABEL_INVALID_CERTIFICATE", resourceCulture);
            }
        }
        
        public static string ERR_LABEL_LICENSENOTAVAILABLE {
            get {
                return ResourceManager.GetString("ERR_LABEL_LICENSENOTAVAILABLE", resourceCulture);
            }
        }
        
        public static string ERR_LABEL_UNAUTHORIZED {
            get {
                return ResourceManager.GetString("ERR_LABEL_UNAUTHORIZED", resourceCulture);
            }
        }
        
        public static string ERR_LABEL_WRONG_CLIENT_VERSION {
            get {
                return ResourceManager.GetString("ERR_LABEL_WRONG_CLIENT_VERSION", resourceCulture);
            }
        }
        
        public static string ERROR_EMAIL_VALIDATOR {
            get {
                return ResourceManager.GetString("ERROR_EMAIL_VALIDATOR", resourceCulture);
            }
        }
        
        public static string ERROR_GENERIC_SILENT_MONITOR_WC {
            get {
                return ResourceManager.GetString("ERROR_GENERIC_SILENT_MONITOR_WC", resourceCulture);
            }
        }
        
        public static string ERROR_MSG_COMPONENTI_MANCANTI {
            get {
                return ResourceManager.GetString("ERROR_MSG_COMPONENTI_MANCANTI", resourceCulture);
            }
        }
        
        public static string ERROR_OPERATION_DALAYED {
            get {
                return ResourceManager.GetString("ERROR_OPERATION_DALAYED", resourceCulture);
            }
        }
        
        public static string ERROR_PAUSE_INVALIDREASON {
            get {
                return ResourceManager.GetString("ERROR_PAUSE_INVALIDREASON", resourceCulture);
            }
        }
        
        public static string ERROR_PHONE_NUMBER_VALIDATOR {
            get {
                return ResourceManager.GetString("ERROR_PHONE_NUMBER_VALIDATOR", resourceCulture);
            }
        }
        
        public static string ERROR_SILENT_MONITOR_WC_BIB {
            get {
                return ResourceManager.GetString("ERROR_SILENT_MONITOR_WC_BIB", resourceCulture);
            }
        }
        
        public static string ERROR_SILENT_MONITOR_WC_INVALIDTARGET {
            get {
                return ResourceManager.GetString("ERROR_SILENT_MONITOR_WC_INVALIDTARGET", resourceCulture);
            }
        }
        
        public static string ERROR_SILENT_MONITOR_WC_NOCALL {
            get {
                return ResourceManager.GetString("ERROR_SILENT_MONITOR_WC_NOCALL", resourceCulture);
            }
        }
        
        public static string ERROR_SILENT_MONITOR_WC_TAPI {
            get {
                return ResourceManager.GetString("ERROR_SILENT_MONITOR_WC_TAPI", resourceCulture);
            }
        }
        
        public static string ERROR_SILENT_MONITOR_WC_UNSUPPORTED {
            get {
                return ResourceManager.GetString("ERROR_SILENT_MONITOR_WC_UNSUPPORTED", resourceCulture);
            }
        }
        
        public static string ERROR_TIT_COMPONENTI_MANCANTI {
            get {
                return ResourceManager.GetString("ERROR_TIT_COMPONENTI_MANCANTI", resourceCulture);
            }
        }
        
        public static string ERROR_WEBEX_ANSWER_GENERIC {
            get {
                return ResourceManager.GetString("ERROR_WEBEX_ANSWER_GENERIC", resourceCulture);
            }
        }
        
        public static string ERROR_WEBEX_ANSWER_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("ERROR_WEBEX_ANSWER_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        public static string ERROR_WEBEX_ANSWER_NOT_IN_TASKBAR {
            get {
                return ResourceManager.GetString("ERROR_WEBEX_ANSWER_NOT_IN_TASKBAR", resourceCulture);
            }
        }
        
        public static string EXTENSION_STATUS_BUSY {
            get {
                return ResourceManager.GetString("EXTENSION_STATUS_BUSY", resourceCulture);
            }
        }
        
        public static string EXTENSION_STATUS_NOTPRESENT {
            get {
                return ResourceManager.GetString("EXTENSION_STATUS_NOTPRESENT", resourceCulture);
            }
        }
        
        public static string EXTENSION_STATUS_PRESENT {
            get {
                return ResourceManager.GetString("EXTENSION_STATUS_PRESENT", resourceCulture);
            }
        }
        
        public static string EXTENSION_STATUS_UNDEFINED {
            get {
                return ResourceManager.GetString("EXTENSION_STATUS_UNDEFINED", resourceCulture);
            }
        }
        
        public static string FADE_QUEUE_CALLS {
            get {
                return ResourceManager.GetString("FADE_QUEUE_CALLS", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_EXTENSION_CONTACT {
            get {
                return ResourceManager.GetString("FASTSEARCH_EXTENSION_CONTACT", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_EXTENSION_NUMBER {
            get {
                return ResourceManager.GetString("FASTSEARCH_EXTENSION_NUMBER", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_EXTENSION_REPARTO {
            get {
                return ResourceManager.GetString("FASTSEARCH_EXTENSION_REPARTO", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_EXTENSION_TYPE {
            get {
                return ResourceManager.GetString("FASTSEARCH_EXTENSION_TYPE", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_LBL_ADD_CONTACT {
            get {
                return ResourceManager.GetString("FASTSEARCH_LBL_ADD_CONTACT", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_LBL_CALL_NUMBER {
            get {
                return ResourceManager.GetString("FASTSEARCH_LBL_CALL_NUMBER", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_LBL_CAMP_ON {
            get {
                return ResourceManager.GetString("FASTSEARCH_LBL_CAMP_ON", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_LBL_INVITE_TO_CONF {
            get {
                return ResourceManager.GetString("FASTSEARCH_LBL_INVITE_TO_CONF", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_LBL_MERGE_CALL {
            get {
                return ResourceManager.GetString("FASTSEARCH_LBL_MERGE_CALL", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_LBL_RICERCA_CONTATTO {
            get {
                return ResourceManager.GetString("FASTSEARCH_LBL_RICERCA_CONTATTO", resourceCulture);
            }
        }
        
        public static string FASTSEARCH_LBL_TRASFERISCI {
            get {
                return ResourceManager.GetString("FASTSEARCH_LBL_TRASFERISCI", resourceCulture);
            }
        }
        
        public static string FAVORITE_LBL_ORDINA_CELLULARE {
            get {
                return ResourceManager.GetString("FAVORITE_LBL_ORDINA_CELLULARE", resourceCulture);
            }
        }
        
        public static string FAVORITE_LBL_ORDINA_EMAIL {
            get {
                return ResourceManager.GetString("FAVORITE_LBL_ORDINA_EMAIL", resourceCulture);
            }
        }
        
        public static string FAVORITE_LBL_ORDINA_NOME {
            get {
                return ResourceManager.GetString("FAVORITE_LBL_ORDINA_NOME", resourceCulture);
            }
        }
        
        public static string FAVORITE_LBL_ORDINA_TELEFONO {
            get {
                return ResourceManager.GetString("FAVORITE_LBL_ORDINA_TELEFONO", resourceCulture);
            }
        }
    }
}
