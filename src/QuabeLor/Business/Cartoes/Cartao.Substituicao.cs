/*
 * Adds to Cartao its kind, whether anyone holds it, a reload by card number and a shallow copy.
 */
using System.Data;

namespace QuabeLor.Business.Cartoes
{
    public partial class Cartao
    {
        public CartaoTipos Tipo { get; set; }

        public int TipoAsInt
        {
            get { return (int)Tipo; }
        }

        public bool IsSubstituicao
        {
            get { return Tipo == CartaoTipos.Substituicao; }
        }

        /// <summary>Given to nobody.</summary>
        public bool IsFree
        {
            get { return refUtilizador == 0; }
        }

        /// <summary>Loads the card with that number into this object; false when there is none.</summary>
        public bool SelectByCardNumber(long number)
        {
            // Only the first matching row is used; when nothing matches, this object is left
            // unchanged.
            DataTable t = db.Select("SELECT * FROM cartoes WHERE cardnumber = @p0", number);
            if (t.Rows.Count == 0) return false;
            Fill(t.Rows[0]);
            return true;
        }

        public Cartao Clone()
        {
            // MemberwiseClone copies fields only, so reference-typed fields stay shared with the
            // original.
            return (Cartao)MemberwiseClone();
        }
    }
}
