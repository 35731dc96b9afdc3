namespace MatchingDocuments
{
    /// <summary>
    /// 本地匹配：报关单
    /// </summary>
    public class NewMatchingBgdModel
    {
    }

    /// <summary>
    /// 本地匹配：发票
    /// </summary>
    public class NewMatchingFpModel
    {
    }
}
