/*
 * Lets a user check thumbnails of a customer's photos, upload their preview images and an optional
 * mp3 to a micro-album web service, create an album, and save the album's QR code to a shared
 * folder. The caller fills SPhotoList and the customer fields before showing the form. Shown
 * builds the thumbnail list, and checking items keeps txtCount in step. The upload button runs the
 * login and then CreatePic. All requests share one cookie container, so the session set by the
 * login post travels with later uploads, album and QR requests. btnBrowse_Click holds the uploaded
 * music name until CreatePic sends it.
 */
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// 业务模块 微单分享模块
/// </summary>
namespace OBLERIX.Software.MainBusiness.MicroShare
{
    /// <summary>
    /// 代表业务模块微单分享窗体类
    /// </summary>
    public class FrmMicroShare : UI.MicroShare.FrmMicroShare
    {
        /// <summary>
        /// 客户名称
        /// </summary>
        public string F_CusName;
        /// <summary>
        /// 拍摄景点
        /// </summary>
        public string F_Attractions;
        /// <summary>
        /// 化妆师
        /// </summary>
        public string F_MakeupArtist;
        /// <summary>
        ///  二维码生成编号
        /// </summary>
        public string F_Number;
        /// <summary>
        /// 返回图片的list
        /// </summary>
        public List<string> SPhotoList = new List<string>();


        /// <summary>
        ///  存储微单上传的音乐文件的路径值
        /// </summary>
        private string PhotoFilePath = "";
        /// <summary>
        ///  存储微单上传的音乐文件的名称值
        /// </summary>
        private string MiuseUpLoadName = "";
        // 保存登录之后的Cookie
        private CookieContainer myCookieContainer = new CookieContainer();
        // 微单相册服务器地址(appSettings MicroAlbumServerUrl)
        private static readonly string MicroAlbumServerUrl = System.Configuration.ConfigurationManager.AppSettings["MicroAlbumServerUrl"] ?? "http://microalbum.example";

        /// <summary>
        /// 加载图片列表
        /// </summary>
        protected override void FrmMicroShare_Shown(object sender, EventArgs e)
        {
            // Thumbnails are read inside the loading routine. The loop after it pairs ImageList
            // index i with listName[i] and listPath[i], which holds because all three are appended
            // together for each photo.
            try
            {
                ImageList ImageList1 = new ImageList();
                List<string> listName = new List<string>();
                List<string> listPath = new List<string>();
                ImageList1.ColorDepth = ColorDepth.Depth32Bit;
                // Every thumbnail is stored at 95 by 100 pixels in 32-bit colour, and images of
                // other sizes are scaled to that size.
                ImageList1.ImageSize = new Size(95, 100);

                //加载图片放在这里
                FrmLoadHandling.LoadDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
                {
                    #region 加载小图
                    for (int i = 0; i < this.SPhotoList.Count; i++)
                    {
                        // Each entry is a small-image path. It becomes the image key and the
                        // item's Tag, which CreatePic later turns into the preview path it
                        // uploads.
                        string PathCenter = this.SPhotoList[i].Trim();
                        string OriginalName = SelectPhotoHandling.SmallPathToOriginalPath(PathCenter);
                        string ServerFileName = SelectPhotoHandling.ServerFileNameToOriginalName(SelectPhotoHandling.PhotoType.照片, Path.GetFileName(OriginalName));
                        string PhotoBackCenter = Path.GetFileNameWithoutExtension(PathCenter);

                        // The image is copied off the stream, so the stream can be closed after
                        // the image is added to the image list.
                        FileStream Pio = new FileStream(PathCenter, System.IO.FileMode.Open, FileAccess.Read);
                        Image pic;
                        using (Image source = Image.FromStream(Pio))
                        {
                            pic = new Bitmap(source);
                        }
                        ImageList1.Images.Add(PathCenter, pic);
                        // The caption is the original-photo name derived from the small file name
                        // without its extension.
                        listName.Add(SelectPhotoHandling.SmallNameToOriginalName(PhotoBackCenter));
                        listPath.Add(PathCenter);
                        Pio.Close();
                    }
                    #endregion
                }, null);

                this.lstPic.LargeImageList = ImageList1;
                this.lstPic.View = View.LargeIcon;
                ListViewItem lvit = null;
                for (int i = 0; i < ImageList1.Images.Count; i++)
                {
                    lvit = new ListViewItem();
                    lvit.ImageIndex = i;
                    lvit.Text = listName[i];
                    lvit.Tag = listPath[i];
                    lvit.ToolTipText = listName[i];
                    this.lstPic.Items.Add(lvit);
                }
                // The text boxes start from the caller's values and remain editable. CreatePic
                // reads the boxes, not the fields.
                txtCustomerName.Text = F_CusName;
                txtShootingAttractions.Text = F_Attractions;
                txtMakeupArtist.Text = F_MakeupArtist;
                txtCount.Text = "0";
            }
            catch (Exception ex)
            {
                
                // Errors reaching this handler are shown as a message, and the form stays open
                // with whatever items were added.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        ///  检测用户选择至少一张照片
        /// </summary>
        protected override void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first failure: at least one checked
                // item, then at most 20 by the count box, then a non-empty title, then a non-empty
                // customer name.
                if (this.lstPic.CheckedItems.Count == 0)
                {
                    MessageBoxCustom.Show("请打勾你要分享的图片！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The count is parsed from txtCount, which lstPic_ItemChecked keeps equal to the
                // checked count. With 21 items checked the upload is refused; with 20 it passes.
                int MaxPhoto = Convert.ToInt32(this.txtCount.Text);
                if (MaxPhoto > 20)
                {
                    MessageBoxCustom.Show("请分享的图片超过最大张数！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtAlbumTitle.Text))
                {
                    MessageBoxCustom.Show("相册标题不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else if (string.IsNullOrEmpty(this.txtCustomerName.Text))
                {
                    MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // Login runs first so its session cookie is in myCookieContainer for the uploads.
                // A failed login only shows a message, and CreatePic still runs.
                CheckYxbLogin();
                CreatePic();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 控制文本框中数据显示
        /// </summary>
        protected override void lstPic_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                // The box mirrors the number of checked items and is the value the upload and
                // browse buttons compare with 20.
                if (this.lstPic.CheckedItems.Count > 0)
                {
                    this.txtCount.Text = this.lstPic.CheckedItems.Count.ToString();
                }
                else
                {
                    this.txtCount.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 全选图片
        /// </summary>
        protected override void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Checking each item raises ItemChecked once per item, so txtCount ends at the
                // item count.
                for (int i = 0; i < this.lstPic.Items.Count; i++)
                {
                    this.lstPic.Items[i].Checked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 单击取消选择图片
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.lstPic.Items.Count; i++)
                {
                    this.lstPic.Items[i].Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 选中菜单取消
        /// </summary>
        protected override void toolCancel_Click(object sender, EventArgs e)
        {
            // Only highlighted items change their check state, and each change goes through
            // lstPic_ItemChecked and updates the count.
            if (this.lstPic.SelectedItems.Count > 0)
            {
                for (int i = 0; i < this.lstPic.SelectedItems.Count; i++)
                {
                    this.lstPic.SelectedItems[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// 选中菜单选择
        /// </summary>
        protected override void toolSelected_Click(object sender, EventArgs e)
        {
            if (this.lstPic.SelectedItems.Count > 0)
            {
                for (int i = 0; i < this.lstPic.SelectedItems.Count; i++)
                {
                    this.lstPic.SelectedItems[i].Checked = true;
                }
            }
        }

        /// <summary>
        /// 浏览音乐
        /// </summary>
        protected override void btnBrowse_Click(object sender, EventArgs e)
        {
            // These are the same checks as the upload button, so music can be chosen only once the
            // photo selection, title and name are valid.
            if (this.lstPic.CheckedItems.Count == 0)
            {
                MessageBoxCustom.Show("请打勾你要分享的图片！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            int MaxPhoto = Convert.ToInt32(this.txtCount.Text);
            if (MaxPhoto > 20)
            {
                MessageBoxCustom.Show("请分享的图片超过最大张数！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(this.txtAlbumTitle.Text))
            {
                MessageBoxCustom.Show("相册标题不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else if (string.IsNullOrEmpty(this.txtCustomerName.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            this.openFileDialog1.Filter = "mp3文件(*.mp3)|*.mp3";
            // The name is cleared so the dialog opens without the previous choice.
            this.openFileDialog1.FileName = "";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                PhotoFilePath = this.openFileDialog1.FileName;
                this.txtMusieUpload.Text = PhotoFilePath;
                //文本框赋值
                FileInfo filei = new FileInfo(PhotoFilePath);
                // The size is taken in whole kilobytes by integer division and compared with 1024.
                // A 1,049,599-byte file gives 1024 and passes; 1,049,600 bytes gives 1025 and is
                // refused. A refusal clears the box but keeps PhotoFilePath.
                long ProgressBarFileLength = filei.Length / 1024;
                if (ProgressBarFileLength > 1024)
                {
                    MessageBoxCustom.Show("文件过大，不能超过1M！", "提示消息!", MessageBoxButtons.OK);
                    this.txtMusieUpload.Text = "";
                }
                else
                {
                    try
                    {
                        FrmLoadHandling.LoadDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
                        {

                            // Logs in again inside the load routine so the upload below carries
                            // the session cookie.
                            CheckYxbLogin();
                            string ResponseHtml = null;
                            string FormUrl = null;
                            FormUrl = MicroAlbumServerUrl + "/index.php?m=Photo&a=upload_file";
                            Hashtable hastable = new Hashtable();
                            string file = PhotoFilePath;
                            // The mp3 is posted as multipart field file1, and SendHttpRequestPost
                            // reads the local path given here. The reply is flattened by removing
                            // quotes, backslashes, the data prefix and closing brackets, and by
                            // turning ',info' into '|'. The text before the first '|' is kept as
                            // MiuseUpLoadName, so an empty reply gives an empty name.
                            hastable["file1"] = file;
                            //上传方法
                            ResponseHtml = SendHttpRequestPost(FormUrl, null, hastable, Encoding.UTF8).Replace("\"", "").Replace("\\", "").Replace(",info", "|").Replace("{data:[", "").Replace("]", "");
                            //赋值
                            MiuseUpLoadName = ResponseHtml.Split('|')[0];
                        }, null);
                    }
                    catch (Exception ex)
                    {
                        // After an error shown here, MiuseUpLoadName keeps its previous value,
                        // which is empty if nothing was uploaded before.
                        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK); 
                    }
                }

            }
        }

        /// <summary>
        /// Posts the configured account as form fields to the login endpoint through the shared
        /// cookie container, so a successful login leaves the session cookie for later requests.
        /// Replies "2" and "3" show failure messages, and any other reply shows nothing. Exceptions
        /// are shown and swallowed, and nothing is returned, so the caller always continues.
        /// </summary>
        public void CheckYxbLogin()
        {
            try
            {
                // 微单相册账号(appSettings MicroAlbumUsername / MicroAlbumPassword)
                string username = System.Configuration.ConfigurationManager.AppSettings["MicroAlbumUsername"] ?? "YOUR_USERNAME";
                string password = System.Configuration.ConfigurationManager.AppSettings["MicroAlbumPassword"] ?? "YOUR_PASSWORD";
                string reslt = null;
                string url = null;
                reslt = string.Format("username={0}&password={1}", username, password);
                url = MicroAlbumServerUrl + "/index.php?m=Photo&a=login";
                // HttpPost rethrows network errors, and the catch below shows them.
                string HTMLCONTECT = HttpPost(url, reslt);
                switch (HTMLCONTECT)
                {
                    case "2":
                        MessageBoxCustom.Show("登陆失败！", "提示消息!", MessageBoxButtons.OK);
                        break;
                    case "3":
                        MessageBoxCustom.Show("账号未开通权限！", "提示消息!", MessageBoxButtons.OK);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }


        }

        /// <summary>
        /// 登录或处理相应的操作
        /// </summary>
        public void CreatePic()
        {
            // Any exception not handled below ends with the message 登录失败, whatever its cause,
            // including a reply that cannot be split as expected.
            try
            {
                string ResponseHtmlUpLoad = null;
                if (myCookieContainer == null)
                {
                    CheckYxbLogin();
                }
                string data = null;
                string FormUrl = null;
                string UpLoadName = null;
                BackgroundWorker ThisBackgroundWorker = null;
                FormUrl = MicroAlbumServerUrl + "/index.php?m=Photo&a=upload_file";
                Hashtable hastable = new Hashtable();

                // Each checked item's preview image is posted as field file. The first part of
                // each reply is appended to UpLoadName followed by '|', so three uploads give text
                // such as a|b|c|.
                FrmLoadHandling.ExecutionDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
                {
                    ThisBackgroundWorker = backgroundWorker;
                    int Count = this.lstPic.CheckedItems.Count;//要操作的总数   
                    int i = 0;
                    for (int j = 0; j < this.lstPic.CheckedItems.Count; j++)
                    {
                        int sGet = j + 1;
                        ListViewItem lvi = this.lstPic.CheckedItems[j];
                        // Tag holds the small path set in FrmMicroShare_Shown, and the preview
                        // path derived from it is what gets uploaded.
                        string MonthFileCenter = BLL.SelectPhotoHandling.SmallPathToPreviewPath(lvi.Tag.ToString());
                        hastable["file"] = MonthFileCenter;
                        //上传方法
                        ResponseHtmlUpLoad = SendHttpRequestPost(FormUrl, null, hastable, Encoding.UTF8).Replace("\"", "").Replace("\\", "").Replace(",info", "|").Replace("{data:[", "").Replace("]", "").Split('|')[0];
                        //赋值
                        UpLoadName = UpLoadName + ResponseHtmlUpLoad + "|";
                        try
                        {
                            // Progress uses integer division on a 0–1000 scale. With 3 items,
                            // 1000/3 = 333, so the reports are 333, 666 and 999; with more than
                            // 1000 items the step is 0. Reporting errors are ignored so the
                            // uploads go on.
                            ThisBackgroundWorker.ReportProgress(Convert.ToInt32(1000 / Count * (i + 1)));
                            i++;
                        }
                        catch
                        {
                        }
                    }
                }, null, 500);
                //创建
                string[] uploadReplies = UpLoadName.Split('|');
                // UpLoadName always ends with '|', so the split's last element is empty. A failed
                // upload returns "" and adds an earlier empty element, which IndexOf finds below
                // the last index. For a||c| the array is a, "", c, "", and IndexOf gives 1 < 3, so
                // no album is made.
                if (Array.IndexOf(uploadReplies, "") < uploadReplies.Length - 1)
                {
                    MessageBoxCustom.Show("图片上传失败！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                FormUrl = MicroAlbumServerUrl + "/index.php?m=Photo&a=add";
                string Title = this.txtAlbumTitle.Text.Trim();//标题
                string Customer_Name = this.txtCustomerName.Text.Trim();//客户姓名
                string Location = this.txtShootingAttractions.Text.Trim();//拍摄景点
                // The first upload reply, stripped of brackets and cut at its first comma, becomes
                // the album cover.
                string Picurl = uploadReplies[0].Replace("{data:[", "").Replace("}", "").Replace("]", "").Split(',')[0];//封面图片
                string Info = this.txtAlbumItroduction.Text.Trim();//简介
                string Dresser = this.txtMakeupArtist.Text.Trim();//化妆师
                // This stays empty unless btnBrowse_Click uploaded music earlier.
                string Bg_audio_url = MiuseUpLoadName;
                string Photo_type = "yxb1";//模板ID
                string Comment_text1 = this.txtGreetings.Text.Trim();//留言寄语
                data = string.Format("title={0}&customer_name={1}&location={2}&picurl={3}&info={4}&dresser={5}&bg_audio_url={6}&photo_type={7}&comment_text1={8}",
                    Title,
                    Customer_Name,
                    Location,
                    Picurl,
                    Info,
                    Dresser,
                    Bg_audio_url,
                    Photo_type,
                    Comment_text1);

                string HTMLCONTECT = HttpPost(FormUrl, data);
                // The reply is split on commas and read by position. Part 0, without its data
                // prefix, is the id later sent as pid; part 1 goes to albumid; part 2 is the
                // status. A reply with fewer than three parts throws into the outer catch.
                string[] PIID = HTMLCONTECT.Split(',');
                string pid = PIID[0].Replace("{\"data\":", "");
                string albumid = PIID[1].Replace("info\":\"", "").Replace("\"", "");
                string tatus = PIID[2].Replace("\"status\":", "").Replace("}", "");
                // Codes 201, 202 and 203 show their messages. Only 200 goes on to the photo list
                // and QR steps, and any other code ends with no message.
                switch (tatus)
                {
                    case "201":
                        MessageBoxCustom.Show("创建失败！", "提示消息!", MessageBoxButtons.OK);
                        break;
                    case "202":
                        MessageBoxCustom.Show("时间超长，请关闭后在打开窗体！", "提示消息!", MessageBoxButtons.OK);
                        break;
                    case "203":
                        MessageBoxCustom.Show("出现异常，可能是参数不正确", "提示消息!", MessageBoxButtons.OK);
                        break;

                }
                #region
                if (tatus == "200")
                {
                    try
                    {
                        FormUrl = MicroAlbumServerUrl + "/index.php?m=Photo&a=upload";
                        string postData = "pid=" + pid;
                        // The loop stops before the trailing empty element and numbers photos from
                        // 1. Uploads a and b give
                        // pid=P&photoid[]=1&url[]=a&description=&photoid[]=2&url[]=b&description=.
                        for (int i = 0; i < uploadReplies.Length - 1; i++)
                        {
                            int j = i + 1;
                            string PicimgUrl = uploadReplies[i];
                            string PicInfo = "";
                            postData = postData + "&" + "photoid[]=" + j + "&" + "url[]=" + PicimgUrl + "&" + "description=" + PicInfo;

                        }
                        // The reply to this post is not examined, and the QR step runs regardless.
                        HTMLCONTECT = HttpPost(FormUrl, postData);
                        Random random = new Random();
                        FormUrl = MicroAlbumServerUrl + "/index.php?m=Photo&a=getQrcode";
                        data = string.Format("pid={0}", pid);
                        // The file name is F_Number plus a random 1000–9999 in brackets, for
                        // example N(4821).png, placed in the per-number folder from GetQrcodePath.
                        // The upper bound of Random.Next is exclusive.
                        string TwoDimensionalCode = GetQrcodePath() + @"\" + this.F_Number + "(" + random.Next(1000, 10000) + ").png";//这里修改二维码生成的规则
                        if (SavePhotoFromUrl(TwoDimensionalCode, FormUrl, data))
                        {
                            // Image.FromFile keeps the file locked while the image is held by the
                            // picture box.
                            this.picTwoDimensionalCode.Image = Image.FromFile(Path.GetFullPath(TwoDimensionalCode));//显示在界面上
                            MessageBoxCustom.Show("二维码创建成功", "提示消息!", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBoxCustom.Show("二维码创建失败", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                    }

                }
                #endregion
            }
            catch (Exception)
            {
                MessageBoxCustom.Show("登录失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 登录或处理相应的操作
        /// </summary>
        /// <param name="url"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public string HttpPost(string url, string param)
        {
            // Sends param as a urlencoded form body with a 15-second timeout and no automatic
            // redirects. It reads the reply as UTF-8 text and returns it, and exceptions reach the
            // caller unchanged.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);//解析 URL   
            request.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/x-silverlight, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, application/x-ms-application, application/x-ms-xbap, application/vnd.ms-xpsdocument, application/xaml+xml, application/x-silverlight-2-b1, */*";
            request.Method = "POST";//访问方式 
            request.ContentType = "application/x-www-form-urlencoded";//MIME
            request.Accept = "*/*";
            request.Timeout = 15000;
            request.AllowAutoRedirect = false;
            StreamWriter requestWriter = null;
            WebResponse respone = null;
            string responseData = null;

            // Sharing the field's container is what carries the login session between calls.
            request.CookieContainer = myCookieContainer;//跟踪连接 
            try
            {
                requestWriter = new StreamWriter(request.GetRequestStream());
                requestWriter.Write(param);//创建名称/值集合   
                requestWriter.Close();
                respone = request.GetResponse();

                if (respone != null)
                {
                    StreamReader sr = new StreamReader(respone.GetResponseStream(), Encoding.UTF8);
                    responseData = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                request = null;
                requestWriter = null;
                respone = null;
            }
            return responseData;
        }

        /// <summary>
        /// post上传并返回值
        /// </summary>
        /// <param name="url"></param>
        /// <param name="keyvalues"></param>
        /// <param name="fileList"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public string SendHttpRequestPost(string url, Hashtable keyvalues, Hashtable fileList, Encoding encoding)
        {
            // Builds a multipart/form-data body by hand. For each fileList entry it writes a
            // boundary line, a part header with the key and only the file name of the path, then
            // the whole file's bytes. A closing boundary ends the body.
            if (string.IsNullOrEmpty(url))
                throw new ArgumentNullException("url");
            if (encoding == null)
                encoding = Encoding.UTF8;

            var internalRequest = (HttpWebRequest)WebRequest.Create(url);
            internalRequest.Method = "POST";
            // A hex GUID in the boundary makes it unlikely to occur inside the file bytes.
            string boundary = "---------------------------" + Guid.NewGuid().ToString("N");
            // Each part begins with CRLF before the boundary, which also ends the previous part's
            // data.
            byte[] headerbuffer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");

            internalRequest.ContentType = "multipart/form-data; boundary=" + boundary;
            internalRequest.CookieContainer = myCookieContainer;//跟踪连接   
            //获取请求流   
            var stream = internalRequest.GetRequestStream();
            foreach (DictionaryEntry pair in fileList)
            {
                stream.Write(headerbuffer, 0, headerbuffer.Length);
                string header = string.Format("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n", pair.Key, Path.GetFileName(pair.Value.ToString().Trim()));
                var headerbyte = System.Text.Encoding.UTF8.GetBytes(header);
                stream.Write(headerbyte, 0, headerbyte.Length);
                // The file is read fully into memory. A missing file throws here, outside the try,
                // so the exception reaches the caller.
                var buff = File.ReadAllBytes(pair.Value.ToString().Trim());
                stream.Write(buff, 0, buff.Length);
            }

            var tailbuffer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            stream.Write(tailbuffer, 0, tailbuffer.Length);
            stream.Close();
            // Any error while getting or reading the response returns an empty string, which
            // CreatePic counts as a failed upload.
            try
            {
                using (var webRespon = internalRequest.GetResponse())
                {
                    internalRequest.Timeout = 300000;
                    // The reply is decoded with the given encoding, which defaults to UTF-8 when
                    // null is passed.
                    using (var reader = new System.IO.StreamReader(webRespon.GetResponseStream(), encoding))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// 下载图片二进制
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Url"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool SavePhotoFromUrl(string FileName, string Url, string param)
        {
            // Posts param the same way as HttpPost and saves the reply to FileName only when its
            // content type does not start with text/, so a text reply is never written as the
            // image. It returns true only after SaveBinaryFile succeeds, and any exception gives
            // false.
            bool Value = false;
            WebResponse respone = null;
            System.IO.Stream stream = null;

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);//解析 URL   
                request.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/x-silverlight, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, application/x-ms-application, application/x-ms-xbap, application/vnd.ms-xpsdocument, application/xaml+xml, application/x-silverlight-2-b1, */*";
                request.Method = "POST";//访问方式 
                request.ContentType = "application/x-www-form-urlencoded";//MIME类型
                request.Accept = "*/*";
                request.Timeout = 15000;
                request.AllowAutoRedirect = false;
                request.CookieContainer = myCookieContainer;//跟踪连接 
                StreamWriter requestWriter = null;
                requestWriter = new StreamWriter(request.GetRequestStream());
                requestWriter.Write(param);//创建名称/值集合   
                requestWriter.Close();
                respone = request.GetResponse();
                stream = respone.GetResponseStream();
                if (!respone.ContentType.ToLower().StartsWith("text/"))
                {
                    Value = SaveBinaryFile(respone, FileName);
                }
            }
            catch (Exception)
            {
            }
            return Value;
        }
        /// <summary>
        /// 如果是文件就保存
        /// </summary>
        /// <param name="response"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private static bool SaveBinaryFile(WebResponse response, string FileName)
        {
            // Replaces any existing file and copies the response stream in 1024-byte chunks until
            // Read returns 0. An exception at any point returns false, possibly after part of the
            // file was written.
            bool Value = true;
            byte[] buffer = new byte[1024];

            try
            {
                if (File.Exists(FileName))
                    File.Delete(FileName);
                Stream outStream = File.Create(FileName);
                Stream inStream = response.GetResponseStream();
                int l;
                do
                {
                    l = inStream.Read(buffer, 0, buffer.Length);
                    if (l > 0)
                        outStream.Write(buffer, 0, l);
                } while (l > 0);

                outStream.Close();
                inStream.Close();
            }
            catch
            {
                Value = false;
            }
            return Value;
        }

        /// <summary>
        /// 获取服务器存放二维码图片的文件路径
        /// </summary>
        public string GetQrcodePath()
        {
            Model_Config config = new BLL_Config().GetModel_SysConfig();
            // Builds a UNC path on the configured server host, \\host\ShareDirectory$\Qrcode\
            // followed by F_Number, and creates the folder when it does not exist, so each number
            // gets its own folder.
            string SharePath = "\\\\" + config.ServerHostOrIP + "\\ShareDirectory$\\Qrcode\\" + F_Number;
            if (!Directory.Exists(SharePath))
            {
                Directory.CreateDirectory(SharePath);
            }
            return SharePath;
        }


    }
}
