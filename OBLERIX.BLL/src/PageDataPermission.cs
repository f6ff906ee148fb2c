/*
 * Holds a fixed table that maps a handler page and method name to a rights value and an
 * operating-authority code, and looks entries up in it. For one method, an add or edit code also
 * forms part of the key. The constructor fills the table once, and GetPagePermissionModel searches
 * it with List.Find, which returns the first matching entry or null. GetInstance creates one
 * shared instance on first use and hands the same one back on later calls.
 */
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    public class PageDataPermission
    {
        /// <summary>
        /// Entry order matters, because Find returns the first match; a later entry with the same
        /// key as an earlier one would never be returned.
        /// </summary>
        List<PageDataPermissionModel> PermissionModelList = new List<PageDataPermissionModel>();
        public PageDataPermission()
        {
            #region 统计查询 日统计
            // The day, month and year statistics entries share one rights value and differ only in
            // their operating-authority code.
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "StatisticalQuery.ashx",
                PageFunction = "GetStatisticsDay",
                RightsValue = "Gst0240",
                OperatingAuthority = "st025"
            });
            #endregion
            #region 统计查询 月统计
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "StatisticalQuery.ashx",
                PageFunction = "GetStatisticsMonth",
                RightsValue = "Gst0240",
                OperatingAuthority = "st026"
            });
            #endregion
            #region 统计查询 年统计
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "StatisticalQuery.ashx",
                PageFunction = "GetStatisticsYear",
                RightsValue = "Gst0240",
                OperatingAuthority = "st027"
            });
            #endregion

            #region 订单列表 查询数据
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "OrderControl.ashx",
                PageFunction = "SearchErpOrderDataList",
                RightsValue = "GquickToolsPet",
                OperatingAuthority = "qt002"
            });
            #endregion

            #region 订单录入修改 保存数据
            // SaveErpOrderData has two entries that differ only in FunctionCode; both carry the
            // same rights and authority codes.
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "OrderControl.ashx",
                PageFunction = "SaveErpOrderData",
                RightsValue = "GretailProcess",
                OperatingAuthority = "CSA003",
                FunctionCode="Add"
            });
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "OrderControl.ashx",
                PageFunction = "SaveErpOrderData",
                RightsValue = "GretailProcess",
                OperatingAuthority = "CSA003",
                FunctionCode = "Edit"
            });
            #endregion

            #region 订单收款信息 门店收款
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "OrderPayment.ashx",
                PageFunction = "SearchOrderPaymentData",
                RightsValue = "Gst015",
                OperatingAuthority = "st016"
            });
            #endregion

            #region 订单收款信息 其他收款
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "OrderPayment.ashx",
                PageFunction = "SearchOtherPaymentData",
                RightsValue = "Gst015",
                OperatingAuthority = "st017"
            });
            #endregion

            #region 订单收款信息 门店支出
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "OrderPayment.ashx",
                PageFunction = "SearchStoreExpenses",
                RightsValue = "Gst015",
                OperatingAuthority = "st018"
            });
            #endregion

            #region 订单收款信息 其他费用
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "OrderPayment.ashx",
                PageFunction = "SearchFinancialExpenses",
                RightsValue = "Gst015",
                OperatingAuthority = "st073"
            });
            #endregion

            #region 订单收款信息 其他收入
            PermissionModelList.Add(new PageDataPermissionModel()
            {
                PageUrl = "OrderPayment.ashx",
                PageFunction = "SearchOtherIncome",
                RightsValue = "Gst015",
                OperatingAuthority = "st019"
            });
            #endregion
        }

        /// <summary>
        /// 根据 页面地址 和 方法名获取对应的权限
        /// </summary>
        /// <param name="pageUrl"></param>
        /// <param name="pageFunction"></param>
        /// <returns></returns>
        public PageDataPermissionModel GetPagePermissionModel(string pageUrl, string pageFunction, string functionCode = null)
        {
            // When functionCode is null or empty, FunctionCode is not compared; e.g. a lookup for
            // OrderControl.ashx and SaveErpOrderData then gets the Add entry, because it was added
            // before Edit.
            if (string.IsNullOrEmpty(functionCode))
            {
                return PermissionModelList.Find(p => (p.PageUrl == pageUrl && p.PageFunction == pageFunction));
            }
            // All three values must match exactly and case-sensitively; e.g. functionCode "edit"
            // finds nothing and returns null, and entries without a FunctionCode never match on
            // this path.
            return PermissionModelList.Find(p => (p.PageUrl == pageUrl && p.PageFunction == pageFunction&&p.FunctionCode==functionCode));
        }

        /// <summary>
        /// Only GetInstance assigns this field, so once set it keeps the table exactly as the
        /// constructor built it.
        /// </summary>
        private static PageDataPermission pageDataPermission = null;

        public static PageDataPermission GetInstance()
        {
            // The table is built on the first call, not when the class loads.
            if (pageDataPermission == null)
            {
                pageDataPermission = new PageDataPermission();
            }
            return pageDataPermission;
        }
    }

    /// <summary>
    /// Holds one table row; in the table built above, FunctionCode is set only on the two
    /// SaveErpOrderData entries and left null on every other entry.
    /// </summary>
    public class PageDataPermissionModel
    {
        private string pageUrl;
        private string pageFunction;
        private string rightsValue;
        private string operatingAuthority;
        private string functionCode;

        /// <summary>
        /// 页面地址
        /// </summary>
        public string PageUrl
        {
            get { return pageUrl; }
            set { pageUrl = value; }
        }
        /// <summary>
        /// 页面对应的方法名称
        /// </summary>
        public string PageFunction
        {
            get { return pageFunction; }
            set { pageFunction = value; }
        }
        /// <summary>
        /// 对应的rightsValue
        /// </summary>
        public string RightsValue
        {
            get { return rightsValue; }
            set { rightsValue = value; }
        }
        /// <summary>
        /// 操作对应权限
        /// </summary>
        public string OperatingAuthority
        {
            get { return operatingAuthority; }
            set { operatingAuthority = value; }
        }
        /// <summary>
        /// 操作功能码
        /// </summary>
        public string FunctionCode
        {
            get { return functionCode; }
            set { functionCode = value; }
        }
    }
}
