/*
 * Adds a load of every escorting adult and a sort by name.
 */
using System;

namespace QuabeLor.Business.Utilizadores
{
    public partial class UtilizadorList
    {
        /// <summary>The adults allowed to escort some pupil (table acessos_acompanhados).</summary>
        public void SelectAcompanhantes()
        {
            // The IN subquery lists each adult once, however many pupils they escort; no order is
            // imposed.
            Load("SELECT * FROM utilizadores WHERE utilizadorid IN (SELECT refutilizadoracompanhante FROM acessos_acompanhados)");
        }

        public void SortByNome()
        {
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }
    }
}
