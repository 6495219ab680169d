/*
 * Wraps one database session over either an OLE DB or an ODBC connection, and mbUseOdbc picks
 * which connection, reader and command type nearly every later call uses. ConnectToDB opens the
 * session. Execute leaves a forward-only reader in a field, which NextRecord, IsEmpty and the
 * ReadFiled/ReadField overloads then read until CloseReader or CloseDB. The scalar, DataSet and
 * non-query helpers run commands of their own. Schema helpers list tables and columns, and a group
 * of OLE DB-only helpers probe for or create tables and columns with generated SQL. Exceptions are
 * caught and stored as text in LastError, passed to the optional logger where a member does so,
 * and turned into a false, null or 0 result.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Reflection;

namespace RalnoRia
{
    public class MeltaniaDBAccess
    {
        /// <summary>
        /// Holds exc.ToString() of the latest caught exception, which includes the type, message
        /// and stack trace, or a short text from GetTableList. Successful calls never clear it, so
        /// it describes the most recent failure, not necessarily the most recent call.
        /// </summary>
        protected string m_sLastError;

        public string LastError
        {
            get { return m_sLastError; }
        }

        /// <summary>
        /// The OLE DB pair serves sessions opened by the first two ConnectToDB overloads, or by a
        /// connection string with no ODBC marker. The transaction, the Reader property and the
        /// table/field probing and creation helpers work only on this pair.
        /// </summary>
        protected OleDbConnection m_oConnection = null;
        protected OleDbDataReader m_oDbReader = null;

        /// <summary>
        /// Filled only by ConnectToDB(string) when it detects an ODBC string. CloseDB closes these
        /// objects but leaves the fields referencing them.
        /// </summary>
        protected OdbcConnection m_oConnectionOdbc = null;
        protected OdbcDataReader m_oDbReaderOdbc = null;
        /// <summary>
        /// Stays null when no logger is given, which makes WriteLog and WriteException do nothing.
        /// </summary>
        ILog m_oLog = null;
        /// <summary>
        /// Only ConnectToDB(string) sets this flag and only CloseDB resets it to false. The other
        /// two ConnectToDB overloads leave it as it was, so CloseDB must run between an ODBC
        /// session and one of those overloads for calls to reach the new OLE DB connection.
        /// </summary>
        bool mbUseOdbc = false;

        public MeltaniaDBAccess()
        {

        }

        /// <summary>
        /// Passing a null logger behaves exactly like the parameterless constructor.
        /// </summary>
        public MeltaniaDBAccess(ILog logger)
        {
            if (logger != null)
                m_oLog = logger;
        }

        /// <summary>
        /// Exposes only the OLE DB reader left by Execute. In ODBC mode it returns the OLE DB
        /// field, not the ODBC reader.
        /// </summary>
        public OleDbDataReader Reader
        {
            get { return m_oDbReader; }
        }

        // apertura dei recordset passando il percorso del database
        public bool ConnectToDB(string sDataBase, string sUid, string sPwd, bool bAccess, string sServerName)
        {
            try
            {
                // With bAccess set, the Jet 4.0 provider opens the file sDataBase with a user and
                // password, and sServerName is ignored. Otherwise MSOLEDBSQL opens catalog
                // sDataBase on server sServerName. The mode flag is not touched either way.
                if (bAccess)
                {
                    m_oConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;User Id=" + sUid +
                        "; Password= " + sPwd + "; Data Source=" + sDataBase + ";");

                }
                else
                {
                    string sConnStr = string.Format("Provider=MSOLEDBSQL;Data Source={0};Initial Catalog={1};User Id={2};Password={3};",
                                                    sServerName, sDataBase, sUid, sPwd);
                    m_oConnection = new OleDbConnection(sConnStr);
                }

                // A failed Open (bad path, login or missing provider) goes to the catch, leaving
                // m_oConnection holding the unopened object.
                m_oConnection.Open();

                return true;
            }
            catch (System.Exception exc)
            {
                m_sLastError = exc.ToString();
                WriteException(exc);
                return false;
            }

        }


        /// <summary>
        /// apertura dei recordset passando il percorso del database
        /// </summary>
        /// <param name="sDataBase"></param>
        /// <param name="sPwd"></param>
        /// <returns></returns>

        public bool ConnectToDB(string sDataBase, string sPwd)
        {
            try
            {
                // Uses a database-level Jet password instead of a user login.
                m_oConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sDataBase + ";Jet OLEDB:Database Password=" + sPwd);
                m_oConnection.Open();

                return true;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// apertura dei recordset passando la stringa di connessione
        /// </summary>
        /// <param name="sConnectionString"></param>
        /// <returns></returns>
        public bool ConnectToDB(string sConnectionString)
        {
            try
            {
                // A string containing the MSDASQL provider or the literal text "ODBC"
                // (case-sensitive) is opened through OdbcConnection; every other string goes to
                // OLE DB.
                if (sConnectionString.Contains("Provider=MSDASQL.1") || sConnectionString.Contains("ODBC"))
                {
                    // Rewrites OLE DB keywords into ODBC ones, case-sensitively and at every
                    // occurrence. For example, "Provider=MSDASQL.1;Data Source=Sales;User
                    // ID=u;Password=p" becomes "ODBC;DSN=Sales;UID=u;PWD=p". Keywords spelled
                    // differently, such as "User Id", pass through unchanged.
                    sConnectionString = sConnectionString.Replace("Provider=MSDASQL.1", "ODBC");
                    sConnectionString = sConnectionString.Replace("Data Source", "DSN");
                    sConnectionString = sConnectionString.Replace("User ID", "UID");
                    sConnectionString = sConnectionString.Replace("Password", "PWD");

                    m_oConnectionOdbc = new OdbcConnection(sConnectionString);
                    m_oConnectionOdbc.Open();

                    // Set only after Open succeeds, so a failed ODBC open keeps whatever mode was
                    // active before.
                    mbUseOdbc = true;
                }
                else
                {
                    m_oConnection = new OleDbConnection(sConnectionString);

                    // Set before Open, so the mode is OLE DB even if this Open then throws.
                    mbUseOdbc = false;

                    m_oConnection.Open();
                }

                return true;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Closes the two readers in turn. Each field is nulled inside its own try, so a Close that
        /// throws leaves that field set. If the OLE DB close throws, the method returns false
        /// before it reaches the ODBC reader.
        /// </summary>
        public bool CloseReader()
        {
            try
            {
                if (m_oDbReader != null)
                    m_oDbReader.Close();

                m_oDbReader = null;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }

            try
            {
                if (m_oDbReaderOdbc != null)
                    m_oDbReaderOdbc.Close();

                m_oDbReaderOdbc = null;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        ///  chiusura del database
        /// </summary>
        /// <returns></returns>
        public bool CloseDB()
        {
            try
            {
                // The result is ignored, so a reader that fails to close does not stop the
                // connections from closing.
                CloseReader();

                // Both connections are closed but stay referenced, and a pending m_oDbTransaction
                // is left in place; only the mode flag is reset.
                if (m_oConnection != null)
                    m_oConnection.Close();

                if(m_oConnectionOdbc != null)
                    m_oConnectionOdbc.Close();

                mbUseOdbc = false;
                return true;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// GetSchema with no collection name returns the provider's MetaDataCollections table,
        /// which lists the schema collections it supports. Returns null when the current mode has
        /// no connection object.
        /// </summary>
        public DataTable GetDataTable()
        {
            if (!mbUseOdbc)
            {
                if (m_oConnection != null)
                {
                    return m_oConnection.GetSchema();
                }
            }
            else
            {
                if (m_oConnectionOdbc != null)
                {
                    return m_oConnectionOdbc.GetSchema();
                }
            }

            return null;
        }

        /// <summary>
        /// restituisce la lista di tabelle del DB
        /// </summary>
        /// <returns></returns>
        public List<string> GetTableList()
        {
            List<string> lsTmp;

            // Returns null only when the current mode's connection object was never created. A
            // closed connection passes this check and yields an empty list, because both helpers
            // swallow their exceptions.
            if (m_oConnection == null && !mbUseOdbc)
                return null;
            else
            {
                if (m_oConnectionOdbc == null && mbUseOdbc)
                    return null;
            }

            lsTmp = new List<string>();

            try
            {
                if (!mbUseOdbc)
                {
                    if (!GetOleDbSchemaSet(m_oConnection, ref lsTmp))
                    {
                        m_sLastError = "Fail to get OleDb SchemaSet";
                        WriteLog("GetTableList", "Fail to get OleDb SchemaSet", LogType.ERROR_LOG);
                    }
                }
                else
                {
                    if (!GetOdbcSchemaSet(m_oConnectionOdbc, ref lsTmp))
                    {
                        m_sLastError = "Fail to get Odbc SchemaSet";
                        WriteLog("GetTableList", "Fail to get Odbc SchemaSet", LogType.ERROR_LOG);
                    }
                }

                // The list is returned even when a helper reports failure, so callers get whatever
                // names were collected. Null comes only from the checks above or from an exception
                // outside the helpers.
                return lsTmp;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            return null;

        }

        /// <summary>
        /// Uses reflection to walk every public static Guid field of OleDbSchemaGuid and queries
        /// each schema rowset with no restrictions. It keeps names only from the Tables and Views
        /// rowsets, where index 2 is the TABLE_NAME column. Any schema the provider rejects throws
        /// and is skipped by the empty catch. A name already in the list, whether from the other
        /// rowset or from an earlier call with the same list, is not added again. Stored names have
        /// NUL characters trimmed.
        /// </summary>
        public static bool GetOleDbSchemaSet(OleDbConnection connection, ref List<string> oListaTabelle)
        {
            bool bRet = true;

            // Get the SchemaTable:
            FieldInfo[] aoFields = typeof(OleDbSchemaGuid).GetFields(BindingFlags.Static | BindingFlags.Public);
            foreach (FieldInfo oField in aoFields)
            {
                if (oField.FieldType == typeof(Guid))
                {
                    Guid gTipoSchema = (Guid)oField.GetValue(null);
                    try
                    {
                        DataTable tTabella = connection.GetOleDbSchemaTable(gTipoSchema, new object[] { });
                        if(gTipoSchema == OleDbSchemaGuid.Tables || gTipoSchema == OleDbSchemaGuid.Views)
                        {
                            for (int i = 0; i < tTabella.Rows.Count; i++)
                            {
                                string sTabella = tTabella.Rows[i].ItemArray[2].ToString();
                                if (!oListaTabelle.Contains(sTabella))
                                    oListaTabelle.Add(sTabella.Trim('\0'));
                            }
                        }
                    }
                    catch
                    { }
                }
            }

            return bRet;
        }

        /// <summary>
        /// Reads the ODBC "Tables" collection and takes the third column, the table name, from each
        /// row. An exception stops the scan but keeps the names gathered so far.
        /// </summary>
        private bool GetOdbcSchemaSet(OdbcConnection connection, ref List<string> oListaTabelle)
        {
            bool bRet = true;


            //no table types to scan, but if the connection does not have a valid level of permission, could 
            // threw an exception
            try
            {
                DataTable dtTables = connection.GetSchema("Tables");
                for (int i = 0; i < dtTables.Rows.Count; i++)
                {
                    string sTabella = dtTables.Rows[i].ItemArray[2].ToString();
                    if (!oListaTabelle.Contains(sTabella))
                        oListaTabelle.Add(sTabella.Trim('\0'));
                }
            }
            catch
            { }

            return bRet;
        }

        /// <summary>
        /// restituisce la lista dei campi di una tabella
        /// </summary>
        /// <param name="sTableName"></param>
        /// <returns></returns>
        public List<string> GetTableFieldsList(string sTableName)
        {
            List<string> lsList;

            if (m_oConnection == null && !mbUseOdbc)
                return null;
            else
            {
                if (m_oConnectionOdbc == null && mbUseOdbc)
                    return null;                
            }

            lsList = new List<string>();

            try
            {
                DataTable tItem = null;
                if (!mbUseOdbc)
                {
                    // The restriction array is catalog, schema, table, so only the table is
                    // filtered. A name that matches tables in several schemas returns the columns
                    // of all of them.
                    tItem = m_oConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, sTableName });
                }
                else
                {
                    // ODBC "Columns" collection, with the same catalog/schema/table restriction
                    // order.
                    tItem = m_oConnectionOdbc.GetSchema("Columns", new string[] { null, null, sTableName });                
                }

                if (tItem != null)
                {
                    foreach (DataRow dbRow in tItem.Rows)
                    {
                        // An unknown table produces no rows and an empty list, not null.
                        lsList.Add(dbRow["COLUMN_NAME"].ToString().Trim('\0'));
                    }
                }

                return lsList;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            return null;
        }

        /// <summary>
        /// Parses the provider's numeric DATA_TYPE text and returns the matching iSqlType member;
        /// any code not listed falls to SqlSmallInt. Non-numeric text throws FormatException, and
        /// values outside -32768..32767 throw OverflowException. Neither is caught here.
        /// </summary>
        public iSqlType GetSqlType(string sTipoColonna)
        {
            short iType = Convert.ToInt16(sTipoColonna);

            switch ((iSqlType)iType)
            {
                // intero
                case iSqlType.SqlSmallInt:
                    return iSqlType.SqlSmallInt;

                case iSqlType.SqlLong:
                    return iSqlType.SqlLong;

                // reale
                case iSqlType.SqlReal:
                    return iSqlType.SqlReal;

                // soldi
                case iSqlType.SqlMoney:
                    return iSqlType.SqlMoney;

                // timedate
                case iSqlType.SqlData:
                    return iSqlType.SqlData;

                // stringa
                case iSqlType.SqlVarchar:
                    return iSqlType.SqlVarchar;

                default:
                    return iSqlType.SqlSmallInt;
            }
        }

        /// <summary>
        /// restituisce la il tipo dei campi di una tabella
        /// </summary>
        /// <param name="sTableName"></param>
        /// <returns></returns>
        public List<CampiTipi> GetTableFieldType(string sTableName)
        {
            List<CampiTipi> lsList;

            // Works only with the OLE DB connection, whatever the current mode.
            if (m_oConnection == null)
                return null;

            lsList = new List<CampiTipi>();

            try
            {
                DataTable tItem = m_oConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, sTableName });

                foreach (DataRow dbRow in tItem.Rows)
                {
                    CampiTipi oItem;
                    oItem = new CampiTipi();
                    // Unlike GetTableFieldsList, names are not trimmed of NUL characters.
                    // CHARACTER_MAXIMUM_LENGTH is DBNull for non-text columns, which becomes an
                    // empty string.
                    oItem.sNomeColonna = dbRow["COLUMN_NAME"].ToString();
                    oItem.sTipoColonna = dbRow["DATA_TYPE"].ToString();
                    oItem.sMaxLenght = dbRow["CHARACTER_MAXIMUM_LENGTH"].ToString();
                    // A DATA_TYPE that GetSqlType cannot parse throws into the catch below, so the
                    // whole call returns null instead of a partial list.
                    oItem.iTipoColonna = GetSqlType(oItem.sTipoColonna);
                    lsList.Add(oItem);
                }

                return lsList;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            return null;
        }

        /// <summary>
        /// lettura campi del recordset corrente
        /// </summary>
        /// <param name="sColumn"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public bool ReadFiled(string sColumn, ref string sValue)
        {
            bool bRet = false;
            sValue = "";
            // All ReadFiled overloads follow one pattern. They pick the current mode's reader and,
            // if it has rows, read the named column of the current row with a typed getter.
            // NextRecord must already have positioned the reader, because HasRows does not move
            // it. A missing column, DBNull, a mismatched column type or a missing reader each
            // throw into the catch and give false. This overload sets sValue to "" first, so it is
            // empty on any false result.
            DbDataReader dbReader = m_oDbReader;
            if (mbUseOdbc)
                dbReader = m_oDbReaderOdbc;

            try
            {
                if (dbReader.HasRows)
                {
                    sValue = dbReader.GetString(dbReader.GetOrdinal(sColumn));
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            return bRet;
        }

        /// <summary>
        /// lettura campi del recordset corrente
        /// </summary>
        /// <param name="sColumn"></param>
        /// <param name="bValue"></param>
        /// <returns></returns>
        public bool ReadFiled(string sColumn, ref bool bValue)
        {
            bool bRet = false;
            // Unlike the string overload, bValue is left unchanged whenever the result is false.
            DbDataReader dbReader = m_oDbReader;
            if (mbUseOdbc)
                dbReader = m_oDbReaderOdbc;

            try
            {
                if (dbReader.HasRows)
                {
                    bValue = dbReader.GetBoolean(dbReader.GetOrdinal(sColumn));
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            return bRet;
        }

        /// <summary>
        /// lettura campi del recordset corrente
        /// </summary>
        /// <param name="sColumn"></param>
        /// <param name="oValue"></param>
        /// <returns></returns>
        public bool ReadFiled(string sColumn, ref DateTime oValue)
        {
            bool bRet = false;
            // The typed getters read the column as that exact type and apply no Convert step;
            // ReadField<T> reads the raw value and converts it instead.
            DbDataReader dbReader = m_oDbReader;
            if (mbUseOdbc)
                dbReader = m_oDbReaderOdbc;

            try
            {
                if (dbReader.HasRows)
                {
                    oValue = dbReader.GetDateTime(dbReader.GetOrdinal(sColumn));
                    return true;
                }
            }
            catch (Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            return bRet;
        }

        /// <summary>
        /// lettura campi del recordset corrente
        /// </summary>
        /// <param name="sColumn"></param>
        /// <param name="iValue"></param>
        /// <returns></returns>
        public bool ReadFiled(string sColumn, ref int iValue)
        {
            bool bRet = false;
            DbDataReader dbReader = m_oDbReader;
            if (mbUseOdbc)
                dbReader = m_oDbReaderOdbc;

            try
            {
                if (dbReader.HasRows)
                {
                    iValue = dbReader.GetInt32(dbReader.GetOrdinal(sColumn));
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            return bRet;
        }

        /// <summary>
        /// lettura campi del recordset corrente
        /// </summary>
        /// <param name="sColumn"></param>
        /// <param name="dValue"></param>
        /// <returns></returns>
        public bool ReadFiled(string sColumn, ref double dValue)
        {
            bool bRet = false;
            DbDataReader dbReader = m_oDbReader;
            if (mbUseOdbc)
                dbReader = m_oDbReaderOdbc;

            try
            {
                if (dbReader.HasRows)
                {
                    dValue = dbReader.GetDouble(dbReader.GetOrdinal(sColumn));
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }
            return bRet;
        }

        /// <summary>
        /// Dispatches on the lower-cased CLR name of T. Int16, Int32, Int64, String, Double,
        /// DateTime and Boolean are handled. Any other T, including nullable types whose name is
        /// Nullable`1, returns false without logging. Values pass through Convert, so a decimal 2.5
        /// read as Int32 becomes 2 (round half to even) and an integer 1 read as Boolean becomes
        /// true. DBNull throws for every handled type except String, where it becomes "".
        /// </summary>
        public bool ReadField<T>(string sColumn, ref T oVal)
        {
            string sType = typeof(T).Name.ToLower();

            bool bRet = false;
            DbDataReader dbReader = m_oDbReader;
            if (mbUseOdbc)
                dbReader = m_oDbReaderOdbc;

            try
            {
                if (dbReader.HasRows)
                {
                    object oTemp = dbReader.GetValue(dbReader.GetOrdinal(sColumn));

                    switch (sType)
                    {
                        case "int16":
                            oVal = (T)(object)Convert.ToInt16(oTemp);
                            break;
                        case "int":
                        case "int32":
                            oVal = (T)(object)Convert.ToInt32(oTemp);
                            break;
                        case "int64":
                            oVal = (T)(object)Convert.ToInt64(oTemp);
                            break;
                        case "string":
                            oVal = (T)(object)Convert.ToString(oTemp);
                            break;
                        case "double":
                            oVal = (T)(object)Convert.ToDouble(oTemp);
                            break;
                        case "datetime":
                            oVal = (T)(object)Convert.ToDateTime(oTemp);
                            break;
                        case "boolean":
                            oVal = (T)(object)Convert.ToBoolean(oTemp);
                            break;
                        default:
                            return false;
                    }
                    bRet = true;
                }
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            return bRet;
        }

        /// <summary>
        /// lettura del record successivo
        /// </summary>
        /// <returns></returns>
        public bool NextRecord()
        {
            // Has no exception handling, so calling it before Execute or after the reader was
            // released throws to the caller. It must be called once before the first row can be
            // read, and it returns false once past the last row.
            if (mbUseOdbc)
                return m_oDbReaderOdbc.Read();
            else
                return m_oDbReader.Read();
        }

        /// <summary>
        /// verifica se il recordset corrente è EOF
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty()
        {
            // Reports whether the last query returned any rows at all, regardless of the current
            // position. Unlike IsRecordsetEmpty, it throws when no reader exists.
            if (mbUseOdbc)
                return !m_oDbReaderOdbc.HasRows;
            else
                return !m_oDbReader.HasRows;
        }

        /// <summary>
        /// esecuzione comando sul database
        /// </summary>
        /// <param name="strCommand"></param>
        /// <returns></returns>
        public bool Execute(string strCommand)
        {
            try
            {
                // Every statement, including INSERT or DDL, runs through ExecuteReader. The new
                // reader replaces the stored one without closing the previous reader. A pending
                // OLE DB transaction is attached; the ODBC branch never uses one.
                if(!mbUseOdbc)
                {
                    OleDbCommand cmd = m_oConnection.CreateCommand();
                    cmd.CommandText = strCommand;
                    cmd.CommandType = CommandType.Text;
                    if (m_oDbTransaction != null)
                        cmd.Transaction = m_oDbTransaction;

                    m_oDbReader = cmd.ExecuteReader();
                }
                else
                {
                    OdbcCommand cmd = m_oConnectionOdbc.CreateCommand();
                    cmd.CommandText = strCommand;
                    cmd.CommandType = CommandType.Text;
                    m_oDbReaderOdbc = cmd.ExecuteReader();
                }

                return true;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                // Besides WriteException, the message is also written a second time through the
                // structured logger.
                WriteLog("eccezione:" + exc.Message, LogType.ALL_LOG);
                return false;
            }
        }

        /// <summary>
        /// Fills a new DataSet with every result set of the command, as tables named Table, Table1
        /// and so on. A failure sets LastError and returns null, but unlike most members it is not
        /// logged.
        /// </summary>
        public DataSet ExecuteDataSet(string strCommand)
        {
            try
            {
                DbCommand cmd;
                if(!mbUseOdbc)
                    cmd = m_oConnection.CreateCommand();
                else
                    cmd = m_oConnectionOdbc.CreateCommand();

                cmd.CommandText = strCommand;
                cmd.CommandType = CommandType.Text;
                if (m_oDbTransaction != null && !mbUseOdbc)
                    cmd.Transaction = m_oDbTransaction;

                DataSet oDataSet = new DataSet();

                if (mbUseOdbc)
                {
                    // The casts are needed because each adapter's constructor takes its own
                    // provider's command type.
                    OdbcDataAdapter da = new OdbcDataAdapter((OdbcCommand)cmd);
                    da.Fill(oDataSet);
                }
                else
                {
                    OleDbDataAdapter da = new OleDbDataAdapter((OleDbCommand)cmd);
                    da.Fill(oDataSet);
                }

                return oDataSet;
            }
            catch (System.Exception exc)
            {
                m_sLastError = exc.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, parsed as int. A result of 0 can mean several
        /// things. A value such as "12.5" or DBNull fails TryParse. A query with no rows makes
        /// ExecuteScalar return null, so ToString throws into the catch. Any other exception also
        /// gives 0 and is recorded only in LastError.
        /// </summary>
        public int ExecuteIntScalar(string strCommand)
        {
            try
            {
                DbCommand cmd;
                if (mbUseOdbc)
                    cmd = m_oConnectionOdbc.CreateCommand();
                else
                    cmd = m_oConnection.CreateCommand();
                cmd.CommandText = strCommand;
                cmd.CommandType = CommandType.Text;
                if (m_oDbTransaction != null && !mbUseOdbc)
                    cmd.Transaction = m_oDbTransaction;

                Object oRet = cmd.ExecuteScalar();
                int iRet = 0;
                int.TryParse(oRet.ToString(), out iRet);
                return iRet;
            }
            catch (System.Exception exc)
            {
                m_sLastError = exc.ToString();
                return 0;
            }
        }

        /// <summary>
        /// Returns null both for a query with no rows and for an error. A DBNull value comes back
        /// as an empty string.
        /// </summary>
        public string ExecuteScalar(string strCommand)
        {
            try
            {
                DbCommand cmd;
                if (mbUseOdbc)
                    cmd = m_oConnectionOdbc.CreateCommand();
                else
                    cmd = m_oConnection.CreateCommand();
                cmd.CommandText = strCommand;
                cmd.CommandType = CommandType.Text;
                if (m_oDbTransaction != null && !mbUseOdbc)
                    cmd.Transaction = m_oDbTransaction;

                Object oRet = cmd.ExecuteScalar();
                if (oRet != null)
                    return oRet.ToString();
                else
                    return null;
            }
            catch (System.Exception exc)
            {
                m_sLastError = exc.ToString();
                return null;
            }
        }

        /// <summary>
        /// The affected-row count from ExecuteNonQuery is boxed and parsed back without changing
        /// its value. It is -1 for statements that report no count, such as SELECT. On an error the
        /// result is 0, recorded only in LastError.
        /// </summary>
        public int ExecuteNonQuery(string strCommand)
        {
            try
            {
                DbCommand cmd;
                if(mbUseOdbc)
                    cmd = m_oConnectionOdbc.CreateCommand();
                else
                    cmd = m_oConnection.CreateCommand();
                cmd.CommandText = strCommand;
                cmd.CommandType = CommandType.Text;
                if (m_oDbTransaction != null && !mbUseOdbc)
                    cmd.Transaction = m_oDbTransaction;

                Object oRet = cmd.ExecuteNonQuery();
                int iRet = 0;
                int.TryParse(oRet.ToString(), out iRet);
                return iRet;
            }
            catch (System.Exception exc)
            {
                m_sLastError = exc.ToString();
                return 0;
            }
        }

        /// <summary>
        /// Same as ExecuteNonQuery, except exceptions are also logged. iNumeroRecord is still 0
        /// when the catch runs, so 0 covers both "no rows changed" and failure.
        /// </summary>
        public int ExecuteUpdate(string strCommand)
        {
            int iNumeroRecord = 0;
            try
            {
                DbCommand cmd;
                if(mbUseOdbc)
                    cmd = m_oConnectionOdbc.CreateCommand();
                else
                    cmd = m_oConnection.CreateCommand();

                cmd.CommandText = strCommand;
                if (m_oDbTransaction != null && !mbUseOdbc)
                    cmd.Transaction = m_oDbTransaction;

                cmd.CommandType = CommandType.Text;
                iNumeroRecord = cmd.ExecuteNonQuery();

                return iNumeroRecord;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return iNumeroRecord;
            }
        }

        /// <summary>
        /// Set by BeginTransactionOnCurrentConnection and cleared by commit or rollback. While it
        /// is set, the Execute helpers attach it to their OLE DB commands.
        /// </summary>
        protected OleDbTransaction m_oDbTransaction = null;

        /// <summary>
        /// Opens a transaction only on the OLE DB connection. With no OLE DB connection it does
        /// nothing and still returns true, so true does not prove a transaction exists.
        /// </summary>
        public bool BeginTransactionOnCurrentConnection()
        {
            try
            {
                if (m_oConnection != null)
                    m_oDbTransaction = m_oConnection.BeginTransaction();
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// After a successful commit the transaction is disposed and the field cleared, so the next
        /// Begin starts fresh. A failed commit runs a rollback before returning false. With no
        /// pending transaction the call does nothing and returns true.
        /// </summary>
        public bool CommitTransactionOnCurrentConnection()
        {
            try
            {
                if (m_oDbTransaction != null)
                {
                    m_oDbTransaction.Commit();
                    m_oDbTransaction.Dispose();
                    m_oDbTransaction = null;
                }
            }
            catch (System.Exception exc)
            {                
                RollbackTransactionOnCurrentConnection();
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }

            return true;
        }

        public bool RollbackTransactionOnCurrentConnection()
        {
            try
            {
                if (m_oDbTransaction != null)
                {
                    m_oDbTransaction.Rollback();
                    m_oDbTransaction.Dispose();
                    m_oDbTransaction = null;
                }
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same test as IsEmpty, but any exception, including a missing reader, reports the
        /// recordset as empty.
        /// </summary>
        public bool IsRecordsetEmpty()
        {
            try
            {
                if (mbUseOdbc)
                    return !m_oDbReaderOdbc.HasRows;
                else
                    return !m_oDbReader.HasRows;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return true;
            }
        }

        /// <summary>
        ///  la tabella esiste già?
        /// </summary>
        /// <param name="sTableName"></param>
        /// <returns>già presente</returns>
        public bool IsTableExist(string sTableName)
        {
            try
            {
                // WHERE 1=0 returns no rows, so the query only checks that the provider can
                // resolve the table name; any error, not only a missing table, gives false. The
                // name is inserted verbatim, so names that need quoting must already be bracketed.
                // It always uses the OLE DB connection.
                string sComando = string.Format("SELECT TOP 1 * FROM {0} WHERE 1=0", sTableName);
                OleDbCommand cmd = m_oConnection.CreateCommand();
                cmd.CommandText = sComando;
                cmd.CommandType = CommandType.Text;

                OleDbDataReader dbReader = cmd.ExecuteReader();
                dbReader.Close();
                return true;
            }
            catch (System.Exception exc)
            {
                WriteLog(exc.Message, LogType.ERROR_LOG);
                m_sLastError = exc.ToString();
                return false;
            }
        }

        public bool FieldExist(string sTable, string sField)
        {
            OleDbDataReader dbReader;

            bool bFind = false;
            // The query runs outside the try, so a missing table or a closed connection throws to
            // the caller; only the column lookup is guarded. GetOrdinal throws for an unknown
            // column, and the catch turns that into false after logging.
            OleDbCommand cmd = m_oConnection.CreateCommand();
            string sComando = string.Format("SELECT TOP 1 * FROM {0}", sTable);
            cmd.CommandText = sComando;
            cmd.CommandType = CommandType.Text;
            dbReader = cmd.ExecuteReader();

            try
            {
                int iCount = dbReader.GetOrdinal(sField);
                if (iCount >= 0)
                    bFind = true;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
            }

            dbReader.Close();
            return bFind;
        }

        /// <summary>
        /// verifica se il campo di una tabella esiste già
        /// </summary>
        /// <param name="sTable"></param>
        /// <param name="sField"></param>
        /// <returns></returns>
        public bool IsFieldExist(string sTable, string sField)
        {
            OleDbDataReader dbReader;
            bool bFind = false;

            try
            {
                // The WHERE clause makes the provider resolve sField, so an unknown column fails
                // the command and gives false. The comparison is against a text literal;
                // IsIntFieldExist runs the same probe with numeric comparisons.
                string sComando = string.Format("SELECT TOP 1 * FROM {0} WHERE {1} <> ''", sTable, sField);
                OleDbCommand cmd = m_oConnection.CreateCommand();
                cmd.CommandText = sComando;
                cmd.CommandType = CommandType.Text;

                dbReader = cmd.ExecuteReader();
                dbReader.Close();
                bFind = true;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                bFind = false;
            }

            return bFind;
        }

        public bool IsIntFieldExist(string sTable, string sField)
        {
            try
            {
                // The same field name fills both {1} and {2}, so the column is referenced only in
                // numeric comparisons. Any failure to run the probe gives false.
                string sComando = string.Format("SELECT TOP 1 * FROM {0} WHERE {1} < 0 OR {2} >= 0", sTable, sField, sField);
                OleDbCommand cmd = m_oConnection.CreateCommand();
                cmd.CommandText = sComando;
                cmd.CommandType = CommandType.Text;

                OleDbDataReader dbReader = cmd.ExecuteReader();
                dbReader.Close();
                return true;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// creazione di una tabella
        /// </summary>
        /// <param name="sTableName"></param>
        /// <returns></returns>
        public bool CreateTable(string sTableName)
        {
            try
            {
                // Creates a table with no column list; the Create...Field methods then add columns
                // one at a time.
                string sComando = string.Format("CREATE TABLE {0}", sTableName);
                OleDbCommand cmd = m_oConnection.CreateCommand();
                cmd.CommandText = sComando;
                cmd.CommandType = CommandType.Text;

                OleDbDataReader dbReader = cmd.ExecuteReader();
                dbReader.Close();
                return true;
            }
            catch (System.Exception exc)
            {
                WriteException(exc);
                m_sLastError = exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// creazione del campo stringa
        /// </summary>
        /// <param name="sTable"></param>
        /// <param name="sField"></param>
        /// <returns></returns>
        public bool CreateStringField(string sTable, string sField)
        {
            return CreateDatabaseField(sTable, sField, FieldType.MEMO);
        }

        /// <summary>
        /// creazione del campo data
        /// </summary>
        /// <param name="sTable"></param>
        /// <param name="sField"></param>
        /// <returns></returns>
        public bool CreateDataField(string sTable, string sField)
        {
            return CreateDatabaseField(sTable, sField, FieldType.DATE_TIME);
        }

        /// <summary>
        /// creazione campo numerico
        /// </summary>
        /// <param name="sTable"></param>
        /// <param name="sField"></param>
        /// <returns></returns>
        public bool CreateNumericField(string sTable, string sField)
        {
            return CreateDatabaseField(sTable, sField, FieldType.NUMERIC);
        }

        public bool CreateBoolField(string sTable, string sField)
        {
            return CreateDatabaseField(sTable, sField, FieldType.BOOLEAN);
        }

        /// <summary>
        /// Selects the SQL column type in CreateDatabaseField, one type per member.
        /// </summary>
        enum FieldType
        {
            DATE_TIME,
            NUMERIC,
            MEMO,
            BOOLEAN
        }

        private bool CreateDatabaseField(string sTable, string sField, FieldType oType)
        {
            try
            {
                OleDbDataReader dbReader;
                string sComando = "";

                // For example, CreateNumericField("Orders", "Qty") builds "ALTER TABLE Orders ADD
                // COLUMN Qty INTEGER". Table and field names are inserted verbatim.
                switch (oType)
                {
                    case FieldType.DATE_TIME:
                        sComando = string.Format("ALTER TABLE {0} ADD COLUMN {1} DATE", sTable, sField);
                        break;
                    case FieldType.NUMERIC:
                        sComando = string.Format("ALTER TABLE {0} ADD COLUMN {1} INTEGER", sTable, sField);
                        break;
                    case FieldType.MEMO:
                        sComando = string.Format("ALTER TABLE {0} ADD COLUMN {1} MEMO", sTable, sField);
                        break;
                    case FieldType.BOOLEAN:
                        sComando = string.Format("ALTER TABLE {0} ADD COLUMN {1} BOOLEAN", sTable, sField);
                        break;
                }

                OleDbCommand cmd = m_oConnection.CreateCommand();
                cmd.CommandText = sComando;
                cmd.CommandType = CommandType.Text;

                // The DDL runs through ExecuteReader, and the empty reader is closed at once.
                dbReader = cmd.ExecuteReader();
                dbReader.Close();

                return true;
            }
            catch (System.Exception exc)
            {
                // Unlike most members, the failure is logged but LastError is not updated, so it
                // may still hold an older error.
                WriteException(exc);
                return false;
            }
        }

        #region Log e stampa di messaggi/eccezioni

        /// <summary>
        /// Scrive un messaggio di log strutturato
        /// </summary>
        /// <param name="sMessage"></param>
        /// <param name="logType"></param>
        public void WriteLog(string sMessage, LogType logType)
        {

            if (m_oLog != null)
                m_oLog.WriteLog(sMessage, logType);
        }

        /// <summary>
        /// Scrive un messaggio di log non strutturato
        /// </summary>
        /// <param name="sFunction"></param>
        /// <param name="sMessage"></param>
        /// <param name="logType"></param>
        public void WriteLog(string sFunction, string sMessage, LogType logType)
        {
            // The logger method takes the log type first and the function name before the message,
            // a different order from this wrapper's parameters.
            if (m_oLog != null)
                m_oLog.WriteLog(logType, sFunction, sMessage);
        }

        /// <summary>
        /// Scrive nel log un'eccezione di framework
        /// </summary>
        /// <param name="exc"></param>
        public void WriteException(Exception exc)
        {
            if (m_oLog != null)
                m_oLog.LogException(exc);
        }        
        #endregion
    }
}
