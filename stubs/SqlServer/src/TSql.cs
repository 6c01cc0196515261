// Stand-in for SQL Server: the small T-SQL adaptation shared by the ADO.NET connection (raw SQL of
// Database.SqlQuery/ExecuteSqlCommand) and the TDS listener, so that PostgreSQL runs the text.
// [name] -> "name", N'..' -> '..', exec[ute] name args -> select * from name(args), @p kept,
// COUNT(..) typed int as in T-SQL, date parts quoted, TOP n -> LIMIT n, CAST types mapped,
// select Alias = expr -> expr as "Alias", CHANGETABLE(CHANGES t, v) -> dbo.changetable_t(v)
// (database/compat.sql), "DECLARE @x type select @x = expr select @x" -> select expr,
// "DECLARE @x type [= e] / SET @x = e" before one statement -> @x is cast((e) as type) in it,
// DELETE a FROM t a JOIN u ON .. WHERE .. -> DELETE FROM t a USING u WHERE .., OUTER/CROSS APPLY ->
// LEFT/CROSS JOIN LATERAL, a number among COALESCE/ISNULL arguments quoted (takes the others' type).
// Given the database's Catalogo, a bare name of a table/view (or of a column of those the batch
// names) that exists there only in mixed case is quoted in that case (PostgreSQL folds bare names).
// What it can't turn (other DECLARE/IF batches, PIVOT, cursors) reaches PostgreSQL as is.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Npgsql;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer.StandIn
{
    public static class TSql
    {
        static readonly Regex ExecRx = new Regex(@"^\s*exec(ute)?\s+(?<name>(""[^""]+""|[A-Za-z_#][\w#]*)(\s*\.\s*(""[^""]+""|[A-Za-z_][\w]*)){0,2})(?<args>(\s.*)?)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex TopRx = new Regex(@"^(\s*select\s+(distinct\s+)?)top\s*\(?\s*(?<n>\d+|@\w+)\s*\)?\s+", RegexOptions.IgnoreCase);
        static readonly Regex DatePartRx = new Regex(@"\b(?<f>dateadd|datediff|datepart|datename)\s*\(\s*(?<p>[A-Za-z]+)\s*,", RegexOptions.IgnoreCase);
        static readonly Regex DeclareRx = new Regex(@"^\s*declare\s+@(?<v>\w+)\s+\w+(\s*\([^)]*\))?\s*;?\s+(select|set)\s+@\k<v>\s*=\s*(?<e>.+?)\s*;?\s+select\s+@\k<v>\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex ChangeTableRx = new Regex(@"\bchangetable\s*\(\s*changes\s+((""dbo""|dbo)\s*\.\s*)?(?<t>""[^""]+""|\w+)\s*,\s*(?<v>[^(),]+?)\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex SelectRx = new Regex(@"\bselect\s+((distinct|all)\s+)?(top\s*\(?\s*(\d+|@\w+)\s*\)?\s+(percent\s+)?)?", RegexOptions.IgnoreCase);
        static readonly Regex ListEndRx = new Regex(@"\G(from|into|where|group|order|union|having|except|intersect|for|option)\b", RegexOptions.IgnoreCase);
        static readonly Regex AliasRx = new Regex(@"^(?<w>\s*)(?<a>[A-Za-z_]\w*|""[^""]+"")\s*=(?![=>])\s*(?<e>\S.*?)(?<t>\s*)$", RegexOptions.Singleline);
        static readonly Regex VarRx = new Regex(@"^\s*(declare\s+@(?<v>\w+)\s+(as\s+)?(?<t>\w+(\s*\(\s*(max|\d+(\s*,\s*\d+)?)\s*\))?)|set\s+@(?<v>\w+))\s*(?<eq>=)?", RegexOptions.IgnoreCase);
        static readonly Regex StmtRx = new Regex(@"\G(select|update|delete|insert|with|declare|set)\b", RegexOptions.IgnoreCase);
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

        /// <summary>Turns one T-SQL batch into PostgreSQL's dialect as far as the rules above go.</summary>
        public static string Adapt(string sql) => Adapt(sql, null);

        public static string Adapt(string sql, Catalogo catalogo)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var s = Lex(sql);
            var m = ExecRx.Match(s);
            if (m.Success && !m.Groups["args"].Value.TrimStart().StartsWith("("))
                s = "select * from " + QuoteName(m.Groups["name"].Value) + "(" + ExecArgs(m.Groups["args"].Value) + ")";
            s = DeclareRx.Replace(s, x => "select " + x.Groups["e"].Value);
            s = Variables(s);
            s = DeleteJoinRx.Replace(s, x => "delete from " + x.Groups["t"].Value + " " + x.Groups["a"].Value + " using " + x.Groups["u"].Value
                + " where (" + x.Groups["on"].Value + ") and (" + x.Groups["w"].Value + ");");
            s = Applies(s);
            s = Coalesces(s);
            s = ChangeTableRx.Replace(s, x => x.Groups["t"].Value.StartsWith("\"")
                ? "dbo.\"changetable_" + x.Groups["t"].Value.Substring(1) + "(" + x.Groups["v"].Value + ")"
                : "dbo.changetable_" + x.Groups["t"].Value + "(" + x.Groups["v"].Value + ")");
            if (s.IndexOf('=') >= 0) s = Aliases(s);
            s = DatePartRx.Replace(s, x => x.Groups["f"].Value + "('" + x.Groups["p"].Value.ToLowerInvariant() + "',");
            s = CastTypeRx.Replace(s, x => "as " + PgType(x.Groups["t"].Value, x.Groups["m"].Value));
            var t = TopRx.Match(s);
            if (t.Success && s.IndexOf(';') < 0)
                s = s.Substring(0, t.Index) + t.Groups[1].Value + s.Substring(t.Index + t.Length) + " limit " + t.Groups["n"].Value;
            if (catalogo != null) s = QuoteNames(s, catalogo);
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
        /// the tables/views the batch names when just one of their columns has that name.</summary>
        static string QuoteNames(string s, Catalogo cat)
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
                return name == null || name == lower ? m.Value : "\"" + name + "\"" + m.Groups["f"].Value;
            });
        }

        /// <summary>"declare @v type [= e]" and "set @v = e" before one statement: @v -> cast((e) as type) in it.</summary>
        static string Variables(string s)
        {
            var tipos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var valores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string resto = s;
            for (Match m; (m = VarRx.Match(resto)).Success;)
            {
                var v = m.Groups["v"].Value;
                if (m.Groups["t"].Success) tipos[v] = m.Groups["t"].Value;
                else if (!tipos.ContainsKey(v) || !m.Groups["eq"].Success) return s;
                int i = m.Index + m.Length, start = i, depth = 0;
                if (m.Groups["eq"].Success)
                {
                    for (; i < resto.Length; i++)
                    {
                        char c = resto[i];
                        if (c == '\'' || c == '"') { int j = i + 1; while (j < resto.Length && resto[j] != c) j++; i = j; }
                        else if (c == '(') depth++;
                        else if (c == ')') depth--;
                        else if (depth == 0 && (c == ';' || (char.IsWhiteSpace(resto[i - 1]) && StmtRx.IsMatch(resto, i)))) break;
                    }
                    valores[v] = "cast((" + resto.Substring(start, i - start).Trim() + ") as " + tipos[v] + ")";
                }
                resto = resto.Substring(i).TrimStart().TrimStart(';');
            }
            if (tipos.Count == 0 || !StmtRx.IsMatch(resto.TrimStart(), 0)) return s;
            foreach (var kv in valores)
                resto = Regex.Replace(resto, "@" + kv.Key + @"(?!\w)", x => InQuote(resto, x.Index) ? x.Value : kv.Value, RegexOptions.IgnoreCase);
            return resto;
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

        /// <summary>Select-list items "Alias = expr" (T-SQL's alias form) -> expr as "Alias".</summary>
        static string Aliases(string s)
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
                    if (a.Success) items[k] = a.Groups["w"].Value + a.Groups["e"].Value + " as " + QuoteName(a.Groups["a"].Value) + a.Groups["t"].Value;
                }
                b.Append(string.Join(",", items));
                at = i;
            }
            return b.Append(s, at, s.Length - at).ToString();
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
        static string Lex(string sql)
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

        static bool IsWord(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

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

        static string[] SplitTop(string s)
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
