using System.Collections.Generic;
using System.Data;
using QuabeLor.Data;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// An operator of the station (table operadores) and the actions it may run (table
    /// operadores_accoes). Logado is the operator who logged in.
    /// </summary>
    public class Operador : DBEntityBase
    {
        public Operador(Database db) : base(db) { }

        protected override string Table { get { return "operadores"; } }
        protected override string Key { get { return "OperadorID"; } }

        public long OperadorID { get; set; }
        public string Nome { get; set; }

        public static Operador Logado { get; set; }

        /// <summary>The operator with that name and password, or null.</summary>
        public static Operador Login(Database db, string nome, string password)
        {
            return Get<Operador>(db, "SELECT operadorid, nome FROM operadores WHERE nome = @p0 AND password = md5(@p1)", nome, password);
        }

        List<string> accoes;

        public bool Pode(string accao)
        {
            if (accoes == null)
            {
                accoes = new List<string>();
                foreach (DataRow row in db.Select("SELECT accao FROM operadores_accoes WHERE refoperador = @p0", OperadorID).Rows)
                    accoes.Add((string)row[0]);
            }
            return accoes.Contains(accao);
        }
    }
}
