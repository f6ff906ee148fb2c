/*
 * Passes insert, update, delete and lookup calls for Model_FTPServiceUserAccount to one
 * BaseDAL_FTPServiceUserAccount instance, which is also exposed to BaseBllOperate as IDal. GetList
 * and GetList2 return raw DataSets from two separate data-layer methods.
 */
using System.Data;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.StandardInterface;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_FTPServiceUserAccount : BaseBllOperate
    {
        protected readonly BaseDAL_FTPServiceUserAccount dal = new BaseDAL_FTPServiceUserAccount();

        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }

        public BaseBLL_FTPServiceUserAccount()
        {
        }


        public bool Add(Model_FTPServiceUserAccount mod)
        {
            // No two-argument Add is declared in this class, so this call binds to an inherited
            // overload with "ID" as its second argument.
            return Add(mod, "ID");
        }


        public bool Update(Model_FTPServiceUserAccount mod)
        {
            return dal.Update(mod);
        }


        public bool Delete(Model_FTPServiceUserAccount mod)
        {
            return dal.Delete(mod);
        }


        public DataSet GetList(string where)
        {
            return dal.GetList(where);
        }

        public DataSet GetList2(string where)
        {
            return dal.GetList2(where);
        }

        public Model_FTPServiceUserAccount GetMod(int id)
        {
            return dal.GetMod(id);
        }
    }
}
