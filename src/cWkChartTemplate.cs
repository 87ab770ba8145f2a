/*
 * Describes how charts are built from model outputs. A chart template carries chart-wide settings,
 * filter permissions and a list of series templates. Each series template names one output with
 * its color, fill or dash style, scale factor and legend text. Every series constructor funnels
 * into the first one, where -1 means "not set" for series type, fill and dash. Cloning a chart
 * template copies its x-axis group list and clones each series template, but the clones share the
 * same ActiveSeriesData object. Cloning can also keep only the series whose output is in a given
 * list.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting; // added reference to system.windows.forms.datavisualization

namespace RenbeDex
{
    public class cWkChartSeriesTemplate
    {
        //template settings
        public emWkOutputBase Output;
        public System.Drawing.Color SeriesColor;
        public ChartHatchStyle FillPattern;
        public ChartDashStyle LinePattern;
        public int LineWt;
        public double ScaleFactor;
        //particular series settings
        public bool IgnorePeriod0Value;
        /// <summary>
        /// No constructor sets this. Clone passes the same reference along, so a clone and its
        /// source point to one data object.
        /// </summary>
        public cChartData ActiveSeriesData = null;
        public string LegendText;
        /// <summary>
        /// Stored as an int so that -1 can stand for no series-specific chart type. It is read only
        /// through GetSeriesSpecificTypeIfExists.
        /// </summary>
        private int seriesType;

        public cWkChartSeriesTemplate(emWkOutputBase output, int ser, System.Drawing.Color clr, int iFill, int iLine, string leg, double sf)
        {
            // With iFill at -1 there is no hatching, and with iLine at -1 the line is solid. Any
            // other int is cast straight to the enum without a range check.
            this.Output = output; this.seriesType = ser; this.SeriesColor = clr; this.FillPattern = iFill == -1 ? ChartHatchStyle.None : (ChartHatchStyle)iFill; this.LinePattern = iLine == -1 ? ChartDashStyle.Solid : (ChartDashStyle)iLine; this.LegendText = leg; this.ScaleFactor = sf;
            // Defaults are that period-0 values are kept and lines are 2 wide. Callers change
            // these after construction, and Clone copies them over.
            this.IgnorePeriod0Value = false; this.LineWt = 2;
        }
        public cWkChartSeriesTemplate(emWkOutputBase output, System.Drawing.Color scolor, string legendText = "", double scalefactor = 1)
            : this(output, -1, scolor, -1, -1, legendText, scalefactor) { }
        public cWkChartSeriesTemplate(emWkOutputBase output, System.Drawing.Color scolor, ChartHatchStyle fillpattern, string legendText = "", double scalefactor = 1)
            : this(output, -1, scolor, (int)fillpattern, -1, legendText, scalefactor) { }
        public cWkChartSeriesTemplate(emWkOutputBase output, System.Drawing.Color scolor, ChartDashStyle linepattern, string legendText = "", double scalefactor = 1)
            : this(output, -1, scolor, -1, (int)linepattern, legendText, scalefactor) { }

        public cWkChartSeriesTemplate(emWkOutputBase output, SeriesChartType serType, System.Drawing.Color scolor, string legendText = "", double scalefactor = 1)
            : this(output, (int)serType, scolor, -1, -1, legendText, scalefactor) { }
        public cWkChartSeriesTemplate(emWkOutputBase output, SeriesChartType serType, System.Drawing.Color scolor, ChartHatchStyle fillpattern, string legendText = "", double scalefactor = 1)
            : this(output, (int)serType, scolor, (int)fillpattern, -1, legendText, scalefactor) { }
        public cWkChartSeriesTemplate(emWkOutputBase output, SeriesChartType serType, System.Drawing.Color scolor, ChartDashStyle linepattern, string legendText = "", double scalefactor = 1)
            : this(output, (int)serType, scolor, -1, (int)linepattern, legendText, scalefactor) { }

        public cWkChartSeriesTemplate Clone()
        {
            // The patterns go back as their enum ints. A stored None or Solid is a real enum value
            // rather than -1, so it round-trips unchanged.
            var tx = new cWkChartSeriesTemplate(this.Output, this.seriesType, this.SeriesColor, (int)this.FillPattern, (int)this.LinePattern, this.LegendText, this.ScaleFactor);
            tx.IgnorePeriod0Value = this.IgnorePeriod0Value; tx.LineWt = this.LineWt; tx.ActiveSeriesData = this.ActiveSeriesData; return tx;
        }
        public SeriesChartType GetSeriesSpecificTypeIfExists(SeriesChartType defaultSeriesTypeToUse)
        {
            // Only values above zero count as a set type. So -1, and also SeriesChartType value 0
            // (Point), fall back to the default passed in.
            if (this.seriesType > 0) return (SeriesChartType)this.seriesType; else return defaultSeriesTypeToUse;
        }
        public string GetFormattedLegend(string iLegendText)
        {
            string ax = "";
            // An empty own legend falls back to the caller's text.
            if (this.LegendText != "") ax = this.LegendText; else ax = iLegendText;
            // The factor is appended rounded to a whole number. For example, sf 1000 turns "Vol"
            // into "Vol(sf:1000)", and sf 0.25 gives "Vol(sf:1/4)". A factor of exactly 1 adds
            // nothing.
            if (this.ScaleFactor > 1) ax = ax + "(sf:" + ScaleFactor.ToString("#0") + ")";
            else if (this.ScaleFactor < 1) ax = ax + "(sf:1/" + (1 / ScaleFactor).ToString("#0") + ")";
            return ax;
        }
    }

    public class cWkChartTemplate
    {
        //template settings
        public emWkChart eName;
        public SeriesChartType ChtType;
        public string ChartTitle;
        public string YAxisTitle;
        public string Units;
        public string UnitsFormat;
        public double ScaleFactor;
        public bool IgnorePeriod0Value;
        public List<cWkChartSeriesTemplate> Series;
        // filterable properties
        // reqponse frames, mu series should be displayed, eu series should be displayed & line color same as mu for same value
        public bool AllowMuFilter;
        public bool AllowEuFilter;
        public bool AllowTriadZoneFilter;
        public bool AllowLandbaseFilter;
        public bool AllowPnvFilter;
        public int PutSeriesOnXaxis;
        /// <summary>
        /// Null when unused. Clone copies this list, so a copy can change its groups without
        /// touching the source.
        /// </summary>
        public List<string> XaxisGroups = null;

        public cWkChartTemplate(emWkChart ename, SeriesChartType chtType, string chtTitle, string yAxisTitle, string units, string unitsFormat, double scaleFactor, bool ignorePeriod0Value, bool muFilter, bool euFilter, bool tzFilter, bool lbFilter, bool pnvFilter, int putSeriesOnXaxis, List<string> xaxisGroups, List<cWkChartSeriesTemplate> series)
        {
            this.eName = ename; this.ChtType = chtType; this.ChartTitle = chtTitle; this.YAxisTitle = yAxisTitle; this.Units = units; this.UnitsFormat = unitsFormat; this.ScaleFactor = scaleFactor;
            this.IgnorePeriod0Value = ignorePeriod0Value; this.AllowMuFilter = muFilter; this.AllowEuFilter = euFilter; this.AllowTriadZoneFilter = tzFilter; this.AllowLandbaseFilter = lbFilter; this.AllowPnvFilter = pnvFilter;
            this.PutSeriesOnXaxis = putSeriesOnXaxis; this.XaxisGroups = xaxisGroups; this.Series = series;
        }
        /// <summary>
        /// Shortcut for a single output. The copy keeps only that output's series, which may leave
        /// none.
        /// </summary>
        public cWkChartTemplate Clone(emWkOutputBase iFilterSeries) { return this.Clone(new List<emWkOutputBase>() { iFilterSeries}); }
        public cWkChartTemplate Clone(List<emWkOutputBase> iFilterSeriesList = null)
        {
            var ts = new cWkChartTemplate(this.eName, this.ChtType, this.ChartTitle, this.YAxisTitle, this.Units, this.UnitsFormat, this.ScaleFactor, this.IgnorePeriod0Value, this.AllowMuFilter, this.AllowEuFilter, this.AllowTriadZoneFilter, this.AllowLandbaseFilter, this.AllowPnvFilter, this.PutSeriesOnXaxis, (this.XaxisGroups == null ? null : this.XaxisGroups.ToList()), this.Series.Select(s => s.Clone()).ToList());
            // A null list keeps every series, while an empty list removes them all. The filter
            // runs on the already cloned list, so the source template's Series list stays intact
            // and the order of the kept series is preserved.
            if (iFilterSeriesList != null) ts.Series = ts.Series.Where(s => iFilterSeriesList.Contains(s.Output)).ToList();
            return ts;
        }
        public string Name { get { return this.eName.ToString(); } }
    }
}
