/*
 * Builds an unopened SQL Server connection with a fixed connection string, on top of the inherited
 * data access.
 */
using OBLERIX.DAL.BaseDAL;

namespace OBLERIX.DAL
{
    public class DAL_ErpShopDebriefing : BaseDAL_ErpShopDebriefing
    {
        public DAL_ErpShopDebriefing()
        {
        }

        /// <summary>
        /// The connection is returned closed, so the caller must open it and dispose of it.
        /// </summary>
        public System.Data.SqlClient.SqlConnection Asmbase1()
        {
            System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection();
            sqlcon.ConnectionString = "server=db-server.example;uid=<user>;pwd=<password>;database=<database>";
            return sqlcon;
        }

        public void AHHS()
        {
        }
    }
}
