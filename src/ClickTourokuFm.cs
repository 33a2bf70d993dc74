/*
 * Shows a captured region of a window and lets the user mark up to six click points on it, then
 * registers them with the shared CTourokuWinSys under the given index key. The image is drawn 50
 * pixels below the top of the client area to leave room for the controls. Every stored point is
 * relative to the image's top-left corner. Editing works on the form's own list, and nothing
 * reaches the store until the register button is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace AgainClicker
{
    public partial class ClickTourokuFm : System.Windows.Forms.Form
    {

        private const int PointMax = 6;

        private Bitmap WinBmp;
        private Rectangle Rect;
        private List<Point> ClickPoint = new List<Point>();
        /// <summary>
        /// Points drawn for reference only; this form never changes or saves them.
        /// </summary>
        private List<Point> SharePoint;
        private String WindowText;
        private CTourokuWinSys TourokuWinData;
        private string indexkey;

        public ClickTourokuFm(string ik, Bitmap bmp,Rectangle rc, string wntxt, CTourokuWinSys wi, List<Point> sp)
        {
            InitializeComponent();
            WinBmp = bmp;
            Rect = rc;
            SharePoint = sp;

            // The form sits at the captured rectangle's position, is at least 620 wide, and is 80
            // pixels taller than the region.
            this.Left = Rect.Left;
            this.Top = Rect.Top;
            this.Width = Rect.Width + 10;
            if (this.Width < 620)
            {
                this.Width = 620;
            }
            this.Height = Rect.Height + 30 + 50;

            WindowText = wntxt;
            TourokuWinData = wi;
            
            CTourokuWinInfo info = wi.GetTourokuWinInfo(ik);
            if ( info == null )
            {
                Subject.Text = WindowText;
            }
            else
            {
                Subject.Text = info.Subject;
            }

            indexkey = ik;
            CTourokuWinInfo tourokuWinInfo = wi.GetTourokuWinInfo(indexkey);
            if (tourokuWinInfo != null)
            {
                // AddRange copies the stored points into the form's list, so clicks and clears
                // here leave the stored entry untouched until registration.
                ClickPoint.AddRange(tourokuWinInfo.ClickPoint);
            }
        }

        private void ClickTourokuFm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle RectDest = new Rectangle(0, 50, this.Rect.Width, this.Rect.Height);
            // Copies the Rect portion of the bitmap at the same size to y 50, so Rect is in the
            // bitmap's own coordinates.
            g.DrawImage(this.WinBmp, RectDest, this.Rect, GraphicsUnit.Pixel);

            int Ptctr = 0;
            foreach (Point p in ClickPoint)
            {
                int x = p.X;
                int y = p.Y + 50;
                Font f = new Font("Arial", 14);
                SizeF ms = g.MeasureString("@", f, 1000);
                Int32 i = (Int32)ms.Width;
                // Each marker is a square as wide as @ in Arial 14, centred on the point, and
                // labelled O, P, Q and so on in list order.
                Rectangle frect = new Rectangle(new Point(x - i / 2, y - i / 2), new Size(i,i));
                SolidBrush BkBr = new SolidBrush(Color.Black);

                g.FillRectangle(BkBr, frect);
                SolidBrush b;
                b = new SolidBrush(Color.Yellow);
                char bn = (char)('O' + Ptctr);
                g.DrawString(bn.ToString(), f, b, frect);
                Ptctr++;
                f.Dispose();
                BkBr.Dispose();
                b.Dispose();
            }


            foreach (Point p in SharePoint)
            {
                int x = p.X;
                int y = p.Y + 50;
                int i = 10;
                int l = i * 2;
                Rectangle frect = new Rectangle(new Point(x - i, y - i), new Size(l, l));
                SolidBrush BkBr = new SolidBrush(Color.Black);
                g.FillRectangle(BkBr, frect);
                Font f = new Font("Arial", 10);
                SolidBrush b;
                b = new SolidBrush(Color.Yellow);
                g.DrawString("共", f, b, frect);
                Ptctr++;
                f.Dispose();
                BkBr.Dispose();
                b.Dispose();
            }

        }

        private void ClickTourokuFm_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicks count only inside the image area, edges included; a click at (100, 80) is
            // stored as (100, 30).
            if (ClickPoint.Count >= PointMax)
            {
                return;
            }
            {
                int x = e.X;
                int y = e.Y;
                Rectangle crect = new Rectangle();
                crect.Width = this.Rect.Width;
                crect.Height = this.Rect.Height;
                crect.X = 0;
                crect.Y = 50;
                if (crect.Left <= x && x <= crect.Right && crect.Top <= y && y <= crect.Bottom)
                {
                    y = y - 50;
                    Point pt = new Point(x, y);
                    ClickPoint.Add(pt);
                    this.Invalidate();

                    // The warning appears once, on the click that reaches the limit; later clicks
                    // return early above.
                    if (ClickPoint.Count == PointMax )
                    {
                        MessageBox.Show( PointMax.ToString() +"個に達しました。これ以上は設定できません","注意");
                    }
                }
            }
        }



        private void TyuusiButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void TourokuButton_Click(object sender, System.EventArgs e)
        {
            CTourokuWinInfo wi = new CTourokuWinInfo();
            wi.WindowText = this.WindowText;

            // An empty memo falls back to the window text.
            if (Subject.Text == "")
            {
                Subject.Text = WindowText;
            }
            wi.Subject = Subject.Text;
            wi.UseTime = DateTime.Now;
            // The form's list itself is stored, and with no points Add removes any existing entry
            // for the key.
            wi.ClickPoint = this.ClickPoint;

            this.TourokuWinData.Add(this.indexkey, wi);
            this.Close();
        }

        private void ClearButton_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("設定をクリアして良いですか？", "注意", MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.Yes)
            {
                // Only the form's list is cleared; the stored entry changes only if the user then
                // registers.
                ClickPoint.Clear();
                Invalidate();
            }
        }

        
    }
}
