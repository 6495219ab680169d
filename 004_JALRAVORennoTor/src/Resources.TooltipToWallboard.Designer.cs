namespace JALRAVO.RennoTor {
    public partial class Resources {

        public static string TOOLTIP_MISSED_CALL {
            get {
                return ResourceManager.GetString("TOOLTIP_MISSED_CALL", resourceCulture);
            }
        }
        
        public static string TOOLTIP_MISSED_CALLS {
            get {
                return ResourceManager.GetString("TOOLTIP_MISSED_CALLS", resourceCulture);
            }
        }
        
        public static string TOOLTIP_MUTE {
            get {
                return ResourceManager.GetString("TOOLTIP_MUTE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_OPEN_CHAT_WINDOW {
            get {
                return ResourceManager.GetString("TOOLTIP_OPEN_CHAT_WINDOW", resourceCulture);
            }
        }
        
        public static string TOOLTIP_OPERATOR_STATUS_ACTIVE {
            get {
                return ResourceManager.GetString("TOOLTIP_OPERATOR_STATUS_ACTIVE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_OPERATOR_STATUS_INACTIVE {
            get {
                return ResourceManager.GetString("TOOLTIP_OPERATOR_STATUS_INACTIVE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_OPTION {
            get {
                return ResourceManager.GetString("TOOLTIP_OPTION", resourceCulture);
            }
        }
        
        public static string TOOLTIP_PANIC_BUTTON {
            get {
                return ResourceManager.GetString("TOOLTIP_PANIC_BUTTON", resourceCulture);
            }
        }
        
        public static string TOOLTIP_PARK_CALL {
            get {
                return ResourceManager.GetString("TOOLTIP_PARK_CALL", resourceCulture);
            }
        }
        
        public static string TOOLTIP_PARKING {
            get {
                return ResourceManager.GetString("TOOLTIP_PARKING", resourceCulture);
            }
        }
        
        public static string TOOLTIP_PAUSE_BUTTON {
            get {
                return ResourceManager.GetString("TOOLTIP_PAUSE_BUTTON", resourceCulture);
            }
        }
        
        public static string TOOLTIP_PAUSE_BUTTON_DISABLED {
            get {
                return ResourceManager.GetString("TOOLTIP_PAUSE_BUTTON_DISABLED", resourceCulture);
            }
        }
        
        public static string TOOLTIP_PLAY_SOUND {
            get {
                return ResourceManager.GetString("TOOLTIP_PLAY_SOUND", resourceCulture);
            }
        }
        
        public static string TOOLTIP_QUEUE_CLOSE {
            get {
                return ResourceManager.GetString("TOOLTIP_QUEUE_CLOSE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_QUEUE_CLOSED {
            get {
                return ResourceManager.GetString("TOOLTIP_QUEUE_CLOSED", resourceCulture);
            }
        }
        
        public static string TOOLTIP_QUEUE_LOGIN {
            get {
                return ResourceManager.GetString("TOOLTIP_QUEUE_LOGIN", resourceCulture);
            }
        }
        
        public static string TOOLTIP_QUEUE_MANUAL_CLOSE {
            get {
                return ResourceManager.GetString("TOOLTIP_QUEUE_MANUAL_CLOSE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_QUEUE_MANUAL_OPEN {
            get {
                return ResourceManager.GetString("TOOLTIP_QUEUE_MANUAL_OPEN", resourceCulture);
            }
        }
        
        public static string TOOLTIP_QUEUE_MESSAGE {
            get {
                return ResourceManager.GetString("TOOLTIP_QUEUE_MESSAGE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_QUEUE_MESSAGE_MINI {
            get {
                return ResourceManager.GetString("TOOLTIP_QUEUE_MESSAGE_MINI", resourceCulture);
            }
        }
        
        public static string TOOLTIP_QUEUE_OPEN {
            get {
                return ResourceManager.GetString("TOOLTIP_QUEUE_OPEN", resourceCulture);
            }
        }
        
        public static string TOOLTIP_RESERVE_QUEUE_CALL {
            get {
                return ResourceManager.GetString("TOOLTIP_RESERVE_QUEUE_CALL", resourceCulture);
            }
        }
        
        public static string TOOLTIP_RESUME_BUTTON {
            get {
                return ResourceManager.GetString("TOOLTIP_RESUME_BUTTON", resourceCulture);
            }
        }
        
        public static string TOOLTIP_RESUME_BUTTON_DISABLED {
            get {
                return ResourceManager.GetString("TOOLTIP_RESUME_BUTTON_DISABLED", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SECTION_BUTTON_CALLING {
            get {
                return ResourceManager.GetString("TOOLTIP_SECTION_BUTTON_CALLING", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SECTION_BUTTON_CONVAI {
            get {
                return ResourceManager.GetString("TOOLTIP_SECTION_BUTTON_CONVAI", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SEND_SMS {
            get {
                return ResourceManager.GetString("TOOLTIP_SEND_SMS", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SERVER_IP {
            get {
                return ResourceManager.GetString("TOOLTIP_SERVER_IP", resourceCulture);
            }
        }
        
        public static string TOOLTIP_SMARTPARK {
            get {
                return ResourceManager.GetString("TOOLTIP_SMARTPARK", resourceCulture);
            }
        }
        
        public static string TOOLTIP_START_BUTTON {
            get {
                return ResourceManager.GetString("TOOLTIP_START_BUTTON", resourceCulture);
            }
        }
        
        public static string TOOLTIP_START_BUTTON_DISABLED {
            get {
                return ResourceManager.GetString("TOOLTIP_START_BUTTON_DISABLED", resourceCulture);
            }
        }
        
        public static string TOOLTIP_START_PAUSE {
            get {
                return ResourceManager.GetString("TOOLTIP_START_PAUSE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_START_STOP_BUTTON_LICENSE_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("TOOLTIP_START_STOP_BUTTON_LICENSE_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_START_STOP_BUTTON_SERVICE_ERROR {
            get {
                return ResourceManager.GetString("TOOLTIP_START_STOP_BUTTON_SERVICE_ERROR", resourceCulture);
            }
        }
        
        public static string TOOLTIP_START_STOP_BUTTON_USER_NOT_ENABLED {
            get {
                return ResourceManager.GetString("TOOLTIP_START_STOP_BUTTON_USER_NOT_ENABLED", resourceCulture);
            }
        }
        
        public static string TOOLTIP_STOP_REC_BUTTON {
            get {
                return ResourceManager.GetString("TOOLTIP_STOP_REC_BUTTON", resourceCulture);
            }
        }
        
        public static string TOOLTIP_STOP_REC_BUTTON_DISABLED {
            get {
                return ResourceManager.GetString("TOOLTIP_STOP_REC_BUTTON_DISABLED", resourceCulture);
            }
        }
        
        public static string TOOLTIP_TRANSFER {
            get {
                return ResourceManager.GetString("TOOLTIP_TRANSFER", resourceCulture);
            }
        }
        
        public static string TOOLTIP_TRANSFER_COMPLETE {
            get {
                return ResourceManager.GetString("TOOLTIP_TRANSFER_COMPLETE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_UNMUTE {
            get {
                return ResourceManager.GetString("TOOLTIP_UNMUTE", resourceCulture);
            }
        }
        
        public static string TOOLTIP_WALLBOARD_STATISTICS {
            get {
                return ResourceManager.GetString("TOOLTIP_WALLBOARD_STATISTICS", resourceCulture);
            }
        }
        
        public static string TOOLTIP_WRAPUP_END {
            get {
                return ResourceManager.GetString("TOOLTIP_WRAPUP_END", resourceCulture);
            }
        }
        
        public static string TRAYICON_MESSAGE_SMS_SENT {
            get {
                return ResourceManager.GetString("TRAYICON_MESSAGE_SMS_SENT", resourceCulture);
            }
        }
        
        public static string UNKNOWN_CONTACT {
            get {
                return ResourceManager.GetString("UNKNOWN_CONTACT", resourceCulture);
            }
        }
        
        public static string WALLBOARD_AGENT_STATS_LEGEND {
            get {
                return ResourceManager.GetString("WALLBOARD_AGENT_STATS_LEGEND", resourceCulture);
            }
        }
        
        public static string WALLBOARD_ALL_AGENT_MENU {
            get {
                return ResourceManager.GetString("WALLBOARD_ALL_AGENT_MENU", resourceCulture);
            }
        }
        
        public static string WALLBOARD_ALL_QUEUE_MENU {
            get {
                return ResourceManager.GetString("WALLBOARD_ALL_QUEUE_MENU", resourceCulture);
            }
        }
        
        public static string WALLBOARD_FILTER_10_MIN {
            get {
                return ResourceManager.GetString("WALLBOARD_FILTER_10_MIN", resourceCulture);
            }
        }
        
        public static string WALLBOARD_FILTER_2_HOU {
            get {
                return ResourceManager.GetString("WALLBOARD_FILTER_2_HOU", resourceCulture);
            }
        }
        
        public static string WALLBOARD_FILTER_30_MIN {
            get {
                return ResourceManager.GetString("WALLBOARD_FILTER_30_MIN", resourceCulture);
            }
        }
        
        public static string WALLBOARD_FILTER_4_HOU {
            get {
                return ResourceManager.GetString("WALLBOARD_FILTER_4_HOU", resourceCulture);
            }
        }
        
        public static string WALLBOARD_FILTER_5_MIN {
            get {
                return ResourceManager.GetString("WALLBOARD_FILTER_5_MIN", resourceCulture);
            }
        }
        
        public static string WALLBOARD_FILTER_60_MIN {
            get {
                return ResourceManager.GetString("WALLBOARD_FILTER_60_MIN", resourceCulture);
            }
        }
        
        public static string WALLBOARD_FILTER_8_HOU {
            get {
                return ResourceManager.GetString("WALLBOARD_FILTER_8_HOU", resourceCulture);
            }
        }
        
        public static string WALLBOARD_FILTER_TODAY {
            get {
                return ResourceManager.GetString("WALLBOARD_FILTER_TODAY", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_ABANDONED_CALLS {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_ABANDONED_CALLS", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_AGENT_LOGGED {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_AGENT_LOGGED", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_AGENT_READY {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_AGENT_READY", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_ALL_AGENTS {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_ALL_AGENTS", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_ALL_QUEUES {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_ALL_QUEUES", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_AVG_ANSW_TIME {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_AVG_ANSW_TIME", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_AVG_DURATION {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_AVG_DURATION", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_CALL_WAITING {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_CALL_WAITING", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_ABANDONED {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_ABANDONED", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_AGENTS {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_AGENTS", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_AVG_ANSW {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_AVG_ANSW", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_AVG_DURATION {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_AVG_DURATION", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_AVG_WAIT {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_AVG_WAIT", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_MISSED {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_MISSED", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_OVERFLOWS {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_OVERFLOWS", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_QUEUE {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_QUEUE", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_SERVED {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_SERVED", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_COL_TOT_TALK {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_COL_TOT_TALK", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_MAX_WAITING {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_MAX_WAITING", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_READY_PERC {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_READY_PERC", resourceCulture);
            }
        }
        
        public static string WALLBOARD_LBL_SERVER {
            get {
                return ResourceManager.GetString("WALLBOARD_LBL_SERVER", resourceCulture);
            }
        }
    }
}
