/*
 * Hosts a live camera preview inside videoWindow through an avicap32 capture window and drives it
 * with window messages. OpenCapture creates the capture window inside the panel, connects it with
 * up to 30 retries and sets isOpen. The button handlers then send messages to hHwnd to take a
 * snapshot, open the driver's settings dialog, record to an AVI file or disconnect. A snapshot
 * travels through the clipboard: the capture window copies the frame there, and the handler reads
 * it back as a Bitmap, scales it to width by height, and then either saves it as a JPEG or passes
 * it to EventPhotographeded subscribers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using OBLERIX.OtherExpansion.SkinControl;
using OBLERIX.CommunicationInterface;
using OBLERIX;
using OBLERIX.ComponentLibrary;
namespace CameraDemo
{
    /// <summary>
    /// 对应的摄像头图像像素一般为640*480
    /// </summary>
    public partial class Camera : UserControl 
    {
       
        #region API函数声明
        //该函数创建一个摄像头
        [DllImport("avicap32.dll", EntryPoint = "capCreateCaptureWindowA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern int capCreateCaptureWindowA([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszWindowName, int dwStyle, int x, int y, int nWidth, short nHeight, int hWndParent, int nID);
        //该函数是Windows 应用程序接口函数，用来关闭（清除）一个窗口
        [DllImport("user32", EntryPoint = "DestroyWindow", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern bool DestroyWindow(int hndw);
        //该函数能发送指定的消息到一个或多个窗口，此函数为窗口过程调用指定的窗口 ，直到窗口处理完消息再返回。而 PostMessage 函数，只是把消息寄送指定窗口的信息队列后就立即返回。
        [DllImport("user32", EntryPoint = "SendMessageA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern int SendMessage(int hwnd, int wMsg, int wParam, [MarshalAs(UnmanagedType.AsAny)] object lParam);
        //该函数改变一个子窗口，弹出式窗口或顶层窗口的尺寸，位置和Z 序。子窗口，弹出式窗口及顶层窗口根据它们在屏幕上出现的顺序排序，最上面的窗口具有最高的位置，被认为是在Z 序的最顶端
        [DllImport("user32", EntryPoint = "SetWindowPos", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern int SetWindowPos(int hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);
        #endregion

        /// <summary>
        /// Starts as "*" so that the constructor replaces it with a timestamp. Both save dialogs
        /// suggest it as the file name, with .jpg or .avi added.
        /// </summary>
        public string fileName="*";//录制的文件名
        /// <summary>
        /// Snapshots are scaled to width by height with GetThumbnailImage whatever the frame size,
        /// so with these defaults a 640×480 frame becomes 1240×1100 and its aspect ratio is not
        /// kept.
        /// </summary>
        public int width =1240;//图片宽度
        public int height = 1100;
        /// <summary>
        /// Window handle returned by capCreateCaptureWindowA. Every later SendMessage and
        /// DestroyWindow call targets it, and it keeps its last value after the camera is closed.
        /// </summary>
        private int hHwnd; //设备句柄
        /// <summary>
        /// Set only when OpenCapture connects and cleared by the stop button. It decides what
        /// OpenCamera, the open button, the settings button and the record button do.
        /// </summary>
        private bool isOpen; //是否插入视频标识位
        private EventPhotographedHandler _mPhotographed;//图片拍摄成功事件
        /// <summary>
        /// Counts failed connection attempts across OpenCapture's recursive calls. Nothing here
        /// resets it, so once 30 failures are reached, each later call makes a single attempt
        /// before showing the message.
        /// </summary>
        private int OpenCount; //试图打开次数


        #region 枚举、构造函数

        /// <summary>
        /// The custom accessors store subscribers in _mPhotographed, which btn_GetCapture_Click
        /// raises when IsSaveImageFile is false.
        /// </summary>
        public event EventPhotographedHandler EventPhotographeded
        {
            add { _mPhotographed += value; }
            remove { _mPhotographed -= value; }
        }

    

        public Camera()
        {
            InitializeComponent();
            
            // The field initializer has already run, so this test is always true here. fileName
            // becomes a 15-digit yyMMddHHmmssfff timestamp fixed at construction, and every
            // snapshot and recording from this control suggests the same name.
            if (fileName == "*")//检查是否使用默认的文件名
            {
                this.fileName = System.DateTime.Now.ToString("yyMMddHHmmssfff");
            }
            // Snapshots are read back from the clipboard, so clearing it stops an earlier image
            // from being taken as a fresh frame.
            Clipboard.Clear();
        }

        #endregion 


        private void OpenCapture()//视频插入初始化
        {
            string erroMessage = "未找到可用摄像头，请检查设备是否正常后重试！";
            try
            {
                // iHeight holds the panel width and iWidth its height. They are passed to
                // SetWindowPos in cx, cy order, so the capture window is resized to fill
                // videoWindow.
                int iHeight = this.videoWindow.Width;
                int iWidth = this.videoWindow.Height;
                int index = 0;
                string nameCamera = index.ToString();//摄像头名字
                // Creates a 640×480 capture window as a child of videoWindow. The string form of
                // index 0 is its name, and the same index goes into the next message.
                this.hHwnd = CameraDemo.Camera.capCreateCaptureWindowA(ref nameCamera, 0x50000000, 0, 0, 640, 480, this.videoWindow.Handle.ToInt32(), 0);//创建摄像头窗口
                // A positive reply to this message is the only test of success. On zero the window
                // is destroyed and the attempt counts as failed.
                int iFlag = CameraDemo.Camera.SendMessage(this.hHwnd, 0x0400 + 10, index, 0);
                if (iFlag > 0)
                {
                    try
                    {
                        // Three setup messages are sent with the given parameters, then the window
                        // is resized to the panel. isOpen is set only if none of these calls
                        // throws.
                        CameraDemo.Camera.SendMessage(this.hHwnd, 0x0400 + 53, -1, 0);
                        CameraDemo.Camera.SendMessage(this.hHwnd, 0x0400 + 52, 66, 0);
                        CameraDemo.Camera.SendMessage(this.hHwnd, 0x0400 + 50, -1, 0);


                        CameraDemo.Camera.SetWindowPos(this.hHwnd, 1, 0, 0, iHeight, iWidth, 6);

                        isOpen = true;// 摄像头可用
                    }
                    catch
                    {
                        MessageBoxCustom.Show(erroMessage, "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    CameraDemo.Camera.DestroyWindow(this.hHwnd);
                }
                // On failure it waits 10 ms and calls itself again, so at most 30 attempts run: at
                // OpenCount 1 to 29 it recurses, and the 30th failure shows the message.
                if (!isOpen)
                {
                    System.Threading.Thread.Sleep(10);
                    this.OpenCount++;
                    if (this.OpenCount < 30)
                    {
                        this.OpenCapture();
                    }
                    else
                    {
                        MessageBoxCustom.Show(erroMessage, "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch
            {
                // Any exception outside the inner try ends the attempt with the same message and
                // leaves isOpen unchanged.
                MessageBoxCustom.Show(erroMessage, "提示消息!", MessageBoxButtons.OK );
            }
        }

        /// <summary>
        /// 打开摄像头
        /// </summary>
        /// <returns></returns>
        public bool OpenCamera()
        {
            // Public entry point for code that hosts the control. It returns true only when a
            // connection exists, whether made now or earlier.
            if (!this.isOpen)
            {
                this.OpenCapture();
            }
            return this.isOpen;
        }
        /// <summary>
        /// 打开摄像头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OpenCapture_Click(object sender, EventArgs e)
        {
            if (!this.isOpen)
            {
                this.OpenCapture();
            }
        }


        /// <summary>
        /// Defaults to true, so snapshots go to a save dialog unless a host sets IsSaveImageFile to
        /// false to receive them through EventPhotographeded.
        /// </summary>
        private bool isSaveImageFile = true;
        /// <summary>
        /// 图片是否直接保存为文件
        /// </summary>
        public bool IsSaveImageFile
        {
            get { return isSaveImageFile; }
            set { isSaveImageFile = value; }
        }
        /// <summary>
        ///  拍照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_GetCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // Has the capture window copy the current frame to the clipboard. When nothing is
                // copied, the Bitmap check below fails and the not-open message appears.
                CameraDemo.Camera.SendMessage(this.hHwnd, 0x400 + 30, 0, 0);
                IDataObject clipboardData = Clipboard.GetDataObject();
                if (clipboardData.GetDataPresent(typeof(Bitmap)))
                {
                    Image capturedImage = (Image)clipboardData.GetData(typeof(Bitmap));
                    // The full frame is scaled to the configured width and height. The thumbnail,
                    // not capturedImage, is what gets saved or raised.
                    Image VideoPhotograph = capturedImage.GetThumbnailImage(this.width, this.height, null, System.IntPtr.Zero);
                    if (this.IsSaveImageFile)
                    {
                        SaveFileDialog savefiledialog = new SaveFileDialog();
                        savefiledialog.FileName = this.fileName + ".jpg";
                        savefiledialog.Filter = "Image Files(*.JPG)|*.JPG";
                        if (savefiledialog.ShowDialog() == DialogResult.OK)
                        {
                            VideoPhotograph.Save(savefiledialog.FileName, ImageFormat.Jpeg);
                        }
                    }
                    else
                    {
                       
                        // Hands the scaled image to subscribers, with success set to true, instead
                        // of writing a file.
                        EventPhotographed VideoEvent = new EventPhotographed(VideoPhotograph);
                        VideoEvent.IsPhotographedSuccess = true;
                       
                        _mPhotographed(VideoEvent);
                    }
                }
                else
                {
                    MessageBox.Show("摄像头没有开启，不能抓图，请开启摄像头！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                // Any failure above, including in the save or in a subscriber, is reported only as
                // this generic error box.
                MessageBox.Show("抓取图像时出现错误！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// 关闭摄像头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CloseCapture_Click(object sender, EventArgs e)
        {
            // Sends the disconnect message and then destroys the window, even if the camera was
            // never opened. Clearing isOpen afterwards lets OpenCapture run again.
            CameraDemo.Camera.SendMessage(this.hHwnd, 0x400 + 11, 0, 0);
            CameraDemo.Camera.DestroyWindow(this.hHwnd);
            Clipboard.Clear();
            isOpen = false;
        }
        /// <summary>
        /// 视频设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_set_Click(object sender, EventArgs e)
        {
            if (this.isOpen)
            {
                // Asks the capture window to show the driver's dialog. This is only sent while
                // connected.
                CameraDemo.Camera.SendMessage(this.hHwnd, 0x400 + 42, 0, 0);
            }
            else
            {
                MessageBox.Show("摄像头没有开启，不能设置，请开启摄像头！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 开始录像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_kinescope_Click(object sender, EventArgs e)
        {
            if (this.isOpen)
            {
                SaveFileDialog savefiledialog = new SaveFileDialog();
                savefiledialog.FileName = this.fileName + ".avi";
                savefiledialog.Filter = "Video Files(*.avi)|*.avi";
                if (savefiledialog.ShowDialog() == DialogResult.OK)
                {
                    // The first message passes the chosen path as lParam and the second starts
                    // recording. Per the prompt label, clicking the video area while the cursor is
                    // an hourglass ends recording.
                    CameraDemo.Camera.SendMessage(this.hHwnd, 0x400 + 20, 0, savefiledialog.FileName);
                    CameraDemo.Camera.SendMessage(this.hHwnd, 0x400 + 62, 0, 0);
                }
            }
            else
            {
                MessageBox.Show("摄像头没有开启，不能录像，请开启摄像头！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 停止录像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_stopKinescope_Click(object sender, EventArgs e)
        {
            // Sent without checking isOpen, to whatever handle hHwnd currently holds.
            CameraDemo.Camera.SendMessage(this.hHwnd, 0x400 + 68, 0, 0);
        }


    }
}
