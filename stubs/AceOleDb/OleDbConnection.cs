// Stand-in for the Access engine (ACE OLE DB provider, System.Data.OleDb): written for this project from
// its callers. OleDbConnection opens the "Data Source" of the Access connection string as a SQLite file
// through Mono.Data.Sqlite (a relative path is taken from the exe's folder); a missing file is created by
// running LanvoVan.sql from the data file's folder or the exe's folder. Close lets go of the file as Access
// does, also when the program leaves its commands undisposed (SQLite keeps it open while one holds a statement).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace CRM
{
    public class OleDbConnection : DbConnection
    {
        static OleDbConnection() { JetFunctions.Register(); }

        internal readonly SqliteConnection Inner = new SqliteConnection();
        internal readonly HashSet<SqliteCommand> Commands = new HashSet<SqliteCommand>();
        string connectionString = "";

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get => connectionString; set => connectionString = value ?? ""; }
        public override string DataSource => new OleDbConnectionStringBuilder(connectionString).DataSource;
        public override string Database => "";
        /// <summary>
        /// Reports the SQLite engine's version here, not the version of the Access provider that
        /// OleDb would report.
        /// </summary>
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        public override void Open()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataSource);
            if (!File.Exists(file)) CreateDatabase(file);
            Inner.ConnectionString = "Data Source=" + file;
            Inner.Open();
        }

        public override void Close()
        {
            foreach (SqliteCommand cmd in Commands)
                if (cmd.Connection == Inner) cmd.Connection = null;
            Commands.Clear();
            Inner.Close();
        }

        public new OleDbTransaction BeginTransaction() => new OleDbTransaction(this, Inner.BeginTransaction());
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction();
        protected override DbCommand CreateDbCommand() => new OleDbCommand { Connection = this };

        // EEDBBatch: "Indexes" with {_, _, index name, _}, "Columns" with {_, _, table, column}; a row per match.
        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            // Any collection name other than Indexes is answered as Columns here, whereas OleDb
            // throws an ArgumentException for a collection it does not know. The result has only
            // these two columns instead of the provider's full schema rows. The restrictions array
            // must reach index 2 for Indexes or index 3 for Columns, where OleDb lets trailing
            // restrictions be left out.
            bool indexes = collectionName.Equals("Indexes", StringComparison.OrdinalIgnoreCase);
            string sql = indexes
                ? "select tbl_name as TABLE_NAME, name as INDEX_NAME from sqlite_master where type = 'index' and name = @a"
                : "select @a as TABLE_NAME, name as COLUMN_NAME from pragma_table_info(@a) where name = @b";
            using (var cmd = new SqliteCommand(sql, Inner))
            {
                cmd.Parameters.AddWithValue("@a", restrictionValues[2]);
                if (!indexes) cmd.Parameters.AddWithValue("@b", restrictionValues[3]);
                var table = new DataTable(collectionName);
                table.Columns.Add("TABLE_NAME");
                table.Columns.Add(indexes ? "INDEX_NAME" : "COLUMN_NAME");
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read()) table.Rows.Add(reader.GetValue(0), reader.GetValue(1));
                return table;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Close(); Inner.Dispose(); }
            base.Dispose(disposing);
        }

        static void CreateDatabase(string file)
        {
            string script = Path.Combine(Path.GetDirectoryName(file), "LanvoVan.sql");
            if (!File.Exists(script)) script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanvoVan.sql");
            string sql = File.ReadAllText(script);
            using (var db = new SqliteConnection("Data Source=" + file))
            {
                db.Open();
                using (var tx = db.BeginTransaction())
                using (var cmd = new SqliteCommand(sql, db, tx))
                {
                    cmd.ExecuteNonQuery();
                    tx.Commit();
                }
            }
        }
    }

    public class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }

        public string DataSource => TryGetValue("Data Source", out object value) ? (string)value : "";
    }
}
