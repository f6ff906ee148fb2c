/*
 * A date picker with a custom display format and a string DateValue property for reading and
 * writing the date. IsShowTime switches both the display pattern and the pattern DateValue uses.
 * When the checkbox is shown and unchecked, DateValue reads as "", and assigning unparsable text
 * unchecks it.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 日期框：DateValue 以字符串读写日期，未勾选时为空字符串
    /// </summary>
    public class DateTimePickerEx : DateTimePicker
    {
        private bool isShowTime;

        public DateTimePickerEx()
        {
            this.Format = DateTimePickerFormat.Custom;
            this.CustomFormat = "yyyy-MM-dd";
        }

        /// <summary>
        /// 是否显示时间（时:分）
        /// </summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool IsShowTime
        {
            get { return isShowTime; }
            set
            {
                isShowTime = value;
                // If Format was changed away from Custom, the display is left alone, but the flag
                // still changes DateValue's pattern.
                if (this.Format == DateTimePickerFormat.Custom)
                {
                    this.CustomFormat = value ? "yyyy-MM-dd HH:mm" : "yyyy-MM-dd";
                }
            }
        }

        /// <summary>
        /// 日期字符串（yyyy-MM-dd，显示时间时为 yyyy-MM-dd HH:mm）；带勾选框且未勾选时为 ""。
        /// 赋空字符串或不是日期的字符串时取消勾选。
        /// </summary>
        [Category("组件扩展属性")]
        public string DateValue
        {
            get
            {
                if (this.ShowCheckBox && !this.Checked)
                {
                    return "";
                }
                // The invariant culture keeps the digits and separators fixed whatever the user's
                // locale.
                return this.Value.ToString(isShowTime ? "yyyy-MM-dd HH:mm" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            set
            {
                DateTime dt;
                // Parsing uses the current culture; a parsed date outside MinDate..MaxDate is
                // clamped to the nearer limit rather than rejected.
                if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value.Trim(), out dt))
                {
                    if (dt < this.MinDate) dt = this.MinDate;
                    if (dt > this.MaxDate) dt = this.MaxDate;
                    this.Value = dt;
                    if (this.ShowCheckBox) this.Checked = true;
                }
                else if (this.ShowCheckBox)
                {
                    this.Checked = false;
                }
            }
        }
    }
}
