/*
 * Builds printable page images for a fixed-format document and opens them in a print preview.
 * PrintFixedFormat first resets the shared imglist, then dispatches on the print type to one
 * drawing method, with several enum values often sharing a method. ReportPrint_TwoPart_Print, for
 * example, adds its page to imglist. Any pages collected are handed to PrintPreviewSmallForm,
 * together with a title and a printer looked up for the document type and the local shop.
 * StrRandom supplies the number printed on a document and makes up a timestamped one when none is
 * given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.ReportPrint.SetSmallForm;

namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    public partial class ReportFixedFormat
    {
        /// <summary>
        /// One generator is shared by all instances; StrRandom locks on it because Random is not
        /// thread-safe.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// 固定格式打印：按打印类型把 objValue 画成页面图片（imglist），有页面时打开打印预览
        /// </summary>
        /// <param name="printType">打印类型</param>
        /// <param name="objValue">该类型的打印方法要的参数（Hashtable、单号或选片打印内容）</param>
        public void PrintFixedFormat(EnumPublic.PrintTypeEnum printType, object objValue)
        {
            // The list is reset before dispatch so that pages from an earlier call never reach
            // this preview.
            imglist = new List<Image>();
            switch (printType)
            {
                // Cases listed together draw the same layout. objValue is passed on unchanged, so
                // its expected shape depends on the method chosen.
                case EnumPublic.PrintTypeEnum.订单收款:
                case EnumPublic.PrintTypeEnum.其它消费收款:
                    PaymentPrint_OtherTwoSales_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.现金支出:
                    PaymentPrint_CashOutlay_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.其它收入:
                case EnumPublic.PrintTypeEnum.OtherIncome:
                    PaymentPrint_OtherIncome_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.会员充值收款:
                case EnumPublic.PrintTypeEnum.会员卡充值打印:
                case EnumPublic.PrintTypeEnum.PrintMembershipCollection:
                    PaymentPrint_MemberRecharge_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.礼服出租收款:
                    PaymentPrint_GownsPayment_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.礼服出租退押金:
                    PaymentPrint_SoldRefund_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.礼服出售收款:
                    PaymentPrint_SoldPayment_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.礼服出租清单:
                    Dresses_RentalGownsList_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.礼服出售清单:
                case EnumPublic.PrintTypeEnum.礼服出售:
                    Dresses_SoldGownsList_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.库存采购申请单:
                    InventoryManagement_PurchaseRequisition_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.库存采购单:
                case EnumPublic.PrintTypeEnum.采购单打印:
                    InventoryManagement_PurchaseOrder_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.库存采购验收单:
                case EnumPublic.PrintTypeEnum.采购类采购验收单列表:
                    InventoryManagement_PurchasingAcceptance_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.财务报表日:
                    FinanceReportDays(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.财务报表月:
                case EnumPublic.PrintTypeEnum.MonthFinancePrintForm:
                    FinanceReportMonth(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.财务报表年:
                case EnumPublic.PrintTypeEnum.年财务报表打印:
                    FinanceReportYear(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.订单预约单:
                case EnumPublic.PrintTypeEnum.婚纱订单:
                case EnumPublic.PrintTypeEnum.拍摄打印表:
                case EnumPublic.PrintTypeEnum.年代打印表:
                    Wedding_OrderReport_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.打印婚纱订单:
                case EnumPublic.PrintTypeEnum.外拍打印表:
                    Child_OrderReport_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.制作单明细:
                case EnumPublic.PrintTypeEnum.单张:
                    DoorCity_MakeDetail(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.选片缩略图:
                case EnumPublic.PrintTypeEnum.套照:
                    DoorCity_FilmSelectionThumbnail(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.拍照明细表:
                case EnumPublic.PrintTypeEnum.套系明细:
                case EnumPublic.PrintTypeEnum.套系排名情况:
                    CameraControlBook_PhotographsGuestDetail_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.选片明细表:
                case EnumPublic.PrintTypeEnum.Customers_预约选片客人:
                    CameraControlBook_FilmSelectionDetail_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.看设计明细表:
                case EnumPublic.PrintTypeEnum.Customers_预约看设计客人:
                    CameraControlBook_LookDesignDetail_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.取件明细表:
                case EnumPublic.PrintTypeEnum.Customers_预约取件客人:
                    CameraControlBook_TakePiecesDetail_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.服务明细:
                case EnumPublic.PrintTypeEnum.Customers_婚礼服务明细:
                    CameraControlBook_WeddingDetail_Print(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.H画册工作总览:
                    CameraControlBook_PhotoControlView(objValue);
                    break;
                case EnumPublic.PrintTypeEnum.两联单:
                    ReportPrint_TwoPart_Print(objValue);
                    break;
                // An unsupported type shows a message and returns before any preview or printer
                // lookup.
                default:
                    MessageBoxCustom.Show("没有“" + printType.ToString() + "”的打印格式", "提示消息!", MessageBoxButtons.OK);
                    return;
            }

            // The preview opens only when at least one page was drawn; an empty list ends the call
            // with no message.
            if (imglist != null && imglist.Count > 0)
            {
                PrintPreviewSmallForm frm = new PrintPreviewSmallForm();
                frm.Imglist = imglist;
                // 收据画在三分之一张 A4 上（2008×974）：预览按票据格式（客照）给三分之一张 A4 的纸，打印时印票据序号
                frm.ImgTitle = imglist[0].Width > imglist[0].Height ? EnumPublic.PrintTypeEnum.客照.ToString() : printType.ToString();
                // 默认打印机设置里给这张打印单选的打印机；没选时用默认打印机
                DataTable dtPrinter = OBLERIX.Helper.SQLHelper.Query("select ps_PrinterPath from tb_ErpPrinterSet where ps_SingleName = @ps_SingleName and ps_DividedShop = @ps_DividedShop and ps_PrinterPath <> ''",
                    new SqlParameter("@ps_SingleName", printType.ToString()), new SqlParameter("@ps_DividedShop", CommonLogical.SuccessfulLogin.GetLocalCompanyInfoID())).Tables[0];
                // Only the first matching row is used. The lookup is keyed on the local shop ID,
                // so each shop keeps its own printer choice per document type.
                frm.PrinterName = dtPrinter.Rows.Count > 0 ? dtPrinter.Rows[0]["ps_PrinterPath"].ToString() : new System.Drawing.Printing.PrinterSettings().PrinterName;
                // The preview is modal, so PrintFixedFormat returns only after it closes.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 单据上印的编号：有单号时就是单号；没有单号时用当前时间加四位随机数，使单据仍有编号
        /// </summary>
        private string StrRandom(string number)
        {
            // Null, empty and whitespace-only numbers all fall through to the generated value; a
            // real number is returned trimmed.
            if (!string.IsNullOrEmpty(number) && number.Trim() != "")
            {
                return number.Trim();
            }
            lock (random)
            {
                // Returns 14 timestamp digits plus four zero-padded random digits, 18 characters
                // in all. For example, a random value of 37 becomes '0037'.
                return DateTime.Now.ToString("yyyyMMddHHmmss") + random.Next(0, 10000).ToString("D4");
            }
        }
    }
}
