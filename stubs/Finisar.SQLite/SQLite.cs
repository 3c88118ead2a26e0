// Stand-in for the Finisar SQLite ADO.NET provider: the classes DataAccessLayer uses through
// IDbConnection, IDbCommand and IDataAdapter. It hands on to Mono.Data.Sqlite from Mono.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Finisar.SQLite
{
    public class SQLiteConnection : IDbConnection
    {
        internal readonly SqliteConnection Inner;

        public SQLiteConnection(string connectionString)
        {
            Inner = new SqliteConnection(connectionString);
        }

        public string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public int ConnectionTimeout { get { return Inner.ConnectionTimeout; } }
        public string Database { get { return Inner.Database; } }
        public ConnectionState State { get { return Inner.State; } }
        public IDbTransaction BeginTransaction() { return Inner.BeginTransaction(); }
        public IDbTransaction BeginTransaction(IsolationLevel il) { return Inner.BeginTransaction(il); }
        public void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public void Close() { Inner.Close(); }
        public IDbCommand CreateCommand() { return new SQLiteCommand(null, this); }
        public void Open() { Inner.Open(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SQLiteCommand : IDbCommand
    {
        internal readonly SqliteCommand Inner;
        private SQLiteConnection m_objConnection;

        public SQLiteCommand(string commandText, SQLiteConnection connection)
        {
            m_objConnection = connection;
            Inner = new SqliteCommand(commandText, connection == null ? null : connection.Inner);
        }

        public string CommandText { get { return Inner.CommandText; } set { Inner.CommandText = value; } }
        public int CommandTimeout { get { return Inner.CommandTimeout; } set { Inner.CommandTimeout = value; } }
        public CommandType CommandType { get { return Inner.CommandType; } set { Inner.CommandType = value; } }
        public IDbConnection Connection
        {
            get { return m_objConnection; }
            set { m_objConnection = (SQLiteConnection)value; Inner.Connection = m_objConnection == null ? null : m_objConnection.Inner; }
        }
        public IDataParameterCollection Parameters { get { return Inner.Parameters; } }
        public IDbTransaction Transaction { get { return Inner.Transaction; } set { Inner.Transaction = (SqliteTransaction)value; } }
        public UpdateRowSource UpdatedRowSource { get { return Inner.UpdatedRowSource; } set { Inner.UpdatedRowSource = value; } }
        public void Cancel() { Inner.Cancel(); }
        public IDbDataParameter CreateParameter() { return Inner.CreateParameter(); }
        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }
        public IDataReader ExecuteReader() { return Inner.ExecuteReader(); }
        public IDataReader ExecuteReader(CommandBehavior behavior) { return Inner.ExecuteReader(behavior); }
        public object ExecuteScalar() { return Inner.ExecuteScalar(); }
        public void Prepare() { Inner.Prepare(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SQLiteDataAdapter : DbDataAdapter
    {
        public SQLiteDataAdapter(SQLiteCommand command)
        {
            SelectCommand = command.Inner;
        }
    }
}
