/*
 * Lays out three WinForms controls as fixed percentages of the primary screen's working area.
 * Resizer builds one PanelResizer per control from its x, y, width and height percentages, then
 * applies them once in its constructor and again on each Resize call. Each PanelResizer turns its
 * percentages into pixels, moves and sizes its control, and keeps the pixel values it set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Porteiro.Classes
{
    public class Resizer
    {
        private PanelResizer _authorizedPanel;
        private PanelResizer _nonAuthorizedPanel;
        private PanelResizer _contentPanel;
        private PanelResizer _buttonsPanel;

        private int _screenWidth;
        private int _screenHeight;

        /// <summary>
        /// Percentages are (x, y, width, height): the authorized panel spans the top, and the
        /// non-authorized and content panels sit side by side below it from 20% of the height.
        /// </summary>
        public Resizer(Control authorizedPanel, Control nonAuthorizedPanel, Control contentPanel)
        {
            _authorizedPanel = new PanelResizer(1, 4, 98, 15, authorizedPanel);
            _nonAuthorizedPanel = new PanelResizer(1, 20, 27, 73, nonAuthorizedPanel);
            _contentPanel = new PanelResizer(29, 20, 70, 61, contentPanel);
            SetLocationSize();
        }

        private void SetLocationSize()
        {
            _screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            _screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
            UpdateControls(_screenWidth, _screenHeight);
        }

        private void UpdateControls(int screenWidth, int screenHeight)
        {
            _authorizedPanel.UpdateControl(screenWidth, screenHeight);
            _nonAuthorizedPanel.UpdateControl(screenWidth, screenHeight);
            _contentPanel.UpdateControl(screenWidth, screenHeight);
        }

        /// <summary>
        /// Reads the working area again on every call, so calling this after that area changes lays
        /// out all three controls anew.
        /// </summary>
        public void Resize()
        {
            SetLocationSize();
        }
    }
    public class PanelResizer
    {
        private int _xPercent;
        private int _yPercent;
        private int _widthPercent;
        private int _heightPercent;
        private Control _control;

        private int _esquerda;
        private int _topo;
        private int _altura;
        private int _largura;

        public PanelResizer(int xPercent, int yPercent, int widthPercent, int heightPercent, Control control)
        {
            _xPercent = xPercent;
            _yPercent = yPercent;
            _widthPercent = widthPercent;
            _heightPercent = heightPercent;
            _control = control;
        }

        public int Esquerda
        {
            get { return _esquerda; }
            set { _esquerda = value; }
        }
        public int Topo
        {
            get { return _topo; }
            set { _topo = value; }
        }
        public int Altura
        {
            get { return _altura; }
            set { _altura = value; }
        }
        public int Largura
        {
            get { return _largura; }
            set { _largura = value; }
        }

        /// <summary>
        /// Left, top and width are divided as integers, so their floor does nothing, while height
        /// is cast to decimal before dividing and then floored. For a 1920x1040 area at (1, 4, 98,
        /// 15) this gives left 19, top 41, width 1881 and height 156.
        /// </summary>
        public void UpdateControl(int screenWidth, int screenHeight)
        {
            int left = System.Convert.ToInt32(System.Math.Floor((decimal)(screenWidth * _xPercent / 100)));
            int top = System.Convert.ToInt32(System.Math.Floor((decimal)(screenHeight * _yPercent / 100)));
            int width = System.Convert.ToInt32(System.Math.Floor((decimal)(screenWidth * _widthPercent / 100)));
            int height = System.Convert.ToInt32(System.Math.Floor((decimal)screenHeight * _heightPercent / 100));

            _control.Location = new Point(left, top);
            _control.Size = new Size(width, height);

            // Esquerda, Topo, Altura and Largura return these last applied values, and setting
            // them does not move the control.
            _esquerda = left;
            _topo = top;
            _altura = height;
            _largura = width;
        }
    }

}
