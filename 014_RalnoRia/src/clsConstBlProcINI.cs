/*
 * Names of the INI sections, entries and standard values for a processing setup file. The Setup
 * section holds run options such as Loop, Verbose, Operations and SilentMode, and the Filter
 * section holds Where, Order, From and Until.
 */
using System;

namespace RalnoRia
{
    public class clsConstBlProcINI
    {
        public const String sSECTION_SETUP = "Setup";
        public const String sSECTION_FILTER = "Filter";

        public const String sENTRY_SETUP_LOOP = "Loop";
        public const String sENTRY_SETUP_VERBOSE = "Verbose";
        public const String sENTRY_SETUP_TIPOAGGIORNAMENTO = "TipoAggiornamento";
        public const String sENTRY_SETUP_TIPOCACHE = "TipoCache";
        public const String sENTRY_SETUP_NOUNDO = "NoUndo";
        public const String sENTRY_SETUP_OPERATIONS = "Operations";
        public const String sENTRY_SETUP_UPDATEEVERYSEC = "UpdateEverySec";
        public const String sENTRY_SETUP_SILENTMODE = "SilentMode";

        /// <summary>
        /// Every value is stored as text, including numeric defaults such as Verbose "0" and
        /// UpdateEverySec "1"; Loop defines only a "No" value here.
        /// </summary>
        public const String sVALUE_SETUP_LOOP_NO = "No";

        public const String sVALUE_SETUP_VERBOSE_DEFAULT = "0";

        public const String sVALUE_SETUP_TIPOAGGIORNAMENTO_DEFAULT = "0";

        public const String sVALUE_SETUP_TIPOCACHE_DEFAULT = "0";

        public const String sVALUE_SETUP_NOUNDO_DEFAULT = "NoUndo";

        public const String sVALUE_SETUP_OPERATIONS = "Operations";
        /// <summary>
        /// Operations values are strings of '0' and '1' characters, and each constant has its '1'
        /// digits at a different set of positions.
        /// </summary>
        public const String sVALUE_SETUP_OPERATIONS_COSTI = "011111111000000000000";
        public const String sVALUE_SETUP_OPERATIONS_DATIDELDERIVATO = "000000000111000000011";
        public const String sVALUE_SETUP_OPERATIONS_INFORMAZIONIGEOGRAFICHE = "000000000000101100000";
        public const String sVALUE_SETUP_OPERATIONS_NOMEDIRUBRICA = "000000000000010000000";
        public const String sVALUE_SETUP_OPERATIONS_COMMESSE = "000000000000000000100";
        public const String sVALUE_SETUP_OPERATIONS_GIORNODELLASETTIMANA = "100000000000000000000";
        public const String sVALUE_SETUP_OPERATIONS_PHONEBOOKCATCHER = "0000000000000100000010";

        public const String sVALUE_SETUP_UPDATEEVERYSEC_DEFAULT = "1";

        /// <summary>
        /// SilentMode is written as the text "0" or "1", not as a Boolean.
        /// </summary>
        public const String sVALUE_SETUP_SILENTMODE_FALSE = "0";
        public const String sVALUE_SETUP_SILENTMODE_TRUE = "1";

        public const String sENTRY_FILTER_WHERE = "Where";
        public const String sENTRY_FILTER_ORDER = "Order";
        public const String sENTRY_FILTER_FROM = "From";
        public const String sENTRY_FILTER_UNTIL = "Until";
    }
}
