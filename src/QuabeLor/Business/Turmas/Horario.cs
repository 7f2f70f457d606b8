using System;
using QuabeLor.Data;

namespace QuabeLor.Business.Turmas
{
    public enum HorarioTipos
    {
        Aula = 1,
        Intervalo = 2,
        Almoco = 3
    }

    /// <summary>
    /// A slot of a class timetable (table horarios): weekday, start and end, kind, and the teacher
    /// of a lesson.
    /// </summary>
    public partial class Horario : DBEntityBase
    {
        public Horario(Database db) : base(db) { }

        protected override string Table { get { return "horarios"; } }
        protected override string Key { get { return "HorarioID"; } }

        public long HorarioID { get; set; }
        public long refTurma { get; set; }
        public DayOfWeek DiaSemana { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFim { get; set; }
        public HorarioTipos Tipo { get; set; }
        public long refProfessor { get; set; }
    }

    public partial class HorarioList : DBEntityList<Horario>
    {
        public HorarioList(Database db) : base(db) { }

        /// <summary>A class's slots on a weekday, by start.</summary>
        public void SelectByTurmaDia(long refTurma, DayOfWeek dia)
        {
            Load("SELECT * FROM horarios WHERE refturma = @p0 AND diasemana = @p1 ORDER BY horainicio", refTurma, (int)dia);
        }
    }
}
