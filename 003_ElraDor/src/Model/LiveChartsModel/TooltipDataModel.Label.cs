/*
 * Builds a tooltip's header text from the shared X or Y value of the hovered points, picking the
 * axis formatter that matches the selection mode.
 */
namespace ElraDor.Model.LiveChartsModel
{
    using System;
    using LiveCharts;

    public partial class TooltipDataModel
    {
        /// <summary>
        /// 提示标题：共享的 X（或 Y）值，按对应的格式化器显示
        /// </summary>
        private void GenerateLabel()
        {
            // With no shared value, Label keeps its previous text.
            if (Data.SharedValue == null)
            {
                return;
            }

            // Only the two shared-Y modes use YFormatter; every other mode uses XFormatter.
            Func<double, string> formatter = Data.SelectionMode == TooltipSelectionMode.SharedYValues
                                             || Data.SelectionMode == TooltipSelectionMode.SharedYInSeries
                                                 ? Data.YFormatter
                                                 : Data.XFormatter;
            // Example: SharedValue 3.5 with a formatter v => v.ToString("N2") gives "3.50"; with
            // no formatter it gives "3.5".
            Label = formatter == null ? Data.SharedValue.Value.ToString() : formatter(Data.SharedValue.Value);
        }
    }
}
