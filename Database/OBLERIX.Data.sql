-- ============================================================
-- OBLERIX starting rows (run after Database/OBLERIX.sql)
--
-- Administrator login:  account  admin
--                       password 123456
-- (tb_ErpUser.User_Password holds MD5("123456") as 32 upper-case hex digits,
--  the form Command_MD5.md5 gives and frmLogin.VerifyUser compares.)
-- The administrator belongs to the role "administrators" (BLL_ErpUser.CheckAdministrator),
-- which opens every permission.
-- Shop / company ID: SSN001 (SuccessfulLogin.GetCompanyInfoID).
-- ============================================================

-- Company (shop) information
INSERT INTO tb_ErpCompanyInfo (Company_DividedShop, Company_Name, Company_Address, Company_Telephone, Company_IsHeadStore, Company_OrderPrefix, Company_CreateDatetime, Company_CreateName)
VALUES ('SSN001', N'本店', '', '', '1', 'SSN', '2020-01-01', 'System')
GO

-- Default printers: one row per print sheet of EnumPublic.PrintTypeEnum 1-30 (receipts on a third of a page: 针式纸), its printer set on 默认打印机设置
INSERT INTO tb_ErpPrinterSet (ps_SingleSort, ps_SingleName, ps_PrinterName, ps_PrinterPath, ps_PrintAppliesType, ps_DividedShop) VALUES
(1, N'订单收款', '', '', N'针式纸', 'SSN001'),
(2, N'其它消费收款', '', '', N'针式纸', 'SSN001'),
(3, N'现金支出', '', '', N'针式纸', 'SSN001'),
(4, N'其它收入', '', '', N'针式纸', 'SSN001'),
(5, N'礼服出租收款', '', '', N'针式纸', 'SSN001'),
(6, N'礼服出租退押金', '', '', N'针式纸', 'SSN001'),
(7, N'礼服出售收款', '', '', N'针式纸', 'SSN001'),
(8, N'会员充值收款', '', '', N'针式纸', 'SSN001'),
(9, N'会员服务收款', '', '', N'针式纸', 'SSN001'),
(10, N'会员服务消费', '', '', N'针式纸', 'SSN001'),
(11, N'新摄会收款', '', '', N'针式纸', 'SSN001'),
(12, N'新摄会返还款', '', '', N'针式纸', 'SSN001'),
(13, N'订单预约单', '', '', N'A4纸', 'SSN001'),
(14, N'制作单明细', '', '', N'A4纸', 'SSN001'),
(15, N'选片缩略图', '', '', N'A4纸', 'SSN001'),
(16, N'拍照明细表', '', '', N'A4纸', 'SSN001'),
(17, N'拍照派工单', '', '', N'A4纸', 'SSN001'),
(18, N'选片明细表', '', '', N'A4纸', 'SSN001'),
(19, N'看设计明细表', '', '', N'A4纸', 'SSN001'),
(20, N'取件明细表', '', '', N'A4纸', 'SSN001'),
(21, N'服务明细', '', '', N'A4纸', 'SSN001'),
(22, N'财务报表日', '', '', N'A4纸', 'SSN001'),
(23, N'财务报表月', '', '', N'A4纸', 'SSN001'),
(24, N'财务报表年', '', '', N'A4纸', 'SSN001'),
(25, N'礼服出租清单', '', '', N'A4纸', 'SSN001'),
(26, N'礼服出售清单', '', '', N'A4纸', 'SSN001'),
(27, N'库存采购单', '', '', N'A4纸', 'SSN001'),
(28, N'库存采购申请单', '', '', N'A4纸', 'SSN001'),
(29, N'库存采购验收单', '', '', N'A4纸', 'SSN001'),
(30, N'考勤报表', '', '', N'A4纸', 'SSN001')
GO

-- Roles
INSERT INTO tb_ErpRolePermission (Rp_RoleMark, Rp_RoleName, Rp_PermissionValue, Rp_Description, Rp_CreateDatetime, Rp_CreateName, Rp_DividedShop)
VALUES ('administrators', N'超级管理员', '', N'拥有全部权限', '2020-01-01', 'System', 'SSN001')
GO

-- Department
INSERT INTO tb_ErpDepartment (Dt_Name, Dt_ClassParentID, Dt_DividedShop) VALUES (N'管理部', 0, 'SSN001')
GO

-- The administrator account
INSERT INTO tb_ErpUser (User_Account, User_Name, User_Password, User_EmployeeID, User_Department, User_Positions, User_BelongRoles, User_Competence, User_Sex, User_Status, User_IsDisable, User_DividedShop, User_CreateDatetime, User_CreateName)
VALUES ('admin', N'管理员', 'E10ADC3949BA59ABBE56E057F20F883E', '20141125111443713', '1', N'管理员', 'administrators,', '', N'男', N'在职', 0, 'SSN001', '2020-01-01', 'System')
GO

-- The administrator's rights entry (BLL_ErpUser.GetSpecifiedUserRightsTable)
INSERT INTO tb_UserRightsTable (Urt_SID, Urt_UID, Urt_BelongRoles, Urt_IsLogIn, Urt_Competence)
VALUES ('SSN001', '20141125111443713', 'administrators,', 1, '')
GO

-- System categories: the root codes the program looks up (BLL_ErpSystemCategory.GetSysTemCategoryCode and the screens)
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'商品类别', 'AAAAAAA', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'客户区域', 'AAAAAAC', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'客户来源', 'AAAAAAF', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'证件照', 'AAAAABZ', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
-- Package categories: the order screens' package tree starts from this root, which the package screens read as ID 5
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'套系类别', 'AAAAAAB', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'商品单位', 'AAASPDW', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'事项类别', 'AAASXLB', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'请假类别', 'AAAQJLB', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'工作汇报', 'AAAGZHBPJ', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'礼服类别', 'BEAJBGADDCBAHFFA', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'摆放区域', 'BEAJBGADBHCCHEFEI', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'二销类别', 'BEBACDAJDFDDEACGJ', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'支付方式', 'BEBACCAFCCEAGAIHH', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'服务商品', 'BEBADABBEEEGAEGFG', ID, '', 0, 1, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'AAAAAAA'
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'提成点方案', 'BEBBAFACDCCFBJFI', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'计件提成工作内容', 'BEBBBABBEBAIHGDCB', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'景点类型', 'BEBBBCADFEBEJBGD', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'一级景点', 'BEBBBCADDEBFJDFFC', ID, '', 0, 1, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'BEBBBCADFEBEJBGD'
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'二级景点', 'BEBBBCADEGBGAFFJC', ID, '', 0, 1, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'BEBBBCADFEBEJBGD'
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'三级景点', 'BEBBBCADAFBHBCHCI', ID, '', 0, 1, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'BEBBBCADFEBEJBGD'
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'代金券', 'BEBCABAJBDFBBJGID', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'选片二销', 'BEBCABBAAHFCJBJGJ', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'缩小照片尺寸', 'BFABAFBHCFAGDBEFA', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'客户等级', 'BFADBIBEFCFCIDCDG', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'服务项目分类', 'BFAFADBEEJBAADDFE', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'订单类别', 'BFAGAHBFDGCABAJIH', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) VALUES (N'亲友关系', 'BFABDBAJBJCEBDJCJ', 0, '', 0, 1, 0, '2020-01-01', 'System')
GO
-- A few entries under the roots that forms list at once
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'现金', 'ZFFSXJ', ID, '', 0, 0, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'BEBACCAFCCEAGAIHH'
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'刷卡', 'ZFFSSK', ID, '', 0, 0, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'BEBACCAFCCEAGAIHH'
GO
-- The stored-value card payment method: the code that the payment screens and OrderPayment_Member look for
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'储值卡扣款', 'BEBACCAFEGECFBJFD', ID, '', 0, 1, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'BEBACCAFCCEAGAIHH'
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'门店进店', 'KHLYMD', ID, '', 0, 0, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'AAAAAAF'
GO
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_CreateDatetime, Sc_CreateName) SELECT N'普通客户', 'KHDJPT', ID, '', 0, 0, 0, '2020-01-01', 'System' FROM tb_ErpSystemCategory WHERE Sc_ClassCode = 'BFADBIBEFCFCIDCDG'
GO

-- The cost categories that 费用类别设置 (FrmCostcategoriesSet) edits
INSERT INTO tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_ClassRemark, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete, Sc_IsEnabledURL, Sc_CreateDatetime, Sc_CreateName) VALUES (N'费用类别', 'AAAFYLB', 0, '', 0, 1, 0, 0, '2020-01-01', 'System')
GO

-- Attraction-level commission weights (BLL_ErpWagesSet reads one row for each level)
INSERT INTO tb_ErpCommissionPercentage (Cp_ProportionCode, Cp_Proportion, Cp_ProportionType, Cp_ProportionName, Cp_CreateTime, Cp_Enabled) VALUES ('BEBBBCADDEBFJDFFC', 0, N'景点', N'一级景点', '2020-01-01', 0)
GO
INSERT INTO tb_ErpCommissionPercentage (Cp_ProportionCode, Cp_Proportion, Cp_ProportionType, Cp_ProportionName, Cp_CreateTime, Cp_Enabled) VALUES ('BEBBBCADEGBGAFFJC', 0, N'景点', N'二级景点', '2020-01-01', 0)
GO
INSERT INTO tb_ErpCommissionPercentage (Cp_ProportionCode, Cp_Proportion, Cp_ProportionType, Cp_ProportionName, Cp_CreateTime, Cp_Enabled) VALUES ('BEBBBCADAFBHBCHCI', 0, N'景点', N'三级景点', '2020-01-01', 0)
GO

-- System settings that screens read as plain values (the XML settings rows are created by the program on first use)
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('AlsoClothesDay', N'还衣天数', '3', 1, 'System', 1, '', '2020-01-01', 'System')
GO
-- Receipt serial (票据序号): the print preview adds one and prints it on each receipt it prints
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('PrintReceiptSerial', N'票据序号', '0', 1, 'System', 1, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('PhotographerEarlyPinsPercentage', N'摄影师前期提成比例', '0', 1, 'System', 2, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('PhotographerTwoPinsPercentage', N'摄影师二销提成比例', '0', 1, 'System', 3, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('MakeupEarlyPinsPercentage', N'化妆师前期提成比例', '0', 1, 'System', 4, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('MakeupTwoPinsPercentage', N'化妆师二销提成比例', '0', 1, 'System', 5, '', '2020-01-01', 'System')
GO

-- Membership: the last member number given out (empty before the first card) and the text of the card-opened SMS
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('OpenMemberNumberLog', N'会员编号记录', '', 1, 'System', 6, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES (N'短信_开卡成功', N'开卡成功短信', '', 1, 'SMS', 7, N'尊敬的会员，您的会员卡已开通，欢迎光临！', '2020-01-01', 'System')
GO
-- Orders: the last order number the service order (摄控本) gave out
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('OpenOrderNumberLog', N'订单编号记录', '', 1, 'System', 6, '', '2020-01-01', 'System')
GO

-- SMS settings: the hang-up SMS switch (短信设置) and the texts that 挂机短信 (FrmHangSMS) keeps per kind of call
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('HangSMS', N'挂机短信', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
-- The rows that 短信设置 (FrmSMSSettings) updates by code: off and blank until a studio saves them there
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomersBirthday', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('WeddingAnniversary', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('BlessingWeddingDay', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerOrderFulfillment', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPiecesTogether', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPictures', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerSelectionOfFilms', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomersLikeToSee', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPickup', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSAutoFinance', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ShopName', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSMembershipCard', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSReferrals', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSRedeem', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSCashSpending', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomersBirthday2', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('WeddingAnniversary2', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('BlessingWeddingDay2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerOrderFulfillment2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPiecesTogether2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPictures2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerSelectionOfFilms2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomersLikeToSee2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPickup2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSAutoFinance2', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ShopName2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSMembershipCard2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSReferrals2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSRedeem2', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomersBirthday3', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('WeddingAnniversary3', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('BlessingWeddingDay3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerOrderFulfillment3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPiecesTogether3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPictures3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerSelectionOfFilms3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomersLikeToSee3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerPickup3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSAutoFinance3', N'', '0', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ShopName3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSMembershipCard3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSReferrals3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SMSRedeem3', N'', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('CustomerCalls', N'客户来电挂机短信', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('UnknownCall', N'未知来电挂机短信', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('StaffCall', N'员工来电挂机短信', '', 0, 'SMS', 0, '', '2020-01-01', 'System')
GO

-- Report templates that the order report print screen edits (its save updates the row of the chosen template)
INSERT INTO tb_ErpReportModel (Rmd_EnglishName, Rmd_StrJion, Rmd_ModelJion, Rmd_PhotoPath, Rmd_ChineseName, Rmd_VersionName) VALUES ('OrderReport_Children', '', '', '', N'订单报表', N'儿童版')
GO
INSERT INTO tb_ErpReportModel (Rmd_EnglishName, Rmd_StrJion, Rmd_ModelJion, Rmd_PhotoPath, Rmd_ChineseName, Rmd_VersionName) VALUES ('OrderReport_Wedding', '', '', '', N'订单报表', N'婚纱版')
GO
INSERT INTO tb_ErpReportModel (Rmd_EnglishName, Rmd_StrJion, Rmd_ModelJion, Rmd_PhotoPath, Rmd_ChineseName, Rmd_VersionName) VALUES ('OrderSendWork_Children', '', '', '', N'订单派工', N'儿童版')
GO
INSERT INTO tb_ErpReportModel (Rmd_EnglishName, Rmd_StrJion, Rmd_ModelJion, Rmd_PhotoPath, Rmd_ChineseName, Rmd_VersionName) VALUES ('OrderSendWork_Wedding', '', '', '', N'订单派工', N'婚纱版')
GO
INSERT INTO tb_ErpReportModel (Rmd_EnglishName, Rmd_StrJion, Rmd_ModelJion, Rmd_PhotoPath, Rmd_ChineseName, Rmd_VersionName) VALUES ('OrderDetails_Children', '', '', '', N'订单明细', N'儿童版')
GO
INSERT INTO tb_ErpReportModel (Rmd_EnglishName, Rmd_StrJion, Rmd_ModelJion, Rmd_PhotoPath, Rmd_ChineseName, Rmd_VersionName) VALUES ('OrderDetails_Wedding', '', '', '', N'订单明细', N'婚纱版')
GO
INSERT INTO tb_ErpReportModel (Rmd_EnglishName, Rmd_StrJion, Rmd_ModelJion, Rmd_PhotoPath, Rmd_ChineseName, Rmd_VersionName) VALUES ('FinancePayment_Children', '', '', '', N'收款凭据', N'儿童版')
GO
INSERT INTO tb_ErpReportModel (Rmd_EnglishName, Rmd_StrJion, Rmd_ModelJion, Rmd_PhotoPath, Rmd_ChineseName, Rmd_VersionName) VALUES ('FinancePayment_Wedding', '', '', '', N'收款凭据', N'婚纱版')
GO

-- Order saving: the goods cost ratio; bookings: the daily booking reminder thresholds (photography|film selection|look design)
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('GoodsCostDiscount', N'商品成本比例', '1', 1, 'System', 8, '', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('DayRemind', N'每日预约提醒', '10|10|10', 1, 'System', 9, '', '2020-01-01', 'System')
GO
-- Bookings (摄控本 婚庆服务): the text of the SMS queued for the staff assigned to a wedding service
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('WeddingServiceNotice', N'婚庆服务通知', '', 1, 'System', 9, N'您有新的婚庆服务安排，请按时到场。', '2020-01-01', 'System')
GO
-- Bookings (摄控本): the times that the booking screens' time picker (GetTimeSuperSmallForm) offers, joined by "|"
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('SelectTime', N'预约时间', '09:00|10:00|11:00|12:00|13:00|14:00|15:00|16:00|17:00|18:00', 1, 'System', 9, '', '2020-01-01', 'System')
GO

-- The administrator's lowest order discount (1 = no discount below the package price)
UPDATE tb_ErpUser SET User_OrderDiscount = 1 WHERE User_Account = 'admin'
GO

-- Process monitor: the warning days of each stage (流程监控预警设置 edits the rows whose remark is Alert)
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ProcessMonitor_OrderLater_NotShot', N'订单后未拍照预警天数', '30', 1, 'System', 11, 'Alert', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ProcessMonitor_photographedLater_NotEnd', N'开拍后未拍完预警天数', '7', 1, 'System', 12, 'Alert', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ProcessMonitor_photograpOKLater_NotSelect', N'拍完后未选片预警天数', '15', 1, 'System', 13, 'Alert', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ProcessMonitor_SelectOKLater_NotLook', N'选完后未看样预警天数', '20', 1, 'System', 14, 'Alert', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ProcessMonitor_SelectOKLater_NotQi', N'选完后未齐样预警天数', '30', 1, 'System', 15, 'Alert', '2020-01-01', 'System')
GO
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ProcessMonitor_SelectOKLater_NotTake', N'选完后未取走预警天数', '45', 1, 'System', 16, 'Alert', '2020-01-01', 'System')
GO

-- Photo import: the picture file types the import dialogs offer (extensions joined by "|")
INSERT INTO tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Name, Sconfig_Value, Sconfig_IsEnabled, Sconfig_Type, Sconfig_Order, Sconfig_Remark, Sconfig_CreateDatetime, Sconfig_CreateName) VALUES ('ImageType', N'相片文件类型', '.jpg|.jpeg|.png|.bmp', 1, 'System', 10, '', '2020-01-01', 'System')
GO
