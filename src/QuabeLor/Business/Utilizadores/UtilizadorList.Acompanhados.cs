using System;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    public partial class UtilizadorList
    {
        /// <summary>The adults allowed to escort some pupil (table acessos_acompanhados).</summary>
        public void SelectAcompanhantes()
        {
            Load("SELECT * FROM utilizadores WHERE utilizadorid IN (SELECT refutilizadoracompanhante FROM acessos_acompanhados)");
        }

        public void SortByNome()
        {
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }

        /// <summary>
        /// The people of a kind, by name: Acompanhado gives the pupils with escorting adults, the
        /// other kinds the members of the groups of that kind.
        /// </summary>
        public static UtilizadorList GetByTipo(UtilizadorTipos tipo)
        {
            UtilizadorList l = new UtilizadorList(Sige3AppBase.Database);
            if (tipo == UtilizadorTipos.Acompanhado)
                l.Load("SELECT * FROM utilizadores WHERE utilizadorid IN (SELECT refutilizadoracompanhado FROM acessos_acompanhados) ORDER BY nome");
            else
                l.Load("SELECT * FROM utilizadores WHERE utilizadorid IN (SELECT m.refutilizador FROM utilizadores_grupos_membros m"
                    + " JOIN utilizadores_grupos g ON g.utilizadorgrupoid = m.refutilizadorgrupo WHERE g.tipo = @p0) ORDER BY nome", (int)tipo);
            return l;
        }
    }
}
