/*
 * Maps a person's row and reaches the data linked to it: photo, newest active card, groups,
 * school-year row, escorting adults and access records. Most linked properties run a query on
 * every read. Grupos and UtilizadorAnoLectivo load once and are then kept in fields for the life
 * of the object, so later changes in the database are not seen through them. Clone copies those
 * cached fields too, sharing them with the original.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Images;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>A person of the school (table utilizadores).</summary>
    public partial class Utilizador : DBEntityBase
    {
        public Utilizador(Database db) : base(db) { }

        protected override string Table { get { return "utilizadores"; } }
        protected override string Key { get { return "UtilizadorID"; } }

        public long UtilizadorID { get; set; }
        public string Nome { get; set; }
        public string NomeCompleto { get; set; }
        public string BI { get; set; }
        /// <summary>
        /// 0 means no photo; the Imagem property relies on that.
        /// </summary>
        public long refImagem { get; set; }

        public static Utilizador GetByID(Database db, long id)
        {
            return Get<Utilizador>(db, "SELECT * FROM utilizadores WHERE utilizadorid = @p0", id);
        }

        public Utilizador Clone()
        {
            return (Utilizador)MemberwiseClone();
        }

        /// <summary>The photo, or null.</summary>
        public Imagem Imagem
        {
            get { return Imagem.GetByID(db, refImagem); }
            // Setting null stores 0, which Imagem.GetByID reads back as no photo; the picture
            // itself is not saved here.
            set { refImagem = value == null ? 0 : value.ImagemID; }
        }

        public Bitmap ImagemBmp
        {
            get
            {
                Imagem i = Imagem;
                // Builds a new Bitmap from a freshly decoded picture on each read.
                return i == null ? null : new Bitmap(i.Image);
            }
        }

        /// <summary>The person's newest active card, or null.</summary>
        public Cartao Cartao
        {
            // Returns the highest card id among the active ones, with a new query on each read.
            get { return Get<Cartao>(db, "SELECT * FROM cartoes WHERE refutilizador = @p0 AND isactivo ORDER BY cartaoid DESC LIMIT 1", UtilizadorID); }
        }

        UtilizadorGrupoList grupos;

        public UtilizadorGrupoList Grupos
        {
            get
            {
                if (grupos == null)
                {
                    // The list is given its owner before loading.
                    grupos = new UtilizadorGrupoList(db) { Utilizador = this };
                    grupos.Load("SELECT g.* FROM utilizadores_grupos g JOIN utilizadores_grupos_membros m ON m.refutilizadorgrupo = g.utilizadorgrupoid"
                        + " WHERE m.refutilizador = @p0 ORDER BY g.utilizadorgrupoid", UtilizadorID);
                }
                return grupos;
            }
        }

        public bool IsTipo(UtilizadorTipos tipo)
        {
            // Group kinds and person kinds are different enums compared by number, so a person
            // counts as a pupil when one of their groups has a kind with the same value as
            // UtilizadorTipos.Aluno.
            return Grupos.Exists(g => (int)g.Tipo == (int)tipo);
        }

        UtilizadorAnoLectivo anoLectivo;

        /// <summary>The class and exit permissions of the school year; all off when the person has no row.</summary>
        public UtilizadorAnoLectivo UtilizadorAnoLectivo
        {
            get
            {
                // With no row, a blank object is cached, with refTurma 0 and every exit flag
                // false, so a pupil without a row has no exit permission set.
                if (anoLectivo == null)
                    anoLectivo = Get<UtilizadorAnoLectivo>(db, "SELECT * FROM utilizadores_anos_lectivos WHERE refutilizador = @p0", UtilizadorID)
                        ?? new UtilizadorAnoLectivo(db);
                return anoLectivo;
            }
        }

        /// <summary>The adults allowed to escort this person (table acessos_acompanhados).</summary>
        public UtilizadorList AdultosAutorizados
        {
            get
            {
                UtilizadorList l = new UtilizadorList(db);
                // Joins through the escort table; an adult linked twice to this person appears
                // twice.
                l.Load("SELECT u.* FROM utilizadores u JOIN acessos_acompanhados a ON a.refutilizadoracompanhante = u.utilizadorid"
                    + " WHERE a.refutilizadoracompanhado = @p0 ORDER BY u.nome", UtilizadorID);
                return l;
            }
        }

        /// <summary>The escorting adults, one a line: name and relationship.</summary>
        public string Parentescos
        {
            get
            {
                List<string> linhas = new List<string>();
                foreach (DataRow r in db.Select("SELECT u.nome, p.nome FROM acessos_acompanhados a JOIN utilizadores u ON u.utilizadorid = a.refutilizadoracompanhante"
                    + " LEFT JOIN parentescos p ON p.parentescoid = a.refparentesco WHERE a.refutilizadoracompanhado = @p0 ORDER BY u.nome", UtilizadorID).Rows)
                    linhas.Add(r[1] == System.DBNull.Value ? (string)r[0] : r[0] + " (" + r[1] + ")");
                return string.Join("\n", linhas);
            }
        }

        public AcessosUtilizador Acessos
        {
            // A new helper bound to this person on each read.
            get { return new AcessosUtilizador(db, this); }
        }
    }
}
