/*
 * Holds one push message record as plain values: message number, title, content, address, area
 * code, target enterprise type, push flag, level, and who added or updated it and when. It has no
 * logic beyond storing and returning fields. Most values are strings, and some are exposed only
 * through getters.
 */
using System;

namespace Entities
{
    /// <summary>
    /// 信息推送类
    /// </summary>
    public class push_msg : ParentClass
    {
        private string _msg_ID;
        /// <summary>
        /// 主键
        /// </summary>
        public string msg_ID
        {
            get { return _msg_ID; }
        }

        private string _msg_no;
        /// <summary>
        /// 消息编号
        /// </summary>
        public string msg_no
        {
            get { return _msg_no; }
            set { _msg_no = value; }
        }

        private string _title;
        /// <summary>
        /// 消息标题
        /// </summary>
        public string title
        {
            get { return _title; }
        }

        private string _content;
        /// <summary>
        /// 消息内容
        /// </summary>
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private string _address;
        /// <summary>
        /// 地址
        /// </summary>
        public string address
        {
            get { return _address; }
        }

        private string _area_code;
        /// <summary>
        /// 地区号
        /// </summary>
        public string area_code
        {
            get { return _area_code; }
        }

        /// <summary>
        /// The public fields areaCode, msgNo and pushQylx have their own storage, separate from
        /// area_code, msg_no and push_qylx, so assigning one leaves the matching property
        /// unchanged.
        /// </summary>
        public string areaCode;

        public string msgNo;

        public string pushQylx;

        private string _push_qylx;
        /// <summary>
        /// 推送企业类型
        /// </summary>
        public string push_qylx
        {
            get { return _push_qylx; }
            set { _push_qylx = value; }
        }

        /// <summary>
        /// The push flag is a string, not a bool, so any text is stored as given without checking.
        /// </summary>
        private string _push_flag;
        /// <summary>
        /// 是否推送
        /// </summary>
        public string push_flag
        {
            get { return _push_flag; }
            set { _push_flag = value; }
        }

        private string _level;
        /// <summary>
        /// 当前发布的等级
        /// </summary>
        public string level
        {
            get { return _level; }
        }

        private string _AddUserID;
        /// <summary>
        /// 录入员
        /// </summary>
        public string AddUserID
        {
            get { return _AddUserID; }
            set { _AddUserID = value; }
        }

        /// <summary>
        /// The add time is kept as raw text and is neither parsed nor validated on set.
        /// </summary>
        private string _AddTime;
        /// <summary>
        /// 录入时间
        /// </summary>
        public string AddTime
        {
            get { return _AddTime; }
            set
            {
                _AddTime = value;
            }
        }


        /// <summary>
        /// This is a separate nullable time. CreatedTimeValue returns it rather than a parse of
        /// AddTime, so setting AddTime does not change it, and it reads null while unset.
        /// </summary>
        private DateTime? _addTime_1;

        public DateTime? CreatedTimeValue
        {
            get { return _addTime_1; }
        }

        private string _UpdateUserID;
        /// <summary>
        /// 维护员
        /// </summary>
        public string UpdateUserID
        {
            get { return _UpdateUserID; }
            set
            {
                _UpdateUserID = value;
            }
        }

        private string _UpdateTime;
        /// <summary>
        /// 维护时间
        /// </summary>
        public string UpdateTime
        {
            get { return _UpdateTime; }
        }

        /// <summary>
        /// It starts true, while the other fields start null.
        /// </summary>
        private bool _isFontWeight = true;
        public bool IsFontWeight
        {
            get { return _isFontWeight; }
        }

        /// <summary>
        /// Assigns nothing, so a new instance has every string field declared here null,
        /// CreatedTimeValue null and IsFontWeight true.
        /// </summary>
        public push_msg() { }
    }
}
