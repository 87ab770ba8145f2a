using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace RenbeDex
{
	/// <summary>
	/// This class simplifies the inputs to a chart creation.
	/// </summary>
	public class cChartInputs
	{
		public cWkChartTemplate WkChart;
		public cChartDataCollectionScenarios ScenarioData;
		public string ScenarioName;
		public cWkOutputFilterSet Filter;
        /// <summary>
        /// The filter object is shared and changed in place, so disabling filters here also affects
        /// other holders of the same filter.
        /// </summary>
        public cChartInputs(cWkChartTemplate iWkChart, cChartDataCollectionScenarios iScenarioData, string iScenarioName, cWkOutputFilterSet iWkFilter)
		{
			WkChart = iWkChart;
			ScenarioData = iScenarioData;
			ScenarioName = iScenarioName;
			Filter = iWkFilter;

            // Disable unused filters for this chart, otherwise it will get filtered out because it doesn't include that chart's filter.
            if (!iWkChart.AllowMuFilter) iWkFilter.MU = emWkMUs.NULL;
            if (!iWkChart.AllowEuFilter) iWkFilter.EU = emWkEUs.NULL;
            if (!iWkChart.AllowTriadZoneFilter) iWkFilter.TZ = emTriadZones.NULL;
            if (!iWkChart.AllowLandbaseFilter) iWkFilter.LB = emLandbase.NULL;
            if (!iWkChart.AllowPnvFilter) iWkFilter.PV = emPNVs.NULL;

        }

        /// <summary>
        /// Copies the references only; Filter stays the same shared object.
        /// </summary>
        public cChartInputs(cChartInputs ci)
        {
            WkChart = ci.WkChart;
            ScenarioData = ci.ScenarioData;
            ScenarioName = ci.ScenarioName;
            Filter = ci.Filter;
        }

        /// <summary>
        /// Pass in boolean of whether the Chart Page is displaying a single MU so it can do different summaries. Single MU summary can disable the Filter summary.
        /// </summary>
        /// <param name="disableMU"></param>
        /// <returns></returns>
        public string GetFilterSummary(bool disableMU)
        {
            // MU C is left out of the summary in the same way as NULL. Each active filter is added
            // as a tagged entry.
            string s1 = (((!disableMU && (this.Filter.MU != emWkMUs.NULL)) && (this.Filter.MU != emWkMUs.C)) ? String.Format(" MU[{0}]", this.Filter.MU) : "")
                + ((this.Filter.TZ == emTriadZones.NULL) ? "" : String.Format(" TZ[{0}]", this.Filter.TZ))
                + ((this.Filter.LB == emLandbase.NULL) ? "" : String.Format(" LB[{0}]", this.Filter.LB))
                + ((this.Filter.EU == emWkEUs.NULL) ? "" : String.Format(" EU[{0}]", this.Filter.EU))
                + ((this.Filter.PV == emPNVs.NULL) ? "" : String.Format(" PN[{0}]", this.Filter.PV));
            return "Filters:" + (s1 == "" ? " None" : s1);
        }
    }

    /// <summary>
    /// cChartSeries extends the Chart.Series object that is used by the WinForms charting.
    /// </summary>
    public class cChartSeries : Series
	{
        public cChartSeries() : base()
        { }
        public cChartSeries(cChartData iSeriesData, cWkChartSeriesTemplate iSeriesAtts) : base(iSeriesData.Name)
        {
            SeriesData = iSeriesData;
            SeriesAtts = iSeriesAtts;
        }
        public cWkChartSeriesTemplate SeriesAtts { get; set; }
        public cChartData SeriesData { get; set; }

        /// <summary>
        /// Sums the Y values of points lowerRng through upperRng inclusive. It returns 0.0 when
        /// there are too few points.
        /// </summary>
        public double cYvalues20yrSum(int lowerRng, int upperRng)
        {
            if (Points.Count >= (upperRng + 1))
            {
                double d = 0.0;
                for (int i = lowerRng; i <= upperRng; i++)
                {
                    d += this.Points[i].YValues[0];
                }
                return d;
            }
            else
                return 0.0;
        }
        public double cYvalues20yrAvg(int lowerRng, int upperRng)
        {
            double s = cYvalues20yrSum(lowerRng, upperRng);
            // A negative sum, such as a carbon flux, averages to a negative value.
            if (s != 0.0)
                return (s / (upperRng - lowerRng + 1));
            else
                return 0.0;
        }
    }
}
