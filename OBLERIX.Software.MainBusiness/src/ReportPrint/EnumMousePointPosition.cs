namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// Values are implicit, 0 to 9 in declaration order, so inserting a member shifts every later
    /// value.
    /// </summary>
    public enum EnumMousePointPosition
    {
        MouseSizeNone,//默认
        MouseSizeRight,//中右
        MouseSizeLeft,//中左
        MouseSizeBottom,//底中
        MouseSizeTop,//顶中
        MouseSizeTopLeft,//顶左
        MouseSizeTopRight,//顶右
        MouseSizeBottomLeft,//底部左
        MouseSizeBottomRight,//底部右
        MouseDrag//拖动
    }
}
