namespace ETRIMP_InterfaceClassLibraryLogic
{
    /// <summary>
    /// PDF 查看/打印窗口中的一个文档项
    /// </summary>
    public class PDFItem
    {
    }
}
