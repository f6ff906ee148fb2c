/*
 * Builds a two-panel entry form for a new intention customer in the wedding-photography edition.
 * The upper panel holds the male guest's fields, and the lower panel holds the female guest's
 * fields plus a strip with save, clear and close buttons. The constructor first lays out every
 * control in InitializeComponent, then InitialAllEventHandler subscribes the handlers and restyles
 * the panels. Every handler is an empty protected virtual method, so any list loading, input
 * checking or saving has to come from overriding them. Both sex combos are disabled with fixed
 * items (男/女 above, 女/男 below), and both mobile boxes cap input at 11 characters.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.Customers.IntentionCustomer {
  /// <summary>
  /// 意向客户增加婚纱摄影版
  /// </summary>
  public class FrmIntentionCustomerAddDress : BaseContentsFormMain {
    #region Title component
    /// <summary>
    /// Lower panel at (16, 278), just below panelEx1, which ends at y 278. It holds every
    /// female-guest control and the button strip panelEx5.
    /// </summary>
    private PanelEx panelEx2;
    /// <summary>
    /// 设置 button beside the female customer-source combo. Its click goes to
    /// btnCustomerSource2_Click, which is empty here.
    /// </summary>
    protected ButtonForm btnCustomerSource2;
    /// <summary>
    /// 设置 button beside the female region combo, wired to btnRegion2_Click.
    /// </summary>
    protected ButtonForm btnRegion2;
    /// <summary>
    /// 设置 button beside the female grade combo, wired to btnSetGrade2_Click.
    /// </summary>
    protected ButtonForm btnSetGrade2;
    /// <summary>
    /// Female grade drop-down list. The designer adds no items, so it stays empty until something
    /// fills it.
    /// </summary>
    protected ComboBoxEx cmbCus_Grade2;
    /// <summary>
    /// Button strip along the bottom of the lower panel. It holds save, clear and close, plus the
    /// two hidden lookup box and button pairs.
    /// </summary>
    private PanelEx panelEx5;
    /// <summary>
    /// 清空 button between save and close. Its click goes to btnClear_Click.
    /// </summary>
    protected ButtonEx btnClear;
    /// <summary>
    /// Hidden lookup box placed at the same point (107, 9) as txtCusSelect. Showing both at once
    /// would stack them on top of each other.
    /// </summary>
    protected TextBoxBasicEx txtCusSelect2;
    /// <summary>
    /// Hidden 查看详情 button for the female lookup. It sits almost on top of btnCusSelect (574,8
    /// against 576,9).
    /// </summary>
    protected ButtonEx btnCusSelect2;
    /// <summary>
    /// Hidden lookup box for the male side, at the same spot as txtCusSelect2.
    /// </summary>
    protected TextBoxBasicEx txtCusSelect;
    /// <summary>
    /// Hidden 查看详情 button for the male lookup, wired to btnCusSelect_Click.
    /// </summary>
    protected ButtonEx btnCusSelect;
    /// <summary>
    /// 按钮 关闭
    /// </summary>
    protected ButtonEx btnClose;
    /// <summary>
    /// 按钮 保存
    /// </summary>
    protected ButtonEx btnSave;
    /// <summary>
    /// 客户等级 label for the female grade combo.
    /// </summary>
    private LabelEx labelEx19;
    /// <summary>
    /// 客户自定义编号 label for the female custom-number box.
    /// </summary>
    private LabelEx labelEx40;
    /// <summary>
    /// 客户qq
    /// </summary>
    protected TextBoxBasicEx txtCus_QQ2;

    /// <summary>
    /// QQ label for the female QQ box.
    /// </summary>
    private LabelEx labelEx32;
    /// <summary>
    /// Hidden 客户编号 label at the bottom row of the lower panel. No input box beside it is created in
    /// this form.
    /// </summary>
    private LabelEx labelEx38;
    /// <summary>
    /// 客户自定义编号
    /// </summary>
    protected TextBoxBasicEx txtCus_CustomizeNumber2;
    /// <summary>
    /// 客户区域
    /// </summary>
    protected ComboBoxEx cmbtxtCus_Region2;
    /// <summary>
    /// Hidden 客户状态 label paired with cmbCus_Status2. That combo is also hidden, and its first item
    /// is an empty string ahead of 正常, 意向 and 流失.
    /// </summary>
    private LabelEx labelEx13;
    /// <summary>
    /// 客户状态
    /// </summary>
    protected ComboBoxEx cmbCus_Status2;
    /// <summary>
    /// Own container for the female birthday 公历/农历 radios. WinForms makes radios in one container
    /// mutually exclusive, so this keeps them apart from the marriage-date radios, which sit
    /// directly in panelEx2.
    /// </summary>
    private PanelEx panelEx4;
    /// <summary>
    /// 单选按钮 公历
    /// </summary>
    protected RadioButtonEx radCus_BirthdayLunar02;

    /// <summary>
    /// 农历 option for the female birthday. It starts unchecked because radCus_BirthdayLunar02 is
    /// checked in the designer.
    /// </summary>
    protected RadioButtonEx radCus_BirthdayLunar12;
    /// <summary>
    /// Hidden loss-reason box next to the hidden 流失原因 label.
    /// </summary>
    protected TextBoxBasicEx txtCus_LossReason2;
    /// <summary>
    /// 客户身份证号
    /// </summary>
    protected TextBoxBasicEx txtCus_IdentityCardID2;
    /// <summary>
    /// Hidden 身份证号 label for the hidden txtCus_IdentityCardID2.
    /// </summary>
    private LabelEx labelEx34;
    /// <summary>
    /// 备注 label for the female remark box.
    /// </summary>
    private LabelEx labelEx5;
    /// <summary>
    /// Hidden 流失原因 label.
    /// </summary>
    private LabelEx labelEx14;
    /// <summary>
    /// 备注
    /// </summary>
    protected TextBoxBasicEx txtCus_Remark2;
    /// <summary>
    /// 客户来源
    /// </summary>
    protected ComboBoxEx cmbCus_CustomerSource2;
    /// <summary>
    /// 客户来源。
    /// </summary>
    private LabelEx labelEx22;
    /// <summary>
    /// 单选按钮 农历
    /// </summary>
    protected RadioButtonEx radCus_DayForMarriageLunar12;
    /// <summary>
    /// 单选按钮 公历
    /// </summary>
    protected RadioButtonEx radCus_DayForMarriageLunar02;
    /// <summary>
    /// 婚期历类。
    /// </summary>
    private LabelEx labelEx23;
    /// <summary>
    /// 客户婚期
    /// </summary>
    protected DateTimePickerEx txtCus_DayForMarriage2;
    /// <summary>
    /// 客户婚期。
    /// </summary>
    private LabelEx labelEx24;
    /// <summary>
    /// 工作单位。
    /// </summary>
    private LabelEx labelEx25;
    /// <summary>
    /// 工作单位
    /// </summary>
    protected TextBoxBasicEx txtCus_WorkUnit2;
    /// <summary>
    /// 地址。
    /// </summary>
    private LabelEx labelEx27;
    /// <summary>
    /// 地址
    /// </summary>
    protected TextBoxBasicEx txtCus_Address2;
    /// <summary>
    /// 客户区域。
    /// </summary>
    private LabelEx labelEx28;
    /// <summary>
    /// 固定电话。
    /// </summary>
    private LabelEx labelEx29;
    /// <summary>
    /// 固定电话
    /// </summary>
    protected TextBoxBasicEx txtCus_FixedPhone2;
    /// <summary>
    /// 客户手机。
    /// </summary>
    private LabelEx labelEx30;
    /// <summary>
    /// 客户手机
    /// </summary>
    protected TextBoxBasicEx txtCus_Telephone2;
    /// <summary>
    /// 微信号。
    /// </summary>
    private LabelEx labelEx31;
    /// <summary>
    /// 微信号
    /// </summary>
    protected TextBoxBasicEx txtCus_MicroSignal2;
    /// <summary>
    /// 生日历类
    /// </summary>
    private LabelEx labelEx33;
    /// <summary>
    /// 客户生日
    /// </summary>
    protected DateTimePickerEx txtCus_Birthday2;
    /// <summary>
    /// 客户生日。
    /// </summary>
    private LabelEx labelEx35;
    /// <summary>
    /// *性别
    /// </summary>
    protected ComboBoxEx cmbCus_Sex2;
    /// <summary>
    /// *性别
    /// </summary>
    private LabelEx labelEx36;
    /// <summary>
    /// 女宾姓名
    /// </summary>
    private LabelEx labelEx42;
    /// <summary>
    /// 女宾姓名
    /// </summary>
    protected TextBoxBasicEx txtCus_Name2;
    /// <summary>
    /// 女宾资料。
    /// </summary>
    private LabelEx labelEx2;
    #endregion Title component
    #region Content component
    /// <summary>
    /// Upper panel at (16, 12), 266 high, holding every male-guest control. Unlike the lower panel
    /// it has no buttons for saving or closing.
    /// </summary>
    private PanelEx panelEx1;
    /// <summary>
    /// 客户来源
    /// </summary>
    protected ButtonForm btnCustomerSource;
    /// <summary>
    /// 客户区域
    /// </summary>
    protected ButtonForm btnRegion;
    /// <summary>
    /// 客户等级
    /// </summary>
    protected ButtonForm btnSetGrade;
    /// <summary>
    /// 客户等级
    /// </summary>
    protected ComboBoxEx cmbCus_Grade;
    /// <summary>
    /// 客户等级。
    /// </summary>
    private LabelEx labelEx3;
    /// <summary>
    /// 意向客户男宾资料。
    /// </summary>
    private LabelEx labelEx1;
    /// <summary>
    /// 客户自定义编号。
    /// </summary>
    private LabelEx labelEx39;
    /// <summary>
    /// 客户自定义编号
    /// </summary>
    protected TextBoxBasicEx txtCus_CustomizeNumber1;
    /// <summary>
    /// 客户区域
    /// </summary>
    protected ComboBoxEx cmbtxtCus_Region;
    /// <summary>
    /// Own container for the male birthday radios, so they stay separate from the male
    /// marriage-date radios placed directly in panelEx1.
    /// </summary>
    private PanelEx panelEx3;
    /// <summary>
    /// 公历 option for the male birthday, checked by default, so a new entry starts on the solar
    /// calendar.
    /// </summary>
    protected RadioButtonEx radCus_BirthdayLunar0;
    /// <summary>
    /// 农历 option for the male birthday, unchecked at start.
    /// </summary>
    protected RadioButtonEx radCus_BirthdayLunar1;
    /// <summary>
    /// 备注。
    /// </summary>
    private LabelEx labelEx21;
    /// <summary>
    /// 备注
    /// </summary>
    protected TextBoxBasicEx txtCus_Remark;
    /// <summary>
    /// 客户来源
    /// </summary>
    protected ComboBoxEx cmbCus_CustomerSource;
    /// <summary>
    /// 客户来源。
    /// </summary>
    private LabelEx labelEx18;
    /// <summary>
    /// 单选按钮 农历
    /// </summary>
    protected RadioButtonEx radCus_DayForMarriageLunar1;
    /// <summary>
    /// 单选按钮 公历
    /// </summary>
    protected RadioButtonEx radCus_DayForMarriageLunar0;
    /// <summary>
    /// 婚期历类。
    /// </summary>
    private LabelEx labelEx16;
    /// <summary>
    /// 客户婚期
    /// </summary>
    protected DateTimePickerEx txtCus_DayForMarriage;
    /// <summary>
    /// 客户婚期。
    /// </summary>
    private LabelEx labelEx15;
    /// <summary>
    /// 工作单位。
    /// </summary>
    private LabelEx labelEx12;
    /// <summary>
    /// 工作单位
    /// </summary>
    protected TextBoxBasicEx txtCus_WorkUnit;
    /// <summary>
    /// 地址。
    /// </summary>
    private LabelEx labelEx11;
    /// <summary>
    /// 地址
    /// </summary>
    protected TextBoxBasicEx txtCus_Address;
    /// <summary>
    /// 客户区域。
    /// </summary>
    private LabelEx labelEx10;
    /// <summary>
    /// 固定电话。
    /// </summary>
    private LabelEx labelEx9;
    /// <summary>
    /// 固定电话
    /// </summary>
    protected TextBoxBasicEx txtCus_FixedPhone;
    /// <summary>
    /// 客户手机。
    /// </summary>
    private LabelEx labelEx8;
    /// <summary>
    /// 客户手机
    /// </summary>
    protected TextBoxBasicEx txtCus_Telephone;
    /// <summary>
    /// 微信号。
    /// </summary>
    private LabelEx labelEx7;
    /// <summary>
    /// 微信号
    /// </summary>
    protected TextBoxBasicEx txtCus_MicroSignal;
    /// <summary>
    /// QQ
    /// </summary>
    private LabelEx labelEx6;
    /// <summary>
    /// QQ
    /// </summary>
    protected TextBoxBasicEx txtCus_QQ;
    /// <summary>
    /// 生日历类
    /// </summary>
    private LabelEx labelEx17;
    /// <summary>
    /// 客户生日
    /// </summary>
    protected DateTimePickerEx txtCus_Birthday;
    /// <summary>
    /// 客户生日。
    /// </summary>
    private LabelEx labelEx26;
    /// <summary>
    /// *性别
    /// </summary>
    protected ComboBoxEx cmbCus_Sex;
    /// <summary>
    /// *性别
    /// </summary>
    private LabelEx labelEx4;
    /// <summary>
    /// 男宾姓名
    /// </summary>
    private LabelEx labelEx41;
    /// <summary>
    /// 男宾姓名
    /// </summary>
    protected TextBoxBasicEx txtCus_Name;
    #endregion Content component
    # region CLEANUP code generated by the Visual C#.NET designer
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Constructor
    /// </summary>
    public FrmIntentionCustomerAddDress() {
      // Creates and places every control. This must come first, because the next call subscribes
      // to these fields and would throw on null references if the controls did not exist yet.
      this.InitializeComponent();
      // Wires events and applies the theme colors. Running it after layout lets its colors replace
      // the ones the designer set.
      this.InitialAllEventHandler();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Skips disposing the container when this is a finalizer call or when no container was ever
      // created.
      if (disposing && components != null) {
        // Disposes the components registered in the container before the base form releases its
        // own.
        components.Dispose();
      }
      // Always called, so the base form and its child controls are released even when the
      // container is null.
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIntentionCustomerAddDress));
      this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
      this.btnCustomerSource2 = new OBLERIX.ComponentLibrary.ButtonForm();
      this.btnRegion2 = new OBLERIX.ComponentLibrary.ButtonForm();
      this.btnSetGrade2 = new OBLERIX.ComponentLibrary.ButtonForm();
      this.cmbCus_Grade2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.panelEx5 = new OBLERIX.ComponentLibrary.PanelEx();
      this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
      this.txtCusSelect2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.btnCusSelect2 = new OBLERIX.ComponentLibrary.ButtonEx();
      this.txtCusSelect = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.btnCusSelect = new OBLERIX.ComponentLibrary.ButtonEx();
      this.btnClose = new OBLERIX.ComponentLibrary.ButtonEx();
      this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
      this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx40 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_QQ2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx32 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx38 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_CustomizeNumber2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.cmbtxtCus_Region2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.labelEx13 = new OBLERIX.ComponentLibrary.LabelEx();
      this.cmbCus_Status2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.panelEx4 = new OBLERIX.ComponentLibrary.PanelEx();
      this.radCus_BirthdayLunar02 = new OBLERIX.ComponentLibrary.RadioButtonEx();
      this.radCus_BirthdayLunar12 = new OBLERIX.ComponentLibrary.RadioButtonEx();
      this.txtCus_LossReason2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.txtCus_IdentityCardID2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx34 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx5 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx14 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Remark2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.cmbCus_CustomerSource2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.labelEx22 = new OBLERIX.ComponentLibrary.LabelEx();
      this.radCus_DayForMarriageLunar12 = new OBLERIX.ComponentLibrary.RadioButtonEx();
      this.radCus_DayForMarriageLunar02 = new OBLERIX.ComponentLibrary.RadioButtonEx();
      this.labelEx23 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_DayForMarriage2 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
      this.labelEx24 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx25 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_WorkUnit2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx27 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Address2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx28 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx29 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_FixedPhone2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx30 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Telephone2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx31 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_MicroSignal2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx33 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Birthday2 = new OBLERIX.ComponentLibrary.DateTimePickerEx();
      this.labelEx35 = new OBLERIX.ComponentLibrary.LabelEx();
      this.cmbCus_Sex2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.labelEx36 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx42 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Name2 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
      this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
      this.btnCustomerSource = new OBLERIX.ComponentLibrary.ButtonForm();
      this.btnRegion = new OBLERIX.ComponentLibrary.ButtonForm();
      this.btnSetGrade = new OBLERIX.ComponentLibrary.ButtonForm();
      this.cmbCus_Grade = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.labelEx3 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx39 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_CustomizeNumber1 = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.cmbtxtCus_Region = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.panelEx3 = new OBLERIX.ComponentLibrary.PanelEx();
      this.radCus_BirthdayLunar0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
      this.radCus_BirthdayLunar1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
      this.labelEx21 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Remark = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.cmbCus_CustomerSource = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
      this.radCus_DayForMarriageLunar1 = new OBLERIX.ComponentLibrary.RadioButtonEx();
      this.radCus_DayForMarriageLunar0 = new OBLERIX.ComponentLibrary.RadioButtonEx();
      this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_DayForMarriage = new OBLERIX.ComponentLibrary.DateTimePickerEx();
      this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx12 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_WorkUnit = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx11 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Address = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx10 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx9 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx8 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Telephone = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx7 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_MicroSignal = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx6 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_QQ = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Birthday = new OBLERIX.ComponentLibrary.DateTimePickerEx();
      this.labelEx26 = new OBLERIX.ComponentLibrary.LabelEx();
      this.cmbCus_Sex = new OBLERIX.ComponentLibrary.ComboBoxEx();
      this.labelEx4 = new OBLERIX.ComponentLibrary.LabelEx();
      this.labelEx41 = new OBLERIX.ComponentLibrary.LabelEx();
      this.txtCus_Name = new OBLERIX.ComponentLibrary.TextBoxBasicEx();
      this.plExMainContainer.SuspendLayout();
      this.plFormMainContent.SuspendLayout();
      this.panelEx2.SuspendLayout();
      this.panelEx5.SuspendLayout();
      this.panelEx4.SuspendLayout();
      this.panelEx1.SuspendLayout();
      this.panelEx3.SuspendLayout();
      this.SuspendLayout();
      // 
      // plExMainContainer
      // 
      this.plExMainContainer.Controls.Add(this.panelEx2);
      this.plExMainContainer.Controls.Add(this.panelEx1);
      this.plExMainContainer.Size = new System.Drawing.Size(936, 597);
      // 
      // plFormMainContent
      // 
      this.plFormMainContent.Size = new System.Drawing.Size(936, 597);
      // 
      // btnAppFormMaximize
      // 
      this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
      this.btnAppFormMaximize.Location = new System.Drawing.Point(877, 0);
      // 
      // btnAppFormExit
      // 
      this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
      this.btnAppFormExit.Location = new System.Drawing.Point(904, 0);
      // 
      // btnAppFormMinimize
      // 
      this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
      this.btnAppFormMinimize.Location = new System.Drawing.Point(877, 0);
      // 
      // panelEx2
      // 
      this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
      this.panelEx2.BorderWidth = 1;
      this.panelEx2.Controls.Add(this.btnCustomerSource2);
      this.panelEx2.Controls.Add(this.btnRegion2);
      this.panelEx2.Controls.Add(this.btnSetGrade2);
      this.panelEx2.Controls.Add(this.cmbCus_Grade2);
      this.panelEx2.Controls.Add(this.panelEx5);
      this.panelEx2.Controls.Add(this.labelEx19);
      this.panelEx2.Controls.Add(this.labelEx40);
      this.panelEx2.Controls.Add(this.txtCus_QQ2);
      this.panelEx2.Controls.Add(this.labelEx32);
      this.panelEx2.Controls.Add(this.labelEx38);
      this.panelEx2.Controls.Add(this.txtCus_CustomizeNumber2);
      this.panelEx2.Controls.Add(this.cmbtxtCus_Region2);
      this.panelEx2.Controls.Add(this.labelEx13);
      this.panelEx2.Controls.Add(this.cmbCus_Status2);
      this.panelEx2.Controls.Add(this.panelEx4);
      this.panelEx2.Controls.Add(this.txtCus_LossReason2);
      this.panelEx2.Controls.Add(this.txtCus_IdentityCardID2);
      this.panelEx2.Controls.Add(this.labelEx34);
      this.panelEx2.Controls.Add(this.labelEx5);
      this.panelEx2.Controls.Add(this.labelEx14);
      this.panelEx2.Controls.Add(this.txtCus_Remark2);
      this.panelEx2.Controls.Add(this.cmbCus_CustomerSource2);
      this.panelEx2.Controls.Add(this.labelEx22);
      this.panelEx2.Controls.Add(this.radCus_DayForMarriageLunar12);
      this.panelEx2.Controls.Add(this.radCus_DayForMarriageLunar02);
      this.panelEx2.Controls.Add(this.labelEx23);
      this.panelEx2.Controls.Add(this.txtCus_DayForMarriage2);
      this.panelEx2.Controls.Add(this.labelEx24);
      this.panelEx2.Controls.Add(this.labelEx25);
      this.panelEx2.Controls.Add(this.txtCus_WorkUnit2);
      this.panelEx2.Controls.Add(this.labelEx27);
      this.panelEx2.Controls.Add(this.txtCus_Address2);
      this.panelEx2.Controls.Add(this.labelEx28);
      this.panelEx2.Controls.Add(this.labelEx29);
      this.panelEx2.Controls.Add(this.txtCus_FixedPhone2);
      this.panelEx2.Controls.Add(this.labelEx30);
      this.panelEx2.Controls.Add(this.txtCus_Telephone2);
      this.panelEx2.Controls.Add(this.labelEx31);
      this.panelEx2.Controls.Add(this.txtCus_MicroSignal2);
      this.panelEx2.Controls.Add(this.labelEx33);
      this.panelEx2.Controls.Add(this.txtCus_Birthday2);
      this.panelEx2.Controls.Add(this.labelEx35);
      this.panelEx2.Controls.Add(this.cmbCus_Sex2);
      this.panelEx2.Controls.Add(this.labelEx36);
      this.panelEx2.Controls.Add(this.labelEx42);
      this.panelEx2.Controls.Add(this.txtCus_Name2);
      this.panelEx2.Controls.Add(this.labelEx2);
      this.panelEx2.Location = new System.Drawing.Point(16, 278);
      this.panelEx2.Name = "panelEx2";
      this.panelEx2.Size = new System.Drawing.Size(905, 306);
      this.panelEx2.TabIndex = 4;
      // 
      // btnCustomerSource2
      // 
      this.btnCustomerSource2.BackColor = System.Drawing.Color.Transparent;
      this.btnCustomerSource2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCustomerSource2.BackImg")));
      this.btnCustomerSource2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnCustomerSource2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnCustomerSource2.ForeColor = System.Drawing.Color.White;
      this.btnCustomerSource2.IsCustomBackImg = false;
      this.btnCustomerSource2.IsShowText = true;
      this.btnCustomerSource2.Location = new System.Drawing.Point(558, 95);
      this.btnCustomerSource2.Name = "btnCustomerSource2";
      this.btnCustomerSource2.Size = new System.Drawing.Size(39, 26);
      this.btnCustomerSource2.TabIndex = 195;
      this.btnCustomerSource2.Text = "设置";
      this.btnCustomerSource2.UseVisualStyleBackColor = false;
      // 
      // btnRegion2
      // 
      this.btnRegion2.BackColor = System.Drawing.Color.Transparent;
      this.btnRegion2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnRegion2.BackImg")));
      this.btnRegion2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnRegion2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnRegion2.ForeColor = System.Drawing.Color.White;
      this.btnRegion2.IsCustomBackImg = false;
      this.btnRegion2.IsShowText = true;
      this.btnRegion2.Location = new System.Drawing.Point(266, 129);
      this.btnRegion2.Name = "btnRegion2";
      this.btnRegion2.Size = new System.Drawing.Size(39, 26);
      this.btnRegion2.TabIndex = 195;
      this.btnRegion2.Text = "设置";
      this.btnRegion2.UseVisualStyleBackColor = false;
      // 
      // btnSetGrade2
      // 
      this.btnSetGrade2.BackColor = System.Drawing.Color.Transparent;
      this.btnSetGrade2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSetGrade2.BackImg")));
      this.btnSetGrade2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnSetGrade2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnSetGrade2.ForeColor = System.Drawing.Color.White;
      this.btnSetGrade2.IsCustomBackImg = false;
      this.btnSetGrade2.IsShowText = true;
      this.btnSetGrade2.Location = new System.Drawing.Point(265, 197);
      this.btnSetGrade2.Name = "btnSetGrade2";
      this.btnSetGrade2.Size = new System.Drawing.Size(39, 26);
      this.btnSetGrade2.TabIndex = 197;
      this.btnSetGrade2.Text = "设置";
      this.btnSetGrade2.UseVisualStyleBackColor = false;
      // 
      // cmbCus_Grade2
      // 
      this.cmbCus_Grade2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbCus_Grade2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbCus_Grade2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbCus_Grade2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCus_Grade2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbCus_Grade2.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbCus_Grade2.FormattingEnabled = true;
      this.cmbCus_Grade2.IsCustomColor = false;
      this.cmbCus_Grade2.Location = new System.Drawing.Point(106, 200);
      this.cmbCus_Grade2.Name = "cmbCus_Grade2";
      this.cmbCus_Grade2.ReadOnly = false;
      this.cmbCus_Grade2.Size = new System.Drawing.Size(151, 22);
      this.cmbCus_Grade2.TabIndex = 28;
      // 
      // panelEx5
      // 
      this.panelEx5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
      this.panelEx5.BorderWidth = 1;
      this.panelEx5.Controls.Add(this.btnClear);
      this.panelEx5.Controls.Add(this.txtCusSelect2);
      this.panelEx5.Controls.Add(this.btnCusSelect2);
      this.panelEx5.Controls.Add(this.txtCusSelect);
      this.panelEx5.Controls.Add(this.btnCusSelect);
      this.panelEx5.Controls.Add(this.btnClose);
      this.panelEx5.Controls.Add(this.btnSave);
      this.panelEx5.Location = new System.Drawing.Point(1, 236);
      this.panelEx5.Name = "panelEx5";
      this.panelEx5.Size = new System.Drawing.Size(904, 70);
      this.panelEx5.TabIndex = 231;
      // 
      // btnClear
      // 
      this.btnClear.BackColor = System.Drawing.Color.Transparent;
      this.btnClear.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClear.BackImg")));
      this.btnClear.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnClear.ForeColor = System.Drawing.Color.White;
      this.btnClear.IsCustomBackImg = false;
      this.btnClear.IsShowText = true;
      this.btnClear.Location = new System.Drawing.Point(363, 34);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new System.Drawing.Size(87, 26);
      this.btnClear.TabIndex = 153;
      this.btnClear.Text = "清空";
      this.btnClear.UseVisualStyleBackColor = false;
      // 
      // txtCusSelect2
      // 
      this.txtCusSelect2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCusSelect2.EmptyTextTip = null;
      this.txtCusSelect2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCusSelect2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCusSelect2.Location = new System.Drawing.Point(107, 9);
      this.txtCusSelect2.Name = "txtCusSelect2";
      this.txtCusSelect2.Size = new System.Drawing.Size(455, 23);
      this.txtCusSelect2.TabIndex = 152;
      this.txtCusSelect2.Visible = false;
      // 
      // btnCusSelect2
      // 
      this.btnCusSelect2.BackColor = System.Drawing.Color.Transparent;
      this.btnCusSelect2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCusSelect2.BackImg")));
      this.btnCusSelect2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnCusSelect2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnCusSelect2.ForeColor = System.Drawing.Color.White;
      this.btnCusSelect2.IsCustomBackImg = false;
      this.btnCusSelect2.IsShowText = true;
      this.btnCusSelect2.Location = new System.Drawing.Point(574, 8);
      this.btnCusSelect2.Name = "btnCusSelect2";
      this.btnCusSelect2.Size = new System.Drawing.Size(87, 26);
      this.btnCusSelect2.TabIndex = 151;
      this.btnCusSelect2.Text = "查看详情";
      this.btnCusSelect2.UseVisualStyleBackColor = false;
      this.btnCusSelect2.Visible = false;
      // 
      // txtCusSelect
      // 
      this.txtCusSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCusSelect.EmptyTextTip = null;
      this.txtCusSelect.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCusSelect.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCusSelect.Location = new System.Drawing.Point(107, 9);
      this.txtCusSelect.Name = "txtCusSelect";
      this.txtCusSelect.Size = new System.Drawing.Size(455, 23);
      this.txtCusSelect.TabIndex = 150;
      this.txtCusSelect.Visible = false;
      // 
      // btnCusSelect
      // 
      this.btnCusSelect.BackColor = System.Drawing.Color.Transparent;
      this.btnCusSelect.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCusSelect.BackImg")));
      this.btnCusSelect.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnCusSelect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnCusSelect.ForeColor = System.Drawing.Color.White;
      this.btnCusSelect.IsCustomBackImg = false;
      this.btnCusSelect.IsShowText = true;
      this.btnCusSelect.Location = new System.Drawing.Point(576, 9);
      this.btnCusSelect.Name = "btnCusSelect";
      this.btnCusSelect.Size = new System.Drawing.Size(85, 25);
      this.btnCusSelect.TabIndex = 149;
      this.btnCusSelect.Text = "查看详情";
      this.btnCusSelect.UseVisualStyleBackColor = false;
      this.btnCusSelect.Visible = false;
      // 
      // btnClose
      // 
      this.btnClose.BackColor = System.Drawing.Color.Transparent;
      this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
      this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnClose.ForeColor = System.Drawing.Color.White;
      this.btnClose.IsCustomBackImg = false;
      this.btnClose.IsShowText = true;
      this.btnClose.Location = new System.Drawing.Point(461, 34);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(87, 26);
      this.btnClose.TabIndex = 148;
      this.btnClose.Text = "关闭";
      this.btnClose.UseVisualStyleBackColor = false;
      // 
      // btnSave
      // 
      this.btnSave.BackColor = System.Drawing.Color.Transparent;
      this.btnSave.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImg")));
      this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnSave.ForeColor = System.Drawing.Color.White;
      this.btnSave.IsCustomBackImg = false;
      this.btnSave.IsShowText = true;
      this.btnSave.Location = new System.Drawing.Point(265, 34);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(87, 26);
      this.btnSave.TabIndex = 147;
      this.btnSave.Text = "保存";
      this.btnSave.UseVisualStyleBackColor = false;
      // 
      // labelEx19
      // 
      this.labelEx19.AutoSize = true;
      this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx19.Location = new System.Drawing.Point(36, 202);
      this.labelEx19.Name = "labelEx19";
      this.labelEx19.Size = new System.Drawing.Size(68, 17);
      this.labelEx19.TabIndex = 195;
      this.labelEx19.Text = "客户等级：";
      // 
      // labelEx40
      // 
      this.labelEx40.AutoSize = true;
      this.labelEx40.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx40.Location = new System.Drawing.Point(2, 29);
      this.labelEx40.Name = "labelEx40";
      this.labelEx40.Size = new System.Drawing.Size(104, 17);
      this.labelEx40.TabIndex = 229;
      this.labelEx40.Text = "客户自定义编号：";
      // 
      // txtCus_QQ2
      // 
      this.txtCus_QQ2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_QQ2.EmptyTextTip = null;
      this.txtCus_QQ2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_QQ2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_QQ2.Location = new System.Drawing.Point(688, 95);
      this.txtCus_QQ2.Name = "txtCus_QQ2";
      this.txtCus_QQ2.Size = new System.Drawing.Size(151, 23);
      this.txtCus_QQ2.TabIndex = 22;
      // 
      // labelEx32
      // 
      this.labelEx32.AutoSize = true;
      this.labelEx32.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx32.Location = new System.Drawing.Point(647, 98);
      this.labelEx32.Name = "labelEx32";
      this.labelEx32.Size = new System.Drawing.Size(40, 17);
      this.labelEx32.TabIndex = 200;
      this.labelEx32.Text = "QQ：";
      // 
      // labelEx38
      // 
      this.labelEx38.AutoSize = true;
      this.labelEx38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx38.Location = new System.Drawing.Point(659, 254);
      this.labelEx38.Name = "labelEx38";
      this.labelEx38.Size = new System.Drawing.Size(68, 17);
      this.labelEx38.TabIndex = 228;
      this.labelEx38.Text = "客户编号：";
      this.labelEx38.Visible = false;
      // 
      // txtCus_CustomizeNumber2
      // 
      this.txtCus_CustomizeNumber2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_CustomizeNumber2.EmptyTextTip = null;
      this.txtCus_CustomizeNumber2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_CustomizeNumber2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_CustomizeNumber2.Location = new System.Drawing.Point(108, 27);
      this.txtCus_CustomizeNumber2.Name = "txtCus_CustomizeNumber2";
      this.txtCus_CustomizeNumber2.Size = new System.Drawing.Size(151, 23);
      this.txtCus_CustomizeNumber2.TabIndex = 15;
      // 
      // cmbtxtCus_Region2
      // 
      this.cmbtxtCus_Region2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbtxtCus_Region2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbtxtCus_Region2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbtxtCus_Region2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbtxtCus_Region2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbtxtCus_Region2.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbtxtCus_Region2.FormattingEnabled = true;
      this.cmbtxtCus_Region2.IsCustomColor = false;
      this.cmbtxtCus_Region2.Location = new System.Drawing.Point(108, 131);
      this.cmbtxtCus_Region2.Name = "cmbtxtCus_Region2";
      this.cmbtxtCus_Region2.ReadOnly = false;
      this.cmbtxtCus_Region2.Size = new System.Drawing.Size(151, 22);
      this.cmbtxtCus_Region2.TabIndex = 23;
      // 
      // labelEx13
      // 
      this.labelEx13.AutoSize = true;
      this.labelEx13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx13.Location = new System.Drawing.Point(108, 254);
      this.labelEx13.Name = "labelEx13";
      this.labelEx13.Size = new System.Drawing.Size(68, 17);
      this.labelEx13.TabIndex = 220;
      this.labelEx13.Text = "客户状态：";
      this.labelEx13.Visible = false;
      // 
      // cmbCus_Status2
      // 
      this.cmbCus_Status2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbCus_Status2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbCus_Status2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbCus_Status2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCus_Status2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbCus_Status2.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbCus_Status2.FormattingEnabled = true;
      this.cmbCus_Status2.IsCustomColor = false;
      this.cmbCus_Status2.Items.AddRange(new object[] {
            "",
            "正常",
            "意向",
            "流失"});
      this.cmbCus_Status2.Location = new System.Drawing.Point(176, 251);
      this.cmbCus_Status2.Name = "cmbCus_Status2";
      this.cmbCus_Status2.ReadOnly = false;
      this.cmbCus_Status2.Size = new System.Drawing.Size(63, 22);
      this.cmbCus_Status2.TabIndex = 221;
      this.cmbCus_Status2.Visible = false;
      // 
      // panelEx4
      // 
      this.panelEx4.BorderColor = System.Drawing.Color.Black;
      this.panelEx4.BorderWidth = 1;
      this.panelEx4.Controls.Add(this.radCus_BirthdayLunar02);
      this.panelEx4.Controls.Add(this.radCus_BirthdayLunar12);
      this.panelEx4.Location = new System.Drawing.Point(688, 49);
      this.panelEx4.Name = "panelEx4";
      this.panelEx4.Size = new System.Drawing.Size(152, 35);
      this.panelEx4.TabIndex = 226;
      // 
      // radCus_BirthdayLunar02
      // 
      this.radCus_BirthdayLunar02.AutoSize = true;
      this.radCus_BirthdayLunar02.BackColor = System.Drawing.Color.Transparent;
      this.radCus_BirthdayLunar02.Checked = true;
      this.radCus_BirthdayLunar02.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.radCus_BirthdayLunar02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.radCus_BirthdayLunar02.Location = new System.Drawing.Point(9, 7);
      this.radCus_BirthdayLunar02.Name = "radCus_BirthdayLunar02";
      this.radCus_BirthdayLunar02.Size = new System.Drawing.Size(50, 21);
      this.radCus_BirthdayLunar02.TabIndex = 101;
      this.radCus_BirthdayLunar02.TabStop = true;
      this.radCus_BirthdayLunar02.Text = "公历";
      this.radCus_BirthdayLunar02.UseVisualStyleBackColor = false;
      // 
      // radCus_BirthdayLunar12
      // 
      this.radCus_BirthdayLunar12.AutoSize = true;
      this.radCus_BirthdayLunar12.BackColor = System.Drawing.Color.Transparent;
      this.radCus_BirthdayLunar12.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.radCus_BirthdayLunar12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.radCus_BirthdayLunar12.Location = new System.Drawing.Point(66, 8);
      this.radCus_BirthdayLunar12.Name = "radCus_BirthdayLunar12";
      this.radCus_BirthdayLunar12.Size = new System.Drawing.Size(50, 21);
      this.radCus_BirthdayLunar12.TabIndex = 102;
      this.radCus_BirthdayLunar12.Text = "农历";
      this.radCus_BirthdayLunar12.UseVisualStyleBackColor = false;
      // 
      // txtCus_LossReason2
      // 
      this.txtCus_LossReason2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_LossReason2.EmptyTextTip = null;
      this.txtCus_LossReason2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_LossReason2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_LossReason2.Location = new System.Drawing.Point(330, 253);
      this.txtCus_LossReason2.Name = "txtCus_LossReason2";
      this.txtCus_LossReason2.Size = new System.Drawing.Size(77, 23);
      this.txtCus_LossReason2.TabIndex = 223;
      this.txtCus_LossReason2.Visible = false;
      // 
      // txtCus_IdentityCardID2
      // 
      this.txtCus_IdentityCardID2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_IdentityCardID2.EmptyTextTip = null;
      this.txtCus_IdentityCardID2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_IdentityCardID2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_IdentityCardID2.Location = new System.Drawing.Point(490, 249);
      this.txtCus_IdentityCardID2.Name = "txtCus_IdentityCardID2";
      this.txtCus_IdentityCardID2.Size = new System.Drawing.Size(61, 23);
      this.txtCus_IdentityCardID2.TabIndex = 196;
      this.txtCus_IdentityCardID2.Visible = false;
      // 
      // labelEx34
      // 
      this.labelEx34.AutoSize = true;
      this.labelEx34.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx34.Location = new System.Drawing.Point(421, 255);
      this.labelEx34.Name = "labelEx34";
      this.labelEx34.Size = new System.Drawing.Size(68, 17);
      this.labelEx34.TabIndex = 195;
      this.labelEx34.Text = "身份证号：";
      this.labelEx34.Visible = false;
      // 
      // labelEx5
      // 
      this.labelEx5.AutoSize = true;
      this.labelEx5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx5.Location = new System.Drawing.Point(353, 201);
      this.labelEx5.Name = "labelEx5";
      this.labelEx5.Size = new System.Drawing.Size(44, 17);
      this.labelEx5.TabIndex = 224;
      this.labelEx5.Text = "备注：";
      // 
      // labelEx14
      // 
      this.labelEx14.AutoSize = true;
      this.labelEx14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx14.Location = new System.Drawing.Point(259, 259);
      this.labelEx14.Name = "labelEx14";
      this.labelEx14.Size = new System.Drawing.Size(68, 17);
      this.labelEx14.TabIndex = 222;
      this.labelEx14.Text = "流失原因：";
      this.labelEx14.Visible = false;
      // 
      // txtCus_Remark2
      // 
      this.txtCus_Remark2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_Remark2.EmptyTextTip = null;
      this.txtCus_Remark2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_Remark2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_Remark2.Location = new System.Drawing.Point(400, 198);
      this.txtCus_Remark2.Name = "txtCus_Remark2";
      this.txtCus_Remark2.Size = new System.Drawing.Size(440, 23);
      this.txtCus_Remark2.TabIndex = 29;
      // 
      // cmbCus_CustomerSource2
      // 
      this.cmbCus_CustomerSource2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbCus_CustomerSource2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbCus_CustomerSource2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbCus_CustomerSource2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCus_CustomerSource2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbCus_CustomerSource2.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbCus_CustomerSource2.FormattingEnabled = true;
      this.cmbCus_CustomerSource2.IsCustomColor = false;
      this.cmbCus_CustomerSource2.Location = new System.Drawing.Point(399, 99);
      this.cmbCus_CustomerSource2.Name = "cmbCus_CustomerSource2";
      this.cmbCus_CustomerSource2.ReadOnly = false;
      this.cmbCus_CustomerSource2.Size = new System.Drawing.Size(151, 22);
      this.cmbCus_CustomerSource2.TabIndex = 21;
      // 
      // labelEx22
      // 
      this.labelEx22.AutoSize = true;
      this.labelEx22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx22.Location = new System.Drawing.Point(329, 102);
      this.labelEx22.Name = "labelEx22";
      this.labelEx22.Size = new System.Drawing.Size(68, 17);
      this.labelEx22.TabIndex = 218;
      this.labelEx22.Text = "客户来源：";
      // 
      // radCus_DayForMarriageLunar12
      // 
      this.radCus_DayForMarriageLunar12.AutoSize = true;
      this.radCus_DayForMarriageLunar12.BackColor = System.Drawing.Color.Transparent;
      this.radCus_DayForMarriageLunar12.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.radCus_DayForMarriageLunar12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.radCus_DayForMarriageLunar12.Location = new System.Drawing.Point(459, 168);
      this.radCus_DayForMarriageLunar12.Name = "radCus_DayForMarriageLunar12";
      this.radCus_DayForMarriageLunar12.Size = new System.Drawing.Size(50, 21);
      this.radCus_DayForMarriageLunar12.TabIndex = 217;
      this.radCus_DayForMarriageLunar12.Text = "农历";
      this.radCus_DayForMarriageLunar12.UseVisualStyleBackColor = false;
      // 
      // radCus_DayForMarriageLunar02
      // 
      this.radCus_DayForMarriageLunar02.AutoSize = true;
      this.radCus_DayForMarriageLunar02.BackColor = System.Drawing.Color.Transparent;
      this.radCus_DayForMarriageLunar02.Checked = true;
      this.radCus_DayForMarriageLunar02.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.radCus_DayForMarriageLunar02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.radCus_DayForMarriageLunar02.Location = new System.Drawing.Point(402, 168);
      this.radCus_DayForMarriageLunar02.Name = "radCus_DayForMarriageLunar02";
      this.radCus_DayForMarriageLunar02.Size = new System.Drawing.Size(50, 21);
      this.radCus_DayForMarriageLunar02.TabIndex = 216;
      this.radCus_DayForMarriageLunar02.TabStop = true;
      this.radCus_DayForMarriageLunar02.Text = "公历";
      this.radCus_DayForMarriageLunar02.UseVisualStyleBackColor = false;
      // 
      // labelEx23
      // 
      this.labelEx23.AutoSize = true;
      this.labelEx23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx23.Location = new System.Drawing.Point(331, 170);
      this.labelEx23.Name = "labelEx23";
      this.labelEx23.Size = new System.Drawing.Size(68, 17);
      this.labelEx23.TabIndex = 215;
      this.labelEx23.Text = "婚期历类：";
      // 
      // txtCus_DayForMarriage2
      // 
      this.txtCus_DayForMarriage2.Checked = false;
      this.txtCus_DayForMarriage2.CustomFormat = "yyyy-MM-dd";
      this.txtCus_DayForMarriage2.DateValue = "2014-08-21";
      this.txtCus_DayForMarriage2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.txtCus_DayForMarriage2.IsShowTime = false;
      this.txtCus_DayForMarriage2.Location = new System.Drawing.Point(108, 167);
      this.txtCus_DayForMarriage2.Name = "txtCus_DayForMarriage2";
      this.txtCus_DayForMarriage2.ShowCheckBox = true;
      this.txtCus_DayForMarriage2.Size = new System.Drawing.Size(151, 21);
      this.txtCus_DayForMarriage2.TabIndex = 26;
      this.txtCus_DayForMarriage2.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
      // 
      // labelEx24
      // 
      this.labelEx24.AutoSize = true;
      this.labelEx24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx24.Location = new System.Drawing.Point(37, 168);
      this.labelEx24.Name = "labelEx24";
      this.labelEx24.Size = new System.Drawing.Size(68, 17);
      this.labelEx24.TabIndex = 213;
      this.labelEx24.Text = "客户婚期：";
      // 
      // labelEx25
      // 
      this.labelEx25.AutoSize = true;
      this.labelEx25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx25.Location = new System.Drawing.Point(620, 166);
      this.labelEx25.Name = "labelEx25";
      this.labelEx25.Size = new System.Drawing.Size(68, 17);
      this.labelEx25.TabIndex = 211;
      this.labelEx25.Text = "工作单位：";
      // 
      // txtCus_WorkUnit2
      // 
      this.txtCus_WorkUnit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_WorkUnit2.EmptyTextTip = null;
      this.txtCus_WorkUnit2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_WorkUnit2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_WorkUnit2.Location = new System.Drawing.Point(689, 163);
      this.txtCus_WorkUnit2.Name = "txtCus_WorkUnit2";
      this.txtCus_WorkUnit2.Size = new System.Drawing.Size(151, 23);
      this.txtCus_WorkUnit2.TabIndex = 27;
      // 
      // labelEx27
      // 
      this.labelEx27.AutoSize = true;
      this.labelEx27.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx27.Location = new System.Drawing.Point(352, 132);
      this.labelEx27.Name = "labelEx27";
      this.labelEx27.Size = new System.Drawing.Size(44, 17);
      this.labelEx27.TabIndex = 209;
      this.labelEx27.Text = "地址：";
      // 
      // txtCus_Address2
      // 
      this.txtCus_Address2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_Address2.EmptyTextTip = null;
      this.txtCus_Address2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_Address2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_Address2.Location = new System.Drawing.Point(398, 129);
      this.txtCus_Address2.Name = "txtCus_Address2";
      this.txtCus_Address2.Size = new System.Drawing.Size(151, 23);
      this.txtCus_Address2.TabIndex = 24;
      // 
      // labelEx28
      // 
      this.labelEx28.AutoSize = true;
      this.labelEx28.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx28.Location = new System.Drawing.Point(38, 134);
      this.labelEx28.Name = "labelEx28";
      this.labelEx28.Size = new System.Drawing.Size(68, 17);
      this.labelEx28.TabIndex = 208;
      this.labelEx28.Text = "客户区域：";
      // 
      // labelEx29
      // 
      this.labelEx29.AutoSize = true;
      this.labelEx29.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx29.Location = new System.Drawing.Point(619, 132);
      this.labelEx29.Name = "labelEx29";
      this.labelEx29.Size = new System.Drawing.Size(68, 17);
      this.labelEx29.TabIndex = 206;
      this.labelEx29.Text = "固定电话：";
      // 
      // txtCus_FixedPhone2
      // 
      this.txtCus_FixedPhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_FixedPhone2.EmptyTextTip = null;
      this.txtCus_FixedPhone2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_FixedPhone2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_FixedPhone2.Location = new System.Drawing.Point(688, 129);
      this.txtCus_FixedPhone2.Name = "txtCus_FixedPhone2";
      this.txtCus_FixedPhone2.Size = new System.Drawing.Size(151, 23);
      this.txtCus_FixedPhone2.TabIndex = 25;
      // 
      // labelEx30
      // 
      this.labelEx30.AutoSize = true;
      this.labelEx30.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx30.Location = new System.Drawing.Point(38, 66);
      this.labelEx30.Name = "labelEx30";
      this.labelEx30.Size = new System.Drawing.Size(68, 17);
      this.labelEx30.TabIndex = 204;
      this.labelEx30.Text = "客户手机：";
      // 
      // txtCus_Telephone2
      // 
      this.txtCus_Telephone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_Telephone2.EmptyTextTip = null;
      this.txtCus_Telephone2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_Telephone2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_Telephone2.Location = new System.Drawing.Point(108, 63);
      this.txtCus_Telephone2.MaxLength = 11;
      this.txtCus_Telephone2.Name = "txtCus_Telephone2";
      this.txtCus_Telephone2.Size = new System.Drawing.Size(151, 23);
      this.txtCus_Telephone2.TabIndex = 18;
      // 
      // labelEx31
      // 
      this.labelEx31.AutoSize = true;
      this.labelEx31.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx31.Location = new System.Drawing.Point(50, 102);
      this.labelEx31.Name = "labelEx31";
      this.labelEx31.Size = new System.Drawing.Size(56, 17);
      this.labelEx31.TabIndex = 202;
      this.labelEx31.Text = "微信号：";
      // 
      // txtCus_MicroSignal2
      // 
      this.txtCus_MicroSignal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_MicroSignal2.EmptyTextTip = null;
      this.txtCus_MicroSignal2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_MicroSignal2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_MicroSignal2.Location = new System.Drawing.Point(108, 99);
      this.txtCus_MicroSignal2.Name = "txtCus_MicroSignal2";
      this.txtCus_MicroSignal2.Size = new System.Drawing.Size(151, 23);
      this.txtCus_MicroSignal2.TabIndex = 20;
      // 
      // labelEx33
      // 
      this.labelEx33.AutoSize = true;
      this.labelEx33.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx33.Location = new System.Drawing.Point(618, 61);
      this.labelEx33.Name = "labelEx33";
      this.labelEx33.Size = new System.Drawing.Size(68, 17);
      this.labelEx33.TabIndex = 199;
      this.labelEx33.Text = "生日历类：";
      // 
      // txtCus_Birthday2
      // 
      this.txtCus_Birthday2.Checked = false;
      this.txtCus_Birthday2.CustomFormat = "yyyy-MM-dd";
      this.txtCus_Birthday2.DateValue = "2014-08-21";
      this.txtCus_Birthday2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.txtCus_Birthday2.IsShowTime = false;
      this.txtCus_Birthday2.Location = new System.Drawing.Point(400, 61);
      this.txtCus_Birthday2.Name = "txtCus_Birthday2";
      this.txtCus_Birthday2.ShowCheckBox = true;
      this.txtCus_Birthday2.Size = new System.Drawing.Size(151, 21);
      this.txtCus_Birthday2.TabIndex = 19;
      this.txtCus_Birthday2.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
      // 
      // labelEx35
      // 
      this.labelEx35.AutoSize = true;
      this.labelEx35.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx35.Location = new System.Drawing.Point(329, 63);
      this.labelEx35.Name = "labelEx35";
      this.labelEx35.Size = new System.Drawing.Size(68, 17);
      this.labelEx35.TabIndex = 197;
      this.labelEx35.Text = "客户生日：";
      // 
      // cmbCus_Sex2
      // 
      this.cmbCus_Sex2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbCus_Sex2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbCus_Sex2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbCus_Sex2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCus_Sex2.Enabled = false;
      this.cmbCus_Sex2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbCus_Sex2.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbCus_Sex2.FormattingEnabled = true;
      this.cmbCus_Sex2.IsCustomColor = false;
      this.cmbCus_Sex2.Items.AddRange(new object[] {
            "女",
            "男"});
      this.cmbCus_Sex2.Location = new System.Drawing.Point(689, 23);
      this.cmbCus_Sex2.Name = "cmbCus_Sex2";
      this.cmbCus_Sex2.ReadOnly = false;
      this.cmbCus_Sex2.Size = new System.Drawing.Size(151, 22);
      this.cmbCus_Sex2.TabIndex = 17;
      // 
      // labelEx36
      // 
      this.labelEx36.AutoSize = true;
      this.labelEx36.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx36.Location = new System.Drawing.Point(638, 26);
      this.labelEx36.Name = "labelEx36";
      this.labelEx36.Size = new System.Drawing.Size(49, 17);
      this.labelEx36.TabIndex = 193;
      this.labelEx36.Text = "*性别：";
      // 
      // labelEx42
      // 
      this.labelEx42.AutoSize = true;
      this.labelEx42.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx42.Location = new System.Drawing.Point(324, 26);
      this.labelEx42.Name = "labelEx42";
      this.labelEx42.Size = new System.Drawing.Size(73, 17);
      this.labelEx42.TabIndex = 191;
      this.labelEx42.Text = "*女宾姓名：";
      // 
      // txtCus_Name2
      // 
      this.txtCus_Name2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_Name2.EmptyTextTip = null;
      this.txtCus_Name2.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_Name2.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_Name2.Location = new System.Drawing.Point(400, 23);
      this.txtCus_Name2.Name = "txtCus_Name2";
      this.txtCus_Name2.Size = new System.Drawing.Size(151, 23);
      this.txtCus_Name2.TabIndex = 16;
      // 
      // labelEx2
      // 
      this.labelEx2.AutoSize = true;
      this.labelEx2.BackColor = System.Drawing.Color.Transparent;
      this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
      this.labelEx2.Location = new System.Drawing.Point(26, 7);
      this.labelEx2.Name = "labelEx2";
      this.labelEx2.Size = new System.Drawing.Size(56, 17);
      this.labelEx2.TabIndex = 190;
      this.labelEx2.Text = "女宾资料";
      // 
      // panelEx1
      // 
      this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
      this.panelEx1.BorderWidth = 1;
      this.panelEx1.Controls.Add(this.btnCustomerSource);
      this.panelEx1.Controls.Add(this.btnRegion);
      this.panelEx1.Controls.Add(this.btnSetGrade);
      this.panelEx1.Controls.Add(this.cmbCus_Grade);
      this.panelEx1.Controls.Add(this.labelEx3);
      this.panelEx1.Controls.Add(this.labelEx1);
      this.panelEx1.Controls.Add(this.labelEx39);
      this.panelEx1.Controls.Add(this.txtCus_CustomizeNumber1);
      this.panelEx1.Controls.Add(this.cmbtxtCus_Region);
      this.panelEx1.Controls.Add(this.panelEx3);
      this.panelEx1.Controls.Add(this.labelEx21);
      this.panelEx1.Controls.Add(this.txtCus_Remark);
      this.panelEx1.Controls.Add(this.cmbCus_CustomerSource);
      this.panelEx1.Controls.Add(this.labelEx18);
      this.panelEx1.Controls.Add(this.radCus_DayForMarriageLunar1);
      this.panelEx1.Controls.Add(this.radCus_DayForMarriageLunar0);
      this.panelEx1.Controls.Add(this.labelEx16);
      this.panelEx1.Controls.Add(this.txtCus_DayForMarriage);
      this.panelEx1.Controls.Add(this.labelEx15);
      this.panelEx1.Controls.Add(this.labelEx12);
      this.panelEx1.Controls.Add(this.txtCus_WorkUnit);
      this.panelEx1.Controls.Add(this.labelEx11);
      this.panelEx1.Controls.Add(this.txtCus_Address);
      this.panelEx1.Controls.Add(this.labelEx10);
      this.panelEx1.Controls.Add(this.labelEx9);
      this.panelEx1.Controls.Add(this.txtCus_FixedPhone);
      this.panelEx1.Controls.Add(this.labelEx8);
      this.panelEx1.Controls.Add(this.txtCus_Telephone);
      this.panelEx1.Controls.Add(this.labelEx7);
      this.panelEx1.Controls.Add(this.txtCus_MicroSignal);
      this.panelEx1.Controls.Add(this.labelEx6);
      this.panelEx1.Controls.Add(this.txtCus_QQ);
      this.panelEx1.Controls.Add(this.labelEx17);
      this.panelEx1.Controls.Add(this.txtCus_Birthday);
      this.panelEx1.Controls.Add(this.labelEx26);
      this.panelEx1.Controls.Add(this.cmbCus_Sex);
      this.panelEx1.Controls.Add(this.labelEx4);
      this.panelEx1.Controls.Add(this.labelEx41);
      this.panelEx1.Controls.Add(this.txtCus_Name);
      this.panelEx1.Location = new System.Drawing.Point(16, 12);
      this.panelEx1.Name = "panelEx1";
      this.panelEx1.Size = new System.Drawing.Size(905, 266);
      this.panelEx1.TabIndex = 3;
      // 
      // btnCustomerSource
      // 
      this.btnCustomerSource.BackColor = System.Drawing.Color.Transparent;
      this.btnCustomerSource.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCustomerSource.BackImg")));
      this.btnCustomerSource.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnCustomerSource.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnCustomerSource.ForeColor = System.Drawing.Color.White;
      this.btnCustomerSource.IsCustomBackImg = false;
      this.btnCustomerSource.IsShowText = true;
      this.btnCustomerSource.Location = new System.Drawing.Point(552, 108);
      this.btnCustomerSource.Name = "btnCustomerSource";
      this.btnCustomerSource.Size = new System.Drawing.Size(39, 26);
      this.btnCustomerSource.TabIndex = 194;
      this.btnCustomerSource.Text = "设置";
      this.btnCustomerSource.UseVisualStyleBackColor = false;
      // 
      // btnRegion
      // 
      this.btnRegion.BackColor = System.Drawing.Color.Transparent;
      this.btnRegion.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnRegion.BackImg")));
      this.btnRegion.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnRegion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnRegion.ForeColor = System.Drawing.Color.White;
      this.btnRegion.IsCustomBackImg = false;
      this.btnRegion.IsShowText = true;
      this.btnRegion.Location = new System.Drawing.Point(266, 141);
      this.btnRegion.Name = "btnRegion";
      this.btnRegion.Size = new System.Drawing.Size(39, 26);
      this.btnRegion.TabIndex = 193;
      this.btnRegion.Text = "设置";
      this.btnRegion.UseVisualStyleBackColor = false;
      // 
      // btnSetGrade
      // 
      this.btnSetGrade.BackColor = System.Drawing.Color.Transparent;
      this.btnSetGrade.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSetGrade.BackImg")));
      this.btnSetGrade.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
      this.btnSetGrade.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
      this.btnSetGrade.ForeColor = System.Drawing.Color.White;
      this.btnSetGrade.IsCustomBackImg = false;
      this.btnSetGrade.IsShowText = true;
      this.btnSetGrade.Location = new System.Drawing.Point(266, 214);
      this.btnSetGrade.Name = "btnSetGrade";
      this.btnSetGrade.Size = new System.Drawing.Size(39, 26);
      this.btnSetGrade.TabIndex = 192;
      this.btnSetGrade.Text = "设置";
      this.btnSetGrade.UseVisualStyleBackColor = false;
      // 
      // cmbCus_Grade
      // 
      this.cmbCus_Grade.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbCus_Grade.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbCus_Grade.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbCus_Grade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCus_Grade.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbCus_Grade.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbCus_Grade.FormattingEnabled = true;
      this.cmbCus_Grade.IsCustomColor = false;
      this.cmbCus_Grade.Location = new System.Drawing.Point(109, 217);
      this.cmbCus_Grade.Name = "cmbCus_Grade";
      this.cmbCus_Grade.ReadOnly = false;
      this.cmbCus_Grade.Size = new System.Drawing.Size(151, 22);
      this.cmbCus_Grade.TabIndex = 13;
      // 
      // labelEx3
      // 
      this.labelEx3.AutoSize = true;
      this.labelEx3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx3.Location = new System.Drawing.Point(38, 219);
      this.labelEx3.Name = "labelEx3";
      this.labelEx3.Size = new System.Drawing.Size(68, 17);
      this.labelEx3.TabIndex = 190;
      this.labelEx3.Text = "客户等级：";
      // 
      // labelEx1
      // 
      this.labelEx1.AutoSize = true;
      this.labelEx1.BackColor = System.Drawing.Color.Transparent;
      this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(75)))), ((int)(((byte)(103)))));
      this.labelEx1.Location = new System.Drawing.Point(26, 14);
      this.labelEx1.Name = "labelEx1";
      this.labelEx1.Size = new System.Drawing.Size(56, 17);
      this.labelEx1.TabIndex = 189;
      this.labelEx1.Text = "男宾资料";
      // 
      // labelEx39
      // 
      this.labelEx39.AutoSize = true;
      this.labelEx39.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx39.Location = new System.Drawing.Point(3, 48);
      this.labelEx39.Name = "labelEx39";
      this.labelEx39.Size = new System.Drawing.Size(104, 17);
      this.labelEx39.TabIndex = 187;
      this.labelEx39.Text = "客户自定义编号：";
      // 
      // txtCus_CustomizeNumber1
      // 
      this.txtCus_CustomizeNumber1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_CustomizeNumber1.EmptyTextTip = null;
      this.txtCus_CustomizeNumber1.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_CustomizeNumber1.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_CustomizeNumber1.Location = new System.Drawing.Point(109, 46);
      this.txtCus_CustomizeNumber1.Name = "txtCus_CustomizeNumber1";
      this.txtCus_CustomizeNumber1.Size = new System.Drawing.Size(151, 23);
      this.txtCus_CustomizeNumber1.TabIndex = 0;
      // 
      // cmbtxtCus_Region
      // 
      this.cmbtxtCus_Region.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbtxtCus_Region.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbtxtCus_Region.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbtxtCus_Region.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbtxtCus_Region.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbtxtCus_Region.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbtxtCus_Region.FormattingEnabled = true;
      this.cmbtxtCus_Region.IsCustomColor = false;
      this.cmbtxtCus_Region.Location = new System.Drawing.Point(109, 143);
      this.cmbtxtCus_Region.Name = "cmbtxtCus_Region";
      this.cmbtxtCus_Region.ReadOnly = false;
      this.cmbtxtCus_Region.Size = new System.Drawing.Size(151, 22);
      this.cmbtxtCus_Region.TabIndex = 8;
      // 
      // panelEx3
      // 
      this.panelEx3.BorderColor = System.Drawing.Color.Black;
      this.panelEx3.BorderWidth = 1;
      this.panelEx3.Controls.Add(this.radCus_BirthdayLunar0);
      this.panelEx3.Controls.Add(this.radCus_BirthdayLunar1);
      this.panelEx3.Location = new System.Drawing.Point(689, 68);
      this.panelEx3.Name = "panelEx3";
      this.panelEx3.Size = new System.Drawing.Size(150, 35);
      this.panelEx3.TabIndex = 183;
      // 
      // radCus_BirthdayLunar0
      // 
      this.radCus_BirthdayLunar0.AutoSize = true;
      this.radCus_BirthdayLunar0.BackColor = System.Drawing.Color.Transparent;
      this.radCus_BirthdayLunar0.Checked = true;
      this.radCus_BirthdayLunar0.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.radCus_BirthdayLunar0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.radCus_BirthdayLunar0.Location = new System.Drawing.Point(9, 7);
      this.radCus_BirthdayLunar0.Name = "radCus_BirthdayLunar0";
      this.radCus_BirthdayLunar0.Size = new System.Drawing.Size(50, 21);
      this.radCus_BirthdayLunar0.TabIndex = 101;
      this.radCus_BirthdayLunar0.TabStop = true;
      this.radCus_BirthdayLunar0.Text = "公历";
      this.radCus_BirthdayLunar0.UseVisualStyleBackColor = false;
      // 
      // radCus_BirthdayLunar1
      // 
      this.radCus_BirthdayLunar1.AutoSize = true;
      this.radCus_BirthdayLunar1.BackColor = System.Drawing.Color.Transparent;
      this.radCus_BirthdayLunar1.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.radCus_BirthdayLunar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.radCus_BirthdayLunar1.Location = new System.Drawing.Point(66, 8);
      this.radCus_BirthdayLunar1.Name = "radCus_BirthdayLunar1";
      this.radCus_BirthdayLunar1.Size = new System.Drawing.Size(50, 21);
      this.radCus_BirthdayLunar1.TabIndex = 102;
      this.radCus_BirthdayLunar1.Text = "农历";
      this.radCus_BirthdayLunar1.UseVisualStyleBackColor = false;
      // 
      // labelEx21
      // 
      this.labelEx21.AutoSize = true;
      this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx21.Location = new System.Drawing.Point(350, 216);
      this.labelEx21.Name = "labelEx21";
      this.labelEx21.Size = new System.Drawing.Size(44, 17);
      this.labelEx21.TabIndex = 181;
      this.labelEx21.Text = "备注：";
      // 
      // txtCus_Remark
      // 
      this.txtCus_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_Remark.EmptyTextTip = null;
      this.txtCus_Remark.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_Remark.Location = new System.Drawing.Point(397, 213);
      this.txtCus_Remark.Name = "txtCus_Remark";
      this.txtCus_Remark.Size = new System.Drawing.Size(443, 23);
      this.txtCus_Remark.TabIndex = 14;
      // 
      // cmbCus_CustomerSource
      // 
      this.cmbCus_CustomerSource.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbCus_CustomerSource.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbCus_CustomerSource.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbCus_CustomerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCus_CustomerSource.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbCus_CustomerSource.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbCus_CustomerSource.FormattingEnabled = true;
      this.cmbCus_CustomerSource.IsCustomColor = false;
      this.cmbCus_CustomerSource.Location = new System.Drawing.Point(396, 110);
      this.cmbCus_CustomerSource.Name = "cmbCus_CustomerSource";
      this.cmbCus_CustomerSource.ReadOnly = false;
      this.cmbCus_CustomerSource.Size = new System.Drawing.Size(151, 22);
      this.cmbCus_CustomerSource.TabIndex = 6;
      // 
      // labelEx18
      // 
      this.labelEx18.AutoSize = true;
      this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx18.Location = new System.Drawing.Point(326, 113);
      this.labelEx18.Name = "labelEx18";
      this.labelEx18.Size = new System.Drawing.Size(68, 17);
      this.labelEx18.TabIndex = 175;
      this.labelEx18.Text = "客户来源：";
      // 
      // radCus_DayForMarriageLunar1
      // 
      this.radCus_DayForMarriageLunar1.AutoSize = true;
      this.radCus_DayForMarriageLunar1.BackColor = System.Drawing.Color.Transparent;
      this.radCus_DayForMarriageLunar1.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.radCus_DayForMarriageLunar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.radCus_DayForMarriageLunar1.Location = new System.Drawing.Point(453, 175);
      this.radCus_DayForMarriageLunar1.Name = "radCus_DayForMarriageLunar1";
      this.radCus_DayForMarriageLunar1.Size = new System.Drawing.Size(50, 21);
      this.radCus_DayForMarriageLunar1.TabIndex = 174;
      this.radCus_DayForMarriageLunar1.Text = "农历";
      this.radCus_DayForMarriageLunar1.UseVisualStyleBackColor = false;
      // 
      // radCus_DayForMarriageLunar0
      // 
      this.radCus_DayForMarriageLunar0.AutoSize = true;
      this.radCus_DayForMarriageLunar0.BackColor = System.Drawing.Color.Transparent;
      this.radCus_DayForMarriageLunar0.Checked = true;
      this.radCus_DayForMarriageLunar0.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.radCus_DayForMarriageLunar0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.radCus_DayForMarriageLunar0.Location = new System.Drawing.Point(396, 175);
      this.radCus_DayForMarriageLunar0.Name = "radCus_DayForMarriageLunar0";
      this.radCus_DayForMarriageLunar0.Size = new System.Drawing.Size(50, 21);
      this.radCus_DayForMarriageLunar0.TabIndex = 173;
      this.radCus_DayForMarriageLunar0.TabStop = true;
      this.radCus_DayForMarriageLunar0.Text = "公历";
      this.radCus_DayForMarriageLunar0.UseVisualStyleBackColor = false;
      // 
      // labelEx16
      // 
      this.labelEx16.AutoSize = true;
      this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx16.Location = new System.Drawing.Point(327, 178);
      this.labelEx16.Name = "labelEx16";
      this.labelEx16.Size = new System.Drawing.Size(68, 17);
      this.labelEx16.TabIndex = 172;
      this.labelEx16.Text = "婚期历类：";
      // 
      // txtCus_DayForMarriage
      // 
      this.txtCus_DayForMarriage.Checked = false;
      this.txtCus_DayForMarriage.CustomFormat = "yyyy-MM-dd";
      this.txtCus_DayForMarriage.DateValue = "2014-08-21";
      this.txtCus_DayForMarriage.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.txtCus_DayForMarriage.IsShowTime = false;
      this.txtCus_DayForMarriage.Location = new System.Drawing.Point(109, 181);
      this.txtCus_DayForMarriage.Name = "txtCus_DayForMarriage";
      this.txtCus_DayForMarriage.ShowCheckBox = true;
      this.txtCus_DayForMarriage.Size = new System.Drawing.Size(151, 21);
      this.txtCus_DayForMarriage.TabIndex = 11;
      this.txtCus_DayForMarriage.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
      // 
      // labelEx15
      // 
      this.labelEx15.AutoSize = true;
      this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx15.Location = new System.Drawing.Point(39, 183);
      this.labelEx15.Name = "labelEx15";
      this.labelEx15.Size = new System.Drawing.Size(68, 17);
      this.labelEx15.TabIndex = 170;
      this.labelEx15.Text = "客户婚期：";
      // 
      // labelEx12
      // 
      this.labelEx12.AutoSize = true;
      this.labelEx12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx12.Location = new System.Drawing.Point(619, 178);
      this.labelEx12.Name = "labelEx12";
      this.labelEx12.Size = new System.Drawing.Size(68, 17);
      this.labelEx12.TabIndex = 168;
      this.labelEx12.Text = "工作单位：";
      // 
      // txtCus_WorkUnit
      // 
      this.txtCus_WorkUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_WorkUnit.EmptyTextTip = null;
      this.txtCus_WorkUnit.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_WorkUnit.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_WorkUnit.Location = new System.Drawing.Point(689, 175);
      this.txtCus_WorkUnit.Name = "txtCus_WorkUnit";
      this.txtCus_WorkUnit.Size = new System.Drawing.Size(151, 23);
      this.txtCus_WorkUnit.TabIndex = 12;
      // 
      // labelEx11
      // 
      this.labelEx11.AutoSize = true;
      this.labelEx11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx11.Location = new System.Drawing.Point(350, 143);
      this.labelEx11.Name = "labelEx11";
      this.labelEx11.Size = new System.Drawing.Size(44, 17);
      this.labelEx11.TabIndex = 166;
      this.labelEx11.Text = "地址：";
      // 
      // txtCus_Address
      // 
      this.txtCus_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_Address.EmptyTextTip = null;
      this.txtCus_Address.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_Address.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_Address.Location = new System.Drawing.Point(396, 140);
      this.txtCus_Address.Name = "txtCus_Address";
      this.txtCus_Address.Size = new System.Drawing.Size(151, 23);
      this.txtCus_Address.TabIndex = 9;
      // 
      // labelEx10
      // 
      this.labelEx10.AutoSize = true;
      this.labelEx10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx10.Location = new System.Drawing.Point(39, 145);
      this.labelEx10.Name = "labelEx10";
      this.labelEx10.Size = new System.Drawing.Size(68, 17);
      this.labelEx10.TabIndex = 165;
      this.labelEx10.Text = "客户区域：";
      // 
      // labelEx9
      // 
      this.labelEx9.AutoSize = true;
      this.labelEx9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx9.Location = new System.Drawing.Point(619, 146);
      this.labelEx9.Name = "labelEx9";
      this.labelEx9.Size = new System.Drawing.Size(68, 17);
      this.labelEx9.TabIndex = 163;
      this.labelEx9.Text = "固定电话：";
      // 
      // txtCus_FixedPhone
      // 
      this.txtCus_FixedPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_FixedPhone.EmptyTextTip = null;
      this.txtCus_FixedPhone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_FixedPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_FixedPhone.Location = new System.Drawing.Point(689, 143);
      this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
      this.txtCus_FixedPhone.Size = new System.Drawing.Size(151, 23);
      this.txtCus_FixedPhone.TabIndex = 10;
      // 
      // labelEx8
      // 
      this.labelEx8.AutoSize = true;
      this.labelEx8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx8.Location = new System.Drawing.Point(39, 81);
      this.labelEx8.Name = "labelEx8";
      this.labelEx8.Size = new System.Drawing.Size(68, 17);
      this.labelEx8.TabIndex = 161;
      this.labelEx8.Text = "客户手机：";
      // 
      // txtCus_Telephone
      // 
      this.txtCus_Telephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_Telephone.EmptyTextTip = null;
      this.txtCus_Telephone.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_Telephone.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_Telephone.Location = new System.Drawing.Point(109, 78);
      this.txtCus_Telephone.MaxLength = 11;
      this.txtCus_Telephone.Name = "txtCus_Telephone";
      this.txtCus_Telephone.Size = new System.Drawing.Size(151, 23);
      this.txtCus_Telephone.TabIndex = 3;
      // 
      // labelEx7
      // 
      this.labelEx7.AutoSize = true;
      this.labelEx7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx7.Location = new System.Drawing.Point(51, 112);
      this.labelEx7.Name = "labelEx7";
      this.labelEx7.Size = new System.Drawing.Size(56, 17);
      this.labelEx7.TabIndex = 159;
      this.labelEx7.Text = "微信号：";
      // 
      // txtCus_MicroSignal
      // 
      this.txtCus_MicroSignal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_MicroSignal.EmptyTextTip = null;
      this.txtCus_MicroSignal.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_MicroSignal.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_MicroSignal.Location = new System.Drawing.Point(109, 109);
      this.txtCus_MicroSignal.Name = "txtCus_MicroSignal";
      this.txtCus_MicroSignal.Size = new System.Drawing.Size(151, 23);
      this.txtCus_MicroSignal.TabIndex = 5;
      // 
      // labelEx6
      // 
      this.labelEx6.AutoSize = true;
      this.labelEx6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx6.Location = new System.Drawing.Point(645, 115);
      this.labelEx6.Name = "labelEx6";
      this.labelEx6.Size = new System.Drawing.Size(40, 17);
      this.labelEx6.TabIndex = 157;
      this.labelEx6.Text = "QQ：";
      // 
      // txtCus_QQ
      // 
      this.txtCus_QQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_QQ.EmptyTextTip = null;
      this.txtCus_QQ.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_QQ.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_QQ.Location = new System.Drawing.Point(687, 112);
      this.txtCus_QQ.Name = "txtCus_QQ";
      this.txtCus_QQ.Size = new System.Drawing.Size(151, 23);
      this.txtCus_QQ.TabIndex = 7;
      // 
      // labelEx17
      // 
      this.labelEx17.AutoSize = true;
      this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx17.Location = new System.Drawing.Point(618, 77);
      this.labelEx17.Name = "labelEx17";
      this.labelEx17.Size = new System.Drawing.Size(68, 17);
      this.labelEx17.TabIndex = 156;
      this.labelEx17.Text = "生日历类：";
      // 
      // txtCus_Birthday
      // 
      this.txtCus_Birthday.Checked = false;
      this.txtCus_Birthday.CustomFormat = "yyyy-MM-dd";
      this.txtCus_Birthday.DateValue = "2014-08-21";
      this.txtCus_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.txtCus_Birthday.IsShowTime = false;
      this.txtCus_Birthday.Location = new System.Drawing.Point(397, 77);
      this.txtCus_Birthday.Name = "txtCus_Birthday";
      this.txtCus_Birthday.ShowCheckBox = true;
      this.txtCus_Birthday.Size = new System.Drawing.Size(151, 21);
      this.txtCus_Birthday.TabIndex = 4;
      this.txtCus_Birthday.Value = new System.DateTime(2014, 8, 21, 11, 21, 0, 0);
      // 
      // labelEx26
      // 
      this.labelEx26.AutoSize = true;
      this.labelEx26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx26.Location = new System.Drawing.Point(327, 80);
      this.labelEx26.Name = "labelEx26";
      this.labelEx26.Size = new System.Drawing.Size(68, 17);
      this.labelEx26.TabIndex = 154;
      this.labelEx26.Text = "客户生日：";
      // 
      // cmbCus_Sex
      // 
      this.cmbCus_Sex.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
      this.cmbCus_Sex.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.cmbCus_Sex.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
      this.cmbCus_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCus_Sex.Enabled = false;
      this.cmbCus_Sex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cmbCus_Sex.Font = new System.Drawing.Font("宋体", 10.5F);
      this.cmbCus_Sex.FormattingEnabled = true;
      this.cmbCus_Sex.IsCustomColor = false;
      this.cmbCus_Sex.Items.AddRange(new object[] {
            "男",
            "女"});
      this.cmbCus_Sex.Location = new System.Drawing.Point(687, 41);
      this.cmbCus_Sex.Name = "cmbCus_Sex";
      this.cmbCus_Sex.ReadOnly = false;
      this.cmbCus_Sex.Size = new System.Drawing.Size(151, 22);
      this.cmbCus_Sex.TabIndex = 2;
      // 
      // labelEx4
      // 
      this.labelEx4.AutoSize = true;
      this.labelEx4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx4.Location = new System.Drawing.Point(635, 43);
      this.labelEx4.Name = "labelEx4";
      this.labelEx4.Size = new System.Drawing.Size(49, 17);
      this.labelEx4.TabIndex = 150;
      this.labelEx4.Text = "*性别：";
      // 
      // labelEx41
      // 
      this.labelEx41.AutoSize = true;
      this.labelEx41.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
      this.labelEx41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
      this.labelEx41.Location = new System.Drawing.Point(322, 47);
      this.labelEx41.Name = "labelEx41";
      this.labelEx41.Size = new System.Drawing.Size(73, 17);
      this.labelEx41.TabIndex = 148;
      this.labelEx41.Text = "*男宾姓名：";
      // 
      // txtCus_Name
      // 
      this.txtCus_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCus_Name.EmptyTextTip = null;
      this.txtCus_Name.EmptyTextTipColor = System.Drawing.Color.DarkGray;
      this.txtCus_Name.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.txtCus_Name.Location = new System.Drawing.Point(397, 44);
      this.txtCus_Name.Name = "txtCus_Name";
      this.txtCus_Name.Size = new System.Drawing.Size(151, 23);
      this.txtCus_Name.TabIndex = 1;
      // 
      // FrmIntentionCustomerAddDress
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
      this.ClientSize = new System.Drawing.Size(936, 662);
      this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
      this.MaximizeBox = false;
      this.Name = "FrmIntentionCustomerAddDress";
      this.Text = "增加婚纱版意向客户";
      this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
      this.plExMainContainer.ResumeLayout(false);
      this.plFormMainContent.ResumeLayout(false);
      this.panelEx2.ResumeLayout(false);
      this.panelEx2.PerformLayout();
      this.panelEx5.ResumeLayout(false);
      this.panelEx5.PerformLayout();
      this.panelEx4.ResumeLayout(false);
      this.panelEx4.PerformLayout();
      this.panelEx1.ResumeLayout(false);
      this.panelEx1.PerformLayout();
      this.panelEx3.ResumeLayout(false);
      this.panelEx3.PerformLayout();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// 初始化事件处理器
    /// </summary>
    private void InitialAllEventHandler() {
      // Shown fires once, after the form is first displayed. The overridable load logic hooks in
      // here rather than in the constructor.
      this.Shown += new EventHandler(this.FrmIntentionCustomerAddDress_Shown);
      // Base-form setting applied here in code, after the controls exist, rather than in the
      // designer.
      this.IsCustomScrollBar = true;
      // 保存
      this.btnSave.Click += new EventHandler(this.btnSave_Click);
      // 关闭
      this.btnClose.Click += new EventHandler(this.btnClose_Click);
      // 手机号
      this.txtCus_Telephone.KeyPress += new KeyPressEventHandler(this.txtCus_Telephone_KeyPress);
      // 女宾手机号
      this.txtCus_Telephone2.KeyPress += new KeyPressEventHandler(this.txtCus_Telephone2_KeyPress);
      // Male name edits go to txtCus_Name_TextChanged, which is empty here.
      this.txtCus_Name.TextChanged += new EventHandler(this.txtCus_Name_TextChanged);
      // 联系方式1修改事件
      this.txtCus_Telephone.TextChanged += new EventHandler(this.txtCus_Telephone_TextChanged);
      // Female name edits go to txtCus_Name2_TextChanged, which is empty here.
      this.txtCus_Name2.TextChanged += new EventHandler(this.txtCus_Name2_TextChanged);
      // 联系方式1修改事件
      this.txtCus_Telephone2.TextChanged += new EventHandler(this.txtCus_Telephone2_TextChanged);
      // 查询按钮
      this.btnCusSelect.Click += new EventHandler(this.btnCusSelect_Click);
      // 查询按钮
      this.btnCusSelect2.Click += new EventHandler(this.btnCusSelect2_Click);
      // Clear button, wired to an empty overridable handler.
      this.btnClear.Click += new EventHandler(this.btnClear_Click);

      // Replaces the pink border the designer gave panelEx1 with the theme's area border and
      // background. Because this runs after InitializeComponent, these values win.
      panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // Theme border color, overriding the designer's FromArgb(255, 204, 209).
      panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
      // Theme background for the whole male area.
      panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

      // Same theme restyling for the female panel.
      panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
      panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

      // Female birthday radio group restyled. panelEx3, the male birthday group, is not restyled
      // and keeps its black designer border.
      panelEx4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      panelEx4.BorderColor = UIBlueThemeResources.BorderAreaColor;
      panelEx4.BackColor = UIBlueThemeResources.AreaBackgroundColor;

      // Button strip restyled to match the other themed panels.
      panelEx5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      panelEx5.BorderColor = UIBlueThemeResources.BorderAreaColor;
      panelEx5.BackColor = UIBlueThemeResources.AreaBackgroundColor;

      // The 设置 buttons for region, source and grade each get their own handler for the male and
      // female sides.
      this.btnRegion.Click += new System.EventHandler(this.btnRegion_Click);
      // Female region setting button.
      this.btnRegion2.Click += new System.EventHandler(this.btnRegion2_Click);
      // Male customer-source setting button.
      this.btnCustomerSource.Click += new System.EventHandler(this.btnCustomerSource_Click);
      // Female customer-source setting button.
      this.btnCustomerSource2.Click += new System.EventHandler(this.btnCustomerSource2_Click);
      // Male grade setting button.
      this.btnSetGrade.Click += new System.EventHandler(this.btnSetGrade_Click);
      // Female grade setting button.
      this.btnSetGrade2.Click += new System.EventHandler(this.btnSetGrade2_Click);
      // Male QQ key presses go to txtCus_QQ_KeyPress. It is empty here, so every key is accepted
      // unless an override sets e.Handled.
      this.txtCus_QQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ_KeyPress);
      // Female QQ key presses go to txtCus_QQ2_KeyPress, which is likewise empty here.
      this.txtCus_QQ2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCus_QQ2_KeyPress);
    }

    /// <summary>
    /// 女宾QQ按键事件
    /// </summary>
    protected virtual void txtCus_QQ2_KeyPress(object sender, KeyPressEventArgs e) {
    }

    /// <summary>
    /// 男宾QQ按键事件
    /// </summary>
    protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e) {
    }

    /// <summary>
    /// 女宾等级
    /// </summary>
    protected virtual void btnSetGrade2_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// 男宾等级
    /// </summary>
    protected virtual void btnSetGrade_Click(object sender, EventArgs e) {

    }
    /// <summary>
    /// 女宾客户来源
    /// </summary>
    protected virtual void btnCustomerSource2_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// 男宾客户来源
    /// </summary>
    protected virtual void btnCustomerSource_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// 女宾区域
    /// </summary>
    protected virtual void btnRegion2_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// 男宾区域
    /// </summary>
    protected virtual void btnRegion_Click(object sender, EventArgs e) {

    }


    /// <summary>
    /// 清空按钮
    /// </summary>
    protected virtual void btnClear_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// 查看详情
    /// </summary>
    protected virtual void btnCusSelect2_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// 查看详情
    /// </summary>
    protected virtual void btnCusSelect_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// 女宾手机号修改事件
    /// </summary>
    protected virtual void txtCus_Telephone2_TextChanged(object sender, EventArgs e) {

    }
    /// <summary>
    ///女宾姓名修改事件
    /// </summary>
    protected virtual void txtCus_Name2_TextChanged(object sender, EventArgs e) {

    }
    /// <summary>
    ///联系方式1修改事件
    /// </summary>
    protected virtual void txtCus_Telephone_TextChanged(object sender, EventArgs e) {

    }

    /// <summary>
    ///男宾姓名修改事件
    /// </summary>
    protected virtual void txtCus_Name_TextChanged(object sender, EventArgs e) {

    }

    /// <summary>
    /// 女宾手机号按键事件
    /// </summary>
    protected virtual void txtCus_Telephone2_KeyPress(object sender, KeyPressEventArgs e) {

    }

    /// <summary>
    ///手机号修改事件
    /// </summary>
    protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e) {

    }

    /// <summary>
    ///关闭按钮事件
    /// </summary>
    protected virtual void btnClose_Click(object sender, EventArgs e) {

    }

    /// <summary>
    ///保存按钮事件
    /// </summary>
    protected virtual void btnSave_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// 显示事件，初始化加载
    /// </summary>
    protected virtual void FrmIntentionCustomerAddDress_Shown(object sender, EventArgs e) {

    }

    #endregion
    #endregion
  }
}
