namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// Nearly every field is a string, including times and counts, so callers do any parsing.
    /// ReviewStatus codes therefore compare as the text "0" to "3". AddTime is a string here but a
    /// DateTime in BatchDocumentsInvoice.
    /// </summary>
    public  class YcsblshInfo : ParentClass
    {
        /// <summary>
        /// 异常申报流水ID
        /// </summary>
        public string ycsblsh_ID { get; set; }
        /// <summary>
        /// 数据文件的GUID标示
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        /// 申报月份
        /// </summary>
        public string DeclarationMonth { get; set; }
        /// <summary>
        /// 申报批次
        /// </summary>
        public string DeclarationBatch { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// 审核状态，0=未送审，1=等待反馈审核结果（该业务在界面不可用）2=审核通过,3=审核未通过，
        /// </summary>
        public string ReviewStatus { get; set; }
        /// <summary>
        /// 数据文件名称
        /// </summary>
        public string filename { get; set; }
        public string ReviewReason { get; set; }
        /// <summary>
        /// 文件生成月份
        /// </summary>
        public string read_ym { get; set; }
        //***********************************************************************
        //additional attributes
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 添加用户
        /// </summary>
        public string AddUserID { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public string AddTime { get; set; }
        /// <summary>
        /// 更新用户
        /// </summary>
        public string UpdateUserID { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }
        /// <summary>
        /// 条件的表名
        /// </summary>
        public string tabName { get; set; }
        /// <summary>
        /// 条件的主表类型
        /// </summary>
        public string tabType { get; set; }

        /// <summary>
        /// 新增 for 批文批量申报审核状态标志
        /// </summary>
        public string PasswordNo { get; set; }

        //***********************************************************************
        /// <summary>
        /// 流程信息
        /// </summary>
        public string ProcessInfo { get; set; }

        /// <summary>
        /// Held as a string, so it must be parsed before any arithmetic. An unset value reads as
        /// null, not 0.
        /// </summary>
        public string bktgYdCount { get; set; }
        /// <summary>
        /// 流程ID
        /// </summary>
        public string FlowId { get; set; }
        /// <summary>
        /// 流程实例ID
        /// </summary>
        public string FlowInstanceId { get; set; }
        /// <summary>
        /// 填发退放款通知书
        /// </summary>
        public bool isShowFK { get; set; }
        /// <summary>
        /// 填发转税款通知书
        /// </summary>
        public bool isShowZS { get; set; }
        /// <summary>
        /// 显示转税款按钮
        /// </summary>
        public string TransferCertificate { get; set; }
        /// <summary>
        /// return 通知书的状态
        /// </summary>
        public string ProcessStatus { get; set; }
        /// <summary>
        /// 回填通知书Id
        /// </summary>
        public string sbId { get; set; }

        /// <summary>
        /// 退通知书状态
        /// </summary>
        private string _tzzt;

        /// <summary>
        /// Backed by _tzzt. It reads null until a value is assigned.
        /// </summary>
        public string NoticeStatus
        {
            get { return _tzzt; }
            set { _tzzt = value; }
        }

        /// <summary>
        /// Like isShowFK and isShowZS, this is a bool and reads false until set.
        /// </summary>
        public bool isShowNotice { get; set; }

        //***********************************************************************
    }
}
