namespace QuabeLor.Business
{
    public partial class PorteiroParams
    {
        /// <summary>Escorted exits go through calls: the gate calls the pupils, then registers their exit.</summary>
        public bool AcompanhantesComChamada { get { return GetBool("AcompanhantesComChamada"); } }

        /// <summary>An escort's card calls all the escort's pupils at once, without the final page.</summary>
        public bool ChamaTodosAcompanhadosAutomaticamente { get { return GetBool("ChamaTodosAcompanhadosAutomaticamente"); } }

        /// <summary>The escort wizard closes with its selection 6 seconds after a card read.</summary>
        public bool TimeoutAcessosAcompanhados { get { return GetBool("TimeoutAcessosAcompanhados"); } }
    }
}
