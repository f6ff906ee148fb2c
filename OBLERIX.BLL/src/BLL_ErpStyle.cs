/*
 * Extends the inherited style operations with UpdateStyle, which passes the model to the base
 * Update and matches on ID with a fixed field list.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 款号
    /// </summary>
    public class BLL_ErpStyle : BaseBLL_ErpStyle
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public BLL_ErpStyle()
        {

        }

        public bool UpdateStyle(Model_ErpStyle model)
        {
            string fileds = "id,Style_CreateDatetime";
            // Returns the inherited Update's result unchanged.
            return Update(model, "ID", "=", fileds);
        }
    }
}
