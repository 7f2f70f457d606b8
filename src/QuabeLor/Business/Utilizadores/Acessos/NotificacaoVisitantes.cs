using QuabeLor.Applications;

namespace QuabeLor.Business.Utilizadores.Acessos
{
    /// <summary>Tells of a visitor's passage: it goes to the program's log.</summary>
    public static class NotificacaoVisitantes
    {
        /// <summary>Logs the passage when the person is a visitor; nothing for anyone else.</summary>
        public static void Post(Utilizador ut)
        {
            if (ut != null && ut.IsTipo(UtilizadorTipos.Visitante))
                MioApplicationBase.Log("Passagem de visitante: " + ut.UtilizadorID + " " + ut.Nome);
        }
    }
}
