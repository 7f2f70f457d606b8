using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    public partial class UtilizadorAcesso
    {
        /// <summary>The person's name; filled by UtilizadorAcessoList.SelectDentro.</summary>
        public string UtilizadorNome { get; private set; }

        /// <summary>The name of the group the person passed with; filled by UtilizadorAcessoList.SelectDentro.</summary>
        public string GrupoNome { get; private set; }
    }

    public partial class UtilizadorAcessoList
    {
        /// <summary>The entries of the people whose last permitted access is an entry, by name.</summary>
        public void SelectDentro()
        {
            Load("SELECT a.*, u.nome AS utilizadornome, g.nome AS gruponome FROM (SELECT DISTINCT ON (refutilizador) * FROM utilizadores_acessos"
                + " WHERE permit ORDER BY refutilizador, data DESC, utilizadoracessoid DESC) a"
                + " JOIN utilizadores u ON u.utilizadorid = a.refutilizador"
                + " LEFT JOIN utilizadores_grupos g ON g.utilizadorgrupoid = a.refutilizadorgrupo"
                + " WHERE a.tipo = @p0 ORDER BY u.nome", (int)AccessTypes.Entrada);
        }
    }
}
