using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>The searches of the person pickers; each orders by name.</summary>
    public partial class UtilizadorList
    {
        const string ComCartao = " EXISTS (SELECT 1 FROM cartoes c WHERE c.refutilizador = u.utilizadorid AND c.isactivo)";

        /// <summary>The people whose name holds texto, or whose card has the number texto.</summary>
        public void SelectByNomeOuCartao(string texto)
        {
            long numero;
            Load("SELECT * FROM utilizadores u WHERE u.nome ILIKE @p0 OR u.nomecompleto ILIKE @p0"
                + " OR u.utilizadorid IN (SELECT refutilizador FROM cartoes WHERE cardnumber = @p1) ORDER BY u.nome",
                "%" + texto.Trim() + "%", long.TryParse(texto.Trim(), out numero) ? numero : -1);
        }

        /// <summary>Everyone, or with comCartao only those with an active card.</summary>
        public void SelectAll(bool comCartao)
        {
            Load("SELECT * FROM utilizadores u" + (comCartao ? " WHERE" + ComCartao : "") + " ORDER BY u.nome");
        }

        /// <summary>The members of the groups of a kind, or with comCartao only those with an active card.</summary>
        public void SelectByGrupoTipo(UtilizadorGrupoTipos tipo, bool comCartao)
        {
            Load("SELECT * FROM utilizadores u WHERE u.utilizadorid IN (SELECT m.refutilizador FROM utilizadores_grupos_membros m"
                + " JOIN utilizadores_grupos g ON g.utilizadorgrupoid = m.refutilizadorgrupo WHERE g.tipo = @p0)"
                + (comCartao ? " AND" + ComCartao : "") + " ORDER BY u.nome", (int)tipo);
        }
    }
}
