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
            dynamic data1 = new ExpandoObject();
            data1.GouTongMethod = "电话";
            getdata.Add(data1);
            //沟通方式：QQ
            dynamic data2 = new ExpandoObject();
            data2.GouTongMethod = "QQ";
            getdata.Add(data2);
            //沟通方式：邮件
            dynamic data3 = new ExpandoObject();
            data3.GouTongMethod = "邮件";
            getdata.Add(data3);
            //沟通方式：短信
            dynamic data4 = new ExpandoObject();
            data4.GouTongMethod = "短信";
            getdata.Add(data4);
            //沟通方式：面谈
            dynamic data5 = new ExpandoObject();
            data5.GouTongMethod = "面谈";
            getdata.Add(data5);
            //沟通方式：其它
            dynamic data6 = new ExpandoObject();
            data6.GouTongMethod = "其它";
            getdata.Add(data6);
            return new Result<Object> { Data = getdata, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        /// <summary>
        /// 客户管理记录：按订单号
        /// </summary>
        public DataTable CustomersTrackRecordByOrderNumber(string StrOrdNumber)
        {
            DataTable dt = dal.GetViewDataSetByCustomer(BLL_ErpOrderView.GetData_ProcessMonitorCommunicationRecord("")
                                                        + "select Top 1 * from tbB Where TR_OrdNumber = '" + (StrOrdNumber ?? "").Replace("'", "''") + "' Order By 沟通时间 DESC").Tables[0]; 
            return dt;
        }
    }
}
