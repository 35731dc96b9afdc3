/*
 * Holds one record of system and registration settings. The outer SystemInfoEntities class only
 * contains the nested SystemInfoEntity, which callers create as
 * SystemInfoEntities.SystemInfoEntity and fill through its properties. Each setter copies its
 * value into a private field with no validation, conversion or event. Many properties have a
 * setter but no getter, so those values can be stored but not read back through this type. Fields
 * never assigned keep the language defaults: null for strings, 0 for numbers and DateTime.MinValue
 * for dates.
 */
using System;

namespace PlatFormEntities
{
    /// <summary>
    /// The outer class has no state of its own; its only members are the empty constructor and the
    /// nested entity type, so its instances carry no data.
    /// </summary>
    public class SystemInfoEntities
    {
        /// <summary>
        /// Does nothing. A SystemInfoEntity can be created without first creating this outer
        /// object, because a nested class is instantiated through the outer class name alone.
        /// </summary>
        public SystemInfoEntities()
        { }
        #region Model
        /// <summary>
        /// Mutable record with one private field behind each property; properties can be set in any
        /// order, and each setter call overwrites the previous value without keeping any history.
        /// </summary>
        public class SystemInfoEntity
        {
            /// <summary>
            /// Backing fields for the properties below. Values stay here until overwritten, and
            /// nothing in this class resets or clears them.
            /// </summary>
            private string yhlx;
            private string cpcode;
            private string nsrdj_no;
            private string jsjdj_no;
            private string cpname;
            private string address;
            private string postcode;
            private string cwfzr;
            private string bsy;
            private string tel;
            private string fax;
            private string email;
            private string tsdjz_no;
            private DateTime tsdjz_fzrq;
            /// <summary>
            /// bgd_mth and yqshts are ints, so an unset count is 0 and cannot be told apart from an
            /// explicit zero.
            /// </summary>
            private int bgd_mth;
            private int yqshts;
            private string ts_mode;
            private string nsrlb;
            private string js_mode;
            private string jl_mode;
            private string flglcd;
            private string gsl_set;
            private string bkcode;
            private string bkname;
            private string acc_no;
            private string fbhs;
            private string fbsb;
            private string sb_version;
            private string sh_version;
            private string sjcode;
            private string sjname;
            private string sb_ym;
            /// <summary>
            /// decimal rate, so an unset value is 0, and reading Zssl returns 0 rather than failing
            /// when no rate was supplied.
            /// </summary>
            private decimal zssl;
            private DateTime bgdtz_date;
            private string note;
            private string serial_no;
            private string cm_version;
            private string is_regist;
            /// <summary>
            /// These four audit fields are strings, not DateTime, so AddTime and UpdateTime hold
            /// whatever text the caller passes, in any format.
            /// </summary>
            private string AddUserID;
            private string AddTime;
            private string UpdateUserID;
            private string UpdateTime;
            private string sbbz;
            private string fqms_flag;
            /// <summary>
            /// Kept as text, unlike the DateTime fields around it, so an unset Fqms_date reads as
            /// null rather than DateTime.MinValue.
            /// </summary>
            private string fqms_date;
            private string dzbq_mdt;
            private string xxbq_mdt;
            private string cksh_flag;
            /// <summary>
            /// cksh_st/cksh_end and fqlsl_st/fqlsl_end each form a start and end pair; the setters
            /// do not check that the start comes before the end.
            /// </summary>
            private DateTime cksh_st;
            private DateTime cksh_end;
            private string fqlsl_flag;
            private DateTime fqlsl_st;
            private DateTime fqlsl_end;
            private string wzhqy;
            private string shxy_no;
            private string ewm;

            /// <summary>
            /// 用户类型0企业1财政总1021所长2核算员3包税户
            /// </summary>
            public string Yhlx
            {
                // Setter only, so Yhlx can be stored on the entity but cannot be read back through
                // this property.
                set { yhlx = value; }
            }
            /// <summary>
            /// 企业编码
            /// </summary>
            public string Cpcode
            {
                set { cpcode = value; }
            }
            /// <summary>
            /// 纳税人登记号
            /// </summary>
            public string Nsrdj_no
            {
                set { nsrdj_no = value; }
            }
            /// <summary>
            /// 经济登记号
            /// </summary>
            public string Jsjdj_no
            {
                set { jsjdj_no = value; }
            }
            /// <summary>
            /// 企业名称
            /// </summary>
            public string Cpname
            {
                set { cpname = value; }
                // Returns null until the setter has run, since the field starts as null.
                get { return cpname; }
            }
            /// <summary>
            /// 地址
            /// </summary>
            public string Address
            {
                set { address = value; }
                get { return address; }
            }
            /// <summary>
            /// 邮政编码
            /// </summary>
            public string Postcode
            {
                set { postcode = value; }
            }
            /// <summary>
            /// 财务负责人
            /// </summary>
            public string Cwfzr
            {
                set { cwfzr = value; }
            }
            /// <summary>
            /// 办税员
            /// </summary>
            public string Bsy
            {
                set { bsy = value; }
                get { return bsy; }
            }
            /// <summary>
            /// 电话
            /// </summary>
            public string Tel
            {
                set { tel = value; }
                get { return tel; }
            }
            /// <summary>
            /// 传真
            /// </summary>
            public string Fax
            {
                set { fax = value; }
                get { return fax; }
            }
            /// <summary>
            /// 电子邮件
            /// </summary>
            public string Email
            {
                set { email = value; }
            }
            /// <summary>
            /// 通三定基准NO
            /// </summary>
            public string Tsdjz_no
            {
                set { tsdjz_no = value; }
                get { return tsdjz_no; }
            }
            /// <summary>
            /// 通三定发证日期
            /// </summary>
            public DateTime Tsdjz_fzrq
            {
                set { tsdjz_fzrq = value; }
            }
            /// <summary>
            /// 变更定月数
            /// </summary>
            public int Bgd_mth
            {
                set { bgd_mth = value; }
            }
            /// <summary>
            /// 逾期上缴天数
            /// </summary>
            public int Yqshts
            {
                set { yqshts = value; }
                // Returns 0 when never set, because int fields default to zero.
                get { return yqshts; }
            }
            /// <summary>
            /// 纳税方式0定额1查帐2查定征3查账征
            /// </summary>
            public string Ts_mode
            {
                set { ts_mode = value; }
                // The setter accepts any string, including null or values outside the codes in the
                // summary, and stores it as given.
                get { return ts_mode; }
            }
            /// <summary>
            /// 纳税人类别1微小企业2小规模3一般纳税人
            /// </summary>
            public string Nsrlb
            {
                set { nsrlb = value; }
                get { return nsrlb; }
            }
            /// <summary>
            /// 计算缴款0直接计算（核算员）1强制单位审核0非强制单位审核（所长）
            /// </summary>
            public string Js_mode
            {
                set { js_mode = value; }
                get { return js_mode; }
            }
            /// <summary>
            /// 缴款模式0批量计算缴现1（批量上划缴成功）
            /// </summary>
            public string Jl_mode
            {
                set { jl_mode = value; }
            }
            /// <summary>
            /// 预留0 标志0所长预规1会计员预规
            /// </summary>
            public string Flglcd
            {
                set { flglcd = value; }
                get { return flglcd; }
            }
            /// <summary>
            /// 滚实累计0不滚实1月度2年度
            /// </summary>
            public string Gsl_set
            {
                set { gsl_set = value; }
                get { return gsl_set; }
            }
            /// <summary>
            /// 开户行行号0工商1财政2专管税利3电子银行（企业税利零申报用）
            /// </summary>
            public string Bkcode
            {
                set { bkcode = value; }
                get { return bkcode; }
            }
            /// <summary>
            /// 开户行名称
            /// </summary>
            public string Bkname
            {
                set { bkname = value; }
                get { return bkname; }
            }
            /// <summary>
            /// 帐号
            /// </summary>
            public string Acc_no
            {
                set { acc_no = value; }
            }
            /// <summary>
            /// 是否按附表缴纳增值税0不按附表缴1按附表缴（企业申报及批量作业用）
            /// </summary>
            public string Fbhs
            {
                set { fbhs = value; }
            }
            /// <summary>
            /// 是否按附表申报增值税0不按附表申报1按附表申报
            /// </summary>
            public string Fbsb
            {
                set { fbsb = value; }
            }
            /// <summary>
            /// Sb_version and Sh_version, like Note below, have no summary and are settable only.
            /// </summary>
            public string Sb_version
            {
                set { sb_version = value; }
            }
            public string Sh_version
            {
                set { sh_version = value; }
            }
            /// <summary>
            /// 管理所编码
            /// </summary>
            public string Sjcode
            {
                set { sjcode = value; }
            }
            /// <summary>
            /// 管理所名称
            /// </summary>
            public string Sjname
            {
                set { sjname = value; }
                get { return sjname; }
            }
            /// <summary>
            /// 上次申报年月（用于审核）
            /// </summary>
            public string Sb_ym
            {
                set { sb_ym = value; }
                get { return sb_ym; }
            }
            /// <summary>
            /// 征收率（用于超市制作附表1）
            /// </summary>
            public decimal Zssl
            {
                set { zssl = value; }
                // Example: after Zssl = 0.03m, Zssl returns exactly 0.03, because decimal stores
                // base-ten digits instead of a binary approximation.
                get { return zssl; }
            }
            /// <summary>
            /// 变更定率通知日期
            /// </summary>
            public DateTime Bgdtz_date
            {
                set { bgdtz_date = value; }
                // Returns DateTime.MinValue when the date was never assigned, so callers must
                // compare against that value instead of testing for null.
                get { return bgdtz_date; }
            }
            public string Note
            {
                set { note = value; }
            }
            /// <summary>
            /// 认证流水号
            /// </summary>
            public string Serial_no
            {
                set { serial_no = value; }
                get { return serial_no; }
            }
            /// <summary>
            /// cm版本号
            /// </summary>
            public string Cm_version
            {
                set { cm_version = value; }
                get { return cm_version; }
            }
            /// <summary>
            /// 是否已经注册0未注册1已经注册
            /// </summary>
            public string Is_regist
            {
                set { is_regist = value; }
            }
            /// <summary>
            /// The property names end in 1 because the fields AddUserID, AddTime, UpdateUserID and
            /// UpdateTime already use the plain names, and a type cannot have two members with the
            /// same name.
            /// </summary>
            public string AddUserID1
            {
                set { AddUserID = value; }
            }
            public string AddTime1
            {
                set { AddTime = value; }
            }
            public string UpdateUserID1
            {
                set { UpdateUserID = value; }
                // UpdateUserID1 and UpdateTime1 can be read back, while AddUserID1 and AddTime1
                // above can only be set.
                get { return UpdateUserID; }
            }
            public string UpdateTime1
            {
                set { UpdateTime = value; }
                get { return UpdateTime; }
            }
            /// <summary>
            /// 申报标志0正常申报待生成文件1加载与库房资料不符的延期及变更定率纳税人资料2加载变更定率纳税人资料
            /// </summary>
            public string Sbbz
            {
                set { sbbz = value; }
            }
            /// <summary>
            /// 封企民税
            /// </summary>
            public string Fqms_flag
            {
                set { fqms_flag = value; }
                get { return fqms_flag; }
            }
            /// <summary>
            /// 封企民税
            /// </summary>
            public string Fqms_date
            {
                set { fqms_date = value; }
                get { return fqms_date; }
            }
            /// <summary>
            /// 电子版备查
            /// </summary>
            public string Dzbq_mdt
            {
                set { dzbq_mdt = value; }
            }
            /// <summary>
            /// 相关备查
            /// </summary>
            public string Xxbq_mdt
            {
                set { xxbq_mdt = value; }
                get { return xxbq_mdt; }
            }
            /// <summary>
            /// Cksh_flag can only be set, while the matching Cksh_st and Cksh_end below have both
            /// accessors.
            /// </summary>
            public string Cksh_flag
            {
                set { cksh_flag = value; }
            }
            public DateTime Cksh_st
            {
                set { cksh_st = value; }
                get { return cksh_st; }
            }
            public DateTime Cksh_end
            {
                set { cksh_end = value; }
                get { return cksh_end; }
            }
            public string Fqlsl_flag
            {
                set { fqlsl_flag = value; }
                get { return fqlsl_flag; }
            }
            public DateTime Fqlsl_st
            {
                set { fqlsl_st = value; }
                get { return fqlsl_st; }
            }
            /// <summary>
            /// Fqlsl_end has no getter, so of the fqlsl date pair only the start can be read back;
            /// the end stays in the private field.
            /// </summary>
            public DateTime Fqlsl_end
            {
                set { fqlsl_end = value; }
            }
            /// <summary>
            /// Wzhqy has no summary and can only be set.
            /// </summary>
            public string Wzhqy
            {
                set { wzhqy = value; }
            }
            /// <summary>
            /// 社会信用代码
            /// </summary>
            public string Shxy_no
            {
                set { shxy_no = value; }
                // Returns the string exactly as it was set, with no check of its format or length.
                get { return shxy_no; }
            }
            public string Ewm
            {
                set { ewm = value; }
                // Returns null when no value has been assigned.
                get { return ewm; }
            }
            #endregion Model
        }
    }
}
