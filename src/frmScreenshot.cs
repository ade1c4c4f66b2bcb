/*
 * Captures the whole virtual screen into a bitmap when the window loads, then covers that screen
 * with the window and paints the capture as its background. Left-dragging builds a selection
 * rectangle in client coordinates, which match bitmap pixels because the window takes the
 * capture's bounds. Releasing a large enough selection, or pressing Enter for the full image,
 * crops the bitmap and writes a JPEG to the temp folder. The file path then goes to the main
 * form's media dialog, and closing the window releases the bitmap.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Screen capture: when the window loads, the whole screen is captured and shown full-screen.
    /// The user drags a rectangle around the area to keep (or presses Enter for the whole screen,
    /// Esc cancels). The area is saved as a JPEG file in the temp folder and handed to the media
    /// add dialog of the main form.
    /// </summary>
    internal partial class frmScreenshot : DevComponents.DotNetBar.Office2007Form
    {
        internal frmMain frmMainHandle;

        /// <summary>
        /// Null until the capture succeeds and again after closing; Paint, Enter and the cleanup
        /// all check for this.
        /// </summary>
        private Bitmap bmpScreen;
        private Point pntStart;
        private Rectangle rectSelection = Rectangle.Empty;
        /// <summary>
        /// True only between a left MouseDown and its MouseUp, so MouseMove changes the selection
        /// only while dragging.
        /// </summary>
        private bool bolSelecting = false;

        internal frmScreenshot(frmMain _frmMain)
        {
            frmMainHandle = _frmMain;

            InitializeComponent();

            this.Text = frmMainHandle.ResMan.GetString("frmScreenshot_Title");
        }

        private void frmScreenshot_Load(object sender, EventArgs e)
        {
            // The screen is captured before this window appears, so it does not cover anything.
            Rectangle rectScreen = SystemInformation.VirtualScreen;
            try
            {
                bmpScreen = new Bitmap(rectScreen.Width, rectScreen.Height);
                using (Graphics g = Graphics.FromImage(bmpScreen))
                {
                    g.CopyFromScreen(rectScreen.Location, Point.Empty, rectScreen.Size);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("frmScreenshot_CreateError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is queued with BeginInvoke, so the window closes only after Load has
                // returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            // With no border, the client area starts at the virtual screen's corner, so a client
            // point such as (40, 50) is bitmap pixel (40, 50).
            this.Bounds = rectScreen;
            lblHint.Left = (this.ClientSize.Width - lblHint.Width) / 2;
        }

        private void frmScreenshot_Paint(object sender, PaintEventArgs e)
        {
            if (bmpScreen == null)
                return;

            e.Graphics.DrawImageUnscaled(bmpScreen, 0, 0);

            // Everything outside the selection is dimmed; the selection keeps its colours.
            using (Region regDim = new Region(this.ClientRectangle))
            using (SolidBrush brushDim = new SolidBrush(Color.FromArgb(90, Color.Black)))
            {
                if (!rectSelection.IsEmpty)
                    regDim.Exclude(rectSelection);
                e.Graphics.FillRegion(brushDim, regDim);
            }

            if (!rectSelection.IsEmpty)
            {
                using (Pen penFrame = new Pen(Color.Red, 1))
                {
                    // Width and height are reduced by one so the one-pixel frame lies inside the
                    // selection rather than on its outer edge.
                    e.Graphics.DrawRectangle(penFrame, rectSelection.X, rectSelection.Y, rectSelection.Width - 1, rectSelection.Height - 1);
                }
            }
        }

        private void frmScreenshot_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bolSelecting = true;
                pntStart = e.Location;
                rectSelection = Rectangle.Empty;
                this.Invalidate();
            }
            else if (e.Button == MouseButtons.Right)
            {
                this.Close();
            }
        }

        private void frmScreenshot_MouseMove(object sender, MouseEventArgs e)
        {
            if (bolSelecting)
            {
                // Normalises the drag in any direction: a start of (100, 50) and a pointer at (40,
                // 80) give left 40, top 50, width 60, height 30.
                rectSelection = Rectangle.FromLTRB(Math.Min(pntStart.X, e.X), Math.Min(pntStart.Y, e.Y), Math.Max(pntStart.X, e.X), Math.Max(pntStart.Y, e.Y));
                // Clipping to the client area keeps the rectangle inside the bitmap, so the later
                // Clone gets only pixels that exist.
                rectSelection.Intersect(this.ClientRectangle);
                this.Invalidate();
            }
        }

        private void frmScreenshot_MouseUp(object sender, MouseEventArgs e)
        {
            if (bolSelecting && e.Button == MouseButtons.Left)
            {
                bolSelecting = false;
                // A click without dragging selects nothing.
                if (rectSelection.Width > 4 && rectSelection.Height > 4)
                {
                    Screenshot_Save(rectSelection);
                }
                else
                {
                    // A selection 4 pixels or smaller in either direction is discarded and the dim
                    // overlay is repainted whole.
                    rectSelection = Rectangle.Empty;
                    this.Invalidate();
                }
            }
        }

        private void frmScreenshot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && bmpScreen != null)
            {
                // Enter needs the bitmap, because a failed capture leaves it null while the window
                // is still open.
                Screenshot_Save(new Rectangle(Point.Empty, bmpScreen.Size));
            }
        }

        private void Screenshot_Save(Rectangle _rectArea)
        {
            // The name carries the time to the second, so two saves within the same second use the
            // same path.
            string strFilePath = Path.Combine(Path.GetTempPath(), "screenshot_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg");
            bool bolSaved;

            using (Bitmap bmpArea = bmpScreen.Clone(_rectArea, bmpScreen.PixelFormat))
            {
                bolSaved = CHelpers.Bitmap_SaveToJPEGFile(bmpArea, strFilePath, 90L);
            }

            // Hiding first takes the full-screen overlay away before the media dialog or the error
            // message appears.
            this.Hide();
            if (bolSaved)
            {
                frmMainHandle.App_Dialog_MediaAdd(strFilePath);
            }
            else
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("frmScreenshot_SaveError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Close();
        }

        private void frmScreenshot_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bmpScreen != null)
            {
                // Setting the field to null after disposing lets Paint and the Enter key skip the
                // released bitmap.
                bmpScreen.Dispose();
                bmpScreen = null;
            }
        }
    }
}
