namespace JALRAVO.RennoTor {
    public partial class Resources {
        
        public static string OPTION_CALLHANDLING_CALL_INFO_TAB_GROUP {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_CALL_INFO_TAB_GROUP", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_CALLS_ELIGIBLE {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_CALLS_ELIGIBLE", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_CONFIGURE_FIELDS_LABEL {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_CONFIGURE_FIELDS_LABEL", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_CONTACT_KNOWN_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_CONTACT_KNOWN_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_CONTACT_KNOWN_UNKNOWN {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_CONTACT_KNOWN_UNKNOWN", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_CONTACT_UNKNOWN_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_CONTACT_UNKNOWN_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_ENABLE_AUTO_SELECTION {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_ENABLE_AUTO_SELECTION", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_HIDE_EMPTY_FIELDS {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_HIDE_EMPTY_FIELDS", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_INCOMING_DIRECT_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_INCOMING_DIRECT_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_INCOMING_DIRECT_QUEUE {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_INCOMING_DIRECT_QUEUE", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_INCOMING_QUEUE_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_INCOMING_QUEUE_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_OPEN_CALL_INFO_TAB {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_OPEN_CALL_INFO_TAB", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_OUTGOING_CONSULTATION_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_OUTGOING_CONSULTATION_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_OUTGOING_DIRECT_CONSULTATION {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_OUTGOING_DIRECT_CONSULTATION", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_OUTGOING_DIRECT_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_OUTGOING_DIRECT_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_TRAFFIC_EXTERNAL_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_TRAFFIC_EXTERNAL_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_TRAFFIC_INTERNAL_EXTERNAL {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_TRAFFIC_INTERNAL_EXTERNAL", resourceCulture);
            }
        }
        
        public static string OPTION_CALLHANDLING_TRAFFIC_INTERNAL_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CALLHANDLING_TRAFFIC_INTERNAL_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CMD_TAB_FAVOURITE_ADD {
            get {
                return ResourceManager.GetString("OPTION_CMD_TAB_FAVOURITE_ADD", resourceCulture);
            }
        }
        
        public static string OPTION_CMD_TAB_FAVOURITE_EDIT {
            get {
                return ResourceManager.GetString("OPTION_CMD_TAB_FAVOURITE_EDIT", resourceCulture);
            }
        }
        
        public static string OPTION_CMD_TAB_FAVOURITE_REMOVE {
            get {
                return ResourceManager.GetString("OPTION_CMD_TAB_FAVOURITE_REMOVE", resourceCulture);
            }
        }
        
        public static string OPTION_COMBO_TAB_IMAGE {
            get {
                return ResourceManager.GetString("OPTION_COMBO_TAB_IMAGE", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTEGRATION {
            get {
                return ResourceManager.GetString("OPTION_CRMINTEGRATION", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CBO_CALL_BOTH {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CBO_CALL_BOTH", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CBO_CALL_EXTERNAL {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CBO_CALL_EXTERNAL", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CBO_CALL_INTERNAL {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CBO_CALL_INTERNAL", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CHK_CONNECT_CALL {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CHK_CONNECT_CALL", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CHK_DISABLED {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CHK_DISABLED", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CHK_ENABLED {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CHK_ENABLED", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CHK_END_CALL {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CHK_END_CALL", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CHK_INCOMING_CALL_FROM_QUEUES_ONLY {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CHK_INCOMING_CALL_FROM_QUEUES_ONLY", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CHK_MANUAL_MODE {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CHK_MANUAL_MODE", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CHK_SPEDDY_FOUND {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CHK_SPEDDY_FOUND", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CHK_START_CALL {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CHK_START_CALL", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_CMD_CONFIG {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_CMD_CONFIG", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_LBL_ACTION {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_LBL_ACTION", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_LBL_AUTH {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_LBL_AUTH", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_LBL_EXECUTE {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_LBL_EXECUTE", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_LBL_EXECUTE_ON {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_LBL_EXECUTE_ON", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_LBL_PASSWORD {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_LBL_PASSWORD", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_LBL_USER {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_LBL_USER", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_OPT_OPEN_APP {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_OPT_OPEN_APP", resourceCulture);
            }
        }
        
        public static string OPTION_CRMINTG_OPT_OPEN_URL {
            get {
                return ResourceManager.GetString("OPTION_CRMINTG_OPT_OPEN_URL", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_CMD_EXPORT {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_CMD_EXPORT", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_COL_ENCODE {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_COL_ENCODE", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_COL_SOURCE {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_COL_SOURCE", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_COL_VALUE {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_COL_VALUE", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_COL_VARIABLE {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_COL_VARIABLE", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_LBL_PARAM {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_LBL_PARAM", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_LBL_PATH {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_LBL_PATH", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_LBL_URL {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_LBL_URL", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_OPT_GET {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_OPT_GET", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_OPT_POST {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_OPT_POST", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_PATH_TEXT {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_PATH_TEXT", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_SOURCE_CALL {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_SOURCE_CALL", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_SOURCE_CRM_INTEGRATION {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_SOURCE_CRM_INTEGRATION", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_SOURCE_PHONE {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_SOURCE_PHONE", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_SOURCE_PWD {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_SOURCE_PWD", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_SOURCE_PWDATT {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_SOURCE_PWDATT", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_SOURCE_SPEEDY {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_SOURCE_SPEEDY", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_SOURCE_USER {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_SOURCE_USER", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_SOURCE_USERATT {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_SOURCE_USERATT", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_CRM_TEXT {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_CRM_TEXT", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_EXPLORER_FILTER {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_EXPLORER_FILTER", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_EXPLORER_TIT {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_EXPLORER_TIT", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_EXPORT_CONFIG_DEF_FILE {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_EXPORT_CONFIG_DEF_FILE", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_EXPORT_CONFIG_INTEG {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_EXPORT_CONFIG_INTEG", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_EXPORT_CONFIG_TIT {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_EXPORT_CONFIG_TIT", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_EXPORT_MSG_KO {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_EXPORT_MSG_KO", resourceCulture);
            }
        }
        
        public static string OPTION_FRM_MODIFY_EXPORT_MSG_OK {
            get {
                return ResourceManager.GetString("OPTION_FRM_MODIFY_EXPORT_MSG_OK", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_ASK_CONFIRM {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_ASK_CONFIRM", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_AUTO_QUEUE_LOGIN {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_AUTO_QUEUE_LOGIN", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_AUTO_QUEUE_LOGOUT {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_AUTO_QUEUE_LOGOUT", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_DRAGDROP_COMMAND {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_DRAGDROP_COMMAND", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_ENABLE_LOG {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_ENABLE_LOG", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_FLAG_CALLER {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_FLAG_CALLER", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_LABEL_HOLD_ON_TRANSFER {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_LABEL_HOLD_ON_TRANSFER", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_LOOKUP_LOCAL_DIRS {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_LOOKUP_LOCAL_DIRS", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_SHOW_PANIC_BUTTON {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_SHOW_PANIC_BUTTON", resourceCulture);
            }
        }
        
        public static string OPTION_GENERAL_START_MINIMIZED {
            get {
                return ResourceManager.GetString("OPTION_GENERAL_START_MINIMIZED", resourceCulture);
            }
        }
        
        public static string OPTION_GENREAL_QUICK_DIAL_MODIFY {
            get {
                return ResourceManager.GetString("OPTION_GENREAL_QUICK_DIAL_MODIFY", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_ACCESSIBILITY {
            get {
                return ResourceManager.GetString("OPTION_LABEL_ACCESSIBILITY", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_AGENT {
            get {
                return ResourceManager.GetString("OPTION_LABEL_AGENT", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_AUDIO {
            get {
                return ResourceManager.GetString("OPTION_LABEL_AUDIO", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_AVANZATE {
            get {
                return ResourceManager.GetString("OPTION_LABEL_AVANZATE", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_CALENDAR {
            get {
                return ResourceManager.GetString("OPTION_LABEL_CALENDAR", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_CALLHANDLING {
            get {
                return ResourceManager.GetString("OPTION_LABEL_CALLHANDLING", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_CHECK_UPDATE {
            get {
                return ResourceManager.GetString("OPTION_LABEL_CHECK_UPDATE", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_FAVOURITES {
            get {
                return ResourceManager.GetString("OPTION_LABEL_FAVOURITES", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_GENERALI {
            get {
                return ResourceManager.GetString("OPTION_LABEL_GENERALI", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_MS_TEAMS_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("OPTION_LABEL_MS_TEAMS_NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_RUBRICHE {
            get {
                return ResourceManager.GetString("OPTION_LABEL_RUBRICHE", resourceCulture);
            }
        }
        
        public static string OPTION_LABEL_TELEFONIA {
            get {
                return ResourceManager.GetString("OPTION_LABEL_TELEFONIA", resourceCulture);
            }
        }
        
        public static string OPTION_LBL_TAB_DESCRIPTION {
            get {
                return ResourceManager.GetString("OPTION_LBL_TAB_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string OPTION_LBL_TAB_FAVOURITE_MANAGER {
            get {
                return ResourceManager.GetString("OPTION_LBL_TAB_FAVOURITE_MANAGER", resourceCulture);
            }
        }
        
        public static string OPTION_LBL_TAB_IMAGE {
            get {
                return ResourceManager.GetString("OPTION_LBL_TAB_IMAGE", resourceCulture);
            }
        }
        
        public static string OPTION_LBL_TAB_NAME {
            get {
                return ResourceManager.GetString("OPTION_LBL_TAB_NAME", resourceCulture);
            }
        }
        
        public static string OPTION_MESSAGE_REMOVE_TAB {
            get {
                return ResourceManager.GetString("OPTION_MESSAGE_REMOVE_TAB", resourceCulture);
            }
        }
        
        public static string OPTION_MESSAGES_SECTION {
            get {
                return ResourceManager.GetString("OPTION_MESSAGES_SECTION", resourceCulture);
            }
        }
        
        public static string OPTION_MS_TEAMS_NOTIFICATIONS_DISPLAY {
            get {
                return ResourceManager.GetString("OPTION_MS_TEAMS_NOTIFICATIONS_DISPLAY", resourceCulture);
            }
        }
        
        public static string OPTION_MS_TEAMS_NOTIFICATIONS_SUPPRESS {
            get {
                return ResourceManager.GetString("OPTION_MS_TEAMS_NOTIFICATIONS_SUPPRESS", resourceCulture);
            }
        }
        
        public static string OPTION_RUBRICHE_FIELDS_SORT_DESCRIPTION_LABEL {
            get {
                return ResourceManager.GetString("OPTION_RUBRICHE_FIELDS_SORT_DESCRIPTION_LABEL", resourceCulture);
            }
        }
        
        public static string OPTION_RUBRICHE_FIELDS_SORT_GROUP {
            get {
                return ResourceManager.GetString("OPTION_RUBRICHE_FIELDS_SORT_GROUP", resourceCulture);
            }
        }
        
        public static string OPTION_SMS_CMD_CONFIG_PROVIDER {
            get {
                return ResourceManager.GetString("OPTION_SMS_CMD_CONFIG_PROVIDER", resourceCulture);
            }
        }
        
        public static string OPTION_SMS_CREDIT {
            get {
                return ResourceManager.GetString("OPTION_SMS_CREDIT", resourceCulture);
            }
        }
        
        public static string OPTION_SMS_LBL_NOT_CONFIG {
            get {
                return ResourceManager.GetString("OPTION_SMS_LBL_NOT_CONFIG", resourceCulture);
            }
        }
        
        public static string OPTION_SMS_SELECT_PROVIDER {
            get {
                return ResourceManager.GetString("OPTION_SMS_SELECT_PROVIDER", resourceCulture);
            }
        }
        
        public static string OPTION_SMS_USE_PROVIDER {
            get {
                return ResourceManager.GetString("OPTION_SMS_USE_PROVIDER", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_CMD_ADD {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_CMD_ADD", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_CMD_DEFAULT {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_CMD_DEFAULT", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_CMD_TEST {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_CMD_TEST", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_COL_TEMPLATE {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_COL_TEMPLATE", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_LBL_LIST {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_LBL_LIST", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_LBL_EXTEND {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_LBL_EXTEND", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_LBL_LARGEPREVIEW {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_LBL_LARGEPREVIEW", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_LBL_NOME {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_LBL_NOME", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_LBL_SHORT {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_LBL_SHORT", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_LBL_SHORTPREVIEW {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_LBL_SHORTPREVIEW", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_LBL_VAR {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_LBL_VAR", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_NAME_USED {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_NAME_USED", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_TIT_ADD {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_TIT_ADD", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_TIT_MOD {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_TIT_MOD", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_TT_ADD_VAR {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_TT_ADD_VAR", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_VAR_COMPANY {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_VAR_COMPANY", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_VAR_CONTACT {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_VAR_CONTACT", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_VAR_DATE {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_VAR_DATE", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_VAR_NOTE {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_VAR_NOTE", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_VAR_PHONE {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_VAR_PHONE", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_MODIFY_VAR_TIME {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_MODIFY_VAR_TIME", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_REMOVE {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_REMOVE", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_REMOVE_MSG_BOX {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_REMOVE_MSG_BOX", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_REMOVE_MSG_TIT {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_REMOVE_MSG_TIT", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_SPOSTAGIU {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_SPOSTAGIU", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_SPOSTASU {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_SPOSTASU", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_TEST_MSG {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_TEST_MSG", resourceCulture);
            }
        }
        
        public static string OPTION_TEMPLATE_TEST_TIT {
            get {
                return ResourceManager.GetString("OPTION_TEMPLATE_TEST_TIT", resourceCulture);
            }
        }
        
        public static string OPTION_TITLE_TAB_ADD {
            get {
                return ResourceManager.GetString("OPTION_TITLE_TAB_ADD", resourceCulture);
            }
        }
        
        public static string OPTION_TITLE_TAB_EDIT {
            get {
                return ResourceManager.GetString("OPTION_TITLE_TAB_EDIT", resourceCulture);
            }
        }
        
        public static string OPTIONS_CONTACT_CARD_FIELDS_CONFIGURATION_DESCRIPTION {
            get {
                return ResourceManager.GetString("OPTIONS_CONTACT_CARD_FIELDS_CONFIGURATION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string OPTIONS_CONTACT_CARD_FIELDS_CONFIGURATION_TITLE {
            get {
                return ResourceManager.GetString("OPTIONS_CONTACT_CARD_FIELDS_CONFIGURATION_TITLE", resourceCulture);
            }
        }
        
        public static string OPTIONS_EXCHANGE_LBL_DATA_NOT_AVAILABLE_STATUS {
            get {
                return ResourceManager.GetString("OPTIONS_EXCHANGE_LBL_DATA_NOT_AVAILABLE_STATUS", resourceCulture);
            }
        }
        
        public static string OPTIONS_EXCHANGE_LBL_GENERIC_ERROR {
            get {
                return ResourceManager.GetString("OPTIONS_EXCHANGE_LBL_GENERIC_ERROR", resourceCulture);
            }
        }
        
        public static string OPTIONS_EXCHANGE_LBL_LOGGED_IN_STATUS {
            get {
                return ResourceManager.GetString("OPTIONS_EXCHANGE_LBL_LOGGED_IN_STATUS", resourceCulture);
            }
        }
        
        public static string OPTIONS_EXCHANGE_LBL_LOGGED_OUT_STATUS {
            get {
                return ResourceManager.GetString("OPTIONS_EXCHANGE_LBL_LOGGED_OUT_STATUS", resourceCulture);
            }
        }
        
        public static string OPTIONS_EXCHANGE_LBL_MISSING_PARAMETERS_ERROR {
            get {
                return ResourceManager.GetString("OPTIONS_EXCHANGE_LBL_MISSING_PARAMETERS_ERROR", resourceCulture);
            }
        }
        
        public static string OPTIONS_EXCHANGE_LBL_TEST_ERROR_CONNECTION {
            get {
                return ResourceManager.GetString("OPTIONS_EXCHANGE_LBL_TEST_ERROR_CONNECTION", resourceCulture);
            }
        }
    }
}
