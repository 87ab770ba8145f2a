/*
 * Finds scenario csv files under the current directory, groups them into single files,
 * east/central/west triples and crown/private pairs, and loads one scenario's files into a single
 * name-keyed collection of cChartData rows. getScenariosToLoad returns each group as load
 * attributes that carry a scenario name taken from the folder path and the paths to read. loadData
 * reads those paths in order, takes the period range from the "Output" header line and turns each
 * other non-comment line into a row. A row whose name came from an earlier file is merged by
 * adding its data. Each _Th2 row is passed to buildMuTotals, which adds or extends clone rows for
 * its ancestor MUs; their Data is computed from their child rows on each read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

namespace RenbeDex
{
    /// <summary>
    /// This static class provides helper methods for dealing with retriving and loading cChart data and other shared functions for
    /// converting data.
    /// </summary>
    public static class cChartDataHelper
    {
        /// <summary>
        /// Every key of the result is filled even when no file matches, so callers can index any
        /// load type without checking.
        /// </summary>
        public static Dictionary<emLoadScenType, List<cChartDataScenarioLoadAtts>> getScenariosToLoad()
        {
            // The lowered copy only builds scenario names: the files are listed, and opened, as spelled.
            string baseDir = Directory.GetCurrentDirectory().ToLower();
            // The search covers every subfolder, so a nested scenario is named by its relative
            // path, such as "a\b".
            string[] arrCsvFN = System.IO.Directory.GetFiles(Directory.GetCurrentDirectory(), "*.csv", SearchOption.AllDirectories);
            Dictionary<emLoadScenType, List<cChartDataScenarioLoadAtts>> dictScens = new Dictionary<emLoadScenType, List<cChartDataScenarioLoadAtts>>()
            {
                { emLoadScenType.SingleCsv, new List<cChartDataScenarioLoadAtts>() },
                { emLoadScenType.RegionalMergeCsvBy3, new List<cChartDataScenarioLoadAtts>() },
                { emLoadScenType.OwnerMergeCsvBy2, new List<cChartDataScenarioLoadAtts>() }
            };

            // Matching is done against lowered paths, so this name and the suffixes built from it
            // must stay lower case.
            string fileName = "daldevelgraphics.csv";
            // GetFiles gives paths with the platform's separator.
            string sep = Path.DirectorySeparatorChar.ToString();

            // Check for single csv vs. dual or triple sets
            foreach (string csvPath in arrCsvFN.Where<string>(x => x.ToLower().Contains(sep + fileName)))
            {
                // With base "c:\run", the file "C:\Run\ScenA\DALDEVELGraphics.csv" yields "scena",
                // and a file directly in the base folder yields "root".
                string scenName = csvPath.ToLower().Replace(baseDir + sep, "").Replace(sep + fileName, "").Replace(fileName, "root");
                dictScens[emLoadScenType.SingleCsv].Add(new cChartDataScenarioLoadAtts(scenName, emLoadScenType.SingleCsv, csvPath));
            }

            // Produce a list of scenario names and files to read
            string[] fnRegSet = { fileName.Replace(".csv", "_east.csv"), fileName.Replace(".csv", "_cent.csv"), fileName.Replace(".csv", "_west.csv") };
            // Only east files start a regional set, and a set is kept only if both its central and
            // west siblings are listed.
            foreach (string csvPath in arrCsvFN.Where<string>(x => x.ToLower().Contains(sep + fnRegSet[0])))
            {
                // Siblings are found among the listed files without case, and kept as spelled there.
                string centPath = arrCsvFN.FirstOrDefault(x => x.ToLower() == csvPath.ToLower().Replace("_east.csv", "_cent.csv"));
                // FirstOrDefault gives null when no listed file matches, which the test below
                // relies on.
                string westPath = arrCsvFN.FirstOrDefault(x => x.ToLower() == csvPath.ToLower().Replace("_east.csv", "_west.csv"));

                if (centPath != null && westPath != null)
                {

                    string scenName = csvPath.ToLower().Replace(baseDir + sep, "").Replace(sep + fnRegSet[0], "");
                    // Paths are stored east, central, west; loadData reads them in this order.
                    dictScens[emLoadScenType.RegionalMergeCsvBy3].Add(new cChartDataScenarioLoadAtts(scenName, emLoadScenType.RegionalMergeCsvBy3, new List<string> { csvPath, centPath, westPath }));
                }
            }

            // Check for owner merge sets
            string[] fnOwnSet = { fileName.Replace(".csv", "_crn.csv"), fileName.Replace(".csv", "_prv.csv") };
            // Owner pairs are keyed by the crown file, and a crown file with no private sibling is
            // skipped.
            foreach (string csvPath in arrCsvFN.Where<string>(x => x.ToLower().Contains(sep + fnOwnSet[0])))
            {
                string prvPath = arrCsvFN.FirstOrDefault(x => x.ToLower() == csvPath.ToLower().Replace("_crn.csv", "_prv.csv"));

                if (prvPath != null)
                {
                    string scenName = csvPath.ToLower().Replace(baseDir + sep, "").Replace(sep + fnOwnSet[0], "");
                    dictScens[emLoadScenType.OwnerMergeCsvBy2].Add(new cChartDataScenarioLoadAtts(scenName, emLoadScenType.OwnerMergeCsvBy2, new List<string> { csvPath, prvPath }));
                }
            }

            return dictScens;
        }

        public static cChartDataCollection loadData(cChartDataScenarioLoadAtts cLoadAtts)
        {
            cChartDataCollection retChartData = new cChartDataCollection(cLoadAtts);

            int start = -1;
            int end = -1;

            // The theme lists are reset on each load, so they hold only codes seen in this
            // scenario's files.
            cLoadAtts.Th1EuObs = new List<string>();
            cLoadAtts.Th2MuObs = new List<string>();

            foreach (FileInfo fi in cLoadAtts.CsvPaths)
            {
                // usedNames is per file, so a repeat within one file is only reported and skipped,
                // while the same name in a later file is summed into the existing row.
                List<string> usedNames = new List<string>();
                // FileInfo reads the write time only when first asked: record it as the file is read,
                // so a refresh can tell a changed file from this one.
                fi.Refresh();

                List<string> lrCsvSet = File.ReadAllLines(fi.FullName).ToList<string>();
                for (int i = 0; i < lrCsvSet.Count; i++)
                {
                    // Trimming first lets the header and ";" comment tests ignore leading spaces.
                    string line = lrCsvSet[i].Trim();
                    if (line.StartsWith("\"Output\""))
                    {
                        string[] headerFields = line.Split(',');
                        // Header fields ending in "Period1" and "Period40" give a start of 1 and
                        // an end of 40.
                        start = int.Parse(headerFields[2].Replace("Period", ""));
                        end = int.Parse(headerFields[headerFields.Length - 1].Replace("Period", ""));  // Use array length so we don't read the "flow" in row header when there are multiple flow groups in the csv
                    }
                    else
                    if (line.Length > 0 && !line.StartsWith(";"))
                    {
                        cChartData newMember = new cChartData(retChartData, line);
                        // _Th2 rows are kept only when their MU is marked as a base MU. An
                        // unparsed code maps to emWkMUs.NULL, so MUdict needs that key or the
                        // indexer throws.
                        if(((newMember.ThemeNumber != "_Th2")) ||
                           ((newMember.ThemeNumber == "_Th2") && (cWkOuputFilterLib.MUdict[newMember.GetTheme2AsMuCode()].IsBase)))
                        {
                            if(usedNames.Contains(newMember.Name)) // produce a debug error message to see the duplication of outputs.
                            {
                                Debug.WriteLine(String.Format("Duplicate output name[{0}] found at line:{1} in file{2}",
                                                              newMember.Name, i, fi.FullName));
                            }
                            else
                            if (!retChartData.ContainsKey(newMember.Name))
                            {
                                usedNames.Add(newMember.Name);
                                retChartData.Add(newMember.Name, newMember);
                                // Theme codes are recorded only when the row name is first added.
                                if (newMember.ThemeNumber == "_Th1" && !cLoadAtts.Th1EuObs.Contains(newMember.ThemeCode))
                                    cLoadAtts.Th1EuObs.Add(newMember.ThemeCode);
                                else if (newMember.ThemeNumber == "_Th2" && !cLoadAtts.Th2MuObs.Contains(newMember.ThemeCode))
                                    cLoadAtts.Th2MuObs.Add(newMember.ThemeCode);
                                if (newMember.ThemeNumber == "_Th2")
                                {
                                    buildMuTotals(retChartData, newMember);
                                }
                            }
                            else
                            {
                                // AddData adds element by element only when both lists have the
                                // same length, and otherwise leaves the row unchanged.
                                retChartData[newMember.Name].AddData(newMember.Data);
                                if (newMember.ThemeNumber == "_Th2")
                                {
                                    buildMuTotals(retChartData, newMember);
                                }
                            }
                        }
                    }
                }
            }
            return retChartData;
        }

        /// <summary>
        /// Walks up the MU tree. At each level, every parent gets a clone row named with that
        /// parent's code: the first row seen creates it with da as its only child, and later rows
        /// are added as further children.
        /// </summary>
        private static void buildMuTotals(cChartDataCollection cdc, cChartData da)
        {
            cWkOuputFilterLib.pcWkMUs curMU = cWkOuputFilterLib.MUdict[da.GetTheme2AsMuCode()];
            while (curMU.HasParent)
            {
                foreach (emWkMUs parentMU in curMU.Parents)
                {
                    // The clone keeps every field but the theme code and holds no data of its own.
                    // A row "98(A)" under parent B becomes "98(B)".
                    cChartData newMember = da.Clone(false, da, parentMU);
                    if (!cdc.ContainsKey(newMember.Name))
                    {
                        cdc.Add(newMember.Name, newMember);
                        // Parent codes are recorded as observed MUs, just as loadData records the
                        // codes of rows read from file.
                        if (newMember.ThemeNumber == "_Th2" && !cdc.ScenAtts.Th2MuObs.Contains(newMember.ThemeCode))
                            cdc.ScenAtts.Th2MuObs.Add(newMember.ThemeCode);
                    }
                    else
                    {
                        cdc[newMember.Name].AddChildData(da);
                    }
                }
                // Only the first parent is followed upward, so an ancestor reached only through
                // another parent gets no rows beyond the level directly above.
                curMU = cWkOuputFilterLib.MUdict[curMU.Parents.First()];
            }
        }
    }
}
