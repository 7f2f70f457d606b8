using System;
using System.Collections.Generic;
using QuabeLor.Forms.Containers;
using System.Drawing;
using QuabeLor.Forms.SIGE3;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using System.IO;
using System.Media;
using QuabeLor.Business;

namespace QuabeLor.SIGE3.Porteiro
{
    /// <summary>
    /// Scrolling strip of photos with maximo_fotos visible slots plus one slot outside the group
    /// box, where the next photo is prepared. lista_pessoas index 0 is always the newest photo.
    /// </summary>
    public class lista_autorizados
    {
        #region declaraçoes
        enum direccao_movimento { EsquerdaDireita, DireitaEsquerda };
        private MioGroupBox _control = null;//contro passado por parâmetro para constituir a lista dos Autorizados
       
        private int maximo_pessoas = 0;//numero máximo de pessoas na lista + a activar
        private int maximo_fotos = 5;//número máximo de fotografias na lista

        public List<fotografia> lista_pessoas = new List<fotografia>();//array de fotografias da lista

        private Icon _ico_Utilizador_In = null;        
        private Icon _ico_Utilizador_Out = null;
        private Icon _ico_Utilizador_no = null;

        private int width_foto = 120;//largura das fotogradias (Dimensionamento automático para nao surgirem sobreposições)
        private int height_foto = 0;//altura das fotografias. (Dimensionamento automático para nao surgirem sobreposições)
        private fotografia nova_foto = null;//nova foto a inserir

        private int x0;//x inicial da primeira imagem, Esquerda da Direita
        private int y0;//y inicial da primeira imagem, Esquerda da Direita
        private direccao_movimento direccao = direccao_movimento.EsquerdaDireita;//direção imagens, da Esquerda para a Direita
        private int ScrollStep = 0;//em que passo de movimento estamos; inicia
        private int ScrollSteps;//move por X steps.
        private int Width = 0;//largura total do scroll para mover por passos
        private Timer move_pessoas = null;//timer para fazer o scroll com as fotografias
        private DateTime horas_server = new DateTime();//as horas do servidor no momento da criação da lista
        private Color cor_entrada = Color.Green;//cor de fundo de detalhe nas entradas.
        private Color cor_saida = Color.Red;//cor de fundo de detalhe das saídas.
        private SoundPlayer AvisoSonoro = null;
        #endregion
        #region construtores
        public lista_autorizados(MioGroupBox control)
        {
            y0 = 15;
            _control = control;
            // Six entries: five shown and one waiting out of view.
            maximo_pessoas = maximo_fotos + 1;//+ 1 para prepara nova imagem

            horas_server = frmMain.ServerNow;

            move_pessoas = new Timer();



            move_pessoas.Interval = 10;
            move_pessoas.Tick += new EventHandler(move_pessoas_Tick);

            // This is integer division. For example, a 603 px group box gives 120 px slots and 110
            // px photos, with 5 px of margin each side.
            Width = _control.Width / maximo_fotos;
            width_foto = Width - 10;

            if (MioApplication.SIGE.Porteiro.Params.Usadetalhesfoto != 0)
                height_foto = (int)(width_foto * 1.2) + (MioApplication.SIGE.Porteiro.Params.Usadetalhesfoto - 30); //adiciona um extra ao final com os campos.
            else
                height_foto = (int)(width_foto * 1.2);

            _control.Height = height_foto + y0 + 5;

            ScrollSteps = 1;

            // For left to right, x0 is one slot left of the group box, so slot 0 stays out of view
            // until the next move.
            if (direccao == direccao_movimento.EsquerdaDireita) x0 = -Width; else x0 = _control.Width;
            cria_lista(maximo_pessoas);
            InitInOutIcons();
            InitSound();


    }
        private void InitInOutIcons()
        {
            _ico_Utilizador_In = QuabeLor.Resources.Resources.GetIcon("Porteiro_Entrada");
            _ico_Utilizador_Out = QuabeLor.Resources.Resources.GetIcon("Porteiro_Saida");
            _ico_Utilizador_no = QuabeLor.Resources.Resources.GetIcon("no");
        }



        #endregion
        #region métodos
        /// <summary>
        /// Refresca lista dos Autorizados
        /// </summary>


        public void Refresh()
        {
            _control.Refresh();
        }

        /// <summary>
        /// Any access type not tested below is shown as an exit.
        /// </summary>
        public void entrada(fotografia foto, AccessTypes tipo)
        {
            if (tipo == AccessTypes.Entrada)
            {
                foto.icone_imagem = _ico_Utilizador_In;
                //acrescenta texto de detalhe à foto se for uma entrada.
                foto.Cor_fundo_detalhe =  Color.FromArgb(177, 201, 145);
            }
            else if (tipo == AccessTypes.SetAcompanhamento || tipo == AccessTypes.NaoAutorizado)
            {
                foto.icone_imagem = _ico_Utilizador_no;
                //acrescenta texto de detalhe á foto que identifica que é um adulto a acompanhar menor.
                foto.Cor_fundo_detalhe = Color.FromArgb(177, 201, 145);
            }

            else
            {
                foto.icone_imagem = _ico_Utilizador_Out;
                //acrescenta texto de detalhe á foto que identifica que é uma saída.
                foto.Cor_fundo_detalhe =Color.FromArgb(141, 182, 223);
            }
        }
        /// <summary>
        /// Prepara os dados necessários e inicializa o movimento de entrada
        /// </summary>
        /// <param name="ut">Utilizador que foi seleccionado para prepara a nova fotografia a seguir em balda.</param>
        /// <param name="tipo_acesso">Tipo de acesso, Entrada ou Saída</param>
        public void adiciona_pessoa(Utilizador ut, AccessTypes tipo_acesso)
        {
            PlayAvisoSonoro();
            Console.WriteLine("NEW PERSON");
            PrepareMove(ut, tipo_acesso);
            Mover();
        }

        private void PrepareMove(Utilizador ut, AccessTypes tipo_acesso)
        {
            frmMain.NaoAutorizados.Elimina_Pessoa_naoAutorizados(ut);

            //apanha os dados do utilizador e prepara saída
            nova_foto = prepara_nova_foto(x0, y0);
            carrega_foto_com_dados(nova_foto, ut);
            entrada(nova_foto, tipo_acesso);

            //Se logo na entrada a pessoa directa tem a modalidade a ser acompanhado, muda a cor e status para indicar ao porteiro esse facto.
            if ((ut.AdultosAutorizados.Count > 0) && (MioApplication.SIGE.Porteiro.Params.CorDetalhesAcompanhados != Color.Black))
            {
                nova_foto.Cor_fundo_detalhe = MioApplication.SIGE.Porteiro.Params.CorDetalhesAcompanhados;
            }

            lista_pessoas.Insert(0, nova_foto);
            _control.SuspendLayout();
            _control.Controls.Add(nova_foto);


            // cria_lista already seeded maximo_pessoas entries, so after the insert this always
            // holds. The oldest photo, at index maximo_pessoas, is disposed, and the list stays at
            // maximo_pessoas.
            if (lista_pessoas.Count > maximo_fotos)
            {
                lista_pessoas[maximo_pessoas].Dispose();
                lista_pessoas.RemoveAt(maximo_pessoas);
            }
            _control.ResumeLayout(false);
        }

        private void Mover()
        {
            ScrollStep = 1;
            _control.SuspendLayout();

            move_pessoas.Enabled = false;
            // Each photo is placed ScrollStep steps from its slot. With ScrollSteps 1, one call
            // shifts everything by a full Width. For example, slot 0 goes from -115 to 5, and the
            // last slot moves past the right edge.
            double step = (double)Width / (double)ScrollSteps;

            // This reads maximo_pessoas entries, so it relies on the list never being shorter, as
            // cria_lista and PrepareMove ensure.
            for (int index = 0; index < maximo_pessoas; index++)
            {
                if (lista_pessoas[index] != null)
                {
                    if (direccao == direccao_movimento.EsquerdaDireita)
                        lista_pessoas[index].Location = new Point((int)((Width * index) + ((Width - width_foto) / 2) + x0 + ((ScrollStep) * step)), y0);
                    else
                        lista_pessoas[index].Location = new Point((int)(x0 + ((Width - width_foto) / 2) - ((Width * index) + (ScrollStep * step))), y0);

                }
            }
            ScrollStep = ScrollStep + 1;
            // With ScrollSteps 1, ScrollStep is 2 here and the timer stays off. Larger values
            // spread the shift over ticks of 10 ms.
            move_pessoas.Enabled = ScrollStep <= ScrollSteps;

            _control.ResumeLayout(true);
        }

        private void move_pessoas_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("TICKING...");
            Mover();
        }


        private fotografia prepara_nova_foto(int x, int y)
        {
            fotografia foto = new fotografia();
            foto.IsListaAutorizado = true;

            foto.Width = width_foto;
            foto.Height = height_foto;
            foto.Left = x;
            foto.Top = y;

            foto.cor_fundo_texto = Color.Black;
            foto.cor_texto = Color.White;
            foto.posicao_texto = fotografia.posicoes_texto.no_rodape;

            return foto;
        }

        /// <summary>
        /// Prepara os dados da nova pessoa a inserir no Controlo
        /// </summary>
        /// <param name="ft">Foto control em que se vai fazer o insert</param>
        /// <param name="ut">Utilizador tranmitido para dentro do objecto para ser usado no double click</param>
        private void carrega_foto_com_dados(fotografia ft, Utilizador ut)
        {
            ft.imagem = ut.ImagemBmp;
            DateTime hora = frmMain.ServerNow;
            // The hour and the minute are each zero padded, so 9:05 gives "09:05".
            string texto_horas = hora.Hour.ToString();
            while (texto_horas.Length < 2) texto_horas = "0" + texto_horas;
            string texto_minutos = hora.Minute.ToString();
            while (texto_minutos.Length < 2) texto_minutos = "0" + texto_minutos;

            ft.texto = texto_horas + ":" + texto_minutos;
            ft.NeedAcompanhante = ut.AdultosAutorizados.Count > 0;
            ft.utilizador = ut;
            ft.Refresh();
        }

        public void cria_lista(int numero_autorizados)
        {
            fotografia foto;
            for (int index = 0; index < numero_autorizados; index++)
            {
                if (direccao == direccao_movimento.EsquerdaDireita)
                    foto = prepara_nova_foto(Width * index + ((Width - width_foto) / 2) + x0, y0);
                else
                    foto = prepara_nova_foto(x0 + ((Width - width_foto) / 2) - Width * index, y0);

                // Photos are appended, so index order matches slot order from the starting side.
                lista_pessoas.Insert(lista_pessoas.Count, foto);
                _control.Controls.Add(foto);
            }
        }
        #endregion

        public void PlayAvisoSonoro()
        {
            if (AvisoSonoro != null)
                AvisoSonoro.Play();
        }
        private void InitSound()
        {
            // The sound is loaded only when AvisoInactivo is set and AvisoOK.wav sits in the
            // startup folder. Otherwise PlayAvisoSonoro does nothing.
            if (MioApplication.SIGE.Porteiro.Params.AvisoInactivo)
            {
                if (File.Exists(Application.StartupPath + "\\AvisoOK.wav"))
                {
                    AvisoSonoro = new SoundPlayer(Application.StartupPath + "\\AvisoOK.wav");
                }
            }
        }

        

    }
}
