using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro
{
    public partial class tipos_pessoa : QuabeLor.Forms.FormBase
    {
        //Guarda sempre a pesquisa realizada porque podera existir duas pesquisas (1 para o porteiro e outra para o funcionario
        public static QuabeLor.Business.Utilizadores.Utilizador utilizador;
        public static UtilizadorGrupoTipos tipo_utilizador;

        private funcoes_pesquisa.PesquisaTipo tipo_pesquisa;
        /// <summary>
        /// Without an argument the dialog uses the normal search type.
        /// </summary>
        public tipos_pessoa()
            : this(funcoes_pesquisa.PesquisaTipo.normal)
        { }
        public tipos_pessoa(funcoes_pesquisa.PesquisaTipo pesquisa_tipo)
        {
            // The texts below must be set after InitializeComponent, or the designer texts would
            // replace them and the controls would not exist yet.
            this.InitializeComponent();
            // Each category button passes this search type on to its search.
            this.tipo_pesquisa = pesquisa_tipo;

            this.btn_pessoas.Text = MioResources.PesquisaPorNome;

            this.btn_horario_funcionarios.Text = MioResources.Funcionarios;
            this.btn_horario_professores.Text = MioResources.Professores;
            this.btn_horario_alunos.Text = MioResources.Alunos;
            this.btn_sair.Text = MioResources.Sair;
            this.titulo.Text = MioResources.PesquisaPessoas;
        }

        private void btn_horario_professores_Click(object sender, EventArgs e)
        {
            this.mostra_professores(this.tipo_pesquisa);
        }

        private void btn_horario_funcionarios_Click(object sender, EventArgs e)
        {
            this.mostra_funcionarios(this.tipo_pesquisa);
        }
        private void btn_horario_alunos_Click(object sender, EventArgs e)
        {
            this.mostra_alunos(this.tipo_pesquisa);
        }
        
        //Guardam sempre o utilizador que foi escolhido na pesquisa
        void finaliza(QuabeLor.Business.Utilizadores.Utilizador ut)
        {
            // A null user keeps the static value from an earlier search, but the dialog still
            // closes as OK.
            if (ut != null) 
                utilizador = ut.Clone();

            // DialogResult is set before Close so that the caller of ShowDialog reads OK. Cancel
            // follows the same order.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        void cancela()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        void mostra_alunos(funcoes_pesquisa.PesquisaTipo tipo_pesquisa)
        {
            // A null result means nothing was chosen. The dialog closes as cancelled and the
            // stored user stays as it was.
            var escolhido = funcoes_pesquisa.pesquisa_alunos(tipo_pesquisa);
            //se nao for entao assume o aluno q ja estava
            if (escolhido != null)
                this.finaliza(escolhido);
            else
                this.cancela();
        }
        void mostra_professores(funcoes_pesquisa.PesquisaTipo tipo_pesquisa)
        {
            var escolhido = funcoes_pesquisa.pesquisa_professores(tipo_pesquisa);
            //se nao for entao assume o Professores q ja estava
            if (escolhido != null)  this.finaliza(escolhido); else this.cancela();
        }
        void mostra_funcionarios(funcoes_pesquisa.PesquisaTipo tipo_pesquisa)
        {
            var escolhido = funcoes_pesquisa.pesquisa_funcionarios(tipo_pesquisa);
            //se nao for entao assume o Funcionarios q ja estava
            if (escolhido != null) this.finaliza(escolhido); else this.cancela();
        }
        void mostra_todos(funcoes_pesquisa.PesquisaTipo tipo_pesquisa)
        {
            var escolhido = funcoes_pesquisa.pesquisa_todos(tipo_pesquisa);
            //se nao for entao assume o utilziador que ja estava
            if (escolhido!=null) this.finaliza(escolhido); else this.cancela();
        }
        private void btn_sair_Click(object sender, EventArgs e)
        {
            this.cancela();
        }
        private void horarios_tipo_pessoa_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog as cancelled, like Exit.
            if (e.KeyCode == Keys.Escape)
                this.cancela();
        }

        private void tipos_pessoa_Load(object sender, EventArgs e)
        {

        }

        private void btn_pessoas_Click(object sender, EventArgs e)
        {
            this.pesquisa_todos();
        }
        /// <summary>
        /// Pesquisa todos os utilizador. 
        /// caso nao existam utilizadores assume o utilizador que ja estava
        /// </summary>
        void pesquisa_todos()
        {
            var escolhido = funcoes_pesquisa.pesquisa_todos(this.tipo_pesquisa);
            if (escolhido != null) this.finaliza(escolhido); else this.cancela();
        }
    }
}
