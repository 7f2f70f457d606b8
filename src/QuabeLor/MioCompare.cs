using System;

namespace QuabeLor
{
    public static class MioCompare
    {
        public static int Dates(DateTime a, DateTime b)
        {
            return b.Date.CompareTo(a.Date);
        }
    }
}
