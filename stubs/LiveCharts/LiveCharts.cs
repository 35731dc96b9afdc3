// Stand-in for LiveCharts (core; not served here): compile-level only, the members ElraDor's
// Model/LiveChartsModel/TooltipDataModel.cs uses; no charting.
namespace LiveCharts
{
    public class ChartPoint
    {
        public object Instance { get; set; }

        public double Participation { get; set; }

        public Definitions.Series.ISeriesView SeriesView { get; set; }
    }

    public enum TooltipSelectionMode { SharedXValues, SharedYValues, SharedXInSeries, SharedYInSeries }
}

namespace LiveCharts.Definitions.Series
{
    public interface ISeriesView { }
}

namespace LiveCharts.Defaults
{
    public class ObservableValue
    {
        public double Value { get; set; }
    }
}
