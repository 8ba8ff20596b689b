// SQL Server's stand-in for the tests and the example: PostgreSQL (through Npgsql) does the work.
// Rewrites the T-SQL that the fixed-asset library sends into PostgreSQL; not a T-SQL parser.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// String literals are set aside first (as \u0001n\u0001 marks) so nothing inside them is
    /// rewritten; then: WITH (NOLOCK) dropped, dbo. dropped, [name] -> name, getdate() ->
    /// localtimestamp, isnull( -> coalesce(, CONVERT(...) -> to_char / rpad / cast, SELECT TOP n
    /// -> LIMIT n, 'alias' = expr -> expr AS "alias", AS 'alias' -> AS "alias", and + next to a
    /// string literal or a CONVERT to text -> ||.
    /// </summary>
    public static class TSqlRewriter
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        private static readonly Regex Literal = new Regex(@"'(?:[^']|'')*'");
        private static readonly Regex Mark = new Regex(@"\u0001(\d+)\u0001");
        private static readonly Regex Convert = new Regex(@"\bconvert\s*\(", I);
        private static readonly Regex Top = new Regex(@"\bselect(\s+distinct)?\s+top\s*\(?\s*(\d+)\s*\)?", I);
        private static readonly Regex AliasEq = new Regex(@"(\bselect(?:\s+distinct)?\b|,)\s*\u0001(\d+)\u0001\s*=", I);
        private static readonly Regex ItemEnd = new Regex(@"\G\s+(from|into)\b", I);
        private static readonly Regex TextType = new Regex(@"^n?(var)?char\s*(?:\(\s*(\d+|max)\s*\))?$", I);

        // CONVERT(varchar(n), date, style): the styles this library uses (103, 5) and their kin.
        private static readonly Dictionary<string, string> DateStyles = new Dictionary<string, string>
        {
            ["103"] = "DD/MM/YYYY", ["3"] = "DD/MM/YY", ["105"] = "DD-MM-YYYY", ["5"] = "DD-MM-YY",
        };

        public static string ToPostgres(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var lits = new List<string>();
            string s = Literal.Replace(sql, m => Keep(lits, m.Value));

            s = Regex.Replace(s, @"\s*\bwith\s*\(\s*nolock\s*\)", string.Empty, I);
            s = Regex.Replace(s, @"\bdbo\.", string.Empty, I);
            s = Regex.Replace(s, @"\[(\w+)\]", "$1");
            s = Regex.Replace(s, @"\bgetdate\s*\(\s*\)", "localtimestamp", I);
            s = Regex.Replace(s, @"\bisnull\s*\(", "coalesce(", I);
            s = Converts(s, lits);
            s = Tops(s);
            s = AliasEquals(s, lits);
            s = Regex.Replace(s, @"\bas\s+\u0001(\d+)\u0001", m => "AS " + Ident(lits, m.Groups[1].Value), I);
            s = Regex.Replace(s, @"(\u0001\d+\u0001)\s*\+", "$1 ||");
            s = Regex.Replace(s, @"\+\s*(\u0001\d+\u0001)", "|| $1");

            return Mark.Replace(s, m => lits[int.Parse(m.Groups[1].Value)]);
        }

        private static string Keep(List<string> lits, string literal)
        {
            lits.Add(literal);
            return "\u0001" + (lits.Count - 1) + "\u0001";
        }

        // A kept literal 'Purchase Date' as the identifier "Purchase Date".
        private static string Ident(List<string> lits, string index)
        {
            string text = lits[int.Parse(index)];
            return "\"" + text.Substring(1, text.Length - 2).Replace("''", "'").Replace("\"", "\"\"") + "\"";
        }

        // Index of the ')' that closes the bracket open at 'from', or of the first stop character
        // at depth 0 (s.Length when none).
        private static int Close(string s, int from, string stops = "")
        {
            int depth = 0, i = from;
            for (; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
                else if (depth == 0 && stops.IndexOf(c) >= 0) break;
            }
            return i;
        }

        // CONVERT(type, expr [, style]), innermost (rightmost) first.
        private static string Converts(string s, List<string> lits)
        {
            MatchCollection ms = Convert.Matches(s);
            for (int k = ms.Count - 1; k >= 0; k--)
            {
                int start = ms[k].Index, pos = start + ms[k].Length, end = Close(s, pos);
                var args = new List<string>();
                for (int next; (next = Close(s, pos, ",")) < end; pos = next + 1) args.Add(s.Substring(pos, next - pos));
                args.Add(s.Substring(pos, end - pos));

                string type = args[0].Trim(), expr = args[1].Trim(), style = args.Count > 2 ? args[2].Trim() : null, result;
                Match text = TextType.Match(type);
                if (text.Success && style != null && DateStyles.TryGetValue(style, out string format))
                    result = "to_char(" + expr + ", " + Keep(lits, "'" + format + "'") + ")";
                else if (text.Success && !text.Groups[1].Success && text.Groups[2].Success)   // char(n): blank-padded
                    result = "rpad((" + expr + ")::text, " + text.Groups[2].Value + ")";
                else if (text.Success)
                    result = "cast(" + expr + " as " + (text.Groups[2].Value.ToLowerInvariant() is "max" or "" ? "text" : "varchar(" + text.Groups[2].Value + ")") + ")";
                else
                    result = "cast(" + expr + " as " + Regex.Replace(type, @"^(small)?datetime2?$", "timestamp", I) + ")";

                string head = s.Substring(0, start), tail = s.Substring(end + 1);
                if (text.Success)
                {
                    head = Regex.Replace(head, @"\+\s*$", "|| ");
                    tail = Regex.Replace(tail, @"^\s*\+", " ||");
                }
                s = head + result + tail;
            }
            return s;
        }

        // SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n, at the end of that select
        // (its closing bracket, a ';' or the end of the text).
        private static string Tops(string s)
        {
            for (Match m; (m = Top.Match(s)).Success;)
            {
                int from = m.Index + m.Length, end = Close(s, from, ";");
                s = s.Substring(0, m.Index) + "SELECT" + m.Groups[1].Value + " " + s.Substring(from, end - from).Trim()
                    + " LIMIT " + m.Groups[2].Value + s.Substring(end);
            }
            return s;
        }

        // In a select list: 'alias' = expr -> expr AS "alias" (expr runs to a ',' or FROM/INTO).
        private static string AliasEquals(string s, List<string> lits)
        {
            for (Match m; (m = AliasEq.Match(s)).Success;)
            {
                int from = m.Index + m.Length, end = from, depth = 0;
                for (; end < s.Length; end++)
                {
                    char c = s[end];
                    if (c == '(') depth++;
                    else if (c == ')' && depth-- == 0) break;
                    else if (depth == 0 && (c == ',' || ItemEnd.IsMatch(s, end))) break;
                }
                s = s.Substring(0, m.Index) + m.Groups[1].Value + " " + s.Substring(from, end - from).Trim()
                    + " AS " + Ident(lits, m.Groups[2].Value) + s.Substring(end);
            }
            return s;
        }
    }
}
