using CameraDemo;

namespace OBLERIX.CommunicationInterface
{
    /// <summary>
    /// 摄像头拍照成功事件的委托
    /// </summary>
    public delegate void EventPhotographedHandler(EventPhotographed e);
}
