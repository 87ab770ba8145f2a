/*
 * Drives the main window over a fresh sample and checks what it shows: the chart grid of each
 * page, the filter boxes and the series they redraw, the scenario tree's selection and check
 * rules, and refresh after a changed file or a failed first load. It also covers the screen shot
 * and the status bar. The helpers at the top find controls by the names the window gives them.
 * These are the tool strip tsMain, the split container scMain with the tree in its left panel and
 * the page's TableLayoutPanel in its right, and the status strip ssMain. Most tests start through
 * cFormHelper.lsStart, which waits until all scenarios have loaded. Tests that expect a load
 * failure create and show frMain themselves and wait on the captured messages instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenbeDex.Tests
{
    /// <summary>
    /// The main window over a copy of the sample: its page box, filters, scenario tree, refresh,
    /// screen shot and status bar.
    /// </summary>
    public class cMainTests
    {
        private static ToolStrip lsBar(frMain f) { return (ToolStrip)f.Controls["tsMain"]; }

        private static cTreeView lsTree(frMain f) { return ((SplitContainer)f.Controls["scMain"]).Panel1.Controls.OfType<cTreeView>().Single(); }

        /// <summary>
        /// Returns null when the right panel shows no page, which the NDR check relies on.
        /// </summary>
        private static TableLayoutPanel lsPage(frMain f) { return ((SplitContainer)f.Controls["scMain"]).Panel2.Controls.OfType<TableLayoutPanel>().SingleOrDefault(); }

        /// <summary>
        /// Finds the chart on the current page by the name of its chart definition; Single throws
        /// if the page lacks that chart or holds it twice.
        /// </summary>
        private static cChart lsChart(frMain f, emWkChart c) { return lsPage(f).Controls.OfType<cChart>().Single(x => x.gChartInputs.WkChart.eName == c); }

        /// <summary>
        /// The assertions read the redrawn page right after this call, so they rely on the window
        /// handling the selection change before the setter returns.
        /// </summary>
        private static void lsChoose(frMain f, string box, string item) { ((ToolStripComboBox)lsBar(f).Items[box]).SelectedItem = item; }

        private static string lsStatus(frMain f, string item) { return ((StatusStrip)f.Controls["ssMain"]).Items[item].Text; }

        [Fact]
        public void EachPageShowsItsGridOfCharts()
        {
            using (new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                // Only pages that define charts are walked here. NDR, which has none, is checked
                // after the loop for its error.
                foreach (cWkChartPage page in cWkChartPageLib.dict.Values.Where(p => p.Charts.Count > 0))
                {
                    lsChoose(f, "tscbWkChartPage", page.Name);
                    // The page lays out its charts in the same order as its definition lists them,
                    // and every chart has at least one series.
                    Assert.Equal(page.Charts, lsPage(f).Controls.OfType<cChart>().Select(c => c.gChartInputs.WkChart.eName));
                    Assert.All(lsPage(f).Controls.OfType<cChart>(), c => Assert.NotEmpty(c.Series));
                }
                // lsAnswer is called before the page change, so the failure box that the change
                // opens is captured.
                var messages = cFormHelper.lsAnswer();
                lsChoose(f, "tscbWkChartPage", "NDR");
                Assert.EndsWith(": Failed to load Page 'NDR':\n\nNo Charts Defined for Current Graphics Page.", messages.Single());
                // A page that fails to load leaves no page panel at all.
                Assert.Null(lsPage(f));
            }
        }

        [Fact]
        public void FiltersShowTheBoxesThePageAllowsAndRedrawItsVariant()
        {
            using (new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                ToolStripItemCollection bar = lsBar(f).Items;
                // The first page shown allows only the MU and triad filters; the eco unit,
                // landbase and PNV boxes are hidden.
                Assert.True(bar["tscbFilterMngtUnit"].Visible && bar["tscbFilterTriad"].Visible);
                Assert.False(bar["tscbFilterEcoUnit"].Visible || bar["tscbFilterLandbase"].Visible || bar["tscbFilterPnv"].Visible);
                // The MU box lists MUALL, then the region and owner groups, and the two base MUs
                // last.
                Assert.Equal(new[] { "MUALL", "EASTALL", "WESTALL", "CRNALL", "PRVALL", "CRNEAST", "PRVWEST", "CRNLICPHP", "INDW" },
                    ((ToolStripComboBox)bar["tscbFilterMngtUnit"]).Items.Cast<string>());
                TableLayoutPanel harvest = lsPage(f);

                // ohvACHVHabyMUtEMsf at period 1: CRNLICPHP 41, INDW 21.
                lsChoose(f, "tscbFilterTriad", "EM");
                // With the MU filter at MUALL, the EM variant sums both base MUs: 41 + 21 = 62.
                Assert.Equal(41 + 21, lsChart(f, emWkChart.hrv_AreaPartialVsClearcut).Series[0].Points[0].YValues[0]);
                lsChoose(f, "tscbFilterMngtUnit", "CRNLICPHP");
                Assert.Equal(41, lsChart(f, emWkChart.hrv_AreaPartialVsClearcut).Series[0].Points[0].YValues[0]);
                // A page and filter shown before come back as they were.
                lsChoose(f, "tscbFilterMngtUnit", "MUALL");
                lsChoose(f, "tscbFilterTriad", "NULL");
                // Returning to MUALL and NULL gives back the same panel object that was first
                // shown, not a rebuilt one.
                Assert.Same(harvest, lsPage(f));

                lsChoose(f, "tscbWkChartPage", "Wildlife");
                // The Wildlife page hides the MU box and offers the eco unit box with NDRALL as
                // its only item.
                Assert.False(bar["tscbFilterMngtUnit"].Visible);
                Assert.Equal(new[] { "NDRALL" }, ((ToolStripComboBox)bar["tscbFilterEcoUnit"]).Items.Cast<string>());
                lsChoose(f, "tscbFilterLandbase", "WLB");
                // The landbase choice selects which output the moose chart draws: the WLB output
                // of NDRALL.
                Assert.Equal("oMooseHaWLBCrnSwd(NDRALL)", lsChart(f, emWkChart.wld_Moose).Series.Single().Name);

                lsChoose(f, "tscbWkChartPage", "PNV");
                lsChoose(f, "tscbFilterPnv", "AAFP");
                // With AAFP chosen, the chart has two series, and their first points are 50 and
                // 60.
                Assert.Equal(new[] { 50.0, 60 }, lsChart(f, emWkChart.pnv_MadrVsHarvLowSeverity).Series.Select(s => s.Points[0].YValues[0]));
            }
        }

        [Fact]
        public void SelectingAScenarioShowsAndChecksItAndCtrlChecksThemAll()
        {
            using (new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                cTreeView tv = lsTree(f);
                // Selecting a node also checks it and makes it the active scenario, named in both
                // the window title and the status bar.
                tv.SelectedNode = tv.Nodes["regional"];
                Assert.True(tv.Nodes["regional"].Checked);
                Assert.Contains("[active scenario: regional]", f.Text);
                Assert.StartsWith("Active Scenario: regional [Path:", lsStatus(f, "tsslActiveScenarioName"));

                // xdotool holds the real Ctrl key down while the node is checked. The finally
                // block releases it even if the check throws, so later tests do not run with Ctrl
                // still down.
                Process.Start("xdotool", "keydown ctrl").WaitForExit();
                try
                {
                    tv.Nodes["owner"].Checked = true;
                }
                finally
                {
                    Process.Start("xdotool", "keyup ctrl").WaitForExit();
                }
                // With Ctrl held, checking one node checks every node.
                Assert.All(tv.Nodes.Cast<TreeNode>(), n => Assert.True(n.Checked));
            }
        }

        [Fact]
        public void AScenarioNotLoadedIsGreyAndCannotBeSelected()
        {
            using (var sample = new cSampleCopy())
            {
                // The owner set fails to load, so its node stays as the tree first showed it.
                File.WriteAllText(Path.Combine(sample.Folder, "owner", "daldevelGraphics_crn.csv"), "\"Output\",\"Description\",PeriodX\n");
                // Called before the window is shown, because the failure message appears while the
                // window is loading.
                List<string> messages = cFormHelper.lsAnswer();
                using (var f = new frMain())
                {
                    f.Show();
                    // The wait ends when the failure message is captured, instead of using
                    // lsWaitLoaded.
                    cFormHelper.lsWait(() => messages.Count > 0);
                    cTreeView tv = lsTree(f);
                    // The node of the scenario that failed keeps grey text.
                    Assert.Equal(SystemColors.GrayText, tv.Nodes["owner"].ForeColor);
                    tv.SelectedNode = tv.Nodes["owner"];
                    // Selecting the failed node is refused, and the selection stays on single.
                    Assert.Equal("single", tv.SelectedNode.Text);
                }
            }
        }

        [Fact]
        public void AFirstScenarioThatFailsLeavesTheToolbarOnForARefresh()
        {
            using (var sample = new cSampleCopy())
            {
                string csv = Path.Combine(sample.Folder, "single", "daldevelGraphics.csv");
                string good = File.ReadAllText(csv);
                // The good text is kept so it can be written back later. The file is cut to its
                // header line, so the first scenario has no rows to load.
                File.WriteAllText(csv, "\"Output\",\"Description\",PeriodX\n");
                List<string> messages = cFormHelper.lsAnswer();
                using (var f = new frMain())
                {
                    f.Show();
                    // The wait ends once the failure message is captured and the main status text
                    // is cleared.
                    cFormHelper.lsWait(() => messages.Count > 0 && lsStatus(f, "tsslMain") == "");
                    Assert.True(lsBar(f).Enabled);
                    File.WriteAllText(csv, good);
                    cFormHelper.lsClick(f, "tsbnRefreshData");
                    cFormHelper.lsWaitLoaded(f);
                    // After the file is restored, the refresh loads all three scenarios.
                    Assert.Equal(3, cFormHelper.lsField<cChartDataCollectionScenarios>(f, "gCD").Count);
                }
            }
        }

        [Fact]
        public void RefreshReadsAChangedScenarioAgainAndKeepsTheOthers()
        {
            using (var sample = new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                // gCD is a private field of the window, read through reflection.
                var before = cFormHelper.lsField<cChartDataCollectionScenarios>(f, "gCD");
                // One file of the regional set changes; the other two stay as they were.
                string csv = Path.Combine(sample.Folder, "regional", "daldevelGraphics_east.csv");
                // The east file's first moose value for NDRALL changes from 10 to 110.
                File.WriteAllText(csv, File.ReadAllText(csv).Replace("\"oMooseHaFLBCrnSwd(NDRALL)\",\"_Th1) sample\",10,", "\"oMooseHaFLBCrnSwd(NDRALL)\",\"_Th1) sample\",110,"));
                // The write time is moved a minute ahead so it differs from the time the file had
                // when it was first loaded.
                File.SetLastWriteTime(csv, DateTime.Now.AddMinutes(1));

                cFormHelper.lsClick(f, "tsbnRefreshData");
                cFormHelper.lsWaitLoaded(f);

                var after = cFormHelper.lsField<cChartDataCollectionScenarios>(f, "gCD");
                // The owner collection is the same object as before the refresh, while the
                // regional collection is a new one.
                Assert.Same(before["owner"], after["owner"]);
                Assert.NotSame(before["regional"], after["regional"]);
                lsTree(f).SelectedNode = lsTree(f).Nodes["regional"];
                lsChoose(f, "tscbWkChartPage", "Wildlife");
                // 110 + 20 + 30: the edited east value plus the unchanged values of the other two
                // regional files, added row by row.
                Assert.Equal(110 + 20 + 30, lsChart(f, emWkChart.wld_Moose).Series.Single().Points[0].YValues[0]);
            }
        }

        [Fact]
        public void ScreenShotPutsTheWindowOnTheClipboardAndInAFile()
        {
            using (var sample = new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                Clipboard.Clear();
                cFormHelper.lsClick(f, "tsbnScreenShotToClipboard");
                Assert.True(Clipboard.ContainsImage());
                // Besides filling the clipboard, the screen shot writes screenGrab.png into the
                // sample folder.
                Assert.True(File.Exists(Path.Combine(sample.Folder, "screenGrab.png")));
            }
        }

        [Fact]
        public void StatusBarShowsLoadProgressThenTheActiveScenario()
        {
            using (var sample = new cSampleCopy())
            using (var f = new frMain())
            {
                var seen = new List<string>();
                // The handler is attached in Load, so every text that the secondary status item
                // shows from loading on is recorded in seen.
                f.Load += (s, e) => ((StatusStrip)f.Controls["ssMain"]).Items["tsslMain2"].TextChanged += (s2, e2) => seen.Add(((ToolStripItem)s2).Text);
                f.Show();
                cFormHelper.lsWaitLoaded(f);
                // Progress names the scenario's place in the load, 2 of 3, and the three regional
                // files it merges.
                Assert.Contains(" Scenario(2of3): regional[merg:east,cent,west]...", seen);
                // The last text shown is empty, so the progress text is cleared when loading ends.
                Assert.Equal("", seen.Last());
                // The active scenario's path is shown in lower case.
                Assert.Equal("Active Scenario: single [Path:" + sample.Folder.ToLower() + "]", lsStatus(f, "tsslActiveScenarioName"));
            }
        }
    }
}
