/*
 * Points the inherited FrmSystemSet editor at the cost-category branch; only the key and the title
 * differ from the sibling forms.
 */
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 费用类别设置：系统类别中“费用类别”（AAAFYLB）这一支的增删改，按 FrmSystemSet 编辑一类的方式
    /// </summary>
    public class FrmCostcategoriesSet : FrmSystemSet
    {
        public FrmCostcategoriesSet()
        {
            // Changing this key switches which branch the form lists and edits.
            this.TypeName = "AAAFYLB";
            this.Version = "Version";
            this.Text = "费用类别设置";
        }
    }
}
