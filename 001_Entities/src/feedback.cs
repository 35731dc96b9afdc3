/*
 * Groups text labels, counts, flags and path strings as one object, mostly through public fields
 * with initial values. Three text properties wrap private fields that start empty, and three
 * others are auto-properties.
 */
namespace Entities
{
    public class feedback : ParentClass
    {
        public decimal ActualDistributionAmount = 0;
        public string fklx=string.Empty;
        public bool ShowNonTaxableDetails=false;
        /// <summary>
        /// 应退税款
        /// </summary>
        public int ytskCount = 0;
    
    /// <summary>
    /// 类型
    /// </summary>
    public string TabMeanText {
        get { return _tabMeanText; }
        set { _tabMeanText = value; }
    }
    /// <summary>
    /// 记录条数
    /// </summary>
    public string CountText
    {
        get { return _countText; }
        set { _countText = value; }
    }
    /// <summary>
    /// 其他文本
    /// </summary>
    public string OtherText
    {
        get { return _otherText; }
        set { _otherText = value; }
    }
    public string DeclarationPeriod = string.Empty;
    /// <summary>
    /// 显示WZSK表头（只对外资企业用）
    /// </summary>
    public bool WzskfDataVisibility
    {
        get;set;
    }
    /// <summary>
    /// QyhgCodeText and SbymText start as null, unlike the wrapped text properties, which start as
    /// "".
    /// </summary>
    public string QyhgCodeText
    {
        get;
        set;
    }
    public string SbymText
    {
        get;
        set;
    }

    public string m_cpcode = string.Empty;
    public string ReviewAgreementNo = string.Empty;
    public string TaxpayerRegistrationNo = string.Empty;
    public string VerificationPeriod = string.Empty;

    public string m_dzbq_mdt = "";
    public string m_xxbq_mdt = "";
    /// <summary>
    /// showResult starts true, as errflag and currentType do, while the other flags start false.
    /// </summary>
    public bool showResult = true;

    public string DeclarationBatch = string.Empty;
    public string SBPath = "";
    public string fk_path = "";
    public bool errflag=true;

    public bool currentType = true;

    /// <summary>
    /// 是否查询成功标志
    /// </summary>
    public bool _isSuccess = false;

    /// <summary>
    /// These fields start as empty strings, so TabMeanText, CountText and OtherText return "" until
    /// they are assigned.
    /// </summary>
    private string _tabMeanText = "";
    private string _countText = "";
    private string _otherText = "";

    /// <summary>
    /// This field has no initializer, so it starts false.
    /// </summary>
    public bool is_shyd_fk;

    public int tshzWMCount = 0;
    public int ckbainfoCount = 0;
    }
}
