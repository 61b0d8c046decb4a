// Stand-in for System.Data.OleDb, which Mono does not implement ("OleDb is not implemented").
// It is compiled into Phone.exe and hands the program's SQL on to PostgreSQL through Npgsql:
// the .udl file names the database, '?' placeholders become $1, $2 ... in the order the parameters were added,
// every command runs on a pooled Npgsql connection of its own and its result is read whole, with column names
// in upper case as the original server returned them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal string NpgsqlConnectionString;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State { get; private set; }

        /// <summary>
        /// Unlike the real OleDbConnection, which keeps its link open until Close, this Open only
        /// makes a test connection, closes it at once and then marks State as Open.
        /// </summary>
        public void Open()
        {
            var udl = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string part in ConnectionString.Split(';'))
                AddPair(udl, part);
            string file;
            if (udl.TryGetValue("file name", out file))
                foreach (string line in File.ReadAllLines(file.Replace('\\', Path.DirectorySeparatorChar)))
                    if (!line.StartsWith("[") && !line.StartsWith(";"))
                        foreach (string part in line.Split(';'))
                            AddPair(udl, part);
            var b = new NpgsqlConnectionStringBuilder();
            b.Host = Value(udl, "Data Source");
            b.Database = Value(udl, "Initial Catalog") ?? Value(udl, "Location");
            b.Username = Value(udl, "User ID");
            b.Password = Value(udl, "Password");
            NpgsqlConnectionString = b.ConnectionString;
            using (var c = new NpgsqlConnection(NpgsqlConnectionString))
                c.Open();
            State = ConnectionState.Open;
        }

        static void AddPair(Dictionary<string, string> d, string part)
        {
            int eq = part.IndexOf('=');
            if (eq > 0)
                d[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim();
        }

        static string Value(Dictionary<string, string> d, string key)
        {
            string v;
            return d.TryGetValue(key, out v) && v.Length > 0 ? v : null;
        }

        /// <summary>
        /// Close only marks State as Closed; unlike the real class, it has no open connection to
        /// release.
        /// </summary>
        public void Close()
        {
            State = ConnectionState.Closed;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbParameterCollection : List<object>
    {
        public void AddWithValue(string parameterName, object value)
        {
            Add(value);
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public int CommandTimeout { get; set; } = 30;
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        NpgsqlCommand Prepare(NpgsqlConnection c)
        {
            var cmd = new NpgsqlCommand(Translate(CommandText), c);
            cmd.CommandTimeout = CommandTimeout;
            foreach (object value in Parameters)
            {
                var p = new NpgsqlParameter { Value = value ?? DBNull.Value };
                if (value is string)
                    p.NpgsqlDbType = NpgsqlDbType.Unknown;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>'?' outside quotes becomes $n; SELECT TOP n becomes LIMIT n.</summary>
        static string Translate(string sql)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            int n = 0;
            foreach (char ch in sql)
            {
                if (ch == '\'') quoted = !quoted;
                if (ch == '?' && !quoted) sb.Append('$').Append(++n);
                else sb.Append(ch);
            }
            // Example: "select top 5 * from T where a=? and b='?'" becomes "select * from T where
            // a=$1 and b='?' limit 5", whereas the real provider passes the command text on
            // unchanged.
            Match top = Regex.Match(sb.ToString(), @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (!top.Success)
                return sb.ToString();
            return "select " + sb.ToString().Substring(top.Length) + " limit " + top.Groups[1].Value;
        }

        T Run<T>(Func<NpgsqlCommand, T> run)
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized or is not open.");
            using (var c = new NpgsqlConnection(Connection.NpgsqlConnectionString))
            {
                c.Open();
                using (var cmd = Prepare(c))
                    return run(cmd);
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return Run(cmd =>
            {
                using (var r = cmd.ExecuteReader())
                    return new OleDbDataReader(r);
            });
        }

        public int ExecuteNonQuery()
        {
            return Run(cmd => cmd.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            return Run(cmd => cmd.ExecuteScalar());
        }

        public void Dispose() { }
    }

    public sealed class OleDbDataAdapter
    {
        readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        /// <summary>
        /// FillLoadOption is stored, but Fill never reads it; in the real adapter it decides how
        /// loaded rows merge with existing ones.
        /// </summary>
        public LoadOption FillLoadOption { get; set; }

        public int Fill(DataTable table)
        {
            // The real adapter opens a closed connection itself for the fill and closes it
            // afterwards, but here Fill throws InvalidOperationException unless Connection has
            // already been opened.
            OleDbDataReader r = command.ExecuteReader();
            for (int i = 0; i < r.FieldCount; i++)
                if (!table.Columns.Contains(r.GetName(i)))
                    table.Columns.Add(r.GetName(i), r.GetFieldType(i));
            table.BeginLoadData();
            foreach (OleDbRecord rec in r.Rows)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < r.FieldCount; i++)
                    row[r.GetName(i)] = rec.GetValue(i);
                table.Rows.Add(row);
            }
            table.EndLoadData();
            table.AcceptChanges();
            return r.Rows.Count;
        }
    }

    /// <summary>One row of a result; the items a BindingSource bound to a reader holds.</summary>
    public sealed class OleDbRecord : DbDataRecord
    {
        readonly string[] names;
        readonly Type[] types;
        readonly object[] values;

        internal OleDbRecord(string[] names, Type[] types, object[] values)
        {
            this.names = names;
            this.types = types;
            this.values = values;
        }

        public override int FieldCount { get { return names.Length; } }
        public override object this[int i] { get { return values[i]; } }
        public override object this[string name] { get { return values[GetOrdinal(name)]; } }
        public override bool GetBoolean(int i) { return Convert.ToBoolean(values[i]); }
        public override byte GetByte(int i) { return Convert.ToByte(values[i]); }
        /// <summary>
        /// Binary and character streams are not read here, while the real reader copies the bytes
        /// or chars into the buffer.
        /// </summary>
        public override long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length) { throw new NotSupportedException(); }
        public override char GetChar(int i) { return Convert.ToChar(values[i]); }
        public override long GetChars(int i, long dataIndex, char[] buffer, int bufferIndex, int length) { throw new NotSupportedException(); }
        public override string GetDataTypeName(int i) { return types[i].Name; }
        public override DateTime GetDateTime(int i) { return Convert.ToDateTime(values[i]); }
        public override decimal GetDecimal(int i) { return Convert.ToDecimal(values[i]); }
        public override double GetDouble(int i) { return Convert.ToDouble(values[i]); }
        public override Type GetFieldType(int i) { return types[i]; }
        public override float GetFloat(int i) { return Convert.ToSingle(values[i]); }
        public override Guid GetGuid(int i) { return (Guid)values[i]; }
        public override short GetInt16(int i) { return Convert.ToInt16(values[i]); }
        public override int GetInt32(int i) { return Convert.ToInt32(values[i]); }
        public override long GetInt64(int i) { return Convert.ToInt64(values[i]); }
        public override string GetName(int i) { return names[i]; }
        public override string GetString(int i) { return (string)values[i]; }
        public override object GetValue(int i) { return values[i]; }
        public override bool IsDBNull(int i) { return values[i] is DBNull; }

        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }

        public override int GetValues(object[] output)
        {
            int n = Math.Min(output.Length, values.Length);
            Array.Copy(values, output, n);
            return n;
        }
    }

    /// <summary>The records of a result, with the columns as their properties for data binding.</summary>
    public sealed class OleDbRecordList : List<OleDbRecord>, ITypedList
    {
        readonly PropertyDescriptorCollection properties;

        internal OleDbRecordList(string[] names, Type[] types)
        {
            var list = new PropertyDescriptor[names.Length];
            for (int i = 0; i < names.Length; i++)
                list[i] = new ColumnDescriptor(names[i], i, types[i]);
            properties = new PropertyDescriptorCollection(list);
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return properties; }
        public string GetListName(PropertyDescriptor[] listAccessors) { return ""; }

        sealed class ColumnDescriptor : PropertyDescriptor
        {
            readonly int ordinal;
            readonly Type type;

            public ColumnDescriptor(string name, int ordinal, Type type) : base(name, null)
            {
                this.ordinal = ordinal;
                this.type = type;
            }

            public override Type ComponentType { get { return typeof(OleDbRecord); } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return type; } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return ((OleDbRecord)component).GetValue(ordinal); }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { throw new NotSupportedException(); }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }

    public sealed class OleDbDataReader : DbDataReader, IListSource
    {
        readonly string[] names;
        readonly Type[] types;
        internal readonly OleDbRecordList Rows;
        readonly int recordsAffected;
        int position = -1;
        bool closed;

        internal OleDbDataReader(NpgsqlDataReader r)
        {
            names = new string[r.FieldCount];
            types = new Type[r.FieldCount];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = r.GetName(i).ToUpperInvariant();
                types[i] = r.GetFieldType(i);
            }
            Rows = new OleDbRecordList(names, types);
            while (r.Read())
            {
                var values = new object[names.Length];
                r.GetValues(values);
                Rows.Add(new OleDbRecord(names, types, values));
            }
            recordsAffected = r.RecordsAffected;
        }

        OleDbRecord Current
        {
            get
            {
                if (position < 0 || position >= Rows.Count) throw new InvalidOperationException("No data exists for the row/column.");
                return Rows[position];
            }
        }

        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return Rows; }

        /// <summary>
        /// Read only steps through rows already loaded, while the real reader fetches each row from
        /// the server as it advances.
        /// </summary>
        public override bool Read() { return ++position < Rows.Count; }
        /// <summary>
        /// Always false: only the first result of a batch is kept, whereas the real reader moves on
        /// to the next one.
        /// </summary>
        public override bool NextResult() { return false; }
        /// <summary>
        /// Close only sets IsClosed, and Read and the getters keep working afterwards, whereas the
        /// real reader throws once it is closed.
        /// </summary>
        public override void Close() { closed = true; }
        public override bool HasRows { get { return Rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int Depth { get { return 0; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override int FieldCount { get { return names.Length; } }
        public override object this[int i] { get { return Current[i]; } }
        public override object this[string name] { get { return Current[name]; } }
        public override string GetName(int i) { return names[i]; }
        public override Type GetFieldType(int i) { return types[i]; }
        public override string GetDataTypeName(int i) { return types[i].Name; }
        /// <summary>
        /// With no rows, the name is matched in upper case and a miss returns -1; the real reader
        /// throws IndexOutOfRangeException for a missing name.
        /// </summary>
        public override int GetOrdinal(string name) { return Rows.Count > 0 ? Rows[0].GetOrdinal(name) : Array.IndexOf(names, name.ToUpperInvariant()); }
        public override bool GetBoolean(int i) { return Current.GetBoolean(i); }
        public override byte GetByte(int i) { return Current.GetByte(i); }
        public override long GetBytes(int i, long dataOffset, byte[] buffer, int bufferOffset, int length) { return Current.GetBytes(i, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int i) { return Current.GetChar(i); }
        public override long GetChars(int i, long dataOffset, char[] buffer, int bufferOffset, int length) { return Current.GetChars(i, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int i) { return Current.GetDateTime(i); }
        public override decimal GetDecimal(int i) { return Current.GetDecimal(i); }
        public override double GetDouble(int i) { return Current.GetDouble(i); }
        public override float GetFloat(int i) { return Current.GetFloat(i); }
        public override Guid GetGuid(int i) { return Current.GetGuid(i); }
        public override short GetInt16(int i) { return Current.GetInt16(i); }
        public override int GetInt32(int i) { return Current.GetInt32(i); }
        public override long GetInt64(int i) { return Current.GetInt64(i); }
        public override string GetString(int i) { return Current.GetString(i); }
        public override object GetValue(int i) { return Current.GetValue(i); }
        public override int GetValues(object[] values) { return Current.GetValues(values); }
        public override bool IsDBNull(int i) { return Current.IsDBNull(i); }
        public override IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
    }
}
