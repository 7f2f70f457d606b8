using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos.Acompanhados
{
    /// <summary>
    /// An adult (acompanhante) allowed to escort a pupil (acompanhado) until DataValidade (table
    /// acessos_acompanhados). A row without a date reads DateTime.MinValue, so it counts as expired.
    /// </summary>
    public class AcessosAcompanhados : DBEntityBase
    {
        public AcessosAcompanhados(Database db) : base(db) { }

        protected override string Table { get { return "acessos_acompanhados"; } }
        protected override string Key { get { return "AcessosAcompanhadosID"; } }

        public long AcessosAcompanhadosID { get; set; }
        public long refUtilizadorAcompanhante { get; set; }
        public long refUtilizadorAcompanhado { get; set; }
        public long refParentesco { get; set; }
        public DateTime DataValidade { get; set; }

        public string UtilizadorAcompanhanteNome
        {
            get { return Nome(refUtilizadorAcompanhante); }
        }

        public string UtilizadorAcompanhadoNome
        {
            get { return Nome(refUtilizadorAcompanhado); }
        }

        /// <summary>The relationship's name (table parentescos), "" for none.</summary>
        public string ParentescoNome
        {
            get { return (string)db.Scalar("SELECT nome FROM parentescos WHERE parentescoid = @p0", refParentesco) ?? ""; }
        }

        string Nome(long id)
        {
            Utilizador u = Utilizador.GetByID(db, id);
            return u == null ? "" : u.Nome;
        }
    }

    public class AcessosAcompanhadosList : DBEntityList<AcessosAcompanhados>, ISelectAll
    {
        public AcessosAcompanhadosList(Database db) : base(db) { }

        public void SelectAll()
        {
            Load("SELECT * FROM acessos_acompanhados ORDER BY acessosacompanhadosid");
        }

        /// <summary>The pupils the adult may escort.</summary>
        public void SelectByUtilizadorAcompanhante(Utilizador ut)
        {
            Load("SELECT * FROM acessos_acompanhados WHERE refutilizadoracompanhante = @p0 ORDER BY acessosacompanhadosid", ut.UtilizadorID);
        }

        /// <summary>The adults who may escort the pupil.</summary>
        public void SelectByUtilizadorAcompanhado(Utilizador ut)
        {
            Load("SELECT * FROM acessos_acompanhados WHERE refutilizadoracompanhado = @p0 ORDER BY acessosacompanhadosid", ut.UtilizadorID);
        }

        /// <summary>The escort rows of a person, on either side (as the pupil or as the adult).</summary>
        public static AcessosAcompanhadosList GetByUser(Utilizador ut)
        {
            AcessosAcompanhadosList l = new AcessosAcompanhadosList(Sige3AppBase.Database);
            l.Load("SELECT * FROM acessos_acompanhados WHERE refutilizadoracompanhado = @p0 OR refutilizadoracompanhante = @p0"
                + " ORDER BY acessosacompanhadosid", ut.UtilizadorID);
            return l;
        }
    }
}
