/*
 * Holds one transport agreement record as a plain data object derived from ParentClass, with each
 * private backing field, labelled by its existing comment, exposed through a same-named public
 * property. The record refers to a sales/purchase contract through gxht_id, a freight-forwarder
 * agreement through hdxy_id and a project contract through xmht_id, and carries separate number
 * and name fields for those records. Some properties have a getter and setter while others have
 * only a getter. No property validates, converts or derives anything, so each returns exactly what
 * its field holds.
 */
using System;
using Entities;

namespace Entities.RiskControlEntities
{
    public class ysxy : ParentClass
    {
        /// <summary>
        /// Reference-typed fields start as null and are never normalised, so callers must handle
        /// null for any value that was not assigned.
        /// </summary>
        private string _ysxy_id;/*运输协议id*/
        private string _gxht_id;/*销售合同/购货合同id*/
        private string _hdxy_id;/*货代协议id*/
        private string _xy_no;/*协议号*/
        private string _xy_mc;/*协议名称*/
        private string _cyr;/*承运人*/
        private string _qdr;/*签订人*/
        /// <summary>
        /// Date fields are nullable, so an unset date reads as null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _qd_date;/*签订日期*/
        private string _lxr;/*联系人*/
        private string _hwmc;/*货物名称*/
        private string _ysfs;/*运输方式*/
        private string _ysfsname;/*运输方式*/
        private string _mdd;/*目的地*/
        /// <summary>
        /// Freight is a non-nullable decimal, so an amount that was never set reads as 0 and cannot
        /// be told apart from a real zero.
        /// </summary>
        private decimal _yf;/*运费*/
        private DateTime? _st_date;/*开始时间*/
        private DateTime? _end_date;/*结束日期*/
        private string _sqr;/*申请人*/
        private DateTime? _sq_date;/*申请日期*/
        private string _cjr;/*创建人*/
        private DateTime? _cj_date;/*创建日期*/
        private string _spr;/*审批人*/
        private DateTime? _sp_date;/*审批日期*/
        private string _spyj;/*审批意见*/
        private string _sp_flag;/*审批标志*/
        private string _op_user;/*操作人*/
        private DateTime? _op_date;/*操作日期*/
        private string _tz_user;/*停止人*/
        private DateTime? _tz_date;/*停止日期*/
        private string _note;/*备注*/
        private string _flag;/*可使用标志*/
        private string _ht_mc;/*合同名称*/
        private string _ht_mc_wl;/*物料名称*/
        private string _gxht_no;/*合同No*/
        private string _khh;/*客户号*/
        private string _acc_no;/*ACC号*/
        private string _hd_mc;/*货代名称*/
        private string _nsrdj_no;/*纳税登记证*/
        private string _xmht_id;/*项目合同*/
        private string _xmht_no;/*项目合同编号*/
        private string _xmht_mc;/*项目合同名称*/
        private string _hdxy_no;/*货代协议编号*/
        private string _hdxy_mc;/*货代协议名称*/
        /// <summary>
        /// Like the freight amount, the remaining amount reads as 0 when it was never assigned.
        /// </summary>
        private decimal _syje;/*剩余金额*/

        /// <summary>
        /// Tagged with the Property attribute and the value "Key", making this the only member of
        /// the class so marked; what the tag does depends on code that reads the attribute.
        /// </summary>
        [Property("Key")]
        public string ysxy_id
        {
            get { return _ysxy_id; }
            set { _ysxy_id = value; }
        }
        public string gxht_id
        {
            get { return _gxht_id; }
            set { _gxht_id = value; }
        }
        public string hdxy_id
        {
            get { return _hdxy_id; }
            set { _hdxy_id = value; }
        }
        public string xy_no
        {
            get { return _xy_no; }
            set { _xy_no = value; }
        }
        /// <summary>
        /// Only a getter is declared here, so the agreement name cannot be assigned through this
        /// property.
        /// </summary>
        public string xy_mc
        {
            get { return _xy_mc; }
        }
        public string cyr
        {
            get { return _cyr; }
            set { _cyr = value; }
        }
        public string qdr
        {
            get { return _qdr; }
        }
        public DateTime? qd_date
        {
            get { return _qd_date; }
            set { _qd_date = value; }
        }
        public string lxr
        {
            get { return _lxr; }
            set { _lxr = value; }
        }
        public string hwmc
        {
            get { return _hwmc; }
        }
        public string ysfs
        {
            get { return _ysfs; }
            set { _ysfs = value; }
        }
        /// <summary>
        /// ysfsname carries the same field label as ysfs but is a separate field, so setting ysfs
        /// leaves ysfsname unchanged.
        /// </summary>
        public string ysfsname
        {
            get { return _ysfsname; }
        }
        public string mdd
        {
            get { return _mdd; }
        }
        /// <summary>
        /// The setter takes any decimal, including negatives, without a range check.
        /// </summary>
        public decimal yf
        {
            get { return _yf; }
            set { _yf = value; }
        }
        public DateTime? st_date
        {
            get { return _st_date; }
        }
        public DateTime? end_date
        {
            get { return _end_date; }
        }
        public string sqr
        {
            get { return _sqr; }
            set { _sqr = value; }
        }
        public DateTime? sq_date
        {
            get { return _sq_date; }
        }
        public string cjr
        {
            get { return _cjr; }
            set { _cjr = value; }
        }
        public DateTime? cj_date
        {
            get { return _cj_date; }
        }
        public string spr
        {
            get { return _spr; }
            set { _spr = value; }
        }
        public DateTime? sp_date
        {
            get { return _sp_date; }
        }
        public string spyj
        {
            get { return _spyj; }
            set { _spyj = value; }
        }
        public string sp_flag
        {
            get { return _sp_flag; }
        }
        public string op_user
        {
            get { return _op_user; }
            set { _op_user = value; }
        }
        public DateTime? op_date
        {
            get { return _op_date; }
            set { _op_date = value; }
        }
        public string tz_user
        {
            get { return _tz_user; }
        }
        public DateTime? tz_date
        {
            get { return _tz_date; }
        }
        public string note
        {
            get { return _note; }
        }
        public string flag
        {
            get { return _flag; }
        }
        public string ht_mc
        {
            get { return _ht_mc; }
            set { _ht_mc = value; }
        }
        public string ht_mc_wl
        {
            get { return _ht_mc_wl; }
            set { _ht_mc_wl = value; }
        }
        /// <summary>
        /// The contract number is stored apart from gxht_id, so changing the id does not update
        /// this number or ht_mc.
        /// </summary>
        public string gxht_no
        {
            get { return _gxht_no; }
        }
        public string khh
        {
            get { return _khh; }
            set { _khh = value; }
        }
        public string acc_no
        {
            get { return _acc_no; }
        }
        public string hd_mc
        {
            get { return _hd_mc; }
        }
        public string nsrdj_no
        {
            get { return _nsrdj_no; }
        }
        
        /// <summary>
        /// The project contract id, number and name are three independent fields; among them only
        /// xmht_no has a setter.
        /// </summary>
        public string xmht_id
        {
            get { return _xmht_id; }
        }
        public string xmht_no
        {
            get { return _xmht_no; }
            set { _xmht_no = value; }
        }
        public string xmht_mc
        {
            get { return _xmht_mc; }
        }
        /// <summary>
        /// hdxy_no is not derived from hdxy_id, so the two can disagree if set separately.
        /// </summary>
        public string hdxy_no
        {
            get { return _hdxy_no; }
            set { _hdxy_no = value; }
        }
        public string hdxy_mc
        {
            get { return _hdxy_mc; }
        }
        /// <summary>
        /// The remaining amount is returned as stored and is not computed from yf or any other
        /// field here.
        /// </summary>
        public decimal syje
        {
            get { return _syje; }
        }
    }
}
