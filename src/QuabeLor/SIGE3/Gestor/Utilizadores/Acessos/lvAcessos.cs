/*
 * Lists one person's accesses in four columns. The date column is formatted day first, down to the
 * second.
 */
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Acessos
{
    /// <summary>A person's recorded accesses: date, direction, access point and reason.</summary>
    public class lvAcessos : ListViewer
    {
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Data", "Data", 25, "dd-MM-yyyy HH:mm:ss");
            AddColumn("TipoNome", MioResources.Entrada_Saida, 15);
            AddColumn("PontoNome", "Ponto de acesso", 25);
            AddColumn("Motivo", MioResources.Motivo, 35);
        }

        /// <summary>Shows ut's accesses, newest first.</summary>
        public static DialogResult ShowByUser(Utilizador ut)
        {
            // The lambda receives ut itself. On each call it builds a new list filtered by that
            // person's UtilizadorID. ut must not be null, because the title also reads
            // ut.NomeCompleto.
            return Show<lvAcessos, Utilizador>(u =>
            {
                UtilizadorAcessoList l = new UtilizadorAcessoList(Sige3AppBase.Database);
                l.SelectByUtilizador(u.UtilizadorID);
                return l;
            }, ut, ut, MioResources.ConsultaAcessos + " - " + ut.NomeCompleto);
        }
    }
}
