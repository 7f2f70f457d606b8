using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos.Results
{
    /// <summary>An access the porter grants by hand: who, when, where, and the escorting adult.</summary>
    public partial class UserAccessResults
    {
        public enum Results
        {
            ManualAccessGranted
        }

        public UserAccessResults(Results result, AccessTypes tipo)
        {
            Result = result;
            AccessTypes = tipo;
        }

        public Results Result { get; private set; }
        public AccessTypes AccessTypes { get; private set; }
        public Utilizador Ut { get; private set; }
        public DateTime Data { get; private set; }
        public Posto Local { get; private set; }

        /// <summary>The escorting adult (a person's id), 0 for none.</summary>
        public long Acompanhante { get; set; }

        public void Fill(Utilizador ut, DateTime data, Posto local)
        {
            Ut = ut;
            Data = data;
            Local = local;
        }
    }
}
