/*
 * Event data for a Camera snapshot: the scaled image and a success flag. Camera sets the flag to
 * true before raising the event; otherwise it defaults to false, and both values can be set.
 */
using System;
using System.Drawing;
namespace CameraDemo
{
    /// <summary>
    /// phoggographd 事件传出信息
    /// </summary>
    public class EventPhotographed : EventArgs
    {
        private Image _image;
        /// <summary>
        /// 输出图像
        /// </summary>
        public Image OutputImage
        {
            get { return _image; }
            set { _image = value; }
        }

        /// <summary>
        /// Stores the reference as given; the image is not copied.
        /// </summary>
        public EventPhotographed(Image image)
        {
            this._image = image;
        }
        private bool isPhotographedSuccess;
        /// <summary>
        /// 是否拍照成功
        /// </summary>
        public bool IsPhotographedSuccess
        {
            get
            {
               
               
                return isPhotographedSuccess; }
            set { isPhotographedSuccess = value; }
        }
    }
}
