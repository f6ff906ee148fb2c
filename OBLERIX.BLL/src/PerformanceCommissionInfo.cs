/*
 * Carries one employee's performance and commission result for a wage query configuration,
 * together with the data rows the figures were computed from. The constructor binds the
 * configuration and the employee ID, and callers then set the amounts, the message and the row
 * list. Performance and Commission are stored at full precision and rounded to two decimals on
 * every read.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 个人业绩与提成项目分析信息
    /// </summary>
    public class PerformanceCommissionInfo
    {
        private Model_WageQueryConfig _WageQueryProgram;

        public PerformanceCommissionInfo(Model_WageQueryConfig wqp, string uid)
        { 
            this._WageQueryProgram = wqp;

            uEmployeeID = uid;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this empty default is replaced by
        /// the uid passed in.
        /// </summary>
        private string uEmployeeID = "";

        /// <summary>
        /// 关联用户ID
        /// </summary>
        public string UEmployeeID {
            set {
                uEmployeeID = value;
            }
            get {
                return uEmployeeID;
            }
        }

        /// <summary>
        /// 关联统计项目
        /// </summary>
        public Model_WageQueryConfig WageQueryProgram {
            set {
                _WageQueryProgram = value;
            }
            get {
                return _WageQueryProgram;
            }
        }

        private decimal _Performance = 0;

        /// <summary>
        /// 计算业绩
        /// </summary>
        public decimal Performance {
            set {
                _Performance = value;
            }
            get {
                // Formats with "n2" under the current culture and parses back under the same
                // culture, so group separators round-trip: 1234.567 reads as 1234.57.
                return Convert.ToDecimal(_Performance.ToString("n2"));
            }
        }

        private decimal _Commission = 0;

        /// <summary>
        /// 计算提成金额
        /// </summary>
        public decimal Commission {
            set {
                _Commission = value;
            }
            get {
                // Rounds to two decimals on read in the same way as Performance, while the stored
                // value keeps full precision.
                return Convert.ToDecimal(_Commission.ToString("n2"));
            }
        }

        private string _CommissionMsg = "";

        /// <summary>
        /// 额外提示信息
        /// </summary>
        public string CommissionMsg {
            set { _CommissionMsg = value; }
            get { return _CommissionMsg; }
        }

        /// <summary>
        /// 被计算业绩的记录数据行信息
        /// </summary>
        List<WageDataRowObj> _WageDataRowObjList = new List<WageDataRowObj>();
        /// <summary>
        /// Starts as an empty list rather than null, but the setter can replace it with any list,
        /// including null.
        /// </summary>
        public List<WageDataRowObj> WageDataRowObjList {
            set {
                _WageDataRowObjList = value;
            }
            get {
                return _WageDataRowObjList;
            }
        }
    }
}
