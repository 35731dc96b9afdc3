/*
 * Holds one change record for a project contract as plain data, deriving from ParentClass. Each
 * private field backs exactly one public property, and the class only returns or stores values.
 * Eleven properties have setters; the rest have a getter alone, so outside code can read them but
 * cannot assign them through this class.
 */
using System;

namespace Entities.RiskControlEntities
{
    //项目合同_变更表

    public class ProjectContractChange : ParentClass
    {
        #region Model

        /// <summary>
        /// Unassigned string and Nullable&lt;DateTime&gt; fields read back as null through their
        /// properties.
        /// </summary>
        private string _bg_id;
        private string _xmht_id;
        private string _xmht_no;
        private string _ht_mc;
        private string _bg_sx;
        private string _bg_qnr;
        private string _bg_hnr;
        private Nullable<DateTime> _bg_date;
        private string _sqr;
        private Nullable<DateTime> _sq_date;
        private string _cjr;
        private Nullable<DateTime> _cj_date;
        private string _spr;
        private Nullable<DateTime> _sp_date;
        private string _spyj;
        private string _sp_flag;
        private string _op_user;
        private Nullable<DateTime> _op_date;
        private string _tz_user;
        private Nullable<DateTime> _tz_date;
        private string _note;
        private string _flag;
        private string _fj_name;


        /// <summary>
        /// 主键
        /// </summary>
        [Property("Key")]
        public string ChangeId
        {
            // Getter only, so _bg_id cannot be assigned through a public member of this class.
            get { return _bg_id; }
        }
        public string ProjectContractId
        {
            // Stores the value exactly as given, with no check for null, empty or format.
            get { return _xmht_id; }
            set { _xmht_id = value; }
        }
        public string ProjectContractNo
        {
            // The contract number and name are separate fields from ProjectContractId, and nothing
            // here keeps them in step with it.
            get { return _xmht_no; }
        }
        public string ContractName
        {
            get { return _ht_mc; }
        }
        /// <summary>
        /// 变更事项
        /// </summary>
        public string ChangeItem
        {
            get { return _bg_sx; }
            set { _bg_sx = value; }
        }
        /// <summary>
        /// 变更前内容
        /// </summary>
        public string ChangeBeforeContent
        {
            // Only the after-content has a setter; the before-content can be read here but not
            // written.
            get { return _bg_qnr; }
        }
        //变更后内容
        public string ChangeAfterContent
        {
            get { return _bg_hnr; }
            set { _bg_hnr = value; }
        }
        //变更日期
        public Nullable<DateTime> bg_date
        {
            get { return _bg_date; }
        }
        //申请人
        public string Applicant
        {
            get { return _sqr; }
            set { _sqr = value; }
        }
        //申请日期
        public Nullable<DateTime> sq_date
        {
            // Because the type is nullable, an application date may be absent and read back as
            // null.
            get { return _sq_date; }
            set { _sq_date = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            get { return _cjr; }
        }
        public Nullable<DateTime> cj_date
        {
            get { return _cj_date; }
            set { _cj_date = value; }
        }
        /// <summary>
        /// 审批人
        /// </summary>
        public string Approver
        {
            get { return _spr; }
            set { _spr = value; }
        }
        /// <summary>
        /// 审批日期
        /// </summary>
        public Nullable<DateTime> sp_date
        {
            // Unlike Approver, the approval date has no setter.
            get { return _sp_date; }
        }
        /// <summary>
        /// 审批意见
        /// </summary>
        public string ApprovalOpinion
        {
            get { return _spyj; }
        }
        /// <summary>
        /// 审批标识
        /// </summary>
        public string sp_flag
        {
            // Returned as a raw string; the class does not limit it to any set of values.
            get { return _sp_flag; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        public string op_user
        {
            get { return _op_user; }
            set { _op_user = value; }
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        public Nullable<DateTime> op_date
        {
            get { return _op_date; }
        }
        /// <summary>
        /// 投资主管审批人
        /// </summary>
        public string tz_user
        {
            // tz_user can be set, but its paired tz_date below has a getter only.
            get { return _tz_user; }
            set { _tz_user = value; }
        }
        public Nullable<DateTime> tz_date
        {
            get { return _tz_date; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
        /// <summary>
        /// Flag is stored and returned as plain text with no validation.
        /// </summary>
        public string Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        //修改内容附件名称
        public string fj_name
        {
            // The attachment name has a getter only.
            get { return _fj_name; }
        }
        #endregion Model

    }
}
