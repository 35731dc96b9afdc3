
/*
 * Holds one body row of a processing approval filing, with jlba_ID marked as the key through the
 * Property attribute and the class deriving from ParentClass. Every other value sits in a private
 * field behind a property. Some properties have setters and pass values straight through with no
 * checks. Others are read-only, so code outside the class can read them but never assign them.
 */
namespace Entities.SC.PIMVerificationEntities
{
    /// <summary>
    /// 加工核准备案表体
    /// </summary>
    public class jlba_info : ParentClass
    {
        /// <summary>
        /// 系统ID
        /// </summary>
        [Property("Key")]
        public string jlba_ID { get; set; }
        /// <summary>
        /// Read only through sb_ym, which has no setter, so outside code cannot change it.
        /// </summary>
        private string _sb_ym;

        /// <summary>
        /// 申报年月
        /// </summary>
        public string sb_ym { get { return _sb_ym; } }

        private string _sb_no;

        /// <summary>
        /// 申报编号
        /// </summary>
        public string sb_no { get { return _sb_no; } set {_sb_no = value; } }

        /// <summary>
        /// The stage codes, such as "0", "1", "2" or "10", are kept as text, so they are compared
        /// as strings, not numbers.
        /// </summary>
        private string _hgdjc_no;

        /// <summary>
        /// 回归年度（0为首次延长2为第二次延长1为第一次延长10为加工生产完毕初次核销2为第二次核销1为第一延长申请）
        /// </summary>
        public string hgdjc_no { get { return _hgdjc_no; } set { _hgdjc_no = value; } }

        private string _bicode_ID;

        /// <summary>
        /// 边角料商品别号
        /// </summary>
        public string bicode_ID { get { return _bicode_ID; } set { _bicode_ID = value; } }

        private string _bicode;

        /// <summary>
        /// 边角料19位商品编码
        /// </summary>
        public string bicode { get { return _bicode; } }

        private string _biname;

        /// <summary>
        /// 边角料商品名称
        /// </summary>
        public string biname { get { return _biname; } }

        /// <summary>
        /// As a decimal it starts at 0, not null, so an unset quantity reads the same as zero.
        /// </summary>
        private decimal _jhjk_amt;

        /// <summary>
        /// 账面进口数量
        /// </summary>
        public decimal jhjk_amt { get { return _jhjk_amt; } set { _jhjk_amt = value; } }

        private decimal _jhck_amt;

        /// <summary>
        /// 出口数量
        /// </summary>
        public decimal jhck_amt { get { return _jhck_amt; } }

        private decimal _jhfpl;

        /// <summary>
        /// 核算重量
        /// </summary>
        public decimal jhfpl { get { return _jhfpl; } }

        private string _ba_year;

        /// <summary>
        /// 备案年份
        /// </summary>
        public string ba_year { get { return _ba_year; } set {_ba_year = value; } }

        private string _note;

        /// <summary>
        /// 备注
        /// </summary>
        public string note { get { return _note; } }

        /// <summary>
        /// The setter stores any string; nothing limits it to "1" or "0".
        /// </summary>
        private string _sb_flag;

        /// <summary>
        /// 报核方式（1在线报核，0离线报核）
        /// </summary>
        public string sb_flag { get { return _sb_flag; } set {_sb_flag = value; } }

        private string _sh_flag;

        /// <summary>
        /// 核销方式（21按报验量核销）
        /// </summary>
        public string sh_flag { get { return _sh_flag; } }

        private string _bsy;

        /// <summary>
        /// 操作员
        /// </summary>
        public string bsy { get {return _bsy; } set {_bsy = value; } }

        private string _rsv_str;

        /// <summary>
        /// 备用字段
        /// </summary>
        public string rsv_str { get { return _rsv_str; } set {_rsv_str = value; } }

        /// <summary>
        /// The "0", "1" and "2" upload states are plain strings, and the setter does not check the
        /// order they change in.
        /// </summary>
        private string _flag;

        /// <summary>
        /// 上传锁定（0未开始上传，1正在上传，2上传完毕）
        /// </summary>
        public string flag { get { return _flag; } set {_flag = value; } }

        /// <summary>
        /// Kept as a string, not a DateTime, so its format is never checked here.
        /// </summary>
        private string _UpdateTime;

        /// <summary>
        /// 上传时间
        /// </summary>
        public string UpdateTime { get { return _UpdateTime; } set {_UpdateTime = value; } }
    }
}
