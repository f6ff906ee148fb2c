namespace OBLERIX.OtherExpansion.SkinClass
{
    /// <summary>
    /// 皮肤控件的鼠标状态
    /// </summary>
    public enum ControlState
    {
        /// <summary>正常</summary>
        Normal,
        /// <summary>鼠标移过</summary>
        Hover,
        /// <summary>按下</summary>
        Pressed,
        /// <summary>获得焦点</summary>
        Focused
    }
}
