namespace Entities
{
   /// <summary>
   /// Both counts are strings, so callers must parse them before doing arithmetic.
   /// </summary>
   public class DownloadCountEntity
    {
       /// <summary>
       /// 新增条数
       /// </summary>
       public string addCount { set; get; }
       /// <summary>
       /// 跳过条数
       /// </summary>
       public string skipCount { set; get; }


    }
}
