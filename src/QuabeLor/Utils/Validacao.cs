namespace QuabeLor.Utils
{
    public static class Validacao
    {
        /// <summary>
        /// A Portuguese NIF: nine digits, the last a check digit: 11 minus the remainder by 11
        /// of the first eight weighted 9 down to 2, or 0 when that gives 10 or 11.
        /// </summary>
        public static bool IsValidNIF(string nif)
        {
            if (nif == null || nif.Length != 9)
                return false;
            int soma = 0;
            for (int i = 0; i < 9; i++)
            {
                if (nif[i] < '0' || nif[i] > '9')
                    return false;
                if (i < 8)
                    soma += (nif[i] - '0') * (9 - i);
            }
            int controlo = 11 - soma % 11;
            if (controlo >= 10)
                controlo = 0;
            return nif[8] - '0' == controlo;
        }
    }
}
