namespace OBLERIX.CustomAttributes
{
    /// <summary>
    /// 业务操作权限枚举
    /// </summary>
    public enum OperatingAuthority
    {
        /// <summary>
        /// 当前模块完全权限
        /// </summary>
        [ControlProperty("当前模块完全权限", PropertyCategory.Function)]
        EntirelyPrivilegeValue = 0,
        /// <summary>
        /// 错误权限值
        /// </summary>
        [ControlProperty("错误权限值", PropertyCategory.Function)]
        ErrorPrivilegeValue = -1,
        /// <summary>
        /// 添加/录入权限
        /// </summary>
        [ControlProperty("添加/录入", PropertyCategory.Function)]
        Add = 1000,
        /// <summary>
        /// 删除权限
        /// </summary>
        [ControlProperty("删除", PropertyCategory.Function)]
        Delete=1001,
        /// <summary>
        /// 修改权限
        /// </summary>
        [ControlProperty("修改", PropertyCategory.Function)]
        Update = 1002,
        /// <summary>
        /// 查看权限
        /// </summary>
        [ControlProperty("查看", PropertyCategory.Function)]
        SeeView = 1003,
        /// <summary>
        /// 相片导入
        /// </summary>
        [ControlProperty("相片导入", PropertyCategory.Function)]
        PhotoImport = 1004,
        /// <summary>
        /// 相片导出
        /// </summary>
        [ControlProperty("相片导出", PropertyCategory.Function)]
        PhotoExport = 1005,
        /// <summary>
        /// 相片查看
        /// </summary>
        [ControlProperty("相片查看", PropertyCategory.Function)]
        PhotoView = 1006,
        /// <summary>
        /// 相片删除
        /// </summary>
        [ControlProperty("相片删除", PropertyCategory.Function)]
        PhotoDelete = 1007,
        /// <summary>
        /// 数据导入
        /// </summary>
        [ControlProperty("数据导入", PropertyCategory.Function)]
        DataImport = 1008,
        /// <summary>
        /// 数据导出
        /// </summary>
        [ControlProperty("数据导出", PropertyCategory.Function)]
        DataExport = 1009,
        /// <summary>
        /// 打印权限
        /// </summary>
        [ControlProperty("打印", PropertyCategory.Function)]
        Print = 1010,
        /// <summary>
        /// 审核权限
        /// </summary>
        [ControlProperty("审核", PropertyCategory.Function)]
        Audit = 1011,
        /// <summary>
        /// 新开订单权限
        /// </summary>
        [ControlProperty("新开订单", PropertyCategory.Function)]
        NewOrder = 1012,
        /// <summary>
        /// 修改已订单权限
        /// </summary>
        [ControlProperty("修改已订单", PropertyCategory.Function)]
        ModifyOrder = 1013,
        /// <summary>
        /// 满意度调查权限
        /// </summary>
        [ControlProperty("满意度调查", PropertyCategory.Function)]
        SatisfactionSurvey = 1014,
        /// <summary>
        /// 满意度调查参数设置
        /// </summary>
        [ControlProperty("满意度调查参数设置", PropertyCategory.Function)]
        SatisfactionSurveySet = 1015,
        /// <summary>
        /// 安排工作
        /// </summary>
        [ControlProperty("安排工作", PropertyCategory.Function)]
        AnPaiWork = 1016,
        /// <summary>
        /// 查看安排
        /// </summary>
        [ControlProperty("查看安排", PropertyCategory.Function)]
        SeeAnPaiWork = 1082,
        /// <summary>
        /// 短信发送
        /// </summary>
        [ControlProperty("短信发送", PropertyCategory.Function)]
        SMSSend = 1017,
        /// <summary>
        /// 短信重发
        /// </summary>
        [ControlProperty("短信重发", PropertyCategory.Function)]
        SMSResendSend = 1098,
        /// <summary>
        /// 库存盘点
        /// </summary>
        [ControlProperty("库存盘点", PropertyCategory.Function)]
        InstockInventory = 1018,
        /// <summary>
        /// 采购申请
        /// </summary>
        [ControlProperty("库存采购查询管理", PropertyCategory.Function)]
        ProcurementApplication = 1019,
        /// <summary>
        /// 库存采购管理
        /// </summary>
        [ControlProperty("库存采购管理", PropertyCategory.Function)]
        PurchasingManagement = 1020,
        /// <summary>
        /// 库存验收管理
        /// </summary>
        [ControlProperty("库存验收管理", PropertyCategory.Function)]
        AcceptanceManagement = 1021,
        /// <summary>
        /// 入库
        /// </summary>
        [ControlProperty("入库", PropertyCategory.Function)]
        Receipt = 1022,
        /// <summary>
        /// 出库
        /// </summary>
        [ControlProperty("出库", PropertyCategory.Function)]
        Delivery = 1023,
        /// <summary>
        /// 财务审核
        /// </summary>
        [ControlProperty("财务审核", PropertyCategory.Function)]
        FinancialAudit = 1024,
        /// <summary>
        /// 其它消费收款
        /// </summary>
        [ControlProperty("其它消费收款", PropertyCategory.Function)]
        OtherConsumerReceivables = 1025,
        /// <summary>
        /// 报表
        /// </summary>
        [ControlProperty("报表", PropertyCategory.Function)]
        ReportForm = 1026,
        /// <summary>
        /// 前期（预）收权限
        /// </summary>
        [ControlProperty("前期收款", PropertyCategory.Function)]
        OrdersReceivables = 1027,
        /// <summary>
        /// 后期（预）收权限
        /// </summary>
        [ControlProperty("后期收款", PropertyCategory.Function)]
        OrdersLatePayment = 1055,
        /// <summary>
        /// 收银台后期加选商品权限
        /// </summary>
        [ControlProperty("后期加挑商品", PropertyCategory.Function)]
        OrdersLatePickGoods = 1056,
         /// <summary>
        /// 付款方式设置
        /// </summary>
        [ControlProperty("付款方式设置", PropertyCategory.Function)]
        OrderPaymentMethodSet = 1091,          
        /// <summary>
        /// 发布公告
        /// </summary>
        [ControlProperty("发布公告", PropertyCategory.Function)]
        Announcement = 1028,
        /// <summary>
        /// 发送邮件
        /// </summary>
        [ControlProperty("发送邮件", PropertyCategory.Function)]
        SendEmail = 1029,
        /// <summary>
        /// 设置权限
        /// </summary>
        [ControlProperty("设置", PropertyCategory.Function)]
        Setting = 1030,
        /// <summary>
        /// 添加角色权限
        /// </summary>
        [ControlProperty("添加角色", PropertyCategory.Function)]
        AddRole = 1031,
        /// <summary>
        /// 删除角色权限
        /// </summary>
        [ControlProperty("删除角色", PropertyCategory.Function)]
        DelRole = 1032,
        /// <summary>
        /// 设置用户角色权限
        /// </summary>
        [ControlProperty("设置用户角色", PropertyCategory.Function)]
        SetUserRole = 1033,
        /// <summary>
        /// 设置用户专属权限
        /// </summary>
        [ControlProperty("设置用户专属权限", PropertyCategory.Function)]
        SetUserExclusiveCompetence = 1034,
        /// <summary>
        /// 本月冲印
        /// </summary>
        [ControlProperty("本月冲印", PropertyCategory.Function)]
        PhotosPrints = 1035,
        /// <summary>
        /// 本月出件
        /// </summary>
        [ControlProperty("本月出件", PropertyCategory.Function)]
        TotakePiece = 1036,
        /// <summary>
        /// 本月返工
        /// </summary>
        [ControlProperty("本月返工", PropertyCategory.Function)]
        TotakePieceMonthRework = 1080,
        /// <summary>
        /// 已发未回
        /// </summary>
        [ControlProperty("已发未回", PropertyCategory.Function)]
        TotakePieceSentNotBack = 1081,
        /// <summary>
        /// 开始选片权限
        /// </summary>
        [ControlProperty("开始选片", PropertyCategory.Function)]
        StartFilmSelection = 1037,
        /// <summary>
        /// 会员开卡
        /// </summary>
        [ControlProperty("会员开卡", PropertyCategory.Function)]
        Member_OpenCard = 1084,
        /// <summary>
        /// 会员充值
        /// </summary>
        [ControlProperty("会员充值", PropertyCategory.Function)]
        Member_Recharge = 1038,
        /// <summary>
        /// 会员卡注销
        /// </summary>
        [ControlProperty("会员注销", PropertyCategory.Function)]
        Member_Logout = 1042,
        /// <summary>
        /// 会员密码设置
        /// </summary>
        [ControlProperty("会员密码设置", PropertyCategory.Function)]
        Member_PasswordSet = 1045,
        /// <summary>
        /// 会员换卡
        /// </summary>
        [ControlProperty("会员换卡", PropertyCategory.Function)]
        Member_ChangingCard = 1043,
        /// <summary>
        /// 会员储值提现
        /// </summary>
        [ControlProperty("会员储值提现", PropertyCategory.Function)]
        Member_Cash = 1039,
        /// <summary>
        /// 会员返现提现
        /// </summary>
        [ControlProperty("会员返现提现", PropertyCategory.Function)]
        Member_CashBackCash = 1085,
        /// <summary>
        /// 会员赠送积分
        /// </summary>
        [ControlProperty("会员赠送积分", PropertyCategory.Function)]
        Member_SendPoint = 1044,
        /// <summary>
        /// 会员积分兑换
        /// </summary>
        [ControlProperty("会员积分兑换", PropertyCategory.Function)]
        Member_PointsRedeem = 1040,
        /// <summary>
        /// 会员积分转介绍
        /// </summary>
        [ControlProperty("会员转介绍积分", PropertyCategory.Function)]
        Member_TurnPoints = 1041,
        /// <summary>
        /// 会员发附属卡
        /// </summary>
        [ControlProperty("会员发副卡", PropertyCategory.Function)]
        Member_SendViceCard = 1046,
        /// <summary>
        /// 会员等级修改
        /// </summary>
        [ControlProperty("会员等级修改", PropertyCategory.Function)]
        Member_GradeUpdateType = 1086,
        /// <summary>
        /// 会员服务卡资料
        /// </summary>
        [ControlProperty("会员服务卡资料", PropertyCategory.Function)]
        Member_ServiceData = 1087,
        /// <summary>
        /// 会员服务卡扣费
        /// </summary>
        [ControlProperty("会员服务卡扣费", PropertyCategory.Function)]
        Member_ServiceKoufei = 1092,
        /// <summary>
        /// 会员新摄会开卡
        /// </summary>
        [ControlProperty("新摄会开卡", PropertyCategory.Function)]
        Member_PhotographerOpenCard = 1088,
        /// <summary>
        /// 会员新摄会返还金额
        /// </summary>
        [ControlProperty("新摄会返还金额", PropertyCategory.Function)]
        Member_PhotographerReturnAmount = 1089,
        /// <summary>
        /// 会员新摄会使用赠品
        /// </summary>
        [ControlProperty("新摄会使用赠品", PropertyCategory.Function)]
        Member_PhotographerUseGift = 1090,
        /// <summary>
        /// 会员基础设置
        /// </summary>
        [ControlProperty("会员基础设置", PropertyCategory.Function)]
        Member_ParameterSet_BaseSet = 1093,
        /// <summary>
        /// 会员积分设置
        /// </summary>
        [ControlProperty("会员积分设置", PropertyCategory.Function)]
        Member_ParameterSet_PointsSet = 1094,
        /// <summary>
        /// 会员返现比例设置
        /// </summary>
        [ControlProperty("会员返现比例设置", PropertyCategory.Function)]
        Member_ParameterSet_CashBackProportionSet = 1095,
        /// <summary>
        /// 会员充值类型设置
        /// </summary>
        [ControlProperty("会员充值类型设置", PropertyCategory.Function)]
        Member_ParameterSet_RechargeTypeSet = 1096,
        /// <summary>
        /// 会员等级设置
        /// </summary>
        [ControlProperty("会员等级设置", PropertyCategory.Function)]
        Member_ParameterSet_GradeSet = 1097,
        /// <summary>
        /// 会员服务内容设置
        /// </summary>
        [ControlProperty("会员服务内容设置", PropertyCategory.Function)]
        Member_ParameterSet_ServiceContentSet = 1099,
        /// <summary>
        /// 会员套系服务设置
        /// </summary>
        [ControlProperty("会员套系服务设置", PropertyCategory.Function)]
        Member_ParameterSet_PackageServiceSet = 1100,
        /// <summary>
        /// 会员新摄会类型设置
        /// </summary>
        [ControlProperty("会员新摄会类型设置", PropertyCategory.Function)]
        Member_ParameterSet_PhotographerConferenceSet = 1101,
        /// <summary>
        /// 会员副卡回收
        /// </summary>
        [ControlProperty("会员副卡回收", PropertyCategory.Function)]
        Member_ViceCardReclaim = 1102,
        /// <summary>
        /// 礼服预选
        /// </summary>
        [ControlProperty("礼服预选", PropertyCategory.Function)]
        Dress_Preselection = 1047,
        /// <summary>
        /// 礼服租售
        /// </summary>
        [ControlProperty("礼服租售", PropertyCategory.Function)]
        Dress_Rental = 1048,
        /// <summary>
        /// 礼服送洗
        /// </summary>
        [ControlProperty("礼服送洗", PropertyCategory.Function)]
        Dress_Valet = 1049,
        /// <summary>
        /// 延期
        /// </summary>
        [ControlProperty("延期", PropertyCategory.Function)]
        Monitor_Postpone = 1050,
        /// <summary>
        /// 考勤签单
        /// </summary>
        [ControlProperty("考勤签单", PropertyCategory.Function)]
        AttendanceSigning = 1051,
        /// <summary>
        /// 考勤数据管理（添加、修改、删除）
        /// </summary>
        [ControlProperty("考勤数据管理", PropertyCategory.Function)]
        AttendanceDataManager=1052,
        /// <summary>
        /// 财务支出
        /// </summary>
        [ControlProperty("财务支出", PropertyCategory.Function)]
        FinancialExpenses=1053,
        /// <summary>
        /// 修改收款时间
        /// </summary>
        [ControlProperty("修改收款时间", PropertyCategory.Function)]
        UpdatePaymentTime=1054,
        /// <summary>
        /// 重置密码
        /// </summary>
        [ControlProperty("重置密码", PropertyCategory.Function)]
        ResetPassword=1057,
        /// <summary>
        /// 订单类别设置
        /// </summary>
        [ControlProperty("订单类别设置", PropertyCategory.Function)]
        OrderClsssSet=1058,
        /// <summary>
        /// 订单客户地区设置
        /// </summary>
        [ControlProperty("订单客户地区设置", PropertyCategory.Function)]
        OrderClientRegionSet=1059,
        /// <summary>
        /// 订单客户关系设置
        /// </summary>
        [ControlProperty("订单客户关系设置", PropertyCategory.Function)]
        OrderClientRelationSet=1060,
         /// <summary>
        /// 订单套系名称设置
        /// </summary>
        [ControlProperty("订单套系名称设置", PropertyCategory.Function)]
        OrderPackagesNameSet=1061,
        /// <summary>
        /// 订单景点、次数设置
        /// </summary>
        [ControlProperty("订单景点、次数设置", PropertyCategory.Function)]
        OrderSightsOrStageSet = 1062,
        /// <summary>
        /// 订单客户来源设置
        /// </summary>
        [ControlProperty("订单客户来源设置", PropertyCategory.Function)]
        OrderClientSourceSet = 1063,
        /// <summary>
        /// 订单喜爱风格设置
        /// </summary>
        [ControlProperty("订单喜爱风格设置", PropertyCategory.Function)]
        OrderLoveStyleSet = 1064,
        /// <summary>
        /// 客户头像查看
        /// </summary>
        [ControlProperty("客户头像查看", PropertyCategory.Function)]
        PhotographClientAvatarSeeView = 1065,
        /// <summary>
        /// 微分享
        /// </summary>
        [ControlProperty("微分享", PropertyCategory.Function)]
        PhotographMicroShare = 1066,
        /// <summary>
        /// 订单状态重置
        /// </summary>
        [ControlProperty("订单状态重置", PropertyCategory.Function)]
        ProcessStatusReset = 1067, 
        /// <summary>
        /// 订单设计状态重置
        /// </summary>
        [ControlProperty("订单设计状态重置", PropertyCategory.Function)]
        ProcessStatusResetDesign = 1072, 
        /// <summary>
        /// 订单看设计状态重置
        /// </summary>
        [ControlProperty("订单看设计状态重置", PropertyCategory.Function)]
        ProcessStatusResetLookDesign = 1073, 
        /// <summary>
        /// 修片中的分片
        /// </summary>
        [ControlProperty("分片", PropertyCategory.Function)]
        RepairPieceSeparatePhoto = 1068, 
        /// <summary>
        /// 缓存
        /// </summary>
        [ControlProperty("缓存", PropertyCategory.Function)]
        FilmSelectionCache = 1069, 
        /// <summary>
        /// 缓存管理
        /// </summary>
        [ControlProperty("缓存管理", PropertyCategory.Function)]
        FilmSelectionCacheManage = 1070, 
        /// <summary>
        /// 看设计版管理
        /// </summary>
        [ControlProperty("看设计版", PropertyCategory.Function)]
        LookDesign = 1071, 
        /// <summary>
        /// 刻录光盘
        /// </summary>
        [ControlProperty("刻录光盘", PropertyCategory.Function)]
        KePanCD = 1074, 
        /// <summary>
        /// 导出U盘
        /// </summary>
        [ControlProperty("导出U盘", PropertyCategory.Function)]
        KePanUDisk = 1075, 
        /// <summary>
        /// 发出
        /// </summary>
        [ControlProperty("发出", PropertyCategory.Function)]
        OrderSendOut = 1076, 
        /// <summary>
        /// 返工
        /// </summary>
        [ControlProperty("返工", PropertyCategory.Function)]
        OrderRework = 1077, 
        /// <summary>
        /// 完成
        /// </summary>
        [ControlProperty("完成", PropertyCategory.Function)]
        OrderComplete = 1078, 
        /// <summary>
        /// 取件
        /// </summary>
        [ControlProperty("取件", PropertyCategory.Function)]
        OrderPickup = 1079,
        /// <summary>
        /// 意向订单查看
        /// </summary>
        [ControlProperty("意向订单查看", PropertyCategory.Function)]
        OrderIntent = 1083,
        /// <summary>
        /// 拍照客户预约安排
        /// </summary>
        [ControlProperty("拍照客户预约安排", PropertyCategory.Function)]
        CameraControlBook_PhotographClientAnPai = 1103,
     /// <summary>
        /// 选片客户预约安排
        /// </summary>
        [ControlProperty("选片客户预约安排", PropertyCategory.Function)]
        CameraControlBook_FilmsSelectionClientAnPai = 1104,
          /// <summary>
        /// 看设计客户预约安排
        /// </summary>
        [ControlProperty("看设计客户预约安排", PropertyCategory.Function)]
        CameraControlBook_LookDesignClientAnPai = 1105,
       /// <summary>
        /// 取件客户预约安排
        /// </summary>
        [ControlProperty("取件客户预约安排", PropertyCategory.Function)]
        CameraControlBook_TakePiecesClientAnPai = 1106,
        /// <summary>
        /// 服务客户预约安排
        /// </summary>
        [ControlProperty("服务客户预约安排", PropertyCategory.Function)]
        CameraControlBook_ServiceClientAnPai = 1107,
        /// <summary>
        /// 选礼服客户预约安排
        /// </summary>
        [ControlProperty("选礼服客户预约安排", PropertyCategory.Function)]
        CameraControlBook_SelectDressClientAnPai = 1108,
        /// <summary>
        /// 安排数量设置
        /// </summary>
        [ControlProperty("安排数量设置", PropertyCategory.Function)]
        CameraControlBook_AnPaiQuantitySet = 1109,
        /// <summary>
        /// 选礼服确认
        /// </summary>
        [ControlProperty("选礼服确认", PropertyCategory.Function)]
        CameraControlBook_SelectDress = 1110,
        /// <summary>
        /// 录音回放
        /// </summary>
        [ControlProperty("录音回放", PropertyCategory.Function)]
        AudioPlayback = 1111,
        
        /// <summary>
        /// 查看全部权限
        /// </summary>
        [ControlProperty("查看全部",PropertyCategory.Function)]
        ViewAll=1112,
        /// <summary>
        /// 订单流程时间重置
        /// </summary>
        [ControlProperty("流程时间重置",PropertyCategory.Function)]
        ProcessDateReset=1113,
        /// <summary>
        /// 修改会员充值时间
        /// </summary>
        [ControlProperty("修改充值时间", PropertyCategory.Function)]
        UpdateMemberRechargeTime = 1114,
        /// <summary>
        /// 提醒设置
        /// </summary>
        [ControlProperty("提醒设置", PropertyCategory.Function)]
        RemindedSet = 1115,
        /// <summary>
        /// 取消提醒
        /// </summary>
        [ControlProperty("取消提醒", PropertyCategory.Function)]
        CancelRemindedSet = 1116,
        /// <summary>
        /// 添加沟通记录
        /// </summary>
        [ControlProperty("添加沟通记录", PropertyCategory.Function)]
        AddCommunicateRecord = 1117,
        /// <summary>
        /// 删除沟通记录
        /// </summary>
        [ControlProperty("删除沟通记录", PropertyCategory.Function)]
        DelCommunicateRecord = 1118,
        /// <summary>
        /// 添加派单任务
        /// </summary>
        [ControlProperty("添加派单任务", PropertyCategory.Function)]
        AddSendSingleTask = 1119,
        /// <summary>
        /// 删除派单任务
        /// </summary>
        [ControlProperty("删除派单任务", PropertyCategory.Function)]
        DelSendSingleTask = 1120,
        /// <summary>
        /// 修改派单任务
        /// </summary>
        [ControlProperty("修改派单任务", PropertyCategory.Function)]
        UpdateSendSingleTask = 1121,
        /// <summary>
        /// 客户选中初修片刻录
        /// </summary>
        [ControlProperty("刻录选中初修片", PropertyCategory.Function)]
        KePanClientSelectEarlyRepair = 1122,
        /// <summary>
        /// 客户选中原片刻录
        /// </summary>
        [ControlProperty("刻录选中原片", PropertyCategory.Function)]
        KePanClientSelectOriginalPiece = 1123,
        /// <summary>
        /// 刻录所有精修图片
        /// </summary>
        [ControlProperty("刻录全部精修", PropertyCategory.Function)]
        KePanRefinedRepairAll = 1124,
        /// <summary>
        /// 刻录所有设计图片
        /// </summary>
        [ControlProperty("刻录全部设计", PropertyCategory.Function)]
        KePanDesignAll = 1125,
        /// <summary>
        /// 刻录所有初修图片
        /// </summary>
        [ControlProperty("刻录全部初修", PropertyCategory.Function)]
        KePanEarlyRepairAll = 1126,
        /// <summary>
        /// 刻录所有原片图片
        /// </summary>
        [ControlProperty("刻录全部原片", PropertyCategory.Function)]
        KePanOriginalPieceAll = 1127,
        /// <summary>
        /// 提交订单时收款权限
        /// </summary>
        [ControlProperty("收款", PropertyCategory.Function)]
        ReceivablesAll = 1128,
        /// <summary>
        /// 会员充值修改赠送金额
        /// </summary>
        [ControlProperty("会员充值修改赠送金额", PropertyCategory.Function)]
        Member_RechargeDonatedAmountUpdate = 1129,
        /// <summary>
        /// 日财务报表看所有天
        /// </summary>
        [ControlProperty("日财务报表看所有天", PropertyCategory.Function)]
        FinancialDayReport_CurrentDay = 1130,
        /// <summary>
        /// 解除微信绑定
        /// </summary>
        [ControlProperty("解除微信绑定", PropertyCategory.Function)]
        MicroInfo_Unbind = 1131,                
        /// <summary>
        /// 会员新摄会删除
        /// </summary>
        [ControlProperty("会员新摄会删除", PropertyCategory.Function)]
        Member_PhotographerDelete = 1132,
        /// <summary>
        /// 禁止查看客户电话
        /// </summary>
        [ControlProperty("禁止查看客户手机号码", PropertyCategory.Function)]
        ProhibitViewCustomerPhoneNumber = 1134,
        /// <summary>
        /// 会员折扣修改
        /// </summary>
        [ControlProperty("会员折扣修改", PropertyCategory.Function)]
        Member_DiscountUpdate = 1135,
        /// <summary>
        /// 部门设置
        /// </summary>
        [ControlProperty("部门设置", PropertyCategory.Function)]
        DepartmentSet = 1136,
        /// <summary>
        /// 会员副卡删除
        /// </summary>
        [ControlProperty("会员副卡删除", PropertyCategory.Function)]
        Member_ViceCardDelete = 1137,
         /// <summary>
        /// 查看所有意向客户
        /// </summary>
        [ControlProperty("查看所有意向客户", PropertyCategory.Function)]
        Client_ShowAllIntentClient = 1138,
        /// <summary>
        /// 设置或修改有效期
        /// </summary>
        [ControlProperty("设置或修改有效期", PropertyCategory.Function)]
        ValidityDateTime = 1139,
        /// <summary>
        /// 允许二次选片
        /// </summary>
        [ControlProperty("允许二次选片", PropertyCategory.Function)]
        QuadraticSelectPiece = 1140,
        /// <summary>
        /// 满意度调查修改
        /// </summary>
        [ControlProperty("满意度调查修改", PropertyCategory.Function)]
        SatisfactionSurveyUpdate = 1141,
        /// <summary>
        /// 允许登录
        /// </summary>
        [ControlProperty("允许登录", PropertyCategory.Function)]
        AllowsLoggingToShop = 1142,
        /// <summary>
        /// 允许管理其他分店权限
        /// </summary>
        [ControlProperty("允许管理其他分店权限", PropertyCategory.Function)]
        AllowsManageOtherStoresPrivilege = 1143,
        /// <summary>
        /// 拍照客户预约安排修改
        /// </summary>
        [ControlProperty("拍照客户重新预约安排", PropertyCategory.Function)]
        CameraControlBook_PhotographClientAnPaiUpdate = 1144,
        /// <summary>
        /// 选片客户预约安排修改
        /// </summary>
        [ControlProperty("选片客户重新预约安排", PropertyCategory.Function)]
        CameraControlBook_FilmsSelectionClientAnPaiUpdate = 1145,
        /// <summary>
        /// 看设计客户预约安排修改
        /// </summary>
        [ControlProperty("看设计客户重新预约安排", PropertyCategory.Function)]
        CameraControlBook_LookDesignClientAnPaiUpdate = 1146,
        /// <summary>
        /// 取件客户预约安排修改
        /// </summary>
        [ControlProperty("取件客户重新预约安排", PropertyCategory.Function)]
        CameraControlBook_TakePiecesClientAnPaiUpdate = 1147,
        /// <summary>
        /// 服务客户预约安排修改
        /// </summary>
        [ControlProperty("服务客户重新预约安排", PropertyCategory.Function)]
        CameraControlBook_ServiceClientAnPaiUpdate = 1148,
        /// <summary>
        /// 选礼服客户预约安排修改
        /// </summary>
        [ControlProperty("选礼服客户重新预约安排", PropertyCategory.Function)]
        CameraControlBook_SelectDressClientAnPaiUpdate = 1149,
        /// <summary>
        /// 订单修改
        /// </summary>
        [ControlProperty("修改新订单", PropertyCategory.Function)]
        ModifyNewOrder = 1150,
        /// <summary>
        /// 云选片
        /// </summary>
        [ControlProperty("云选片", PropertyCategory.Function)]
        YunSelectionFilm = 1151,
        /// <summary>
        /// 云选片结果
        /// </summary>
        [ControlProperty("云选片结果", PropertyCategory.Function)]
        YunSelectionFilmResult = 1152,
        /// <summary>
        /// 云看样
        /// </summary>
        [ControlProperty("云看样", PropertyCategory.Function)]
        YunLookDesign = 1153,
        /// <summary>
        /// 云看样结果
        /// </summary>
        [ControlProperty("云看样结果", PropertyCategory.Function)]
        YunLookDesignResult = 1154,
        /// <summary>
        /// 重拍
        /// </summary>
        [ControlProperty("重拍", PropertyCategory.Function)]
        PhotographRetake = 1155,
        /// <summary>
        /// 查看全员基本工资
        /// </summary>
        [ControlProperty("查看全员基本工资", PropertyCategory.Function)]
        ViewFullBasicSalary = 1156,
        /// <summary>
        /// 设置统计方案
        /// </summary>
        [ControlProperty("设置统计方案", PropertyCategory.Function)]
        WageProgramSetting = 1157,
        /// <summary>
        /// 客户服务任务安排
        /// </summary>
        [ControlProperty("任务安排", PropertyCategory.Function)]
        ClientServiceTaskAnPai = 1158,
        /// <summary>
        /// 修改选片状态
        /// </summary>
        [ControlProperty("修改选片状态", PropertyCategory.Function)]
        ModifySelectionState = 1159,
        /// <summary>
        /// 删除服务使用记录
        /// </summary>
        [ControlProperty("删除服务使用记录", PropertyCategory.Function)]
        Member_ServiceData_Delete = 1160,
        /// <summary>
        /// 修改奖罚时间
        /// </summary>
        [ControlProperty("修改奖罚时间", PropertyCategory.Function)]
        UpdateAwardPunishTime = 1161,
        /// <summary>
        /// FTP上传照片
        /// </summary>
        [ControlProperty("FTP传片", PropertyCategory.Function)]
        FTPUpLoadPhoto = 1162,
        /// <summary>
        /// AddOrder
        /// </summary>
        [ControlProperty("AddOrder", PropertyCategory.Function)]
        AddOrder = 1163,
        /// <summary>
        /// AddOrdersReceivables
        /// </summary>
        [ControlProperty("AddOrdersReceivables", PropertyCategory.Function)]
        AddOrdersReceivables = 1164,
        /// <summary>
        /// AllowTo
        /// </summary>
        [ControlProperty("AllowTo", PropertyCategory.Function)]
        AllowTo = 1165,
        /// <summary>
        /// BulletinBoardCompetenceAnnouncement
        /// </summary>
        [ControlProperty("BulletinBoardCompetenceAnnouncement", PropertyCategory.Function)]
        BulletinBoardCompetenceAnnouncement = 1166,
        /// <summary>
        /// BulletinBoardCompetenceDelete
        /// </summary>
        [ControlProperty("BulletinBoardCompetenceDelete", PropertyCategory.Function)]
        BulletinBoardCompetenceDelete = 1167,
        /// <summary>
        /// BulletinBoardCompetenceReleaseMail
        /// </summary>
        [ControlProperty("BulletinBoardCompetenceReleaseMail", PropertyCategory.Function)]
        BulletinBoardCompetenceReleaseMail = 1168,
        /// <summary>
        /// Collection
        /// </summary>
        [ControlProperty("Collection", PropertyCategory.Function)]
        Collection = 1169,
        /// <summary>
        /// CompanyInfoShowDataAuthority
        /// </summary>
        [ControlProperty("CompanyInfoShowDataAuthority", PropertyCategory.Function)]
        CompanyInfoShowDataAuthority = 1170,
        /// <summary>
        /// DeleteLog
        /// </summary>
        [ControlProperty("DeleteLog", PropertyCategory.Function)]
        DeleteLog = 1171,
        /// <summary>
        /// DeletePhotos
        /// </summary>
        [ControlProperty("DeletePhotos", PropertyCategory.Function)]
        DeletePhotos = 1172,
        /// <summary>
        /// DeleteView
        /// </summary>
        [ControlProperty("DeleteView", PropertyCategory.Function)]
        DeleteView = 1173,
        /// <summary>
        /// Derived
        /// </summary>
        [ControlProperty("Derived", PropertyCategory.Function)]
        Derived = 1174,
        /// <summary>
        /// DerivedFilmFoodSellerAuthority
        /// </summary>
        [ControlProperty("DerivedFilmFoodSellerAuthority", PropertyCategory.Function)]
        DerivedFilmFoodSellerAuthority = 1175,
        /// <summary>
        /// DesignedEditingPictureAuthority
        /// </summary>
        [ControlProperty("DesignedEditingPictureAuthority", PropertyCategory.Function)]
        DesignedEditingPictureAuthority = 1176,
        /// <summary>
        /// DetailsData
        /// </summary>
        [ControlProperty("DetailsData", PropertyCategory.Function)]
        DetailsData = 1177,
        /// <summary>
        /// Edit
        /// </summary>
        [ControlProperty("Edit", PropertyCategory.Function)]
        Edit = 1178,
        /// <summary>
        /// EditOrder
        /// </summary>
        [ControlProperty("EditOrder", PropertyCategory.Function)]
        EditOrder = 1179,
        /// <summary>
        /// Entry
        /// </summary>
        [ControlProperty("Entry", PropertyCategory.Function)]
        Entry = 1180,
        /// <summary>
        /// Export
        /// </summary>
        [ControlProperty("Export", PropertyCategory.Function)]
        Export = 1181,
        /// <summary>
        /// ExportTables
        /// </summary>
        [ControlProperty("ExportTables", PropertyCategory.Function)]
        ExportTables = 1182,
        /// <summary>
        /// FileDelete
        /// </summary>
        [ControlProperty("FileDelete", PropertyCategory.Function)]
        FileDelete = 1183,
        /// <summary>
        /// FileModify
        /// </summary>
        [ControlProperty("FileModify", PropertyCategory.Function)]
        FileModify = 1184,
        /// <summary>
        /// FileRead
        /// </summary>
        [ControlProperty("FileRead", PropertyCategory.Function)]
        FileRead = 1185,
        /// <summary>
        /// GroupInfoLook
        /// </summary>
        [ControlProperty("GroupInfoLook", PropertyCategory.Function)]
        GroupInfoLook = 1186,
        /// <summary>
        /// GroupInfo_CheckBoxView
        /// </summary>
        [ControlProperty("GroupInfo_CheckBoxView", PropertyCategory.Function)]
        GroupInfo_CheckBoxView = 1187,
        /// <summary>
        /// GroupInformation
        /// </summary>
        [ControlProperty("GroupInformation", PropertyCategory.Function)]
        GroupInformation = 1188,
        /// <summary>
        /// ImagesToView
        /// </summary>
        [ControlProperty("ImagesToView", PropertyCategory.Function)]
        ImagesToView = 1189,
        /// <summary>
        /// ImportZOOM
        /// </summary>
        [ControlProperty("ImportZOOM", PropertyCategory.Function)]
        ImportZOOM = 1190,
        /// <summary>
        /// Increase
        /// </summary>
        [ControlProperty("Increase", PropertyCategory.Function)]
        Increase = 1191,
        /// <summary>
        /// LookOverAuthority
        /// </summary>
        [ControlProperty("LookOverAuthority", PropertyCategory.Function)]
        LookOverAuthority = 1192,
        /// <summary>
        /// MemberView_Delete
        /// </summary>
        [ControlProperty("MemberView_Delete", PropertyCategory.Function)]
        MemberView_Delete = 1193,
        /// <summary>
        /// Modifier
        /// </summary>
        [ControlProperty("Modifier", PropertyCategory.Function)]
        Modifier = 1194,
        /// <summary>
        /// Modify
        /// </summary>
        [ControlProperty("Modify", PropertyCategory.Function)]
        Modify = 1195,
        /// <summary>
        /// New
        /// </summary>
        [ControlProperty("New", PropertyCategory.Function)]
        New = 1196,
        /// <summary>
        /// OrderReport_Delete
        /// </summary>
        [ControlProperty("OrderReport_Delete", PropertyCategory.Function)]
        OrderReport_Delete = 1197,
        /// <summary>
        /// OrderReport_ExportData
        /// </summary>
        [ControlProperty("OrderReport_ExportData", PropertyCategory.Function)]
        OrderReport_ExportData = 1198,
        /// <summary>
        /// Query
        /// </summary>
        [ControlProperty("Query", PropertyCategory.Function)]
        Query = 1199,
        /// <summary>
        /// RoleButtonOpen
        /// </summary>
        [ControlProperty("RoleButtonOpen", PropertyCategory.Function)]
        RoleButtonOpen = 1200,
        /// <summary>
        /// SMSEmployeesCompetence_StaffGroup
        /// </summary>
        [ControlProperty("SMSEmployeesCompetence_StaffGroup", PropertyCategory.Function)]
        SMSEmployeesCompetence_StaffGroup = 1201,
        /// <summary>
        /// SMS_EDIT_SMSSEND
        /// </summary>
        [ControlProperty("SMS_EDIT_SMSSEND", PropertyCategory.Function)]
        SMS_EDIT_SMSSEND = 1202,
        /// <summary>
        /// SalesPositive
        /// </summary>
        [ControlProperty("SalesPositive", PropertyCategory.Function)]
        SalesPositive = 1203,
        /// <summary>
        /// Save
        /// </summary>
        [ControlProperty("Save", PropertyCategory.Function)]
        Save = 1204,
        /// <summary>
        /// SaveOrderPayment
        /// </summary>
        [ControlProperty("SaveOrderPayment", PropertyCategory.Function)]
        SaveOrderPayment = 1205,
        /// <summary>
        /// SendRecordsCompetence_Delete
        /// </summary>
        [ControlProperty("SendRecordsCompetence_Delete", PropertyCategory.Function)]
        SendRecordsCompetence_Delete = 1206,
        /// <summary>
        /// SendRecordsCompetence_Export
        /// </summary>
        [ControlProperty("SendRecordsCompetence_Export", PropertyCategory.Function)]
        SendRecordsCompetence_Export = 1207,
        /// <summary>
        /// ShortSmsMessageCompetence_Send
        /// </summary>
        [ControlProperty("ShortSmsMessageCompetence_Send", PropertyCategory.Function)]
        ShortSmsMessageCompetence_Send = 1208,
        /// <summary>
        /// StatisticalInquiryAllWagesExport
        /// </summary>
        [ControlProperty("StatisticalInquiryAllWagesExport", PropertyCategory.Function)]
        StatisticalInquiryAllWagesExport = 1209,
        /// <summary>
        /// StatisticalInquiryAllWagesPrint
        /// </summary>
        [ControlProperty("StatisticalInquiryAllWagesPrint", PropertyCategory.Function)]
        StatisticalInquiryAllWagesPrint = 1210,
        /// <summary>
        /// StoresDigitalAnPaiWork
        /// </summary>
        [ControlProperty("StoresDigitalAnPaiWork", PropertyCategory.Function)]
        StoresDigitalAnPaiWork = 1211,
        /// <summary>
        /// SysActionBtnBtnTurnPoints
        /// </summary>
        [ControlProperty("SysActionBtnBtnTurnPoints", PropertyCategory.Function)]
        SysActionBtnBtnTurnPoints = 1212,
        /// <summary>
        /// SysActionBtnCash
        /// </summary>
        [ControlProperty("SysActionBtnCash", PropertyCategory.Function)]
        SysActionBtnCash = 1213,
        /// <summary>
        /// SysActionBtnChangingCard
        /// </summary>
        [ControlProperty("SysActionBtnChangingCard", PropertyCategory.Function)]
        SysActionBtnChangingCard = 1214,
        /// <summary>
        /// SysActionBtnLogout
        /// </summary>
        [ControlProperty("SysActionBtnLogout", PropertyCategory.Function)]
        SysActionBtnLogout = 1215,
        /// <summary>
        /// SysActionBtnModifyData
        /// </summary>
        [ControlProperty("SysActionBtnModifyData", PropertyCategory.Function)]
        SysActionBtnModifyData = 1216,
        /// <summary>
        /// SysActionBtnOpenCard
        /// </summary>
        [ControlProperty("SysActionBtnOpenCard", PropertyCategory.Function)]
        SysActionBtnOpenCard = 1217,
        /// <summary>
        /// SysActionBtnPassword
        /// </summary>
        [ControlProperty("SysActionBtnPassword", PropertyCategory.Function)]
        SysActionBtnPassword = 1218,
        /// <summary>
        /// SysActionBtnRecharge
        /// </summary>
        [ControlProperty("SysActionBtnRecharge", PropertyCategory.Function)]
        SysActionBtnRecharge = 1219,
        /// <summary>
        /// SysActionBtnRedeemPoint
        /// </summary>
        [ControlProperty("SysActionBtnRedeemPoint", PropertyCategory.Function)]
        SysActionBtnRedeemPoint = 1220,
        /// <summary>
        /// SysActionBtnSendPoint
        /// </summary>
        [ControlProperty("SysActionBtnSendPoint", PropertyCategory.Function)]
        SysActionBtnSendPoint = 1221,
        /// <summary>
        /// Telephone
        /// </summary>
        [ControlProperty("Telephone", PropertyCategory.Function)]
        Telephone = 1222,
        /// <summary>
        /// formatPrint
        /// </summary>
        [ControlProperty("formatPrint", PropertyCategory.Function)]
        formatPrint = 1223,
        /// <summary>
        /// 付款
        /// </summary>
        [ControlProperty("付款", PropertyCategory.Function)]
        付款 = 1224,
        /// <summary>
        /// 修改
        /// </summary>
        [ControlProperty("修改", PropertyCategory.Function)]
        修改 = 1225,
        /// <summary>
        /// 删除
        /// </summary>
        [ControlProperty("删除", PropertyCategory.Function)]
        删除 = 1226,
        /// <summary>
        /// 删除权限
        /// </summary>
        [ControlProperty("删除权限", PropertyCategory.Function)]
        删除权限 = 1227,
        /// <summary>
        /// 原片领取
        /// </summary>
        [ControlProperty("原片领取", PropertyCategory.Function)]
        原片领取 = 1228,
        /// <summary>
        /// 发送短信
        /// </summary>
        [ControlProperty("发送短信", PropertyCategory.Function)]
        发送短信 = 1229,
        /// <summary>
        /// 启动界面
        /// </summary>
        [ControlProperty("启动界面", PropertyCategory.Function)]
        启动界面 = 1230,
        /// <summary>
        /// 回访操作
        /// </summary>
        [ControlProperty("回访操作", PropertyCategory.Function)]
        回访操作 = 1231,
        /// <summary>
        /// 增加
        /// </summary>
        [ControlProperty("增加", PropertyCategory.Function)]
        增加 = 1232,
        /// <summary>
        /// 导入
        /// </summary>
        [ControlProperty("导入", PropertyCategory.Function)]
        导入 = 1233,
        /// <summary>
        /// 导入初修片
        /// </summary>
        [ControlProperty("导入初修片", PropertyCategory.Function)]
        导入初修片 = 1234,
        /// <summary>
        /// 导出
        /// </summary>
        [ControlProperty("导出", PropertyCategory.Function)]
        导出 = 1235,
        /// <summary>
        /// 录入权限
        /// </summary>
        [ControlProperty("录入权限", PropertyCategory.Function)]
        录入权限 = 1236,
        /// <summary>
        /// 摄影摄像控制_内容_短信发送
        /// </summary>
        [ControlProperty("摄影摄像控制_内容_短信发送", PropertyCategory.Function)]
        摄影摄像控制_内容_短信发送 = 1237,
        /// <summary>
        /// 新增
        /// </summary>
        [ControlProperty("新增", PropertyCategory.Function)]
        新增 = 1238,
        /// <summary>
        /// 新建
        /// </summary>
        [ControlProperty("新建", PropertyCategory.Function)]
        新建 = 1239,
        /// <summary>
        /// 权限管理员权限
        /// </summary>
        [ControlProperty("权限管理员权限", PropertyCategory.Function)]
        权限管理员权限 = 1240,
        /// <summary>
        /// 查看
        /// </summary>
        [ControlProperty("查看", PropertyCategory.Function)]
        查看 = 1241,
        /// <summary>
        /// 查看初修片
        /// </summary>
        [ControlProperty("查看初修片", PropertyCategory.Function)]
        查看初修片 = 1242,
        /// <summary>
        /// 查看原片
        /// </summary>
        [ControlProperty("查看原片", PropertyCategory.Function)]
        查看原片 = 1243,
        /// <summary>
        /// 添加
        /// </summary>
        [ControlProperty("添加", PropertyCategory.Function)]
        添加 = 1244,
        /// <summary>
        /// 编辑
        /// </summary>
        [ControlProperty("编辑", PropertyCategory.Function)]
        编辑 = 1245,
        /// <summary>
        /// 群发信息
        /// </summary>
        [ControlProperty("群发信息", PropertyCategory.Function)]
        群发信息 = 1246,
        /// <summary>
        /// 群发短信
        /// </summary>
        [ControlProperty("群发短信", PropertyCategory.Function)]
        群发短信 = 1247,
        /// <summary>
        /// 连锁总店
        /// </summary>
        [ControlProperty("连锁总店", PropertyCategory.Function)]
        连锁总店 = 1248,
        /// <summary>
        /// 集团总店信息_页面_查看
        /// </summary>
        [ControlProperty("集团总店信息_页面_查看", PropertyCategory.Function)]
        集团总店信息_页面_查看 = 1249,
        /// <summary>
        /// 集团管理
        /// </summary>
        [ControlProperty("集团管理", PropertyCategory.Function)]
        集团管理 = 1250,
        /// <summary>
        /// 预览
        /// </summary>
        [ControlProperty("预览", PropertyCategory.Function)]
        预览 = 1251,
    }
    /// <summary>
    /// The OperatingAuthority codes above are explicit and do not follow declaration order. For
    /// example, SeeAnPaiWork is 1082 while its neighbours are 1016 and 1017. Scan the whole list
    /// before adding a code (the highest in use is 1251), and never reuse or change an existing
    /// one.
    /// </summary>
    public enum PropertyCategory
    {
        /// <summary>
        /// 功能类
        /// </summary>
        Function = 0,
        /// <summary>
        /// 工具菜单类
        /// </summary>
        ToolsMenu = 1,
        /// <summary>
        /// 报表字段设置类
        /// </summary>
        ReportFields = 2,
        /// <summary>
        /// 权限类：与功能类同值，Model_UserRights 的权限模块标注为 Function
        /// </summary>
        Permission = Function,
        /// <summary>
        /// 系统接口类
        /// </summary>
        SystemInterface = 4
    }
}
