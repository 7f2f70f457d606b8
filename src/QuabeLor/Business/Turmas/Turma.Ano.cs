namespace QuabeLor.Business.Turmas
{
    public partial class Turma
    {
        /// <summary>The school year of the class (5 for "5º ano"); 0 when not set.</summary>
        public int Ano { get; set; }

        public string AnoNome
        {
            get { return Ano + "º ano"; }
        }
    }
}
