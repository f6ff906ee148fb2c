using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;
using System.Data;

namespace OBLERIX.BLL
{
    ///<summary>
    ///客户表
    ///</summary>
    public class BLL_OrderCustomer
    {
        /// <summary>
        /// Set anew by every method, so no DAL state is kept between calls; sharing one instance
        /// across threads can swap the field mid-call.
        /// </summary>
        private DAL_OrderCustomer dal;
        /// <summary>
        /// 客户人物类型
        /// </summary>
        /// <returns></returns>
        public DataSet Members(string GM)
        {
            // Each method is a direct pass-through; return values and the meaning of the arguments
            // are decided by the DAL.
            dal = new DAL_OrderCustomer();
            return dal.Members(GM);
        }
        /// <summary>
        /// '更新客户信息
        /// </summary>
        /// <returns></returns>
        public int UpThemain(Model_ErpCustomer Model, string dindan, string neirong)
        {
            dal = new DAL_OrderCustomer();
            return dal.UpThemain(Model, dindan, neirong);
        }
        /// <summary>
        /// 单笔订单信息
        /// </summary>
        /// <returns></returns>
        public DataSet CustomerSource(string dindan)
        {
            dal = new DAL_OrderCustomer();
            return dal.CustomerSource(dindan);
        }
        /// <summary>
        /// 更新客户备注
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="ID"></param>
        /// <param name="FUID"></param>
        /// <param name="guanxi"></param>
        /// <returns></returns>
        public int Sqldate(Model_ErpCustomer Model, string ID, string FUID, string guanxi)
        {
            dal = new DAL_OrderCustomer();
            return dal.Sqldate(Model, ID, FUID, guanxi);
        }
        /// <summary>
        /// 添加联系人和添加宝宝
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="GP"></param>
        /// <param name="ZuID"></param>
        /// <param name="guanxi"></param>
        /// <param name="dindan"></param>
        /// <returns></returns>
        public int insert(Model_ErpCustomer Model, string GP, string ZuID, string guanxi, string dindan)
        {
            dal = new DAL_OrderCustomer();
            // Note the method name's case differs: this insert calls the DAL's Insert.
            return dal.Insert(Model, GP, ZuID, guanxi, dindan);
        }
        /// <summary>
        /// 客户宝宝更改
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="BabyName"></param>
        /// <param name="sex"></param>
        /// <param name="BabyBirthday"></param>
        /// <param name="Lunar"></param>
        /// <param name="Zodiac"></param>
        /// <param name="BabyID"></param>
        /// <returns></returns>
        public int UpBaby(Model_ErpCustomer Model, string BabyName, string sex, string BabyBirthday, string Lunar, string Zodiac, string BabyID, string GP_neirong, string GP_dindan)
        {
            dal = new DAL_OrderCustomer();
            // The baby fields come as separate strings rather than through the model, including
            // the birthday, lunar and zodiac text.
            return dal.UpBaby(Model, BabyName, sex, BabyBirthday, Lunar, Zodiac, BabyID, GP_neirong, GP_dindan);
        }

    }
}
