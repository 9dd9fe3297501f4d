using System;
using System.Data;
using System.Globalization;

namespace Erp
{
    /// <summary>
    /// Declares columns from a compact list: "Name" is a string column, "Name:i" an int,
    /// "Name:l" a long, "Name:b" a bool (default false), "Name:d" a DateTime, "Name:g" a Guid.
    /// </summary>
    internal static class Schema
    {
        internal static readonly CultureInfo Locale = new CultureInfo("en-US");

        internal static T AddColumns<T>(T table, string columns) where T : DataTable
        {
            foreach (string spec in columns.Split(','))
            {
                string[] part = spec.Trim().Split(':');
                DataColumn column = table.Columns.Add(part[0], TypeOf(part.Length > 1 ? part[1] : "s"));
                if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
            }
            return table;
        }

        private static Type TypeOf(string code)
        {
            switch (code)
            {
                case "i": return typeof(int);
                case "l": return typeof(long);
                case "b": return typeof(bool);
                case "d": return typeof(DateTime);
                case "g": return typeof(Guid);
                default: return typeof(string);
            }
        }
    }
}
