using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// Besides the inherited access, this defines Ordplg_LOGType. Its members carry explicit
    /// numbers 0 to 8, so reordering them does not change their values; a new type needs the next
    /// unused number.
    /// </summary>
    public class DAL_ErpOrderProductLOG : BaseDAL.BaseDAL_ErpOrderProductLOG
    {
        public DAL_ErpOrderProductLOG() : base() { }
        /// <summary>
        /// LOG日志类型
        /// </summary>
        public enum Ordplg_LOGType
        {
            /// <summary>
            /// 儿童摄影开单原始数据的变动
            /// </summary>
            儿童开单_原始=0,
            /// <summary>
            /// 儿童摄影预约后数据的变动
            /// </summary>
            儿童开单_预约 = 1,
            /// <summary>
            ///  儿童摄影正常修改的变动
            /// </summary>
            儿童开单_修改 = 2,// 儿童摄影正常修改的变动
            /// <summary>
            /// 写真摄影开单单原始数据的变动
            /// </summary>
            写真开单_原始=3,
            /// <summary>
            /// 写真摄影预约后数据的变动
            /// </summary>
            写真开单_预约 = 4,
            /// <summary>
            /// 婚纱摄影开单单原始数据的变动
            /// </summary>
            婚纱开单_原始=5,
            /// <summary>
            /// 婚纱摄影预约后数据的变动
            /// </summary>
            婚纱开单_预约 = 6,
            /// <summary>
            /// 选片商品变动记录
            /// </summary>
            选片商品变更日志 = 7,
            /// <summary>
            /// 产品重设选片日志
            /// </summary>
            产品重设选片日志 = 8
        }
    }
}
