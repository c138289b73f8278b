// Stand-in for Microsoft SQL Server's client (System.Data.SqlClient / Microsoft.Data.SqlClient): turns the T-SQL
// that the program's given SQL uses into PostgreSQL and a SQL Server connection string into an Npgsql one.
// Compiled as source into each assembly that uses SqlClient (see README, "Stand-ins for what cannot be had here").
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;

namespace PostLine.SqlClientStandIn
{
    internal static class TSql
    {
        const char Mark = '\u0001';

        /// <summary>SQL Server keywords (Data Source, Initial Catalog, User ID, Password, ...) to Npgsql's.</summary>
        public static string ToNpgsql(string connectionString)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            string Get(params string[] keys)
            {
                foreach (var k in keys)
                    if (src.TryGetValue(k, out var v) && v != null && v.ToString() != "") return v.ToString();
                return null;
            }
            var b = new Npgsql.NpgsqlConnectionStringBuilder();
            var host = Get("Data Source", "Server", "Address", "Addr", "Network Address", "Host") ?? "127.0.0.1";
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
            // The default port is PostgreSQL's 5432, not SQL Server's 1433, and a host with no
            // ",port" part keeps it.
            int port = 5432;
            var comma = host.IndexOf(',');
            if (comma >= 0) { int.TryParse(host.Substring(comma + 1), out port); host = host.Substring(0, comma); }
            var slash = host.IndexOf('\\');
            // A named instance after the backslash is dropped, where SqlClient would resolve it
            // through the SQL Server Browser service; for example, "tcp:db\SQL1,1500" gives host
            // db and port 1500.
            if (slash >= 0) host = host.Substring(0, slash);
            if (host == "." || host == "(local)" || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)) host = "127.0.0.1";
            b.Host = host;
            b.Port = Get("Port") is string p && int.TryParse(p, out var pp) ? pp : port;
            b.Database = Get("Initial Catalog", "Database") ?? "POSTLINE";
            b.Username = Get("User ID", "UID", "User", "Username") ?? Environment.UserName;
            var pwd = Get("Password", "PWD");
            if (pwd != null) b.Password = pwd;
            // SqlClient treats a timeout of 0 as waiting indefinitely, but here 0 becomes 1
            // second, and values above 1024 are cut to 1024.
            if (Get("Connection Timeout", "Connect Timeout", "Timeout") is string t && int.TryParse(t, out var ti)) b.Timeout = Math.Min(Math.Max(ti, 1), 1024);
            if (Get("Pooling") is string pl && bool.TryParse(pl, out var pool)) b.Pooling = pool;
            if (Get("Max Pool Size") is string mx && int.TryParse(mx, out var mxi)) b.MaxPoolSize = mxi;
            if (Get("Application Name") is string an) b.ApplicationName = an;
            return b.ConnectionString;
        }

        /// <summary>The identifiers of a command text (outside string literals) by their lower-case form; the first spelling wins.</summary>
        public static Dictionary<string, string> NamesOf(string sql)
        {
            var d = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Regex.Replace(sql ?? "", "'([^']|'')*'", " "), @"[A-Za-z_][A-Za-z0-9_]*"))
            {
                var k = m.Value.ToLowerInvariant();
                if (!d.ContainsKey(k) && k != m.Value) d[k] = m.Value;
            }
            return d;
        }

        /// <summary>IF [NOT] EXISTS (query) statement [ELSE statement], or IF condition BEGIN statements END: the condition
        /// and the two branches.</summary>
        public static bool SplitIfExists(string sql, out string condition, out string then, out string otherwise)
        {
            condition = then = otherwise = null;
            var b = Regex.Match(sql ?? "", @"^\s*IF\s+(.+?)\s+BEGIN\s+(.*)\s+END\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (b.Success && !Regex.IsMatch(b.Groups[2].Value, @"\bEND\b", RegexOptions.IgnoreCase))
            {
                condition = b.Groups[1].Value; then = b.Groups[2].Value; otherwise = "";
                return true;
            }
            var m = Regex.Match(sql ?? "", @"^\s*IF\s+(NOT\s+)?EXISTS\s*\(", RegexOptions.IgnoreCase);
            if (!m.Success) return false;
            int depth = 1, i = m.Index + m.Length;
            for (; i < sql.Length && depth > 0; i++) { if (sql[i] == '(') depth++; else if (sql[i] == ')') depth--; }
            condition = (m.Groups[1].Success ? "NOT " : "") + "EXISTS " + sql.Substring(m.Index + m.Length - 1, i - (m.Index + m.Length - 1));
            var rest = sql.Substring(i);
            var e = Regex.Match(rest, @"\bELSE\b", RegexOptions.IgnoreCase);
            then = e.Success ? rest.Substring(0, e.Index) : rest;
            otherwise = e.Success ? rest.Substring(e.Index + e.Length) : "";
            return true;
        }

        /// <summary>The T-SQL constructs the given SQL uses, rewritten for PostgreSQL. String literals stay as they are.</summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var literals = new List<string>();
            var code = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int j = i + 1;
                    while (j < sql.Length)
                    {
                        if (sql[j] == '\'') { if (j + 1 < sql.Length && sql[j + 1] == '\'') { j += 2; continue; } break; }
                        j++;
                    }
                    literals.Add(sql.Substring(i, Math.Min(j + 1, sql.Length) - i));
                    code.Append(Mark).Append(literals.Count - 1).Append(Mark);
                    i = j;
                }
                else if (c == '[')
                {
                    int j = sql.IndexOf(']', i + 1);
                    if (j < 0) { code.Append(c); continue; }
                    var name = sql.Substring(i + 1, j - i - 1);
                    if (code.Length > 0 && char.IsLetterOrDigit(code[code.Length - 1])) code.Append(' ');   // FROM[X]
                    code.Append(Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$") ? name : "\"" + name.ToLowerInvariant() + "\"");
                    if (j + 1 < sql.Length && char.IsLetterOrDigit(sql[j + 1])) code.Append(' ');
                    i = j;
                }
                else code.Append(c);
            }
            string s = code.ToString();
            var ro = RegexOptions.IgnoreCase;
            s = Regex.Replace(s, @"\bN(?=" + Mark + ")", "");                                     // N'...'
            s = Regex.Replace(s, @"\b\w+\s*\.\s*dbo\s*\.", "dbo.", ro);                            // [PostLine].[dbo].[X]
            // NOLOCK hints and COLLATE clauses are removed, so reads use PostgreSQL's normal
            // snapshot instead of dirty reads, and comparisons use the column's own collation.
            s = Regex.Replace(s, @"\bWITH\s*\(\s*NOLOCK\s*\)", "", ro);
            s = Regex.Replace(s, @"\bCOLLATE\s+\w+", "", ro);
            s = Regex.Replace(s, @"(?<![@""])\bDO\b(?!"")", "\"do\"", ro);                                          // column DO (validity), reserved in PostgreSQL
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "localtimestamp", ro);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "COALESCE(", ro);
            s = Regex.Replace(s, @"\bLEN\s*\(", "length(", ro);
            s = Regex.Replace(s, @"\bN(VAR)?CHAR\b", m => m.Groups[1].Success ? "varchar" : "char", ro);     // DDL types
            s = Regex.Replace(s, @"^(\s*)DELETE\s+(?!FROM\b)", "$1DELETE FROM ", ro | RegexOptions.Multiline); // DELETE X WHERE ..
            s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", "lastval()", ro);
            s = Regex.Replace(s, @"^\s*DBCC\s+CHECKIDENT\s*\(\s*(" + Mark + @"\d+" + Mark + @")\s*,\s*RESEED\s*,\s*(\d+)\s*\)", m =>    // the identity's next value; none, nothing
                "SELECT setval(pg_get_serial_sequence(a.attrelid::regclass::text, a.attname), " + (long.Parse(m.Groups[2].Value) + 1) + ", false) FROM pg_attribute a "
                + "WHERE a.attrelid = to_regclass(trim(both '[]' from " + m.Groups[1].Value + ")) AND a.attidentity <> ''", ro);
            s = Regex.Replace(s, @"\b(DATEADD|DATEDIFF)\s*\(\s*(\w+)\s*,", m => m.Groups[1].Value.ToLowerInvariant() + "('" + m.Groups[2].Value.ToLowerInvariant() + "',", ro);
            // Every LIKE becomes ILIKE, which always matches case-insensitively, whatever
            // collation SQL Server would have applied.
            s = Regex.Replace(s, @"\b(NOT\s+)?LIKE\b", m => (m.Groups[1].Success ? "NOT " : "") + "ILIKE", ro);
            s = Regex.Replace(s, @"\s*\+\s*(?=" + Mark + ")", " || ");
            s = Regex.Replace(s, "(?<=" + Mark + @"\d+" + Mark + @")\s*\+\s*", " || ");
            s = Regex.Replace(s, @"\bSELECT\s+(\w+)\s*=\s*lastval\(\)", "SELECT lastval() AS $1", ro);   // SELECT id = SCOPE_IDENTITY()
            s = Regex.Replace(s, @"^\s*EXEC(UTE)?\s+([\w\.]+)\s*(.*?)\s*;?\s*$", m => "SELECT * FROM " + m.Groups[2].Value + "(" + m.Groups[3].Value + ")",
                              RegexOptions.IgnoreCase | RegexOptions.Singleline);                    // exec Proc @a, @b
            s = Apply(s);
            s = Convert(s);
            s = SelectAlias(s);
            s = Output(s);
            s = Count(s);
            s = Top(s);
            s = Batch(s);
            var r = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == Mark)
                {
                    int j = s.IndexOf(Mark, i + 1);
                    r.Append(literals[int.Parse(s.Substring(i + 1, j - i - 1))]);
                    i = j;
                }
                else r.Append(s[i]);
            }
            return r.ToString();
        }

        /// <summary>OUTER APPLY (subquery) alias becomes LEFT JOIN LATERAL (subquery) alias ON true; CROSS APPLY, CROSS JOIN LATERAL.</summary>
        static string Apply(string s)
        {
            var apply = new Regex(@"\b(OUTER|CROSS)\s+APPLY\s*\(", RegexOptions.IgnoreCase);
            for (Match m = apply.Match(s); m.Success; m = apply.Match(s))
            {
                int depth = 0, end = m.Index + m.Length - 1;
                for (; end < s.Length; end++)
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')' && --depth == 0) break;
                Match alias = new Regex(@"\G\s*(AS\s+)?\w+", RegexOptions.IgnoreCase).Match(s, Math.Min(end + 1, s.Length));
                bool outer = m.Groups[1].Value.ToUpperInvariant() == "OUTER";
                int after = alias.Success ? alias.Index + alias.Length : end + 1;
                s = s.Substring(0, m.Index) + (outer ? "LEFT JOIN LATERAL (" : "CROSS JOIN LATERAL (") + s.Substring(m.Index + m.Length, after - m.Index - m.Length)
                    + (outer ? " ON true" : "") + s.Substring(after);
            }
            return s;
        }

        /// <summary>A batch of statements without ';' between them (INSERT ... VALUES (...) UPDATE ...): each UPDATE, INSERT or
        /// DELETE outside brackets that does not follow ON/FOR/OF/... or a comma starts a statement of its own.</summary>
        static readonly string[] NotAStart = { "ON", "FOR", "OF", "AFTER", "BEFORE", "INSTEAD", "DO", "GRANT", "REVOKE", "THEN", "ELSE", "BEGIN", "AS", "OR" };
        static string Batch(string s)
        {
            var sb = new StringBuilder();
            int depth = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (depth == 0 && char.IsLetter(c) && (i == 0 || !char.IsLetterOrDigit(s[i - 1]) && s[i - 1] != '_')
                         && Regex.IsMatch(s.Substring(i), @"^(UPDATE|INSERT|DELETE)\b", RegexOptions.IgnoreCase))
                {
                    int j = sb.Length - 1;
                    while (j >= 0 && char.IsWhiteSpace(sb[j])) j--;
                    var before = Regex.Match(sb.ToString(0, j + 1), @"(\w+)$").Groups[1].Value.ToUpperInvariant();
                    if (j >= 0 && sb[j] != ';' && sb[j] != ',' && Array.IndexOf(NotAStart, before) < 0) sb.Insert(j + 1, ";");
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>CONVERT(type, expression[, style]) becomes CAST(expression AS type).</summary>
        static string Convert(string s)
        {
            // The optional style argument is skipped, so the date and number formats that SQL
            // Server chooses by style are not applied; for example, CONVERT(varchar(10), d, 103)
            // becomes CAST(d AS text).
            var re = new Regex(@"\bCONVERT\s*\(\s*(\w+)\s*(\(\s*[\w,\s]*\))?\s*,", RegexOptions.IgnoreCase);
            Match m;
            while ((m = re.Match(s)).Success)
            {
                int depth = 0, i = m.Index + m.Length, comma = -1;
                for (; i < s.Length; i++)
                {
                    if (s[i] == '(') depth++;
                    else if (s[i] == ')') { if (depth == 0) break; depth--; }
                    else if (s[i] == ',' && depth == 0 && comma < 0) comma = i;
                }
                var expr = s.Substring(m.Index + m.Length, (comma < 0 ? i : comma) - m.Index - m.Length);
                var type = m.Groups[1].Value.ToLowerInvariant();
                type = type == "datetime" || type == "datetime2" || type == "smalldatetime" ? "timestamp" : type.EndsWith("char") ? "text" : type;
                s = s.Substring(0, m.Index) + "CAST(" + expr.Trim() + " AS " + type + ")" + s.Substring(Math.Min(i + 1, s.Length));
            }
            return s;
        }

        /// <summary>SELECT ..., Name = CASE ... END, ... (T-SQL's column alias form) becomes CASE ... END AS Name.</summary>
        static string SelectAlias(string s)
        {
            if (!Regex.IsMatch(s, @"^\s*SELECT\b", RegexOptions.IgnoreCase)) return s;
            var re = new Regex(@"(\bSELECT\s+|,\s*)(\w+)\s*=\s*(?=CASE\b)", RegexOptions.IgnoreCase);
            Match m;
            int from = 0;
            while ((m = re.Match(s, from)).Success)
            {
                var from1 = Regex.Match(s, @"\bFROM\b", RegexOptions.IgnoreCase);
                if (from1.Success && from1.Index < m.Index) break;
                int start = m.Index + m.Length, depth = 0, i = start;
                var word = new Regex(@"\G\b(CASE|END)\b", RegexOptions.IgnoreCase);
                for (; i < s.Length; i++)
                {
                    var w = word.Match(s, i);
                    if (!w.Success || (i > 0 && (char.IsLetterOrDigit(s[i - 1]) || s[i - 1] == '_'))) continue;
                    if (w.Groups[1].Value.ToUpperInvariant() == "CASE") depth++;
                    else if (--depth == 0) { i += 3; break; }
                }
                var rewritten = m.Groups[1].Value + s.Substring(start, i - start) + " AS " + m.Groups[2].Value;
                s = s.Substring(0, m.Index) + rewritten + s.Substring(i);
                from = m.Index + rewritten.Length;
            }
            return s;
        }

        /// <summary>COUNT(...) is int in SQL Server and bigint in PostgreSQL: the callers unbox it as int.</summary>
        static string Count(string s)
        {
            var re = new Regex(@"\bCOUNT\s*\(", RegexOptions.IgnoreCase);
            int from = 0;
            Match m;
            while ((m = re.Match(s, from)).Success)
            {
                int depth = 1, i = m.Index + m.Length;
                for (; i < s.Length && depth > 0; i++) { if (s[i] == '(') depth++; else if (s[i] == ')') depth--; }
                var call = s.Substring(m.Index, i - m.Index);
                var cast = "CAST(" + call + " AS integer)";
                s = s.Substring(0, m.Index) + cast + s.Substring(i);
                from = m.Index + cast.Length;
            }
            return s;
        }

        /// <summary>INSERT ... OUTPUT INSERTED.x VALUES (...) becomes INSERT ... VALUES (...) RETURNING x.</summary>
        static string Output(string s)
        {
            var m = Regex.Match(s, @"\bOUTPUT\s+INSERTED\.(\w+)\s+VALUES\s*\(", RegexOptions.IgnoreCase);
            if (!m.Success) return s;
            int depth = 1, i = m.Index + m.Length;
            for (; i < s.Length && depth > 0; i++) { if (s[i] == '(') depth++; else if (s[i] == ')') depth--; }
            var values = s.Substring(m.Index + m.Length - 1, i - (m.Index + m.Length - 1));
            return s.Substring(0, m.Index) + "VALUES " + values + " RETURNING " + m.Groups[1].Value + s.Substring(i);
        }

        /// <summary>SELECT [DISTINCT] TOP n / TOP (n) [PERCENT] ... becomes SELECT ... LIMIT n at the end of the same query.</summary>
        static string Top(string s)
        {
            // With PERCENT, TOP is removed and no LIMIT is added, so every row comes back, where
            // SQL Server returns only that share of the rows.
            var top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(\(\s*(\d+)\s*\)|(\d+))(\s+PERCENT)?\s", RegexOptions.IgnoreCase);
            Match m;
            while ((m = top.Match(s)).Success)
            {
                string n = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
                bool percent = m.Groups[5].Success;
                string head = "SELECT" + m.Groups[1].Value + " ";
                int depth = 0, end = s.Length;
                for (int i = m.Index + m.Length; i < s.Length; i++)
                {
                    if (s[i] == '(') depth++;
                    else if (s[i] == ')') { if (depth == 0) { end = i; break; } depth--; }
                    else if (s[i] == ';' && depth == 0) { end = i; break; }
                }
                string body = s.Substring(m.Index + m.Length, end - m.Index - m.Length);
                string limit = percent ? "" : " LIMIT " + n;
                s = s.Substring(0, m.Index) + head + body.TrimEnd() + limit + (end < s.Length && char.IsWhiteSpace(body.Length > 0 ? body[body.Length - 1] : 'x') ? " " : "") + s.Substring(end);
            }
            return s;
        }
    }
}
