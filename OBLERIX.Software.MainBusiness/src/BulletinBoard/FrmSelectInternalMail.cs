/*
 * Read-only viewer for one internal mail: the caller sets ID, and Load reads the record through
 * the same view the board uses, filling the recipients, the content and a sender/time header.
 */
using System;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.Data;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.MainBusiness.BulletinBoard
{
    public class FrmSelectInternalMail : OBLERIX.Software.UI.BulletinBoard.FrmSelectInternalMail
    {
        #region 业务逻辑层实体声明

        //字段,属性

        public int ID;

        /// <summary>
        /// 默认构造函数,初始化
        /// </summary>
        public FrmSelectInternalMail()
        {
        }
        #endregion

        #region 事件

        //加载
        protected override void FrmSelectInternalMail_Load(object sender, EventArgs e)
        {
            try
            {
                // An ID of zero or less skips loading and leaves the fields empty.
                if (ID > 0)
                {
                    BLL_ErpInternalMail bll = new BLL_ErpInternalMail();
                    DataTable dt = bll.View_ErpInternalMail("ID=" + ID).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Recipients come from the view's Imail_ToNames column, whereas the stored
                        // Imail_ToName holds employee IDs.
                        this.txtImail_ToName.Text = dt.Rows[0]["Imail_ToNames"].ToString();
                        this.txtImail_Content.Text = dt.Rows[0]["Imail_Content"].ToString();
                        this.lblNR.Text = "发布人（" + dt.Rows[0]["Imail_FromNames"] + "）     时间（" + dt.Rows[0]["Imail_ToSendDatetime"] + "）   内容如下：";
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        //关闭
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
