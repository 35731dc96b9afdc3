// Stand-in for LiveCharts.Wpf (not served here): compile-level only, the members ElraDor's
// Model/LiveChartsModel/TooltipDataModel(.2).cs use; no WPF chart control (none is used).
using System;
using System.Collections.Generic;
using LiveCharts.Definitions.Series;

namespace LiveCharts.Wpf
{
    public class TooltipData
    {
        public List<DataPointViewModel> Points { get; set; }

        public ISeriesView SenderSeries { get; set; }

        public TooltipSelectionMode? SelectionMode { get; set; }

        public double? SharedValue { get; set; }

        public Func<double, string> XFormatter { get; set; }

        public Func<double, string> YFormatter { get; set; }
    }

    public class DataPointViewModel
    {
        public SeriesViewModel Series { get; set; }

        public ChartPoint ChartPoint { get; set; }
    }

    public class SeriesViewModel
    {
        public string Title { get; set; }
    }
}
