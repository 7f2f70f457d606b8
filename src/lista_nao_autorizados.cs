/*
 * Keeps a stack of fotografia controls inside a GroupBox for people who were refused, with the
 * newest at the top. The constructor works out slot sizes from the box and fills it with blank
 * placeholders through cria_lista. adiciona_pessoa plays an optional warning sound and drops any
 * earlier entry for the same person. It then inserts a new photo at index 0, lets Mover lay out
 * the first maximo_pessoas entries again, and trims the list back. lista_pessoas and the box's
 * Controls must stay in step, because layout reads the list while removal scans the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Media;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms;
using QuabeLor.Business;

namespace QuabeLor.SIGE3.Porteiro
{
    public class lista_nao_autorizados
    {
        private SoundPlayer AvisoSonoro;
        /// <summary>
        /// Number of visible slots; the box height is divided by it, and one extra slot
        /// (maximo_pessoas) lies outside the visible area.
        /// </summary>
        private int maximo_fotos = 3;
        private int ScrollStep = 0;
        private int maximo_pessoas;
        /// <summary>
        /// Height of one slot, not of a control: with a 300-pixel box it is 300 / 3 = 100, which
        /// gives height_foto 80 and width_foto 80 / 1.2 = 66 after truncation.
        /// </summary>
        private int Height;
        private int x0;
        private int y0;
        private int ScrollSteps;
        private int width_foto;
        private int width_detalhes;
        private int height_foto;
        private Timer move_pessoas;
        private GroupBox _control;
        public List<fotografia> lista_pessoas = new List<fotografia>();
        private int pos_foto_inicial = 17;
        /// <summary>
        /// Set true before each Mover call and cleared by Mover; callers keep pumping messages
        /// while it is true.
        /// </summary>
        private bool move = false;

        public lista_nao_autorizados(GroupBox control)
        {


            _control = control;
            maximo_pessoas = maximo_fotos + 1;
            move_pessoas = new Timer();
            move_pessoas.Interval = 10;
            move_pessoas.Tick += move_pessoas_Tick;
            x0 = 10;
            Height = _control.Height / maximo_fotos;
            height_foto = Height - 20;
            width_foto = (int)(height_foto / 1.2);
            width_detalhes = _control.Width - 30 - width_foto;
            ScrollSteps = 1;
            // Slot 0 starts one slot height above the box (plus 5), so in the example y0 = -95 and
            // cria_lista places the placeholders at -85, 15, 115 and 215: three visible and one
            // hidden above.
            y0 = -Height + 5;
            cria_lista(maximo_pessoas);
            InitSound();
        }


        public void PlayAvisoSonoro()
        {
            if (AvisoSonoro != null)
                AvisoSonoro.Play();
        }

        private void InitSound()
        {
            // The sound is loaded only when this parameter is set and Aviso.wav exists in the
            // startup folder; otherwise AvisoSonoro stays null and PlayAvisoSonoro does nothing.
            if (MioApplication.SIGE.Porteiro.Params.AvisoInactivo)
            {
                if (File.Exists(Application.StartupPath + "\\Aviso.wav"))
                    AvisoSonoro = new SoundPlayer(Application.StartupPath + "\\Aviso.wav");
            }
        }

        /// <summary>
        /// Linear search by UtilizadorID that skips blank placeholders; it returns the first
        /// matching index, or -1 for a null person or no match.
        /// </summary>
        private int procura_pessoa_em_lista(Utilizador pessoa)
        {
            if (pessoa == null) return -1;
            fotografia foto;
            for (int i = 0; i < lista_pessoas.Count; i++)
            {
                foto = lista_pessoas[i];
                if (foto.utilizador != null)
                    if (foto.utilizador.UtilizadorID == pessoa.UtilizadorID)
                        return i;
            }
            return -1;
        }

        /// <summary>
        /// Disposes every fotografia in the box whose user has the same UtilizadorID. The type test
        /// is exact, so subclasses are not matched. pessoa must not be null, which elimina_pessoa
        /// ensures by searching first.
        /// </summary>
        private void elimina_de_grupo(GroupBox grupo_de_negados, Utilizador pessoa)
        {
            object o = null;
            Utilizador ut = null;
            fotografia foto = null;
            for (int i = 0; i < grupo_de_negados.Controls.Count; i++)
            {
                o = grupo_de_negados.Controls[i];
                if (o.GetType() == typeof(fotografia))
                {
                    foto = ((fotografia)o);
                    ut = foto.utilizador;
                    if (ut != null)
                    {
                        if (ut.UtilizadorID == pessoa.UtilizadorID)
                        {
                            foto.Dispose();
                        }
                    }
                }
            }
            grupo_de_negados.Invalidate();
        }

        public void elimina_pessoa(Utilizador pessoa)
        {
            int pos = procura_pessoa_em_lista(pessoa);
            if (pos >= 0)
            {
                lista_pessoas.RemoveAt(pos);
                elimina_de_grupo(_control, pessoa);

                // Entries below the removed one move up by height_foto + pos_foto_inicial, e.g. 80
                // + 17 = 97 pixels in the 300-pixel example.
                for (int i = pos; i < lista_pessoas.Count; i++)
                {
                    lista_pessoas[i].Top -= height_foto + pos_foto_inicial;
                }
                _control.Invalidate();
            }
        }

        internal void adiciona_pessoa(Utilizador ut)
        {
            adiciona_pessoa(ut, new QuabeLor.Business.ControloAcessos.Results.AccessResults(QuabeLor.Business.ControloAcessos.Results.AccessResults.Results.NotInitialized, null));
        }

        public void Elimina_Pessoa_naoAutorizados(Utilizador utilizador_actual)
        {
            fotografia foto;

            int pos = procura_pessoa_em_lista(utilizador_actual);//verifica se ha algum utilizador com o mesmo id

            if (pos >= 0)
            {
                elimina_pessoa(utilizador_actual);
                // A blank placeholder takes the removed person's place at the end of the list, so
                // the length is unchanged and Mover still finds maximo_pessoas entries.
                foto = prepara_nova_foto(x0, y0);
                lista_pessoas.Insert(lista_pessoas.Count, foto);
                _control.Controls.Add(foto);
                _control.SuspendLayout();
                move = true;
                Mover();
                _control.ResumeLayout();
                // With ScrollSteps at 1 the first Mover call has already cleared move, so this
                // loop only pumps messages if more scroll steps are configured.
                while (move)
                    MioApplication.DoEvents();
            }
        }

        public void adiciona_pessoa(Utilizador utilizador_actual, QuabeLor.Business.ControloAcessos.Results.AccessResults acessoRestricao)
        {
            PlayAvisoSonoro();
            int pos = procura_pessoa_em_lista(utilizador_actual);//verifica se ha algum utilizador com o mesmo id
            // Any earlier entry for the same person is removed first, so each user appears once
            // and the new photo goes to the top.
            if (pos >= 0)
            {
                elimina_pessoa(utilizador_actual);
            }
            fotografia foto;
            foto = prepara_nova_foto(x0, y0);
            carrega_foto_com_dados(utilizador_actual, foto, acessoRestricao);
            // Index 0 is the slot above the box; Mover then shifts every slot down by one slot
            // height, so this photo lands in the top visible slot.
            lista_pessoas.Insert(0, foto);
            _control.Controls.Add(foto);
            _control.SuspendLayout();
            move = true;
            Mover();
            _control.ResumeLayout();
            while (move)
                MioApplication.DoEvents();
            // Trimming is done only for a new person, since removing a repeat already kept the
            // count unchanged. Normally the list now holds five entries, and index maximo_pessoas
            // is the one pushed below the last visible slot.
            if (pos < 0)
            {
                if (lista_pessoas.Count > maximo_fotos)
                {
                    lista_pessoas[maximo_pessoas].Dispose();
                    lista_pessoas.RemoveAt(maximo_pessoas);
                    _control.Invalidate();
                    MioApplication.DoEvents();
                }
            }
        }

        private void Mover()
        {
            ScrollStep = 1;
            _control.SuspendLayout();
            move_pessoas.Enabled = false;
            // The base slot position is offset by ScrollStep * PosStep; with ScrollSteps = 1 this
            // is one full slot, so in the example entry i goes to 100 * i + 10 - 95 + 100 = 100 *
            // i + 15.
            double PosStep = ((double)Height / (double)ScrollSteps);
            // The list must hold at least maximo_pessoas entries, because indexing past Count
            // throws before the null check runs.
            for (int i = 0; i < maximo_pessoas; i++)
            {
                if (lista_pessoas[i] != null)
                {
                    lista_pessoas[i].Location = new Point(
                                                x0,
                                                (int)(Height * i + (Height - height_foto) / 2 + y0 + ScrollStep * PosStep));
                }
            }
            ScrollStep++;
            // With ScrollSteps = 1, ScrollStep becomes 2 here, so the timer and move both turn off
            // after this single call.
            move_pessoas.Enabled = (ScrollStep <= ScrollSteps);
            move = move_pessoas.Enabled;
            _control.Refresh();
            _control.ResumeLayout(true);
        }

        private fotografia prepara_nova_foto(int x, int y)
        {
            fotografia foto = new fotografia();

            foto.tamanho_foto = new SizeF(width_foto, height_foto);
            foto.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            foto.Left = x;
            foto.Top = y;
            foto.cor_fundo_texto = Color.White;
            foto.cor_texto = Color.Black;
            foto.mostra_detalhes = true;
            // Photo plus details spans the box width minus 30 pixels, since width_detalhes was
            // computed as the remainder.
            foto.Width = width_foto + width_detalhes;
            foto.Height = height_foto;
            foto.cor_fundo_detalhe_1 = Color.White;
            foto.cor_fundo_detalhe_2 = Color.Red;

            foto.Click += foto_Click;
            return foto;
        }


        private void move_pessoas_Tick(object sender, EventArgs e)
        {
            Mover();
        }

        private void foto_Click(object sender, EventArgs e)
        {
            // Blank placeholders have no user, so clicking them does nothing.
            Utilizador ut = ((fotografia)sender).utilizador;
            if (ut != null)
                frmMain.EntradaManual(ut);
        }

        private void carrega_foto_com_dados(Utilizador utilizador_actual, fotografia foto, QuabeLor.Business.ControloAcessos.Results.AccessResults acessoRestricao)
        {

            if (utilizador_actual != null)
            {
                foto.imagem = utilizador_actual.ImagemBmp;
                foto.utilizador = utilizador_actual;
            }
            foto.texto_detalhes = acessoRestricao.Motivo;
        }

        public void cria_lista(int numero_nao_autorizados)
        {
            fotografia foto;
            for (int i = 0; i < numero_nao_autorizados; i++)
            {
                // Same slot formula as Mover but without the scroll offset, so each placeholder
                // sits one slot higher than after the first Mover call.
                foto = prepara_nova_foto(x0, Height * i + (Height - height_foto) / 2 + y0);
                lista_pessoas.Insert(lista_pessoas.Count, foto);
                _control.Controls.Add(foto);
            }
            _control.Refresh();
        }
    }

}
