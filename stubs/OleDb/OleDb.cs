// Stand-in for System.Data.OleDb with the Jet engine (neither exists under Mono): the members the
// project calls, handing the work to SQLite through Mono.Data.Sqlite. The connection string's Data
// Source is the database file. SQL runs as written; its ? and @name parameters are bound by
// position in the order they were added, as Jet does. Compiled from source into each project that
// uses OleDb, so these types win over System.Data's (warning CS0436).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Date = 7 }

    public class OleDbConnection
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            var file = new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)file, FailIfMissing = true }.ConnectionString);
        }

        public ConnectionState State { get { return Sqlite.State; } }
        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(Sqlite.BeginTransaction()); }
    }

    public class OleDbTransaction
    {
        private readonly SqliteTransaction sqlite;
        internal OleDbTransaction(SqliteTransaction sqlite) { this.sqlite = sqlite; }
        public void Commit() { sqlite.Commit(); }
        public void Rollback() { sqlite.Rollback(); }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        /// <summary>
        /// The OleDbType argument is ignored here, and the parameter carries only its name and a
        /// null value. System.Data.OleDb records the given type on the parameter it creates.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType type) { return AddWithValue(name, null); }

        public OleDbParameter AddWithValue(string name, object value)
        {
            var p = new OleDbParameter(name, value);
            Add(p);
            return p;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand() { Parameters = new OleDbParameterCollection(); }
        /// <summary>
        /// The transaction argument is dropped. System.Data.OleDb assigns it to the command's
        /// Transaction, a property this stub does not have.
        /// </summary>
        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public int CommandTimeout { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return ToSqlite().ExecuteNonQuery(); }
        public object ExecuteScalar() { return ToSqlite().ExecuteScalar(); }
        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(ToSqlite().ExecuteReader()); }
        /// <summary>
        /// Dispose does nothing here, unlike the System.Data.OleDb command, which releases its
        /// resources.
        /// </summary>
        public void Dispose() { }

        private SqliteCommand ToSqlite()
        {
            // @name outside quoted text becomes ?, so every parameter binds by its position.
            var sql = Regex.Replace(CommandText, "'[^']*'|\"[^\"]*\"|@\\w+", m => m.Value[0] == '@' ? "?" : m.Value);
            var cmd = new SqliteCommand(sql, Connection.Sqlite) { CommandTimeout = CommandTimeout };
            foreach (var p in Parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }
    }

    public class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader r;
        internal OleDbDataReader(SqliteDataReader reader) { r = reader; }

        public override bool Read() { return r.Read(); }
        public override void Close() { r.Close(); }
        public override bool NextResult() { return r.NextResult(); }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override object this[int i] { get { return r[i]; } }
        public override object this[string name] { get { return r[name]; } }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return r.GetEnumerator(); }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override Type GetFieldType(int i) { return r.GetFieldType(i); }
        public override object GetValue(int i) { return r.GetValue(i); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override bool GetBoolean(int i) { return r.GetBoolean(i); }
        public override byte GetByte(int i) { return r.GetByte(i); }
        public override long GetBytes(int i, long offset, byte[] buffer, int at, int length) { return r.GetBytes(i, offset, buffer, at, length); }
        public override char GetChar(int i) { return r.GetChar(i); }
        public override long GetChars(int i, long offset, char[] buffer, int at, int length) { return r.GetChars(i, offset, buffer, at, length); }
        public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
        public override decimal GetDecimal(int i) { return r.GetDecimal(i); }
        public override double GetDouble(int i) { return r.GetDouble(i); }
        public override float GetFloat(int i) { return r.GetFloat(i); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return r.GetInt16(i); }
        public override int GetInt32(int i) { return r.GetInt32(i); }
        public override long GetInt64(int i) { return r.GetInt64(i); }
        public override string GetString(int i) { return r.GetString(i); }
    }
}
