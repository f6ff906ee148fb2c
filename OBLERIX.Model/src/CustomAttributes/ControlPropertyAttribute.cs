/*
 * Attribute placed on control properties to carry a display label, a PropertyCategory and a sort
 * number. GetControlPropertyAttribute reads it from a PropertyInfo, and CompareTo lets a list of
 * these attributes be sorted by SortID in ascending order.
 */
using System;
using System.Reflection;

namespace OBLERIX.CustomAttributes
{
    /// <summary>
    /// 该特性类用于接在控件属性上，用于在属性调整对话框中显示属性属性的详细信息
    /// 属性名称、属性类别、排序号等
    /// 匹配覆盖前台显示的属性信息
    /// </summary>
    public class ControlPropertyAttribute : Attribute, IComparable
    {
        /// <summary>
        /// 属性的排序号
        /// </summary>
        private int sortID = 0;

        /// <summary>
        /// 属性的类别
        /// </summary>
        private PropertyCategory category = PropertyCategory.Function;

        /// <summary>
        /// 属性的标签
        /// </summary>
        private string _labelText = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="labelText">标签</param>
        /// <param name="category">类别</param>
        /// <param name="sortID">排序号</param>
        public ControlPropertyAttribute(string labelText, PropertyCategory category= PropertyCategory.Function, int sortID = 0)
        {
            // Category defaults to Function and SortID to 0 when omitted, so every property that
            // gives no sort number shares position 0.
            _labelText = labelText;
            this.category = category;
            this.sortID = sortID;
        }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortID
        {
            get { return sortID; }
            set { sortID = value; }
        }

        /// <summary>
        /// 属性的类别
        /// </summary>
        public PropertyCategory Category
        {
            get { return category; }
            set { category = value; }
        }

        #region IComparable 成员

        /// <summary>
        /// Ordering uses SortID alone: 3 against 5 gives -1, 5 against 3 gives 1, and equal numbers
        /// give 0, so ties have no guaranteed order under List.Sort. An argument that is null or
        /// not a ControlPropertyAttribute fails on the SortID read and surfaces as a plain
        /// System.Exception carrying the original message.
        /// </summary>
        public int CompareTo(object obj)
        {
            try
            {
                ControlPropertyAttribute propertyDescription = obj as ControlPropertyAttribute;
                if (this.SortID > propertyDescription.SortID)
                {
                    return 1;
                }
                else
                {
                    return this.SortID < propertyDescription.SortID ? -1 : 0;
                }
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        #endregion

        /// <summary>
        /// 属性的标签
        /// </summary>
        public string LabelText
        {
            get { return _labelText; }
            set { _labelText = value; }
        }

        /// <summary>
        /// 获取显示属性的自定义特性
        /// </summary>
        /// <param name="pinfo">属性信息</param>
        /// <returns>自定义的特性</returns>
        public static ControlPropertyAttribute GetControlPropertyAttribute(PropertyInfo pinfo)
        {
            string pinfostring = pinfo.Name;
            object[] oAttribute = pinfo.GetCustomAttributes(typeof(ControlPropertyAttribute), true);
            // Only the first matching attribute is returned, and null means the property carries
            // none, so callers must check before using the result.
            if (oAttribute.Length > 0)
            {
                return (ControlPropertyAttribute)oAttribute[0];
            }
            return null;

        }


    }
}
