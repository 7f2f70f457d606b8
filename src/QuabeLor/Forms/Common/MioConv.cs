using System;

namespace QuabeLor.Forms.Common
{
    public static class MioConv
    {
        /// <summary>The time with the parts the format names: h hours, m minutes, s seconds.</summary>
        public static string TimeToStr(DateTime time, string format)
        {
            string s = "";
            if (format.Contains("h")) s = time.ToString("HH");
            if (format.Contains("m")) s += (s == "" ? "" : ":") + time.ToString("mm");
            if (format.Contains("s")) s += (s == "" ? "" : ":") + time.ToString("ss");
            return s;
        }

        /// <summary>The date in the given .NET format, or as dd-MM-yyyy with an empty one; "" for a date not set.</summary>
        public static string DateToStr(DateTime date, string format = "")
        {
            if (date == DateTime.MinValue) return "";
            return date.ToString(format == "" ? "dd-MM-yyyy" : format);
        }

        /// <summary>The number in the text, or 0 when it holds none.</summary>
        public static long ToLong(string text)
        {
            long n;
            long.TryParse(text, out n);
            return n;
        }
    }
}
