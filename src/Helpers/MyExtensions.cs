/*
 * Extension methods that turn loosely typed values, such as database fields, into int, decimal or
 * text. They give a default for null or DBNull instead of throwing. The file also has string
 * cutting helpers and a width count in which wide characters count double.
 */
using System;
using System.Linq;

namespace ExtensionMethods
{
    /// <summary>
    /// 擴充方法: 寬鬆的型別轉換與字串處理
    /// </summary>
    public static class MyExtensions
    {
        public static int ToInt(this object value, int defaultValue = 0)
        {
            if (value == null || value == DBNull.Value) return defaultValue;
            int i;
            if (int.TryParse(value.ToString().Trim(), out i)) return i;
            decimal d;
            // A decimal parse is the fallback, so "12.7" becomes 12. The cast cuts toward zero, so
            // "-3.9" gives -3.
            return decimal.TryParse(value.ToString().Trim(), out d) ? (int)d : defaultValue;
        }

        public static decimal ToDecimal(this object value, decimal defaultValue = 0)
        {
            if (value == null || value == DBNull.Value) return defaultValue;
            decimal d;
            return decimal.TryParse(value.ToString().Trim(), out d) ? d : defaultValue;
        }

        /// <summary>
        /// The extra argument makes the call pick this overload and not object.ToString(). Null and
        /// DBNull give defaultValue.
        /// </summary>
        public static string ToString(this object value, string defaultValue)
        {
            return (value == null || value == DBNull.Value) ? defaultValue : value.ToString();
        }

        public static bool IsEmpty(this object value)
        {
            // Text made only of whitespace also counts as empty.
            return value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString());
        }

        public static string Left(this string s, int length)
        {
            if (s == null) return "";
            // Null gives "". A negative length also gives "", because the substring then has
            // length 0.
            return s.Length <= length ? s : s.Substring(0, Math.Max(length, 0));
        }

        public static string Right(this string s, int length)
        {
            if (s == null) return "";
            // A negative length gives "", since the cut starts at s.Length.
            return s.Length <= length ? s : s.Substring(s.Length - Math.Max(length, 0));
        }

        /// <summary>
        /// AS400 欄位長度: 全形(雙位元組)字算 2
        /// </summary>
        public static int LengthAS400(this string s)
        {
            // Each char above 0x7F counts 2 and any other char counts 1, so "AB中" gives 1 + 1 + 2
            // = 4.
            return s == null ? 0 : s.Sum(c => c > 0x7F ? 2 : 1);
        }
    }
}
