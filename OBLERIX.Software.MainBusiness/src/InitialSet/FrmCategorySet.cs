/*
 * Reuses the FrmSystemSet editor for one category branch, which is picked only by the values set
 * in the constructor.
 */
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 类别设置：系统类别中“商品类别”（AAAAAAA，商品与库存按它分类）这一支的增删改，按 FrmSystemSet 编辑一类的方式
    /// </summary>
    public class FrmCategorySet : FrmSystemSet
    {
        public FrmCategorySet()
        {
            this.TypeName = "AAAAAAA";
            // This is the same Version literal that the sibling category forms use.
            this.Version = "Version";
            this.Text = "类别设置";
        }
    }
}
