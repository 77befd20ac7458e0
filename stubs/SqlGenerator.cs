// Stand-in EF6 provider for PostgreSQL written for this project (SQL Server can't run here); it hands on to Npgsql.
// This file turns EF command trees (queries, inserts/updates/deletes, stored-procedure calls) into PostgreSQL SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Spatial;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Stubs
{
    /// <summary>A parameter of a generated command: its name, EDM kind, direction and (for DML constants) its value.</summary>
    internal sealed class ParamSpec
    {
        public string Name;
        public PrimitiveTypeKind Kind;
        public ParameterDirection Direction = ParameterDirection.Input;
        public bool HasValue;
        public object Value;
    }

    /// <summary>A row-valued thing in SQL scope: member name → SQL text (string) or nested Sym.</summary>
    internal sealed class Sym
    {
        public readonly List<KeyValuePair<string, object>> M = new List<KeyValuePair<string, object>>();
        public void Add(string name, object v) { M.Add(new KeyValuePair<string, object>(name, v)); }
        public object Get(string name)
        {
            foreach (var kv in M) if (kv.Key == name) return kv.Value;
            throw new NotSupportedException("Stubs: no member " + name);
        }
    }

    /// <summary>One SELECT being built. Elem describes the element in FROM scope; Out (once Select is set) in terms of the select aliases.</summary>
    internal sealed class Sel
    {
        public string From;
        public bool IsJoin;
        public readonly List<string> Where = new List<string>();
        public List<string> GroupBy;
        public List<KeyValuePair<string, string>> Select; // expression, alias
        public bool Distinct;
        public string OrderBy, Limit, Offset;
        public object Elem, Out;
        public bool Bare { get { return From != null && Select == null && Where.Count == 0 && GroupBy == null && OrderBy == null && Limit == null && Offset == null && !Distinct; } }
        public bool Shaped { get { return Select != null || Distinct || Limit != null || Offset != null; } }
    }

    internal sealed class SqlGenerator
    {
        readonly Dictionary<string, object> vars = new Dictionary<string, object>();
        int aliasCount;
        bool paramConstants;
        public readonly List<ParamSpec> Params = new List<ParamSpec>();
        public PrimitiveTypeKind?[] ResultKinds;   // expected kinds of the result columns (queries and RETURNING)
        public string[] OutputNames;                // output parameters of a procedure call
        public bool IsFunction;

        // ---------------------------------------------------------------- command trees

        public string Generate(DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree q) return Query(q);
            if (tree is DbInsertCommandTree ins) return Insert(ins);
            if (tree is DbUpdateCommandTree upd) return Update(upd);
            if (tree is DbDeleteCommandTree del) return Delete(del);
            if (tree is DbFunctionCommandTree fn) return Procedure(fn);
            throw new NotSupportedException("Stubs: command tree " + tree.GetType().Name);
        }

        string Query(DbQueryCommandTree tree)
        {
            foreach (var p in tree.Parameters)
                Params.Add(new ParamSpec { Name = p.Key, Kind = Kind(p.Value) ?? PrimitiveTypeKind.String });
            var s = Rel(tree.Query);
            EnsureSelect(s);
            var types = new List<TypeUsage>();
            FlattenTypes(((CollectionType)tree.Query.ResultType.EdmType).TypeUsage, types);
            ResultKinds = types.Select(Kind).ToArray();
            if (ResultKinds.Length == s.Select.Count)
                for (int i = 0; i < s.Select.Count; i++)
                    if (IsSpatial(ResultKinds[i]))
                        s.Select[i] = new KeyValuePair<string, string>("ST_AsEWKB(" + s.Select[i].Key + "::geometry)", s.Select[i].Value);
            return ToSql(s, false);
        }

        static void FlattenTypes(TypeUsage tu, List<TypeUsage> into)
        {
            if (tu.EdmType is StructuralType st)
                foreach (var m in st.Members) FlattenTypes(m.TypeUsage, into);
            else into.Add(tu);
        }

        Sym TargetColumns(DbExpressionBinding target)
        {
            var set = ((DbScanExpression)target.Expression).Target;
            var sym = new Sym();
            foreach (var p in set.ElementType.Members) sym.Add(p.Name, Q(p.Name));
            vars[target.VariableName] = sym;
            return sym;
        }

        string Returning(DbExpression returning)
        {
            if (returning == null) return "";
            var row = (Sym)Val(returning);
            var types = new List<TypeUsage>();
            FlattenTypes(returning.ResultType, types);
            ResultKinds = types.Select(Kind).ToArray();
            var cols = new List<string>();
            int i = 0;
            foreach (var kv in row.M)
            {
                var e = (string)kv.Value;
                cols.Add((IsSpatial(ResultKinds[i++]) ? "ST_AsEWKB(" + e + "::geometry)" : e) + " AS " + Q(kv.Key));
            }
            return " RETURNING " + string.Join(", ", cols);
        }

        string Insert(DbInsertCommandTree t)
        {
            paramConstants = true;
            TargetColumns(t.Target);
            var cols = new List<string>(); var vals = new List<string>();
            foreach (DbSetClause sc in t.SetClauses)
            {
                cols.Add(Q(((DbPropertyExpression)sc.Property).Property.Name));
                vals.Add(Sql(sc.Value));
            }
            var table = Table(((DbScanExpression)t.Target.Expression).Target);
            var sql = cols.Count == 0 ? "INSERT INTO " + table + " DEFAULT VALUES"
                : "INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", vals) + ")";
            return sql + Returning(t.Returning);
        }

        string Update(DbUpdateCommandTree t)
        {
            paramConstants = true;
            TargetColumns(t.Target);
            var set = ((DbScanExpression)t.Target.Expression).Target;
            var sets = new List<string>();
            foreach (DbSetClause sc in t.SetClauses)
                sets.Add(Q(((DbPropertyExpression)sc.Property).Property.Name) + " = " + Sql(sc.Value));
            if (sets.Count == 0) // nothing to set (e.g. only server-generated values to read back): touch the key so the row counts
            {
                var k = Q(set.ElementType.KeyMembers[0].Name);
                sets.Add(k + " = " + k);
            }
            return "UPDATE " + Table(set) + " SET " + string.Join(", ", sets) + " WHERE " + Sql(t.Predicate) + Returning(t.Returning);
        }

        string Delete(DbDeleteCommandTree t)
        {
            paramConstants = true;
            TargetColumns(t.Target);
            return "DELETE FROM " + Table(((DbScanExpression)t.Target.Expression).Target) + " WHERE " + Sql(t.Predicate);
        }

        /// <summary>Stored procedure = PL/pgSQL function taking the SSDL parameters in order, Out ones left out.</summary>
        string Procedure(DbFunctionCommandTree t)
        {
            IsFunction = true;
            var f = t.EdmFunction;
            var args = new List<string>(); var outs = new List<string>();
            foreach (var p in f.Parameters)
            {
                var kind = Kind(p.TypeUsage) ?? PrimitiveTypeKind.String;
                var dir = p.Mode == ParameterMode.Out ? ParameterDirection.Output
                        : p.Mode == ParameterMode.InOut ? ParameterDirection.InputOutput
                        : p.Mode == ParameterMode.ReturnValue ? ParameterDirection.ReturnValue : ParameterDirection.Input;
                Params.Add(new ParamSpec { Name = p.Name, Kind = kind, Direction = dir });
                if (dir == ParameterDirection.Output || dir == ParameterDirection.InputOutput) outs.Add(p.Name);
                if (dir == ParameterDirection.Input || dir == ParameterDirection.InputOutput)
                    args.Add(IsSpatial(kind) ? SpatialFromBytes("@" + p.Name, kind) : "@" + p.Name + "::" + PgType(p.TypeUsage));
            }
            OutputNames = outs.ToArray();
            if (!string.IsNullOrEmpty(f.CommandTextAttribute)) return f.CommandTextAttribute;
            return "SELECT * FROM " + FunctionName(f) + "(" + string.Join(", ", args) + ")";
        }

        // ---------------------------------------------------------------- relational expressions

        string NewAlias() { return "t" + (++aliasCount); }

        Sel Wrap(Sel s)
        {
            EnsureSelect(s);
            var a = NewAlias();
            return new Sel { From = "(" + ToSql(s, false) + ") AS " + a, Elem = Requalify(s.Out, a) };
        }

        static object Requalify(object o, string alias)
        {
            if (o is Sym s) { var r = new Sym(); foreach (var kv in s.M) r.Add(kv.Key, Requalify(kv.Value, alias)); return r; }
            return alias + "." + Q((string)o);
        }

        void EnsureSelect(Sel s)
        {
            if (s.Select != null) return;
            s.Select = new List<KeyValuePair<string, string>>();
            s.Out = FlattenTo(s.Elem, "C", s.Select);
        }

        static object FlattenTo(object v, string name, List<KeyValuePair<string, string>> sel)
        {
            if (v is Sym s) { var r = new Sym(); foreach (var kv in s.M) r.Add(kv.Key, FlattenTo(kv.Value, kv.Key, sel)); return r; }
            var alias = name.Length > 50 ? name.Substring(0, 50) : name;
            for (int n = 1; sel.Any(kv => kv.Value == alias); n++) alias = (name.Length > 50 ? name.Substring(0, 50) : name) + n;
            sel.Add(new KeyValuePair<string, string>((string)v, alias));
            return alias;
        }

        string ToSql(Sel s, bool exists)
        {
            var sb = new StringBuilder("SELECT ");
            if (s.Distinct) sb.Append("DISTINCT ");
            if (exists && !s.Distinct) sb.Append("1");
            else
            {
                EnsureSelect(s);
                sb.Append(s.Select.Count == 0 ? "1 AS \"C\"" : string.Join(", ", s.Select.Select(kv => kv.Key + " AS " + Q(kv.Value))));
            }
            if (s.From != null) sb.Append(" FROM ").Append(s.From);
            if (s.Where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", s.Where.Select(w => "(" + w + ")")));
            if (s.GroupBy != null && s.GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", s.GroupBy));
            if (s.OrderBy != null) sb.Append(" ORDER BY ").Append(s.OrderBy);
            if (s.Limit != null) sb.Append(" LIMIT ").Append(s.Limit);
            if (s.Offset != null) sb.Append(" OFFSET ").Append(s.Offset);
            return sb.ToString();
        }

        /// <summary>A relational input as a FROM item plus its element symbol.</summary>
        KeyValuePair<string, object> FromItem(DbExpression e, bool right)
        {
            var s = Rel(e);
            if (!s.Bare) s = Wrap(s);
            return new KeyValuePair<string, object>(right && s.IsJoin ? "(" + s.From + ")" : s.From, s.Elem);
        }

        string OrderKeys(IEnumerable<DbSortClause> keys)
        {
            // NULLs go first in ascending order and last in descending order, as SQL Server sorts
            // them. PostgreSQL's default is the reverse, so without these words rows with NULL
            // keys would move to the other end.
            return string.Join(", ", keys.Select(k => Key(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));
        }

        /// <summary>GROUP BY / ORDER BY key: a bare constant would be read by PostgreSQL as a column position, so cast it.</summary>
        string Key(DbExpression e)
        {
            var sql = Sql(e);
            return e is DbConstantExpression ? "CAST(" + sql + " AS " + PgType(e.ResultType) + ")" : sql;
        }

        Sel Rel(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                {
                    var set = ((DbScanExpression)e).Target;
                    var a = NewAlias();
                    var sym = new Sym();
                    foreach (var p in set.ElementType.Members) sym.Add(p.Name, a + "." + Q(p.Name));
                    return new Sel { From = Table(set) + " AS " + a, Elem = sym };
                }
                case DbExpressionKind.Filter:
                {
                    var f = (DbFilterExpression)e;
                    var s = Rel(f.Input.Expression);
                    if (s.Shaped) s = Wrap(s);
                    vars[f.Input.VariableName] = s.Elem;
                    s.Where.Add(Sql(f.Predicate));
                    return s;
                }
                case DbExpressionKind.Project:
                {
                    var p = (DbProjectExpression)e;
                    var s = Rel(p.Input.Expression);
                    if (s.Select != null || s.Distinct) s = Wrap(s);
                    vars[p.Input.VariableName] = s.Elem;
                    var v = Val(p.Projection);
                    s.Select = new List<KeyValuePair<string, string>>();
                    s.Out = FlattenTo(v, "C", s.Select);
                    return s;
                }
                case DbExpressionKind.Sort:
                {
                    var o = (DbSortExpression)e;
                    var s = Rel(o.Input.Expression);
                    if (s.Shaped) s = Wrap(s);
                    vars[o.Input.VariableName] = s.Elem;
                    s.OrderBy = OrderKeys(o.SortOrder);
                    return s;
                }
                case DbExpressionKind.Skip:
                {
                    var o = (DbSkipExpression)e;
                    var s = Rel(o.Input.Expression);
                    if (s.Shaped) s = Wrap(s);
                    vars[o.Input.VariableName] = s.Elem;
                    s.OrderBy = OrderKeys(o.SortOrder);
                    s.Offset = Sql(o.Count);
                    return s;
                }
                case DbExpressionKind.Limit:
                {
                    var l = (DbLimitExpression)e;
                    var s = Rel(l.Argument);
                    if (s.Limit != null) s = Wrap(s);
                    s.Limit = Sql(l.Limit);
                    return s;
                }
                case DbExpressionKind.Distinct:
                {
                    var s = Rel(((DbDistinctExpression)e).Argument);
                    if (s.Distinct || s.Limit != null || s.Offset != null) s = Wrap(s);
                    EnsureSelect(s);
                    s.Distinct = true;
                    s.OrderBy = null;
                    return s;
                }
                case DbExpressionKind.GroupBy:
                {
                    var g = (DbGroupByExpression)e;
                    var s = Rel(g.Input.Expression);
                    if (s.Shaped) s = Wrap(s);
                    s.OrderBy = null;
                    vars[g.Input.VariableName] = s.Elem;
                    vars[g.Input.GroupVariableName] = s.Elem;
                    var row = (RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType;
                    s.Select = new List<KeyValuePair<string, string>>();
                    s.GroupBy = new List<string>();
                    var outSym = new Sym();
                    int i = 0;
                    foreach (var k in g.Keys)
                    {
                        var sql = Key(k);
                        s.GroupBy.Add(sql);
                        var name = row.Properties[i++].Name;
                        outSym.Add(name, FlattenTo(sql, name, s.Select));
                    }
                    foreach (var agg in g.Aggregates)
                    {
                        var name = row.Properties[i++].Name;
                        outSym.Add(name, FlattenTo(Aggregate(agg), name, s.Select));
                    }
                    s.Out = outSym;
                    return s;
                }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                {
                    var j = (DbJoinExpression)e;
                    var l = FromItem(j.Left.Expression, false);
                    var r = FromItem(j.Right.Expression, true);
                    vars[j.Left.VariableName] = l.Value;
                    vars[j.Right.VariableName] = r.Value;
                    var op = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                    var sym = new Sym(); sym.Add(j.Left.VariableName, l.Value); sym.Add(j.Right.VariableName, r.Value);
                    return new Sel { From = l.Key + op + r.Key + " ON " + Sql(j.JoinCondition), Elem = sym, IsJoin = true };
                }
                case DbExpressionKind.CrossJoin:
                {
                    var j = (DbCrossJoinExpression)e;
                    var sym = new Sym(); var from = new List<string>();
                    foreach (var b in j.Inputs)
                    {
                        var it = FromItem(b.Expression, from.Count > 0);
                        vars[b.VariableName] = it.Value;
                        sym.Add(b.VariableName, it.Value);
                        from.Add(it.Key);
                    }
                    return new Sel { From = string.Join(" CROSS JOIN ", from), Elem = sym, IsJoin = true };
                }
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                {
                    var ap = (DbApplyExpression)e;
                    var l = FromItem(ap.Input.Expression, false);
                    vars[ap.Input.VariableName] = l.Value;
                    var r = Wrap(Rel(ap.Apply.Expression));
                    vars[ap.Apply.VariableName] = r.Elem;
                    var sym = new Sym(); sym.Add(ap.Input.VariableName, l.Value); sym.Add(ap.Apply.VariableName, r.Elem);
                    var from = l.Key + (e.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN LATERAL " + r.From : " LEFT OUTER JOIN LATERAL " + r.From + " ON TRUE");
                    return new Sel { From = from, Elem = sym, IsJoin = true };
                }
                case DbExpressionKind.UnionAll:
                case DbExpressionKind.Intersect:
                case DbExpressionKind.Except:
                {
                    var b = (DbBinaryExpression)e;
                    var l = Rel(b.Left); EnsureSelect(l);
                    var r = Rel(b.Right); EnsureSelect(r);
                    var op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Intersect ? " INTERSECT " : " EXCEPT ";
                    var a = NewAlias();
                    return new Sel { From = "((" + ToSql(l, false) + ")" + op + "(" + ToSql(r, false) + ")) AS " + a, Elem = Requalify(l.Out, a) };
                }
                case DbExpressionKind.NewInstance:
                {
                    var n = (DbNewInstanceExpression)e;
                    var parts = n.Arguments.Select(arg =>
                    {
                        var one = new Sel { Select = new List<KeyValuePair<string, string>>() };
                        one.Out = FlattenTo(Val(arg), "C", one.Select);
                        return one;
                    }).ToList();
                    if (parts.Count == 1) return parts[0];
                    if (parts.Count == 0) throw new NotSupportedException("Stubs: empty collection constructor");
                    var a = NewAlias();
                    return new Sel { From = "(" + string.Join(" UNION ALL ", parts.Select(p => "(" + ToSql(p, false) + ")")) + ") AS " + a, Elem = Requalify(parts[0].Out, a) };
                }
                case DbExpressionKind.Function: // table-valued function
                {
                    var fx = (DbFunctionExpression)e;
                    var a = NewAlias();
                    var sym = new Sym();
                    var elem = ((CollectionType)e.ResultType.EdmType).TypeUsage.EdmType as StructuralType;
                    if (elem != null) foreach (var m in elem.Members) sym.Add(m.Name, a + "." + Q(m.Name));
                    return new Sel { From = FunctionName(fx.Function) + "(" + string.Join(", ", fx.Arguments.Select(Sql)) + ") AS " + a, Elem = elem != null ? (object)sym : a + ".*" };
                }
            }
            throw new NotSupportedException("Stubs: relational expression " + e.ExpressionKind);
        }

        string Aggregate(DbAggregate agg)
        {
            var fa = agg as DbFunctionAggregate;
            if (fa == null) throw new NotSupportedException("Stubs: aggregate " + agg.GetType().Name);
            var d = fa.Distinct ? "DISTINCT " : "";
            var args = agg.Arguments.Count == 0 ? "*" : d + string.Join(", ", agg.Arguments.Select(Sql));
            var type = PgType(agg.ResultType);
            switch (fa.Function.Name)
            {
                // PostgreSQL's COUNT yields int8 while SQL Server's COUNT yields int, so Count is
                // cast to int4 to give EF an Int32. BigCount keeps the int8.
                case "Count": return "CAST(COUNT(" + args + ") AS int4)";
                case "BigCount": return "COUNT(" + args + ")";
                case "Sum": case "Max": case "Min": case "Avg":
                    // The cast restores EF's result type, since in PostgreSQL SUM over int4 is
                    // int8 and AVG over integers is numeric. For integer columns the cast of AVG
                    // rounds: values 1 and 2 average 1.5, which becomes 2, whereas SQL Server's
                    // AVG over int truncates to 1.
                    return "CAST(" + fa.Function.Name.ToUpperInvariant() + "(" + args + ") AS " + type + ")";
                case "StDev": return "CAST(stddev_samp(" + args + ") AS " + type + ")";
                case "StDevP": return "CAST(stddev_pop(" + args + ") AS " + type + ")";
                case "Var": return "CAST(var_samp(" + args + ") AS " + type + ")";
                case "VarP": return "CAST(var_pop(" + args + ") AS " + type + ")";
            }
            return fa.Function.Name + "(" + args + ")";
        }

        // ---------------------------------------------------------------- values

        /// <summary>Evaluates an expression to SQL text (scalar) or a Sym (row).</summary>
        object Val(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.VariableReference:
                    return vars[((DbVariableReferenceExpression)e).VariableName];
                case DbExpressionKind.Property:
                {
                    var p = (DbPropertyExpression)e;
                    var inst = Val(p.Instance);
                    if (inst is Sym s) return s.Get(p.Property.Name);
                    throw new NotSupportedException("Stubs: property " + p.Property.Name + " of a scalar");
                }
                case DbExpressionKind.NewInstance:
                    if (!(e.ResultType.EdmType is CollectionType))
                    {
                        var n = (DbNewInstanceExpression)e;
                        var members = ((StructuralType)e.ResultType.EdmType).Members;
                        var sym = new Sym();
                        for (int i = 0; i < n.Arguments.Count; i++) sym.Add(members[i].Name, Val(n.Arguments[i]));
                        return sym;
                    }
                    break;
                case DbExpressionKind.Element:
                {
                    var s = Rel(((DbElementExpression)e).Argument);
                    EnsureSelect(s);
                    var sql = ToSql(s, false);
                    if (s.Out is string || !(e.ResultType.EdmType is StructuralType)) return "(" + sql + ")";
                    return ScalarSubqueries(s.Out, sql);
                }
            }
            return Sql(e);
        }

        object ScalarSubqueries(object o, string sql)
        {
            if (o is Sym s) { var r = new Sym(); foreach (var kv in s.M) r.Add(kv.Key, ScalarSubqueries(kv.Value, sql)); return r; }
            var a = NewAlias();
            return "(SELECT " + a + "." + Q((string)o) + " FROM (" + sql + ") AS " + a + ")";
        }

        static readonly Dictionary<DbExpressionKind, string> BinOps = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " }, { DbExpressionKind.NotEquals, " <> " }, { DbExpressionKind.LessThan, " < " },
            { DbExpressionKind.LessThanOrEquals, " <= " }, { DbExpressionKind.GreaterThan, " > " }, { DbExpressionKind.GreaterThanOrEquals, " >= " },
            { DbExpressionKind.Plus, " + " }, { DbExpressionKind.Minus, " - " }, { DbExpressionKind.Multiply, " * " },
            { DbExpressionKind.Divide, " / " }, { DbExpressionKind.Modulo, " % " }, { DbExpressionKind.And, " AND " }, { DbExpressionKind.Or, " OR " },
        };

        string Sql(DbExpression e)
        {
            string op;
            if (BinOps.TryGetValue(e.ExpressionKind, out op))
            {
                if (e is DbArithmeticExpression ar) return "(" + Sql(ar.Arguments[0]) + op + Sql(ar.Arguments[1]) + ")";
                var b = (DbBinaryExpression)e;
                return "(" + Sql(b.Left) + op + Sql(b.Right) + ")";
            }
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant: return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null: return "NULL::" + PgType(e.ResultType);
                case DbExpressionKind.ParameterReference:
                {
                    var name = "@" + ((DbParameterReferenceExpression)e).ParameterName;
                    var k = Kind(e.ResultType);
                    return IsSpatial(k) ? SpatialFromBytes(name, k) : name;
                }
                case DbExpressionKind.VariableReference:
                case DbExpressionKind.Property:
                case DbExpressionKind.Element:
                case DbExpressionKind.NewInstance:
                {
                    var v = Val(e);
                    if (v is string str) return str;
                    throw new NotSupportedException("Stubs: row value used as a scalar (" + e.ExpressionKind + ")");
                }
                case DbExpressionKind.Not: return "(NOT " + Sql(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.UnaryMinus: return "(-" + Sql(((DbArithmeticExpression)e).Arguments[0]) + ")";
                case DbExpressionKind.IsNull:
                {
                    var v = Val(((DbIsNullExpression)e).Argument);
                    if (v is Sym s) return "(" + string.Join(" AND ", Leaves(s).Select(x => x + " IS NULL")) + ")";
                    return "(" + v + " IS NULL)";
                }
                case DbExpressionKind.Case:
                {
                    var c = (DbCaseExpression)e;
                    var sb = new StringBuilder("CASE");
                    for (int i = 0; i < c.When.Count; i++) sb.Append(" WHEN ").Append(Sql(c.When[i])).Append(" THEN ").Append(Sql(c.Then[i]));
                    return sb.Append(" ELSE ").Append(Sql(c.Else)).Append(" END").ToString();
                }
                case DbExpressionKind.Cast:
                {
                    var arg = ((DbCastExpression)e).Argument;
                    var to = PgType(e.ResultType);
                    var from = Kind(arg.ResultType);
                    bool fractional = from == PrimitiveTypeKind.Decimal || from == PrimitiveTypeKind.Double || from == PrimitiveTypeKind.Single;
                    // SQL Server (and C#) truncate when casting to an integer; PostgreSQL rounds.
                    return fractional && to.StartsWith("int") ? "CAST(trunc(" + Sql(arg) + ") AS " + to + ")" : "CAST(" + Sql(arg) + " AS " + to + ")";
                }
                case DbExpressionKind.Like:
                {
                    var l = (DbLikeExpression)e;
                    var esc = l.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Sql(l.Escape);
                    return "(" + Sql(l.Argument) + " LIKE " + Sql(l.Pattern) + esc + ")";
                }
                case DbExpressionKind.In:
                {
                    var i = (DbInExpression)e;
                    if (i.List.Count == 0) return "FALSE";
                    return "(" + Sql(i.Item) + " IN (" + string.Join(", ", i.List.Select(Sql)) + "))";
                }
                case DbExpressionKind.IsEmpty: return "NOT EXISTS (" + ToSql(Rel(((DbIsEmptyExpression)e).Argument), true) + ")";
                case DbExpressionKind.Function: return Function((DbFunctionExpression)e);
            }
            throw new NotSupportedException("Stubs: expression " + e.ExpressionKind);
        }

        static IEnumerable<string> Leaves(object o)
        {
            if (o is Sym s) return s.M.SelectMany(kv => Leaves(kv.Value));
            return new[] { (string)o };
        }

        // ---------------------------------------------------------------- constants and parameters

        string AddParam(object value, TypeUsage tu)
        {
            var kind = Kind(tu) ?? PrimitiveTypeKind.String;
            var p = new ParamSpec { Name = "p" + Params.Count, Kind = kind, HasValue = true, Value = value };
            Params.Add(p);
            return IsSpatial(kind) ? SpatialFromBytes("@" + p.Name, kind) : "@" + p.Name;
        }

        static string SpatialFromBytes(string sql, PrimitiveTypeKind? kind)
        {
            return kind.ToString().StartsWith("Geography") ? "ST_GeomFromEWKB(" + sql + ")::geography" : "ST_GeomFromEWKB(" + sql + ")";
        }

        string Constant(DbConstantExpression c)
        {
            var v = c.Value;
            if (paramConstants) return AddParam(v, c.ResultType);
            var inv = CultureInfo.InvariantCulture;
            switch (v)
            {
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "TRUE" : "FALSE";
                case int i: return i < 0 ? "(" + i.ToString(inv) + ")" : i.ToString(inv);
                case long l: return "(" + l.ToString(inv) + "::int8)";
                case short sh: return "(" + sh.ToString(inv) + "::int2)";
                case byte by: return "(" + by.ToString(inv) + "::int2)";
                case sbyte sb: return "(" + sb.ToString(inv) + "::int2)";
                case decimal d: return "(" + d.ToString(inv) + "::numeric)";
                case double db: return "('" + db.ToString("R", inv) + "'::float8)";
                case float f: return "('" + f.ToString("R", inv) + "'::float4)";
                case Guid g: return "'" + g + "'::uuid";
                case DateTime dt:
                    // Only six fractional digits are written because PostgreSQL timestamps hold
                    // microseconds, so the seventh digit of a DateTime (100-ns ticks) is dropped,
                    // which SQL Server's datetime2 would keep. A value whose store type is date is
                    // cast down to date.
                    return "TIMESTAMP '" + dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", inv) + "'"
                        + (PgType(c.ResultType) == "date" ? "::date" : "");
                case DateTimeOffset dto: return "TIMESTAMPTZ '" + dto.ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", inv) + "'";
                case TimeSpan ts: return "TIME '" + ts.ToString("hh\\:mm\\:ss\\.ffffff", inv) + "'";
                case byte[] bytes: return "'\\x" + BitConverter.ToString(bytes).Replace("-", "") + "'::bytea";
                case DbGeography _:
                case DbGeometry _:
                    return SpatialFromBytes("'\\x" + BitConverter.ToString(Spatial.ToEwkb(v)).Replace("-", "") + "'::bytea", Kind(c.ResultType));
            }
            throw new NotSupportedException("Stubs: constant of type " + v.GetType());
        }

        // ---------------------------------------------------------------- functions

        string Function(DbFunctionExpression e)
        {
            var f = e.Function;
            var a = e.Arguments.Select(Sql).ToList();
            if (f.NamespaceName == "Edm") return Canonical(f.Name, a, e);
            if (f.BuiltInAttribute)
            {
                var n = f.Name.ToUpperInvariant();
                switch (n)
                {
                    // char_length counts trailing spaces, while SQL Server's LEN leaves them out:
                    // 'ab  ' gives 4 here and 2 there.
                    case "LEN": return "char_length(" + a[0] + ")";
                    case "CHARINDEX": return "strpos(" + a[1] + ", " + a[0] + ")";
                    // LOCALTIMESTAMP and now() return the start time of the current transaction,
                    // so every call within one transaction gives the same value. SQL Server's
                    // GETDATE and SYSDATETIME read the clock for each statement.
                    case "GETDATE": case "SYSDATETIME": return "LOCALTIMESTAMP";
                    case "GETUTCDATE": case "SYSUTCDATETIME": return "(now() AT TIME ZONE 'UTC')";
                    case "ISNULL": return "COALESCE(" + string.Join(", ", a) + ")";
                }
                if (f.NiladicFunctionAttribute) return f.Name.ToLowerInvariant();
                return f.Name.ToLowerInvariant() + "(" + string.Join(", ", a) + ")";
            }
            return FunctionName(f) + (f.NiladicFunctionAttribute ? "" : "(" + string.Join(", ", a) + ")");
        }

        static readonly Dictionary<string, string> Simple = new Dictionary<string, string>
        {
            { "ToLower", "lower" }, { "ToUpper", "upper" }, { "Trim", "btrim" }, { "LTrim", "ltrim" }, { "RTrim", "rtrim" },
            { "Replace", "replace" }, { "Substring", "substr" }, { "Left", "left" }, { "Right", "right" }, { "Reverse", "reverse" },
            { "Length", "char_length" }, { "Abs", "abs" }, { "Ceiling", "ceil" }, { "Floor", "floor" }, { "Power", "power" },
            { "NewGuid", "gen_random_uuid" }, { "CoordinateSystemId", "ST_SRID" }, { "AsText", "ST_AsText" }, { "Area", "ST_Area" },
            { "SpatialLength", "ST_Length" }, { "SpatialIntersects", "ST_Intersects" }, { "SpatialWithin", "ST_Within" },
            { "SpatialContains", "ST_Contains" }, { "SpatialBuffer", "ST_Buffer" }, { "SpatialEquals", "ST_Equals" },
            { "SpatialDisjoint", "ST_Disjoint" }, { "SpatialTouches", "ST_Touches" }, { "SpatialOverlaps", "ST_Overlaps" },
            { "SpatialCrosses", "ST_Crosses" }, { "IsEmptySpatial", "ST_IsEmpty" }, { "PointCount", "ST_NPoints" },
        };

        static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>
        {
            { "Year", "YEAR" }, { "Month", "MONTH" }, { "Day", "DAY" }, { "Hour", "HOUR" }, { "Minute", "MINUTE" }, { "DayOfYear", "DOY" },
        };

        static readonly Dictionary<string, string> Units = new Dictionary<string, string>
        {
            { "Years", "1 year" }, { "Months", "1 month" }, { "Days", "1 day" }, { "Hours", "1 hour" }, { "Minutes", "1 minute" },
            { "Seconds", "1 second" }, { "Milliseconds", "1 millisecond" }, { "Microseconds", "1 microsecond" }, { "Nanoseconds", "0.001 microsecond" },
        };

        string Canonical(string name, List<string> a, DbFunctionExpression e)
        {
            string fn;
            if (Simple.TryGetValue(name, out fn)) return fn + "(" + string.Join(", ", a) + ")";
            if (DateParts.TryGetValue(name, out fn)) return "CAST(EXTRACT(" + fn + " FROM " + a[0] + ") AS int4)";
            if (name.StartsWith("Add") && Units.TryGetValue(name.Substring(3), out fn))
                return "(" + a[0] + " + CAST(" + a[1] + " AS float8) * INTERVAL '" + fn + "')";
            switch (name)
            {
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "Contains": return "(strpos(" + a[0] + ", " + a[1] + ") > 0)";
                case "StartsWith": return "starts_with(" + a[0] + ", " + a[1] + ")";
                case "EndsWith": return "(right(" + a[0] + ", char_length(" + a[1] + ")) = " + a[1] + ")";
                case "IndexOf": return "strpos(" + a[1] + ", " + a[0] + ")";
                case "Round":
                case "Truncate":
                    var f = name == "Round" ? "round" : "trunc";
                    return a.Count == 1 ? f + "(" + a[0] + ")" : "CAST(" + f + "(CAST(" + a[0] + " AS numeric), " + a[1] + ") AS " + PgType(e.ResultType) + ")";
                case "Second": return "CAST(FLOOR(EXTRACT(SECOND FROM " + a[0] + ")) AS int4)";
                case "Millisecond": return "(CAST(FLOOR(EXTRACT(MILLISECONDS FROM " + a[0] + ")) AS int4) % 1000)";
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(now() AT TIME ZONE 'UTC')";
                case "CurrentDateTimeOffset": return "now()";
                case "TruncateTime": return "CAST(date_trunc('day', " + a[0] + ") AS " + PgType(e.ResultType) + ")";
                case "CreateDateTime": return "make_timestamp(" + string.Join(", ", a) + ")";
                case "CreateTime": return "make_time(" + string.Join(", ", a) + ")";
                case "DiffYears": return "CAST(EXTRACT(YEAR FROM " + a[1] + ") - EXTRACT(YEAR FROM " + a[0] + ") AS int4)";
                case "DiffMonths":
                    return "CAST((EXTRACT(YEAR FROM " + a[1] + ") - EXTRACT(YEAR FROM " + a[0] + ")) * 12 + EXTRACT(MONTH FROM " + a[1] + ") - EXTRACT(MONTH FROM " + a[0] + ") AS int4)";
                case "DiffDays": return "(CAST(" + a[1] + " AS date) - CAST(" + a[0] + " AS date))";
                case "DiffHours": return DiffTrunc("hour", 3600, a);
                case "DiffMinutes": return DiffTrunc("minute", 60, a);
                case "DiffSeconds": return DiffTrunc("second", 1, a);
                case "DiffMilliseconds": return "CAST(trunc(EXTRACT(EPOCH FROM (" + a[1] + " - " + a[0] + ")) * 1000) AS int4)";
                case "DiffMicroseconds": return "CAST(trunc(EXTRACT(EPOCH FROM (" + a[1] + " - " + a[0] + ")) * 1000000) AS int8)";
                case "BitwiseAnd": return "(" + a[0] + " & " + a[1] + ")";
                case "BitwiseOr": return "(" + a[0] + " | " + a[1] + ")";
                case "BitwiseXor": return "(" + a[0] + " # " + a[1] + ")";
                case "BitwiseNot": return "(~" + a[0] + ")";
                case "Distance":
                    return IsGeography(e.Arguments[0]) ? "ST_Distance(" + a[0] + "::geography, " + a[1] + "::geography)" : "ST_Distance(" + a[0] + ", " + a[1] + ")";
                case "Latitude": case "YCoordinate": return "ST_Y(" + a[0] + "::geometry)";
                case "Longitude": case "XCoordinate": return "ST_X(" + a[0] + "::geometry)";
                case "GeographyFromText": case "GeographyPointFromText":
                    return a.Count == 1 ? "ST_GeogFromText(" + a[0] + ")" : "ST_GeogFromText('SRID=' || " + a[1] + " || ';' || " + a[0] + ")";
                case "GeometryFromText": case "GeometryPointFromText":
                    return "ST_GeomFromText(" + string.Join(", ", a) + ")";
            }
            throw new NotSupportedException("Stubs: canonical function Edm." + name);
        }

        static string DiffTrunc(string unit, int seconds, List<string> a)
        {
            return "CAST(FLOOR(EXTRACT(EPOCH FROM (date_trunc('" + unit + "', " + a[1] + ") - date_trunc('" + unit + "', " + a[0] + "))) / " + seconds + ") AS int4)";
        }

        static bool IsGeography(DbExpression e) { return Kind(e.ResultType).ToString().StartsWith("Geography"); }

        // ---------------------------------------------------------------- names and types

        internal static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        static string Table(EntitySetBase set)
        {
            MetadataProperty mp;
            if (set.MetadataProperties.TryGetValue("DefiningQuery", false, out mp) && mp.Value is string dq && dq.Length > 0)
                return "(" + System.Text.RegularExpressions.Regex.Replace(dq, @"\[([^\]]*)\]", m => Q(m.Groups[1].Value)) + ")";
            return Q(set.Schema ?? "dbo") + "." + Q(set.Table ?? set.Name);
        }

        static string FunctionName(EdmFunction f)
        {
            return Q(f.Schema ?? "dbo") + "." + Q(f.StoreFunctionNameAttribute ?? f.Name);
        }

        internal static PrimitiveTypeKind? Kind(TypeUsage tu)
        {
            return (tu.EdmType as PrimitiveType)?.PrimitiveTypeKind;
        }

        internal static bool IsSpatial(PrimitiveTypeKind? k)
        {
            var s = k.ToString();
            return s.StartsWith("Geography") || s.StartsWith("Geometry");
        }

        /// <summary>PostgreSQL type for a store (SQL Server) or EDM type.</summary>
        internal static string PgType(TypeUsage tu)
        {
            var k = Kind(tu);
            if (k == PrimitiveTypeKind.DateTime && tu.EdmType.Name == "date") return "date";
            return PgType(k);
        }

        internal static string PgType(PrimitiveTypeKind? k)
        {
            switch (k)
            {
                case PrimitiveTypeKind.Binary: return "bytea";
                case PrimitiveTypeKind.Boolean: return "boolean";
                case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.SByte: case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.Time: return "time";
                case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.String: return "text";
            }
            if (IsSpatial(k)) return k.ToString().StartsWith("Geography") ? "geography" : "geometry";
            return "text";
        }
    }
}
