// Stand-in for SQL Server: the small T-SQL adaptation shared by the ADO.NET connection (raw SQL of
// Database.SqlQuery/ExecuteSqlCommand) and the TDS listener, so that PostgreSQL runs the text.
// [name] -> "name", N'..' -> '..', exec[ute] name args -> select * from name(args), @p kept,
// COUNT(..) typed int as in T-SQL, date parts quoted, TOP n -> LIMIT n (in subqueries too), CAST
// types mapped (and column types in CREATE/ALTER TABLE, bit as smallint as the schema has it), select Alias = expr -> expr as "Alias", a select-list alias written bare or as a
// string keeps its case ("Alias"; bare references to it are quoted alike), CHANGETABLE(CHANGES t, v)
// -> dbo.changetable_t(v) (database/compat.sql), DELETE a FROM t a JOIN u ON .. WHERE .. -> DELETE
// FROM t a USING u WHERE .., UPDATE a SET .. FROM t a .. -> UPDATE t a SET .. FROM (SELECT a.ctid,
// .. FROM t a ..) matched on ctid, OUTER/CROSS APPLY -> LEFT/CROSS JOIN LATERAL, a number among
// COALESCE/ISNULL arguments quoted (takes the others' type), src PIVOT (agg(v) FOR c IN ([x], ..))
// p -> (select <src's other columns>, agg(case when c = 'x' then v end) as "x", .. from src group by
// <other columns>) p, (SELECT e FROM .. FOR XML PATH('')[, TYPE])[.value(..)] -> (SELECT
// string_agg(e, '') FROM ..) (entities escaped without TYPE).
// Given the database's Catalogo, a bare name of a table/view (or of a column of those the batch
// names) that exists there only in mixed case is quoted in that case (PostgreSQL folds bare names).
// One statement at a time: batches of several, and T-SQL's own statements, run in TSqlLote.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer.StandIn
{
    public static class TSql
    {
        static readonly Regex ExecRx = new Regex(@"^\s*exec(ute)?\s+(?<name>(""[^""]+""|[A-Za-z_#][\w#]*)(\s*\.\s*(""[^""]+""|[A-Za-z_][\w]*)){0,2})(?<args>(\s.*)?)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex TopRx = new Regex(@"\bselect\s+((distinct|all)\s+)?(?<top>top\s*(\(\s*(?<n>\d+|@\w+)\s*\)|(?<n>\d+))\s+)(?!percent\b|with\s+ties\b)", RegexOptions.IgnoreCase);
        static readonly Regex DatePartRx = new Regex(@"\b(?<f>dateadd|datediff|datepart|datename)\s*\(\s*(?<p>[A-Za-z]+)\s*,", RegexOptions.IgnoreCase);
        static readonly Regex ChangeTableRx = new Regex(@"\bchangetable\s*\(\s*changes\s+((""dbo""|dbo)\s*\.\s*)?(?<t>""[^""]+""|\w+)\s*,\s*(?<v>[^(),]+?)\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex SelectRx = new Regex(@"\bselect\s+((distinct|all)\s+)?(top\s*\(?\s*(\d+|@\w+)\s*\)?\s+(percent\s+)?)?", RegexOptions.IgnoreCase);
        static readonly Regex ListEndRx = new Regex(@"\G(from|into|where|group|order|union|having|except|intersect|for|option)\b", RegexOptions.IgnoreCase);
        static readonly Regex AsAliasRx = new Regex(@"^(?<e>.*\S)\s*(?<![\w@#$.])as\s+((?<a>[A-Za-z_][\w$#]*)|'(?<q>(''|[^'])*)')(?<t>\s*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex BareAliasRx = new Regex(@"^(?<e>.*[\w)""'])\s+(?<a>[A-Za-z_][\w$#]*)(?<t>\s*)$", RegexOptions.Singleline);
        static readonly Regex AliasRx = new Regex(@"^(?<w>\s*)(?<a>[A-Za-z_]\w*|""[^""]+"")\s*=(?![=>])\s*(?<e>\S.*?)(?<t>\s*)$", RegexOptions.Singleline);
        static readonly Regex DeleteJoinRx = new Regex(@"\bdelete\s+(?<a>\w+)\s+from\s+(?<t>[\w.""]+)\s+(as\s+)?\k<a>\s+(inner\s+)?join\s+(?<u>[\w.""]+(\s+(as\s+)?(?!on\b)\w+)?)\s+on\s+(?<on>.+?)\s+where\s+(?<w>.+?)\s*(;|(?=\s(delete|update|insert)\b)|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex ApplyRx = new Regex(@"\b(?<k>outer|cross)\s+apply\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex CoalesceRx = new Regex(@"\b(coalesce|isnull)\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex CastTypeRx = new Regex(@"\bas\s+(?<t>nvarchar|varchar|nchar|datetime2|datetime|smalldatetime|uniqueidentifier|bit|tinyint|money|smallmoney|float|ntext)\b(?<m>\s*\(\s*(max|\d+(\s*,\s*\d+)?)\s*\))?", RegexOptions.IgnoreCase);

        /// <summary>True when the batch is exec[ute] name args (a procedure call).</summary>
        public static bool IsExec(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return false;
            var m = ExecRx.Match(Lex(sql));
            return m.Success && !m.Groups["args"].Value.TrimStart().StartsWith("(");
        }

        /// <summary>Turns one T-SQL statement into PostgreSQL's dialect as far as the rules above go.</summary>
        public static string Adapt(string sql) => Adapt(sql, null);

        public static string Adapt(string sql, Catalogo catalogo)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var s = Lex(sql);
            var m = ExecRx.Match(s);
            if (m.Success && !m.Groups["args"].Value.TrimStart().StartsWith("("))
                s = "select * from " + QuoteName(m.Groups["name"].Value) + "(" + ExecArgs(m.Groups["args"].Value) + ")";
            s = DeleteJoinRx.Replace(s, x => "delete from " + x.Groups["t"].Value + " " + x.Groups["a"].Value + " using " + x.Groups["u"].Value
                + " where (" + x.Groups["on"].Value + ") and (" + x.Groups["w"].Value + ");");
            s = Applies(s);
            s = Pivots(s, catalogo);
            s = ForXml(s);
            s = UpdateFrom(s);
            s = Coalesces(s);
            s = ChangeTableRx.Replace(s, x => x.Groups["t"].Value.StartsWith("\"")
                ? "dbo.\"changetable_" + x.Groups["t"].Value.Substring(1) + "(" + x.Groups["v"].Value + ")"
                : "dbo.changetable_" + x.Groups["t"].Value + "(" + x.Groups["v"].Value + ")");
            var alias = catalogo == null ? null : new Dictionary<string, string>();
            s = Aliases(s, alias, catalogo);
            s = Fuera(DatePartRx, s, x => x.Groups["f"].Value + "('" + x.Groups["p"].Value.ToLowerInvariant() + "',");
            s = Fuera(CastTypeRx, s, x => "as " + PgType(x.Groups["t"].Value, x.Groups["m"].Value));
            if (TablaRx.IsMatch(s)) s = Fuera(TipoRx, s, x => x.Groups["t"].Value.Equals("bit", StringComparison.OrdinalIgnoreCase) ? "smallint" : PgType(x.Groups["t"].Value, x.Groups["m"].Value));
            s = Tops(s);
            if (catalogo != null) s = QuoteNames(s, catalogo, alias);
            return TypeCounts(s);
        }

        /// <summary>The tables and views on the search path of one database, their columns, and
        /// PostgreSQL's keywords (never quoted).</summary>
        public sealed class Catalogo
        {
            internal readonly Dictionary<string, List<string>> Relaciones = new Dictionary<string, List<string>>();
            internal readonly Dictionary<string, List<string>> Columnas = new Dictionary<string, List<string>>();
            internal readonly HashSet<string> Claves = new HashSet<string>();
        }

        static readonly ConcurrentDictionary<string, Catalogo> Catalogos = new ConcurrentDictionary<string, Catalogo>();

        /// <summary>The catalogue of the open connection's database, read once per database.</summary>
        public static Catalogo CatalogoDe(NpgsqlConnection c, NpgsqlTransaction tx = null)
        {
            if (c == null || c.State != System.Data.ConnectionState.Open) return null;
            var key = c.Host + ":" + c.Port + "/" + c.Database;
            if (Catalogos.TryGetValue(key, out var cat)) return cat;
            cat = new Catalogo();
            try
            {
                using (var cmd = new NpgsqlCommand(@"select c.relname::text, a.attname::text from pg_class c
                    join pg_attribute a on a.attrelid = c.oid and a.attnum > 0 and not a.attisdropped
                    where c.relkind in ('r', 'v', 'm', 'f', 'p') and c.relnamespace::regnamespace::name = any(current_schemas(false))
                    union all select null, word from pg_get_keywords()", c, tx))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string rel = r.IsDBNull(0) ? null : r.GetString(0), col = r.GetString(1);
                        if (rel == null) { cat.Claves.Add(col); continue; }
                        if (!cat.Columnas.TryGetValue(rel, out var cols))
                        {
                            cat.Columnas[rel] = cols = new List<string>();
                            if (!cat.Relaciones.TryGetValue(rel.ToLowerInvariant(), out var rels)) cat.Relaciones[rel.ToLowerInvariant()] = rels = new List<string>();
                            rels.Add(rel);
                        }
                        cols.Add(col);
                    }
            }
            catch (NpgsqlException) { return null; }
            return Catalogos.GetOrAdd(key, cat);
        }

        static readonly Regex TokenRx = new Regex(@"'(''|[^'])*'?|""(?<q>(""""|[^""])*)""?|--[^\n]*|/\*.*?(\*/|$)|(?<![\w@#$:])(?<w>[A-Za-z_][\w$#]*)(?<f>\s*\()?", RegexOptions.Singleline);

        /// <summary>Quotes bare names that exist only in mixed case: a table/view, or a column of
        /// the tables/views the batch names when just one of their columns has that name, or a
        /// select-list alias that Aliases quoted (when no such column has its name; not as a type).</summary>
        static string QuoteNames(string s, Catalogo cat, Dictionary<string, string> alias)
        {
            var cols = new Dictionary<string, HashSet<string>>();
            string Relacion(Match m)
            {
                if (m.Groups["q"].Success) return cat.Columnas.ContainsKey(m.Groups["q"].Value) ? m.Groups["q"].Value : null;
                if (!m.Groups["w"].Success || !cat.Relaciones.TryGetValue(m.Groups["w"].Value.ToLowerInvariant(), out var rels)) return null;
                var lower = m.Groups["w"].Value.ToLowerInvariant();
                return rels.Contains(lower) ? lower : rels.Count == 1 ? rels[0] : null;
            }
            foreach (Match m in TokenRx.Matches(s))
                if (Relacion(m) is string rel)
                    foreach (var c in cat.Columnas[rel])
                    {
                        if (!cols.TryGetValue(c.ToLowerInvariant(), out var set)) cols[c.ToLowerInvariant()] = set = new HashSet<string>();
                        set.Add(c);
                    }
            return TokenRx.Replace(s, m =>
            {
                if (!m.Groups["w"].Success || cat.Claves.Contains(m.Groups["w"].Value.ToLowerInvariant())) return m.Value;
                string w = m.Groups["w"].Value, lower = w.ToLowerInvariant(), name = null;
                if (cat.Relaciones.ContainsKey(lower)) name = Relacion(m);
                else if (!m.Groups["f"].Success && cols.TryGetValue(lower, out var set) && !set.Contains(lower))
                    name = set.Count == 1 ? new List<string>(set)[0] : set.Contains(w) ? w : null;
                else if (!m.Groups["f"].Success && alias != null && alias.TryGetValue(lower, out var al) && !cols.ContainsKey(lower)
                    && !Regex.IsMatch(s.Substring(Math.Max(0, m.Index - 8), Math.Min(8, m.Index)), @"(\bas\s+|::\s*)$", RegexOptions.IgnoreCase))
                    name = al;
                return name == null || name == lower ? m.Value : "\"" + name + "\"" + m.Groups["f"].Value;
            });
        }

        /// <summary>OUTER APPLY (q) a -> LEFT JOIN LATERAL (q) a ON TRUE; CROSS APPLY -> CROSS JOIN LATERAL.</summary>
        static string Applies(string s)
        {
            for (Match m = ApplyRx.Match(s); m.Success; m = ApplyRx.Match(s, m.Index + 1))
            {
                if (InQuote(s, m.Index)) continue;
                int j = Closing(s, m.Index + m.Length - 1);
                if (j < 0) return s;
                var alias = Regex.Match(s.Substring(j + 1), @"^\s*(as\s+)?(""[^""]+""|\w+)");
                int end = j + 1 + alias.Length;
                bool outer = m.Groups["k"].Value.Equals("outer", StringComparison.OrdinalIgnoreCase);
                s = s.Substring(0, m.Index) + (outer ? "left join lateral (" : "cross join lateral (") + s.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + (outer ? " on true" : "") + s.Substring(end);
            }
            return s;
        }

        /// <summary>A number among COALESCE/ISNULL arguments goes quoted, so it takes the other arguments' type
        /// (T-SQL converts a varchar to the number's type; PostgreSQL refuses text with integer).</summary>
        static string Coalesces(string s)
        {
            for (int from = 0; ;)
            {
                var m = CoalesceRx.Match(s, from);
                if (!m.Success) return s;
                from = m.Index + m.Length;
                if (InQuote(s, m.Index)) continue;
                int j = Closing(s, from - 1);
                if (j < 0) return s;
                var args = SplitTop(s.Substring(from, j - from));
                for (int k = 1; k < args.Length; k++)
                    if (Regex.IsMatch(args[k], @"^\s*-?\d+(\.\d+)?\s*$")) args[k] = " '" + args[k].Trim() + "'";
                s = s.Substring(0, from) + string.Join(",", args) + s.Substring(j);
            }
        }

        /// <summary>Select-list items "Alias = expr" (T-SQL's alias form) and "expr as 'Alias'" -> expr as "Alias";
        /// with a catalogue also "expr [as] Alias" with a mixed-case Alias that is no keyword, noted in alias
        /// (lower case -> as written) for QuoteNames.</summary>
        static string Aliases(string s, Dictionary<string, string> alias, Catalogo cat)
        {
            var b = new StringBuilder(s.Length + 16);
            int at = 0;
            foreach (Match m in SelectRx.Matches(s))
            {
                if (m.Index < at || InQuote(s, m.Index)) continue;
                int i = m.Index + m.Length, start = i, depth = 0;
                b.Append(s, at, i - at);
                var items = new System.Collections.Generic.List<string>();
                for (; i < s.Length; i++)
                {
                    char c = s[i];
                    if (c == '\'' || c == '"') { int j = i + 1; while (j < s.Length && s[j] != c) j++; i = j; }
                    else if (c == '(') depth++;
                    else if (c == ')') { if (depth-- == 0) break; }
                    else if (depth == 0 && c == ',') { items.Add(s.Substring(start, i - start)); start = i + 1; }
                    else if (depth == 0 && (c == ';' || (!IsWord(s[i - 1]) && ListEndRx.IsMatch(s, i)))) break;
                }
                items.Add(s.Substring(start, i - start));
                for (int k = 0; k < items.Count; k++)
                {
                    var a = AliasRx.Match(items[k]);
                    if (a.Success) { items[k] = a.Groups["w"].Value + a.Groups["e"].Value + " as " + QuoteName(a.Groups["a"].Value) + a.Groups["t"].Value; continue; }
                    a = AsAliasRx.Match(items[k]);
                    if (!a.Success && alias != null) a = BareAliasRx.Match(items[k]);
                    var nombre = a.Groups["q"].Success ? a.Groups["q"].Value.Replace("''", "'") : a.Groups["a"].Value;
                    if (!a.Success || (!a.Groups["q"].Success && (alias == null || nombre == nombre.ToLowerInvariant() || cat.Claves.Contains(nombre.ToLowerInvariant())))) continue;
                    items[k] = a.Groups["e"].Value + " as \"" + nombre.Replace("\"", "\"\"") + "\"" + a.Groups["t"].Value;
                    if (!a.Groups["q"].Success) alias[nombre.ToLowerInvariant()] = nombre;
                }
                b.Append(string.Join(",", items));
                at = i;
            }
            return b.Append(s, at, s.Length - at).ToString();
        }

        static readonly Regex TablaRx = new Regex(@"^\s*(create|alter)\s+table\b", RegexOptions.IgnoreCase);
        static readonly Regex TipoRx = new Regex(@"\b(?<t>nvarchar|varchar|nchar|ntext|datetime2|datetime|smalldatetime|uniqueidentifier|bit|tinyint|money|smallmoney|float)\b(?<m>\s*\(\s*(max|\d+(\s*,\s*\d+)?)\s*\))?", RegexOptions.IgnoreCase);
        static readonly Regex DesdeRx = new Regex(@"\G(from|where|group|order|having|union|for)\b", RegexOptions.IgnoreCase);
        static readonly Regex OrdenRx = new Regex(@"\Gorder\s+by\b", RegexOptions.IgnoreCase);
        static readonly Regex PivotRx = new Regex(@"\bpivot\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex PivotBodyRx = new Regex(@"^\s*(?<agg>\w+)\s*\((?<v>.*)\)\s*for\s+(?<c>""[^""]+""|\w+)\s+in\s*\((?<in>.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex PivotSrcRx = new Regex(@"(?<x>\)|(?<t>(""[^""]+""|\w+)(\s*\.\s*(""[^""]+""|\w+))?))\s*(as\s+)?(?<a>""[^""]+""|\w+)\s*$", RegexOptions.IgnoreCase);
        static readonly Regex ForXmlRx = new Regex(@"\bfor\s+xml\s+path\s*\(\s*'(?<e>[^']*)'\s*\)(?<type>\s*,\s*type\b)?", RegexOptions.IgnoreCase);
        static readonly Regex XmlValueRx = new Regex(@"^\s*\.\s*value\s*\(\s*'[^']*'\s*,\s*'[^']*'\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex UpdateRx = new Regex(@"^\s*update\s+(?<a>""[^""]+""|\w+)\s+set\s+", RegexOptions.IgnoreCase);
        static readonly Regex UpdateTablaRx = new Regex(@"(\bfrom|\bjoin|,)\s+(?<t>(""[^""]+""|\w+)(\s*\.\s*(""[^""]+""|\w+))?)(\s+(as\s+)?(?!(join|left|right|inner|outer|cross|full|where|on|lateral)\b)(?<a>""[^""]+""|\w+))?", RegexOptions.IgnoreCase);
        static readonly Regex SetItemRx = new Regex(@"^\s*((""[^""]+""|\w+)\s*\.\s*)?(?<c>""[^""]+""|\w+)\s*=\s*(?<e>.*?)\s*$", RegexOptions.Singleline);

        /// <summary>Replaces the regex's matches that are outside quoted text.</summary>
        static string Fuera(Regex rx, string s, MatchEvaluator f) => rx.Replace(s, x => InQuote(s, x.Index) ? x.Value : f(x));

        /// <summary>SELECT [DISTINCT] TOP n … -> SELECT [DISTINCT] … LIMIT n at the end of that select (the
        /// parenthesis it stands in, or the statement).</summary>
        static string Tops(string s)
        {
            var tops = new List<Match>();
            foreach (Match m in TopRx.Matches(s)) if (!InQuote(s, m.Index)) tops.Add(m);
            for (int k = tops.Count - 1; k >= 0; k--)
            {
                var g = tops[k].Groups["top"];
                int open = Opening(s, tops[k].Index), end = open < 0 ? -1 : Closing(s, open);
                if (end < 0) { end = s.Length; while (end > 0 && (char.IsWhiteSpace(s[end - 1]) || s[end - 1] == ';')) end--; }
                s = s.Substring(0, g.Index) + s.Substring(g.Index + g.Length, end - g.Index - g.Length) + " limit " + tops[k].Groups["n"].Value + s.Substring(end);
            }
            return s;
        }

        /// <summary>src PIVOT (agg(v) FOR c IN ([x], [y])) p -> (select g.., agg(case when c = 'x' then v end) as "x", ..
        /// from src group by g..) p, where g.. are src's other columns (its select list, or the catalogue's table).</summary>
        static string Pivots(string s, Catalogo cat)
        {
            for (int from = 0; ;)
            {
                var m = PivotRx.Match(s, from);
                if (!m.Success) return s;
                from = m.Index + m.Length;
                int close = InQuote(s, m.Index) ? -1 : Closing(s, from - 1);
                var b = close < 0 ? Match.Empty : PivotBodyRx.Match(s.Substring(from, close - from));
                var src = b.Success ? PivotSrcRx.Match(s.Substring(0, m.Index)) : Match.Empty;
                if (!src.Success) continue;
                int inicio;
                List<string> cols;
                if (src.Groups["x"].Value == ")")
                {
                    inicio = Opening(s, src.Groups["x"].Index);
                    cols = inicio < 0 ? null : Columnas(s.Substring(inicio + 1, src.Groups["x"].Index - inicio - 1));
                }
                else
                {
                    inicio = src.Groups["t"].Index;
                    var t = Unquote(src.Groups["t"].Value.Split('.').Last().Trim());
                    cols = cat != null && cat.Columnas.TryGetValue(t, out var c) ? c.Select(x => "\"" + x + "\"").ToList() : null;
                }
                if (inicio < 0 || cols == null) continue;
                string v = b.Groups["v"].Value.Trim(), c0 = b.Groups["c"].Value;
                var grupos = cols.Where(x => !string.Equals(Unquote(x), Unquote(v), StringComparison.OrdinalIgnoreCase) && !string.Equals(Unquote(x), Unquote(c0), StringComparison.OrdinalIgnoreCase)).ToList();
                var sel = new List<string>(grupos);
                foreach (var x in SplitTop(b.Groups["in"].Value))
                {
                    var valor = Unquote(x.Trim());
                    sel.Add(b.Groups["agg"].Value + "(case when " + c0 + " = '" + valor.Replace("'", "''") + "' then " + v + " end) as \"" + valor.Replace("\"", "\"\"") + "\"");
                }
                var nuevo = "(select " + string.Join(", ", sel) + " from " + s.Substring(inicio, m.Index - inicio).TrimEnd()
                    + (grupos.Count > 0 ? " group by " + string.Join(", ", grupos) : "") + ")";
                s = s.Substring(0, inicio) + nuevo + s.Substring(close + 1);
                from = inicio + 1;
            }
        }

        static string Unquote(string n) => n.Length > 1 && n[0] == '"' && n[n.Length - 1] == '"' ? n.Substring(1, n.Length - 2).Replace("\"\"", "\"") : n;

        /// <summary>The names of a select's columns (alias, or column of t.col); null when one has none or is *.</summary>
        static List<string> Columnas(string select)
        {
            var m = Regex.Match(select, @"^\s*select\s+((distinct|all)\s+)?(top\s*\(?\s*\d+\s*\)?\s+)?", RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            int fin = EnRaiz(select, DesdeRx, m.Length);
            var nombres = new List<string>();
            foreach (var item in SplitTop(fin < 0 ? select.Substring(m.Length) : select.Substring(m.Length, fin - m.Length)))
            {
                var n = Regex.Match(item, @"(?<![\w$#@])(""[^""]+""|[A-Za-z_][\w$#]*)\s*$");
                if (!n.Success) return null;
                nombres.Add(n.Groups[1].Value);
            }
            return nombres;
        }

        /// <summary>(SELECT [DISTINCT] e, .. FROM .. [ORDER BY o] FOR XML PATH('')[, TYPE])[.value('.', t)] ->
        /// (SELECT string_agg([DISTINCT] e || .., '' [ORDER BY o]) FROM ..): the rows' text run together,
        /// with &amp;, &lt;, &gt; escaped as XML does unless TYPE and .value read it back.</summary>
        static string ForXml(string s)
        {
            for (int from = 0; ;)
            {
                var m = ForXmlRx.Match(s, from);
                if (!m.Success) return s;
                from = m.Index + m.Length;
                if (m.Groups["e"].Value.Length > 0 || InQuote(s, m.Index)) continue;
                int open = Opening(s, m.Index), close = open < 0 ? -1 : Closing(s, open);
                if (close < 0 || s.Substring(from, close - from).Trim().Length > 0) continue;
                var inner = s.Substring(open + 1, m.Index - open - 1);
                var sel = Regex.Match(inner, @"^\s*select\s+(?<d>distinct\s+)?", RegexOptions.IgnoreCase);
                if (!sel.Success) continue;
                int fin = EnRaiz(inner, DesdeRx, sel.Length);
                string lista = fin < 0 ? inner.Substring(sel.Length) : inner.Substring(sel.Length, fin - sel.Length), resto = fin < 0 ? "" : inner.Substring(fin), orden = "";
                int o = EnRaiz(resto, OrdenRx, 0);
                if (o >= 0) { orden = " " + resto.Substring(o).Trim(); resto = resto.Substring(0, o); }
                var e = string.Join(" || ", SplitTop(lista).Select(x => "cast((" + x.Trim() + ") as text)"));
                if (!m.Groups["type"].Success) e = "replace(replace(replace(" + e + ", '&', '&amp;'), '<', '&lt;'), '>', '&gt;')";
                var agg = "string_agg(" + (sel.Groups["d"].Success ? "distinct " + e + ", ''" : e + ", ''" + orden) + ")";
                int end = close + 1;
                var value = XmlValueRx.Match(s.Substring(end));
                if (value.Success) end += value.Length;
                s = s.Substring(0, open) + "(select " + agg + " " + resto.Trim() + ")" + s.Substring(end);
                from = open + 1;
            }
        }

        /// <summary>UPDATE a SET [a.]c = e, .. FROM t a .. [WHERE w] -> UPDATE t a SET c = s_.v0_, .. FROM
        /// (SELECT a.ctid AS ctid_, e AS v0_, .. FROM t a .. [WHERE w]) s_ WHERE a.ctid = s_.ctid_.</summary>
        static string UpdateFrom(string s)
        {
            var m = UpdateRx.Match(s);
            int from = m.Success ? EnRaiz(s, new Regex(@"\Gfrom\b", RegexOptions.IgnoreCase), m.Length) : -1;
            if (from < 0) return s;
            int where = EnRaiz(s, new Regex(@"\Gwhere\b", RegexOptions.IgnoreCase), from);
            string a = m.Groups["a"].Value, fuente = where < 0 ? s.Substring(from) : s.Substring(from, where - from), cond = where < 0 ? "" : s.Substring(where);
            string tabla = null;
            foreach (Match t in UpdateTablaRx.Matches(fuente))
                if (!InQuote(fuente, t.Index) && string.Equals(Unquote(t.Groups["a"].Success ? t.Groups["a"].Value : t.Groups["t"].Value), Unquote(a), StringComparison.OrdinalIgnoreCase))
                { tabla = t.Groups["t"].Value; break; }
            if (tabla == null) return s;
            var sets = new List<string>();
            var exprs = new List<string> { a + ".ctid as ctid_" };
            foreach (var item in SplitTop(s.Substring(m.Length, from - m.Length)))
            {
                var x = SetItemRx.Match(item);
                if (!x.Success) return s;
                sets.Add(x.Groups["c"].Value + " = s_.v" + sets.Count + "_");
                exprs.Add(x.Groups["e"].Value + " as v" + (exprs.Count - 1) + "_");
            }
            return "update " + tabla + " " + a + " set " + string.Join(", ", sets) + " from (select " + string.Join(", ", exprs) + " "
                + fuente.Trim() + " " + cond.Trim().TrimEnd(';') + ") s_ where " + a + ".ctid = s_.ctid_";
        }

        /// <summary>The first position from start, outside quotes and parentheses, where rx (\G…) matches at a
        /// word's start; -1 when none does before the parenthesis around start closes.</summary>
        internal static int EnRaiz(string s, Regex rx, int start)
        {
            int depth = 0;
            for (int i = start; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'' || c == '"') { i = FinCita(s, i) - 1; continue; }
                if (c == '(') depth++;
                else if (c == ')') { if (--depth < 0) return -1; }
                else if (depth == 0 && (i == 0 || !IsWord(s[i - 1])) && rx.IsMatch(s, i)) return i;
            }
            return -1;
        }

        /// <summary>The position of the '(' still open at pos (quoted text skipped); -1 when none is.</summary>
        static int Opening(string s, int pos)
        {
            var open = new Stack<int>();
            for (int i = 0; i < pos; i++)
            {
                char c = s[i];
                if (c == '\'' || c == '"') { i = FinCita(s, i) - 1; continue; }
                if (c == '(') open.Push(i);
                else if (c == ')' && open.Count > 0) open.Pop();
            }
            return open.Count > 0 ? open.Peek() : -1;
        }

        /// <summary>The position after the quoted text that starts at i ('..' or "..", doubled quotes inside).</summary>
        internal static int FinCita(string s, int i)
        {
            char q = s[i];
            for (int j = i + 1; j < s.Length; j++)
                if (s[j] == q) { if (j + 1 < s.Length && s[j + 1] == q) j++; else return j + 1; }
            return s.Length;
        }

        static string PgType(string t, string mod)
        {
            switch (t.ToLowerInvariant())
            {
                case "nvarchar": case "varchar": return mod.ToLowerInvariant().Contains("max") || mod.Length == 0 ? "text" : "varchar" + mod;
                case "nchar": return "char" + mod;
                case "ntext": return "text";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "uniqueidentifier": return "uuid";
                case "bit": return "boolean";
                case "tinyint": return "smallint";
                case "money": case "smallmoney": return "numeric(19,4)";
                default: return "float8";
            }
        }

        /// <summary>Brackets to double quotes, N'' to '', outside strings and comments.</summary>
        internal static string Lex(string sql)
        {
            var b = new StringBuilder(sql.Length + 16);
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'' && (i == 0 || !IsWord(sql[i - 1]))))
                {
                    if (c != '\'') i++;
                    int j = i + 1;
                    while (j < n) { if (sql[j] == '\'') { if (j + 1 < n && sql[j + 1] == '\'') j += 2; else break; } else j++; }
                    b.Append(sql, i, Math.Min(j + 1, n) - i); i = j + 1;
                }
                else if (c == '[')
                {
                    int j = i + 1; var id = new StringBuilder();
                    while (j < n) { if (sql[j] == ']') { if (j + 1 < n && sql[j + 1] == ']') { id.Append(']'); j += 2; continue; } break; } id.Append(sql[j]); j++; }
                    b.Append('"').Append(id.Replace("\"", "\"\"")).Append('"'); i = j + 1;
                }
                else if (c == '"')
                {
                    int j = sql.IndexOf('"', i + 1); if (j < 0) j = n - 1;
                    b.Append(sql, i, j + 1 - i); i = j + 1;
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    int j = sql.IndexOf('\n', i); if (j < 0) j = n;
                    b.Append(sql, i, j - i); i = j;
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int j = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); j = j < 0 ? n : j + 2;
                    b.Append(sql, i, j - i); i = j;
                }
                else { b.Append(c); i++; }
            }
            return b.ToString();
        }

        internal static bool IsWord(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

        /// <summary>dbo.name / "dbo"."name" -> "dbo"."name" (the name keeps its case).</summary>
        public static string QuoteName(string name)
        {
            var parts = name.Split('.');
            var b = new StringBuilder();
            for (int k = Math.Max(0, parts.Length - 2); k < parts.Length; k++)
            {
                var p = parts[k].Trim();
                if (p.StartsWith("\"")) p = p.Substring(1, p.Length - 2).Replace("\"\"", "\"");
                if (p.StartsWith("[")) p = p.Substring(1, p.Length - 2);
                if (b.Length > 0) b.Append('.');
                b.Append('"').Append(p.Replace("\"", "\"\"")).Append('"');
            }
            return b.ToString();
        }

        /// <summary>exec args: "@a = x, y" -> "a => x, y"; a trailing ';' goes.</summary>
        static string ExecArgs(string args)
        {
            args = args.Trim().TrimEnd(';').Trim();
            if (args.Length == 0) return "";
            var parts = SplitTop(args);
            for (int k = 0; k < parts.Length; k++)
            {
                var a = Regex.Replace(parts[k].Trim(), @"\s+(out|output)$", "", RegexOptions.IgnoreCase);
                var nm = Regex.Match(a, @"^@(\w+)\s*=\s*(.+)$", RegexOptions.Singleline);
                parts[k] = nm.Success ? "\"" + nm.Groups[1].Value + "\" => " + nm.Groups[2].Value : a;
            }
            return string.Join(", ", parts);
        }

        internal static string[] SplitTop(string s)
        {
            var list = new System.Collections.Generic.List<string>();
            int depth = 0, start = 0; bool q = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') q = !q;
                else if (q) continue;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0) { list.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            list.Add(s.Substring(start));
            return list.ToArray();
        }

        /// <summary>COUNT(x) is int in T-SQL (bigint in PostgreSQL): count(x) -> (count(x))::int4.</summary>
        static string TypeCounts(string s)
        {
            var rx = new Regex(@"(?<![\w.""])count\s*\(", RegexOptions.IgnoreCase);
            int from = 0;
            while (true)
            {
                var m = rx.Match(s, from);
                if (!m.Success) return s;
                if (InQuote(s, m.Index)) { from = m.Index + m.Length; continue; }
                int j = Closing(s, m.Index + m.Length - 1);
                if (j < 0) return s;
                if (Regex.IsMatch(s.Substring(j + 1), @"^\s*over\b", RegexOptions.IgnoreCase)) { from = j; continue; }
                s = s.Substring(0, m.Index) + "(" + s.Substring(m.Index, j + 1 - m.Index) + ")::int4" + s.Substring(j + 1);
                from = j + 8;
            }
        }

        /// <summary>The position of the ')' that closes the '(' at "open", quoted text skipped; -1 when none does.</summary>
        static int Closing(string s, int open)
        {
            int depth = 0; bool q = false;
            for (int j = open; j < s.Length; j++)
            {
                char c = s[j];
                if (c == '\'') q = !q;
                else if (q) continue;
                else if (c == '(') depth++;
                else if (c == ')' && --depth == 0) return j;
            }
            return -1;
        }

        static bool InQuote(string s, int pos)
        {
            bool q = false, d = false;
            for (int i = 0; i < pos; i++) { if (s[i] == '\'' && !d) q = !q; else if (s[i] == '"' && !q) d = !d; }
            return q || d;
        }
    }
}
