/*
 * Holds one supplier product record: supplier ID, tax classification code and name, specification,
 * validity dates, and creation, application and review fields. Eleven properties have setters;
 * each setter stores the value in its backing field first and then calls the inherited
 * OnPropertyValueChange with the property name and the new value. Because of that order, the base
 * class is told of each assignment only after the field already holds the new value. The other ten
 * properties, including the key, have only a getter, so outside code cannot set them and nothing
 * in this class writes their fields.
 */
using System;

namespace Entities.RiskControlEntities
{
    public class ProductPurchaseInfo : ParentClass
    {
        private string _ghs_cpxx_id;
        /// <summary>
        /// The Property attribute with argument "Key" flags this ID. Having no setter, it cannot be
        /// assigned through this property, and its field is never written in this class.
        /// </summary>
        [Property("Key")]
        public string ghs_cpxx_id
        {
            get { return _ghs_cpxx_id; }
        }
        private string _ghs_id;
        /// <summary>
        ///  供货商ID
        /// </summary>
        public string ghs_id
        {
            get { return _ghs_id; }
            // Writing the field before notifying means anything reading ghs_id during
            // OnPropertyValueChange already sees the new value. The name is passed as a string
            // literal, so a rename must change it too.
            set { _ghs_id = value; OnPropertyValueChange("ghs_id", value); }
        }
        private string _cmcode;
        /// <summary>
        ///  税收分类编码
        /// </summary>
        public string cmcode
        {
            get { return _cmcode; }
            set { _cmcode = value; OnPropertyValueChange("cmcode", value); }
        }
        private string _cmname;
        /// <summary>
        ///  税收分类名称
        /// </summary>
        public string cmname
        {
            // Unlike cmcode, the classification name has no setter, so assigning a new cmcode
            // leaves cmname unchanged here.
            get { return _cmname; }
        }
        private string _fx_flag;
        /// <summary>
        ///  发行标志
        /// </summary>
        public string fx_flag
        {
            get { return _fx_flag; }
        }
        private string _gzjb;
        /// <summary>
        ///  工作级别
        /// </summary>
        public string gzjb
        {
            get { return _gzjb; }
        }
        private DateTime? _st_date;
        /// <summary>
        ///  开始日期
        /// </summary>
        public DateTime? st_date
        {
            get { return _st_date; }
            // Null passes straight to the field and to the notification, so an unset start date
            // stays distinct from DateTime.MinValue.
            set { _st_date = value; OnPropertyValueChange("st_date", value); }
        }
        private DateTime? _end_date;
        /// <summary>
        ///  结束日期
        /// </summary>
        public DateTime? end_date
        {
            get { return _end_date; }
            // Nothing ties end_date to st_date; an end earlier than the start is stored as given.
            set { _end_date = value; OnPropertyValueChange("end_date", value); }
        }
        private string _djyy;
        /// <summary>
        ///  登记原因
        /// </summary>
        public string djyy
        {
            get { return _djyy; }
        }
        private string _ggxh;
        /// <summary>
        ///  规格型号
        /// </summary>
        public string ggxh
        {
            get { return _ggxh; }
            set { _ggxh = value; OnPropertyValueChange("ggxh", value); }
        }
        private string _sqr;
        /// <summary>
        ///  申请人
        /// </summary>
        public string sqr
        {
            get { return _sqr; }
        }
        private DateTime? _sq_date;
        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime? sq_date
        {
            // sq_date is read-only, while cj_date and sp_date beside it can be set and notify.
            get { return _sq_date; }
        }
        private string _cjr;
        /// <summary>
        ///  创建人
        /// </summary>
        public string cjr
        {
            get { return _cjr; }
            set { _cjr = value; OnPropertyValueChange("cjr", value); }
        }
        private DateTime? _cj_date;
        /// <summary>
        ///  创建日期
        /// </summary>
        public DateTime? cj_date
        {
            get { return _cj_date; }
            set { _cj_date = value; OnPropertyValueChange("cj_date", value); }
        }
        private string _spr;
        /// <summary>
        ///  审核人
        /// </summary>
        public string spr
        {
            get { return _spr; }
            // The reviewer and review date can be set, but spyj and sp_flag below have no setter.
            set { _spr = value; OnPropertyValueChange("spr", value); }
        }
        private DateTime? _sp_date;
        /// <summary>
        ///  审核日期
        /// </summary>
        public DateTime? sp_date
        {
            get { return _sp_date; }
            set { _sp_date = value; OnPropertyValueChange("sp_date", value); }
        }
        private string _spyj;
        /// <summary>
        ///  审核意见
        /// </summary>
        public string spyj
        {
            get { return _spyj; }
        }
        private string _sp_flag;
        /// <summary>
        ///  审批标志
        /// </summary>
        public string sp_flag
        {
            get { return _sp_flag; }
        }
        private string _note;
        /// <summary>
        ///  备注
        /// </summary>
        public string note
        {
            get { return _note; }
            set { _note = value; OnPropertyValueChange("note", value); }
        }
        private string _flag;
        /// <summary>
        ///  标志
        /// </summary>
        public string flag
        {
            get { return _flag; }
            set { _flag = value; OnPropertyValueChange("flag", value); }
        }
        private string _cgname;
        /// <summary>
        ///  产品名
        /// </summary>
        public string cgname
        {
            // Read-only like cmname: cgname has no setter and no code here fills it.
            get { return _cgname; }
        }
    }
}
