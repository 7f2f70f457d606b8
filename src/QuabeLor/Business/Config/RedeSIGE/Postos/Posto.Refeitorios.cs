/*
 * Lists the canteens attached to a station; each read of PontosRefeitorio runs a fresh query on
 * PostoID, ordered by canteen id, and returns a new list.
 */
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    public partial class Posto
    {
        /// <summary>The canteens served at this station, by id.</summary>
        public RefeitorioList PontosRefeitorio
        {
            get
            {
                RefeitorioList l = new RefeitorioList(db);
                l.Load("SELECT * FROM refeitorios WHERE refposto = @p0 ORDER BY refeitorioid", PostoID);
                return l;
            }
        }
    }
}
