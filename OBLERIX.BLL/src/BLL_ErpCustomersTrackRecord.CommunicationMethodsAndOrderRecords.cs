/*
 * Supplies data for customer tracking records: one method returns a fixed list of
 * communication-method labels, and the other returns the latest tracking row for an order number.
 * The first method wraps six ExpandoObjects, each with only a GouTongMethod property, in a
 * successful Result. The second appends a select to query text from BLL_ErpOrderView and runs it
 * through dal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Helper;

using System.Dynamic;    

namespace OBLERIX.BLL
{
    /// <summary>
    /// 客户管理记录  ErpCustomersTrackRecord
    /// </summary>
    public partial class BLL_ErpCustomersTrackRecord : BaseBLL.BaseBLL_ErpCustomersTrackRecord
    {
        /// <summary>
        /// 沟通方式
        /// </summary>
        public Result GetCallCenterGouTongMethod()
        {
            //传回集合
            List<object> getdata = new List<object>();
            //沟通方式：电话
            dynamic phoneMethod = new ExpandoObject();
            phoneMethod.GouTongMethod = "电话";
            getdata.Add(phoneMethod);
            //沟通方式：QQ
            dynamic qqMethod = new ExpandoObject();
            qqMethod.GouTongMethod = "QQ";
            getdata.Add(qqMethod);
            //沟通方式：邮件
            dynamic emailMethod = new ExpandoObject();
            emailMethod.GouTongMethod = "邮件";
            getdata.Add(emailMethod);
            //沟通方式：短信
            dynamic smsMethod = new ExpandoObject();
            smsMethod.GouTongMethod = "短信";
            getdata.Add(smsMethod);
            //沟通方式：面谈
            dynamic faceToFaceMethod = new ExpandoObject();
            faceToFaceMethod.GouTongMethod = "面谈";
            getdata.Add(faceToFaceMethod);
            //沟通方式：其它
            dynamic otherMethod = new ExpandoObject();
            otherMethod.GouTongMethod = "其它";
            getdata.Add(otherMethod);
            // Items keep the order they were added in, so callers always see the same six entries,
            // with the 其它 catch-all last.
            return new Result<Object> { Data = getdata, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        /// <summary>
        /// 客户管理记录：按订单号
        /// </summary>
        public DataTable CustomersTrackRecordByOrderNumber(string StrOrdNumber)
        {
            // Null becomes an empty string, and quotes are doubled so the input stays inside the
            // literal, e.g. O'1 becomes 'O''1'. Top 1 with DESC on 沟通时间 keeps only the newest row,
            // and Tables[0] holds that row.
            DataTable dt = dal.GetViewDataSetByCustomer(BLL_ErpOrderView.GetData_ProcessMonitorCommunicationRecord("")
                                                        + "select Top 1 * from tbB Where TR_OrdNumber = '" + (StrOrdNumber ?? "").Replace("'", "''") + "' Order By 沟通时间 DESC").Tables[0]; 
            return dt;
        }
    }
}
