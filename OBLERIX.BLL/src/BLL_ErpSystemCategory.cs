/*
 * Manages a tree of system categories stored in tb_ErpSystemCategory, where each row has an ID, a
 * parent ID, a name and a letter code. Queries go through the inherited dal and base helpers and
 * return DataSets, DataRows or model lists, and several lookups chain from code to row to ID to
 * children. GetNewClassCode turns the current time plus a random number into letters using the
 * shared charArray field, and AddPhotoTheme uses it when inserting under parent 217.
 * GetSystemNodeList and GetClientSourceSystem load a table once and build nested name-keyed
 * dictionaries through SystemNodeRecursion. GetErpSystemCategoryListByClassCode instead walks
 * descendants level by level, with one SQL query per level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Dynamic;

namespace OBLERIX.BLL
{
    using OBLERIX.Command;
    using OBLERIX.Model;

    /// <summary>
    /// 业务逻辑类BLL_ErpSystemCategory 的摘要说明。
    /// </summary>
    public class BLL_ErpSystemCategory : OBLERIX.BLL.BaseBLL.BaseBLL_ErpSystemCategory
    {
        /// <summary>
        /// Uppercase alphabet shared by two methods. GetNewClassCode indexes it with single digits,
        /// so it only produces A–J. GetNextChar uses it to find a letter's successor.
        /// </summary>
        char[] charArray = new char[]{'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I',
                'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W',
                'X', 'Y', 'Z'};
        public BLL_ErpSystemCategory()
        {
        }


        /// <summary>
        /// 获取指定ParentID的所有分类
        /// </summary>
        /// <param name="parentID">父级ID</param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpSystemCategory> GetSpecifyParentIDToClassList(int parentID)
        {
            // The parent ID is an int, so it is concatenated into the filter without quoting. Rows
            // come back in ascending id order, and the base DataTableToList turns the first table
            // into models.
            DataSet ds = dal.GetList("Sc_ClassParentID=" + parentID, "id asc");
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获取指定parentID为(217照片主题)的所有分类
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpSystemCategory> GetSpecifyParentIDToClassList()
        {
            // Uses the same parent 217 that AddPhotoTheme writes to, so themes added there show up
            // in this list.
            return GetSpecifyParentIDToClassList(217);
        }

        /// <summary>
        /// 添加一个主题方案(parentID为listid的子)
        /// </summary>
        /// <param name="themeName">主题名称</param>
        /// <param name="classCode">带入备用(用于保存分类编码)</param>
        /// <returns></returns>
        public bool AddPhotoTheme(string themeName,ref string classCode)
        {
             
             // Fixed parent under which every theme is created; keep it in step with the
             // parameterless GetSpecifyParentIDToClassList.
             int parentID=217;

            // Checks for a duplicate name within the parent. Single quotes are doubled so a name
            // such as O'Neil stays one literal, and a null name is treated as empty.
            DataSet ds = dal.GetList("Sc_ClassName='" + (themeName ?? "").Replace("'", "''") + "' and Sc_ClassParentID=" + parentID, "id asc");
            // A row is built and inserted only when no sibling has this name; otherwise the else
            // branch reports the duplicate.
            if (!(ds.Tables[0].Rows.Count > 0))
            {
                Model_ErpSystemCategory da_ErpSystemCategory = new Model_ErpSystemCategory();
                //同类同级的分类CODE生成，考虑到以后若要修改同类同级分类CODE整体，只需更新该规则
                da_ErpSystemCategory.Sc_ClassCode = GetNewClassCode(parentID);
                // The ref parameter receives the generated code before the insert, so on success
                // the caller learns the new code. On failure it is overwritten with a message
                // below.
                classCode = da_ErpSystemCategory.Sc_ClassCode;

                da_ErpSystemCategory.Sc_ClassName = themeName;
                da_ErpSystemCategory.Sc_ClassParentID = parentID;

                da_ErpSystemCategory.Sc_CreateDatetime = DateTime.Now;
                // Creator and updater come from the static logged-in user model, which must
                // already be set before this call.
                da_ErpSystemCategory.Sc_CreateName = BLL.BLL_ErpUser.UsersModel.User_EmployeeID;
                da_ErpSystemCategory.Sc_IsDelete = false;
                da_ErpSystemCategory.Sc_IsDisable = false;

                da_ErpSystemCategory.Sc_IsReadOnly = false;
                da_ErpSystemCategory.Sc_UpdateDatetime = DateTime.Now;
                da_ErpSystemCategory.Sc_UpdateName = BLL.BLL_ErpUser.UsersModel.User_EmployeeID;
                // The Add result decides both the return value and whether classCode ends up
                // holding the code or an error text.
                bool bOK = dal.Add(da_ErpSystemCategory);
                if (!bOK)
                {
                    classCode="添加分类失败，请关闭后重试！";
                }
                return bOK;
            }
            else
            {
                // On a duplicate name classCode carries a user-facing message instead of a code,
                // so callers must check the return value before treating it as a code.
                classCode = "你要添加的分类名称已经存在，请不要重复添加！";  
                return false;
            }
        }
        /// <summary>
        /// 禁止删除节点  调用存储过程完成删除记录功能
        /// </summary>
        /// <param name="classCode"></param>
        /// <returns></returns>
        public bool ClassCodeDelete(string classCode)
        {
            // A blank or whitespace-only code skips the DAL delete and reports success; a null
            // code throws on Trim.
            if (classCode.Trim().Length > 0)
            {
                return dal.ClassCodeDelete(classCode);
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 根据分类编码获得分类实体
        /// </summary>
        public OBLERIX.Model.Model_ErpSystemCategory GetModel(string clasCcode)
        {
            // Looks up by the Sc_ClassCode column through the base helper and casts the result to
            // the category model.
            return (Model_ErpSystemCategory)base.GetModelObject("Sc_ClassCode", clasCcode);
        }

        public DataRow GetDataRow(string clasCcode)
        {
            // This code-based row lookup serves the name, ID and parent ID helpers below; the int
            // overload they also call comes from the base class.
            return base.GetDataRow("Sc_ClassCode", clasCcode);
        }

        /// <summary>
        /// 根据查询条件获得分类名称，用分类编码取得编码，ID，父ID，名称等
        /// </summary>
        public string GetClassCodeToClassName(string clasCcode)
        {
            string StrClassName = "";
            // Each of these lookup helpers returns a default ("" or 0) when no row matches, so the
            // caller cannot tell an unknown code from a stored empty value.
            DataRow row = this.GetDataRow(clasCcode);
            if (row != null)
                StrClassName = row["Sc_ClassName"].ToString();
            return StrClassName;
        }

        /// <summary>
        /// 根据分类ID获得分类名称
        /// </summary>
        /// <param name="id">分类ID</param>
        /// <returns>分类名称</returns>
        public string GetIdToClassName(int id)
        {
            string StrClassName = "";
            // Calls the inherited ID-based GetDataRow overload rather than the code-based one
            // above.
            DataRow row = this.GetDataRow(id);
            if (row != null)
                StrClassName = row["Sc_ClassName"].ToString();
            return StrClassName;
        }
        
        /// <summary>
        /// 根据分类ID获得分类编码
        /// </summary>
        /// <param name="id">分类ID</param>
        /// <returns>分类编码</returns>
        public string GetIdToClassCode(int id)
        {
            string StrClassCode = "";
            DataRow row = this.GetDataRow(id);
            if (row != null)
                StrClassCode = row["Sc_ClassCode"].ToString();
            return StrClassCode;
        }

        /// <summary>
        /// 根据分类编码获取分类的ID
        /// </summary>
        /// <param name="clasCcode">分类编码</param>
        /// <returns>分类的ID</returns>
        public int GetClassCodeToID(string clasCcode)
        {
            int Id = 0;
            DataRow row = this.GetDataRow(clasCcode);
            if (row != null)
                Id = Convert.ToInt32(row["ID"]);
            return Id;
        }

        /// <summary>
        /// 根据分类编码获取分类的父级ID
        /// </summary>
        /// <param name="clasCcode">分类编码</param>
        /// <returns>分类的ParentID</returns>
        public int GetClassCodeToParentID(string clasCcode)
        {
            int Sc_ClassParentID = 0;
            DataRow row = this.GetDataRow(clasCcode);
            if (row != null)
                Sc_ClassParentID = Convert.ToInt32(row["Sc_ClassParentID"]);
            return Sc_ClassParentID;
        }

        /// <summary>
        /// 根据分类编码获得此分类所有的分类编码，”，“隔开，只有分类，不包含它的子分类
        /// </summary>
        /// <param name="clasCcode">分类编码</param>
        /// <returns></returns>
        public string GetAllClassCodeString(string clasCcode, bool isContainChild = false)
        {
            string StrClassCode = "";
            // Resolves the code to its ID first. The result lists the codes of that category's
            // children, not the category's own code.
            DataRow row = GetDataRow(clasCcode);
            if (row != null)
                StrClassCode = GetAllClassCodeString(Convert.ToInt32(row["ID"]), isContainChild);
            return StrClassCode;
        }

        /// <summary>
        /// 根据parentID获得此分类的子分类所有的分类编码，”，“隔开
        /// </summary>
        /// <param name="parentID">父级分类ID</param>
        /// <returns></returns>
        public string GetAllClassCodeString(int parentID, bool isContainChild = false)
        {
            //返回的编码得 ”，“区分            
            string StrClassCode = "";
            // Children are sorted by code so the joined string comes out in code order.
            DataSet dSet = GetList("Sc_ClassParentID=" + parentID, "Sc_ClassCode asc");
            DataRowCollection ridws = dSet.Tables[0].Rows;

            // Delegates the joining to the DataRowCollection overload.
            StrClassCode = GetAllClassCodeString(ridws, isContainChild);

            return StrClassCode;
        }

        /// <summary>
        /// 根据DataRowCollection获得此分类的子分类所有的分类编码，”，“隔开
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public string GetAllClassCodeString(DataRowCollection rows, bool isContainChild = false)
        {

            //返回的编码得 ”，“区分            
            string StrClassCode = "";
            // An empty collection yields "". The first code is added without a leading comma, so
            // codes AB, AC, AD give "AB,AC,AD".
            if (rows.Count > 0)
            {
                StrClassCode += rows[0]["Sc_ClassCode"].ToString();
                for (int i = 1; i < rows.Count; i++)
                {
                    StrClassCode += "," + rows[i]["Sc_ClassCode"].ToString();

                    // With isContainChild, child codes fetched by the row's ID are appended after
                    // that row. It passes false, so this adds only one further level.
                    if (isContainChild)
                        StrClassCode += "," + GetAllClassCodeString(Convert.ToInt32(rows[i]["ID"]), false);
                }
            }
            return StrClassCode;
        }

        #region 表中最大编码
        /// <summary>
        /// 获取特定父分类下子类最大的分类编码
        /// </summary>
        /// <param name="parentID">父级分类ID</param>
        /// <returns>分类编码</returns>
        public string GetLargestClassCode(int parentID)
        {
            string clasCcode = "";
            // Asks for one row ordered by code descending. The ordering is by string, so e.g. "AZ"
            // sorts above "AAA".
            DataSet dSet = GetList(1, "Sc_ClassParentID=" + parentID, "Sc_ClassCode desc");
            DataRowCollection ridws = dSet.Tables[0].Rows;
            if (ridws.Count > 0)
            {
                clasCcode = ridws[0]["Sc_ClassCode"].ToString();
            }
            else
            {
                /*-------------------------------------------------
                 * 该父级下没有子分类时，返回父级分类的编码，
                 * 此时返回的编码作为参考
                 -------------------------------------------------*/
                string parentClassCode = GetIdToClassCode(parentID);
                // When the parent has no children, its own code is returned as a starting
                // reference; when the parent ID itself is unknown, the result is "".
                if (parentClassCode != "")
                {
                    clasCcode = parentClassCode;
                }
            }
            return clasCcode;
        }
        #endregion

        #region 生成编码
        /// <summary>
        /// 生成编码
        /// </summary>
        public string GetNewClassCode(int parentID=0)
        {
            string strClassCode = "";

            #region 以时间戳和随机数生成字母编码

            // The format gives 15 digits and Random.Next(99) adds a value from 0 to 98, so the
            // string has 16 or 17 digits.
            string strClassCode2Quaternate = DateTime.Now.ToString("yyMMddHHmmssfff") + new Random().Next(99).ToString();
            char[] charStrClassCode2Quaternate = strClassCode2Quaternate.ToCharArray();
            int charPosition2Quaternate = 0;
            for (int i = 0; i < charStrClassCode2Quaternate.Length; i++)
            {
                // Each character is a digit 0–9, so it indexes charArray within bounds and maps
                // 0→A through 9→J; for example digits 4, 0, 9 become E, A, J.
                charPosition2Quaternate = System.Convert.ToInt32(charStrClassCode2Quaternate[i].ToString());
                charStrClassCode2Quaternate[i] = charArray[charPosition2Quaternate];
            }
            
            // The resulting code contains only the letters A–J and is 16 or 17 characters long.
            strClassCode = new string(charStrClassCode2Quaternate);
            #endregion


            return strClassCode;
        }
        /// <summary>
        /// (将后三位，使最后一个位数小于26)
        /// </summary>
        /// <param name="strString"></param>
        /// <returns></returns>
        public string GetNextCharString(string strString)
        {
            string strClassCode = "";
            // This local array shadows the alphabet field, so GetNextChar below still uses the
            // field while this method edits the input's characters.
            char[] charArray = strString.ToCharArray();
            // Steps positions 6, 5 and 4 like an odometer, carrying only while a position wraps to
            // 'A', so the input needs at least seven characters. Example: "AAAAAAZ" turns position
            // 6 into A and carries, then turns position 5 into B and stops, giving "AAAAABA".
            for (int i = 6; i > 3; i--)
            {
                char clas = GetNextChar(charArray[i]);
                charArray[i] = clas;
                if (clas != 'A')
                {
                    break;
                }
            }
            strClassCode = new string(charArray);
            return strClassCode;
        }

        /// <summary>
        /// 返回一位数
        /// </summary>
        /// <param name="Alphabet"></param>
        /// <returns></returns>
        public char GetNextChar(char Alphabet)
        {
            char strNextChar = 'A';

            // Finds the letter in the alphabet and returns the one after it. 'Z' and any character
            // outside A–Z fall through to the default 'A', which GetNextCharString treats as a
            // carry.
            for (int i = 0; i < charArray.Length; i++)
            {
                char Index = charArray[i];
                // Excluding 'Z' keeps i + 1 inside the 26-element array.
                if (Alphabet != 'Z')
                {
                    if (Index == Alphabet)
                    {
                        strNextChar = charArray[i + 1];
                        break;
                    }
                }
            }

            return strNextChar;
        }
        #endregion

        #region 通过分类编码获取相应的ID列表
        /// <summary>
        /// 通过ClassID获取相应的ID列表（因为分类编码是唯一的所以获取的分类只有三级，没有四级五级）
        /// </summary>
        /// <param name="Classcode">需要获取的分类的分类编码</param>
        /// <returns></returns>
        public DataSet GetListAccordingToClassCode(string Classcode)
        {
            // Builds a clause starting with " and " for the DAL to append to its own query; quotes
            // are doubled and null is treated as empty.
            string strWhere = " and Sc_ClassCode='" + (Classcode ?? "").Replace("'", "''") + "'";
            // Uses a fresh DAL instance instead of the inherited dal.
            return new OBLERIX.DAL.DAL_ErpSystemCategory().GetListAccordingToClassCode(strWhere);
        }
        #endregion

        #region 调用存储过程获取分类信息
        /// <summary>
        /// 调用存储过程获取分类信息
        /// </summary>
        /// <param name="ShowColumnName">显示的列名</param>
        /// <param name="StrWhere">存储过程的参数为字符串形式(“，”隔开)</param>
        /// <returns></returns>
        public DataSet GetCategory(string ShowColumnName, string StrWhere)
        {
            // Passes the column list and comma-separated argument string straight to the DAL's
            // stored procedure call.
            return new OBLERIX.DAL.DAL_ErpSystemCategory().GetCategory(ShowColumnName, StrWhere);
        }
        #endregion

        public Result GetSystemNodeList(string strSystemCode)
        {
            System.Collections.Generic.Dictionary<string, object> data = new System.Collections.Generic.Dictionary<string, object>();

            // Loads every enabled category once, so the tree is built in memory without further
            // queries.
            DataTable dtCategory = dal.GetList("Sc_IsDisable = 0", "ID asc").Tables[0];
            // Keying by code lets Rows.Find locate the root. Codes must be unique among the loaded
            // rows, or setting the key throws.
            dtCategory.PrimaryKey=new DataColumn[] {dtCategory.Columns["Sc_ClassCode"] };
            if (dtCategory.Rows.Count > 0)
            {
              // Trim runs before Find, so a null strSystemCode throws here. An unknown code leaves
              // data empty but still returns success.
              DataRow SystemRow=  dtCategory.Rows.Find(strSystemCode.Trim());
              if (SystemRow!=null)
              {
                  // The ID is quoted in the filter expression, and DataTable converts it when
                  // comparing with the parent ID column.
                  DataRow[] drs = dtCategory.Select("Sc_ClassParentID = '" + SystemRow["ID"].ToString().Trim() + "'");
                  foreach (DataRow dr in drs)
                  {
                      System.Collections.Generic.Dictionary<string,object> subData = SystemNodeRecursion(dtCategory, dr["ID"].ToString().Trim());
                      dynamic obj = new System.Dynamic.ExpandoObject();
                      obj.SystemCode = dr["Sc_ClassCode"].ToString().Trim();
                      obj.SystemName=dr["Sc_ClassName"].ToString().Trim();
                      if (subData != null)
                      {
                          obj.SystemNode=subData;
                      }
                      else
                      {
                          obj.SystemNode="";
                      }
                      // Siblings are keyed by name, so two children with the same name make Add
                      // throw. Leaves get an empty string in SystemNode instead of a dictionary.
                      data.Add(dr["Sc_ClassName"].ToString().Trim(), obj);
                  }
              }
            }
            // Status is always true, whether or not the root was found.
            return new Result<object>(){Data=data,Status=true,StatusCode=1,StatusMsg="成功"};
        }


        public Result GetClientSourceSystem()
        {
            // Builds the tree the same way as GetSystemNodeList, but does not filter out disabled
            // rows and excludes three fixed codes before loading.
            DataTable dtCategory = dal.GetList("Sc_ClassCode not in ('BFACBABGBGBJGDHIE','BFAFBCBADBDCABFDD','AAAAABT')", "ID asc").Tables[0];
            dtCategory.PrimaryKey = new DataColumn[] { dtCategory.Columns["Sc_ClassCode"] };
            // The root is the same code that GetSysTemCategoryCode returns for 客户来源.
            DataRow SystemRow = dtCategory.Rows.Find("AAAAAAF");
            System.Collections.Generic.Dictionary<string, object> data = new System.Collections.Generic.Dictionary<string, object>();
            if (SystemRow != null)
            {                
                    DataRow[] drs = dtCategory.Select("Sc_ClassParentID = '" + SystemRow["ID"].ToString().Trim() + "'");
                    foreach (DataRow dr in drs)
                    {
                        System.Collections.Generic.Dictionary<string, object> subData = SystemNodeRecursion(dtCategory, dr["ID"].ToString().Trim());
                        dynamic obj = new System.Dynamic.ExpandoObject();
                        obj.SystemCode = dr["Sc_ClassCode"].ToString().Trim();
                        obj.SystemName = dr["Sc_ClassName"].ToString().Trim();
                        if (subData != null)
                        {
                            obj.SystemNode = subData;
                        }
                        else
                        {
                            obj.SystemNode = "";
                        }
                        data.Add(dr["Sc_ClassName"].ToString().Trim(), obj);
                    }                
            }
            return new Result<object>()
            {
                Data = data,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }

        /// <summary>
        /// Returns null rather than an empty dictionary when a node has no children, and callers
        /// turn that into an empty SystemNode. Recursion goes as deep as the tree, so parent links
        /// must not form a loop.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> SystemNodeRecursion(DataTable dt, string StrParentID)
        {
            System.Collections.Generic.Dictionary<string, object> data = new System.Collections.Generic.Dictionary<string, object>();
            DataRow[] drs = dt.Select("Sc_ClassParentID = '" + StrParentID + "'");////查找是否存在子阶点数据
            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs)////遍历行暂存的数据集合
                {
                    // Children are built before the node's own object, so the whole subtree is
                    // complete when the node is added.
                    System.Collections.Generic.Dictionary<string,object> subData = SystemNodeRecursion(dt, dr["ID"].ToString().Trim());////再次遍历（遍历第二次以后将进行递归）
                    dynamic obj = new System.Dynamic.ExpandoObject();
                    obj.SystemCode = dr["Sc_ClassCode"].ToString().Trim();
                    obj.SystemName = dr["Sc_ClassName"].ToString().Trim();
                    if (subData!=null)
                    {
                        obj.SystemNode = subData;
                    }
                    else
                    {
                        obj.SystemNode="";
                    }
                    data.Add(dr["Sc_ClassName"].ToString().Trim(),obj);
                }
            }
            else
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Maps each enum value to a fixed category code; values with no case fall to default and
        /// return "".
        /// </summary>
        public static string GetSysTemCategoryCode(SysTemCategoryCodeType ctype)
        {
            string ccode = "";
            switch (ctype)
            {
                case SysTemCategoryCodeType.选片二销:
                    ccode = "BEBCABBAAHFCJBJGJ";
                    break;
                case SysTemCategoryCodeType.二销类别:
                    ccode = "BEBACDAJDFDDEACGJ";
                    break;
                case SysTemCategoryCodeType.证件照:
                    ccode = "AAAAABZ";
                    break;
                case SysTemCategoryCodeType.提成点方案:
                    ccode = "BEBBAFACDCCFBJFI";
                    break;
                case SysTemCategoryCodeType.客户来源:
                    ccode = "AAAAAAF";
                    break;
                case SysTemCategoryCodeType.订单类别:
                    ccode = "BFAGAHBFDGCABAJIH";
                    break;
                case SysTemCategoryCodeType.代金券:
                    ccode = "BEBCABAJBDFBBJGID";
                    break;
                case SysTemCategoryCodeType.一级景点:
                    ccode = "BEBBBCADDEBFJDFFC";
                    break;
                case SysTemCategoryCodeType.二级景点:
                    ccode = "BEBBBCADEGBGAFFJC";
                    break;
                case SysTemCategoryCodeType.三级景点:
                    ccode = "BEBBBCADAFBHBCHCI";
                    break;

                case SysTemCategoryCodeType.计件提成工作内容:
                    ccode = "BEBBBABBEBAIHGDCB";
                    break;
                case SysTemCategoryCodeType.支付方式:
                    ccode = "BEBACCAFCCEAGAIHH";
                    break;
                case SysTemCategoryCodeType.事项类别:
                    ccode = "AAASXLB";
                    break;
                case SysTemCategoryCodeType.请假类别:
                    ccode = "AAAQJLB";
                    break;
                case SysTemCategoryCodeType.工作汇报:
                    ccode = "AAAGZHBPJ";
                    break;
               
                default:
                    break;
            }
            return ccode;
        }


        /// <summary>
        /// 根据分类编码获得其下所有层级的分类集合
        /// </summary>
        /// <param name="classCode">分类编码</param>
        /// <param name="bHaveFirst">是否包含该分类本身</param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpSystemCategory> GetErpSystemCategoryListByClassCode(string classCode, bool bHaveFirst = false)
        {

            List<OBLERIX.Model.Model_ErpSystemCategory> listCategory = new List<OBLERIX.Model.Model_ErpSystemCategory>();


            // Fetches the starting category by code, with quotes doubled and null treated as
            // empty. An unknown code yields no IDs and therefore an empty result.
            string strSql = " select * from tb_ErpSystemCategory where Sc_ClassCode ='" + (classCode ?? "").Replace("'", "''") + "' ";
            DataTable dtClass = this.dal.GetViewDataSetByCustomer(strSql).Tables[0];

            // Field<int> requires the ID column to be a non-null int.
            List<int> idList = dtClass.AsEnumerable().Select(data => data.Field<int>("ID")).ToList();

            // The starting category is included only when bHaveFirst is true, and then it comes
            // first in the list.
            if (bHaveFirst)
            {
                listCategory.AddRange(dal.GetListToEntity<List<OBLERIX.Model.Model_ErpSystemCategory>>(dtClass));
            }
            // Descendants follow in level order: all children, then all grandchildren, and so on.
            listCategory.AddRange(GetErpSystemCategoryListByClassParentID(idList));
            return listCategory;
        }
        /// <summary>
        /// 根据父级ID获得的分类集合
        /// </summary>
        /// <param name="idList">_层级ID集合</param>
        /// <returns></returns>
        private List<OBLERIX.Model.Model_ErpSystemCategory> GetErpSystemCategoryListByClassParentID(List<int> idList)
        {
            List<OBLERIX.Model.Model_ErpSystemCategory> listCategory = new List<OBLERIX.Model.Model_ErpSystemCategory>();


            // Runs one query per level, matching every row whose parent is any ID of the current
            // level. Example: idList [5, 9] builds in ('5','9'), and an empty list gives in (''),
            // which matches nothing.
            string strSql = " select * from tb_ErpSystemCategory where Sc_ClassParentID in ('" + string.Join("','", idList.ToArray()) + "') ";
            DataTable dtClass = this.dal.GetViewDataSetByCustomer(strSql).Tables[0];
            List<int> id1List = dtClass.AsEnumerable().Select(data => data.Field<int>("ID")).ToList();
            // An empty level ends the walk.
            if (id1List.Count == 0)
            {
                return new List<OBLERIX.Model.Model_ErpSystemCategory>();
            }
            listCategory.AddRange(dal.GetListToEntity<List<OBLERIX.Model.Model_ErpSystemCategory>>(dtClass));

            // Recurses with this level's IDs, appending deeper levels after the current one.
            listCategory.AddRange(GetErpSystemCategoryListByClassParentID(id1List));
            return listCategory;
        }
    }

}
