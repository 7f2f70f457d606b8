using System.Data;

namespace QuabeLor.Business.Cartoes
{
    public partial class Cartao
    {
        /// <summary>Loads the card with that number into this object; false when there is none.</summary>
        public bool SelectByCardNumber(long number)
        {
            DataTable t = db.Select("SELECT * FROM cartoes WHERE cardnumber = @p0", number);
            if (t.Rows.Count == 0) return false;
            Fill(t.Rows[0]);
            return true;
        }
    }
}
