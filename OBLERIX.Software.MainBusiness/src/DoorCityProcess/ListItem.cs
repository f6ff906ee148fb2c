/*
 * A display-text and value pair for combo boxes: the box shows Key through ToString, and Value
 * carries an id, such as the package id in FillSeries.
 */
namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 下拉框的一项：显示 Key，取值 Value
    /// </summary>
    public class ListItem
    {
        public ListItem(string key, string value)
        {
            this.Key = key;
            this.Value = value;
        }

        /// <summary>显示的文字</summary>
        public string Key { get; set; }

        /// <summary>值</summary>
        public string Value { get; set; }

        /// <summary>下拉框显示 Key</summary>
        public override string ToString()
        {
            return this.Key;
        }
    }
}
