/*
 * Lets the user choose one of two print types by radio button and returns the choice in
 * StrEnumType. IsOk becomes true only after OK.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI.CameraControlBook.SuperSmallForm;
using EnumPublic=OBLERIX.EnumPublic;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class SelectPrintTypeSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.SelectPrintTypeSuperSmallForm
    {
        public EnumPublic.PrintTypeEnum StrEnumType;
        public bool IsOk = false;
        public SelectPrintTypeSuperSmallForm()
        {
        }

        protected override void SelectPrintTypeSuperSmallForm_Load(object sender, EventArgs e)
        {
           
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (rdoDetail.Checked)
            {
                // With neither radio checked, StrEnumType keeps its previous value, which on a new
                // form is the enum's default.
                StrEnumType = EnumPublic.PrintTypeEnum.套系明细;
            }
            else if (rdoPie.Checked)
            {
                StrEnumType = EnumPublic.PrintTypeEnum.套系排名情况;
            }
            IsOk = true;
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
