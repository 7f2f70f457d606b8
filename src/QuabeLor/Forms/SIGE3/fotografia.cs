/*
 * Paints the card by hand in OnPaint, in this order: image, frame, icon, caption band, details
 * column. Each later piece covers the ones before it. Every drawing property's setter calls
 * Invalidate, so a change repaints at once. posicao_texto, posicao_detalhe, opacidade and the
 * other auto-properties are never read while painting, and setting them does not repaint.
 * DoubleBuffered keeps those repaints from flickering.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuabeLor.Forms.SIGE3
{
    /// <summary>
    /// A person's photo: imagem fills the photo area (tamanho_foto wide when the details show),
    /// with the icon on its top left, texto on a band at its foot and, with mostra_detalhes,
    /// texto_detalhes on a shaded column at its right. Cor_fundo_detalhe frames the photo.
    /// </summary>
    public class fotografia : UserControl
    {
        public enum posicoes_texto { no_rodape, Baixo, baixo }
        public enum posicao_detalhes { direita }

        Image _imagem;
        string _texto;
        string _texto_detalhes;
        Icon _icone_imagem;
        Color _Cor_fundo_detalhe;
        Color _cor_fundo_detalhe_1;
        Color _cor_fundo_detalhe_2;
        Color _cor_fundo_texto;
        Color _cor_texto;
        Color _cor_texto_detalhes;
        bool _mostra_detalhes;
        SizeF _tamanho_foto;

        public fotografia()
        {
            DoubleBuffered = true;
        }

        /// <summary>The person shown.</summary>
        public QuabeLor.Business.Utilizadores.Utilizador utilizador { get; set; }

        public Image imagem
        {
            get { return _imagem; }
            set { _imagem = value; Invalidate(); }
        }

        public string texto
        {
            get { return _texto; }
            set { _texto = value; Invalidate(); }
        }

        public string texto_detalhes
        {
            get { return _texto_detalhes; }
            set { _texto_detalhes = value; Invalidate(); }
        }

        public Icon icone_imagem
        {
            get { return _icone_imagem; }
            set { _icone_imagem = value; Invalidate(); }
        }

        public Color Cor_fundo_detalhe
        {
            get { return _Cor_fundo_detalhe; }
            set { _Cor_fundo_detalhe = value; Invalidate(); }
        }

        public Color cor_fundo_detalhe_1
        {
            get { return _cor_fundo_detalhe_1; }
            set { _cor_fundo_detalhe_1 = value; Invalidate(); }
        }

        public Color cor_fundo_detalhe_2
        {
            get { return _cor_fundo_detalhe_2; }
            set { _cor_fundo_detalhe_2 = value; Invalidate(); }
        }

        public Color cor_fundo_texto
        {
            get { return _cor_fundo_texto; }
            set { _cor_fundo_texto = value; Invalidate(); }
        }

        public Color cor_texto
        {
            get { return _cor_texto; }
            set { _cor_texto = value; Invalidate(); }
        }

        public Color cor_texto_detalhes
        {
            get { return _cor_texto_detalhes; }
            set { _cor_texto_detalhes = value; Invalidate(); }
        }

        public bool mostra_detalhes
        {
            get { return _mostra_detalhes; }
            set { _mostra_detalhes = value; Invalidate(); }
        }

        public SizeF tamanho_foto
        {
            get { return _tamanho_foto; }
            set { _tamanho_foto = value; Invalidate(); }
        }

        public posicoes_texto posicao_texto { get; set; }
        public posicao_detalhes posicao_detalhe { get; set; }
        public DateTime DataAcesso { get; set; }
        public bool IsListaAutorizado { get; set; }
        public bool NeedAcompanhante { get; set; }
        public int opacidade { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The photo uses tamanho_foto.Width only when details are shown and that width is
            // positive; otherwise it spans the whole control. Example: Width 300, tamanho_foto
            // 180x240 and mostra_detalhes on give larguraFoto 180 and a details column 120 wide.
            // The photo's height is always the control's own height.
            int larguraFoto = _mostra_detalhes && _tamanho_foto.Width > 0 ? (int)_tamanho_foto.Width : Width;
            Rectangle foto = new Rectangle(0, 0, larguraFoto, Height);
            if (_imagem != null) g.DrawImage(_imagem, foto);
            // An unset Color is Empty, so no frame is drawn until Cor_fundo_detalhe is assigned.
            // The 4-pixel pen is centred on a rectangle 2 pixels in from the edge, so the whole
            // frame lies inside the photo area.
            if (!_Cor_fundo_detalhe.IsEmpty)
                using (Pen moldura = new Pen(_Cor_fundo_detalhe, 4))
                    g.DrawRectangle(moldura, 2, 2, larguraFoto - 4, Height - 4);
            if (_icone_imagem != null) g.DrawIcon(_icone_imagem, new Rectangle(4, 4, 24, 24));
            if (!string.IsNullOrEmpty(_texto))
            {
                // The band is one text line plus 4 pixels high and sits on the photo's bottom
                // edge. It is painted after the frame and the icon, so it covers the lower part of
                // the frame.
                int h = Font.Height + 4;
                Rectangle faixa = new Rectangle(0, Height - h, larguraFoto, h);
                using (SolidBrush fundo = new SolidBrush(_cor_fundo_texto))
                    g.FillRectangle(fundo, faixa);
                TextRenderer.DrawText(g, _texto, Font, faixa, Cor(_cor_texto), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            // The details column is drawn only when the photo leaves room to its right. If the
            // photo fills the whole width, nothing is drawn here.
            if (_mostra_detalhes && Width > larguraFoto)
            {
                Rectangle detalhes = new Rectangle(larguraFoto, 0, Width - larguraFoto, Height);
                using (LinearGradientBrush fundo = new LinearGradientBrush(detalhes, _cor_fundo_detalhe_1, _cor_fundo_detalhe_2, LinearGradientMode.Vertical))
                    g.FillRectangle(fundo, detalhes);
                // Insets the text 4 pixels on every side; the text then wraps at word boundaries
                // inside the column.
                detalhes.Inflate(-4, -4);
                TextRenderer.DrawText(g, _texto_detalhes, Font, detalhes, Cor(_cor_texto_detalhes), TextFormatFlags.WordBreak);
            }
        }

        /// <summary>
        /// An unset (Empty) colour falls back to the control's ForeColor. This keeps text visible
        /// before cor_texto or cor_texto_detalhes is assigned.
        /// </summary>
        Color Cor(Color c)
        {
            return c.IsEmpty ? ForeColor : c;
        }
    }
}
