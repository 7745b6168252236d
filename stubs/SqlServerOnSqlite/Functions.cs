// Stand-in for SQL Server: the T-SQL functions the page uses that SQLite lacks, registered with SQLite.
// Dates are kept as 'yyyy-MM-dd HH:mm:ss' text, which sorts and compares as dates do.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerOnSqlite
{
    static class Functions
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public static void Register()
        {
            foreach (Type type in new[] { typeof(ToDateFunction), typeof(GetDate), typeof(Len), typeof(IsNumeric), typeof(DatePart), typeof(Convert) })
                SqliteFunction.RegisterFunction(type);
        }

        // A date string as SQL Server reads it (month first, as under us_english), or a DateTime.
        public static object ToDate(object value)
        {
            DateTime date;
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            string s = value as string;
            if (s == null) return value;
            if (s.Trim() == "") return "1900-01-01 00:00:00";
            if (!DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                throw new FormatException("Conversion failed when converting date and/or time from character string.");
            return date.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        [SqliteFunction(Name = "todate", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class ToDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args) { return Functions.ToDate(args[0]); }
        }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        sealed class GetDate : SqliteFunction
        {
            /// <summary>
            /// getdate() here returns text with whole seconds only, while SQL Server's GETDATE
            /// returns a datetime value that keeps fractions of a second.
            /// </summary>
            public override object Invoke(object[] args) { return DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture); }
        }

        // LEN leaves out trailing spaces.
        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args) { return args[0] is DBNull ? args[0] : (object)System.Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length; }
        }

        [SqliteFunction(Name = "isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class IsNumeric : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                double d;
                return args[0] is long || args[0] is double || (args[0] is string && double.TryParse((string)args[0], NumberStyles.Any, CultureInfo.InvariantCulture, out d)) ? 1 : 0;
            }
        }

        // datepart(year, x): the only part the page asks for.
        [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (!"year".Equals(args[0] as string, StringComparison.OrdinalIgnoreCase)) throw new NotSupportedException("datepart " + args[0]);
                object d = Functions.ToDate(args[1]);
                return d is string ? (object)DateTime.ParseExact((string)d, DateFormat, CultureInfo.InvariantCulture).Year : DBNull.Value;
            }
        }

        // convert(varchar(n), x[, 103]): style 103 writes a date as dd/MM/yyyy.
        [SqliteFunction(Name = "convert", Arguments = -1, FuncType = FunctionType.Scalar)]
        sealed class Convert : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // args[0], the target type, is ignored, and so is any style except 103, so the
                // result is always full-length text; SQL Server converts to the named type and
                // cuts varchar(n) to n characters.
                if (args[1] is DBNull) return args[1];
                if (args.Length > 2 && System.Convert.ToInt32(args[2]) == 103)
                    return DateTime.ParseExact((string)Functions.ToDate(args[1]), DateFormat, CultureInfo.InvariantCulture).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                return System.Convert.ToString(args[1], CultureInfo.InvariantCulture);
            }
        }
    }
}
