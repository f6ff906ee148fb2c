/*
 * Shows a list of image files one at a time in a borderless, maximized window, scaled to fit and
 * centered on a background brush. Keys, mouse clicks and an optional timer all move through
 * ShowPhoto. ShowPhoto wraps the index around the list, loads the file into currentImage and
 * repaints, and OnPaint only draws what ShowPhoto left. CurrentIndex and IsAutoplayMovie must be
 * set before the form is shown, because the Shown handler draws the first photo and starts the
 * timer from them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 全屏看相片：左右键或点击翻页，Esc 关闭；IsAutoplayMovie 为 true 时每 3 秒自动翻到下一张
    /// </summary>
    public class frmFullScreenPlay : Form
    {
        private readonly List<string> photoList;
        private readonly Brush background;
        private readonly Timer autoplayTimer;
        private Image currentImage;
        private int currentIndex;

        public frmFullScreenPlay(List<string> photoList, Brush background)
        {
            // Null arguments are replaced here so the rest of the form never checks them; an empty
            // list shows only the background.
            this.photoList = photoList ?? new List<string>();
            this.background = background ?? Brushes.Black;
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            KeyPreview = true;
            DoubleBuffered = true;
            autoplayTimer = new Timer { Interval = 3000 };
            autoplayTimer.Tick += delegate { ShowPhoto(currentIndex + 1); };
            KeyDown += frmFullScreenPlay_KeyDown;
            // A click in the left half of the window goes back one photo, and a click anywhere
            // else goes forward.
            MouseClick += delegate(object sender, MouseEventArgs e) { ShowPhoto(e.X < Width / 2 ? currentIndex - 1 : currentIndex + 1); };
            Shown += delegate
            {
                ShowPhoto(currentIndex);
                autoplayTimer.Enabled = IsAutoplayMovie;
            };
        }

        /// <summary>是否自动播放</summary>
        public bool IsAutoplayMovie { get; set; }

        /// <summary>当前显示的相片序号</summary>
        public int CurrentIndex
        {
            get { return currentIndex; }
            set { currentIndex = value; }
        }

        private void ShowPhoto(int index)
        {
            if (photoList.Count == 0)
            {
                return;
            }
            // Wraps any index into 0..Count-1, negatives included: with 5 photos, -1 gives ((-1 %
            // 5) + 5) % 5 = 4, and 5 gives 0.
            currentIndex = ((index % photoList.Count) + photoList.Count) % photoList.Count;
            if (currentImage != null)
            {
                currentImage.Dispose();
                currentImage = null;
            }
            try
            {
                using (FileStream fs = new FileStream(photoList[currentIndex], FileMode.Open, FileAccess.Read))
                {
                    // Copying into a new Bitmap lets the file stream close while the copy stays
                    // usable, since GDI+ needs the source stream open for as long as an image made
                    // by FromStream lives.
                    currentImage = new Bitmap(Image.FromStream(fs));
                }
            }
            catch (Exception)
            {
                // An unreadable file leaves no image, and OnPaint then writes the file name in
                // gray instead.
                currentImage = null;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(background, ClientRectangle);
            if (currentImage != null)
            {
                // The smaller ratio makes the whole photo fit: a 4000×3000 photo in a 1920×1080
                // window gets scale 0.36, is drawn at 1440×1080 and starts 240 pixels from the
                // left.
                float scale = Math.Min((float)ClientSize.Width / currentImage.Width, (float)ClientSize.Height / currentImage.Height);
                int w = (int)(currentImage.Width * scale);
                int h = (int)(currentImage.Height * scale);
                e.Graphics.DrawImage(currentImage, (ClientSize.Width - w) / 2, (ClientSize.Height - h) / 2, w, h);
            }
            else if (photoList.Count > 0)
            {
                TextRenderer.DrawText(e.Graphics, Path.GetFileName(photoList[currentIndex]), Font, ClientRectangle, Color.Gray);
            }
        }

        private void frmFullScreenPlay_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Left:
                case Keys.Up:
                case Keys.PageUp:
                    ShowPhoto(currentIndex - 1);
                    break;
                case Keys.Right:
                case Keys.Down:
                case Keys.PageDown:
                case Keys.Space:
                    ShowPhoto(currentIndex + 1);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                autoplayTimer.Dispose();
                if (currentImage != null)
                {
                    currentImage.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
