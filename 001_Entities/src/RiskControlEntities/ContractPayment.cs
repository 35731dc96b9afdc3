/*
 * Data holder for a contract-clause payment request. It carries the contract, amount, payee and
 * bank details, and approver, date, flag and opinion fields for a first and a second approval. It
 * also holds operator, tz and creation stamps. Every value sits in a private field behind a
 * property, and several properties have only a getter, so those values cannot be assigned through
 * the property.
 */
using System;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// 项目条款付款单
    /// </summary>
    public class ContractPayment : ParentClass
    {
        /// <summary>
        /// 项目条款付款单
        /// </summary>
        public ContractPayment()
        {
        }

        private string _contractPaymentId;

        /// <summary>
        /// Identifier of the payment and the only member in this class that carries the Property
        /// attribute, here with the argument Key.
        /// </summary>
        [Property("Key")]
        public string ContractPaymentId
        {
            get { return _contractPaymentId; }
            set { _contractPaymentId = value; }
        }

        private string _contractPaymentNo;

        public string ContractPaymentNo
        {
            get { return _contractPaymentNo; }
        }

        private string _contractId;

        public string ContractId
        {
            get { return _contractId; }
            set { _contractId = value; }
        }

        private string _contractNo;

        public string ContractNo
        {
            get { return _contractNo; }
            set { _contractNo = value; }
        }

        private string _contractName;

        public string ContractName
        {
            get { return _contractName; }
            set { _contractName = value; }
        }

        /// <summary>
        /// Decimal keeps exact base-10 values for money, and an unset amount reads as zero.
        /// </summary>
        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private string _taxpayerRegistrationNo;

        public string TaxpayerRegistrationNo
        {
            get { return _taxpayerRegistrationNo; }
        }

        private string _taxpayerName;

        public string TaxpayerName
        {
            get { return _taxpayerName; }
            set { _taxpayerName = value; }
        }

        private string _paymentMethod;

        public string PaymentMethod
        {
            get { return _paymentMethod; }
        }

        private string _paymentMethodName;

        public string PaymentMethodName
        {
            get { return _paymentMethodName; }
            set { _paymentMethodName = value; }
        }

        private string _paymentTarget;

        public string PaymentTarget
        {
            get { return _paymentTarget; }
        }

        private string _bankBranch;

        public string BankBranch
        {
            get { return _bankBranch; }
        }

        private string _accountNo;

        public string AccountNo
        {
            get { return _accountNo; }
            set { _accountNo = value; }
        }

        /// <summary>
        /// This and the other date fields are nullable, so a missing date is null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _yfk_date;

        public DateTime? yfk_date
        {
            get { return _yfk_date; }
            set { _yfk_date = value; }
        }

        private string _applicant;

        public string Applicant
        {
            get { return _applicant; }
        }

        private DateTime? _sq_date;

        public DateTime? sq_date
        {
            get { return _sq_date; }
        }

        private string _approver;

        public string Approver
        {
            get { return _approver; }
        }

        private DateTime? _sp_date;

        public DateTime? sp_date
        {
            get { return _sp_date; }
        }

        /// <summary>
        /// This flag sits with Approver, sp_date and ApprovalOpinion, while the fs_sp fields,
        /// SecondApprover and SecondApprovalOpinion form the second set.
        /// </summary>
        private string _sp_flag;

        public string sp_flag
        {
            get { return _sp_flag; }
        }

        private string _approvalOpinion;

        public string ApprovalOpinion
        {
            get { return _approvalOpinion; }
            set { _approvalOpinion = value; }
        }

        private string _secondApprover;

        public string SecondApprover
        {
            get { return _secondApprover; }
            set { _secondApprover = value; }
        }

        /// <summary>
        /// Unlike sp_date and sp_flag, which expose only getters, the second-set date and flag can
        /// both be set.
        /// </summary>
        private DateTime? _fs_sp_date;

        public DateTime? fs_sp_date
        {
            get { return _fs_sp_date; }
            set { _fs_sp_date = value; }
        }

        private string _fs_sp_flag;

        public string fs_sp_flag
        {
            get { return _fs_sp_flag; }
            set { _fs_sp_flag = value; }
        }

        private string _secondApprovalOpinion;

        public string SecondApprovalOpinion
        {
            get { return _secondApprovalOpinion; }
            set { _secondApprovalOpinion = value; }
        }

        /// <summary>
        /// op_user has only a getter while op_date is settable, and tz_user and tz_date split the
        /// same way.
        /// </summary>
        private string _op_user;

        public string op_user
        {
            get { return _op_user; }
        }

        private DateTime? _op_date;

        public DateTime? op_date
        {
            get { return _op_date; }
            set { _op_date = value; }
        }

        private string _tz_user;

        public string tz_user
        {
            get { return _tz_user; }
        }

        private DateTime? _tz_date;

        public DateTime? tz_date
        {
            get { return _tz_date; }
            set { _tz_date = value; }
        }

        /// <summary>
        /// Free-text remark, settable and null until assigned.
        /// </summary>
        private string _note;

        public string note
        {
            get { return _note; }
            set { _note = value; }
        }

        /// <summary>
        /// flag and fk_flag are plain strings with no setter, so their meaning rests on the values
        /// stored in them.
        /// </summary>
        private string _flag;

        public string flag
        {
            get { return _flag; }
        }

        private string _fk_flag;

        public string fk_flag
        {
            get { return _fk_flag; }
        }

        private string _creator;

        public string Creator
        {
            get { return _creator; }
        }

        /// <summary>
        /// Creation date paired with Creator, and like it nullable-free of a setter: getter-only
        /// and null by default.
        /// </summary>
        private DateTime? _cj_date;

        public DateTime? cj_date
        {
            get { return _cj_date; }
        }
    }

}
