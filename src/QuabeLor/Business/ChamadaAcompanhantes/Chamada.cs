using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ChamadaAcompanhantes
{
    /// <summary>
    /// A call (table chamadas): an adult at the gate asks for a pupil to be brought to them.
    /// Finalizado is 0 while the call is open, else the state it was closed with (RegistarSaida).
    /// </summary>
    public class Chamada : DBEntityBase
    {
        public Chamada(Database db) : base(db) { }

        protected override string Table { get { return "chamadas"; } }
        protected override string Key { get { return "ChamadaID"; } }

        public long ChamadaID { get; set; }
        public long refAcompanhado { get; set; }
        public long refAcompanhante { get; set; }
        public long refAcessoPonto { get; set; }
        public int Finalizado { get; set; }
        public DateTime DataChamada { get; set; }
        /// <summary>The access that closed the call, 0 while none.</summary>
        public long refUtilizadorAcesso { get; set; }

        string erro;

        /// <summary>Saves a new call: 1 when saved, 0 when not (ErrorMsg says why).</summary>
        public new int Insert()
        {
            try
            {
                base.Insert();
                return 1;
            }
            catch (Exception e)
            {
                erro = e.Message;
                return 0;
            }
        }

        public string ErrorMsg()
        {
            return erro;
        }

        public static Chamada GetByID(Database db, long id)
        {
            return Get<Chamada>(db, "SELECT * FROM chamadas WHERE chamadaid = @p0", id);
        }

        /// <summary>Closes the call with a state (Finalizado) and the access of the pupil's exit.</summary>
        public void RegistarSaida(int estado, long refUtilizadorAcesso)
        {
            Finalizado = estado;
            this.refUtilizadorAcesso = refUtilizadorAcesso;
            Update();
        }

        /// <summary>The stations a call is sent to: every station but this one.</summary>
        public PostoList GetToPostoDestino()
        {
            PostoList l = new PostoList(db);
            l.Load("SELECT * FROM postos WHERE postoid <> @p0 ORDER BY postoid", MioApplication.PostoID);
            return l;
        }
    }

    public class ChamadaList : DBEntityList<Chamada>
    {
        public ChamadaList(Database db) : base(db) { }

        /// <summary>The open calls (pupil not yet handed over), oldest first.</summary>
        public void SelectAllNotEntregue()
        {
            Load("SELECT * FROM chamadas WHERE finalizado = 0 ORDER BY datachamada, chamadaid");
        }

        /// <summary>The newest open call for a pupil on the day of data, or null.</summary>
        public static Chamada GetByUtilizadorData(long utilizadorID, DateTime data)
        {
            return DBEntityBase.Get<Chamada>(Sige3AppBase.Database, "SELECT * FROM chamadas WHERE refacompanhado = @p0 AND finalizado = 0"
                + " AND datachamada >= @p1 AND datachamada < @p2 ORDER BY datachamada DESC, chamadaid DESC LIMIT 1",
                utilizadorID, data.Date, data.Date.AddDays(1));
        }
    }
}
