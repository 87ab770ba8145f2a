using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Drawing;

namespace RenbeDex
{
    /// <summary>
    /// cChartCollection combines the chart data settings and chart scenario data to build a list of charts 
    /// for the same WkChart page( Results, Planning, Inventory etc.).
    /// The list is then used to create a TableLayoutPanel to display them on a a form or page so that they don't overlap and can fit within
    /// the available display area.
    /// </summary>
    public class cChartCollection : List<cChart>
    {
        public cChartCollection() : base()
		{ }

        /// <summary>
        /// Builds a grid of wkCp.RowCount by wkCp.ColCount cells and fills it with the page's
        /// charts in row-major order; cells beyond the chart count stay empty. The passed filter is
        /// changed in place, so the caller sees the disabled filters too.
        /// </summary>
        public TableLayoutPanel getChartsInTableLayoutSample(emWkChartPage iWkChartPage, cChartDataCollectionScenarios scenarioData, string scenarioName, cWkOutputFilterSet iWkFilter)
        {
            // The collection is refilled on each call, so after return it holds exactly the charts
            // placed in the returned panel.
            Clear(); // this is a new build, so clear out the list.
            cWkChartPage wkCp = cWkChartPageLib.dict[iWkChartPage];

            // A page with no charts throws rather than returning an empty grid.
            if (wkCp.Charts.Count == 0)
            { throw new Exception("No Charts Defined for Current Graphics Page."); }

            //Disable unused filters for this chartpage.
            if (!wkCp.AllowMuFilter) iWkFilter.MU = emWkMUs.NULL;
            if (!wkCp.AllowEuFilter) iWkFilter.EU = emWkEUs.NULL;
            if (!wkCp.AllowTriadZoneFilter) iWkFilter.TZ = emTriadZones.NULL;
            if (!wkCp.AllowLandbaseFilter) iWkFilter.LB = emLandbase.NULL;
            if (!wkCp.AllowPnvFilter) iWkFilter.PV = emPNVs.NULL;

            TableLayoutPanel tlpChartLayout = new TableLayoutPanel()
            {
                Name = "tlpChartLayout",
                Margin = new Padding(0, 0, 0, 0),
                Padding = new Padding(2, 2, 2, 2),
                ColumnCount = 0,
                RowCount = 0,
                Dock = DockStyle.Fill,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                AutoSize = true,
                CellBorderStyle = TableLayoutPanelCellBorderStyle.Single
            };

            int rCnt = wkCp.RowCount;
            int cCnt = wkCp.ColCount;

            // k is the running chart index across rows; it starts at -1 because it is incremented
            // before use, so the first cell uses chart 0.
            int k = -1;
            for (int h = 0; h < rCnt; h++)
            {
                tlpChartLayout.RowCount += 1;
                // Every row and column gets the same percent weight, so the cells share the
                // available area evenly whatever the counts are.
                tlpChartLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 1.0F));
                for (int j = 0; j < cCnt; j++)
                {
                    k++;

                    // Columns are added only while building the first row, so the panel ends with
                    // exactly cCnt columns.
                    if (h == 0)
                    {
                        tlpChartLayout.ColumnCount += 1;
                        tlpChartLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1.0F));
                    }
                    Label tmpLbl = new Label()
                    {
                        Name = "lbl" + h.ToString() + j.ToString(),
                        TextAlign = ContentAlignment.MiddleCenter,
                        Text = "[r:c]: " + h.ToString() + "," + j.ToString(),
                        Dock = DockStyle.Fill,
                        AutoSize = true
                    };

                    // With more cells than charts the extra cells get no control; with fewer cells
                    // than charts the extra charts are never built or added.
                    if (k < (wkCp.Charts.Count))
                    {
                        cChart tmpChart = new cChart(wkCp.Charts[k], scenarioData, scenarioName, iWkFilter);
                        tlpChartLayout.Controls.Add(tmpChart, j, h);
                        this.Add(tmpChart);
                    }
                }
            }
            return tlpChartLayout;
        }
    }
}
