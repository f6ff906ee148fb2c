/*
 * Static helpers for the business layer. They turn UI search text and date ranges into SQL
 * condition fragments, build encrypted system-log models, check date strings and read order-number
 * prefixes from the current shop settings. They also write and read small text files, replace
 * employee IDs in DataTables with names, and build nested category trees or OR chains of category
 * names. Others page query results through a stored procedure and check whether dresses in a
 * rental list clash with existing rentals or wash orders. Condition text is built by string
 * concatenation. EscapeQuote doubles single quotes in names and codes placed inside filter
 * literals.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.Text;
namespace OBLERIX.BLL.Common
{
    /// <summary>
    /// Holds no instance state: every member is static, and the settings it reads come from
    /// MY_LocalSettings and BLL_CurrentShopSetting.
    /// </summary>
    public class BLL_Com_Data
    {
        /// <summary>
        /// 公共方法-获取查询文本自动转成查询列名
        /// </summary>
        /// <param name="SearchTextDictionary"></param>
        public static void GetQueryTextQueryColumn(Dictionary<string, string> SearchTextDictionary
            , string strkey = "SearchText")
        {
            // When the key is absent the dictionary is left untouched. Otherwise the text is
            // classified and copied under one or two column keys, and the original key is then
            // removed, so callers see column names instead of the generic search key.
            if (SearchTextDictionary.ContainsKey(strkey))
            {
                var SearchText = SearchTextDictionary[strkey];

                // Slashes are removed only for the Chinese and English tests, so a name written
                // with a slash still counts as a name. The order of tests matters: text that
                // passes IsChinese never reaches the number test. Dictionary.Add throws if the
                // target key already exists, so the dictionary must not already hold the column
                // key of the branch taken.
                if (OBLERIX.Command.Command_Validate.IsChinese(SearchText.Replace("/", "")))
                {
                    SearchTextDictionary.Add("Cus_Name", SearchText);
                }
                else if (OBLERIX.Command.Command_Validate.IsNumber(SearchText))
                {
                    // With the local order-number search setting on, numeric text is matched
                    // against both order number and telephone; otherwise it is matched against
                    // telephone only.
                    if (MY_LocalSettings.MyLocalSettings.Ordernumbersearch)
                    {
                        SearchTextDictionary.Add("Ord_SinceOrderNumber", SearchText);
                        SearchTextDictionary.Add("Cus_Telephone", SearchText);
                    }
                    else
                    {
                        SearchTextDictionary.Add("Cus_Telephone", SearchText);
                    }
                }
                else if (OBLERIX.Command.Command_Validate.IsEnglish(SearchText.Replace("/", "")))
                {
                    // Text that is English after slash removal is matched against the pinyin name
                    // column.
                    SearchTextDictionary.Add("Cus_Name_py", SearchText);
                }
                else if (OBLERIX.Command.Command_Validate.IsOrderNumber(SearchText))
                {
                    SearchTextDictionary.Add("Ord_SinceOrderNumber", SearchText);
                }

                // Runs whichever branch matched, including none, so text that fails every test
                // adds no key and is still dropped.
                SearchTextDictionary.Remove(strkey);
            }
        }
        /// <summary>
        /// 公共方法-获取系统日志模型
        /// </summary>
        /// <param name="SysType">类别 </param>
        /// <param name="StrContent">内容 </param>
        /// <param name="User_Name">操作人 </param>
        /// <param name="strContentDetails">内容详情</param>
        /// <returns></returns>
        public static OBLERIX.Model.Model_ErpACVBSYS GetModelLog(string SysType, string StrContent, string User_Name
            , string User_EmployeeID
            , string StrContentDetails = "", object strTime = null)
        {
            // A null time means now, taken from SDateTime.Now. Any other object is passed to
            // DateTimeToString for yyyy-MM-dd HH:mm:ss formatting before encryption.
            if (strTime == null)
            {
                strTime = SDateTime.Now.ToString();
            }
            //所有日志字段记录日志时都要加密存储  管理员看日志时 需要解密看
            OBLERIX.Model.Model_ErpACVBSYS modelLog = new Model_ErpACVBSYS()
            {
                ACVBSYS002 = EncryptDES(SysType.ToString()),
                ACVBSYS003 = EncryptDES(User_Name),
                ACVBSYS004 = EncryptDES(User_EmployeeID),
                ACVBSYS005 = "",
                ACVBSYS006 = EncryptDES(StrContent),
                ACVBSYS007 = EncryptDES(OBLERIX.Command.Command_Validate.DateTimeToString(strTime, "yyyy-MM-dd HH:mm:ss", false)),
                ACVBSYS008 = EncryptDES(StrContentDetails),
            };
            // Field 005 stays empty in this overload, while the other overload stores the caller's
            // IP there as plain text.
            return modelLog;
        }

        /// <summary>
        /// 返回日期错误类型  
        /// 0、代表日期正确
        /// 1、代表日期错误
        /// 2、代表不存在的日期
        /// </summary>
        /// <param name="StrMaskDateValue"></param>
        /// <param name="StrchkExValue"></param>
        /// <param name="StrrdoExValue"></param>
        public static int CheckDateValue(string StrMaskDateValue, string StrchkExValue = "", string StrrdoExValue = "")
        {
            // Result codes: 0 for empty or valid input, 1 for an unparsable or pre-1900 date, and
            // 2 for a February 29 or 30 that an extra option value of 0 marks as nonexistent.
            int err = 0;
            // Whitespace-only input skips all checks and returns 0.
            if (!string.IsNullOrEmpty(StrMaskDateValue.Trim()))
            {
                bool isExArg = false;
                string StrYear;
                try
                {
                    // The parse exists only to reach the catch on failure, and the parsed value is
                    // discarded. Parsing follows the current culture.
                    Convert.ToDateTime(StrMaskDateValue.Trim());
                    // The first four characters are read as the year, which assumes a year-first
                    // layout. A parsable date with a year such as 1899 yields code 1.
                    StrYear = StrMaskDateValue.Trim().Substring(0, 4);
                    if (Convert.ToInt32(StrYear) < 1900)
                    {
                        isExArg = true;
                    }
                }
                catch
                {
                    // Only ten-character strings in the yyyy-MM-dd shape get the special February
                    // handling. Any other unparsable text is code 1.
                    if (StrMaskDateValue.Trim().Length == 10)
                    {
                        // The special handling needs at least one of the two option values; with
                        // both empty the date is simply invalid.
                        if (!string.IsNullOrEmpty(StrrdoExValue.Trim()) || !string.IsNullOrEmpty(StrchkExValue.Trim()))
                        {
                            StrYear = StrMaskDateValue.Trim().Substring(0, 4);
                            if (!(Convert.ToInt32(StrYear) < 1900))
                            {
                                // Everything from index 5 on is taken, so for yyyy-MM-dd this
                                // yields the MM-dd part.
                                string monthDay = StrMaskDateValue.Trim().Substring(5, StrMaskDateValue.Trim().Length - 5);
                                // A real February 29 in a leap year parses in the try and never
                                // gets here. Example: a yyyy-02-30 string with a year of 1900 or
                                // later fails to parse and gives monthDay 02-30. With
                                // StrchkExValue 0 the result is 2.
                                if (monthDay == "02-29" || monthDay == "02-30")
                                {
                                    // The check-box value wins when present; the radio value is
                                    // read only when the check-box value is empty. Any value other
                                    // than 0 leaves the result at 0, accepting the date.
                                    if (!string.IsNullOrEmpty(StrchkExValue.Trim()))
                                    {
                                        if (StrchkExValue.Trim() == "0")
                                        {
                                            err = 2;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(StrrdoExValue.Trim()))
                                    {
                                        if (StrrdoExValue.Trim() == "0")
                                        {
                                            err = 2;
                                        }
                                    }
                                }
                                else
                                {
                                    isExArg = true;
                                }
                            }
                            else
                            {
                                isExArg = true;
                            }
                        }
                        else
                        {
                            isExArg = true;
                        }
                    }
                    else
                    {
                        isExArg = true;
                    }
                }
                // Every path that set isExArg maps to 1. Code 2 is set only on a path that never
                // sets isExArg, so it is not overwritten.
                if (isExArg)
                {
                    err = 1;
                }
            }
            return err;
        }

        /// <summary>
        /// 获取订单编号前缀
        /// </summary>
        public static string GetOrderCustomPrefix(EnumPublic.OrderType OrdType)
        {
            // Maps the order type to its prefix type and trims the configured text. Types other
            // than the five listed give an empty prefix.
            string Strprefix = "";
            if (OrdType == EnumPublic.OrderType.Wedding)
            {
                Strprefix = BLL_Com_Data.GetPrefix(EnumPublic.OrderNumberPrefixType.WeddingOrdersPrefix).Trim();
            }
            else if (OrdType == EnumPublic.OrderType.Childrens)
            {
                Strprefix = BLL_Com_Data.GetPrefix(EnumPublic.OrderNumberPrefixType.ChildrensOrdersPrefix).Trim();
            }
            else if (OrdType == EnumPublic.OrderType.Photo)
            {
                Strprefix = BLL_Com_Data.GetPrefix(EnumPublic.OrderNumberPrefixType.PhotoOrdersPrefix).Trim();
            }
            else if (OrdType == EnumPublic.OrderType.DressSale)
            {
                Strprefix = BLL_Com_Data.GetPrefix(EnumPublic.OrderNumberPrefixType.DressSaleOrdersPrefix).Trim();
            }
            else if (OrdType == EnumPublic.OrderType.WeddingService)
            {
                Strprefix = BLL_Com_Data.GetPrefix(EnumPublic.OrderNumberPrefixType.WeddingServicesPrefix).Trim();
            }
            else
            {
                Strprefix = "";
            }
            return Strprefix;
        }

        /// <summary>
        /// 获取订单事件前缀
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetPrefix(EnumPublic.OrderNumberPrefixType type = EnumPublic.OrderNumberPrefixType.DefaultPrefix)
        {
            string res = "";
            // Reads the prefix from the current shop settings. Every prefix type without its own
            // case, DefaultPrefix included, returns the other-appointments prefix.
            switch (type)
            {
                case EnumPublic.OrderNumberPrefixType.WeddingOrdersPrefix: //婚纱
                    res = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.WeddingOrdersPrefix;
                    break;
                case EnumPublic.OrderNumberPrefixType.ChildrensOrdersPrefix: //童趣
                    res = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.ChildrensOrdersPrefix;
                    break;
                case EnumPublic.OrderNumberPrefixType.PhotoOrdersPrefix: //旅拍
                    res = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.PhotoOrdersPrefix;
                    break;
                case EnumPublic.OrderNumberPrefixType.WeddingServicesPrefix:  //婚礼服务
                    res = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.WeddingServicesPrefix;
                    break;
                default: //其他预约
                    res = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.OtherAppointmentsPrefix;
                    break;
            }
            return res;
        }

        /// <summary>
        /// 公共方法-获取查询时间段句
        /// </summary>
        /// <param name="StrFieldName">字段</param>
        /// <param name="StartDateTime">开始日期</param>
        /// <param name="EndDateTime">结束日期</param>
        /// <param name="DateAddDays">时间终止日期结果集默认加1天</param>
        /// <param name="ConnectWord">连接词语默认And</param>
        /// <returns></returns>
        public static string GetDateTime(string StrFieldName, string StartDateTime, string EndDateTime, int DateAddDays = 1, string ConnectWord = "And")
        {
            string StrReData = "";
            // Both bounds null or empty give an empty string, so callers can append the result
            // without checking.
            if (string.IsNullOrEmpty(StartDateTime) && string.IsNullOrEmpty(EndDateTime))
            {
                return StrReData;
            }
            // Both bounds set produce a parenthesised BETWEEN. The end is moved forward by
            // DateAddDays days less one second so the whole end day is included. Example: an end
            // day D with no time and DateAddDays 1 becomes D 23:59:59.
            if (StartDateTime.Trim() != "" && EndDateTime.Trim() != "")
            {
                StrReData = " (" + StrFieldName + " between '" + Convert.ToDateTime(StartDateTime).ToString("yyyy-MM-dd HH:mm:ss") + "' and '"
                    + Convert.ToDateTime(EndDateTime).AddDays(DateAddDays).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')";
            }
            else if (StartDateTime.Trim() != "" && EndDateTime.Trim() == "")
            {
                // A start bound alone gives an open-ended >= test without parentheses.
                StrReData = StrFieldName + " >= '" + Convert.ToDateTime(StartDateTime).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            else if (StartDateTime.Trim() == "" && EndDateTime.Trim() != "")
            {
                // An end bound alone gets the same end-of-range shift as the BETWEEN branch.
                StrReData = StrFieldName + " <= '" + Convert.ToDateTime(EndDateTime).AddDays(DateAddDays).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            // The connect word is put in front only when there is both a condition and a word.
            // Passing an empty word returns the bare condition for use as a first clause.
            if (!string.IsNullOrEmpty(StrReData) && !string.IsNullOrEmpty(ConnectWord))
            {
                StrReData = " " + ConnectWord + " " + StrReData;
            }
            return StrReData;
        }

        /// <summary>
        /// 公共方法-获取分组查询语句
        /// </summary>
        public static string GetGroupQueryWhere(string Text, string Code, string StrFieldName, string ConnectWord = "And")
        {
            string StrWhere = "";
            // The text 全部 means all groups and gives an always-true 1=1, keeping the clause shape.
            // Otherwise Code is quoted as one literal, so the IN list holds exactly one value even
            // if Code contains commas. Example: Code A01 on field F with the default word gives
            // And F in  ('A01').
            if (!Text.Equals("全部"))
            {
                StrWhere += " " + StrFieldName + " in  ('" + EscapeQuote(Code) + "')";
            }
            else
            {
                StrWhere += " 1=1 ";
            }
            // The connect word is prepended even when empty; the clause text already begins with a
            // space.
            StrWhere = ConnectWord + StrWhere;
            return StrWhere;
        }

        /// <summary>
        /// 转换农历日期
        /// </summary>
        /// <param name="StrDateTime">日期字符串-yyyy-MM-dd格式</param>
        /// <returns></returns>
        public static string GetLunarCalendarToSolarCalendar(string StrDateTime)
        {
            if (!string.IsNullOrEmpty(StrDateTime))
            {
                // Expects year, month and day separated by dashes. A string with fewer parts makes
                // the array indexing inside the try fail, and the method returns empty.
                string[] strArray = StrDateTime.Split('-');
                System.Globalization.ChineseLunisolarCalendar lunarCalendar = new System.Globalization.ChineseLunisolarCalendar();
                try
                {
                    // The parts are read as a lunar year, month and day, converted to a Gregorian
                    // DateTime, and formatted with the current culture's default pattern. In
                    // ChineseLunisolarCalendar a leap month has its own month number, so later
                    // months of that year shift by one. Out-of-range or non-numeric parts fall
                    // through to the empty result.
                    StrDateTime = lunarCalendar.ToDateTime(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]), Convert.ToInt32(strArray[2]), 0, 0, 0, 0).ToString();
                    return StrDateTime;
                }
                catch
                { }
            }
            // Null or empty input and any conversion failure both return an empty string.
            return "";
        }

        /// <summary>
        /// 公共方法-获取系统日志模型
        /// </summary>
        /// <param name="SysType">类别 </param>
        /// <param name="StrContent">内容 </param>
        /// <param name="strContentDetails">内容详情</param>
        /// <param name="strTime">日志时间</param>
        /// <param name="User_Name">操作人 </param>
        /// <param name="User_EmployeeID">操作人ID</param>
        /// <param name="User_IP">操作人IP 不加密</param>
        /// <returns></returns>
        public static OBLERIX.Model.Model_ErpACVBSYS GetModelLog(string SysType, string StrContent, string StrContentDetails = "", object strTime = null
            , string User_Name = "", string User_EmployeeID = "", string User_IP = "")
        {
            // Builds the same model as the other GetModelLog overload, except that the user fields
            // are optional and the IP is stored in field 005 as given. Every other field goes
            // through EncryptDES.
            if (strTime == null)
            {
                strTime = SDateTime.Now.ToString();
            }
            //所有日志字段记录日志时都要加密存储  管理员看日志时 需要解密看
            OBLERIX.Model.Model_ErpACVBSYS modelLog = new Model_ErpACVBSYS()
            {
                ACVBSYS002 = EncryptDES(SysType.ToString()),
                ACVBSYS003 = EncryptDES(User_Name),
                ACVBSYS004 = EncryptDES(User_EmployeeID),
                ACVBSYS005 = User_IP, //不需要加密
                ACVBSYS006 = EncryptDES(StrContent),
                ACVBSYS007 = EncryptDES(OBLERIX.Command.Command_Validate.DateTimeToString(strTime, "yyyy-MM-dd HH:mm:ss", false)),
                ACVBSYS008 = EncryptDES(StrContentDetails),
            };
            return modelLog;
        }

        #region 文件帮助类

        /// <summary>
        /// 加密解密方法
        /// </summary>
        /// <param name="decryptString"></param>
        /// <returns></returns>
        public static string EncryptDES(string decryptString)
        {
            // Every log field is encrypted with this one fixed key literal and the DesKeys IV, so
            // reading a field back needs DES decryption with the same key and IV.
            return EncryptDES(decryptString, "key-here");
        }

        /// <summary>
        /// Eight bytes used as the DES initialisation vector, matching the 64-bit DES block size.
        /// </summary>
        static byte[] DesKeys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        /// <summary>
        /// 加密解密方法
        /// </summary>
        /// <param name="encryptString"></param>
        /// <param name="encryptKey"></param>
        /// <returns></returns>
        private static string EncryptDES(string encryptString, string encryptKey)
        {
            try
            {
                // The key is the UTF-8 bytes of the first eight characters of encryptKey. DES
                // needs exactly eight key bytes, so non-ASCII characters there would give more
                // bytes and fail.
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = DesKeys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                System.Security.Cryptography.DESCryptoServiceProvider dCSP = new System.Security.Cryptography.DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                // DESCryptoServiceProvider defaults to CBC mode with PKCS7 padding, so the cipher
                // length is the input byte count rounded up to the next multiple of eight, with a
                // full extra block when it is already a multiple. Example: a 5-byte input gives 8
                // cipher bytes and a 12-character Base64 string.
                System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), System.Security.Cryptography.CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block; reading mStream before it would
                // miss that block.
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                // Any exception, such as a null input or a key that does not yield eight bytes,
                // makes the method return the input as given instead of Base64 ciphertext.
                return encryptString;
            }
        }


        /// <summary>
        /// 写入ASCII格式
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="txt"></param>
        public static void WriteFileByASCII(string filePath, string txt)
        {
            // For a bare file name Path.GetDirectoryName returns an empty string. Directory.Exists
            // then returns false and CreateDirectory throws, so CheckAndCreateDirectory returns
            // false and nothing is written. filePath must therefore include a directory.
            string dirPath = Path.GetDirectoryName(filePath);
            if (CheckAndCreateDirectory(dirPath))
            {
                // Encoding.ASCII replaces each non-ASCII character with a question mark and writes
                // no byte-order mark.
                File.WriteAllText(filePath, txt, Encoding.ASCII);
            }
        }

        /// <summary>
        /// 写入文本
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="txt"></param>
        public static void WriteFile(string filePath, string txt)
        {
            string dirPath = Path.GetDirectoryName(filePath);
            if (CheckAndCreateDirectory(dirPath))
            {
                // Encoding.Unicode is UTF-16 little-endian and is written with a byte-order mark,
                // which ReadFileData's ReadAllText uses to detect the encoding.
                File.WriteAllText(filePath, txt, Encoding.Unicode);
            }
        }

        /// <summary>
        /// 检测路径并创建
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns></returns>
        public static bool CheckAndCreateDirectory(string dirPath)
        {
            try
            {
                // Creation is skipped when the folder exists; CreateDirectory also creates missing
                // parent folders. Any failure becomes false, so the writers above silently skip
                // the write.
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 返回文件所有数据
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string ReadFileData(string filePath)
        {
            if (File.Exists(filePath))
            {
                // ReadAllText detects a byte-order mark and otherwise reads UTF-8. A missing file
                // yields an empty string rather than an exception.
                return File.ReadAllText(filePath);
            }
            else
                return "";
        }
        #endregion

        #region 订单界面拼接-数据库-日期范围
        /// <summary>
        /// 订单窗口-订单 查询 日期范围-按时间类型
        /// </summary>
        /// <returns></returns>
        public static string StrWhere(string StrName, string startTime, string endTime, OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType bussType)
        {
            // Starts with And so the result can follow an existing WHERE clause. Each business
            // type limits Ord_Type to its own code plus 3, and ORDER_MANAGEMENT allows all four
            // codes.
            string StrWhere = " And ";
            if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.STUDIO_MANAGEMENT == bussType)
            {
                StrWhere += " Ord_Type in ('2','3') ";
            }
            else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.WEDDING_ORDER == bussType)
            {
                StrWhere += " Ord_Type in ('0','3') ";
            }
            else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.SALESMAN_MANAGEMENT == bussType)
            {
                StrWhere += " Ord_Type in ('1','3') ";
            }
            else if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.ORDER_MANAGEMENT == bussType)
            {
                StrWhere += " Ord_Type in ('0','1','2','3') ";
            }
            // GetDateTime adds its own And, joining the date range to the type filter. With no
            // dates, only the type filter remains.
            StrWhere += GetDateTime(StrName, startTime, endTime);
            return StrWhere;
        }
        #endregion

        #region 件薪表作方法
        /// <summary>
        /// Builds one piece-commission record from a wedding-service row. IndexCount 1 picks the
        /// first serviceman and any other value the second, so callers make one call per
        /// serviceman. Returns null when no content code can be found or created for the product
        /// name, and the caller must skip that row.
        /// </summary>
        public static Model_ErpPieceCommissionRecords GetPieceCommissionRecordsModel(Model_ErpWeddingService wm, int IndexCount, DateTime StrTime, string StrName, string shopCode)
        {
            Model_ErpPieceCommissionRecords model = new Model_ErpPieceCommissionRecords();
            //分店
            model.Pcr_DividedShop = shopCode;
            //订单编号
            model.Pcr_OrderNumber = wm.Ws_Number;
            //数码分工1
            if (IndexCount == 1)
            {
                model.Pcr_DigitalDivision = wm.Ws_Serviceman1;
            }
            //数码分工2
            else
            {
                model.Pcr_DigitalDivision = wm.Ws_Serviceman2;
            }
            //完成日期
            model.Pcr_Date = Convert.ToDateTime(wm.Ws_WeddingDate);
            //完成内容
            string ProdCoding = GetContentNumber(wm.Ws_ProdName);
            if (string.IsNullOrEmpty(ProdCoding))
            {
                return null;
            }
            model.Pcr_CompletionContents = ProdCoding;
            //款次(件数)
            model.Pcr_Quantity = wm.Ws_ProdQuantity;
            //录入时间
            model.Pcr_CreateTime = StrTime;
            //录入人员
            model.Pcr_EntryPeople = StrName;
            //类型
            model.Pcr_Type = 1;
            //唯一标识
            model.Pcr_MarkKey = wm.Ws_Number + "_" + wm.Ws_ProdName + "_" + wm.Ws_UpdateDateTime.ToString("yyyyMMddHHmmssfff");
            //订单来源
            model.Pcr_OrderSource = "订单";
            // The mark key joins order number, product name and the row's update time to the
            // millisecond, so the same row with the same update time always gives the same key.
            return model;
        }

        /// <summary>
        /// 获取完成内容项目编码
        /// </summary>
        /// <param name="StrName"></param>
        /// <returns></returns>
        private static string GetContentNumber(string StrName)
        {
            // Resolves a product name to its category code under one parent category fixed by
            // class code, creating the child category when it is missing.
            BLL_ErpOrder bll = new BLL_ErpOrder();
            BLL_ErpSystemCategory bllatg = new BLL_ErpSystemCategory();
            //获取材料项目分类只有一条数据否则有问题
            DataTable dt = bll.GetView_Custom("tb_ErpSystemCategory", "Sc_ClassCode = 'BEBBBABBEBAIHGDCB'", "", "ID", -1, "").Tables[0];
            // When the parent category is not found, the method returns an empty string.
            if (dt.Rows.Count > 0)
            {
                // Loads only that parent's direct children and matches the name in memory; the
                // first match wins.
                DataTable dth = bll.GetView_Custom("tb_ErpSystemCategory", " Sc_ClassParentID = '" + dt.Rows[0]["ID"].ToString().Trim() + "'", "", "Sc_ClassCode,Sc_ClassName", -1, "").Tables[0];
                DataRow[] dr = dth.Select("Sc_ClassName = '" + EscapeQuote(StrName) + "'");
                if (dr.Length > 0)
                {
                    return dr[0]["Sc_ClassCode"].ToString().Trim();
                }
                else
                {
                    //没有名称的需要创建
                    OBLERIX.Model.Model_ErpSystemCategory model = new Model_ErpSystemCategory();
                    // GetNewClassCode supplies the code for the new child, which is placed under
                    // the same parent ID.
                    model.Sc_ClassCode = bllatg.GetNewClassCode();
                    model.Sc_ClassName = StrName;
                    model.Sc_ClassParentID = Convert.ToInt32(dt.Rows[0]["ID"]);
                    model.Sc_ClassRemark = "";
                    model.Sc_IsDisable = false;
                    model.Sc_IsReadOnly = false;
                    model.Sc_IsDelete = false;
                    model.Sc_URL = "";
                    model.Sc_IsEnabledURL = false;
                    if (bllatg.Add(model))
                    {
                        // After a successful insert the method calls itself, so the code is read
                        // back from the table rather than taken from the model. A failed insert
                        // falls through to the empty result.
                        return GetContentNumber(StrName);
                    }
                }
            }
            return "";
        }
        #endregion

        #region 转换员工编码为员工信息
        /// <summary>
        /// Replaces employee IDs with names in place, for whichever of the listed columns dtRows
        /// has; those columns must accept string values. An ID not found in userList becomes an
        /// empty string. Because names overwrite IDs, a second call on the same table would look
        /// names up as IDs and usually blank them.
        /// </summary>
        public static void BindDataTableUserName(DataTable dtRows, DataTable userList)
        {
            string Str;
            foreach (DataRow rows in dtRows.Rows)
            {
                // Each actual-staff column is paired with a reservation column, and every pair is
                // handled the same way.
                if (dtRows.Columns.Contains("Ordpg_Photographer"))
                {
                    Str = rows["Ordpg_Photographer"].ToString();
                    rows["Ordpg_Photographer"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_ReservationPhotographyName"))
                {
                    Str = rows["Ordpg_ReservationPhotographyName"].ToString();
                    rows["Ordpg_ReservationPhotographyName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_MakeupArtist"))
                {
                    Str = rows["Ordpg_MakeupArtist"].ToString();
                    rows["Ordpg_MakeupArtist"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_ReservationMakeupArtist"))
                {
                    Str = rows["Ordpg_ReservationMakeupArtist"].ToString();
                    rows["Ordpg_ReservationMakeupArtist"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_BootDivision"))
                {
                    Str = rows["Ordpg_BootDivision"].ToString();
                    rows["Ordpg_BootDivision"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_ReservationBootDivision"))
                {
                    Str = rows["Ordpg_ReservationBootDivision"].ToString();
                    rows["Ordpg_ReservationBootDivision"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_PhotographyAssistant"))
                {
                    Str = rows["Ordpg_PhotographyAssistant"].ToString();
                    rows["Ordpg_PhotographyAssistant"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_ReservationPhotographyAssistant"))
                {
                    Str = rows["Ordpg_ReservationPhotographyAssistant"].ToString();
                    rows["Ordpg_ReservationPhotographyAssistant"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_MakeupAssistant"))
                {
                    Str = rows["Ordpg_MakeupAssistant"].ToString();
                    rows["Ordpg_MakeupAssistant"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_ReservationMakeupAssistant"))
                {
                    Str = rows["Ordpg_ReservationMakeupAssistant"].ToString();
                    rows["Ordpg_ReservationMakeupAssistant"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_BootDivisionAssistant"))
                {
                    Str = rows["Ordpg_BootDivisionAssistant"].ToString();
                    rows["Ordpg_BootDivisionAssistant"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordpg_ReservationPhotographyAssistant1"))
                {
                    Str = rows["Ordpg_ReservationPhotographyAssistant1"].ToString();
                    rows["Ordpg_ReservationPhotographyAssistant1"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_EarlyRepairName"))
                {
                    Str = rows["Ordv_EarlyRepairName"].ToString();
                    rows["Ordv_EarlyRepairName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_ReservationEarlyRepairName"))
                {
                    Str = rows["Ordv_ReservationEarlyRepairName"].ToString();
                    rows["Ordv_ReservationEarlyRepairName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_FilmSelectionName"))
                {
                    Str = rows["Ordv_FilmSelectionName"].ToString();
                    rows["Ordv_FilmSelectionName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_ReservationFilmSelectionName"))
                {
                    Str = rows["Ordv_ReservationFilmSelectionName"].ToString();
                    rows["Ordv_ReservationFilmSelectionName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_RefinementName"))
                {
                    Str = rows["Ordv_RefinementName"].ToString();
                    rows["Ordv_RefinementName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_ReservationRefinementName"))
                {
                    Str = rows["Ordv_ReservationRefinementName"].ToString();
                    rows["Ordv_ReservationRefinementName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_DesignerName"))
                {
                    Str = rows["Ordv_DesignerName"].ToString();
                    rows["Ordv_DesignerName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_ReservationDesignerName"))
                {
                    Str = rows["Ordv_ReservationDesignerName"].ToString();
                    rows["Ordv_ReservationDesignerName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_LookDesignName"))
                {
                    Str = rows["Ordv_LookDesignName"].ToString();
                    rows["Ordv_LookDesignName"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ordv_ReservationLookDesignName"))
                {
                    Str = rows["Ordv_ReservationLookDesignName"].ToString();
                    rows["Ordv_ReservationLookDesignName"] = GetUserName(Str, userList);
                }
                // The wedding-service serviceman columns use the same lookup as the order staff
                // columns.
                if (dtRows.Columns.Contains("Ws_Serviceman1"))
                {
                    Str = rows["Ws_Serviceman1"].ToString();
                    rows["Ws_Serviceman1"] = GetUserName(Str, userList);
                }
                if (dtRows.Columns.Contains("Ws_Serviceman2"))
                {
                    Str = rows["Ws_Serviceman2"].ToString();
                    rows["Ws_Serviceman2"] = GetUserName(Str, userList);
                }
            }
        }

        /// <summary>
        /// 根据编码获取用户名字
        /// </summary>
        /// <param name="code"></param>
        /// <param name="userList"></param>
        /// <returns></returns>
        private static string GetUserName(string code, DataTable userList)
        {
            // Filters userList with a DataTable expression, where EscapeQuote keeps a quote in the
            // code from ending the literal. Only the first matching row's User_Name is used.
            DataRow[] rows = userList.Select(" User_EmployeeID = '" + EscapeQuote(code) + "' ");
            if (rows.Length > 0)
            {
                return rows[0]["User_Name"].ToString();
            }
            return "";
        }

        /// <summary>
        /// 字符串常量中的单引号转义
        /// </summary>
        private static string EscapeQuote(string value)
        {
            // Doubles each single quote, the escape used by both DataTable.Select expressions and
            // SQL string literals; null becomes empty. Example: a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion

        #region 员工类别json方法

        /// <summary>
        /// Loads the whole category table once, ordered by descending ID. It builds an expando for
        /// the row whose sc_classcode equals CategoryCode, with its descendants nested under List.
        /// </summary>
        public static dynamic GetSystemCategoryData(string CategoryCode)
        {
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable data = bll.GetAllList("ID desc").Tables[0];
            DataRow[] dr = data.Select("sc_classcode='" + EscapeQuote(CategoryCode) + "'");

            dynamic category = new ExpandoObject();
            IDictionary<string, object> dic = (IDictionary<string, object>)category;
            // Each match adds the same four keys, so a second matching row makes IDictionary.Add
            // throw. The code therefore expects zero or one match, and zero gives an empty object.
            for (int i = 0; i < dr.Length; i++)
            {
                dic.Add("sc_classcode", dr[i]["sc_classcode"].ToString());
                dic.Add("Sc_ClassName", dr[i]["Sc_ClassName"].ToString());
                dic.Add("ID", dr[i]["ID"].ToString());
                dic.Add("List", GetSystemCategoryDataList(data, dr[i]["ID"].ToString()));
            }
            return category;
        }

        /// <summary>
        /// Returns the direct children of id as expandos, each with its own children under List, by
        /// recursion over the in-memory table; a leaf gets an empty list. Parent links must form a
        /// tree, because a cycle would recurse without end.
        /// </summary>
        private static List<dynamic> GetSystemCategoryDataList(DataTable dt, string id)
        {
            DataRow[] dr = dt.Select(" sc_classparentID='" + EscapeQuote(id) + "' ");
            List<dynamic> myList = new List<dynamic>();
            for (int i = 0; i < dr.Length; i++)
            {
                dynamic category = new ExpandoObject();
                IDictionary<string, object> dic = (IDictionary<string, object>)category;
                dic.Add("sc_classcode", dr[i]["sc_classcode"].ToString());
                dic.Add("Sc_ClassName", dr[i]["Sc_ClassName"].ToString());
                dic.Add("ID", dr[i]["ID"].ToString());
                dic.Add("List", GetSystemCategoryDataList(dt, dr[i]["ID"].ToString()));
                myList.Add(category);
            }
            return myList;
        }
        #endregion

        #region 获取员工类别生成数据库条件语句
        /// <summary>
        /// Builds an OR chain of Oiae_ProjectName tests for the category whose Sc_ClassName equals
        /// CategoryCode and for every descendant. Example: category A with children B and C gives
        /// the test for A followed by or tests for B and C. The chain has no parentheses, so a
        /// caller joining it with And must wrap it.
        /// </summary>
        public static string GetSystemCategorySqlData(string CategoryCode)
        {
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            DataTable data = bll.GetAllList("ID desc").Tables[0];
            DataRow[] dr = data.Select("Sc_ClassName='" + EscapeQuote(CategoryCode) + "'");
            string condition = "";
            for (int i = 0; i < dr.Length; i++)
            {
                // Each matching row replaces the condition, so with several rows of that name only
                // the last row's chain is returned. No match returns empty.
                condition = "  Oiae_ProjectName='" + EscapeQuote(dr[i]["Sc_ClassName"].ToString()) + "' ";
                string str = GetSystemCategorySqlDataList(data, dr[i]["ID"].ToString());
                if (!string.IsNullOrEmpty(str))
                {
                    condition += str;
                }
            }
            return condition;
        }

        /// <summary>
        /// Walks the children depth first, so each child's or test is followed at once by the tests
        /// of its own descendants.
        /// </summary>
        private static string GetSystemCategorySqlDataList(DataTable dt, string id)
        {
            string condition = "";
            DataRow[] dr = dt.Select(" sc_classparentID='" + EscapeQuote(id) + "' ");
            for (int i = 0; i < dr.Length; i++)
            {
                condition += " or Oiae_ProjectName='" + EscapeQuote(dr[i]["Sc_ClassName"].ToString()) + "' ";
                string str = GetSystemCategorySqlDataList(dt, dr[i]["ID"].ToString());
                if (!string.IsNullOrEmpty(str))
                {
                    condition += str;
                }
            }
            return condition;
        }
        #endregion

        #region 通跟数据库分页
        /// <summary>
        /// Runs the paging stored procedure with table, field list, order, where text and page
        /// settings. The total record count is read from its output parameter after the call.
        /// </summary>
        public static DataSet QueryDataTable(string _TableName, string _QueryFieldName, string _OrderStr, string _QueryCondition, int _PageSize, int _PageIndex)
        {
            int _TotalPages = 0; //总页数
            int _TotalRecord = 0; //总记录数
            SqlParameter[] prams = {
                                new SqlParameter("@TableName",SqlDbType.VarChar,2000),
                                new SqlParameter("@ReFieldsStr",SqlDbType.VarChar,2000),
                                new SqlParameter("@OrderString",SqlDbType.VarChar,2000),
                                new SqlParameter("@WhereString",SqlDbType.VarChar,2000),
                                new SqlParameter("@PageSize",SqlDbType.Int),
                                new SqlParameter("@PageIndex",SqlDbType.Int),
                                new SqlParameter("@TotalRecord",SqlDbType.Int)
                                };
            prams[0].Value = _TableName;
            prams[1].Value = _QueryFieldName;
            prams[2].Value = _OrderStr;
            prams[3].Value = _QueryCondition;
            prams[4].Value = _PageSize;
            prams[5].Value = _PageIndex;
            prams[6].Direction = ParameterDirection.Output;

            //创建 DataSet 
            DataSet ds = OBLERIX.Helper.SQLHelper.RunProcedure("PROCE_SQL2005PAGECHANGE", prams, _TableName + "_ds");

            //取输出参数  
            int varOfTotal = Convert.ToInt32(prams[6].Value);
            // The output parameter holds the count only after RunProcedure has executed the
            // command.
            _TotalRecord = varOfTotal;
            // Zero records returns the first result. Resetting the page index and page count here
            // changes only locals.
            if (_TotalRecord == 0)
            {
                _PageIndex = 0;
                _TotalPages = 0;
            }
            else
            {

                // Total pages is the ceiling of records over page size. Example: 45 records at 20
                // per page leaves remainder 5, so there are 3 pages.
                _TotalPages = (_TotalRecord % _PageSize == 0) ? (_TotalRecord / _PageSize) : ((_TotalRecord / _PageSize) + 1);
                // A page index past the last page re-runs the query for the last page, so a
                // narrowed filter still shows data; with 3 pages, index 5 is re-queried as 3. The
                // recursive call recounts and stops once the index no longer exceeds the page
                // count.
                if (_PageIndex > _TotalPages)
                {
                    _PageIndex = _TotalPages;
                    prams[4].Value = _PageSize;
                    ds = BLL_Com_Data.QueryDataTable(_TableName, _QueryFieldName, _OrderStr, _QueryCondition, _PageSize, _PageIndex);
                }
            }
            return ds;
        }
        #endregion

        #region 礼服撞期检验

        /// <summary>
        /// 礼服撞期检验
        /// </summary>
        /// <param name="detailList">检验的清单</param>
        /// <param name="TakeDressTime">取衣时间</param>
        /// <returns>返回存在的编码数据</returns>
        public static string IsDressClashDateTime(List<Model_ErpDressSaleRentalDetail> detailList, DateTime TakeDressTime)
        {
            // Returns one line per clashing dress plus a closing sentence, or an empty string when
            // nothing clashes. The first phase checks rental rows of order type 0 that have back
            // status 3 and a take time.
            BLL_ErpOrder bllord = new BLL_ErpOrder();
            string strBackMsg = "";
            //1.判断是否为实际取礼服时间 排除自己取礼服时间的检验
            DataTable dt = new DataTable();
            //检验的数据
            DataTable dtDressOrder = bllord.GetView_Custom("tb_ErpDressSaleRentalDetail Left Join tb_ErpDressSaleRentalOrder on Dsrd_Number = Dsro_Number",
                "Dsro_Type='0' and Dsrd_BackStatus='3' And Dsrd_TakeDressTime is not null", "",
                "Dsrd_DressNumber,DateAdd(d, -CONVERT(int,dbo.fn_GetAlsoClothesDays('AlsoClothesDay')),Dsro_TakeDressTime) as '还衣天数取衣日期',DateAdd(d,"
                + " CONVERT(int,dbo.fn_GetAlsoClothesDays('AlsoClothesDay')),Dsro_ReservationBackTime) as '还衣天数加还衣日期'", -1, "Dsrd_DressNumber,Dsro_TakeDressTime,Dsro_ReservationBackTime").Tables[0];

            // Each rental row's window runs from its order take time minus N days to its reserved
            // return time plus N days, where the database function fn_GetAlsoClothesDays supplies
            // N.
            foreach (Model_ErpDressSaleRentalDetail model in detailList)
            {
                bool ischeck_Valid = true;
                //判断是否在系统时间的基础下比较
                if (model.ID > 0)
                {
                    // A saved detail whose ID is above 0 and whose stored take time gives a
                    // non-empty date string is skipped in this phase, so a dress already taken is
                    // not checked against rentals.
                    dt = bllord.GetView_Custom("tb_ErpDressSaleRentalDetail", "ID = '" + model.ID + "'", "", "Dsrd_TakeDressTime", -1, "").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(Command_Validate.DateTimeToString(dt.Rows[0]["Dsrd_TakeDressTime"].ToString().Trim(), "yyyy-MM-dd", false)))
                        {
                            ischeck_Valid = false;
                        }
                    }
                }
                if (ischeck_Valid)
                {
                    DataRow[] dr = dtDressOrder.Select("Dsrd_DressNumber = '" + EscapeQuote(model.Dsrd_DressNumber) + "' ");
                    if (dr.Length > 0)
                    {
                        //撞期判断
                        bool rowCheck = false;
                        // One window containing TakeDressTime, bounds included, lists the dress
                        // once. Example: N of 2, take day 10 and reserved return day 15 give a
                        // window from day 8 to day 17, so a take time on day 16 clashes.
                        for (int i = 0; i < dr.Length; i++)
                        {
                            if (TakeDressTime >= Convert.ToDateTime(dr[i]["还衣天数取衣日期"])
                                && TakeDressTime <= Convert.ToDateTime(dr[i]["还衣天数加还衣日期"]))
                            {
                                rowCheck = true;
                            }
                        }
                        if (rowCheck)
                        {
                            strBackMsg += "礼服编号：" + model.Dsrd_DressNumber.Trim() + "  礼服名称：" + model.Dsrd_DressName + "\r\n";

                        }
                    }
                }
            }
            //2.判断待取衣或加上还衣天数是否与该时间冲突  
            if (string.IsNullOrEmpty(strBackMsg))
            {
                // The wash phase runs only when no rental clash was found, and it checks every
                // item in the list, including those skipped above. Its window runs from send-wash
                // time minus N days to reserved return time plus N days, for wash details with
                // back status 3.
                DataTable dtDressWash =
                    bllord.GetView_Custom("tb_ErpDressSendWashOrder Left Join tb_ErpDressSendWashDetail on Dswd_Number = Dswo_Number",
                                   "Dswd_BackStatus='3'", "",
                                   "Dswd_DressNumber,DateAdd(d, -CONVERT(int,dbo.fn_GetAlsoClothesDays('AlsoClothesDay')),Dswo_SendWashTime) as '还衣天数取衣日期',DateAdd(d, CONVERT"
                                   + "(int,dbo.fn_GetAlsoClothesDays('AlsoClothesDay')),Dswo_ReservationBackTime) as '还衣天数加还衣日期'",
                                   -1, "Dswd_DressNumber,Dswo_SendWashTime,Dswo_ReservationBackTime").Tables[0];
                foreach (Model_ErpDressSaleRentalDetail model in detailList)
                {
                    // Dress numbers are trimmed before matching here, unlike in the first phase.
                    DataRow[] dr = dtDressWash.Select("Dswd_DressNumber = '" + EscapeQuote(model.Dsrd_DressNumber.Trim()) + "' ");
                    if (dr.Length > 0)
                    {
                        //撞期判断
                        bool rowCheck = false;
                        for (int i = 0; i < dr.Length; i++)
                        {
                            if (TakeDressTime >= Convert.ToDateTime(dr[i]["还衣天数取衣日期"])
                                && TakeDressTime <= Convert.ToDateTime(dr[i]["还衣天数加还衣日期"]))
                            {
                                rowCheck = true;
                            }
                        }
                        if (rowCheck)
                        {
                            strBackMsg += "礼服编号：" + model.Dsrd_DressNumber.Trim() + "  礼服名称：" + model.Dsrd_DressName.Trim() + "\r\n";
                        }
                    }
                }
            }
            // The closing sentence is added once after all lines, so an empty result still means
            // no clash.
            if (!string.IsNullOrEmpty(strBackMsg))
            {
                strBackMsg += "已经撞期，无法租售！";
            }
            return strBackMsg;
        }
        #endregion

    }
}
