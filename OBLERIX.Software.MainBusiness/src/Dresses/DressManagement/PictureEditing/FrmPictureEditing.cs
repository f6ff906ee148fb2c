/*
 * Shows the pictures of one or more dresses as thumbnails in a list view and one full-size picture
 * beside them. When the form is shown, Getlstpic looks up the picture rows for every number in the
 * comma-separated Number, loads each file into an image list, and builds one list item per image.
 * GetOnePic then puts the picture for OneNumber in the main picture box. Clicking a thumbnail uses
 * the dress number stored in that item's Tag to look up the row again and replace the main
 * picture.
 */
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.PictureEditing
{
    using OBLERIX.BLL;
    using OBLERIX.Network;
    using OBLERIX.Software.UI.Dresses.DressManagement.PictureEditing;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmPictureEditing : Software.UI.Dresses.DressManagement.PictureEditing.FrmPictureEditing
    {
        /// <summary>
        /// Comma-separated dress numbers whose pictures fill the thumbnail list. A trailing comma
        /// is tolerated.
        /// </summary>
        public string Number;
        /// <summary>
        /// Single dress number whose first picture is shown in picMain when the form opens.
        /// </summary>
        public string OneNumber;
        /// <summary>
        /// Full file paths collected by Getlstpic. ImageList1 and listName are filled in the same
        /// order, so one index refers to the same picture in all three.
        /// </summary>
        private List<string> SPhotoList = null;
        private ImageList ImageList1 = null;
        private List<string> listName = null;

        public FrmPictureEditing()
        {
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. A null value
        /// is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        protected override void FrmPictureEditing_Shown(object sender, EventArgs e)
        {
            try
            {
                // With no Number nothing is loaded, not even the main picture. Any error from
                // loading is only shown in a message box.
                if (!string.IsNullOrEmpty(this.Number))
                {
                    this.Getlstpic();
                    this.GetOnePic();
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message);
            }
        }

        public void Getlstpic()
        {
            this.lstPic.Items.Clear();
            this.SPhotoList = new List<string>();
            this.ImageList1 = new ImageList();
            this.listName = new List<string>();
            BLL_ErpDressFrom from = new BLL_ErpDressFrom();
            char[] trimChars = new char[] { ',' };
            // "D1,D2," becomes "D1", "D2", because the trailing comma is trimmed before splitting.
            string[] dressNumbers = this.Number.TrimEnd(trimChars).Split(new char[] { ',' });
            for (int i = 0; i < dressNumbers.Length; i++)
            {
                // The text is a condition starting with "and", passed to View_tb_ErpDressFrom. A
                // dress can return several rows, and each row adds one picture.
                DataTable table = from.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + EscapeSql(dressNumbers[i]) + "'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.ImageList1.ColorDepth = ColorDepth.Depth32Bit;
                    this.ImageList1.ImageSize = new Size(95, 100);
                    for (int j = 0; j < table.Rows.Count; j++)
                    {
                        this.SPhotoList.Add(BLL_ErpDressFrom.GetDressFromPath() + @"\" + table.Rows[j]["Dsfm_PicturePath"].ToString());
                    }
                }
            }
            for (int k = 0; k < this.SPhotoList.Count; k++)
            {
                string filename = this.SPhotoList[k].Trim();
                string name = System.IO.Path.GetFileNameWithoutExtension(filename);
                // The stream is opened read-only. The image is copied into a new Bitmap, so the
                // image list no longer needs the source or the stream once they are closed.
                System.IO.FileStream stream = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                Image image;
                using (Image source = Image.FromStream(stream))
                {
                    image = new Bitmap(source);
                }
                this.ImageList1.Images.Add(filename, image);
                // The displayed name is the file name without its extension, converted by
                // SmallNameToOriginalName. It keeps the same index as the image just added.
                this.listName.Add(SelectPhotoHandling.SmallNameToOriginalName(name));
                stream.Close();
            }
            this.lstPic.LargeImageList = this.ImageList1;
            this.lstPic.View = View.LargeIcon;
            for (int m = 0; m < this.ImageList1.Images.Count; m++)
            {
                // Tag holds the text after the first '(' with trailing ')' removed, so
                // "Gown(D001)" gives "D001". A name without '(' makes the [1] index throw.
                ListViewItem item = new ListViewItem {
                    ImageIndex = m,
                    Text = this.listName[m],
                    Tag = this.listName[m].Split(new char[] { '(' })[1].TrimEnd(new char[] { ')' }),
                    ToolTipText = this.listName[m]
                };
                this.lstPic.Items.Add(item);
            }
        }

        public void GetOnePic()
        {
            BLL_ErpDressFrom from = new BLL_ErpDressFrom();
            // Only the first matching row's picture is shown. If no row matches, picMain keeps its
            // current image.
            DataTable table = from.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + EscapeSql(this.OneNumber) + "'").Tables[0];
            if (table.Rows.Count > 0)
            {
                this.picMain.Image = Image.FromFile(System.IO.Path.GetFullPath(BLL_ErpDressFrom.GetDressFromPath() + @"\" + table.Rows[0]["Dsfm_PicturePath"]));
            }
        }

        protected override void lstPic_Click(object sender, EventArgs e)
        {
            BLL_ErpDressFrom from = new BLL_ErpDressFrom();
            // Reads the first selected item, so it expects a click to have selected one. With no
            // selection, the index throws.
            DataTable table = from.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + EscapeSql(Convert.ToString(this.lstPic.SelectedItems[0].Tag)) + "'").Tables[0];
            if (table.Rows.Count > 0)
            {
                this.picMain.Image = Image.FromFile(System.IO.Path.GetFullPath(BLL_ErpDressFrom.GetDressFromPath() + @"\" + table.Rows[0]["Dsfm_PicturePath"]));
            }
        }
    }
}
