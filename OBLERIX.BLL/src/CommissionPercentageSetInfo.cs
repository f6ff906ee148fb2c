/*
 * Holds a commission percentage setting: an enabled flag plus three integer levels, read and
 * written through plain properties whose setters do no validation.
 */
using OBLERIX;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 系统提成百分点设置
    /// </summary>
    public class CommissionPercentageSetInfo
    {
        /// <summary>
        /// Defaults to enabled, so a new instance counts as active until IsEnabled is set to false.
        /// </summary>
        private bool _isEnabled = true;
        /// <summary>
        /// The three level fields start at zero, and the setters accept any int, including
        /// negatives.
        /// </summary>
        private int _MainOneLevel = 0;
        private int _SubTwoLevel = 0;
        private int _LaterThreeLevel = 0;

        /// <summary>
        /// Leaves every field at its initializer: enabled, with all three levels zero.
        /// </summary>
        public CommissionPercentageSetInfo()
        {
 
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled {
            set {
                _isEnabled = value;
            }
            get {
                return _isEnabled;
            }
        }

        /// <summary>
        /// 1级主导
        /// </summary>
        public int MainOneLevel {
            set {
                _MainOneLevel = value;
            }
            get {
                return _MainOneLevel;
            }
        }

        /// <summary>
        /// 2级参与
        /// </summary>
        public int SubTwoLevel {
            set {
                _SubTwoLevel = value;
            }
            get {
                return _SubTwoLevel;
            }
        }

        /// <summary>
        /// 3级参与
        /// </summary>
        public int LaterThreeLevel {
            set {
                _LaterThreeLevel = value;
            }
            get {
                return _LaterThreeLevel;
            }
        }
    }
}
