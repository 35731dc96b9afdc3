using System;

namespace Entities.SC.PIMVerificationEntities
{
    /// <summary>
    /// One declaration batch, holding the tax office's figures next to the company's own. jlfk_ID
    /// carries the Key attribute, so it is the property marked as the record's identifier.
    /// </summary>
    public class jlfk_info : ParentClass
    {
        /// <summary>
        /// 申报批次_ID
        /// </summary>
        [Property("Key")]
        public String jlfk_ID { get; set; }

        /// <summary>
        /// 申报年月
        /// </summary>
        private String _sb_ym;
        public String sb_ym
        {
            get { return _sb_ym; }
            set { _sb_ym = value; }
        }

        /// <summary>
        /// 总申报批次号
        /// </summary>
        private String _sb_no;
        /// <summary>
        /// Has a getter and a setter, so object initializers and mappers that assign through public
        /// setters can fill it. The value is held in _sb_no.
        /// </summary>
        public String sb_no
        {
            get { return _sb_no; }
            set { _sb_no = value; }
        }

        /// <summary>
        /// 核注（报关）单编码
        /// </summary>
        private String _hgdjc_no;
        public String hgdjc_no
        {
            get { return _hgdjc_no; }
            set { _hgdjc_no = value; }
        }

        /// <summary>
        /// 税务核销日期
        /// </summary>
        private DateTime? _sw_hx_date;
        public DateTime? sw_hx_date
        {
            get { return _sw_hx_date; }
            set { _sw_hx_date = value; }
        }

        /// <summary>
        /// 税务进口数量
        /// </summary>
        private decimal _sw_jk_num;
        /// <summary>
        /// The tax figures are plain decimals, so an unset value reads 0 and cannot be told apart
        /// from a real zero. The company figures below are decimal?, so for them null can stand for
        /// no value given.
        /// </summary>
        public decimal sw_jk_num
        {
            get { return _sw_jk_num; }
            set { _sw_jk_num = value; }
        }

        /// <summary>
        /// 税务进口金额
        /// </summary>
        private decimal _sw_jk_amt;
        public decimal sw_jk_amt
        {
            get { return _sw_jk_amt; }
            set { _sw_jk_amt = value; }
        }

        /// <summary>
        /// 税务出口数量
        /// </summary>
        private decimal _sw_ck_num;
        public decimal sw_ck_num
        {
            get { return _sw_ck_num; }
            set { _sw_ck_num = value; }
        }

        /// <summary>
        /// 税务出口金额
        /// </summary>
        private decimal _sw_ck_amt;
        public decimal sw_ck_amt
        {
            get { return _sw_ck_amt; }
            set { _sw_ck_amt = value; }
        }

        /// <summary>
        /// 实际分配率
        /// </summary>
        private decimal _sw_sjfpl;
        /// <summary>
        /// This rate is non-nullable and reads 0 when never set, while the company rate is nullable
        /// and reads null.
        /// </summary>
        public decimal sw_sjfpl
        {
            get { return _sw_sjfpl; }
            set { _sw_sjfpl = value; }
        }

        /// <summary>
        /// 确认依据
        /// </summary>
        private String _qryj;
        /// <summary>
        /// Has a getter and a setter, like sb_no, so it can be assigned from outside.
        /// </summary>
        public String qryj
        {
            get { return _qryj; }
            set { _qryj = value; }
        }

        /// <summary>
        /// 企业核销日期
        /// </summary>
        private DateTime? _qy_hx_date;
        public DateTime? qy_hx_date
        {
            get { return _qy_hx_date; }
            set { _qy_hx_date = value; }
        }

        /// <summary>
        /// 企业进口数量
        /// </summary>
        private decimal? _qy_jk_num;
        public decimal? qy_jk_num
        {
            get { return _qy_jk_num; }
            set { _qy_jk_num = value; }
        }

        /// <summary>
        /// 企业进口金额
        /// </summary>
        private decimal? _qy_jk_amt;
        /// <summary>
        /// The company amounts have a setter, like the company quantities and rate. The amounts,
        /// quantities and rate can all be written through properties.
        /// </summary>
        public decimal? qy_jk_amt
        {
            get { return _qy_jk_amt; }
            set { _qy_jk_amt = value; }
        }

        /// <summary>
        /// 企业出口数量
        /// </summary>
        private decimal? _qy_ck_num;
        public decimal? qy_ck_num
        {
            get { return _qy_ck_num; }
            set { _qy_ck_num = value; }
        }

        /// <summary>
        /// 企业出口金额
        /// </summary>
        private decimal? _qy_ck_amt;
        public decimal? qy_ck_amt
        {
            get { return _qy_ck_amt; }
            set { _qy_ck_amt = value; }
        }

        /// <summary>
        /// 企业实际分配率
        /// </summary>
        private decimal? _qy_sjfpl;
        public decimal? qy_sjfpl
        {
            get { return _qy_sjfpl; }
            set { _qy_sjfpl = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private String _note;
        public String note
        {
            get { return _note; }
            set { _note = value; }
        }

        /// <summary>
        /// 申报标志
        /// </summary>
        private String _sb_flag;
        /// <summary>
        /// Has a getter and a setter, like sh_flag.
        /// </summary>
        public String sb_flag
        {
            get { return _sb_flag; }
            set { _sb_flag = value; }
        }

        /// <summary>
        /// 审核标志
        /// </summary>
        private String _sh_flag;
        public String sh_flag
        {
            get { return _sh_flag; }
            set { _sh_flag = value; }
        }

        /// <summary>
        /// 备用字段
        /// </summary>
        private String _rsv_str;
        public String rsv_str
        {
            get { return _rsv_str; }
            set { _rsv_str = value; }
        }

        /// <summary>
        /// 标志
        /// </summary>
        private String _flag;
        public String flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        public String AddUserID { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public String AddTime { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        public String UpdateUserID { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public String UpdateTime { get; set; }
    }
}
