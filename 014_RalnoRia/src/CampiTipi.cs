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

    /// <summary>
    /// tipo del campo, con i codici DATA_TYPE di OLE DB
    /// </summary>
    public enum iSqlType : short
    {
        SqlSmallInt = 2,
        SqlLong = 3,
        SqlReal = 4,
        SqlMoney = 6,
        SqlData = 7,
        SqlVarchar = 130
    }
}
