// Stand-in for SQL Server: a T-SQL batch that PostgreSQL can't take as one command, run statement
// by statement, shared by the ADO.NET command and the TDS listener. T-SQL needs no ';' between
// statements: a new one starts at a keyword that begins a statement (outside strings, comments and
// parentheses; UNION SELECT, INSERT .. SELECT, UPDATE .. SET, CURSOR FOR SELECT, ON DELETE, CASE ..
// END and the like continue it). T-SQL's own statements are evaluated here: DECLARE/SET of variables
// (their values reach PostgreSQL as parameters), SELECT @v = e, IF/ELSE, WHILE with BREAK/CONTINUE,
// BEGIN..END, cursors (DECLARE c CURSOR FOR q, OPEN, FETCH NEXT FROM c INTO, @@FETCH_STATUS, CLOSE,
// DEALLOCATE), EXEC(string), SET LANGUAGE/DATEFORMAT (under a day-first date format a 'yyyy-xx-xx'
// literal is read year-day-month, as SQL Server reads it; DATENAME follows the language through
// the setting standin.language), PRINT, RETURN; other SET options change nothing here. Every other
// statement goes through TSql.Adapt to PostgreSQL, and its rows come back as one result set.
// A CREATE PROCEDURE/FUNCTION/TRIGGER/VIEW is the whole batch, as in T-SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer.StandIn
{
    public sealed class TSqlLote
    {
        const RegexOptions IC = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly HashSet<string> Inicios = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "insert", "update", "delete", "merge", "with", "declare", "set", "if", "else", "while", "begin", "end",
            "print", "exec", "execute", "return", "open", "fetch", "close", "deallocate", "truncate", "create", "alter", "drop",
            "use", "break", "continue", "commit", "rollback", "raiserror", "throw", "grant", "revoke"
        };
        // after these a statement keyword goes on with the statement (UNION SELECT, ON DELETE, FOR UPDATE, CURSOR FOR SELECT …)
        static readonly HashSet<string> Siguen = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "union", "all", "except", "intersect", "on", "for", "of", "after", "before", "instead", "then", "as", ",", "(" };
        static readonly Regex CteRx = new Regex(@"\Gwith\s+(""[^""]*""|[\w#]+)\s*(\([^()]*\)\s*)?as\s*\(", IC);
        static readonly Regex ModuloRx = new Regex(@"\G(create|alter)\s+(or\s+alter\s+)?(procedure|proc|function|trigger|view)\b", IC);
        static readonly Regex PropiaRx = new Regex(@"^((declare|set|if|while|print|return|open|fetch|close|deallocate|break|continue)\b|begin\s*$|exec(ute)?\s*\(|select\s+(top\s*\(?\s*\d+\s*\)?\s+)?@\w+\s*[-+*/]?=(?!=))", IC);
        static readonly Regex CursorRx = new Regex(@"^declare\s+(?<c>\w+)\s+(\w+\s+)*?cursor\b.*?\bfor\s+(?<q>.*)$", IC);
        static readonly Regex VarDeclRx = new Regex(@"^\s*@(?<v>\w+)\s+(as\s+)?(?<t>[\w.]+(\s*\([^)]*\))?)\s*(=\s*(?<e>.*?))?\s*$", IC);
        static readonly Regex SetVarRx = new Regex(@"^set\s+@(?<v>\w+)\s*(?<op>[-+*/%]?)=\s*(?<e>.*)$", IC);
        static readonly Regex SetRx = new Regex(@"^set\s+(?<o>\w+)\s*(?<v>.*)$", IC);
        static readonly Regex AsignaRx = new Regex(@"^select\s+(?<top>top\s*\(?\s*\d+\s*\)?\s+)?(?<resto>@\w+\s*[-+*/]?=(?!=).*)$", IC);
        static readonly Regex ItemAsignaRx = new Regex(@"^\s*@(?<v>\w+)\s*(?<op>[-+*/]?)=\s*(?<e>.*?)\s*$", IC);
        static readonly Regex ExecTextoRx = new Regex(@"^exec(ute)?\s*\((?<e>.*)\)$", IC);
        static readonly Regex FetchRx = new Regex(@"^fetch\s+(next\s+)?(from\s+)?(?<c>\w+)\s+into\s+(?<v>.*)$", IC);
        static readonly Regex CursorOpRx = new Regex(@"^(?<op>open|close|deallocate)\s+(?<c>\w+)$", IC);
        static readonly Regex VarRefRx = new Regex(@"'(''|[^'])*'?|""(""""|[^""])*""?|(?<![\w@#$])@(?<v>[A-Za-z_]\w*)", RegexOptions.Singleline);
        static readonly Regex SistemaRx = new Regex(@"@@(?<f>fetch_status|rowcount|error|trancount)\b", RegexOptions.IgnoreCase);
        static readonly Regex FechaRx = new Regex(@"'(?<y>\d{4})-(?<a>\d{1,2})-(?<b>\d{1,2})(?<h>([ T]\d{1,2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?)'");
        static readonly Regex DmlRx = new Regex(@"^\s*(insert|update|delete|merge|with)\b", RegexOptions.IgnoreCase);

        /// <summary>The statements of a batch (already lexed: names in double quotes, no N'').</summary>
        public static List<string> Sentencias(string sql)
        {
            var list = new List<string>();
            int start = 0, depth = 0, cases = 0, n = sql.Length;
            string kind = null, prev = null;
            bool set = false, body = false;
            void Cortar(int at)
            {
                var t = sql.Substring(start, at - start).Trim();
                if (t.Length > 0) list.Add(t);
                start = at; kind = prev = null; set = body = false; cases = 0;
            }
            bool Inicia(string w, int at)
            {
                if (!Inicios.Contains(w) || (prev != null && Siguen.Contains(prev))) return false;
                switch (w)
                {
                    case "select": if ((kind == "insert" || kind == "with") && !body) { body = true; return false; } break;
                    case "insert": case "update": case "delete": case "merge": if (kind == "with" && !body) { body = true; return false; } break;
                    case "exec": case "execute": if (kind == "insert" && !body) { body = true; return false; } break;
                    case "set": if (kind == "update" && !set) { set = true; return false; } if (kind == "alter" || kind == "create") return false; break;
                    case "if": case "drop": case "alter": if (kind == "create" || kind == "drop" || kind == "alter") return false; break;
                    case "with": if (!CteRx.IsMatch(sql, at)) return false; break;
                    case "fetch": if (prev == "rows" || prev == "row") return false; break;
                    case "else": case "end": if (cases > 0) { if (w == "end") cases--; return false; } break;
                }
                return true;
            }
            for (int i = 0; i < n;)
            {
                char c = sql[i];
                if (c == '\'' || c == '"') { i = TSql.FinCita(sql, i); prev = "'"; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { var j = sql.IndexOf('\n', i); i = j < 0 ? n : j; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*') { var j = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = j < 0 ? n : j + 2; continue; }
                if (c == ';' && depth == 0) { Cortar(i); start = ++i; continue; }
                if (TSql.IsWord(c) && (i == 0 || !TSql.IsWord(sql[i - 1])))
                {
                    int j = i;
                    while (j < n && TSql.IsWord(sql[j])) j++;
                    var w = sql.Substring(i, j - i).ToLowerInvariant();
                    if (depth == 0 && w[0] != '@')
                    {
                        if (kind != null && Inicia(w, i)) Cortar(i);
                        if (kind == null)
                        {
                            kind = w;
                            if (ModuloRx.IsMatch(sql, i)) { Cortar(n); return list; }
                        }
                        else if (w == "case") cases++;
                        else if (w == "values" && kind == "insert") body = true;
                    }
                    prev = w; i = j; continue;
                }
                if (c == '(') depth++;
                else if (c == ')') depth--;
                if (!char.IsWhiteSpace(c)) prev = c.ToString();
                i++;
            }
            Cortar(n);
            return list;
        }

        /// <summary>True when the batch holds several statements or one of T-SQL's own (variables, IF,
        /// WHILE, cursors, EXEC of a string, SET options): it must run here statement by statement.</summary>
        public static bool EsLote(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql)) return false;
            var s = Sentencias(TSql.Lex(sql));
            return s.Count > 1 || (s.Count == 1 && PropiaRx.IsMatch(s[0]));
        }

        /// <summary>Runs the batch on the connection; the rows of each statement that returns rows
        /// are one result set of the reader, RecordsAffected the rows its INSERT/UPDATE/DELETE changed.</summary>
        public static BufferedReader Ejecutar(NpgsqlConnection c, NpgsqlTransaction tx, string sql, IList<NpgsqlParameter> parametros, int timeout)
        {
            var lote = new TSqlLote(c, tx, parametros, timeout, new BufferedReader());
            lote.Correr(sql);
            return lote._res;
        }

        // ---------------------------------------------------------- the batch as a tree
        abstract class Nodo { }
        sealed class Sentencia : Nodo { public string Texto; }
        sealed class Bloque : Nodo { public readonly List<Nodo> Hijos = new List<Nodo>(); }
        sealed class Si : Nodo { public string Condicion; public bool Mientras; public Nodo Entonces, Sino; }

        static Nodo Leer(List<string> s, ref int i)
        {
            var t = s[i++];
            var m = Regex.Match(t, @"^(?<k>if|while)\b\s*(?<c>.*)$", IC);
            if (m.Success)
            {
                if (i >= s.Count) throw new InvalidOperationException("Incorrect syntax near '" + t + "'.");
                var n = new Si { Condicion = m.Groups["c"].Value, Mientras = m.Groups["k"].Value.Equals("while", StringComparison.OrdinalIgnoreCase) };
                n.Entonces = Leer(s, ref i);
                if (!n.Mientras && i < s.Count && s[i].Equals("else", StringComparison.OrdinalIgnoreCase)) { i++; n.Sino = i < s.Count ? Leer(s, ref i) : null; }
                return n;
            }
            if (t.Equals("begin", StringComparison.OrdinalIgnoreCase))
            {
                var b = new Bloque();
                while (i < s.Count && !s[i].Equals("end", StringComparison.OrdinalIgnoreCase)) b.Hijos.Add(Leer(s, ref i));
                if (i >= s.Count) throw new InvalidOperationException("Incorrect syntax: BEGIN without END.");
                i++;
                return b;
            }
            return new Sentencia { Texto = t };
        }

        // ---------------------------------------------------------- running
        /// <summary>A variable: its T-SQL type, its value, and PostgreSQL's name for the value's type (a NULL goes typed).</summary>
        sealed class Variable { public string Tipo, TipoPg; public object Valor; }
        sealed class Cursor { public string Consulta; public List<object[]> Filas; public string[] Tipos; public int Pos; }

        readonly NpgsqlConnection _c;
        readonly NpgsqlTransaction _tx;
        readonly IList<NpgsqlParameter> _params;
        readonly int _timeout;
        readonly BufferedReader _res;
        readonly Dictionary<string, Variable> _vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Cursor> _cursores = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);
        string _fechas = "mdy";
        int _fetch = -1, _filas;
        string[] _tipos;   // PostgreSQL's type names of the last rows read
        bool _return, _break, _continue;

        TSqlLote(NpgsqlConnection c, NpgsqlTransaction tx, IList<NpgsqlParameter> parametros, int timeout, BufferedReader res)
        {
            _c = c; _tx = tx; _params = parametros ?? new List<NpgsqlParameter>(); _timeout = timeout; _res = res;
        }

        void Correr(string sql)
        {
            var s = Sentencias(TSql.Lex(sql));
            for (int i = 0; i < s.Count && !_return;) Ejecutar(Leer(s, ref i));
        }

        void Ejecutar(Nodo n)
        {
            switch (n)
            {
                case Bloque b:
                    foreach (var h in b.Hijos) { Ejecutar(h); if (_return || _break || _continue) return; }
                    break;
                case Si s when s.Mientras:
                    while (!_return && Verdad(s.Condicion))
                    {
                        Ejecutar(s.Entonces);
                        _continue = false;
                        if (_break) { _break = false; break; }
                    }
                    break;
                case Si s:
                    if (Verdad(s.Condicion)) Ejecutar(s.Entonces);
                    else if (s.Sino != null) Ejecutar(s.Sino);
                    break;
                case Sentencia t:
                    Sentencia1(t.Texto);
                    break;
            }
        }

        void Sentencia1(string t)
        {
            Match m;
            // Declaring a cursor under a name that already exists just replaces it in this stub,
            // where SQL Server raises an error that the cursor already exists.
            if ((m = CursorRx.Match(t)).Success) { _cursores[m.Groups["c"].Value] = new Cursor { Consulta = m.Groups["q"].Value }; return; }
            if (Regex.IsMatch(t, @"^declare\s", IC)) { Declarar(t.Substring(8)); return; }
            if ((m = SetVarRx.Match(t)).Success)
            {
                var v = Var(m.Groups["v"].Value);
                Asignar(v, m.Groups["op"].Value.Length == 0 ? m.Groups["e"].Value : "@" + m.Groups["v"].Value + " " + m.Groups["op"].Value + " (" + m.Groups["e"].Value + ")");
                return;
            }
            if ((m = SetRx.Match(t)).Success)
            {
                var valor = m.Groups["v"].Value.Trim().Trim('\'', '"').ToLowerInvariant();
                if (m.Groups["o"].Value.Equals("language", StringComparison.OrdinalIgnoreCase))
                {
                    _fechas = valor == "us_english" || valor == "english" ? "mdy" : "dmy";
                    Filas("select set_config('standin.language', @idioma, false)", new NpgsqlParameter("idioma", valor));
                }
                else if (m.Groups["o"].Value.Equals("dateformat", StringComparison.OrdinalIgnoreCase)) _fechas = valor;
                return;   // other SET options (NOCOUNT, ANSI_*, XACT_ABORT …) change nothing here
            }
            if ((m = AsignaRx.Match(t)).Success) { Asignar(m.Groups["top"].Value, m.Groups["resto"].Value); return; }
            if ((m = ExecTextoRx.Match(t)).Success)
            {
                if (Valor(m.Groups["e"].Value, "nvarchar(max)") is string texto)
                    new TSqlLote(_c, _tx, null, _timeout, _res).Correr(texto);
                return;
            }
            if ((m = FetchRx.Match(t)).Success) { Leer(m.Groups["c"].Value, m.Groups["v"].Value); return; }
            if ((m = CursorOpRx.Match(t)).Success)
            {
                if (!_cursores.TryGetValue(m.Groups["c"].Value, out var cur)) throw new InvalidOperationException("A cursor with the name '" + m.Groups["c"].Value + "' does not exist.");
                switch (m.Groups["op"].Value.ToLowerInvariant())
                {
                    // OPEN on a cursor that is already open reads its query again and starts over
                    // at the first row in this stub, where SQL Server raises an error that the
                    // cursor is already open.
                    case "open": cur.Filas = Filas(cur.Consulta); cur.Tipos = _tipos; cur.Pos = 0; break;
                    case "close": cur.Filas = null; break;
                    default: _cursores.Remove(m.Groups["c"].Value); break;
                }
                return;
            }
            var k = Regex.Match(t, @"^\w+", IC).Value.ToLowerInvariant();
            // PRINT is dropped in this stub, whereas SQL Server sends the printed text to the
            // client as an informational message.
            if (k == "print") return;
            if (k == "return") { _return = true; return; }
            if (k == "break") { _break = true; return; }
            if (k == "continue") { _continue = true; return; }
            Correr1(t, true);
        }

        /// <summary>DECLARE @a type [= e], @b type …: a variable declared again (in a loop) keeps its value unless given one.</summary>
        void Declarar(string cuerpo)
        {
            foreach (var d in TSql.SplitTop(cuerpo))
            {
                var m = VarDeclRx.Match(d);
                // A table variable (DECLARE @t TABLE …) throws here, while SQL Server runs it; a
                // declaration that VarDeclRx can't read throws as well.
                if (!m.Success || m.Groups["t"].Value.Equals("table", StringComparison.OrdinalIgnoreCase))
                    throw new NotSupportedException("DECLARE not run by the SQL Server stand-in: " + d.Trim());
                // A second DECLARE of the same name in one batch only retypes the variable and
                // keeps its value in this stub, where SQL Server rejects the batch because
                // variable names must be unique in it.
                bool nueva = !_vars.TryGetValue(m.Groups["v"].Value, out var v);
                if (nueva) _vars[m.Groups["v"].Value] = v = new Variable();
                v.Tipo = m.Groups["t"].Value;
                if (m.Groups["e"].Success && m.Groups["e"].Value.Length > 0) Asignar(v, m.Groups["e"].Value);
                else if (nueva) Asignar(v, "null");
            }
        }

        Variable Var(string nombre) =>
            _vars.TryGetValue(nombre, out var v) ? v : throw new InvalidOperationException("Must declare the scalar variable \"@" + nombre + "\".");

        /// <summary>SELECT @a = e1, @b = e2 [FROM …]: the last row's values; no row leaves the variables as they were.</summary>
        void Asignar(string top, string resto)
        {
            int from = TSql.EnRaiz(resto, new Regex(@"\G(from|where|group|order|having|union)\b", RegexOptions.IgnoreCase), 0);
            var lista = from < 0 ? resto : resto.Substring(0, from);
            var destinos = new List<Variable>();
            var exprs = new List<string>();
            foreach (var item in TSql.SplitTop(lista))
            {
                var m = ItemAsignaRx.Match(item);
                if (!m.Success) throw new InvalidOperationException("A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                var v = Var(m.Groups["v"].Value);
                destinos.Add(v);
                var e = m.Groups["op"].Value.Length == 0 ? m.Groups["e"].Value : "@" + m.Groups["v"].Value + " " + m.Groups["op"].Value + " (" + m.Groups["e"].Value + ")";
                exprs.Add(Cast(e, v.Tipo));
            }
            var filas = Filas("select " + top + string.Join(", ", exprs) + (from < 0 ? "" : " " + resto.Substring(from)));
            if (filas.Count == 0) return;
            var ultima = filas[filas.Count - 1];
            for (int i = 0; i < destinos.Count; i++) { destinos[i].Valor = ultima[i] is DBNull ? null : ultima[i]; destinos[i].TipoPg = _tipos[i]; }
        }

        void Leer(string cursor, string variables)
        {
            if (!_cursores.TryGetValue(cursor, out var cur) || cur.Filas == null) throw new InvalidOperationException("The cursor '" + cursor + "' is not open.");
            var vars = TSql.SplitTop(variables).Select(x => Var(x.Trim().TrimStart('@'))).ToList();
            if (cur.Pos >= cur.Filas.Count) { _fetch = -1; return; }
            var fila = cur.Filas[cur.Pos++];
            // When the INTO list and the cursor's columns differ in count, the extra variables or
            // columns are skipped here, where SQL Server raises an error that their numbers must
            // match.
            for (int i = 0; i < vars.Count && i < fila.Length; i++) { vars[i].Valor = fila[i] is DBNull ? null : fila[i]; vars[i].TipoPg = cur.Tipos[i]; }
            _fetch = 0;
        }

        static string Cast(string e, string tipo) =>
            "cast((" + e + ") as " + (Regex.IsMatch(tipo, @"^(bit|tinyint)$", RegexOptions.IgnoreCase) ? "smallint" : tipo) + ")";

        object Valor(string e, string tipo)
        {
            var f = Filas("select " + Cast(e, tipo));
            return f.Count == 0 || f[0][0] is DBNull ? null : f[0][0];
        }

        void Asignar(Variable v, string e)
        {
            v.Valor = Valor(e, v.Tipo);
            v.TipoPg = _tipos[0];
        }

        bool Verdad(string condicion)
        {
            var f = Filas("select case when (" + condicion + ") then 1 else 0 end");
            return f.Count > 0 && Convert.ToInt32(f[0][0]) == 1;
        }

        List<object[]> Filas(string t, NpgsqlParameter extra = null) => Correr1(t, false, extra);

        /// <summary>One statement on PostgreSQL: adapted, with the variables and the command's parameters
        /// it names. Its rows are returned, or (resultado) added to the batch's result sets.</summary>
        List<object[]> Correr1(string t, bool resultado, NpgsqlParameter extra = null)
        {
            t = SistemaRx.Replace(t, m =>
            {
                switch (m.Groups["f"].Value.ToLowerInvariant())
                {
                    case "fetch_status": return _fetch.ToString();
                    case "rowcount": return _filas.ToString();
                    // @@ERROR and @@TRANCOUNT always read 0 in this stub, whereas SQL Server gives
                    // the last statement's error number and the count of open transactions.
                    default: return "0";
                }
            });
            if (_fechas == "dmy" || _fechas == "ydm")
                t = FechaRx.Replace(t, m => "'" + m.Groups["y"].Value + "-" + m.Groups["b"].Value + "-" + m.Groups["a"].Value + m.Groups["h"].Value + "'");
            var sql = extra != null ? t : TSql.Adapt(t, TSql.CatalogoDe(_c, _tx));
            using (var cmd = new NpgsqlCommand(sql, _c, _tx) { CommandTimeout = _timeout })
            {
                var nombres = new HashSet<string>();
                if (extra != null) { cmd.Parameters.Add(extra); nombres.Add(extra.ParameterName); }
                foreach (Match m in VarRefRx.Matches(sql))
                {
                    var nombre = m.Groups["v"].Value;
                    if (!m.Groups["v"].Success || !nombres.Add(nombre)) continue;
                    if (_vars.TryGetValue(nombre, out var v))
                    {
                        var p = new NpgsqlParameter(nombre, v.Valor ?? DBNull.Value);
                        if (v.Valor is string) p.NpgsqlDbType = NpgsqlDbType.Unknown;
                        else if (v.Valor == null) p.DataTypeName = v.TipoPg;
                        cmd.Parameters.Add(p);
                    }
                    else if (_params.FirstOrDefault(x => string.Equals(x.ParameterName.TrimStart('@', ':'), nombre, StringComparison.OrdinalIgnoreCase)) is NpgsqlParameter dado)
                    {
                        var p = dado.Clone();
                        p.ParameterName = nombre;
                        cmd.Parameters.Add(p);
                    }
                    else throw new InvalidOperationException("Must declare the scalar variable \"@" + nombre + "\".");
                }
                using (var r = cmd.ExecuteReader())
                {
                    if (resultado)
                    {
                        _res.Append(r, DmlRx.IsMatch(t));
                        _filas = Math.Max(0, r.RecordsAffected);
                        return null;
                    }
                    var filas = new List<object[]>();
                    _tipos = Enumerable.Range(0, r.FieldCount).Select(i => Regex.Replace(r.GetDataTypeName(i), @"\(\d+(,\s*\d+)?\)", "")).ToArray();
                    while (r.Read()) { var f = new object[r.FieldCount]; r.GetValues(f); filas.Add(f); }
                    _filas = filas.Count;
                    return filas;
                }
            }
        }
    }
}
