/*
 * Holds one serializable record of thirteen fields deriving from ParentClass: string identifiers,
 * flags and timestamps plus five decimal amounts. There is no computation here; amt is stored on
 * its own and is not worked out from the other four decimals. The decimals are non-nullable, so an
 * amount that was never set reads as 0 rather than null and cannot be told apart from a real zero.
 */
using System;
namespace Entities.SC.PIMVerificationEntities
{
    /// <summary>
    /// jljsxx_fk:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class jljsxx_fk : ParentClass
    {
        public jljsxx_fk()
        { }
        #region Model
        private string _jljsxx_ID;
        private string _hgdjc_no;
        private string _year;
        private decimal _mdtdje;
        private decimal _bmzdkdje;
        private decimal _mdtse;
        private decimal _bmzdkse;
        private decimal _amt;
        private string _sb_flag;
        private string _sh_flag;
        private string _flag;
        private string _AddTime;
        private string _UpdateTime;
        /// <summary>
        /// Unlike ContractId in ForwarderBlacklist, this identifier carries no Property attribute.
        /// </summary>
        public string SettlementInfoId
        {
            set { _jljsxx_ID = value; }
            get { return _jljsxx_ID; }
        }
        public string hgdjc_no
        {
            set { _hgdjc_no = value; }
            get { return _hgdjc_no; }
        }
        /// <summary>
        /// year is a string, so no numeric or range check applies; "2020" and "20" are both
        /// accepted as given.
        /// </summary>
        public string year
        {
            set { _year = value; }
            get { return _year; }
        }
        /// <summary>
        /// Decimal keeps exact base-10 values, so amounts such as 0.1 + 0.2 sum to exactly 0.3
        /// here, unlike with double.
        /// </summary>
        public decimal mdtdje
        {
            set { _mdtdje = value; }
            get { return _mdtdje; }
        }
        public decimal bmzdkdje
        {
            get { return _bmzdkdje; }
        }
        public decimal mdtse
        {
            get { return _mdtse; }
        }
        public decimal bmzdkse
        {
            set { _bmzdkse = value; }
            get { return _bmzdkse; }
        }
        public decimal amt
        {
            set { _amt = value; }
            get { return _amt; }
        }
        public string sb_flag
        {
            set { _sb_flag = value; }
            get { return _sb_flag; }
        }
        public string sh_flag
        {
            get { return _sh_flag; }
        }
        public string flag
        {
            set { _flag = value; }
            get { return _flag; }
        }
        /// <summary>
        /// Timestamps are plain strings, so comparing or sorting them is textual and matches time
        /// order only when all values share one fixed-width format.
        /// </summary>
        public string AddTime
        {
            set { _AddTime = value; }
            get { return _AddTime; }
        }
        public string UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }
        #endregion Model
    }
}
