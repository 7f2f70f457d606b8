using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;

namespace QuabeLor.SIGE3.Porteiro.Main
{
    ///<summary>
    /// Classe com os objectos de uma identificação, caso se torne necessário.
    /// Pode ser moificada conforme o uso da classe em outros métodos.
    ///</summary>
    public class BufferIdentificacao
    {
        Cartao _cartao;
        AcessoPonto _acessoPonto;

        public BufferIdentificacao(Cartao cartao, AcessoPonto acessoPonto)
        {
            _cartao = cartao;
            _acessoPonto = acessoPonto;
        }

        public Cartao Cartao { get { return _cartao; } }
        public AcessoPonto AcessoPonto { get { return _acessoPonto; } }
    }
}
