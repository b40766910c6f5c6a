// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's assembly throws NotImplementedException from ChartAreas.Add, so the project compiles this plain column chart instead of referencing it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    #region Enums

    public enum SeriesChartType
    {
        Column = 10,
        RangeColumn = 24,
    }

    public enum MarkerStyle
    {
        None = 0,
    }

    public enum ChartValueType
    {
        Auto = 0,
        Int32 = 3,
    }

    [Flags]
    public enum AreaAlignmentStyles
    {
        None = 0,
        Position = 1,
    }

    #endregion

    #region Chart

    /// <summary>
    /// Paints, in the first chart area, each series' points as columns from 0 to Y centred on X,
    /// their values above them when IsValueShownAsLabel, the axes with their titles and the X grid.
    /// Legends are kept but not drawn; only Column and RangeColumn (from 0 to the first Y) exist.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }

        public ChartNamedElementCollection<Legend> Legends { get; }

        public ChartNamedElementCollection<Series> Series { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
            {
                return;
            }
            DataPoint[] points = Series.SelectMany(s => s.Points).ToArray();
            ChartArea area = ChartAreas[0];
            Graphics g = e.Graphics;

            // X range: the axis bounds, else the data with half a column's spacing either side.
            double spacing = ColumnSpacing(area);
            double xMin = area.AxisX.Minimum, xMax = area.AxisX.Maximum;
            if (double.IsNaN(xMin))
            {
                xMin = points.Length > 0 ? points.Min(p => p.XValue) - spacing : 0;
            }
            if (double.IsNaN(xMax))
            {
                xMax = points.Length > 0 ? points.Max(p => p.XValue) + spacing : 1;
            }
            // Y range: 0 (or the set Minimum) up to the set Maximum, else the tallest point.
            double yMin = double.IsNaN(area.AxisY.Minimum) ? 0 : area.AxisY.Minimum;
            double yMax = area.AxisY.Maximum;
            if (double.IsNaN(yMax))
            {
                yMax = points.Length > 0 ? points.Max(p => p.YValues[0]) : 1;
            }
            if (xMax <= xMin) xMax = xMin + 1;
            if (yMax <= yMin) yMax = yMin + 1;

            Font xTitleFont = area.AxisX.TitleFont ?? Font;
            Font yTitleFont = area.AxisY.TitleFont ?? Font;
            int left = 45 + (string.IsNullOrEmpty(area.AxisY.Title) ? 0 : yTitleFont.Height + 4);
            int bottom = 25 + (string.IsNullOrEmpty(area.AxisX.Title) ? 0 : xTitleFont.Height + 4);
            Rectangle plot = new Rectangle(left, 20, ClientSize.Width - left - 20, ClientSize.Height - 20 - bottom);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            Func<double, float> toX = x => (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> toY = y => (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height);

            using (Pen gridPen = new Pen(Color.LightGray))
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                // X grid lines and labels every MajorGrid.Interval from Minimum, else at the points.
                double interval = area.AxisX.MajorGrid.Interval;
                var xTicks = interval > 0 && (xMax - xMin) / interval <= 200
                    ? Enumerable.Range(0, (int)((xMax - xMin) / interval) + 1).Select(i => xMin + i * interval)
                    : points.Select(p => p.XValue).Distinct();
                foreach (double x in xTicks)
                {
                    g.DrawLine(gridPen, toX(x), plot.Top, toX(x), plot.Bottom);
                    g.DrawString(x.ToString(), Font, Brushes.Black, toX(x), plot.Bottom + 3, centre);
                }
                // Y grid lines and labels at a round step giving about five lines.
                double yStep = RoundStep((yMax - yMin) / 5);
                for (double y = Math.Ceiling(yMin / yStep) * yStep; y <= yMax + yStep / 1000; y += yStep)
                {
                    g.DrawLine(gridPen, plot.Left, toY(y), plot.Right, toY(y));
                    g.DrawString(y.ToString(), Font, Brushes.Black, plot.Left - 3, toY(y), right);
                }

                // Columns, 80% of the spacing wide, and their value labels.
                GraphicsState unclipped = g.Save();
                g.SetClip(plot);
                float width = (float)(spacing / (xMax - xMin) * plot.Width * 0.8);
                foreach (Series s in Series)
                {
                    Color color = s.Color.IsEmpty ? Color.FromArgb(255, 65, 140, 240) : s.Color;
                    using (SolidBrush fill = new SolidBrush(color))
                    using (Pen border = new Pen(s.BorderColor.IsEmpty ? color : s.BorderColor, s.BorderWidth))
                    {
                        foreach (DataPoint p in s.Points)
                        {
                            float top = toY(Math.Max(p.YValues[0], yMin));
                            float baseLine = toY(yMin);
                            RectangleF column = new RectangleF(toX(p.XValue) - width / 2, top, width, baseLine - top);
                            g.FillRectangle(fill, column);
                            if (s.BorderWidth > 0)
                            {
                                g.DrawRectangle(border, column.X, column.Y, column.Width, column.Height);
                            }
                            if (s.IsValueShownAsLabel)
                            {
                                Font labelFont = s.Font ?? Font;
                                g.DrawString(p.YValues[0].ToString(), labelFont, Brushes.Black,
                                    toX(p.XValue), top - labelFont.Height, centre);
                            }
                        }
                    }
                }
                g.Restore(unclipped);

                // Axes and their titles.
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                if (!string.IsNullOrEmpty(area.AxisX.Title))
                {
                    using (StringFormat titleFormat = new StringFormat { Alignment = area.AxisX.TitleAlignment })
                    {
                        RectangleF titleBox = new RectangleF(plot.Left, ClientSize.Height - xTitleFont.Height - 4, plot.Width, xTitleFont.Height + 2);
                        g.DrawString(area.AxisX.Title, xTitleFont, Brushes.Black, titleBox, titleFormat);
                    }
                }
                if (!string.IsNullOrEmpty(area.AxisY.Title))
                {
                    using (StringFormat titleFormat = new StringFormat { Alignment = area.AxisY.TitleAlignment })
                    {
                        g.TranslateTransform(4, plot.Bottom);
                        g.RotateTransform(-90);
                        g.DrawString(area.AxisY.Title, yTitleFont, Brushes.Black, new RectangleF(0, 0, plot.Height, yTitleFont.Height + 2), titleFormat);
                        g.ResetTransform();
                    }
                }
            }
        }

        /// <summary>The smallest distance between neighbouring X values, else the X grid interval, else 1.</summary>
        private double ColumnSpacing(ChartArea area)
        {
            double[] xs = Series.SelectMany(s => s.Points).Select(p => p.XValue).Distinct().OrderBy(x => x).ToArray();
            double spacing = double.MaxValue;
            for (int i = 1; i < xs.Length; i++)
            {
                spacing = Math.Min(spacing, xs[i] - xs[i - 1]);
            }
            if (spacing == double.MaxValue)
            {
                spacing = area.AxisX.MajorGrid.Interval > 0 ? area.AxisX.MajorGrid.Interval : 1;
            }
            return spacing;
        }

        /// <summary>1, 2 or 5 times a power of ten, not below rough.</summary>
        private static double RoundStep(double rough)
        {
            if (rough <= 0) return 1;
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            foreach (double m in new double[] { 1, 2, 5, 10 })
            {
                if (m * power >= rough) return m * power;
            }
            return 10 * power;
        }
    }

    /// <summary>A list of chart areas, legends or series; any change redraws the chart.</summary>
    public class ChartNamedElementCollection<T> : Collection<T>
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    #endregion

    #region Chart area, axis, legend

    public class ChartArea
    {
        public string Name { get; set; }

        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();

        public AreaAlignmentStyles AlignmentStyle { get; set; } = AreaAlignmentStyles.None;
    }

    public class Axis
    {
        /// <summary>NaN (the default) means the bound comes from the data.</summary>
        public double Minimum { get; set; } = double.NaN;

        public double Maximum { get; set; } = double.NaN;

        public string Title { get; set; } = "";

        public Font TitleFont { get; set; }

        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;

        /// <summary>Kept only: labels are drawn in the chart's font.</summary>
        public int LabelAutoFitMaxFontSize { get; set; } = 10;

        public Grid MajorGrid { get; } = new Grid();
    }

    public class Grid
    {
        /// <summary>0 (the default) puts the X grid at the points' X values.</summary>
        public double Interval { get; set; }
    }

    /// <summary>Kept only: the stand-in draws no legend.</summary>
    public class Legend
    {
        public string Name { get; set; }

        public bool Enabled { get; set; } = true;
    }

    #endregion

    #region Series and points

    public class Series
    {
        public string Name { get; set; }

        public string ChartArea { get; set; }

        public string Legend { get; set; }

        /// <summary>Empty (the default) draws in the blue (65, 140, 240).</summary>
        public Color Color { get; set; } = Color.Empty;

        public bool IsVisibleInLegend { get; set; } = true;

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;

        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;

        public int BorderWidth { get; set; } = 1;

        /// <summary>Empty (the default) draws the border in the column's colour.</summary>
        public Color BorderColor { get; set; } = Color.Empty;

        /// <summary>The value labels' font; null uses the chart's font.</summary>
        public Font Font { get; set; }

        public ChartValueType XValueType { get; set; } = ChartValueType.Auto;

        public bool IsValueShownAsLabel { get; set; }

        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    #endregion
}
