namespace CustomsDeclarationWPF.CustomsDeclarationPublicServer
{
    /// <summary>
    /// 云报关导出文件的归档回调请求
    /// </summary>
    public class ArchiveCallBackRequest
    {
        /// <summary>导出文件路径</summary>
        public string ObjectPath { get; set; }
        /// <summary>归档号（报关单号）</summary>
        public string ArchiveCode { get; set; }
        /// <summary>业务类型</summary>
        public string BusinessType { get; set; }
        /// <summary>操作人代码</summary>
        public string ModifierCode { get; set; }
        /// <summary>操作人名称</summary>
        public string ModifierName { get; set; }
    }
}
