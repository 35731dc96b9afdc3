/*
 * Turns LiveCharts tooltip data into a list of rows, one per point, each holding the series title,
 * participation, series, chart point and a text value. The constructors store the tooltip data and
 * optional format string first, then project every point through GenerateValue, which reads both.
 * They then pick the row that belongs to the sender series and finally call GenerateLabel.
 */
namespace ElraDor.Model.LiveChartsModel
{
    using System.Collections.Generic;
    using System.Linq;
    using LiveCharts.Defaults;
    using LiveCharts;
    using LiveCharts.Wpf;

    public partial class TooltipDataModel
    {
        public TooltipDataModel()
        {
        }

        public TooltipDataModel(TooltipData data, bool isFormat = false, string stringFormat = null)
        {
            // Data and StringFormat must be assigned before the projection below, because
            // GenerateValue reads both through this.
            Data = data;
            StringFormat = stringFormat;

            Values = Data.Points.Select(
                i =>
                {
                    var t = new DataModel
                    {
                        Title = i.Series.Title,
                        Percentage = i.ChartPoint.Participation,
                        SeriesViewModel = i.Series,
                        ChartPoint = i.ChartPoint
                    };

                    // Only double and ObservableValue instances produce text; any other instance
                    // type leaves Value null.
                    t.Value = GenerateValue(i.ChartPoint.Instance, isFormat);

                    return t;
                }).ToList();

            if (Values != null)
            {
                // CurrentModel is the row whose point came from the series that raised the
                // tooltip, or null when no row matches.
                CurrentModel = Values.FirstOrDefault(i => i.ChartPoint.SeriesView == Data.SenderSeries);
            }

            GenerateLabel();
        }

        public TooltipData Data { get; set; }

        public string Label { get; set; }

        public List<DataModel> Values { get; set; }

        public DataModel CurrentModel { get; set; }

        public string StringFormat { get; private set; }

        /// <summary>
        /// Delegates with isFormat false, so a non-empty format string is the only formatting
        /// applied; without one the plain number text is used.
        /// </summary>
        public TooltipDataModel(TooltipData data, string stringFormat)
            : this(data, false, stringFormat)
        {
        }

        /// <summary>
        /// A non-empty StringFormat wins, so "{0:F1}" turns 3.14159 into "3.1". Otherwise, with
        /// isFormat set, the axis formatter matching the shared selection mode is used. Failing
        /// both, the number's culture-dependent ToString is returned.
        /// </summary>
        private string GenerateValue(object value, bool isFormat = false)
        {
            double? d = null;
            if (value is double)
            {
                d = (double)value;
            }

            if (!d.HasValue)
            {
                if (value is ObservableValue ov)
                {
                    d = ov.Value;
                }
            }

            if (d != null)
            {
                if (!string.IsNullOrEmpty(this.StringFormat))
                {
                    return string.Format(this.StringFormat, d.Value);
                }

                if (isFormat)
                {
                    if (this.Data.XFormatter != null
                        && (this.Data.SelectionMode == TooltipSelectionMode.SharedXInSeries ||
                            this.Data.SelectionMode == TooltipSelectionMode.SharedXValues))
                    {
                        return this.Data.XFormatter(d.Value);
                    }

                    if (this.Data.YFormatter != null && (this.Data.SelectionMode == TooltipSelectionMode.SharedYInSeries
                                                         || this.Data.SelectionMode ==
                                                         TooltipSelectionMode.SharedYValues))
                    {
                        return this.Data.YFormatter(d.Value);
                    }

                    // With formatting requested but no formatter for the current selection mode,
                    // the row gets no value text rather than the raw number.
                    return null;
                }

                return d.Value.ToString();
            }

            return null;
        }
    }

    public class DataModel
    {
        public ChartPoint ChartPoint { get; set; }

        public string Title { get; set; }

        public string Value { get; set; }

        public double Percentage { get; set; }

        public SeriesViewModel SeriesViewModel { get; set; }
    }
}
