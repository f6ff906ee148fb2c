/*
 * Integration tests that drive the data-access, helper and business-logic classes against a real
 * SQL Server database. Each test starts from a freshly built database, seeds rows with raw SQL or
 * with the classes under test, and then reads results back through SQLHelper queries. Because the
 * tables start empty, queries such as max(ID), GetSingle and Single() can assume that only the
 * test's own rows exist. Some business methods return command lists that the test itself must run
 * in a transaction, and one queues its output on a background thread, so that test polls for it.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using OBLERIX.BLL;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using Xunit;

namespace OBLERIX.Tests.Database
{
    /// <summary>
    /// xUnit runs tests that share a collection name one at a time, so no two tests rebuild or
    /// write to the shared database at once.
    /// </summary>
    [Collection("Database")]
    public class DataAccessTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this constructor rebuilds the database
        /// before each one.
        /// </summary>
        public DataAccessTests()
        {
            TestDatabase.CreateFresh();
        }

        [Fact]
        public void DepartmentRoundTripThroughBaseDataOperate()
        {
            var dal = new DAL_ErpDepartment();
            // A parent ID of 0 is passed for the new department; the row is then found again by
            // name because Add reports only success.
            Assert.True(dal.Add(new Model_ErpDepartment { Dt_Name = "摄影部", Dt_ClassParentID = 0}));
            var read = (Model_ErpDepartment)dal.GetModelObject("Dt_Name", "摄影部");
            int id = read.ID;
            // GetMaxID is asserted to return the highest ID plus one, e.g. 5 after inserting ID 4.
            Assert.Equal(id + 1, dal.GetMaxID());

            read.Dt_Name = "化妆部";
            Assert.True(dal.Update(read));
            Assert.Equal("化妆部", ((Model_ErpDepartment)dal.GetModelObject(id)).Dt_Name);

            // An empty filter, page 1 and page size 1, sorted by ID descending, must return just
            // the newest row, which is the one inserted above.
            DataSet page = dal.GetListByPage("", 1, 1, "ID desc");
            Assert.Single(page.Tables[0].Rows);
            Assert.Equal(id, System.Convert.ToInt32(page.Tables[0].Rows[0]["ID"]));

            // Exists after Delete confirms that the row is really gone rather than only that
            // Delete reported success.
            Assert.True(dal.Delete(id));
            Assert.False(dal.Exists(id));
        }

        [Fact]
        public void TransactionRollsBackWhenOneCommandFails()
        {
            // The first command is valid and the second targets a table that does not exist, so
            // the batch must fail partway through.
            var commands = new List<CommandInfo>
            {
                new CommandInfo("insert into tb_ErpDepartment (Dt_Name, Dt_ClassParentID) values (@name, 0)",
                    new[] { new SqlParameter("@name", "回滚部") }),
                new CommandInfo("insert into tb_NoSuchTable (X) values (1)", new SqlParameter[0])
            };
            Assert.ThrowsAny<System.Exception>(() => SQLHelper.ExecuteSqlTran(commands));
            // A count of 0 proves that the first insert was rolled back and not committed before
            // the second command failed.
            Assert.Equal(0, System.Convert.ToInt32(SQLHelper.GetSingle("select count(*) from tb_ErpDepartment where Dt_Name = '回滚部'")));
        }
    
        [Fact]
        public void MemberCardPaymentsListThroughTheViewWithCategoryAndUserNames()
        {
            // The payment stores only a method code and a creator ID; the view is expected to
            // resolve both into display names.
            Assert.True(new DAL_ErpMemberCardPayment().Add(new Model_ErpMemberCardPayment
            {
                Mcpt_PaymentNumber = "MP001",
                Mcpt_PaymentMethod = "ZFFSXJ",
                Mcpt_PaymentAmount = 500m,
                Mcpt_CreateName = "20141125111443713",
                Mcpt_CreateDatetime = System.DateTime.Now
            }));

            // The filter text begins with " and ", so the view method appends it to a where
            // clause, and the column names are the view's own aliases.
            DataRow row = new BLL_AllViewSet().Vw_ErpMemberCardPayment(" and 收款编号='MP001'").Tables[0].Rows[0];
            Assert.Equal("现金", row["支付方式名称"]);
            Assert.Equal("管理员", row["创建人名称"]);
            Assert.Equal(500m, row["收款金额"]);
        }

        [Fact]
        public void APhotographerGiftIsClaimedOnlyByTheMemberItBelongsTo()
        {
            // The gift belongs to member M002 and starts unclaimed, with a use status of '0'.
            SQLHelper.ExecuteSql("insert into tb_ErpMemberCardPhotographerVice (Mcpv_Number, Mcpv_UseStatus) values ('M002', '0')");
            string id = SQLHelper.GetSingle("select max(ID) from tb_ErpMemberCardPhotographerVice").ToString();
            IDictionary<string, object> request = new System.Dynamic.ExpandoObject();
            request["ID"] = id;
            request["userId"] = "20141125111443713";
            var bll = new BLL_ErpMemberCardPhotographerVice();

            request["memberNumber"] = "M001";
            // A claim by a different member must fail and must leave the status at "0".
            Assert.False(bll.SaveMyPhotographerCollarGifts(request).Status);
            Assert.Equal("0", SQLHelper.GetSingle("select Mcpv_UseStatus from tb_ErpMemberCardPhotographerVice where ID = " + id));

            request["memberNumber"] = "M002";
            // Only the owning member's claim succeeds, and it flips the status to "1".
            Assert.True(bll.SaveMyPhotographerCollarGifts(request).Status);
            Assert.Equal("1", SQLHelper.GetSingle("select Mcpv_UseStatus from tb_ErpMemberCardPhotographerVice where ID = " + id));
        }

        [Fact]
        public void BatchAuditRecordsTheLeadersInstructionAndTheState()
        {
            var bll = new BLL_ErpShopEvententry();
            Assert.True(bll.CreateShopEvententry("请假", "admin", "调休", "周六调休", "SJ001", "2026-05-02", "2026-05-03", "U001").Status);
            // The table starts empty, so max(ID) is the entry that was just created.
            int id = System.Convert.ToInt32(SQLHelper.GetSingle("select max(ID) from tb_ErpShopEvententry"));
            // A batch audit with state "1" is expected to store the instruction text, the
            // instructing user and the state text checked below.
            Assert.True(bll.UpdateShopEvententry(id, "auditBatch", "admin", "1", "同意").Status);
            Model_ErpShopEvententry saved = bll.GetModel(id);
            Assert.Equal("同意", saved.Matter_LeadershipInstruction);
            Assert.Equal("admin", saved.Matter_InstructedPeople);
            Assert.Equal("申请通过", saved.Matter_state);
        }

        [Fact]
        public void AContactRecordClosesThePendingTaskOfItsOwnClient()
        {
            // Pending 联络记录 tasks of two hospital clients (the other's falls due sooner) and a done one of this client.
            foreach (string[] task in new[] { new[] { "YY002", "T1", "0", "1" }, new[] { "YY001", "T2", "1", "1" }, new[] { "YY001", "T3", "0", "2" } })
                SQLHelper.ExecuteSql(string.Format("insert into tb_ErpClientServiceTask (Cst_OrderNumber, Cst_Number, Cst_TaskModule, Cst_TaskItem, Cst_CompletionIntStatus, Cst_TaskTermTime) " +
                    "values ('{0}', '{1}', '额外跟进', '联络记录', {2}, DATEADD(day, {3}, GETDATE()))", task));
            // T1 belongs to YY002 and falls due in 1 day, T2 is YY001's completed task, and T3 is
            // YY001's pending task due in 2 days.
            IDictionary<string, object> record = new System.Dynamic.ExpandoObject();
            foreach (string[] field in new[] { new[] { "Hcr_Number", "YY001" }, new[] { "Hcr_CallTime", "2026-05-02 10:00" }, new[] { "Hcr_CallType", "回访" },
                new[] { "Hcr_Homeaddress", "城东" }, new[] { "Hcr_CallDuration", "5" }, new[] { "Hcr_DividedShop", "" }, new[] { "Hcr_CallStaff", "admin" },
                new[] { "Hcr_Remarks", "" }, new[] { "Hcr_CallMode", "电话" }, new[] { "Hcr_DispatchDoorID", "" }, new[] { "Hcr_CreateDatetime", "2026-05-02 10:00" },
                new[] { "Hcr_CreateName", "admin" }, new[] { "Hcr_RemindTime", "" } })
                record[field[0]] = field[1];
            // The record is built as a dynamic dictionary, so every field the save method reads is
            // filled, even when it is blank.
            Assert.True(new BLL_ErpHospitalContactRecord().SaveHospitalContactRecord(record).Status);
            Assert.Equal("5", SQLHelper.GetSingle("select Hcr_CallDuration from tb_ErpHospitalContactRecord where Hcr_Number = 'YY001'"));
            // The record is linked to T3 even though T1 falls due sooner, because T1 belongs to
            // another client and T2 is already complete.
            Assert.Equal("T3", SQLHelper.GetSingle("select Hcr_TaskNumber from tb_ErpHospitalContactRecord where Hcr_Number = 'YY001'"));
            // The other client's task is left pending.
            Assert.Equal("0", SQLHelper.GetSingle("select Cst_CompletionIntStatus from tb_ErpClientServiceTask where Cst_Number = 'T1'").ToString());
        }

        [Fact]
        public void AProductAddedToAnOtherConsumptionKeepsItsQuantityAndTakesItFromStock()
        {
            // The product starts with a stock quantity of 10.
            SQLHelper.ExecuteSql("insert into tb_ErpProduct (Prod_Number, Prod_Name, Prod_Class, Prod_Unit, Prod_CostPrice, Prod_SalesPrice, Prod_Quantity, Prod_Availability) " +
                "values ('SP01', '相框', 'C1', '个', 10, 30, 10, 1)");
            var order = new Model_ErpTwoSalesOrder { Tsorder_Number = "QT001", Tsorder_DividedShop = "", Tsorder_CreateName = "admin", Tsorder_CreateDatetime = System.DateTime.Now };
            // The product list is passed as JSON with the quantity given as a string.
            OBLERIX.Command.Result result = new BLL_ErpOrderProductList().OtherOrderAddOrderProduct(order, Newtonsoft.Json.Linq.JArray.Parse("[{\"Prod_Number\":\"SP01\",\"OPlist_ProdQuantity\":\"3\",\"OPlist_OpenOrderRemark\":\"\"}]"));
            // OtherOrderAddOrderProduct returns SQL commands in clist instead of executing them,
            // so the test runs them itself in one transaction.
            Assert.True(SQLHelper.ExecuteSqlTran(((OBLERIX.Command.Result<object>)result).clist) > 0);
            Assert.Equal("3", SQLHelper.GetSingle("select OPlist_ProdQuantity from tb_ErpOrderProductList where OPlist_OrderNumber = 'QT001'").ToString());
            // Stock falls from 10 to 7 after 3 units are taken, and an out-storage row records the
            // 3.
            Assert.Equal("7", SQLHelper.GetSingle("select Prod_Quantity from tb_ErpProduct where Prod_Number = 'SP01'").ToString());
            Assert.Equal("3", SQLHelper.GetSingle("select Pos_OutQuantity from tb_ErpProductOutStorage where Pos_ProductNumber = 'SP01'").ToString());
        }

        [Fact]
        public void PaymentsOfAnOrderAndItsAddOnAreSavedForTheirSubOrderAndTaker()
        {
            // The order's taker is E1, add-on J0's taker is E2 and add-on J1's taker is E3, so
            // each payment must pick the taker of the item it is for.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_OrderPersonNumber) values ('DD001', '0', 'E1')");
            SQLHelper.ExecuteSql("insert into tb_ErpPlusPickItems (Plu_Number, Plu_OrdNumber, Plu_OpenSingle) values ('J0', 'DD001', 'E2'), ('J1', 'DD001', 'E3')");
            SQLHelper.ExecuteSql("insert into tb_ErpCustomerGroup (GP_CustomerGroupID, GP_OrderNumber) values ('G1', 'DD001')");
            SQLHelper.ExecuteSql("insert into tb_ErpCustomerGroupMembers (GM_CustomerGroupID, GM_CustomerID, GM_Master) values ('G1', 'KH001', 1)");
            IDictionary<string, object> payment = new System.Dynamic.ExpandoObject();
            foreach (string[] field in new[] { new[] { "Pay_DividedShop", "SSN001" }, new[] { "Pay_OrdNumber", "DD001" }, new[] { "AuthorizedUserId", "20141125111443713" },
                new[] { "Pay_PlusPickNumber", "J1" }, new[] { "Pay_ViceNumber", "DD001_001" }, new[] { "Pay_ShootingName", "外景" }, new[] { "Pay_SerialNumber", "" },
                new[] { "Pay_AmountOf", "100" }, new[] { "Pay_ThePayee", "20141125111443713" }, new[] { "Pay_PaymentMethod", "ZFFSXJ" }, new[] { "Pay_ReceivableProject", "加挑" },
                new[] { "Pay_Remark", "" }, new[] { "Pay_CreateDatetime", "2026-05-02 10:00" }, new[] { "Pay_Category", "后期收款" }, new[] { "Pay_TwoPinsCategory", "" }, new[] { "Pay_McNumber", "" } })
                payment[field[0]] = field[1];
            // The first payment names add-on J1 and carries the sub-order number and shooting name
            // that are checked next.
            Assert.True(new BLL_ErpPayment().SaveOrderPayment(payment).Status);
            Assert.Equal("DD001_001 外景", SQLHelper.GetSingle("select Pay_ViceNumber + ' ' + Pay_ShootingName from tb_ErpPayment where Pay_PlusPickNumber = 'J1'"));
            // The add-on's payment goes to the add-on's taker, the order's payment to the order's taker.
            payment["Pay_PlusPickNumber"] = "";
            Assert.True(new BLL_ErpPayment().SaveOrderPayment(payment).Status);
            // Ordered by ID, the add-on payment gets E3, and the order payment has an empty add-on
            // number, which yields a leading space before E1.
            Assert.Equal(new[] { "J1 E3", " E1" }, SQLHelper.Query("select Pay_PlusPickNumber, Pay_OpenSingle from tb_ErpPayment order by ID").Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void ANewLaundryLineIsStoredWithItsDressNumberNameAndPrices()
        {
            var line = new Model_ErpDressSendWashDetail { Dswd_DressNumber = "LF7401", Dswd_DressName = "白纱", Dswd_SendWashQuantity = 1, Dswd_CostPrice = 80m, Dswd_SalePrice = 120m };
            // An empty order model is passed and the user supplies the creator and shop, so the
            // detail line's own fields must come through unchanged.
            Assert.True(new BLL_ErpDressFrom().SaveSendWashOrder(new Model_ErpDressSendWashOrder(), new List<Model_ErpDressSendWashDetail> { line },
                new Model_ErpUser { User_EmployeeID = "20141125111443713", User_DividedShop = "SSN001" }).Status);
            DataRow row = SQLHelper.Query("select * from tb_ErpDressSendWashDetail").Tables[0].Rows.Cast<DataRow>().Single();
            // Formatting the prices with "0" drops the decimal places, so 80.00 becomes "80". A
            // new line is expected to get a return status of 3.
            Assert.Equal("LF7401 白纱 1 80 120 3", row["Dswd_DressNumber"] + " " + row["Dswd_DressName"] + " " + row["Dswd_SendWashQuantity"] + " "
                + System.Convert.ToDecimal(row["Dswd_CostPrice"]).ToString("0") + " " + System.Convert.ToDecimal(row["Dswd_SalePrice"]).ToString("0") + " " + row["Dswd_BackStatus"]);
        }

        [Fact]
        public void AnEditedDressKeepsItsNumberCreationAndPhotoNames()
        {
            BLL_ErpDressFrom bll = new BLL_ErpDressFrom();
            Assert.Equal("保存成功！", bll.AddOrUpdateDressFrom(new Model_ErpDressFrom { Dsfm_DressName = "白纱", Dsfm_DressType = "婚纱", Dsfm_DressQuantity = 1,
                Dsfm_IsEnabled = "1", Dsfm_DressBuyDate = System.DateTime.Today, Dsfm_DressPhotoNames = "白纱1.jpg" }, "20141125111443713"));
            // A fixed creation time is written, so any rewrite of it during the edit would change
            // the value compared below.
            SQLHelper.ExecuteSql("update tb_ErpDressFrom set Dsfm_CreateDateTime = '2026-05-02 10:00:00'");
            // CONVERT with style 120 into varchar(10) keeps only the yyyy-mm-dd date part.
            string stored = "select Dsfm_DressNumber + ' ' + Dsfm_DressCustomNumber + ' ' + Dsfm_CreateName + ' ' + CONVERT(varchar(10), Dsfm_CreateDateTime, 120) from tb_ErpDressFrom";
            string before = SQLHelper.GetSingle(stored).ToString();
            Model_ErpDressFrom dress = bll.GetModel("Dsfm_DressName", "白纱");
            dress.Dsfm_DressName = "白色拖尾婚纱";
            // The edit is saved under a different user to show that the creator is not replaced.
            Assert.Equal("保存成功！", bll.AddOrUpdateDressFrom(dress, "E2"));
            Assert.Equal(before, SQLHelper.GetSingle(stored).ToString());
            // The name changes while the photo file names read back from the database are kept.
            Assert.Equal("白色拖尾婚纱 白纱1.jpg", SQLHelper.GetSingle("select Dsfm_DressName + ' ' + Dsfm_DressPhotoNames from tb_ErpDressFrom"));
        }

        [Fact]
        public void AShootingArrangedForAnotherOrderTypeTellsTheArrangingEmployee()
        {
            SQLHelper.ExecuteSql("update tb_ErpUser set User_Telephone = '13800001111' where User_EmployeeID = '20141125111443713'");
            // The user data is loaded after the telephone update, so the loaded data includes the
            // new number.
            DAL_ErpUser.LoadSimpleUserDataTable();
            // The message template has placeholders for the modifier's name, the change and the
            // remark, which the expected SMS text below shows filled in.
            SQLHelper.ExecuteSql("insert into tb_ErpWorkSettings_SendMessage (Wsm_SetType, Wsm_Content) values ('0', '【修改人姓名】：【修改内容】【备注】')");
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_CusName) values ('DD059', '0', '陈晓')");
            SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber) values ('DD059', 'DD059_001')");
            var shooting = new Model_ErpOrdersPhotography
            {
                ID = System.Convert.ToInt32(SQLHelper.GetSingle("select max(ID) from tb_ErpOrdersPhotography")), Ordpg_Number = "DD059", Ordpg_ViceNumber = "DD059_001",
                Ordpg_ReservationPhotographyTime = System.DateTime.Today.AddDays(2).AddHours(10), Ordpg_Remark = "带婚纱", Ordpg_ReservationPhotographyName = "",
                Ordpg_ReservationPhotographyAssistant = "", Ordpg_ReservationMakeupArtist = "", Ordpg_ReservationMakeupAssistant = "", Ordpg_ReservationBootDivision = "", Ordpg_ReservationBootDivisionAssistant = ""
            };
            // The token supplies the arranging employee and the shop for the save.
            Assert.True(new BLL_ErpOrdersPhotography().SavePhotographedReservation(new OBLERIX.Model.API.TokenModel { EmployeeID = "20141125111443713", SecondCompID = "SSN001" },
                new List<Model_ErpOrdersPhotography> { shooting }).Status);
            // The notice is queued on a background thread.
            object mobile = null;
            // The test polls up to 50 times at 100 ms each, about 5 seconds, and stops as soon as
            // an SMS row appears.
            for (int i = 0; i < 50 && mobile == null; i++) { System.Threading.Thread.Sleep(100); mobile = SQLHelper.GetSingle("select SR_RecipientNumber from tb_SMSRecords"); }
            // If no row ever appears, mobile stays null and the assertion fails on the null value
            // without throwing.
            Assert.Equal("13800001111", mobile?.ToString());
            // The reservation time is formatted as yyyy-MM-dd HH:mm in the message, followed by
            // the remark.
            Assert.Equal("管理员：拍摄安排为:" + shooting.Ordpg_ReservationPhotographyTime.ToString("yyyy-MM-dd HH:mm") + "。备注：带婚纱", SQLHelper.GetSingle("select SR_Content from tb_SMSRecords"));
        }
    }
}
