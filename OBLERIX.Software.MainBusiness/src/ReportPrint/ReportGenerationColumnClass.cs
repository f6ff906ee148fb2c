/*
 * Builds the field tree offered when designing a report. Order_GenerationColumn picks three
 * pipe-separated lists for a report kind and a studio version: display texts, field names and type
 * names. GenerationColumn turns each set of three lists into one group node with a child per
 * field. The first entry of each list describes the group, and each later entry at the same
 * position describes one field. Every call appends to the tree's existing nodes without clearing
 * them, and the studio-information group is added last whatever ReportName is.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public class ReportGenerationColumnClass
    {
        /// <summary>
        /// 生成订单报表可用字段列表
        /// </summary>
        /// <param name="treeview">树Tree</param>
        /// <param name="Version">类型(Children=亲子,Wedding=婚纱)</param>
        public void Order_GenerationColumn(TreeViewEx treeview, string Version,string ReportName)
        {
            // Starting from empty matters: if Version matches neither branch, the appended common
            // part begins with "|", so Split yields an empty first entry and the group node gets
            // blank text, tag and name.
            string StrColumnText = "";//字段显示名称
            string StrColumnName = "";//字段名称
            string StrColumnType = "";//字段类型
            //订单报表
            if (ReportName == "OrderReport")
            {
                // The Children and Wedding lists differ in the customer fields only. Children has
                // a guide field (Ord_BootDivision) and one phone number, while Wedding has two
                // phone numbers. Each list has 11 entries.
                if (Version == "Children")
                {
                    StrColumnText = "订单报表|订单号|家长姓名|宝贝姓名|家长电话|家长生日|宝贝生日|拍摄内容|引导师|家长性别|宝贝性别";
                    StrColumnName = "OrderReport|Ord_Number|Ord_CustomerName1|Ord_CustomerName2|Ord_CustomerTelephone1|Ord_CustomerBirthday1|Ord_CustomerBirthday2|" +
                        "Ord_TakenStages|Ord_BootDivision|Ord_CustomerSex1|Ord_CustomerSex2";
                    StrColumnType = "NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar";
                }
                else if (Version == "Wedding")
                {
                    StrColumnText = "订单报表|订单号|男宾姓名|女宾姓名|男宾电话|女宾电话|男宾生日|女宾生日|拍摄内容|男宾性别|女宾性别";
                    StrColumnName = "OrderReport|Ord_Number|Ord_CustomerName1|Ord_CustomerName2|Ord_CustomerTelephone1|Ord_CustomerTelephone2|Ord_CustomerBirthday1|Ord_CustomerBirthday2|" +
                        "Ord_TakenStages|Ord_CustomerSex1|Ord_CustomerSex2";
                    StrColumnType = "NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar";
                }
                // These 39 entries follow the version-specific ones in all three lists. Position k
                // in the text list pairs with position k in the name and type lists, so adding a
                // field means inserting at the same position in all three.
                StrColumnText += "|会员卡号|定金|入底/入册|欠款|类别|来源|拍照|初修|选片|精修|设计|看设计|取件|预约时间|拍照时间|选片时间|看设计时间|取件时间|拍摄师|摄影助理|化妆师|化妆助理|初修师|选片师|精修师|设计师|看设计师|服装师|接单人|套系名称|套系价格|录单|折扣|授权|折扣后|授权后|订单备注|当前日期|打单人";
                StrColumnName += "|Ord_Mc_Number|Ord_Price|Ord_InBottomInBook|Ord_OrderArrears|Ord_PhotographyCategory|Ord_CustomerSource|Ord_PhotographyStatus|Ord_EarlyRepairStatus|" +
                    "Ord_FilmSelectionStatus|Ord_RefinementStatus|Ord_DesignerStatus|Ord_LookDesignStatus|Ord_TakePiecesStatus|Ord_AppointmentTime|Ord_PhotographyTime|" +
                    "Ord_FilmSelectionTime|Ord_DesignerTime|Ord_PickupDate|Ord_Photographer|Ord_PhotographyAssistant|Ord_MakeupArtist|Ord_MakeupAssistant|Ord_EarlyRepairName|" +
                    "Ord_FilmSelectionName|Ord_RefinementName|Ord_DesignerName|Ord_LookDesignName|Ord_ClothingName|Ord_OrdersPerson|Ord_SeriesName|Ord_SeriesPrice|" +
                    "Ord_EntryClerkName|Ord_Discount|Ord_Authorize|Ord_AfterDiscount|Ord_AfterAuthorize|Ord_Remark|Ord_NowDatetime|Ord_DetailsName";
                // Money fields are marked Decimal and the schedule fields DateTime. For example,
                // the 14th appended entry is 预约时间 → Ord_AppointmentTime → DateTime.
                StrColumnType += "|NvarChar|Decimal|NvarChar|Decimal|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|DateTime|DateTime|DateTime|DateTime|DateTime|" +
                    "NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|Decimal|NvarChar|Decimal|Decimal|Decimal|Decimal|NvarChar|DateTime|NvarChar";
                //自动生成列
                GenerationColumn(StrColumnText, StrColumnName, StrColumnType, treeview);
            }
            else if (ReportName == "FinancePayment")//财务收款
            {
                if (Version == "Children")
                {
                    StrColumnText = "收款凭据|订单号|家长姓名|宝贝姓名|家长电话|欠款|门市";
                    StrColumnName = "OrderReport|Ord_Number|Ord_CustomerName1|Ord_CustomerName2|Ord_CustomerTelephone1|Ord_OrderArrears|Ord_OrdersPerson";
                    StrColumnType = "NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|Decimal|NvarChar";
                }
                else if (Version == "Wedding")
                {
                    StrColumnText = "收款凭据|订单号|男宾姓名|女宾姓名|男宾电话|女宾电话|欠款|门市";
                    StrColumnName = "OrderReport|Ord_Number|Ord_CustomerName1|Ord_CustomerName2|Ord_CustomerTelephone1|Ord_CustomerTelephone2|Ord_OrderArrears|Ord_OrdersPerson";
                    StrColumnType = "NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|Decimal|NvarChar";
                }
                // The payment fields come after the customer fields. As in the OrderReport branch, an unknown
                // Version gives a blank group node.
                StrColumnText += "|开单人|收款人|收款金额|付款方式|收款项目|收款时间|收款类别";
                StrColumnName += "|Pay_OpenSingle|Pay_ThePayee|Pay_AmountOf|Pay_PaymentMethod|Pay_ReceivableProject|Pay_CreateDatetime|Pay_Category";
                StrColumnType += "|NvarChar|NvarChar|Decimal|NvarChar|NvarChar|DateTime|NvarChar";
                //自动生成列
                GenerationColumn(StrColumnText, StrColumnName, StrColumnType, treeview);
            }
            // These three lists are reassigned, not appended to, so they do not depend on the
            // report branch above. An unrecognised ReportName therefore yields only this studio
            // group.
            StrColumnText = "影楼信息|影楼名称|影楼店长|影楼电话|影楼传真|影楼网址|影楼地址|收款单标题|收款单说明|预约单说明|制作单说明|礼服单说明|二维码|影楼简介|影楼相册缩略图|影楼相册展示|景楼详情";
            StrColumnName = "PhotoStudio|Company_Name|Company_Manager|Company_Telephone|Company_Fax|Company_URL|Company_Address|Company_SingleTitle|Company_SingleExplanation|" +
                "Company_ReservationExplanation|Company_ProductionNotes|Company_DressDescription|Company_DimensionalCode|Company_About|Company_PhotoThumbnail|Company_PhotoAlbum|Company_Detail";
            // The 13th entry (二维码, Company_DimensionalCode) is the only one typed Image.
            StrColumnType = "NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|NvarChar|Image|NvarChar|NvarChar|NvarChar|NvarChar";
            GenerationColumn(StrColumnText, StrColumnName, StrColumnType, treeview);
        }
        /// <summary>
        /// 按字段列表生成一个分组节点及其字段子节点
        /// </summary>
        /// <param name="StrColumnText">字段显示名称(以|分隔)</param>
        /// <param name="StrColumnName">字段名称(以|分隔)</param>
        /// <param name="StrColumnType">字段类型(以|分隔)</param>
        /// <param name="treeview">树Tree</param>
        private void GenerationColumn(string StrColumnText, string StrColumnName, string StrColumnType, TreeViewEx treeview)
        {
            // Each field's properties are matched by index across the three arrays. For example,
            // "收款凭据|订单号", "OrderReport|Ord_Number" and "NvarChar|NvarChar" give a group 收款凭据 with
            // one child 订单号 named Ord_Number and tagged NvarChar.
            string[] StrColumnTexts = StrColumnText.Split('|');
            string[] StrColumnNames = StrColumnName.Split('|');
            string[] StrColumnTypes = StrColumnType.Split('|');

            // Index 0 describes the group node itself. An input with no "|" still splits into one
            // entry, giving a group with no children.
            TreeNode tn = new TreeNode();
            tn.Text = StrColumnTexts[0].Trim();
            tn.Tag = StrColumnTypes[0].Trim();
            tn.Name = StrColumnNames[0].Trim();
            // The loop length comes from the text list alone. If the name or type list has fewer
            // entries, indexing throws IndexOutOfRangeException, and any extra entries in those
            // lists are ignored.
            for (int i = 1; i < StrColumnTexts.Length; i++)
            {
                TreeNode tns = new TreeNode();
                tns.Text = StrColumnTexts[i].Trim();
                // The type goes in Tag and the field name in Name, so code reading a selected node
                // gets both from these properties rather than from Text.
                tns.Tag = StrColumnTypes[i].Trim();
                tns.Name = StrColumnNames[i].Trim();
                tn.Nodes.Add(tns);
            }
            // The group is added at the root after all its children are attached, and each call
            // adds another group after any already there.
            treeview.Nodes.Add(tn);
        }
    }
}
