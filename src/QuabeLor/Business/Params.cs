using System.Drawing;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    public partial class PorteiroParams
    {
        /// <summary>The access point of manual accesses (an acessos_pontos id), or null when not set.</summary>
        public AcessoPonto PorteiroLocalManual
        {
            get { return AcessoPonto.GetByID(Sige3AppBase.Database, GetInt("PorteiroLocalManual")); }
        }

        public bool ImprimeAcesso { get { return GetBool("ImprimeAcesso"); } }

        /// <summary>Extra height of the authorised photos for the details text; 0 for none.</summary>
        public int Usadetalhesfoto { get { return GetInt("Usadetalhesfoto"); } }

        /// <summary>Background of the details of a person with escorts: a colour name or #RRGGBB; Black for none.</summary>
        public Color CorDetalhesAcompanhados
        {
            get { return ColorTranslator.FromHtml(Get("CorDetalhesAcompanhados", "Black")); }
        }

        public bool AvisoInactivo { get { return GetBool("AvisoInactivo"); } }

        /// <summary>How many recent accesses the grid loads at start.</summary>
        public int NumeroRegistoHistorico { get { return GetInt("NumeroRegistoHistorico"); } }
    }
}
