using System;

namespace QuabeLor
{
    public static class MioCompare
    {
        /// <summary>Compares the days only: above 0 when a is a day before b, 0 on the same day.</summary>
        public static int Dates(DateTime a, DateTime b)
        {
            return b.Date.CompareTo(a.Date);
        }
    }
}
