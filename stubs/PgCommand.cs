// Stand-in EF6 provider for PostgreSQL written for this project (SQL Server can't run here); it hands on to Npgsql.
// The command EF runs (it builds and runs an NpgsqlCommand) and the data reader that gives EF the CLR types it expects.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using Npgsql;

namespace Stubs
{
    /// <summary>
    /// Runs generated SQL through Npgsql. Procedure calls are read whole: output parameters are filled from the
    /// same-named columns of the first row (a first row with nothing but outputs is dropped), and a single non-output
    /// integer column becomes "rows affected".
    /// </summary>
    internal sealed class PgCommand : DbCommand, ICloneable
    {
        readonly NpgsqlCommand holder = new NpgsqlCommand(); // only holds the parameters
        NpgsqlCommand running;
        internal PrimitiveTypeKind?[] ResultKinds;
        internal string[] OutputNames;
        internal bool IsFunction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return holder.Parameters; } }
        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }
        /// <summary>
        /// Prepare does nothing in this stub, whereas SqlCommand.Prepare asks the server to prepare
        /// the statement. Each execution here builds a new NpgsqlCommand anyway.
        /// </summary>
        public override void Prepare() { }
        public override void Cancel() { running?.Cancel(); }

        NpgsqlCommand Build()
        {
            var cmd = new NpgsqlCommand(CommandText, (NpgsqlConnection)Connection, (NpgsqlTransaction)Transaction)
            { CommandTimeout = CommandTimeout, CommandType = CommandType };
            foreach (NpgsqlParameter p in holder.Parameters)
            {
                if (p.Direction != ParameterDirection.Input && p.Direction != ParameterDirection.InputOutput) continue;
                var c = new NpgsqlParameter(p.ParameterName, p.NpgsqlDbType) { Value = NpgsqlServices.ParamValue(p.Value == DBNull.Value ? null : p.Value) };
                cmd.Parameters.Add(c);
            }
            return running = cmd;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var cmd = Build();
            // SequentialAccess is cleared, so columns may be read in any order and more than once.
            // SqlCommand honors that flag and then requires columns to be read in order.
            behavior &= ~CommandBehavior.SequentialAccess;
            if (!IsFunction) return new PgDataReader(cmd.ExecuteReader(behavior), ResultKinds, null);

            var table = new DataTable();
            using (var r = cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection))
            {
                for (int i = 0; i < r.FieldCount; i++)
                {
                    var name = r.GetName(i);
                    while (table.Columns.Contains(name)) name += "_";
                    var t = r.GetFieldType(i);
                    table.Columns.Add(name, t == null || t == typeof(DBNull) ? typeof(object) : t);
                }
                var vals = new object[r.FieldCount];
                while (r.Read()) { r.GetValues(vals); table.Rows.Add(vals); }
            }
            // With CloseConnection, the connection is closed as soon as the rows are buffered into
            // the table, before the caller reads any of them. A SqlDataReader closes the
            // connection only when the reader itself is closed.
            if ((behavior & CommandBehavior.CloseConnection) != 0) Connection.Close();
            var first = table.Rows.Count > 0 ? table.Rows[0] : null;
            var outs = OutputNames ?? new string[0];
            foreach (NpgsqlParameter p in holder.Parameters)
            {
                if (p.Direction == ParameterDirection.Input) continue;
                var col = table.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, p.ParameterName, StringComparison.OrdinalIgnoreCase));
                p.Value = first != null && col != null ? first[col] : DBNull.Value;
            }
            int affected = -1;
            if (table.Columns.Count == 1 && first != null && !(first[0] is DBNull)
                && (first[0] is int || first[0] is long || first[0] is short)
                && !outs.Any(o => string.Equals(o, table.Columns[0].ColumnName, StringComparison.OrdinalIgnoreCase)))
                affected = Convert.ToInt32(first[0]);
            // A procedure with output parameters and no rows returns one row that carries the outputs alone.
            var items = table.Columns.Cast<DataColumn>().Where(c => !outs.Any(o => string.Equals(o, c.ColumnName, StringComparison.OrdinalIgnoreCase))).ToList();
            if (outs.Length > 0 && table.Rows.Count == 1 && items.Count > 0 && items.All(c => first[c] is DBNull))
                table.Rows.Remove(first);
            return new PgDataReader(table.CreateDataReader(), null, affected);
        }

        public override int ExecuteNonQuery()
        {
            if (!IsFunction) return Build().ExecuteNonQuery();
            using (var r = ExecuteDbDataReader(CommandBehavior.Default)) return r.RecordsAffected;
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteDbDataReader(CommandBehavior.Default))
                return r.Read() ? r.GetValue(0) : null;
        }

        public object Clone()
        {
            var c = new PgCommand { CommandText = CommandText, CommandTimeout = CommandTimeout, CommandType = CommandType, Connection = Connection,
                Transaction = Transaction, ResultKinds = ResultKinds, OutputNames = OutputNames, IsFunction = IsFunction };
            foreach (NpgsqlParameter p in holder.Parameters)
                c.Parameters.Add(new NpgsqlParameter(p.ParameterName, p.NpgsqlDbType) { Direction = p.Direction, Value = p.Value });
            return c;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) holder.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Wraps a reader and converts values to the CLR types EF expects (int for int4 columns read as int8, DateTimeOffset, ...).</summary>
    internal sealed class PgDataReader : DbDataReader
    {
        readonly DbDataReader r;
        readonly PrimitiveTypeKind?[] kinds;
        readonly int? affected;

        internal PgDataReader(DbDataReader inner, PrimitiveTypeKind?[] kinds, int? affected)
        {
            r = inner; this.kinds = kinds; this.affected = affected;
        }

        internal PrimitiveTypeKind? KindOf(int i) { return kinds != null && i < kinds.Length ? kinds[i] : null; }

        static Type ClrType(PrimitiveTypeKind? k)
        {
            switch (k)
            {
                case PrimitiveTypeKind.Boolean: return typeof(bool);
                case PrimitiveTypeKind.Byte: return typeof(byte);
                case PrimitiveTypeKind.SByte: return typeof(sbyte);
                case PrimitiveTypeKind.Int16: return typeof(short);
                case PrimitiveTypeKind.Int32: return typeof(int);
                case PrimitiveTypeKind.Int64: return typeof(long);
                case PrimitiveTypeKind.Decimal: return typeof(decimal);
                case PrimitiveTypeKind.Double: return typeof(double);
                case PrimitiveTypeKind.Single: return typeof(float);
                case PrimitiveTypeKind.DateTime: return typeof(DateTime);
                case PrimitiveTypeKind.Time: return typeof(TimeSpan);
                case PrimitiveTypeKind.DateTimeOffset: return typeof(DateTimeOffset);
                case PrimitiveTypeKind.Guid: return typeof(Guid);
                case PrimitiveTypeKind.String: return typeof(string);
                case PrimitiveTypeKind.Binary: return typeof(byte[]);
            }
            return null;
        }

        static object To(object v, Type t)
        {
            if (t == null || v == null || v is DBNull || t.IsInstanceOfType(v)) return v;
            // PostgreSQL's timestamptz keeps no offset, so the offset here comes from the
            // DateTime's Kind: zero for Utc, the local zone for Local or Unspecified. SQL Server's
            // datetimeoffset returns the offset that was stored.
            if (t == typeof(DateTimeOffset) && v is DateTime dt) return new DateTimeOffset(dt);
            if (t == typeof(DateTime) && v is DateTimeOffset dto) return dto.DateTime;
            if (t == typeof(TimeSpan) && v is DateTime d2) return d2.TimeOfDay;
            if (t == typeof(Guid)) return Guid.Parse(v.ToString());
            if (t == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        T Get<T>(int i) { return (T)To(r.GetValue(i), typeof(T)); }

        public override object GetValue(int i) { return To(r.GetValue(i), ClrType(KindOf(i))); }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override bool GetBoolean(int i) { return Get<bool>(i); }
        public override byte GetByte(int i) { return Get<byte>(i); }
        public override char GetChar(int i) { return Get<char>(i); }
        public override DateTime GetDateTime(int i) { return Get<DateTime>(i); }
        public override decimal GetDecimal(int i) { return Get<decimal>(i); }
        public override double GetDouble(int i) { return Get<double>(i); }
        public override float GetFloat(int i) { return Get<float>(i); }
        public override Guid GetGuid(int i) { return Get<Guid>(i); }
        public override short GetInt16(int i) { return Get<short>(i); }
        public override int GetInt32(int i) { return Get<int>(i); }
        public override long GetInt64(int i) { return Get<long>(i); }
        public override string GetString(int i) { return Get<string>(i); }
        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(i, offset, buffer, bufferOffset, length); }
        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) { return r.GetChars(i, offset, buffer, bufferOffset, length); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override Type GetFieldType(int i) { return ClrType(KindOf(i)) ?? r.GetFieldType(i); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override object this[int i] { get { return GetValue(i); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override int Depth { get { return r.Depth; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return affected ?? r.RecordsAffected; } }
        public override bool Read() { return r.Read(); }
        public override bool NextResult() { return r.NextResult(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override void Close() { r.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) r.Dispose(); base.Dispose(disposing); }
    }
}
