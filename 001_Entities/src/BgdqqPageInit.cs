using System;

namespace Entities
{
    /// <summary>
    /// Totals of declarations and exemption certificates. bgdUsdAmt is a String, while every other
    /// amount here is decimal. It must be parsed before it can be summed or compared with
    /// bgdRmbAmt.
    /// </summary>
    public class DeclareNotFeedbackDataResultEntity
    {
        /// <summary>
        /// 报关单数量
        /// </summary>
        public Int32 bgdCount { set; get; }

        /// <summary>
        /// 报关单美元金额
        /// </summary>
        public String bgdUsdAmt { set; get; }
        
        /// <summary>
        /// 报关单人民币金额
        /// </summary>
        public decimal bgdRmbAmt { set; get; }

        /// <summary>
        /// 征免证数量
        /// </summary>
        public Int32 dlzmCount { set; get; }

        /// <summary>
        /// 征免证美元金额
        /// </summary>
        public decimal dlzmUsdAmt { set; get; }

        /// <summary>
        /// 征免征人民币金额
        /// </summary>
        public decimal dlzmRmbAmt { set; get; }
    }

    /// <summary>
    /// Holds a single total, and tse reads 0 when never set.
    /// </summary>
    public class DeferTaxRefundResultEntity
    {
        /// <summary>
        /// 退税额
        /// </summary>
        public decimal tse { set; get; }
    }

    public class BgdExistCheckEntity
    {
        /// <summary>
        /// 成品企业编码
        /// </summary>
        public String CPCODE { set; get; }

        /// <summary>
        /// 报关单编号
        /// </summary>
        public String BGD_NO { set; get; }

        /// <summary>
        /// 操作标识
        /// </summary>
        public String CZ_FLAG { set; get; }
    }

    public class BgdInfoDetectEntity
    {
        /// <summary>
        /// 序号
        /// </summary>
        public String no { set; get; }

        /// <summary>
        /// 报关单号
        /// </summary>
        public String bgd_no { set; get; }

        /// <summary>
        /// 申报状态
        /// </summary>
        public String sbzt { set; get; }

    }

    /// <summary>
    /// Mixes types. tsl and usd_amt are decimal, but fd_qnt, fd_unit and ljDate are strings, so
    /// sorting or summing them needs parsing first. The declaration and the transfer slip each
    /// carry their own number, status and flag.
    /// </summary>
    public class WuxxInforQueryResultEntity
    {
        /// <summary>
        /// 序号
        /// </summary>
        public String spxh { set; get; }

        /// <summary>
        /// 料件料号
        /// </summary>
        public String ldlp { set; get; }

        /// <summary>
        /// 报关单号
        /// </summary>
        public String bgdNo { set; get; }

        /// <summary>
        /// 核销时间
        /// </summary>
        public String ljDate { set; get; }

        /// <summary>
        /// 报关单状态
        /// </summary>
        public String bgdQqStatus { set; get; }

        /// <summary>
        /// 转移单编号
        /// </summary>
        public String zyfp_no { set; get; }

        /// <summary>
        /// 转移单状态
        /// </summary>
        public String zyfpQqStatus { set; get; }

        /// <summary>
        /// 报关单标识
        /// </summary>
        public String bgdBaxx { set; get; }

        /// <summary>
        /// 转移单标识
        /// </summary>
        public String zyfpBaxx { set; get; }

        /// <summary>
        /// 成品企业料号
        /// </summary>
        public String cmcode { set; get; }

        /// <summary>
        /// 成品名称
        /// </summary>
        public String cmname { set; get; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal tsl { set; get; }

        /// <summary>
        /// 美元价格
        /// </summary>
        public decimal usd_amt { set; get; }

        /// <summary>
        /// 海关代码
        /// </summary>
        public String tdcode { set; get; }

        /// <summary>
        /// 实际成品数量
        /// </summary>
        public String fd_qnt { set; get; }

        /// <summary>
        /// 材料单耗
        /// </summary>
        public String fd_unit { set; get; }
    }

    /// <summary>
    /// totalCount is set on its own. The four category counts are separate fields, and nothing here
    /// makes them add up to it.
    /// </summary>
    public class DeclareBGDResultEntity
    {
        /// <summary>
        /// 总共报关单数量
        /// </summary>
        public Int32 totalCount { set; get; }

        /// <summary>
        /// 进料对口
        /// </summary>
        public Int32 taxRefundCount { set; get; }

        /// <summary>
        /// 图样征免
        /// </summary>
        public Int32 tyzmCount { set; get; }

        /// <summary>
        /// 担保征免
        /// </summary>
        public Int32 dlzmCount { set; get; }

        /// <summary>
        /// 担保退税
        /// </summary>
        public Int32 dbtsCount { set; get; }
    }

    /// <summary>
    /// Every amount defaults to 0 when unset, so a zero cannot be told from a missing value.
    /// </summary>
    public class TaxRefundAmtResultEntity
    {
        /// <summary>
        /// 出口金额
        /// </summary>
        public decimal ckAmt { set; get; }

        /// <summary>
        /// 退税金额
        /// </summary>
        public decimal tsAmt { set; get; }

        /// <summary>
        /// 价税金额
        /// </summary>
        public decimal jsAmt { set; get; }

        /// <summary>
        /// 增值税金额
        /// </summary>
        public decimal zzsAmt { set; get; }

        /// <summary>
        /// 消费税金额
        /// </summary>
        public decimal xfsAmt { set; get; }

        /// <summary>
        /// 综合税金额
        /// </summary>
        public decimal zhAmt { set; get; }

        /// <summary>
        /// 不予退税金额
        /// </summary>
        public decimal byAmt { set; get; }
    }

    /// <summary>
    /// All three fields are strings, including usdAmt, unlike the decimal usd_amt in the fuller
    /// query entity.
    /// </summary>
    public class WuxxInforQuerySCResultEntity
    {
        /// <summary>
        /// 报关单单号
        /// </summary>
        public String bgdNo { set; get; }

        /// <summary>
        /// 核销时间
        /// </summary>
        public String ljDate { set; get; }

        /// <summary>
        /// 美元价格
        /// </summary>
        public String usdAmt { set; get; }
    }

    /// <summary>
    /// sheetCount counts declarations and dataCount counts their item lines. For example, 2
    /// declarations with 3 items each give 2 and 6.
    /// </summary>
    public class QueryBgdCountResultEntity
    {
        /// <summary>
        /// 报关单总张数
        /// </summary>
        public Int32 sheetCount { set; get; }

        /// <summary>
        /// 报关单总条数
        /// </summary>
        public Int32 dataCount { set; get; }
    }

    public class UndeclareBGDQueryResultEntity
    {
        /// <summary>
        /// 总共报关单数量
        /// </summary>
        public Int32 totalCount { set; get; }

        /// <summary>
        /// 美元价格
        /// </summary>
        public decimal usdAmt { set; get; }

        /// <summary>
        /// 进料对口
        /// </summary>
        public Int32 refundTaxCount { set; get; }
        /// <summary>
        /// 深加工结转
        /// </summary>
        public Int32 wuxxCount { set; get; }

        /// <summary>
        /// 图样征免
        /// </summary>
        public Int32 noTaxRebateCount { set; get; }
    }

    /// <summary>
    /// Same shape as the declaration count, applied to exemption certificates.
    /// </summary>
    public class QueryDLZMCountResultEntity
    {
        /// <summary>
        /// 征免证总张数
        /// </summary>
        public Int32 sheetCount { set; get; }

        /// <summary>
        /// 征免证总条数
        /// </summary>
        public Int32 dataCount { set; get; }
    }

    /// <summary>
    /// The first five fields describe undeclared certificates. taxRefundCount alone counts declared
    /// ones.
    /// </summary>
    public class UndeclareDLZMQueryResultEntity
    {
        /// <summary>
        /// 未申报总共征免证数量
        /// </summary>
        public Int32 notDeclareTotalCount { set; get; }

        /// <summary>
        /// 未申报美元价格
        /// </summary>
        public decimal notDeclareUsdAmt { set; get; }

        /// <summary>
        /// 未申报人民价格
        /// </summary>
        public decimal notDeclareRmbAmt { set; get; }

        /// <summary>
        /// 未申报对应的退税征免证
        /// </summary>
        public Int32 notDeclareRefundTaxCount { set; get; }
        /// <summary>
        /// 未申报对应的图样征免证
        /// </summary>
        public Int32 notDeclareNoTaxRebateCount { set; get; }

        /// <summary>
        /// 已申报退税总数
        /// </summary>
        public Int32 taxRefundCount { set; get; }
    }

    /// <summary>
    /// Line-level record in which spxh is the item number within bgd_no. Only usd_amt is numeric.
    /// </summary>
    public class QsbgResultEntity
    {
        /// <summary>
        /// 报关单号
        /// </summary>
        public String bgd_no { set; get; }
        /// <summary>
        /// 商品序号
        /// </summary>
        public String spxh { set; get; }
        /// <summary>
        /// 核销时间
        /// </summary>
        public String lj_date { set; get; }
        /// <summary>
        /// 成品料号
        /// </summary>
        public String cmcode { set; get; }

        /// <summary>
        /// 实耗数量
        /// </summary>
        public String fd_qnt { set; get; }

        /// <summary>
        /// 成品对应的计量单位
        /// </summary>
        public String fd_unit { set; get; }

        /// <summary>
        /// 美金金额
        /// </summary>
        public decimal usd_amt { set; get; }
    }
}
