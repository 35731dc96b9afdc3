using System.ComponentModel;
namespace GalleVio
{
    /// <summary>
    /// Holds only nested enums, referred to as CommonEnum.SbType and so on. Several enums reuse
    /// member names with different numbers. Casting a value from one enum to another therefore
    /// lands on a different member, so convert by name.
    /// </summary>
    public class CommonEnum
    {
        public enum DeclarationWays
        {
            Local, Online, 离线申报, 服务器
        }

        public enum DeclareSystemType
        {
            Manufacturing,
            ForeignTrade,
            上元,
            XCC,
            Cas,
            HdServer,
            SB2007
        }

        public enum EnterpriseExportType
        {
            ProduceAutotrophy,
            ProduceAgency,
            ProduceAgencyDelegation,
            ForeignTradeAutotrophy,
            ForeignTradeAgency,
            None
        }

        public enum ExchangeRateType
        {
            HgRateDay,
            LjdateRateDay,
            FocusDay,
            Custom
        }

        public enum OnlineUpdateType
        {
            YCZZSXX,
            SHZTYY,
            SHZTYYLCXX
        }

        public enum KzlxType
        {
            FQMSQ,
            FQLSL,
            TGSHZL,
            FQTSSXMS,
            FQTSSXZS,
            FLGLCD,
            WZHQY,
            MSD,
            WL,
            SDQ,
            WZYFJG,
            NZYFJG
        }

        public enum SCSerialNumber
        {
            WL,
            RQ,
            FPH,
            SCH
        }

        /// <summary>
        /// A member without an explicit value is one more than the member before it: MX is 0, ZGRD
        /// is 7, ZYHW is 10 and YQSB is 41. If these numbers are stored or sent, adding or moving a
        /// member inside a run renumbers every later member of that run.
        /// </summary>
        public enum SbType
        {
            MX,
            DZ,
            HTBA,
            BBHTBA,
            HZ,
            JL,
            SH,
            ZGRD,
            /// <summary>
            /// TXFS and ZSSB are both 9, so they compare equal and ToString on 9 returns the same
            /// name for either. A single switch cannot list both as cases. No member has the value
            /// 8.
            /// </summary>
            TXFS = 9,
            ZSSB = 9,
            ZYHW,
            YGSB,
            RDXX,
            RDBG,
            RDZX,
            JTCY,
            TXFW,
            FQLS,
            FQTS,
            FQMS,
            XTHH,
            JLBA,
            JLBG,
            JLHX,
            XXCX,
            WUXX,
            DLZM,
            WTCK,
            TGBS,
            ZBZM,
            BBZM,
            ZYJY,
            JYZM,
            JYHX,
            LLJG,
            LLHX,
            DLJK,
            BBGD,
            SHYC,
            YJCK,
            QKBG,
            YQSB,
            /// <summary>
            /// The explicit 52 leaves 42 to 51 unnamed and keeps WTDB, DBTS_SB and CK2NX fixed.
            /// Members added after YQSB take 42 onward, and an eleventh one would reach 52 and
            /// equal WTDB.
            /// </summary>
            WTDB = 52,
            DBTS_SB = 53,
            CK2NX = 54
        }

        /// <summary>
        /// Numbering here is separate from SbType. ZSSB is 0 here but 9 in SbType, ZGRD is 12 here
        /// but 7 there, and DBTS_SB is 10 here but 53 there.
        /// </summary>
        public enum EvbevelYwlxEnum
        {
            /// <summary>
            /// 征收申报
            /// </summary>
            ZSSB,
            /// <summary>
            /// 确认申报
            /// </summary>
            DZSB,
            /// <summary>
            /// 其他申报(代理进口备案等)
            /// </summary>
            QTSB,
            /// <summary>
            /// 核注征收申报
            /// </summary>
            HZZSSB,
            /// <summary>
            /// 单证征收申报
            /// </summary>
            DZZSSB,
            /// <summary>
            /// 单证征收变更申报
            /// </summary>
            ZBZSSB,
            /// <summary>
            /// 征收反馈
            /// </summary>
            ZSFK,
            /// <summary>
            /// 单证征收反馈
            /// </summary>
            DZZSFK,
            /// <summary>
            /// 单证征收变更申报反馈
            /// </summary>
            ZBZSFK,
            /// <summary>
            /// 验核凭证电子信息
            /// </summary>
            RZFP,
            /// <summary>
            /// 代办退税申报
            /// </summary>
            DBTS_SB,
            /// <summary>
            /// 外综服征收申报
            /// </summary>
            WZFZSSB,
            /// <summary>
            /// 企业申报
            /// </summary>
            ZGRD
        }

        /// <summary>
        /// 业务流程ID
        /// </summary>
        public enum EvbevelYwlxLCIDEnum
        {
            /// <summary>
            /// 退免税
            /// </summary>
            [Description("退免税")]
            A0301001,
            /// <summary>
            /// 退免税
            /// </summary>
            [Description("退免税")]
            MTS,
            /// <summary>
            /// 免抵退
            /// </summary>
            [Description("免抵退")]
            A0305001,
            /// <summary>
            /// 免抵退
            /// </summary>
            [Description("免抵退")]
            MDT,
            /// <summary>
            /// 代理出口备案
            /// </summary>
            [Description("代理出口")]
            A0201001,
            /// <summary>
            /// 代理出口备案
            /// </summary>
            [Description("代理出口")]
            DLZM,
            /// <summary>
            /// 委托出口备案
            /// </summary>
            [Description("委托出口")]
            A0201003,
            /// <summary>
            /// 委托出口备案
            /// </summary>
            [Description("委托出口")]
            WTCK,
            /// <summary>
            /// 出口转内销备案
            /// </summary>
            [Description("出口转内销")]
            A0201004,
            /// <summary>
            /// 出口转内销备案
            /// </summary>
            [Description("出口转内销")]
            CK2NX,
            /// <summary>
            /// 退运补税备案
            /// </summary>
            [Description("退运补税")]
            A0201005,
            /// <summary>
            /// 退运补税备案
            /// </summary>
            [Description("退运补税")]
            TGBS,
            /// <summary>
            /// 来料核销备案
            /// </summary>
            [Description("来料核销")]
            A0203001,
            /// <summary>
            /// 来料核销备案
            /// </summary>
            [Description("来料核销")]
            LLHX,
            /// <summary>
            /// 来料加工备案
            /// </summary>
            [Description("来料加工")]
            A0203002,
            /// <summary>
            /// 来料加工备案
            /// </summary>
            [Description("来料加工")]
            LLJG,
            /// <summary>
            /// 出口卷烟免税证明备案
            /// </summary>
            [Description("出口卷烟免税核销")]
            A0205001,
            /// <summary>
            /// 出口卷烟免税证明备案
            /// </summary>
            [Description("出口卷烟免税核销")]
            JYHX,
            /// <summary>
            /// 准予免税购进卷烟证明备案
            /// </summary>
            [Description("准予免税购进卷烟证明")]
            A0205002,
            /// <summary>
            /// 准予免税购进卷烟证明备案
            /// </summary>
            [Description("准予免税购进卷烟证明")]
            ZYJY,
            /// <summary>
            /// 电子信息查询
            /// </summary>
            [Description("电子信息查询")]
            A0401001,
            /// <summary>
            /// 电子信息查询
            /// </summary>
            [Description("电子信息查询")]
            XXCX,
            /// <summary>
            /// 无信息备案
            /// </summary>
            [Description("无信息备案")]
            A0402001,
            /// <summary>
            /// 无信息备案
            /// </summary>
            [Description("无信息备案")]
            WUXX,
            /// <summary>
            /// 延期申报备案
            /// </summary>
            [Description("延期申报")]
            A0405001,
            /// <summary>
            /// 延期申报备案
            /// </summary>
            [Description("延期申报")]
            YQSB,
            /// <summary>
            /// 外综服备案
            /// </summary>
            [Description("外综服")]
            A0310001,
            /// <summary>
            /// 外综服备案
            /// </summary>
            [Description("外综服")]
            WZF,
            /// <summary>
            /// 代办退税备案
            /// </summary>
            [Description("代办退税备案")]
            A0110001,
            /// <summary>
            /// 代办退税备案
            /// </summary>
            [Description("代办退税备案")]
            WTDB,
            /// <summary>
            /// 进料加工核销
            /// </summary>
            [Description("进料加工核销")]
            A0306001,
            /// <summary>
            /// 进料加工核销
            /// </summary>
            [Description("进料加工核销")]
            JLHX,
            /// <summary>
            /// 计划分配率备案
            /// </summary>
            [Description("计划分配率备案")]
            A0307001,
            /// <summary>
            /// 计划分配率备案
            /// </summary>
            [Description("计划分配率备案")]
            JLBA,
            /// <summary>
            /// 计划分配率变更
            /// </summary>
            [Description("计划分配率变更")]
            A0308001,
            /// <summary>
            /// 计划分配率变更
            /// </summary>
            [Description("计划分配率变更")]
            JLBG,
            /// <summary>
            /// 收汇申报
            /// </summary>
            [Description("收汇申报")]
            A0404001,
            /// <summary>
            /// 收汇申报
            /// </summary>
            [Description("收汇申报")]
            SH
        }

        public enum MxSjlyEnum
        {
            /// <summary>
            /// 申报匹配
            /// </summary>
            SDPD,
            /// <summary>
            /// 自动匹配生成申报匹配
            /// </summary>
            ZDPD_SD,
            /// <summary>
            /// 自动匹配
            /// </summary>
            ZDPD_ZD
        }

        /// <summary>
        /// RDXX, RDBG, FQLS, TXFW, FQTS, RDZX and WTDB also appear in SbType with other numbers.
        /// For example, RDXX is 0 here and 12 there, and WTDB is 9 here and 52 there.
        /// </summary>
        public enum PrintZGRDFlag
        {
            /// <summary>
            /// 认定信息
            /// </summary>
            RDXX,
            /// <summary>
            /// 认定变更
            /// </summary>
            RDBG,
            /// <summary>
            /// 非签漏申
            /// </summary>
            FQLS,
            /// <summary>
            /// 通行范围
            /// </summary>
            TXFW,
            /// <summary>
            /// 非签退税
            /// </summary>
            FQTS,
            /// <summary>
            /// 认定注销
            /// </summary>
            RDZX,
            /// <summary>
            /// 集团公司
            /// </summary>
            JTGS,
            /// <summary>
            /// 缺失税款证明
            /// </summary>
            JQSK,
            /// <summary>
            /// 非签免税
            /// </summary>
            FQMSQ,
            /// <summary>
            /// 委托待办协议多纳
            /// </summary>
            WTDB
        }
        public enum EmailType
        {
            PRO_KPTZS,
            A_KPTZS,
            WZF_DBTS
        }

        /// <summary>
        /// 失败 is 0, the default of the enum, so a field that was never set reads as failure. 201
        /// means the call succeeded but matched no data, so a test for 200 alone treats it as
        /// unsuccessful. Casting any other integer to this enum still succeeds and yields a value
        /// with no name.
        /// </summary>
        public enum InterfaceResultCodeEnum
        {
            /// <summary>
            /// 操作成功
            /// </summary>
            操作成功 = 200,

            /// <summary>
            /// 接口操作异常
            /// </summary>
            接口操作异常 = 300,
            /// <summary>
            /// 接口异常
            /// </summary>
            接口异常 = 400,

            /// <summary>
            /// 失败
            /// </summary>
            失败 = 0,
            /// <summary>
            /// 接口调用成功、且此次接口调用结果为空（即接口调用成功、且无符合条件的数据输出）
            /// </summary>
            接口调用成功无符合条件数据 = 201
        }
        /// <summary>
        /// 登录状态
        /// </summary>
        public enum LoginStatus
        {
            /// <summary>
            /// 普通客户端
            /// </summary>
            NormalClient,
            /// <summary>
            /// A版服务端
            /// </summary>
            AServer,
            /// <summary>
            /// A版客户端
            /// </summary>
            AClient,
            /// <summary>
            /// 多路服务端
            /// </summary>
            DLServer,
            /// <summary>
            /// 多路客户端
            /// </summary>
            DLClient,
            /// <summary>
            /// 数据库中的选项配置
            /// </summary>
            DataBaseSource,
            公司登录成功
        }

        public enum YZQFKTypeEnum
        {
            TS,
            MDT,
            MTS,
            DZ,
            WZF
        }

        /// <summary>
        /// The only member is 0, the default, so an unset field of this type already holds it.
        /// </summary>
        public enum SysinfoKzlx
        {
            YBRZXGMNSRRD
        }

        public enum GhsType
        {
            /// <summary>
            /// 征收
            /// </summary>
            ZS,
            /// <summary>
            /// 征收确认
            /// </summary>
            ZR 
        }

        public enum GhsOperateFlag
        {
            DEL,//删除
            ZR2ZS//zs修改为zr
        }

        public enum InvoiceDownLoadSource
        {
            VatInvoice,
            ConsumptionTaxInvoice,
            ProvincialTaxBureau
        }

        /// <summary>
        /// Member names are the message codes, so renaming one changes what ToString returns for
        /// it. The numbers follow declaration order, not the digits in the name: TS008 is 5 and
        /// JL004 is 6.
        /// </summary>
        public enum LorlaRixAIMsgCode
        {
            /// <summary>
            /// 未查询到电子信息
            /// </summary>
            TS001,
            /// <summary>
            /// 您录入的单证零部件不存在或您无权查询该单证零部件的发票电子信息
            /// </summary>
            TS002,
            /// <summary>
            /// 该记录已匹配完毕，不能删除
            /// </summary>
            TS003,
            /// <summary>
            /// 无法查询进项抵扣的税款是否计缴记录
            /// </summary>
            TS004,
            /// <summary>
            /// 您在正式使用本系统前，需要通过税务数字证书认证
            /// </summary>
            TS005,
            /// <summary>
            /// 该记录已超出匹配有效期
            /// </summary>
            TS008,
            /// <summary>
            /// 获取海关通关参数失败
            /// </summary>
            JL004,
            /// <summary>
            /// 由于申报联网异常的原因，您的申报数据未成功发送至税务部门，请进入【申报办理】的【申报办理历史】界面查看发送状态为上报失败的申报批次，在点击申报批次的详细，选择重新发送税务按钮，单据重新发送税务。
            /// </summary>
            XTTS1001,
            /// <summary>
            /// 由于申报网络异常的原因，逾期申报数据未成功发送至小途服务器，请稍后双击该记录重新发送税务；如仍然显示“上报失败”，请通过“帮助和支持—自动更新小途客户端程序菜单”获取最新的小途客户端程序。
            /// </summary>
            XTTS1002,
            /// <summary>
            /// 由于申报联网异常的原因，您的相关数据未成功发送至税务部门，请进入《反馈查询》的《反馈历史查询》界面，选择发送失败的数据，并点击【重新发送税务】的按钮，进行重新发送税务。
            /// </summary>
            XTTS1003,
            /// <summary>
            /// 由于网络异常的原因，您录入的单证零部件文件未成功发送至小途服务器；请稍后通过相关按钮获取单证零部件电子信息！
            /// </summary>
            XTTS1004,
            /// <summary>
            /// 本期未进行退运补税证明片段的暂存确认归并，如若进行相关申报将发生税款缴纳，请确认后再进行所属期（当前月份）计算机税款填制!
            /// </summary>
            XTSV1004,
            /// <summary>
            /// 您的估算不知填制的记录中存在非确认暂存数据，请使用“核注征收数据归并或选中相关记录后使用“归并所选数据”按钮，对估算上期的不支持即时修改的片段数据进行确认暂存数据后再使用“生成及保存税控系统这期税款缴纳数据的按钮
            /// </summary>
            XTSV3001,
            /// <summary>
            /// 【续贸核销片段】的补充确认暂存数据采集已经完成，请在数据有效期前形成正式申报数据进行申报。
            /// </summary>
            XTTS2001,
            /// <summary>
            /// 【续贸核销片段】中“必须在确认暂存数据生成前在本界面使用归并数据”
            /// </summary>
            XTTS2002,
            /// <summary>
            /// 小途软件退免税（A版、PLUS版、PRO版）无法识别的条码图片
            /// </summary>
            XTTS3001,
            /// <summary>
            /// 根据税务部门对小途软件的相关风控数据分析，您的征税模式不满足申报客户端申报填制的要求，请检查和调整征税模式为企业报税或进行联系小途客户经理或事业部人员进行询问！
            /// </summary>
            XTTS9001,
            /// <summary>
            /// 本期未进行税额确认的核注征收记录，如若进行相关申报将发生征税，请进入增值税纳税申报附表核注征收或所得税预缴表征收通过“退税贷款预约申请”中的“根据系统提示运算进项转出税额”按钮，补预约相关税额按钮，选择相关档次后点击下一步后生成本期待税额确认的核注征收记录，确认相关数据（微信或电话确认）后再使用暂存及保存报文数据功能进行进项转出税额的暂存和保存
            /// </summary>
            APP2001,
            /// <summary>
            /// 少于六个月或24小时以内的进料加工核销证不能进行核销
            /// </summary>
            XTJL2001
        }
        /// <summary>
        /// 小途帮助者类型
        /// </summary>
        public enum XtHelperType
        {
            /// <summary>
            /// 认证帮助者
            /// </summary>
            Certification,
            /// <summary>
            /// 退税申报诚邀专员帮助者
            /// </summary>
            Customs,
            /// <summary>
            /// 明细申报单证零部件
            /// </summary>
            Details,
            /// <summary>
            /// 自动匹配数据
            /// </summary>
            Matching,
            /// <summary>
            /// 上传发票
            /// </summary>
            Invoice,
            /// <summary>
            /// 获取在线零部件单证数据
            /// </summary>
            Online,
            /// <summary>
            /// 退税审核结果反馈
            /// </summary>
            Processing
        }

        public enum MenuKeyType
        {
            TS_SB_TSYDCX,
            TS_FK_SHJGFK,
            TS_WB_CKBGD,
            TS_SB_SJSB
        }

        /// <summary>
        /// 利益关系2017-06-23
        /// </summary>
        public enum FeldVerwirrungVersion
        {
            ZNZO,//只能在正式版演示
            OZZO,//只能在演示版正式
            ZTZO,//正式和演示
        }

        /// <summary>
        /// 托管产品分析(小途产品权限) xttsVersion  zbserviceVersion不需要客户端操作
        /// </summary>
        public enum UserRights
        {
            /// <summary>
            /// Values follow declaration order, from xttsVersion at 0 to xttsWZFENHVersion at 6.
            /// Inserting a member shifts every later one.
            /// </summary>
            xttsVersion,
            xttsPlusVersion,
            xttsProVersion,

            xttsAVersion,

            xttsWZFVersion,

            xttsAENHVersion,
            xttsWZFENHVersion,
            None,
            ERP,
            报关单系统,
            离境退税,
            企业端
        }

        /// <summary>
        /// 小途视角控制
        /// </summary>
        public enum XTAccessRulesNumber {

            /// <summary>
            /// 征税
            /// </summary>
            ZS,

            /// <summary>
            /// 税源
            /// </summary>
            SY,
            LS
        }

        /// <summary>
        /// ZC, the normal result, is 0 and so also the default; BZC is last at 8.
        /// </summary>
        public enum FeedBackErrorMsgType
        {
            /// <summary>
            /// 正常
            /// </summary>
            ZC,
            /// <summary>
            /// 没有反馈信息
            /// </summary>
            MYFKXX,
            /// <summary>
            /// 处理适用为空
            /// </summary>
            CKTSEMPTY,
            /// <summary>
            /// 反馈数据文件找不到
            /// </summary>
            FKSJWXTC,
            /// <summary>
            /// 反馈文件类型不正确
            /// </summary>
            FKLXBZQ,
            /// <summary>
            ///反馈文件内容有错
            /// </summary>
            FKLXGSCU,
            /// <summary>
            /// 反馈数据导入失败
            /// </summary>
            FKDRSB,
            /// <summary>
            /// 反馈信息未处理完成
            /// </summary>
            WFKXX,
            /// <summary>
            /// 不正常
            /// </summary>
            BZC
        }

        /// <summary>
        /// The default of this enum is 外综服, the first member at 0, not NULL, which is 4. An unset
        /// field therefore reads as 外综服.
        /// </summary>
        public enum XtVersionType
        {
            外综服,
            A,
            PLUS,
            PRO,
            NULL
        }

        public enum FeedBackLXType
        {
            RDXX,
            RDBG,
            YSFK,
            JLHX,
            DZYD,
        }

        /// <summary>
        /// The digit in a name is not its value: ZSINDEX1 is 2 and ZSINDEX8 is 9, because YS and
        /// YS2 come first.
        /// </summary>
        public enum FeedBackSourceType
        {
            YS,
            YS2,
            ZSINDEX1,
            ZSINDEX2,
            ZSINDEX3,
            ZSINDEX4,
            ZSINDEX5,
            ZSINDEX6,
            ZSINDEX7,
            ZSINDEX8,
            ZSINDEXJMFK
        }

        public enum FeedBackYdlx
        {
            //出口退免货物劳务税类-企业申报-生成申报数据  S34A
            S34A,
            //出口退免货物劳务税类-企业申报-生成申报数据-Excel导入 S34B
            S34B,
            //出口退免货物劳务税类-排除申报比对   S33P
            S33P,
            //出口退免货物劳务税类-反馈信息查询    S33R
            S33R,
            //出口退免货物劳务税类-服务应答      S43A
            S43A,
            //出口退免货物劳务税类-服务应答-勾稽关系检查应答  S43B
            S43B,
            //免抵退税服务请求（提示注销）        S626
            S626,
            S627,
            //出口退免货物劳务税类-退税换汇成本备案-服务请求     S326
            S326,
            S327,

            //备案反馈  D025
            D025,
            //备案变更反馈 D026
            D026
        }

        /// <summary>
        /// Numbering here is separate from SbType: LLJG is 0 here but 34 there, and CK2NX is 5 here
        /// but 54 there.
        /// </summary>
        public enum EvbevelDzType
        {
            /// <summary>
            /// 来料加工免税证明申请
            /// </summary>
            [Description("来料加工免税证明申请")]
            LLJG,

            /// <summary>
            /// 来料加工证明核销证明申请
            /// </summary>
            [Description("来料加工证明核销证明申请")]
            LLHX,

            /// <summary>
            /// 退运已补税（未退税）证明申请
            /// </summary>
            [Description("退运已补税（未退税）证明申请")]
            TGBS,

            /// <summary>
            /// 委托出口货物证明申请
            /// </summary>
            [Description("委托出口货物证明申请")]
            WTCK,

            /// <summary>
            /// 代理出口货物证明申请
            /// </summary>
            [Description("代理出口货物证明申请")]
            DLZM,

            /// <summary>
            /// 出口转内销
            /// </summary>
            [Description("出口转内销证明申请")]
            CK2NX,

            /// <summary>
            /// JYHX and ZYJY carry no Description attribute, so reading that attribute on them
            /// finds nothing.
            /// </summary>
            JYHX,
            ZYJY,
            None
        }
    }
}
