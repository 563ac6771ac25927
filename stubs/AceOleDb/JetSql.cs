// Stand-in for the Access engine (ACE OLE DB provider): written for this project from its callers.
// JetSql rewrites the Jet SQL that the program's statements use and SQLite can't take; JetFunctions
// registers the Jet functions they call (Format, Str, Now, Date). Dates are kept as 'yyyy-MM-dd HH:mm:ss'
// text, so comparisons, ORDER BY and MAX on it follow time order as in Access.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace CRM
{
    static class JetSql
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        // 'text', [name], #date#, @param/@@Identity, word or number, blanks, any other character.
        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|#[^#']*#|@@?\w+|\w+|\s+|.", RegexOptions.Singleline);
        static readonly string[] StringFunctions = { "str", "ltrim", "rtrim", "trim", "format" };

        public static string ToSqlite(string jet)
        {
            List<string> t = Token.Matches(jet.Trim().TrimEnd(';')).Cast<Match>().Select(m => m.Value).ToList();
            string[] w = t.Where(x => !Blank(x)).Take(5).Select(x => x.ToLowerInvariant()).ToArray();
            string Word(int i) => i < w.Length ? w[i] : "";

            if (Word(0) == "alter" && Word(3) == "alter") return "";                     // ALTER TABLE t ALTER COLUMN: SQLite ignores lengths
            if (Word(0) == "drop" && Word(1) == "index") return "DROP INDEX IF EXISTS " + w[2];  // DROP INDEX i ON t
            if (Word(0) == "update" && Word(2) == "inner") t = UpdateJoin(t);

            for (int i = 0; i < t.Count; i++)
            {
                string x = t[i].ToLowerInvariant();
                if (x.Length > 1 && x[0] == '#' && x[x.Length - 1] == '#')
                    t[i] = "'" + ParseJetDate(x.Trim('#')).ToString(DateFormat, CultureInfo.InvariantCulture) + "'";
                else if (x == "@@identity")
                    t[i] = "last_insert_rowid()";
                else if (x == "date" && Following(t, i, 6) == "()+time()")             // date() + time() = now
                {
                    t[i] = "now()";
                    for (int k = 0, j = i; k < 6; k++) { j = Next(t, j); t[j] = ""; }
                }
                else if (x == "+" && (IsString(t, Prev(t, i)) || IsString(t, Next(t, i))))
                    t[i] = "||";                                                          // string + string
            }
            MoveTopToLimit(t);
            return string.Concat(t);
        }

        // SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n, at the end of that same SELECT.
        static void MoveTopToLimit(List<string> t)
        {
            var limits = new Dictionary<int, string>();
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                string x = t[i].ToLowerInvariant();
                if (x == "(") depth++;
                else if (x == ")")
                {
                    if (limits.TryGetValue(depth, out string n)) { t[i] = " LIMIT " + n + ")"; limits.Remove(depth); }
                    depth--;
                }
                else if (x == "top" && Next(t, i) < t.Count && int.TryParse(t[Next(t, i)], out _))
                {
                    limits[depth] = t[Next(t, i)];
                    t[Next(t, i)] = "";
                    t[i] = "";
                }
            }
            if (limits.TryGetValue(0, out string last)) t.Add(" LIMIT " + last);
        }

        // UPDATE t INNER JOIN u x ON c SET t.a = ..., b = ... WHERE w
        //   -> UPDATE t SET a = ..., b = ... FROM u AS x WHERE (c) AND w
        static List<string> UpdateJoin(List<string> t)
        {
            int Find(string word, int from) => t.FindIndex(from, x => x.Equals(word, StringComparison.OrdinalIgnoreCase));
            int join = Find("join", 0), on = Find("on", join), set = Find("set", on), where = Find("where", set);
            string table = t[Next(t, 0)];
            string[] joined = t.Skip(join + 1).Take(on - join - 1).Where(x => !Blank(x)).ToArray();
            var assigns = t.Skip(set + 1).Take((where < 0 ? t.Count : where) - set - 1).ToList();
            for (int i = 0; i < assigns.Count; i++)
            {
                int before = Prev(assigns, i);
                if (assigns[i].Equals(table, StringComparison.OrdinalIgnoreCase) && i + 1 < assigns.Count && assigns[i + 1] == "."
                    && (before < 0 || assigns[before] == ","))
                    assigns[i] = assigns[i + 1] = "";
            }
            string condition = string.Concat(t.Skip(on + 1).Take(set - on - 1));
            string sql = "update " + table + " set " + string.Concat(assigns) + " from " + joined[0] + " as " + joined[1]
                       + " where (" + condition + ")" + (where < 0 ? "" : " and " + string.Concat(t.Skip(where + 1)));
            return Token.Matches(sql).Cast<Match>().Select(m => m.Value).ToList();
        }

        static bool Blank(string x) => x.Trim().Length == 0;
        static int Next(List<string> t, int i) { do i++; while (i < t.Count && Blank(t[i])); return i; }
        static int Prev(List<string> t, int i) { do i--; while (i >= 0 && Blank(t[i])); return i; }

        static string Following(List<string> t, int i, int count)
        {
            var s = new StringBuilder();
            for (int k = 0; k < count && (i = Next(t, i)) < t.Count; k++) s.Append(t[i].ToLowerInvariant());
            return s.ToString();
        }

        // A text literal, or the name of a function giving text.
        static bool IsString(List<string> t, int i) =>
            i >= 0 && i < t.Count && (t[i].StartsWith("'") || StringFunctions.Contains(t[i].ToLowerInvariant()));

        // Jet date literal: m/d/yyyy, or yyyy/m/d when the first part has 4 digits, optional time.
        static DateTime ParseJetDate(string text)
        {
            string s = Regex.Replace(text.Trim(), "[-.]", "/");
            string[] formats = { "M/d/yyyy", "M/d/yyyy H:m", "M/d/yyyy H:m:s", "yyyy/M/d", "yyyy/M/d H:m", "yyyy/M/d H:m:s" };
            return DateTime.ParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
        }

        // Text parameters like "2021/06/30 14:05:09" (DateTime.ToString("yyyy/MM/dd HH:mm:ss")) go into date columns.
        static readonly Regex DateText = new Regex(@"^\d{4}[/.-]\d{1,2}[/.-]\d{1,2} \d{1,2}:\d{1,2}(:\d{1,2})?$");

        public static bool TryParseDateText(string text, out string stored)
        {
            stored = DateText.IsMatch(text) ? ParseJetDate(text).ToString(DateFormat, CultureInfo.InvariantCulture) : null;
            return stored != null;
        }
    }

    static class JetFunctions
    {
        public static void Register()
        {
            SqliteFunction.RegisterFunction(typeof(Format));
            SqliteFunction.RegisterFunction(typeof(Str));
            SqliteFunction.RegisterFunction(typeof(Now));
            SqliteFunction.RegisterFunction(typeof(Today));
        }

        static string Stored(DateTime date) => date.ToString(JetSql.DateFormat, CultureInfo.InvariantCulture);

        // Format(date, 'yyyy/mm/dd hh:mm:ss'): Jet codes, case-insensitive; m after h means minutes.
        [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Format : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                if (!DateTime.TryParse(Convert.ToString(args[0], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture,
                                       DateTimeStyles.None, out DateTime date))
                    return Convert.ToString(args[0], CultureInfo.InvariantCulture);
                var net = new StringBuilder();
                string f = Convert.ToString(args[1]).ToLowerInvariant();
                bool afterHour = false;
                for (int i = 0, n; i < f.Length; i += n)
                {
                    char c = f[i];
                    for (n = 1; i + n < f.Length && f[i + n] == c; n++) { }
                    if (c == 'h') afterHour = true;
                    else if (c == 'y' || c == 'd') afterHour = false;
                    char code = c == 'h' ? 'H' : c == 'n' ? 'm' : c == 'm' && !afterHour ? 'M' : c;
                    if ("yMdHms".IndexOf(code) >= 0) net.Append(code, n);
                    else foreach (char literal in f.Substring(i, n)) net.Append('\\').Append(literal);
                }
                return date.ToString(net.ToString(), CultureInfo.InvariantCulture);
            }
        }

        // Str(n): a leading blank for numbers >= 0.
        [SqliteFunction(Name = "str", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Str : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                return s.StartsWith("-") ? s : " " + s;
            }
        }

        [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
        class Now : SqliteFunction
        {
            public override object Invoke(object[] args) => Stored(DateTime.Now);
        }

        // Date() with no argument: today at midnight (SQLite's date('now', ...) stays as it is).
        [SqliteFunction(Name = "date", Arguments = 0, FuncType = FunctionType.Scalar)]
        class Today : SqliteFunction
        {
            public override object Invoke(object[] args) => Stored(DateTime.Today);
        }
    }
}
