/*
 * Holds a query made of khxxID, viewID and method. The result type reuses those three through
 * inheritance and adds flags, a system account ID and a nested record of company and tax
 * registration details. The query uses properties, while the result types use public fields.
 */
namespace Entities.WM.WZFEntities.InterfaceEntities
{
    public class InterfaceQueryRdxx
    {
        public string khxxID { get; set; }
        public string viewID { get; set; }
        public string method { get; set; }
    }

    /// <summary>
    /// Inheriting from the query gives the result the same khxxID, viewID and method properties
    /// alongside its own fields.
    /// </summary>
    public class InterfaceReturnRdxxInfo : InterfaceQueryRdxx
    {
        public string rdxxFlag;
        /// <summary>
        /// 双方涉税信息采集标志
        /// </summary>
        public string wtdbFlag;
        /// <summary>
        /// 税务
        /// </summary>
        public InterfaceReturnRdxxData xttsRdxx;
        /// <summary>
        /// 涉税系统账号编码
        /// </summary>
        public string rdxxSbId;
    }

    public class InterfaceReturnRdxxData
    {
        /// <summary>
        /// Every member is a string field, including sqDate, so this class does no parsing or
        /// format checking.
        /// </summary>
        public string accNo;
        public string address;
        public string badjNo;
        public string bkname;
        public string bsy;
        public string bsyNo;
        public string bsyTel;
        public string bsy2;
        public string bsy2No;
        public string bsy2Tel;
        public string cpcode;
        public string egName;
        public string email;
        public string fax;
        public string fbhs;
        public string fbhscode;
        public string fszl;
        public string gsdjzFzrq;
        public string gsdjzNo;
        public string gsdjzYxq;
        public string hycode;
        public string jsMode;
        public string jyAddress;
        public string name;
        public string nsrdjNo;
        public string nsrlb;
        public string postcode;
        public string qyfr;
        public string qyfrNo;
        public string qyfrTel;
        public string qylx;
        public string shxyNo;
        public string sjdwsb;
        public string sqDate;
        public string swcode;
        public string syscode;
        public string tel;
        public string yfsjfw;
        public string yhzc;
        public string ysfs;
        public string ysfw;
        public string ysfwcode;
        public string zclxcode;
        public string zczj;
        public string zgwgj;
        public string zzsbfs;
        public string jylxcode;
        public string lsgx;
        public string sjname;
        public string tsswcode;
        public string nsxydj;

        //相关标志
        public string flag;

        /// <summary>
        /// The three status flags are plain strings; no set of allowed values is enforced here.
        /// </summary>
        public string sbFlag;

        public string shFlag;
    }
}
