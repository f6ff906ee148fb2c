/*
 * Updates commission ratios through a new data-access object and keeps the commission rules in one
 * static table shared across the process. The table loads on the first read and reloads on demand.
 * Setting it to null makes the next read load it again.
 */
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;



namespace OBLERIX.BLL
{
    /// <summary>
    /// 业务逻辑类BLL_ErpCommissionPercentage 的摘要说明。
    /// </summary>
    public class BLL_ErpCommissionPercentage : BaseBLL.BaseBLL_ErpCommissionPercentage
    {
        /// <summary>
        /// 修改业绩比例
        /// </summary>
        public bool updateCommissionPercentage(string strWhere, string Cp_Rating)
        {
            DAL_ErpCommissionPercentage _dbdal = new DAL_ErpCommissionPercentage();
            return _dbdal.updateCommissionPercentage(strWhere, Cp_Rating);
        }

        /// <summary>
        /// 业绩规则
        /// </summary>
        private static DataTable _CommissionPercentageTable = null;
        public static DataTable CommissionPercentageTable
        {
            get
            {
                if (_CommissionPercentageTable == null)
                {
                    LoadCommissionPercentageTable();
                }
                return _CommissionPercentageTable;
            }
            set
            {
                _CommissionPercentageTable = value;
            }
        }
        public static void LoadCommissionPercentageTable()
        {
            // Reloading clears and disposes the old table, so a caller still holding a reference
            // from an earlier read is left with an empty table.
            if (_CommissionPercentageTable != null)
            {
                _CommissionPercentageTable.Rows.Clear();
                _CommissionPercentageTable.Clear();
                _CommissionPercentageTable.Dispose();
                _CommissionPercentageTable = null;
            }
            _CommissionPercentageTable = new BLL_ErpCommissionPercentage().GetAllList("Cp_ProportionType asc").Tables[0];
            // Keying on Cp_ProportionCode lets callers look rows up with Rows.Find; duplicate
            // codes in the data make this assignment throw.
            _CommissionPercentageTable.PrimaryKey = new DataColumn[] { _CommissionPercentageTable.Columns["Cp_ProportionCode"] };
        }
    }
}
