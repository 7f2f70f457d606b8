namespace QuabeLor.Types.Enums2
{
    /// <summary>The kind of a group of people (column tipo of utilizadores_grupos).</summary>
    public enum UtilizadorGrupoTipos
    {
        Aluno = 1,
        Professor = 2,
        Funcionario = 3,
        Visitante = 4
    }
}
