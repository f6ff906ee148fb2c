/*
 * Gathers constants shared across the program. Two form offsets feed sizes derived once from the
 * screen working area, and a nested static class holds attendance shift labels. Many enums follow,
 * mostly with explicit numbers rather than positional ones. Several enums reuse a member name
 * under different numbers: OK is 0, 1 or 2 depending on the enum, and 婚纱订单 is 0 in OrderType but 1
 * in OrderNumberPrefixType. Values must therefore move between enums by name, not by cast. Some
 * members carry Description attributes with placeholder notes or code strings. There are no
 * methods; the only ordering rule is that the size fields come after the offsets they read.
 */
namespace OBLERIX
{
    /// <summary>
    /// Holds no instance members. Fields are static, and nested enums are reached through the class
    /// name, as in EnumPublic.SexEnum.男.
    /// </summary>
    public class EnumPublic
    {

        /// <summary>
        /// 窗体的显示位置
        /// </summary>
        public static int FormLocation_X = 193;
        /// <summary>
        /// Both offsets are read only while the static fields are initialized, to derive the sizes
        /// below. Assigning a new offset later leaves FormSize_Width and FormSize_Height unchanged.
        /// </summary>
        public static int FormLocation_Y = 102;

        /// <summary>
        /// 窗体的大小
        /// </summary>
        public static int FormSize_Width = System.Windows.Forms.SystemInformation.WorkingArea.Width - FormLocation_X - 3;
        /// <summary>
        /// Static initializers run in declaration order, so the size fields must stay below
        /// FormLocation_X and FormLocation_Y; placed above them, they would subtract 0. Example
        /// with a 1920×1040 working area on the primary display: width 1920−193−3 = 1724 and height
        /// 1040−102−28 = 910. The working area is read once, so later display changes are not
        /// picked up. Using only the nested enums does not run this initialization.
        /// </summary>
        public static int FormSize_Height = System.Windows.Forms.SystemInformation.WorkingArea.Height - FormLocation_Y - 28;
        /// <summary>
        /// 性别枚举
        /// </summary>
        public enum SexEnum
        {
            /// <summary>
            /// 男 is 0, which is also default(SexEnum), so a field that was never set reads as 男.
            /// ToString returns the Chinese member name itself.
            /// </summary>
            男 = 0,
            女 = 1
        }

        /// <summary>
        /// 生肖枚举
        /// </summary>
        public enum ZodiacEnum
        {
            /// <summary>
            /// No values are written, so numbers follow declaration order from 0: 鼠 is 0 and 猪 is
            /// 11. Inserting or reordering a name shifts every later number. A cast such as
            /// (ZodiacEnum)12 succeeds but names no member, and Enum.IsDefined returns false for
            /// it.
            /// </summary>
            鼠, 牛, 虎, 免, 龙, 蛇, 马, 羊, 猴, 鸡, 狗, 猪
        }

        /// <summary>
        /// 银行枚举
        /// </summary>
        public enum BankEnum
        {
            /// <summary>
            /// Values are implicit and run across both lines from 0 to 18, 19 members in all.
            /// Adding a name anywhere but at the end renumbers every name after it.
            /// </summary>
            中国工商银行, 招商银行, 中国农业银行, 中国建设银行, 中国银行, 中国民生银行, 中国光大银行, 中信银行, 交通银行, 兴业银行, 上海浦东发展银行,
            中国人民银行, 华夏银行, 深圳发展银行, 广东发展银行, 国家开发银行, 中国邮政储蓄银行, 中国进出口银行, 中国农业发展银行
        }

        /// <summary>
        /// 客户服务计划项目枚举
        /// </summary>
        public enum ClientServiceTaskItem
        {
            /// <summary>
            /// Numbers are explicit and do not follow declaration order; 孕妇周期 = 22 appears before
            /// 选衣服客人 = 12 and 拍照客人 = 7. Together the members cover −1 and every value from 0 to 46
            /// with no repeats, so a new member needs 47 or above. Enum.GetValues sorts by unsigned
            /// magnitude, so 无分类 (−1) comes last, not first.
            /// </summary>
            无分类 = -1, 意向客户 = 0, 结婚客人 = 1, 结婚纪念日 = 2,客户生日=3,宝贝生日=4,转介绍客户=5,会员积分=6,孕妇周期=22,
                        选衣服客人 = 12, 
                        拍照客人 = 7, 选片客人 = 8, 看版客人 = 9, 取件客人 = 10, 服务客人=11,  摄控医院客人 = 24, 已定未拍 =13,
            /// <summary>
            /// 全部回件未取 = 36 is declared among the 14–23 states, but numerically it sits between 其它回访
            /// 35 and 满意度回访_接单回访 37.
            /// </summary>
            已拍未拍完=25, 已拍未修=14, 已拍未选=15, 已修未选=16, 已选未设计=17, 已设计未看=18, 已看未发片=19, 已发未回件=20, 部分回件未取=21,全部回件未取 = 36,已选未发片=23,

            订单意向 = 26, 医院意向 = 27,
             接单回访 = 28,
             选衣回访 = 29,
             拍照回访 = 30,
             选片回访 = 31,
             看版回访 = 32,
             取件回访 = 33,
             服务回访 = 34,
			 其它回访 = 35,
			 /// <summary>
			 /// Each 满意度回访_ member is its plain 回访 counterpart plus 9, for example 拍照回访 30 and
			 /// 满意度回访_拍照回访 39, 其它回访 35 and 满意度回访_其它回访 44.
			 /// </summary>
			 满意度回访_接单回访 = 37,
			 满意度回访_选衣回访 = 38,
			 满意度回访_拍照回访 = 39,
			 满意度回访_选片回访 = 40,
			 满意度回访_看版回访 = 41,
			 满意度回访_取件回访 = 42,
			 满意度回访_服务回访 = 43,
			 满意度回访_其它回访 = 44,
			 售前现场预约 = 45,
			 联络记录 = 46
        }
        /// <summary>
        /// 客户服务计划类型枚举
        /// </summary>
        public enum ClientServiceTaskType
        {
            /// <summary>
            /// Runs from −1 to 6 with no gaps; 无分类 = −1 keeps 0 for 沟通助手, so
            /// default(ClientServiceTaskType) is 沟通助手, not 无分类.
            /// </summary>
            无分类 = -1, 沟通助手 = 0, 满意度回访 = 1, 流程通知 = 2, 意向跟踪 = 3, 摄控确认 = 4,
            售前跟进 = 5,
            额外跟进 = 6
        }


        /// <summary>
        /// 订单类型
        /// </summary>
        public enum OrderType
        {
            /// <summary>
            /// Values 0 to 57 are contiguous and mix Chinese and English names. Near-synonyms are
            /// distinct values, for example 婚纱订单 0, 婚纱 8, 婚纱摄影 12 and Wedding 43, so a test must
            /// name the exact member. OrderNumberPrefixType numbers the same order kinds one
            /// higher.
            /// </summary>
            婚纱订单 = 0, 儿童订单 = 1, 写真订单 = 2, 服务订单 = 3, 婚庆订单 = 4,
            写真 = 5,
            工厂定制 = 6,
            儿童 = 7,
            婚纱 = 8,
            服务 = 9,
            儿童单 = 10,
            预约拍 = 11,
            婚纱摄影 = 12,
            LaterPeriod = 13,
            外景订单 = 14,
            DaiXiao60 = 15,
            ZiYingERP = 16,
            DaJinTaoBao = 17,
            Tejia = 18,
            Photo = 19,
            Family_portrait = 20,
            Graduation_photo = 21,
            ServiceReservation = 22,
            摄影单 = 23,
            设计制作单 = 24,
            外卖单 = 25,
            送货单 = 26,
            驻店类 = 27,
            THREE = 28,
            FOUR = 29,
            客户结账 = 30,
            二维 = 31,
            客照订单 = 32,
            工作室订单 = 33,
            量房订单 = 34,
            婚纱摄影接单 = 35,
            Reservation = 36,
            CameraOrder = 37,
            VideoOrder = 38,
            Photography = 39,
            Service = 40,
            摄影婚礼策划订单 = 41,
            后期制作修图订单 = 42,
            Wedding = 43,
            Childrens = 44,
            DressSale = 45,
            WeddingService = 46,
            跟拍订单 = 47,
            每日外景订单 = 48,
            每日内景订单 = 49,
            婚庆仿真订单 = 50,
            购买 = 51,
            OtherAppointment = 52,
            WeddingAppointment = 53,
            ChildrenAppointment = 54,
            PhotoAppointment = 55,
            商品 = 56,
            手工单 = 57
        }

        /// <summary>
        /// 客户意向类型
        /// </summary>
        public enum ClientIntentType
        {
            /// <summary>
            /// 婚纱意向 through 服务意向 (0–3) and 婚庆订单 4 share numbers with OrderType's first five
            /// members, so a cast maps them one to one. 其他意向 (−1) has no OrderType counterpart;
            /// casting it gives an unnamed value.
            /// </summary>
            其他意向 = -1, 婚纱意向 = 0, 儿童意向 = 1, 写真意向 = 2, 服务意向 = 3,婚庆订单=4
        }

        /// <summary>
        /// 订单制作号流水号前缀枚举
        /// </summary>
        public enum OrderNumberPrefixType
        {
            /// <summary>
            /// 其它消费 takes 0, so the order kinds sit one higher than in OrderType: 婚纱订单 is 1 here
            /// and 0 there. Casting OrderType.婚纱订单 therefore yields 其它消费. Converting by name, as
            /// Enum.Parse on ToString(), keeps the match. Values run 0 to 68 without gaps.
            /// </summary>
            其它消费 = 0, 婚纱订单 = 1, 儿童订单 = 2, 写真订单 = 3, 服务订单 = 4, 婚庆订单 = 5,
            其它 = 6,
            婚纱 = 7,
            儿童 = 8,
            写真 = 9,
            婚纱摄影预约单 = 10,
            儿童摄影预约单 = 11,
            OrderMainOrderNo = 12,
            婚纱单 = 13,
            写真单 = 14,
            外拍单 = 15,
            儿童单 = 16,
            TA = 17,
            AA = 18,
            CA = 19,
            婚 = 20,
            写 = 21,
            宝 = 22,
            婚纱摄影 = 23,
            儿童摄影 = 24,
            I = 25,
            L = 26,
            Custom = 27,
            T = 28,
            服务客户 = 29,
            Ord = 30,
            Pgo = 31,
            Kid = 32,
            WEHS = 33,
            WEFW = 34,
            WEKT = 35,
            亲 = 36,
            主订单 = 37,
            写真摄影 = 38,
            婚纱写真 = 39,
            婚纱模板 = 40,
            儿童模板 = 41,
            儿童写真 = 42,
            婚纱跟拍 = 43,
            公用 = 44,
            婚纱艺术照 = 45,
            写真个性照 = 46,
            亲子儿童照 = 47,
            工程 = 48,
            儿影 = 49,
            婚纱照 = 50,
            写真照 = 51,
            儿童照 = 52,
            DA = 53,
            DL = 54,
            MM = 55,
            SingalChildOrder = 56,
            写真服务单 = 57,
            W = 58,
            EE = 59,
            X = 60,
            E = 61,
            WeddingOrdersPrefix = 62,
            ChildrensOrdersPrefix = 63,
            PhotoOrdersPrefix = 64,
            DressSaleOrdersPrefix = 65,
            WeddingServicesPrefix = 66,
            DefaultPrefix = 67,
            ShopWeddingOrder = 68
        }

        /// <summary>
        /// 收款类目
        /// </summary>
        public enum PaymentCategoryEnum
        {
            /// <summary>
            /// Values 0 to 11 are contiguous. 全款 0, 已付全款 6 and 全额付款 8 are separate values, as are
            /// 定金 4 and 已缴定金 7, so matching one does not match its look-alike.
            /// </summary>
            全款 = 0, 预约收款 = 1, 预约补款 = 2, 后期收款 = 3,
            定金 = 4,
            部分付款 = 5,
            已付全款 = 6,
            已缴定金 = 7,
            全额付款 = 8,
            补款 = 9,
            尾款 = 10,
            后期预付款 = 11
        }

        /// <summary>
        /// 非核心类别（公司类别表中的类别类型）
        /// </summary>
        public enum CategoryNonCoreEnum
        {
            /// <summary>
            /// Its only member is 0, which equals default(CategoryNonCoreEnum).
            /// </summary>
            产品风格 = 0
        }

        /// <summary>
        /// 礼服状态枚举
        /// </summary>
        public enum EnumDressOrderType
        {
            /// <summary>
            /// The order forms 4–7 do not follow the order of the states 0–3: 出租 is 1 but 出租订单 is
            /// 5, and 出售 is 2 but 出售订单 is 4. No fixed offset converts one form to the other.
            /// </summary>
            预选 = 0, 出租 = 1, 出售 = 2, 送洗 = 3,
            出售订单 = 4,
            出租订单 = 5,
            预约订单 = 6,
            送洗订单 = 7
        }

        /// <summary>
        /// 订单处理流程
        /// </summary>
        public enum OrderProcessEnum
        {
            /// <summary>
            /// Steps are numbered 1 to 9 in process order, so comparing numbers compares position
            /// in the flow. There is no 0 member, so default(OrderProcessEnum) names nothing and
            /// its ToString gives "0".
            /// </summary>
            选衣服 = 1, 拍照 = 2, 初修 = 3, 选片 = 4, 精修 = 5, 设计 = 6, 看设计 = 7, 相片冲印 = 8, 发片取件 = 9
        }

        /// <summary>
        /// 订单请款模块-备注类型枚举
        /// </summary>
        public enum EnumOrderRemarkModule
        {
            /// <summary>
            /// Values 0 to 14 are contiguous across both lines; the second line's leading comma
            /// continues the same list.
            /// </summary>
            订单拍照 = 0, 订单初修 = 1, 订单选片 = 2, 订单精修 = 3, 订单设计 = 4, 相片刻录 = 5, 相片冲印 = 6, 发片取件 = 7, 数码安排 = 8, 预约拍照 = 9, 预约选片 = 10, 预约看版 = 11, 预约取件 = 12
            , 预约选衣 = 13, 预约服务 = 14
        }

        /// <summary>
        /// 财务审核名称枚举
        /// </summary>
        public enum FinanceAuditItem
        {
            /// <summary>
            /// Values 0 to 4 are contiguous, and 订单收款 is the default value.
            /// </summary>
            订单收款 = 0, 其它收支 = 1, 会员充值 = 2, 服务消费 = 3,储值取现=4
        }

        /// <summary>
        /// 重拍类型枚举
        /// </summary>
        public enum EnumRetakeType
        {
            /// <summary>
            /// Its single member is 0, so every default or zeroed value of this type reads as 拍照重拍.
            /// </summary>
            拍照重拍 = 0
        }


        /// <summary>
        /// 统一安排枚举类型
        /// </summary>
        public enum EnumUnityArrangeWorkType
        {
            /// <summary>
            /// Numbers start at 1, so 0 is unnamed. The same names have other numbers elsewhere:
            /// 拍照客人 is 1 here but 7 in ClientServiceTaskItem, so values are not interchangeable by
            /// cast.
            /// </summary>
            拍照客人 = 1, 选片客人 = 2, 看版客人 = 3, 取件客人 = 4, 服务客人 = 5, 选礼服客人 = 6
        }

        /// <summary>
        /// 工作人员类型
        /// </summary>
        public enum EnumWorkPersonType
        {
            /// <summary>
            /// Values 1 to 12 are contiguous. 服务师1 (10) and 服务师2 (12) are not adjacent because 引导助理
            /// takes 11.
            /// </summary>
            选礼服师 = 1, 摄影师 = 2, 摄影助理 = 3, 化妆师 = 4, 化妆助理 = 5, 引导师 = 6, 选片师 = 7, 看设计师 = 8, 取件师 = 9, 服务师1 = 10, 引导助理 = 11, 服务师2 = 12
        }

        /// <summary>
        /// 摄控人员对应会员类型属性
        /// </summary>
        public enum MemberFunctionAttribute
        {
            /// <summary>
            /// Numbers start at 1, so 0 names no attribute. Values 1 to 9 are contiguous, and
            /// English and Chinese names share the range.
            /// </summary>
            储值 = 1, 积分 = 2, 返现 = 3, 服务 = 4, 新摄会 = 5,
            宠物新摄会 = 6,
            Points = 7,
            NewPhotographMemberValidity = 8,
            返现有效期 = 9
        }


        /// <summary>
        /// 会员升级方案
        /// </summary>
        public enum MemberUpgradeScheme
        {
            /// <summary>
            /// Values 0 to 3, with MaximumAmount as the default.
            /// </summary>
            MaximumAmount = 0, CumulativeAmount = 1, CumulativePoints = 2, PhotographerUpgrade = 3
        }


        /// <summary>
        /// 会员积分返现方式
        /// </summary>
        public enum MemberPointsType
        {
            /// <summary>
            /// Values 0 to 8 are contiguous. MemberPointsType.IReferrals is 6, while the same name
            /// in SmsSendEvent is 10068.
            /// </summary>
            AgoPeriod_RMB = 0, LatePeriod_RMB = 1, txtReferral_RMB = 2,
            首单 = 3,
            OldPointsCalculation = 4,
            IncreaseByAmountFromMemberCardConsumption = 5,
            IReferrals = 6,
            介绍人付款赠送 = 7,
            享受折扣奖励 = 8
        }


        /// <summary>
        /// 工作计划-日常提醒图片
        /// </summary>
        public enum MyWorkDailyRemind_Image
        {
            /// <summary>
            /// Numbered 1 to 9 in the same order as MyWorkDailyRemind_Title, so equal numbers pair
            /// an image with its title, as Photograph 1 with 拍照提醒 1 and WeddingAnniversary 9 with
            /// 结婚纪念日 9.
            /// </summary>
            MyWorkDailyRemind_Photograph = 1, MyWorkDailyRemind_SelectionFilm = 2, MyWorkDailyRemind_LookEdition = 3, MyWorkDailyRemind_Pickup = 4,

            MyWorkDailyRemind_Birthday = 5, MyWorkDailyRemind_FullMoon = 6, MyWorkDailyRemind_HundredDays = 7, MyWorkDailyRemind_WeddingDay = 8, MyWorkDailyRemind_WeddingAnniversary = 9
        }

        /// <summary>
        /// 工作计划-日常提醒显示的标题 
        /// </summary>
        public enum MyWorkDailyRemind_Title
        {
            /// <summary>
            /// Mirrors MyWorkDailyRemind_Image value for value from 1 to 9; changing a number in
            /// one breaks the pairing unless the other changes too.
            /// </summary>
            拍照提醒 = 1, 选片提醒 = 2, 看样提醒 = 3, 取件提醒 = 4, 生日提醒 = 5, 满月提醒 = 6, 百天提醒 = 7, 结婚当天 = 8, 结婚纪念日 = 9
        }


        /// <summary>
        /// Two members, 代金券 0 and 储值卡扣款 1; 代金券 is also the default value.
        /// </summary>
        public enum MemberNotShowPaymentMethod
        {
            代金券 = 0, 储值卡扣款 = 1
        }

        /// <summary>
        /// 申请事项类型
        /// </summary>
        public enum MatterType
        {
            /// <summary>
            /// The English members 0–2 and the Chinese members 3–5 are separate values:
            /// LeaveApplication is 1 while 请假 is 4, so matching one does not match the other.
            /// </summary>
            MattersApplication = 0, LeaveApplication = 1, WorkReport = 2,
            日常事务 = 3,
            请假 = 4,
            事前审批 = 5
        }

        /// <summary>
        /// 申请事项状态
        /// </summary>
        public enum MatterState
        {
            /// <summary>
            /// Values 0 to 2; a freshly zeroed value reads as 申请中.
            /// </summary>
            申请中 = 0, 申请通过 = 1, 申请打回 = 2
        }

        /// <summary>
        /// 订单数码安排状态枚举
        /// </summary>
        public enum OrderDigitalStatusEnum
        {
            /// <summary>
            /// Values 0 to 5 are contiguous, and 开单 is the default.
            /// </summary>
            开单 = 0, 上传原片 = 1, 选片 = 2, 发片取件 = 3, 摄控服务 = 4,
            WeddingService = 5
        }

        /// <summary>
        /// 其它收支枚举类型
        /// </summary>
        public enum OtherIncomeExpenditure
        {
            /// <summary>
            /// Income and expense kinds are interleaved: 支出 0, 财务支出 1, 收入 2, 零花钱 3, 其他收入 4, 其他支出 5.
            /// A numeric range such as value &lt; 2 therefore does not pick out every expense kind.
            /// </summary>
            支出 = 0, 财务支出 = 1, 收入 = 2,
            零花钱 = 3,
            其他收入 = 4,
            其他支出 = 5
        }

        /// <summary>
        /// 订单类型公共枚举类型
        /// </summary>
        public enum SmsCategory
        {
            /// <summary>
            /// Values 0 to 19 are contiguous. The order kinds here do not follow OrderType: 婚纱短信 is
            /// 1 where 婚纱订单 is 0, and 服务订单短信 6 and 婚庆订单短信 5 keep neither OrderType's numbers (3, 4)
            /// nor its order.
            /// </summary>
            公共短信 = 0, 婚纱短信 = 1, 儿童短信 = 2, 写真短信 = 3, 医院跟踪短信 = 4, 婚庆订单短信 = 5, 服务订单短信 = 6,
            专属门诊 = 7,
            宝宝成长 = 8,
            Default = 9,
            O2OOrder = 10,
            FranchiseeOrder = 11,
            TaobaoOrder = 12,
            BargainbuyOrder = 13,
            Sales = 14,
            订单短信 = 15,
            设计制作短信 = 16,
            外卖短信 = 17,
            送货单短信 = 18,
            通用短信 = 19
        }


        /// <summary>
        /// 系统短信发送事件类型
        /// </summary>
        public enum SmsSendEvent
        {

            /// <summary>
            /// Values are explicit and not in declaration order: 服务预约后X分钟 450 sits between 103 and
            /// 120. Members that carry a Description attribute hold text listing the placeholder
            /// tokens for that event; members without one have no such text.
            /// </summary>
            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXZ 为订单号；XXN 为套系名称；XXM 为订单价格；XXT 为订单时间")]
            客人订单后X分钟 = 100,

            /// <summary>
            /// This member has no Description attribute, so reading that attribute for 101 finds
            /// nothing.
            /// </summary>
            订单件齐后X分钟发送取件通知 = 101,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXZ 为订单号；XXT 为约定拍照时间")]
            拍照预约后X分钟 = 102,

            拍照完成后X分钟 = 103,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXZ 为订单号；XXT 为约定服务时间")]
            服务预约后X分钟 = 450,

            服务完成后X分钟 = 451,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXZ 为订单号；XXT 为约定选片时间")]
            客人预约选片后X分钟 = 120,

            客人选片完成后X分钟 = 104,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXZ 为订单号；XXT 为约定看样时间")]
            客人预约看样后X分钟 = 121,

            客人看样后X分钟 = 105,

            客人取件后X分钟 = 106,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXF 为客户当前积分")]
            当积分接近X的百分之80时 = 907,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXF 为客户当前积分")]
            当积分达到或超过X分时 = 908,

            [System.ComponentModel.Description("说明：XXX 为介绍人客户姓名；XXC 为被介绍客户姓名；XXT 为被介绍客户订单时间；XXF 为本次给介绍人的积分")]
            转介绍后X分钟发送短信给介绍人 = 909,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号；XXT 为发卡时间")]
            发放会员卡后X分钟发会员短信 = 910,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号；TEXT 为兑换内容(如：兑换商品名称,本次兑换消费积分,剩余积分)；XXT 为兑换时间")]
            积分兑换后X分钟发提醒短信 = 911,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为当前消费卡号；XXQM 为当前消费金额；XXM 为当前剩余金额；XXT 为消费时间")]
            现金卡消费后X分钟后发提醒短信 = 912,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为当前充值卡号；XXCM 为当前充值金额；XXM 为当前卡总金额；XXT 为充值时间")]
            现金卡充值后X分钟后发提醒短信 = 913,

            客人生日前X天 = 114,

            客人婚礼前X天 = 315,

            结婚纪念日前X天 = 316,

            [System.ComponentModel.Description("说明：XXX 为女宾姓名；XXVN 为男宾姓名； XXSR 为男宾生日日期")]
            男宾生日前X天发短信给女宾 = 317,

            [System.ComponentModel.Description("说明：XXX 为男宾姓名；XXVN 为女宾姓名；XXSR 为女宾生日日期")]
            女宾生日前X天发短信给男宾 = 318,


            [System.ComponentModel.Description("说明：XXX 为家长姓名；XXB 为宝宝姓名")]
            宝宝生日前X天 = 217,

            [System.ComponentModel.Description("说明：XXX 为家长姓名；XXB 为宝宝姓名")]
            宝宝生日前X天且X岁以下 = 221,

            [System.ComponentModel.Description("说明：XXX 为家长姓名；XXB 为宝宝姓名")]
            宝宝X天成长跟踪短信 = 218,

            [System.ComponentModel.Description("说明：XXX 为家长姓名；XXB 为宝宝姓名")]
            宝宝X岁前X天成长跟踪短信 = 219,

            [System.ComponentModel.Description("说明：XXX 为家长姓名；")]
            家长生日前X天 = 220,

            [System.ComponentModel.Description("说明：XXX 为员工姓名；")]
            员工生日前X天 = 921,

            每天X时X分发送财务短信到X手机 = 922,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；需要配合来电精灵")]
            客户来电挂机后X分钟 = 926,

            [System.ComponentModel.Description("说明：需要配合来电精灵")]
            未知来电挂机后X分钟 = 927,

            [System.ComponentModel.Description("说明：XXX 为员工姓名；需要配合来电精灵")]
            员工来电挂机后X分钟 = 928,

            [System.ComponentModel.Description("说明：XXX 为员工姓名； XXSR 为员工生日日期")]
            员工生日前X天发送短信给X手机号 = 929,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； TEXT 为变更内容； XXT 为时间")]
            会员积分变动后X分钟 = 930,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； XXT 为删除时间")]
            删除会员后X分钟 = 931,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； XXT 为注消时间")]
            注消会员后X分钟 = 932,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号；NPWD 为新密码； XXT 为修改时间")]
            修改会员支付密码后X分钟 = 933,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； TEXT 为使用内容； XXT 为服务使用时间")]
            会员服务卡使用后X分钟 = 936,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； XXT 为有效期")]
            会员积分有效期到期前X天 = 937,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； XXT 为有效期")]
            会员储值有效期到期前X天 = 938,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； XXT 为有效期")]
            会员服务套餐有效期到期前X天 = 939,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； XXT 为有效期")]
            会员新摄会有效期到期前X天 = 940,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号； XXT 为有效期")]
            会员返现卡有效期到期前X天 = 941,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号；TEXT 为提现内容(如：本次提现金额和剩余未提现金额)； XXT 为提现时间")]
            会员返现卡提现后X分钟 = 942,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；XXN 为会员卡号；TEXT 为获得返现金内容(如：本次某某朋友为您返现金5000元)； XXT 为获得返现金时间")]
            会员返现卡获得返现金后X分钟 = 943,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；")]
            来单录入后X分钟 = 9991,

            [System.ComponentModel.Description("说明：XXX 为客户姓名；")]
            怀孕X天周期跟踪短信 = 9992,
            /// <summary>
            /// From 9993 to 10086 the values run contiguously with no Description attributes,
            /// mixing English and Chinese names.
            /// </summary>
            CustomerBirthday = 9993,
            wedding_day = 9994,
            Wedding_anniversary = 9995,
            Parental_birthday = 9996,
            Man_birthday = 9997,
            Woman_birthday = 9998,
            Baby_birthday = 9999,
            BabyBirthday_Year = 10000,
            GrowDays = 10001,
            GrowYear = 10002,
            EmployeeBirthday1 = 10003,
            EmployeeBirthday9 = 10004,
            PregnancyPeriodDays = 10005,
            vipCarType2 = 10006,
            memberTc = 10007,
            vipCarTypeDj = 10008,
            memberYhk = 10009,
            memberJsj = 10010,
            InternalCallsNotYetAnswered = 10011,
            customerCallsNotYetAnswered = 10012,
            LandlineCallsNotYetAnswered = 10013,
            FINANCIALS = 10014,
            WeddingServiceArrange = 10015,
            WeddingServiceCompleted = 10016,
            完成发短信 = 10017,
            订单X分钟发送 = 10018,
            预约开始前X分钟发送 = 10019,
            预约完成X分钟发送 = 10020,
            预约开始独立发送 = 10021,
            订单完成后X分钟反送 = 10022,
            选片前X分钟发送 = 10023,
            选片完成X分钟发送 = 10024,
            看样前X分钟发送 = 10025,
            看样完成X分钟发送 = 10026,
            取件前X分钟发送 = 10027,
            取件完成X分钟发送 = 10028,
            下次回访X分钟后发送 = 10029,
            周年X分钟后发送 = 10030,
            生日X分钟后发送 = 10031,
            回访X分钟后发送_固定点 = 10032,
            宝贝生日X分钟后发送 = 10033,
            宝贝回访X分钟后发送 = 10034,
            会员开卡发送 = 10035,
            订单完成后发送给宝贝父母 = 10036,
            宝贝回访 = 10037,
            延期又有人预约时发送 = 10038,
            会员密码重置发送 = 10039,
            会员卡挂失发送 = 10040,
            会员卡补办发送 = 10041,
            订单逾期三日不安装送货后发送短信 = 10042,
            订单逾期五天送货员未送货_提醒媳妇时发送 = 10043,
            订单逾期十天送货员未送货_提醒媳妇时发送 = 10044,
            订单逾期十天送货员未送货_提醒送货员时发送 = 10045,
            订单逾期周一送货员未按预约时间送货_提醒媳妇时 = 10046,
            订单逾期周二送货员未按预约时间送货_提醒媳妇时 = 10047,
            订单逾期周三送货员未按预约时间送货_提醒媳妇时 = 10048,
            订单完成后未当日取货发送短信 = 10049,
            结账通知发送 = 10050,
            会员积分达到X时发送 = 10051,
            积分增减发送 = 10052,
            推荐会员给推荐人发送红包 = 10053,
            回访X分钟后发送_宝贝分组 = 10054,
            陪产假手术结束X分钟后发送 = 10055,
            孕检结束X分钟后发送 = 10056,
            手术结束X分钟后发送 = 10057,
            临床订单X分钟后发送 = 10058,
            呼入提醒 = 10059,
            呼出提醒 = 10060,
            回访提醒 = 10061,
            生日感谢客户 = 10062,
            生日创建短信 = 10063,
            储值卡返现通知 = 10064,
            医院跟踪短信 = 10065,
            MemberConsumptio = 10066,
            MemberGainsCredits = 10067,
            IReferrals = 10068,
            MemberAccountOpening = 10069,
            MemberPointsChange = 10070,
            MemberCardConsumption = 10071,
            ExchangeArticlesAndSMS = 10072,
            MemberCardCanceledSucceeded = 10073,
            ChangePaymentPassword = 10074,
            ServiceCardUse = 10075,
            MemberRecharge = 10076,
            选片预约修改成功 = 10077,
            看版预约修改成功 = 10078,
            订单创建短信 = 10079,
            会员持折扣副卡来单送积分 = 10080,
            赶单有返现 = 10081,
            会员持积分副卡消费减积分 = 10082,
            会员持积分副卡消费加积分 = 10083,
            赶单有积分 = 10084,
            StoredValueRecharge = 10085,
            /// <summary>
            /// 10086 is the highest value. A new member should take an unused number such as 10087,
            /// because two members sharing a value make ToString return only one of their names.
            /// </summary>
            OrderScheduling = 10086



        }

        /// <summary>
        /// 短信发送状态-取值范围：-1发送失败；0等待发送；1发送成功；2忽略发送；100发送中
        /// </summary>
        public enum SmsSendStatus
        {
            /// <summary>
            /// 发送中 = 100 lies outside the −1..2 run, so a range test over −1..2 misses it. 等待发送 0
            /// is the default value.
            /// </summary>
            发送失败 = -1, 等待发送 = 0, 发送成功 = 1, 忽略发送 = 2, 发送中 = 100
        }

        /// <summary>
        /// 系统短信模板类别-取值范围：0-常用样板信息;1-事件短信;2-微信模板ID;3-微信消息模板
        /// </summary>
        public enum SmsTemplateType
        {
            /// <summary>
            /// Values 0 to 3; 常用样板信息 is the default value.
            /// </summary>
            常用样板信息 = 0, 事件短信 = 1, 微信模板ID = 2, 微信消息模板 = 3
        }


        /// <summary>
        /// 计件状态枚举-数码中心
        /// </summary>
        public enum OrderPhotographyStatusEnum
        {
            /// <summary>
            /// OK is 2 here, 1 in PhotographyStatusEnum and 0 in PhotographyStatusType, so casting
            /// between these enums turns OK into a different member.
            /// </summary>
            未拍 = 0, 拍摄中 = 1, OK = 2
        }


        /// <summary>
        /// 客户满意度服务流程
        /// </summary>
        public enum ProcessSendSMS
        {
            /// <summary>
            /// Values 0 to 12 are contiguous, and English and Chinese names share the range.
            /// </summary>
            CustomerOrderFulfillment = 0, CustomerPictures = 1, CustomerSelectionOfFilms = 2, CustomersLikeToSee = 3, CustomerPiecesTogether = 4, CustomerPickup = 5,
            SMSMembershipCard = 6, SMSReferrals = 7,
            SMSRedeem = 8,
            短信_开卡成功 = 9,
            CourierPickedUpFromAMedium = 10,
            NotifyTheCustomerTaking = 11,
            ClientShotting = 12
        }

        /// <summary>
        /// 10-15系统表，定义微信主题推送事件
        /// </summary>
        public enum MicroSendEvent
        {
            /// <summary>
            /// Each Description holds a number that equals a MicroTemplate value, as "1001" with
            /// 新订单通知 = 1001 and "1007" with 看版完毕提醒 = 1007. Values start at 999901 and are not in
            /// declaration order: 999950 and 999951 sit between 999903 and 999904.
            /// </summary>
            [System.ComponentModel.Description("1001")]
            客人订单后X分钟 = 999901,
            [System.ComponentModel.Description("1002")]
            拍照预约后X分钟 = 999902,
            [System.ComponentModel.Description("1003")]
            拍照完成后X分钟 = 999903,
             [System.ComponentModel.Description("3003")]
            服务预约后X分钟=999950,
            /// <summary>
            /// Shares the Description "3003" with 服务预约后X分钟, so two events point to the same
            /// MicroTemplate value.
            /// </summary>
            [System.ComponentModel.Description("3003")]
            服务完成后X分钟=999951,
            [System.ComponentModel.Description("1004")]
            客人选片完成后X分钟 = 999904,

            [System.ComponentModel.Description("1007")]
            客人看样后X分钟 = 999905,

            [System.ComponentModel.Description("1008")]
            件齐后X分钟发送取件通知 = 999906,

            [System.ComponentModel.Description("1009")]
            客人取件后X分钟 = 999907,

            [System.ComponentModel.Description("1010")]
            发放会员卡后X分钟发提醒消息 = 999980,

            [System.ComponentModel.Description("1011")]
            现金卡消费后X分钟发提醒消息 = 999981,

            [System.ComponentModel.Description("1012")]
            现金卡充值后X分钟发提醒消息 = 999982,
            /// <summary>
            /// 999983 through 999987 carry no Description, so they have no matching MicroTemplate
            /// number.
            /// </summary>
            MemberOpenCardNotice = 999983,
            MemberConsumption = 999984,
            MemberStoreMoneyNotice = 999985,
            订单提交通知 = 999986,
            SucceedSubmitPost = 999987
        }


        /// <summary>
        /// 微信推送模板说明
        /// </summary>
        public enum MicroTemplate
        {
            /// <summary>
            /// Each Description holds an identifier string for the template, taken as it stands.
            /// Values 1005 and 1006 are absent, and 3001 to 3019 run without gaps.
            /// </summary>
            [System.ComponentModel.Description("OPENTM400310504")]
            新订单通知 = 1001,
            [System.ComponentModel.Description("OPENTM205859111")]
            预约拍照通知 = 1002,
            [System.ComponentModel.Description("OPENTM205859117")]
            拍照完毕提醒 = 1003,
            [System.ComponentModel.Description("OPENTM205859140")]
            选片完毕提醒 = 1004,
            [System.ComponentModel.Description("OPENTM206164602")]
            看版完毕提醒 = 1007,
            [System.ComponentModel.Description("OPENTM206164632")]
            齐件取件通知 = 1008,
            [System.ComponentModel.Description("OPENTM206164651")]
            取件提醒 = 1009,
            [System.ComponentModel.Description("TM00139")]
            成为会员通知 = 1010,
            [System.ComponentModel.Description("TM00504")]
            消费成功通知 = 1011,
            [System.ComponentModel.Description("TM00141")]
            会员充值通知 = 1012,
            [System.ComponentModel.Description("OPENTM401202033")]
            待办事项通知 = 3001,
            [System.ComponentModel.Description("OPENTM202722516")]
            拍摄服务提醒 = 3002,
            [System.ComponentModel.Description("OPENTM405575503")]
            影楼服务通知 = 3003,
            /// <summary>
            /// From 3004 on, members carry no Description attribute.
            /// </summary>
            售后预约提醒短信 = 3004,
            客户关怀通知 = 3005,
            服务完成通知 = 3006,
            UniteOrderNotice = 3007,
            OrderPayNotice = 3008,
            Secondsale = 3009,
            Secondsale2 = 3010,
            ViewProofNotice = 3011,
            ProducecheckNotice = 3012,
            PickupNotice = 3013,
            MemberRegistNotice = 3014,
            MemberVisitNotice = 3015,
            CardBookRecharge = 3016,
            FinanceAuditingNotice = 3017,
            ReminderNotice = 3018,
            FinishNotice = 3019
        }

        

        /// <summary>
        /// 订单材料枚举-相片冲印
        /// </summary>
        public enum PhotoPrintsSendStatusEnum
        {
            /// <summary>
            /// This enum and the two after it share one shape: 0 is the not-yet state and 1 the
            /// done or rework state.
            /// </summary>
            未发 = 0, OK = 1
        }


        /// <summary>
        /// 订单材料枚举-相片冲印
        /// </summary>
        public enum PhotoPrintsCompletedStatusEnum
        {
            未完 = 0, OK = 1
        }
        /// <summary>
        /// 订单材料枚举-相片冲印
        /// </summary>
        public enum PhotoPrintsReworkStatusEnum
        {
            /// <summary>
            /// Here 1 means 返工 rather than OK, unlike its two sibling enums.
            /// </summary>
            未返 = 0, 返工 = 1
        }

        /// <summary>
        /// 选衣服状态枚举
        /// </summary>
        public enum ClothingStatusEnum
        {
            /// <summary>
            /// 未修 is 0 and OK is 1; ClothingStatusEnum.未修 and RefinementStatusEnum.未修 are both 0,
            /// but their OK values differ (1 and 2).
            /// </summary>
            未修 = 0, OK = 1
        }

        /// <summary>
        /// 拍照状态枚举
        /// </summary>
        public enum PhotographyStatusEnum
        {
            /// <summary>
            /// OK is 1, while the in-progress states 拍照中 2 and 拍摄中 3 are higher. A test such as
            /// value &gt;= OK counts unfinished shoots as done.
            /// </summary>
            未拍 = 0, OK = 1,拍照中=2,
            拍摄中 = 3
        }

        /// <summary>
        /// 初修状态枚举
        /// </summary>
        public enum EarlyRepairStatusEnum
        {
            /// <summary>
            /// Here numbers rise with progress: 未修 0, 初修中 1, OK 2. PhotographyStatusEnum does not
            /// follow this pattern.
            /// </summary>
            未修 = 0, 初修中=1,OK = 2
        }

        /// <summary>
        /// 选片状态枚举
        /// </summary>
        public enum FilmSelectionStatusEnum
        {
            未选 = 0, OK = 1
        }

        /// <summary>
        /// 精修状态枚举
        /// </summary>
        public enum RefinementStatusEnum
        {
            /// <summary>
            /// Same numbering as EarlyRepairStatusEnum, so the two convert by cast without changing
            /// meaning.
            /// </summary>
            未修 = 0, 精修中=1,OK = 2
        }

        /// <summary>
        /// 设计状态枚举
        /// </summary>
        public enum DesignerStatusEnum
        {
            /// <summary>
            /// 设计中 is 1 in both this enum and DesignerStatusType, but OK is 2 here and 0 there.
            /// </summary>
            未设计 = 0, 设计中=1,OK = 2
        }

        /// <summary>
        /// 看设计状态枚举
        /// </summary>
        public enum LookDesignStatusEnum
        {
            /// <summary>
            /// OK is 1, and the revision states 待修改 2 through 已修改 4 and 设计中 5 all lie above it, so
            /// OK is not the highest value.
            /// </summary>
            未看 = 0, OK = 1,待修改=2,修改中=3,已修改=4,
            设计中 = 5
        }

        /// <summary>
        /// 考勤签到班段
        /// </summary>
        public static class AttendanceSignType
        {
            /// <summary>
            /// These fields are mutable static strings rather than constants; comparisons against
            /// them with == compare text, so an equal string from elsewhere still matches.
            /// </summary>
            public static string StrAllDay = "全天";
            public static string StrFirstParagraph_GoToWork = "第一班段(上班)";
            public static string StrFirstParagraph_GoOffWork = "第一班段(下班)";
            public static string StrFirstParagraph_GoToAndOffWork = "第一班段(上下班)";
            public static string StrSecondParagraph_GoToWork = "第二班段(上班)";
            public static string StrSecondParagraph_GoOffWork = "第二班段(下班)";
            public static string StrSecondParagraph_GoToAndOffWork = "第二班段(上下班)";
        }

        /// <summary>
        /// 打印类型
        /// </summary>
        public enum PrintTypeEnum
        {
            /// <summary>
            /// Numbers run from 1 to 77 without gaps, so 0 names no print type and
            /// default(PrintTypeEnum) prints as "0".
            /// </summary>
            订单收款 = 1, 其它消费收款 = 2, 现金支出 = 3, 其它收入 = 4, 礼服出租收款 = 5, 礼服出租退押金 = 6, 礼服出售收款 = 7, 会员充值收款 = 8,会员服务收款=9,会员服务消费=10,新摄会收款 = 11,
            新摄会返还款 = 12,
            订单预约单 = 13,
            制作单明细 = 14,
            选片缩略图=15,
            拍照明细表 = 16,
            拍照派工单 = 17,
            选片明细表=18,
            看设计明细表=19,
            取件明细表=20,
            服务明细=21,
            财务报表日=22,
            财务报表月=23,
            财务报表年=24,
            礼服出租清单=25,
            礼服出售清单=26,
            库存采购单=27,
            库存采购申请单=28,
            库存采购验收单 = 29,
            考勤报表=30,
            加减乘除 = 31,
            采购单打印 = 32,
            采购类采购验收单列表 = 33,
            收款单 = 34,
            退款单 = 35,
            押金单 = 36,
            门市收银结账单 = 37,
            研习会收据 = 38,
            形象设计收据 = 39,
            摄影收据 = 40,
            婚礼收据 = 41,
            证件照打印 = 42,
            照片预览 = 43,
            杰纳姆客照 = 44,
            杰纳姆扫描 = 45,
            摄影积分卡 = 46,
            验证码 = 47,
            客照 = 48,
            金色客照 = 49,
            金色扫描 = 50,
            扫描 = 51,
            摄影袋 = 52,
            金色摄影袋 = 53,
            PrintMembershipCollection = 54,
            会员卡充值打印 = 55,
            礼服出售 = 56,
            OtherIncome = 57,
            Customers_婚礼服务明细 = 58,
            Customers_预约选片客人 = 59,
            Customers_预约看设计客人 = 60,
            Customers_预约取件客人 = 61,
            套系明细 = 62,
            套系排名情况 = 63,
            拍摄打印表 = 64,
            外拍打印表 = 65,
            年代打印表 = 66,
            婚纱订单 = 67,
            套照 = 68,
            单张 = 69,
            打印婚纱订单 = 70,
            MonthFinancePrintForm = 71,
            年财务报表打印 = 72,
            预约单 = 73,
            个性化订单 = 74,
            支出 = 75,
            两联单 = 76,
            H画册工作总览 = 77
        }

        /// <summary>
        /// 打印纸张类型
        /// </summary>
        public enum PrinterPaperType
        {
            /// <summary>
            /// Values 1 to 4; the fourth member continues on its own line with a leading comma.
            /// </summary>
            A4纸 = 1, 针式纸 = 2,小票纸 = 3
            ,A4半页纸=4
        }

        /// <summary>
        /// Numbered like System.DayOfWeek, with Sunday as 0 through Saturday as 6, so
        /// (TotalWeeks)(int)date.DayOfWeek gives 日 for a Sunday and 六 for a Saturday.
        /// </summary>
        public enum TotalWeeks
        {
            日 = 0, 一 = 1, 二 = 2, 三 = 3, 四 = 4, 五 = 5, 六 = 6
        }


        /// <summary>
        /// 套系类型
        /// </summary>
        public enum EnumPackagesType
        {
            /// <summary>
            /// "AAAAAAB" //纯售价 不管顾客选什么颜色的礼服，只收一个价格，没有其他硬性产品限制
            /// </summary>
            AAAAAAB = 0,
            /// <summary>
            /// "AAAAACA" //颜色规格 不管顾客选什么颜色的礼服，收取不同的售价
            /// </summary>
            AAAAACA = 1,
            /// <summary>
            /// Has no doc comment, unlike the first two members; values 0 to 2 are contiguous.
            /// </summary>
            TaoXi = 2
        }


        /// <summary>
        /// 日志类型枚举
        /// </summary>
        public enum SystemLogsType
        {
            /// <summary>
            /// Values 0 to 55 run without gaps across the lines with leading commas, so the next
            /// free number is 56.
            /// </summary>
            程序错误日志 = 0, 系统日志 = 1, 用户删除相片 = 2, 新开订单 = 3, 修改订单 = 4, 订单流程重置 = 5, 删除订单 = 6, 删除收款记录 = 7, 增加医院跟踪客户 = 8,
            删除电话记录 = 9, 删除满意度调查 = 10, 删除礼服 = 11, 删除支出 = 12, 删除员工奖罚 = 13, 删除用户 = 14, 删除系统设置 = 15, 删除商品厂商 = 16, 删除其它收入 = 17,
            删除景点 = 18, 删除固定资产 = 19, 删除工资提成记录 = 20, 删除商品 = 21, 删除计件提成 = 22, 删除其他消费 = 23, 删除供应商 = 24, 删除医院跟踪客户 = 25,
            修改医院跟踪客户 = 26, 删除客户资料 = 27, 修改客户资料 = 28, 导入客户资料 = 29, 添加客户资料 = 30, 删除采购单 = 31, 删除会员 = 32, 取件后自动删除相片日志 = 33
                , 删除新摄会 = 34, 删除短信记录 = 35, 删除模板消息记录 = 36, 会员有效期 = 37, 权限管理日志 = 38
                ,选片操作日志 = 39
                ,相片导入导出 = 40
                ,景点重拍 = 41,
            其它操作 = 42,
            删除会员使用服务 = 43,
            取件删除相片 = 44,
            UpdateTheData = 45,
            其它收支记录 = 46,
            更新医院跟踪客户 = 47,
            MemberCardChange = 48,
            开单收付款日志 = 49,
            ERPUPDATEORDER = 50,
            ERPADDORDER = 51,
            礼服资料 = 52,
            DeleteOtherConsumeOrder = 53,
            来单删除 = 54,
            收款操作 = 55
        }




        /// <summary>
        /// 发片状态枚举
        /// </summary>
        public enum ProductSendStatusEnum
        {
            /// <summary>
            /// This enum and the next three pair 0 with a not-yet state and 1 with its done or
            /// rework state.
            /// </summary>
            未发 = 0, OK = 1
        }

        /// <summary>
        /// 完结状态枚举
        /// </summary>
        public enum ProductCompletedStatusEnum
        {
            未完 = 0, OK = 1
        }

        /// <summary>
        /// 返工状态枚举
        /// </summary>
        public enum ProductReworkStatusEnum
        {
            未返 = 0, 返工 = 1
        }

        /// <summary>
        /// 取件状态枚举
        /// </summary>
        public enum ProductTakePiecesStatusEnum
        {
            未取 = 0, OK = 1
        }

        /// <summary>
        /// 婚庆服务状态枚举
        /// </summary>
        public enum WeddingServiceStatusEnum
        {
            /// <summary>
            /// 进行中 is 2, above OK 1, so numeric order does not follow progress.
            /// </summary>
            未完成 = 0, OK = 1, 进行中 = 2
        }

        /// <summary>
        /// 拍照人员安排修改日志类型
        /// </summary>
        public enum WorkAnPaiChangeLogEnum
        {
            /// <summary>
            /// 拍照, 选片, 看版, 取件 and 服务 keep the numbers 1 to 5 they have in EnumUnityArrangeWorkType,
            /// but 选礼服 is 0 here and 6 there, so only those five convert correctly by cast.
            /// </summary>
            摄控安排选礼服客人 = 0, 摄控安排拍照客人 = 1, 摄控安排选片客人 = 2, 摄控安排看版客人 = 3, 摄控安排取件客人 = 4, 摄控安排服务客人 = 5,
            WeddingService = 6,
            Finalize = 7,
            拍摄 = 8
        }


        /// <summary>
        /// 进销存-采购订单状态
        /// </summary>
        public enum Ppt_PurchaseStatus
        {
            /// <summary>
            /// Values 0 to 9 are contiguous; 采购中 0 is the default value.
            /// </summary>
            采购中 = 0, 采购完成 = 1, 采购取消 = 2, 申请中 = 3,
            在申请 = 4,
            审批中 = 5,
            已付款 = 6,
            已存在 = 7,
            不需采购 = 8,
            部分完成 = 9
        }

        /// <summary>
        /// 控件列名称-80个(用于初始化列头宽度)
        /// </summary>
        public enum dgvGuidName
        {
            /// <summary>
            /// Only the first member has an explicit number; the rest follow by one each, so each
            /// name's suffix is one more than its value: A0010 is 9 and A0080 is 79, 80 members in
            /// all.
            /// </summary>
            E_FormAll_A0001 = 0, E_FormAll_A0002, E_FormAll_A0003, E_FormAll_A0004, E_FormAll_A0005, E_FormAll_A0006, E_FormAll_A0007, E_FormAll_A0008, E_FormAll_A0009, E_FormAll_A0010,
            E_FormAll_A0011, E_FormAll_A0012, E_FormAll_A0013, E_FormAll_A0014, E_FormAll_A0015, E_FormAll_A0016, E_FormAll_A0017, E_FormAll_A0018, E_FormAll_A0019, E_FormAll_A0020,
            E_FormAll_A0021, E_FormAll_A0022, E_FormAll_A0023, E_FormAll_A0024, E_FormAll_A0025, E_FormAll_A0026, E_FormAll_A0027, E_FormAll_A0028, E_FormAll_A0029, E_FormAll_A0030,
            E_FormAll_A0031, E_FormAll_A0032, E_FormAll_A0033, E_FormAll_A0034, E_FormAll_A0035, E_FormAll_A0036, E_FormAll_A0037, E_FormAll_A0038, E_FormAll_A0039, E_FormAll_A0040,
            E_FormAll_A0041, E_FormAll_A0042, E_FormAll_A0043, E_FormAll_A0044, E_FormAll_A0045, E_FormAll_A0046, E_FormAll_A0047, E_FormAll_A0048, E_FormAll_A0049, E_FormAll_A0050,
            E_FormAll_A0051, E_FormAll_A0052, E_FormAll_A0053, E_FormAll_A0054, E_FormAll_A0055, E_FormAll_A0056, E_FormAll_A0057, E_FormAll_A0058, E_FormAll_A0059, E_FormAll_A0060,
            E_FormAll_A0061, E_FormAll_A0062, E_FormAll_A0063, E_FormAll_A0064, E_FormAll_A0065, E_FormAll_A0066, E_FormAll_A0067, E_FormAll_A0068, E_FormAll_A0069, E_FormAll_A0070,
            E_FormAll_A0071, E_FormAll_A0072, E_FormAll_A0073, E_FormAll_A0074, E_FormAll_A0075, E_FormAll_A0076, E_FormAll_A0077, E_FormAll_A0078, E_FormAll_A0079, E_FormAll_A0080
        }

        /// <summary>
        /// 拍照状态
        /// </summary>
        public enum PhotographyStatusType
        {
            /// <summary>
            /// The single member OK is 0, so any zeroed value of this type reads as OK.
            /// </summary>
            OK = 0
        }

        /// <summary>
        /// 设计状态
        /// </summary>
        public enum DesignerStatusType
        {
            /// <summary>
            /// OK is 0 here but 2 in DesignerStatusEnum, while 设计中 is 1 in both.
            /// </summary>
            OK = 0, 设计中 = 1
        }

        /// <summary>
        /// 工作设置类型
        /// </summary>
        public enum WorkSetType
        {
            /// <summary>
            /// The single member is 0, so default(WorkSetType) is 客户沟通通知.
            /// </summary>
            客户沟通通知 = 0
        }
    }
}
