using System.Collections.Generic;
using ElraDor.ViewModel;

namespace ETRIMP_BusinessLogic
{
    /// <summary>
    /// 报关单批量修改
    /// </summary>
    public class BatchModifying
    {
        /// <summary>
        /// 报关单（t_ckbgd_info）各列及其属性，取自当前申报系统的实体定义
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> LoadDataBgdColumns()
        {
            return ExportViewModelBase.XmlManager.GetEntityProperty(ExportViewModelBase.EntityXmlDirectory)["t_ckbgd_info"];
        }
    }
}
