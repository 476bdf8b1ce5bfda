// Stand-in for SQL Server: its STR(number) as an SQLite function, with STR's default length 10 and
// no decimals: the number rounded and right-justified in 10 characters, ten '*' where it does not fit.
using System;
using System.Data.SQLite;
using System.Globalization;

namespace SqlServerStandIn
{
    [SQLiteFunction(Name = "STR", Arguments = 1, FuncType = FunctionType.Scalar)]
    public sealed class Str : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
            {
                return null;
            }
            var rounded = Math.Round(Convert.ToDouble(args[0], CultureInfo.InvariantCulture), MidpointRounding.AwayFromZero);
            var text = rounded.ToString("0", CultureInfo.InvariantCulture);
            return text.Length > 10 ? new string('*', 10) : text.PadLeft(10);
        }
    }
}
