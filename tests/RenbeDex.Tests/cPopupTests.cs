/*
 * Checks the pop-up chart window and its tool strip entries on charts of the single sample
 * scenario. The tests cover opening by double-click, axis labels, titles, legend layout, chart
 * types, axis ranges and intervals, 3D, transparency, palettes, data labels, grid lines and a
 * passed scenario tree. lsNewChart builds a cChart directly from the loaded single scenario, with
 * the MU and eco unit filters at MUALL and NDRALL and the other filters at NULL. lsOpen wraps that
 * chart in a frPopupChart and shows it, so no main window runs. Entries that open an input or
 * message box come after a cFormHelper.lsAnswer call, which queues the text to type or, for null,
 * presses Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace RenbeDex.Tests
{
    public class cPopupTests
    {
        private static cChart lsNewChart(emWkChart chart)
        {
            return new cChart(chart, cSampleCopy.lsLoadSingle(), "single", new cWkOutputFilterSet(emWkMUs.MUALL, emWkEUs.NDRALL, emTriadZones.NULL, emLandbase.NULL, emPNVs.NULL));
        }

        /// <summary>
        /// The pop-up as a double-click on a chart opens it.
        /// </summary>
        private static frPopupChart lsOpen(emWkChart chart)
        {
            var f = new frPopupChart(lsNewChart(chart));
            f.Show();
            return f;
        }

        /// <summary>
        /// The pop-up holds its chart alone in the right panel of scMain.
        /// </summary>
        private static cChart lsChart(Form f) { return ((SplitContainer)f.Controls["scMain"]).Panel2.Controls.OfType<cChart>().Single(); }

        [Fact]
        public void DoubleClickOpensThePopupWhoseScreenShotGoesToClipboardAndFile()
        {
            using (var sample = new cSampleCopy())
            {
                // OnDoubleClick is protected, so reflection calls it on a new chart as a user's
                // double-click would. DoEvents then lets the pop-up opened by the chart appear
                // among the open forms.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lsNewChart(emWkChart.hrv_GrowingStockBySpecies), new object[] { EventArgs.Empty });
                Application.DoEvents();
                frPopupChart f = Application.OpenForms.OfType<frPopupChart>().Single();
                // The title gives the scenario and only the MU filter, although the eco unit
                // filter was set as well.
                Assert.Equal("DALDEVEL Graphics | Scenario: single | Filters: MU[MUALL]", f.Text);
                Assert.Equal("Time (5-Year Periods)", lsChart(f).ChartAreas[0].AxisX.Title);
                // The chart starts at period 0: the label "0" is centred on its first point.
                CustomLabel zero = lsChart(f).ChartAreas[0].AxisX.CustomLabels.First(l => l.Text == "0");
                // The label "0" spans from FromPosition to ToPosition, and the midpoint of that
                // span lies on the X value of the first point.
                Assert.Equal(lsChart(f).Series[0].Points[0].XValue, (zero.FromPosition + zero.ToPosition) / 2);
                Clipboard.Clear();
                cFormHelper.lsClick(f, "tsbnScreenShotToClipboard");
                Assert.True(Clipboard.ContainsImage());
                Assert.True(File.Exists(Path.Combine(sample.Folder, "screenChartGrab.png")));
                // Disposed by hand, because this window was opened by the chart and not inside a
                // using block.
                f.Dispose();
            }
        }

        [Fact]
        public void GroupedChartOfPeriod0KeepsItsOwnAxis()
        {
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.agcl_AgeclsByStateT0))
            {
                // The period 0 grouped chart leaves its x axis untitled and without custom labels.
                Axis x = lsChart(f).ChartAreas[0].AxisX;
                Assert.Equal("", x.Title);
                Assert.Empty(x.CustomLabels);
            }
        }

        [Fact]
        public void SubTitleAndLegendButtons()
        {
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.hrv_AreaPartialVsClearcut))
            {
                cChart c = lsChart(f);
                cFormHelper.lsClick(f, "tsbnSubTitleShowHide");
                // Titles[1] is the subtitle; the first click hides it.
                Assert.False(c.Titles[1].Visible);
                cFormHelper.lsClick(f, "tsbnLegendShowHide");
                Assert.False(c.Legends[0].Enabled);
                cFormHelper.lsClick(f, "tsbnLegendInOutChartArea");
                // The legend is hidden at this point, yet the in/out entry still docks it inside
                // the chart area.
                Assert.True(c.Legends[0].IsDockedInsideChartArea);
                cFormHelper.lsClick(f, "tsbnChartTypeBottom");
                Assert.Equal(Docking.Bottom, c.Legends[0].Docking);
                // Docked at the bottom, this chart's legend is laid out as a row.
                Assert.Equal(LegendStyle.Row, c.Legends[0].LegendStyle);
            }
            // Past 10 series the legend is a table wherever it is docked.
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.cc_sppProportions))
            {
                cFormHelper.lsClick(f, "tsbnChartTypeBottom");
                // This chart has 15 series, more than the 10 allowed in a row legend, so it stays
                // a table.
                Assert.Equal(15, lsChart(f).Series.Count);
                Assert.Equal(LegendStyle.Table, lsChart(f).Legends[0].LegendStyle);
            }
        }

        [Fact]
        public void ChartTypeChangesEverySeries()
        {
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.hrv_HarvestSwByAction))
            {
                cChart c = lsChart(f);
                cFormHelper.lsClick(f, "tsbnChartTypeStepLine");
                // Every series becomes a step line drawn two units wide.
                Assert.All(c.Series, s => { Assert.Equal(SeriesChartType.StepLine, s.ChartType); Assert.Equal(2, s.BorderWidth); });
                cFormHelper.lsClick(f, "tsbnChartTypeDonut");
                Assert.All(c.Series, s => Assert.Equal(SeriesChartType.Doughnut, s.ChartType));
            }
        }

        [Fact]
        public void AxisRangeAndIntervalsComeFromTheNumberDialog()
        {
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.hrv_AreaPartialVsClearcut))
            {
                Axis y = lsChart(f).ChartAreas[0].AxisY, x = lsChart(f).ChartAreas[0].AxisX;
                // Each dialog's answer is queued just before the click that opens it.
                cFormHelper.lsAnswer("500");
                cFormHelper.lsClick(f, "tsbnEditSetYAxisMaximum");
                Assert.Equal(500, y.Maximum);
                cFormHelper.lsAnswer("abc");
                cFormHelper.lsClick(f, "tsbnEditSetYAxisMinimum");
                // Text that is not a number leaves the minimum at NaN, which the chart treats as
                // automatic.
                Assert.True(double.IsNaN(y.Minimum));
                cFormHelper.lsAnswer("25");
                cFormHelper.lsClick(f, "tsbnEditSetYAxisInterval");
                cFormHelper.lsAnswer("2");
                cFormHelper.lsClick(f, "tsbnEditSetXAxisInterval");
                Assert.Equal(25, y.Interval);
                Assert.Equal(2, x.Interval);
                cFormHelper.lsClick(f, "tsbnEditResetYAxisRange");
                cFormHelper.lsClick(f, "tsbnEditResetAxisIntervals");
                // The reset entries put the maximum and both intervals back to NaN, which the
                // chart treats as automatic.
                Assert.True(double.IsNaN(y.Maximum) && double.IsNaN(y.Interval) && double.IsNaN(x.Interval));
            }
        }

        [Fact]
        public void ThreeDTransparencyPaletteAndDefaultColours()
        {
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.hrv_AreaPartialVsClearcut))
            {
                cChart c = lsChart(f);
                // The series' own colours are saved here to compare with the result of the
                // default-colours entry.
                Color[] own = c.Series.Select(s => s.Color).ToArray();
                cFormHelper.lsClick(f, "tsbnEnable3D");
                Assert.True(c.ChartAreas[0].Area3DStyle.Enable3D);
                cFormHelper.lsClick(f, "tsbnEnableTrans");
                // Transparency sets each series' alpha to 220, and a second click restores 255.
                Assert.All(c.Series, s => Assert.Equal(220, s.Color.A));
                cFormHelper.lsClick(f, "tsbnEnableTrans");
                Assert.All(c.Series, s => Assert.Equal(255, s.Color.A));

                cFormHelper.lsClick(f, "tsbnPalletteEarthTones");
                // A named palette clears each series' own colour, so the palette colours the
                // series.
                Assert.All(c.Series, s => Assert.True(s.Color.IsEmpty));
                Assert.Equal(ChartColorPalette.EarthTones, c.Palette);
                cFormHelper.lsClick(f, "tsbnEnableTrans");
                // Turning transparency on while a palette is set switches to the custom colours
                // stored in ColorPalettesTransparent for EarthTones. Turning it off restores the
                // named palette.
                Assert.Equal(ChartColorPalette.None, c.Palette);
                Assert.Equal(cChart.ColorPalettesTransparent[ChartColorPalette.EarthTones], c.PaletteCustomColors);
                cFormHelper.lsClick(f, "tsbnEnableTrans");
                Assert.Equal(ChartColorPalette.EarthTones, c.Palette);

                cFormHelper.lsClick(f, "tsbnDefaultColors");
                // The default-colours entry brings back exactly the colours saved before any
                // change.
                Assert.Equal(own, c.Series.Select(s => s.Color).ToArray());
            }
        }

        [Fact]
        public void TitlesAreEditedAndCancelKeepsThem()
        {
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.hrv_AreaPartialVsClearcut))
            {
                cChart c = lsChart(f);
                cFormHelper.lsAnswer("Harvest area");
                cFormHelper.lsClick(f, "tsbnEditChartTitle");
                Assert.Equal("Harvest area", c.Titles[0].Text);
                cFormHelper.lsAnswer("Legend");
                cFormHelper.lsClick(f, "tsbnEditLegendTitle");
                Assert.Equal("Legend", c.Legends[0].Title);
                // null makes lsAnswer press Cancel, so the x axis title keeps its value.
                cFormHelper.lsAnswer((string)null);
                cFormHelper.lsClick(f, "tsbnEditXAxisTitle");
                Assert.Equal("Time (5-Year Periods)", c.ChartAreas[0].AxisX.Title);
            }
        }

        [Fact]
        public void DataLabelsAndTheirAngleInItsRange()
        {
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.hrv_AreaPartialVsClearcut))
            {
                cChart c = lsChart(f);
                cFormHelper.lsClick(f, "tsbnEnableLabels");
                // Labels show whole numbers with thousands separators.
                Assert.All(c.Series, s => { Assert.True(s.IsValueShownAsLabel); Assert.Equal("#,##0", s.LabelFormat); });
                cFormHelper.lsAnswer("45");
                cFormHelper.lsClick(f, "tsbnChartRotateLabelAngle");
                // Setting an angle also turns off smart labels on every series.
                Assert.All(c.Series, s => { Assert.Equal(45, s.LabelAngle); Assert.False(s.SmartLabelStyle.Enabled); });
                List<string> messages = cFormHelper.lsAnswer("120");
                cFormHelper.lsClick(f, "tsbnChartRotateLabelAngle");
                // 120 is outside -90 to 90, so a message box reports the error and every angle
                // stays at 45.
                Assert.Equal("Rotate Label Angle: Error: Rotate Label Angle Out Of Range [-90 to 90]", messages.Single());
                Assert.All(c.Series, s => Assert.Equal(45, s.LabelAngle));
                cFormHelper.lsClick(f, "tsbnChartResetLabelOptions");
                // Resetting the label options turns smart labels back on.
                Assert.All(c.Series, s => Assert.True(s.SmartLabelStyle.Enabled));
            }
        }

        [Fact]
        public void GridlineToggles()
        {
            using (new cSampleCopy())
            using (frPopupChart f = lsOpen(emWkChart.hrv_AreaPartialVsClearcut))
            {
                ChartArea a = lsChart(f).ChartAreas[0];
                cFormHelper.lsClick(f, "tsbnChartYAxisMajorGridLines");
                // Major Y gridlines start enabled, so one click turns them off; minor X gridlines
                // start disabled, so one click turns them on.
                Assert.False(a.AxisY.MajorGrid.Enabled);
                cFormHelper.lsClick(f, "tsbnChartXAxisMinorGridLines");
                Assert.True(a.AxisX.MinorGrid.Enabled);
                // An "All" entry that finds any of its lines on turns them all off.
                cFormHelper.lsClick(f, "tsbnChartAllAxisAllGridLines");
                // At least one line was on, so the All entry turned off all four kinds.
                Assert.False(a.AxisX.MajorGrid.Enabled || a.AxisX.MinorGrid.Enabled || a.AxisY.MajorGrid.Enabled || a.AxisY.MinorGrid.Enabled);
                cFormHelper.lsClick(f, "tsbnChartAllAxisMinorGridLines");
                // No minor lines were on, so the minor entry turned both on.
                Assert.True(a.AxisX.MinorGrid.Enabled && a.AxisY.MinorGrid.Enabled);
            }
        }

        [Fact]
        public void PassedScenarioTreeSelectsAndChecksItsScenario()
        {
            using (new cSampleCopy())
            {
                var cd = cSampleCopy.lsLoadSingle();
                var c = new cChart(emWkChart.hrv_AreaPartialVsClearcut, cd, "single", new cWkOutputFilterSet(emWkMUs.MUALL, emWkEUs.NDRALL, emTriadZones.NULL, emLandbase.NULL, emPNVs.NULL));
                // Passing the collection and the scenario name gives the pop-up its own scenario
                // tree.
                using (var f = new frPopupChart(c, cd, "single"))
                {
                    f.Show();
                    cTreeView tv = ((SplitContainer)f.Controls["scMain"]).Panel1.Controls.OfType<cTreeView>().Single();
                    // The tree lists the three sample scenarios in load order.
                    Assert.Equal(new[] { "single", "regional", "owner" }, tv.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    // The node whose name was passed starts out selected.
                    Assert.Equal("single", tv.SelectedNode.Text);
                    tv.SelectedNode = tv.Nodes[0];
                    // As in the main window, selecting a node also checks it.
                    Assert.True(tv.Nodes[0].Checked);
                }
            }
        }
    }
}
