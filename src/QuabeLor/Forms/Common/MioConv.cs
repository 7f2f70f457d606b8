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

        public static string DateToStr(DateTime date)
        {
            return date.ToString("dd-MM-yyyy");
        }
    }
}
