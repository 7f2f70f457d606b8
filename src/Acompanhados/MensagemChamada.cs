/*
 * Plain holder pairing a Posto with a message text.
 */
using QuabeLor.Business.Config.RedeSIGE.Postos;

namespace QuabeLor.SIGE3.Porteiro.Acompanhados
{
    public class MensagemChamada
    {
        public Posto Posto { get; set; }
        public string Mensagem { get; set; }
    }
}
