using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business.Cartoes
{
    public partial class Cartao
    {
        /// <summary>
        /// Gives this free card to ut and records it in the card history (cartoes_historico). A
        /// card given in place of antigo (null for none) takes its validity. False when this card
        /// is not stored or is held by someone.
        /// </summary>
        public bool Atribuir(Utilizador ut, Cartao antigo)
        {
            if (antigo != null)
            {
                ValidadeActiva = antigo.ValidadeActiva;
                DataValidade = antigo.DataValidade;
            }
            int registos = db.Execute("WITH c AS (UPDATE cartoes SET refutilizador = @p0, validadeactiva = @p1, datavalidade = @p2"
                + " WHERE cartaoid = @p3 AND refutilizador = 0 RETURNING cardnumber)"
                + " INSERT INTO cartoes_historico (refutilizador, cardnumber, data) SELECT @p0, cardnumber, LOCALTIMESTAMP FROM c",
                ut.UtilizadorID, ValidadeActiva, ValidadeActiva ? (object)DataValidade : null, CartaoID);
            if (registos == 0) return false;
            refUtilizador = ut.UtilizadorID;
            return true;
        }

        /// <summary>Takes the card back from its holder; it is free again.</summary>
        public void Libertar()
        {
            db.Execute("UPDATE cartoes SET refutilizador = 0 WHERE cartaoid = @p0", CartaoID);
            refUtilizador = 0;
        }
    }
}
