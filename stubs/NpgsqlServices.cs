// Stand-in EF6 provider for PostgreSQL written for this project (SQL Server can't run here); it hands on to Npgsql.
// The provider services EF loads (registered as invariant name "Npgsql"), its command definitions and spatial support.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.Spatial;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace Stubs
{
    /// <summary>
    /// EF6 provider services for PostgreSQL. The model keeps SQL Server's provider manifest ("2012"), so the SSDL store
    /// types stay SQL Server's; this class maps them to PostgreSQL when it writes SQL, parameters and casts.
    /// </summary>
    public sealed class NpgsqlServices : DbProviderServices
    {
        public const string ProviderInvariantName = "Npgsql";
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        NpgsqlServices()
        {
            // DbSpatialServices.Default: EF's default services, which also take SQL Server provider values (see MixedSpatialServices).
            AddDependencyResolver(new SingletonDependencyResolver<DbSpatialServices>(MixedSpatialServices.Instance,
                k => k == null || (k as DbProviderInfo)?.ProviderInvariantName == ProviderInvariantName));
        }

        /// <summary>
        /// The token is fixed at "2012" whatever server the connection reaches, and
        /// GetDbProviderManifest hands it to SQL Server's manifest. Npgsql's own EF6 provider
        /// instead reports the connected PostgreSQL server's version here and builds a PostgreSQL
        /// manifest from it.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) { return "2012"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return ((DbProviderServices)SqlProviderServices.Instance).GetProviderManifest(string.IsNullOrEmpty(manifestToken) ? "2012" : manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var gen = new SqlGenerator();
            string sql;
            try { sql = gen.Generate(commandTree); }
            catch (NotSupportedException e) when (Environment.GetEnvironmentVariable("STUBS_TREE") != null) { throw new NotSupportedException(e.Message + "\n" + commandTree, e); }
            return new PgCommandDefinition(sql, gen);
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            parameter.Value = ParamValue(value);
        }

        internal static object ParamValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DbGeography || value is DbGeometry) return Spatial.ToEwkb(value);
            if (value is byte b) return (short)b;
            if (value is sbyte sb) return (short)sb;
            return value;
        }

        internal static NpgsqlDbType DbType(PrimitiveTypeKind k)
        {
            switch (k)
            {
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.SByte: case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Time;
                case PrimitiveTypeKind.DateTimeOffset: return NpgsqlDbType.TimestampTz;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
            }
            return NpgsqlDbType.Bytea; // spatial values travel as EWKB
        }

#pragma warning disable 618, 672
        protected override DbSpatialServices DbGetSpatialServices(string manifestToken) { return Spatial.Services; }
#pragma warning restore 618, 672

        protected override DbSpatialDataReader GetDbSpatialDataReader(DbDataReader fromReader, string manifestToken)
        {
            return new PgSpatialReader(fromReader);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            if (connection.State == ConnectionState.Open) return true;
            try
            {
                using (var c = new NpgsqlConnection(connection.ConnectionString)) { c.Open(); return true; }
            }
            catch (PostgresException e) when (e.SqlState == "3D000") { return false; }
        }
    }

    /// <summary>Command definition: the SQL plus what the command needs to run it (parameters, result kinds, output names).</summary>
    internal sealed class PgCommandDefinition : DbCommandDefinition
    {
        readonly string sql;
        readonly SqlGenerator gen;
        internal PgCommandDefinition(string sql, SqlGenerator gen) { this.sql = sql; this.gen = gen; }

        public override DbCommand CreateCommand()
        {
            var c = new PgCommand { CommandText = sql, ResultKinds = gen.ResultKinds, OutputNames = gen.OutputNames, IsFunction = gen.IsFunction };
            foreach (var p in gen.Params)
            {
                var np = new NpgsqlParameter(p.Name, NpgsqlServices.DbType(p.Kind)) { Direction = p.Direction };
                if (p.HasValue) np.Value = NpgsqlServices.ParamValue(p.Value);
                c.Parameters.Add(np);
            }
            return c;
        }
    }

    /// <summary>EWKB ↔ DbGeography/DbGeometry, and the choice of spatial services.</summary>
    internal static class Spatial
    {
        internal static readonly DbSpatialServices SqlServices = TrySqlServerTypes();
        internal static DbSpatialServices Services { get { return SqlServices ?? DbSpatialServices.Default; } }

        static DbSpatialServices TrySqlServerTypes()
        {
            try
            {
                if (SqlProviderServices.SqlServerTypesAssemblyName == null)
                    SqlProviderServices.SqlServerTypesAssemblyName = typeof(Microsoft.SqlServer.Types.SqlGeography).Assembly.FullName;
#pragma warning disable 618
                var s = ((DbProviderServices)SqlProviderServices.Instance).GetSpatialServices("2012");
#pragma warning restore 618
                // Probe the round trips this provider needs (binary in and out, provider values in).
                var g = s.GeographyFromBinary(s.AsBinary(s.GeographyFromText("POINT(28.9 41.0)", 4326)), 4326);
                s.GeographyFromProviderValue(Microsoft.SqlServer.Types.SqlGeography.Point(41.0, 28.9, 4326));
                s.GeometryFromBinary(s.AsBinary(s.GeometryFromText("POINT(1 2)", 0)), 0);
                return g.CoordinateSystemId == 4326 ? s : null;
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.TraceWarning("Stubs: SQL Server spatial types unusable, falling back to EF's default spatial services: " + e.Message);
                return null;
            }
        }

        static uint ReadUInt(byte[] b, int at, bool little)
        {
            return little ? (uint)(b[at] | b[at + 1] << 8 | b[at + 2] << 16 | b[at + 3] << 24)
                          : (uint)(b[at + 3] | b[at + 2] << 8 | b[at + 1] << 16 | b[at] << 24);
        }

        static void WriteUInt(byte[] b, int at, uint v, bool little)
        {
            for (int i = 0; i < 4; i++) b[at + (little ? i : 3 - i)] = (byte)(v >> (8 * i));
        }

        internal static byte[] ToEwkb(object value)
        {
            byte[] wkb; int srid;
            if (value is DbGeography g) { wkb = g.AsBinary() ?? new Wkt(g.AsText()).Bytes(); srid = g.CoordinateSystemId; }
            else { var m = (DbGeometry)value; wkb = m.AsBinary() ?? new Wkt(m.AsText()).Bytes(); srid = m.CoordinateSystemId; }
            bool little = wkb[0] == 1;
            var e = new byte[wkb.Length + 4];
            e[0] = wkb[0];
            WriteUInt(e, 1, ReadUInt(wkb, 1, little) | 0x20000000, little);
            WriteUInt(e, 5, (uint)srid, little);
            Buffer.BlockCopy(wkb, 5, e, 9, wkb.Length - 5);
            return e;
        }

        internal static byte[] FromEwkb(byte[] e, ref int srid)
        {
            bool little = e[0] == 1;
            uint type = ReadUInt(e, 1, little);
            if ((type & 0x20000000) == 0) return e;
            srid = (int)ReadUInt(e, 5, little);
            var w = new byte[e.Length - 4];
            w[0] = e[0];
            WriteUInt(w, 1, type & ~0x20000000u, little);
            Buffer.BlockCopy(e, 9, w, 5, e.Length - 9);
            return w;
        }

        // EF's own (operation-less) spatial services: used for values SQL Server's types cannot build here, since
        // under Mono their native library is missing and anything but a point fails its validity check.
        internal static readonly DbSpatialServices EfDefault = (DbSpatialServices)typeof(DbGeography).Assembly
            .GetType("System.Data.Entity.Spatial.DefaultSpatialServices").GetField("Instance", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);

        internal static DbGeography Geography(byte[] ewkb)
        {
            int srid = DbGeography.DefaultCoordinateSystemId;
            var wkb = FromEwkb(ewkb, ref srid);
            try { return Services.GeographyFromBinary(wkb, srid); }
            catch (Exception) when (SqlServices != null)
            {
                var v = new DbGeographyWellKnownValue { CoordinateSystemId = srid, WellKnownBinary = wkb, WellKnownText = new Wkb(wkb).Text() };
                return EfDefault.GeographyFromProviderValue(EfDefault.CreateProviderValue(v));
            }
        }

        internal static DbGeometry Geometry(byte[] ewkb)
        {
            int srid = 0;
            var wkb = FromEwkb(ewkb, ref srid);
            try { return Services.GeometryFromBinary(wkb, srid); }
            catch (Exception) when (SqlServices != null)
            {
                var v = new DbGeometryWellKnownValue { CoordinateSystemId = srid, WellKnownBinary = wkb, WellKnownText = new Wkb(wkb).Text() };
                return EfDefault.GeometryFromProviderValue(EfDefault.CreateProviderValue(v));
            }
        }

        internal static string Text(byte[] wkb) { return new Wkb(wkb).Text(); }

        /// <summary>WKB → WKT, so that values built by EF's default services still answer AsText().</summary>
        sealed class Wkb
        {
            static readonly string[] Names = { "", "POINT", "LINESTRING", "POLYGON", "MULTIPOINT", "MULTILINESTRING", "MULTIPOLYGON", "GEOMETRYCOLLECTION" };
            readonly byte[] b;
            int at;
            bool little;
            internal Wkb(byte[] b) { this.b = b; }

            uint U() { var v = ReadUInt(b, at, little); at += 4; return v; }

            string D()
            {
                var bytes = new byte[8];
                Buffer.BlockCopy(b, at, bytes, 0, 8);
                at += 8;
                if (little != BitConverter.IsLittleEndian) Array.Reverse(bytes);
                return BitConverter.ToDouble(bytes, 0).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            }

            internal string Text() { var sb = new System.Text.StringBuilder(); Geom(sb, true); return sb.ToString(); }

            void Geom(System.Text.StringBuilder sb, bool tagged)
            {
                little = b[at++] == 1;
                uint t = U();
                if ((t & 0x20000000) != 0) at += 4;
                int dims = 2 + ((t & 0x80000000) != 0 ? 1 : 0) + ((t & 0x40000000) != 0 ? 1 : 0);
                t &= 0xFFFF;
                if (t > 1000) { dims += t >= 3000 ? 2 : 1; t %= 1000; }
                if (tagged) sb.Append(Names[t]).Append(' ');
                if (t == 1) { sb.Append('(').Append(Coord(dims)).Append(')'); return; }
                if (t == 2) { Seq(sb, dims); return; }
                uint n = U();
                if (n == 0) { sb.Append("EMPTY"); return; }
                sb.Append('(');
                for (uint i = 0; i < n; i++)
                {
                    if (i > 0) sb.Append(", ");
                    if (t == 3) Seq(sb, dims); else Geom(sb, t == 7);
                }
                sb.Append(')');
            }

            string Coord(int dims)
            {
                var parts = new string[dims];
                for (int i = 0; i < dims; i++) parts[i] = D();
                return string.Join(" ", parts);
            }

            void Seq(System.Text.StringBuilder sb, int dims)
            {
                uint n = U();
                if (n == 0) { sb.Append("EMPTY"); return; }
                sb.Append('(');
                for (uint i = 0; i < n; i++) sb.Append(i > 0 ? ", " : "").Append(Coord(dims));
                sb.Append(')');
            }
        }
    }

    /// <summary>WKT → WKB (little-endian, ISO codes for Z/ZM), for values that EF's default services hold as text only.</summary>
    internal sealed class Wkt
    {
        static readonly string[] Names = { "", "POINT", "LINESTRING", "POLYGON", "MULTIPOINT", "MULTILINESTRING", "MULTIPOLYGON", "GEOMETRYCOLLECTION" };
        readonly List<string> t;
        readonly List<byte> o = new List<byte>();
        readonly int dims;
        int at;

        internal Wkt(string text)
        {
            t = Regex.Matches(text, @"[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?|[A-Za-z]+|[(),]").Cast<Match>().Select(m => m.Value.ToUpperInvariant()).ToList();
            int first = t.FindIndex(IsNumber);
            while (first >= 0 && first + dims < t.Count && IsNumber(t[first + dims])) dims++;
            dims = Math.Max(dims, 2);
        }

        static bool IsNumber(string s) { return char.IsDigit(s[s.Length - 1]) || s[s.Length - 1] == '.'; }

        internal byte[] Bytes() { Geom(Tag()); return o.ToArray(); }

        int Tag()
        {
            int type = Array.IndexOf(Names, t[at++]);
            if (type < 1) throw new FormatException("Not well-known text: " + t[at - 1]);
            return type;
        }

        void Geom(int type)
        {
            o.Add(1);
            U((uint)(type + (dims == 3 ? 1000 : dims == 4 ? 3000 : 0)));
            while (t[at] == "Z" || t[at] == "M" || t[at] == "ZM") at++;
            if (t[at] == "EMPTY") { at++; if (type == 1) for (int i = 0; i < dims; i++) D(double.NaN); else U(0); return; }
            if (type == 1) { bool p = t[at] == "("; if (p) at++; Coord(); if (p) Expect(")"); return; }
            if (type == 2) { Seq(); return; }
            int count = o.Count; uint n = 0;
            U(0); Expect("(");
            do { if (type == 3) Seq(); else Geom(type == 7 ? Tag() : type - 3); n++; } while (t[at++] == ",");
            Patch(count, n);
        }

        void Seq()
        {
            int count = o.Count; uint n = 0;
            U(0); Expect("(");
            do { Coord(); n++; } while (t[at++] == ",");
            Patch(count, n);
        }

        void Coord() { for (int i = 0; i < dims; i++) D(double.Parse(t[at++], System.Globalization.CultureInfo.InvariantCulture)); }
        void Expect(string s) { if (t[at++] != s) throw new FormatException("Not well-known text: " + s + " expected"); }
        void U(uint v) { o.AddRange(BitConverter.GetBytes(v)); if (!BitConverter.IsLittleEndian) o.Reverse(o.Count - 4, 4); }
        void D(double v) { var b = BitConverter.GetBytes(v); if (!BitConverter.IsLittleEndian) Array.Reverse(b); o.AddRange(b); }
        void Patch(int at, uint v) { var b = BitConverter.GetBytes(v); if (!BitConverter.IsLittleEndian) Array.Reverse(b); for (int i = 0; i < 4; i++) o[at + i] = b[i]; }
    }

    /// <summary>
    /// DbSpatialServices.Default: EF's default services (values kept as well-known text/binary; PostGIS does the work in
    /// queries), which also take SQL Server provider values (SqlGeography/SqlGeometry, e.g. SqlGeography.Point) through
    /// their WKB and SRID. SQL Server's own services can't be the default here: under Mono they build points only.
    /// The members not overridden here hand on to EF's default services (emitted once: DbSpatialServices has 121), the
    /// typed ones that EF's lack (PointFromText, PolygonFromBinary, ...) to their untyped FromText/FromBinary.
    /// </summary>
    public abstract class MixedSpatialServices : DbSpatialServices
    {
        protected static readonly DbSpatialServices Inner = Spatial.EfDefault;
        internal static readonly DbSpatialServices Instance = Emit();

        public override DbGeography GeographyFromProviderValue(object providerValue)
        {
            var g = providerValue as Microsoft.SqlServer.Types.SqlGeography;
            if (g == null) return Inner.GeographyFromProviderValue(providerValue);
            var wkb = g.STAsBinary().Value;
            return Inner.GeographyFromProviderValue(Inner.CreateProviderValue(new DbGeographyWellKnownValue
                { CoordinateSystemId = g.STSrid.Value, WellKnownBinary = wkb, WellKnownText = Spatial.Text(wkb) }));
        }

        public override DbGeometry GeometryFromProviderValue(object providerValue)
        {
            var g = providerValue as Microsoft.SqlServer.Types.SqlGeometry;
            if (g == null) return Inner.GeometryFromProviderValue(providerValue);
            var wkb = g.STAsBinary().Value;
            return Inner.GeometryFromProviderValue(Inner.CreateProviderValue(new DbGeometryWellKnownValue
                { CoordinateSystemId = g.STSrid.Value, WellKnownBinary = wkb, WellKnownText = Spatial.Text(wkb) }));
        }

        static DbSpatialServices Emit()
        {
            var type = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Stubs.Spatial"), AssemblyBuilderAccess.Run)
                .DefineDynamicModule("Stubs.Spatial").DefineType("Stubs.Spatial.Services", TypeAttributes.Public | TypeAttributes.Sealed, typeof(MixedSpatialServices));
            var inner = typeof(MixedSpatialServices).GetField("Inner", BindingFlags.Static | BindingFlags.NonPublic);
            foreach (var m in typeof(MixedSpatialServices).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(m => m.IsAbstract))
            {
                var ps = m.GetParameters().Select(p => p.ParameterType).ToArray();
                var il = type.DefineMethod(m.Name, (m.Attributes & MethodAttributes.MemberAccessMask) | MethodAttributes.Virtual | MethodAttributes.HideBySig, m.ReturnType, ps);
                var g = il.GetILGenerator();
                g.Emit(OpCodes.Ldsfld, inner);
                for (short i = 1; i <= ps.Length; i++) g.Emit(OpCodes.Ldarg, i);
                g.Emit(OpCodes.Callvirt, typeof(DbSpatialServices).GetMethod(Regex.Replace(m.Name, @"^(Geography|Geometry)\w+From(?=Text$|Binary$)", "$1From"), ps));
                g.Emit(OpCodes.Ret);
                type.DefineMethodOverride(il, m);
            }
            return (DbSpatialServices)Activator.CreateInstance(type.CreateType());
        }
    }

    /// <summary>Reads spatial columns, which the generated SQL selects as ST_AsEWKB(...) bytes.</summary>
    internal sealed class PgSpatialReader : DbSpatialDataReader
    {
        readonly DbDataReader r;
        internal PgSpatialReader(DbDataReader r) { this.r = r; }

        public override DbGeography GetGeography(int ordinal) { return Spatial.Geography((byte[])r.GetValue(ordinal)); }
        public override DbGeometry GetGeometry(int ordinal) { return Spatial.Geometry((byte[])r.GetValue(ordinal)); }
        public override bool IsGeographyColumn(int ordinal) { return KindName(ordinal).StartsWith("Geography"); }
        public override bool IsGeometryColumn(int ordinal) { return KindName(ordinal).StartsWith("Geometry"); }

        string KindName(int ordinal)
        {
            var p = r as PgDataReader;
            return p == null ? "" : p.KindOf(ordinal).ToString();
        }
    }
}
