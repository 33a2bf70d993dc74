using System;
using System.Drawing;
using System.Windows.Forms;

namespace AgainClicker
{
    /// <summary>
    /// The overlay over a window: a letter marker per click point; typing a letter with a marker
    /// chooses it, any other key closes.
    /// </summary>
    public partial class AgainClickFm : Form
    {
        private CAgainClickData[] ClickList;

        /// <summary>
        /// The index of the chosen point in the list, or -1.
        /// </summary>
        public int Selected = -1;

        public AgainClickFm(CAgainClickData[] list, Rectangle rc, int noudo)
        {
            InitializeComponent();
            ClickList = list;
            Bounds = rc;
            Opacity = noudo / 10.0;
        }

        /// <summary>
        /// Draws each marker as ClickTourokuFm does: a black square as wide as one glyph, centred on
        /// the point, with the yellow letter 'A' + its index.
        /// </summary>
        private void AgainClickFm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font f = new Font("Arial", 14);
            Int32 i = (Int32)g.MeasureString("@", f, 1000).Width;
            for (int n = 0; n < ClickList.Length; n++)
            {
                if (ClickList[n] == null)
                {
                    continue;
                }
                Point p = ClickList[n].ClickPoint;
                Rectangle frect = new Rectangle(new Point(p.X - i / 2, p.Y - i / 2), new Size(i, i));
                g.FillRectangle(Brushes.Black, frect);
                g.DrawString(((char)('A' + n)).ToString(), f, Brushes.Yellow, frect);
            }
            f.Dispose();
        }

        /// <summary>
        /// Takes the keyboard from the window below, so the typed letter comes here.
        /// </summary>
        private void AgainClickFm_Shown(object sender, EventArgs e)
        {
            CWin32.SetForegroundWindow(Handle);
        }

        private void AgainClickFm_KeyDown(object sender, KeyEventArgs e)
        {
            int n = e.KeyCode - Keys.A;
            if (n >= 0 && n < ClickList.Length && ClickList[n] != null)
            {
                Selected = n;
            }
            Close();
        }
    }
}
