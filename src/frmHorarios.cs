/*
 * A ListViewer that shows timetable rows. DataBind adds its six columns after the base binding.
 * Run opens the viewer through Show with a loader that picks the query for the given person. The
 * window title is "Horario - " followed by the person's full name.
 */
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro
{
    /// <summary>A person's timetable: a pupil's class timetable, or anyone else's lessons as teacher.</summary>
    public class frmHorarios : ListViewer
    {
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("DiaNome", "Dia", 20);
            // The backslash makes the colon literal in the custom format, so a start at 8 hours
            // shows as 08:00.
            AddColumn("HoraInicio", "Início", 10, @"hh\:mm");
            AddColumn("HoraFim", "Fim", 10, @"hh\:mm");
            AddColumn("TipoNome", "Tipo", 15);
            AddColumn("TurmaNome", MioResources.Turma, 15);
            AddColumn("ProfessorNome", "Professor", 30);
        }

        public static DialogResult Run(Utilizador ut)
        {
            return Show<frmHorarios, Utilizador>(u =>
            {
                HorarioList l = new HorarioList(Sige3AppBase.Database);
                // A pupil gets the timetable of the class in UtilizadorAnoLectivo.refTurma. Any
                // other type is looked up as a teacher by UtilizadorID.
                if (u.IsTipo(UtilizadorTipos.Aluno))
                    l.SelectByTurma(u.UtilizadorAnoLectivo.refTurma);
                else
                    l.SelectByProfessor(u.UtilizadorID);
                return l;
            }, ut, ut, MioResources.Horario + " - " + ut.NomeCompleto);
        }
    }
}
