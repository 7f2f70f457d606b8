/*
 * A list of people loaded through DBEntityList.Load.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Utilizadores
{
    public partial class UtilizadorList : DBEntityList<Utilizador>
    {
        public UtilizadorList(Database db) : base(db) { }
    }
}
