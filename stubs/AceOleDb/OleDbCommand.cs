// Stand-in for the Access engine (ACE OLE DB provider, System.Data.OleDb): written for this project from
// its callers. OleDbCommand rewrites its Jet SQL for SQLite (JetSql), stores DateTime parameters and
// date-shaped text parameters in the one date form the database keeps, and returns Int32 where Access does.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace CRM
{
    public class OleDbCommand : DbCommand
    {
        readonly SqliteCommand inner = new SqliteCommand();
        OleDbConnection connection;
        OleDbTransaction transaction;
        string commandText = "";

        public override string CommandText
        {
            get => commandText;
            // The getter gives back the text as set, but the stub runs a SQLite rewrite of it. The
            // real OleDbCommand sends the text to the provider unchanged.
            set { commandText = value ?? ""; inner.CommandText = JetSql.ToSqlite(commandText); }
        }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get => connection; set => connection = (OleDbConnection)value; }
        protected override DbTransaction DbTransaction { get => transaction; set => transaction = (OleDbTransaction)value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        /// <summary>
        /// Each read builds a new wrapper that has only AddWithValue and Clear. The real Parameters
        /// returns the same full OleDbParameterCollection every time.
        /// </summary>
        public new OleDbParameterCollection Parameters => new OleDbParameterCollection(inner.Parameters);

        public override void Cancel() => inner.Cancel();
        /// <summary>
        /// This stub does nothing here. The real Prepare creates a prepared version of the command
        /// on the data source.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        /// <summary>
        /// A statement rewritten to empty text, such as ALTER COLUMN, returns 0 here without
        /// running. Access would run it.
        /// </summary>
        public override int ExecuteNonQuery() => Ready() ? inner.ExecuteNonQuery() : 0;

        // "select @@Identity" is read with (int)cmd.ExecuteScalar(): Access gives Int32, SQLite Int64.
        public override object ExecuteScalar()
        {
            object value = Ready() ? inner.ExecuteScalar() : null;
            return value is long n && n >= int.MinValue && n <= int.MaxValue ? (int)n : value;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Ready();
            return new JetReader(inner.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }

        // Binds the SQLite command to the current connection/transaction and puts dates in the stored form.
        // Returns false for a statement SQLite has nothing to do for (ALTER COLUMN).
        bool Ready()
        {
            inner.Connection = connection.Inner;
            connection.Commands.Add(inner);
            inner.Transaction = transaction?.Inner;
            foreach (SqliteParameter p in inner.Parameters)
            {
                if (p.Value is DateTime date)
                {
                    p.Value = date.ToString(JetSql.DateFormat, CultureInfo.InvariantCulture);
                    p.DbType = DbType.String;
                }
                else if (p.Value is string text && JetSql.TryParseDateText(text, out string stored))
                    p.Value = stored;
            }
            return inner.CommandText.Length > 0;
        }
    }

    public class OleDbParameterCollection
    {
        readonly SqliteParameterCollection parameters;

        internal OleDbParameterCollection(SqliteParameterCollection parameters) { this.parameters = parameters; }

        /// <summary>
        /// This stub returns nothing and binds parameters by name through SQLite. The real
        /// AddWithValue returns the OleDbParameter, and OLE DB matches parameters by position.
        /// </summary>
        public void AddWithValue(string parameterName, object value) => parameters.AddWithValue(parameterName, value);
        public void Clear() => parameters.Clear();
    }

    // Hands on to the SQLite reader. A column without a declared type (iif(...), sum(...), max(...)) can hold
    // Int64 on one row and Double on the next, so its field type is given as Object and Dapper converts each value.
    class JetReader : DbDataReader
    {
        readonly SqliteDataReader r;

        public JetReader(SqliteDataReader reader) { r = reader; }

        public override Type GetFieldType(int i)
        {
            Type type = r.GetFieldType(i);
            return type == typeof(long) || type == typeof(double) ? typeof(object) : type;
        }

        public override object this[int i] => r.GetValue(i);
        public override object this[string name] => r[name];
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override bool GetBoolean(int i) => r.GetBoolean(i);
        public override byte GetByte(int i) => r.GetByte(i);
        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(i, offset, buffer, bufferOffset, length);
        public override char GetChar(int i) => r.GetChar(i);
        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) => r.GetChars(i, offset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int i) => r.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => r.GetDateTime(i);
        public override decimal GetDecimal(int i) => r.GetDecimal(i);
        public override double GetDouble(int i) => r.GetDouble(i);
        public override IEnumerator GetEnumerator() => r.GetEnumerator();
        public override float GetFloat(int i) => r.GetFloat(i);
        public override Guid GetGuid(int i) => r.GetGuid(i);
        public override short GetInt16(int i) => r.GetInt16(i);
        public override int GetInt32(int i) => r.GetInt32(i);
        public override long GetInt64(int i) => r.GetInt64(i);
        public override string GetName(int i) => r.GetName(i);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override DataTable GetSchemaTable() => r.GetSchemaTable();
        public override string GetString(int i) => r.GetString(i);
        public override object GetValue(int i) => r.GetValue(i);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int i) => r.IsDBNull(i);
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
        public override void Close() => r.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing) r.Dispose();
            base.Dispose(disposing);
        }
    }
}
