using System;
namespace Entities
{
    /// <summary>
    /// 
    /// 商品编码逻辑实体类
    /// </summary>
    public class JbsCmcode
    {
		/// <summary>
		/// 主键唯一编码
		/// </summary>		
		public string cmcode_ID { get; set; }
		/// <summary>
		/// 商品编码
		/// </summary>		
		public string cmcode { get; set; }
		/// <summary>
		/// 商品名称
		/// </summary>		
		public string cmname { get; set; }
		/// <summary>
		/// 备注
		/// </summary>		
		public string note { get; set; }
		/// <summary>
		/// 标记，暂时没有用
		/// </summary>		
		public string flag { get; set; }
		/// <summary>
		/// 开始时间
		/// </summary>		
		public DateTime st_date { get; set; }
		/// <summary>
		/// 结束日期
		/// </summary>		
		public DateTime end_date { get; set; }
		/// <summary>
		/// 征税数量代码
		/// </summary>		
		public string DutyRate { get; set; }
		/// <summary>
		/// 天津海关征税数量代码
		/// </summary>		
		public string ExemptDutyRate { get; set; }
		/// <summary>
		/// 退税数量代码
		/// </summary>		
		public string TaxRate { get; set; }
		/// <summary>
		/// 天津海关退税数量代码
		/// </summary>		
		public string ExemptTaxRate { get; set; }
		
    }
}
