/*
 * Holds one record of the payment slip table as a plain data object. Each column lives in a
 * private field and is reached only through a property of the same type, with no logic, checks or
 * conversions between them. Properties with both accessors can be filled by callers, while those
 * with only a getter can be read but not assigned from outside the class. Date columns use
 * DateTime?, so a row with no date keeps null. Amount is a non-nullable decimal that reads 0 until
 * set.
 */
using System;

namespace Entities.RiskControlEntities
{
   /**///<summary>
   ///implements the database table model for '租赁保证金付款单'
   ///</summary>
   public class PaymentRequestRecord:ParentClass
   {
       
       

        //column Key
        private string _ysxy_fkd_id;
        /// <summary>
        /// The Property attribute with the argument "Key" appears only here, so this property alone
        /// is tagged as the key column. The setter stores any string, null included, without
        /// checks.
        /// </summary>
        [Property("Key")]
        public string  PaymentRequestId
        {
          get {return _ysxy_fkd_id;}
          set {_ysxy_fkd_id=value;}
        }
        
        //column
        private string _cjr;
        /// <summary>
        /// This property has only a getter, so nothing outside this class can assign the creator.
        /// The value read is whatever the private field holds, which is null for a newly built
        /// object.
        /// </summary>
        public string  CreatedBy
        {
          get {return _cjr;}
        }
        
        //column
        private DateTime? _cj_date;
        /// <summary>
        /// Property names in this class mix English words with the raw column abbreviations, such
        /// as cj_date. Callers must use each name exactly as written, so renaming one changes what
        /// every caller refers to.
        /// </summary>
        public DateTime?  cj_date
        {
          get {return _cj_date;}
        }
        
        //column
        private string _ysxy_id;
        public string  RequestId
        {
          get {return _ysxy_id;}
          set {_ysxy_id=value;}
        }
        
        //column
        private string _xy_no;
        public string  AgreementNo
        {
          get {return _xy_no;}
          set {_xy_no=value;}
        }
        
        //column
        private string _xy_mc;
        public string  AgreementName
        {
          get {return _xy_mc;}
        }
        
        //column
        private decimal _je;
        /// <summary>
        /// Decimal keeps amounts exact in base ten. Because it is not nullable, an unset amount
        /// reads 0 rather than null, so a missing amount and a zero amount look the same.
        /// </summary>
        public decimal  Amount
        {
          get {return _je;}
          set {_je=value;}
        }
        
        //column
        private string _hdxy_id;
        public string  PartnerAgreementId
        {
          get {return _hdxy_id;}
          set {_hdxy_id=value;}
        }
        
        //column
        private string _nsrdj_no;
        public string  TaxRegistrationNo
        {
          get {return _nsrdj_no;}
        }
        
        //column
        private string _hd_mc;
        public string  PartnerName
        {
          get {return _hd_mc;}
        }
        
        //column
        private string _gxht_id;
        public string  SupplyContractId
        {
          get {return _gxht_id;}
        }
        
        //column
        private string _gxht_no;
        public string  SupplyContractNo
        {
          get {return _gxht_no;}
        }
        
        //column
        private string _ht_mc;
        public string  ContractName
        {
          get {return _ht_mc;}
        }
        
        //column
        private string _xmht_id;
        public string  ProjectContractId
        {
          get {return _xmht_id;}
          set {_xmht_id=value;}
        }
        
        //column
        private string _xmht_no;
        public string  ProjectContractNo
        {
          get {return _xmht_no;}
        }
        
        //column
        private string _ht_mc2;
        /// <summary>
        /// This property is backed by _ht_mc2, a separate field from the _ht_mc behind
        /// ContractName. Setting ProjectContractName therefore leaves ContractName unchanged.
        /// </summary>
        public string  ProjectContractName
        {
          get {return _ht_mc2;}
          set {_ht_mc2=value;}
        }
        
        //column
        private string _fkfs;
        public string  PaymentMethod
        {
          get {return _fkfs;}
          set {_fkfs=value;}
        }
        
        //column
        private string _fkfs_mc;
        public string  PaymentMethodName
        {
          get {return _fkfs_mc;}
        }
        
        //column
        private string _khh;
        public string  BankName
        {
          get {return _khh;}
          set {_khh=value;}
        }
        
        //column
        private string _acc_no;
        public string  AccountNo
        {
          get {return _acc_no;}
        }
        
        //column
        private DateTime? _yfk_date;
        public DateTime?  yfk_date
        {
          get {return _yfk_date;}
        }
        
        //column
        private string _note;
        public string  Remark
        {
          get {return _note;}
          set {_note=value;}
        }
        
        //column
        private string _spr;
        public string  Approver
        {
          get {return _spr;}
          set {_spr=value;}
        }
        
        //column
        private DateTime? _sp_date;
        public DateTime?  sp_date
        {
          get {return _sp_date;}
        }
        
        //column
        private string _sp_flag;
        /// <summary>
        /// This read-only flag is stored as a string, and no allowed values are checked here, so
        /// any string or null may be read.
        /// </summary>
        public string  sp_flag
        {
          get {return _sp_flag;}
        }
        
        //column
        private string _spyj;
        public string  ApprovalOpinion
        {
          get {return _spyj;}
          set {_spyj=value;}
        }
        
        //column
        private string _fs_spr;
        public string  SecondApprover
        {
          get {return _fs_spr;}
          set {_fs_spr=value;}
        }
        
        //column
        private DateTime? _fs_sp_date;
        public DateTime?  fs_sp_date
        {
          get {return _fs_sp_date;}
        }
        
        //column
        private string _fs_sp_flag;
        /// <summary>
        /// Unlike sp_flag, this second approval flag has a setter, so callers can change it while
        /// SecondApprovalOpinion beside it stays read-only.
        /// </summary>
        public string  fs_sp_flag
        {
          get {return _fs_sp_flag;}
          set {_fs_sp_flag=value;}
        }
        
        //column
        private string _fs_spyj;
        public string  SecondApprovalOpinion
        {
          get {return _fs_spyj;}
        }
        
        //column
        private string _flag;
        /// <summary>
        /// Status is a free string, and the setter accepts any value without validation.
        /// </summary>
        public string  Status
        {
          get {return _flag;}
          set {_flag=value;}
        }
        
        //column
        private string _op_user;
        public string  op_user
        {
          get {return _op_user;}
        }
        
        //column
        private DateTime? _op_date;
        public DateTime?  op_date
        {
          get {return _op_date;}
          set {_op_date=value;}
        }
        
        //column
        private string _tz_user;
        public string  tz_user
        {
          get {return _tz_user;}
          set {_tz_user=value;}
        }
        
        //column
        private DateTime? _tz_date;
        public DateTime?  tz_date
        {
          get {return _tz_date;}
          set {_tz_date=value;}
        }
        
        //column
        private string _ysxy_fkd_no;
        /// <summary>
        /// The request number is read-only, while PaymentRequestId above can be set. Code building
        /// a new record can assign the key but not this number.
        /// </summary>
        public string  PaymentRequestNo
        {
          get {return _ysxy_fkd_no;}
        }
        
        //column
        private string _pz_no;
        public string  VoucherNo
        {
          get {return _pz_no;}
          set {_pz_no=value;}
        }
        
        //column
        private string _fk_flag;
        public string  fk_flag
        {
          get {return _fk_flag;}
          set {_fk_flag=value;}
        }
        
        //column
        private string _sqr;
        public string  Applicant
        {
          get {return _sqr;}
          set {_sqr=value;}
        }
        
        //column
        private DateTime? _sq_date;
        /// <summary>
        /// As with the other DateTime? properties, assigning null clears the date.
        /// </summary>
        public DateTime?  sq_date
        {
          get {return _sq_date;}
          set {_sq_date=value;}
        }
        
   }
}
