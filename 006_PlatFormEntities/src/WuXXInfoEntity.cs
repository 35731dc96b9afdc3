/*
 * Holds one record's fields as a plain data entity derived from ParentClass, with no logic beyond
 * storing values. Some properties are auto-properties, some read and write a private field, some
 * are set-only and some are get-only. The wuxx_ID property carries an Entities.Property("Key")
 * attribute, marking it as the record key.
 */
using System;
using Entities;

namespace PlatFormEntities
{
    public class WuXXInfoEntity: ParentClass
    {
        /// <summary>
        /// Backing fields for the set-only properties below; values stored here cannot be read back
        /// through any property in this class.
        /// </summary>
        private string _sh_flag;
        private string _flag;
        private string _err_flag;
        private string _cqsb_flag;
        private string _AddTime;
        private string _bgd_flag;
        private string _dlzm_flag;

        /// <summary>
        /// Auto-properties such as this keep their own hidden storage and do not use the private
        /// fields.
        /// </summary>
        public string sb_flag { get; set; }
        public string sh_flag { set { _sh_flag = value; } }
        public string flag { set { _flag = value; } }
        public string err_flag { set { _err_flag = value; } }
        public string cqsb_flag { set { _cqsb_flag = value; } }
        public string sb_date { get; set; }
        public string AddUserID { get; set; }
        public string AddTime { set { _AddTime = value; } }
        public string UpdateUserID { get; set; }
        public string UpdateTime { get; set; }
        public string bsy { get; set; }

        private string _sbzt;
        private string _ldlp_no;
        private string _bgd_no;
        private string _dlzm_no;
        private string _wtzm_no;
        private string _ckxx_flag;
        private string _zyfp_no;
        private string _wuxx_ID;
        private string _sb_ym;
        private string _sb_pc;
        private string _sb_no;
        private string _dzxx_type;
        private string _dzxx_no;
        private string _dzxx_name;
        /// <summary>
        /// Unlike the string fields, which start as null, this field starts as DateTime.MinValue
        /// until dzxx_date is assigned.
        /// </summary>
        private DateTime _dzxx_date;
        private string _note;
        public string bgd_no
        {
            get { return _bgd_no; }
            set { _bgd_no = value; }
        }
        /// <summary>
        /// Get-only: this class never assigns _dlzm_no, so within it the getter returns null.
        /// </summary>
        public string dlzm_no
        {
            get { return _dlzm_no; }
        }
        public string wtzm_no
        {
            get { return _wtzm_no; }
            set { _wtzm_no = value; }
        }
        public string ckxx_flag
        {
            get { return _ckxx_flag; }
        }
        /// <summary>
        /// Set-only: the value goes into _bgd_flag.
        /// </summary>
        public string bgd_flag { set { _bgd_flag = value; } }
        public string dlzm_flag { set { _dlzm_flag = value; } }
        public string wtzm_flag { get; set; }
        public string jhpz_flag { get; set; }
        /// <summary>
        /// 数据列表的KEY
        /// </summary>
        [Entities.Property("Key")] 
        public string wuxx_ID 
        {
            // No setter here, so this class never assigns the key and it reads as null.
            get { return _wuxx_ID; }

        }
        /// <summary>
        /// Write-only, like sb_no, dzxx_name and dzxx_date below.
        /// </summary>
        public string sb_ym
        {
            set { _sb_ym = value; }
        }
        public string sb_pc
        {
            get { return _sb_pc; }
        }
        public string sb_no
        {
            set { _sb_no = value; }
        }
        public string dzxx_type
        {
            get { return _dzxx_type; }
            set { _dzxx_type = value; }
        }
        public string dzxx_name
        {
            set { _dzxx_name = value; }
        }
        public DateTime dzxx_date
        {
            set { _dzxx_date = value; }
        }
        public string note
        {
            get { return _note; }
        }
    }
}
