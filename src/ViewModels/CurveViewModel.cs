using System.Collections.Generic;
using LiveChartsCore;
using LiveChartsCore.SkiaSharpView;

namespace ViewModelsSamples.Lines.XY
{
    /// <summary>
    /// Series list and axes for the statistical-analysis chart: the weight series and the
    /// reference growth curve, X the age in days, Y the body weight in grams.
    /// </summary>
    public class CurveViewModel
    {
        public List<ISeries> LineSeries { get; set; } = new List<ISeries>();

        public Axis[] XAxes { get; set; } = { new Axis { Name = "Age/d" } };

        public Axis[] YAxes { get; set; } = { new Axis { Name = "BW/g" } };
    }
}
