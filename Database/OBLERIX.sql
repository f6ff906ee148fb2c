-- ============================================================
-- OBLERIX database schema (SQL Server T-SQL; batches separated by GO lines)
-- Tables (tb_*), then functions (dbo.fn_*, dbo.f_GetPy, dbo.Fun_*), then views.
-- Each table has a column for every property of its model (OBLERIX.Model), since
-- BaseDataOperate writes all of them, plus the columns that the program's SQL names.
-- Load it, then Database/OBLERIX.Data.sql, into the database named in Config/DataBase.config
-- (SQL Server stand-in: mono SqlServerStandIn.exe OBLERIX Database/OBLERIX.sql Database/OBLERIX.Data.sql).
-- ============================================================

CREATE TABLE [dbo].[tb_ErpACVBSYS] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[ACVBSYS002] nvarchar(max) NULL,
	[ACVBSYS003] nvarchar(max) NULL,
	[ACVBSYS004] nvarchar(max) NULL,
	[ACVBSYS005] nvarchar(max) NULL,
	[ACVBSYS006] nvarchar(max) NULL,
	[ACVBSYS007] nvarchar(max) NULL,
	[ACVBSYS008] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpAttendanceRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpCallWizard] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Callw_Status] nvarchar(max) NULL,
	[Callw_Telephone] nvarchar(max) NULL,
	[Callw_DateTime] datetime NULL,
	[Callw_SoundRecording] nvarchar(max) NULL,
	[Callw_Remark] nvarchar(max) NULL,
	[Callw_UpdateDatetime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpClientSatisfaction] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Csf_CreateDatetime] datetime NULL,
	[Csf_CreateName] nvarchar(max) NULL,
	[Csf_DesignerName] nvarchar(max) NULL,
	[Csf_DesignerSatisfaction] nvarchar(max) NULL,
	[Csf_DesignerTime] datetime NULL,
	[Csf_DesignerVisitPeople] nvarchar(max) NULL,
	[Csf_EarlyRepairName] nvarchar(max) NULL,
	[Csf_EarlyRepairSatisfaction] nvarchar(max) NULL,
	[Csf_EarlyRepairTime] datetime NULL,
	[Csf_EarlyRepairVisitPeople] nvarchar(max) NULL,
	[Csf_FilmSelectionName] nvarchar(max) NULL,
	[Csf_FilmSelectionSatisfaction] nvarchar(max) NULL,
	[Csf_FilmSelectionTime] datetime NULL,
	[Csf_FilmSelectionVisitPeople] nvarchar(max) NULL,
	[Csf_LookDesignName] nvarchar(max) NULL,
	[Csf_LookDesignSatisfaction] nvarchar(max) NULL,
	[Csf_LookDesignTime] datetime NULL,
	[Csf_LookDesignVisitPeople] nvarchar(max) NULL,
	[Csf_OrderSatisfaction] nvarchar(max) NULL,
	[Csf_OrdersNumber] nvarchar(max) NULL,
	[Csf_OrdersViceNumber] nvarchar(max) NULL,
	[Csf_ProductSatisfaction] nvarchar(max) NULL,
	[Csf_ProgressSatisfaction] nvarchar(max) NULL,
	[Csf_RefinementName] nvarchar(max) NULL,
	[Csf_RefinementSatisfaction] nvarchar(max) NULL,
	[Csf_RefinementTime] datetime NULL,
	[Csf_RefinementVisitPeople] nvarchar(max) NULL,
	[Csf_UpdateDatetime] datetime NULL,
	[Csf_UpdateName] nvarchar(max) NULL,
	[Csf_Remark] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpClientSatisfactionRetai] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Rcsf_CreateDatetime] datetime NULL,
	[Rcsf_CreateName] nvarchar(max) NULL,
	[Rcsf_MakeupAssistantName] nvarchar(max) NULL,
	[Rcsf_MakeupAssistantSatisfaction] nvarchar(max) NULL,
	[Rcsf_MakeupAssistantTime] datetime NULL,
	[Rcsf_MakeupAssistantVisitPeople] nvarchar(max) NULL,
	[Rcsf_MakeupName] nvarchar(max) NULL,
	[Rcsf_MakeupSatisfaction] nvarchar(max) NULL,
	[Rcsf_MakeupTime] datetime NULL,
	[Rcsf_MakeupVisitPeople] nvarchar(max) NULL,
	[Rcsf_OrdersAttractions] nvarchar(max) NULL,
	[Rcsf_OrdersNumber] nvarchar(max) NULL,
	[Rcsf_PhotographyAssistantName] nvarchar(max) NULL,
	[Rcsf_PhotographyAssistantSatisfaction] nvarchar(max) NULL,
	[Rcsf_PhotographyAssistantTime] datetime NULL,
	[Rcsf_PhotographyAssistantVisitPeople] nvarchar(max) NULL,
	[Rcsf_PhotographyName] nvarchar(max) NULL,
	[Rcsf_PhotographySatisfaction] nvarchar(max) NULL,
	[Rcsf_PhotographyTime] datetime NULL,
	[Rcsf_PhotographyVisitPeople] nvarchar(max) NULL,
	[Rcsf_RetailName] nvarchar(max) NULL,
	[Rcsf_RetailSatisfaction] nvarchar(max) NULL,
	[Rcsf_RetailTime] datetime NULL,
	[Rcsf_RetailVisitPeople] nvarchar(max) NULL,
	[Rcsf_Type] int NULL,
	[Rcsf_UpdateDatetime] datetime NULL,
	[Rcsf_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpClientServiceTask] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Cst_ClientGroupNumber] nvarchar(max) NULL,
	[Cst_CompletionIntStatus] int NULL,
	[Cst_CompletionPerson] nvarchar(max) NULL,
	[Cst_CompletionRemark] nvarchar(max) NULL,
	[Cst_CompletionStatus] nvarchar(max) NULL,
	[Cst_CompletionTime] datetime NULL,
	[Cst_Number] nvarchar(max) NULL,
	[Cst_OrderNumber] nvarchar(max) NULL,
	[Cst_ServicePerson] nvarchar(max) NULL,
	[Cst_ShowOrderNumber] nvarchar(max) NULL,
	[Cst_SightsName] nvarchar(max) NULL,
	[Cst_TaskItem] nvarchar(max) NULL,
	[Cst_TaskModule] nvarchar(max) NULL,
	[Cst_TaskRemark] nvarchar(max) NULL,
	[Cst_TaskTermTime] datetime NULL,
	[Cst_UpdateDateTime] datetime NULL,
	[Cst_UpdateName] nvarchar(max) NULL,
	[Cst_ViceNumber] nvarchar(max) NULL,
	[Cst_ServicePerson1] nvarchar(max) NULL,
	[Cst_ServicePerson2] nvarchar(max) NULL,
	[Cst_ServicePerson3] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpCommissionConfigure] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpCommissionPercentage] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Cp_CreateTime] datetime NULL,
	[Cp_Proportion] int NULL,
	[Cp_ProportionCode] nvarchar(max) NULL,
	[Cp_ProportionName] nvarchar(max) NULL,
	[Cp_ProportionType] int NULL,
	[Cp_UpdateTime] datetime NULL,
	[Cp_Enabled] int NULL
)
GO

CREATE TABLE [dbo].[tb_ErpCompanyInfo] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Company_Address] nvarchar(max) NULL,
	[Company_AllowingStatisticsOURPerformance] nvarchar(max) NULL,
	[Company_ChildSingleLOG] nvarchar(max) NULL,
	[Company_CreateDatetime] datetime NULL,
	[Company_DimensionalCode] nvarchar(max) NULL,
	[Company_DividedShop] nvarchar(max) NULL,
	[Company_DressDescription] nvarchar(max) NULL,
	[Company_IsHeadStore] bit NULL,
	[Company_JMGDomain] nvarchar(max) NULL,
	[Company_Manager] nvarchar(max) NULL,
	[Company_Name] nvarchar(max) NULL,
	[Company_OrderPrefix] nvarchar(max) NULL,
	[Company_Port] int NULL,
	[Company_ProductionNotes] nvarchar(max) NULL,
	[Company_ReservationExplanation] nvarchar(max) NULL,
	[Company_ServerAddress] nvarchar(max) NULL,
	[Company_SingleExplanation] nvarchar(max) NULL,
	[Company_SingleTitle] nvarchar(max) NULL,
	[Company_Telephone] nvarchar(max) NULL,
	[Company_UpdateDatetime] datetime NULL,
	[Company_URL] nvarchar(max) NULL,
	[Company_WeddingSingleLOG] nvarchar(max) NULL,
	[Company_Fax] nvarchar(max) NULL,
	[Company_About] nvarchar(max) NULL,
	[Company_PhotoThumbnail] nvarchar(max) NULL,
	[Company_PhotoAlbum] nvarchar(max) NULL,
	[Company_Detail] nvarchar(max) NULL,
	[Company_CreateName] nvarchar(max) NULL,
	[Company_UpdateName] nvarchar(max) NULL,
	[Company_DianQingDate] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpConfigureInfo] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpContactRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpCustomer] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Cus_Address] nvarchar(max) NULL,
	[Cus_BabyWeight] nvarchar(max) NULL,
	[Cus_Birthday] datetime NULL,
	[Cus_BirthdayLunar] nvarchar(max) NULL,
	[Cus_BornHospital] nvarchar(max) NULL,
	[Cus_CreateDateTime] datetime NULL,
	[Cus_CreateName] nvarchar(max) NULL,
	[Cus_CustomerNumber] nvarchar(max) NULL,
	[Cus_CustomerSource] nvarchar(max) NULL,
	[Cus_CustomizeNumber] nvarchar(max) NULL,
	[Cus_DayForMarriage] datetime NULL,
	[Cus_DayForMarriageLunar] nvarchar(max) NULL,
	[Cus_DegreeOfIntent] nvarchar(max) NULL,
	[Cus_DividedShop] nvarchar(max) NULL,
	[Cus_FixedPhone] nvarchar(max) NULL,
	[Cus_Grade] nvarchar(max) NULL,
	[Cus_IDNumber] nvarchar(max) NULL,
	[Cus_LossReason] nvarchar(max) NULL,
	[Cus_MicroSignal] nvarchar(max) NULL,
	[Cus_Name] nvarchar(max) NULL,
	[Cus_NamePinyin] nvarchar(max) NULL,
	[Cus_OpenID] nvarchar(max) NULL,
	[Cus_QQ] nvarchar(max) NULL,
	[Cus_Region] nvarchar(max) NULL,
	[Cus_Relations] nvarchar(max) NULL,
	[Cus_Remark] nvarchar(max) NULL,
	[Cus_ServiceType] nvarchar(max) NULL,
	[Cus_Sex] bit NULL,
	[Cus_Status] nvarchar(max) NULL,
	[Cus_Telephone] nvarchar(max) NULL,
	[Cus_TrackName] nvarchar(max) NULL,
	[Cus_Type] nvarchar(max) NULL,
	[Cus_UpdateDateTime] datetime NULL,
	[Cus_UpdateName] nvarchar(max) NULL,
	[Cus_WorkUnit] nvarchar(max) NULL,
	[Cus_Zodiac] nvarchar(max) NULL,
	[Cus_CustomerNumber2] nvarchar(max) NULL,
	[Cus_Name2] nvarchar(max) NULL,
	[Cus_Grade2] nvarchar(max) NULL,
	[Cus_Birthday2] nvarchar(max) NULL,
	[Cus_BirthdayLunar2] nvarchar(max) NULL,
	[Cus_DayForMarriage2] nvarchar(max) NULL,
	[Cus_DayForMarriageLunar2] nvarchar(max) NULL,
	[Cus_QQ2] nvarchar(max) NULL,
	[Cus_MicroSignal2] nvarchar(max) NULL,
	[Cus_Telephone2] nvarchar(max) NULL,
	[Cus_FixedPhone2] nvarchar(max) NULL,
	[Cus_Region2] nvarchar(max) NULL,
	[Cus_Address2] nvarchar(max) NULL,
	[Cus_WorkUnit2] nvarchar(max) NULL,
	[Cus_CustomizeNumber2] nvarchar(max) NULL,
	[Cus_CustomerNumber3] nvarchar(max) NULL,
	[Cus_Name3] nvarchar(max) NULL,
	[Cus_Grade3] nvarchar(max) NULL,
	[Cus_Birthday3] nvarchar(max) NULL,
	[Cus_BirthdayLunar3] nvarchar(max) NULL,
	[Cus_DayForMarriage3] nvarchar(max) NULL,
	[Cus_DayForMarriageLunar3] nvarchar(max) NULL,
	[Cus_QQ3] nvarchar(max) NULL,
	[Cus_MicroSignal3] nvarchar(max) NULL,
	[Cus_Telephone3] nvarchar(max) NULL,
	[Cus_FixedPhone3] nvarchar(max) NULL,
	[Cus_Region3] nvarchar(max) NULL,
	[Cus_Address3] nvarchar(max) NULL,
	[Cus_WorkUnit3] nvarchar(max) NULL,
	[Cus_CustomizeNumber3] nvarchar(max) NULL,
	[Cus_CustomerNumber4] nvarchar(max) NULL,
	[Cus_Name4] nvarchar(max) NULL,
	[Cus_Grade4] nvarchar(max) NULL,
	[Cus_Birthday4] nvarchar(max) NULL,
	[Cus_BirthdayLunar4] nvarchar(max) NULL,
	[Cus_DayForMarriage4] nvarchar(max) NULL,
	[Cus_DayForMarriageLunar4] nvarchar(max) NULL,
	[Cus_QQ4] nvarchar(max) NULL,
	[Cus_MicroSignal4] nvarchar(max) NULL,
	[Cus_Telephone4] nvarchar(max) NULL,
	[Cus_FixedPhone4] nvarchar(max) NULL,
	[Cus_Region4] nvarchar(max) NULL,
	[Cus_Address4] nvarchar(max) NULL,
	[Cus_WorkUnit4] nvarchar(max) NULL,
	[Cus_CustomizeNumber4] nvarchar(max) NULL,
	[Cus_Birthday1] nvarchar(max) NULL,
	[Cus_DayForMarriage1] nvarchar(max) NULL,
	[Cus_BirthdayLunar1] nvarchar(max) NULL,
	[Cus_DayForMarriageLunar1] nvarchar(max) NULL,
	[Cus_PName] nvarchar(max) NULL,
	[Cus_BirthdayText] nvarchar(max) NULL,
	[Cus_DayForMarriageText] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpCustomerGroup] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[GP_BelongsPersonID] nvarchar(max) NULL,
	[GP_CreateDatetime] datetime NULL,
	[GP_CreateName] nvarchar(max) NULL,
	[GP_CustomerGroupID] nvarchar(max) NULL,
	[GP_CustomerSource] nvarchar(max) NULL,
	[GP_CustomerStatus] nvarchar(max) NULL,
	[GP_CustomerType] int NULL,
	[GP_DegreeOfIntent] nvarchar(max) NULL,
	[GP_DividedShop] nvarchar(max) NULL,
	[GP_GroupType] int NULL,
	[GP_IntroducerCustomerID] nvarchar(max) NULL,
	[GP_ISIntentionCustomer] int NULL,
	[GP_LossReason] nvarchar(max) NULL,
	[GP_LossType] nvarchar(max) NULL,
	[GP_OrderNumber] nvarchar(max) NULL,
	[GP_RecoverDateTime] datetime NULL,
	[GP_Remark] nvarchar(max) NULL,
	[GP_ReminderTime] datetime NULL,
	[GP_RemindEvent] nvarchar(max) NULL,
	[GP_TransactionTime] datetime NULL,
	[GP_UpdateDatetime] datetime NULL,
	[GP_UpdateName] nvarchar(max) NULL,
	[GP_IntroducerCustomerIDName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpCustomerGroupMembers] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[GM_CustomerGroupID] nvarchar(max) NULL,
	[GM_CustomerID] nvarchar(max) NULL,
	[GM_DividedShop] nvarchar(max) NULL,
	[GM_IsOrder] int NULL,
	[GM_IsOrderNumber] nvarchar(max) NULL,
	[GM_Master] int NULL,
	[GM_ProtagonistCustomer] int NULL,
	[GM_RelatedPersonID] nvarchar(max) NULL,
	[GM_Relation] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpCustomerTrackLog] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpCustomersTrackRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[TR_Communicationstatus] nvarchar(max) NULL,
	[TR_CreateDateTime] datetime NULL,
	[TR_CustomerGroupID] nvarchar(max) NULL,
	[TR_CustomerID] nvarchar(max) NULL,
	[TR_DividedShop] nvarchar(max) NULL,
	[TR_NextRemindTime] datetime NULL,
	[TR_Remark] nvarchar(max) NULL,
	[TR_SpecificMatters] nvarchar(max) NULL,
	[TR_TaskNumber] nvarchar(max) NULL,
	[TR_TraceDateTime] datetime NULL,
	[TR_TraceInputTypes] int NULL,
	[TR_TracePersonID] nvarchar(max) NULL,
	[TR_TraceTimeLength] int NULL,
	[TR_TraceType] nvarchar(max) NULL,
	[TR_TraceWay] nvarchar(max) NULL,
	[TR_UpdateDateName] nvarchar(max) NULL,
	[TR_OrdNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpDepartment] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Dt_ClassParentID] int NULL,
	[Dt_Name] nvarchar(max) NULL,
	[Dt_DividedShop] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpDressDepositReceivables] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[DDR_Number] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpDressFrom] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Dsfm_CostPrice] decimal(18,2) NULL,
	[Dsfm_CreateDateTime] datetime NULL,
	[Dsfm_CreateName] nvarchar(max) NULL,
	[Dsfm_DividedShop] nvarchar(max) NULL,
	[Dsfm_DressBrand] nvarchar(max) NULL,
	[Dsfm_DressBuyDate] datetime NULL,
	[Dsfm_DressCustomNumber] nvarchar(max) NULL,
	[Dsfm_DressDetail] nvarchar(max) NULL,
	[Dsfm_DressIntroduce] nvarchar(max) NULL,
	[Dsfm_DressName] nvarchar(max) NULL,
	[Dsfm_DressNumber] nvarchar(max) NULL,
	[Dsfm_DressPhotoNames] nvarchar(max) NULL,
	[Dsfm_DressQuantity] int NULL,
	[Dsfm_DressRemark] nvarchar(max) NULL,
	[Dsfm_DressSize] nvarchar(max) NULL,
	[Dsfm_DressType] nvarchar(max) NULL,
	[Dsfm_IsEnabled] nvarchar(max) NULL,
	[Dsfm_PicturePath] nvarchar(max) NULL,
	[Dsfm_PlacedRegion] nvarchar(max) NULL,
	[Dsfm_RentPrice] decimal(18,2) NULL,
	[Dsfm_SalePrice] decimal(18,2) NULL,
	[Dsfm_UpdateName] nvarchar(max) NULL,
	[Dsfm_DressTypeName] nvarchar(max) NULL,
	[Dsfm_UpdateDateTime] datetime NULL,
	[Dsfm_PlacedRegionName] nvarchar(max) NULL,
	[Dsfm_DressTypeCode] nvarchar(max) NULL,
	[Dsfm_RentCount] nvarchar(max) NULL,
	[Dsfm_SendWashCount] nvarchar(max) NULL,
	[Dsfm_SaleStatus] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpDressRefundRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[DRR_Money] decimal(18,2) NULL,
	[DRR_Type] nvarchar(max) NULL,
	[DRR_CreateDatetime] datetime NULL,
	[DRR_Remark] nvarchar(max) NULL,
	[DRR_Number] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpDressSaleRentalDetail] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Dsrd_BackName] nvarchar(max) NULL,
	[Dsrd_BackRemark] nvarchar(max) NULL,
	[Dsrd_BackStatus] nvarchar(max) NULL,
	[Dsrd_BackTime] datetime NULL,
	[Dsrd_CostPrice] decimal(18,2) NULL,
	[Dsrd_CreateDateTime] datetime NULL,
	[Dsrd_CreateName] nvarchar(max) NULL,
	[Dsrd_DressName] nvarchar(max) NULL,
	[Dsrd_DressNumber] nvarchar(max) NULL,
	[Dsrd_Number] nvarchar(max) NULL,
	[Dsrd_RentPrice] decimal(18,2) NULL,
	[Dsrd_SalePrice] decimal(18,2) NULL,
	[Dsrd_SaleRentalQuantity] int NULL,
	[Dsrd_UpdateDateTime] datetime NULL,
	[Dsrd_UpdateName] nvarchar(max) NULL,
	[Dsrd_TakeDressTime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpDressSaleRentalOrder] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Dsro_Amount] decimal(18,2) NULL,
	[Dsro_CreateDateTime] datetime NULL,
	[Dsro_CreateName] nvarchar(max) NULL,
	[Dsro_CustomerNumber] nvarchar(max) NULL,
	[Dsro_DividedShop] nvarchar(max) NULL,
	[Dsro_HandledName] nvarchar(max) NULL,
	[Dsro_MortgageAmount] decimal(18,2) NULL,
	[Dsro_Number] nvarchar(max) NULL,
	[Dsro_Remark] nvarchar(max) NULL,
	[Dsro_ReservationBackTime] datetime NULL,
	[Dsro_TakeDressTime] datetime NULL,
	[Dsro_Type] nvarchar(max) NULL,
	[Dsro_UpdateDateTime] datetime NULL,
	[Dsro_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpDressSendWashDetail] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Dswd_BackName] nvarchar(max) NULL,
	[Dswd_BackRemark] nvarchar(max) NULL,
	[Dswd_BackStatus] nvarchar(max) NULL,
	[Dswd_BackTime] datetime NULL,
	[Dswd_CostPrice] decimal(18,2) NULL,
	[Dswd_CreateDatetime] datetime NULL,
	[Dswd_CreateName] nvarchar(max) NULL,
	[Dswd_DressName] nvarchar(max) NULL,
	[Dswd_DressNumber] nvarchar(max) NULL,
	[Dswd_Number] nvarchar(max) NULL,
	[Dswd_SalePrice] decimal(18,2) NULL,
	[Dswd_SendWashQuantity] int NULL,
	[Dswd_UpdateDatetime] datetime NULL,
	[Dswd_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpDressSendWashOrder] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Dswo_CreateDateTime] datetime NULL,
	[Dswo_CreateName] nvarchar(max) NULL,
	[Dswo_DividedShop] nvarchar(max) NULL,
	[Dswo_Number] nvarchar(max) NULL,
	[Dswo_Remark] nvarchar(max) NULL,
	[Dswo_ReservationBackTime] datetime NULL,
	[Dswo_SendWashTime] datetime NULL,
	[Dswo_UpdateDateTime] datetime NULL,
	[Dswo_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpExpandField] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpFixedAssetManagement] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Fam_BuyDatetime] datetime NULL,
	[Fam_CreateDatetime] datetime NULL,
	[Fam_Custodian] nvarchar(max) NULL,
	[Fam_Name] nvarchar(max) NULL,
	[Fam_PhotoAlbum] nvarchar(max) NULL,
	[Fam_PurchasePrice] decimal(18,2) NULL,
	[Fam_Quantity] int NULL,
	[Fam_Remark] nvarchar(max) NULL,
	[Fam_Specification] nvarchar(max) NULL,
	[Fam_UpdateDatetime] datetime NULL,
	[Fam_CustodianName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpFormalDress] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Fd_AreLeasedQuantity] int NULL,
	[Fd_BuyDatetime] datetime NULL,
	[Fd_BuyPrice] decimal(18,2) NULL,
	[Fd_Category] nvarchar(max) NULL,
	[Fd_CreateDatetime] datetime NULL,
	[Fd_Detail] nvarchar(max) NULL,
	[Fd_HasSoldQuantity] int NULL,
	[Fd_Introduction] nvarchar(max) NULL,
	[Fd_IsEnabled] bit NULL,
	[Fd_IsShows] bit NULL,
	[Fd_MainPhoto] nvarchar(max) NULL,
	[Fd_Name] nvarchar(max) NULL,
	[Fd_Number] nvarchar(max) NULL,
	[Fd_PhotoAlbum] nvarchar(max) NULL,
	[Fd_PlacedArea] nvarchar(max) NULL,
	[Fd_Quantity] int NULL,
	[Fd_Remark] nvarchar(max) NULL,
	[Fd_RentalPrice] decimal(18,2) NULL,
	[Fd_SalePrice] decimal(18,2) NULL,
	[Fd_StarRating] int NULL,
	[Fd_Status] nvarchar(max) NULL,
	[Fd_TheLaundryQuantity] int NULL,
	[Fd_Thumbnail] nvarchar(max) NULL,
	[Fd_Type] nvarchar(max) NULL,
	[Fd_UpdateDatetime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpHospitalClient] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Hcr_BusinessType] nvarchar(max) NULL,
	[Hct_AreLunar] bit NULL,
	[Hct_BabyBirthday] nvarchar(max) NULL,
	[Hct_BabyFeeding] nvarchar(max) NULL,
	[Hct_BabyName] nvarchar(max) NULL,
	[Hct_BabySex] nvarchar(max) NULL,
	[Hct_BirthdayType] int NULL,
	[Hct_BusinessIntention] nvarchar(max) NULL,
	[Hct_CreateDatetime] datetime NULL,
	[Hct_CreateName] nvarchar(max) NULL,
	[Hct_CustomerGroups] nvarchar(max) NULL,
	[Hct_CustomerName] nvarchar(max) NULL,
	[Hct_CustomerOrders] int NULL,
	[Hct_CustomerRegions] nvarchar(max) NULL,
	[Hct_DividedShop] nvarchar(max) NULL,
	[Hct_FamilyPhone] nvarchar(max) NULL,
	[Hct_HomeAddress] nvarchar(max) NULL,
	[Hct_HomePostcode] nvarchar(max) NULL,
	[Hct_HusbandAddress] nvarchar(max) NULL,
	[Hct_HusbandMobile] nvarchar(max) NULL,
	[Hct_Husbandphone] nvarchar(max) NULL,
	[Hct_HusbandPostcode] nvarchar(max) NULL,
	[Hct_LostRemark] nvarchar(max) NULL,
	[Hct_MaidenAddress] nvarchar(max) NULL,
	[Hct_Maidenphone] nvarchar(max) NULL,
	[Hct_MaidenPostcode] nvarchar(max) NULL,
	[Hct_MessageSingle] nvarchar(max) NULL,
	[Hct_MyselfMobile] nvarchar(max) NULL,
	[Hct_Oddnumber] nvarchar(max) NULL,
	[Hct_OrderNumber] nvarchar(max) NULL,
	[Hct_PregnantDay] nvarchar(max) NULL,
	[Hct_QQ] nvarchar(max) NULL,
	[Hct_Remarks] nvarchar(max) NULL,
	[Hct_Retail] nvarchar(max) NULL,
	[Hct_SingleDatetime] datetime NULL,
	[Hct_SingleHospital] nvarchar(max) NULL,
	[Hct_UpdateDatetime] datetime NULL,
	[Hct_UpdateName] nvarchar(max) NULL,
	[Hct_CustomerName_PY] nvarchar(max) NULL,
	[Hct_BabyName_PY] nvarchar(max) NULL,
	[Hct_BabyBirthday_Start] nvarchar(max) NULL,
	[Hct_BabyBirthday_End] nvarchar(max) NULL,
	[Hct_CreateDatetime_Start] nvarchar(max) NULL,
	[Hct_CreateDatetime_End] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpHospitalContactRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Hcr_BusinessType] nvarchar(max) NULL,
	[Hcr_CallCases] nvarchar(max) NULL,
	[Hcr_CallDuration] nvarchar(max) NULL,
	[Hcr_CallMode] nvarchar(max) NULL,
	[Hcr_CallStaff] nvarchar(max) NULL,
	[Hcr_CallTime] datetime NULL,
	[Hcr_CallType] nvarchar(max) NULL,
	[Hcr_CreateDatetime] datetime NULL,
	[Hcr_CreateName] nvarchar(max) NULL,
	[Hcr_DispatchDoorID] int NULL,
	[Hcr_DividedShop] nvarchar(max) NULL,
	[Hcr_Homeaddress] nvarchar(max) NULL,
	[Hcr_Number] nvarchar(max) NULL,
	[Hcr_Remarks] nvarchar(max) NULL,
	[Hcr_RemindTime] datetime NULL,
	[Hcr_TaskNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpHospitalDispatchDoor] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Hdr_CreateDatetime] datetime NULL,
	[Hdr_CreateName] nvarchar(max) NULL,
	[Hdr_DispatchDoorRemark] nvarchar(max) NULL,
	[Hdr_DividedShop] nvarchar(max) NULL,
	[Hdr_DoorPeriod] nvarchar(max) NULL,
	[Hdr_DoorPersonFour] nvarchar(max) NULL,
	[Hdr_DoorPersonOne] nvarchar(max) NULL,
	[Hdr_DoorPersonThree] nvarchar(max) NULL,
	[Hdr_DoorPersonTwo] nvarchar(max) NULL,
	[Hdr_DoorTime] datetime NULL,
	[Hdr_HomeState] int NULL,
	[Hdr_Number] nvarchar(max) NULL,
	[Hdr_Vehicle] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpHospitalProduct] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Hpt_CompletedDateTime] datetime NULL,
	[Hpt_CompletedName] nvarchar(max) NULL,
	[Hpt_CompletedStatus] int NULL,
	[Hpt_CreateDateTime] datetime NULL,
	[Hpt_CreateName] nvarchar(max) NULL,
	[Hpt_HadLessInventoryQuantity] int NULL,
	[Hpt_Number] nvarchar(max) NULL,
	[Hpt_OrderNumber] nvarchar(max) NULL,
	[Hpt_PickupDateTime] datetime NULL,
	[Hpt_PickupName] nvarchar(max) NULL,
	[Hpt_PickupStatus] int NULL,
	[Hpt_ProductBatch] int NULL,
	[Hpt_ProductClass] nvarchar(max) NULL,
	[Hpt_ProductCostPrice] decimal(18,2) NULL,
	[Hpt_ProductLessInventory] int NULL,
	[Hpt_ProductName] nvarchar(max) NULL,
	[Hpt_ProductNumber] nvarchar(max) NULL,
	[Hpt_ProductQuantity] int NULL,
	[Hpt_ProductSalesPrice] decimal(18,2) NULL,
	[Hpt_ProductUnit] nvarchar(max) NULL,
	[Hpt_Remark] nvarchar(max) NULL,
	[Hpt_SendOutDateTime] datetime NULL,
	[Hpt_SendOutName] nvarchar(max) NULL,
	[Hpt_SendOutStatus] int NULL,
	[Hpt_SendOutVendor] nvarchar(max) NULL,
	[Hpt_UpdateDateTime] datetime NULL,
	[Hpt_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpHospitalRemindSettings] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Hrs_RemindConditions] nvarchar(max) NULL,
	[Hrs_StartState] nvarchar(max) NULL,
	[Hrs_RemindDays] nvarchar(max) NULL,
	[Hrs_RemindName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpInformation] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpInternalMail] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Imail_Attachment] nvarchar(max) NULL,
	[Imail_Content] nvarchar(max) NULL,
	[Imail_CreateDatetime] datetime NULL,
	[Imail_DeleteList] nvarchar(max) NULL,
	[Imail_FromName] nvarchar(max) NULL,
	[Imail_OwnerList] nvarchar(max) NULL,
	[Imail_ReadList] nvarchar(max) NULL,
	[Imail_Status] nvarchar(max) NULL,
	[Imail_Title] nvarchar(max) NULL,
	[Imail_ToName] nvarchar(max) NULL,
	[Imail_ToSendDatetime] datetime NULL,
	[Imail_Type] nvarchar(max) NULL,
	[Imail_UpdateDatetime] datetime NULL,
	[Imail_FromName2] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpInventoryRecords] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ir_ProductName] nvarchar(max) NULL,
	[Ir_Type] nvarchar(max) NULL,
	[Ir_ProductID] nvarchar(max) NULL,
	[Ir_Number] nvarchar(max) NULL,
	[Ir_ProductCategory] nvarchar(max) NULL,
	[Ir_Quantity] nvarchar(max) NULL,
	[Ir_PersonHandling] nvarchar(max) NULL,
	[Ir_Remark] nvarchar(max) NULL,
	[Ir_CreateDatetime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpKepanLogo] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[kp_KepanName] nvarchar(max) NULL,
	[kp_KepanRemark] nvarchar(max) NULL,
	[kp_KepanTime] datetime NULL,
	[kp_KepanType] nvarchar(max) NULL,
	[kp_OrderNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCard] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mc_CardType] nvarchar(max) NULL,
	[Mc_CradNumber] nvarchar(max) NULL,
	[Mc_CreateDatetime] datetime NULL,
	[Mc_CreateName] nvarchar(max) NULL,
	[Mc_CustomerNumber] nvarchar(max) NULL,
	[Mc_DividedShop] nvarchar(max) NULL,
	[Mc_Money] decimal(18,2) NULL,
	[Mc_Number] nvarchar(max) NULL,
	[Mc_OpenCardSource] nvarchar(max) NULL,
	[Mc_Remark] nvarchar(max) NULL,
	[Mc_SecondQueryName] nvarchar(max) NULL,
	[Mc_Status] nvarchar(max) NULL,
	[Mc_TotalMoney] decimal(18,2) NULL,
	[Mc_TotalTouchAccount] decimal(18,2) NULL,
	[Mc_TouchAccount] decimal(18,2) NULL,
	[Mc_TraderPassword] nvarchar(max) NULL,
	[Mc_UpdateDateTime] datetime NULL,
	[Mc_UpdateName] nvarchar(max) NULL,
	[Mc_UsedNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardAmountCashStatus] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcacr_AmountStatus] int NULL,
	[Mcacr_CreateDatetime] datetime NULL,
	[Mcacr_CreateName] nvarchar(max) NULL,
	[Mcacr_Number] nvarchar(max) NULL,
	[Mcacr_UpdateDatetime] datetime NULL,
	[Mcacr_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardAmountChangeLOG] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcacl_CreateDatetime] datetime NULL,
	[Mcacl_CreateName] nvarchar(max) NULL,
	[Mcacl_ExistingAmount] decimal(18,2) NULL,
	[Mcacl_GiveAmount] decimal(18,2) NULL,
	[Mcacl_Guid] nvarchar(max) NULL,
	[Mcacl_Number] nvarchar(max) NULL,
	[Mcacl_OrderNumber] nvarchar(max) NULL,
	[Mcacl_OriginalAmount] decimal(18,2) NULL,
	[Mcacl_PaymentBank] nvarchar(max) NULL,
	[Mcacl_PaymentMethod] nvarchar(max) NULL,
	[Mcacl_Remark] nvarchar(max) NULL,
	[Mcacl_Type] nvarchar(max) NULL,
	[Mcacl_UseAmount] decimal(18,2) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardBackCash] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcbc_AlreadyCashBack] decimal(18,2) NULL,
	[Mcbc_AlreadyWithdrawCash] decimal(18,2) NULL,
	[Mcbc_CashBackNumber] int NULL,
	[Mcbc_CashBackProportion] nvarchar(max) NULL,
	[Mcbc_Number] nvarchar(max) NULL,
	[Mcbc_PackagesMoney] decimal(18,2) NULL,
	[Mcbc_UpdateDateTime] datetime NULL,
	[Mcbc_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardBackCashSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcb_CashBackAmount] decimal(18,2) NULL,
	[Mcb_CashBackGroup] nvarchar(max) NULL,
	[Mcb_CreateDatetime] datetime NULL,
	[Mcb_CreateName] nvarchar(max) NULL,
	[Mcb_IsSpending] int NULL,
	[Mcb_No] int NULL,
	[Mcb_Number] nvarchar(max) NULL,
	[Mcb_OrderNumber] nvarchar(max) NULL,
	[Mcb_Proportion] decimal(18,2) NULL,
	[Mcb_SpendingTime] datetime NULL,
	[Mcb_UpdateDateTime] datetime NULL,
	[Mcb_UpdateName] nvarchar(max) NULL,
	[Mcb_ViceNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardBackCashTakeCash] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mctc_CashAmount] decimal(18,2) NULL,
	[Mctc_CashAmountAudit] nvarchar(max) NULL,
	[Mctc_CashAmountAuditName] nvarchar(max) NULL,
	[Mctc_CashAmountAuditRemark] nvarchar(max) NULL,
	[Mctc_DividedShop] nvarchar(max) NULL,
	[Mctc_Number] nvarchar(max) NULL,
	[Mctc_PackagesMoney] decimal(18,2) NULL,
	[Mctc_UpdateDateTime] datetime NULL,
	[Mctc_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardDiscount] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcdt_Discount] decimal(18,2) NULL,
	[Mcdt_Number] nvarchar(max) NULL,
	[Mcdt_UpdateDateTime] datetime NULL,
	[Mcdt_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardGradeSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcgs_AmountStart] decimal(18,2) NULL,
	[Mcgs_CreateDatetime] datetime NULL,
	[Mcgs_CreateName] nvarchar(max) NULL,
	[Mcgs_Discount] decimal(18,2) NULL,
	[Mcgs_GradeName] nvarchar(max) NULL,
	[Mcgs_Number] nvarchar(max) NULL,
	[Mcgs_PointsStart] int NULL,
	[Mcgs_Remark] nvarchar(max) NULL,
	[Mcgs_UpdateDatetime] datetime NULL,
	[Mcgs_UpdateName] nvarchar(max) NULL,
	[Mcgs_OpenCardAoumnt] decimal(18,2) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardInterfaceManagement] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcim_InterfaceName] nvarchar(max) NULL,
	[Mcim_Number] nvarchar(max) NULL,
	[Mcim_UpdateDatetime] datetime NULL,
	[Mcim_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardOperateLOG] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[mcol_CreateDatetime] datetime NULL,
	[mcol_CreateName] nvarchar(max) NULL,
	[mcol_DividedShop] nvarchar(max) NULL,
	[mcol_Number] nvarchar(max) NULL,
	[mcol_Remark] nvarchar(max) NULL,
	[mcol_Type] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPayment] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcpt_CreateDatetime] datetime NULL,
	[Mcpt_CreateName] nvarchar(max) NULL,
	[Mcpt_Discount] decimal(18,2) NULL,
	[Mcpt_DiscountAmount] decimal(18,2) NULL,
	[Mcpt_DividedShop] nvarchar(max) NULL,
	[Mcpt_FinancialAudit] nvarchar(max) NULL,
	[Mcpt_FinancialAuditName] nvarchar(max) NULL,
	[Mcpt_FinancialAuditRemark] nvarchar(max) NULL,
	[Mcpt_Number] nvarchar(max) NULL,
	[Mcpt_OrderPerson] nvarchar(max) NULL,
	[Mcpt_PackageClass] nvarchar(max) NULL,
	[Mcpt_PackagePrice] decimal(18,2) NULL,
	[Mcpt_PaymentAmount] decimal(18,2) NULL,
	[Mcpt_PaymentBank] nvarchar(max) NULL,
	[Mcpt_PaymentMethod] nvarchar(max) NULL,
	[Mcpt_PaymentNumber] nvarchar(max) NULL,
	[Mcpt_PaymentRemark] nvarchar(max) NULL,
	[Mcpt_PaymentType] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPaymentContentDetail] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcpcd_Count] int NULL,
	[Mcpcd_CreateDatetime] datetime NULL,
	[Mcpcd_CreateName] nvarchar(max) NULL,
	[Mcpcd_PaymentNumber] nvarchar(max) NULL,
	[Mcpcd_SalePrice] decimal(18,2) NULL,
	[Mcpcd_ServiceContent] nvarchar(max) NULL,
	[Mcpcd_ServiceNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPaymentOrder] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcpo_CreateDatetime] datetime NULL,
	[Mcpo_CreateName] nvarchar(max) NULL,
	[Mcpo_Number] nvarchar(max) NULL,
	[Mcpo_OrderAmount] decimal(18,2) NULL,
	[Mcpo_OrderDiscount] decimal(18,2) NULL,
	[Mcpo_OrderNumber] nvarchar(max) NULL,
	[Mcpo_OrderPerson] nvarchar(max) NULL,
	[Mcpo_OrderType] nvarchar(max) NULL,
	[Mcpo_PackageClass] nvarchar(max) NULL,
	[Mcpo_PackagePrice] decimal(18,2) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPhotographerGiftSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPhotographerMain] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcpm_BackAoumnt] nvarchar(max) NULL,
	[Mcpm_BackDatetime] datetime NULL,
	[Mcpm_BackStatus] nvarchar(max) NULL,
	[Mcpm_JingShouRen] nvarchar(max) NULL,
	[Mcpm_Number] nvarchar(max) NULL,
	[Mcpm_OKBackAoumnt] nvarchar(max) NULL,
	[Mcpm_UpdateDatetime] datetime NULL,
	[Mcpm_UpdateName] nvarchar(max) NULL,
	[Mcpm_UpgradePoints] int NULL,
	[Mcpm_MyNumber] nvarchar(max) NULL,
	[Mcpm_GradeName] nvarchar(max) NULL,
	[Mcpm_UpgradeAoumnt] decimal(18,2) NULL,
	[Mcpm_CreateDatetime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPhotographerVice] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcpv_UpdateDatetime] datetime NULL,
	[Mcpv_UpdateName] nvarchar(max) NULL,
	[Mcpv_UseStatus] nvarchar(max) NULL,
	[Mcpv_Number] nvarchar(max) NULL,
	[Mcpv_MyNumber] nvarchar(max) NULL,
	[Mcpv_GradeNumber] nvarchar(max) NULL,
	[Mcpv_GradeName] nvarchar(max) NULL,
	[Mcpv_GiftNumber] nvarchar(max) NULL,
	[Mcpv_GiftName] nvarchar(max) NULL,
	[Mcpv_GiftClassCode] nvarchar(max) NULL,
	[Mcpv_GiftClassName] nvarchar(max) NULL,
	[Mcpv_GiftType] nvarchar(max) NULL,
	[Mcpv_JingShouRen] nvarchar(max) NULL,
	[Mcpv_UseDatetime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPoints] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcps_AvailablePoints] int NULL,
	[Mcps_Number] nvarchar(max) NULL,
	[Mcps_OpenCardSource] nvarchar(max) NULL,
	[Mcps_TotalPoints] int NULL,
	[Mcps_UpdateDateTime] datetime NULL,
	[Mcps_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPointsLOG] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[MPlg_CreateDatetime] datetime NULL,
	[MPlg_CreateName] nvarchar(max) NULL,
	[MPlg_DividedShop] nvarchar(max) NULL,
	[MPlg_ExistingPoints] int NULL,
	[MPlg_Number] nvarchar(max) NULL,
	[MPlg_OrderNumber] nvarchar(max) NULL,
	[MPlg_OriginalPoints] int NULL,
	[MPlg_RedeemAmount] decimal(18,2) NULL,
	[MPlg_RedeemArticle] nvarchar(max) NULL,
	[MPlg_Remark] nvarchar(max) NULL,
	[MPlg_Type] nvarchar(max) NULL,
	[MPlg_UsePoints] int NULL,
	[MPlg_ViceCardNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardPointsRuleSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcprs_Type] nvarchar(max) NULL,
	[Mcprs_Code] nvarchar(max) NULL,
	[Mcprs_Name] nvarchar(max) NULL,
	[Mcprs_Value] nvarchar(max) NULL,
	[Mcprs_DateStart] nvarchar(max) NULL,
	[Mcprs_DateEnd] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardRechargeDonateSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcrds_DividedShop] nvarchar(max) NULL,
	[Mcrds_Number] nvarchar(max) NULL,
	[Mcrds_RechargeTypeNumber] nvarchar(max) NULL,
	[Mcrds_DonateName] nvarchar(max) NULL,
	[Mcrds_NeedAmount] decimal(18,2) NULL,
	[Mcrds_NeedAmountEnd] decimal(18,2) NULL,
	[Mcrds_DonateAmount] decimal(18,2) NULL,
	[Mcrds_DonateDiscount] decimal(18,2) NULL,
	[Mcrds_Status] int NULL,
	[Mcrds_ParentNumber] nvarchar(max) NULL,
	[Mcrds_Remark] nvarchar(max) NULL,
	[Mcrds_CreateDatetime] datetime NULL,
	[Mcrds_CreateName] nvarchar(max) NULL,
	[Mcrds_UpdateDatetime] datetime NULL,
	[Mcrds_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardRechargeRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcrr_Number] nvarchar(max) NULL,
	[Mcrr_RechargeNumber] nvarchar(max) NULL,
	[Mcrr_DividedShop] nvarchar(max) NULL,
	[Mcrr_RechargeName] nvarchar(max) NULL,
	[Mcrr_RechargeAmount] decimal(18,2) NULL,
	[Mcrr_DonateAmount] decimal(18,2) NULL,
	[Mcrr_DonateDiscount] decimal(18,2) NULL,
	[Mcrr_PaymentMethod] nvarchar(max) NULL,
	[Mcrr_OrderPerson] nvarchar(max) NULL,
	[Mcrr_FinancialAudit] nvarchar(max) NULL,
	[Mcrr_FinancialAuditName] nvarchar(max) NULL,
	[Mcrr_CreateDatetime] datetime NULL,
	[Mcrr_CreateName] nvarchar(max) NULL,
	[Mcrr_SerialNumber] nvarchar(max) NULL,
	[Mcrr_PaymentMethodName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardRechargeTypeSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcrts_DividedShop] nvarchar(max) NULL,
	[Mcrts_Number] nvarchar(max) NULL,
	[Mcrts_RechargeName] nvarchar(max) NULL,
	[Mcrts_DateStart] datetime NULL,
	[Mcrts_DateEnd] datetime NULL,
	[Mcrts_Status] int NULL,
	[Mcrts_StatusChange] nvarchar(max) NULL,
	[Mcrts_ParentNumber] nvarchar(max) NULL,
	[Mcrts_Remark] nvarchar(max) NULL,
	[Mcrts_CreateDatetime] datetime NULL,
	[Mcrts_CreateName] nvarchar(max) NULL,
	[Mcrts_UpdateDatetime] datetime NULL,
	[Mcrts_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardServiceContent] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcse_Number] nvarchar(max) NULL,
	[Mcse_MemberServiceNumber] nvarchar(max) NULL,
	[Mcse_ServiceContent] nvarchar(max) NULL,
	[Mcse_ServiceTotalCount] int NULL,
	[Mcse_ServiceCount] int NULL,
	[Mcse_UpdateDateTime] datetime NULL,
	[Mcse_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardServiceContentSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Msc_DividedShop] nvarchar(max) NULL,
	[Msc_MemberServiceNumber] nvarchar(max) NULL,
	[Msc_MemberServiceContent] nvarchar(max) NULL,
	[Msc_Type] nvarchar(max) NULL,
	[Msc_CostPrice] decimal(18,2) NULL,
	[Msc_SalePrice] decimal(18,2) NULL,
	[Msc_Status] nvarchar(max) NULL,
	[Msc_ServiceRemark] nvarchar(max) NULL,
	[Msc_CreateDatetime] datetime NULL,
	[Msc_CreateName] nvarchar(max) NULL,
	[Msc_UpdateDateTime] datetime NULL,
	[Msc_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardServiceContentUseLog] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcsl_DividedShop] nvarchar(max) NULL,
	[Mcsl_Number] nvarchar(max) NULL,
	[Mcsl_MemberServiceNumber] nvarchar(max) NULL,
	[Mcsl_ServiceContent] nvarchar(max) NULL,
	[Mcsl_ServiceUesNumber] int NULL,
	[Mcsl_ServiceUesAfterNumber] int NULL,
	[Mcsl_UpdateDateTime] datetime NULL,
	[Mcsl_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardServicePackageContent] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[MscPc_PackageNumber] nvarchar(max) NULL,
	[MscPc_PackageName] nvarchar(max) NULL,
	[MscPc_MemberServiceNumber] nvarchar(max) NULL,
	[MscPc_MemberServiceContent] nvarchar(max) NULL,
	[MscPc_MemberServiceCount] int NULL,
	[MscPc_CreateDatetime] datetime NULL,
	[MscPc_CreateName] nvarchar(max) NULL,
	[MscPc_UpdateDateTime] datetime NULL,
	[MscPc_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardServicePackageSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[MscPs_DividedShop] nvarchar(max) NULL,
	[MscPs_PackageNumber] nvarchar(max) NULL,
	[MscPs_PackageName] nvarchar(max) NULL,
	[MscPs_PackagePrice] decimal(18,2) NULL,
	[MscPs_PackageClass] nvarchar(max) NULL,
	[MscPs_PackageClassName] nvarchar(max) NULL,
	[MscPs_PackageStatus] nvarchar(max) NULL,
	[MscPs_PackageRemark] nvarchar(max) NULL,
	[MscPs_CreateDatetime] datetime NULL,
	[MscPs_CreateName] nvarchar(max) NULL,
	[MscPs_UpdateDateTime] datetime NULL,
	[MscPs_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardTakeCash] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mctkc_Number] nvarchar(max) NULL,
	[Mctkc_DividedShop] nvarchar(max) NULL,
	[Mctkc_TakeCashAmount] decimal(18,2) NULL,
	[Mctkc_AuditStatus] nvarchar(max) NULL,
	[Mctkc_AuditDateTime] datetime NULL,
	[Mctkc_AuditName] nvarchar(max) NULL,
	[Mctkc_CreateDatetime] datetime NULL,
	[Mctkc_CreateName] nvarchar(max) NULL,
	[Mctkc_UpdateDateTime] datetime NULL,
	[Mctkc_UpdateName] nvarchar(max) NULL,
	[Mctkc_TakeCashType] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardValidity] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mcvy_Number] nvarchar(max) NULL,
	[Mcvy_Type] int NULL,
	[Mcvy_ValidityTime] datetime NULL,
	[Mcvy_CreateDatetime] datetime NULL,
	[Mcvy_CreateName] nvarchar(max) NULL,
	[Mcvy_UpdateDatetime] datetime NULL,
	[Mcvy_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMemberCardViceCard] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Mvc_DividedShop] nvarchar(max) NULL,
	[Mvc_ViceNumber] nvarchar(max) NULL,
	[Mvc_Number] nvarchar(max) NULL,
	[Mvc_ViceCardNumber] nvarchar(max) NULL,
	[Mvc_CashBackGroup] int NULL,
	[Mvc_ViceCardType] nvarchar(max) NULL,
	[Mvc_ViceMoney] decimal(18,2) NULL,
	[Mvc_ViceTraderPassword] nvarchar(max) NULL,
	[Mvc_Status] nvarchar(max) NULL,
	[Mvc_UsedNumber] nvarchar(max) NULL,
	[Mvc_Remark] nvarchar(max) NULL,
	[Mvc_OpenCardSource] nvarchar(max) NULL,
	[Mvc_CreateDatetime] datetime NULL,
	[Mvc_CreateName] nvarchar(max) NULL,
	[Mvc_UpdateDateTime] datetime NULL,
	[Mvc_UpdateName] nvarchar(max) NULL,
	[Mvc_ViceBCount] nvarchar(max) NULL,
	[Mvc_VicePCount] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrder] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ord_AfterAuthorize] int NULL,
	[Ord_AfterDiscount] int NULL,
	[Ord_Authorize] int NULL,
	[Ord_Brand] nvarchar(max) NULL,
	[Ord_Class] nvarchar(max) NULL,
	[Ord_ContactAMobile] nvarchar(max) NULL,
	[Ord_CreateDateTime] datetime NULL,
	[Ord_CreateName] nvarchar(max) NULL,
	[Ord_CusName] nvarchar(max) NULL,
	[Ord_CustomerListID] nvarchar(max) NULL,
	[Ord_CustomerSource] nvarchar(max) NULL,
	[Ord_Discount] int NULL,
	[Ord_DividedShop] nvarchar(max) NULL,
	[Ord_HotelInfo] nvarchar(max) NULL,
	[Ord_IntoBottom] int NULL,
	[Ord_IntoRegister] int NULL,
	[Ord_LovedStyle] nvarchar(max) NULL,
	[Ord_MainContact] nvarchar(max) NULL,
	[Ord_Mc_Number] nvarchar(max) NULL,
	[Ord_Number] nvarchar(max) NULL,
	[Ord_OrderAnnotation] nvarchar(max) NULL,
	[Ord_OrderClass] nvarchar(max) NULL,
	[Ord_OrderPersonName] nvarchar(max) NULL,
	[Ord_OrderPersonNumber] nvarchar(max) NULL,
	[Ord_PackageName] nvarchar(max) NULL,
	[Ord_PackagePrice] decimal(18,2) NULL,
	[Ord_PhotoBackupPath] nvarchar(max) NULL,
	[Ord_PhotoCategoryTheme] nvarchar(max) NULL,
	[Ord_PhotographyCategory] nvarchar(max) NULL,
	[Ord_PhotoPath] nvarchar(max) NULL,
	[Ord_PlusPickNumber] int NULL,
	[Ord_Price] decimal(18,2) NULL,
	[Ord_RealPickQuantity] int NULL,
	[Ord_Remark] nvarchar(max) NULL,
	[Ord_SaveOrderDateTime] datetime NULL,
	[Ord_SelectionDesign] nvarchar(max) NULL,
	[Ord_SelectionFilm] nvarchar(max) NULL,
	[Ord_SeriesName] nvarchar(max) NULL,
	[Ord_SeriesPrice] decimal(18,2) NULL,
	[Ord_SinceOrderNumber] nvarchar(max) NULL,
	[Ord_Type] nvarchar(max) NULL,
	[Ord_UpdateDateTime] datetime NULL,
	[Ord_UpdateName] nvarchar(max) NULL,
	[Ord_Number3] nvarchar(max) NULL,
	[Ord_CustomerName1] nvarchar(max) NULL,
	[Ord_CustomerName2] nvarchar(max) NULL,
	[Ord_ShowNumber] nvarchar(max) NULL,
	[Ord_CustomerTelephone1] nvarchar(max) NULL,
	[Ord_CustomerBirthday2] nvarchar(max) NULL,
	[Ord_MMicroSignal] nvarchar(max) NULL,
	[Ord_MQQ] nvarchar(max) NULL,
	[Ord_OrderArrears] decimal(18,2) NULL,
	[Ord_InnerSights] nvarchar(max) NULL,
	[Ord_OuterSights] nvarchar(max) NULL,
	[Ord_OrdersPerson] nvarchar(max) NULL,
	[Ord_CustomerAddress] nvarchar(max) NULL,
	[Ord_Sights] nvarchar(max) NULL,
	[Ord_Photographer] nvarchar(max) NULL,
	[Ord_MakeupArtist] nvarchar(max) NULL,
	[Ord_PhotographyTime] datetime NULL,
	[Ord_TakePiecesDate] datetime NULL,
	[Ord_FilmSelectionTime] datetime NULL,
	[Ord_BootDivision] nvarchar(max) NULL,
	[Ord_CustomerBirthday1] nvarchar(max) NULL,
	[Ord_TakenStages] nvarchar(max) NULL,
	[Ord_CustomerSex1] nvarchar(max) NULL,
	[Ord_CustomerSex2] nvarchar(max) NULL,
	[Ord_CustomerTelephone2] nvarchar(max) NULL,
	[Ord_InBottomInBook] nvarchar(max) NULL,
	[Ord_PhotographyStatus] nvarchar(max) NULL,
	[Ord_EarlyRepairStatus] nvarchar(max) NULL,
	[Ord_FilmSelectionStatus] nvarchar(max) NULL,
	[Ord_RefinementStatus] nvarchar(max) NULL,
	[Ord_DesignerStatus] nvarchar(max) NULL,
	[Ord_LookDesignStatus] nvarchar(max) NULL,
	[Ord_TakePiecesStatus] nvarchar(max) NULL,
	[Ord_AppointmentTime] datetime NULL,
	[Ord_DesignerTime] datetime NULL,
	[Ord_PickupDate] datetime NULL,
	[Ord_PhotographyAssistant] nvarchar(max) NULL,
	[Ord_MakeupAssistant] nvarchar(max) NULL,
	[Ord_EarlyRepairName] nvarchar(max) NULL,
	[Ord_FilmSelectionName] nvarchar(max) NULL,
	[Ord_RefinementName] nvarchar(max) NULL,
	[Ord_DesignerName] nvarchar(max) NULL,
	[Ord_LookDesignName] nvarchar(max) NULL,
	[Ord_ClothingName] nvarchar(max) NULL,
	[Ord_EntryClerkName] nvarchar(max) NULL,
	[Ord_NowDatetime] datetime NULL,
	[Ord_DetailsName] nvarchar(max) NULL,
	[Ord_WMicroSignal] nvarchar(max) NULL,
	[Ord_WQQ] nvarchar(max) NULL,
	[Ord_DayForMarriage] nvarchar(max) NULL,
	[Ord_LookDesignTime] datetime NULL,
	[Ord_CustomerTelephone12] nvarchar(max) NULL,
	[Ord_CustomerTelephone13] nvarchar(max) NULL,
	[Ord_CustomerTelephone14] nvarchar(max) NULL,
	[Ord_Number2] nvarchar(max) NULL,
	[Ord_ViceNumber] nvarchar(max) NULL,
	[Ord_CustomerSex] nvarchar(max) NULL,
	[Ord_OrdersPersonID] nvarchar(max) NULL,
	[Ord_OrdersPersonType] nvarchar(max) NULL,
	[Ord_EarlyRepairCout] nvarchar(max) NULL,
	[Ord_RefinementCount] nvarchar(max) NULL,
	[Ord_DesignerCount] nvarchar(max) NULL,
	[Ord_MainOrderNumber] nvarchar(max) NULL,
	[Ord_CustomerAddress1] nvarchar(max) NULL,
	[Ord_CustomerAddress2] nvarchar(max) NULL,
	[Ord_CustomerRegion1] nvarchar(max) NULL,
	[Ord_CustomerRegion2] nvarchar(max) NULL,
	[Ord_CustomerListID2] nvarchar(max) NULL,
	[Ord_TypeName] nvarchar(max) NULL,
	[Ord_IntoPickRegister] nvarchar(max) NULL,
	[Ord_IntoPickBottom] nvarchar(max) NULL,
	[Ord_TypeText] nvarchar(max) NULL,
	[Ord_TypeCode] nvarchar(max) NULL,
	[Ord_SendPhotoCount] nvarchar(max) NULL,
	[Ord_Theme] nvarchar(max) NULL,
	[Ord_Address] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderAnPaiDepartmentRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ordor_DividedShop] nvarchar(max) NULL,
	[Ordor_OperatingType] nvarchar(max) NULL,
	[Ordor_Department] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderDigital] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ordv_ClothingDispatcher] nvarchar(max) NULL,
	[Ordv_ClothingDispatchTime] datetime NULL,
	[Ordv_ClothingName] nvarchar(max) NULL,
	[Ordv_ClothingNumber] nvarchar(max) NULL,
	[Ordv_ClothingRemark] nvarchar(max) NULL,
	[Ordv_ClothingStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_ClothingTime] datetime NULL,
	[Ordv_CloudDesignUniquelyIdentify] nvarchar(max) NULL,
	[Ordv_CloudLookStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_CloudSelectFilmStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_CloudUniquelyIdentify] nvarchar(max) NULL,
	[Ordv_CreateDatetime] datetime NULL,
	[Ordv_CreateName] nvarchar(max) NULL,
	[Ordv_DesignerDispatcher] nvarchar(max) NULL,
	[Ordv_DesignerName] nvarchar(max) NULL,
	[Ordv_DesignerStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_DesignerTime] datetime NULL,
	[Ordv_DesignValidation] nvarchar(max) NULL,
	[Ordv_DigitalNumber] int NULL,
	[Ordv_EarlyRepairDispatcher] nvarchar(max) NULL,
	[Ordv_EarlyRepairName] nvarchar(max) NULL,
	[Ordv_EarlyRepairStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_EarlyRepairTime] datetime NULL,
	[Ordv_FilmSelectionDispatcher] nvarchar(max) NULL,
	[Ordv_FilmSelectionDispatchTime] datetime NULL,
	[Ordv_FilmSelectionName] nvarchar(max) NULL,
	[Ordv_FilmSelectionStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_FilmSelectionTime] datetime NULL,
	[Ordv_IntoBottomAddPickQuantity] int NULL,
	[Ordv_IntoBottomQuantity] int NULL,
	[Ordv_IntoBottomQuantityPackage] int NULL,
	[Ordv_IntoRegisterAddPickQuantity] int NULL,
	[Ordv_IntoRegisterQuantity] int NULL,
	[Ordv_IntoRegisterQuantityPackage] int NULL,
	[Ordv_LookDesignClaim] nvarchar(max) NULL,
	[Ordv_LookDesignDispatcher] nvarchar(max) NULL,
	[Ordv_LookDesignDispatchTime] datetime NULL,
	[Ordv_LookDesignName] nvarchar(max) NULL,
	[Ordv_LookDesignStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_LookDesignTime] datetime NULL,
	[Ordv_Number] nvarchar(max) NULL,
	[Ordv_PhotoPassword] nvarchar(max) NULL,
	[Ordv_RealAddPickQuantity] nvarchar(max) NULL,
	[Ordv_RefinementDispatcher] nvarchar(max) NULL,
	[Ordv_RefinementName] nvarchar(max) NULL,
	[Ordv_RefinementStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_RefinementTime] datetime NULL,
	[Ordv_ReservationClothingDividedShop] nvarchar(max) NULL,
	[Ordv_ReservationClothingName] nvarchar(max) NULL,
	[Ordv_ReservationClothingTime] datetime NULL,
	[Ordv_ReservationDesignerName] nvarchar(max) NULL,
	[Ordv_ReservationDesignerTime] datetime NULL,
	[Ordv_ReservationEarlyRepairName] nvarchar(max) NULL,
	[Ordv_ReservationEarlyRepairTime] datetime NULL,
	[Ordv_ReservationFilmSelectionDividedShop] nvarchar(max) NULL,
	[Ordv_ReservationFilmSelectionName] nvarchar(max) NULL,
	[Ordv_ReservationFilmSelectionTime] datetime NULL,
	[Ordv_ReservationLookDesignDividedShop] nvarchar(max) NULL,
	[Ordv_ReservationLookDesignName] nvarchar(max) NULL,
	[Ordv_ReservationLookDesignTime] datetime NULL,
	[Ordv_ReservationRefinementName] nvarchar(max) NULL,
	[Ordv_ReservationRefinementTime] datetime NULL,
	[Ordv_ReservationSendPhotoName] nvarchar(max) NULL,
	[Ordv_ReservationSendPhotoStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordv_ReservationSendPhotoTime] datetime NULL,
	[Ordv_SelectedPhotoType] nvarchar(max) NULL,
	[Ordv_SelectionDesign] nvarchar(max) NULL,
	[Ordv_SelectionFilm] nvarchar(max) NULL,
	[Ordv_SelectPhotoCollection] nvarchar(max) NULL,
	[Ordv_UpdateDateTime] datetime NULL,
	[Ordv_UpdateName] nvarchar(max) NULL,
	[Ordv_ViceNumber] nvarchar(max) NULL,
	[Ordv_ReservationFilmSelectionNameS] nvarchar(max) NULL,
	[Ordv_ReservationClothingNameS] nvarchar(max) NULL,
	[Ordv_ReservationLookDesignNameS] nvarchar(max) NULL,
	[Ordv_ClothingNameId] nvarchar(max) NULL,
	[Ordv_EarlyRepairNameId] nvarchar(max) NULL,
	[Ordv_RefinementNameId] nvarchar(max) NULL,
	[Ordv_DesignerNameId] nvarchar(max) NULL,
	[ORDV_DirectoryAddress] nvarchar(max) NULL,
	[Ordv_DesignOutSendStatus] nvarchar(max) NULL,
	[Ordv_SendPhotoName] nvarchar(max) NULL,
	[Ordv_SendPhotoTime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderDigitalStatus] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ords_Number] nvarchar(max) NULL,
	[Ords_OrdNumber] nvarchar(max) NULL,
	[Ords_ViceNumber] nvarchar(max) NULL,
	[Ords_DigitalNumber] int NULL,
	[Ords_OutSendEarlyRepairStatus] nvarchar(max) NULL,
	[Ords_OutSendEarlyRepairName] nvarchar(max) NULL,
	[Ords_OutSendEarlyRepairTime] datetime NULL,
	[Ords_OutSendEarlyRepairQuantity] int NULL,
	[Ords_OutSendEarlyRepairVendor] nvarchar(max) NULL,
	[Ords_OutSendEarlyRepairVendorQQ] nvarchar(max) NULL,
	[Ords_PhotographStatus] nvarchar(max) NULL,
	[Ords_PhotographIntStatus] int NULL,
	[Ords_PhotographMaxTime] datetime NULL,
	[Ords_PhotographMinTime] datetime NULL,
	[Ords_SightsName] nvarchar(max) NULL,
	[Ords_Photographer] nvarchar(max) NULL,
	[Ords_PhotographyAssistant] nvarchar(max) NULL,
	[Ords_MakeupArtist] nvarchar(max) NULL,
	[Ords_MakeupAssistant] nvarchar(max) NULL,
	[Ords_BootDivision] nvarchar(max) NULL,
	[Ords_BootDivisionAssistant] nvarchar(max) NULL,
	[Ords_ProductCount] int NULL,
	[Ords_ProductSendStatus] nvarchar(max) NULL,
	[Ords_ProductCompletedStatus] nvarchar(max) NULL,
	[Ords_ProductCompletedTime] datetime NULL,
	[Ords_ProductPickupStatus] nvarchar(max) NULL,
	[Ords_ProductPickupIntStatus] int NULL,
	[Ords_ProductPickupTime] datetime NULL,
	[Ords_ProductIsExpedited] nvarchar(max) NULL,
	[Ords_ProductExpeditedTime] datetime NULL,
	[Ords_ServiceCount] int NULL,
	[Ords_ServiceStatus] nvarchar(max) NULL,
	[Ords_ServiceIntStatus] int NULL,
	[Ords_ServiceMaxTime] datetime NULL,
	[Ords_OutSendRefineRepairStatus] nvarchar(max) NULL,
	[Ords_OutSendRefineRepairName] nvarchar(max) NULL,
	[Ords_OutSendRefineRepairTime] datetime NULL,
	[Ords_OutSendRefineRepairQuantity] int NULL,
	[Ords_OutSendRefineRepairVendor] nvarchar(max) NULL,
	[Ords_OutSendRefineRepairVendorQQ] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderNumberRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ornr_LastNumber] nvarchar(max) NULL,
	[Ornr_OrderCount] int NULL,
	[Ornr_OrderDate] datetime NULL,
	[Ornr_CreateDateTime] datetime NULL,
	[Ornr_CreateName] nvarchar(max) NULL,
	[Ornr_UpdateDateTime] datetime NULL,
	[Ornr_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderOutSendDesignList] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Odlst_ProductListID] int NULL,
	[Odlst_OrdNumber] nvarchar(max) NULL,
	[Odlst_ViceNumber] nvarchar(max) NULL,
	[Odlst_ProdNumber] nvarchar(max) NULL,
	[Odlst_ProdName] nvarchar(max) NULL,
	[Odlst_Class] nvarchar(max) NULL,
	[Odlst_Batch] int NULL,
	[Odlst_Unit] nvarchar(max) NULL,
	[Odlst_CostPrice] decimal(18,2) NULL,
	[Odlst_ProdSoldPrice] decimal(18,2) NULL,
	[Odlst_ExpeditedTime] datetime NULL,
	[Odlst_ProdQuantity] int NULL,
	[Odlst_SendVendor] nvarchar(max) NULL,
	[Odlst_SendVendorQQ] nvarchar(max) NULL,
	[Odlst_SendTime] datetime NULL,
	[Odlst_SendName] nvarchar(max) NULL,
	[Odlst_CompletedStatus] nvarchar(max) NULL,
	[Odlst_CompletedTime] datetime NULL,
	[Odlst_CompletedName] nvarchar(max) NULL,
	[Odlst_ReworkTime] datetime NULL,
	[Odlst_ReworkName] nvarchar(max) NULL,
	[Odlst_ReworkExplain] nvarchar(max) NULL,
	[Odlst_CreateDatetime] datetime NULL,
	[Odlst_CreateName] nvarchar(max) NULL,
	[Odlst_UpdateDateTime] datetime NULL,
	[Odlst_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderPhotoPrints] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Opps_CompletedStatus] nvarchar(max) NULL DEFAULT '0',
	[Opps_CompletedTime] datetime NULL,
	[Opps_OrderNumber] nvarchar(max) NULL,
	[Opps_PhotoArea] nvarchar(max) NULL,
	[Opps_PhotoName] nvarchar(max) NULL,
	[Opps_PhotoQuantity] int NULL,
	[Opps_ReworkRemark] nvarchar(max) NULL,
	[Opps_ReworkStatus] nvarchar(max) NULL DEFAULT '0',
	[Opps_ReworkTime] datetime NULL,
	[Opps_ReworName] nvarchar(max) NULL,
	[Opps_SendName] nvarchar(max) NULL,
	[Opps_SendStatus] nvarchar(max) NULL DEFAULT '0',
	[Opps_SendTime] datetime NULL,
	[Opps_SendVendor] nvarchar(max) NULL,
	[Opps_UpdateDateTime] datetime NULL,
	[Opps_UpdateName] nvarchar(max) NULL,
	[Opps_CompletedName] nvarchar(max) NULL,
	[Opps_ReworkRemark2] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderProcessMonitor] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ordpm_Number] nvarchar(max) NULL,
	[Ordpm_ViceNumber] nvarchar(max) NULL,
	[Ordpm_ProcessType] nvarchar(max) NULL,
	[Ordpm_ProcessDays] int NULL,
	[Ordpm_ProcessDate] datetime NULL,
	[Ordpm_ProcessRemark] nvarchar(max) NULL,
	[Ordpm_ProcessLOG] nvarchar(max) NULL,
	[Ordpm_CreateDateTime] datetime NULL,
	[Ordpm_CreateName] nvarchar(max) NULL,
	[Ordpm_UpdateDateTime] datetime NULL,
	[Ordpm_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderProductLOG] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ordplg_ContentJson] nvarchar(max) NULL,
	[Ordplg_CreateDatetime] datetime NULL,
	[Ordplg_CreateIP] nvarchar(max) NULL,
	[Ordplg_CreateName] nvarchar(max) NULL,
	[Ordplg_LOGType] nvarchar(max) NULL,
	[Ordplg_OrderNumber] nvarchar(max) NULL,
	[Ordplg_SelectionFilmInfo] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderProductList] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[OPlist_ArrangeNmae] nvarchar(max) NULL,
	[OPlist_ArrangeRemark] nvarchar(max) NULL,
	[OPlist_ArrangeTime] datetime NULL,
	[OPlist_Batch] int NULL,
	[OPlist_Class] nvarchar(max) NULL,
	[OPlist_CompletedHadLessQuantity] int NULL,
	[OPlist_CompletedName] nvarchar(max) NULL,
	[OPlist_CompletedQuantity] int NULL,
	[OPlist_CompletedStatus] nvarchar(max) NULL DEFAULT '0',
	[OPlist_CostPrice] decimal(18,2) NULL,
	[OPlist_CreateDatetime] datetime NULL,
	[OPlist_CreateName] nvarchar(max) NULL,
	[OPlist_DividedShop] nvarchar(max) NULL,
	[OPlist_ExpeditedTime] datetime NULL,
	[OPlist_IsExpedited] bit NULL,
	[OPlist_IsSendOuntRemind] bit NULL,
	[OPlist_Mark] nvarchar(max) NULL,
	[OPlist_MaterialName] nvarchar(max) NULL,
	[OPlist_OldProductID] nvarchar(max) NULL,
	[OPlist_OpenOrderRemark] nvarchar(max) NULL,
	[OPlist_OpenOrderSource] nvarchar(max) NULL,
	[OPlist_OrderByNumber] int NULL,
	[OPlist_OrderNumber] nvarchar(max) NULL,
	[OPlist_OriginalP] int NULL,
	[OPlist_PickupName] nvarchar(max) NULL,
	[OPlist_PickupQuantity] int NULL,
	[OPlist_PickupRemark] nvarchar(max) NULL,
	[OPlist_PickupStatus] nvarchar(max) NULL DEFAULT '0',
	[OPlist_PickupTime] datetime NULL,
	[OPlist_ProdName] nvarchar(max) NULL,
	[OPlist_ProdNumber] nvarchar(max) NULL,
	[OPlist_ProdQuantity] int NULL,
	[OPlist_ProdSoldPrice] decimal(18,2) NULL,
	[OPlist_Remark] nvarchar(max) NULL,
	[OPlist_ReservationTakeDividedShop] nvarchar(max) NULL,
	[OPlist_ReservationTakeName] nvarchar(max) NULL,
	[OPlist_ReservationTakeTime] datetime NULL,
	[OPlist_ReworkRemark] nvarchar(max) NULL,
	[OPlist_ReworkRemark2] nvarchar(max) NULL,
	[OPlist_ReworkStatus] nvarchar(max) NULL DEFAULT '0',
	[OPlist_ReworkTime] datetime NULL,
	[OPlist_ReworName] nvarchar(max) NULL,
	[OPlist_ReworQuantity] int NULL,
	[OPlist_SelectFilmProductLog] nvarchar(max) NULL,
	[OPlist_SendName] nvarchar(max) NULL,
	[OPlist_SendNumber] nvarchar(max) NULL,
	[OPlist_SendStatus] nvarchar(max) NULL DEFAULT '0',
	[OPlist_SendTime] datetime NULL,
	[OPlist_SendVendor] nvarchar(max) NULL,
	[OPlist_Type] nvarchar(max) NULL,
	[OPlist_UniquelyIdentity] nvarchar(max) NULL,
	[OPlist_Unit] nvarchar(max) NULL,
	[OPlist_UnitPrice] decimal(18,2) NULL,
	[OPlist_UpdateDateTime] datetime NULL,
	[OPlist_UpdateName] nvarchar(max) NULL,
	[OPlist_ViceNumber] nvarchar(max) NULL,
	[OPlist_PickupDate] datetime NULL,
	[OPlist_SendNameCode] nvarchar(max) NULL,
	[OPlist_ReworNameCode] nvarchar(max) NULL,
	[OPlist_CompletedNameCode] nvarchar(max) NULL,
	[OPlist_PickupNameCode] nvarchar(max) NULL,
	[OPlist_CompletedTime] datetime NULL,
	[OPlist_FilmSelectionTime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderRemarkRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ordrr_Number] nvarchar(max) NULL,
	[Ordrr_OrdNumber] nvarchar(max) NULL,
	[Ordrr_ViceNumber] nvarchar(max) NULL,
	[Ordrr_ModuleName] nvarchar(max) NULL,
	[Ordrr_Remark] nvarchar(max) NULL,
	[Ordrr_CreateDatetime] datetime NULL,
	[Ordrr_CreateName] nvarchar(max) NULL,
	[Ordrr_SightsIDNumber] nvarchar(max) NULL,
	[Ordrr_Person1] nvarchar(max) NULL,
	[Ordrr_Person2] nvarchar(max) NULL,
	[Ordrr_Person3] nvarchar(max) NULL,
	[Ordrr_Person4] nvarchar(max) NULL,
	[Ordrr_Person5] nvarchar(max) NULL,
	[Ordrr_Person6] nvarchar(max) NULL,
	[Ordrr_RetakePerson] nvarchar(max) NULL,
	[Ordrr_DateTime] datetime NULL,
	[Ordrr_Type] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderRetakeRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ordrr_Number] nvarchar(max) NULL,
	[Ordrr_OrdNumber] nvarchar(max) NULL,
	[Ordrr_ViceNumber] nvarchar(max) NULL,
	[Ordrr_SightsIDNumber] nvarchar(max) NULL,
	[Ordrr_RetakeRecordType] nvarchar(max) NULL,
	[Ordrr_Sights] nvarchar(max) NULL,
	[Ordrr_DateTime] datetime NULL,
	[Ordrr_Status] nvarchar(max) NULL,
	[Ordrr_Person1] nvarchar(max) NULL,
	[Ordrr_Person2] nvarchar(max) NULL,
	[Ordrr_Person3] nvarchar(max) NULL,
	[Ordrr_Person4] nvarchar(max) NULL,
	[Ordrr_Person5] nvarchar(max) NULL,
	[Ordrr_Person6] nvarchar(max) NULL,
	[Ordrr_Person7] nvarchar(max) NULL,
	[Ordrr_Person8] nvarchar(max) NULL,
	[Ordrr_RetakePerson] nvarchar(max) NULL,
	[Ordrr_RetakeDateTime] datetime NULL,
	[Ordrr_Remark] nvarchar(max) NULL,
	[Ordrr_CreateName] nvarchar(max) NULL,
	[Ordrr_CreateDatetime] datetime NULL,
	[Ordrr_Type] nvarchar(max) NULL,
	[Ordrr_ModuleName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderReworkRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Orr_OrderNumber] nvarchar(max) NULL,
	[Orr_OrderViceNumber] nvarchar(max) NULL,
	[Orr_ReworkType] int NULL,
	[Orr_ReworkID] int NULL,
	[Orr_ReworkReason] nvarchar(max) NULL,
	[Orr_ReworkRemark] nvarchar(max) NULL,
	[Orr_CreateDatetime] datetime NULL,
	[Orr_CreateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrderWorkAnPaiRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ordwr_Number] nvarchar(max) NULL,
	[Ordwr_WorkNumber] nvarchar(max) NULL,
	[Ordwr_OrdNumber] nvarchar(max) NULL,
	[Ordwr_ViceNumber] nvarchar(max) NULL,
	[Ordwr_ModuleName] nvarchar(max) NULL,
	[Ordwr_UpdateOrderName] nvarchar(max) NULL,
	[Ordwr_UpdateAgoPerson] nvarchar(max) NULL,
	[Ordwr_UpdateAgoTime] datetime NULL,
	[Ordwr_UpdateAgoData] nvarchar(max) NULL,
	[Ordwr_CreateDatetime] datetime NULL,
	[Ordwr_CreateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrdersPerson] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[OrdPe_CreateDateTime] datetime NULL,
	[OrdPe_CreateName] nvarchar(max) NULL,
	[OrdPe_OrderNumber] nvarchar(max) NULL,
	[OrdPe_OrdersPerson] nvarchar(max) NULL,
	[OrdPe_Type] nvarchar(max) NULL,
	[OrdPe_UpdateDateTime] datetime NULL,
	[OrdPe_UpdateName] nvarchar(max) NULL,
	[OrdPe_OrdersPersonName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOrdersPhotography] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ordpg_ApparelQuantity] int NULL,
	[Ordpg_BootDivision] nvarchar(max) NULL,
	[Ordpg_BootDivisionAssistant] nvarchar(max) NULL,
	[Ordpg_CostPrice] decimal(18,2) NULL,
	[Ordpg_CreateDateTime] datetime NULL,
	[Ordpg_CreateName] nvarchar(max) NULL,
	[Ordpg_Dispatcher] nvarchar(max) NULL,
	[Ordpg_DispatchTime] datetime NULL,
	[Ordpg_IDNumber] nvarchar(max) NULL,
	[Ordpg_ImportPhotoer] nvarchar(max) NULL,
	[Ordpg_ImportPhotoTime] datetime NULL,
	[Ordpg_MakeupArtist] nvarchar(max) NULL,
	[Ordpg_MakeupAssistant] nvarchar(max) NULL,
	[Ordpg_Number] nvarchar(max) NULL,
	[Ordpg_OpenOrderRemark] nvarchar(max) NULL,
	[Ordpg_OpenOrderSource] nvarchar(max) NULL,
	[Ordpg_Photographer] nvarchar(max) NULL,
	[Ordpg_PhotographyAssistant] nvarchar(max) NULL,
	[Ordpg_PhotographyStatus] nvarchar(max) NULL DEFAULT '0',
	[Ordpg_PhotographyTime] datetime NULL,
	[Ordpg_Remark] nvarchar(max) NULL,
	[Ordpg_ReservationBootDivision] nvarchar(max) NULL,
	[Ordpg_ReservationBootDivisionAssistant] nvarchar(max) NULL,
	[Ordpg_ReservationMakeupArtist] nvarchar(max) NULL,
	[Ordpg_ReservationMakeupAssistant] nvarchar(max) NULL,
	[Ordpg_ReservationPhotographyAssistant] nvarchar(max) NULL,
	[Ordpg_ReservationPhotographyDividedShop] nvarchar(max) NULL,
	[Ordpg_ReservationPhotographyName] nvarchar(max) NULL,
	[Ordpg_ReservationPhotographyTime] datetime NULL,
	[Ordpg_SalesPrice] decimal(18,2) NULL,
	[Ordpg_Sights] nvarchar(max) NULL,
	[Ordpg_SightsLevel] nvarchar(max) NULL,
	[Ordpg_SightsRemark] nvarchar(max) NULL,
	[Ordpg_SightsType] nvarchar(max) NULL,
	[Ordpg_UpdateDateTime] datetime NULL,
	[Ordpg_UpdateName] nvarchar(max) NULL,
	[Ordpg_ViceNumber] nvarchar(max) NULL,
	[Ordpg_Sights2] nvarchar(max) NULL,
	[Ordpg_PhotographerId] nvarchar(max) NULL,
	[Ordpg_PhotographyAssistantId] nvarchar(max) NULL,
	[Ordpg_MakeupArtistId] nvarchar(max) NULL,
	[Ordpg_MakeupAssistantId] nvarchar(max) NULL,
	[OrdPg_OrderNumber] nvarchar(max) NULL,
	[OrdPg_PhotographerName] nvarchar(max) NULL,
	[OrdPg_PhotographyAssistantName] nvarchar(max) NULL,
	[OrdPg_MakeupArtistName] nvarchar(max) NULL,
	[OrdPg_MakeupAssistantName] nvarchar(max) NULL,
	[Ordpg_DispatchDate] datetime NULL,
	[Ordpg_ImportPhotoDate] datetime NULL,
	[OrdPg_PhotographyStatusName] nvarchar(max) NULL,
	[OrdPg_BootDivisionName] nvarchar(max) NULL,
	[Ordpg_BootDivisionId] nvarchar(max) NULL,
	[Ordpg_PhotographyTimeMax] nvarchar(max) NULL,
	[Ordpg_PhotographyTimeMin] nvarchar(max) NULL,
	[Ordpg_SightsTypeText] nvarchar(max) NULL,
	[Ordpg_ReservationPhotographyAssistant1] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpOtherAppointment] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpOtherIncomeAndExpenses] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Oiae_CEOAuditPeople] nvarchar(max) NULL,
	[Oiae_CEOAuditState] nvarchar(max) NULL,
	[Oiae_CreateDateTime] datetime NULL,
	[Oiae_DividedShop] nvarchar(max) NULL,
	[Oiae_FinancialAuditPeople] nvarchar(max) NULL,
	[Oiae_FinancialAuditState] nvarchar(max) NULL,
	[Oiae_IEDatetime] datetime NULL,
	[Oiae_Invoice] nvarchar(max) NULL,
	[Oiae_ManagerAuditPeople] nvarchar(max) NULL,
	[Oiae_ManagerAuditState] nvarchar(max) NULL,
	[Oiae_Money] decimal(18,2) NULL,
	[Oiae_OrderNumber] nvarchar(max) NULL,
	[Oiae_PaymentMethod] nvarchar(max) NULL,
	[Oiae_PersonHandling] nvarchar(max) NULL,
	[Oiae_ProjectName] nvarchar(max) NULL,
	[Oiae_Remark] nvarchar(max) NULL,
	[Oiae_SerialNumber] nvarchar(max) NULL,
	[Oiae_SourceType] int NULL,
	[Oiae_ThePayer] nvarchar(max) NULL,
	[Oiae_Type] nvarchar(max) NULL,
	[Oiae_UpdateDateTime] datetime NULL,
	[Oiae_UpdateName] nvarchar(max) NULL,
	[Oiae_PersonHandlingName] nvarchar(max) NULL,
	[Oiae_PaymentMethodName] nvarchar(max) NULL,
	[Oiae_FinancialAuditPeopleName] nvarchar(max) NULL,
	[Oiae_ManagerAuditPeopleName] nvarchar(max) NULL,
	[Oiae_CEOAuditPeopleName] nvarchar(max) NULL,
	[Oiae_ThePayerName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPackages] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pak_CreateDatetime] datetime NULL,
	[Pak_DividedShop] nvarchar(max) NULL,
	[Pak_IntoTheArchive] nvarchar(max) NULL,
	[Pak_IntoTheBook] nvarchar(max) NULL,
	[Pak_IsDisable] bit NULL,
	[Pak_Name] nvarchar(max) NULL,
	[Pak_PackagesClass] nvarchar(max) NULL,
	[Pak_PackagesClassName] nvarchar(max) NULL,
	[Pak_PackagesID] nvarchar(max) NULL,
	[Pak_PackagesMainClass] nvarchar(max) NULL,
	[Pak_Remark] nvarchar(max) NULL,
	[Pak_UnitPrice] decimal(18,2) NULL,
	[Pak_UpdateDatetime] datetime NULL,
	[Pak_IsEnabledName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPackagesGiftMerchandise] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pgm_GiveType] int NULL,
	[Pgm_IntoBottomQuantity] int NULL,
	[Pgm_IntoRegisterQuantity] int NULL,
	[Pgm_PackagesCode] nvarchar(max) NULL,
	[Pgm_PackagesName] nvarchar(max) NULL,
	[Pgm_PackagesNumber] nvarchar(max) NULL,
	[Pgm_ProductGroupName] nvarchar(max) NULL,
	[Pgm_ProductName] nvarchar(max) NULL,
	[Pgm_ProductNumber] nvarchar(max) NULL,
	[Pgm_Quantity] int NULL,
	[Pgm_StageName] nvarchar(max) NULL,
	[Pgm_StageNumber] nvarchar(max) NULL,
	[Pgm_Quantity2] nvarchar(max) NULL,
	[Pgm_Quantity3] nvarchar(max) NULL,
	[Pgm_Quantity4] nvarchar(max) NULL,
	[Pgm_ProductNumber2] nvarchar(max) NULL,
	[Pgm_ProductName2] nvarchar(max) NULL,
	[Pgm_ProductNumber3] nvarchar(max) NULL,
	[Pgm_ProductName3] nvarchar(max) NULL,
	[Pgm_ProductNumber4] nvarchar(max) NULL,
	[Pgm_ProductName4] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPayment] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pay_AmountOf] decimal(18,2) NULL,
	[Pay_Category] nvarchar(max) NULL,
	[Pay_CreateDatetime] datetime NULL,
	[Pay_CreateName] nvarchar(max) NULL,
	[Pay_CustomNumber] nvarchar(max) NULL,
	[Pay_DiscountAmount] decimal(18,2) NULL,
	[Pay_DividedShop] nvarchar(max) NULL,
	[Pay_FinancialAudit] nvarchar(max) NULL,
	[Pay_FinancialAuditdPeople] nvarchar(max) NULL,
	[Pay_McNumber] nvarchar(max) NULL,
	[Pay_OpenSingle] nvarchar(max) NULL,
	[Pay_OrdersLocation] nvarchar(max) NULL,
	[Pay_OrdNumber] nvarchar(max) NULL,
	[Pay_PaymentDiscount] decimal(18,2) NULL,
	[Pay_PaymentMethod] nvarchar(max) NULL,
	[Pay_PlusPickNumber] nvarchar(max) NULL,
	[Pay_ReceivableProject] nvarchar(max) NULL,
	[Pay_Remark] nvarchar(max) NULL,
	[pay_SerialNumber] nvarchar(max) NULL,
	[Pay_ShootingName] nvarchar(max) NULL,
	[Pay_ThePayee] nvarchar(max) NULL,
	[Pay_TwoPinsCategory] nvarchar(max) NULL,
	[Pay_Type] int NULL,
	[Pay_ViceNumber] nvarchar(max) NULL,
	[Pay_CreateDatetimes] nvarchar(max) NULL,
	[Pay_Password] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPermissionTemplate] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pte_CreateDatetime] datetime NULL,
	[Pte_CreateName] nvarchar(max) NULL,
	[Pte_PermissionValue] nvarchar(max) NULL,
	[Pte_TemplateMark] nvarchar(max) NULL,
	[Pte_TemplateName] nvarchar(max) NULL,
	[Pte_UpdateDatetime] datetime NULL,
	[Pte_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPieceCommissionRecords] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pcr_CompletionContents] nvarchar(max) NULL,
	[Pcr_CreateTime] datetime NULL,
	[Pcr_Date] datetime NULL,
	[Pcr_DigitalDivision] nvarchar(max) NULL,
	[Pcr_DividedShop] nvarchar(max) NULL,
	[Pcr_EntryPeople] nvarchar(max) NULL,
	[Pcr_MarkKey] nvarchar(max) NULL,
	[Pcr_OrderNumber] nvarchar(max) NULL,
	[Pcr_OrderSource] nvarchar(max) NULL,
	[Pcr_Quantity] decimal(18,2) NULL,
	[Pcr_Type] int NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPlusPickItems] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Plu_Amount] decimal(18,2) NULL,
	[Plu_CreateTime] datetime NULL,
	[Plu_DividedShop] nvarchar(max) NULL,
	[Plu_Goods] nvarchar(max) NULL,
	[Plu_GoodsCosts] nvarchar(max) NULL,
	[Plu_Number] nvarchar(max) NULL,
	[Plu_OpenSingle] nvarchar(max) NULL,
	[Plu_OrdNumber] nvarchar(max) NULL,
	[Plu_OrdViceNumber] nvarchar(max) NULL,
	[Plu_RecordedPerson] nvarchar(max) NULL,
	[Plu_SourceType] nvarchar(max) NULL,
	[Plu_TwoPinsCategory] nvarchar(max) NULL,
	[Plu_RecordedPersonName] nvarchar(max) NULL,
	[Plu_SightsName] nvarchar(max) NULL,
	[Plu_Arrear] nvarchar(max) NULL,
	[Plu_TwoPinsCategoryName] nvarchar(max) NULL,
	[Plu_OpenSingleName] nvarchar(max) NULL,
	[Plu_Paid] nvarchar(max) NULL,
	[Plu_GoodsNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPrinterSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[ps_SingleSort] int NULL,
	[ps_SingleName] nvarchar(max) NULL,
	[ps_PrinterName] nvarchar(max) NULL,
	[ps_PrinterPath] nvarchar(max) NULL,
	[ps_PrintAppliesType] nvarchar(max) NULL,
	[ps_DividedShop] nvarchar(max) NULL,
	[ps_UpdateDateTime] datetime NULL,
	[ps_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPrinterSetNow] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[PrintSet_DividedShopNumber] nvarchar(max) NULL,
	[PrintSet_TemplateName] nvarchar(max) NULL,
	[PrintSet_PrintDefault] int NULL,
	[PrintSet_MachineType] int NULL,
	[PrintSet_TemplateParentNumber] int NULL,
	[PrintSet_PrintPathName] nvarchar(max) NULL,
	[PrintSet_PrintPath] nvarchar(max) NULL,
	[PrintSet_PrintSingleTitle] nvarchar(max) NULL,
	[PrintSet_PrintSingleLOG] nvarchar(max) NULL,
	[PrintSet_PrintOtherDataJson] nvarchar(max) NULL,
	[PrintSet_CreateDatetime] datetime NULL,
	[PrintSet_CreateName] nvarchar(max) NULL,
	[PrintSet_UpdateDateTime] datetime NULL,
	[PrintSet_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPrinterTemplateSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[TptSet_TemplateName] nvarchar(max) NULL,
	[TptSet_TemplateAliases] nvarchar(max) NULL,
	[TptSet_TemplateType] int NULL,
	[TptSet_MachineType] int NULL,
	[TptSet_TemplateParentNumber] int NULL,
	[TptSet_PrintTypeName] nvarchar(max) NULL,
	[TptSet_UpdateDateTime] datetime NULL,
	[TptSet_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpProduct] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Prod_AlarmQuantity] int NULL,
	[Prod_Availability] nvarchar(max) NULL,
	[Prod_Batch] int NULL,
	[Prod_Class] nvarchar(max) NULL,
	[Prod_ClassName] nvarchar(max) NULL,
	[Prod_CostPrice] decimal(18,2) NULL,
	[Prod_CreateDatetime] datetime NULL,
	[Prod_Detail] nvarchar(max) NULL,
	[Prod_DividedShop] nvarchar(max) NULL,
	[Prod_Expedited] nvarchar(max) NULL,
	[Prod_FullSizeImage] nvarchar(max) NULL,
	[Prod_Introduction] nvarchar(max) NULL,
	[Prod_IsEnabled] bit NULL,
	[Prod_IsRetail] bit NULL,
	[Prod_Name] nvarchar(max) NULL,
	[Prod_Number] nvarchar(max) NULL,
	[Prod_PurchasePrice] decimal(18,2) NULL,
	[Prod_Quantity] int NULL,
	[Prod_Remark] nvarchar(max) NULL,
	[Prod_SalesPrice] decimal(18,2) NULL,
	[Prod_SpecialPrice] decimal(18,2) NULL,
	[Prod_Thumbnail] nvarchar(max) NULL,
	[Prod_Unit] nvarchar(max) NULL,
	[Prod_UpdateDateTime] datetime NULL,
	[Prod_UpdateName] nvarchar(max) NULL,
	[Prod_PreSaleQuantity] nvarchar(max) NULL,
	[Prod_CostPrice2] nvarchar(max) NULL,
	[Prod_SalesPrice2] nvarchar(max) NULL,
	[Prod_CostPrice3] nvarchar(max) NULL,
	[Prod_SalesPrice3] nvarchar(max) NULL,
	[Prod_ClassName2] nvarchar(max) NULL,
	[Prod_IsEnabledName] nvarchar(max) NULL,
	[Prod_PrintArea] nvarchar(max) NULL,
	[Prod_Vendor] nvarchar(max) NULL,
	[Prod_CreateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpProductIntStorage] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pis_CreateDatetime] datetime NULL,
	[Pis_CreateName] nvarchar(max) NULL,
	[Pis_DividedShop] nvarchar(max) NULL,
	[Pis_ProductCategory] nvarchar(max) NULL,
	[Pis_ProductNumber] nvarchar(max) NULL,
	[Pis_PurchasePrice] decimal(18,2) NULL,
	[Pis_PurchaseQuantity] int NULL,
	[Pis_PurchaseVendor] nvarchar(max) NULL,
	[Pis_Remark] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpProductOutStorage] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pos_DividedShop] nvarchar(max) NULL,
	[Pos_OutName] nvarchar(max) NULL,
	[Pos_OutQuantity] int NULL,
	[Pos_OutTime] datetime NULL,
	[Pos_ProductCategory] nvarchar(max) NULL,
	[Pos_ProductNumber] nvarchar(max) NULL,
	[Pos_Remark] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPurchaseOrder] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pord_ApprovalName] nvarchar(max) NULL,
	[Pord_ApprovalRemark] nvarchar(max) NULL,
	[Pord_ApprovalStatus] nvarchar(max) NULL,
	[Pord_ApprovalTime] datetime NULL,
	[Pord_PurchaseName] nvarchar(max) NULL,
	[Pord_PurchaseNumber] nvarchar(max) NULL,
	[Pord_PurchaseStatus] nvarchar(max) NULL,
	[Pord_RequisitionName] nvarchar(max) NULL,
	[Pord_RequisitionTime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpPurchaseProduct] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ppt_AcceptanceName] nvarchar(max) NULL,
	[Ppt_AcceptanceQuantity] int NULL,
	[Ppt_AcceptanceTime] datetime NULL,
	[Ppt_ProductCategory] nvarchar(max) NULL,
	[Ppt_ProductNumber] nvarchar(max) NULL,
	[Ppt_PurchaseNumber] nvarchar(max) NULL,
	[Ppt_PurchasePerson] nvarchar(max) NULL,
	[Ppt_PurchasePrice] decimal(18,2) NULL,
	[Ppt_PurchaseQuantity] int NULL,
	[Ppt_PurchaseStatus] nvarchar(max) NULL,
	[Ppt_PurchaseTime] datetime NULL,
	[Ppt_PurchaseVendor] nvarchar(max) NULL,
	[Ppt_Remark] nvarchar(max) NULL,
	[Ppt_StorageStatus] nvarchar(max) NULL,
	[Ppt_ProductCategoryName] nvarchar(max) NULL,
	[Ppt_ProductNumberName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpRegion] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpRentalSaleOrder] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Rso_Number] nvarchar(max) NULL,
	[Rso_Type] nvarchar(max) NULL,
	[Rso_RentMoney] decimal(18,2) NULL,
	[Rso_Deposit] decimal(18,2) NULL,
	[Rso_HandlingPerson] nvarchar(max) NULL,
	[Rso_RentalSaleDatetime] datetime NULL,
	[Rso_RentalSaleRemark] nvarchar(max) NULL,
	[Rso_ReturnRemark] nvarchar(max) NULL,
	[Rso_CustomerName] nvarchar(max) NULL,
	[Rso_Telephone] nvarchar(max) NULL,
	[Rso_QQ] nvarchar(max) NULL,
	[Rso_Address] nvarchar(max) NULL,
	[Rso_CompanyName] nvarchar(max) NULL,
	[Rso_WeddingDay] datetime NULL,
	[Rso_Birthday] nvarchar(max) NULL,
	[Rso_EstimateTakeDate] datetime NULL,
	[Rso_EstimateReturnDate] datetime NULL,
	[Rso_ActualTakeDate] datetime NULL,
	[Rso_ActualReturnDate] datetime NULL,
	[Rso_ProductName] nvarchar(max) NULL,
	[Rso_ProductNumber] nvarchar(max) NULL,
	[Rso_ProductQuantity] int NULL,
	[Rso_Status] nvarchar(max) NULL,
	[Rso_CreateDatetime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpRentalSaleRecords] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpReportModel] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Rmd_EnglishName] nvarchar(max) NULL,
	[Rmd_StrJion] nvarchar(max) NULL,
	[Rmd_ModelJion] nvarchar(max) NULL,
	[Rmd_PhotoPath] nvarchar(max) NULL,
	[Rmd_ChineseName] nvarchar(max) NULL,
	[Rmd_VersionName] nvarchar(max) NULL,
	[Rmd_UpdateDateTime] datetime NULL,
	[Rmd_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpRewardPunishment] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Rp_RelevantPeople] nvarchar(max) NULL,
	[Rp_Type] nvarchar(max) NULL,
	[Rp_Status] nvarchar(max) NULL,
	[Rp_Money] decimal(18,2) NULL,
	[Rp_RPDatetime] datetime NULL,
	[Rp_PersonHandlingName] nvarchar(max) NULL,
	[Rp_Remark] nvarchar(max) NULL,
	[Rp_RoleName] nvarchar(max) NULL,
	[Rp_Description] nvarchar(max) NULL,
	[Rp_RoleMark] nvarchar(max) NULL,
	[Rp_PermissionValue] nvarchar(max) NULL,
	[Rp_PersonHandling] nvarchar(max) NULL,
	[Rp_Reason] nvarchar(max) NULL,
	[Rp_CreateDatetime] datetime NULL,
	[Rp_UpdateDatetime] datetime NULL,
	[Rp_CreateName] nvarchar(max) NULL,
	[Rp_UpdateName] nvarchar(max) NULL,
	[Rp_DividedShop] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpRosteringSettings] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpSMSRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Smsr_BirthdayMarriage] nvarchar(max) NULL,
	[Smsr_Content] nvarchar(max) NULL,
	[Smsr_CreateDatetime] datetime NULL,
	[Smsr_HolidayTime] datetime NULL,
	[Smsr_RecipientNumber] nvarchar(max) NULL,
	[Smsr_SendCreateDatetime] datetime NULL,
	[Smsr_SendExpense] int NULL,
	[Smsr_SendPeople] nvarchar(max) NULL,
	[Smsr_SendSumCount] int NULL,
	[Smsr_SendSumCount2] int NULL,
	[Smsr_Status] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSMSTemplates] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Smst_Category] nvarchar(max) NULL,
	[Smst_Content] nvarchar(max) NULL,
	[Smst_CreateDatetime] datetime NULL,
	[Smst_IsReadOnly] bit NULL,
	[Smst_SendCondition] nvarchar(max) NULL,
	[Smst_Title] nvarchar(max) NULL,
	[Smst_Type] nvarchar(max) NULL,
	[Smst_UpdateDatetime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSatisfactionRatingSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Sfrs_Name] nvarchar(max) NULL,
	[Sfrs_Scores] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSatisfactionReturningMattersSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Sfrms_SurveySetID] nvarchar(max) NULL,
	[Sfrms_Contents] nvarchar(max) NULL,
	[Sfrms_EnableStatus] nvarchar(max) NULL,
	[Sfrms_CreateTime] datetime NULL,
	[Sfrms_CreateName] nvarchar(max) NULL,
	[Sfrms_UpdateTime] datetime NULL,
	[Sfrms_UpdateName] nvarchar(max) NULL,
	[sfrms_EnableStatusName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSatisfactionSurvey] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Sfs_CreateName] nvarchar(max) NULL,
	[Sfs_CreateTime] datetime NULL,
	[Sfs_EmployeeID] nvarchar(max) NULL,
	[Sfs_OrderNumber] nvarchar(max) NULL,
	[Sfs_OrderNumberDeputy] nvarchar(max) NULL,
	[Sfs_OtherID] nvarchar(max) NULL,
	[Sfs_RatingSetID] nvarchar(max) NULL,
	[Sfs_Remark] nvarchar(max) NULL,
	[Sfs_ReturningMattersSetID] nvarchar(max) NULL,
	[Sfs_SurveyCount] int NULL,
	[Sfs_SurveySetID] int NULL,
	[Sfs_Type] int NULL,
	[Sfs_UpdateName] nvarchar(max) NULL,
	[Sfs_UpdateTime] datetime NULL,
	[Sfs_EmployeeName] nvarchar(max) NULL,
	[Sfs_SurveySetName] nvarchar(max) NULL,
	[Sfs_RatingSetName] nvarchar(max) NULL,
	[Sfs_CreateNameID] nvarchar(max) NULL,
	[Sfs_UpdateNameID] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSatisfactionSurveySet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Sfss_Name] nvarchar(max) NULL,
	[Sfss_Type] nvarchar(max) NULL,
	[Sfss_MarkID] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpShopAssignmente] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Agt_CompleteStatus] nvarchar(max) NULL,
	[Agt_PublishName] nvarchar(max) NULL,
	[Agt_ManageName] nvarchar(max) NULL,
	[Agt_TaskTopic] nvarchar(max) NULL,
	[Agt_Content] nvarchar(max) NULL,
	[Agt_Priority] nvarchar(max) NULL,
	[Agt_PublishTime] datetime NULL,
	[Agt_Deadlines] nvarchar(max) NULL,
	[Agt_CompleteTime] datetime NULL,
	[Agt_Summary] nvarchar(max) NULL,
	[Agt_Revert] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpShopBulletin] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Bulletin_Accessory] nvarchar(max) NULL,
	[Bulletin_announcement] nvarchar(max) NULL,
	[Bulletin_content] nvarchar(max) NULL,
	[Bulletin_DividedShop] nvarchar(max) NULL,
	[Bulletin_issuerID] nvarchar(max) NULL,
	[Bulletin_ReleaseTime] datetime NULL,
	[Bulletin_TheID] nvarchar(max) NULL,
	[Bulletin_Title] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpShopDebriefing] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpShopDesignatedAnnounced] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Announced_announcement] nvarchar(max) NULL,
	[Announced_issuerID] nvarchar(max) NULL,
	[readID] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpShopEvententry] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Matter_Category] nvarchar(max) NULL,
	[Matter_content] nvarchar(max) NULL,
	[Matter_CreateDatetime] datetime NULL,
	[Matter_CreateName] nvarchar(max) NULL,
	[Matter_EndLeaveTime] datetime NULL,
	[Matter_InstructedPeople] nvarchar(max) NULL,
	[Matter_InstructedTime] datetime NULL,
	[Matter_LeadershipInstruction] nvarchar(max) NULL,
	[Matter_opinion] nvarchar(max) NULL,
	[Matter_StarLeaveTime] datetime NULL,
	[Matter_state] nvarchar(max) NULL,
	[Matter_Title] nvarchar(max) NULL,
	[Matter_Type] int NULL,
	[Matter_UpdateDatetime] datetime NULL,
	[Matter_UpdateName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSmsAccountInfo] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Smsa_AccountName] nvarchar(max) NULL,
	[Smsa_AccountNumber] nvarchar(max) NULL,
	[Smsa_CrealeDatetime] datetime NULL,
	[Smsa_MoneyBalances] decimal(18,2) NULL,
	[Smsa_Password] nvarchar(max) NULL,
	[Smsa_SendTypes] nvarchar(max) NULL,
	[Smsa_SumSendCount] int NULL
)
GO

CREATE TABLE [dbo].[tb_ErpStyle] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Style_CreateDatetime] datetime NULL,
	[Style_Description] nvarchar(max) NULL,
	[Style_Detail] nvarchar(max) NULL,
	[Style_Name] nvarchar(max) NULL,
	[Style_PhotoAlbum] nvarchar(max) NULL,
	[Style_PhotoThumbnail] nvarchar(max) NULL,
	[Style_StarRating] int NULL,
	[Style_UpdateDatetime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSystemCategory] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Sc_ClassCode] nvarchar(max) NULL,
	[Sc_ClassName] nvarchar(max) NULL,
	[Sc_ClassParentID] int NULL,
	[Sc_ClassRemark] nvarchar(max) NULL,
	[Sc_CreateDatetime] datetime NULL,
	[Sc_CreateName] nvarchar(max) NULL,
	[Sc_IsDelete] bit NULL,
	[Sc_IsDisable] bit NULL,
	[Sc_IsEnabledURL] bit NULL DEFAULT 0,
	[Sc_IsReadOnly] bit NULL,
	[Sc_UpdateDatetime] datetime NULL,
	[Sc_UpdateName] nvarchar(max) NULL,
	[Sc_URL] nvarchar(max) NULL,
	[Sc_ClassName1] nvarchar(max) NULL,
	[Sc_ClassName2] nvarchar(max) NULL,
	[Sc_ParentCode] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSystemConfigure] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Sconfig_Code] nvarchar(max) NULL,
	[Sconfig_CreateDatetime] datetime NULL,
	[Sconfig_CreateName] nvarchar(max) NULL,
	[Sconfig_IsEnabled] bit NULL,
	[Sconfig_Name] nvarchar(max) NULL,
	[Sconfig_Order] int NULL,
	[Sconfig_Remark] nvarchar(max) NULL,
	[Sconfig_Type] nvarchar(max) NULL,
	[Sconfig_Value] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpSystemInfo] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpSystemLogs] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Slogs_Content] nvarchar(max) NULL,
	[Slogs_CreateDatetime] datetime NULL,
	[Slogs_CreateName] nvarchar(max) NULL,
	[Slogs_DividedShop] nvarchar(max) NULL,
	[Slogs_IP] nvarchar(max) NULL,
	[Slogs_Topic] nvarchar(max) NULL,
	[Slogs_Type] nvarchar(max) NULL,
	[Slogs_UserName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpTeamActiveSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpTeamMaxNameSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpTeamMaxTaskSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpTeamMinNameSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpTeamMinTaskSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpTeamPersonSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpTheScenery] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Tcs_Category] int NULL,
	[Tsc_Address] nvarchar(max) NULL,
	[Tsc_CostPrice] decimal(18,2) NULL,
	[Tsc_CreateDatetime] datetime NULL,
	[Tsc_CreateName] nvarchar(max) NULL,
	[Tsc_Name] nvarchar(max) NULL,
	[Tsc_Rating] nvarchar(max) NULL,
	[Tsc_Remark] nvarchar(max) NULL,
	[Tsc_SalesPrice] decimal(18,2) NULL,
	[Tsc_Type] nvarchar(max) NULL,
	[Tsc_UpdateDatetime] datetime NULL,
	[Tsc_UpdateName] nvarchar(max) NULL,
	[Tsc_IsDisable] nvarchar(max) NULL DEFAULT '0',
	[Tsc_Introduction] nvarchar(max) NULL,
	[Tsc_DetailsOf] nvarchar(max) NULL,
	[Tsc_Thumbnail] nvarchar(max) NULL,
	[Tsc_PhotoAlbum] nvarchar(max) NULL,
	[Tsc_PackagesMainClass] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpTwoPinsProjectCommissionProportion] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Tpc_CustomNumber] nvarchar(max) NULL,
	[Tpc_OpenSingle] nvarchar(max) NULL,
	[Tpc_CommissionPercentage] nvarchar(max) NULL,
	[Tpc_OrdNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpTwoSalesOrder] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Tsorder_Category] nvarchar(max) NULL,
	[Tsorder_CreateDatetime] datetime NULL,
	[Tsorder_CreateName] nvarchar(max) NULL,
	[Tsorder_CustomerName] nvarchar(max) NULL,
	[Tsorder_CustomerNumber] nvarchar(max) NULL,
	[Tsorder_DividedShop] nvarchar(max) NULL,
	[Tsorder_Money] decimal(18,2) NULL,
	[Tsorder_Name] nvarchar(max) NULL,
	[Tsorder_Number] nvarchar(max) NULL,
	[Tsorder_OpenSingle] nvarchar(max) NULL,
	[Tsorder_PersonHandling] nvarchar(max) NULL,
	[Tsorder_Photography] nvarchar(max) NULL,
	[Tsorder_PhotoNames] nvarchar(max) NULL,
	[Tsorder_PhotoPickup] int NULL,
	[Tsorder_PhotoPickupName] nvarchar(max) NULL,
	[Tsorder_Quantity] nvarchar(max) NULL,
	[Tsorder_Remark] nvarchar(max) NULL,
	[Tsorder_Telephone] nvarchar(max) NULL,
	[Tsorder_UpdateName] nvarchar(max) NULL,
	[Tsorder_UpdateDatetime] datetime NULL,
	[Tsorder_PhotoDateTime] datetime NULL,
	[Tsorder_PhotoPickupDateTime] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpUseRecord] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpUser] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[User_Account] nvarchar(max) NULL,
	[User_BelongRoles] nvarchar(max) NULL,
	[User_BirthdayLunar] nvarchar(max) NULL,
	[User_Competence] nvarchar(max) NULL,
	[User_CreateDatetime] datetime NULL,
	[User_CreateName] nvarchar(max) NULL,
	[User_DateOfBirth] nvarchar(max) NULL,
	[User_Department] nvarchar(max) NULL,
	[User_DividedShop] nvarchar(max) NULL,
	[User_EmployeeID] nvarchar(max) NULL,
	[User_Essays] nvarchar(max) NULL,
	[User_HeadImgePath] nvarchar(max) NULL,
	[User_HometownAddress] nvarchar(max) NULL,
	[User_IdentityCardID] nvarchar(max) NULL,
	[User_IDNegative] nvarchar(max) NULL,
	[User_IsDisable] bit NULL,
	[User_IsMarried] bit NULL,
	[User_JobNumber] nvarchar(max) NULL,
	[User_LoginTime] datetime NULL,
	[User_Name] nvarchar(max) NULL,
	[User_NowAddress] nvarchar(max) NULL,
	[User_OnlineTime] datetime NULL,
	[User_OpenID] nvarchar(max) NULL,
	[User_Password] nvarchar(max) NULL,
	[User_Positions] nvarchar(max) NULL,
	[User_PositiveID] nvarchar(max) NULL,
	[User_Remark] nvarchar(max) NULL,
	[User_Sex] nvarchar(max) NULL,
	[User_Status] nvarchar(max) NULL,
	[User_Telephone] nvarchar(max) NULL,
	[User_UpdateDatetime] datetime NULL,
	[User_UpdateName] nvarchar(max) NULL,
	[User_IP] nvarchar(max) NULL,
	[User_OrderDiscount] decimal(18,2) NULL,
	[User_Ethnic] nvarchar(max) NULL,
	[User_Hometown] nvarchar(max) NULL,
	[User_FirstFingerprintID] nvarchar(max) NULL,
	[User_SecondaryFingerprintID] nvarchar(max) NULL,
	[User_ICQAccount] nvarchar(max) NULL,
	[User_Email] nvarchar(max) NULL,
	[User_MicroSignal] nvarchar(max) NULL,
	[User_Attachment] nvarchar(max) NULL,
	[User_SubordinateList] nvarchar(max) NULL,
	[User_IsMarriedName] nvarchar(max) NULL,
	[User_DateOfBirthTime] datetime NULL,
	[User_EmployeeID0] nvarchar(max) NULL,
	[User_DividedShopName] nvarchar(max) NULL,
	[User_LookPhoneQuantity] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpUserExpandInfo] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpUserViewPhoneCount] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpVendor] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Vd_Category] nvarchar(max) NULL,
	[Vd_Name] nvarchar(max) NULL,
	[Vd_Number] nvarchar(max) NULL,
	[Vd_Address] nvarchar(max) NULL,
	[Vd_ContactPerson] nvarchar(max) NULL,
	[Vd_Telephone] nvarchar(max) NULL,
	[Vd_Fax] nvarchar(max) NULL,
	[Vd_URL] nvarchar(max) NULL,
	[Vd_Remark] nvarchar(max) NULL,
	[Vd_QQ] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpWageCommissionRecords] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_ErpWageCommissionSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Wcs_CreateTime] datetime NULL,
	[Wcs_Percentage] decimal(18,2) NULL,
	[Wcs_PerformanceBeginValue] int NULL,
	[Wcs_PerformanceEndValue] int NULL,
	[Wcs_PerformanceHight] bit NULL,
	[Wcs_Type] nvarchar(max) NULL,
	[Wcs_TypeCode] nvarchar(max) NULL,
	[Wcs_TypeName] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpWagesSet] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ws_BasicWage] decimal(18,2) NULL,
	[Ws_EarlyCommissionScheme] nvarchar(max) NULL,
	[Ws_PhotographyMakeupCommissionScheme] nvarchar(max) NULL,
	[Ws_Remark] nvarchar(max) NULL,
	[Ws_StaffCode] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpWeddingService] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Ws_CompletedHadLessQuantity] int NULL,
	[Ws_DividedShop] nvarchar(max) NULL,
	[Ws_Number] nvarchar(max) NULL,
	[Ws_OpenOrderRemark] nvarchar(max) NULL,
	[Ws_OpenOrderSource] nvarchar(max) NULL,
	[Ws_OrderByNumber] int NULL,
	[Ws_ProdCostPrice] decimal(18,2) NULL,
	[Ws_ProdName] nvarchar(max) NULL,
	[Ws_ProdNumber] nvarchar(max) NULL,
	[Ws_ProdQuantity] int NULL,
	[Ws_ProdSoldPrice] decimal(18,2) NULL,
	[Ws_Remark] nvarchar(max) NULL,
	[Ws_ReservationServiceDividedShop] nvarchar(max) NULL,
	[Ws_Serviceman1] nvarchar(max) NULL,
	[Ws_Serviceman2] nvarchar(max) NULL,
	[Ws_Status] nvarchar(max) NULL,
	[Ws_Type] nvarchar(max) NULL,
	[Ws_Unit] nvarchar(max) NULL,
	[Ws_UpdateDateTime] datetime NULL,
	[Ws_UpdateName] nvarchar(max) NULL,
	[Ws_ViceNumber] nvarchar(max) NULL,
	[Ws_WeddingDate] datetime NULL,
	[Ws_WeddingDateLunar] nvarchar(max) NULL,
	[Ws_WeddingDispatchDate] datetime NULL,
	[Ws_WeddingDispatcher] nvarchar(max) NULL,
	[Ws_BasicWage] nvarchar(max) NULL,
	[Ws_EarlyCommissionScheme] nvarchar(max) NULL,
	[Ws_PhotographyMakeupCommissionScheme] nvarchar(max) NULL,
	[Ws_StaffCode] nvarchar(max) NULL,
	[Ws_ServicemanName1] nvarchar(max) NULL,
	[Ws_ServicemanName2] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_FTPServiceUserAccount] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[FTP_DividedShop] nvarchar(max) NULL,
	[FTP_Name] nvarchar(max) NULL,
	[FTP_Pass] nvarchar(max) NULL,
	[FTP_Dir] nvarchar(max) NULL,
	[FTP_FileRead] nvarchar(max) NULL,
	[FTP_FileWrite] nvarchar(max) NULL,
	[FTP_FileDelete] nvarchar(max) NULL,
	[FTP_FileAppend] nvarchar(max) NULL,
	[FTP_DirCreate] nvarchar(max) NULL,
	[FTP_DirDelete] nvarchar(max) NULL,
	[FTP_DirList] nvarchar(max) NULL,
	[FTP_DirSubdirs] nvarchar(max) NULL,
	[FTP_IsHome] nvarchar(max) NULL,
	[FTP_AutoCreate] nvarchar(max) NULL,
	[FTP_IsOpen] nvarchar(max) NULL,
	[FTP_ServicePath] nvarchar(max) NULL,
	[FTP_Port] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_GridViewDisplayIndex] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Account] nvarchar(max) NULL,
	[DisplayIndexValue] nvarchar(max) NULL,
	[GridViewID] nvarchar(max) NULL,
	[VerNumber] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[Loginsign] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[loninbansets] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[fixed] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[lonintimeset] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_OldOrderHistory] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[History_Type] nvarchar(max) NULL,
	[History_Money] decimal(18,2) NULL,
	[History_OrderTime] datetime NULL,
	[History_ID] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_SMSRecords] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[SR_Content] nvarchar(max) NULL,
	[SR_CreateDatetime] datetime NULL,
	[SR_DividedShop] nvarchar(max) NULL,
	[SR_OpenID] nvarchar(max) NULL,
	[SR_RecipientNumber] nvarchar(max) NULL,
	[SR_SendChannel] int NULL,
	[SR_SendEvent] int NULL,
	[SR_SendSumCount] int NULL,
	[SR_SMSGenerateIdentity] nvarchar(max) NULL,
	[SR_SMSSendSender] nvarchar(max) NULL,
	[SR_StartSendDatetime] datetime NULL,
	[SR_Status] int NULL,
	[SR_Type] int NULL
)
GO

CREATE TABLE [dbo].[tb_SMSTemplates] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[ST_Category] int NULL,
	[ST_DividedShop] nvarchar(max) NULL,
	[ST_IsEnabled] bit NULL,
	[ST_ReceiveObjects] nvarchar(max) NULL,
	[ST_Remark] nvarchar(max) NULL,
	[ST_SendEvent] int NULL,
	[ST_SendEventValue] nvarchar(max) NULL,
	[ST_SMSContent] nvarchar(max) NULL,
	[ST_Title] nvarchar(max) NULL,
	[ST_Type] nvarchar(max) NULL,
	[Smst_Content] nvarchar(max) NULL,
	[Smst_Category] nvarchar(max) NULL,
	[Smst_Type] nvarchar(max) NULL,
	[Smst_Title] nvarchar(max) NULL,
	[Smst_IsReadOnly] nvarchar(max) NULL,
	[Smst_SendCondition] nvarchar(max) NULL,
	[Smst_CreateDatetime] datetime NULL,
	[Smst_UpdateDatetime] datetime NULL,
	[KeyId] nvarchar(max) NULL,
	[KeyWord] nvarchar(max) NULL,
	[SelectType] nvarchar(max) NULL,
	[createtime] datetime NULL,
	[SeleKey] nvarchar(max) NULL,
	[Text] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_WeixinMessageList] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_WeixinMessageRule] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_CustomerAndWxOpen] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[APPID] nvarchar(max) NULL,
	[CreateTime] datetime NULL,
	[CustomerId] nvarchar(max) NULL,
	[Type] int NULL,
	[WxOpenId] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_Version] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[TV_Version] nvarchar(max) NULL,
	[TV_ControlCommand] nvarchar(max) NULL,
	[TV_CreateDatetime] datetime NULL,
	[TV_UpdateDatetime] datetime NULL,
	[TV_ValidDateRun] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_UserRightsTable] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Urt_BelongRoles] nvarchar(max) NULL,
	[Urt_Competence] nvarchar(max) NULL,
	[Urt_IsLogIn] int NULL,
	[Urt_SID] nvarchar(max) NULL,
	[Urt_UID] nvarchar(max) NULL,
	[Urt_UID0] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_StaffSignOnLogs] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[UserId] nvarchar(max) NULL,
	[Ip] nvarchar(max) NULL,
	[Location] nvarchar(max) NULL,
	[UserAgent] nvarchar(max) NULL,
	[Time] datetime NULL
)
GO

CREATE TABLE [dbo].[tb_ErpRolePermission] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Rp_Type] int NULL,
	[Rp_RoleMark] nvarchar(max) NULL,
	[Rp_RoleName] nvarchar(max) NULL,
	[Rp_PermissionValue] nvarchar(max) NULL,
	[Rp_Description] nvarchar(max) NULL,
	[Rp_CreateDatetime] datetime NULL,
	[Rp_CreateName] nvarchar(max) NULL,
	[Rp_UpdateDatetime] datetime NULL,
	[Rp_UpdateName] nvarchar(max) NULL,
	[Rp_DividedShop] nvarchar(max) NULL,
	[Rp_RelevantPeople] nvarchar(max) NULL,
	[Rp_Status] nvarchar(max) NULL,
	[Rp_Money] decimal(18,2) NULL,
	[Rp_RPDatetime] datetime NULL,
	[Rp_PersonHandlingName] nvarchar(max) NULL,
	[Rp_Remark] nvarchar(max) NULL,
	[Rp_PersonHandling] nvarchar(max) NULL,
	[Rp_Reason] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpWorkSettings_SendMessage] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Wsm_SetType] nvarchar(max) NULL,
	[Wsm_Content] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_WebDesignPhotoClassesSettingList] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[Pcl_MovieThemeID] nvarchar(max) NULL,
	[Pcl_Clothing] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMaterialPrice] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

CREATE TABLE [dbo].[tb_PhotoImportRecordTable] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[CreatedTime] bigint NULL,
	[DesignPiece] int NULL,
	[DesignPieceBackupTime] bigint NULL,
	[DesignPieceDeleteTime] bigint NULL,
	[DesignPieceImportTime] bigint NULL,
	[EarlyRetouch] int NULL,
	[EarlyRetouchBackupTime] bigint NULL,
	[EarlyRetouchDeleteTime] bigint NULL,
	[EarlyRetouchImportTime] bigint NULL,
	[FineRetouch] int NULL,
	[FineRetouchBackupTime] bigint NULL,
	[FineRetouchDeleteTime] bigint NULL,
	[FineRetouchImportTime] bigint NULL,
	[ImportStoreID] nvarchar(max) NULL,
	[OrderNumber] nvarchar(max) NULL,
	[PrimitivePicture] int NULL,
	[PrimitivePictureBackupTime] bigint NULL,
	[PrimitivePictureDeleteTime] bigint NULL,
	[PrimitivePictureImportTime] bigint NULL
)
GO

CREATE TABLE [dbo].[tb_ErpMicroInterface] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[MicroNumber] nvarchar(max) NULL,
	[MicroName] nvarchar(max) NULL,
	[PrimitiveID] nvarchar(max) NULL,
	[AppID] nvarchar(max) NULL,
	[AppSecret] nvarchar(max) NULL,
	[InterfaceUrl] nvarchar(max) NULL,
	[Token] nvarchar(max) NULL,
	[EncodingAESKey] nvarchar(max) NULL,
	[VisitDomainName] nvarchar(max) NULL,
	[ThirdPartyPlatformURL] nvarchar(max) NULL,
	[APPEnterpriseID] nvarchar(max) NULL,
	[MenuData] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[tb_WageQueryConfig] (
	[ID] int IDENTITY(1,1) PRIMARY KEY,
	[WQC_CommissionProgram] nvarchar(max) NULL,
	[WQC_ProjectContent] nvarchar(max) NULL,
	[WQC_QueryCondition] nvarchar(max) NULL,
	[WQC_QueryName] nvarchar(max) NULL,
	[WQC_StatisticalItems] int NULL
)
GO

CREATE TABLE [dbo].[tb_Test] (
	[ID] int IDENTITY(1,1) PRIMARY KEY
)
GO

-- ============================================================
-- Functions (scalar: RETURNS type AS BEGIN RETURN (expr) END; table: inline RETURNS TABLE)
-- ============================================================

-- Pinyin initials of a name, used for name searches. Plain form: the text itself.
CREATE FUNCTION dbo.f_GetPy(@str nvarchar(4000)) RETURNS nvarchar(4000) AS BEGIN RETURN (@str) END
GO
-- Same search key as f_GetPy (the code calls it on customer, user and product names).
CREATE FUNCTION dbo.tb_Product(@str nvarchar(4000)) RETURNS nvarchar(4000) AS BEGIN RETURN (dbo.f_GetPy(@str)) END
GO
CREATE FUNCTION dbo.fn_ChineseToSpell(@str nvarchar(4000)) RETURNS nvarchar(4000) AS BEGIN RETURN (dbo.f_GetPy(@str)) END
GO
-- A date that is the program's empty date (1900-01-01 or earlier) reads as NULL.
CREATE FUNCTION dbo.fn_CheckDateTime(@date datetime) RETURNS datetime AS BEGIN RETURN (CASE WHEN @date IS NULL OR @date <= '1900-01-01' THEN NULL ELSE @date END) END
GO
CREATE FUNCTION dbo.fn_CheckDateTimeReturn_Date(@date datetime) RETURNS varchar(10) AS BEGIN RETURN (CASE WHEN @date IS NULL THEN '' ELSE CONVERT(varchar(10), @date, 23) END) END
GO
CREATE FUNCTION dbo.fn_CheckDateTimeReturn_Time(@date datetime) RETURNS varchar(5) AS BEGIN RETURN (CASE WHEN @date IS NULL THEN '' ELSE CONVERT(varchar(5), @date, 108) END) END
GO
CREATE FUNCTION dbo.fn_ConvertDate(@date datetime) RETURNS varchar(10) AS BEGIN RETURN (CASE WHEN @date IS NULL OR @date <= '1900-01-01' THEN NULL ELSE CONVERT(varchar(10), @date, 23) END) END
GO
-- EnumPublic.OrderType
CREATE FUNCTION dbo.fn_CheckOrderType(@type nvarchar(50)) RETURNS nvarchar(50) AS BEGIN RETURN (CASE @type WHEN '0' THEN N'婚纱订单' WHEN '1' THEN N'儿童订单' WHEN '2' THEN N'写真订单' WHEN '3' THEN N'服务订单' WHEN '4' THEN N'婚庆订单' ELSE '' END) END
GO
-- '1' where an order shows its customers as parent and child (children's orders).
CREATE FUNCTION dbo.fn_GetShowOrdType(@type nvarchar(50)) RETURNS varchar(1) AS BEGIN RETURN (CASE WHEN @type = '1' THEN '1' ELSE '0' END) END
GO
-- EnumPublic.ClientIntentType
CREATE FUNCTION dbo.fn_CheckClientIntentType(@type nvarchar(50)) RETURNS nvarchar(50) AS BEGIN RETURN (CASE @type WHEN '0' THEN N'婚纱意向' WHEN '1' THEN N'儿童意向' WHEN '2' THEN N'写真意向' WHEN '3' THEN N'服务意向' WHEN '4' THEN N'婚庆订单' ELSE N'其他意向' END) END
GO
-- EnumPublic.SexEnum: 0 男, else 女
CREATE FUNCTION dbo.fn_CheckSex(@sex nvarchar(10)) RETURNS nvarchar(2) AS BEGIN RETURN (CASE WHEN @sex IS NULL THEN '' WHEN @sex = '0' OR @sex = 'False' OR @sex = N'男' THEN N'男' ELSE N'女' END) END
GO
CREATE FUNCTION dbo.fn_CheckLunar(@lunar nvarchar(10)) RETURNS nvarchar(2) AS BEGIN RETURN (CASE WHEN @lunar = '1' OR @lunar = 'True' THEN N'农历' ELSE N'公历' END) END
GO
CREATE FUNCTION dbo.fn_CheckIsExpedited(@flag nvarchar(10)) RETURNS nvarchar(2) AS BEGIN RETURN (CASE WHEN @flag = '1' OR @flag = 'True' THEN N'加急' ELSE '' END) END
GO
-- Order workflow states, as the screens spell them (0 not started, 1 in progress, 2 done)
CREATE FUNCTION dbo.fn_CheckOrderPhotographyStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE @status WHEN '0' THEN N'未拍' WHEN '2' THEN N'拍摄中' ELSE 'OK' END) END
GO
CREATE FUNCTION dbo.fn_CheckOrderEarlyRepairStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE @status WHEN '0' THEN N'未修' WHEN '1' THEN N'初修中' ELSE 'OK' END) END
GO
CREATE FUNCTION dbo.fn_CheckOrderFilmSelectionStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE WHEN @status IS NULL OR @status = '0' THEN N'未选' ELSE 'OK' END) END
GO
CREATE FUNCTION dbo.fn_CheckOrderRefinementStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE @status WHEN '0' THEN N'未修' WHEN '1' THEN N'精修中' ELSE 'OK' END) END
GO
CREATE FUNCTION dbo.fn_CheckOrderDesignerStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE @status WHEN '0' THEN N'未设计' WHEN '1' THEN N'设计中' ELSE 'OK' END) END
GO
CREATE FUNCTION dbo.fn_CheckOrderLookDesignStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE WHEN @status IS NULL OR @status = '0' THEN N'未看' ELSE 'OK' END) END
GO
CREATE FUNCTION dbo.fn_CheckWeddingServiceStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE @status WHEN '0' THEN N'未开始' WHEN '1' THEN 'OK' ELSE N'进行中' END) END
GO
CREATE FUNCTION dbo.fn_CheckProductCompletedStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE WHEN @status = '1' THEN N'已完成' ELSE N'未完成' END) END
GO
CREATE FUNCTION dbo.fn_GetProductListCompletedStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (dbo.fn_CheckProductCompletedStatus(@status)) END
GO
CREATE FUNCTION dbo.fn_CheckOutDesignCompletedStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE WHEN @status = '1' THEN N'已完成' ELSE N'未完成' END) END
GO
CREATE FUNCTION dbo.fn_CheckTakePiecesStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE WHEN @status = '1' THEN N'已取' ELSE N'未取' END) END
GO
CREATE FUNCTION dbo.fn_CheckProductTakePiecesStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (dbo.fn_CheckTakePiecesStatus(@status)) END
GO
CREATE FUNCTION dbo.fn_CheckProductReworkStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE WHEN @status = '1' THEN N'返工' ELSE '' END) END
GO
CREATE FUNCTION dbo.fn_CheckPhotoPrintsReworkStatus(@status nvarchar(10)) RETURNS nvarchar(10) AS BEGIN RETURN (CASE WHEN @status = '1' THEN N'返工' ELSE '' END) END
GO
-- Member card log types
CREATE FUNCTION dbo.fn_CheckPointsType(@type nvarchar(10)) RETURNS nvarchar(20) AS BEGIN RETURN (CASE @type WHEN '0' THEN N'前期消费积分' WHEN '1' THEN N'后期消费积分' WHEN '2' THEN N'转介绍积分' WHEN '3' THEN N'积分兑换' ELSE N'其它' END) END
GO
CREATE FUNCTION dbo.fn_CheckMemberUseType(@type nvarchar(10)) RETURNS nvarchar(20) AS BEGIN RETURN (CASE @type WHEN '0' THEN N'充值' WHEN '1' THEN N'消费' ELSE N'其它' END) END
GO
CREATE FUNCTION dbo.fn_CheckMemberOperateType(@type nvarchar(10)) RETURNS nvarchar(20) AS BEGIN RETURN (CASE @type WHEN '0' THEN N'开卡' WHEN '1' THEN N'修改' WHEN '2' THEN N'挂失' WHEN '3' THEN N'补卡' WHEN '4' THEN N'删除' ELSE N'其它' END) END
GO
-- Employee ID -> employee name (the ID itself where no employee has it)
CREATE FUNCTION dbo.fn_CheckUserIDGetUserName(@userID nvarchar(200)) RETURNS nvarchar(200) AS BEGIN RETURN (COALESCE((SELECT MAX(User_Name) FROM tb_ErpUser WHERE User_EmployeeID = @userID), @userID)) END
GO
-- The employees who took an order (tb_ErpOrdersPerson)
CREATE FUNCTION dbo.fn_GetUserName(@ordNumber nvarchar(100)) RETURNS nvarchar(500) AS BEGIN RETURN ((SELECT MAX(dbo.fn_CheckUserIDGetUserName(OrdPe_OrdersPerson)) FROM tb_ErpOrdersPerson WHERE OrdPe_OrderNumber = @ordNumber)) END
GO
CREATE FUNCTION dbo.fn_GetUserID(@ordNumber nvarchar(100)) RETURNS nvarchar(500) AS BEGIN RETURN ((SELECT MAX(OrdPe_OrdersPerson) FROM tb_ErpOrdersPerson WHERE OrdPe_OrderNumber = @ordNumber)) END
GO
CREATE FUNCTION dbo.fn_GetUserType(@ordNumber nvarchar(100)) RETURNS nvarchar(100) AS BEGIN RETURN ((SELECT MAX(OrdPe_Type) FROM tb_ErpOrdersPerson WHERE OrdPe_OrderNumber = @ordNumber)) END
GO
-- Category code -> category name (tb_ErpSystemCategory); the second argument where the code has none
CREATE FUNCTION dbo.fn_GetClassCodeToName(@code nvarchar(200), @default nvarchar(200)) RETURNS nvarchar(200) AS BEGIN RETURN (COALESCE((SELECT MAX(Sc_ClassName) FROM tb_ErpSystemCategory WHERE Sc_ClassCode = @code), @default)) END
GO
-- A system setting (tb_ErpSystemConfigure) read as a number of days
CREATE FUNCTION dbo.fn_GetAlsoClothesDays(@code nvarchar(100)) RETURNS int AS BEGIN RETURN (COALESCE((SELECT MAX(CAST(Sconfig_Value AS int)) FROM tb_ErpSystemConfigure WHERE Sconfig_Code = @code), 0)) END
GO
-- Member grade: the highest grade whose starting amount the card's money reaches
CREATE FUNCTION dbo.fn_GetMembeRating(@mcNumber nvarchar(100), @money decimal(18,2)) RETURNS nvarchar(100) AS BEGIN RETURN ((SELECT MAX(Mcgs_GradeName) FROM tb_ErpMemberCardGradeSet g WHERE g.Mcgs_AmountStart = (SELECT MAX(Mcgs_AmountStart) FROM tb_ErpMemberCardGradeSet WHERE Mcgs_AmountStart <= @money))) END
GO
-- Customer of an order: @groupID is the order's customer numbers separated by commas (Ord_CustomerListID, as the order
-- screens save it); @index = 1 the first of them, 2 the second; @field 1 name, 2 sex, 3 telephone, 4 region,
-- 5 address, 6 birthday, 7 birthday lunar flag, 10 wedding day, 11 wedding day lunar flag (dates as yyyy-mm-dd)
CREATE FUNCTION dbo.fn_GetCustomer(@groupID nvarchar(4000), @index int, @field int) RETURNS nvarchar(500) AS BEGIN RETURN ((SELECT MAX(CASE @field WHEN 1 THEN c.Cus_Name WHEN 2 THEN dbo.fn_CheckSex(c.Cus_Sex) WHEN 3 THEN c.Cus_Telephone WHEN 4 THEN c.Cus_Region WHEN 5 THEN c.Cus_Address WHEN 6 THEN CONVERT(varchar(10), c.Cus_Birthday, 23) WHEN 7 THEN c.Cus_BirthdayLunar WHEN 10 THEN CONVERT(varchar(10), c.Cus_DayForMarriage, 23) WHEN 11 THEN c.Cus_DayForMarriageLunar ELSE c.Cus_Name END) FROM tb_ErpCustomer c WHERE CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + @groupID + ',') > 0 AND LEN(LEFT(@groupID, CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + @groupID + ',') - 1)) - LEN(REPLACE(LEFT(@groupID, CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + @groupID + ',') - 1), ',', '')) = @index - 1)) END
GO
-- Children's orders: @child = 0 the parent, 1 the child (Cus_Type '儿童'), the @index-th of them
CREATE FUNCTION dbo.fn_GetCustomerName(@groupID nvarchar(4000), @index int, @field int, @child int) RETURNS nvarchar(500) AS BEGIN RETURN ((SELECT MAX(CASE @field WHEN 3 THEN c.Cus_Telephone ELSE c.Cus_Name END) FROM tb_ErpCustomer c WHERE CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + @groupID + ',') > 0 AND (CASE WHEN c.Cus_Type = N'儿童' THEN 1 ELSE 0 END) = @child AND (SELECT COUNT(1) FROM tb_ErpCustomer c2 WHERE CHARINDEX(',' + c2.Cus_CustomerNumber + ',', ',' + @groupID + ',') BETWEEN 1 AND CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + @groupID + ',') AND (CASE WHEN c2.Cus_Type = N'儿童' THEN 1 ELSE 0 END) = @child) = @index)) END
GO
-- Wedding day of an order's main contact
CREATE FUNCTION dbo.fn_GetCustomerDayForMarriage(@groupID nvarchar(4000), @index int) RETURNS datetime AS BEGIN RETURN ((SELECT MAX(c.Cus_DayForMarriage) FROM tb_ErpCustomer c WHERE CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + @groupID + ',') > 0 AND LEN(LEFT(@groupID, CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + @groupID + ',') - 1)) - LEN(REPLACE(LEFT(@groupID, CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + @groupID + ',') - 1), ',', '')) = @index - 1)) END
GO
-- What an order still owes: its package price plus added items, less what was paid on it
CREATE FUNCTION dbo.fn_GetOrderArrears(@ordNumber nvarchar(100)) RETURNS decimal(18,2) AS BEGIN RETURN (COALESCE((SELECT MAX(Ord_SeriesPrice) FROM tb_ErpOrder WHERE Ord_Number = @ordNumber), 0) + COALESCE((SELECT SUM(Plu_Amount) FROM tb_ErpPlusPickItems WHERE Plu_OrdNumber = @ordNumber), 0) - COALESCE((SELECT SUM(Pay_AmountOf) FROM tb_ErpPayment WHERE Pay_OrdNumber = @ordNumber), 0)) END
GO
-- An order's products as 取件 marks them (the pickup rows, type '2', that 开单 writes): 'OK' when all are taken / completed,
-- and the date they are due (the reserved pickup time, else the 取件日期 that 开单 gave), the earliest of them
CREATE FUNCTION dbo.fn_GetOrderTakePiecesStatus(@ordNumber nvarchar(100)) RETURNS nvarchar(10) AS BEGIN RETURN ((SELECT CASE WHEN MIN(OPlist_PickupStatus) = '1' THEN 'OK' ELSE N'未取' END FROM tb_ErpOrderProductList WHERE OPlist_OrderNumber = @ordNumber AND OPlist_Type = '2')) END
GO
CREATE FUNCTION dbo.fn_GetOrderCompletedStatus(@ordNumber nvarchar(100)) RETURNS nvarchar(10) AS BEGIN RETURN ((SELECT CASE WHEN MIN(OPlist_CompletedStatus) = '1' THEN 'OK' ELSE N'未完成' END FROM tb_ErpOrderProductList WHERE OPlist_OrderNumber = @ordNumber AND OPlist_Type = '2')) END
GO
CREATE FUNCTION dbo.fn_GetOrderPickupDate(@ordNumber nvarchar(100)) RETURNS datetime AS BEGIN RETURN ((SELECT MIN(dbo.fn_CheckDateTime(ISNULL(OPlist_ReservationTakeTime, OPlist_ExpeditedTime))) FROM tb_ErpOrderProductList WHERE OPlist_OrderNumber = @ordNumber AND OPlist_Type = '2')) END
GO
-- A sub-order's shooting state from all its sights (tb_ErpOrdersPhotography): 'OK' only when every sight is shot; the
-- sights' state where they all have one, else 拍摄中
CREATE FUNCTION dbo.fn_GetOrderPhotographyStatus(@viceNumber nvarchar(100)) RETURNS nvarchar(10) AS BEGIN RETURN ((SELECT dbo.fn_CheckOrderPhotographyStatus(CASE WHEN MIN(Ordpg_PhotographyStatus) <> MAX(Ordpg_PhotographyStatus) THEN '2' ELSE MIN(Ordpg_PhotographyStatus) END) FROM tb_ErpOrdersPhotography WHERE Ordpg_ViceNumber = @viceNumber)) END
GO
-- Pieces of a product already sold on orders and not yet picked up
CREATE FUNCTION dbo.fn_GetProductListPreSaleQuantity(@prodNumber nvarchar(100)) RETURNS int AS BEGIN RETURN (COALESCE((SELECT SUM(CAST(OPlist_ProdQuantity AS int)) FROM tb_ErpOrderProductList WHERE OPlist_ProdNumber = @prodNumber AND (OPlist_PickupStatus IS NULL OR OPlist_PickupStatus = '0')), 0)) END
GO
-- Dates kept as lunar dates (@lunar = 1) have no converter here: the stored date is used as it is.
CREATE FUNCTION dbo.Fun_GetGregorianCalendar(@date datetime, @lunar nvarchar(10)) RETURNS datetime AS BEGIN RETURN (CASE WHEN @date IS NULL OR @date <= '1900-01-01' THEN NULL ELSE @date END) END
GO
-- This year's anniversary of a date (birthday, wedding day)
CREATE FUNCTION dbo.Fun_GetGregorianCalendarNowYearBirthday(@date datetime, @lunar nvarchar(10)) RETURNS datetime AS BEGIN RETURN (CASE WHEN @date IS NULL OR @date <= '1900-01-01' THEN NULL ELSE DATEADD(year, DATEDIFF(year, @date, GETDATE()), @date) END) END
GO
-- Days since a date
CREATE FUNCTION dbo.Fun_GetAgeDay(@date datetime) RETURNS int AS BEGIN RETURN (CASE WHEN @date IS NULL THEN NULL ELSE DATEDIFF(day, @date, GETDATE()) END) END
GO
-- Age in whole years, one less while this year's birthday is still to come
CREATE FUNCTION dbo.Fun_GetNowAgeYear(@birthday datetime, @nowYearBirthday datetime) RETURNS int AS BEGIN RETURN (CASE WHEN @birthday IS NULL THEN NULL WHEN @nowYearBirthday > GETDATE() THEN DATEDIFF(year, @birthday, GETDATE()) - 1 ELSE DATEDIFF(year, @birthday, GETDATE()) END) END
GO

-- ============================================================
-- Views (plain forms: the columns the program reads; NewView_Order / NewView_Order_Vice are
-- the order and sub-order rows that the NewView_* screen views filter by order type; the order
-- workflow's and camera control book's views read the *Base forms and give 订单类型 the names
-- their screen filters on)
-- ============================================================

CREATE VIEW [dbo].[NewView_OrderBase] AS
SELECT o.ID AS [ID],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	CASE WHEN ISNULL(o.Ord_SinceOrderNumber, '') = '' THEN o.Ord_Number ELSE o.Ord_SinceOrderNumber END AS [Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	dbo.fn_GetOrderArrears(o.Ord_Number) AS [Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address],
	d.[Ordv_ClothingDispatcher],
	d.[Ordv_ClothingDispatchTime],
	d.[Ordv_ClothingName],
	d.[Ordv_ClothingNumber],
	d.[Ordv_ClothingRemark],
	d.[Ordv_ClothingStatus],
	d.[Ordv_ClothingTime],
	d.[Ordv_CloudDesignUniquelyIdentify],
	d.[Ordv_CloudLookStatus],
	d.[Ordv_CloudSelectFilmStatus],
	d.[Ordv_CloudUniquelyIdentify],
	d.[Ordv_CreateDatetime],
	d.[Ordv_CreateName],
	d.[Ordv_DesignerDispatcher],
	d.[Ordv_DesignerName],
	d.[Ordv_DesignerStatus],
	d.[Ordv_DesignerTime],
	d.[Ordv_DesignValidation],
	d.[Ordv_DigitalNumber],
	d.[Ordv_EarlyRepairDispatcher],
	d.[Ordv_EarlyRepairName],
	d.[Ordv_EarlyRepairStatus],
	d.[Ordv_EarlyRepairTime],
	d.[Ordv_FilmSelectionDispatcher],
	d.[Ordv_FilmSelectionDispatchTime],
	d.[Ordv_FilmSelectionName],
	d.[Ordv_FilmSelectionStatus],
	d.[Ordv_FilmSelectionTime],
	d.[Ordv_IntoBottomAddPickQuantity],
	d.[Ordv_IntoBottomQuantity],
	d.[Ordv_IntoBottomQuantityPackage],
	d.[Ordv_IntoRegisterAddPickQuantity],
	d.[Ordv_IntoRegisterQuantity],
	d.[Ordv_IntoRegisterQuantityPackage],
	d.[Ordv_LookDesignClaim],
	d.[Ordv_LookDesignDispatcher],
	d.[Ordv_LookDesignDispatchTime],
	d.[Ordv_LookDesignName],
	d.[Ordv_LookDesignStatus],
	d.[Ordv_LookDesignTime],
	d.[Ordv_Number],
	d.[Ordv_PhotoPassword],
	d.[Ordv_RealAddPickQuantity],
	d.[Ordv_RefinementDispatcher],
	d.[Ordv_RefinementName],
	d.[Ordv_RefinementStatus],
	d.[Ordv_RefinementTime],
	d.[Ordv_ReservationClothingDividedShop],
	d.[Ordv_ReservationClothingName],
	d.[Ordv_ReservationClothingTime],
	d.[Ordv_ReservationDesignerName],
	d.[Ordv_ReservationDesignerTime],
	d.[Ordv_ReservationEarlyRepairName],
	d.[Ordv_ReservationEarlyRepairTime],
	d.[Ordv_ReservationFilmSelectionDividedShop],
	d.[Ordv_ReservationFilmSelectionName],
	d.[Ordv_ReservationFilmSelectionTime],
	d.[Ordv_ReservationLookDesignDividedShop],
	d.[Ordv_ReservationLookDesignName],
	d.[Ordv_ReservationLookDesignTime],
	d.[Ordv_ReservationRefinementName],
	d.[Ordv_ReservationRefinementTime],
	d.[Ordv_ReservationSendPhotoName],
	d.[Ordv_ReservationSendPhotoStatus],
	d.[Ordv_ReservationSendPhotoTime],
	d.[Ordv_SelectedPhotoType],
	d.[Ordv_SelectionDesign],
	d.[Ordv_SelectionFilm],
	d.[Ordv_SelectPhotoCollection],
	d.[Ordv_UpdateDateTime],
	d.[Ordv_UpdateName],
	d.[Ordv_ViceNumber],
	d.[Ordv_ReservationFilmSelectionNameS],
	d.[Ordv_ReservationClothingNameS],
	d.[Ordv_ReservationLookDesignNameS],
	d.[Ordv_ClothingNameId],
	d.[Ordv_EarlyRepairNameId],
	d.[Ordv_RefinementNameId],
	d.[Ordv_DesignerNameId],
	d.[ORDV_DirectoryAddress],
	d.[Ordv_DesignOutSendStatus],
	d.[Ordv_SendPhotoName],
	d.[Ordv_SendPhotoTime],
	p.[Ordpg_ApparelQuantity],
	p.[Ordpg_BootDivision],
	p.[Ordpg_BootDivisionAssistant],
	p.[Ordpg_CostPrice],
	p.[Ordpg_CreateDateTime],
	p.[Ordpg_CreateName],
	p.[Ordpg_Dispatcher],
	p.[Ordpg_DispatchTime],
	p.[Ordpg_IDNumber],
	p.[Ordpg_ImportPhotoer],
	p.[Ordpg_ImportPhotoTime],
	p.[Ordpg_MakeupArtist],
	p.[Ordpg_MakeupAssistant],
	p.[Ordpg_Number],
	p.[Ordpg_OpenOrderRemark],
	p.[Ordpg_OpenOrderSource],
	p.[Ordpg_Photographer],
	p.[Ordpg_PhotographyAssistant],
	p.[Ordpg_PhotographyStatus],
	p.[Ordpg_PhotographyTime],
	p.[Ordpg_Remark],
	p.[Ordpg_ReservationBootDivision],
	p.[Ordpg_ReservationBootDivisionAssistant],
	p.[Ordpg_ReservationMakeupArtist],
	p.[Ordpg_ReservationMakeupAssistant],
	p.[Ordpg_ReservationPhotographyAssistant],
	p.[Ordpg_ReservationPhotographyDividedShop],
	p.[Ordpg_ReservationPhotographyName],
	p.[Ordpg_ReservationPhotographyTime],
	p.[Ordpg_SalesPrice],
	p.[Ordpg_Sights],
	p.[Ordpg_SightsLevel],
	p.[Ordpg_SightsRemark],
	p.[Ordpg_SightsType],
	p.[Ordpg_UpdateDateTime],
	p.[Ordpg_UpdateName],
	p.[Ordpg_ViceNumber],
	p.[Ordpg_Sights2],
	p.[Ordpg_PhotographerId],
	p.[Ordpg_PhotographyAssistantId],
	p.[Ordpg_MakeupArtistId],
	p.[Ordpg_MakeupAssistantId],
	p.[OrdPg_OrderNumber],
	p.[OrdPg_PhotographerName],
	p.[OrdPg_PhotographyAssistantName],
	p.[OrdPg_MakeupArtistName],
	p.[OrdPg_MakeupAssistantName],
	p.[Ordpg_DispatchDate],
	p.[Ordpg_ImportPhotoDate],
	p.[OrdPg_PhotographyStatusName],
	p.[OrdPg_BootDivisionName],
	p.[Ordpg_BootDivisionId],
	p.[Ordpg_PhotographyTimeMax],
	p.[Ordpg_PhotographyTimeMin],
	p.[Ordpg_SightsTypeText],
	p.[Ordpg_ReservationPhotographyAssistant1],
	s.[Ords_Number],
	s.[Ords_OrdNumber],
	s.[Ords_ViceNumber],
	s.[Ords_DigitalNumber],
	s.[Ords_OutSendEarlyRepairStatus],
	s.[Ords_OutSendEarlyRepairName],
	s.[Ords_OutSendEarlyRepairTime],
	s.[Ords_OutSendEarlyRepairQuantity],
	s.[Ords_OutSendEarlyRepairVendor],
	s.[Ords_OutSendEarlyRepairVendorQQ],
	s.[Ords_PhotographStatus],
	s.[Ords_PhotographIntStatus],
	s.[Ords_PhotographMaxTime],
	s.[Ords_PhotographMinTime],
	s.[Ords_SightsName],
	s.[Ords_Photographer],
	s.[Ords_PhotographyAssistant],
	s.[Ords_MakeupArtist],
	s.[Ords_MakeupAssistant],
	s.[Ords_BootDivision],
	s.[Ords_BootDivisionAssistant],
	s.[Ords_ProductCount],
	s.[Ords_ProductSendStatus],
	s.[Ords_ProductCompletedStatus],
	s.[Ords_ProductCompletedTime],
	s.[Ords_ProductPickupStatus],
	s.[Ords_ProductPickupIntStatus],
	s.[Ords_ProductPickupTime],
	s.[Ords_ProductIsExpedited],
	s.[Ords_ProductExpeditedTime],
	s.[Ords_ServiceCount],
	s.[Ords_ServiceStatus],
	s.[Ords_ServiceIntStatus],
	s.[Ords_ServiceMaxTime],
	s.[Ords_OutSendRefineRepairStatus],
	s.[Ords_OutSendRefineRepairName],
	s.[Ords_OutSendRefineRepairTime],
	s.[Ords_OutSendRefineRepairQuantity],
	s.[Ords_OutSendRefineRepairVendor],
	s.[Ords_OutSendRefineRepairVendorQQ],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	g.[GP_BelongsPersonID],
	g.[GP_CreateDatetime],
	g.[GP_CreateName],
	g.[GP_CustomerGroupID],
	g.[GP_CustomerSource],
	g.[GP_CustomerStatus],
	g.[GP_CustomerType],
	g.[GP_DegreeOfIntent],
	g.[GP_DividedShop],
	g.[GP_GroupType],
	g.[GP_IntroducerCustomerID],
	g.[GP_ISIntentionCustomer],
	g.[GP_LossReason],
	g.[GP_LossType],
	g.[GP_OrderNumber],
	g.[GP_RecoverDateTime],
	g.[GP_Remark],
	g.[GP_ReminderTime],
	g.[GP_RemindEvent],
	g.[GP_TransactionTime],
	g.[GP_UpdateDatetime],
	g.[GP_UpdateName],
	g.[GP_IntroducerCustomerIDName],
	dbo.f_GetPy(c.Cus_Name) AS [Cus_Name_py],
	dbo.fn_CheckSex(c.Cus_Sex) AS [Cus_Sex_cs],
	c.Cus_CustomerNumber AS [M_Cus_CustomerNumber],
	(SELECT COUNT(1) FROM tb_ErpOrderProductList pl WHERE pl.OPlist_OrderNumber = o.Ord_Number AND pl.OPlist_PickupStatus = '1') AS [PickupStatusCount],
	o.Ord_Number AS [订单号],
	o.Ord_Number AS [订单编号],
	o.Ord_Number AS [sOrd_Number],
	dbo.fn_CheckOrderType(o.Ord_Type) AS [订单类别],
	o.Ord_SeriesName AS [套系名称],
	o.Ord_SeriesPrice AS [套系价格],
	o.Ord_SeriesPrice AS [套系金额],
	dbo.fn_GetClassCodeToName(o.Ord_PhotographyCategory, o.Ord_PhotographyCategory) AS [套系类别],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 2) AS [客户性别],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [姓名],
	dbo.fn_GetOrderArrears(o.Ord_Number) AS [欠款],
	dbo.fn_CheckUserIDGetUserName(o.Ord_CreateName) AS [录入],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [结婚纪念],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [男宾姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [男/家姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [家长姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [姓名1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [name1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户名称],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [女宾姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [女/宝姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [宝贝姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [姓名2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [name2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [男宾电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [男/家电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [家长电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [客户电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [女宾电话],
	dbo.fn_GetUserName(o.Ord_Number) AS [接单人],
	dbo.fn_GetUserName(o.Ord_Number) AS [接单人名称],
	dbo.fn_GetUserName(o.Ord_Number) AS [OrdersPerson],
	dbo.fn_GetUserID(o.Ord_Number) AS [接单人编号],
	dbo.fn_CheckUserIDGetUserName(o.Ord_CreateName) AS [录入员],
	o.Ord_CreateDatetime AS [下单日期],
	o.Ord_CreateDatetime AS [订单日期],
	o.Ord_CreateDatetime AS [OrderStartTime],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [婚期],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [MarriageStartTime],
	o.Ord_CustomerSource AS [客户来源],
	o.Ord_CustomerSource AS [CustomerSource],
	o.Ord_PhotographyCategory AS [PhotographyCategory],
	o.Ord_SinceOrderNumber AS [自定义订单号],
	o.Ord_TakePiecesDate AS [预约取件时间],
	o.Ord_TakePiecesDate AS [TakePiecesStartTime],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [取件状态],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [取件时间],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [取件日期],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [商品取件日期],
	dbo.fn_GetOrderPhotographyStatus(d.Ordv_ViceNumber) AS [拍摄状态],
	dbo.fn_GetOrderPhotographyStatus(d.Ordv_ViceNumber) AS [拍照状态],
	p.OrdPg_PhotographyStatus AS [拍照状态Int],
	p.Ordpg_Sights AS [拍摄名称],
	p.Ordpg_Sights AS [订单拍摄名称],
	p.OrdPg_PhotographyTime AS [拍摄时间],
	p.Ordpg_ReservationPhotographyTime AS [摄影时间],
	p.OrdPg_PhotographyTime AS [拍摄日期],
	p.OrdPg_PhotographyTime AS [PhotographerTime],
	p.OrdPg_PhotographyTime AS [最后拍摄时间],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_Photographer) AS [摄影师],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_Photographer) AS [Photographer],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_Photographer) AS [摄影师名称],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_Photographer) AS [主摄影师名称],
	p.Ordpg_Photographer AS [摄影师ID],
	p.Ordpg_Photographer AS [主摄影师ID],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupArtist) AS [化妆师],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupArtist) AS [MakeupArtistName],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupArtist) AS [化妆师名称],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupArtist) AS [主化妆名称],
	p.Ordpg_MakeupArtist AS [化妆师ID],
	p.Ordpg_MakeupArtist AS [主化妆ID],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_PhotographyAssistant) AS [摄影助理名称],
	p.Ordpg_PhotographyAssistant AS [摄影助理ID],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupAssistant) AS [化妆助理名称],
	p.Ordpg_MakeupAssistant AS [化妆助理ID],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_BootDivision) AS [引导师],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_BootDivision) AS [BootDivision],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_BootDivision) AS [引导师名称],
	p.Ordpg_BootDivision AS [引导师ID],
	p.OrdPg_ApparelQuantity AS [服装套数],
	p.OrdPg_SightsType AS [景点类别],
	p.ID AS [JID],
	p.ID AS [OrdpgID],
	d.ID AS [VID],
	dbo.fn_CheckOrderFilmSelectionStatus(d.Ordv_FilmSelectionStatus) AS [选片状态],
	d.Ordv_ReservationFilmSelectionTime AS [选片时间],
	d.Ordv_FilmSelectionTime AS [选片日期],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_FilmSelectionName) AS [选片师],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_FilmSelectionName) AS [FilmSelectionName],
	d.Ordv_FilmSelectionName AS [选片师ID],
	dbo.fn_CheckOrderEarlyRepairStatus(d.Ordv_EarlyRepairStatus) AS [初修状态],
	d.Ordv_EarlyRepairTime AS [初修日期],
	d.Ordv_EarlyRepairTime AS [初修时间],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_EarlyRepairName) AS [初修师],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_EarlyRepairName) AS [EarlyRepairName],
	d.Ordv_EarlyRepairName AS [初修师ID],
	dbo.fn_CheckOrderRefinementStatus(d.Ordv_RefinementStatus) AS [精修状态],
	d.Ordv_RefinementTime AS [精修日期],
	d.Ordv_RefinementTime AS [精修时间],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_RefinementName) AS [精修师],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_RefinementName) AS [RefinementName],
	d.Ordv_RefinementName AS [精修师ID],
	dbo.fn_CheckOrderDesignerStatus(d.Ordv_DesignerStatus) AS [设计状态],
	d.Ordv_DesignerTime AS [设计日期],
	d.Ordv_DesignerTime AS [设计时间],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_DesignerName) AS [设计师],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_DesignerName) AS [DesignerName],
	d.Ordv_DesignerName AS [设计师ID],
	dbo.fn_CheckOrderLookDesignStatus(d.Ordv_LookDesignStatus) AS [看设计状态],
	d.Ordv_LookDesignTime AS [看设计时间],
	d.Ordv_LookDesignTime AS [看设计日期],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_LookDesignName) AS [看设计师],
	d.Ordv_LookDesignName AS [看设计师ID],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_ClothingName) AS [选礼服师],
	dbo.fn_CheckOrderFilmSelectionStatus(d.Ordv_ClothingStatus) AS [选礼服状态],
	dbo.fn_CheckOrderFilmSelectionStatus(d.Ordv_ClothingStatus) AS [礼服师状态],
	d.Ordv_ClothingTime AS [选礼服时间],
	d.Ordv_ClothingTime AS [选衣时间],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_ClothingName) AS [礼服师],
	d.Ordv_ClothingName AS [礼服师ID],
	d.Ordv_ViceNumber AS [副订单号],
	d.Ordv_ViceNumber AS [副订单]
FROM tb_ErpOrder o LEFT JOIN tb_ErpOrderDigital d ON d.ID = (SELECT MIN(d2.ID) FROM tb_ErpOrderDigital d2 WHERE d2.Ordv_Number = o.Ord_Number) LEFT JOIN tb_ErpOrdersPhotography p ON p.ID = (SELECT MIN(p2.ID) FROM tb_ErpOrdersPhotography p2 WHERE p2.Ordpg_ViceNumber = d.Ordv_ViceNumber) LEFT JOIN tb_ErpOrderDigitalStatus s ON s.ID = (SELECT MIN(s2.ID) FROM tb_ErpOrderDigitalStatus s2 WHERE s2.Ords_ViceNumber = d.Ordv_ViceNumber) LEFT JOIN tb_ErpCustomerGroup g ON g.ID = (SELECT MIN(g2.ID) FROM tb_ErpCustomerGroup g2 WHERE g2.GP_CustomerGroupID = o.Ord_CustomerListID) LEFT JOIN tb_ErpCustomer c ON c.ID = (SELECT MIN(c2.ID) FROM tb_ErpCustomer c2 WHERE c2.Cus_CustomerNumber = o.Ord_MainContact)
GO

CREATE VIEW [dbo].[NewView_Order] AS
SELECT b.*,
	dbo.fn_CheckOrderType(b.Ord_Type) AS [订单类型]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_Order_ViceBase] AS
SELECT d.ID AS [ID],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address],
	d.[Ordv_ClothingDispatcher],
	d.[Ordv_ClothingDispatchTime],
	d.[Ordv_ClothingName],
	d.[Ordv_ClothingNumber],
	d.[Ordv_ClothingRemark],
	d.[Ordv_ClothingStatus],
	d.[Ordv_ClothingTime],
	d.[Ordv_CloudDesignUniquelyIdentify],
	d.[Ordv_CloudLookStatus],
	d.[Ordv_CloudSelectFilmStatus],
	d.[Ordv_CloudUniquelyIdentify],
	d.[Ordv_CreateDatetime],
	d.[Ordv_CreateName],
	d.[Ordv_DesignerDispatcher],
	d.[Ordv_DesignerName],
	d.[Ordv_DesignerStatus],
	d.[Ordv_DesignerTime],
	d.[Ordv_DesignValidation],
	d.[Ordv_DigitalNumber],
	d.[Ordv_EarlyRepairDispatcher],
	d.[Ordv_EarlyRepairName],
	d.[Ordv_EarlyRepairStatus],
	d.[Ordv_EarlyRepairTime],
	d.[Ordv_FilmSelectionDispatcher],
	d.[Ordv_FilmSelectionDispatchTime],
	d.[Ordv_FilmSelectionName],
	d.[Ordv_FilmSelectionStatus],
	d.[Ordv_FilmSelectionTime],
	d.[Ordv_IntoBottomAddPickQuantity],
	d.[Ordv_IntoBottomQuantity],
	d.[Ordv_IntoBottomQuantityPackage],
	d.[Ordv_IntoRegisterAddPickQuantity],
	d.[Ordv_IntoRegisterQuantity],
	d.[Ordv_IntoRegisterQuantityPackage],
	d.[Ordv_LookDesignClaim],
	d.[Ordv_LookDesignDispatcher],
	d.[Ordv_LookDesignDispatchTime],
	d.[Ordv_LookDesignName],
	d.[Ordv_LookDesignStatus],
	d.[Ordv_LookDesignTime],
	d.[Ordv_Number],
	d.[Ordv_PhotoPassword],
	d.[Ordv_RealAddPickQuantity],
	d.[Ordv_RefinementDispatcher],
	d.[Ordv_RefinementName],
	d.[Ordv_RefinementStatus],
	d.[Ordv_RefinementTime],
	d.[Ordv_ReservationClothingDividedShop],
	d.[Ordv_ReservationClothingName],
	d.[Ordv_ReservationClothingTime],
	d.[Ordv_ReservationDesignerName],
	d.[Ordv_ReservationDesignerTime],
	d.[Ordv_ReservationEarlyRepairName],
	d.[Ordv_ReservationEarlyRepairTime],
	d.[Ordv_ReservationFilmSelectionDividedShop],
	d.[Ordv_ReservationFilmSelectionName],
	d.[Ordv_ReservationFilmSelectionTime],
	d.[Ordv_ReservationLookDesignDividedShop],
	d.[Ordv_ReservationLookDesignName],
	d.[Ordv_ReservationLookDesignTime],
	d.[Ordv_ReservationRefinementName],
	d.[Ordv_ReservationRefinementTime],
	d.[Ordv_ReservationSendPhotoName],
	d.[Ordv_ReservationSendPhotoStatus],
	d.[Ordv_ReservationSendPhotoTime],
	d.[Ordv_SelectedPhotoType],
	d.[Ordv_SelectionDesign],
	d.[Ordv_SelectionFilm],
	d.[Ordv_SelectPhotoCollection],
	d.[Ordv_UpdateDateTime],
	d.[Ordv_UpdateName],
	d.[Ordv_ViceNumber],
	d.[Ordv_ReservationFilmSelectionNameS],
	d.[Ordv_ReservationClothingNameS],
	d.[Ordv_ReservationLookDesignNameS],
	d.[Ordv_ClothingNameId],
	d.[Ordv_EarlyRepairNameId],
	d.[Ordv_RefinementNameId],
	d.[Ordv_DesignerNameId],
	d.[ORDV_DirectoryAddress],
	d.[Ordv_DesignOutSendStatus],
	d.[Ordv_SendPhotoName],
	d.[Ordv_SendPhotoTime],
	p.[Ordpg_ApparelQuantity],
	p.[Ordpg_BootDivision],
	p.[Ordpg_BootDivisionAssistant],
	p.[Ordpg_CostPrice],
	p.[Ordpg_CreateDateTime],
	p.[Ordpg_CreateName],
	p.[Ordpg_Dispatcher],
	p.[Ordpg_DispatchTime],
	p.[Ordpg_IDNumber],
	p.[Ordpg_ImportPhotoer],
	p.[Ordpg_ImportPhotoTime],
	p.[Ordpg_MakeupArtist],
	p.[Ordpg_MakeupAssistant],
	p.[Ordpg_Number],
	p.[Ordpg_OpenOrderRemark],
	p.[Ordpg_OpenOrderSource],
	p.[Ordpg_Photographer],
	p.[Ordpg_PhotographyAssistant],
	p.[Ordpg_PhotographyStatus],
	p.[Ordpg_PhotographyTime],
	p.[Ordpg_Remark],
	p.[Ordpg_ReservationBootDivision],
	p.[Ordpg_ReservationBootDivisionAssistant],
	p.[Ordpg_ReservationMakeupArtist],
	p.[Ordpg_ReservationMakeupAssistant],
	p.[Ordpg_ReservationPhotographyAssistant],
	p.[Ordpg_ReservationPhotographyDividedShop],
	p.[Ordpg_ReservationPhotographyName],
	p.[Ordpg_ReservationPhotographyTime],
	p.[Ordpg_SalesPrice],
	p.[Ordpg_Sights],
	p.[Ordpg_SightsLevel],
	p.[Ordpg_SightsRemark],
	p.[Ordpg_SightsType],
	p.[Ordpg_UpdateDateTime],
	p.[Ordpg_UpdateName],
	p.[Ordpg_ViceNumber],
	p.[Ordpg_Sights2],
	p.[Ordpg_PhotographerId],
	p.[Ordpg_PhotographyAssistantId],
	p.[Ordpg_MakeupArtistId],
	p.[Ordpg_MakeupAssistantId],
	p.[OrdPg_OrderNumber],
	p.[OrdPg_PhotographerName],
	p.[OrdPg_PhotographyAssistantName],
	p.[OrdPg_MakeupArtistName],
	p.[OrdPg_MakeupAssistantName],
	p.[Ordpg_DispatchDate],
	p.[Ordpg_ImportPhotoDate],
	p.[OrdPg_PhotographyStatusName],
	p.[OrdPg_BootDivisionName],
	p.[Ordpg_BootDivisionId],
	p.[Ordpg_PhotographyTimeMax],
	p.[Ordpg_PhotographyTimeMin],
	p.[Ordpg_SightsTypeText],
	p.[Ordpg_ReservationPhotographyAssistant1],
	s.[Ords_Number],
	s.[Ords_OrdNumber],
	s.[Ords_ViceNumber],
	s.[Ords_DigitalNumber],
	s.[Ords_OutSendEarlyRepairStatus],
	s.[Ords_OutSendEarlyRepairName],
	s.[Ords_OutSendEarlyRepairTime],
	s.[Ords_OutSendEarlyRepairQuantity],
	s.[Ords_OutSendEarlyRepairVendor],
	s.[Ords_OutSendEarlyRepairVendorQQ],
	s.[Ords_PhotographStatus],
	s.[Ords_PhotographIntStatus],
	s.[Ords_PhotographMaxTime],
	s.[Ords_PhotographMinTime],
	s.[Ords_SightsName],
	s.[Ords_Photographer],
	s.[Ords_PhotographyAssistant],
	s.[Ords_MakeupArtist],
	s.[Ords_MakeupAssistant],
	s.[Ords_BootDivision],
	s.[Ords_BootDivisionAssistant],
	s.[Ords_ProductCount],
	s.[Ords_ProductSendStatus],
	s.[Ords_ProductCompletedStatus],
	s.[Ords_ProductCompletedTime],
	s.[Ords_ProductPickupStatus],
	s.[Ords_ProductPickupIntStatus],
	s.[Ords_ProductPickupTime],
	s.[Ords_ProductIsExpedited],
	s.[Ords_ProductExpeditedTime],
	s.[Ords_ServiceCount],
	s.[Ords_ServiceStatus],
	s.[Ords_ServiceIntStatus],
	s.[Ords_ServiceMaxTime],
	s.[Ords_OutSendRefineRepairStatus],
	s.[Ords_OutSendRefineRepairName],
	s.[Ords_OutSendRefineRepairTime],
	s.[Ords_OutSendRefineRepairQuantity],
	s.[Ords_OutSendRefineRepairVendor],
	s.[Ords_OutSendRefineRepairVendorQQ],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	g.[GP_BelongsPersonID],
	g.[GP_CreateDatetime],
	g.[GP_CreateName],
	g.[GP_CustomerGroupID],
	g.[GP_CustomerSource],
	g.[GP_CustomerStatus],
	g.[GP_CustomerType],
	g.[GP_DegreeOfIntent],
	g.[GP_DividedShop],
	g.[GP_GroupType],
	g.[GP_IntroducerCustomerID],
	g.[GP_ISIntentionCustomer],
	g.[GP_LossReason],
	g.[GP_LossType],
	g.[GP_OrderNumber],
	g.[GP_RecoverDateTime],
	g.[GP_Remark],
	g.[GP_ReminderTime],
	g.[GP_RemindEvent],
	g.[GP_TransactionTime],
	g.[GP_UpdateDatetime],
	g.[GP_UpdateName],
	g.[GP_IntroducerCustomerIDName],
	dbo.f_GetPy(c.Cus_Name) AS [Cus_Name_py],
	dbo.fn_CheckSex(c.Cus_Sex) AS [Cus_Sex_cs],
	c.Cus_CustomerNumber AS [M_Cus_CustomerNumber],
	(SELECT COUNT(1) FROM tb_ErpOrderProductList pl WHERE pl.OPlist_OrderNumber = o.Ord_Number AND pl.OPlist_PickupStatus = '1') AS [PickupStatusCount],
	o.Ord_Number AS [订单号],
	o.Ord_Number AS [订单编号],
	o.Ord_Number AS [sOrd_Number],
	dbo.fn_CheckOrderType(o.Ord_Type) AS [订单类别],
	o.Ord_SeriesName AS [套系名称],
	o.Ord_SeriesPrice AS [套系价格],
	o.Ord_SeriesPrice AS [套系金额],
	dbo.fn_GetClassCodeToName(o.Ord_PhotographyCategory, o.Ord_PhotographyCategory) AS [套系类别],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 2) AS [客户性别],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [姓名],
	dbo.fn_GetOrderArrears(o.Ord_Number) AS [欠款],
	dbo.fn_CheckUserIDGetUserName(o.Ord_CreateName) AS [录入],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [结婚纪念],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [男宾姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [男/家姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [家长姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [姓名1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [name1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户名称],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [女宾姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [女/宝姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [宝贝姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [姓名2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [name2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [男宾电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [男/家电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [家长电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [客户电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [女宾电话],
	dbo.fn_GetUserName(o.Ord_Number) AS [接单人],
	dbo.fn_GetUserName(o.Ord_Number) AS [接单人名称],
	dbo.fn_GetUserName(o.Ord_Number) AS [OrdersPerson],
	dbo.fn_GetUserID(o.Ord_Number) AS [接单人编号],
	dbo.fn_CheckUserIDGetUserName(o.Ord_CreateName) AS [录入员],
	o.Ord_CreateDatetime AS [下单日期],
	o.Ord_CreateDatetime AS [订单日期],
	o.Ord_CreateDatetime AS [OrderStartTime],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [婚期],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [MarriageStartTime],
	o.Ord_CustomerSource AS [客户来源],
	o.Ord_CustomerSource AS [CustomerSource],
	o.Ord_PhotographyCategory AS [PhotographyCategory],
	o.Ord_SinceOrderNumber AS [自定义订单号],
	o.Ord_TakePiecesDate AS [预约取件时间],
	o.Ord_TakePiecesDate AS [TakePiecesStartTime],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [取件状态],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [取件时间],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [取件日期],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [商品取件日期],
	dbo.fn_GetOrderPhotographyStatus(d.Ordv_ViceNumber) AS [拍摄状态],
	dbo.fn_GetOrderPhotographyStatus(d.Ordv_ViceNumber) AS [拍照状态],
	p.OrdPg_PhotographyStatus AS [拍照状态Int],
	p.Ordpg_Sights AS [拍摄名称],
	p.Ordpg_Sights AS [订单拍摄名称],
	p.OrdPg_PhotographyTime AS [拍摄时间],
	p.Ordpg_ReservationPhotographyTime AS [摄影时间],
	p.OrdPg_PhotographyTime AS [拍摄日期],
	p.OrdPg_PhotographyTime AS [PhotographerTime],
	p.OrdPg_PhotographyTime AS [最后拍摄时间],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_Photographer) AS [摄影师],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_Photographer) AS [Photographer],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_Photographer) AS [摄影师名称],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_Photographer) AS [主摄影师名称],
	p.Ordpg_Photographer AS [摄影师ID],
	p.Ordpg_Photographer AS [主摄影师ID],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupArtist) AS [化妆师],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupArtist) AS [MakeupArtistName],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupArtist) AS [化妆师名称],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupArtist) AS [主化妆名称],
	p.Ordpg_MakeupArtist AS [化妆师ID],
	p.Ordpg_MakeupArtist AS [主化妆ID],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_PhotographyAssistant) AS [摄影助理名称],
	p.Ordpg_PhotographyAssistant AS [摄影助理ID],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_MakeupAssistant) AS [化妆助理名称],
	p.Ordpg_MakeupAssistant AS [化妆助理ID],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_BootDivision) AS [引导师],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_BootDivision) AS [BootDivision],
	dbo.fn_CheckUserIDGetUserName(p.Ordpg_BootDivision) AS [引导师名称],
	p.Ordpg_BootDivision AS [引导师ID],
	p.OrdPg_ApparelQuantity AS [服装套数],
	p.OrdPg_SightsType AS [景点类别],
	p.ID AS [JID],
	p.ID AS [OrdpgID],
	d.ID AS [VID],
	dbo.fn_CheckOrderFilmSelectionStatus(d.Ordv_FilmSelectionStatus) AS [选片状态],
	d.Ordv_ReservationFilmSelectionTime AS [选片时间],
	d.Ordv_FilmSelectionTime AS [选片日期],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_FilmSelectionName) AS [选片师],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_FilmSelectionName) AS [FilmSelectionName],
	d.Ordv_FilmSelectionName AS [选片师ID],
	dbo.fn_CheckOrderEarlyRepairStatus(d.Ordv_EarlyRepairStatus) AS [初修状态],
	d.Ordv_EarlyRepairTime AS [初修日期],
	d.Ordv_EarlyRepairTime AS [初修时间],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_EarlyRepairName) AS [初修师],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_EarlyRepairName) AS [EarlyRepairName],
	d.Ordv_EarlyRepairName AS [初修师ID],
	dbo.fn_CheckOrderRefinementStatus(d.Ordv_RefinementStatus) AS [精修状态],
	d.Ordv_RefinementTime AS [精修日期],
	d.Ordv_RefinementTime AS [精修时间],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_RefinementName) AS [精修师],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_RefinementName) AS [RefinementName],
	d.Ordv_RefinementName AS [精修师ID],
	dbo.fn_CheckOrderDesignerStatus(d.Ordv_DesignerStatus) AS [设计状态],
	d.Ordv_DesignerTime AS [设计日期],
	d.Ordv_DesignerTime AS [设计时间],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_DesignerName) AS [设计师],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_DesignerName) AS [DesignerName],
	d.Ordv_DesignerName AS [设计师ID],
	dbo.fn_CheckOrderLookDesignStatus(d.Ordv_LookDesignStatus) AS [看设计状态],
	d.Ordv_LookDesignTime AS [看设计时间],
	d.Ordv_LookDesignTime AS [看设计日期],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_LookDesignName) AS [看设计师],
	d.Ordv_LookDesignName AS [看设计师ID],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_ClothingName) AS [选礼服师],
	dbo.fn_CheckOrderFilmSelectionStatus(d.Ordv_ClothingStatus) AS [选礼服状态],
	dbo.fn_CheckOrderFilmSelectionStatus(d.Ordv_ClothingStatus) AS [礼服师状态],
	d.Ordv_ClothingTime AS [选礼服时间],
	d.Ordv_ClothingTime AS [选衣时间],
	dbo.fn_CheckUserIDGetUserName(d.Ordv_ClothingName) AS [礼服师],
	d.Ordv_ClothingName AS [礼服师ID],
	d.Ordv_ViceNumber AS [副订单号],
	d.Ordv_ViceNumber AS [副订单]
FROM tb_ErpOrderDigital d INNER JOIN tb_ErpOrder o ON o.Ord_Number = d.Ordv_Number LEFT JOIN tb_ErpOrdersPhotography p ON p.ID = (SELECT MIN(p2.ID) FROM tb_ErpOrdersPhotography p2 WHERE p2.Ordpg_ViceNumber = d.Ordv_ViceNumber) LEFT JOIN tb_ErpOrderDigitalStatus s ON s.ID = (SELECT MIN(s2.ID) FROM tb_ErpOrderDigitalStatus s2 WHERE s2.Ords_ViceNumber = d.Ordv_ViceNumber) LEFT JOIN tb_ErpCustomerGroup g ON g.ID = (SELECT MIN(g2.ID) FROM tb_ErpCustomerGroup g2 WHERE g2.GP_CustomerGroupID = o.Ord_CustomerListID) LEFT JOIN tb_ErpCustomer c ON c.ID = (SELECT MIN(c2.ID) FROM tb_ErpCustomer c2 WHERE c2.Cus_CustomerNumber = o.Ord_MainContact)
GO

CREATE VIEW [dbo].[NewView_Order_Vice] AS
SELECT b.*,
	dbo.fn_CheckOrderType(b.Ord_Type) AS [订单类型]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[tempTB_AggregationCustomer] AS
SELECT c.ID AS [ID],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	g.[GP_BelongsPersonID],
	g.[GP_CreateDatetime],
	g.[GP_CreateName],
	ISNULL(g.GP_CustomerGroupID, o.Ord_CustomerListID) AS [GP_CustomerGroupID],
	g.[GP_CustomerSource],
	g.[GP_CustomerStatus],
	g.[GP_CustomerType],
	g.[GP_DegreeOfIntent],
	g.[GP_DividedShop],
	g.[GP_GroupType],
	g.[GP_IntroducerCustomerID],
	g.[GP_ISIntentionCustomer],
	g.[GP_LossReason],
	g.[GP_LossType],
	o.Ord_Number AS [GP_OrderNumber],
	g.[GP_RecoverDateTime],
	g.[GP_Remark],
	g.[GP_ReminderTime],
	g.[GP_RemindEvent],
	g.[GP_TransactionTime],
	g.[GP_UpdateDatetime],
	g.[GP_UpdateName],
	g.[GP_IntroducerCustomerIDName],
	ISNULL(m.GM_CustomerGroupID, o.Ord_CustomerListID) AS [GM_CustomerGroupID],
	m.[GM_DividedShop],
	m.[GM_IsOrder],
	m.[GM_IsOrderNumber],
	m.[GM_Master],
	m.[GM_ProtagonistCustomer],
	m.[GM_RelatedPersonID],
	m.[GM_Relation],
	dbo.f_GetPy(c.Cus_Name) AS [Cus_Name_py],
	dbo.fn_CheckSex(c.Cus_Sex) AS [Cus_Sex_cs],
	mc.Cus_CustomerNumber AS [M_Cus_CustomerNumber],
	mc.Cus_Name AS [M_Cus_Name],
	dbo.f_GetPy(mc.Cus_Name) AS [M_Cus_Name_py],
	dbo.fn_CheckSex(mc.Cus_Sex) AS [M_Cus_Sex_cs],
	mc.Cus_Telephone AS [M_Cus_Telephone],
	mc.Cus_Region AS [M_Cus_Region],
	mc.Cus_Address AS [M_Cus_Address],
	mc.Cus_QQ AS [M_Cus_QQ],
	mc.Cus_MicroSignal AS [M_Cus_MicroSignal],
	(SELECT MAX(k.Mc_CradNumber) FROM tb_ErpMemberCard k WHERE k.Mc_CustomerNumber = c.Cus_CustomerNumber) AS [Mc_CradNumber],
	(SELECT MAX(k.Mc_CardType) FROM tb_ErpMemberCard k WHERE k.Mc_CustomerNumber = c.Cus_CustomerNumber) AS [Mc_CardType],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	dbo.Fun_GetGregorianCalendar(c.Cus_Birthday, c.Cus_BirthdayLunar) AS [GregorianCalendar_Birthday],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(c.Cus_Birthday, c.Cus_BirthdayLunar) AS [GregorianCalendar_NowYearBirthday],
	dbo.Fun_GetGregorianCalendar(c.Cus_DayForMarriage, c.Cus_DayForMarriageLunar) AS [GregorianCalendar_DayForMarriage],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(c.Cus_DayForMarriage, c.Cus_DayForMarriageLunar) AS [GregorianCalendar_NowYearDayForMarriage],
	dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(c.Cus_Birthday, c.Cus_BirthdayLunar)) AS [Age_Day],
	dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(c.Cus_Birthday, c.Cus_BirthdayLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(c.Cus_Birthday, c.Cus_BirthdayLunar)) AS [Age_Year],
	CAST(dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(c.Cus_Birthday, c.Cus_BirthdayLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(c.Cus_Birthday, c.Cus_BirthdayLunar)) AS nvarchar(10)) + N'岁' AS [Age_String],
	NULL AS [订单拍摄名称],
	NULL AS [已过预约拍照未拍照],
	NULL AS [已过预约看样未看样],
	NULL AS [已过预约取件未完成],
	NULL AS [已过预约取件未取件],
	NULL AS [预约收款],
	NULL AS [预约补款],
	NULL AS [全款],
	NULL AS [v160604]
FROM tb_ErpOrder o LEFT JOIN tb_ErpCustomer c ON c.ID = (SELECT MIN(c2.ID) FROM tb_ErpCustomer c2 WHERE c2.Cus_CustomerNumber = o.Ord_MainContact) LEFT JOIN tb_ErpCustomerGroup g ON g.ID = (SELECT MIN(g2.ID) FROM tb_ErpCustomerGroup g2 WHERE g2.GP_OrderNumber = o.Ord_Number) LEFT JOIN tb_ErpCustomerGroupMembers m ON m.ID = (SELECT MIN(m2.ID) FROM tb_ErpCustomerGroupMembers m2 WHERE m2.GM_CustomerGroupID = g.GP_CustomerGroupID AND m2.GM_CustomerID = c.Cus_CustomerNumber) LEFT JOIN tb_ErpCustomer mc ON mc.ID = c.ID
GO

CREATE VIEW [dbo].[Vw_tempTB_AggregationCustomer] AS
SELECT * FROM tempTB_AggregationCustomer
GO

CREATE VIEW [dbo].[Vw_AggregationCustomer] AS
SELECT * FROM tempTB_AggregationCustomer
GO

CREATE VIEW [dbo].[View_CustomerGroupMembersAndErpCustomer] AS
SELECT m.ID AS [ID],
	m.[GM_CustomerGroupID],
	m.[GM_CustomerID],
	m.[GM_DividedShop],
	m.[GM_IsOrder],
	m.[GM_IsOrderNumber],
	m.[GM_Master],
	m.[GM_ProtagonistCustomer],
	m.[GM_RelatedPersonID],
	m.[GM_Relation],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText]
FROM tb_ErpCustomerGroupMembers m LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = m.GM_CustomerID
GO

CREATE VIEW [dbo].[View_HospitalCustomer] AS
SELECT h.ID AS [ID],
	h.[Hct_Oddnumber],
	h.[Hct_CustomerName],
	h.[Hct_CustomerName_PY],
	h.[Hct_BabyName],
	h.[Hct_BabyName_PY],
	h.[Hct_BabySex],
	h.[Hct_BabyBirthday],
	h.[Hct_AreLunar],
	h.[Hct_BirthdayType],
	h.[Hct_CustomerOrders],
	h.[Hct_DividedShop],
	dbo.Fun_GetGregorianCalendar(h.Hct_BabyBirthday, h.Hct_AreLunar) AS [GregorianCalendar_Birthday],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(h.Hct_BabyBirthday, h.Hct_AreLunar) AS [GregorianCalendar_NowYearBirthday],
	dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(h.Hct_BabyBirthday, h.Hct_AreLunar)) AS [Age_Day],
	dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(h.Hct_BabyBirthday, h.Hct_AreLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(h.Hct_BabyBirthday, h.Hct_AreLunar)) AS [Age_Year],
	CAST(dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(h.Hct_BabyBirthday, h.Hct_AreLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(h.Hct_BabyBirthday, h.Hct_AreLunar)) AS nvarchar(10)) + N'岁' AS [Age_String],
	CASE WHEN h.Hct_BirthdayType = 1 THEN DATEDIFF(day, DATEADD(day, -280, CAST(dbo.Fun_GetGregorianCalendar(h.Hct_BabyBirthday, h.Hct_AreLunar) AS datetime)), GETDATE()) ELSE NULL END AS [DaysOfPregnancy],
	CASE WHEN h.Hct_BirthdayType = 1 THEN DATEDIFF(day, DATEADD(day, -280, CAST(dbo.Fun_GetGregorianCalendar(h.Hct_BabyBirthday, h.Hct_AreLunar) AS datetime)), GETDATE()) / 7 ELSE NULL END AS [WeeksOfPregnancy]
FROM tb_ErpHospitalClient h
GO

CREATE VIEW [dbo].[View_CustomerGroupAndCustomerGroupMembersAndErpCustomer] AS
SELECT c.ID AS [ID],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	g.[GP_BelongsPersonID],
	g.[GP_CreateDatetime],
	g.[GP_CreateName],
	ISNULL(g.GP_CustomerGroupID, o.Ord_CustomerListID) AS [GP_CustomerGroupID],
	g.[GP_CustomerSource],
	g.[GP_CustomerStatus],
	g.[GP_CustomerType],
	g.[GP_DegreeOfIntent],
	g.[GP_DividedShop],
	g.[GP_GroupType],
	g.[GP_IntroducerCustomerID],
	g.[GP_ISIntentionCustomer],
	g.[GP_LossReason],
	g.[GP_LossType],
	o.Ord_Number AS [GP_OrderNumber],
	g.[GP_RecoverDateTime],
	g.[GP_Remark],
	g.[GP_ReminderTime],
	g.[GP_RemindEvent],
	g.[GP_TransactionTime],
	g.[GP_UpdateDatetime],
	g.[GP_UpdateName],
	g.[GP_IntroducerCustomerIDName],
	ISNULL(m.GM_CustomerGroupID, o.Ord_CustomerListID) AS [GM_CustomerGroupID],
	c.Cus_CustomerNumber AS [GM_CustomerID],
	m.[GM_DividedShop],
	m.[GM_IsOrder],
	m.[GM_IsOrderNumber],
	ISNULL(m.GM_Master, CASE WHEN c.Cus_CustomerNumber = o.Ord_MainContact THEN 1 ELSE 0 END) AS [GM_Master],
	m.[GM_ProtagonistCustomer],
	m.[GM_RelatedPersonID],
	m.[GM_Relation],
	dbo.f_GetPy(c.Cus_Name) AS [Cus_Name_py],
	dbo.fn_CheckSex(c.Cus_Sex) AS [Cus_Sex_cs],
	mc.Cus_CustomerNumber AS [M_Cus_CustomerNumber],
	mc.Cus_Name AS [M_Cus_Name],
	dbo.f_GetPy(mc.Cus_Name) AS [M_Cus_Name_py],
	dbo.fn_CheckSex(mc.Cus_Sex) AS [M_Cus_Sex_cs],
	mc.Cus_Telephone AS [M_Cus_Telephone],
	mc.Cus_Region AS [M_Cus_Region],
	mc.Cus_Address AS [M_Cus_Address],
	mc.Cus_QQ AS [M_Cus_QQ],
	mc.Cus_MicroSignal AS [M_Cus_MicroSignal],
	(SELECT MAX(k.Mc_CradNumber) FROM tb_ErpMemberCard k WHERE k.Mc_CustomerNumber = c.Cus_CustomerNumber) AS [Mc_CradNumber],
	(SELECT MAX(k.Mc_CardType) FROM tb_ErpMemberCard k WHERE k.Mc_CustomerNumber = c.Cus_CustomerNumber) AS [Mc_CardType],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	dbo.Fun_GetGregorianCalendar(c.Cus_Birthday, c.Cus_BirthdayLunar) AS [GregorianCalendar_Birthday],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(c.Cus_Birthday, c.Cus_BirthdayLunar) AS [GregorianCalendar_NowYearBirthday],
	dbo.Fun_GetGregorianCalendar(c.Cus_DayForMarriage, c.Cus_DayForMarriageLunar) AS [GregorianCalendar_DayForMarriage],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(c.Cus_DayForMarriage, c.Cus_DayForMarriageLunar) AS [GregorianCalendar_NowYearDayForMarriage],
	dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(c.Cus_Birthday, c.Cus_BirthdayLunar)) AS [Age_Day],
	dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(c.Cus_Birthday, c.Cus_BirthdayLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(c.Cus_Birthday, c.Cus_BirthdayLunar)) AS [Age_Year],
	CAST(dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(c.Cus_Birthday, c.Cus_BirthdayLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(c.Cus_Birthday, c.Cus_BirthdayLunar)) AS nvarchar(10)) + N'岁' AS [Age_String],
	NULL AS [sex],
	NULL AS [模块],
	NULL AS [日期],
	NULL AS [WeeksOfPregnancy],
	NULL AS [创建日期],
	NULL AS [DaysOfPregnancy],
	NULL AS [付款方式编号],
	NULL AS [金额],
	NULL AS [付款方式],
	NULL AS [类别],
	NULL AS [CountSum]
FROM tb_ErpOrder o INNER JOIN tb_ErpCustomer c ON CHARINDEX(',' + c.Cus_CustomerNumber + ',', ',' + o.Ord_CustomerListID + ',') > 0 LEFT JOIN tb_ErpCustomerGroup g ON g.ID = (SELECT MIN(g2.ID) FROM tb_ErpCustomerGroup g2 WHERE g2.GP_OrderNumber = o.Ord_Number) LEFT JOIN tb_ErpCustomerGroupMembers m ON m.ID = (SELECT MIN(m2.ID) FROM tb_ErpCustomerGroupMembers m2 WHERE m2.GM_CustomerGroupID = g.GP_CustomerGroupID AND m2.GM_CustomerID = c.Cus_CustomerNumber) LEFT JOIN tb_ErpCustomer mc ON mc.ID = (SELECT MIN(c3.ID) FROM tb_ErpCustomer c3 WHERE c3.Cus_CustomerNumber = o.Ord_MainContact)
GO

CREATE VIEW [dbo].[View_CameraControlBookMainLately_Birthday] AS
SELECT b.*,
	dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar) AS [GregorianCalendar_Birthday],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_Birthday, b.Cus_BirthdayLunar) AS [GregorianCalendar_NowYearBirthday],
	dbo.Fun_GetGregorianCalendar(b.Cus_DayForMarriage, b.Cus_DayForMarriageLunar) AS [GregorianCalendar_DayForMarriage],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_DayForMarriage, b.Cus_DayForMarriageLunar) AS [GregorianCalendar_NowYearDayForMarriage],
	dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar)) AS [Age_Day],
	dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_Birthday, b.Cus_BirthdayLunar)) AS [Age_Year],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_CameraControlBookMainLately_GetMarried] AS
SELECT b.*,
	dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar) AS [GregorianCalendar_Birthday],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_Birthday, b.Cus_BirthdayLunar) AS [GregorianCalendar_NowYearBirthday],
	dbo.Fun_GetGregorianCalendar(b.Cus_DayForMarriage, b.Cus_DayForMarriageLunar) AS [GregorianCalendar_DayForMarriage],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_DayForMarriage, b.Cus_DayForMarriageLunar) AS [GregorianCalendar_NowYearDayForMarriage],
	dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar)) AS [Age_Day],
	dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_Birthday, b.Cus_BirthdayLunar)) AS [Age_Year],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_CameraControlBookMainLately_MarryAnniversary] AS
SELECT b.*,
	dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar) AS [GregorianCalendar_Birthday],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_Birthday, b.Cus_BirthdayLunar) AS [GregorianCalendar_NowYearBirthday],
	dbo.Fun_GetGregorianCalendar(b.Cus_DayForMarriage, b.Cus_DayForMarriageLunar) AS [GregorianCalendar_DayForMarriage],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_DayForMarriage, b.Cus_DayForMarriageLunar) AS [GregorianCalendar_NowYearDayForMarriage],
	dbo.Fun_GetAgeDay(dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar)) AS [Age_Day],
	dbo.Fun_GetNowAgeYear(dbo.Fun_GetGregorianCalendar(b.Cus_Birthday, b.Cus_BirthdayLunar), dbo.Fun_GetGregorianCalendarNowYearBirthday(b.Cus_Birthday, b.Cus_BirthdayLunar)) AS [Age_Year],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order b
GO

-- 摄控本's 最近生日 lists (the main panel's and 总览's) read these three whole and pick, count and sort the rows
-- themselves: one row per customer (tb_ErpCustomer, ID its key) with the date set, 是否农历 as 农历/公历.
CREATE VIEW [dbo].[NewView_CameraControlBookMainLately_Birthday] AS
SELECT c.ID,
	c.Cus_Name AS [姓名],
	dbo.fn_CheckSex(c.Cus_Sex) AS [性别],
	c.Cus_Telephone AS [电话],
	c.Cus_Birthday AS [生日],
	dbo.fn_CheckLunar(c.Cus_BirthdayLunar) AS [是否农历],
	c.Cus_Type AS [客户类型]
FROM tb_ErpCustomer c
WHERE c.Cus_Birthday > '1900-01-01'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLately_GetMarried] AS
SELECT c.ID,
	c.Cus_Name AS [姓名],
	dbo.fn_CheckSex(c.Cus_Sex) AS [性别],
	c.Cus_DayForMarriage AS [婚期],
	dbo.fn_CheckLunar(c.Cus_DayForMarriageLunar) AS [是否农历],
	c.Cus_Type AS [客户类型],
	c.Cus_Telephone AS [电话]
FROM tb_ErpCustomer c
WHERE c.Cus_DayForMarriage > '1900-01-01'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLately_MarryAnniversary] AS
SELECT c.ID,
	c.Cus_Name AS [姓名],
	dbo.fn_CheckSex(c.Cus_Sex) AS [性别],
	c.Cus_Telephone AS [电话],
	c.Cus_DayForMarriage AS [婚期],
	dbo.fn_CheckLunar(c.Cus_DayForMarriageLunar) AS [是否农历],
	c.Cus_Type AS [客户类型]
FROM tb_ErpCustomer c
WHERE c.Cus_DayForMarriage > '1900-01-01'
GO

CREATE VIEW [dbo].[BView_OrderAmount] AS
SELECT o.ID AS [ID],
	o.Ord_Number AS [Order_Number],
	o.Ord_SeriesPrice AS [套系金额],
	COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) AS [加挑金额],
	COALESCE((SELECT SUM(x.Pay_AmountOf) FROM tb_ErpPayment x WHERE x.Pay_OrdNumber = o.Ord_Number), 0) AS [收款金额],
	COALESCE(o.Ord_SeriesPrice, 0) + COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) - COALESCE((SELECT SUM(x.Pay_AmountOf) FROM tb_ErpPayment x WHERE x.Pay_OrdNumber = o.Ord_Number), 0) AS [欠款],
	COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) AS [PlusPickAmount],
	COALESCE((SELECT SUM(x.Pay_AmountOf) FROM tb_ErpPayment x WHERE x.Pay_OrdNumber = o.Ord_Number), 0) AS [PaymentAmount],
	COALESCE(o.Ord_SeriesPrice, 0) + COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) AS [CopeAmount],
	COALESCE(o.Ord_SeriesPrice, 0) + COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) - COALESCE((SELECT SUM(x.Pay_AmountOf) FROM tb_ErpPayment x WHERE x.Pay_OrdNumber = o.Ord_Number), 0) AS [ArrearAmount],
	COALESCE(o.Ord_SeriesPrice, 0) + COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) - COALESCE((SELECT SUM(x.Pay_AmountOf) FROM tb_ErpPayment x WHERE x.Pay_OrdNumber = o.Ord_Number), 0) AS [Debt],
	COALESCE(o.Ord_SeriesPrice, 0) + COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) - COALESCE((SELECT SUM(x.Pay_AmountOf) FROM tb_ErpPayment x WHERE x.Pay_OrdNumber = o.Ord_Number), 0) AS [arrear],
	o.Ord_Remark AS [注意事项]
FROM tb_ErpOrder o
GO

CREATE VIEW [dbo].[BView_OrderPayment] AS
SELECT o.ID AS [ID],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address],
	COALESCE(o.Ord_SeriesPrice, 0) + COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) - COALESCE((SELECT SUM(x.Pay_AmountOf) FROM tb_ErpPayment x WHERE x.Pay_OrdNumber = o.Ord_Number), 0) AS [应付]
FROM tb_ErpOrder o
GO

CREATE VIEW [dbo].[BView_OrderBy] AS
SELECT o.ID AS [ID],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address]
FROM tb_ErpOrder o
GO

CREATE VIEW [dbo].[Vw_AllOrderCustomer] AS
SELECT o.ID AS [ID],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address]
FROM tb_ErpOrder o
GO

CREATE VIEW [dbo].[Vw_Customer_PaymentOrders] AS
SELECT b.*
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_Customer_PaymentOrders] AS
SELECT b.*,
	NULL AS [PickupStatus],
	NULL AS [dayCount],
	NULL AS [PickupTime]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_Customer_PaymentOrdersTwo] AS
SELECT b.*,
	NULL AS [PickupStatus],
	NULL AS [dayCount],
	NULL AS [PickupTime]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_OrdersWage] AS
SELECT b.*
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_OrdersWagePaymentDigital] AS
SELECT b.*,
	(SELECT MAX(k.Sc_ClassName) FROM tb_ErpSystemCategory k WHERE k.Sc_ClassCode = b.Ordpg_SightsLevel) AS [Sc_ClassName],
	x.[Pay_AmountOf],
	x.[Pay_Category],
	x.[Pay_CreateDatetime],
	x.[Pay_CreateName],
	x.[Pay_CustomNumber],
	x.[Pay_DiscountAmount],
	x.[Pay_DividedShop],
	x.[Pay_FinancialAudit],
	x.[Pay_FinancialAuditdPeople],
	x.[Pay_McNumber],
	x.[Pay_OpenSingle],
	x.[Pay_OrdersLocation],
	x.[Pay_OrdNumber],
	x.[Pay_PaymentDiscount],
	x.[Pay_PaymentMethod],
	x.[Pay_PlusPickNumber],
	x.[Pay_ReceivableProject],
	x.[Pay_Remark],
	x.[pay_SerialNumber],
	x.[Pay_ShootingName],
	x.[Pay_ThePayee],
	x.[Pay_TwoPinsCategory],
	x.[Pay_Type],
	x.[Pay_ViceNumber],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_OpenSingleName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_UserName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_ThePayee) AS [Pay_ThePayeeName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_FinancialAuditdPeople) AS [Pay_FinancialAuditdPeopleName],
	dbo.fn_GetClassCodeToName(x.Pay_PaymentMethod, x.Pay_PaymentMethod) AS [Pay_PaymentMethodName],
	dbo.fn_GetClassCodeToName(x.Pay_TwoPinsCategory, x.Pay_TwoPinsCategory) AS [Pay_TwoPinsCategoryName]
FROM NewView_Order b INNER JOIN tb_ErpPayment x ON x.Pay_OrdNumber = b.Ord_Number
GO

CREATE VIEW [dbo].[View_OrdersWagePaymentRecords_Child] AS
SELECT b.*,
	x.[Pay_AmountOf],
	x.[Pay_Category],
	x.[Pay_CreateDatetime],
	x.[Pay_CreateName],
	x.[Pay_CustomNumber],
	x.[Pay_DiscountAmount],
	x.[Pay_DividedShop],
	x.[Pay_FinancialAudit],
	x.[Pay_FinancialAuditdPeople],
	x.[Pay_McNumber],
	x.[Pay_OpenSingle],
	x.[Pay_OrdersLocation],
	x.[Pay_OrdNumber],
	x.[Pay_PaymentDiscount],
	x.[Pay_PaymentMethod],
	x.[Pay_PlusPickNumber],
	x.[Pay_ReceivableProject],
	x.[Pay_Remark],
	x.[pay_SerialNumber],
	x.[Pay_ShootingName],
	x.[Pay_ThePayee],
	x.[Pay_TwoPinsCategory],
	x.[Pay_Type],
	x.[Pay_ViceNumber],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_OpenSingleName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_UserName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_ThePayee) AS [Pay_ThePayeeName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_FinancialAuditdPeople) AS [Pay_FinancialAuditdPeopleName],
	dbo.fn_GetClassCodeToName(x.Pay_PaymentMethod, x.Pay_PaymentMethod) AS [Pay_PaymentMethodName],
	dbo.fn_GetClassCodeToName(x.Pay_TwoPinsCategory, x.Pay_TwoPinsCategory) AS [Pay_TwoPinsCategoryName]
FROM NewView_Order b INNER JOIN tb_ErpPayment x ON x.Pay_OrdNumber = b.Ord_Number
GO

CREATE VIEW [dbo].[View_OrdersWagePaymentRecords_Wedding] AS
SELECT b.*,
	x.[Pay_AmountOf],
	x.[Pay_Category],
	x.[Pay_CreateDatetime],
	x.[Pay_CreateName],
	x.[Pay_CustomNumber],
	x.[Pay_DiscountAmount],
	x.[Pay_DividedShop],
	x.[Pay_FinancialAudit],
	x.[Pay_FinancialAuditdPeople],
	x.[Pay_McNumber],
	x.[Pay_OpenSingle],
	x.[Pay_OrdersLocation],
	x.[Pay_OrdNumber],
	x.[Pay_PaymentDiscount],
	x.[Pay_PaymentMethod],
	x.[Pay_PlusPickNumber],
	x.[Pay_ReceivableProject],
	x.[Pay_Remark],
	x.[pay_SerialNumber],
	x.[Pay_ShootingName],
	x.[Pay_ThePayee],
	x.[Pay_TwoPinsCategory],
	x.[Pay_Type],
	x.[Pay_ViceNumber],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_OpenSingleName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_UserName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_ThePayee) AS [Pay_ThePayeeName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_FinancialAuditdPeople) AS [Pay_FinancialAuditdPeopleName],
	dbo.fn_GetClassCodeToName(x.Pay_PaymentMethod, x.Pay_PaymentMethod) AS [Pay_PaymentMethodName],
	dbo.fn_GetClassCodeToName(x.Pay_TwoPinsCategory, x.Pay_TwoPinsCategory) AS [Pay_TwoPinsCategoryName]
FROM NewView_Order b INNER JOIN tb_ErpPayment x ON x.Pay_OrdNumber = b.Ord_Number
GO

CREATE VIEW [dbo].[View_WageOne] AS
SELECT b.*,
	(SELECT MAX(k.Sc_ClassName) FROM tb_ErpSystemCategory k WHERE k.Sc_ClassCode = b.Ordpg_SightsLevel) AS [Sc_ClassName]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_WageTwo] AS
SELECT b.*,
	x.[Pay_AmountOf],
	x.[Pay_Category],
	x.[Pay_CreateDatetime],
	x.[Pay_CreateName],
	x.[Pay_CustomNumber],
	x.[Pay_DiscountAmount],
	x.[Pay_DividedShop],
	x.[Pay_FinancialAudit],
	x.[Pay_FinancialAuditdPeople],
	x.[Pay_McNumber],
	x.[Pay_OpenSingle],
	x.[Pay_OrdersLocation],
	x.[Pay_OrdNumber],
	x.[Pay_PaymentDiscount],
	x.[Pay_PaymentMethod],
	x.[Pay_PlusPickNumber],
	x.[Pay_ReceivableProject],
	x.[Pay_Remark],
	x.[pay_SerialNumber],
	x.[Pay_ShootingName],
	x.[Pay_ThePayee],
	x.[Pay_TwoPinsCategory],
	x.[Pay_Type],
	x.[Pay_ViceNumber],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_OpenSingleName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_UserName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_ThePayee) AS [Pay_ThePayeeName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_FinancialAuditdPeople) AS [Pay_FinancialAuditdPeopleName],
	dbo.fn_GetClassCodeToName(x.Pay_PaymentMethod, x.Pay_PaymentMethod) AS [Pay_PaymentMethodName],
	dbo.fn_GetClassCodeToName(x.Pay_TwoPinsCategory, x.Pay_TwoPinsCategory) AS [Pay_TwoPinsCategoryName]
FROM NewView_Order b INNER JOIN tb_ErpPayment x ON x.Pay_OrdNumber = b.Ord_Number
GO

CREATE VIEW [dbo].[View_WageThree] AS
SELECT b.*,
	(SELECT MAX(k.Sc_ClassName) FROM tb_ErpSystemCategory k WHERE k.Sc_ClassCode = b.Ordpg_SightsLevel) AS [Sc_ClassName],
	x.[Pay_AmountOf],
	x.[Pay_Category],
	x.[Pay_CreateDatetime],
	x.[Pay_CreateName],
	x.[Pay_CustomNumber],
	x.[Pay_DiscountAmount],
	x.[Pay_DividedShop],
	x.[Pay_FinancialAudit],
	x.[Pay_FinancialAuditdPeople],
	x.[Pay_McNumber],
	x.[Pay_OpenSingle],
	x.[Pay_OrdersLocation],
	x.[Pay_OrdNumber],
	x.[Pay_PaymentDiscount],
	x.[Pay_PaymentMethod],
	x.[Pay_PlusPickNumber],
	x.[Pay_ReceivableProject],
	x.[Pay_Remark],
	x.[pay_SerialNumber],
	x.[Pay_ShootingName],
	x.[Pay_ThePayee],
	x.[Pay_TwoPinsCategory],
	x.[Pay_Type],
	x.[Pay_ViceNumber],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_OpenSingleName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_OpenSingle) AS [Pay_UserName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_ThePayee) AS [Pay_ThePayeeName],
	dbo.fn_CheckUserIDGetUserName(x.Pay_FinancialAuditdPeople) AS [Pay_FinancialAuditdPeopleName],
	dbo.fn_GetClassCodeToName(x.Pay_PaymentMethod, x.Pay_PaymentMethod) AS [Pay_PaymentMethodName],
	dbo.fn_GetClassCodeToName(x.Pay_TwoPinsCategory, x.Pay_TwoPinsCategory) AS [Pay_TwoPinsCategoryName]
FROM NewView_Order b INNER JOIN tb_ErpPayment x ON x.Pay_OrdNumber = b.Ord_Number
GO

CREATE VIEW [dbo].[Vw_PersonalCustomerList] AS
SELECT b.*,
	NULL AS [PickupStatus],
	NULL AS [PickupTime],
	NULL AS [dayCount]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[Vw_OrderPickupSelect] AS
SELECT b.*,
	NULL AS [PickupStatus],
	NULL AS [PickupTime],
	NULL AS [dayCount]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_SmsSend] AS
SELECT b.*
FROM NewView_Order b
GO

CREATE VIEW [dbo].[View_ProcessSMS] AS
SELECT b.*
FROM NewView_Order_Vice b
GO

CREATE VIEW [dbo].[Vw_OrdersWagePaymentRecords] AS
SELECT t.ID AS [ID],
	t.[Pay_AmountOf],
	t.[Pay_Category],
	t.[Pay_CreateDatetime],
	t.[Pay_CreateName],
	t.[Pay_CustomNumber],
	t.[Pay_DiscountAmount],
	t.[Pay_DividedShop],
	t.[Pay_FinancialAudit],
	t.[Pay_FinancialAuditdPeople],
	t.[Pay_McNumber],
	t.[Pay_OpenSingle],
	t.[Pay_OrdersLocation],
	t.[Pay_OrdNumber],
	t.[Pay_PaymentDiscount],
	t.[Pay_PaymentMethod],
	t.[Pay_PlusPickNumber],
	t.[Pay_ReceivableProject],
	t.[Pay_Remark],
	t.[pay_SerialNumber],
	t.[Pay_ShootingName],
	t.[Pay_ThePayee],
	t.[Pay_TwoPinsCategory],
	t.[Pay_Type],
	t.[Pay_ViceNumber],
	dbo.fn_GetClassCodeToName(t.Pay_TwoPinsCategory, t.Pay_TwoPinsCategory) AS [Pay_TwoPinsCategoryName],
	dbo.fn_GetClassCodeToName(t.Pay_PaymentMethod, t.Pay_PaymentMethod) AS [Pay_PaymentMethodName],
	dbo.fn_CheckUserIDGetUserName(t.Pay_OpenSingle) AS [Pay_UserName],
	dbo.fn_CheckUserIDGetUserName(t.Pay_ThePayee) AS [Pay_ThePayeeName],
	dbo.fn_CheckUserIDGetUserName(t.Pay_FinancialAuditdPeople) AS [Pay_FinancialAuditdPeopleName],
	dbo.fn_CheckUserIDGetUserName(t.Pay_OpenSingle) AS [Pay_OpenSingleName],
	t.[Pay_CreateDatetimes],
	t.[Pay_Password],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address],
	ts.[Tsorder_Category],
	ts.[Tsorder_CreateDatetime],
	ts.[Tsorder_CreateName],
	ts.[Tsorder_CustomerName],
	ts.[Tsorder_CustomerNumber],
	ts.[Tsorder_DividedShop],
	ts.[Tsorder_Money],
	ts.[Tsorder_Name],
	ts.[Tsorder_Number],
	ts.[Tsorder_OpenSingle],
	ts.[Tsorder_PersonHandling],
	ts.[Tsorder_Photography],
	ts.[Tsorder_PhotoNames],
	ts.[Tsorder_PhotoPickup],
	ts.[Tsorder_PhotoPickupName],
	ts.[Tsorder_Quantity],
	ts.[Tsorder_Remark],
	ts.[Tsorder_Telephone],
	ts.[Tsorder_UpdateName],
	dbo.fn_CheckUserIDGetUserName(ts.[Tsorder_PersonHandling]) AS [Tsorder_PersonHandlingName],
	STUFF((SELECT ',' + p.User_Name FROM tb_ErpUser p WHERE ',' + ts.Tsorder_OpenSingle + ',' LIKE '%,' + p.User_EmployeeID + ',%' FOR XML PATH('')), 1, 1, '') AS [Tsorder_UserProportionTwo],
	dbo.fn_GetClassCodeToName(ts.[Tsorder_Category], ts.[Tsorder_Category]) AS [Tsorder_CategoryName],
	ts.[Tsorder_UpdateDatetime],
	ts.[Tsorder_PhotoDateTime],
	ts.[Tsorder_PhotoPickupDateTime],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Cus_Name]
FROM tb_ErpPayment t LEFT JOIN tb_ErpOrder o ON o.Ord_Number = t.Pay_OrdNumber LEFT JOIN tb_ErpTwoSalesOrder ts ON ts.Tsorder_Number = t.Pay_OrdNumber
GO

CREATE VIEW [dbo].[Vw_OrdersWageDigital] AS
SELECT b.*,
	NULL AS [未拍个数]
FROM NewView_Order_Vice b
GO

CREATE VIEW [dbo].[Vw_OrdersWagePhotography] AS
SELECT b.*,
	(SELECT MAX(k.Sc_ClassName) FROM tb_ErpSystemCategory k WHERE k.Sc_ClassCode = b.Ordpg_SightsLevel) AS [Sc_ClassName]
FROM NewView_Order_Vice b
GO

CREATE VIEW [dbo].[Vw_StaffPerformance_OrdersPerson] AS
SELECT b.*,
	NULL AS [收款项目],
	NULL AS [副门市个数],
	NULL AS [收款金额],
	NULL AS [副门市金额],
	NULL AS [拍摄阶段],
	NULL AS [主门市金额],
	NULL AS [应收金额],
	NULL AS [二销类别编号],
	NULL AS [项目名称],
	NULL AS [未拍个数],
	NULL AS [收款类别],
	NULL AS [审核人],
	NULL AS [门市满意总分],
	NULL AS [付款方式名称],
	NULL AS [审核状态],
	NULL AS [副门市比重],
	NULL AS [主门市],
	NULL AS [二销类别名称],
	NULL AS [收款人名称],
	NULL AS [收款类型],
	NULL AS [前期实收金额],
	NULL AS [付款方式编号],
	NULL AS [收款人编号],
	NULL AS [接单地点],
	NULL AS [备注],
	NULL AS [主门市比重],
	NULL AS [收款时间]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[Vw_StaffPerformance_Photograph] AS
SELECT b.*,
	NULL AS [收款项目],
	NULL AS [服务前期精修查询时间],
	NULL AS [服务前期设计查询时间],
	NULL AS [收款金额],
	NULL AS [看设计师满意总分],
	NULL AS [主化妆满意总分],
	NULL AS [服务前期初修查询状态],
	NULL AS [主摄影满意总分],
	NULL AS [化妆助理满意总分],
	NULL AS [拍摄阶段],
	NULL AS [引导满意总分],
	NULL AS [服务前期设计查询状态],
	NULL AS [应收金额],
	NULL AS [初修师满意总分],
	NULL AS [二销类别编号],
	NULL AS [选片师满意总分],
	NULL AS [未拍个数],
	NULL AS [项目名称],
	NULL AS [收款类别],
	NULL AS [审核人],
	NULL AS [付款方式名称],
	NULL AS [服务前期查询时间],
	NULL AS [审核状态],
	NULL AS [二销类别名称],
	NULL AS [主订单],
	NULL AS [收款人名称],
	NULL AS [服务前期精修查询状态],
	NULL AS [收款类型],
	NULL AS [付款方式编号],
	NULL AS [摄影助理满意总分],
	NULL AS [景点一级个数],
	NULL AS [收款人编号],
	NULL AS [接单地点],
	NULL AS [备注],
	NULL AS [景点二级个数],
	NULL AS [精修师满意总分],
	NULL AS [设计师满意总分],
	NULL AS [服务前期初修查询时间],
	NULL AS [收款时间],
	NULL AS [景点三级个数]
FROM NewView_Order_Vice b
GO

CREATE VIEW [dbo].[CView_OrderPhotographStatusVice] AS
SELECT MIN(p.ID) AS [ID],
	p.Ordpg_ViceNumber AS [Ordpg_ViceNumber],
	MAX(p.Ordpg_Number) AS [Ordpg_Number],
	CASE WHEN SUM(CASE WHEN COALESCE(p.OrdPg_PhotographyStatus, '0') IN ('0', '2') THEN 1 ELSE 0 END) = 0 THEN 'OK' ELSE N'未拍' END AS [拍照状态],
	CASE WHEN SUM(CASE WHEN COALESCE(p.OrdPg_PhotographyStatus, '0') IN ('0', '2') THEN 1 ELSE 0 END) = 0 THEN 1 ELSE 0 END AS [拍照状态Int],
	MAX(p.Ordpg_Sights) AS [拍摄名称],
	MAX(p.Ordpg_Sights) AS [订单拍摄名称],
	MAX(p.OrdPg_PhotographyTime) AS [Ordpg_PhotographyTimeMax],
	MIN(p.OrdPg_PhotographyTime) AS [Ordpg_PhotographyTimeMin],
	MAX(p.Ordpg_Photographer) AS [摄影师],
	MAX(p.Ordpg_PhotographyAssistant) AS [摄影师助理],
	MAX(p.Ordpg_MakeupArtist) AS [化妆师],
	MAX(p.Ordpg_MakeupAssistant) AS [化妆师助理],
	MAX(p.Ordpg_BootDivision) AS [引导师],
	MAX(p.Ordpg_BootDivisionAssistant) AS [引导师助理]
FROM tb_ErpOrdersPhotography p
GROUP BY p.Ordpg_ViceNumber
GO

CREATE VIEW [dbo].[CView_OrderPickupStatusVice] AS
SELECT l.ID AS [ID],
	l.OPlist_OrderNumber AS [OPlist_OrderNumber],
	l.OPlist_ViceNumber AS [OPlist_ViceNumber],
	1 AS [TotalCount],
	CASE WHEN l.OPlist_SendStatus = '1' THEN 'OK' ELSE N'未发' END AS [发出状态],
	dbo.fn_CheckProductCompletedStatus(l.OPlist_CompletedStatus) AS [完成状态],
	dbo.fn_CheckProductTakePiecesStatus(l.OPlist_PickupStatus) AS [取件状态],
	l.OPlist_PickupStatus AS [取件状态Int],
	l.OPlist_PickupTime AS [取件时间],
	dbo.fn_CheckIsExpedited(l.OPlist_IsExpedited) AS [加急],
	l.OPlist_ExpeditedTime AS [加急日期]
FROM tb_ErpOrderProductList l
GO

CREATE VIEW [dbo].[View_tb_ErpUser] AS
SELECT t.ID AS [ID],
	t.[User_Account],
	t.[User_BelongRoles],
	t.[User_BirthdayLunar],
	t.[User_Competence],
	t.[User_CreateDatetime],
	t.[User_CreateName],
	t.[User_DateOfBirth],
	t.[User_Department],
	t.[User_DividedShop],
	t.[User_EmployeeID],
	t.[User_Essays],
	t.[User_HeadImgePath],
	t.[User_HometownAddress],
	t.[User_IdentityCardID],
	t.[User_IDNegative],
	t.[User_IsDisable],
	t.[User_IsMarried],
	t.[User_JobNumber],
	t.[User_LoginTime],
	t.[User_Name],
	t.[User_NowAddress],
	t.[User_OnlineTime],
	t.[User_OpenID],
	t.[User_Password],
	t.[User_Positions],
	t.[User_PositiveID],
	t.[User_Remark],
	t.[User_Sex],
	t.[User_Status],
	t.[User_Telephone],
	t.[User_UpdateDatetime],
	t.[User_UpdateName],
	t.[User_IP],
	t.[User_OrderDiscount],
	t.[User_Ethnic],
	t.[User_Hometown],
	t.[User_FirstFingerprintID],
	t.[User_SecondaryFingerprintID],
	t.[User_ICQAccount],
	t.[User_Email],
	t.[User_MicroSignal],
	t.[User_Attachment],
	t.[User_SubordinateList],
	t.[User_IsMarriedName],
	t.[User_DateOfBirthTime],
	t.[User_EmployeeID0],
	t.[User_DividedShopName],
	t.[User_LookPhoneQuantity],
	dpt.[Dt_ClassParentID],
	dpt.[Dt_Name],
	dpt.[Dt_DividedShop]
FROM tb_ErpUser t LEFT JOIN tb_ErpDepartment dpt ON CAST(dpt.ID AS nvarchar(20)) = t.User_Department
GO

CREATE VIEW [dbo].[View_ErpInternalMail] AS
SELECT t.ID AS [ID],
	t.[Imail_Attachment],
	t.[Imail_Content],
	t.[Imail_CreateDatetime],
	t.[Imail_DeleteList],
	t.[Imail_FromName],
	t.[Imail_OwnerList],
	t.[Imail_ReadList],
	t.[Imail_Status],
	t.[Imail_Title],
	t.[Imail_ToName],
	t.[Imail_ToSendDatetime],
	t.[Imail_Type],
	t.[Imail_UpdateDatetime],
	t.[Imail_FromName2],
	dbo.fn_CheckUserIDGetUserName(t.[Imail_FromName]) AS [Imail_FromNames],
	STUFF((SELECT ',' + u.User_Name FROM tb_ErpUser u WHERE ',' + t.Imail_ToName + ',' LIKE '%,' + u.User_EmployeeID + ',%' FOR XML PATH('')), 1, 1, '') AS [Imail_ToNames]
FROM tb_ErpInternalMail t
GO

CREATE VIEW [dbo].[View_ErpOtherIncomeAndExpenses] AS
SELECT t.ID AS [ID],
	t.[Oiae_CEOAuditPeople],
	t.[Oiae_CEOAuditState],
	t.[Oiae_CreateDateTime],
	t.[Oiae_DividedShop],
	t.[Oiae_FinancialAuditPeople],
	t.[Oiae_FinancialAuditState],
	t.[Oiae_IEDatetime],
	t.[Oiae_Invoice],
	t.[Oiae_ManagerAuditPeople],
	t.[Oiae_ManagerAuditState],
	t.[Oiae_Money],
	t.[Oiae_OrderNumber],
	t.[Oiae_PaymentMethod],
	t.[Oiae_PersonHandling],
	t.[Oiae_ProjectName],
	t.[Oiae_Remark],
	t.[Oiae_SerialNumber],
	t.[Oiae_SourceType],
	t.[Oiae_ThePayer],
	t.[Oiae_Type],
	t.[Oiae_UpdateDateTime],
	t.[Oiae_UpdateName],
	dbo.fn_CheckUserIDGetUserName(t.Oiae_PersonHandling) AS [Oiae_PersonHandlingName],
	dbo.fn_GetClassCodeToName(t.Oiae_PaymentMethod, t.Oiae_PaymentMethod) AS [Oiae_PaymentMethodName],
	dbo.fn_CheckUserIDGetUserName(t.Oiae_FinancialAuditPeople) AS [Oiae_FinancialAuditPeopleName],
	dbo.fn_CheckUserIDGetUserName(t.Oiae_ManagerAuditPeople) AS [Oiae_ManagerAuditPeopleName],
	dbo.fn_CheckUserIDGetUserName(t.Oiae_CEOAuditPeople) AS [Oiae_CEOAuditPeopleName],
	t.[Oiae_ThePayerName],
	u.[User_Account],
	u.[User_BelongRoles],
	u.[User_BirthdayLunar],
	u.[User_Competence],
	u.[User_CreateDatetime],
	u.[User_CreateName],
	u.[User_DateOfBirth],
	u.[User_Department],
	u.[User_DividedShop],
	u.[User_EmployeeID],
	u.[User_Essays],
	u.[User_HeadImgePath],
	u.[User_HometownAddress],
	u.[User_IdentityCardID],
	u.[User_IDNegative],
	u.[User_IsDisable],
	u.[User_IsMarried],
	u.[User_JobNumber],
	u.[User_LoginTime],
	u.[User_Name],
	u.[User_NowAddress],
	u.[User_OnlineTime],
	u.[User_OpenID],
	u.[User_Password],
	u.[User_Positions],
	u.[User_PositiveID],
	u.[User_Remark],
	u.[User_Sex],
	u.[User_Status],
	u.[User_Telephone],
	u.[User_UpdateDatetime],
	u.[User_UpdateName],
	u.[User_IP],
	u.[User_OrderDiscount],
	u.[User_Ethnic],
	u.[User_Hometown],
	u.[User_FirstFingerprintID],
	u.[User_SecondaryFingerprintID],
	u.[User_ICQAccount],
	u.[User_Email],
	u.[User_MicroSignal],
	u.[User_Attachment],
	u.[User_SubordinateList],
	u.[User_IsMarriedName],
	u.[User_DateOfBirthTime],
	u.[User_EmployeeID0],
	u.[User_DividedShopName],
	u.[User_LookPhoneQuantity],
	NULL AS [name1],
	NULL AS [name2],
	NULL AS [PickupStatusCount]
FROM tb_ErpOtherIncomeAndExpenses t LEFT JOIN tb_ErpUser u ON u.User_EmployeeID = t.Oiae_PersonHandling
GO

CREATE VIEW [dbo].[View_ErpProductIntStorage] AS
SELECT t.ID AS [ID],
	t.[Pis_CreateDatetime],
	t.[Pis_CreateName],
	t.[Pis_DividedShop],
	t.[Pis_ProductCategory],
	t.[Pis_ProductNumber],
	t.[Pis_PurchasePrice],
	t.[Pis_PurchaseQuantity],
	t.[Pis_PurchaseVendor],
	t.[Pis_Remark]
FROM tb_ErpProductIntStorage t
GO

CREATE VIEW [dbo].[View_ErpProductOutStorage] AS
SELECT t.ID AS [ID],
	t.[Pos_DividedShop],
	t.[Pos_OutName],
	t.[Pos_OutQuantity],
	t.[Pos_OutTime],
	t.[Pos_ProductCategory],
	t.[Pos_ProductNumber],
	t.[Pos_Remark]
FROM tb_ErpProductOutStorage t
GO

CREATE VIEW [dbo].[View_ErpRewardPunishment] AS
SELECT t.ID AS [ID],
	t.[Rp_RelevantPeople],
	t.[Rp_Type],
	t.[Rp_Status],
	t.[Rp_Money],
	t.[Rp_RPDatetime],
	t.[Rp_PersonHandlingName],
	t.[Rp_Remark],
	t.[Rp_RoleName],
	t.[Rp_Description],
	t.[Rp_RoleMark],
	t.[Rp_PermissionValue],
	t.[Rp_PersonHandling],
	t.[Rp_Reason],
	t.[Rp_CreateDatetime],
	t.[Rp_UpdateDatetime],
	t.[Rp_CreateName],
	t.[Rp_UpdateName],
	t.[Rp_DividedShop],
	u.[User_Account],
	u.[User_BelongRoles],
	u.[User_BirthdayLunar],
	u.[User_Competence],
	u.[User_CreateDatetime],
	u.[User_CreateName],
	u.[User_DateOfBirth],
	u.[User_Department],
	u.[User_DividedShop],
	u.[User_EmployeeID],
	u.[User_Essays],
	u.[User_HeadImgePath],
	u.[User_HometownAddress],
	u.[User_IdentityCardID],
	u.[User_IDNegative],
	u.[User_IsDisable],
	u.[User_IsMarried],
	u.[User_JobNumber],
	u.[User_LoginTime],
	u.[User_Name],
	u.[User_NowAddress],
	u.[User_OnlineTime],
	u.[User_OpenID],
	u.[User_Password],
	u.[User_Positions],
	u.[User_PositiveID],
	u.[User_Remark],
	u.[User_Sex],
	u.[User_Status],
	u.[User_Telephone],
	u.[User_UpdateDatetime],
	u.[User_UpdateName],
	u.[User_IP],
	u.[User_OrderDiscount],
	u.[User_Ethnic],
	u.[User_Hometown],
	u.[User_FirstFingerprintID],
	u.[User_SecondaryFingerprintID],
	u.[User_ICQAccount],
	u.[User_Email],
	u.[User_MicroSignal],
	u.[User_Attachment],
	u.[User_SubordinateList],
	u.[User_IsMarriedName],
	u.[User_DateOfBirthTime],
	u.[User_EmployeeID0],
	u.[User_DividedShopName],
	u.[User_LookPhoneQuantity]
FROM tb_ErpRewardPunishment t LEFT JOIN tb_ErpUser u ON u.User_EmployeeID = t.Rp_RelevantPeople
GO

CREATE VIEW [dbo].[View_ErpSatisfactionReturningMattersSet] AS
SELECT t.ID AS [ID],
	t.[Sfrms_SurveySetID],
	t.[Sfrms_Contents],
	t.[Sfrms_EnableStatus],
	t.[Sfrms_CreateTime],
	t.[Sfrms_CreateName],
	t.[Sfrms_UpdateTime],
	t.[Sfrms_UpdateName],
	t.[sfrms_EnableStatusName],
	ss.[Sfss_Name],
	ss.[Sfss_Type],
	ss.[Sfss_MarkID]
FROM tb_ErpSatisfactionReturningMattersSet t LEFT JOIN tb_ErpSatisfactionSurveySet ss ON ss.ID = t.Sfrms_SurveySetID
GO

CREATE VIEW [dbo].[View_ErpTheScenery] AS
SELECT t.ID AS [ID],
	t.[Tcs_Category],
	t.[Tsc_Address],
	t.[Tsc_CostPrice],
	t.[Tsc_CreateDatetime],
	t.[Tsc_CreateName],
	t.[Tsc_Name],
	t.[Tsc_Rating],
	t.[Tsc_Remark],
	t.[Tsc_SalesPrice],
	t.[Tsc_Type],
	t.[Tsc_UpdateDatetime],
	t.[Tsc_UpdateName],
	t.[Tsc_IsDisable],
	t.[Tsc_Introduction],
	t.[Tsc_DetailsOf],
	t.[Tsc_Thumbnail],
	t.[Tsc_PhotoAlbum],
	dbo.fn_GetClassCodeToName(t.Tsc_Rating, t.Tsc_Rating) AS [Tsc_RatingName],
	CASE WHEN t.Tcs_Category = 0 THEN N'内景' ELSE N'外景' END AS [Tcs_CategoryName],
	CASE WHEN t.Tcs_Category = 0 THEN N'内景' ELSE N'外景' END AS [Tcs_CategoryText],
	t.[Tsc_PackagesMainClass]
FROM tb_ErpTheScenery t
GO

CREATE VIEW [dbo].[View_tb_ErpDressFrom] AS
SELECT t.ID AS [ID],
	t.[Dsfm_CostPrice],
	t.[Dsfm_CreateDateTime],
	t.[Dsfm_CreateName],
	t.[Dsfm_DividedShop],
	t.[Dsfm_DressBrand],
	t.[Dsfm_DressBuyDate],
	t.[Dsfm_DressCustomNumber],
	t.[Dsfm_DressDetail],
	t.[Dsfm_DressIntroduce],
	t.[Dsfm_DressName],
	t.[Dsfm_DressNumber],
	t.[Dsfm_DressPhotoNames],
	t.[Dsfm_DressQuantity],
	t.[Dsfm_DressRemark],
	t.[Dsfm_DressSize],
	t.[Dsfm_DressType],
	t.[Dsfm_IsEnabled],
	t.[Dsfm_PicturePath],
	t.[Dsfm_PlacedRegion],
	t.[Dsfm_RentPrice],
	t.[Dsfm_SalePrice],
	t.[Dsfm_UpdateName],
	dbo.fn_GetClassCodeToName(t.Dsfm_DressType, t.Dsfm_DressType) AS [Dsfm_DressTypeName],
	t.[Dsfm_UpdateDateTime],
	dbo.fn_GetClassCodeToName(t.Dsfm_PlacedRegion, t.Dsfm_PlacedRegion) AS [Dsfm_PlacedRegionName],
	t.[Dsfm_DressType] AS [Dsfm_DressTypeCode],
	t.[Dsfm_RentCount],
	t.[Dsfm_SendWashCount],
	t.[Dsfm_SaleStatus]
FROM tb_ErpDressFrom t
GO

CREATE VIEW [dbo].[View_tb_ErpFormalDress] AS
SELECT t.ID AS [ID],
	t.[Fd_AreLeasedQuantity],
	t.[Fd_BuyDatetime],
	t.[Fd_BuyPrice],
	t.[Fd_Category],
	t.[Fd_CreateDatetime],
	t.[Fd_Detail],
	t.[Fd_HasSoldQuantity],
	t.[Fd_Introduction],
	t.[Fd_IsEnabled],
	t.[Fd_IsShows],
	t.[Fd_MainPhoto],
	t.[Fd_Name],
	t.[Fd_Number],
	t.[Fd_PhotoAlbum],
	t.[Fd_PlacedArea],
	t.[Fd_Quantity],
	t.[Fd_Remark],
	t.[Fd_RentalPrice],
	t.[Fd_SalePrice],
	t.[Fd_StarRating],
	t.[Fd_Status],
	t.[Fd_TheLaundryQuantity],
	t.[Fd_Thumbnail],
	t.[Fd_Type],
	t.[Fd_UpdateDatetime],
	dbo.fn_GetClassCodeToName(t.Fd_Category, t.Fd_Category) AS [Fd_CategoryName],
	dbo.fn_GetClassCodeToName(t.Fd_PlacedArea, t.Fd_PlacedArea) AS [Fd_PlacedAreaName]
FROM tb_ErpFormalDress t
GO

CREATE VIEW [dbo].[View_tb_ErpProduct] AS
SELECT t.ID AS [ID],
	t.[Prod_AlarmQuantity],
	t.[Prod_Availability],
	t.[Prod_Batch],
	t.[Prod_Class],
	t.[Prod_ClassName],
	t.[Prod_CostPrice],
	t.[Prod_CreateDatetime],
	t.[Prod_Detail],
	t.[Prod_DividedShop],
	t.[Prod_Expedited],
	t.[Prod_FullSizeImage],
	t.[Prod_Introduction],
	t.[Prod_IsEnabled],
	t.[Prod_IsRetail],
	t.[Prod_Name],
	t.[Prod_Number],
	t.[Prod_PurchasePrice],
	t.[Prod_Quantity],
	t.[Prod_Remark],
	t.[Prod_SalesPrice],
	t.[Prod_SpecialPrice],
	t.[Prod_Thumbnail],
	t.[Prod_Unit],
	t.[Prod_UpdateDateTime],
	t.[Prod_UpdateName],
	t.[Prod_PreSaleQuantity],
	t.[Prod_CostPrice2],
	t.[Prod_SalesPrice2],
	t.[Prod_CostPrice3],
	t.[Prod_SalesPrice3],
	t.[Prod_ClassName2],
	t.[Prod_IsEnabledName],
	t.[Prod_PrintArea],
	t.[Prod_Vendor],
	t.[Prod_CreateName],
	sc.[Sc_ClassCode],
	sc.[Sc_ClassName],
	sc.[Sc_ClassParentID],
	sc.[Sc_ClassRemark],
	sc.[Sc_CreateDatetime],
	sc.[Sc_CreateName],
	sc.[Sc_IsDelete],
	sc.[Sc_IsDisable],
	sc.[Sc_IsEnabledURL],
	sc.[Sc_IsReadOnly],
	sc.[Sc_UpdateDatetime],
	sc.[Sc_UpdateName],
	sc.[Sc_URL],
	sc.[Sc_ClassName1],
	sc.[Sc_ClassName2],
	sc.[Sc_ParentCode]
FROM tb_ErpProduct t LEFT JOIN tb_ErpSystemCategory sc ON sc.Sc_ClassCode = t.Prod_Class
GO

CREATE VIEW [dbo].[View_WagesSet] AS
SELECT t.ID AS [ID],
	u.[User_EmployeeID],
	u.[User_Name],
	(SELECT MAX(c.Sc_ClassName) FROM tb_ErpSystemCategory c WHERE c.Sc_ClassCode = t.Ws_EarlyCommissionScheme) AS [Sc_ClassName1],
	(SELECT MAX(c.Sc_ClassName) FROM tb_ErpSystemCategory c WHERE c.Sc_ClassCode = t.Ws_PhotographyMakeupCommissionScheme) AS [Sc_ClassName2],
	t.[Ws_BasicWage],
	t.[Ws_EarlyCommissionScheme],
	t.[Ws_PhotographyMakeupCommissionScheme],
	t.[Ws_Remark],
	t.[Ws_StaffCode],
	NULL AS [name1],
	NULL AS [name2],
	NULL AS [PickupStatusCount]
FROM tb_ErpUser u LEFT JOIN tb_ErpWagesSet t ON t.Ws_StaffCode = u.User_EmployeeID
GO

CREATE VIEW [dbo].[BView_DressManaged] AS
SELECT t.ID AS [ID],
	t.[Dsfm_CostPrice],
	t.[Dsfm_CreateDateTime],
	t.[Dsfm_CreateName],
	t.[Dsfm_DividedShop],
	t.[Dsfm_DressBrand],
	t.[Dsfm_DressBuyDate],
	t.[Dsfm_DressCustomNumber],
	t.[Dsfm_DressDetail],
	t.[Dsfm_DressIntroduce],
	t.[Dsfm_DressName],
	t.[Dsfm_DressNumber],
	t.[Dsfm_DressPhotoNames],
	t.[Dsfm_DressQuantity],
	t.[Dsfm_DressRemark],
	t.[Dsfm_DressSize],
	dbo.fn_GetClassCodeToName(t.Dsfm_DressType, t.Dsfm_DressType) AS [Dsfm_DressType],
	t.[Dsfm_IsEnabled],
	t.[Dsfm_PicturePath],
	t.[Dsfm_PlacedRegion],
	t.[Dsfm_RentPrice],
	t.[Dsfm_SalePrice],
	t.[Dsfm_UpdateName],
	dbo.fn_GetClassCodeToName(t.Dsfm_DressType, t.Dsfm_DressType) AS [Dsfm_DressTypeName],
	t.[Dsfm_UpdateDateTime],
	dbo.fn_GetClassCodeToName(t.Dsfm_PlacedRegion, t.Dsfm_PlacedRegion) AS [Dsfm_PlacedRegionName],
	t.[Dsfm_DressType] AS [Dsfm_DressTypeCode],
	(SELECT COUNT(*) FROM tb_ErpDressSaleRentalDetail d INNER JOIN tb_ErpDressSaleRentalOrder o ON o.Dsro_Number = d.Dsrd_Number WHERE d.Dsrd_DressNumber = t.Dsfm_DressNumber AND o.Dsro_Type = '0') AS [Dsfm_RentCount],
	(SELECT COUNT(*) FROM tb_ErpDressSendWashDetail w WHERE w.Dswd_DressNumber = t.Dsfm_DressNumber) AS [Dsfm_SendWashCount],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpDressSaleRentalDetail d INNER JOIN tb_ErpDressSaleRentalOrder o ON o.Dsro_Number = d.Dsrd_Number WHERE d.Dsrd_DressNumber = t.Dsfm_DressNumber AND o.Dsro_Type = '1') THEN '1' ELSE '0' END AS [Dsfm_SaleStatus]
FROM tb_ErpDressFrom t
GO

CREATE VIEW [dbo].[Vw_ErpWageCommissionRecords] AS
SELECT t.ID AS [ID]
FROM tb_ErpWageCommissionRecords t
GO

CREATE VIEW [dbo].[Vw_ErpPieceCommissionRecords] AS
SELECT t.ID AS [ID],
	t.[Pcr_CompletionContents],
	t.[Pcr_CreateTime],
	t.[Pcr_Date],
	t.[Pcr_DigitalDivision],
	t.[Pcr_DividedShop],
	t.[Pcr_EntryPeople],
	t.[Pcr_MarkKey],
	t.[Pcr_OrderNumber],
	t.[Pcr_OrderSource],
	t.[Pcr_Quantity],
	t.[Pcr_Type],
	dbo.fn_GetClassCodeToName(t.Pcr_CompletionContents, NULL) AS [Pcr_CompletionContentsName],
	(SELECT MAX(u.User_Name) FROM tb_ErpUser u WHERE u.User_EmployeeID = t.Pcr_DigitalDivision) AS [Pcr_DigitalDivisionName],
	(SELECT MAX(u.User_Name) FROM tb_ErpUser u WHERE u.User_EmployeeID = t.Pcr_EntryPeople) AS [Pcr_EntryPeopleName],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Cus_Name],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Cus_Telephone],
	t.Pcr_Quantity * ISNULL((SELECT TOP 1 w.Wcs_Percentage FROM tb_ErpWageCommissionSet w WHERE w.Wcs_TypeCode = t.Pcr_CompletionContents ORDER BY w.ID DESC), 0) AS [总价格]
FROM tb_ErpPieceCommissionRecords t LEFT JOIN tb_ErpOrder o ON o.Ord_Number = t.Pcr_OrderNumber
GO

CREATE VIEW [dbo].[View_PlusPickItems] AS
SELECT t.ID AS [ID],
	t.[Plu_Amount],
	t.[Plu_CreateTime],
	t.[Plu_DividedShop],
	t.[Plu_Goods],
	t.[Plu_GoodsCosts],
	t.[Plu_Number],
	t.[Plu_OpenSingle],
	t.[Plu_OrdNumber],
	t.[Plu_OrdViceNumber],
	t.[Plu_RecordedPerson],
	t.[Plu_SourceType],
	t.[Plu_TwoPinsCategory],
	t.[Plu_RecordedPersonName],
	t.[Plu_SightsName],
	t.[Plu_Arrear],
	t.[Plu_TwoPinsCategoryName],
	t.[Plu_OpenSingleName],
	t.[Plu_Paid],
	t.[Plu_GoodsNumber],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address]
FROM tb_ErpPlusPickItems t LEFT JOIN tb_ErpOrder o ON o.Ord_Number = t.Plu_OrdNumber
GO

CREATE VIEW [dbo].[View_DressSaleRentalOrder] AS
SELECT t.ID AS [ID],
	t.[Dsro_Amount],
	t.[Dsro_CreateDateTime],
	t.[Dsro_CreateName],
	t.[Dsro_CustomerNumber],
	t.[Dsro_DividedShop],
	t.[Dsro_HandledName],
	t.[Dsro_MortgageAmount],
	t.[Dsro_Number],
	t.[Dsro_Remark],
	t.[Dsro_ReservationBackTime],
	t.[Dsro_TakeDressTime],
	t.[Dsro_Type],
	t.[Dsro_UpdateDateTime],
	t.[Dsro_UpdateName],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	dbo.fn_CheckUserIDGetUserName(t.Dsro_HandledName) AS [经手人],
	dbo.f_GetPy(c.Cus_Name) AS [Py_Cus_Name],
	NULL AS [订单拍摄名称],
	NULL AS [name1],
	NULL AS [name2],
	NULL AS [PickupStatusCount]
FROM tb_ErpDressSaleRentalOrder t LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = t.Dsro_CustomerNumber
GO

CREATE VIEW [dbo].[BView_DressOrderReport] AS
SELECT t.ID AS [ID],
	t.[Dsro_Amount],
	t.[Dsro_CreateDateTime],
	t.[Dsro_CreateName],
	t.[Dsro_CustomerNumber],
	t.[Dsro_DividedShop],
	t.[Dsro_HandledName],
	t.[Dsro_MortgageAmount],
	t.[Dsro_Number],
	t.[Dsro_Remark],
	t.[Dsro_ReservationBackTime],
	t.[Dsro_TakeDressTime],
	t.[Dsro_Type],
	t.[Dsro_UpdateDateTime],
	t.[Dsro_UpdateName],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText]
FROM tb_ErpDressSaleRentalOrder t LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = t.Dsro_CustomerNumber
GO

CREATE VIEW [dbo].[View_DressSaleRentalDetail] AS
SELECT t.ID AS [ID],
	t.[Dsrd_BackName],
	t.[Dsrd_BackRemark],
	t.[Dsrd_BackStatus],
	t.[Dsrd_BackTime],
	t.[Dsrd_CostPrice],
	t.[Dsrd_CreateDateTime],
	t.[Dsrd_CreateName],
	t.[Dsrd_DressName],
	t.[Dsrd_DressNumber],
	t.[Dsrd_Number],
	t.[Dsrd_RentPrice],
	t.[Dsrd_SalePrice],
	t.[Dsrd_SaleRentalQuantity],
	t.[Dsrd_UpdateDateTime],
	t.[Dsrd_UpdateName],
	t.[Dsrd_TakeDressTime],
	r.[Dsro_Amount],
	r.[Dsro_CreateDateTime],
	r.[Dsro_CreateName],
	r.[Dsro_CustomerNumber],
	r.[Dsro_DividedShop],
	r.[Dsro_HandledName],
	r.[Dsro_MortgageAmount],
	r.[Dsro_Number],
	r.[Dsro_Remark],
	r.[Dsro_ReservationBackTime],
	r.[Dsro_TakeDressTime],
	r.[Dsro_Type],
	r.[Dsro_UpdateDateTime],
	r.[Dsro_UpdateName]
FROM tb_ErpDressSaleRentalDetail t LEFT JOIN tb_ErpDressSaleRentalOrder r ON r.Dsro_Number = t.Dsrd_Number
GO

CREATE VIEW [dbo].[Vw_TwoSalesOrder] AS
SELECT t.ID AS [ID],
	t.[Tsorder_Category],
	t.[Tsorder_CreateDatetime],
	t.[Tsorder_CreateName],
	t.[Tsorder_CustomerName],
	t.[Tsorder_CustomerNumber],
	t.[Tsorder_DividedShop],
	t.[Tsorder_Money],
	t.[Tsorder_Name],
	t.[Tsorder_Number],
	t.[Tsorder_OpenSingle],
	t.[Tsorder_PersonHandling],
	t.[Tsorder_Photography],
	t.[Tsorder_PhotoNames],
	t.[Tsorder_PhotoPickup],
	t.[Tsorder_PhotoPickupName],
	t.[Tsorder_Quantity],
	t.[Tsorder_Remark],
	t.[Tsorder_Telephone],
	t.[Tsorder_UpdateName],
	dbo.fn_CheckUserIDGetUserName(t.[Tsorder_PersonHandling]) AS [Tsorder_PersonHandlingName],
	STUFF((SELECT ',' + p.User_Name FROM tb_ErpUser p WHERE ',' + t.Tsorder_OpenSingle + ',' LIKE '%,' + p.User_EmployeeID + ',%' FOR XML PATH('')), 1, 1, '') AS [Tsorder_UserProportionTwo],
	dbo.fn_GetClassCodeToName(t.[Tsorder_Category], t.[Tsorder_Category]) AS [Tsorder_CategoryName],
	t.[Tsorder_UpdateDatetime],
	t.[Tsorder_PhotoDateTime],
	t.[Tsorder_PhotoPickupDateTime],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	u.[User_Account],
	u.[User_BelongRoles],
	u.[User_BirthdayLunar],
	u.[User_Competence],
	u.[User_CreateDatetime],
	u.[User_CreateName],
	u.[User_DateOfBirth],
	u.[User_Department],
	u.[User_DividedShop],
	u.[User_EmployeeID],
	u.[User_Essays],
	u.[User_HeadImgePath],
	u.[User_HometownAddress],
	u.[User_IdentityCardID],
	u.[User_IDNegative],
	u.[User_IsDisable],
	u.[User_IsMarried],
	u.[User_JobNumber],
	u.[User_LoginTime],
	u.[User_Name],
	u.[User_NowAddress],
	u.[User_OnlineTime],
	u.[User_OpenID],
	u.[User_Password],
	u.[User_Positions],
	u.[User_PositiveID],
	u.[User_Remark],
	u.[User_Sex],
	u.[User_Status],
	u.[User_Telephone],
	u.[User_UpdateDatetime],
	u.[User_UpdateName],
	u.[User_IP],
	u.[User_OrderDiscount],
	u.[User_Ethnic],
	u.[User_Hometown],
	u.[User_FirstFingerprintID],
	u.[User_SecondaryFingerprintID],
	u.[User_ICQAccount],
	u.[User_Email],
	u.[User_MicroSignal],
	u.[User_Attachment],
	u.[User_SubordinateList],
	u.[User_IsMarriedName],
	u.[User_DateOfBirthTime],
	u.[User_EmployeeID0],
	u.[User_DividedShopName],
	u.[User_LookPhoneQuantity],
	NULL AS [订单拍摄名称]
FROM tb_ErpTwoSalesOrder t LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = t.Tsorder_CustomerNumber LEFT JOIN tb_ErpUser u ON u.User_EmployeeID = t.Tsorder_OpenSingle
GO

CREATE VIEW [dbo].[Vw_ErpShopBulletin] AS
SELECT t.ID AS [ID],
	t.[Bulletin_Accessory],
	t.[Bulletin_announcement],
	t.[Bulletin_content],
	t.[Bulletin_DividedShop],
	t.[Bulletin_issuerID],
	t.[Bulletin_ReleaseTime],
	t.[Bulletin_TheID],
	t.[Bulletin_Title],
	t.Bulletin_TheID AS [可看指定人ID],
	NULL AS [已读人员]
FROM tb_ErpShopBulletin t
GO

CREATE VIEW [dbo].[Vw_MemorialDayEmployeeList] AS
SELECT t.ID AS [ID],
	t.[User_Account],
	t.[User_BelongRoles],
	t.[User_BirthdayLunar],
	t.[User_Competence],
	t.[User_CreateDatetime],
	t.[User_CreateName],
	t.[User_DateOfBirth],
	t.[User_Department],
	t.[User_DividedShop],
	t.[User_EmployeeID],
	t.[User_Essays],
	t.[User_HeadImgePath],
	t.[User_HometownAddress],
	t.[User_IdentityCardID],
	t.[User_IDNegative],
	t.[User_IsDisable],
	t.[User_IsMarried],
	t.[User_JobNumber],
	t.[User_LoginTime],
	t.[User_Name],
	t.[User_NowAddress],
	t.[User_OnlineTime],
	t.[User_OpenID],
	t.[User_Password],
	t.[User_Positions],
	t.[User_PositiveID],
	t.[User_Remark],
	t.[User_Sex],
	t.[User_Status],
	t.[User_Telephone],
	t.[User_UpdateDatetime],
	t.[User_UpdateName],
	t.[User_IP],
	t.[User_OrderDiscount],
	t.[User_Ethnic],
	t.[User_Hometown],
	t.[User_FirstFingerprintID],
	t.[User_SecondaryFingerprintID],
	t.[User_ICQAccount],
	t.[User_Email],
	t.[User_MicroSignal],
	t.[User_Attachment],
	t.[User_SubordinateList],
	t.[User_IsMarriedName],
	t.[User_DateOfBirthTime],
	t.[User_EmployeeID0],
	t.[User_DividedShopName],
	t.[User_LookPhoneQuantity],
	dbo.Fun_GetGregorianCalendarNowYearBirthday(t.User_DateOfBirth, t.User_BirthdayLunar) AS [GregorianCalendar_NowYearBirthday]
FROM tb_ErpUser t
GO

CREATE VIEW [dbo].[Vw_ErpSatisfactionSurvey] AS
SELECT t.ID AS [ID],
	t.[Sfs_CreateName],
	t.[Sfs_CreateTime],
	t.[Sfs_EmployeeID],
	t.[Sfs_OrderNumber],
	t.[Sfs_OrderNumberDeputy],
	t.[Sfs_OtherID],
	t.[Sfs_RatingSetID],
	t.[Sfs_Remark],
	t.[Sfs_ReturningMattersSetID],
	t.[Sfs_SurveyCount],
	t.[Sfs_SurveySetID],
	t.[Sfs_Type],
	t.[Sfs_UpdateName],
	t.[Sfs_UpdateTime],
	t.[Sfs_EmployeeName],
	t.[Sfs_SurveySetName],
	t.[Sfs_RatingSetName],
	t.[Sfs_CreateNameID],
	t.[Sfs_UpdateNameID],
	r.[Sfrms_SurveySetID],
	r.[Sfrms_Contents],
	r.[Sfrms_EnableStatus],
	r.[Sfrms_CreateTime],
	r.[Sfrms_CreateName],
	r.[Sfrms_UpdateTime],
	r.[Sfrms_UpdateName],
	r.[sfrms_EnableStatusName],
	rs.[Sfrs_Name],
	rs.[Sfrs_Scores],
	dbo.fn_GetCustomer((SELECT MAX(x.Ord_CustomerListID) FROM tb_ErpOrder x WHERE x.Ord_Number = t.Sfs_OrderNumber), 1, 1) AS [Cus_Name],
	dbo.f_GetPy(dbo.fn_GetCustomer((SELECT MAX(x.Ord_CustomerListID) FROM tb_ErpOrder x WHERE x.Ord_Number = t.Sfs_OrderNumber), 1, 1)) AS [Cus_Name_py],
	dbo.fn_GetCustomer((SELECT MAX(x.Ord_CustomerListID) FROM tb_ErpOrder x WHERE x.Ord_Number = t.Sfs_OrderNumber), 1, 3) AS [Cus_Telephone],
	(SELECT COUNT(1) FROM tb_ErpSatisfactionReturningMattersSet) AS [SatisfactionReturningMattersSetCount],
	NULL AS [订单拍摄名称]
FROM tb_ErpSatisfactionSurvey t LEFT JOIN tb_ErpSatisfactionReturningMattersSet r ON r.ID = t.Sfs_ReturningMattersSetID LEFT JOIN tb_ErpSatisfactionRatingSet rs ON rs.ID = t.Sfs_RatingSetID
GO

CREATE VIEW [dbo].[Vw_ErpMemberCardPayment] AS
SELECT t.ID AS [ID],
	t.[Mcpt_CreateDatetime],
	t.[Mcpt_CreateName],
	t.[Mcpt_Discount],
	t.[Mcpt_DiscountAmount],
	t.[Mcpt_DividedShop],
	t.[Mcpt_FinancialAudit],
	t.[Mcpt_FinancialAuditName],
	t.[Mcpt_FinancialAuditRemark],
	t.[Mcpt_Number],
	t.[Mcpt_OrderPerson],
	t.[Mcpt_PackageClass],
	t.[Mcpt_PackagePrice],
	t.[Mcpt_PaymentAmount],
	t.[Mcpt_PaymentBank],
	t.[Mcpt_PaymentMethod],
	t.[Mcpt_PaymentNumber],
	t.[Mcpt_PaymentRemark],
	t.[Mcpt_PaymentType],
	mc.[Mc_CardType],
	mc.[Mc_CradNumber],
	mc.[Mc_CreateDatetime],
	mc.[Mc_CreateName],
	mc.[Mc_CustomerNumber],
	mc.[Mc_DividedShop],
	mc.[Mc_Money],
	mc.[Mc_Number],
	mc.[Mc_OpenCardSource],
	mc.[Mc_Remark],
	mc.[Mc_SecondQueryName],
	mc.[Mc_Status],
	mc.[Mc_TotalMoney],
	mc.[Mc_TotalTouchAccount],
	mc.[Mc_TouchAccount],
	mc.[Mc_TraderPassword],
	mc.[Mc_UpdateDateTime],
	mc.[Mc_UpdateName],
	mc.[Mc_UsedNumber],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	t.Mcpt_PaymentNumber AS [收款编号],
	t.Mcpt_Number AS [会员卡编号],
	t.Mcpt_PaymentType AS [收款类型],
	t.Mcpt_PaymentAmount AS [收款金额],
	t.Mcpt_PaymentMethod AS [付款方式编号],
	dbo.fn_GetClassCodeToName(t.Mcpt_PaymentMethod, t.Mcpt_PaymentMethod) AS [支付方式名称],
	t.Mcpt_PackageClass AS [服务套系类别编号],
	dbo.fn_GetClassCodeToName(t.Mcpt_PackageClass, t.Mcpt_PackageClass) AS [服务套系类别名称],
	t.Mcpt_PackagePrice AS [服务套系价格],
	t.Mcpt_Discount AS [优惠折扣],
	t.Mcpt_OrderPerson AS [接单人编号],
	dbo.fn_CheckUserIDGetUserName(t.Mcpt_OrderPerson) AS [接单人名称],
	t.Mcpt_PaymentRemark AS [收款备注],
	t.Mcpt_FinancialAudit AS [财务审核状态],
	t.Mcpt_FinancialAuditName AS [账务审核人],
	NULL AS [财务审核时间],
	t.Mcpt_FinancialAuditRemark AS [账务审核备注],
	t.Mcpt_CreateDatetime AS [创建日期],
	t.Mcpt_CreateName AS [创建人编号],
	dbo.fn_CheckUserIDGetUserName(t.Mcpt_CreateName) AS [创建人名称],
	c.Cus_Name AS [客户姓名]
FROM tb_ErpMemberCardPayment t LEFT JOIN tb_ErpMemberCard mc ON mc.Mc_Number = t.Mcpt_Number LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = mc.Mc_CustomerNumber
GO

CREATE VIEW [dbo].[Vw_StaffPerformance_MemberCardRechargeRecord] AS
SELECT t.ID AS [ID],
	t.[Mcrr_Number],
	t.[Mcrr_RechargeNumber],
	t.[Mcrr_DividedShop],
	t.[Mcrr_RechargeName],
	t.[Mcrr_RechargeAmount],
	t.[Mcrr_DonateAmount],
	t.[Mcrr_DonateDiscount],
	t.[Mcrr_PaymentMethod],
	t.[Mcrr_OrderPerson],
	t.[Mcrr_FinancialAudit],
	t.[Mcrr_FinancialAuditName],
	t.[Mcrr_CreateDatetime],
	t.[Mcrr_CreateName],
	t.[Mcrr_SerialNumber],
	t.[Mcrr_PaymentMethodName],
	mc.[Mc_CardType],
	mc.[Mc_CradNumber],
	mc.[Mc_CreateDatetime],
	mc.[Mc_CreateName],
	mc.[Mc_CustomerNumber],
	mc.[Mc_DividedShop],
	mc.[Mc_Money],
	mc.[Mc_Number],
	mc.[Mc_OpenCardSource],
	mc.[Mc_Remark],
	mc.[Mc_SecondQueryName],
	mc.[Mc_Status],
	mc.[Mc_TotalMoney],
	mc.[Mc_TotalTouchAccount],
	mc.[Mc_TouchAccount],
	mc.[Mc_TraderPassword],
	mc.[Mc_UpdateDateTime],
	mc.[Mc_UpdateName],
	mc.[Mc_UsedNumber],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	t.Mcrr_RechargeNumber AS [充值编号],
	t.Mcrr_Number AS [会员编号],
	t.Mcrr_RechargeName AS [充值名称],
	t.Mcrr_RechargeAmount AS [充值金额],
	t.Mcrr_DonateAmount AS [赠送金额],
	t.Mcrr_DonateDiscount AS [消费折扣],
	t.Mcrr_PaymentMethod AS [支付方式编号],
	t.Mcrr_PaymentMethodName AS [支付方式名称],
	t.Mcrr_OrderPerson AS [接单人编号],
	dbo.fn_CheckUserIDGetUserName(t.Mcrr_OrderPerson) AS [接单人名称],
	t.Mcrr_CreateDatetime AS [创建时间],
	t.Mcrr_CreateName AS [创建人编号],
	dbo.fn_CheckUserIDGetUserName(t.Mcrr_CreateName) AS [创建人名称],
	c.Cus_Name AS [客户姓名]
FROM tb_ErpMemberCardRechargeRecord t LEFT JOIN tb_ErpMemberCard mc ON mc.Mc_Number = t.Mcrr_Number LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = mc.Mc_CustomerNumber
GO

CREATE VIEW [dbo].[BView_MemberMain_GoldMember] AS
SELECT t.ID AS [ID],
	t.[Mc_CardType],
	t.[Mc_CradNumber],
	t.[Mc_CreateDatetime],
	t.[Mc_CreateName],
	t.[Mc_CustomerNumber],
	t.[Mc_DividedShop],
	t.[Mc_Money],
	t.[Mc_Number],
	t.[Mc_OpenCardSource],
	t.[Mc_Remark],
	t.[Mc_SecondQueryName],
	t.[Mc_Status],
	t.[Mc_TotalMoney],
	t.[Mc_TotalTouchAccount],
	t.[Mc_TouchAccount],
	t.[Mc_TraderPassword],
	t.[Mc_UpdateDateTime],
	t.[Mc_UpdateName],
	t.[Mc_UsedNumber],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	t.Mc_Number AS [会员卡号],
	dbo.fn_GetMembeRating(t.Mc_Number, t.Mc_Money) AS [等级],
	NULL AS [折扣],
	(SELECT MAX(Mcps_AvailablePoints) FROM tb_ErpMemberCardPoints WHERE Mcps_Number = t.Mc_Number) AS [积分],
	t.Mc_Money AS [金额],
	0 AS [欠款],
	t.Mc_CustomerNumber AS [姓名编号],
	c.Cus_Name AS [姓名],
	c.Cus_Telephone AS [电话],
	t.Mc_CardType AS [类型]
FROM tb_ErpMemberCard t LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = t.Mc_CustomerNumber
GO

CREATE VIEW [dbo].[NewView_MemberMain_GoldMember] AS
SELECT t.ID AS [ID],
	(SELECT MAX(p.Mcpt_PackagePrice) FROM tb_ErpMemberCardPayment p WHERE p.Mcpt_Number = t.Mc_Number) AS [套系金额],
	t.[Mc_CardType],
	t.[Mc_CradNumber],
	t.[Mc_CreateDatetime],
	t.[Mc_CreateName],
	t.[Mc_CustomerNumber],
	t.[Mc_DividedShop],
	t.[Mc_Money],
	t.[Mc_Number],
	t.[Mc_OpenCardSource],
	t.[Mc_Remark],
	t.[Mc_SecondQueryName],
	t.[Mc_Status],
	t.[Mc_TotalMoney],
	t.[Mc_TotalTouchAccount],
	t.[Mc_TouchAccount],
	t.[Mc_TraderPassword],
	t.[Mc_UpdateDateTime],
	t.[Mc_UpdateName],
	t.[Mc_UsedNumber],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText],
	t.Mc_CradNumber AS [会员卡号],
	dbo.fn_GetMembeRating(t.Mc_Number, t.Mc_Money) AS [等级],
	ISNULL((SELECT MAX(d.Mcdt_Discount) FROM tb_ErpMemberCardDiscount d WHERE d.Mcdt_Number = t.Mc_Number), 0) AS [折扣],
	(SELECT MAX(Mcps_AvailablePoints) FROM tb_ErpMemberCardPoints WHERE Mcps_Number = t.Mc_Number) AS [积分],
	t.Mc_Money AS [金额],
	0 AS [欠款],
	t.Mc_CustomerNumber AS [姓名编号],
	c.Cus_Name AS [姓名],
	c.Cus_Telephone AS [电话],
	t.Mc_CardType AS [类型],
	t.Mc_CreateDatetime AS [办卡日期],
	dbo.fn_CheckSex(c.Cus_Sex) AS [性别],
	NULL AS [JointlyDiscount],
	NULL AS [RechargeDiscount]
FROM tb_ErpMemberCard t LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = t.Mc_CustomerNumber
GO

CREATE VIEW [dbo].[NewView_MemberCard] AS
SELECT t.ID AS [ID],
	t.[Mc_CardType],
	t.[Mc_CradNumber],
	t.[Mc_CreateDatetime],
	t.[Mc_CreateName],
	t.[Mc_CustomerNumber],
	t.[Mc_DividedShop],
	t.[Mc_Money],
	t.[Mc_Number],
	t.[Mc_OpenCardSource],
	t.[Mc_Remark],
	t.[Mc_SecondQueryName],
	t.[Mc_Status],
	t.[Mc_TotalMoney],
	t.[Mc_TotalTouchAccount],
	t.[Mc_TouchAccount],
	t.[Mc_TraderPassword],
	t.[Mc_UpdateDateTime],
	t.[Mc_UpdateName],
	t.[Mc_UsedNumber],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText]
FROM tb_ErpMemberCard t LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = t.Mc_CustomerNumber
GO

CREATE VIEW [dbo].[NewView_DoorCityInputMemberCard] AS
SELECT t.ID AS [ID],
	t.[Mc_CardType],
	t.[Mc_CradNumber],
	t.[Mc_CreateDatetime],
	t.[Mc_CreateName],
	t.[Mc_CustomerNumber],
	t.[Mc_DividedShop],
	t.[Mc_Money],
	t.[Mc_Number],
	t.[Mc_OpenCardSource],
	t.[Mc_Remark],
	t.[Mc_SecondQueryName],
	t.[Mc_Status],
	t.[Mc_TotalMoney],
	t.[Mc_TotalTouchAccount],
	t.[Mc_TouchAccount],
	t.[Mc_TraderPassword],
	t.[Mc_UpdateDateTime],
	t.[Mc_UpdateName],
	t.[Mc_UsedNumber],
	c.[Cus_Address],
	c.[Cus_BabyWeight],
	c.[Cus_Birthday],
	c.[Cus_BirthdayLunar],
	c.[Cus_BornHospital],
	c.[Cus_CreateDateTime],
	c.[Cus_CreateName],
	c.[Cus_CustomerNumber],
	c.[Cus_CustomerSource],
	c.[Cus_CustomizeNumber],
	c.[Cus_DayForMarriage],
	c.[Cus_DayForMarriageLunar],
	c.[Cus_DegreeOfIntent],
	c.[Cus_DividedShop],
	c.[Cus_FixedPhone],
	c.[Cus_Grade],
	c.[Cus_IDNumber],
	c.[Cus_LossReason],
	c.[Cus_MicroSignal],
	c.[Cus_Name],
	c.[Cus_NamePinyin],
	c.[Cus_OpenID],
	c.[Cus_QQ],
	c.[Cus_Region],
	c.[Cus_Relations],
	c.[Cus_Remark],
	c.[Cus_ServiceType],
	c.[Cus_Sex],
	c.[Cus_Status],
	c.[Cus_Telephone],
	c.[Cus_TrackName],
	c.[Cus_Type],
	c.[Cus_UpdateDateTime],
	c.[Cus_UpdateName],
	c.[Cus_WorkUnit],
	c.[Cus_Zodiac],
	c.[Cus_CustomerNumber2],
	c.[Cus_Name2],
	c.[Cus_Grade2],
	c.[Cus_Birthday2],
	c.[Cus_BirthdayLunar2],
	c.[Cus_DayForMarriage2],
	c.[Cus_DayForMarriageLunar2],
	c.[Cus_QQ2],
	c.[Cus_MicroSignal2],
	c.[Cus_Telephone2],
	c.[Cus_FixedPhone2],
	c.[Cus_Region2],
	c.[Cus_Address2],
	c.[Cus_WorkUnit2],
	c.[Cus_CustomizeNumber2],
	c.[Cus_CustomerNumber3],
	c.[Cus_Name3],
	c.[Cus_Grade3],
	c.[Cus_Birthday3],
	c.[Cus_BirthdayLunar3],
	c.[Cus_DayForMarriage3],
	c.[Cus_DayForMarriageLunar3],
	c.[Cus_QQ3],
	c.[Cus_MicroSignal3],
	c.[Cus_Telephone3],
	c.[Cus_FixedPhone3],
	c.[Cus_Region3],
	c.[Cus_Address3],
	c.[Cus_WorkUnit3],
	c.[Cus_CustomizeNumber3],
	c.[Cus_CustomerNumber4],
	c.[Cus_Name4],
	c.[Cus_Grade4],
	c.[Cus_Birthday4],
	c.[Cus_BirthdayLunar4],
	c.[Cus_DayForMarriage4],
	c.[Cus_DayForMarriageLunar4],
	c.[Cus_QQ4],
	c.[Cus_MicroSignal4],
	c.[Cus_Telephone4],
	c.[Cus_FixedPhone4],
	c.[Cus_Region4],
	c.[Cus_Address4],
	c.[Cus_WorkUnit4],
	c.[Cus_CustomizeNumber4],
	c.[Cus_Birthday1],
	c.[Cus_DayForMarriage1],
	c.[Cus_BirthdayLunar1],
	c.[Cus_DayForMarriageLunar1],
	c.[Cus_PName],
	c.[Cus_BirthdayText],
	c.[Cus_DayForMarriageText]
FROM tb_ErpMemberCard t LEFT JOIN tb_ErpCustomer c ON c.Cus_CustomerNumber = t.Mc_CustomerNumber
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_OrderPayment] AS
SELECT t.ID AS [ID],
	N'订单收款' AS [模块],
	t.Pay_Category AS [项目类别],
	t.Pay_ReceivableProject AS [项目名称],
	N'收入' AS [收支],
	t.Pay_Type AS [Pay_Type],
	dbo.fn_CheckOrderType(o.Ord_Type) AS [订单类型],
	o.Ord_OrderClass AS [Ord_OrderClass],
	t.Pay_OrdNumber AS [订单号],
	dbo.fn_CheckUserIDGetUserName(t.Pay_OpenSingle) AS [接单人],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户姓名],
	t.Pay_PaymentMethod AS [付款方式编号],
	dbo.fn_GetClassCodeToName(t.Pay_PaymentMethod, t.Pay_PaymentMethod) AS [付款方式],
	dbo.fn_GetClassCodeToName(t.Pay_PaymentMethod, t.Pay_PaymentMethod) AS [付款方式查询],
	t.Pay_CreateDatetime AS [日期],
	t.Pay_AmountOf AS [金额],
	t.Pay_DiscountAmount AS [优惠金额],
	dbo.fn_CheckUserIDGetUserName(t.Pay_ThePayee) AS [收银],
	t.Pay_FinancialAudit AS [审核],
	t.Pay_Remark AS [备注],
	t.Pay_DividedShop AS [分店编号],
	t.Pay_Category AS [类别]
FROM tb_ErpPayment t LEFT JOIN tb_ErpOrder o ON o.Ord_Number = t.Pay_OrdNumber
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_OtherOayment] AS
SELECT t.ID AS [ID],
	N'其它收支' AS [模块],
	t.Oiae_Type AS [项目类别],
	t.Oiae_ProjectName AS [项目名称],
	CASE WHEN t.Oiae_Type = '2' THEN N'收入' ELSE N'支出' END AS [收支],
	NULL AS [Pay_Type],
	NULL AS [订单类型],
	NULL AS [Ord_OrderClass],
	NULL AS [订单号],
	t.Oiae_PersonHandlingName AS [接单人],
	NULL AS [客户姓名],
	t.Oiae_PaymentMethod AS [付款方式编号],
	dbo.fn_GetClassCodeToName(t.Oiae_PaymentMethod, t.Oiae_PaymentMethod) AS [付款方式],
	dbo.fn_GetClassCodeToName(t.Oiae_PaymentMethod, t.Oiae_PaymentMethod) AS [付款方式查询],
	t.Oiae_IEDatetime AS [日期],
	CASE WHEN t.Oiae_Type = '2' THEN t.Oiae_Money ELSE -t.Oiae_Money END AS [金额],
	0 AS [优惠金额],
	NULL AS [收银],
	t.Oiae_FinancialAuditState AS [审核],
	t.Oiae_Remark AS [备注],
	t.Oiae_DividedShop AS [分店编号],
	t.Oiae_Type AS [类别]
FROM tb_ErpOtherIncomeAndExpenses t
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_MemberRecharge] AS
SELECT t.ID AS [ID],
	N'会员充值' AS [模块],
	N'会员充值' AS [项目类别],
	N'会员充值' AS [项目名称],
	N'收入' AS [收支],
	NULL AS [Pay_Type],
	NULL AS [订单类型],
	NULL AS [Ord_OrderClass],
	NULL AS [订单号],
	NULL AS [接单人],
	NULL AS [客户姓名],
	t.Mcrr_PaymentMethod AS [付款方式编号],
	dbo.fn_GetClassCodeToName(t.Mcrr_PaymentMethod, t.Mcrr_PaymentMethod) AS [付款方式],
	dbo.fn_GetClassCodeToName(t.Mcrr_PaymentMethod, t.Mcrr_PaymentMethod) AS [付款方式查询],
	t.Mcrr_CreateDatetime AS [日期],
	t.Mcrr_RechargeAmount AS [金额],
	0 AS [优惠金额],
	NULL AS [收银],
	NULL AS [审核],
	NULL AS [备注],
	t.Mcrr_DividedShop AS [分店编号],
	N'会员充值' AS [类别]
FROM tb_ErpMemberCardRechargeRecord t
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_MemberServiceRecharge] AS
SELECT t.ID AS [ID],
	N'服务卡消费' AS [模块],
	N'服务卡消费' AS [项目类别],
	N'服务卡消费' AS [项目名称],
	N'收入' AS [收支],
	NULL AS [Pay_Type],
	NULL AS [订单类型],
	NULL AS [Ord_OrderClass],
	NULL AS [订单号],
	NULL AS [接单人],
	NULL AS [客户姓名],
	t.Mcpt_PaymentMethod AS [付款方式编号],
	dbo.fn_GetClassCodeToName(t.Mcpt_PaymentMethod, t.Mcpt_PaymentMethod) AS [付款方式],
	dbo.fn_GetClassCodeToName(t.Mcpt_PaymentMethod, t.Mcpt_PaymentMethod) AS [付款方式查询],
	t.Mcpt_CreateDatetime AS [日期],
	t.Mcpt_PaymentAmount AS [金额],
	0 AS [优惠金额],
	NULL AS [收银],
	NULL AS [审核],
	NULL AS [备注],
	t.Mcpt_DividedShop AS [分店编号],
	N'服务卡消费' AS [类别]
FROM tb_ErpMemberCardPayment t
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_MemberPhotographer] AS
SELECT t.ID AS [ID],
	N'摄友会收入' AS [模块],
	N'摄友会收入' AS [项目类别],
	N'摄友会收入' AS [项目名称],
	N'收入' AS [收支],
	NULL AS [Pay_Type],
	NULL AS [订单类型],
	NULL AS [Ord_OrderClass],
	NULL AS [订单号],
	NULL AS [接单人],
	NULL AS [客户姓名],
	'' AS [付款方式编号],
	dbo.fn_GetClassCodeToName('', '') AS [付款方式],
	dbo.fn_GetClassCodeToName('', '') AS [付款方式查询],
	t.Mcpm_CreateDatetime AS [日期],
	t.Mcpm_BackAoumnt AS [金额],
	0 AS [优惠金额],
	NULL AS [收银],
	NULL AS [审核],
	NULL AS [备注],
	NULL AS [分店编号],
	N'摄友会收入' AS [类别]
FROM tb_ErpMemberCardPhotographerMain t
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_MemberBackCash] AS
SELECT t.ID AS [ID],
	N'储值取现' AS [模块],
	N'储值取现' AS [项目类别],
	N'储值取现' AS [项目名称],
	N'收入' AS [收支],
	NULL AS [Pay_Type],
	NULL AS [订单类型],
	NULL AS [Ord_OrderClass],
	NULL AS [订单号],
	NULL AS [接单人],
	NULL AS [客户姓名],
	'' AS [付款方式编号],
	dbo.fn_GetClassCodeToName('', '') AS [付款方式],
	dbo.fn_GetClassCodeToName('', '') AS [付款方式查询],
	NULL AS [日期],
	NULL AS [金额],
	0 AS [优惠金额],
	NULL AS [收银],
	NULL AS [审核],
	NULL AS [备注],
	NULL AS [分店编号],
	N'储值取现' AS [类别]
FROM tb_ErpMemberCardBackCashTakeCash t
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_DressTotalDeposit] AS
SELECT t.ID AS [ID],
	N'礼服押金' AS [模块],
	N'礼服押金' AS [项目类别],
	N'礼服押金' AS [项目名称],
	N'收入' AS [收支],
	NULL AS [Pay_Type],
	NULL AS [订单类型],
	NULL AS [Ord_OrderClass],
	NULL AS [订单号],
	NULL AS [接单人],
	NULL AS [客户姓名],
	'' AS [付款方式编号],
	dbo.fn_GetClassCodeToName('', '') AS [付款方式],
	dbo.fn_GetClassCodeToName('', '') AS [付款方式查询],
	t.Dsro_CreateDateTime AS [日期],
	t.Dsro_MortgageAmount AS [金额],
	0 AS [优惠金额],
	NULL AS [收银],
	NULL AS [审核],
	NULL AS [备注],
	t.Dsro_DividedShop AS [分店编号],
	N'礼服押金' AS [类别]
FROM tb_ErpDressSaleRentalOrder t
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_SMSStatistics] AS
SELECT t.ID AS [ID],
	N'短信' AS [模块],
	N'短信' AS [项目类别],
	N'短信' AS [项目名称],
	N'收入' AS [收支],
	NULL AS [Pay_Type],
	NULL AS [订单类型],
	NULL AS [Ord_OrderClass],
	NULL AS [订单号],
	NULL AS [接单人],
	NULL AS [客户姓名],
	'' AS [付款方式编号],
	dbo.fn_GetClassCodeToName('', '') AS [付款方式],
	dbo.fn_GetClassCodeToName('', '') AS [付款方式查询],
	t.Smsr_SendCreateDatetime AS [日期],
	t.Smsr_SendExpense AS [金额],
	0 AS [优惠金额],
	NULL AS [收银],
	NULL AS [审核],
	NULL AS [备注],
	NULL AS [分店编号],
	N'短信' AS [类别]
FROM tb_ErpSMSRecord t
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_TotalArrears] AS
SELECT o.ID AS [ID],
	N'欠款' AS [模块],
	o.Ord_CreateDatetime AS [日期],
	COALESCE(o.Ord_SeriesPrice, 0) + COALESCE((SELECT SUM(x.Plu_Amount) FROM tb_ErpPlusPickItems x WHERE x.Plu_OrdNumber = o.Ord_Number), 0) - COALESCE((SELECT SUM(x.Pay_AmountOf) FROM tb_ErpPayment x WHERE x.Pay_OrdNumber = o.Ord_Number), 0) AS [金额],
	o.Ord_DividedShop AS [分店编号]
FROM tb_ErpOrder o
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_TotalPerformance] AS
SELECT o.ID AS [ID],
	N'业绩' AS [模块],
	o.Ord_CreateDatetime AS [日期],
	o.Ord_SeriesPrice AS [金额],
	o.Ord_DividedShop AS [分店编号]
FROM tb_ErpOrder o
GO

CREATE VIEW [dbo].[BView_FinanceReportDay_AllItems] AS
SELECT ID, 模块, 项目类别, 项目名称, 收支, Pay_Type, 订单类型, Ord_OrderClass, 订单号, 接单人, 客户姓名, 付款方式编号, 付款方式, 付款方式查询, 日期, 金额, 优惠金额, 收银, 审核, 备注, 分店编号, 类别 FROM BView_FinanceReportDay_OrderPayment UNION ALL SELECT ID, 模块, 项目类别, 项目名称, 收支, Pay_Type, 订单类型, Ord_OrderClass, 订单号, 接单人, 客户姓名, 付款方式编号, 付款方式, 付款方式查询, 日期, 金额, 优惠金额, 收银, 审核, 备注, 分店编号, 类别 FROM BView_FinanceReportDay_OtherOayment UNION ALL SELECT ID, 模块, 项目类别, 项目名称, 收支, Pay_Type, 订单类型, Ord_OrderClass, 订单号, 接单人, 客户姓名, 付款方式编号, 付款方式, 付款方式查询, 日期, 金额, 优惠金额, 收银, 审核, 备注, 分店编号, 类别 FROM BView_FinanceReportDay_MemberRecharge UNION ALL SELECT ID, 模块, 项目类别, 项目名称, 收支, Pay_Type, 订单类型, Ord_OrderClass, 订单号, 接单人, 客户姓名, 付款方式编号, 付款方式, 付款方式查询, 日期, 金额, 优惠金额, 收银, 审核, 备注, 分店编号, 类别 FROM BView_FinanceReportDay_MemberServiceRecharge
GO

CREATE VIEW [dbo].[Vw_MonthlyReport] AS
SELECT MIN(t.ID) AS [ID],
	CONVERT(varchar(10), t.Pay_CreateDatetime, 23) AS [Pay_CreateDatetimes],
	SUM(CASE WHEN t.Pay_Category IN (N'全款', N'预约收款') THEN t.Pay_AmountOf ELSE 0 END) AS [DayOrdersIncome],
	SUM(CASE WHEN t.Pay_Category = N'预约补款' THEN t.Pay_AmountOf ELSE 0 END) AS [DayReplenishmentIncome],
	SUM(CASE WHEN t.Pay_Category = N'后期收款' THEN t.Pay_AmountOf ELSE 0 END) AS [DayLateStageIncome],
	SUM(CASE WHEN t.Pay_Category IN (N'全款', N'预约收款', N'预约补款') THEN t.Pay_AmountOf ELSE 0 END) AS [DayEarlyPerformance],
	0 AS [DayOtherIncome],
	0 AS [DayMemberIncome],
	0 AS [DayPluslatepickPerformance],
	0 AS [DayOtherPerformance],
	0 AS [DayExpenditure],
	0 AS [DayMemberCardPaymentIncome],
	0 AS [DayExpenditure2],
	0 AS [摄友会收入]
FROM tb_ErpPayment t
GROUP BY CONVERT(varchar(10), t.Pay_CreateDatetime, 23)
GO

CREATE VIEW [dbo].[Vw_YearReport] AS
SELECT MIN(t.ID) AS [ID],
	CONVERT(varchar(10), t.Pay_CreateDatetime, 23) AS [Pay_CreateDatetimes],
	SUM(CASE WHEN t.Pay_Category IN (N'全款', N'预约收款') THEN t.Pay_AmountOf ELSE 0 END) AS [DayOrdersIncome],
	SUM(CASE WHEN t.Pay_Category = N'预约补款' THEN t.Pay_AmountOf ELSE 0 END) AS [DayReplenishmentIncome],
	SUM(CASE WHEN t.Pay_Category = N'后期收款' THEN t.Pay_AmountOf ELSE 0 END) AS [DayLateStageIncome],
	SUM(CASE WHEN t.Pay_Category IN (N'全款', N'预约收款', N'预约补款') THEN t.Pay_AmountOf ELSE 0 END) AS [DayEarlyPerformance],
	0 AS [DayOtherIncome],
	0 AS [DayMemberIncome],
	0 AS [DayPluslatepickPerformance],
	0 AS [DayOtherPerformance],
	0 AS [DayExpenditure],
	0 AS [DayMemberCardPaymentIncome],
	0 AS [DayExpenditure2]
FROM tb_ErpPayment t
GROUP BY CONVERT(varchar(10), t.Pay_CreateDatetime, 23)
GO

CREATE VIEW [dbo].[Vw_PhotoImportRecordPickupStatus] AS
SELECT o.ID AS [ID],
	NULL AS [ImportStoreID],
	o.Ord_Number AS [OrderNumber],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [PickupTime],
	DATEDIFF(day, dbo.fn_GetOrderPickupDate(o.Ord_Number), GETDATE()) AS [dayCount],
	CASE WHEN dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) = 'OK' THEN 'OK' ELSE '' END AS [PickupStatus],
	NULL AS [PrimitivePictureImportTime],
	NULL AS [EarlyRetouchImportTime],
	NULL AS [FineRetouchImportTime],
	NULL AS [DesignPieceImportTime]
FROM tb_ErpOrder o
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty] AS
SELECT b.*,
	NULL AS [录入时间],
	NULL AS [DayRemind],
	NULL AS [Ms_Name],
	NULL AS [取件人]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotFilmSelection_Almighty_Vice] AS
SELECT b.*,
	NULL AS [录入时间]
FROM NewView_Order_Vice b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotFilmSelection_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'宝' WHEN '2' THEN N'写' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotFilmSelection_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'宝' WHEN '2' THEN N'写' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotFilmSelection_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'宝' WHEN '2' THEN N'写' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotFilmSelection_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'宝' WHEN '2' THEN N'写' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotFilmSelection_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'宝' WHEN '2' THEN N'写' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotFilmSelection_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'宝' WHEN '2' THEN N'写' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotLookDesign_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'TA' WHEN '1' THEN N'CA' WHEN '2' THEN N'AA' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotLookDesign_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'TA' WHEN '1' THEN N'CA' WHEN '2' THEN N'AA' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotLookDesign_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'TA' WHEN '1' THEN N'CA' WHEN '2' THEN N'AA' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotLookDesign_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'TA' WHEN '1' THEN N'CA' WHEN '2' THEN N'AA' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotLookDesign_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'TA' WHEN '1' THEN N'CA' WHEN '2' THEN N'AA' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotLookDesign_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'TA' WHEN '1' THEN N'CA' WHEN '2' THEN N'AA' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotLookDesign_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'TA' WHEN '1' THEN N'CA' WHEN '2' THEN N'AA' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotLookDesign_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'TA' WHEN '1' THEN N'CA' WHEN '2' THEN N'AA' END AS [订单类型],
	NULL AS [录入时间]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPhotographed_Almighty] AS
SELECT b.*,
	NULL AS [化妆助理],
	NULL AS [摄影助理],
	NULL AS [DayRemind],
	NULL AS [Ms_Name]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPhotographed_Almighty_Vice] AS
SELECT b.*,
	NULL AS [化妆助理],
	NULL AS [摄影助理]
FROM NewView_Order_Vice b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPhotographed_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱单' WHEN '1' THEN N'儿童单' WHEN '2' THEN N'写真单' END AS [订单类型],
	NULL AS [化妆助理],
	NULL AS [摄影助理]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPhotographed_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱单' WHEN '1' THEN N'儿童单' WHEN '2' THEN N'写真单' END AS [订单类型],
	NULL AS [化妆助理],
	NULL AS [摄影助理]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPhotographed_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱单' WHEN '1' THEN N'儿童单' WHEN '2' THEN N'写真单' END AS [订单类型],
	NULL AS [化妆助理],
	NULL AS [摄影助理]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPhotographed_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱单' WHEN '1' THEN N'儿童单' WHEN '2' THEN N'写真单' END AS [订单类型],
	NULL AS [化妆助理],
	NULL AS [摄影助理]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPhotographed_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱单' WHEN '1' THEN N'儿童单' WHEN '2' THEN N'写真单' END AS [订单类型],
	NULL AS [化妆助理],
	NULL AS [摄影助理]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPhotographed_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱单' WHEN '1' THEN N'儿童单' WHEN '2' THEN N'写真单' END AS [订单类型],
	NULL AS [化妆助理],
	NULL AS [摄影助理]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPickup_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [完成状态]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPickup_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [完成状态]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPickup_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [完成状态]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotPickup_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [完成状态]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotSelectDress_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'Ord' WHEN '1' THEN N'Kid' WHEN '2' THEN N'Pgo' END AS [订单类型],
	NULL AS [安排时间],
	NULL AS [安排人]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotSelectDress_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'Ord' WHEN '1' THEN N'Kid' WHEN '2' THEN N'Pgo' END AS [订单类型],
	NULL AS [安排时间],
	NULL AS [安排人]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotSelectDress_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'Ord' WHEN '1' THEN N'Kid' WHEN '2' THEN N'Pgo' END AS [订单类型],
	NULL AS [安排时间],
	NULL AS [安排人]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotSelectDress_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'Ord' WHEN '1' THEN N'Kid' WHEN '2' THEN N'Pgo' END AS [订单类型],
	NULL AS [安排时间],
	NULL AS [安排人]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotSelectDress_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'Ord' WHEN '1' THEN N'Kid' WHEN '2' THEN N'Pgo' END AS [订单类型],
	NULL AS [安排时间],
	NULL AS [安排人]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotSelectDress_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'Ord' WHEN '1' THEN N'Kid' WHEN '2' THEN N'Pgo' END AS [订单类型],
	NULL AS [安排时间],
	NULL AS [安排人]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotSelectDress_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'Ord' WHEN '1' THEN N'Kid' WHEN '2' THEN N'Pgo' END AS [订单类型],
	NULL AS [安排时间],
	NULL AS [安排人]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotSelectDress_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'Ord' WHEN '1' THEN N'Kid' WHEN '2' THEN N'Pgo' END AS [订单类型],
	NULL AS [安排时间],
	NULL AS [安排人]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotWedding_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'I' WHEN '1' THEN N'T' WHEN '2' THEN N'L' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [WID],
	NULL AS [服务人员2],
	NULL AS [服务备注],
	NULL AS [婚庆日期],
	NULL AS [婚庆内容],
	NULL AS [服务状态]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookDeputyStatisticNotWedding_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'I' WHEN '1' THEN N'T' WHEN '2' THEN N'L' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [WID],
	NULL AS [服务人员2],
	NULL AS [服务备注],
	NULL AS [婚庆日期],
	NULL AS [婚庆内容],
	NULL AS [服务状态]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_DetailPrint] AS
SELECT b.*,
	dbo.fn_GetCustomer(b.Ord_CustomerListID, 1, 3) AS [电话1],
	dbo.fn_GetCustomer(b.Ord_CustomerListID, 2, 3) AS [电话2]
FROM NewView_Order_Vice b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainFilmSelection_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_DetailPrint] AS
SELECT b.*
FROM NewView_Order b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainLookDesign_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_DetailPrint] AS
SELECT b.*
FROM NewView_Order b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_DispatchPrint] AS
SELECT b.*
FROM NewView_Order b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPhotographed_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_DetailPrint] AS
SELECT b.*
FROM NewView_Order b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainPickup_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainSelectDress_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainSelectDress_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainSelectDress_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainSelectDress_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainSelectDress_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainSelectDress_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainSelectDress_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainSelectDress_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影预约单' WHEN '1' THEN N'儿童摄影预约单' WHEN '2' THEN N'写真订单' END AS [订单类型],
	NULL AS [服务人员1],
	NULL AS [电话],
	NULL AS [服务人员2],
	NULL AS [安排时间],
	NULL AS [服务内容],
	NULL AS [服务日期],
	NULL AS [安排人],
	NULL AS [录入备注],
	NULL AS [是否农历],
	NULL AS [化妆助理],
	NULL AS [服务备注],
	NULL AS [服务状态],
	NULL AS [性别],
	NULL AS [客户类型],
	NULL AS [录入时间],
	NULL AS [摄影助理],
	NULL AS [生日]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainWedding_DetailPrint] AS
SELECT b.*
FROM NewView_Order b
GO

-- One row per wedding service (tb_ErpWeddingService, Ws_Number = the order) of any order type: VID is the service,
-- Ord_ViceOrderCount the order's services; the _Vice form gives the same rows for the order's other services.
CREATE VIEW [dbo].[NewView_CameraControlBookMainWedding_Wedding] AS
SELECT w.ID AS [VID],
	b.[Ord_Number],
	b.[订单号],
	b.[男宾姓名],
	b.[女宾姓名],
	b.[男宾电话],
	b.[女宾电话],
	b.[婚期],
	b.[接单人],
	b.[套系名称],
	b.[套系价格],
	w.Ws_ProdName AS [服务内容],
	dbo.fn_CheckWeddingServiceStatus(w.Ws_Status) AS [服务状态],
	w.Ws_WeddingDate AS [服务日期],
	dbo.fn_CheckUserIDGetUserName(w.Ws_Serviceman1) AS [服务人员1],
	dbo.fn_CheckUserIDGetUserName(w.Ws_Serviceman2) AS [服务人员2],
	w.Ws_Remark AS [服务备注],
	(SELECT COUNT(1) FROM tb_ErpWeddingService w2 WHERE w2.Ws_Number = b.Ord_Number) AS [Ord_ViceOrderCount]
FROM NewView_Order b INNER JOIN tb_ErpWeddingService w ON w.Ws_Number = b.Ord_Number
GO

CREATE VIEW [dbo].[NewView_CameraControlBookMainWedding_Wedding_Vice] AS
SELECT b.*
FROM NewView_CameraControlBookMainWedding_Wedding b
GO

CREATE VIEW [dbo].[NewView_DoorCityDesign_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱' WHEN '1' THEN N'儿童' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [看设计要求],
	NULL AS [DesignerEndDateTime],
	NULL AS [DesignerStartDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityDesign_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱' WHEN '1' THEN N'儿童' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [看设计要求],
	NULL AS [DesignerEndDateTime],
	NULL AS [DesignerStartDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityDesign_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱' WHEN '1' THEN N'儿童' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [看设计要求],
	NULL AS [DesignerEndDateTime],
	NULL AS [DesignerStartDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityDesign_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱' WHEN '1' THEN N'儿童' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [看设计要求],
	NULL AS [DesignerEndDateTime],
	NULL AS [DesignerStartDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityDesign_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱' WHEN '1' THEN N'儿童' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [看设计要求],
	NULL AS [DesignerEndDateTime],
	NULL AS [DesignerStartDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityDesign_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱' WHEN '1' THEN N'儿童' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [看设计要求],
	NULL AS [DesignerEndDateTime],
	NULL AS [DesignerStartDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityDesign_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱' WHEN '1' THEN N'儿童' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [看设计要求],
	NULL AS [DesignerEndDateTime],
	NULL AS [DesignerStartDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityDesign_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱' WHEN '1' THEN N'儿童' WHEN '2' THEN N'写真' END AS [订单类型],
	NULL AS [看设计要求],
	NULL AS [DesignerEndDateTime],
	NULL AS [DesignerStartDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Almighty] AS
SELECT b.VID, b.Ord_DividedShop, b.[订单号], b.[男/家姓名], b.[女/宝姓名],
	CASE b.Ord_Type WHEN '0' THEN N'写真' WHEN '1' THEN N'儿影' WHEN '2' THEN N'工程' END AS [订单类型],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationDesignerName), '') + ' ' + dbo.fn_CheckOrderDesignerStatus(b.Ordv_DesignerStatus) AS [设计],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationRefinementName), '') + ' ' + dbo.fn_CheckOrderRefinementStatus(b.Ordv_RefinementStatus) AS [精修],
	b.Ordv_ReservationEarlyRepairTime AS [初修完成期限],
	b.Ordv_ReservationRefinementTime AS [精修完成期限],
	b.Ordv_ReservationDesignerTime AS [设计完成期限],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationEarlyRepairName), '') + ' ' + dbo.fn_CheckOrderEarlyRepairStatus(b.Ordv_EarlyRepairStatus) AS [初修]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Children] AS
SELECT b.VID, b.Ord_DividedShop, b.[订单号], b.[家长姓名], b.[宝贝姓名],
	CASE b.Ord_Type WHEN '0' THEN N'写真' WHEN '1' THEN N'儿影' WHEN '2' THEN N'工程' END AS [订单类型],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationDesignerName), '') + ' ' + dbo.fn_CheckOrderDesignerStatus(b.Ordv_DesignerStatus) AS [设计],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationRefinementName), '') + ' ' + dbo.fn_CheckOrderRefinementStatus(b.Ordv_RefinementStatus) AS [精修],
	b.Ordv_ReservationEarlyRepairTime AS [初修完成期限],
	b.Ordv_ReservationRefinementTime AS [精修完成期限],
	b.Ordv_ReservationDesignerTime AS [设计完成期限],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationEarlyRepairName), '') + ' ' + dbo.fn_CheckOrderEarlyRepairStatus(b.Ordv_EarlyRepairStatus) AS [初修]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Portrait] AS
SELECT b.VID, b.Ord_DividedShop, b.[订单号], b.[男宾姓名], b.[女宾姓名],
	CASE b.Ord_Type WHEN '0' THEN N'写真' WHEN '1' THEN N'儿影' WHEN '2' THEN N'工程' END AS [订单类型],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationDesignerName), '') + ' ' + dbo.fn_CheckOrderDesignerStatus(b.Ordv_DesignerStatus) AS [设计],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationRefinementName), '') + ' ' + dbo.fn_CheckOrderRefinementStatus(b.Ordv_RefinementStatus) AS [精修],
	b.Ordv_ReservationEarlyRepairTime AS [初修完成期限],
	b.Ordv_ReservationRefinementTime AS [精修完成期限],
	b.Ordv_ReservationDesignerTime AS [设计完成期限],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationEarlyRepairName), '') + ' ' + dbo.fn_CheckOrderEarlyRepairStatus(b.Ordv_EarlyRepairStatus) AS [初修]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrangeAnPaiWorkDigital_Wedding] AS
SELECT b.VID, b.Ord_DividedShop, b.[订单号], b.[男宾姓名], b.[女宾姓名],
	CASE b.Ord_Type WHEN '0' THEN N'写真' WHEN '1' THEN N'儿影' WHEN '2' THEN N'工程' END AS [订单类型],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationDesignerName), '') + ' ' + dbo.fn_CheckOrderDesignerStatus(b.Ordv_DesignerStatus) AS [设计],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationRefinementName), '') + ' ' + dbo.fn_CheckOrderRefinementStatus(b.Ordv_RefinementStatus) AS [精修],
	b.Ordv_ReservationEarlyRepairTime AS [初修完成期限],
	b.Ordv_ReservationRefinementTime AS [精修完成期限],
	b.Ordv_ReservationDesignerTime AS [设计完成期限],
	ISNULL(dbo.fn_CheckUserIDGetUserName(b.Ordv_ReservationEarlyRepairName), '') + ' ' + dbo.fn_CheckOrderEarlyRepairStatus(b.Ordv_EarlyRepairStatus) AS [初修]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrange_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'E' WHEN '2' THEN N'X' END AS [订单类型],
	NULL AS [LookDesignStartDateTime],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [TakePiecesEndDateTime],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [FilmSelectionStartDateTime],
	NULL AS [LookDesignEndDateTime],
	NULL AS [加急日期],
	NULL AS [TakePiecesStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrange_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'E' WHEN '2' THEN N'X' END AS [订单类型],
	NULL AS [LookDesignStartDateTime],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [TakePiecesEndDateTime],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [FilmSelectionStartDateTime],
	NULL AS [LookDesignEndDateTime],
	NULL AS [加急日期],
	NULL AS [TakePiecesStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrange_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'E' WHEN '2' THEN N'X' END AS [订单类型],
	NULL AS [LookDesignStartDateTime],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [TakePiecesEndDateTime],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [FilmSelectionStartDateTime],
	NULL AS [LookDesignEndDateTime],
	NULL AS [加急日期],
	NULL AS [TakePiecesStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrange_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'E' WHEN '2' THEN N'X' END AS [订单类型],
	NULL AS [LookDesignStartDateTime],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [TakePiecesEndDateTime],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [FilmSelectionStartDateTime],
	NULL AS [LookDesignEndDateTime],
	NULL AS [加急日期],
	NULL AS [TakePiecesStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrange_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'E' WHEN '2' THEN N'X' END AS [订单类型],
	NULL AS [LookDesignStartDateTime],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [TakePiecesEndDateTime],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [FilmSelectionStartDateTime],
	NULL AS [LookDesignEndDateTime],
	NULL AS [加急日期],
	NULL AS [TakePiecesStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrange_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'E' WHEN '2' THEN N'X' END AS [订单类型],
	NULL AS [LookDesignStartDateTime],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [TakePiecesEndDateTime],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [FilmSelectionStartDateTime],
	NULL AS [LookDesignEndDateTime],
	NULL AS [加急日期],
	NULL AS [TakePiecesStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrange_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'E' WHEN '2' THEN N'X' END AS [订单类型],
	NULL AS [LookDesignStartDateTime],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [TakePiecesEndDateTime],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [FilmSelectionStartDateTime],
	NULL AS [LookDesignEndDateTime],
	NULL AS [加急日期],
	NULL AS [TakePiecesStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityDigitalArrange_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'E' WHEN '2' THEN N'X' END AS [订单类型],
	NULL AS [LookDesignStartDateTime],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [TakePiecesEndDateTime],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [FilmSelectionStartDateTime],
	NULL AS [LookDesignEndDateTime],
	NULL AS [加急日期],
	NULL AS [TakePiecesStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelectionPrint] AS
SELECT b.*,
	dbo.fn_GetCustomer(b.Ord_CustomerListID, 1, 3) AS [电话1],
	dbo.fn_GetCustomer(b.Ord_CustomerListID, 2, 3) AS [电话2]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelection_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'DA' WHEN '1' THEN N'MM' WHEN '2' THEN N'DL' END AS [订单类型],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [FilmSelectionStartDateTime],
	(SELECT SUM(pp.Plu_Amount) FROM tb_ErpPlusPickItems pp WHERE pp.Plu_OrdViceNumber = b.Ordv_ViceNumber AND pp.Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ') AS [加挑金额],
	b.Ordv_RealAddPickQuantity AS [加挑张数]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelection_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'DA' WHEN '1' THEN N'MM' WHEN '2' THEN N'DL' END AS [订单类型],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [FilmSelectionStartDateTime],
	(SELECT SUM(pp.Plu_Amount) FROM tb_ErpPlusPickItems pp WHERE pp.Plu_OrdViceNumber = b.Ordv_ViceNumber AND pp.Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ') AS [加挑金额],
	b.Ordv_RealAddPickQuantity AS [加挑张数]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelection_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'DA' WHEN '1' THEN N'MM' WHEN '2' THEN N'DL' END AS [订单类型],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [FilmSelectionStartDateTime],
	(SELECT SUM(pp.Plu_Amount) FROM tb_ErpPlusPickItems pp WHERE pp.Plu_OrdViceNumber = b.Ordv_ViceNumber AND pp.Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ') AS [加挑金额],
	b.Ordv_RealAddPickQuantity AS [加挑张数]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelection_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'DA' WHEN '1' THEN N'MM' WHEN '2' THEN N'DL' END AS [订单类型],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [FilmSelectionStartDateTime],
	(SELECT SUM(pp.Plu_Amount) FROM tb_ErpPlusPickItems pp WHERE pp.Plu_OrdViceNumber = b.Ordv_ViceNumber AND pp.Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ') AS [加挑金额],
	b.Ordv_RealAddPickQuantity AS [加挑张数]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelection_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'DA' WHEN '1' THEN N'MM' WHEN '2' THEN N'DL' END AS [订单类型],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [FilmSelectionStartDateTime],
	(SELECT SUM(pp.Plu_Amount) FROM tb_ErpPlusPickItems pp WHERE pp.Plu_OrdViceNumber = b.Ordv_ViceNumber AND pp.Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ') AS [加挑金额],
	b.Ordv_RealAddPickQuantity AS [加挑张数]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelection_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'DA' WHEN '1' THEN N'MM' WHEN '2' THEN N'DL' END AS [订单类型],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [FilmSelectionStartDateTime],
	(SELECT SUM(pp.Plu_Amount) FROM tb_ErpPlusPickItems pp WHERE pp.Plu_OrdViceNumber = b.Ordv_ViceNumber AND pp.Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ') AS [加挑金额],
	b.Ordv_RealAddPickQuantity AS [加挑张数]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelection_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'DA' WHEN '1' THEN N'MM' WHEN '2' THEN N'DL' END AS [订单类型],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [FilmSelectionStartDateTime],
	(SELECT SUM(pp.Plu_Amount) FROM tb_ErpPlusPickItems pp WHERE pp.Plu_OrdViceNumber = b.Ordv_ViceNumber AND pp.Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ') AS [加挑金额],
	b.Ordv_RealAddPickQuantity AS [加挑张数]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityFilmSelection_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'DA' WHEN '1' THEN N'MM' WHEN '2' THEN N'DL' END AS [订单类型],
	NULL AS [FilmSelectionEndDateTime],
	NULL AS [FilmSelectionStartDateTime],
	(SELECT SUM(pp.Plu_Amount) FROM tb_ErpPlusPickItems pp WHERE pp.Plu_OrdViceNumber = b.Ordv_ViceNumber AND pp.Plu_TwoPinsCategory = 'BEBCABBAAHFCJBJGJ') AS [加挑金额],
	b.Ordv_RealAddPickQuantity AS [加挑张数]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityKePan_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'亲' WHEN '2' THEN N'写' END AS [订单类型],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) THEN 'OK' ELSE N'未刻' END AS [刻盘状态],
	(SELECT COUNT(1) FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) AS [刻盘次数],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityKePan_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'亲' WHEN '2' THEN N'写' END AS [订单类型],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) THEN 'OK' ELSE N'未刻' END AS [刻盘状态],
	(SELECT COUNT(1) FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) AS [刻盘次数],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityKePan_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'亲' WHEN '2' THEN N'写' END AS [订单类型],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) THEN 'OK' ELSE N'未刻' END AS [刻盘状态],
	(SELECT COUNT(1) FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) AS [刻盘次数],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityKePan_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'亲' WHEN '2' THEN N'写' END AS [订单类型],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) THEN 'OK' ELSE N'未刻' END AS [刻盘状态],
	(SELECT COUNT(1) FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) AS [刻盘次数],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityKePan_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'亲' WHEN '2' THEN N'写' END AS [订单类型],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) THEN 'OK' ELSE N'未刻' END AS [刻盘状态],
	(SELECT COUNT(1) FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) AS [刻盘次数],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityKePan_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'亲' WHEN '2' THEN N'写' END AS [订单类型],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) THEN 'OK' ELSE N'未刻' END AS [刻盘状态],
	(SELECT COUNT(1) FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) AS [刻盘次数],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityKePan_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'亲' WHEN '2' THEN N'写' END AS [订单类型],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) THEN 'OK' ELSE N'未刻' END AS [刻盘状态],
	(SELECT COUNT(1) FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) AS [刻盘次数],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityKePan_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚' WHEN '1' THEN N'亲' WHEN '2' THEN N'写' END AS [订单类型],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) THEN 'OK' ELSE N'未刻' END AS [刻盘状态],
	(SELECT COUNT(1) FROM tb_ErpKepanLogo k WHERE k.kp_OrderNumber = b.Ordv_ViceNumber) AS [刻盘次数],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotographed_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'EE' WHEN '2' THEN N'T' END AS [订单类型],
	b.Ordpg_Sights AS [景点],
	dbo.fn_CheckOrderFilmSelectionStatus(b.Ordv_ClothingStatus) AS [选衣状态],
	NULL AS [PhotographerStartDateTime],
	NULL AS [是否查看全部景点],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_MakeupAssistant) AS [化妆助理],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_PhotographyAssistant) AS [拍摄助理],
	NULL AS [PhotographerEndDateTime]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotographed_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'EE' WHEN '2' THEN N'T' END AS [订单类型],
	b.Ordpg_Sights AS [景点],
	dbo.fn_CheckOrderFilmSelectionStatus(b.Ordv_ClothingStatus) AS [选衣状态],
	NULL AS [PhotographerStartDateTime],
	NULL AS [是否查看全部景点],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_MakeupAssistant) AS [化妆助理],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_PhotographyAssistant) AS [拍摄助理],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotographed_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'EE' WHEN '2' THEN N'T' END AS [订单类型],
	b.Ordpg_Sights AS [景点],
	dbo.fn_CheckOrderFilmSelectionStatus(b.Ordv_ClothingStatus) AS [选衣状态],
	NULL AS [PhotographerStartDateTime],
	NULL AS [是否查看全部景点],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_MakeupAssistant) AS [化妆助理],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_PhotographyAssistant) AS [拍摄助理],
	NULL AS [PhotographerEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotographed_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'EE' WHEN '2' THEN N'T' END AS [订单类型],
	b.Ordpg_Sights AS [景点],
	dbo.fn_CheckOrderFilmSelectionStatus(b.Ordv_ClothingStatus) AS [选衣状态],
	NULL AS [PhotographerStartDateTime],
	NULL AS [是否查看全部景点],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_MakeupAssistant) AS [化妆助理],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_PhotographyAssistant) AS [拍摄助理],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotographed_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'EE' WHEN '2' THEN N'T' END AS [订单类型],
	b.Ordpg_Sights AS [景点],
	dbo.fn_CheckOrderFilmSelectionStatus(b.Ordv_ClothingStatus) AS [选衣状态],
	NULL AS [PhotographerStartDateTime],
	NULL AS [是否查看全部景点],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_MakeupAssistant) AS [化妆助理],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_PhotographyAssistant) AS [拍摄助理],
	NULL AS [PhotographerEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotographed_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'EE' WHEN '2' THEN N'T' END AS [订单类型],
	b.Ordpg_Sights AS [景点],
	dbo.fn_CheckOrderFilmSelectionStatus(b.Ordv_ClothingStatus) AS [选衣状态],
	NULL AS [PhotographerStartDateTime],
	NULL AS [是否查看全部景点],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_MakeupAssistant) AS [化妆助理],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_PhotographyAssistant) AS [拍摄助理],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotographed_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'EE' WHEN '2' THEN N'T' END AS [订单类型],
	b.Ordpg_Sights AS [景点],
	dbo.fn_CheckOrderFilmSelectionStatus(b.Ordv_ClothingStatus) AS [选衣状态],
	NULL AS [PhotographerStartDateTime],
	NULL AS [是否查看全部景点],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_MakeupAssistant) AS [化妆助理],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_PhotographyAssistant) AS [拍摄助理],
	NULL AS [PhotographerEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotographed_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'W' WHEN '1' THEN N'EE' WHEN '2' THEN N'T' END AS [订单类型],
	b.Ordpg_Sights AS [景点],
	dbo.fn_CheckOrderFilmSelectionStatus(b.Ordv_ClothingStatus) AS [选衣状态],
	NULL AS [PhotographerStartDateTime],
	NULL AS [是否查看全部景点],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_MakeupAssistant) AS [化妆助理],
	dbo.fn_CheckUserIDGetUserName(b.Ordpg_PhotographyAssistant) AS [拍摄助理],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotosPrintsMonthPrint_Almighty] AS
SELECT pp.ID AS [ID],
	pp.[Opps_CompletedStatus],
	pp.[Opps_CompletedTime],
	pp.[Opps_OrderNumber],
	pp.[Opps_PhotoArea],
	pp.[Opps_PhotoName],
	pp.[Opps_PhotoQuantity],
	pp.[Opps_ReworkRemark],
	pp.[Opps_ReworkStatus],
	pp.[Opps_ReworkTime],
	pp.[Opps_ReworName],
	pp.[Opps_SendName],
	pp.[Opps_SendStatus],
	pp.[Opps_SendTime],
	pp.[Opps_SendVendor],
	pp.[Opps_UpdateDateTime],
	pp.[Opps_UpdateName],
	pp.[Opps_CompletedName],
	pp.[Opps_ReworkRemark2],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address],
	pp.Opps_PhotoName AS [产品名称],
	CASE WHEN pp.Opps_SendStatus = '1' THEN N'是' ELSE N'否' END AS [是否发出],
	pp.Opps_SendTime AS [发出日期],
	CASE WHEN pp.Opps_CompletedStatus = '1' THEN N'是' ELSE N'否' END AS [是否完成],
	pp.Opps_CompletedTime AS [完成日期],
	CASE WHEN pp.Opps_ReworkStatus = '1' THEN N'是' ELSE N'否' END AS [是否返工],
	pp.Opps_ReworkTime AS [返工日期],
	o.Ord_Number AS [订单号],
	o.Ord_Number AS [订单编号],
	o.Ord_Number AS [sOrd_Number],
	dbo.fn_CheckOrderType(o.Ord_Type) AS [订单类型],
	dbo.fn_CheckOrderType(o.Ord_Type) AS [订单类别],
	o.Ord_SeriesName AS [套系名称],
	o.Ord_SeriesPrice AS [套系价格],
	o.Ord_SeriesPrice AS [套系金额],
	dbo.fn_GetClassCodeToName(o.Ord_PhotographyCategory, o.Ord_PhotographyCategory) AS [套系类别],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 2) AS [客户性别],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [姓名],
	dbo.fn_GetOrderArrears(o.Ord_Number) AS [欠款],
	dbo.fn_CheckUserIDGetUserName(o.Ord_CreateName) AS [录入],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [结婚纪念],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [男宾姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [男/家姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [家长姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [姓名1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [name1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户名称],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [女宾姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [女/宝姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [宝贝姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [姓名2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [name2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [男宾电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [男/家电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [家长电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [客户电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [女宾电话],
	dbo.fn_GetUserName(o.Ord_Number) AS [接单人],
	dbo.fn_GetUserName(o.Ord_Number) AS [接单人名称],
	dbo.fn_GetUserName(o.Ord_Number) AS [OrdersPerson],
	dbo.fn_GetUserID(o.Ord_Number) AS [接单人编号],
	dbo.fn_CheckUserIDGetUserName(o.Ord_CreateName) AS [录入员],
	o.Ord_CreateDatetime AS [下单日期],
	o.Ord_CreateDatetime AS [订单日期],
	o.Ord_CreateDatetime AS [OrderStartTime],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [婚期],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [MarriageStartTime],
	o.Ord_CustomerSource AS [客户来源],
	o.Ord_CustomerSource AS [CustomerSource],
	o.Ord_PhotographyCategory AS [PhotographyCategory],
	o.Ord_SinceOrderNumber AS [自定义订单号],
	o.Ord_TakePiecesDate AS [预约取件时间],
	o.Ord_TakePiecesDate AS [TakePiecesStartTime],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [取件状态],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [取件时间],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [取件日期],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [商品取件日期],
	NULL AS [VID],
	NULL AS [相片名称],
	NULL AS [数量],
	NULL AS [面积m2]
FROM tb_ErpOrderPhotoPrints pp INNER JOIN tb_ErpOrder o ON o.Ord_Number = pp.Opps_OrderNumber
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotosPrintsMonthPrint_Children] AS
SELECT b.*
FROM NewView_DoorCityPhotosPrintsMonthPrint_Almighty b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotosPrintsMonthPrint_Portrait] AS
SELECT b.*
FROM NewView_DoorCityPhotosPrintsMonthPrint_Almighty b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotosPrintsMonthPrint_Wedding] AS
SELECT b.*
FROM NewView_DoorCityPhotosPrintsMonthPrint_Almighty b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotosPrints_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [宝长姓名],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotosPrints_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [宝长姓名],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotosPrints_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [宝长姓名],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityPhotosPrints_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [宝长姓名],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityRefinedRepair_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱照' WHEN '1' THEN N'儿童照' WHEN '2' THEN N'写真照' END AS [订单类型],
	NULL AS [RefinementStartDateTime],
	NULL AS [RefinementEndDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityRefinedRepair_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱照' WHEN '1' THEN N'儿童照' WHEN '2' THEN N'写真照' END AS [订单类型],
	NULL AS [RefinementStartDateTime],
	NULL AS [RefinementEndDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityRefinedRepair_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱照' WHEN '1' THEN N'儿童照' WHEN '2' THEN N'写真照' END AS [订单类型],
	NULL AS [RefinementStartDateTime],
	NULL AS [RefinementEndDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityRefinedRepair_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱照' WHEN '1' THEN N'儿童照' WHEN '2' THEN N'写真照' END AS [订单类型],
	NULL AS [RefinementStartDateTime],
	NULL AS [RefinementEndDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityRefinedRepair_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱照' WHEN '1' THEN N'儿童照' WHEN '2' THEN N'写真照' END AS [订单类型],
	NULL AS [RefinementStartDateTime],
	NULL AS [RefinementEndDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityRefinedRepair_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱照' WHEN '1' THEN N'儿童照' WHEN '2' THEN N'写真照' END AS [订单类型],
	NULL AS [RefinementStartDateTime],
	NULL AS [RefinementEndDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityRefinedRepair_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱照' WHEN '1' THEN N'儿童照' WHEN '2' THEN N'写真照' END AS [订单类型],
	NULL AS [RefinementStartDateTime],
	NULL AS [RefinementEndDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityRefinedRepair_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱照' WHEN '1' THEN N'儿童照' WHEN '2' THEN N'写真照' END AS [订单类型],
	NULL AS [RefinementStartDateTime],
	NULL AS [RefinementEndDateTime],
	NULL AS [加急日期],
	NULL AS [加急]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityRepairPiece_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityRepairPiece_Almighty_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_Order_ViceBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityRepairPiece_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityRepairPiece_Children_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityRepairPiece_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityRepairPiece_Portrait_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityRepairPiece_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityRepairPiece_Wedding_Vice] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'婚纱摄影' WHEN '1' THEN N'儿童摄影' WHEN '2' THEN N'写真摄影' END AS [订单类型],
	NULL AS [EarlyRepairStartDateTime],
	NULL AS [加急],
	NULL AS [EarlyRepairEndDateTime]
FROM NewView_Order_ViceBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty] AS
SELECT l.ID AS [ID],
	l.[OPlist_ArrangeNmae],
	l.[OPlist_ArrangeRemark],
	l.[OPlist_ArrangeTime],
	l.[OPlist_Batch],
	l.[OPlist_Class],
	l.[OPlist_CompletedHadLessQuantity],
	l.[OPlist_CompletedName],
	l.[OPlist_CompletedQuantity],
	l.[OPlist_CompletedStatus],
	l.[OPlist_CostPrice],
	l.[OPlist_CreateDatetime],
	l.[OPlist_CreateName],
	l.[OPlist_DividedShop],
	l.[OPlist_ExpeditedTime],
	l.[OPlist_IsExpedited],
	l.[OPlist_IsSendOuntRemind],
	l.[OPlist_Mark],
	l.[OPlist_MaterialName],
	l.[OPlist_OldProductID],
	l.[OPlist_OpenOrderRemark],
	l.[OPlist_OpenOrderSource],
	l.[OPlist_OrderByNumber],
	l.[OPlist_OrderNumber],
	l.[OPlist_OriginalP],
	l.[OPlist_PickupName],
	l.[OPlist_PickupQuantity],
	l.[OPlist_PickupRemark],
	l.[OPlist_PickupStatus],
	l.[OPlist_PickupTime],
	l.[OPlist_ProdName],
	l.[OPlist_ProdNumber],
	l.[OPlist_ProdQuantity],
	l.[OPlist_ProdSoldPrice],
	l.[OPlist_Remark],
	l.[OPlist_ReservationTakeDividedShop],
	l.[OPlist_ReservationTakeName],
	l.[OPlist_ReservationTakeTime],
	l.[OPlist_ReworkRemark],
	l.[OPlist_ReworkRemark2],
	l.[OPlist_ReworkStatus],
	l.[OPlist_ReworkTime],
	l.[OPlist_ReworName],
	l.[OPlist_ReworQuantity],
	l.[OPlist_SelectFilmProductLog],
	l.[OPlist_SendName],
	l.[OPlist_SendNumber],
	l.[OPlist_SendStatus],
	l.[OPlist_SendTime],
	l.[OPlist_SendVendor],
	l.[OPlist_Type],
	l.[OPlist_UniquelyIdentity],
	l.[OPlist_Unit],
	l.[OPlist_UnitPrice],
	l.[OPlist_UpdateDateTime],
	l.[OPlist_UpdateName],
	l.[OPlist_ViceNumber],
	l.[OPlist_PickupDate],
	l.[OPlist_SendNameCode],
	l.[OPlist_ReworNameCode],
	l.[OPlist_CompletedNameCode],
	l.[OPlist_PickupNameCode],
	l.[OPlist_CompletedTime],
	l.[OPlist_FilmSelectionTime],
	o.[Ord_AfterAuthorize],
	o.[Ord_AfterDiscount],
	o.[Ord_Authorize],
	o.[Ord_Brand],
	o.[Ord_Class],
	o.[Ord_ContactAMobile],
	o.[Ord_CreateDateTime],
	o.[Ord_CreateName],
	o.[Ord_CusName],
	o.[Ord_CustomerListID],
	o.[Ord_CustomerSource],
	o.[Ord_Discount],
	o.[Ord_DividedShop],
	o.[Ord_HotelInfo],
	o.[Ord_IntoBottom],
	o.[Ord_IntoRegister],
	o.[Ord_LovedStyle],
	o.[Ord_MainContact],
	o.[Ord_Mc_Number],
	o.[Ord_Number],
	o.[Ord_OrderAnnotation],
	o.[Ord_OrderClass],
	o.[Ord_OrderPersonName],
	o.[Ord_OrderPersonNumber],
	o.[Ord_PackageName],
	o.[Ord_PackagePrice],
	o.[Ord_PhotoBackupPath],
	o.[Ord_PhotoCategoryTheme],
	o.[Ord_PhotographyCategory],
	o.[Ord_PhotoPath],
	o.[Ord_PlusPickNumber],
	o.[Ord_Price],
	o.[Ord_RealPickQuantity],
	o.[Ord_Remark],
	o.[Ord_SaveOrderDateTime],
	o.[Ord_SelectionDesign],
	o.[Ord_SelectionFilm],
	o.[Ord_SeriesName],
	o.[Ord_SeriesPrice],
	o.[Ord_SinceOrderNumber],
	o.[Ord_Type],
	o.[Ord_UpdateDateTime],
	o.[Ord_UpdateName],
	o.[Ord_Number3],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [Ord_CustomerName1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [Ord_CustomerName2],
	o.[Ord_ShowNumber],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [Ord_CustomerTelephone1],
	o.[Ord_CustomerBirthday2],
	o.[Ord_MMicroSignal],
	o.[Ord_MQQ],
	o.[Ord_OrderArrears],
	o.[Ord_InnerSights],
	o.[Ord_OuterSights],
	dbo.fn_GetUserName(o.Ord_Number) AS [Ord_OrdersPerson],
	o.[Ord_CustomerAddress],
	o.[Ord_Sights],
	o.[Ord_Photographer],
	o.[Ord_MakeupArtist],
	o.[Ord_PhotographyTime],
	o.[Ord_TakePiecesDate],
	o.[Ord_FilmSelectionTime],
	o.[Ord_BootDivision],
	o.[Ord_CustomerBirthday1],
	o.[Ord_TakenStages],
	o.[Ord_CustomerSex1],
	o.[Ord_CustomerSex2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [Ord_CustomerTelephone2],
	o.[Ord_InBottomInBook],
	o.[Ord_PhotographyStatus],
	o.[Ord_EarlyRepairStatus],
	o.[Ord_FilmSelectionStatus],
	o.[Ord_RefinementStatus],
	o.[Ord_DesignerStatus],
	o.[Ord_LookDesignStatus],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [Ord_TakePiecesStatus],
	o.[Ord_AppointmentTime],
	o.[Ord_DesignerTime],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [Ord_PickupDate],
	o.[Ord_PhotographyAssistant],
	o.[Ord_MakeupAssistant],
	o.[Ord_EarlyRepairName],
	o.[Ord_FilmSelectionName],
	o.[Ord_RefinementName],
	o.[Ord_DesignerName],
	o.[Ord_LookDesignName],
	o.[Ord_ClothingName],
	o.[Ord_EntryClerkName],
	o.[Ord_NowDatetime],
	o.[Ord_DetailsName],
	o.[Ord_WMicroSignal],
	o.[Ord_WQQ],
	o.[Ord_DayForMarriage],
	o.[Ord_LookDesignTime],
	o.[Ord_CustomerTelephone12],
	o.[Ord_CustomerTelephone13],
	o.[Ord_CustomerTelephone14],
	(SELECT COUNT(1) FROM tb_ErpOrderDigital v9 WHERE v9.Ordv_Number = o.Ord_Number) AS [Ord_ViceOrderCount],
	o.[Ord_Number2],
	o.[Ord_ViceNumber],
	o.[Ord_CustomerSex],
	dbo.fn_GetUserID(o.Ord_Number) AS [Ord_OrdersPersonID],
	dbo.fn_GetUserType(o.Ord_Number) AS [Ord_OrdersPersonType],
	o.[Ord_EarlyRepairCout],
	o.[Ord_RefinementCount],
	o.[Ord_DesignerCount],
	o.[Ord_MainOrderNumber],
	o.[Ord_CustomerAddress1],
	o.[Ord_CustomerAddress2],
	o.[Ord_CustomerRegion1],
	o.[Ord_CustomerRegion2],
	o.[Ord_CustomerListID2],
	o.[Ord_TypeName],
	o.[Ord_IntoPickRegister],
	o.[Ord_IntoPickBottom],
	o.[Ord_TypeText],
	o.[Ord_TypeCode],
	o.[Ord_SendPhotoCount],
	o.[Ord_Theme],
	o.[Ord_Address],
	l.OPlist_ProdName AS [产品名称],
	l.OPlist_Class AS [商品类别],
	CASE WHEN l.OPlist_SendStatus = '1' THEN N'是' ELSE N'否' END AS [是否发出],
	l.OPlist_SendTime AS [发出日期],
	CASE WHEN l.OPlist_CompletedStatus = '1' THEN N'是' ELSE N'否' END AS [是否完成],
	l.OPlist_CompletedTime AS [完成日期],
	dbo.fn_CheckProductCompletedStatus(l.OPlist_CompletedStatus) AS [完成状态],
	CASE WHEN l.OPlist_ReworkStatus = '1' THEN N'是' ELSE N'否' END AS [是否返工],
	l.OPlist_ReworkTime AS [返工日期],
	o.Ord_Number AS [订单号],
	o.Ord_Number AS [订单编号],
	o.Ord_Number AS [sOrd_Number],
	dbo.fn_CheckOrderType(o.Ord_Type) AS [订单类型],
	dbo.fn_CheckOrderType(o.Ord_Type) AS [订单类别],
	o.Ord_SeriesName AS [套系名称],
	o.Ord_SeriesPrice AS [套系价格],
	o.Ord_SeriesPrice AS [套系金额],
	dbo.fn_GetClassCodeToName(o.Ord_PhotographyCategory, o.Ord_PhotographyCategory) AS [套系类别],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 2) AS [客户性别],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [姓名],
	dbo.fn_GetOrderArrears(o.Ord_Number) AS [欠款],
	dbo.fn_CheckUserIDGetUserName(o.Ord_CreateName) AS [录入],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [结婚纪念],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [男宾姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [男/家姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [家长姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [姓名1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [name1],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户名称],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 1) AS [客户姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [女宾姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [女/宝姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [宝贝姓名],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [姓名2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 1) AS [name2],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [男宾电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [男/家电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [家长电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 1, 3) AS [客户电话],
	dbo.fn_GetCustomer(o.Ord_CustomerListID, 2, 3) AS [女宾电话],
	dbo.fn_GetUserName(o.Ord_Number) AS [接单人],
	dbo.fn_GetUserName(o.Ord_Number) AS [接单人名称],
	dbo.fn_GetUserName(o.Ord_Number) AS [OrdersPerson],
	dbo.fn_GetUserID(o.Ord_Number) AS [接单人编号],
	dbo.fn_CheckUserIDGetUserName(o.Ord_CreateName) AS [录入员],
	o.Ord_CreateDatetime AS [下单日期],
	o.Ord_CreateDatetime AS [订单日期],
	o.Ord_CreateDatetime AS [OrderStartTime],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [婚期],
	dbo.fn_GetCustomerDayForMarriage(o.Ord_MainContact, 1) AS [MarriageStartTime],
	o.Ord_CustomerSource AS [客户来源],
	o.Ord_CustomerSource AS [CustomerSource],
	o.Ord_PhotographyCategory AS [PhotographyCategory],
	o.Ord_SinceOrderNumber AS [自定义订单号],
	o.Ord_TakePiecesDate AS [预约取件时间],
	o.Ord_TakePiecesDate AS [TakePiecesStartTime],
	dbo.fn_GetOrderTakePiecesStatus(o.Ord_Number) AS [取件状态],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [取件时间],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [取件日期],
	dbo.fn_GetOrderPickupDate(o.Ord_Number) AS [商品取件日期],
	NULL AS [制作费用],
	NULL AS [数量]
FROM tb_ErpOrderProductList l INNER JOIN tb_ErpOrder o ON o.Ord_Number = l.OPlist_OrderNumber
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthPiecesNotBack_Children] AS
SELECT b.*
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthPiecesNotBack_Portrait] AS
SELECT b.*
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthPiecesNotBack_Wedding] AS
SELECT b.*
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthPieces_Almighty] AS
SELECT b.*,
	NULL AS [设计师]
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthPieces_Children] AS
SELECT b.*,
	NULL AS [设计师]
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthPieces_Portrait] AS
SELECT b.*,
	NULL AS [设计师]
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthPieces_Wedding] AS
SELECT b.*,
	NULL AS [设计师]
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthReworkStatistic_Almighty] AS
SELECT b.*
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthReworkStatistic_Children] AS
SELECT b.*
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthReworkStatistic_Portrait] AS
SELECT b.*
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePieceMonthReworkStatistic_Wedding] AS
SELECT b.*
FROM NewView_DoorCityTotakePieceMonthPiecesNotBack_Almighty b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePiece_Almighty] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'WEHS' WHEN '1' THEN N'WEKT' WHEN '2' THEN N'WEFW' END AS [订单类型],
	dbo.fn_GetOrderCompletedStatus(b.Ord_Number) AS [是否完成],
	NULL AS [EndTakePiecesTime],
	NULL AS [StartTakePiecesTime]
FROM NewView_OrderBase b
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePiece_Children] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'WEHS' WHEN '1' THEN N'WEKT' WHEN '2' THEN N'WEFW' END AS [订单类型],
	dbo.fn_GetOrderCompletedStatus(b.Ord_Number) AS [是否完成],
	NULL AS [EndTakePiecesTime],
	NULL AS [StartTakePiecesTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePiece_Portrait] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'WEHS' WHEN '1' THEN N'WEKT' WHEN '2' THEN N'WEFW' END AS [订单类型],
	dbo.fn_GetOrderCompletedStatus(b.Ord_Number) AS [是否完成],
	NULL AS [EndTakePiecesTime],
	NULL AS [StartTakePiecesTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_DoorCityTotakePiece_Wedding] AS
SELECT b.*,
	CASE b.Ord_Type WHEN '0' THEN N'WEHS' WHEN '1' THEN N'WEKT' WHEN '2' THEN N'WEFW' END AS [订单类型],
	dbo.fn_GetOrderCompletedStatus(b.Ord_Number) AS [是否完成],
	NULL AS [EndTakePiecesTime],
	NULL AS [StartTakePiecesTime]
FROM NewView_OrderBase b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_OrderReport_Almighty] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order b
GO

CREATE VIEW [dbo].[NewView_OrderReport_Almighty_Vice] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_Vice b
GO

CREATE VIEW [dbo].[NewView_OrderReport_Children] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_OrderReport_Children_Vice] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_Vice b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_OrderReport_Portrait] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_OrderReport_Portrait_Vice] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_Vice b
WHERE b.Ord_Type = '2'
GO

CREATE VIEW [dbo].[NewView_OrderReport_Service] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order b
WHERE b.Ord_Type = '3'
GO

CREATE VIEW [dbo].[NewView_OrderReport_Service_Vice] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_Vice b
WHERE b.Ord_Type = '3'
GO

CREATE VIEW [dbo].[NewView_OrderReport_Wedding] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_OrderReport_Wedding_Vice] AS
SELECT b.*,
	NULL AS [服务人员1],
	NULL AS [服务人员2],
	NULL AS [看设计要求],
	NULL AS [PhotographerStartDateTime],
	NULL AS [WID],
	NULL AS [服务状态],
	NULL AS [备注],
	NULL AS [服务时间],
	NULL AS [数量],
	NULL AS [服务名称],
	NULL AS [PhotographerEndDateTime]
FROM NewView_Order_Vice b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_PrintReserveSingle_Children] AS
SELECT b.*
FROM NewView_Order b
WHERE b.Ord_Type = '1'
GO

CREATE VIEW [dbo].[NewView_PrintReserveSingle_Wedding] AS
SELECT b.*
FROM NewView_Order b
WHERE b.Ord_Type = '0'
GO

CREATE VIEW [dbo].[NewView_WarningSet_Almighty] AS
SELECT b.*,
	b.[拍摄状态] AS [拍照],
	b.Ordpg_PhotographyTime AS [开拍日期],
	CASE WHEN b.Ordpg_PhotographyStatus = '1' THEN b.Ordpg_PhotographyTime END AS [拍照日期],
	b.[选片状态] AS [选片],
	b.[看设计状态] AS [看样],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpOrderProductList pl WHERE pl.OPlist_OrderNumber = b.Ord_Number AND pl.OPlist_Type = '2') AND NOT EXISTS (SELECT 1 FROM tb_ErpOrderProductList pl WHERE pl.OPlist_OrderNumber = b.Ord_Number AND pl.OPlist_Type = '2' AND pl.OPlist_CompletedStatus <> '1') THEN 'OK' ELSE N'未齐' END AS [件齐],
	CASE WHEN EXISTS (SELECT 1 FROM tb_ErpOrderProductList pl WHERE pl.OPlist_OrderNumber = b.Ord_Number AND pl.OPlist_Type = '2') AND NOT EXISTS (SELECT 1 FROM tb_ErpOrderProductList pl WHERE pl.OPlist_OrderNumber = b.Ord_Number AND pl.OPlist_Type = '2' AND pl.OPlist_PickupStatus <> '1') THEN 'OK' ELSE N'未取' END AS [取走],
	b.[客户电话] AS [电话1],
	b.[女宾电话] AS [电话2]
FROM NewView_Order b
GO
