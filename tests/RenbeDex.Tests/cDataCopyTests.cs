/*
 * Checks the text that the main window's Custom Data Copy and hpf copy entries put on the
 * clipboard, over a fresh sample in each test. Each test opens the sample in a using scope and
 * starts the main window through cFormHelper.lsStart, which waits until every scenario has loaded.
 * It then clicks entries by name and compares the clipboard with expected strings. lsCheck sets
 * the scenario tree's check boxes, which the checked-scenario and hpf entries read. Message boxes
 * are answered by cFormHelper.lsAnswer, which has to be called before the click that opens them so
 * its timer is already running.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenbeDex.Tests
{
    /// <summary>
    /// The Custom Data Copy menu of the main window over the sample, MU filter MUALL: MUALL is
    /// CRNLICPHP + INDW of the single scenario.
    /// </summary>
    public class cDataCopyTests
    {
        /// <summary>
        /// Clears the clipboard first, so a click that copies nothing yields an empty string rather
        /// than text left by an earlier copy. PerformClick runs the entry's click handler before
        /// returning, so the clipboard is read after the copy is done.
        /// </summary>
        private static string lsCopy(frMain f, string item)
        {
            Clipboard.Clear();
            cFormHelper.lsClick(f, item);
            return Clipboard.GetText();
        }

        /// <summary>
        /// Checks exactly the named root nodes and unchecks every other one; with no names, every
        /// node ends unchecked. Child nodes are not visited. The tree is found as the one cTreeView
        /// in the left panel of scMain, so Single throws if the layout holds none or several.
        /// </summary>
        private static void lsCheck(frMain f, params string[] scenarios)
        {
            foreach (TreeNode n in ((SplitContainer)f.Controls["scMain"]).Panel1.Controls.OfType<cTreeView>().Single().Nodes)
                n.Checked = scenarios.Contains(n.Text);
        }

        [Fact]
        public void HarvestSummaryTables()
        {
            using (new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                // Clear cut: ohvACCCHa + ohvACORHa, periods 1 to 4, EM, HF and total.
                string triad = lsCopy(f, "CustomDataCopy_HrvSumTable_Triad_withHdr");
                // The two header lines leave four empty leading cells for the row labels below,
                // then give the filter name and the triad columns EM, HF and Total.
                Assert.StartsWith("\t\t\t\tMUALL\t\t\n\t\t\t\tEM\tHF\tTotal\n", triad);
                Assert.Contains("\n\tClear Cut\t\t\t085\t080\t125\n", triad);
                Assert.Contains("\nModel Scenario: single\t", triad);
                // The allBaseMUs variant lays the same table out once per base MU of MUALL, so its
                // header starts with CRNLICPHP and its columns, followed by INDW.
                string bases = lsCopy(f, "CustomDataCopy_HrvSumTable_Triad_withHdr_allBaseMUs");
                Assert.StartsWith("\t\t\t\tCRNLICPHP\t\t\t\tINDW\t\t\n", bases);
                // Without the triad split, totals only: working landbase, then clear cut.
                Assert.StartsWith("MUALL\n004\n\t\t\n\t\t\n125\n", lsCopy(f, "CustomDataCopy_HrvSumTable_noHdr"));
            }
        }

        [Fact]
        public void ScenarioSummaryTablesForAllOrCheckedScenarios()
        {
            using (new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                string all = lsCopy(f, "CustomDataCopy_ScenSumTable_withHdr_all");
                // There is one row per loaded scenario, with the scenario's index in the second
                // column: single 0, regional 1, owner 2.
                Assert.Contains("\nsingle\t0\t\t003\t003\t\t006\t\t003\t\t126\t\t075\t\t040\t044\nregional\t1\t", all);
                Assert.Contains("\nowner\t2\t", all);
                // Only owner stays checked; single and regional are unchecked for the checked-only
                // entry.
                lsCheck(f, "owner");
                string checkd = lsCopy(f, "CustomDataCopy_ScenSumTable_withHdr_checked");
                // The first scenario is left out: the header still names every column, and the rows follow it.
                Assert.StartsWith("Scenario Name\tIndex\t\tSFHarvest20yrAvg(000's gmt/yr)\t", checkd);
                // The owner row comes directly after the header's last column, so no row for
                // single or regional lies between them.
                Assert.Contains("AvgMngtCostsHF($/yr)\nowner\t2\t", checkd);
                Assert.DoesNotContain("single\t0", checkd);
            }
        }

        [Fact]
        public void LandbaseAndHarvestByMuTables()
        {
            using (var sample = new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                // There is one row per MU filter in the filter box's order, MUALL first, then
                // EASTALL. Each row gives the working landbase and the period 1 and period 8
                // values of each harvest group.
                string wlb = lsCopy(f, "CustomDataCopy_WLB_Hrv");
                Assert.StartsWith("MU\tWlb\tspbf-p1\tspbf-p8\ts-p1\ts-p8\th-p1\th-p8\nMUALL\t4000\t2502\t2516\t10502\t10516\t6002\t6016\nEASTALL\t2000\t1001\t", wlb);
                // Each single-column entry copies one value per MU in the same row order: MUALL
                // 4000, then EASTALL and the next MU at 2000 each.
                Assert.StartsWith("4000\n2000\n2000\n", lsCopy(f, "CustomDataCopy__Wlb_p0"));
                Assert.StartsWith("2516\n1008\n1508\n", lsCopy(f, "CustomDataCopy_SPBFbyMU_p8"));
                Assert.StartsWith("6002\n4001\n2001\n", lsCopy(f, "CustomDataCopy_HbyMU_p1"));

                // INDW loses its hardwood harvest: its units get empty hardwood cells, the others keep their own rows.
                string csv = Path.Combine(sample.Folder, "single", "daldevelGraphics.csv");
                // Removing every line that names vHbyMUsf(INDW) takes that output out of the
                // single scenario's file. The write time is moved a minute ahead so it differs
                // from the time the file had when it was first loaded.
                File.WriteAllLines(csv, File.ReadAllLines(csv).Where(l => !l.Contains("vHbyMUsf(INDW)")));
                File.SetLastWriteTime(csv, System.DateTime.Now.AddMinutes(1));
                cFormHelper.lsClick(f, "tsbnRefreshData");
                // Waits until every scenario is loaded again before copying.
                cFormHelper.lsWaitLoaded(f);
                wlb = lsCopy(f, "CustomDataCopy_WLB_Hrv");
                // MUALL's hardwood columns now hold only CRNLICPHP's share: 4001 and 4008, against
                // 6002 and 6016 before the edit.
                Assert.Contains("\nMUALL\t4000\t2502\t2516\t10502\t10516\t4001\t4008\n", wlb);
                // INDW keeps its row, but its h-p1 and h-p8 cells end empty.
                Assert.EndsWith("\nINDW\t2000\t1501\t1508\t3501\t3508\t\t", wlb);
            }
        }

        [Fact]
        public void HpfCopiesALinePerCheckedScenario()
        {
            using (new cSampleCopy())
            using (frMain f = cFormHelper.lsStart())
            {
                // With every scenario unchecked, the hpf entry has nothing to copy. lsAnswer is
                // called before the click so the message box the click opens is closed and its
                // text captured.
                lsCheck(f);
                var messages = cFormHelper.lsAnswer();
                // The failure text goes to the clipboard too, while the captured message puts the
                // box's title before the same text.
                Assert.Equal("no data found / no valid Scenario nodes checked", lsCopy(f, "hpfDataCopy_ccArea"));
                Assert.Equal("DALDEVEL Grapgics: Custom Data Copy: no data found / no valid Scenario nodes checked", messages.Single());

                lsCheck(f, "single", "owner");
                // The entry copies one line per checked scenario in tree order, joined by newlines
                // with no trailing newline, so Split yields exactly two.
                string[] lines = lsCopy(f, "hpfDataCopy_ccArea").Split('\n');
                Assert.Equal(2, lines.Length);
                // Each line holds the entry name, the scenario name, then the values with three
                // decimals.
                Assert.StartsWith("ccArea\tsingle\t80.000\t82.000\t", lines[0]);
                Assert.StartsWith("ccArea\towner\t92.000\t94.000\t", lines[1]);
                // A weighted average: ohAvAgeacCCbyMU weighted by ohvACCCHabyMUsf.
                Assert.StartsWith("avCcHrvAge\tsingle\t21.250\t", lsCopy(f, "hpfDataCopy_avCcHrvAge"));
                Assert.StartsWith("oHpfOnRxPz08ByMusf_pct\tsingle\t0.563\t", lsCopy(f, "hpfDataCopy_oHpfOnRxPz08ByMusf_pct"));
            }
        }

        [Fact]
        public void WithNoScenarioFoundTheStartAndAnEntrySaySo()
        {
            using (var sample = new cSampleCopy())
            {
                // Makes an empty folder inside the sample the working directory, so the main
                // window, which loads from the working directory, finds no scenario files.
                Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(sample.Folder, "empty")).FullName);
                // Called before the start, because the error box opens while the window is
                // loading.
                var messages = cFormHelper.lsAnswer();
                using (frMain f = cFormHelper.lsStart())
                {
                    Assert.Equal("DALDEVEL Woodstock Graphics: Error: No 'daldevelGraphics.csv' Files Found to Load.", messages.Single());
                    // The tool strip stays enabled after the failed load, so its entries can still
                    // be clicked.
                    Assert.True(f.Controls["tsMain"].Enabled);
                    // Calling lsAnswer again disposes the earlier timer and returns a new list, so
                    // only the next message is counted.
                    messages = cFormHelper.lsAnswer();
                    cFormHelper.lsClick(f, "CustomDataCopy_WLB_Hrv");
                    Assert.Equal("DALDEVEL Woodstock Graphics: No Scenario Data Found to Copy", messages.Single());
                }
            }
        }
    }
}
