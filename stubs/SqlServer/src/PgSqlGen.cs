// Stand-in for SQL Server: SQL generation from EF6 command trees in PostgreSQL's dialect.
// Every relational node is one SELECT; a node over a plain pass-through SELECT is merged into it,
// otherwise the input becomes a subquery. Columns of nested rows are named by their path
// ("Extent1.Name"), identifiers are double-quoted, schema dbo is kept. DML constants are parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServer.StandIn
{
    /// <summary>
    /// Turns an EF6 command tree into one SQL string. Generate sends query trees through Rel, which
    /// gives each relational node a Stmt. Bind folds a node into the Stmt of its input when
    /// canMerge allows it and otherwise nests the input as a subquery. Explicit then fills in a
    /// column list that names every leaf. Scalar expressions reach variables through _alias, so a
    /// binding's alias must be recorded before its predicate or projection is rendered. _n, _dml
    /// and Parameters are never reset, so they carry over from one Generate call to the next.
    /// </summary>
    public sealed class PgSqlGen
    {
        sealed class Stmt
        {
            public string Source;          // a table or function call, not yet aliased
            public string Select, From, FromAlias, GroupBy, OrderBy, Limit, Offset, SetOpSql;
            public bool Distinct, Grouped;
            public readonly List<string> Where = new List<string>();
            public string Sql()
            {
                if (SetOpSql != null) return SetOpSql;
                var b = new StringBuilder("SELECT ");
                if (Distinct) b.Append("DISTINCT ");
                b.Append(Select ?? "*");
                if (From != null) b.Append(" FROM ").Append(From);
                if (Where.Count > 0) b.Append(" WHERE ").Append(string.Join(" AND ", Where));
                if (!string.IsNullOrEmpty(GroupBy)) b.Append(" GROUP BY ").Append(GroupBy);
                if (OrderBy != null) b.Append(" ORDER BY ").Append(OrderBy);
                if (Limit != null) b.Append(" LIMIT ").Append(Limit);
                if (Offset != null) b.Append(" OFFSET ").Append(Offset);
                return b.ToString();
            }
        }

        readonly Dictionary<string, string> _alias = new Dictionary<string, string>();
        public readonly List<StandInParameter> Parameters = new List<StandInParameter>();
        bool _dml;
        int _n;

        public string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree q: return Explicit(Rel(q.Query), q.Query).Sql();
                case DbInsertCommandTree i: return Insert(i);
                case DbUpdateCommandTree u: return Update(u);
                case DbDeleteCommandTree d: return Delete(d);
                case DbFunctionCommandTree f:
                    // OUT parameters are result columns of the PostgreSQL function, not arguments
                    return "SELECT * FROM " + FunctionName(f.EdmFunction) + "(" + string.Join(", ", f.EdmFunction.Parameters
                        .Where(p => p.Mode == ParameterMode.In || p.Mode == ParameterMode.InOut).Select(p => "@" + p.Name)) + ")";
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        // ---------------------------------------------------------------- DML
        string Target(DbExpressionBinding t)
        {
            _alias[t.VariableName] = t.VariableName;
            return TableName(((DbScanExpression)t.Expression).Target) + " AS " + Q(t.VariableName);
        }

        string Insert(DbInsertCommandTree t)
        {
            _dml = true;
            var b = new StringBuilder("INSERT INTO ").Append(Target(t.Target));
            if (t.SetClauses.Count == 0) b.Append(" DEFAULT VALUES");
            else
            {
                var sets = t.SetClauses.Cast<DbSetClause>().ToList();
                b.Append(" (").Append(string.Join(", ", sets.Select(s => Q(((DbPropertyExpression)s.Property).Property.Name)))).Append(") VALUES (")
                 .Append(string.Join(", ", sets.Select(s => Scalar(s.Value)))).Append(")");
            }
            // Server-generated values come back through RETURNING in the same statement. SQL
            // Server's generator instead reads identity values with a second SELECT, filtered on
            // @@ROWCOUNT and scope_identity().
            if (t.Returning != null) b.Append(" RETURNING ").Append(Items(t.Returning));
            return b.ToString();
        }

        string Update(DbUpdateCommandTree t)
        {
            _dml = true;
            var target = Target(t.Target);
            var where = t.Predicate != null ? " WHERE " + Scalar(t.Predicate) : "";
            // With nothing to set, this builds a SELECT that reads the row but neither writes nor
            // locks it. SQL Server's generator still issues an UPDATE there: it declares a local
            // @p and sets it to 0, which touches the row.
            if (t.SetClauses.Count == 0)
                return "SELECT " + (t.Returning != null ? Items(t.Returning) : "1") + " FROM " + target + where;
            var b = new StringBuilder("UPDATE ").Append(target).Append(" SET ")
                .Append(string.Join(", ", t.SetClauses.Cast<DbSetClause>().Select(s => Q(((DbPropertyExpression)s.Property).Property.Name) + " = " + Scalar(s.Value))))
                .Append(where);
            if (t.Returning != null) b.Append(" RETURNING ").Append(Items(t.Returning));
            return b.ToString();
        }

        string Delete(DbDeleteCommandTree t)
        {
            _dml = true;
            return "DELETE FROM " + Target(t.Target) + (t.Predicate != null ? " WHERE " + Scalar(t.Predicate) : "");
        }

        // ---------------------------------------------------------------- relational nodes
        Stmt Rel(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression s:
                    return new Stmt { Source = TableName(s.Target) };
                case DbFunctionExpression f when f.ResultType.EdmType is CollectionType:
                    return new Stmt { Source = FunctionName(f.Function) + "(" + string.Join(", ", f.Arguments.Select(Scalar)) + ")" };
                case DbFilterExpression f:
                {
                    var s = Bind(f.Input, x => x.Limit == null && x.Offset == null && !x.Distinct && !x.Grouped);
                    s.Where.Add(Scalar(f.Predicate));
                    return s;
                }
                case DbProjectExpression p:
                {
                    var s = Bind(p.Input, x => !x.Distinct && !x.Grouped);
                    s.Select = Items(p.Projection);
                    return s;
                }
                case DbSortExpression so:
                {
                    var s = Bind(so.Input, x => x.Limit == null && x.Offset == null && !x.Distinct && !x.Grouped);
                    s.OrderBy = Keys(so.SortOrder);
                    return s;
                }
                case DbSkipExpression sk:
                {
                    var s = Bind(sk.Input, x => x.Limit == null && x.Offset == null && !x.Distinct && !x.Grouped);
                    s.OrderBy = Keys(sk.SortOrder);
                    s.Offset = Scalar(sk.Count);
                    return s;
                }
                case DbLimitExpression l:
                {
                    var s = Rel(l.Argument);
                    if (s.Source != null || s.Limit != null || s.SetOpSql != null) s = Wrap(s, Fresh());
                    s.Limit = Scalar(l.Limit);
                    return s;
                }
                case DbDistinctExpression d:
                {
                    var s = Rel(d.Argument);
                    if (s.Source != null || s.Distinct || s.Limit != null || s.Offset != null || s.OrderBy != null || s.SetOpSql != null) s = Wrap(s, Fresh());
                    s.Distinct = true;
                    return s;
                }
                case DbGroupByExpression g: return GroupBy(g);
                case DbJoinExpression j:
                {
                    var kind = j.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : j.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT JOIN " : " FULL JOIN ";
                    var from = FromItem(j.Left) + kind + FromItem(j.Right) + " ON " + Scalar(j.JoinCondition);
                    return new Stmt { From = from, Select = Spread(new[] { j.Left, j.Right }) };
                }
                case DbCrossJoinExpression c:
                    return new Stmt { From = string.Join(" CROSS JOIN ", c.Inputs.Select(FromItem)), Select = Spread(c.Inputs) };
                case DbApplyExpression a:
                {
                    var left = FromItem(a.Input);
                    var right = FromItem(a.Apply, lateral: true);
                    var from = left + (a.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN LATERAL " + right : " LEFT JOIN LATERAL " + right + " ON TRUE");
                    return new Stmt { From = from, Select = Spread(new[] { a.Input, a.Apply }) };
                }
                case DbUnionAllExpression u: return SetOp(u, "UNION ALL");
                case DbIntersectExpression i: return SetOp(i, "INTERSECT");
                case DbExceptExpression x: return SetOp(x, "EXCEPT");
                case DbNewInstanceExpression n when n.ResultType.EdmType is CollectionType ct:
                {
                    var et = ct.TypeUsage;
                    if (n.Arguments.Count == 0)
                        return new Stmt { Select = string.Join(", ", Leaves(et).Select(l => "CAST(NULL AS " + PgType(l.Value) + ") AS " + Q(Col(l.Key)))), Where = { "FALSE" } };
                    return new Stmt { SetOpSql = string.Join(" UNION ALL ", n.Arguments.Select(a => "SELECT " + ItemsOf(a, et))) };
                }
                case DbElementExpression el: return Rel(el.Argument);
            }
            throw new NotSupportedException("Query node " + e.ExpressionKind);
        }

        Stmt Bind(DbExpressionBinding b, Func<Stmt, bool> canMerge) => Bind(b.Expression, b.VariableName, canMerge);

        Stmt Bind(DbExpression input, string var, Func<Stmt, bool> canMerge)
        {
            var s = Rel(input);
            if (s.Source != null)
            {
                _alias[var] = var;
                return new Stmt { From = s.Source + " AS " + Q(var), FromAlias = var };
            }
            if (s.Select == null && s.SetOpSql == null && s.FromAlias != null && canMerge(s))
            {
                _alias[var] = s.FromAlias;
                return s;
            }
            return Wrap(s, var);
        }

        Stmt Wrap(Stmt s, string var)
        {
            _alias[var] = var;
            if (s.Source != null) return new Stmt { From = s.Source + " AS " + Q(var), FromAlias = var };
            return new Stmt { From = "(" + s.Sql() + ") AS " + Q(var), FromAlias = var };
        }

        string FromItem(DbExpressionBinding b) => FromItem(b, false);
        string FromItem(DbExpressionBinding b, bool lateral)
        {
            var s = Rel(b.Expression);
            _alias[b.VariableName] = b.VariableName;
            return (s.Source ?? "(" + s.Sql() + ")") + " AS " + Q(b.VariableName);
        }

        /// <summary>The columns of each joined input, named "var.path".</summary>
        string Spread(IEnumerable<DbExpressionBinding> inputs)
        {
            var items = new List<string>();
            foreach (var b in inputs)
                foreach (var l in Leaves(b.VariableType))
                    items.Add(Q(_alias[b.VariableName]) + "." + Q(Col(l.Key)) + " AS " + Q(Col(new[] { b.VariableName }.Concat(l.Key).ToList())));
            return string.Join(", ", items);
        }

        Stmt Explicit(Stmt s, DbExpression e)
        {
            var et = ((CollectionType)e.ResultType.EdmType).TypeUsage;
            if (s.Source != null || (s.Select == null && s.FromAlias == null && s.SetOpSql == null)) s = Wrap(s, Fresh());
            if (s.SetOpSql != null || s.Select != null) return s;
            var a = s.FromAlias;
            s.Select = string.Join(", ", Leaves(et).Select(l => Q(a) + "." + Q(Col(l.Key))));
            return s;
        }

        Stmt SetOp(DbBinaryExpression e, string op)
        {
            var l = Explicit(Rel(e.Left), e.Left).Sql();
            var r = Explicit(Rel(e.Right), e.Right).Sql();
            return new Stmt { SetOpSql = "(" + l + ") " + op + " (" + r + ")" };
        }

        Stmt GroupBy(DbGroupByExpression g)
        {
            var s = Bind(g.Input.Expression, g.Input.VariableName, x => x.Limit == null && x.Offset == null && !x.Distinct && !x.Grouped);
            _alias[g.Input.GroupVariableName] = _alias[g.Input.VariableName];
            s.OrderBy = null;
            var row = (RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType;
            var items = new List<string>();
            var keys = g.Keys.Select(Scalar).ToList();
            for (int i = 0; i < keys.Count; i++) items.Add(keys[i] + " AS " + Q(row.Properties[i].Name));
            for (int i = 0; i < g.Aggregates.Count; i++) items.Add(Aggregate(g.Aggregates[i]) + " AS " + Q(row.Properties[keys.Count + i].Name));
            s.Select = string.Join(", ", items);
            s.GroupBy = string.Join(", ", keys);
            s.Grouped = true;
            return s;
        }

        string Aggregate(DbAggregate a)
        {
            if (!(a is DbFunctionAggregate fa)) throw new NotSupportedException("Group aggregates");
            var arg = fa.Arguments.Count > 0 ? Scalar(fa.Arguments[0]) : "*";
            return AggregateSql(fa.Function.Name, (fa.Distinct ? "DISTINCT " : "") + arg, fa.Arguments.Count > 0 ? fa.Arguments[0].ResultType : null, a.ResultType);
        }

        string AggregateSql(string name, string arg, TypeUsage argType, TypeUsage result)
        {
            var isBool = argType != null && Kind(argType) == PrimitiveTypeKind.Boolean;
            string fn;
            switch (name.ToUpperInvariant())
            {
                case "COUNT": return "CAST(COUNT(" + arg + ") AS int4)";
                case "COUNT_BIG": case "BIGCOUNT": return "COUNT(" + arg + ")";
                case "MAX": fn = isBool ? "BOOL_OR" : "MAX"; break;
                case "MIN": fn = isBool ? "BOOL_AND" : "MIN"; break;
                case "STDEV": fn = "STDDEV_SAMP"; break;
                case "STDEVP": fn = "STDDEV_POP"; break;
                case "VAR": fn = "VAR_SAMP"; break;
                case "VARP": fn = "VAR_POP"; break;
                default: fn = name.ToUpperInvariant(); break;
            }
            return "CAST(" + fn + "(" + arg + ") AS " + PgType(result) + ")";
        }

        /// <summary>
        /// Each key names its NULL placement explicitly. SQL Server sorts NULL as the lowest value,
        /// while PostgreSQL by default puts NULLs last in ascending order and first in descending
        /// order, so the defaults would reverse SQL Server's order.
        /// </summary>
        string Keys(IList<DbSortClause> keys) =>
            string.Join(", ", keys.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));

        // ---------------------------------------------------------------- projections
        string Items(DbExpression projection) => ItemsOf(projection, projection.ResultType);

        string ItemsOf(DbExpression e, TypeUsage type) =>
            string.Join(", ", Leaves(type).Select(l => Leaf(e, l.Key, l.Value) + " AS " + Q(Col(l.Key))));

        /// <summary>Primitive leaves of a type with their paths (a primitive itself has the empty path).</summary>
        static List<KeyValuePair<List<string>, TypeUsage>> Leaves(TypeUsage t)
        {
            var list = new List<KeyValuePair<List<string>, TypeUsage>>();
            void Walk(TypeUsage u, List<string> path)
            {
                if (u.EdmType is StructuralType st && !(u.EdmType is CollectionType))
                {
                    foreach (var m in st.Members.OfType<EdmProperty>()) Walk(m.TypeUsage, path.Concat(new[] { m.Name }).ToList());
                }
                else list.Add(new KeyValuePair<List<string>, TypeUsage>(path, u));
            }
            Walk(t, new List<string>());
            return list;
        }

        /// <summary>The SQL of one primitive leaf of a (possibly structured) expression.</summary>
        string Leaf(DbExpression e, IList<string> path, TypeUsage leafType)
        {
            if (path.Count == 0 && !(e.ResultType.EdmType is StructuralType)) return Scalar(e);
            switch (e)
            {
                case DbNewInstanceExpression n when n.ResultType.EdmType is StructuralType st:
                {
                    var members = st.Members.OfType<EdmProperty>().ToList();
                    var i = members.FindIndex(m => m.Name == path[0]);
                    return Leaf(n.Arguments[i], path.Skip(1).ToList(), leafType);
                }
                case DbNullExpression _: return "CAST(NULL AS " + PgType(leafType) + ")";
                case DbCaseExpression c:
                {
                    var b = new StringBuilder("CASE");
                    for (int i = 0; i < c.When.Count; i++) b.Append(" WHEN ").Append(Scalar(c.When[i])).Append(" THEN ").Append(Leaf(c.Then[i], path, leafType));
                    return b.Append(" ELSE ").Append(Leaf(c.Else, path, leafType)).Append(" END").ToString();
                }
                case DbPropertyExpression _:
                case DbVariableReferenceExpression _:
                    return Ref(e, path);
            }
            throw new NotSupportedException("Structured value " + e.ExpressionKind);
        }

        string Ref(DbExpression e, IList<string> extra)
        {
            var path = new List<string>();
            while (e is DbPropertyExpression p) { path.Insert(0, p.Property.Name); e = p.Instance; }
            path.AddRange(extra);
            if (e is DbVariableReferenceExpression v)
                return Q(_alias.TryGetValue(v.VariableName, out var a) ? a : v.VariableName) + "." + Q(Col(path));
            return Leaf(e, path, null);
        }

        static string Col(IList<string> path)
        {
            if (path.Count == 0) return "v";
            var s = string.Join(".", path);
            // Longer nested paths are shortened so that a column alias stays under PostgreSQL's
            // 63-byte identifier limit. SQL Server allows 128 characters, so the real generator
            // needs no such step. The short form is the last segment, cut to 40 characters, then
            // '#' and an 8-hex-digit 32-bit hash of the whole joined path.
            if (path.Count == 1 || Encoding.UTF8.GetByteCount(s) <= 60) return s;
            uint h = 2166136261;
            foreach (var ch in s) h = (h ^ ch) * 16777619;
            var last = path[path.Count - 1];
            return (last.Length > 40 ? last.Substring(0, 40) : last) + "#" + h.ToString("x8");
        }

        // ---------------------------------------------------------------- scalars
        string Scalar(DbExpression e)
        {
            switch (e)
            {
                case DbConstantExpression c: return Constant(c.Value, c.ResultType);
                case DbNullExpression n: return "CAST(NULL AS " + PgType(n.ResultType) + ")";
                case DbParameterReferenceExpression p: return "@" + p.ParameterName;
                case DbPropertyExpression _:
                case DbVariableReferenceExpression _:
                    return Ref(e, new string[0]);
                case DbComparisonExpression c:
                {
                    string op;
                    switch (c.ExpressionKind)
                    {
                        case DbExpressionKind.Equals: op = " = "; break;
                        case DbExpressionKind.NotEquals: op = " <> "; break;
                        case DbExpressionKind.LessThan: op = " < "; break;
                        case DbExpressionKind.LessThanOrEquals: op = " <= "; break;
                        case DbExpressionKind.GreaterThan: op = " > "; break;
                        default: op = " >= "; break;
                    }
                    return "(" + Scalar(c.Left) + op + Scalar(c.Right) + ")";
                }
                case DbAndExpression a: return "(" + Scalar(a.Left) + " AND " + Scalar(a.Right) + ")";
                case DbOrExpression o: return "(" + Scalar(o.Left) + " OR " + Scalar(o.Right) + ")";
                case DbNotExpression n: return "(NOT " + Scalar(n.Argument) + ")";
                case DbIsNullExpression n:
                    if (n.Argument.ResultType.EdmType is StructuralType)
                        return "(" + string.Join(" AND ", Leaves(n.Argument.ResultType).Select(l => Leaf(n.Argument, l.Key, l.Value) + " IS NULL")) + ")";
                    return "(" + Scalar(n.Argument) + " IS NULL)";
                case DbArithmeticExpression a:
                {
                    var args = a.Arguments.Select(Scalar).ToList();
                    switch (a.ExpressionKind)
                    {
                        case DbExpressionKind.UnaryMinus: return "(-" + args[0] + ")";
                        case DbExpressionKind.Plus: return "(" + args[0] + " + " + args[1] + ")";
                        case DbExpressionKind.Minus: return "(" + args[0] + " - " + args[1] + ")";
                        case DbExpressionKind.Multiply: return "(" + args[0] + " * " + args[1] + ")";
                        case DbExpressionKind.Divide: return "(" + args[0] + " / " + args[1] + ")";
                        default: return "(" + args[0] + " % " + args[1] + ")";
                    }
                }
                case DbCaseExpression c:
                {
                    var b = new StringBuilder("CASE");
                    for (int i = 0; i < c.When.Count; i++) b.Append(" WHEN ").Append(Scalar(c.When[i])).Append(" THEN ").Append(Scalar(c.Then[i]));
                    return b.Append(" ELSE ").Append(Scalar(c.Else)).Append(" END").ToString();
                }
                case DbCastExpression c: return "CAST(" + Scalar(c.Argument) + " AS " + PgType(c.ResultType) + ")";
                // ILIKE ignores case whatever the column's collation. SQL Server's LIKE follows
                // the collation, so it is case-sensitive under a case-sensitive collation, where
                // this is not.
                case DbLikeExpression l:
                    return "(" + Scalar(l.Argument) + " ILIKE " + Scalar(l.Pattern) + (l.Escape is DbNullExpression ? "" : " ESCAPE " + Scalar(l.Escape)) + ")";
                case DbInExpression i:
                    return i.List.Count == 0 ? "FALSE" : "(" + Scalar(i.Item) + " IN (" + string.Join(", ", i.List.Select(Scalar)) + "))";
                case DbIsEmptyExpression x: return "(NOT EXISTS (" + SubSql(x.Argument) + "))";
                case DbElementExpression el: return "(" + Explicit(Rel(el.Argument), el.Argument).Sql() + ")";
                case DbQuantifierExpression q:
                {
                    var s = Bind(q.Input, x => x.Limit == null && x.Offset == null && !x.Distinct && !x.Grouped);
                    var p = Scalar(q.Predicate);
                    s.Where.Add(q.ExpressionKind == DbExpressionKind.Any ? p : "(NOT " + p + " OR " + p + " IS NULL)");
                    s.Select = "1";
                    return (q.ExpressionKind == DbExpressionKind.Any ? "(EXISTS (" : "(NOT EXISTS (") + s.Sql() + "))";
                }
                case DbFunctionExpression f: return Function(f);
            }
            throw new NotSupportedException("Expression " + e.ExpressionKind);
        }

        string SubSql(DbExpression e)
        {
            var s = Rel(e);
            if (s.Source != null) s = Wrap(s, Fresh());
            return s.Sql();
        }

        string Fresh() => "t" + (++_n);

        string Constant(object v, TypeUsage t)
        {
            if (_dml)
            {
                var p = new StandInParameter { ParameterName = "p" + Parameters.Count, Value = v ?? DBNull.Value };
                var dbt = DbTypeOf(t); if (dbt.HasValue) p.DbType = dbt.Value;
                Parameters.Add(p);
                return "@" + p.ParameterName;
            }
            return Literal(v, t);
        }

        static string Literal(object v, TypeUsage t)
        {
            var ci = CultureInfo.InvariantCulture;
            switch (v)
            {
                case null: return "NULL";
                case bool b: return b ? "TRUE" : "FALSE";
                case byte _: case sbyte _: case short _: return "CAST(" + Convert.ToString(v, ci) + " AS int2)";
                case int i: return i < 0 ? "(" + i.ToString(ci) + ")" : i.ToString(ci);
                case long l: return "CAST(" + l.ToString(ci) + " AS int8)";
                case decimal d: return "CAST(" + d.ToString(ci) + " AS numeric)";
                case double d: return "CAST('" + d.ToString("R", ci) + "' AS float8)";
                case float f: return "CAST('" + f.ToString("R", ci) + "' AS float4)";
                case string s: return Str(s);
                case Guid g: return "CAST('" + g.ToString() + "' AS uuid)";
                case DateTime dt:
                    return Kind(t) == PrimitiveTypeKind.DateTime && StoreName(t) == "date" ? "CAST('" + dt.ToString("yyyy-MM-dd", ci) + "' AS date)"
                        : "CAST('" + dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", ci) + "' AS timestamp)";
                case DateTimeOffset o: return "CAST('" + o.ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", ci) + "' AS timestamptz)";
                case TimeSpan ts: return "CAST('" + ts.ToString("c", ci) + "' AS time)";
                case byte[] bytes: return "decode('" + BitConverter.ToString(bytes).Replace("-", "") + "', 'hex')";
            }
            if (v.GetType().IsEnum) return Convert.ToInt64(v).ToString(ci);
            return Str(Convert.ToString(v, ci));
        }

        static string Str(string s) => "'" + s.Replace("'", "''") + "'";

        // ---------------------------------------------------------------- functions
        string Function(DbFunctionExpression f)
        {
            var fn = f.Function;
            if (fn.AggregateAttribute && f.Arguments.Count == 1 && f.Arguments[0].ResultType.EdmType is CollectionType)
            {
                var s = Rel(f.Arguments[0]);
                var alias = Fresh();
                s = Explicit(s, f.Arguments[0]);
                var et = ((CollectionType)f.Arguments[0].ResultType.EdmType).TypeUsage;
                var col = Q(alias) + "." + Q(Col(Leaves(et)[0].Key));
                return "(SELECT " + AggregateSql(fn.Name, col, Leaves(et)[0].Value, f.ResultType) + " FROM (" + s.Sql() + ") AS " + Q(alias) + ")";
            }
            var a = f.Arguments.Select(Scalar).ToList();
            if (fn.NamespaceName == "Edm") return Canonical(fn.Name, a, f);
            if (fn.BuiltInAttribute)
            {
                var name = (fn.StoreFunctionNameAttribute ?? fn.Name).ToLowerInvariant();
                return fn.NiladicFunctionAttribute ? name : name + "(" + string.Join(", ", a) + ")";
            }
            return FunctionName(fn) + "(" + string.Join(", ", a) + ")";
        }

        string Canonical(string name, List<string> a, DbFunctionExpression f)
        {
            string A(int i) => a[i];
            switch (name)
            {
                case "Concat": return "(" + A(0) + " || " + A(1) + ")";
                // SQL Server's default collation is case-insensitive, and so are these searches
                case "Contains": return "(STRPOS(LOWER(" + A(0) + "), LOWER(" + A(1) + ")) > 0)";
                case "StartsWith": return "(STRPOS(LOWER(" + A(0) + "), LOWER(" + A(1) + ")) = 1)";
                case "EndsWith": return "(LOWER(RIGHT(" + A(0) + ", LENGTH(" + A(1) + "))) = LOWER(" + A(1) + "))";
                case "IndexOf": return "CAST(STRPOS(LOWER(" + A(1) + "), LOWER(" + A(0) + ")) AS int4)";
                case "Length": return "CAST(CHAR_LENGTH(" + A(0) + ") AS int4)";
                case "ToUpper": return "UPPER(" + A(0) + ")";
                case "ToLower": return "LOWER(" + A(0) + ")";
                case "Trim": return "BTRIM(" + A(0) + ")";
                case "LTrim": return "LTRIM(" + A(0) + ")";
                case "RTrim": return "RTRIM(" + A(0) + ")";
                case "Substring": return "SUBSTR(" + A(0) + ", " + A(1) + ", " + A(2) + ")";
                case "Left": return "LEFT(" + A(0) + ", " + A(1) + ")";
                case "Right": return "RIGHT(" + A(0) + ", " + A(1) + ")";
                case "Replace": return "REPLACE(" + A(0) + ", " + A(1) + ", " + A(2) + ")";
                case "Reverse": return "REVERSE(" + A(0) + ")";
                case "Year": case "Month": case "Day": case "Hour": case "Minute": case "DayOfYear":
                    return "CAST(EXTRACT(" + (name == "DayOfYear" ? "DOY" : name.ToUpperInvariant()) + " FROM " + A(0) + ") AS int4)";
                case "Second": return "CAST(FLOOR(EXTRACT(SECOND FROM " + A(0) + ")) AS int4)";
                case "Millisecond": return "CAST(FLOOR(EXTRACT(MILLISECONDS FROM " + A(0) + ")) AS int4) % 1000";
                // PostgreSQL's LOCALTIMESTAMP and NOW() return the start time of the current
                // transaction, so every statement in one transaction sees the same value. SQL
                // Server's SysDateTime, which the real generator uses here, reads the clock at
                // each statement.
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "CAST(NOW() AT TIME ZONE 'UTC' AS timestamp)";
                case "CurrentDateTimeOffset": return "NOW()";
                case "TruncateTime": return "DATE_TRUNC('day', " + A(0) + ")";
                case "CreateDateTime": return "MAKE_TIMESTAMP(" + A(0) + ", " + A(1) + ", " + A(2) + ", " + A(3) + ", " + A(4) + ", " + A(5) + ")";
                case "CreateTime": return "MAKE_TIME(" + A(0) + ", " + A(1) + ", " + A(2) + ")";
                case "AddYears": return "(" + A(0) + " + MAKE_INTERVAL(years => " + A(1) + "))";
                case "AddMonths": return "(" + A(0) + " + MAKE_INTERVAL(months => " + A(1) + "))";
                case "AddDays": return "(" + A(0) + " + MAKE_INTERVAL(days => " + A(1) + "))";
                case "AddHours": return "(" + A(0) + " + MAKE_INTERVAL(hours => " + A(1) + "))";
                case "AddMinutes": return "(" + A(0) + " + MAKE_INTERVAL(mins => " + A(1) + "))";
                case "AddSeconds": return "(" + A(0) + " + MAKE_INTERVAL(secs => " + A(1) + "))";
                case "AddMilliseconds": return "(" + A(0) + " + MAKE_INTERVAL(secs => (" + A(1) + ") / 1000.0))";
                case "DiffYears": return "CAST(EXTRACT(YEAR FROM " + A(1) + ") - EXTRACT(YEAR FROM " + A(0) + ") AS int4)";
                case "DiffMonths": return "CAST((EXTRACT(YEAR FROM " + A(1) + ") - EXTRACT(YEAR FROM " + A(0) + ")) * 12 + EXTRACT(MONTH FROM " + A(1) + ") - EXTRACT(MONTH FROM " + A(0) + ") AS int4)";
                case "DiffDays": return "CAST(CAST(" + A(1) + " AS date) - CAST(" + A(0) + " AS date) AS int4)";
                case "DiffHours": return "CAST(FLOOR(EXTRACT(EPOCH FROM DATE_TRUNC('hour', " + A(1) + ") - DATE_TRUNC('hour', " + A(0) + ")) / 3600) AS int4)";
                case "DiffMinutes": return "CAST(FLOOR(EXTRACT(EPOCH FROM DATE_TRUNC('minute', " + A(1) + ") - DATE_TRUNC('minute', " + A(0) + ")) / 60) AS int4)";
                case "DiffSeconds": return "CAST(FLOOR(EXTRACT(EPOCH FROM DATE_TRUNC('second', " + A(1) + ") - DATE_TRUNC('second', " + A(0) + "))) AS int4)";
                case "Abs": return "ABS(" + A(0) + ")";
                case "Ceiling": return "CEILING(" + A(0) + ")";
                case "Floor": return "FLOOR(" + A(0) + ")";
                case "Round": return a.Count == 1 ? "ROUND(" + A(0) + ")" : "ROUND(CAST(" + A(0) + " AS numeric), " + A(1) + ")";
                case "Truncate": return "TRUNC(CAST(" + A(0) + " AS numeric), " + A(1) + ")";
                case "Power": return "POWER(" + A(0) + ", " + A(1) + ")";
                case "BitwiseAnd": return "(" + A(0) + " & " + A(1) + ")";
                case "BitwiseOr": return "(" + A(0) + " | " + A(1) + ")";
                case "BitwiseXor": return "(" + A(0) + " # " + A(1) + ")";
                case "BitwiseNot": return "(~" + A(0) + ")";
                case "NewGuid": return "GEN_RANDOM_UUID()";
            }
            throw new NotSupportedException("Canonical function " + name);
        }

        // ---------------------------------------------------------------- names and types
        static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

        static string Meta(MetadataItem item, string name)
        {
            var p = item.MetadataProperties.FirstOrDefault(m => m.Name == name || m.Name.EndsWith(":" + name));
            return p?.Value as string;
        }

        static string TableName(EntitySetBase set)
        {
            var dq = Meta(set, "DefiningQuery");
            if (!string.IsNullOrEmpty(dq)) return "(" + TSql.Adapt(dq) + ")";
            var schema = Meta(set, "Schema");
            if (string.IsNullOrEmpty(schema)) schema = set.EntityContainer.Name;
            var table = Meta(set, "Table");
            if (string.IsNullOrEmpty(table)) table = set.Name;
            return Q(schema) + "." + Q(table);
        }

        static string FunctionName(EdmFunction f)
        {
            var name = f.StoreFunctionNameAttribute ?? f.Name;
            return string.IsNullOrEmpty(f.Schema) ? Q(name) : Q(f.Schema) + "." + Q(name);
        }

        static string StoreName(TypeUsage t) => t?.EdmType?.Name?.ToLowerInvariant() ?? "";

        static PrimitiveTypeKind? Kind(TypeUsage t)
        {
            switch (t?.EdmType)
            {
                case PrimitiveType p: return p.PrimitiveTypeKind;
                case EnumType e: return e.UnderlyingType.PrimitiveTypeKind;
            }
            return null;
        }

        public static string PgType(TypeUsage t)
        {
            switch (StoreName(t))
            {
                case "date": return "date";
                case "time": return "time";
                case "datetimeoffset": return "timestamptz";
            }
            switch (Kind(t))
            {
                case PrimitiveTypeKind.Boolean: return "boolean";
                case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.SByte: case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Decimal:
                    if (t.Facets.TryGetValue("Precision", false, out var p) && p.Value is byte pr && t.Facets.TryGetValue("Scale", false, out var s) && s.Value is byte sc)
                        return "numeric(" + pr + "," + sc + ")";
                    return "numeric";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
                case PrimitiveTypeKind.Time: return "time";
                case PrimitiveTypeKind.Binary: return "bytea";
                default: return "text";
            }
        }

        public static DbType? DbTypeOf(TypeUsage t)
        {
            switch (Kind(t))
            {
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.SByte: case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.DateTime: return StoreName(t) == "date" ? DbType.Date : DbType.DateTime;
                case PrimitiveTypeKind.DateTimeOffset: return DbType.DateTimeOffset;
                case PrimitiveTypeKind.Time: return DbType.Time;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                case PrimitiveTypeKind.String: return DbType.String;
            }
            return null;
        }
    }
}
