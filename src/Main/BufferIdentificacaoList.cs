using System;
using System.Collections.Generic;

namespace QuabeLor.SIGE3.Porteiro.Main
{
    ///<summary>
    /// Buffer que vai armazenar os resultados dos cartões identificados no málio.
    ///</summary>
    public class BufferIdentificacaoList : List<BufferIdentificacao>
    {
        public BufferIdentificacaoList() { }
    }
}
