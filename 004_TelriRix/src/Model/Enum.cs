namespace TelriRix.Model
{
    /// <summary>
    /// Inside TelriRix.Model, the plain name Enum means this class, not System.Enum.
    /// </summary>
    class Enum
    {
    }

    /// <summary>
    /// 查询模式: 货物(单证核销) / 商品(货物清单)
    /// </summary>
    public enum Inquire
    {
        Cargo,
        Product
    }

    /// <summary>
    /// 明细规范比对状态
    /// </summary>
    public enum CheckBgdStatus
    {
        Proceed
    }

    /// <summary>
    /// 明细规范结果
    /// </summary>
    public enum CheckBgdItem
    {
    }

    /// <summary>
    /// 报关单下载步骤
    /// </summary>
    public enum DownBgdItem
    {
        设置条件
    }
}
