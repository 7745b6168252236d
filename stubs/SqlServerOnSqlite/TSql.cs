// Stand-in for SQL Server: reads the T-SQL forms the page uses (see Provider.cs for the list) and
// rewrites each statement for SQLite with SQL Server's meaning. Other forms are passed on as written.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerOnSqlite
{
    enum TokKind { Word, Str, Num, Hex, Param, Op }

    sealed class Tok
    {
        public TokKind Kind;
        public string Text;
        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string s) { return (Kind == TokKind.Word || Kind == TokKind.Op) && string.Equals(Text, s, StringComparison.OrdinalIgnoreCase); }
    }

    abstract class Stmt { }
    sealed class Simple : Stmt { public List<Tok> Toks; }
    sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    sealed class Block : Stmt { public List<Stmt> Body = new List<Stmt>(); }

    static class TSql
    {
        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int s = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '\'')
                {
                    for (i++; i < n; i++)
                        if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') i++; else break; }
                    i++;
                    list.Add(new Tok(TokKind.Str, sql.Substring(s, Math.Min(i, n) - s)));
                }
                else if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    for (i += 2; i < n && Uri.IsHexDigit(sql[i]); i++) { }
                    list.Add(new Tok(TokKind.Hex, "X'" + sql.Substring(s + 2, i - s - 2) + "'"));
                }
                else if (char.IsDigit(c))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new Tok(TokKind.Num, sql.Substring(s, i - s)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    for (i++; i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$'); i++) { }
                    list.Add(new Tok(c == '@' ? TokKind.Param : TokKind.Word, sql.Substring(s, i - s)));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    i += two == "<>" || two == "!=" || two == "<=" || two == ">=" ? 2 : 1;
                    list.Add(new Tok(TokKind.Op, sql.Substring(s, i - s)));
                }
            }
            return list;
        }

        // A batch is a run of statements with or without ';': a statement ends where the next one starts.
        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "select", "insert", "update", "delete", "if", "else", "begin", "end", "create" };

        public static List<Stmt> Parse(List<Tok> t)
        {
            int p = 0;
            var list = new List<Stmt>();
            while (Skip(t, ref p)) list.Add(Statement(t, ref p));
            return list;
        }

        static bool Skip(List<Tok> t, ref int p)
        {
            while (p < t.Count && t[p].Is(";")) p++;
            return p < t.Count;
        }

        static Stmt Statement(List<Tok> t, ref int p)
        {
            if (t[p].Is("if"))
            {
                p++;
                var s = new IfStmt { Cond = Until(t, ref p) };
                Skip(t, ref p);
                s.Then = Statement(t, ref p);
                if (Skip(t, ref p) && t[p].Is("else")) { p++; Skip(t, ref p); s.Else = Statement(t, ref p); }
                return s;
            }
            if (t[p].Is("begin"))
            {
                var b = new Block();
                for (p++; Skip(t, ref p) && !t[p].Is("end"); ) b.Body.Add(Statement(t, ref p));
                p++;
                return b;
            }
            return new Simple { Toks = Until(t, ref p) };
        }

        static List<Tok> Until(List<Tok> t, ref int p)
        {
            var r = new List<Tok>();
            int depth = 0, cases = 0;
            for (; p < t.Count; p++)
            {
                Tok k = t[p];
                if (r.Count > 0 && depth == 0 && cases == 0 && (k.Is(";") || (k.Kind == TokKind.Word && Starts.Contains(k.Text)))) break;
                if (k.Is("(")) depth++;
                else if (k.Is(")")) depth--;
                else if (k.Is("case")) cases++;
                else if (k.Is("end") && cases > 0) cases--;
                r.Add(k);
            }
            return r;
        }

        public static bool IsText(string type) { return type != null && (type.StartsWith("varchar") || type.StartsWith("nvarchar") || type.StartsWith("char") || type.StartsWith("nchar") || type == "text"); }
        public static bool IsDate(string type) { return type != null && type.StartsWith("date"); }
        public static bool IsNum(string type) { return type != null && (type.EndsWith("int") || type.StartsWith("decimal") || type.StartsWith("numeric") || type == "float" || type == "real" || type == "money" || type == "bit"); }

        public static int Scale(string type)
        {
            int comma = type == null || !type.StartsWith("decimal") ? -1 : type.IndexOf(',');
            return comma < 0 ? 0 : int.Parse(type.Substring(comma + 1).TrimEnd(')'));
        }

        // Type of a + b or a * b on numbers, by SQL Server's type precedence.
        public static string Arith(string a, string b)
        {
            if (!IsNum(a)) return IsNum(b) ? b : null;
            if (!IsNum(b)) return a;
            // A decimal combined with a float gives decimal here, while SQL Server gives float,
            // which ranks higher; real or money operands fall through to int here, where SQL
            // Server gives real or money.
            if (a.StartsWith("decimal") || b.StartsWith("decimal")) return "decimal(38," + Math.Max(Scale(a), Scale(b)) + ")";
            if (a == "float" || b == "float") return "float";
            return a == "bigint" || b == "bigint" ? "bigint" : "int";
        }
    }

    // Rewrites one statement for SQLite. Column types come from the schema (by column name, or
    // table.column in INSERT); parameter types from the stored procedure's declaration.
    sealed class Translator
    {
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "distinct", "top", "from", "where", "and", "or", "not", "in", "like", "is", "as", "on", "join", "inner",
            "left", "right", "outer", "cross", "group", "by", "order", "asc", "desc", "having", "insert", "into", "values",
            "update", "set", "delete", "exists", "between", "when", "then", "else", "end", "if", "begin", "create", "table"
        };
        static readonly HashSet<string> Comparisons = new HashSet<string> { "=", "<>", "!=", "<", ">", "<=", ">=" };

        readonly List<Tok> t;
        readonly IDictionary<string, string> columns, parameters;
        int p;
        List<string> items;

        public Translator(List<Tok> toks, IDictionary<string, string> columns, IDictionary<string, string> parameters)
        {
            t = toks; this.columns = columns; this.parameters = parameters;
        }

        // The SQLite text of the statement; for a SELECT also the SQL Server type of each result column
        // (null where it is not known, and no list when the select list has a *).
        public string Statement(out List<string> itemTypes)
        {
            items = new List<string>();
            string sql = t[0].Is("create") ? CreateTable() : t[0].Is("insert") ? Insert() : Seq(true, false, out _);
            itemTypes = items;
            return sql;
        }

        public string Condition() { return "SELECT CASE WHEN " + Seq(false, false, out _) + " THEN 1 ELSE 0 END"; }

        string Type(string column)
        {
            string type;
            return columns.TryGetValue(column, out type) ? type : null;
        }

        static string Wrap(string expr, string type, string target)
        {
            if (TSql.IsDate(target) && !TSql.IsDate(type) && !TSql.IsNum(type)) return "todate(" + expr + ")";
            if (TSql.IsNum(target) && !TSql.IsNum(type) && expr != "NULL") return "CAST(" + expr + " AS NUMERIC)";
            return expr;
        }

        // Tokens up to a ')' (left in place), the end, or the END of a CASE. onlyType: the type when the
        // run is one expression, or a subquery's first column.
        string Seq(bool top, bool inCase, out string onlyType)
        {
            var sb = new StringBuilder();
            string limit = null, type = null, first = null;
            int exprs = 0, others = 0;
            bool selectList = false, item = false, subquery = p < t.Count && t[p].Is("select"), firstItem = false;
            while (p < t.Count && !t[p].Is(")") && !(inCase && t[p].Is("end")))
            {
                Tok k = t[p];
                if (k.Is("select"))
                {
                    sb.Append("SELECT ");
                    if (t[++p].Is("distinct")) { sb.Append("DISTINCT "); p++; }
                    if (t[p].Is("top"))
                    {
                        bool paren = t[++p].Is("(");
                        if (paren) p++;
                        limit = t[p++].Text;
                        if (paren) p++;
                    }
                    selectList = item = top && items != null;
                    firstItem = first == null;
                    others++;
                    continue;
                }
                if (k.Is("from")) selectList = item = false;
                if (k.Kind == TokKind.Str || k.Kind == TokKind.Num || k.Kind == TokKind.Hex || k.Kind == TokKind.Param || k.Is("(") || k.Is("-") || k.Is("+") || (k.Kind == TokKind.Word && !Keywords.Contains(k.Text)))
                {
                    string e = Expr(out type);
                    if (item) { items.Add(type); item = false; }
                    if (firstItem) { first = type; firstItem = false; }
                    sb.Append(e).Append(' ');
                    exprs++;
                    continue;
                }
                if (k.Is("*") && item) items = null;
                if (k.Is(",") && selectList) item = items != null;
                sb.Append(k.Text).Append(' ');
                others++;
                p++;
            }
            if (limit != null) sb.Append("LIMIT ").Append(limit);
            onlyType = subquery ? first : exprs == 1 && others == 0 ? type : null;
            return sb.ToString().TrimEnd();
        }

        string Expr(out string type)
        {
            string l = Additive(out type);
            if (p < t.Count && t[p].Kind == TokKind.Op && Comparisons.Contains(t[p].Text))
            {
                string op = t[p++].Text, rt;
                string r = Additive(out rt);
                string r2 = Wrap(r, rt, type);
                l = Wrap(l, type, rt);
                type = "int";
                // SQLite compares text exactly, trailing spaces included, so 'a' = 'a ' is false
                // here but true in SQL Server, which pads the shorter string before it compares.
                return l + " " + op + " " + r2;
            }
            return l;
        }

        // '+' joins text when both sides are text; with a number on either side it adds.
        string Additive(out string type)
        {
            string acc = Term(out type);
            while (p < t.Count && (t[p].Is("+") || t[p].Is("-")))
            {
                string op = t[p++].Text, rt;
                string r = Term(out rt);
                if (op == "+" && TSql.IsText(type) && TSql.IsText(rt)) { acc = "(" + acc + " || " + r + ")"; type = "varchar"; }
                else { acc = acc + " " + op + " " + r; type = TSql.Arith(type, rt); }
            }
            return acc;
        }

        string Term(out string type)
        {
            string acc = Unary(out type);
            while (p < t.Count && (t[p].Is("*") || t[p].Is("/") || t[p].Is("%")))
            {
                string op = t[p++].Text, rt;
                acc = acc + " " + op + " " + Unary(out rt);
                // For a product, SQL Server's result scale is the sum of both scales, not the
                // larger one: decimal(10,2) * decimal(10,3) has scale 5 there but scale 3 here.
                type = TSql.Arith(type, rt);
            }
            return acc;
        }

        string Unary(out string type)
        {
            if (t[p].Is("-") || t[p].Is("+")) { string op = t[p++].Text; return op + Unary(out type); }
            return Primary(out type);
        }

        string Primary(out string type)
        {
            Tok k = t[p++];
            type = null;
            switch (k.Kind)
            {
                case TokKind.Str: type = "varchar"; return k.Text;
                case TokKind.Num: type = k.Text.Contains(".") ? "decimal(38," + (k.Text.Length - k.Text.IndexOf('.') - 1) + ")" : "int"; return k.Text;
                case TokKind.Hex: type = "varbinary"; return k.Text;
                case TokKind.Param: parameters.TryGetValue(k.Text, out type); return k.Text;
            }
            if (k.Is("(")) { string inner = Seq(false, false, out type); p++; return "(" + inner + ")"; }
            if (k.Is("null")) return "NULL";
            if (k.Is("case")) { string inner = Seq(false, true, out _); p++; return "CASE " + inner + " END"; }
            if (p < t.Count && t[p].Is("(")) { p++; return Call(k.Text, out type); }
            string name = k.Text;
            while (p < t.Count && t[p].Is(".")) { name += "." + t[p + 1].Text; p += 2; }
            type = Type(name.Substring(name.LastIndexOf('.') + 1));
            return name;
        }

        string TypeName()
        {
            string type = t[p++].Text.ToLowerInvariant();
            if (p < t.Count && t[p].Is("("))
            {
                for (type += "("; !t[++p].Is(")"); ) type += t[p].Text;
                type += ")";
                p++;
            }
            return type;
        }

        // Calls after the '('; the T-SQL functions SQLite lacks run as functions registered in Functions.cs.
        string Call(string name, out string type)
        {
            string a, at, b, bt;
            switch (name.ToLowerInvariant())
            {
                case "isnull":
                    a = Expr(out at); p++;
                    b = Expr(out bt); p++;
                    type = at ?? bt;
                    return "ifnull(" + a + ", " + Wrap(b, bt, at) + ")";
                case "convert":
                    type = TypeName(); p++;
                    a = Expr(out at);
                    string style = t[p].Is(",") ? ", " + t[p + 1].Text : "";
                    p += style == "" ? 1 : 3;
                    return "convert('" + type.Split('(')[0] + "', " + a + style + ")";
                case "cast":
                    a = Expr(out at); p++;
                    type = TypeName(); p++;
                    // SQLite's CAST neither cuts text nor rejects bad numbers: cast('abc' as int)
                    // gives 0 and cast('abcdef' as nvarchar(3)) stays 'abcdef', where SQL Server
                    // raises a conversion error and gives 'abc'.
                    return "CAST(" + a + " AS " + type + ")";
                case "datepart":
                    string part = t[p].Text; p += 2;
                    a = Expr(out at); p++;
                    type = "int";
                    return "datepart('" + part + "', " + a + ")";
            }
            string args = Seq(false, false, out at);
            p++;
            switch (name.ToLowerInvariant())
            {
                case "sum": type = TSql.IsNum(at) && at.StartsWith("decimal") ? "decimal(38," + TSql.Scale(at) + ")" : at; break;
                case "max": case "min": type = at; break;
                case "count": case "len": case "isnumeric": type = "int"; break;
                case "getdate": type = "datetime"; break;
                default: type = null; break;
            }
            return name + "(" + args + ")";
        }

        // insert into T (columns) values (...)[, (...)]: each value is converted to its column's type.
        string Insert()
        {
            p = 1;
            if (t[p].Is("into")) p++;
            string table = t[p++].Text;
            var cols = new List<string>();
            for (p++; !t[p].Is(")"); p++) if (!t[p].Is(",")) cols.Add(t[p].Text);
            p += 2;
            var rows = new List<string>();
            while (p < t.Count && t[p].Is("("))
            {
                var values = new List<string>();
                for (p++; values.Count < cols.Count; p++)
                {
                    string type, e = Expr(out type);
                    values.Add(Wrap(e, type, Type(table + "." + cols[values.Count])));
                }
                if (!t[p - 1].Is(")"))
                    throw new InvalidOperationException("There are fewer columns in the INSERT statement than values specified in the VALUES clause.");
                rows.Add("(" + string.Join(", ", values) + ")");
                if (p < t.Count && t[p].Is(",")) p++;
            }
            // Values given for an identity column are stored as they are, whereas SQL Server
            // rejects them unless IDENTITY_INSERT is on for the table.
            return "INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES " + string.Join(", ", rows);
        }

        // create table T (column type [identity(1,1)], ...): identity columns number themselves; text
        // columns compare without regard to case, as under SQL Server's default collation.
        string CreateTable()
        {
            string table = t[2].Text;
            var cols = new List<string>();
            for (p = 4; p < t.Count && !t[p - 1].Is(")"); p++)
            {
                string name = t[p++].Text, type = TypeName();
                // The seed and increment inside identity(...) are skipped, so numbering follows
                // SQLite's AUTOINCREMENT (the largest value ever used plus one, starting at 1)
                // whatever seed and step SQL Server would apply.
                if (t[p].Is("identity")) { cols.Add(name + " INTEGER PRIMARY KEY AUTOINCREMENT"); p += 6; continue; }
                // NOCASE folds only the ASCII letters A to Z, so 'É' and 'é' differ here, though
                // SQL Server's case-insensitive collations treat them as equal.
                cols.Add(name + " " + type + (TSql.IsText(type) ? " COLLATE NOCASE" : ""));
            }
            return "CREATE TABLE " + table + " (" + string.Join(", ", cols) + ")";
        }
    }
}
