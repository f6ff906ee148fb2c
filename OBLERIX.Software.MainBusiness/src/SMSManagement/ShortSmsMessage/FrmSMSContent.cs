/*
 * Lets the user pick the text of an SMS template. It loads every template, newest ID first, into
 * the grid. A click on a row shows that template's content in an editable box. OK copies the box's
 * current text into the public field NR and closes the form. A caller shows the form modally and
 * then reads NR, which stays null if the form was cancelled or closed.
 */
using System.Windows.Forms;
using System;
using System.Data;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage
{
    public class FrmSMSContent : OBLERIX.Software.UI.SMSManagement.ShortSmsMessage.FrmSMSContent
    {
        /// <summary>
        /// Set only by OK. It holds whatever the text box contained at that moment, so it may be
        /// edited or empty text rather than a stored template.
        /// </summary>
        public string NR;

        public FrmSMSContent()
        {
            
        }

        /// <summary>
        /// A failed query is reported in a message box, and the grid is left as it was.
        /// </summary>
        protected override void FrmSMSContent_Load(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpSMSTemplates bll = new BLL_ErpSMSTemplates();
                DataTable table = bll.GetAllList("ID desc").Tables[0];
                dgv.AutoGenerateColumns = false;
                dgv.DataSource = table;
                dgv.ClearSelection();
                
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Repeats the load query without the try/catch, so an exception here is not turned into a
        /// message box.
        /// </summary>
        protected override void btnRefresh_Click(object sender, EventArgs e)
        {
            BLL_ErpSMSTemplates bll = new BLL_ErpSMSTemplates();
            DataTable table = bll.GetAllList("ID desc").Tables[0];
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = table;
            dgv.ClearSelection();
        }

        protected override void btnSmsTemplates_Click(object sender, EventArgs e)
        {
            FrmSMSTemplates frm = new FrmSMSTemplates();
            frm.ShowDialog();
        }

        /// <summary>
        /// Re-reads the clicked template by its ID instead of using the grid cell. Single quotes in
        /// the ID are doubled because the value is concatenated into the filter string.
        /// </summary>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                BLL_ErpSMSTemplates bll = new BLL_ErpSMSTemplates();
                string id = dgv.CurrentRow.Cells["ID"].Value.ToString();
                DataTable table = bll.GetList("ID='" + id.Replace("'", "''") + "'", "ID desc").Tables[0];
                // The clicked ID may no longer exist in the table. If another user deleted it,
                // no row comes back and the text is left as it was.
                if (table.Rows.Count > 0)
                    richNr.Text = table.Rows[0]["Smst_Content"].ToString();
                
            }
        }

        /// <summary>
        /// Closes even when the box is empty. The caller treats an empty NR the same as a cancel.
        /// </summary>
        protected override void btnOk_Click(object sender, EventArgs e)
        {

            NR = richNr.Text;
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
