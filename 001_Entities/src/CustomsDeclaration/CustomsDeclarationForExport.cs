using System;
using System.Collections.Generic;
using System.Globalization;
using Entities.RiskControlEntities;

namespace CustomsDeclaration
{
    /// <summary>
    /// 出口报关单(t_ckbgd_info): 列即 ckbgd 的列, 另带电子口岸报关单表头
    /// </summary>
    public class CustomsDeclarationForExport : CustomsDeclarationModel
    {
        /// <summary>
        /// 电子口岸报关单表头
        /// </summary>
        public DyHeadInfo DyHeadInfo { get; set; }

        /// <summary>
        /// 超期状态（报关单逾期页面）
        /// </summary>
        public string overdueState { get; set; }

        /// <summary>
        /// 报关单内的托单号（导出时同一报关单按它排序）
        /// </summary>
        public string bgd_td_no { get; set; }

        /// <summary>
        /// 成交数量合计行: 序号, 数量(可带千分位), 成交单位
        /// </summary>
        public static CustomsDeclarationForExport GetSalesTotalQuantity(string spxh, string qnt, string unitName)
        {
            return new CustomsDeclarationForExport
            {
                spxh = spxh,
                cj_qnt = decimal.Parse(qnt, NumberStyles.Number, CultureInfo.InvariantCulture),
                cj_unitname = unitName
            };
        }
    }

    /// <summary>
    /// 报关单(一项商品): 报关单报表显示所选项
    /// </summary>
    public class CustomsDeclarationModel : ckbgd
    {
    }

    /// <summary>
    /// 电子口岸报关单表头
    /// </summary>
    public class DyHeadInfo
    {
        /// <summary>指运港</summary>
        public string DistinatePort { get; set; }
        /// <summary>运输方式</summary>
        public int TransMode { get; set; }
        public SMInfo SMInfo { get; set; }
        /// <summary>提运单号</summary>
        public string BillNo { get; set; }
        /// <summary>运输工具航次号</summary>
        public string ConveyanceRefNo { get; set; }
        /// <summary>申报日期</summary>
        public DateTime AppTime { get; set; }
        /// <summary>商品项</summary>
        public List<TpModule> TpModules { get; set; }
    }

    /// <summary>
    /// 申报海关信息
    /// </summary>
    public class SMInfo
    {
        /// <summary>主管海关</summary>
        public string MasterCuscd { get; set; }
    }

    /// <summary>
    /// 报关单商品项
    /// </summary>
    public class TpModule
    {
        /// <summary>商品名称</summary>
        public string GName { get; set; }
        /// <summary>币制</summary>
        public string CurrValue { get; set; }
        /// <summary>序号</summary>
        public int GNom { get; set; }
    }
}
