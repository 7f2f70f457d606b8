/*
 * Adds display helpers to access records and a query of one person's records with the access
 * point's name.
 */
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    public partial class UtilizadorAcesso
    {
        /// <summary>The access point's name; filled by UtilizadorAcessoList.SelectByUtilizador.</summary>
        public string PontoNome { get; private set; }

        /// <summary>The direction as text.</summary>
        public string TipoNome
        {
            // Directions other than entry and exit, such as Unknown, show as empty text.
            get { return Tipo == AccessTypes.Entrada ? MioResources.Entrada : Tipo == AccessTypes.Saida ? MioResources.Saida : ""; }
        }
    }

    public partial class UtilizadorAcessoList
    {
        /// <summary>A person's recorded accesses, newest first.</summary>
        public void SelectByUtilizador(long refUtilizador)
        {
            // The alias pontonome lets Fill set PontoNome, since names are matched without case;
            // the LEFT JOIN keeps records without a point, whose PontoNome stays null.
            Load("SELECT a.*, p.nome AS pontonome FROM utilizadores_acessos a LEFT JOIN acessos_pontos p ON p.acessopontoid = a.refacessoponto"
                + " WHERE a.refutilizador = @p0 ORDER BY a.data DESC, a.utilizadoracessoid DESC", refUtilizador);
        }
    }
}
