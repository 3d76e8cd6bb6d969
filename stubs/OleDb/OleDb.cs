// Replaces the Access (Jet/ACE) OLE DB engine behind System.Data.OleDb, which Mono does not
// implement: these classes hand the program's Access SQL to SQLite files through
// Mono.Data.Sqlite. JetSql rewrites the text where SQLite would answer differently, and JetLike
// gives LIKE Jet's wildcards. Only the members the program calls are here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        static OleDbConnection() { SqliteFunction.RegisterFunction(typeof(JetLike)); }

        public OleDbConnection() : this(string.Empty) { }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        /// <summary>"Provider=...;Data Source=file;..." as for Jet; only Data Source is used.</summary>
        public string ConnectionString { get; set; }

        public ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; } }

        public void Open()
        {
            if (State == ConnectionState.Open) { throw new InvalidOperationException("The connection was not closed. The connection's current state is open."); }
            object file;
            new DbConnectionStringBuilder { ConnectionString = ConnectionString }.TryGetValue("Data Source", out file);
            if (string.IsNullOrEmpty(file as string)) { throw new InvalidOperationException("The ConnectionString property has not been initialized."); }
            // Without a disk flush per statement: Jet too commits implicit transactions lazily.
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)file, FailIfMissing = true, SyncMode = SynchronizationModes.Off }.ToString());
            Sqlite.Open();
        }

        public void Close() { if (Sqlite != null) { Sqlite.Close(); } }

        /// <summary>Closes the connection, which can be opened again, as Jet's can.</summary>
        public void Dispose() { Close(); }

        /// <summary>Stands in for DAO's DBEngine.CompactDatabase: writes a compacted copy of src to dst, which must not exist.</summary>
        public static void CompactDatabase(string src, string dst) { using (SqliteConnection db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = src, FailIfMissing = true }.ToString())) using (SqliteCommand command = new SqliteCommand("VACUUM INTO ?;", db)) { db.Open(); command.Parameters.Add(new SqliteParameter { Value = dst }); command.ExecuteNonQuery(); } }

        /// <summary>
        /// The "Tables" collection: one row per user table with TABLE_NAME and TABLE_TYPE "TABLE".
        /// Restrictions as OleDb's: [2] a table name (case-insensitive), [3] a table type.
        /// </summary>
        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (!"Tables".Equals(collectionName, StringComparison.OrdinalIgnoreCase)) { throw new ArgumentException("The requested collection (" + collectionName + ") is not defined."); }
            string name = restrictionValues != null && restrictionValues.Length > 2 ? restrictionValues[2] : null;
            string type = restrictionValues != null && restrictionValues.Length > 3 ? restrictionValues[3] : null;
            DataTable table = new DataTable("Tables");
            using (SqliteCommand command = new SqliteCommand("SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master"
                + " WHERE type = 'table' AND substr(name, 1, 7) <> 'sqlite_' AND (@name IS NULL OR name = @name COLLATE NOCASE) AND (@type IS NULL OR upper(@type) = 'TABLE') ORDER BY name;", Sqlite))
            {
                command.Parameters.Add(new SqliteParameter("@name", (object)name ?? DBNull.Value));
                command.Parameters.Add(new SqliteParameter("@type", (object)type ?? DBNull.Value));
                using (SqliteDataReader reader = command.ExecuteReader()) { table.Load(reader); }
            }
            return table;
        }
    }

    internal sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }

        public OleDbCommand(string cmdText) { CommandText = cmdText; }

        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        /// <summary>Bound by position, as Jet does: the names are not matched.</summary>
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior) { return new OleDbDataReader(Prepare().ExecuteReader(behavior)); }

        /// <summary>Rows changed by INSERT, UPDATE or DELETE; 0 for other statements.</summary>
        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
            {
                int changed = command.ExecuteNonQuery();
                return JetSql.ChangesRows(command.CommandText) ? changed : 0;
            }
        }

        public object ExecuteScalar() { using (SqliteCommand command = Prepare()) { return command.ExecuteScalar(); } }

        public void Dispose() { }

        internal SqliteCommand Prepare()
        {
            if (Connection == null || Connection.State != ConnectionState.Open) { throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed."); }
            SqliteCommand command = new SqliteCommand(JetSql.Translate(CommandText), Connection.Sqlite);
            foreach (OleDbParameter parameter in Parameters) { command.Parameters.Add(new SqliteParameter { Value = parameter.Value ?? DBNull.Value }); }
            return command;
        }
    }

    internal sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    internal sealed class OleDbParameterCollection : Collection<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            Add(parameter);
            return parameter;
        }
    }

    internal sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand select;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { select = new OleDbCommand(selectCommandText, selectConnection); }

        public MissingSchemaAction MissingSchemaAction { get; set; } = MissingSchemaAction.Add;

        /// <summary>Fills (or adds) the table srcTable; a closed connection is opened for the call.</summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            bool wasClosed = select.Connection.State != ConnectionState.Open;
            if (wasClosed) { select.Connection.Open(); }
            try
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(select.Prepare()) { MissingSchemaAction = MissingSchemaAction })
                { return adapter.Fill(dataSet, srcTable); }
            }
            finally { if (wasClosed) { select.Connection.Close(); } }
        }

        public void Dispose() { }
    }

    internal sealed class OleDbCommandBuilder
    {
        /// <summary>The program creates one but never asks it for a command.</summary>
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { }
    }

    /// <summary>Reads through SQLite's reader; an ordinal past the last column throws, as in Jet.</summary>
    internal sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public override object GetValue(int ordinal)
        {
            if (ordinal < 0 || ordinal >= reader.FieldCount) { throw new IndexOutOfRangeException("Index was outside the bounds of the array."); }
            return reader.GetValue(ordinal);
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(reader.GetOrdinal(name)); } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override int Depth { get { return 0; } }
        public override bool Read() { return reader.Read(); }
        public override bool NextResult() { return reader.NextResult(); }
        public override void Close() { reader.Close(); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return reader.GetFieldType(ordinal); }
        public override int GetValues(object[] values) { return reader.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) == DBNull.Value; }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override System.Collections.IEnumerator GetEnumerator() { return reader.GetEnumerator(); }
        public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
    }

    /// <summary>
    /// Access SQL to SQLite SQL, token by token outside [names] and literals: "text" becomes
    /// 'text'; a literal compared with = &lt;&gt; &lt; &gt; compares without case; True and False
    /// become Jet's -1 and 0; SELECT TOP n becomes LIMIT n; DELETE * FROM loses the *; + next to a
    /// text literal joins text (||); @name and ? markers become positional ?; the DDL types
    /// COUNTER, INTEGER2, YESNO, MEMO [WITH COMPRESSION] and TEXT(n) become SQLite's. Text after
    /// the closing ; is refused, as Jet refuses it.
    /// </summary>
    internal static class JetSql
    {
        private static readonly Regex Token = new Regex(@"\[[^\]]*\]|""(?:[^""]|"""")*""|'(?:[^']|'')*'|[@A-Za-z_][A-Za-z0-9_]*|\d+|<>|<=|>=|\s+|.", RegexOptions.Singleline);
        private static readonly string[] Compare = { "=", "<>", "<", ">", "<=", ">=" };

        internal static bool ChangesRows(string sql) { return Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase); }

        internal static string Translate(string sql)
        {
            List<string> tokens = new List<string>();
            foreach (Match match in Token.Matches(sql ?? string.Empty)) { tokens.Add(match.Value); }
            StringBuilder text = new StringBuilder();
            string limit = null;
            for (int i = 0; i < tokens.Count; i++)
            {
                int after = Significant(tokens, i, 1);
                string token = tokens[i], word = token.ToUpperInvariant(), previous = Word(tokens, Significant(tokens, i, -1)), next = Word(tokens, after);
                if (token == ";" && next != null) { throw new InvalidOperationException("Characters found after end of SQL statement."); }
                if (token.Length > 1 && token.StartsWith("\"") && token.EndsWith("\"")) { token = "'" + token.Substring(1, token.Length - 2).Replace("\"\"", "\"").Replace("'", "''") + "'"; }
                if (token.StartsWith("'") && Array.IndexOf(Compare, previous) >= 0) { token += " COLLATE NOCASE"; }
                else if (word == "TRUE") { token = "-1"; }
                else if (word == "FALSE") { token = "0"; }
                else if (word == "TOP" && (previous == "SELECT" || previous == "DISTINCT") && Regex.IsMatch(next ?? "", @"^\d+$")) { limit = next; i = after; continue; }
                else if (token == "*" && previous == "DELETE") { continue; }
                else if (token == "+" && (IsText(previous) || IsText(next))) { token = "||"; }
                else if (token == "?" || token.StartsWith("@")) { token = "?"; }
                else if (word == "COUNTER" || word == "INTEGER2") { token = "INTEGER"; }
                else if (word == "YESNO") { token = "YESNO DEFAULT 0"; }
                else if (word == "MEMO") { token = "TEXT"; }
                else if (word == "WITH" && next == "COMPRESSION") { i = after; continue; }
                else if (word == "TEXT" && next == "(" && tokens.IndexOf(")", after) > 0) { i = tokens.IndexOf(")", after); }
                text.Append(token);
            }
            return limit == null ? text.ToString() : text.ToString().TrimEnd(';', ' ', '\t', '\r', '\n') + " LIMIT " + limit + ";";
        }

        private static bool IsText(string token) { return token != null && token.StartsWith("'"); }

        /// <summary>The index of the nearest token before (step -1) or after (step 1) that is not white space, or -1.</summary>
        private static int Significant(List<string> tokens, int i, int step)
        {
            for (i += step; i >= 0 && i < tokens.Count; i += step) { if (!string.IsNullOrWhiteSpace(tokens[i])) { return i; } }
            return -1;
        }

        /// <summary>The token at i in upper case, any text literal as a single quote; null for -1.</summary>
        private static string Word(List<string> tokens, int i)
        {
            if (i < 0) { return null; }
            return tokens[i].StartsWith("\"") || tokens[i].StartsWith("'") ? "'" : tokens[i].ToUpperInvariant();
        }
    }

    /// <summary>
    /// LIKE as Jet reads it through OLE DB: % any run, _ one character, [list] and [!list] one
    /// character in or out of a list (ranges allowed), letters without case; NULL gives NULL.
    /// </summary>
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetLike : SqliteFunction
    {
        private readonly Dictionary<string, Regex> patterns = new Dictionary<string, Regex>();

        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull) { return DBNull.Value; }
            string pattern = Convert.ToString(args[0]);
            Regex regex;
            if (!patterns.TryGetValue(pattern, out regex)) { patterns[pattern] = regex = ToRegex(pattern); }
            return regex.IsMatch(Convert.ToString(args[1])) ? 1L : 0L;
        }

        private static Regex ToRegex(string pattern)
        {
            StringBuilder regex = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                int end = c == '[' ? pattern.IndexOf(']', i + 1) : -1;
                if (c == '%') { regex.Append(".*"); }
                else if (c == '_') { regex.Append('.'); }
                else if (end > i + 1)
                {
                    string list = pattern.Substring(i + 1, end - i - 1);
                    regex.Append(list.StartsWith("!") && list.Length > 1 ? "[^" : "[");
                    foreach (char l in list.StartsWith("!") && list.Length > 1 ? list.Substring(1) : list) { regex.Append(l == '-' ? "-" : Regex.Escape(l.ToString())); }
                    regex.Append(']');
                    i = end;
                }
                else { regex.Append(Regex.Escape(c.ToString())); }
            }
            return new Regex(regex.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
        }
    }
}
