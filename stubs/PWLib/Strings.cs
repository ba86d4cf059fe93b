// Stands in for the outside PWLib library: string helpers.
using System.Text;

namespace PWLib
{
    public static class StringExtensions
    {
        public static string Fmt(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }

    public static class StringUtil
    {
        /// <summary>
        /// Shows bytes as a Python string literal would: printable ASCII as is, \r \n \t \\ \'
        /// escaped, and anything else as \xNN.
        /// </summary>
        public static string ToPythonicEscapedString(byte[] bytes)
        {
            var sb = new StringBuilder("'");
            foreach (byte b in bytes)
            {
                if (b == '\r') sb.Append("\\r");
                else if (b == '\n') sb.Append("\\n");
                else if (b == '\t') sb.Append("\\t");
                else if (b == '\\' || b == '\'') sb.Append('\\').Append((char)b);
                else if (b >= 32 && b < 127) sb.Append((char)b);
                else sb.AppendFormat("\\x{0:x2}", b);
            }
            return sb.Append('\'').ToString();
        }
    }
}
