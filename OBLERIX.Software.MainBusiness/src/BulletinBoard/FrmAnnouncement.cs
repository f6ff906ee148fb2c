/*
 * Publishes a bulletin-board announcement with an optional attachment. The browse button records
 * the chosen file's full path. The release button checks the content, copies that file into the
 * announcement folder and inserts a type-0 record through BLL_ErpInternalMail. A successful insert
 * sets the sent flag, which the FormClosed handler turns into DialogResult.OK so the opening board
 * reloads. The form stays open after publishing.
 */
using System;
using System.Linq;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using System.IO;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.BulletinBoard
{
    public class FrmAnnouncement : OBLERIX.Software.UI.BulletinBoard.FrmAnnouncement
    {
        #region 业务逻辑层实体声明

        //字段,属性                

        private bool sent = false;

        /// <summary>
        /// Full path chosen in btnBrowse_Click; btnRelease_Click copies from this path, while the
        /// stored file name is taken from the attachment text box.
        /// </summary>
        private string PhotoFilePath = "";

        /// <summary>
        /// 默认构造函数,初始化
        /// </summary>
        public FrmAnnouncement()
        {
            //窗体关闭
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAnnouncement_FormClosed);
        }

        //窗体关闭
        private void FrmAnnouncement_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Setting DialogResult on close is what lets the caller's ShowDialog() == OK check
            // succeed after at least one publish, whichever way the form was closed.
            if (sent == true)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        #endregion

        #region 事件

        //发布
        protected override void btnRelease_Click(object sender, EventArgs e)
        {
            try
            {
                Model_ErpInternalMail model = new Model_ErpInternalMail();
                BLL_ErpInternalMail bll = new BLL_ErpInternalMail();

                //消息内容
                if (string.IsNullOrEmpty(this.txtImail_Content.Text))
                {
                    MessageBoxCustom.Show("消息内容不能为空！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                //类型(0系统公告，1内部邮箱)
                model.Imail_Type = "0";
                //标题
                model.Imail_Title = "";
                //消息内容
                model.Imail_Content = this.txtImail_Content.Text;
                //发件人
                model.Imail_FromName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                //收件人
                model.Imail_ToName = "";

                //附件
                if (!string.IsNullOrEmpty(this.txtImail_Attachment.Text))
                {
                    string[] pathParts;
                    // The stored name is the last backslash-separated segment of the text box,
                    // e.g. C:\Docs\plan.xls gives plan.xls.
                    pathParts = this.txtImail_Attachment.Text.Split('\\');
                    string fileName = pathParts.Last();
                    // The copy runs before the record is added; File.Copy without an overwrite
                    // flag throws if that name already exists in the announcement folder, and the
                    // catch below reports it with nothing inserted.
                    File.Copy(PhotoFilePath, BLL_ErpInternalMail.GetAnnouncementPath() + "\\" + fileName);

                    // Only the bare name is kept; FrmSelectAnnouncement and the board's delete
                    // rebuild the full path by joining it to GetAnnouncementPath().
                    model.Imail_Attachment = fileName;
                }
                else
                {
                    model.Imail_Attachment = "";
                }

                //状态(保存·OK,发送SD,已读RO,未读UN)
                model.Imail_Status = "OK";
                //已读列表
                model.Imail_ReadList = "";
                //拥有者名单
                model.Imail_OwnerList = "";
                //发送时间
                model.Imail_ToSendDatetime = System.DateTime.Now;
                //删除名单(Yes_No_Empty)
                model.Imail_DeleteList = "";
                //创建时间
                model.Imail_CreateDatetime = System.DateTime.Now;
                //最后更新时间
                model.Imail_UpdateDatetime = System.DateTime.Now;

                if (bll.Add(model))
                {
                    MessageBoxCustom.Show("公告发布成功！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);

                    //初始化
                    this.txtImail_Attachment.Text = "";
                    this.txtImail_Content.Text = "";

                    // Marks that something was published so closing returns OK.
                    sent = true;
                }
            }
            catch (System.Exception ex)
            {
                // A failed copy or insert is shown as its message and the form stays open for
                // another try.
                MessageBoxCustom.Show(ex.Message, "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        //浏览
        protected override void btnBrowse_Click(object sender, EventArgs e)
        {
            //选择文件夹对话框
            openFileDialog1.Filter = "全部|*.*|Excel文件(*.xls)|*.xls|Excel文件(*.xlsx)|*.xlsx|Word文件(*.doc)|*.doc|文本文件(*.txt)|*.txt|图片文件(*.jpg)|*.jpg|图片文件(*.gif)|*.gif|图片文件(*.bmp)|*.bmp|图片文件(*.png)|*.png";
            // Clearing FileName stops an earlier choice from being pre-filled in the dialog.
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PhotoFilePath = openFileDialog1.FileName;
                this.txtImail_Attachment.Text = PhotoFilePath;

                FileInfo fi = new FileInfo(PhotoFilePath);
                // Length / 1024 gives whole kilobytes; the limit 3 * 70 * 1024 is 215040 KB, so a
                // file is refused only when larger than that.
                long len = fi.Length / 1024;
                //大于210M
                if (len > (3 * 70 * 1024))
                {
                    MessageBoxCustom.Show("文件过大，不能超过210K！", "提示消息!", System.Windows.Forms.MessageBoxButtons.OK);
                    // With the text box empty, btnRelease_Click treats the announcement as having
                    // no attachment.
                    this.txtImail_Attachment.Text = "";
                    return;
                }
            }
        }

        //关闭
        protected override void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
