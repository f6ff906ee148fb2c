using OBLERIX;
using OBLERIX.ComponentLibrary;
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.InitialSet
{
    public partial class FrmRatingsProportion : BaseContentsFormMain
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRatingsProportion()
        {
            // This must run before any subscription below, because the text boxes, buttons and
            // panel are created here and wiring them earlier would dereference null fields.
            InitializeComponent();
            // Handlers are bound once here in the base. Derived screens should override the
            // virtual methods rather than subscribe again, since a second += would run the
            // override twice per event.
            this.Load += FrmRatingsProportion_Load;

           

            // Virtual dispatch makes each delegate call the derived override. The base bodies are
            // empty, so typed keys pass through unfiltered unless a subclass handles them.
            this.txtOneLevel.KeyPress += txtOneLevel_KeyPress;
            this.txtTwoLevel.KeyPress += txtTwoLevel_KeyPress;
            this.txtThreeLevel.KeyPress += txtThreeLevel_KeyPress;

            this.txtCp_MainStoreProportion.KeyPress += txtCp_MainStoreProportion_KeyPress;
            this.txtCp_DeputyStoreProportion.KeyPress += txtCp_DeputyStoreProportion_KeyPress;

            // Close and save have empty base bodies, so without an override these buttons do
            // nothing.
            this.btnClose.Click += btnClose_Click;
            this.btnSave.Click += btnSave_Click;

            this.txtMainPhotography.KeyPress += txtMainPhotography_KeyPress;
            this.txtDeputyPhotography.KeyPress += txtDeputyPhotography_KeyPress;

            this.txtMainMake.KeyPress += txtMainMake_KeyPress;
            this.txtDeputyMake.KeyPress += txtDeputyMake_KeyPress;

           

            // This runs after InitializeComponent, so the theme border and colours replace the
            // designer's black border. If these lines were moved above it, the designer values
            // would win.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }
        #endregion

        #region 事件

        /// <summary>
        /// 副化妆比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtDeputyMake_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// 主化妆比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtMainMake_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// 副摄影比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtDeputyPhotography_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// 主摄影比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtMainPhotography_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 副门市比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtCp_DeputyStoreProportion_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// 主门市比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtCp_MainStoreProportion_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// 第三级比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtThreeLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }
        /// <summary>
        /// 第二级比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtTwoLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// 第一级比重输入框 鍵入按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtOneLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }


        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FrmRatingsProportion_Load(object sender, EventArgs e)
        {


        }


        #endregion
    }
}
