namespace SolroLix.Busi
{
    /// <summary>
    /// 报关单类型
    /// </summary>
    public enum BgdType
    {
        未知
    }
}
