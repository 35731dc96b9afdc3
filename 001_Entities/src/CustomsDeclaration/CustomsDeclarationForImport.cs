using Entities.RiskControlEntities;

namespace CustomsDeclaration
{
    /// <summary>
    /// 进口报关单: 与出口报关单同列, 主键 ckbgd_ID
    /// </summary>
    public class CustomsDeclarationForImport : ckbgd
    {
    }

    /// <summary>
    /// 转无信息备案的报关单
    /// </summary>
    public class CustomsDeclarationForWuxx : CustomsDeclarationForExport
    {
    }

    /// <summary>
    /// 业务类型(DBF 表)代码表
    /// </summary>
    public class t_dbfcode_info
    {
        public string dbfcode { get; set; }
        public string dbfname { get; set; }
    }
}
