using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.Visitantes;
using QuabeLor.Data;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>A person's contact details and the visitor's entry.</summary>
    public partial class Utilizador
    {
        public string Morada { get; set; }
        public string Empresa { get; set; }
        public string Nacionalidade { get; set; }
        public string NContribuinte { get; set; }
        public string Telemovel { get; set; }
        public string Email { get; set; }
        public string CodigoPostal { get; set; }
        public string Localidade { get; set; }
        public string Obs { get; set; }
        public Sexos Sexo { get; set; }
        public long refRefeitorio { get; set; }

        // An unknown date reads as today, what an untouched date picker shows.
        public DateTime DataNascimento { get; set; } = DateTime.Today;
        public DateTime BIDataEmissao { get; set; } = DateTime.Today;

        /// <summary>The person with that BI, or null.</summary>
        public static Utilizador GetByBi(Database db, string bi)
        {
            return Get<Utilizador>(db, "SELECT * FROM utilizadores WHERE bi = @p0 ORDER BY utilizadorid LIMIT 1", bi);
        }

        public bool IsGrupoVisitante()
        {
            return IsTipo(UtilizadorTipos.Visitante);
        }

        /// <summary>
        /// Stores this person as a new visitor, in the visitors' group; refused with ExisteBI
        /// when somebody already has that BI (an empty BI included).
        /// </summary>
        public VisitanteInsertResult InsertVisitante(string nome, string empresa, string bi, string nacionalidade, DateTime dataNascimento,
            string telemovel, string morada, string nContribuinte, string email, string codigoPostal, string localidade, string obs)
        {
            if (GetByBi(db, bi) != null)
                return new VisitanteInsertResult(VisitanteInsertResult.Results.ExisteBI, bi);
            Nome = nome;
            NomeCompleto = nome;
            Empresa = empresa;
            BI = bi;
            Nacionalidade = nacionalidade;
            DataNascimento = dataNascimento;
            Telemovel = telemovel;
            Morada = morada;
            NContribuinte = nContribuinte;
            Email = email;
            CodigoPostal = codigoPostal;
            Localidade = localidade;
            Obs = obs;
            Insert();
            Grupos.AddGrupo(UtilizadorGrupo.GetGrupoByTipo(db, UtilizadorGrupoTipos.Visitante));
            return new VisitanteInsertResult(VisitanteInsertResult.Results.Ok, bi);
        }

        CartaoList cartoes;

        /// <summary>The person's cards, as read at first use or at the last CartoesRefresh.</summary>
        public CartaoList Cartoes
        {
            get
            {
                if (cartoes == null)
                    CartoesRefresh();
                return cartoes;
            }
        }

        public void CartoesRefresh()
        {
            cartoes = new CartaoList(db);
            cartoes.Load("SELECT * FROM cartoes WHERE refutilizador = @p0 ORDER BY cartaoid", UtilizadorID);
        }
    }

    public partial class UtilizadorList
    {
        // @p0: the visitors' group kind.
        const string Visitante = "EXISTS (SELECT 1 FROM utilizadores_grupos_membros m JOIN utilizadores_grupos g ON g.utilizadorgrupoid = m.refutilizadorgrupo"
            + " WHERE m.refutilizador = u.utilizadorid AND g.tipo = @p0)";

        /// <summary>Every person of a visitors' group, by name.</summary>
        public static UtilizadorList SelectVisitantes(Database db)
        {
            UtilizadorList l = new UtilizadorList(db);
            l.Load("SELECT u.* FROM utilizadores u WHERE " + Visitante + " ORDER BY u.nome", (int)UtilizadorGrupoTipos.Visitante);
            return l;
        }

        /// <summary>The visitors whose last permitted access is an entry, by name.</summary>
        public static UtilizadorList SelectVisitantesDentro(Database db)
        {
            UtilizadorList l = new UtilizadorList(db);
            l.Load("SELECT u.* FROM utilizadores u WHERE " + Visitante + " AND (SELECT a.tipo FROM utilizadores_acessos a"
                + " WHERE a.refutilizador = u.utilizadorid AND a.permit ORDER BY a.data DESC, a.utilizadoracessoid DESC LIMIT 1) = @p1 ORDER BY u.nome",
                (int)UtilizadorGrupoTipos.Visitante, (int)AccessTypes.Entrada);
            return l;
        }

        public void SelectByBI(string bi)
        {
            Load("SELECT * FROM utilizadores WHERE bi = @p0 ORDER BY utilizadorid", bi);
        }
    }

    public partial class UtilizadorAcessoList
    {
        /// <summary>
        /// The person's newest access. For a manual access Motivo is the porter's reason
        /// (MotivoManual), the one the porter picks again.
        /// </summary>
        public void SelectLast(Utilizador ut)
        {
            Load("SELECT * FROM utilizadores_acessos WHERE refutilizador = @p0 ORDER BY data DESC, utilizadoracessoid DESC LIMIT 1", ut.UtilizadorID);
            foreach (UtilizadorAcesso a in this)
                if (a.Manual)
                    a.Motivo = a.MotivoManual;
        }
    }
}
