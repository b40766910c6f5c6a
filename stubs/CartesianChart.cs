// Stand-in for the CartesianChart of the NuGet package LiveChartsCore.SkiaSharpView.WinForms, which is not served here; it draws through the served LiveChartsCore.SkiaSharpView's in-memory SKCartesianChart.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LiveChartsCore;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView.SKCharts;
using SkiaSharp;

namespace LiveChartsCore.SkiaSharpView.WinForms
{
    /// <summary>
    /// A control that paints its series and axes as one picture made by an SKCartesianChart.
    /// The picture is made again after Update(), Refresh() or Invalidate(), after a property
    /// below is set, after a resize, and when a series raises PropertyChanged (e.g. IsVisible).
    /// ZoomMode and TooltipPosition are only kept: the picture has no zoom, pan or tooltip.
    /// </summary>
    public class CartesianChart : Control
    {
        #region Variable initialization

        private IEnumerable<ISeries> series = new List<ISeries>();
        private IEnumerable<ICartesianAxis> xAxes;
        private IEnumerable<ICartesianAxis> yAxes;
        private LegendPosition legendPosition = LegendPosition.Hidden;
        // Series whose PropertyChanged is handled; kept so each is subscribed once.
        private readonly HashSet<ISeries> watchedSeries = new HashSet<ISeries>();
        private Bitmap picture;
        private bool pictureIsStale = true;
        private bool drawing;

        #endregion

        #region Constructor

        public CartesianChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        #endregion

        #region Properties

        public IEnumerable<ISeries> Series
        {
            get { return series; }
            set { series = value ?? new List<ISeries>(); WatchSeries(); Invalidate(); }
        }

        public IEnumerable<ICartesianAxis> XAxes
        {
            get { return xAxes; }
            set { xAxes = value; Invalidate(); }
        }

        public IEnumerable<ICartesianAxis> YAxes
        {
            get { return yAxes; }
            set { yAxes = value; Invalidate(); }
        }

        public LegendPosition LegendPosition
        {
            get { return legendPosition; }
            set { legendPosition = value; Invalidate(); }
        }

        public ZoomAndPanMode ZoomMode { get; set; } = ZoomAndPanMode.None;

        public TooltipPosition TooltipPosition { get; set; } = TooltipPosition.Top;

        #endregion

        #region Redraw

        /// <summary>Control.Update only paints what is already invalid, so the chart is invalidated first.</summary>
        public new void Update()
        {
            Invalidate();
            base.Update();
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            pictureIsStale = true;
            base.OnInvalidated(e);
        }

        /// <summary>Subscribes to the series now in Series and drops those no longer in it.</summary>
        private void WatchSeries()
        {
            List<ISeries> current = series.Where(s => s != null).ToList();
            foreach (ISeries s in watchedSeries.Except(current).ToList())
            {
                s.PropertyChanged -= Series_PropertyChanged;
                watchedSeries.Remove(s);
            }
            foreach (ISeries s in current)
            {
                if (watchedSeries.Add(s))
                {
                    s.PropertyChanged += Series_PropertyChanged;
                }
            }
        }

        private void Series_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes the chart itself makes while drawing are not user changes.
            if (drawing || IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Invalidate));
            }
            else
            {
                Invalidate();
            }
        }

        #endregion

        #region Paint

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (pictureIsStale || picture == null || picture.Size != ClientSize)
            {
                picture?.Dispose();
                picture = MakePicture();
                pictureIsStale = false;
            }
            if (picture != null)
            {
                e.Graphics.DrawImageUnscaled(picture, 0, 0);
            }
        }

        /// <summary>Draws the chart in memory; null (a blank control) when there is nothing to draw.</summary>
        private Bitmap MakePicture()
        {
            // The lists are filled in place after being set, so they are watched again here.
            WatchSeries();
            List<ISeries> shown = series.Where(s => s != null).ToList();
            if (shown.Count == 0 || ClientSize.Width <= 0 || ClientSize.Height <= 0)
            {
                return null;
            }
            drawing = true;
            try
            {
                SKCartesianChart chart = new SKCartesianChart
                {
                    Width = ClientSize.Width,
                    Height = ClientSize.Height,
                    Background = new SKColor(BackColor.R, BackColor.G, BackColor.B, BackColor.A),
                    Series = shown,
                    LegendPosition = legendPosition,
                };
                if (xAxes != null)
                {
                    chart.XAxes = xAxes;
                }
                if (yAxes != null)
                {
                    chart.YAxes = yAxes;
                }
                using (SKImage image = chart.GetImage())
                using (SKData data = image.Encode(SKEncodedImageFormat.Png, 100))
                using (MemoryStream stream = new MemoryStream(data.ToArray()))
                using (Bitmap loaded = new Bitmap(stream))
                {
                    // A copy, so the bitmap does not depend on the stream staying open.
                    return new Bitmap(loaded);
                }
            }
            finally
            {
                drawing = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (ISeries s in watchedSeries)
                {
                    s.PropertyChanged -= Series_PropertyChanged;
                }
                watchedSeries.Clear();
                picture?.Dispose();
                picture = null;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
