// Stand-in for SQL Server Compact, a Windows-only engine: each call is handed on to SQLite through Mono.Data.Sqlite.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Unlike SQL Server Compact's SqlCeConnection, this one is not disposable and exposes no
    /// State, transactions or ConnectionString.
    /// </summary>
    public class SqlCeConnection
    {
        readonly SqliteConnection connection;

        // Mono.Data.Sqlite expands |DataDirectory| itself; the backslash becomes this system's separator.
        public SqlCeConnection(string connectionString)
        {
            connection = new SqliteConnection(connectionString.Replace('\\', Path.DirectorySeparatorChar));
        }

        public void Open() { connection.Open(); }

        public void Close() { connection.Close(); }

        public SqlCeCommand CreateCommand() { return new SqlCeCommand(connection.CreateCommand()); }
    }

    public class SqlCeCommand
    {
        readonly SqliteCommand command;

        internal SqlCeCommand(SqliteCommand command) { this.command = command; }

        public string CommandText { get { return command.CommandText; } set { command.CommandText = value; } }

        public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(command.ExecuteReader()); }
    }

    public class SqlCeDataReader
    {
        readonly SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }

        public object this[string name] { get { return reader[name]; } }

        public void Close() { reader.Close(); }
    }
}
