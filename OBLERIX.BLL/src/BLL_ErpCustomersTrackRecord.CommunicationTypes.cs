/*
 * Builds a fixed, two-level catalog of call-center communication categories and returns it wrapped
 * in a successful Result. A comma-separated literal supplies six top-level names. A switch gives
 * each name a dictionary of child options; each child is an ExpandoObject with ItemCode and
 * ItemText, keyed by its ItemText. Each category then becomes an object holding its name and that
 * child dictionary, stored in an outer dictionary keyed by the category name. Nothing is read from
 * storage or the request, so every call produces the same structure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpCustomersTrackRecord : OBLERIX.BLL.BaseBLL.BaseBLL_ErpCustomersTrackRecord
    {
        // 勾通表类型介绍
        public Result GetCallCenterGouTongType() {
            // Categories are added to the outer dictionary in this order. A name that matches no
            // switch label below is still emitted, but with an empty child list.
            var gouTongType = "流程把控,流程按排,业务咨询,满意度调查,意向跟踪,关系维护";
            
            // Split keeps empty segments, so a doubled or trailing comma would produce an empty
            // name that falls through the switch with no children.
            var arrgouTongType = new List<string>(gouTongType.Split(','));

            dynamic reslut = new System.Dynamic.ExpandoObject();
            Dictionary<string, object> itementy = new Dictionary<string, object>();
            dynamic item;
            dynamic itemchild;
            Dictionary<string, object> listchilds;
            dynamic listchild;

            foreach (var g in arrgouTongType)
            {
                item = new System.Dynamic.ExpandoObject();
                itemchild = new System.Dynamic.ExpandoObject();

                // Each category gets its own child dictionary, so options never carry over from
                // one category to the next.
                listchilds = new Dictionary<string, object>();

                switch (g)
                {
                    // This case has ten process-stage options, and each one's ItemCode equals its
                    // ItemText, so its key also equals its code.
                    case "流程把控":
                        itemchild.ItemCode = "已定未拍";
                        itemchild.ItemText = "已定未拍";
                        // Add throws ArgumentException if two options in one category share an
                        // ItemText, because the text is the key.
                        listchilds.Add(itemchild.ItemText, itemchild);
                        // A fresh ExpandoObject is needed after each Add because the dictionary
                        // stores the reference. Reusing one object would make every entry show the
                        // last values assigned.
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已拍未修";
                        itemchild.ItemText = "已拍未修";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已拍未选";
                        itemchild.ItemText = "已拍未选";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已修未选";
                        itemchild.ItemText = "已修未选";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已选未设计";
                        itemchild.ItemText = "已选未设计";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已选未发片";
                        itemchild.ItemText = "已选未发片";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已设计未看";
                        itemchild.ItemText = "已设计未看";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已看未发片";
                        itemchild.ItemText = "已看未发片";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已发未回件";
                        itemchild.ItemText = "已发未回件";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "已回件未取";
                        itemchild.ItemText = "已回件未取";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        break;

                    // Here ItemCode and ItemText differ, and entries are keyed by ItemText, so
                    // lookups by key must use the text rather than the code.
                    case "流程按排":
                        itemchild.ItemCode = "安排拍照";
                        itemchild.ItemText = "按排摄影拍照";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "安排选片";
                        itemchild.ItemText = "按排选片时间";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "安排取件";
                        itemchild.ItemText = "按排取件时间";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        break;

                    case "业务咨询":
                        itemchild.ItemCode = "婚纱套系";
                        itemchild.ItemText = "婚纱套系";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "写真套系";
                        itemchild.ItemText = "写真套系";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "最新活动";
                        itemchild.ItemText = "最新活动";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        break;


                    case "满意度调查":
                        itemchild.ItemCode = "回访接单";
                        itemchild.ItemText = "回访接单";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "回访拍摄";
                        itemchild.ItemText = "回访拍摄";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        break;

                    case "意向跟踪":
                        itemchild.ItemCode = "意向客户跟踪";
                        itemchild.ItemText = "意向客户跟踪";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "溜单追回";
                        itemchild.ItemText = "溜单追回";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        break;

                    case "关系维护":
                        itemchild.ItemCode = "结婚纪念祝福";
                        itemchild.ItemText = "结婚纪念祝福";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "生日祝福";
                        itemchild.ItemText = "生日祝福";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        itemchild = new System.Dynamic.ExpandoObject();

                        itemchild.ItemCode = "节日问候";
                        itemchild.ItemText = "节日问候";
                        listchilds.Add(itemchild.ItemText, itemchild);
                        // The last option of each case skips creating a new ExpandoObject because
                        // the next loop iteration allocates one at its top.
                        break;
                }

                // GouTongList ends up referencing the child Dictionary<string, object> itself, not
                // an ExpandoObject copy of it.
                item = listchilds;
                listchild = new System.Dynamic.ExpandoObject();
                listchild.GouTongType = g;
                listchild.GouTongList = item;

                // Add throws ArgumentException if the same category name appears twice in the
                // source string.
                itementy.Add(g, listchild);
            }

            // With the current string, Data holds six categories with 10, 3, 3, 2, 2 and 3
            // options, 23 in all.
            reslut = itementy;
            // A true status, StatusCode 1 and a success message are returned every time. The only
            // way out without them is an exception from a duplicate key.
            return new Result<object>()
            {
                Data = reslut,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };
        }
    }
}
