using System;
using System.Collections.Generic;
using LiveChartsCore;
using LiveChartsCore.SkiaSharpView;

namespace ViewModelsSamples.Axes.DateTimeScaled
{
    /// <summary>
    /// Axes and series lists for the weight screen's four line charts; the X axis (dates, one
    /// step a day) is shared by all four, each chart has its own Y axis and series list.
    /// </summary>
    public class WeightViewModel
    {
        #region Axes

        // The series' values are DateTimePoint, so X is a date counted in ticks.
        public Axis[] XAxes { get; set; } =
        {
            new DateTimeAxis(TimeSpan.FromDays(1), date => date.ToString("yyyy-MM-dd"))
            {
                Name = "Date",
            }
        };

        public Axis[] YAxesWeight { get; set; } = { new Axis { Name = "Weight/g" } };

        public Axis[] YAxesEvenness { get; set; } = { new Axis { Name = "Uniformity/%" } };

        public Axis[] YAxesGain { get; set; } = { new Axis { Name = "DailyGain/g" } };

        public Axis[] YAxesNumber { get; set; } = { new Axis { Name = "Number" } };

        #endregion

        #region Series

        public List<ISeries> WeightLineSeries { get; set; } = new List<ISeries>();

        public List<ISeries> EvennessLineSeries { get; set; } = new List<ISeries>();

        public List<ISeries> GainLineSeries { get; set; } = new List<ISeries>();

        public List<ISeries> NumberLineSeries { get; set; } = new List<ISeries>();

        #endregion
    }
}
