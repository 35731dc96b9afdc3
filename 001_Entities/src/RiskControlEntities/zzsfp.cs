/*
 * Holds one record that inherits ParentClass: a key ID, number fields, three decimal amounts,
 * several dates and many string flags. Only fp_no, kprq, xmht_no and kp_hzd_id report assignments
 * through OnPropertyValueChange. Every other property, including the key, is set with no
 * notification.
 */
using System;

namespace Entities.RiskControlEntities
{
    public class zzsfp : ParentClass
    {
        [Property("Key")]
        public string fpcode_ID { get; set; }

        private string _fp_no;
        public string fp_no
        {
            get { return _fp_no; }
            set { _fp_no = value; OnPropertyValueChange("fp_no", value); }
        }

        private string _fp_dm;
        public string fp_dm
        {
            get { return _fp_dm; }
            // fp_dm has a backing field, but unlike fp_no above its setter does not notify.
            set { _fp_dm = value; }
        }

        public decimal je { get; set; }

        public decimal sl { get; set; }

        /// <summary>
        /// je, sl and se are independent; nothing here computes or checks one from the others.
        /// </summary>
        public decimal se { get; set; }

        public string xfswsbh { get; set; }

        public string gfswsbh { get; set; }

        private DateTime _kprq;
        /// <summary>
        /// kprq is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null. The same holds for readin_da and jhrq.
        /// </summary>
        public DateTime kprq
        {
            get { return _kprq; }
            set { _kprq = value; OnPropertyValueChange("kprq", value); }
        }

        public decimal yzjs_amt { get; set; }

        public string nx_flag { get; set; }

        public DateTime readin_da { get; set; }

        public string note { get; set; }

        public string pp_flag { get; set; }

        public string flag1 { get; set; }

        /// <summary>
        /// flag2 is a bool while flag1 is a string, so flag2 defaults to false.
        /// </summary>
        public bool flag2 { get; set; }

        public string sjly { get; set; }

        public string AddTime { get; set; }

        public string UpdateTime { get; set; }

        public string rzrq { get; set; }

        public string jhbz { get; set; }

        public string spxh { get; set; }

        public string qdbz { get; set; }

        public string hwmc { get; set; }

        public string dw { get; set; }

        public string qnt { get; set; }

        public string dj { get; set; }

        public DateTime jhrq { get; set; }

        public string jhyf { get; set; }

        public string rzbz { get; set; }

        private string _xmht_no;
        public string xmht_no
        {
            get { return _xmht_no; }
            set { _xmht_no = value; OnPropertyValueChange("xmht_no", value); }
        }

        private string _kp_hzd_id;
        public string kp_hzd_id
        {
            get { return _kp_hzd_id; }
            set { _kp_hzd_id = value; OnPropertyValueChange("kp_hzd_id", value); }
        }
    }
}
