/*
 * Decides whether a card may pass at a given moment and wraps the answer in an AccessResults with
 * a Portuguese reason. Decide runs its checks in a fixed order and returns at the first that
 * settles the case; Permissao and Resposta only pair the verdict with its text through the out
 * parameter. A pupil's exit is settled by the flags of their school-year row and by whichever slot
 * of their class timetable for that weekday contains the time.
 */
using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// The access rules for a known card. Entries and the exits of people who are not pupils are
    /// permitted; a pupil's exit depends on the permissions of the school year and on the class
    /// timetable at that moment.
    /// </summary>
    public static class CanAcess
    {
        public static AccessResults CanAccess(Cartao cartao, DateTime data, AccessTypes tipo, AcessoPonto ponto)
        {
            Utilizador ut = cartao.GetUtilizador();
            string motivo;
            bool permit = Decide(cartao, ut, data, tipo, out motivo);
            // The constructor fills Motivo from the outcome; it is replaced right after by the
            // more precise reason from Decide.
            AccessResults res = new AccessResults(permit ? AccessResults.Results.OK : AccessResults.Results.AccessDenied,
                data, ut, tipo, ponto, cartao, SemaforoTipos.Nenhum);
            res.Motivo = motivo;
            return res;
        }

        static bool Decide(Cartao cartao, Utilizador ut, DateTime data, AccessTypes tipo, out string motivo)
        {
            if (!cartao.IsActivo) return Resposta(false, "Cartão inactivo", out motivo);
            if (ut == null) return Resposta(false, "Cartão sem utilizador", out motivo);
            if (tipo == AccessTypes.Entrada) return Resposta(true, "Entrada permitida", out motivo);
            if (!ut.IsTipo(UtilizadorTipos.Aluno)) return Resposta(true, "Saída permitida", out motivo);

            UtilizadorAnoLectivo ano = ut.UtilizadorAnoLectivo;
            if (ano.AcessoLivre) return Resposta(true, "Saída permitida: acesso livre", out motivo);

            HorarioList dia = new HorarioList(Sige3AppBase.Database);
            dia.SelectByTurmaDia(ano.refTurma, data.DayOfWeek);
            TimeSpan hora = data.TimeOfDay;
            // The first slot's start and the last slot's end bound the school day, so the list is
            // expected in time order; an exit before the start, or at or after the end, is
            // allowed.
            if (dia.Count == 0 || hora < dia[0].HoraInicio || hora >= dia[dia.Count - 1].HoraFim)
                return Resposta(true, "Saída permitida: fora do horário", out motivo);

            // Start is inclusive and end exclusive: at 10:20, with slots 09:30–10:20 and
            // 10:20–10:35, the second one is found; no slot means a gap between slots.
            Horario agora = dia.Find(h => h.HoraInicio <= hora && hora < h.HoraFim);
            if (agora == null) return Permissao(ano.AcessoFuros, "furo", out motivo);
            if (agora.Tipo == HorarioTipos.Intervalo) return Permissao(ano.AcessoIntervalos, "intervalo", out motivo);
            if (agora.Tipo == HorarioTipos.Almoco) return Permissao(ano.AcessoAlmoco, "almoço", out motivo);
            // Reference comparison works because both lookups return objects from the same list;
            // only the day's last lesson slot qualifies.
            if (agora == dia.FindLast(h => h.Tipo == HorarioTipos.Aula)) return Permissao(ano.AcessoUltimoTempo, "último tempo", out motivo);
            return Resposta(false, "Saída não autorizada: em aula", out motivo);
        }

        static bool Permissao(bool pode, string momento, out string motivo)
        {
            return Resposta(pode, (pode ? "Saída permitida: " : "Saída não autorizada: ") + momento, out motivo);
        }

        static bool Resposta(bool permit, string texto, out string motivo)
        {
            motivo = texto;
            return permit;
        }
    }
}
