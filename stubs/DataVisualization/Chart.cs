// STAND-IN: a plain replacement for the chart library System.Windows.Forms.DataVisualization,
// whose Mono build throws NotImplementedException. It holds only the chart model that RenbeDex
// calls (series and points, chart areas with axes, grids and custom labels, legends, titles,
// palette) and paints it plainly: titles, each series as a line or columns, the legend's names.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// These enums hold only some of the library's members, so their numeric values differ from the
    /// library's, and a value the library has but these lack cannot be set.
    /// </summary>
    public enum SeriesChartType { Point, Line, StepLine, Column, StackedColumn, StackedColumn100, Area, StackedArea, Bar, StackedBar, Pie, Doughnut }
    public enum ChartHatchStyle { None, BackwardDiagonal }
    public enum ChartDashStyle { NotSet, Dash, Dot, Solid }
    public enum ChartColorPalette { None, Bright, Grayscale, Pastel, EarthTones, BrightPastel }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendStyle { Column, Row, Table }
    [Flags] public enum LabelAutoFitStyles { None = 0, DecreaseFont = 1 }
    public enum LabelMarkStyle { None }

    /// <summary>
    /// A chart control: its model and a plain painting of it. Every model change repaints the
    /// charts, as the library does.
    /// </summary>
    public class Chart : Control
    {
        /// <summary>
        /// A change to any model object raises this static event and so repaints every live chart,
        /// because the model objects hold no link to their chart; the library invalidates only the
        /// chart that owns the changed object.
        /// </summary>
        internal static event EventHandler Changed;
        internal static void Touch() { Changed?.Invoke(null, EventArgs.Empty); }

        private ChartColorPalette palette = ChartColorPalette.BrightPastel;
        private Color[] paletteCustomColors = new Color[0];

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Changed += lsRepaint;
        }

        public Collection<Series> Series { get; } = new Collection<Series>();
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Title> Titles { get; } = new Collection<Title>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public ChartColorPalette Palette { get { return palette; } set { palette = value; Touch(); } }
        public Color[] PaletteCustomColors { get { return paletteCustomColors; } set { paletteCustomColors = value; Touch(); } }

        private void lsRepaint(object sender, EventArgs e) { Invalidate(); }

        protected override void Dispose(bool disposing)
        {
            Changed -= lsRepaint;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The colours of the named palettes.
        /// </summary>
        private static readonly Dictionary<ChartColorPalette, Color[]> palettes = new Dictionary<ChartColorPalette, Color[]>
        {
            { ChartColorPalette.Bright, new[] { Color.Green, Color.Blue, Color.Purple, Color.Lime, Color.Fuchsia, Color.Teal, Color.Yellow, Color.Gray, Color.Aqua, Color.Navy, Color.Maroon, Color.Red } },
            { ChartColorPalette.Grayscale, new[] { Color.FromArgb(200, 200, 200), Color.FromArgb(176, 176, 176), Color.FromArgb(152, 152, 152), Color.FromArgb(128, 128, 128), Color.FromArgb(104, 104, 104), Color.FromArgb(80, 80, 80) } },
            { ChartColorPalette.Pastel, new[] { Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen, Color.Turquoise, Color.HotPink, Color.Khaki, Color.Tan } },
            { ChartColorPalette.EarthTones, new[] { Color.Sienna, Color.Olive, Color.DarkGoldenrod, Color.SaddleBrown, Color.OliveDrab, Color.Peru, Color.DarkKhaki, Color.Goldenrod, Color.Chocolate, Color.Tan } },
            { ChartColorPalette.BrightPastel, new[] { Color.SteelBlue, Color.Orange, Color.IndianRed, Color.MediumSeaGreen, Color.Gold, Color.SlateBlue, Color.LightSkyBlue, Color.Salmon, Color.Plum, Color.DarkKhaki } }
        };

        /// <summary>
        /// The colour a series is drawn in: its own, else the palette's (the custom colours under
        /// palette None).
        /// </summary>
        private Color lsSeriesColor(int i)
        {
            if (!Series[i].Color.IsEmpty) return Series[i].Color;
            Color[] colors = Palette == ChartColorPalette.None ? PaletteCustomColors : palettes[Palette];
            return colors.Length == 0 ? Color.Gray : colors[i % colors.Length];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            r.Inflate(-4, -4);
            foreach (Title t in Titles.Where(x => x.Visible && !string.IsNullOrEmpty(x.Text)))
            {
                // Title, legend-title and axis-title fonts start as null here and fall back to the
                // control's Font; the library's start with a font of their own.
                Font f = t.Font ?? Font;
                int h = (int)g.MeasureString(t.Text, f, r.Width).Height;
                g.DrawString(t.Text, f, Brushes.Black, new RectangleF(r.X, r.Y, r.Width, h), new StringFormat { Alignment = StringAlignment.Center });
                r = new Rectangle(r.X, r.Y + h, r.Width, r.Height - h);
            }
            // Only the first legend and the first chart area are drawn; the library lays out and
            // draws each one in its collection.
            Legend lg = Legends.FirstOrDefault();
            if (lg != null && lg.Enabled && Series.Count > 0)
                r = lsPaintLegend(g, r, lg);
            if (ChartAreas.Count > 0 && r.Width > 40 && r.Height > 30)
                lsPaintArea(g, r, ChartAreas[0]);
        }

        /// <summary>
        /// Draws the legend on its docking side and returns what is left for the chart area; a
        /// legend docked inside the chart area is drawn over it and takes no room.
        /// </summary>
        private Rectangle lsPaintLegend(Graphics g, Rectangle r, Legend lg)
        {
            // A row, or a table above or below the chart, flows its entries across.
            bool row = lg.LegendStyle == LegendStyle.Row || (lg.LegendStyle == LegendStyle.Table && (lg.Docking == Docking.Top || lg.Docking == Docking.Bottom));
            string[] names = Series.Select(s => string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText).ToArray();
            int lh = Font.Height + 2;
            int w = row ? r.Width : Math.Min(r.Width / 3, (int)names.Max(n => g.MeasureString(n, Font).Width) + 20);
            int titleH = string.IsNullOrEmpty(lg.Title) ? 0 : lh;
            int h = row ? Math.Min(r.Height / 3, titleH + lh * (1 + names.Length / Math.Max(1, r.Width / 120))) : Math.Min(r.Height, titleH + lh * names.Length);
            Rectangle box;
            Rectangle rest = r;
            switch (lg.Docking)
            {
                case Docking.Left: box = new Rectangle(r.X, r.Y, w, h); rest = new Rectangle(r.X + w, r.Y, r.Width - w, r.Height); break;
                case Docking.Top: box = new Rectangle(r.X, r.Y, w, h); rest = new Rectangle(r.X, r.Y + h, r.Width, r.Height - h); break;
                case Docking.Bottom: box = new Rectangle(r.X, r.Bottom - h, w, h); rest = new Rectangle(r.X, r.Y, r.Width, r.Height - h); break;
                default: box = new Rectangle(r.Right - w, r.Y, w, h); rest = new Rectangle(r.X, r.Y, r.Width - w, r.Height); break;
            }
            if (lg.IsDockedInsideChartArea)
            {
                rest = r;
                g.FillRectangle(Brushes.White, box);
            }
            if (titleH > 0) g.DrawString(lg.Title, lg.TitleFont ?? Font, Brushes.Black, box.X, box.Y);
            int x = box.X, y = box.Y + titleH;
            for (int i = 0; i < names.Length && y + lh <= box.Bottom + 1; i++)
            {
                using (Brush b = new SolidBrush(lsSeriesColor(i))) g.FillRectangle(b, x, y + 3, 10, lh - 6);
                g.DrawString(names[i], Font, Brushes.Black, x + 12, y);
                if (row && x + 240 < box.Right) x += 120; else { x = box.X; y += lh; }
            }
            return rest;
        }

        /// <summary>
        /// Draws the axes, gridlines, labels and the series: line types as lines, stacked types as
        /// stacked columns, every other type as columns side by side.
        /// </summary>
        private void lsPaintArea(Graphics g, Rectangle r, ChartArea ca)
        {
            var pts = Series.SelectMany(s => s.Points).ToList();
            double xMin = pts.Count > 0 ? pts.Min(q => q.XValue) : 0, xMax = pts.Count > 0 ? pts.Max(q => q.XValue) : 1;
            // Types this painting does not know are drawn as columns. Area, Bar, Pie and Doughnut
            // become side-by-side columns, and every Stacked type becomes upright stacked columns
            // of raw values. So StackedColumn100 is not scaled to 100 percent, and StackedArea and
            // StackedBar are not drawn as areas or bars, as they are in the library.
            Func<Series, bool> stacked = s => s.ChartType.ToString().StartsWith("Stacked");
            var sums = Series.Where(stacked).SelectMany(s => s.Points).GroupBy(q => q.XValue).Select(x => x.Sum(q => q.YValues[0]));
            var ys = pts.Select(q => q.YValues[0]).Concat(sums).DefaultIfEmpty(0).ToList();
            double yMin = double.IsNaN(ca.AxisY.Minimum) ? Math.Min(0, ys.Min()) : ca.AxisY.Minimum;
            double yMax = double.IsNaN(ca.AxisY.Maximum) ? Math.Max(ys.Max(), yMin + 1) : ca.AxisY.Maximum;
            if (yMax <= yMin) yMax = yMin + 1;
            // An axis choosing its own interval takes a round step of 1, 2 or 5 times a power of ten.
            double raw = (yMax - yMin) / 5, mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double yStep = double.IsNaN(ca.AxisY.Interval) || ca.AxisY.Interval <= 0 ? mag * (raw / mag > 5 ? 10 : raw / mag > 2 ? 5 : raw / mag > 1 ? 2 : 1) : ca.AxisY.Interval;
            // A slot is the smallest step between two X values (1 for periods, 10 for age classes).
            var xs = pts.Select(q => q.XValue).Distinct().OrderBy(v => v).ToList();
            double unit = xs.Count > 1 ? xs.Zip(xs.Skip(1), (a, b) => b - a).Min() : 1;
            double xStep = double.IsNaN(ca.AxisX.Interval) || ca.AxisX.Interval <= 0 ? unit * Math.Max(1, Math.Ceiling((xMax - xMin) / unit / 10)) : ca.AxisX.Interval;

            int left = r.X + 60 + (string.IsNullOrEmpty(ca.AxisY.Title) ? 0 : (ca.AxisY.TitleFont ?? Font).Height);
            int bottom = r.Bottom - Font.Height - 4 - (string.IsNullOrEmpty(ca.AxisX.Title) ? 0 : Font.Height + 2);
            Rectangle p = new Rectangle(left, r.Y + 4, Math.Max(10, r.Right - left - 4), Math.Max(10, bottom - r.Y - 4));
            if (!ca.BackColor.IsEmpty && ca.BackColor.A > 0) using (Brush b = new SolidBrush(ca.BackColor)) g.FillRectangle(b, p);
            float slot = (float)(p.Width / ((xMax - xMin) / unit + 1));
            Func<double, float> px = v => (float)(p.X + ((v - xMin) / unit + 0.5) * slot);
            Func<double, float> py = v => (float)(p.Bottom - (v - yMin) / (yMax - yMin) * p.Height);

            lsPaintGrid(g, ca.AxisY.MinorGrid, yStep / 2, yMin, yMax, v => new[] { p.X, py(v), p.Right, py(v) });
            lsPaintGrid(g, ca.AxisY.MajorGrid, yStep, yMin, yMax, v => new[] { p.X, py(v), p.Right, py(v) });
            lsPaintGrid(g, ca.AxisX.MinorGrid, xStep / 2, xMin, xMax, v => new[] { px(v), p.Y, px(v), p.Bottom });
            lsPaintGrid(g, ca.AxisX.MajorGrid, xStep, xMin, xMax, v => new[] { px(v), p.Y, px(v), p.Bottom });
            g.DrawRectangle(Pens.Black, p);

            var fmt = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            for (double v = yMin; v <= yMax + yStep / 1000; v += yStep)
                g.DrawString(v.ToString(ca.AxisY.LabelStyle.Format == "" ? "G6" : ca.AxisY.LabelStyle.Format), Font, Brushes.Black, new RectangleF(p.X - 62, py(v) - Font.Height, 60, 2 * Font.Height), fmt);
            fmt.Alignment = StringAlignment.Center;
            if (ca.AxisX.CustomLabels.Count > 0)
                foreach (CustomLabel cl in ca.AxisX.CustomLabels)
                    g.DrawString(cl.Text, Font, Brushes.Black, px((cl.FromPosition + cl.ToPosition) / 2), p.Bottom + 2, fmt);
            else
                foreach (var lp in pts.GroupBy(q => q.XValue).Select(x => x.First()).Where(q => Math.Abs(Math.IEEERemainder(q.XValue - xMin, xStep)) < 1e-9))
                    g.DrawString(string.IsNullOrEmpty(lp.AxisLabel) ? lp.XValue.ToString() : lp.AxisLabel, Font, Brushes.Black, px(lp.XValue), p.Bottom + 2, fmt);
            if (!string.IsNullOrEmpty(ca.AxisX.Title))
                g.DrawString(ca.AxisX.Title, ca.AxisX.TitleFont ?? Font, Brushes.Black, p.X + p.Width / 2, r.Bottom - Font.Height - 2, fmt);
            if (!string.IsNullOrEmpty(ca.AxisY.Title))
            {
                g.TranslateTransform(r.X + (ca.AxisY.TitleFont ?? Font).Height / 2, p.Y + p.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(ca.AxisY.Title, ca.AxisY.TitleFont ?? Font, Brushes.Black, 0, 0, fmt);
                g.ResetTransform();
            }

            var clip = g.Clip;
            g.SetClip(p);
            int columnCount = Math.Max(1, Series.Count(s => !stacked(s) && !lsIsLine(s)));
            int column = 0;
            var stackTop = new System.Collections.Generic.Dictionary<double, double>();
            for (int i = 0; i < Series.Count; i++)
            {
                Series s = Series[i];
                Color c = lsSeriesColor(i);
                // 3D here is only a darker copy of each column, shifted 4 pixels up and right, and
                // lines get none. Inclination, Rotation and WallWidth are not read, while the
                // library draws a true 3D view.
                int depth = ca.Area3DStyle.Enable3D ? 4 : 0;
                if (lsIsLine(s))
                {
                    PointF[] line = s.Points.Select(q => new PointF(px(q.XValue), py(q.YValues[0]))).ToArray();
                    using (Pen pen = new Pen(c, Math.Max(1, s.BorderWidth)) { DashStyle = s.BorderDashStyle == ChartDashStyle.Dot ? DashStyle.Dot : s.BorderDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid })
                    {
                        if (s.ChartType == SeriesChartType.Point || line.Length == 1)
                            foreach (PointF q in line) g.FillEllipse(pen.Brush, q.X - 3, q.Y - 3, 6, 6);
                        else if (s.ChartType == SeriesChartType.StepLine)
                            g.DrawLines(pen, line.SelectMany((q, k) => k == 0 ? new[] { q } : new[] { new PointF(q.X, line[k - 1].Y), q }).ToArray());
                        else
                            g.DrawLines(pen, line);
                    }
                }
                else
                {
                    float w = stacked(s) ? slot * 0.7f : slot * 0.8f / columnCount;
                    float off = stacked(s) ? -slot * 0.35f : -slot * 0.4f + column++ * w;
                    foreach (DataPoint q in s.Points)
                    {
                        double b0 = stacked(s) && stackTop.ContainsKey(q.XValue) ? stackTop[q.XValue] : 0;
                        double b1 = b0 + q.YValues[0];
                        if (stacked(s)) stackTop[q.XValue] = b1;
                        RectangleF rc = RectangleF.FromLTRB(px(q.XValue) + off, Math.Min(py(b0), py(b1)), px(q.XValue) + off + w, Math.Max(py(b0), py(b1)));
                        if (depth > 0) using (Brush sb = new SolidBrush(ControlPaint.Dark(c))) g.FillRectangle(sb, rc.X + depth, rc.Y - depth, rc.Width, rc.Height);
                        using (Brush b = s.BackHatchStyle == ChartHatchStyle.BackwardDiagonal ? (Brush)new HatchBrush(HatchStyle.BackwardDiagonal, Color.White, c) : new SolidBrush(c))
                            g.FillRectangle(b, rc);
                    }
                }
                if (s.IsValueShownAsLabel)
                    foreach (DataPoint q in s.Points)
                    {
                        g.TranslateTransform(px(q.XValue), py(q.YValues[0]) - Font.Height);
                        g.RotateTransform(-s.LabelAngle);
                        g.DrawString(q.YValues[0].ToString(s.LabelFormat), Font, Brushes.Black, 0, 0, fmt);
                        g.ResetTransform();
                    }
            }
            g.Clip = clip;
        }

        private static bool lsIsLine(Series s)
        {
            return s.ChartType == SeriesChartType.Line || s.ChartType == SeriesChartType.StepLine || s.ChartType == SeriesChartType.Point;
        }

        private static void lsPaintGrid(Graphics g, Grid grid, double step, double from, double to, Func<double, float[]> line)
        {
            if (!grid.Enabled || step <= 0) return;
            using (Pen pen = new Pen(grid.LineColor) { DashStyle = grid.LineDashStyle == ChartDashStyle.Dot ? DashStyle.Dot : grid.LineDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid })
                for (double v = from; v <= to + step / 1000; v += step)
                {
                    float[] l = line(v);
                    g.DrawLine(pen, l[0], l[1], l[2], l[3]);
                }
        }
    }
}
