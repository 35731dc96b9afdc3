/*
 * Holds one information-query record as get/set properties over private backing fields, deriving
 * from ParentClass, with no logic or validation of its own. Values pass through unchanged, so each
 * string property reads null until it is set. Only xxcx_ID carries an attribute.
 */
using System;
using Entities;

namespace PlatFormEntities
{
    public class XXCXEntity : ParentClass
    {
        //信息查询主键
        private string _xxcx_ID;
        /// <summary>
        /// The "Key" argument sets this property apart from every other member, none of which is
        /// tagged; what it means comes from the Property attribute type.
        /// </summary>
        [Property("Key")]
        public string xxcx_ID { get { return _xxcx_ID; } set { _xxcx_ID = value; } }
        //申报机构
        private string _sb_ym;
        public string sb_ym { get { return _sb_ym; } set { _sb_ym = value; } }
        //申报批次 （批次） ** 对应UB20
        private string _sb_pc;
        public string sb_pc { get { return _sb_pc; } set { _sb_pc = value; } }
        //申报编号（在电子信息中电子申报编号）****不存储，动态获取值
        private string _sb_no;
        //电子信息类型
        private string _dzxx_type;
        //电子信息名称
        private string _dzxx_name;
        //电子信息编号
        private string _dzxx_no;
        public string dzxx_no { get { return _dzxx_no; } set { _dzxx_no = value; } }
        //电子信息日期
        private DateTime _dzxx_date;
        /// <summary>
        /// Being a DateTime value type, this reads DateTime.MinValue until assigned, whereas the
        /// string fields read null.
        /// </summary>
        public DateTime dzxx_date { get { return _dzxx_date; } set { _dzxx_date = value; } }
        //确认标志 （窗口点击确认列标志）
        private string _qr_flag;
        public string qr_flag { get { return _qr_flag; } set { _qr_flag = value; } }
        //信息标志 （是否需要信息查询标志）
        private string _xx_flag;
        public string xx_flag { get { return _xx_flag; } set { _xx_flag = value; } }
        //附言
        private string _note;
        public string note { get { return _note; } set { _note = value; } }
        //申报标志
        private string _sb_flag;
        //审核标志
        private string _sh_flag;
        public string sh_flag { get { return _sh_flag; } set { _sh_flag = value; } }
        //标志
        private string _flag;
        //预留字段
        private string _rsv_flag;
        public string rsv_flag { get { return _rsv_flag; } set { _rsv_flag = value; } }
        //报送员
        private string _bsy;
        public string bsy { get { return _bsy; } set { _bsy = value; } }
        //更新日期
        private string _UpdateTime;
        /// <summary>
        /// Stored as a string rather than a DateTime, so no parsing or date format is applied here;
        /// any text assigned is returned as is.
        /// </summary>
        public string UpdateTime { get { return _UpdateTime; } set { _UpdateTime = value; } }
        //申报状态
        private string _sbzt;
        public string sbzt { get { return _sbzt; } set { _sbzt = value; } }
        //确认状态
        private string _qrzt;
        public string qrzt { get { return _qrzt; } set { _qrzt = value; } }
    }
}
