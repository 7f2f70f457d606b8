namespace QuabeLor.Business.Utilizadores
{
    /// <summary>The kind of a person, given by the kind of one of its groups (same values as UtilizadorGrupoTipos).</summary>
    public enum UtilizadorTipos
    {
        Aluno = 1,
        Professor = 2,
        Funcionario = 3,
        Visitante = 4,
        Acompanhado = 5     // a person with escorting adults (acessos_acompanhados), not a group kind
    }
}
