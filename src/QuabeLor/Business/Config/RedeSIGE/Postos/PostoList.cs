/*
 * A list of stations, loaded through DBEntityList.Load.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    public class PostoList : DBEntityList<Posto>
    {
        public PostoList(Database db) : base(db) { }
    }
}
