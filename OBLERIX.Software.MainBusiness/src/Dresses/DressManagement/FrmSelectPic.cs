/*
 * Shows one dress's picture: the caller sets Number, and when the form is shown the dress row is
 * looked up and its stored picture path, joined to the dress picture folder, is loaded into the
 * picture box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement
{
    public class FrmSelectPic :OBLERIX.Software.UI.Dresses.DressManagement.FrmSelectPic
    {
        /// <summary>
        /// Dress number set by the caller before showing; an empty or null value leaves the picture
        /// box unchanged.
        /// </summary>
        public string Number;
        public FrmSelectPic()
        {

        }

        protected override void FrmSelectPic_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(Number))
                {
                    BLL_ErpDressFrom rbll = new BLL_ErpDressFrom();
                    DataTable dt = new DataTable();
                    dt = rbll.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + Number.Replace("'", "''") + "'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // A missing file or any other load failure goes to the catch below and is
                        // shown as a message.
                        picDsfm_PicturePath.Image = Image.FromFile(System.IO.Path.GetFullPath(BLL_ErpDressFrom.GetDressFromPath() + "\\" + dt.Rows[0]["Dsfm_PicturePath"]));

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }

           

        }
        
          

    }
}
