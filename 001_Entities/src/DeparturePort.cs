namespace Entities
{
    /// <summary>
    /// 出/入境口岸编码字典使用
    /// </summary>
    public class DeparturePort
    {
		/// <summary>
		/// 主键ID
		/// </summary>		
		public string kacode_ID { get; set; }
		/// <summary>
		/// 口岸编码
		/// </summary>		
		public string kacode { get; set; }
		/// <summary>
		/// 口岸名称
		/// </summary>		
		public string kaname { get; set; }
		/// <summary>
		/// 口岸简称
		/// </summary>		
		public string name { get; set; }
		/// <summary>
		/// 这个字段暂时没有用到
		/// </summary>		
		public string code { get; set; }
		
    }
}
