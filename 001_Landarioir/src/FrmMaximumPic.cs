/*
 * Shows a run of consecutive sheet pages as one composite bitmap in a docked PictureBox, getting
 * each page from the owning MainForm3 through SetPic. The constructor stores the zero-based first
 * page and the page count. Ini then reads the saved pages-per-view and fit mode, hooks the mouse
 * wheel and draws the first view. Arrow keys and the wheel move _curPage by whole views through
 * UpPage and DownPage, which redraw through ShowPage; menu items call a ShowNPage method directly.
 * Every successful draw ends in SetNumberPage, which updates PerPage, saves it to user settings
 * and moves the menu check mark.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Landario.ir
{
    public class FrmMaximumPic : Form
    {
        /// <summary>
        /// Supplies each page image through SetPic(index, out bitmap).
        /// </summary>
        private MainForm3 frmMain;
        /// <summary>
        /// Zero-based index of the first page in the current view; the title and status bar add 1
        /// for display.
        /// </summary>
        private int _curPage;
        /// <summary>
        /// Total page count from the caller, used as the upper bound in UpPage and shown after
        /// Resource1.of.
        /// </summary>
        private int _maxNumberPage;
        /// <summary>
        /// Pages drawn per view and the step used when turning; set from settings in Ini and
        /// afterwards by SetNumberPage.
        /// </summary>
        private int PerPage;
        /// <summary>
        /// Draws every divider between the pages; made once, as the pen is a GDI object.
        /// </summary>
        private static readonly Pen DividerPen = new Pen(Color.Black, 10);

        private IContainer components;
        private PictureBox pictureBox1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem ToolStripMenuItem6;
        private ToolStripMenuItem ToolStripMenuItem7;
        private ToolStripMenuItem ToolStripMenuItem8;
        private ToolStripMenuItem ToolStripMenuItem9;
        private ToolStripMenuItem ToolStripMenuItem10;
        private ToolStripMenuItem ToolStripMenuItem11;

        /// <summary>
        /// InitializeComponent has to run first because Ini touches pictureBox1, the status strip
        /// and the menu items.
        /// </summary>
        public FrmMaximumPic(int numberPage, int max, MainForm3 mf)
        {
            InitializeComponent();
            _curPage = numberPage;
            frmMain = mf;
            _maxNumberPage = max;
            Ini();
        }

        private void Ini()
        {
            // The stored count decides which layout ShowPage draws first; a value outside 1, 2, 4,
            // 6, 8 and 9 draws nothing, and only the caption is updated.
            PerPage = Properties.Settings.Default.PerPage;
            IniStretch();
            IniMouse();
            ShowCaption();
            ShowPage();
        }

        private void IniStretch()
        {
            // Zoom keeps each composite's aspect ratio inside the window; StretchImage fills the
            // whole client area and may distort it.
            if (Properties.Settings.Default.ZoomStreach)
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            else
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void IniMouse()
        {
            // Attached to the form and both child controls so the wheel turns pages whichever of
            // them receives the wheel message; UnloadForm removes all three.
            MouseWheel += MaximumForm_MouseWheel;
            pictureBox1.MouseWheel += MaximumForm_MouseWheel;
            statusStrip1.MouseWheel += MaximumForm_MouseWheel;
        }

        private void MaximumForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta (wheel rolled away from the user) goes forward; zero or negative
            // goes back.
            if (e.Delta > 0)
                UpPage();
            else
                DownPage();
        }

        private void UpPage()
        {
            // Moves forward only while the current start is more than one step below the page
            // count. Example: 10 pages, PerPage 4, _curPage 4: 4 < 6, so it becomes 8; from 8, 8 <
            // 6 fails and the view stays.
            if (_curPage < _maxNumberPage - PerPage)
            {
                _curPage = _curPage + PerPage;
                ShowPage();
            }
        }

        private void DownPage()
        {
            // Moves back only if the result is not negative. Example: PerPage 4, _curPage 3: 3 - 4
            // is -1, so nothing changes.
            if (_curPage - PerPage >= 0)
            {
                _curPage = _curPage - PerPage;
                ShowPage();
            }
        }

        private void ShowPage()
        {
            try
            {
                // Independent ifs rather than a switch; at most one matches, and the method it
                // calls also rewrites PerPage through SetNumberPage.
                if (PerPage == 1)
                    Show1Page();
                if (PerPage == 2)
                    Show2Page();
                if (PerPage == 4)
                    Show4Page();
                if (PerPage == 6)
                    Show6Page();
                if (PerPage == 8)
                    Show8Page();
                if (PerPage == 9)
                    Show9Page();

                // Runs even if the draw method failed quietly, so the caption follows _curPage
                // while the picture may still show the previous view.
                ShowCaption();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the title from PerPage consecutive one-based page numbers, each followed by
        /// Resource1.cm, then cuts the last two characters and trims. Example: _curPage 4, PerPage
        /// 2 builds " : 5" + cm + "6" + cm, and Trim drops the leading space so the title starts
        /// with the colon. The status label shows only the first page of the view.
        /// </summary>
        private void ShowCaption()
        {
            string t = " : ";
            for (int i = 0; i < PerPage; i++)
            {
                t += (_curPage + 1 + i).ToString() + Resource1.cm;
            }
            Text = t.Substring(0, t.Length - 2).Trim();
            toolStripStatusLabel2.Text = Resource1.CurrentPage + (_curPage + 1).ToString() + Resource1.of +
                                         _maxNumberPage.ToString();
        }

        /// <summary>
        /// Overrides command-key processing so arrows turn pages before a focused control can use
        /// them; returning true marks the key as handled. Up and Right go forward, Down and Left go
        /// back, and other keys fall through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Up)
                {
                    UpPage();
                    return true;
                }
                if (keyData == Keys.Down)
                {
                    DownPage();
                    return true;
                }
                if (keyData == Keys.Left)
                {
                    DownPage();
                    return true;
                }
                if (keyData == Keys.Right)
                {
                    UpPage();
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Bound to ToolStripMenuItem10, the "1 page" item. SetNumberPage(1) runs here whether or not
        /// Show1Page succeeded.
        /// </summary>
        private void OnePage_Click(object sender, EventArgs e)
        {
            Show1Page();
            SetNumberPage(1);
        }

        /// <summary>
        /// Bound to ToolStripMenuItem9, "2 pages"; the new layout starts at the same _curPage.
        /// </summary>
        private void TwoPages_Click(object sender, EventArgs e)
        {
            Show2Page();
        }

        private void Show1Page()
        {
            try
            {
                Bitmap[] bitmaps = new Bitmap[1];
                // The one-element array only serves as the out target for SetPic.
                frmMain.SetPic(_curPage, out bitmaps[0]);

                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bitmaps[0];
                // Records the layout only after the image is set, so a failure leaves PerPage and
                // the saved setting unchanged.
                SetNumberPage(1);
            }
            catch (Exception)
            {
            }
        }

        private void Show2Page()
        {
            var bitmaps = new Bitmap[2];
            try
            {
                frmMain.SetPic(_curPage, out bitmaps[0]);
                frmMain.SetPic(_curPage + 1, out bitmaps[1]);

                // Every cell is sized from bitmaps[0], and the second page is drawn from x = w.
                // Example: 1000x1400 pages give a 2000x1400 bitmap.
                var bitmap = new Bitmap(bitmaps[0].Width * 2, bitmaps[0].Height);
                using (var g = Graphics.FromImage(bitmap))
                {
                    int w = bitmaps[0].Width;
                    int h = bitmaps[0].Height;
                    g.DrawImage(bitmaps[0], 0, 0);
                    g.DrawImage(bitmaps[1], bitmaps[0].Width, 0);

                    Point[] p2 = {new Point(w, 0), new Point(w, h*2)};
                    // A 10-pixel black divider between the two pages at x = w.
                    g.DrawLines(DividerPen, p2);
                }
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bitmap;
                foreach (Bitmap page in bitmaps)
                    page.Dispose();
                SetNumberPage(2);
            }
            catch (Exception)
            {
            }
        }

        private void Show4Page()
        {
            var bitmaps = new Bitmap[4];
            try
            {
                frmMain.SetPic(_curPage, out bitmaps[0]);
                frmMain.SetPic(_curPage + 1, out bitmaps[1]);
                frmMain.SetPic(_curPage + 2, out bitmaps[2]);
                frmMain.SetPic(_curPage + 3, out bitmaps[3]);

                // Two-by-two grid sized from the first page; pages go left to right, then top to
                // bottom. Example: 1000x1400 pages give 2000x2800, with page _curPage+2 at (0,
                // 1400).
                var bitmap = new Bitmap(bitmaps[0].Width*2, bitmaps[0].Height*2);
                using (var g = Graphics.FromImage(bitmap))
                {
                    int w = bitmaps[0].Width;
                    int h = bitmaps[0].Height;

                    g.DrawImage(bitmaps[0], 0, 0);
                    g.DrawImage(bitmaps[1], w, 0);
                    g.DrawImage(bitmaps[2], 0, h);
                    g.DrawImage(bitmaps[3], w, h);


                    // One horizontal and one vertical divider cross at (w, h) to separate the four
                    // cells.
                    Point[] p1 = {new Point(0, h), new Point(w*2, h)};
                    Point[] p2 = {new Point(w, 0), new Point(w, h*2)};
                    g.DrawLines(DividerPen, p1);
                    g.DrawLines(DividerPen, p2);
                }
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bitmap;
                foreach (Bitmap page in bitmaps)
                    page.Dispose();
                SetNumberPage(4);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The only place that changes the layout count: stores it in PerPage and in user settings
        /// and saves on every call, so the setting is also rewritten on each page turn. Then it
        /// clears all six check marks and checks the matching item; a count outside the six values
        /// leaves none checked.
        /// </summary>
        private void SetNumberPage(int perPage)
        {
            Properties.Settings.Default.PerPage = PerPage = perPage;
            Properties.Settings.Default.Save();

            ToolStripMenuItem10.Checked = false;
            ToolStripMenuItem9.Checked = false;
            ToolStripMenuItem8.Checked = false;
            ToolStripMenuItem7.Checked = false;
            ToolStripMenuItem6.Checked = false;
            ToolStripMenuItem11.Checked = false;

            if (perPage == 1)
                ToolStripMenuItem10.Checked = true;
            if (perPage == 2)
                ToolStripMenuItem9.Checked = true;
            if (perPage == 4)
                ToolStripMenuItem8.Checked = true;
            if (perPage == 6)
                ToolStripMenuItem7.Checked = true;
            if (perPage == 8)
                ToolStripMenuItem6.Checked = true;
            if (perPage == 9)
                ToolStripMenuItem11.Checked = true;
        }

        private void FourPages_Click(object sender, EventArgs e)
        {
            Show4Page();
        }

        /// <summary>
        /// FormClosed handler, attached in InitializeComponent.
        /// </summary>
        private void FrmMaximumPic_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnloadForm();
        }

        private void UnloadForm()
        {
            // Detaches every handler added in IniMouse and InitializeComponent, using the same
            // item-to-handler pairs, such as ToolStripMenuItem10 with OnePage_Click.
            MouseWheel -= MaximumForm_MouseWheel;
            pictureBox1.MouseWheel -= MaximumForm_MouseWheel;
            statusStrip1.MouseWheel -= MaximumForm_MouseWheel;

            ToolStripMenuItem9.Click -= TwoPages_Click;
            ToolStripMenuItem10.Click -= OnePage_Click;
            ToolStripMenuItem8.Click -= FourPages_Click;
            ToolStripMenuItem7.Click -= SixPages_Click;
            ToolStripMenuItem6.Click -= EightPages_Click;
            ToolStripMenuItem11.Click -= NinePages_Click;
        }

        /// <summary>
        /// Bound to ToolStripMenuItem7, "6 pages".
        /// </summary>
        private void SixPages_Click(object sender, EventArgs e)
        {
            Show6Page();
        }

        private void Show6Page()
        {
            var bitmaps = new Bitmap[6];
            try
            {
                frmMain.SetPic(_curPage, out bitmaps[0]);
                frmMain.SetPic(_curPage + 1, out bitmaps[1]);
                frmMain.SetPic(_curPage + 2, out bitmaps[2]);
                frmMain.SetPic(_curPage + 3, out bitmaps[3]);
                frmMain.SetPic(_curPage + 4, out bitmaps[4]);
                frmMain.SetPic(_curPage + 5, out bitmaps[5]);


                // Three columns by two rows, sized from the first page. Example: 1000x1400 pages
                // give 3000x2800, and the second row starts at y = 1400.
                var bitmap = new Bitmap(bitmaps[0].Width*3, bitmaps[0].Height*2);
                using (var g = Graphics.FromImage(bitmap))
                {
                    int w = bitmaps[0].Width;
                    int h = bitmaps[0].Height;

                    g.DrawImage(bitmaps[0], 0, 0);
                    g.DrawImage(bitmaps[1], w, 0);
                    g.DrawImage(bitmaps[2], w*2, 0);
                    g.DrawImage(bitmaps[3], 0, h);
                    g.DrawImage(bitmaps[4], w, h);
                    g.DrawImage(bitmaps[5], w*2, h);

                    Point[] p1 = {new Point(0, h), new Point(w*4, h)};
                    Point[] p2 = {new Point(w, 0), new Point(w, h*2)};
                    Point[] p3 = {new Point(w*2, 0), new Point(w*2, h*2)};
                    Point[] p4 = {new Point(w*3, 0), new Point(w*3, h*2)};
                    g.DrawLines(DividerPen, p1);
                    g.DrawLines(DividerPen, p2);
                    g.DrawLines(DividerPen, p3);
                    g.DrawLines(DividerPen, p4);
                }
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bitmap;
                foreach (Bitmap page in bitmaps)
                    page.Dispose();
                SetNumberPage(6);
            }
            catch (Exception)
            {
            }
        }

        private void Show8Page()
        {
            var bitmaps = new Bitmap[8];
            try
            {
                frmMain.SetPic(_curPage, out bitmaps[0]);
                frmMain.SetPic(_curPage + 1, out bitmaps[1]);
                frmMain.SetPic(_curPage + 2, out bitmaps[2]);
                frmMain.SetPic(_curPage + 3, out bitmaps[3]);
                frmMain.SetPic(_curPage + 4, out bitmaps[4]);
                frmMain.SetPic(_curPage + 5, out bitmaps[5]);
                frmMain.SetPic(_curPage + 6, out bitmaps[6]);
                frmMain.SetPic(_curPage + 7, out bitmaps[7]);

                // Four columns by two rows. Example: 1000x1400 pages give 4000x2800, with page
                // _curPage+4 starting the second row at (0, 1400).
                var bitmap = new Bitmap(bitmaps[0].Width*4, bitmaps[0].Height*2);
                using (var g = Graphics.FromImage(bitmap))
                {
                    int w = bitmaps[0].Width;
                    int h = bitmaps[0].Height;

                    g.DrawImage(bitmaps[0], 0, 0);
                    g.DrawImage(bitmaps[1], w, 0);
                    g.DrawImage(bitmaps[2], w*2, 0);
                    g.DrawImage(bitmaps[3], w*3, 0);

                    g.DrawImage(bitmaps[4], 0, h);
                    g.DrawImage(bitmaps[5], w, h);
                    g.DrawImage(bitmaps[6], w*2, h);
                    g.DrawImage(bitmaps[7], w*3, h);

                    // One horizontal divider at y = h and three vertical ones at w, 2w and 3w.
                    Point[] p1 = {new Point(0, h), new Point(w*4, h)};
                    Point[] p2 = {new Point(w, 0), new Point(w, h*2)};
                    Point[] p3 = {new Point(w*2, 0), new Point(w*2, h*2)};
                    Point[] p4 = {new Point(w*3, 0), new Point(w*3, h*2)};
                    g.DrawLines(DividerPen, p1);
                    g.DrawLines(DividerPen, p2);
                    g.DrawLines(DividerPen, p3);
                    g.DrawLines(DividerPen, p4);
                }
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bitmap;
                foreach (Bitmap page in bitmaps)
                    page.Dispose();
                SetNumberPage(8);
            }
            catch (Exception)
            {
            }
        }

        private void Show9Page()
        {
            var bitmaps = new Bitmap[9];
            try
            {
                frmMain.SetPic(_curPage, out bitmaps[0]);
                frmMain.SetPic(_curPage + 1, out bitmaps[1]);
                frmMain.SetPic(_curPage + 2, out bitmaps[2]);

                frmMain.SetPic(_curPage + 3, out bitmaps[3]);
                frmMain.SetPic(_curPage + 4, out bitmaps[4]);
                frmMain.SetPic(_curPage + 5, out bitmaps[5]);

                frmMain.SetPic(_curPage + 6, out bitmaps[6]);
                frmMain.SetPic(_curPage + 7, out bitmaps[7]);
                frmMain.SetPic(_curPage + 8, out bitmaps[8]);

                // Three-by-three grid; for 1000x1400 pages the bitmap is 3000x4200, and the last
                // page sits at (2000, 2800).
                var bitmap = new Bitmap(bitmaps[0].Width*3, bitmaps[0].Height*3);
                using (var g = Graphics.FromImage(bitmap))
                {
                    int w = bitmaps[0].Width;
                    int h = bitmaps[0].Height;

                    g.DrawImage(bitmaps[0], 0, 0);
                    g.DrawImage(bitmaps[1], w, 0);
                    g.DrawImage(bitmaps[2], w*2, 0);

                    g.DrawImage(bitmaps[3], 0, h);
                    g.DrawImage(bitmaps[4], w, h);
                    g.DrawImage(bitmaps[5], w*2, h);

                    g.DrawImage(bitmaps[6], 0, h*2);
                    g.DrawImage(bitmaps[7], w, h*2);
                    g.DrawImage(bitmaps[8], w*2, h*2);

                    // Two horizontal dividers at h and 2h and two vertical ones at w and 2w split
                    // the nine cells.
                    Point[] p1 = {new Point(0, h), new Point(w*3, h)};
                    Point[] p2 = {new Point(0, h*2), new Point(w*3, h*2)};
                    Point[] p3 = {new Point(w, 0), new Point(w, h*3)};
                    Point[] p4 = {new Point(w*2, 0), new Point(w*2, h*3)};
                    g.DrawLines(DividerPen, p1);
                    g.DrawLines(DividerPen, p2);
                    g.DrawLines(DividerPen, p3);
                    g.DrawLines(DividerPen, p4);
                }
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bitmap;
                foreach (Bitmap page in bitmaps)
                    page.Dispose();
                SetNumberPage(9);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bound to ToolStripMenuItem6, "8 pages".
        /// </summary>
        private void EightPages_Click(object sender, EventArgs e)
        {
            Show8Page();
        }

        /// <summary>
        /// Bound to ToolStripMenuItem11, "9 pages".
        /// </summary>
        private void NinePages_Click(object sender, EventArgs e)
        {
            Show9Page();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a maximized window with the picture box filling it and a right-to-left
        /// status strip whose split button lists 9, 8, 6, 4, 2 and 1 pages. Each item's Click goes
        /// to the handler named by its layout, for example ToolStripMenuItem11 to NinePages_Click.
        /// The "1 page" item starts checked until SetNumberPage sets the marks, and FormClosed is
        /// bound to FrmMaximumPic_FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmMaximumPic));
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            toolStripStatusLabel4 = new ToolStripStatusLabel();
            toolStripStatusLabel5 = new ToolStripStatusLabel();
            toolStripStatusLabel6 = new ToolStripStatusLabel();
            toolStripStatusLabel7 = new ToolStripStatusLabel();
            toolStripSplitButton1 = new ToolStripSplitButton();
            ToolStripMenuItem11 = new ToolStripMenuItem();
            ToolStripMenuItem6 = new ToolStripMenuItem();
            ToolStripMenuItem7 = new ToolStripMenuItem();
            ToolStripMenuItem8 = new ToolStripMenuItem();
            ToolStripMenuItem9 = new ToolStripMenuItem();
            ToolStripMenuItem10 = new ToolStripMenuItem();
            pictureBox1 = new PictureBox();
            statusStrip1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new Font("Tahoma", 9F);
            statusStrip1.Items.AddRange(new ToolStripItem[]
            {
                toolStripStatusLabel1,
                toolStripStatusLabel2,
                toolStripStatusLabel3,
                toolStripStatusLabel4,
                toolStripStatusLabel5,
                toolStripStatusLabel6,
                toolStripStatusLabel7,
                toolStripSplitButton1
            });
            statusStrip1.Location = new Point(0, 433);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.RightToLeft = RightToLeft.Yes;
            statusStrip1.Size = new Size(854, 22);
            statusStrip1.TabIndex = 4;
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(167, 17);
            toolStripStatusLabel1.Text = "Arrow keys or mouse wheel";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(0, 17);
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new Size(91, 17);
            toolStripStatusLabel3.Text = "Up / Right: next";
            // 
            // toolStripStatusLabel4
            // 
            toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            toolStripStatusLabel4.Size = new Size(49, 17);
            toolStripStatusLabel4.Text = "|";
            // 
            // toolStripStatusLabel5
            // 
            toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            toolStripStatusLabel5.Size = new Size(235, 17);
            toolStripStatusLabel5.Text = "Down / Left: previous";
            // 
            // toolStripStatusLabel6
            // 
            toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            toolStripStatusLabel6.Size = new Size(49, 17);
            toolStripStatusLabel6.Text = "|";
            // 
            // toolStripStatusLabel7
            // 
            toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            toolStripStatusLabel7.Size = new Size(79, 17);
            toolStripStatusLabel7.Text = "Pages per view";
            // 
            // toolStripSplitButton1
            // 
            toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[]
            {
                ToolStripMenuItem11,
                ToolStripMenuItem6,
                ToolStripMenuItem7,
                ToolStripMenuItem8,
                ToolStripMenuItem9,
                ToolStripMenuItem10
            });
            toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new Size(76, 20);
            toolStripSplitButton1.Text = "Layout";
            // 
            // ToolStripMenuItem11
            // 
            ToolStripMenuItem11.Name = "ToolStripMenuItem11";
            ToolStripMenuItem11.Size = new Size(180, 22);
            ToolStripMenuItem11.Text = "9 pages";
            ToolStripMenuItem11.Click += NinePages_Click;
            // 
            // ToolStripMenuItem6
            // 
            ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            ToolStripMenuItem6.Size = new Size(180, 22);
            ToolStripMenuItem6.Text = "8 pages";
            ToolStripMenuItem6.Click += EightPages_Click;
            // 
            // ToolStripMenuItem7
            // 
            ToolStripMenuItem7.Name = "ToolStripMenuItem7";
            ToolStripMenuItem7.Size = new Size(180, 22);
            ToolStripMenuItem7.Text = "6 pages";
            ToolStripMenuItem7.Click += SixPages_Click;
            // 
            // ToolStripMenuItem8
            // 
            ToolStripMenuItem8.Name = "ToolStripMenuItem8";
            ToolStripMenuItem8.Size = new Size(180, 22);
            ToolStripMenuItem8.Text = "4 pages";
            ToolStripMenuItem8.Click += FourPages_Click;
            // 
            // ToolStripMenuItem9
            // 
            ToolStripMenuItem9.Name = "ToolStripMenuItem9";
            ToolStripMenuItem9.Size = new Size(180, 22);
            ToolStripMenuItem9.Text = "2 pages";
            ToolStripMenuItem9.Click += TwoPages_Click;
            // 
            // ToolStripMenuItem10
            // 
            ToolStripMenuItem10.Checked = true;
            ToolStripMenuItem10.CheckState = CheckState.Checked;
            ToolStripMenuItem10.Name = "ToolStripMenuItem10";
            ToolStripMenuItem10.Size = new Size(180, 22);
            ToolStripMenuItem10.Text = "1 page";
            ToolStripMenuItem10.Click += OnePage_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(854, 455);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // FrmMaximumPic
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(854, 455);
            Controls.Add(statusStrip1);
            Controls.Add(pictureBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmMaximumPic";
            Text = "Pages";
            WindowState = FormWindowState.Maximized;
            FormClosed += FrmMaximumPic_FormClosed;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
