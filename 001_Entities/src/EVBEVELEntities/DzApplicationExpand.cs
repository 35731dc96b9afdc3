namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// 
    /// 开证类型逻辑实体类
    /// </summary>
    public class DzApplicationExpand:Expand
    {
		/// <summary>
		/// 拓展表类型
		/// </summary>		
		public string DzType { get; set; }
		/// <summary>
		/// 出品单编号
		/// </summary>		
		public string FK_CPCODE { get; set; }
		/// <summary>
		/// 生报类型
		/// </summary>		
		public string FkDeclarationMonth { get; set; }
		

    }
}
