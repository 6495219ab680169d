namespace JALRAVO.RennoTor {
    public partial class Resources {
        
        public static string FAVOURITE_STATUS_BUSY {
            get {
                return ResourceManager.GetString("FAVOURITE_STATUS_BUSY", resourceCulture);
            }
        }
        
        public static string FAVOURITE_STATUS_DND {
            get {
                return ResourceManager.GetString("FAVOURITE_STATUS_DND", resourceCulture);
            }
        }
        
        public static string FAVOURITE_STATUS_FW_TO_NUMBER {
            get {
                return ResourceManager.GetString("FAVOURITE_STATUS_FW_TO_NUMBER", resourceCulture);
            }
        }
        
        public static string FAVOURITE_STATUS_FW_TO_VOICEMAIL {
            get {
                return ResourceManager.GetString("FAVOURITE_STATUS_FW_TO_VOICEMAIL", resourceCulture);
            }
        }
        
        public static string FAVOURITE_STATUS_PRESENT {
            get {
                return ResourceManager.GetString("FAVOURITE_STATUS_PRESENT", resourceCulture);
            }
        }
        
        public static string FAVOURITE_STATUS_UNDEFINITED {
            get {
                return ResourceManager.GetString("FAVOURITE_STATUS_UNDEFINITED", resourceCulture);
            }
        }
        
        public static string FAVOURITES_ADD_CONTACT_TOOLTIP_ADD_IMG {
            get {
                return ResourceManager.GetString("FAVOURITES_ADD_CONTACT_TOOLTIP_ADD_IMG", resourceCulture);
            }
        }
        
        public static string FAVOURITES_ADD_DEPARTMENT {
            get {
                return ResourceManager.GetString("FAVOURITES_ADD_DEPARTMENT", resourceCulture);
            }
        }
        
        public static string FAVOURITES_LABEL_LISTA {
            get {
                return ResourceManager.GetString("FAVOURITES_LABEL_LISTA", resourceCulture);
            }
        }
        
        public static string FAVOURITES_LABEL_LISTA_3X3 {
            get {
                return ResourceManager.GetString("FAVOURITES_LABEL_LISTA_3X3", resourceCulture);
            }
        }
        
        public static string FAVOURITES_LABEL_LISTA_4X4 {
            get {
                return ResourceManager.GetString("FAVOURITES_LABEL_LISTA_4X4", resourceCulture);
            }
        }
        
        public static string FAVOURITES_LABEL_LISTA_4X5 {
            get {
                return ResourceManager.GetString("FAVOURITES_LABEL_LISTA_4X5", resourceCulture);
            }
        }
        
        public static string FAVOURITES_LABEL_LISTA_4X6 {
            get {
                return ResourceManager.GetString("FAVOURITES_LABEL_LISTA_4X6", resourceCulture);
            }
        }
        
        public static string FAVOURITES_LABEL_LISTA_6X6 {
            get {
                return ResourceManager.GetString("FAVOURITES_LABEL_LISTA_6X6", resourceCulture);
            }
        }
        
        public static string FAVOURITES_LABEL_LISTA_8X6 {
            get {
                return ResourceManager.GetString("FAVOURITES_LABEL_LISTA_8X6", resourceCulture);
            }
        }
        
        public static string FLAG_AD {
            get {
                return ResourceManager.GetString("FLAG_AD", resourceCulture);
            }
        }
        
        public static string FLAG_AE {
            get {
                return ResourceManager.GetString("FLAG_AE", resourceCulture);
            }
        }
        
        public static string FLAG_AF {
            get {
                return ResourceManager.GetString("FLAG_AF", resourceCulture);
            }
        }
        
        public static string FLAG_AG {
            get {
                return ResourceManager.GetString("FLAG_AG", resourceCulture);
            }
        }
        
        public static string FLAG_AI {
            get {
                return ResourceManager.GetString("FLAG_AI", resourceCulture);
            }
        }
        
        public static string FLAG_AL {
            get {
                return ResourceManager.GetString("FLAG_AL", resourceCulture);
            }
        }
        
        public static string FLAG_AM {
            get {
                return ResourceManager.GetString("FLAG_AM", resourceCulture);
            }
        }
        
        public static string FLAG_AO {
            get {
                return ResourceManager.GetString("FLAG_AO", resourceCulture);
            }
        }
        
        public static string FLAG_AQ {
            get {
                return ResourceManager.GetString("FLAG_AQ", resourceCulture);
            }
        }
        
        public static string FLAG_AR {
            get {
                return ResourceManager.GetString("FLAG_AR", resourceCulture);
            }
        }
        
        public static string FLAG_AS {
            get {
                return ResourceManager.GetString("FLAG_AS", resourceCulture);
            }
        }
        
        public static string FLAG_AT {
            get {
                return ResourceManager.GetString("FLAG_AT", resourceCulture);
            }
        }
        
        public static string FLAG_AU {
            get {
                return ResourceManager.GetString("FLAG_AU", resourceCulture);
            }
        }
        
        public static string FLAG_AW {
            get {
                return ResourceManager.GetString("FLAG_AW", resourceCulture);
            }
        }
        
        public static string FLAG_AX {
            get {
                return ResourceManager.GetString("FLAG_AX", resourceCulture);
            }
        }
        
        public static string FLAG_AZ {
            get {
                return ResourceManager.GetString("FLAG_AZ", resourceCulture);
            }
        }
        
        public static string FLAG_BA {
            get {
                return ResourceManager.GetString("FLAG_BA", resourceCulture);
            }
        }
        
        public static string FLAG_BB {
            get {
                return ResourceManager.GetString("FLAG_BB", resourceCulture);
            }
        }
        
        public static string FLAG_BD {
            get {
                return ResourceManager.GetString("FLAG_BD", resourceCulture);
            }
        }
        
        public static string FLAG_BE {
            get {
                return ResourceManager.GetString("FLAG_BE", resourceCulture);
            }
        }
        
        public static string FLAG_BF {
            get {
                return ResourceManager.GetString("FLAG_BF", resourceCulture);
            }
        }
        
        public static string FLAG_BG {
            get {
                return ResourceManager.GetString("FLAG_BG", resourceCulture);
            }
        }
        
        public static string FLAG_BH {
            get {
                return ResourceManager.GetString("FLAG_BH", resourceCulture);
            }
        }
        
        public static string FLAG_BI {
            get {
                return ResourceManager.GetString("FLAG_BI", resourceCulture);
            }
        }
        
        public static string FLAG_BJ {
            get {
                return ResourceManager.GetString("FLAG_BJ", resourceCulture);
            }
        }
        
        public static string FLAG_BL {
            get {
                return ResourceManager.GetString("FLAG_BL", resourceCulture);
            }
        }
        
        public static string FLAG_BM {
            get {
                return ResourceManager.GetString("FLAG_BM", resourceCulture);
            }
        }
        
        public static string FLAG_BN {
            get {
                return ResourceManager.GetString("FLAG_BN", resourceCulture);
            }
        }
        
        public static string FLAG_BO {
            get {
                return ResourceManager.GetString("FLAG_BO", resourceCulture);
            }
        }
        
        public static string FLAG_BQ {
            get {
                return ResourceManager.GetString("FLAG_BQ", resourceCulture);
            }
        }
        
        public static string FLAG_BR {
            get {
                return ResourceManager.GetString("FLAG_BR", resourceCulture);
            }
        }
        
        public static string FLAG_BS {
            get {
                return ResourceManager.GetString("FLAG_BS", resourceCulture);
            }
        }
        
        public static string FLAG_BT {
            get {
                return ResourceManager.GetString("FLAG_BT", resourceCulture);
            }
        }
        
        public static string FLAG_BU {
            get {
                return ResourceManager.GetString("FLAG_BU", resourceCulture);
            }
        }
        
        public static string FLAG_BV {
            get {
                return ResourceManager.GetString("FLAG_BV", resourceCulture);
            }
        }
        
        public static string FLAG_BW {
            get {
                return ResourceManager.GetString("FLAG_BW", resourceCulture);
            }
        }
        
        public static string FLAG_BY {
            get {
                return ResourceManager.GetString("FLAG_BY", resourceCulture);
            }
        }
        
        public static string FLAG_BZ {
            get {
                return ResourceManager.GetString("FLAG_BZ", resourceCulture);
            }
        }
        
        public static string FLAG_CA {
            get {
                return ResourceManager.GetString("FLAG_CA", resourceCulture);
            }
        }
        
        public static string FLAG_CC {
            get {
                return ResourceManager.GetString("FLAG_CC", resourceCulture);
            }
        }
        
        public static string FLAG_CD {
            get {
                return ResourceManager.GetString("FLAG_CD", resourceCulture);
            }
        }
        
        public static string FLAG_CF {
            get {
                return ResourceManager.GetString("FLAG_CF", resourceCulture);
            }
        }
        
        public static string FLAG_CG {
            get {
                return ResourceManager.GetString("FLAG_CG", resourceCulture);
            }
        }
        
        public static string FLAG_CH {
            get {
                return ResourceManager.GetString("FLAG_CH", resourceCulture);
            }
        }
        
        public static string FLAG_CI {
            get {
                return ResourceManager.GetString("FLAG_CI", resourceCulture);
            }
        }
        
        public static string FLAG_CK {
            get {
                return ResourceManager.GetString("FLAG_CK", resourceCulture);
            }
        }
        
        public static string FLAG_CL {
            get {
                return ResourceManager.GetString("FLAG_CL", resourceCulture);
            }
        }
        
        public static string FLAG_CM {
            get {
                return ResourceManager.GetString("FLAG_CM", resourceCulture);
            }
        }
        
        public static string FLAG_CN {
            get {
                return ResourceManager.GetString("FLAG_CN", resourceCulture);
            }
        }
        
        public static string FLAG_CO {
            get {
                return ResourceManager.GetString("FLAG_CO", resourceCulture);
            }
        }
        
        public static string FLAG_CR {
            get {
                return ResourceManager.GetString("FLAG_CR", resourceCulture);
            }
        }
        
        public static string FLAG_CS {
            get {
                return ResourceManager.GetString("FLAG_CS", resourceCulture);
            }
        }
        
        public static string FLAG_CS1 {
            get {
                return ResourceManager.GetString("FLAG_CS1", resourceCulture);
            }
        }
        
        public static string FLAG_CU {
            get {
                return ResourceManager.GetString("FLAG_CU", resourceCulture);
            }
        }
        
        public static string FLAG_CV {
            get {
                return ResourceManager.GetString("FLAG_CV", resourceCulture);
            }
        }
        
        public static string FLAG_CW {
            get {
                return ResourceManager.GetString("FLAG_CW", resourceCulture);
            }
        }
        
        public static string FLAG_CX {
            get {
                return ResourceManager.GetString("FLAG_CX", resourceCulture);
            }
        }
        
        public static string FLAG_CY {
            get {
                return ResourceManager.GetString("FLAG_CY", resourceCulture);
            }
        }
        
        public static string FLAG_CZ {
            get {
                return ResourceManager.GetString("FLAG_CZ", resourceCulture);
            }
        }
        
        public static string FLAG_DE {
            get {
                return ResourceManager.GetString("FLAG_DE", resourceCulture);
            }
        }
        
        public static string FLAG_DJ {
            get {
                return ResourceManager.GetString("FLAG_DJ", resourceCulture);
            }
        }
        
        public static string FLAG_DK {
            get {
                return ResourceManager.GetString("FLAG_DK", resourceCulture);
            }
        }
        
        public static string FLAG_DM {
            get {
                return ResourceManager.GetString("FLAG_DM", resourceCulture);
            }
        }
        
        public static string FLAG_DO {
            get {
                return ResourceManager.GetString("FLAG_DO", resourceCulture);
            }
        }
        
        public static string FLAG_DZ {
            get {
                return ResourceManager.GetString("FLAG_DZ", resourceCulture);
            }
        }
        
        public static string FLAG_EC {
            get {
                return ResourceManager.GetString("FLAG_EC", resourceCulture);
            }
        }
        
        public static string FLAG_EE {
            get {
                return ResourceManager.GetString("FLAG_EE", resourceCulture);
            }
        }
        
        public static string FLAG_EG {
            get {
                return ResourceManager.GetString("FLAG_EG", resourceCulture);
            }
        }
        
        public static string FLAG_EH {
            get {
                return ResourceManager.GetString("FLAG_EH", resourceCulture);
            }
        }
        
        public static string FLAG_ER {
            get {
                return ResourceManager.GetString("FLAG_ER", resourceCulture);
            }
        }
        
        public static string FLAG_ES {
            get {
                return ResourceManager.GetString("FLAG_ES", resourceCulture);
            }
        }
        
        public static string FLAG_ET {
            get {
                return ResourceManager.GetString("FLAG_ET", resourceCulture);
            }
        }
        
        public static string FLAG_FI {
            get {
                return ResourceManager.GetString("FLAG_FI", resourceCulture);
            }
        }
        
        public static string FLAG_FJ {
            get {
                return ResourceManager.GetString("FLAG_FJ", resourceCulture);
            }
        }
        
        public static string FLAG_FK {
            get {
                return ResourceManager.GetString("FLAG_FK", resourceCulture);
            }
        }
        
        public static string FLAG_FM {
            get {
                return ResourceManager.GetString("FLAG_FM", resourceCulture);
            }
        }
        
        public static string FLAG_FO {
            get {
                return ResourceManager.GetString("FLAG_FO", resourceCulture);
            }
        }
        
        public static string FLAG_FR {
            get {
                return ResourceManager.GetString("FLAG_FR", resourceCulture);
            }
        }
        
        public static string FLAG_GA {
            get {
                return ResourceManager.GetString("FLAG_GA", resourceCulture);
            }
        }
        
        public static string FLAG_GB {
            get {
                return ResourceManager.GetString("FLAG_GB", resourceCulture);
            }
        }
        
        public static string FLAG_GD {
            get {
                return ResourceManager.GetString("FLAG_GD", resourceCulture);
            }
        }
        
        public static string FLAG_GE {
            get {
                return ResourceManager.GetString("FLAG_GE", resourceCulture);
            }
        }
        
        public static string FLAG_GF {
            get {
                return ResourceManager.GetString("FLAG_GF", resourceCulture);
            }
        }
        
        public static string FLAG_GG {
            get {
                return ResourceManager.GetString("FLAG_GG", resourceCulture);
            }
        }
        
        public static string FLAG_GH {
            get {
                return ResourceManager.GetString("FLAG_GH", resourceCulture);
            }
        }
        
        public static string FLAG_GI {
            get {
                return ResourceManager.GetString("FLAG_GI", resourceCulture);
            }
        }
        
        public static string FLAG_GL {
            get {
                return ResourceManager.GetString("FLAG_GL", resourceCulture);
            }
        }
        
        public static string FLAG_GM {
            get {
                return ResourceManager.GetString("FLAG_GM", resourceCulture);
            }
        }
        
        public static string FLAG_GN {
            get {
                return ResourceManager.GetString("FLAG_GN", resourceCulture);
            }
        }
        
        public static string FLAG_GP {
            get {
                return ResourceManager.GetString("FLAG_GP", resourceCulture);
            }
        }
        
        public static string FLAG_GQ {
            get {
                return ResourceManager.GetString("FLAG_GQ", resourceCulture);
            }
        }
        
        public static string FLAG_GR {
            get {
                return ResourceManager.GetString("FLAG_GR", resourceCulture);
            }
        }
        
        public static string FLAG_GS {
            get {
                return ResourceManager.GetString("FLAG_GS", resourceCulture);
            }
        }
        
        public static string FLAG_GT {
            get {
                return ResourceManager.GetString("FLAG_GT", resourceCulture);
            }
        }
        
        public static string FLAG_GU {
            get {
                return ResourceManager.GetString("FLAG_GU", resourceCulture);
            }
        }
        
        public static string FLAG_GW {
            get {
                return ResourceManager.GetString("FLAG_GW", resourceCulture);
            }
        }
        
        public static string FLAG_GY {
            get {
                return ResourceManager.GetString("FLAG_GY", resourceCulture);
            }
        }
        
        public static string FLAG_HK {
            get {
                return ResourceManager.GetString("FLAG_HK", resourceCulture);
            }
        }
        
        public static string FLAG_HM {
            get {
                return ResourceManager.GetString("FLAG_HM", resourceCulture);
            }
        }
        
        public static string FLAG_HN {
            get {
                return ResourceManager.GetString("FLAG_HN", resourceCulture);
            }
        }
        
        public static string FLAG_HR {
            get {
                return ResourceManager.GetString("FLAG_HR", resourceCulture);
            }
        }
        
        public static string FLAG_HT {
            get {
                return ResourceManager.GetString("FLAG_HT", resourceCulture);
            }
        }
        
        public static string FLAG_HU {
            get {
                return ResourceManager.GetString("FLAG_HU", resourceCulture);
            }
        }
        
        public static string FLAG_ID {
            get {
                return ResourceManager.GetString("FLAG_ID", resourceCulture);
            }
        }
        
        public static string FLAG_IE {
            get {
                return ResourceManager.GetString("FLAG_IE", resourceCulture);
            }
        }
        
        public static string FLAG_IL {
            get {
                return ResourceManager.GetString("FLAG_IL", resourceCulture);
            }
        }
        
        public static string FLAG_IM {
            get {
                return ResourceManager.GetString("FLAG_IM", resourceCulture);
            }
        }
        
        public static string FLAG_IN {
            get {
                return ResourceManager.GetString("FLAG_IN", resourceCulture);
            }
        }
        
        public static string FLAG_IO {
            get {
                return ResourceManager.GetString("FLAG_IO", resourceCulture);
            }
        }
        
        public static string FLAG_IQ {
            get {
                return ResourceManager.GetString("FLAG_IQ", resourceCulture);
            }
        }
        
        public static string FLAG_IR {
            get {
                return ResourceManager.GetString("FLAG_IR", resourceCulture);
            }
        }
        
        public static string FLAG_IS {
            get {
                return ResourceManager.GetString("FLAG_IS", resourceCulture);
            }
        }
        
        public static string FLAG_IT {
            get {
                return ResourceManager.GetString("FLAG_IT", resourceCulture);
            }
        }
        
        public static string FLAG_JE {
            get {
                return ResourceManager.GetString("FLAG_JE", resourceCulture);
            }
        }
        
        public static string FLAG_JM {
            get {
                return ResourceManager.GetString("FLAG_JM", resourceCulture);
            }
        }
        
        public static string FLAG_JO {
            get {
                return ResourceManager.GetString("FLAG_JO", resourceCulture);
            }
        }
        
        public static string FLAG_JP {
            get {
                return ResourceManager.GetString("FLAG_JP", resourceCulture);
            }
        }
        
        public static string FLAG_KE {
            get {
                return ResourceManager.GetString("FLAG_KE", resourceCulture);
            }
        }
        
        public static string FLAG_KG {
            get {
                return ResourceManager.GetString("FLAG_KG", resourceCulture);
            }
        }
        
        public static string FLAG_KH {
            get {
                return ResourceManager.GetString("FLAG_KH", resourceCulture);
            }
        }
        
        public static string FLAG_KI {
            get {
                return ResourceManager.GetString("FLAG_KI", resourceCulture);
            }
        }
        
        public static string FLAG_KM {
            get {
                return ResourceManager.GetString("FLAG_KM", resourceCulture);
            }
        }
        
        public static string FLAG_KN {
            get {
                return ResourceManager.GetString("FLAG_KN", resourceCulture);
            }
        }
        
        public static string FLAG_KP {
            get {
                return ResourceManager.GetString("FLAG_KP", resourceCulture);
            }
        }
        
        public static string FLAG_KR {
            get {
                return ResourceManager.GetString("FLAG_KR", resourceCulture);
            }
        }
        
        public static string FLAG_KW {
            get {
                return ResourceManager.GetString("FLAG_KW", resourceCulture);
            }
        }
        
        public static string FLAG_KY {
            get {
                return ResourceManager.GetString("FLAG_KY", resourceCulture);
            }
        }
        
        public static string FLAG_KZ {
            get {
                return ResourceManager.GetString("FLAG_KZ", resourceCulture);
            }
        }
        
        public static string FLAG_LA {
            get {
                return ResourceManager.GetString("FLAG_LA", resourceCulture);
            }
        }
        
        public static string FLAG_LB {
            get {
                return ResourceManager.GetString("FLAG_LB", resourceCulture);
            }
        }
        
        public static string FLAG_LC {
            get {
                return ResourceManager.GetString("FLAG_LC", resourceCulture);
            }
        }
        
        public static string FLAG_LI {
            get {
                return ResourceManager.GetString("FLAG_LI", resourceCulture);
            }
        }
        
        public static string FLAG_LK {
            get {
                return ResourceManager.GetString("FLAG_LK", resourceCulture);
            }
        }
        
        public static string FLAG_LR {
            get {
                return ResourceManager.GetString("FLAG_LR", resourceCulture);
            }
        }
        
        public static string FLAG_LS {
            get {
                return ResourceManager.GetString("FLAG_LS", resourceCulture);
            }
        }
        
        public static string FLAG_LT {
            get {
                return ResourceManager.GetString("FLAG_LT", resourceCulture);
            }
        }
        
        public static string FLAG_LU {
            get {
                return ResourceManager.GetString("FLAG_LU", resourceCulture);
            }
        }
        
        public static string FLAG_LV {
            get {
                return ResourceManager.GetString("FLAG_LV", resourceCulture);
            }
        }
        
        public static string FLAG_LY {
            get {
                return ResourceManager.GetString("FLAG_LY", resourceCulture);
            }
        }
        
        public static string FLAG_MA {
            get {
                return ResourceManager.GetString("FLAG_MA", resourceCulture);
            }
        }
        
        public static string FLAG_MC {
            get {
                return ResourceManager.GetString("FLAG_MC", resourceCulture);
            }
        }
        
        public static string FLAG_MD {
            get {
                return ResourceManager.GetString("FLAG_MD", resourceCulture);
            }
        }
        
        public static string FLAG_ME {
            get {
                return ResourceManager.GetString("FLAG_ME", resourceCulture);
            }
        }
        
        public static string FLAG_MF {
            get {
                return ResourceManager.GetString("FLAG_MF", resourceCulture);
            }
        }
        
        public static string FLAG_MG {
            get {
                return ResourceManager.GetString("FLAG_MG", resourceCulture);
            }
        }
        
        public static string FLAG_MH {
            get {
                return ResourceManager.GetString("FLAG_MH", resourceCulture);
            }
        }
        
        public static string FLAG_MK {
            get {
                return ResourceManager.GetString("FLAG_MK", resourceCulture);
            }
        }
        
        public static string FLAG_ML {
            get {
                return ResourceManager.GetString("FLAG_ML", resourceCulture);
            }
        }
        
        public static string FLAG_MM {
            get {
                return ResourceManager.GetString("FLAG_MM", resourceCulture);
            }
        }
        
        public static string FLAG_MN {
            get {
                return ResourceManager.GetString("FLAG_MN", resourceCulture);
            }
        }
        
        public static string FLAG_MO {
            get {
                return ResourceManager.GetString("FLAG_MO", resourceCulture);
            }
        }
        
        public static string FLAG_MP {
            get {
                return ResourceManager.GetString("FLAG_MP", resourceCulture);
            }
        }
        
        public static string FLAG_MQ {
            get {
                return ResourceManager.GetString("FLAG_MQ", resourceCulture);
            }
        }
        
        public static string FLAG_MR {
            get {
                return ResourceManager.GetString("FLAG_MR", resourceCulture);
            }
        }
        
        public static string FLAG_MS {
            get {
                return ResourceManager.GetString("FLAG_MS", resourceCulture);
            }
        }
        
        public static string FLAG_MT {
            get {
                return ResourceManager.GetString("FLAG_MT", resourceCulture);
            }
        }
        
        public static string FLAG_MU {
            get {
                return ResourceManager.GetString("FLAG_MU", resourceCulture);
            }
        }
        
        public static string FLAG_MV {
            get {
                return ResourceManager.GetString("FLAG_MV", resourceCulture);
            }
        }
        
        public static string FLAG_MW {
            get {
                return ResourceManager.GetString("FLAG_MW", resourceCulture);
            }
        }
        
        public static string FLAG_MX {
            get {
                return ResourceManager.GetString("FLAG_MX", resourceCulture);
            }
        }
        
        public static string FLAG_MY {
            get {
                return ResourceManager.GetString("FLAG_MY", resourceCulture);
            }
        }
        
        public static string FLAG_MZ {
            get {
                return ResourceManager.GetString("FLAG_MZ", resourceCulture);
            }
        }
        
        public static string FLAG_NA {
            get {
                return ResourceManager.GetString("FLAG_NA", resourceCulture);
            }
        }
        
        public static string FLAG_NC {
            get {
                return ResourceManager.GetString("FLAG_NC", resourceCulture);
            }
        }
        
        public static string FLAG_NE {
            get {
                return ResourceManager.GetString("FLAG_NE", resourceCulture);
            }
        }
        
        public static string FLAG_NF {
            get {
                return ResourceManager.GetString("FLAG_NF", resourceCulture);
            }
        }
        
        public static string FLAG_NG {
            get {
                return ResourceManager.GetString("FLAG_NG", resourceCulture);
            }
        }
        
        public static string FLAG_NI {
            get {
                return ResourceManager.GetString("FLAG_NI", resourceCulture);
            }
        }
        
        public static string FLAG_NL {
            get {
                return ResourceManager.GetString("FLAG_NL", resourceCulture);
            }
        }
        
        public static string FLAG_NO {
            get {
                return ResourceManager.GetString("FLAG_NO", resourceCulture);
            }
        }
        
        public static string FLAG_NP {
            get {
                return ResourceManager.GetString("FLAG_NP", resourceCulture);
            }
        }
        
        public static string FLAG_NR {
            get {
                return ResourceManager.GetString("FLAG_NR", resourceCulture);
            }
        }
        
        public static string FLAG_NU {
            get {
                return ResourceManager.GetString("FLAG_NU", resourceCulture);
            }
        }
        
        public static string FLAG_NZ {
            get {
                return ResourceManager.GetString("FLAG_NZ", resourceCulture);
            }
        }
        
        public static string FLAG_OM {
            get {
                return ResourceManager.GetString("FLAG_OM", resourceCulture);
            }
        }
        
        public static string FLAG_PA {
            get {
                return ResourceManager.GetString("FLAG_PA", resourceCulture);
            }
        }
        
        public static string FLAG_PE {
            get {
                return ResourceManager.GetString("FLAG_PE", resourceCulture);
            }
        }
        
        public static string FLAG_PF {
            get {
                return ResourceManager.GetString("FLAG_PF", resourceCulture);
            }
        }
        
        public static string FLAG_PG {
            get {
                return ResourceManager.GetString("FLAG_PG", resourceCulture);
            }
        }
        
        public static string FLAG_PH {
            get {
                return ResourceManager.GetString("FLAG_PH", resourceCulture);
            }
        }
        
        public static string FLAG_PK {
            get {
                return ResourceManager.GetString("FLAG_PK", resourceCulture);
            }
        }
        
        public static string FLAG_PL {
            get {
                return ResourceManager.GetString("FLAG_PL", resourceCulture);
            }
        }
        
        public static string FLAG_PM {
            get {
                return ResourceManager.GetString("FLAG_PM", resourceCulture);
            }
        }
        
        public static string FLAG_PN {
            get {
                return ResourceManager.GetString("FLAG_PN", resourceCulture);
            }
        }
        
        public static string FLAG_PR {
            get {
                return ResourceManager.GetString("FLAG_PR", resourceCulture);
            }
        }
        
        public static string FLAG_PS {
            get {
                return ResourceManager.GetString("FLAG_PS", resourceCulture);
            }
        }
        
        public static string FLAG_PT {
            get {
                return ResourceManager.GetString("FLAG_PT", resourceCulture);
            }
        }
        
        public static string FLAG_PW {
            get {
                return ResourceManager.GetString("FLAG_PW", resourceCulture);
            }
        }
        
        public static string FLAG_PY {
            get {
                return ResourceManager.GetString("FLAG_PY", resourceCulture);
            }
        }
        
        public static string FLAG_QA {
            get {
                return ResourceManager.GetString("FLAG_QA", resourceCulture);
            }
        }
        
        public static string FLAG_RE {
            get {
                return ResourceManager.GetString("FLAG_RE", resourceCulture);
            }
        }
        
        public static string FLAG_RO {
            get {
                return ResourceManager.GetString("FLAG_RO", resourceCulture);
            }
        }
        
        public static string FLAG_RS {
            get {
                return ResourceManager.GetString("FLAG_RS", resourceCulture);
            }
        }
        
        public static string FLAG_RU {
            get {
                return ResourceManager.GetString("FLAG_RU", resourceCulture);
            }
        }
        
        public static string FLAG_RW {
            get {
                return ResourceManager.GetString("FLAG_RW", resourceCulture);
            }
        }
        
        public static string FLAG_SA {
            get {
                return ResourceManager.GetString("FLAG_SA", resourceCulture);
            }
        }
        
        public static string FLAG_SB {
            get {
                return ResourceManager.GetString("FLAG_SB", resourceCulture);
            }
        }
        
        public static string FLAG_SC {
            get {
                return ResourceManager.GetString("FLAG_SC", resourceCulture);
            }
        }
        
        public static string FLAG_SD {
            get {
                return ResourceManager.GetString("FLAG_SD", resourceCulture);
            }
        }
        
        public static string FLAG_SE {
            get {
                return ResourceManager.GetString("FLAG_SE", resourceCulture);
            }
        }
        
        public static string FLAG_SG {
            get {
                return ResourceManager.GetString("FLAG_SG", resourceCulture);
            }
        }
        
        public static string FLAG_SH {
            get {
                return ResourceManager.GetString("FLAG_SH", resourceCulture);
            }
        }
        
        public static string FLAG_SI {
            get {
                return ResourceManager.GetString("FLAG_SI", resourceCulture);
            }
        }
        
        public static string FLAG_SJ {
            get {
                return ResourceManager.GetString("FLAG_SJ", resourceCulture);
            }
        }
        
        public static string FLAG_SK {
            get {
                return ResourceManager.GetString("FLAG_SK", resourceCulture);
            }
        }
        
        public static string FLAG_SL {
            get {
                return ResourceManager.GetString("FLAG_SL", resourceCulture);
            }
        }
        
        public static string FLAG_SM {
            get {
                return ResourceManager.GetString("FLAG_SM", resourceCulture);
            }
        }
        
        public static string FLAG_SN {
            get {
                return ResourceManager.GetString("FLAG_SN", resourceCulture);
            }
        }
        
        public static string FLAG_SO {
            get {
                return ResourceManager.GetString("FLAG_SO", resourceCulture);
            }
        }
        
        public static string FLAG_SR {
            get {
                return ResourceManager.GetString("FLAG_SR", resourceCulture);
            }
        }
        
        public static string FLAG_SS {
            get {
                return ResourceManager.GetString("FLAG_SS", resourceCulture);
            }
        }
        
        public static string FLAG_ST {
            get {
                return ResourceManager.GetString("FLAG_ST", resourceCulture);
            }
        }
        
        public static string FLAG_SV {
            get {
                return ResourceManager.GetString("FLAG_SV", resourceCulture);
            }
        }
        
        public static string FLAG_SX {
            get {
                return ResourceManager.GetString("FLAG_SX", resourceCulture);
            }
        }
        
        public static string FLAG_SY {
            get {
                return ResourceManager.GetString("FLAG_SY", resourceCulture);
            }
        }
        
        public static string FLAG_SZ {
            get {
                return ResourceManager.GetString("FLAG_SZ", resourceCulture);
            }
        }
        
        public static string FLAG_TC {
            get {
                return ResourceManager.GetString("FLAG_TC", resourceCulture);
            }
        }
        
        public static string FLAG_TD {
            get {
                return ResourceManager.GetString("FLAG_TD", resourceCulture);
            }
        }
        
        public static string FLAG_TF {
            get {
                return ResourceManager.GetString("FLAG_TF", resourceCulture);
            }
        }
        
        public static string FLAG_TG {
            get {
                return ResourceManager.GetString("FLAG_TG", resourceCulture);
            }
        }
        
        public static string FLAG_TH {
            get {
                return ResourceManager.GetString("FLAG_TH", resourceCulture);
            }
        }
        
        public static string FLAG_TJ {
            get {
                return ResourceManager.GetString("FLAG_TJ", resourceCulture);
            }
        }
        
        public static string FLAG_TK {
            get {
                return ResourceManager.GetString("FLAG_TK", resourceCulture);
            }
        }
        
        public static string FLAG_TL {
            get {
                return ResourceManager.GetString("FLAG_TL", resourceCulture);
            }
        }
        
        public static string FLAG_TM {
            get {
                return ResourceManager.GetString("FLAG_TM", resourceCulture);
            }
        }
        
        public static string FLAG_TN {
            get {
                return ResourceManager.GetString("FLAG_TN", resourceCulture);
            }
        }
        
        public static string FLAG_TO {
            get {
                return ResourceManager.GetString("FLAG_TO", resourceCulture);
            }
        }
        
        public static string FLAG_TR {
            get {
                return ResourceManager.GetString("FLAG_TR", resourceCulture);
            }
        }
        
        public static string FLAG_TT {
            get {
                return ResourceManager.GetString("FLAG_TT", resourceCulture);
            }
        }
    }
}
