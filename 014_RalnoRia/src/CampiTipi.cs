using RalnoRia;
using System.Runtime.CompilerServices;

namespace RalnoRia
{
    public struct CampiTipi
    {
        public string sNomeColonna;
        public string sTipoColonna;
        public string sMaxLenght;
        public iSqlType iTipoColonna;
    }
}
