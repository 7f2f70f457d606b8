using System.Globalization;
using QuabeLor.Strings;

namespace QuabeLor.Business.Turmas
{
    public partial class Horario
    {
        static readonly DateTimeFormatInfo Dias = new CultureInfo("pt-PT").DateTimeFormat;

        /// <summary>The class's name; filled by the selects of HorarioList below.</summary>
        public string TurmaNome { get; private set; }

        /// <summary>The teacher's name; filled by the selects of HorarioList below.</summary>
        public string ProfessorNome { get; private set; }

        public string DiaNome
        {
            get { return Dias.GetDayName(DiaSemana); }
        }

        public string TipoNome
        {
            get { return Tipo == HorarioTipos.Almoco ? MioResources.Almoco : Tipo.ToString(); }
        }
    }

    public partial class HorarioList
    {
        const string ComNomes = "SELECT h.*, t.nome AS turmanome, u.nome AS professornome FROM horarios h JOIN turmas t ON t.turmaid = h.refturma"
            + " LEFT JOIN utilizadores u ON u.utilizadorid = h.refprofessor";

        /// <summary>A class's timetable, Monday first, by start.</summary>
        public void SelectByTurma(long refTurma)
        {
            Load(ComNomes + " WHERE h.refturma = @p0 ORDER BY (h.diasemana + 6) % 7, h.horainicio", refTurma);
        }

        /// <summary>A teacher's lessons, Monday first, by start.</summary>
        public void SelectByProfessor(long refProfessor)
        {
            Load(ComNomes + " WHERE h.refprofessor = @p0 ORDER BY (h.diasemana + 6) % 7, h.horainicio", refProfessor);
        }
    }
}
