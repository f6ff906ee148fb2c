/*
 * Loads and saves the on/off flag and message text for three hang-up SMS settings (customer calls,
 * unknown calls and staff calls), each kept as one row in the system configuration table and found
 * by its Sconfig_Code. Loading copies each row into a checkbox and text box pair. Saving writes
 * each pair back with one update per code, then reloads the form from the stored rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement.SMSSettings
{
    /// <summary>
    /// 挂机短信维护
    /// </summary>
    public partial class FrmHangSMS : OBLERIX.Software.UI.SMSManagement.SMSSettings.FrmHangSMS
    {
        public FrmHangSMS()
        {
        }  

        #region 基础信息
        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void FrmHangSMS_Load(object sender, EventArgs e)
        {
            try
            {
                #region 窗体加载
                // Each setting is read the same way: filter by code and sort by ID descending, so
                // row 0 is the newest row for that code. When no row exists, the controls are left
                // as they are.
                OBLERIX.BLL.BLL_ErpSystemConfigure m_BLL_SystemConfigure = new OBLERIX.BLL.BLL_ErpSystemConfigure();

                DataTable dtTCustomerCalls = new DataTable();
                dtTCustomerCalls = m_BLL_SystemConfigure.GetList("Sconfig_Code='CustomerCalls'", "ID desc").Tables[0];
                if (dtTCustomerCalls.Rows.Count > 0)
                {
                    // The checkbox is only ever set to true here, never cleared, so a box already
                    // ticked in the form stays ticked even if the stored flag is false.
                    if (Convert.ToBoolean(dtTCustomerCalls.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkCustomerCalls.Checked = true;//客户来电
                    }
                    // Sconfig_Remark holds the message text shown in the matching text box.
                    txtCustomerCalls.Text = dtTCustomerCalls.Rows[0]["Sconfig_Remark"].ToString();
                }

                DataTable dtUnknownCall = new DataTable();
                dtUnknownCall = m_BLL_SystemConfigure.GetList("Sconfig_Code='UnknownCall'", "ID desc").Tables[0];
                if (dtUnknownCall.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dtUnknownCall.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkUnknownCall.Checked = true;//未知来电
                    }
                    txtUnknownCall.Text = dtUnknownCall.Rows[0]["Sconfig_Remark"].ToString();
                }

                DataTable dtStaffCall = new DataTable();
                dtStaffCall = m_BLL_SystemConfigure.GetList("Sconfig_Code='StaffCall'", "ID desc").Tables[0];
                if (dtStaffCall.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dtStaffCall.Rows[0]["Sconfig_IsEnabled"]))
                    {
                        chkStaffCall.Checked = true;//员工来电
                    }
                    txtStaffCall.Text = dtStaffCall.Rows[0]["Sconfig_Remark"].ToString();
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region 保存事件
                DataTable dt = new DataTable();
                OBLERIX.BLL.BLL_ErpSystemConfigure bll = new OBLERIX.BLL.BLL_ErpSystemConfigure();
                OBLERIX.Model.Model_ErpSystemConfigure model = new OBLERIX.Model.Model_ErpSystemConfigure();
                #region 客户来电
                bool isEnableCC = false;
                if (chkCustomerCalls.Checked)
                {
                    isEnableCC = true;
                }
                else
                {
                    isEnableCC = false;
                }
                // Single quotes are doubled because the text is placed inside a quoted literal in
                // the SET clause string passed to the update.
                string resultCC = txtCustomerCalls.Text.Replace("'", "''");
                // Concatenating the bool puts True or False inside the quotes; the second argument
                // is the configuration code whose row is updated.
                bll.UpdateErpSystemConfigure(
                    "Sconfig_IsEnabled='" + isEnableCC + "',Sconfig_Remark='" + resultCC + "'", "CustomerCalls");
                #endregion
                #region 未知来电
                bool isEnableUK = false;
                if (chkUnknownCall.Checked)
                {
                    isEnableUK = true;
                }
                else
                {
                    isEnableUK = false;
                }
                string resultUK = txtUnknownCall.Text.Replace("'", "''");
                bll.UpdateErpSystemConfigure(
                    "Sconfig_IsEnabled='" + isEnableUK + "',Sconfig_Remark='" + resultUK + "'", "UnknownCall");
                #endregion
                #region 员工来电
                bool isEnableSC = false;
                if (chkStaffCall.Checked)
                {
                    isEnableSC = true;
                }
                else
                {
                    isEnableSC = false;
                }
                string resultSC = txtStaffCall.Text.Replace("'", "''");
                bll.UpdateErpSystemConfigure(
                    "Sconfig_IsEnabled='" + isEnableSC + "',Sconfig_Remark='" + resultSC + "'", "StaffCall");
                #endregion
                // The success message appears only after all three updates return without an
                // exception. An exception skips the remaining steps, so settings updated earlier
                // in the sequence may already be written.
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                // Reloading fills the controls again from the stored rows, so the form shows what
                // was saved.
                FrmHangSMS_Load(sender, e);
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
