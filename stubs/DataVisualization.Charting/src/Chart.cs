// Stand-in for the WinForms chart control (System.Windows.Forms.DataVisualization.Charting), which Mono does not
// implement: only the members the admin program's system info page uses. A plain control that draws each line series
// as a polyline over the values added to it, with a legend of the series names at the bottom.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum Docking { Top, Right, Bottom, Left }

    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, Column, Area, Pie }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public Docking Docking { get; set; }
    }

    public class DataPoint
    {
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed;

        public int AddY(double yValue)
        {
            Add(new DataPoint { YValue = yValue });
            Changed?.Invoke();
            return Count - 1;
        }
    }

    public class Series
    {
        public Series() => Points = new DataPointCollection();
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Action Changed;

        public Series this[string name] => this.First(s => s.Name == name);

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.Changed = () => Changed?.Invoke();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick };

        public Chart()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Series.Changed = Invalidate;
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public void BeginInit() { }
        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var legendHeight = Legends.Count > 0 ? Font.Height + 6 : 0;
            var plot = new Rectangle(30, 6, Math.Max(1, Width - 40), Math.Max(1, Height - 12 - legendHeight));
            g.DrawRectangle(Pens.Gray, plot);
            // The Y axis always runs from 0 up to the largest point value, at least 1, in this
            // stub; the real control scales its axes automatically and takes axis settings.
            var max = Math.Max(1.0, Series.SelectMany(s => s.Points).Select(p => p.YValue).DefaultIfEmpty(0).Max());
            g.DrawString(max.ToString("0"), Font, Brushes.Gray, 0, plot.Top);
            g.DrawString("0", Font, Brushes.Gray, 0, plot.Bottom - Font.Height);
            var x = plot.Left;
            for (var i = 0; i < Series.Count; i++)
            {
                var points = Series[i].Points;
                var color = Palette[i % Palette.Length];
                if (points.Count > 1)
                {
                    var step = (float)plot.Width / (points.Count - 1);
                    // Every series is drawn as this polyline whatever its ChartType, and a
                    // Legend's Docking and Alignment are ignored, unlike the real control, which
                    // draws bars, areas or pies by type and places the legend by Docking.
                    var line = points.Select((p, n) => new PointF(plot.Left + n * step, plot.Bottom - (float)(p.YValue / max * plot.Height))).ToArray();
                    using (var pen = new Pen(color, 2)) g.DrawLines(pen, line);
                }
                if (legendHeight > 0)
                {
                    using (var brush = new SolidBrush(color)) g.FillRectangle(brush, x, Height - legendHeight + 4, 10, 10);
                    g.DrawString(Series[i].Name, Font, Brushes.Black, x + 14, Height - legendHeight + 2);
                    x += 24 + (int)g.MeasureString(Series[i].Name ?? string.Empty, Font).Width;
                }
            }
        }
    }
}
