/*
 * Holds the trade modes used by the customs-declaration settings page. SetDataCheckTdcodeModels
 * fills the match list from the global trade-mode list and resets the manual list, then notifies
 * bindings itself, because these auto-properties raise nothing on their own.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ElraDor.Helper;
using Entities;
using GalleVio;

namespace ElraDor.Model
{
    /// <summary>
    /// 报关单设置模型
    /// </summary>
    public class CustomsOptionXmlModel : ObservableObject
    {
        /// <summary>
        /// 手工输入的配单贸易方式
        /// </summary>
        public ObservableCollection<TradeMode> ManualInptMatchTdcodeModels { get; set; }

        /// <summary>
        /// 配单贸易方式
        /// </summary>
        public ObservableCollection<TradeMode> MatchTdcodeModels { get; set; }

        /// <summary>
        /// 数据检查用的贸易方式：取全局贸易方式，手工输入的从空开始
        /// </summary>
        public void SetDataCheckTdcodeModels()
        {
            // A null global list gives an empty collection; the collection copies the list, so
            // edits here do not touch GlobalSystemParam.TdCodeList.
            MatchTdcodeModels = new ObservableCollection<TradeMode>(GlobalSystemParam.TdCodeList ?? new List<TradeMode>());
            ManualInptMatchTdcodeModels = new ObservableCollection<TradeMode>();
            // Both collections are new objects, so bindings must be told to re-read them.
            OnPropertyChanged("MatchTdcodeModels");
            OnPropertyChanged("ManualInptMatchTdcodeModels");
        }
    }
}
