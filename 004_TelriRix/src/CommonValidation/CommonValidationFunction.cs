namespace CommonValidation
{
    /// <summary>
    /// 通用输入验证（调用方只创建它）
    /// </summary>
    public class CommonValidationFunction
    {
    }
}
