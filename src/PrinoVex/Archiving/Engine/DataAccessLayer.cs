/*
 * Builds SQL statements as text from table names, column arrays and Filter objects, and runs them
 * against the provider the instance was built for: SQL Server, Oracle, Finisar SQLite or OLE DB
 * for Access. The private getConnection, getCommand and getDataAdapter methods switch on the
 * stored store type, and most operations go through them to get matching provider objects, opening
 * a new connection and closing it in a finally block. The Prepare methods assemble INSERT, UPDATE
 * and SELECT text by concatenation. Values that parse as Int32 are left bare and the rest are
 * quoted with single quotes doubled, while the Filter-based variants choose quoting from a
 * column-to-type map that getDataTypes reads from the table. Most methods log exceptions to one
 * shared static log4net logger and return false or null instead of throwing, so callers must check
 * results.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.OracleClient;
using Finisar.SQLite;
using System.Text;
using log4net;
using System.Configuration;
using log4net.Config;

namespace PrinoVex.Archiving.Engine
{
    /// <summary>
    /// Each instance keeps only a connection string and a store type; no connection stays open
    /// between calls, since each operation creates, opens and closes its own.
    /// </summary>
    public class DataAccessLayer
    {
        #region DataDeclaration

        /// <summary>
        /// Starts as SQLite but the constructor always overwrites it; the factory methods read it
        /// on every call, so changing DatabaseType on a live instance switches the provider used by
        /// the next operation.
        /// </summary>
        private StoreType m_DatabaseType = StoreType.SQLite;
        private string m_ConnectionString;
        /// <summary>
        /// Static and shared by every instance; assigned once by the static constructor and written
        /// to from the catch blocks below.
        /// </summary>
        public static ILog m_objLogFile;

        #endregion DataDeclaration

        #region Constructor 

        /// <summary>
        /// Each member is matched by one case in getConnection, getCommand and getDataAdapter,
        /// which pick the SqlClient, OracleClient, Finisar SQLite or OleDb classes respectively.
        /// </summary>
        public enum StoreType
        {
            SqlServer,
            Oracle,
            SQLite,
            MSAccess
        }

        /// <summary>
        /// The connection string is stored as given; nothing connects until an operation runs.
        /// </summary>
        public DataAccessLayer(string ConnectString, StoreType Database)
        {
            m_ConnectionString = ConnectString;
            m_DatabaseType = Database;

            // Loads log4net settings from the application configuration each time an instance is
            // built, so logging is configured even when the caller never did it.
            XmlConfigurator.Configure();
        }

        static DataAccessLayer()
        {
            // Runs once before the first use of the class, so m_objLogFile is set before any
            // constructor or catch block reads it.
            m_objLogFile = LogManager.GetLogger("DAL_Logger");
        }

        #endregion Constructor

        #region PropSet
        /// <summary>
        /// Writing this property changes the provider chosen by every later call on this instance,
        /// and also the date delimiter used by GetEncodedValue and prepareFilter.
        /// </summary>
        public StoreType DatabaseType
        {
            get { return m_DatabaseType; }
            set { m_DatabaseType = value; } 

        }
        #endregion PropSet

        #region HelperMethods

        #region getConnection

        /// <summary>
        /// Returns a new, unopened connection of the provider matching m_DatabaseType; the caller
        /// opens and closes it. A store type matching no case leaves the result null, and callers
        /// then fail on Open inside their own try blocks.
        /// </summary>
        private IDbConnection getConnection()
        {
            try
            {
                IDbConnection Connection = null;

                switch (m_DatabaseType)
                {
                    case StoreType.SqlServer:
                        Connection = new SqlConnection(m_ConnectionString);
                        break;
                    case StoreType.SQLite:
                        Connection = new SQLiteConnection(m_ConnectionString);
                        break;
                    case StoreType.Oracle:
                        Connection = new OracleConnection(m_ConnectionString);
                        break;
                    case StoreType.MSAccess:
                        Connection = new OleDbConnection(m_ConnectionString);
                        break;
                }

                return Connection;
            }
            catch (Exception ex)
            {
                // Log entries are built as timestamp, class, method, stack trace and message; some
                // methods below leave out the timestamp or append the query text.
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  getConnection    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                
            }

            return null;
        }
        #endregion getConnection

        #region getCommand

        /// <summary>
        /// Binds the text to the connection by casting it to the provider class for m_DatabaseType,
        /// so the connection must come from getConnection under the same store type; a mismatch
        /// throws InvalidCastException, which is logged here and turned into a null result.
        /// </summary>
        private IDbCommand getCommand(string CmdText, IDbConnection Connection)
        {
            try
            {
                IDbCommand cmd = null;

                switch (m_DatabaseType)
                {
                    case StoreType.SqlServer:
                        cmd = new SqlCommand(CmdText, (SqlConnection)Connection);
                        break;
                    case StoreType.SQLite:
                        cmd = new SQLiteCommand(CmdText, (SQLiteConnection)Connection);
                        break;
                    case StoreType.Oracle:
                        cmd = new OracleCommand(CmdText, (OracleConnection)Connection);
                        break;
                    case StoreType.MSAccess:
                        cmd = new OleDbCommand(CmdText, (OleDbConnection)Connection);
                        break;
                }
                return cmd;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  getCommand    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
               
            }

            return null;
        }
        #endregion getCommand

        #region getDataAdapter
        /// <summary>
        /// Wraps the command in the matching provider's data adapter; the cast requires the command
        /// to come from getCommand under the same store type. Callers use only Fill on the result.
        /// </summary>
        private IDataAdapter getDataAdapter(IDbCommand command)
        {
            try
            {
                IDataAdapter adapt = null;

                switch (m_DatabaseType)
                {
                    case StoreType.SqlServer:
                        adapt = new SqlDataAdapter((SqlCommand)command);
                        break;
                    case StoreType.SQLite:
                        adapt = new SQLiteDataAdapter((SQLiteCommand)command);
                        break;
                    case StoreType.Oracle:
                        adapt = new OracleDataAdapter((OracleCommand)command);
                        break;
                    case StoreType.MSAccess:
                        adapt = new OleDbDataAdapter((OleDbCommand)command);
                        break;
                }
                return adapt;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  getDataAdapter    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                

            }
            return null;
        }
        #endregion getDataAdapter

        #endregion HelperMethods

        #region CreateRecord

        /// <summary>
        /// Returns true only when the insert reports at least one affected row; an exception
        /// rethrown by PrepareInsertQuery is logged again here and turned into false.
        /// </summary>
        public bool CreateRecord(string tableName, string[] fields, string[] data)
        {

            StringBuilder insertQuery;


            try
            {
                insertQuery = this.PrepareInsertQuery(tableName, fields, data);
                return ExecuteQuery(insertQuery);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  CreateRecord    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                


            }
            return false;
        }

        #region prepareInsertQuery

        /// <summary>
        /// Pairs fields[i] with data[i], so data needs at least as many entries as fields. Example:
        /// table people, fields {Name, Age}, data {O'Neil, 42} gives INSERT INTO
        /// PEOPLE([Name],[Age]) values('O''Neil' ,42). An empty fields array leaves columns null,
        /// so the Substring call throws, which is logged and rethrown.
        /// </summary>
        public StringBuilder PrepareInsertQuery(string tableName, string[] fields, string[] data)
        {
            StringBuilder insertQuery = new StringBuilder(100);
            try
            {
                // value only receives the TryParse output; the text written for an integer is
                // data[i] itself, not the parsed number, so 007 is sent as 007.
                int value = 0;
                string columns = null, values = null;

                // Prepare query
                for (int i = 0; i < fields.Length; i++)
                {
                    // Column names are wrapped in square brackets and written as given, with no
                    // escaping of the names themselves.
                    columns += "[" + fields[i] + "],";
                    
                    // Text that parses as Int32 goes unquoted; everything else, including decimals
                    // and numbers beyond Int32 range, is quoted with single quotes doubled. A null
                    // entry fails TryParse and becomes a quoted literal with nothing inside, not
                    // NULL.
                    if (int.TryParse(data[i], out value))
                        values += data[i] + ",";
                    else
                    {
                        string temp = null;

                        if (data[i] != null)
                        {
                            temp = Convert.ToString(data[i]);
                            temp = temp.Replace("'", "''");
                        }

                        values += "'" + temp + "' ,";
                        
                    }
                }

                // Drops the comma after the last column, then opens the values list so the two
                // halves join into one statement.
                columns = columns.Substring(0, columns.Length - 1);
                columns += ") values(";

                // Drops only the final comma; for a quoted last value the space before it remains,
                // which SQL ignores.
                values = values.Substring(0, values.Length - 1);

                // The table name is upper-cased here, while the column names keep their case.
                insertQuery.Append("INSERT INTO " + tableName.ToUpper() + "(");
                insertQuery.Append(columns + values + ")");

                
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  prepareInsertQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                
                // Rethrows after logging, unlike most methods here, so CreateRecord sees the
                // failure, logs it a second time and returns false.
                throw ex;
            }

            return insertQuery;
        }

        #endregion prepareInsertQuery

        #region utf8Encoding

        /// <summary>
        /// Replaces data[i] with the result of encoding it to UTF-8 bytes and decoding those bytes
        /// again; null and empty entries are left as they are, and an index outside the array is
        /// logged and rethrown.
        /// </summary>
        private void utf8Encoding(string[] data, int i)
        {
            try
            {
                if ((data[i] == "") || (data[i] == null))
                    return;
                else
                {
                    byte[] BuildPackage = System.Text.Encoding.UTF8.GetBytes(data[i]);
                    data[i] = System.Text.Encoding.UTF8.GetString(BuildPackage);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  utf8Encoding    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                
                throw ex;
            }
        }

        #endregion utf8Encoding

        #endregion CreateRecord

        #region UpdateRecord

        /// <summary>
        /// Condition-based update: p_ConditionExpression is appended after WHERE as given, and a
        /// null condition updates every row. The catch also logs the built statement when there is
        /// one.
        /// </summary>
        public bool UpdateRecord(string tableName, string[] fields, string[] data, string p_ConditionExpression)
        {
            StringBuilder updateQuery = null;

            try
            {
                // PrepareUpdateQuery returns null instead of throwing; ExecuteQuery then fails on
                // the null inside its own try, logs it and returns false.
                updateQuery = PrepareUpdateQuery(tableName, fields, data, p_ConditionExpression);
                return ExecuteQuery(updateQuery);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  UpdateRecord    ->  " + ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + updateQuery);
                
            }
            return false;
        }

        #region ExecQuery

        /// <summary>
        /// Opens a fresh connection, runs the text as a non-query and closes it. True means at
        /// least one row was reported affected, so a statement that changes no rows yields false
        /// even without an error; failures are logged with the query text and also give false.
        /// </summary>
        public bool ExecuteQuery(StringBuilder query)
        {

            IDbConnection connection = null;
            IDbCommand cmd = null;
            try
            {

                connection = getConnection();
                cmd = getCommand(query.ToString(), connection);

                // The command can be built on the closed connection; it only has to be open before
                // ExecuteNonQuery.
                connection.Open();
                if (cmd.ExecuteNonQuery() > 0)
                    return true;
                else
                    return false;

            }
            catch (Exception ex)
            {

                m_objLogFile.Error(" DataAccessLayer    ->  ExecuteQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + query);
                
            }

            finally
            {
                // Closes on both success and failure; the State check skips connections that never
                // opened, such as when Open itself threw.
                if (connection != null && connection.State == ConnectionState.Open)
                    connection.Close();

            }
            return false;
        }

        #endregion ExecQuery

        /// <summary>
        /// Key-based update; colName and id go to the PrepareUpdateQuery overload that builds WHERE
        /// colName=id.
        /// </summary>
        public bool UpdateRecord(string tableName, string[] fields, string[] data, string colName, string id)
        {
            StringBuilder updateQuery = null;
            try
            {
                updateQuery = PrepareUpdateQuery(tableName, fields, data, colName, id);
                return ExecuteQuery(updateQuery);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  UpdateRecord    ->  " + ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + updateQuery);
                
            }
            return false;
        }

        #region PreUpdateQuery

        /// <summary>
        /// Example: table mail, fields {Status, Note}, data {3, it's}, colName ID, id 17 gives
        /// UPDATE MAIL SET Status =  3  ,Note = 'it''s'  WHERE ID=17. Field names are not bracketed
        /// here, and id is written without quotes, so a text key must arrive already quoted. A null
        /// id leaves out WHERE and updates every row.
        /// </summary>
        public StringBuilder PrepareUpdateQuery(string tableName, string[] fields, string[] data, string colName, string id)
        {
            StringBuilder updateQuery = new StringBuilder(100);
            try
            {
                updateQuery.Append("UPDATE " + tableName.ToUpper() + " SET ");

                int value = 0;
                for (int i = 0; i < fields.Length; i++)
                {
                    // Same Int32 test as the insert builder; other values are quoted with single
                    // quotes doubled and each NUL character rewritten as a backslash followed by
                    // 0. A null entry becomes an empty quoted literal.
                    if (int.TryParse(data[i], out value))
                        updateQuery.Append(fields[i] + " =  " + data[i] + "  ,");
                    else
                        updateQuery.Append(fields[i] + " = '" + (data[i] == null ? null : data[i].Replace("'", "''").Replace("\0", "\\0")) + "' ,");
                }

                // Copies the text out and rebuilds the builder without its last character, the
                // comma after the final assignment; with an empty fields array that character is
                // the space after SET instead.
                string temp = updateQuery.ToString();
                updateQuery = new StringBuilder("");
                updateQuery.Append(temp.Substring(0, temp.Length - 1));

                if (id != null)
                {
                    updateQuery.Append(" WHERE ");
                    updateQuery.Append(colName);
                    updateQuery.Append("=");
                    updateQuery.Append(id);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  PrepareUpdateQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                

                // Returns null on failure instead of rethrowing; the UpdateRecord callers rely on
                // ExecuteQuery to turn that null into false.
                return null;
            }
            return updateQuery;
        }

        #endregion PreUpdateQuery

        #endregion UpdateRecord

        #region CreateRecord with Identity

        // Overloaded method will be used when insert operation is performed
        // on table with identity column

        public bool CreateRecord(string tableName, Filter[] filters, ListDictionary ColumnDataTypes, out int id)
        {
            // id is set first so it holds 0 on every exit; only the identity lookup in
            // ExecuteQuery changes it.
            id = 0;
            StringBuilder insertQuery;


            try
            {
                // ColumnDataTypes maps column names to .NET type names such as System.Int32, as
                // produced by getDataTypes, and decides how each value is quoted.
                insertQuery = this.PrepareInsertQuery(tableName, filters, ColumnDataTypes);
                return ExecuteQuery(insertQuery, out id);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  CreateRecord    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                


            }
            return false;
        }
        #endregion CreateRecord with Identity

        #region CreateRecord with DataTypes

        /// <summary>
        /// Same as the identity overload but without reading back the generated key; true only when
        /// a row was reported inserted.
        /// </summary>
        public bool CreateRecord(string tableName, Filter[] filters, ListDictionary ColumnDataTypes)
        {

            StringBuilder insertQuery;

            try
            {
                insertQuery = this.PrepareInsertQuery(tableName, filters, ColumnDataTypes);
                return ExecuteQuery(insertQuery);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  CreateRecord    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                


            }
            return false;
        }

        #region prepareInsertQuery

        /// <summary>
        /// Each Filter supplies a column through FieldName and a value through Value; its Operator
        /// is not used here. Example: Subject = Hi and Size = 12 with types System.String and
        /// System.Int32 on table Emails give INSERT INTO Emails(Subject,Size) VALUES('Hi',12).
        /// Unlike the array overload, the table name keeps its case and columns are not bracketed.
        /// Errors are logged, not thrown, so a partly built statement can be returned.
        /// </summary>
        public StringBuilder PrepareInsertQuery(string tableName, Filter[] filters, ListDictionary ColumnDataTypes)
        {
            StringBuilder insertQuery = new StringBuilder();
            string query = "";
            string columns = "";
            string values = "";

            try
            {
                foreach (Filter filter in filters)
                {
                    // A failure on one filter is logged and the loop moves on to the next.
                    try
                    {
                        columns += filter.FieldName + ",";
                        string val = GetEncodedValue(ColumnDataTypes, filter.FieldName, filter.Value);

                        values += val + ",";
                    }
                    catch (Exception ex)
                    {

                        m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  PrepareInsertQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                        
                    }
                }
                // TrimEnd removes the trailing separators left by the loop; with no filters both
                // lists stay empty.
                columns = columns.TrimEnd(',');
                values = values.TrimEnd(',');
                query = "INSERT INTO " + tableName + "(" + columns + ") VALUES(" + values + ")";

                // Every NUL character in the finished statement, names included, becomes the two
                // characters backslash and 0.
                query = query.Replace("\0", "\\0");

                insertQuery.Append(query);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  PrepareInsertQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }


            return insertQuery;
        }

        #endregion prepareInsertQuery
        #endregion CreateRecord with DataType


        #region GetEncodedValue (returns Encoded values with respective data types)
        /// <summary>
        /// Turns one value into SQL literal text by the .NET type name stored for its column. A
        /// null value gives the unquoted keyword null. The ListDictionary lookup uses the default
        /// comparer, so vFieldName must match the column name's case exactly or the value falls to
        /// the quoted-string branch. Any exception is logged and null is returned.
        /// </summary>
        private string GetEncodedValue(ListDictionary ColumnDataTypes, string vFieldName, object vFieldValue)
        {
            String result = null;

            try
            {
                // Handle null value
                if (vFieldValue == null)
                {
                    result = "null";
                    return result;
                }

                // Column name is Ordinal Key in Column/DataType Data Structure
                string strType = (string)ColumnDataTypes[vFieldName];
                if (strType != null)
                {
                    switch (strType)
                    {
                        // Strings are quoted with each single quote doubled, so O'Neil becomes
                        // 'O''Neil'.
                        case ("System.String"):
                            if (vFieldValue != null)
                            {
                                result = Convert.ToString(vFieldValue);
                                result = result.Replace("'", "''");
                            }

                            result = "'" + result + "'";

                            break;

                        // Date values are written with their default ToString in the current
                        // culture and are not escaped; Access gets # delimiters, other stores a
                        // single-quoted literal.
                        case ("System.DateTime"):

                            // For Date Data type, different database prefers different format
                            // Therefore handle each database differently
                            switch (this.DatabaseType)
                            {
                                case StoreType.MSAccess:
                                    result = "#" + vFieldValue + "#";
                                    break;
                                default:
                                    result = "'" + vFieldValue + "'";
                                    break;
                            }

                            break;
                        case ("System.Int32"):
                            // The value is converted rather than written as given: the string 12
                            // gives 12, a Double 3.5 rounds to 4 and 2.5 to 2, and non-numeric
                            // text throws FormatException, so the method logs and returns null.
                            result = Convert.ToInt32(vFieldValue).ToString();
                            break;
                        case ("System.Double"):
                            // InvariantCulture keeps a period as decimal separator, so 1234.5 is
                            // written as 1234.5 even where the current culture uses a comma, which
                            // would otherwise split the value inside the VALUES list.
                            result = Convert.ToDouble(vFieldValue).ToString(System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        default:
                            // Any other mapped type, such as System.Int64 or System.Boolean, is
                            // sent as a quoted string, so a Boolean true becomes 'True'.
                            result = "'" + Convert.ToString(vFieldValue).Replace("'", "''") + "'";
                            break;

                    }
                }
                else
                {
                    // A column missing from the map is treated as text and quoted.
                    result = "'" + Convert.ToString(vFieldValue).Replace("'", "''") + "'";
                }

            }

            catch (Exception ex)
            {
                m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  GetEncodedValue    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                

            }
            return result;
        }

        #endregion GetEncodedValue

        #region GetPrimaryKeys
        /// <summary>
        /// Opens an OleDbConnection with the stored string whatever the store type; only for
        /// MSAccess does it fetch the primary-key schema rows, with the table name in the third
        /// restriction slot, and for other types it returns null. Exceptions are not caught here
        /// and reach the caller.
        /// </summary>
        public DataTable GetPrimaryKeys(string tablename)
        {
            OleDbConnection myConnection = new OleDbConnection(m_ConnectionString);

            DataTable PrimaryKeys = null;
            myConnection.Open();

            switch (this.m_DatabaseType)
            {
                case StoreType.MSAccess:
                    PrimaryKeys = myConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null, null, tablename });
                    break;
                default:
                    break;
            }
            myConnection.Close();

            return PrimaryKeys;
        }
     
        #endregion

        #region getDataTypes
        /// <summary>
        /// Learns column types by running a query for at most one row and reading each DataColumn's
        /// DataType, so the map holds entries such as Size mapped to System.Int32. Access uses TOP
        /// 1; every other store is sent a LIMIT 1 clause. On error the map holds whatever was added
        /// before the failure, possibly nothing, and is never null.
        /// </summary>
        public ListDictionary getDataTypes(string tableName)
        {
            ListDictionary ColumnDataTypes = new ListDictionary();

            IDbConnection conn = null;
            IDbCommand cmd = null;
            IDataAdapter adapt = null;

            try
            {
                string selectQuery = null;


                if (this.m_DatabaseType == StoreType.MSAccess)
                { selectQuery = "SELECT TOP 1 * FROM " + tableName; }
                else
                { selectQuery = "SELECT * FROM " + tableName + " Limit 1"; }

                conn = getConnection();
                cmd = getCommand(selectQuery, conn);
                adapt = getDataAdapter(cmd);

                DataSet ds = new DataSet();
                // The connection was never opened; Fill opens it for the query and closes it
                // again, as ADO.NET adapters do with a closed connection.
                adapt.Fill(ds);

                DataTable FSchemaTable = ds.Tables[0];

                foreach (DataColumn ThisColumn in FSchemaTable.Columns)
                {

                    // ListDictionary.Add throws on a duplicate key, so two result columns with one
                    // name stop the loop there and the map is returned with the columns added so
                    // far.
                    ColumnDataTypes.Add(ThisColumn.ColumnName, ThisColumn.DataType.FullName);
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  getDataTypes    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                

            }
            finally
            {
                // Normally already closed by Fill; this covers a connection left open by a
                // failure.
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
            }

            return ColumnDataTypes;


        }

        #endregion

        #region prepareFilter
        /// <summary>
        /// Builds a condition body, without the WHERE keyword, by joining one comparison per Filter
        /// with AND. Example: Size GREATERTHAN 100 on a System.Int32 column plus Folder EQUALTO
        /// null gives Size &gt; 100 AND Folder Is null. An empty array gives an empty string, which
        /// prepareReadQuery treats as no filter.
        /// </summary>
        public string prepareFilter(Filter[] filters, ListDictionary ColumnDataTypes)
        {
            string filterString = "";

            foreach (Filter filter in filters)
            {
                if (!string.IsNullOrEmpty(filterString))
                {
                    filterString += " AND ";
                }
                try
                {
                    // Add FieldName
                    string temp = null;

                    temp += filter.FieldName + " ";

                    // Evaluate Operator property of the filter
                    string value = null;
                    if (filter.Value != null)
                    {
                        value = filter.Value.ToString();
                    }
                    else
                    {
                        value = null;
                    }

                    // An Operator value matching no case falls back to equality. NOTEQUALTO is
                    // written without a trailing space, so the value follows directly, as in
                    // Folder <>'Inbox'.
                    switch (filter.Operator)
                    {
                        case Operator.EQUALTO:
                            temp += "= ";
                            break;
                        case Operator.GREATERTHAN:
                            temp += "> ";
                            break;
                        case Operator.GREATERTHANEQUALTO:
                            temp += ">= ";
                            break;
                        case Operator.LESSTHAN:
                            temp += "< ";
                            break;
                        case Operator.LESSTHANEQUALTO:
                            temp += "<= ";
                            break;
                        case Operator.NOTEQUALTO:
                            temp += "<>";
                            break;
                        default:
                            temp += "= ";
                            break;
                    }

                    // On text columns a string value null is quoted as 'null', so only a real
                    // null, or bare text on an Int32 column, reaches the Is rewriting below.
                    if (value == null)
                    {
                        value = "null";
                    }
                    else
                    {
                        // Get respective data type of the field in String format i.e. System.Int32, System.String etc. 
                        string strType = (string)ColumnDataTypes[filter.FieldName];
                        if (strType != null)
                        {
                            switch (strType)
                            {
                                case ("System.String"):

                                    value = "'" + value.Replace("'", "''") + "'";
                                    break;

                                case ("System.DateTime"):

                                    // For Date Data type, different database prefers different format
                                    // Therefore handle each database differently
                                    switch (this.DatabaseType)
                                    {
                                        case StoreType.MSAccess:
                                            // Quotes inside the value are doubled before the
                                            // delimiters are added; the text is the value's
                                            // ToString in the current culture.
                                            value = "#" + value.Replace("'", "''") + "#";
                                            break;
                                        default:
                                            value = "'" + value.Replace("'", "''") + "'";
                                            break;
                                    }
                                    break;

                                // Int32 values are written as their ToString text, unquoted and
                                // unchecked.
                                case ("System.Int32"):
                                    break;

                                case ("System.Double"):
                                    // Converted from the original object with InvariantCulture so
                                    // the decimal separator is always a period.
                                    value = Convert.ToString(filter.Value, System.Globalization.CultureInfo.InvariantCulture);
                                    break;

                                default:
                                    value = "'" + value.Replace("'", "''") + "'";
                                    break;
                            }

                        }
                        else
                        {
                            value = "'" + value.Replace("'", "''") + "'";
                        }
                    }

                    // SQL comparisons with NULL need IS, so = null becomes Is null and <> null
                    // becomes Is Not null; other operators keep their symbol with null.
                    if (temp.EndsWith(" = ") && value == "null")
                    {
                        filterString = filterString + temp.Replace(" = ", " Is ") + value;
                    }
                    else if (temp.EndsWith("<>") && value == "null")
                    {
                        filterString = filterString + temp.Replace("<>", "Is Not ") + value;
                    }
                    else
                    {
                        filterString = filterString + temp + value;
                    }


                }
                catch (Exception ex)
                {

                    m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  prepareFilter    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                    

                }
            }

            return filterString;
        }

        #endregion


        // Create Record with identity
        // CreateRecord method will be used to Create the record in the database 
        // while there is no Identity column is present in the table
        public bool CreateRecord(string tableName, string[] fields, string[] data, out int id)
        {
            // id stays 0 unless the insert reports a row and the identity query succeeds.
            id = 0;
            StringBuilder insertQuery;

            try
            {
                // Uses the array-based builder, so quoting follows the Int32 text test rather than
                // a column type map.
                insertQuery = this.PrepareInsertQuery(tableName, fields, data);
                return ExecuteQuery(insertQuery, out id);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error( DateTime.Now.ToString() + " DataAccessLayer    ->  CreateRecord    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                


            }
            return false;
        }
        #region ExecQuery With Id

        public bool ExecuteQuery(StringBuilder query, out int id)
        {
            id = 0;
            IDbConnection connection = null;
            IDbCommand cmd = null;
            try
            {

                connection = getConnection();
                cmd = getCommand(query.ToString(), connection);

                connection.Open();
                if (cmd.ExecuteNonQuery() > 0)
                {
                    string strQuery = "Select @@Identity";
                    cmd.CommandText = strQuery;

                    // ExecuteScalar returns the first column of the first row; any error from the
                    // conversion onward is logged and gives false.
                    id = Convert.ToInt32(cmd.ExecuteScalar());
                    return true;
                }
                else
                    return false;

            }
            catch (Exception ex)
            {

                m_objLogFile.Error( " DataAccessLayer    ->  ExecuteQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + query);
                

            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                    connection.Close();

            }
            return false;
        }

        #endregion ExecQuery With Id

        #region TableExist

        /// <summary>
        /// Checks the store's catalog for a table of this name. For the three SQL-based stores the
        /// name's single quotes are doubled before it goes into a catalog query, and RecordExist
        /// reports whether that query returned a row; Access reads the OLE DB tables schema
        /// instead. Any exception gives false.
        /// </summary>
        public bool TableExist(string tableName)
        {
            bool tableExists = false;
            String selectQuery = null;

            try
            {
                string safeName = tableName == null ? null : tableName.Replace("'", "''");

                switch (m_DatabaseType)
                {
                    case StoreType.SqlServer:
                        // Only tables in the schema named in this literal are found.
                        selectQuery = "SELECT 1 FROM sys.tables WHERE name = '" + safeName +  "' AND schema_id = SCHEMA_ID('myschema')";
                        tableExists = RecordExist(selectQuery);
                        break;
                    case StoreType.SQLite:

                        selectQuery = "SELECT 1 FROM sqlite_master WHERE type='table' AND name='" + safeName + "'";
                        tableExists = RecordExist(selectQuery);
                        break;
                    case StoreType.Oracle:

                        selectQuery = "SELECT 1 FROM user_tables WHERE table_name='" + safeName +"'";
                        tableExists = RecordExist(selectQuery);
                        break;
                    case StoreType.MSAccess:

                        // Access opens its own OLE DB connection rather than one from
                        // getConnection.
                        OleDbConnection myConnection = new OleDbConnection(m_ConnectionString);
                        myConnection.Open();
                       // Restrictions are catalog, schema, table name and table type; leaving the
                       // name null and giving TABLE lists every table of that type, which the loop
                       // then filters by name.
                       string[] res = { null, null, null, "TABLE" };
                       DataTable tables = myConnection.GetSchema("tables", res);
                       foreach (DataRow row in tables.Rows)
                       {
                           object[] value = row.ItemArray;

                           // ItemArray index 2 is the TABLE_NAME column of the tables schema; both
                           // sides are upper-cased, so Emails and EMAILS match. A null tableName
                           // throws here and ends in the catch with false.
                           if (value != null && value[2] != null)
                           {
                               if (value[2].ToString().ToUpper() == tableName.ToUpper())
                               {
                                   tableExists = true;
                               }
                           }

                       }
                       
                       myConnection.Close();
                        break;

                }

            }
            catch (Exception ex)
            {
                // A failed lookup is reported the same as a missing table.
                tableExists = false;
                m_objLogFile.Error(" DataAccessLayer    ->  TableExist    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }




            return tableExists;
        }
        #endregion TableExist

        #region RecordExist 

        /// <summary>
        /// Runs SELECT * on the table with the given filter and reports whether any row came back.
        /// ReadRecord returns null on error, which throws here and is logged, so false means either
        /// no match or a failure.
        /// </summary>
        public bool RecordExist(string tableName, string filter)
        {
            DataSet dsCount = new DataSet();

            try
            {
                dsCount = ReadRecord(tableName, null, filter);

                if (dsCount.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  RecordExist    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);

            }
            return false;
        }

        /// <summary>
        /// Runs a complete query as given; true when its first result table has at least one row.
        /// TableExist depends on this for its catalog queries.
        /// </summary>
        public bool RecordExist(string Query)
        {
            DataSet dsCount = new DataSet();

            try
            {
                StringBuilder queryStr = new StringBuilder(Query);

                dsCount = ExecuteRead(queryStr);

                if (dsCount.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  RecordExist    ->  Q ->" + ex.StackTrace + Environment.NewLine + ex.Message);

            }
            return false;
        }


        #endregion RecordExists

        #region PreUpdateQueryCondition

        /// <summary>
        /// Same SET list as the key-based overload, except NUL characters are not rewritten;
        /// p_ConditionExpression is appended after WHERE unchanged, and a null condition leaves out
        /// WHERE so every row is updated.
        /// </summary>
        public StringBuilder PrepareUpdateQuery(string tableName, string[] fields, string[] data, string p_ConditionExpression)
        {
            StringBuilder updateQuery = new StringBuilder(100);

            try
            {
                updateQuery.Append("UPDATE " + tableName.ToUpper() + " SET ");

                int value = 0;
                for (int i = 0; i < fields.Length; i++)
                {
                    if (int.TryParse(data[i], out value))
                        updateQuery.Append(fields[i] + " =  " + data[i] + "  ,");
                    else
                        updateQuery.Append(fields[i] + " = '" + (data[i] == null ? null : data[i].Replace("'", "''")) + "' ,");
                }

                string temp = updateQuery.ToString();
                updateQuery = new StringBuilder("");
                updateQuery.Append(temp.Substring(0, temp.Length - 1));
                if (p_ConditionExpression != null)
                {
                    updateQuery.Append(" WHERE " + p_ConditionExpression);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  PrepareUpdateQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);

                return null;
            }
            return updateQuery;
        }

        #endregion PreUpdateQuery Condition

        #region Delete 
        /// <summary>
        /// Deletes the rows matching the given condition
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteRecord(string tableName, string id)
        {
            // The argument named id is appended after WHERE as it stands, so it must be a full
            // condition such as ID=5; null deletes every row of the table. The statement is built
            // before the try, so a null tableName throws NullReferenceException straight to the
            // caller.
            StringBuilder deleteQuery = new StringBuilder(100);
            IDbConnection connection = null;
            IDbCommand cmd = null;

            deleteQuery.Append("DELETE FROM  " + tableName.ToUpper());
            if (id != null)
            {
                deleteQuery.Append(" WHERE " + id);
            }
            try
            {

                connection = getConnection();
                cmd = getCommand(deleteQuery.ToString(), connection);

                connection.Open();
                // True only when at least one row was deleted; a condition that matches nothing
                // returns false without an error.
                if (cmd.ExecuteNonQuery() > 0)
                    return true;
                else
                    return false;

            }
            catch (Exception ex)
            {

                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  DeleteRecord    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);

            }

            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                    connection.Close();

            }
            return false;
        }
        #endregion Delete

        #region ReadRecord
        /// <summary>
        /// Builds SELECT text with prepareReadQuery and runs it; an empty or null tableName throws
        /// ArgumentNullException there, which is logged here and gives null.
        /// </summary>
        public DataSet ReadRecord(string tableName, string[] fields, string filter)
        {
            StringBuilder selectQuery;

            try
            {
                selectQuery = prepareReadQuery(tableName, fields, filter);
                return ExecuteRead(selectQuery);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(" DataAccessLayer    ->  ReadRecord    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);

            }
            return null;
        }

        #region ExecuteRead
        /// <summary>
        /// Opens the connection before Fill, so the adapter leaves it open and the finally block
        /// closes it. Returns the filled DataSet, with the rows in its first table, or null after
        /// any logged failure.
        /// </summary>
        public DataSet ExecuteRead(StringBuilder selectQuery)
        {
            DataSet ds = null;
            IDbConnection conn = null;
            IDataAdapter adapt = null;
            IDbCommand cmd = null;

            try
            {

                conn = getConnection();
                conn.Open();
                cmd = this.getCommand(selectQuery.ToString(), conn);

                adapt = this.getDataAdapter(cmd);
                ds = new DataSet();
                adapt.Fill(ds);



                return ds;

            }
            catch (Exception ex)
            {

                m_objLogFile.Error(" DataAccessLayer    ->  ExecuteRead    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                
            }
            finally
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();

            }
            return null;

        }
        #endregion ExecuteRead

        #region prepareReadQuery

        /// <summary>
        /// Example: emails, fields {EmailID, Subject}, filter Size &gt; 100 gives SELECT
        /// [EmailID],[Subject] FROM EMAILS WHERE Size &gt; 100. A null or empty fields array
        /// selects *. The filter is trimmed; an empty one adds nothing, one that already begins
        /// with uppercase WHERE is appended as is, and a lowercase where is not recognised and gets
        /// a second WHERE in front.
        /// </summary>
        static StringBuilder prepareReadQuery(string tableName, string[] fields, string filter)
        {
            // Checked before the try, so this exception goes to the caller instead of being logged
            // here.
            if (string.IsNullOrEmpty(tableName))
            {
                throw new ArgumentNullException("tableName");
            }
            try
            {
                StringBuilder selectQuery = new StringBuilder(100);
                // Prepare query
                selectQuery.Append("SELECT ");

                if (fields != null)
                {
                    if (fields.Length > 0)
                    {
                        selectQuery.Append("[" + string.Join("],[", fields) + "]");
                    }
                    else
                        selectQuery.Append("*");
                }
                else
                    selectQuery.Append("*");

                if (tableName != null)
                {
                    selectQuery.Append(" FROM " + tableName.ToUpper());
                }

                if (filter != null)
                {
                    filter = filter.Trim();

                    if (filter != "")
                    {
                        if (!filter.StartsWith("WHERE"))
                            selectQuery.Append(" WHERE " + filter);
                        else
                            selectQuery.Append(" " + filter);
                    }
                }

                return selectQuery;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  PrepareReadQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);

            }
            return null;
        }

        #endregion prepareReadQuery

        #endregion ReadRecord

        #region Initialise an SQLite database
        /// <summary>
        /// Initialise database to improve performance 
        /// during high insert and delete operations
        /// </summary>
        public void InitialiseDataBase()
        {
            try
            {
                string query = null;

                Synchronous();

                // Adding index to the Email tables for improving performance 
                // considerably for delete operations and update operations
                query = "DROP INDEX EmailIndex; ";
                ExecuteQuery(new StringBuilder(query));

                query = "CREATE INDEX [EmailIndex] ON [Emails] ([EmailID],[ReceivedTime])";
                ExecuteQuery(new StringBuilder(query));
                

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  InitialiseDataBase    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Setting Synchronous to Off and keeping temporary storage in memory
        /// </summary>
        public void Synchronous()
        {
            try
            {
                string query = null;

                query = "pragma synchronous = off";

                ExecuteQuery(new StringBuilder(query));

                query = "pragma temp_store = memory";

                ExecuteQuery(new StringBuilder(query));    
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  Synchronous    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Adding index to the Email tables for improving performance 
        /// considerably for delete operations
        /// </summary>
        public void IndexQuery()
        {
            // Both statements share one connection opened here. DROP INDEX IF EXISTS does not fail
            // when the index is missing, and because both statements sit in one try, the CREATE
            // runs only if the DROP did not throw.
            IDbCommand cmd = null;
            IDbCommand cmd1 = null;
            IDbConnection conn = null;

            string query = null;
            try
            {
                conn = getConnection();
                conn.Open();

                query = "DROP INDEX IF EXISTS EmailIndex; ";
                cmd = getCommand(query, conn);
                cmd.ExecuteNonQuery();

                query = "CREATE INDEX [EmailIndex] ON [Emails] ([EmailID],[ReceivedTime])";
                cmd1 = getCommand(query, conn);
                cmd1.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(DateTime.Now.ToString() + " DataAccessLayer    ->  IndexQuery    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }

            finally
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();

            }
        }

        #endregion



    }
}
