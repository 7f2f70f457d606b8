/*
 * Static helpers that let the user pick one Utilizador through the lvUtilizadores pickers and
 * return the picker's result. Each group search turns PesquisaTipo.com_cartao into true and any
 * other value into false for the picker's first argument. The parameterless overloads always use
 * normal. Student search works differently: it sets the shared FormMioBase.Title, asks for a Turma
 * first, and lists students only for the chosen class.
 */
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.SIGE3.Gestor.Turmas;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Porteiro
{
		public static class funcoes_pesquisa
		{
				#region "Propriedades..."

				/// <summary>
				/// The two values differ only in the boolean passed to the pickers: com_cartao
				/// gives true and normal gives false.
				/// </summary>
				public enum PesquisaTipo { normal, com_cartao }

				#endregion

				public static Utilizador pesquisa_todos(PesquisaTipo tipo_pesquisa)
				{
						switch (tipo_pesquisa)
						{
								case PesquisaTipo.com_cartao:
										return lvUtilizadores.SelectOne(true);
								default:
										return lvUtilizadores.SelectOne(false);
						}
				}

				public static Utilizador pesquisa_professores() 
				{
						return pesquisa_professores(PesquisaTipo.normal);
				}

				public static Utilizador pesquisa_professores(PesquisaTipo tipo_pesquisa)
				{
						switch (tipo_pesquisa)
						{
								case PesquisaTipo.com_cartao:
										return lvUtilizadores.SelectTipo(true, UtilizadorGrupoTipos.Professor);
								default:
										return lvUtilizadores.SelectTipo(false, UtilizadorGrupoTipos.Professor);
						}
				}

				public static Utilizador pesquisa_visitantes() 
				{
						return pesquisa_visitantes(PesquisaTipo.normal);
				}

				public static Utilizador pesquisa_visitantes(PesquisaTipo tipo_pesquisa)
				{
						switch(tipo_pesquisa)
						{
								case PesquisaTipo.com_cartao:
										return lvUtilizadores.SelectTipo(true, UtilizadorGrupoTipos.Visitante);
								default:
										return lvUtilizadores.SelectTipo(false, UtilizadorGrupoTipos.Visitante);
						}
				}

				public static Utilizador pesquisa_funcionarios()
				{
						return pesquisa_funcionarios(PesquisaTipo.normal);
				}

				public static Utilizador pesquisa_funcionarios(PesquisaTipo tipo_pesquisa)
				{
						switch(tipo_pesquisa)
						{
								case PesquisaTipo.com_cartao:
										return lvUtilizadores.SelectTipo(true, UtilizadorGrupoTipos.Funcionario);
								default:
										return lvUtilizadores.SelectTipo(false, UtilizadorGrupoTipos.Funcionario);
						}
				}

				public static Utilizador pesquisa_alunos()
				{
						return pesquisa_alunos(PesquisaTipo.normal);
				}

				public static Utilizador pesquisa_alunos(PesquisaTipo tipo_pesquisa)
				{
						string titulo = MioResources.PesquisaAlunosPorTurma; 
						Turma turma = null;

						// Title is a static member of the form base, so this value is set before
						// ShowSelect and is not restored afterwards.
						FormMioBase.Title = titulo;

						turma = lvTurmas.ShowSelect();
						
						// If ShowSelect returns no Turma, the search ends here with null and the
						// student picker is never opened.
						if (turma == null)
								return null;
						else 
								return lvUtilizadores.SelectAlunoByTurma(turma);
				}

				/// <summary>
				/// This forwards to selecciona_pessoa, which makes the same SelectOne(false) call
				/// that pesquisa_todos makes for the normal type.
				/// </summary>
				private static Utilizador pesquisa_pessoa(string titulo)
				{
						return selecciona_pessoa(titulo);
				}

				private static Utilizador selecciona_pessoa(string titulo)
				{
						return lvUtilizadores.SelectOne(false);
				}
		}
}
