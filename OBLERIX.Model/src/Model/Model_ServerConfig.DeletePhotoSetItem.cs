/*
 * Parses and writes one auto-delete rule: a directory type, a day count with a delete flag, and a
 * second day count with a flag for the backup copy. The text layout is
 * 'Type|days:flag,backupDays:flag'; the constructor reads it and ToString writes it back in the
 * same shape.
 */
using System;

namespace OBLERIX.Model
{
    public partial class Model_ServerConfig
    {
        public class DeletePhotoSetItem
        {
            #region 数据集合 
            /// <summary>
            /// 参数初始化
            /// </summary>
            /// <param name="setValue">目录类型|天数:是否删除,备份天数:是否删除备份</param>
            public DeletePhotoSetItem(string setValue = "")
            { 
                try
                {
                    if(setValue.Trim().Length > 0)
                    {
                        string[] set = setValue.Trim().Split(new char[] { '|' });
                        string[] dayRules, dayRule, backupDayRule;
                        // Any count other than two '|' parts leaves every default. Enum.Parse
                        // throws on an unknown type name, and the outer catch then keeps all the
                        // defaults, because dType is only assigned when parsing succeeds.
                        if (set.Length == 2) //正确数据格式
                        {
                            dType = (Model_ErpOrder.DirectoryType)Enum.Parse(typeof(Model_ErpOrder.DirectoryType), set[0]);
                            dayRules = set[1].Split(new char[] { ',' });

                            // Example: "FineRetouch|30:true,90:false" gives Xday 30, IsDelete
                            // true, Xday_bak 90 and IsDelete_bak false; ToString then writes
                            // "FineRetouch|30:True,90:False", because bool.ToString capitalises.
                            if (dayRules.Length == 2)//60:false,60:false
                            {
                                dayRule = dayRules[0].Split(new char[] { ':' });
                                backupDayRule = dayRules[1].Split(new char[] { ':' });
                                if (dayRule.Length == 2)
                                {
                                    // Each half has its own try, so a bad backup part cannot undo
                                    // the main part. Within one half, if the number parses but the
                                    // flag does not, Xday keeps the new number and IsDelete stays
                                    // false.
                                    try
                                    {
                                        Xday = Convert.ToInt32(dayRule[0]);
                                        IsDelete = Convert.ToBoolean(dayRule[1]);
                                    }
                                    catch { }
                                }
                                if (backupDayRule.Length == 2)
                                {
                                    try
                                    {
                                        Xday_bak = Convert.ToInt32(backupDayRule[0]);
                                        IsDelete_bak = Convert.ToBoolean(backupDayRule[1]);
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
            }


            /// <summary>
            /// Field initialisers run before the constructor body, so these defaults (FineRetouch,
            /// 60 days, no deletion) are what any part that fails to parse keeps.
            /// </summary>
            private Model_ErpOrder.DirectoryType dType = Model_ErpOrder.DirectoryType.FineRetouch;
            
            private int xday = 60;
            public int Xday
            {
                get { return xday; }
                set { xday = value; }
            }

            private bool isDelete = false;
            public bool IsDelete
            {
                get { return isDelete; }
                set { isDelete = value; }
            }

            public Model_ErpOrder.DirectoryType DType
            {
                get { return dType; }
                set { dType = value; }
            }

            private int xday_bak = 60;
            public int Xday_bak
            {
                get { return xday_bak; }
                set { xday_bak = value; }
            }

            private bool isDelete_bak = false;
            public bool IsDelete_bak
            {
                get { return isDelete_bak; }
                set { isDelete_bak = value; }
            }

            public override string ToString()
            { 
              return dType.ToString() + "|" + xday.ToString() + ":" + isDelete.ToString() + "," + xday_bak.ToString() + ":" + isDelete_bak.ToString();
            }

            #endregion


        }
      }
}
