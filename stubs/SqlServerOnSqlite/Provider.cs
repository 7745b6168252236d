// Stand-in for SQL Server, which can't be had here: an ADO.NET provider (registered in web.config under
// <system.data><DbProviderFactories> as "SqlServerOnSqlite") that runs the page's T-SQL on a SQLite file
// through Mono.Data.Sqlite. It gives SQL Server's meaning to exactly the forms the page uses: batches of
// statements with or without ';' and several result sets from one batch; if [not] exists (...) stmt
// [else stmt]; top n / top (n); isnull, getdate, len, isnumeric, datepart(year, x), convert(varchar(n),
// x[, 103]), cast(x as nvarchar(n)); '+' joining text but adding numbers; text compared without regard
// to case; date strings stored, compared and returned as dates; identity columns; and stored procedures
// created with "create procedure" and run by name with @-parameters.
// Connection string: Data Source=<file>;Create From=<script>,<script>,... - when the file is missing it
// is made by running the scripts (paths relative to the file's folder) as T-SQL batches.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerOnSqlite
{
    public sealed class SqlServerOnSqliteFactory : DbProviderFactory
    {
        public static readonly SqlServerOnSqliteFactory Instance = new SqlServerOnSqliteFactory();
        public override DbConnection CreateConnection() { return new SqlServerOnSqliteConnection(); }
        public override DbCommand CreateCommand() { return new SqlServerOnSqliteCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlServerOnSqliteDataAdapter(); }
    }

    public sealed class SqlServerOnSqliteDataAdapter : DbDataAdapter { }

    public sealed class SqlServerOnSqliteConnection : DbConnection
    {
        static readonly object creating = new object();
        SqliteConnection inner;
        string path;

        static SqlServerOnSqliteConnection() { Functions.Register(); }

        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return path; } }
        public override string ServerVersion { get { return ""; } }
        public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : inner.State; } }
        /// <summary>
        /// This throws here, whereas SqlConnection.ChangeDatabase switches the open connection to
        /// the named database.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new SqlServerOnSqliteCommand { Connection = this }; }

        public override void Open()
        {
            var settings = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string source = (string)settings["Data Source"];
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            path = Path.GetFullPath(source.StartsWith("|DataDirectory|") ? Path.Combine(dataDirectory, source.Substring(15).TrimStart('/', '\\')) : source);
            if (!File.Exists(path) && settings.ContainsKey("Create From")) Create((string)settings["Create From"]);
            inner = new SqliteConnection("Data Source=" + path);
            inner.Open();
        }

        void Create(string scripts)
        {
            lock (creating)
            {
                if (File.Exists(path)) return;
                string temp = Path.ChangeExtension(path, ".new.db");
                File.Delete(temp);
                using (var con = new SqliteConnection("Data Source=" + temp))
                {
                    con.Open();
                    foreach (string script in scripts.Split(','))
                        new Batch(con, temp, null).Run(File.ReadAllText(Path.Combine(Path.GetDirectoryName(path), script.Trim())), CommandType.Text);
                }
                File.Move(temp, path);
            }
        }

        public override void Close()
        {
            if (inner != null) inner.Dispose();
            inner = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        internal Batch Execute(string text, CommandType type, DbParameterCollection parameters)
        {
            // On a closed connection inner is null, so the run fails with NullReferenceException;
            // SqlCommand instead throws InvalidOperationException asking for an open connection.
            var batch = new Batch(inner, path, parameters.Cast<DbParameter>().ToDictionary(p => "@" + p.ParameterName.TrimStart('@'), p => p.Value, StringComparer.OrdinalIgnoreCase));
            batch.Run(text, type);
            return batch;
        }
    }

    public sealed class SqlServerOnSqliteCommand : DbCommand
    {
        readonly SqliteCommand parameters = new SqliteCommand();

        public override string CommandText { get; set; }
        /// <summary>
        /// The timeout is stored but never enforced, and it starts at 0; SqlCommand starts at 30
        /// seconds and stops a command that runs longer.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        /// <summary>
        /// The transaction set here is never used, so the batch runs on the connection as it is;
        /// SqlCommand throws if the connection has an open transaction that the command does not
        /// name.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters.Parameters; } }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }

        Batch Run() { return ((SqlServerOnSqliteConnection)Connection).Execute(CommandText, CommandType, Parameters); }

        /// <summary>
        /// A batch with no INSERT, UPDATE or DELETE returns 0 here, where
        /// SqlCommand.ExecuteNonQuery returns -1.
        /// </summary>
        public override int ExecuteNonQuery() { return Run().Affected; }

        public override object ExecuteScalar()
        {
            var tables = Run().Tables;
            return tables.Count > 0 && tables[0].Rows.Count > 0 ? tables[0].Rows[0][0] : null;
        }

        /// <summary>
        /// The whole batch runs and is read into tables before the reader is returned, and behavior
        /// is ignored, so CommandBehavior.CloseConnection does not close the connection when the
        /// reader closes, as it does with SqlDataReader.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var tables = Run().Tables;
            return new DataTableReader(tables.Count > 0 ? tables.ToArray() : new[] { new DataTable() });
        }
    }

    // Runs one batch (or one stored procedure) on an open SQLite connection, collecting its result sets
    // and the number of rows its INSERT/UPDATE/DELETE statements changed.
    sealed class Batch
    {
        static readonly Dictionary<string, Dictionary<string, string>> schemas = new Dictionary<string, Dictionary<string, string>>();
        readonly SqliteConnection con;
        readonly string path;
        readonly Dictionary<string, object> values;
        Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly List<DataTable> Tables = new List<DataTable>();
        public int Affected;

        public Batch(SqliteConnection con, string path, Dictionary<string, object> values)
        {
            this.con = con;
            this.path = path;
            this.values = values ?? new Dictionary<string, object>();
            foreach (string name in this.values.Keys.ToList()) this.values[name] = Value(this.values[name], null);
        }

        public void Run(string text, CommandType type)
        {
            List<Tok> toks;
            if (type == CommandType.StoredProcedure)
            {
                using (var find = Command("SELECT definition FROM sys_procedures WHERE name = @name", false))
                {
                    find.Parameters.Add(new SqliteParameter("@name", text));
                    toks = TSql.Tokenize(Convert.ToString(find.ExecuteScalar()));
                }
                // Errors from here and from the conversions surface as InvalidOperationException,
                // FormatException or SQLite's own exceptions, whereas SqlClient reports server
                // errors as SqlException.
                if (toks.Count == 0) throw new InvalidOperationException("Could not find stored procedure '" + text + "'.");
                toks = Declare(toks);
            }
            else toks = TSql.Tokenize(text);
            if (toks.Count > 2 && toks[0].Is("create") && (toks[1].Is("procedure") || toks[1].Is("proc")))
            {
                // INSERT OR REPLACE silently overwrites a procedure of the same name, and the body
                // is not checked until it runs; SQL Server's CREATE PROCEDURE fails when the name
                // is taken and reports syntax errors in the body at once.
                using (var save = Command("CREATE TABLE IF NOT EXISTS sys_procedures (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT);"
                    + "INSERT OR REPLACE INTO sys_procedures (name, definition) VALUES (@name, @definition)", false))
                {
                    save.Parameters.Add(new SqliteParameter("@name", toks[2].Text));
                    save.Parameters.Add(new SqliteParameter("@definition", text));
                    save.ExecuteNonQuery();
                }
                return;
            }
            foreach (Stmt s in TSql.Parse(toks)) Run(s);
        }

        // create procedure name @p type [= default], ... as body: binds each parameter, converted to its
        // declared type as SQL Server does, and returns the body.
        List<Tok> Declare(List<Tok> t)
        {
            int p = 3;
            var given = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
            values.Clear();
            while (t[p].Kind == TokKind.Param)
            {
                string name = t[p++].Text, type = t[p++].Text.ToLowerInvariant();
                if (t[p].Is("(")) { for (type += "("; !t[++p].Is(")"); ) type += t[p].Text; type += ")"; p++; }
                // A parameter with no default and no value given is bound as NULL here, while SQL
                // Server refuses to run the procedure and reports the parameter as not supplied.
                object value = DBNull.Value;
                if (t[p].Is("=")) { string d = t[p + 1].Text; value = t[p + 1].Kind == TokKind.Str ? d.Substring(1, d.Length - 2).Replace("''", "'") : t[p + 1].Is("null") ? (object)DBNull.Value : d; p += 2; }
                if (t[p].Is(",")) p++;
                if (given.ContainsKey(name)) value = given[name];
                types[name] = type;
                values[name] = Value(value, type);
            }
            return t.GetRange(p + 1, t.Count - p - 1);
        }

        static object Value(object value, string type)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (TSql.IsDate(type) || value is DateTime) return Functions.ToDate(value is DateTime ? value : Convert.ToString(value, CultureInfo.InvariantCulture));
            if (TSql.IsText(type)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (TSql.IsNum(type))
            {
                string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
                decimal d = s == "" ? 0 : decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                return type.EndsWith("int") ? (object)(long)d : (double)d;
            }
            return value is decimal || value is float ? Convert.ToDouble(value) : value;
        }

        SqliteCommand Command(string sql, bool bind = true)
        {
            var cmd = con.CreateCommand();
            cmd.CommandText = sql;
            if (bind) foreach (var v in values) cmd.Parameters.Add(new SqliteParameter(v.Key, v.Value));
            return cmd;
        }

        // Column types by "column" and "table.column", read from the database once per file.
        Dictionary<string, string> Columns()
        {
            lock (schemas)
            {
                Dictionary<string, string> columns;
                if (schemas.TryGetValue(path, out columns)) return columns;
                columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = Command("SELECT m.name, c.name, lower(c.type) FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table'", false))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string type = r.GetString(2) == "integer" ? "bigint" : r.GetString(2);
                        columns[r.GetString(0) + "." + r.GetString(1)] = type;
                        if (!columns.ContainsKey(r.GetString(1))) columns[r.GetString(1)] = type;
                    }
                return schemas[path] = columns;
            }
        }

        void Run(Stmt s)
        {
            var block = s as Block;
            var test = s as IfStmt;
            if (block != null) foreach (Stmt b in block.Body) Run(b);
            else if (test != null)
            {
                Stmt next;
                using (var cmd = Command(new Translator(test.Cond, Columns(), types).Condition()))
                    next = Convert.ToInt64(cmd.ExecuteScalar()) == 1 ? test.Then : test.Else;
                if (next != null) Run(next);
            }
            else
            {
                var toks = ((Simple)s).Toks;
                List<string> itemTypes;
                string sql = new Translator(toks, Columns(), types).Statement(out itemTypes);
                if (toks[0].Is("select")) Tables.Add(Query(Command(sql), itemTypes));
                else using (var cmd = Command(sql))
                {
                    int n = cmd.ExecuteNonQuery();
                    if (toks[0].Is("create")) lock (schemas) schemas.Remove(path);
                    else Affected += n;
                }
            }
        }

        // A result set as SQL Server types it: by the column's declared type, else by the type the
        // statement gives the expression, else by the values.
        static DataTable Query(SqliteCommand cmd, List<string> itemTypes)
        {
            var table = new DataTable();
            var rows = new List<object[]>();
            using (cmd)
            using (var r = cmd.ExecuteReader())
            {
                var declared = Enumerable.Range(0, r.FieldCount).Select(i => r.GetDataTypeName(i).ToLowerInvariant()).ToArray();
                while (r.Read())
                    rows.Add(Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? null : r.GetValue(i)).ToArray());
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string type = declared[i] != "" ? declared[i] : itemTypes != null && i < itemTypes.Count ? itemTypes[i] : null;
                    var column = rows.Select(row => row[i]).ToList();
                    Type clr = Clr(type);
                    try { column = column.Select(v => Change(v, clr, type)).ToList(); }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException) { clr = null; }
                    if (clr == null)
                    {
                        var kinds = column.Where(v => v != null).Select(v => v.GetType()).Distinct().ToList();
                        clr = kinds.Count == 0 ? typeof(string) : kinds.Count == 1 ? kinds[0] : kinds.All(k => k == typeof(long) || k == typeof(double)) ? typeof(double) : typeof(object);
                        column = column.Select(v => v == null || clr == typeof(object) ? v : Convert.ChangeType(v, clr, CultureInfo.InvariantCulture)).ToList();
                    }
                    string name = r.GetName(i);
                    // Repeated column names get 1, 2 and so on appended because DataTable needs
                    // unique names; SQL Server returns the repeated names unchanged.
                    for (int k = 1; table.Columns.Contains(name); k++) name = r.GetName(i) + k;
                    table.Columns.Add(name, clr);
                    for (int k = 0; k < rows.Count; k++) rows[k][i] = column[k];
                }
            }
            foreach (var row in rows) table.Rows.Add(row.Select(v => v ?? DBNull.Value).ToArray());
            return table;
        }

        static Type Clr(string type)
        {
            if (type == null) return null;
            if (TSql.IsText(type)) return typeof(string);
            if (TSql.IsDate(type)) return typeof(DateTime);
            if (type.StartsWith("decimal") || type.StartsWith("numeric") || type == "money") return typeof(decimal);
            if (type == "float" || type == "real") return typeof(double);
            if (type == "bigint" || type == "integer") return typeof(long);
            if (type == "tinyint") return typeof(byte);
            if (type == "bit") return typeof(bool);
            if (type.EndsWith("int")) return typeof(int);
            if (type == "image" || type.StartsWith("varbinary")) return typeof(byte[]);
            return null;
        }

        static object Change(object value, Type clr, string type)
        {
            if (value == null || clr == null || value.GetType() == clr) return clr == typeof(decimal) && value != null ? Scaled((decimal)value, type) : value;
            if (clr == typeof(DateTime)) return DateTime.Parse((string)Functions.ToDate(value), CultureInfo.InvariantCulture);
            if (clr == typeof(decimal)) return Scaled(Convert.ToDecimal(value, CultureInfo.InvariantCulture), type);
            return Convert.ChangeType(value, clr, CultureInfo.InvariantCulture);
        }

        // A decimal(p,s) value carries s decimals, as SQL Server returns it (500 -> 500.00).
        static decimal Scaled(decimal value, string type)
        {
            int scale = TSql.Scale(type);
            return Math.Round(value, scale, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)scale);
        }
    }
}
