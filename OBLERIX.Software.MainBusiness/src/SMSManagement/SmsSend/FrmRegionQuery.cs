/*
 * Lets the user pick a region. It first finds the category with class code AAAAAAC, then lists
 * that category's direct children in a combo box. OK copies the chosen region into the public
 * Region field and closes the form. Region stays null if the form is cancelled.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Data;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement.SmsSend
{
    public class FrmRegionQuery : OBLERIX.Software.UI.SMSManagement.SmsSend.FrmRegionQuery
    {
        public string Region;

        public FrmRegionQuery()
        {
            
        }

        protected override void FrmRegionQuery_Load(object sender, EventArgs e)
        {
            try
            {
                //查询区域，因为区域有上下级之分，编码只有先要getmodel出区域的根目录。然后根据ID来getmodel出子目录下的数据
                DataTable table = new DataTable();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                // Only the first row is used. If no category has this code, the Rows[0] access
                // throws and the exception ends up in the message box.
                table = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];

                // The root's numeric ID is concatenated straight into the parent filter. The
                // children come out newest ID first.
                DataTable area = bll.GetList("Sc_ClassParentID=" + table.Rows[0]["ID"], "ID desc").Tables[0];
                cmbRegion.DataSource = area;
                cmbRegion.ValueMember = "Sc_ClassCode"; //值      
                cmbRegion.DisplayMember = "Sc_ClassName"; //显示
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnCanle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Region receives the combo's Text, which is the Sc_ClassName display name, not the
        /// Sc_ClassCode value member.
        /// </summary>
        protected override void btnOk_Click(object sender, EventArgs e)
        {
            //把选中的地区赋值给公共的Region变量，在发送短信页面根据Region变量来查询出符合条件的手机号
            Region = cmbRegion.Text;
            this.Close();
        }
    }
}
