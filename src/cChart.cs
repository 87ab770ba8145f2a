using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RenbeDex
{
    /// <summary>
    /// One chart of a chart page: the template's series filled with the scenario's rows for the
    /// active filters. A double-click opens it in frPopupChart.
    /// </summary>
    public class cChart : Chart
    {
        /// <summary>
        /// The colours of each palette offered by the pop-up's palette menu, as the chart library
        /// paints them.
        /// </summary>
        public static Dictionary<ChartColorPalette, Color[]> ColorPalletts = new Dictionary<ChartColorPalette, Color[]>
        {
            { ChartColorPalette.Bright, new[] { Color.Green, Color.Blue, Color.Purple, Color.Lime, Color.Fuchsia, Color.Teal, Color.Yellow, Color.Gray, Color.Aqua, Color.Navy, Color.Maroon, Color.Red } },
            { ChartColorPalette.Grayscale, new[] { Color.FromArgb(200, 200, 200), Color.FromArgb(176, 176, 176), Color.FromArgb(152, 152, 152), Color.FromArgb(128, 128, 128), Color.FromArgb(104, 104, 104), Color.FromArgb(80, 80, 80) } },
            { ChartColorPalette.Pastel, new[] { Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen, Color.Turquoise, Color.HotPink, Color.Khaki, Color.Tan } },
            { ChartColorPalette.EarthTones, new[] { Color.Sienna, Color.Olive, Color.DarkGoldenrod, Color.SaddleBrown, Color.OliveDrab, Color.Peru, Color.DarkKhaki, Color.Goldenrod, Color.Chocolate, Color.Tan } },
            { ChartColorPalette.BrightPastel, new[] { Color.SteelBlue, Color.Orange, Color.IndianRed, Color.MediumSeaGreen, Color.Gold, Color.SlateBlue, Color.LightSkyBlue, Color.Salmon, Color.Plum, Color.DarkKhaki } }
        };

        /// <summary>
        /// The same colours as ColorPalletts with alpha 220, the transparency the pop-up uses.
        /// </summary>
        public static Dictionary<ChartColorPalette, Color[]> ColorPalettesTransparent =
            ColorPalletts.ToDictionary(p => p.Key, p => p.Value.Select(c => Color.FromArgb(220, c)).ToArray());

        /// <summary>
        /// A swatch of each palette's colours for its menu entry.
        /// </summary>
        public static Dictionary<ChartColorPalette, Bitmap> ColorPallettBitmaps = ColorPalletts.ToDictionary(p => p.Key, p =>
        {
            Bitmap bmp = new Bitmap(4 * p.Value.Length, 16);
            using (Graphics g = Graphics.FromImage(bmp))
                for (int i = 0; i < p.Value.Length; i++)
                    using (Brush b = new SolidBrush(p.Value[i])) g.FillRectangle(b, 4 * i, 0, 4, 16);
            return bmp;
        });

        public cChartInputs gChartInputs { get; }

        /// <summary>
        /// The palette to go back to when transparency, which sets palette None, is turned off.
        /// </summary>
        public ChartColorPalette PreviousPalette { get; set; }

        public cChart(emWkChart iWkChart, cChartDataCollectionScenarios iScenarioData, string iScenarioName, cWkOutputFilterSet iWkFilter)
        {
            // The chart clears the filters it does not allow on its own copies, so the next chart
            // of the page still sees the page's filter.
            gChartInputs = new cChartInputs(cWkChartTemplateLib.dict[iWkChart].Clone(), iScenarioData, iScenarioName, iWkFilter.Clone());
            cWkChartTemplate wk = gChartInputs.WkChart;
            cWkOutputFilterSet f = gChartInputs.Filter;
            PreviousPalette = Palette;
            Dock = DockStyle.Fill;
            ChartAreas.Add(new ChartArea());
            Legends.Add(new Legend());
            Titles.Add(new Title(wk.ChartTitle));
            Titles.Add(new Title(iScenarioName + " | " + gChartInputs.GetFilterSummary(false)));

            // A chosen triad zone, landbase or PNV picks the output that differs from the
            // template's only by that token; the theme code picks the MU or EU row.
            bool tz = wk.AllowTriadZoneFilter && f.TZ != emTriadZones.NULL;
            bool lb = wk.AllowLandbaseFilter && f.LB != emLandbase.NULL;
            bool pv = wk.AllowPnvFilter && f.PV != emPNVs.NULL;
            Func<string, string> strip = n =>
            {
                if (pv) n = cWkOuputFilterLib.RemovePnv(n);
                if (lb) n = cWkOuputFilterLib.RemoveLandbase(n);
                return tz ? cWkOuputFilterLib.RemoveTriadZone(n) : n;
            };
            string code = wk.AllowMuFilter ? f.MU.ToString() : (wk.AllowEuFilter ? f.EU.ToString() : "");
            ILookup<string, cChartData> rows = iScenarioData[iScenarioName].Values
                .Where(r => r.ThemeCode == code && (!tz || r.TriadZoneCode == f.TZ) && (!lb || r.LandbaseCode == f.LB) && (!pv || r.PnvCode == f.PV))
                .ToLookup(r => strip(r.NameBase), StringComparer.InvariantCultureIgnoreCase);

            foreach (cWkChartSeriesTemplate st in wk.Series.ToList())
            {
                st.ActiveSeriesData = rows[strip(st.Output.ToString())].FirstOrDefault();
                // frPopupChart reads the row of every series the template keeps.
                if (st.ActiveSeriesData == null)
                {
                    wk.Series.Remove(st);
                }
                else if (wk.XaxisGroups == null)
                {
                    cChartSeries cs = new cChartSeries(st.ActiveSeriesData, st)
                    {
                        ChartType = st.GetSeriesSpecificTypeIfExists(wk.ChtType),
                        Color = st.SeriesColor,
                        BackHatchStyle = st.FillPattern,
                        BorderDashStyle = st.LinePattern,
                        BorderWidth = st.LineWt,
                        LegendText = st.GetFormattedLegend(st.ActiveSeriesData.LegendTextShort)
                    };
                    List<double> data = st.ActiveSeriesData.Data;
                    for (int i = (wk.IgnorePeriod0Value || st.IgnorePeriod0Value) ? 1 : 0; i < data.Count; i++)
                        cs.Points.AddXY(i, data[i] * wk.ScaleFactor * st.ScaleFactor);
                    Series.Add(cs);
                }
            }

            // Grouped charts show one period: a series per group, a point per age class.
            foreach (string grp in wk.XaxisGroups ?? new List<string>())
            {
                List<cWkChartSeriesTemplate> sts = wk.Series.Where(s => s.LegendText == grp).ToList();
                if (sts.Count == 0) continue;
                cChartSeries cs = new cChartSeries() { Name = grp, LegendText = grp, ChartType = wk.ChtType, Color = sts[0].SeriesColor, BackHatchStyle = sts[0].FillPattern };
                foreach (cWkChartSeriesTemplate st in sts)
                {
                    Match ag = Regex.Match(st.Output.ToString(), @"agx(\d+)(p?)");
                    int i = cs.Points.AddXY(int.Parse(ag.Groups[1].Value) + (ag.Groups[2].Value == "p" ? 10 : 0),
                        st.ActiveSeriesData.Data[wk.PutSeriesOnXaxis] * wk.ScaleFactor * st.ScaleFactor);
                    cs.Points[i].AxisLabel = ag.Groups[1].Value + ag.Groups[2].Value;
                }
                Series.Add(cs);
            }

            DoubleClick += (s, e) => new frPopupChart(new cChart(iWkChart, iScenarioData, iScenarioName, iWkFilter)).Show();
        }
    }
}
