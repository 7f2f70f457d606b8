using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.SIGE3.Porteiro.Acompanhados;
using QuabeLor.SIGE3.Porteiro.Main;

namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
        /// <summary>The open escort wizard, which takes the gate reads; null while none is open.</summary>
        static frmAcessoAcompanhadoWizard acompanhados;

        /// <summary>Saída acompanhada: the escort wizard; what it ends with is recorded and shown by Acessos.</summary>
        public static void SaidaAcompanhada()
        {
            frmAcessoAcompanhadoWizard w = frmAcessoAcompanhadoWizard.Run(instance);
            acompanhados = w;
            w.OnResult += r =>
            {
                if (acompanhados == w) acompanhados = null;
                Acessos.AcessoForcado(r);
            };
        }

        /// <summary>
        /// Hands a gate read of a known card to the open escort wizard, on the UI thread: the first
        /// read names the adult or the pupil, the later ones (once it lists the people) tick them
        /// and may end it. False when no wizard is open, and the read is decided as usual.
        /// </summary>
        static bool LeituraAcompanhados(Cartao cartao, AcessoPonto ponto)
        {
            if (instance.InvokeRequired)
                return (bool)instance.Invoke(new Func<Cartao, AcessoPonto, bool>(LeituraAcompanhados), cartao, ponto);
            if (acompanhados == null || cartao == null) return false;
            if (acompanhados.ListaAcessos.Count == 0)
                acompanhados.LeituraCartao(cartao, new BufferIdentificacao(cartao, ponto));
            else
                acompanhados.SegundaLeitura(cartao);
            return true;
        }
    }
}
