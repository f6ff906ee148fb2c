/*
 * Provides the shared window for browsing photos: a large-icon list of 128×128 thumbnails above a
 * bottom button strip that subclasses fill through AddButton. LoadPhotos replaces the list and
 * keeps each item's image index, Tag and position in photoPathList in step. A double-click opens
 * the full-screen viewer at the clicked photo's position in that same list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 相片浏览窗体的共用部分：缩略图列表（可勾选），双击全屏查看
    /// </summary>
    public class PhotoBrowserForm : Form
    {
        protected readonly ListView lstvPhoto;
        protected readonly ImageList imgPhoto;
        protected readonly FlowLayoutPanel panelButtons;
        /// <summary>
        /// Kept in the same order as the list items, so an item's Index is also its position here.
        /// </summary>
        protected readonly List<string> photoPathList = new List<string>();

        public PhotoBrowserForm()
        {
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            imgPhoto = new ImageList { ImageSize = new Size(128, 128), ColorDepth = ColorDepth.Depth32Bit };
            lstvPhoto = new ListView { Dock = DockStyle.Fill, View = View.LargeIcon, LargeImageList = imgPhoto, MultiSelect = true };
            lstvPhoto.MouseDoubleClick += lstvPhoto_MouseDoubleClick;
            panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            Controls.Add(lstvPhoto);
            Controls.Add(panelButtons);
        }

        /// <summary>把相片列表显示为缩略图</summary>
        protected void LoadPhotos(IEnumerable<string> paths)
        {
            lstvPhoto.Items.Clear();
            imgPhoto.Images.Clear();
            photoPathList.Clear();
            foreach (string path in paths)
            {
                // Path, image and item are added together, so the image index Count - 1 belongs to
                // this item.
                photoPathList.Add(path);
                imgPhoto.Images.Add(LoadThumbnail(path));
                ListViewItem item = new ListViewItem(Path.GetFileName(path), imgPhoto.Images.Count - 1);
                item.Tag = path;
                lstvPhoto.Items.Add(item);
            }
        }

        protected Button AddButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            panelButtons.Controls.Add(button);
            return button;
        }

        private Image LoadThumbnail(string path)
        {
            // Every thumbnail is a new white bitmap of the list's image size, so unreadable files
            // still get a tile.
            Bitmap thumbnail = new Bitmap(imgPhoto.ImageSize.Width, imgPhoto.ImageSize.Height);
            using (Graphics g = Graphics.FromImage(thumbnail))
            {
                g.Clear(Color.White);
                try
                {
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    using (Image image = Image.FromStream(fs))
                    {
                        // The photo is scaled to fit inside the square and centred. For example,
                        // 4000×3000 gives scale 0.032, so a 128×96 image is drawn 16 pixels down.
                        float scale = Math.Min((float)thumbnail.Width / image.Width, (float)thumbnail.Height / image.Height);
                        int w = (int)(image.Width * scale);
                        int h = (int)(image.Height * scale);
                        g.DrawImage(image, (thumbnail.Width - w) / 2, (thumbnail.Height - h) / 2, w, h);
                    }
                }
                catch (Exception)
                {
                    // 不是图片（如相机原始文件）时只显示文件名
                    g.DrawRectangle(Pens.Gray, 0, 0, thumbnail.Width - 1, thumbnail.Height - 1);
                }
            }
            return thumbnail;
        }

        private void lstvPhoto_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstvPhoto.SelectedItems.Count == 0)
            {
                return;
            }
            // The viewer gets the whole path list and starts at the first selected item, with
            // automatic play turned off.
            using (frmFullScreenPlay play = new frmFullScreenPlay(photoPathList, Brushes.Black))
            {
                play.IsAutoplayMovie = false;
                play.CurrentIndex = lstvPhoto.SelectedItems[0].Index;
                play.ShowDialog(this);
            }
        }
    }
}
