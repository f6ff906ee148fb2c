/*
 * Keeps an extended state alongside the base CheckBox. The CurrentCheckState setter maps the wider
 * enum down to the base CheckState, and overrides of the two change events map base changes back.
 * Several extended values share one base state, so the back-mapping keeps the finer value while
 * the base state still matches it. A settingState flag stops the back-mapping while the setter
 * itself changes the base state. OnPaint can add a green tick over the normal painting when
 * checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 复选框：用 CheckStateEx 表示状态（选中、未选中、部分选中、空白等）
    /// </summary>
    public class CheckBoxEx : CheckBox
    {
        /// <summary>
        /// Can be finer than CheckState; for example, Blank and UncheckedNormal both show as base
        /// Unchecked.
        /// </summary>
        private CheckStateEx currentCheckState = CheckStateEx.Unchecked;
        private bool fourstates;
        private bool isGreenTick;
        /// <summary>
        /// True only while the CurrentCheckState setter changes the base state, so the change
        /// events it triggers leave the value just assigned untouched.
        /// </summary>
        private bool settingState;

        public CheckBoxEx()
        {
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// 当前状态
        /// </summary>
        [Category("组件扩展属性")]
        [Description("当前状态")]
        public CheckStateEx CurrentCheckState
        {
            get { return currentCheckState; }
            set
            {
                // Stored before the base state changes, so CheckStateChanged handlers already read
                // the new value.
                currentCheckState = value;
                settingState = true;
                // The finally clears the flag even if a change handler throws; otherwise later
                // clicks would never resync.
                try
                {
                    switch (value)
                    {
                        case CheckStateEx.Checked:
                            this.CheckState = CheckState.Checked;
                            break;
                        case CheckStateEx.Indeterminate:
                        case CheckStateEx.ThreeState:
                            this.CheckState = CheckState.Indeterminate;
                            break;
                        // Unchecked, UncheckedNormal and Blank all show as base Unchecked.
                        default:
                            this.CheckState = CheckState.Unchecked;
                            break;
                    }
                }
                finally
                {
                    settingState = false;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// 点击时是否在 选中、部分选中、未选中 之间轮换（否则只在选中和未选中之间切换）
        /// </summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool Fourstates
        {
            get { return fourstates; }
            // The base ThreeState lets a click reach Indeterminate as well as Checked and
            // Unchecked.
            set { fourstates = value; this.ThreeState = value; }
        }

        /// <summary>
        /// 选中时是否画绿色的勾
        /// </summary>
        [Category("组件扩展属性")]
        [DefaultValue(false)]
        public bool IsGreenTick
        {
            get { return isGreenTick; }
            set { isGreenTick = value; this.Invalidate(); }
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            SyncCurrentCheckState();
            base.OnCheckStateChanged(e);
        }

        /// <summary>
        /// Both events run the sync. Running it twice for one change does nothing extra, since it
        /// only derives the value from CheckState.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            SyncCurrentCheckState();
            base.OnCheckedChanged(e);
        }

        /// <summary>
        /// 用户点击或代码改 Checked/CheckState 后，让 CurrentCheckState 跟上
        /// </summary>
        private void SyncCurrentCheckState()
        {
            if (settingState)
            {
                return;
            }
            switch (this.CheckState)
            {
                case CheckState.Checked:
                    currentCheckState = CheckStateEx.Checked;
                    break;
                case CheckState.Indeterminate:
                    // ThreeState and Indeterminate both map to base Indeterminate, so whichever is
                    // already held is kept.
                    if (currentCheckState != CheckStateEx.ThreeState)
                    {
                        currentCheckState = CheckStateEx.Indeterminate;
                    }
                    break;
                default:
                    // 未选中的几种样式（空白、普通）保持原样
                    if (currentCheckState == CheckStateEx.Checked || currentCheckState == CheckStateEx.Indeterminate || currentCheckState == CheckStateEx.ThreeState)
                    {
                        // Only a checked or partial value falls back to Unchecked. So Blank,
                        // clicked to Checked and clicked again, ends as Unchecked, and Blank is
                        // lost.
                        currentCheckState = CheckStateEx.Unchecked;
                    }
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // Drawn after base.OnPaint so the tick sits on top of the normal box. It appears only
            // for base Checked, not Indeterminate.
            if (isGreenTick && this.CheckState == CheckState.Checked)
            {
                // The tick box is at most 13 pixels and centred vertically. For Height 20, size 13
                // and top 3 give the points (3,9), (5,13), (11,6).
                int size = Math.Min(13, this.Height);
                int top = (this.Height - size) / 2;
                using (Pen p = new Pen(Color.FromArgb(34, 177, 76), 2f))
                {
                    pevent.Graphics.DrawLines(p, new Point[] { new Point(3, top + size / 2), new Point(5, top + size - 3), new Point(size - 2, top + 3) });
                }
            }
        }
    }
}
