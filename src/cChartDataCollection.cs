/*
 * Keeps a scenario's chart output series in a dictionary, looks them up by name, and turns them
 * into tab- or delimiter-separated text for the clipboard. Keys are output names, usually followed
 * by a filter in parentheses such as "name(mu)", and they match without regard to case. The
 * conversion helpers share one pattern: they find each named series, add the series together
 * position by position, and then either format the result, take running totals, average a range of
 * periods, or combine two sums with an operator. The CustomDataCopy methods build on these
 * helpers. They produce per-unit harvest and landbase columns and a multi-section summary table,
 * where every row is a tab-joined line and later steps split, match or subtract those lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenbeDex
{
    /// <summary>
    /// provides dictionary like lookup of cChartData
    /// And for a given emWkOutputBase
    /// </summary>
    /// 
    public class cChartDataCollection : Dictionary<string, cChartData>
    {
        /// <summary>
        /// Scenario attributes supplied at construction; only its ScenName is read here, inside
        /// page keys.
        /// </summary>
        public cChartDataScenarioLoadAtts ScenAtts { get; }
        /// <summary>
        /// A keyed store of built chart pages, created with a limit of 10; GetChartPageKey produces
        /// keys of the form it is meant to hold.
        /// </summary>
        public cHashSetLimited<string, TableLayoutPanel> RecentChartPageCache { get; }
        /// <summary>
        /// The invariant-culture ignore-case comparer makes "X(crnall)" and "X(CRNALL)" the same
        /// key, so every lookup below is case-blind.
        /// </summary>
        public cChartDataCollection(cChartDataScenarioLoadAtts loadAtts) : base(StringComparer.InvariantCultureIgnoreCase) {
            this.ScenAtts = loadAtts;
            this.RecentChartPageCache = new cHashSetLimited<string, TableLayoutPanel>(limit: 10);
        }

        /// <summary>
        /// Combines scenario name, page and the filter set's key into one string, e.g.
        /// "Scen:Base|Page:P1|filters=&gt;[k]", so the same page under different filters gets a
        /// different key.
        /// </summary>
        public string GetChartPageKey(cWkOutputFilterSet filters, emWkChartPage chartPage) {
            return $"Scen:{this.ScenAtts.ScenName}|Page:{chartPage}|filters=>[{filters.GetFilterKey}]";
        }
        #region copy to clipboard tools

        /// <summary>
        /// Returns running totals of one named series: Data [2,3,5] gives [2,5,10]. An unknown name
        /// gives an empty list, not null.
        /// </summary>
        public List<double> convertOutputDataToCumulativeAsListOfDouble(string ob) {
            string cKey = "";
            List<double> cData = new List<double>();
            cKey = ob;//0 index is the segment well
            if (this.ContainsKey(cKey)) {
                for (int i = 0; i < this[cKey].Data.Count; i++) {
                    if (i == 0) {
                        cData.Add(this[cKey].Data[i]);
                    }
                    else {
                        // Each value adds the previous running total, so index i holds the sum of
                        // Data[0..i].
                        cData.Add(cData[i - 1] + this[cKey].Data[i]);
                    }
                }
            }
            return cData;
        }
        /// <summary>
        /// Convert an output into a delimited string
        /// </summary>
        /// <param name="outputName">The output to convert</param>
        /// <param name="iDelim">The delimiter between each value</param>
        /// <param name="numFormat">The string format to use when converting a double to string</param>
        public string convertOutputDataToDelimitedString(string outputName, string iDelim, string numFormat = "#0.000") {
            // The name is used as the key exactly as given (apart from case), so it must already
            // carry any "(filter)" part.
            string cKey = outputName;
            string oString = "";
            //use custom Linq methods
            if (this.ContainsKey(cKey)) oString = string.Join(iDelim, (from d in this[cKey].Data select d.ToString(numFormat)));

            return oString;
        }
        /// <summary>
        /// Builds the key as "output(unit)", e.g. an output for unit CRNALL is looked up as
        /// "&lt;output&gt;(CRNALL)". A missing key gives an empty string.
        /// </summary>
        public string convertOutputDataToDelimitedString(emWkOutputBase eo, emWkMUs mu, string iDelim, string numFormat = "#0.000") {
            string cKey = eo.ToString() + "(" + mu.ToString() + ")";
            string oString = "";
            //use custom Linq methods
            if (this.ContainsKey(cKey)) oString = string.Join(iDelim, (from d in this[cKey].Data select d.ToString(numFormat)));

            return oString;
        }

        /// <summary>
        /// Wraps each single output in a one-item list and defers to the list-and-list overload,
        /// which does the summing and the operator.
        /// </summary>
        public string convertOutputDataToDelimitedString(emWkOutputBase eo1, emWkOutputBase eo2, emWkOutputBaseOperator op, emWkMUs mu, string iDelim, string numFormat = "#0.000") {
            return convertOutputDataToDelimitedString(new List<emWkOutputBase>() { eo1 }, new List<emWkOutputBase>() { eo2 }, op, mu, iDelim, numFormat);
        }
        /// <summary>
        /// Same as above with the right side wrapped; the left list is summed as given.
        /// </summary>
        public string convertOutputDataToDelimitedString(List<emWkOutputBase> eol1, emWkOutputBase eo2, emWkOutputBaseOperator op, emWkMUs mu, string iDelim, string numFormat = "#0.000") {
            return convertOutputDataToDelimitedString(eol1, new List<emWkOutputBase>() { eo2 }, op, mu, iDelim, numFormat);
        }
        /// <summary>
        /// Same as above with the left side wrapped into a one-item list.
        /// </summary>
        public string convertOutputDataToDelimitedString(emWkOutputBase eo1, List<emWkOutputBase> eol2, emWkOutputBaseOperator op, emWkMUs mu, string iDelim, string numFormat = "#0.000") {
            return convertOutputDataToDelimitedString(new List<emWkOutputBase>() { eo1 }, eol2, op, mu, iDelim, numFormat);
        }
        /// <summary>
        /// Appends the filter to each output name, e.g. filter "CRNALL" gives
        /// "&lt;output&gt;(CRNALL)", while an empty filter leaves the bare name; the names are then
        /// summed by the string-list overload.
        /// </summary>
        public List<double> convertOutputDataAsListOfDouble(List<emWkOutputBase> eol, string thFilter) {
            List<string> ol = (from x in eol select x.ToString() + (thFilter == "" ?
                                                                   "" :
                                                                   "(" + thFilter + ")")).ToList();
            return this.convertOutputDataAsListOfDouble(ol);
        }
        /// <summary>
        /// Averages the summed series over the inclusive index range lowerRng..upperRng. With
        /// ranges 1 and 4, indices 1, 2, 3 and 4 are averaged, so [0,2,4,6,8] gives 5.
        /// </summary>
        public double convertOutputDataAsRngAvg(List<emWkOutputBase> eol, string thFilter, int lowerRng, int upperRng) {
            List<double> _ds = this.convertOutputDataAsListOfDouble(eol, thFilter);
            // The series must have an element at upperRng and the range must not be reversed;
            // otherwise 0 is returned, so a short series shows as 0 rather than a partial average.
            if (_ds != null && _ds.Count > upperRng && (upperRng - lowerRng) >= 0) {
                // The index-aware Where keeps only positions inside the range before averaging.
                return _ds.Where((d, index) => index >= lowerRng && index <= upperRng).Average();
            }
            else {
                return 0d;
            }
        }
        /// <summary>
        /// Sums the named series position by position; names not in the collection are skipped. For
        /// [1,2,3] and [10,20,30] the result is [11,22,33]. No match gives an empty list.
        /// </summary>
        public List<double> convertOutputDataAsListOfDouble(List<string> ol) {
            string cKey = "";
            List<double> cData = new List<double>();

            foreach (string o in ol) {
                cKey = o;
                if (this.ContainsKey(cKey)) {
                    for (int i = 0; i < this[cKey].Data.Count; i++) {
                        // The first matched series fills the list; later series of the same or a
                        // shorter length add onto the matching positions.
                        if (cData.Count < this[cKey].Data.Count) cData.Add(this[cKey].Data[i]);
                        else cData[i] += this[cKey].Data[i];
                    }
                }
            }
            return cData;
        }
        /// <summary>
        /// Sums the listed series the same way, then turns the sum into running totals.
        /// </summary>
        public List<double> convertOutputDataToCumulativeAsListOfDouble(List<string> ol) {
            // Same summing as the string-list overload, repeated inline before the running totals
            // are taken.
            string cKey = "";
            List<double> cData = new List<double>();

            foreach (string o in ol) {
                cKey = o;
                if (this.ContainsKey(cKey)) {
                    for (int i = 0; i < this[cKey].Data.Count; i++) {
                        if (cData.Count < this[cKey].Data.Count) {
                            cData.Add(this[cKey].Data[i]);
                        }
                        else {
                            cData[i] += this[cKey].Data[i];
                        }
                    }
                }
            }
            // Turns the summed list into running totals in place: the sum [11,22,33] becomes
            // [11,33,66]. An empty or one-item list is left unchanged.
            for (int i = 1; i < cData.Count; i++) cData[i] += cData[i - 1];
            return cData;
        }
        /// <summary>
        /// Sum of the named series as one line split by iDelim. Nothing matched gives an empty
        /// string.
        /// </summary>
        public string convertOutputDataToDelimitedString(List<string> ol, string iDelim, string numFormat = "#0.000") {
            // Delegates the summing, so keys must already include any "(filter)" part.
            List<double> ods = this.convertOutputDataAsListOfDouble(ol);
            string oString = "";
            if (ods.Count > 0) {
                //use Linq methods
                oString = string.Join(iDelim, (from d in ods select d.ToString(numFormat)));
            }

            return oString;
        }

        /// <summary>
        /// Sum the outputbase occureances
        /// </summary>
        public string convertOutputDataToDelimitedString(List<emWkOutputBase> eol, emWkMUs mu, string iDelim, string numFormat = "#0.000") {
            // Same position-by-position sum as convertOutputDataAsListOfDouble, but each key is
            // built as "output(unit)" from the enum names.
            string cKey = "";
            List<double> cData = new List<double>();

            foreach (emWkOutputBase o in eol) {
                // Listing the same output twice adds its series twice.
                cKey = o.ToString() + "(" + mu.ToString() + ")";
                if (this.ContainsKey(cKey)) {
                    for (int i = 0; i < this[cKey].Data.Count; i++) {
                        if (cData.Count < this[cKey].Data.Count) cData.Add(this[cKey].Data[i]);
                        else cData[i] += this[cKey].Data[i];
                    }
                }
            }
            string oString = "";
            if (cData.Count > 0) oString = string.Join(iDelim, (from d in cData select d.ToString(numFormat)));

            return oString;
        }
        /// <summary>
        /// Sums each list separately, then combines the two sums element by element with op. For
        /// subtract, [5,7] and [1,2] give "4.000\t5.000" with the default format and a tab.
        /// </summary>
        public string convertOutputDataToDelimitedString(List<emWkOutputBase> eol1, List<emWkOutputBase> eol2, emWkOutputBaseOperator op, emWkMUs mu, string iDelim, string numFormat = "#0.000") {
            List<double> cData1 = new List<double>();
            List<double> cData2 = new List<double>();
            // Pairs each accumulator with its output list so one loop fills both; adding to
            // cel.Item1 changes cData1 or cData2 themselves.
            List<(List<double>, List<emWkOutputBase>)> cdAndEol = new List<(List<double>, List<emWkOutputBase>)> {
                (cData1, eol1),
                (cData2, eol2)
            };
            foreach (var cel in cdAndEol) {
                foreach (emWkOutputBase o in cel.Item2) {
                    var cKey = o.ToString() + "(" + mu.ToString() + ")";
                    if (this.ContainsKey(cKey)) {
                        for (int i = 0; i < this[cKey].Data.Count; i++) {
                            if (cel.Item1.Count < this[cKey].Data.Count) cel.Item1.Add(this[cKey].Data[i]);
                            else cel.Item1[i] += this[cKey].Data[i];
                        }
                    }
                }

            }
            var cDataR = new List<double>();
            // Both sums must be non-empty and of equal length; otherwise cDataR stays empty and
            // the method returns an empty string.
            if (cData1.Count > 0 && cData2.Count > 0 && cData1.Count == cData2.Count) {
                for (int i = 0; i < cData1.Count; i++) {
                    switch (op) {
                        case emWkOutputBaseOperator.add:
                            cDataR.Add((cData1[i] + cData2[i]));
                            break;
                        case emWkOutputBaseOperator.subtract:
                            cDataR.Add((cData1[i] - cData2[i]));
                            break;
                        case emWkOutputBaseOperator.multiply:
                            cDataR.Add((cData1[i] * cData2[i]));
                            break;
                        case emWkOutputBaseOperator.divide:
                            // A zero divisor yields 0 for that position instead of infinity or
                            // NaN.
                            cDataR.Add(cData2[i] == 0 ? 0 : (cData1[i] / cData2[i]));
                            break;
                        // An operator value not handled above adds nothing, so the result is an
                        // empty string.
                        default:
                            break;
                    }
                }
            }
            // No check for an empty cDataR is needed here, because joining an empty list already
            // gives an empty string.
            string oString = string.Join(iDelim, (from d in cDataR select d.ToString(numFormat)));

            return oString;
        }

        /// <summary>
        /// Harvest volume series for one species and product in one unit. The output name is built
        /// from a template. For example, with product ALL the key part is just the species code.
        /// </summary>
        public string CustomDataCopyHarvest(emSpeciesGroupCodes spp, emSpeciesProductGroupCodes prd, emWkMUs mu) {
            // The species code is used alone for product ALL; otherwise "pr" and the product code
            // follow it. With spp S and prd ALL, the template below becomes "oacHVvSbyMUsf".
            var cKey = spp.ToString() + (prd == emSpeciesProductGroupCodes.ALL ? "" : "pr" + prd.ToString()); //the working cKeyelement
            // The output name is built by text substitution and then resolved to the enum, so the
            // template must match an existing output name.
            emWkOutputBase hv = cWkOutputBaseLibHelper.GetOutputEnumFromString("oacHVv_sppprd_byMUsf".Replace("_sppprd_", cKey));
            string hvData = this.convertOutputDataToDelimitedString(hv, mu, "\t");
            //if the data is null then try the alternate aggregation approach where all prds by spp cKeywere used
            if (hvData == "") {
                // The fallback sums the nine per-treatment outputs named only by species, so the
                // product code plays no part on this path.
                List<emWkOutputBase> hvt = new List<emWkOutputBase>() {
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacCCv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacHCv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacSCv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacORv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacSLv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacCTv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacSHv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacVRv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                            cWkOutputBaseLibHelper.GetOutputEnumFromString("oacISv_sppprd_byMUsf".Replace("_sppprd_", spp.ToString())),
                };
                // The fallback result can still be an empty string if none of these outputs exist
                // for the unit.
                hvData = this.convertOutputDataToDelimitedString(hvt, mu, "\t");
            }
            return hvData;
        }
        /// <summary>
        /// Returns one line per management unit for a single period: the species total if it
        /// exists, otherwise the sum of its treatment components. Units with neither are left out.
        /// Lines are joined by "\n", and each starts with "unit\t" when includeHeaders is true.
        /// </summary>
        public string CustomDataCopyHarvest(emSpeciesGroupCodes spp, int period, bool includeHeaders = false) {
            // Looks up output descriptors through cWkOutputBaseLib.dict, so their Name values form
            // the dictionary keys below.
            cWkOutputBase hv = cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacHVv_spp_byMUsf".Replace("_spp_", spp.ToString()))];
            List<cWkOutputBase> hvt = new List<cWkOutputBase>() {
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacCCv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacHCv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacSCv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacORv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacSLv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacCTv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacSHv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacVRv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
                cWkOutputBaseLib.dict[cWkOutputBaseLibHelper.GetOutputEnumFromString("oacISv_spp_byMUsf".Replace("_spp_", spp.ToString()))],
            };

            var oString = "";
            // The unit list comes from cWkOuputFilterLib.MUs(), not from the keys stored here, so
            // the row order follows that list.
            foreach (var mu in cWkOuputFilterLib.MUs()) {
                // cKey is reused: first for the total, then reassigned for each component in the
                // fallback.
                var cKey = hv.Name + "(" + mu + ")";//the working cKeyelement
                if (this.ContainsKey(cKey)) {
                    // period indexes the series directly; period 1 reads the second stored value.
                    var cVal = this[cKey].Data[period];
                    oString += (oString == "" ? "" : "\n") + (includeHeaders ? mu + "\t" : "") + cVal.ToString();
                }
                else if (this.ContainsKey(hvt[0].Name + "(" + mu + ")")) {// Signifying that the entire array exists (just check [0]) for this mu
                    var cVal = 0.0;
                    foreach (var oi in hvt) {
                        cKey = oi.Name + "(" + mu + ")";
                        if (this.ContainsKey(cKey)) {
                            cVal += this[cKey].Data[period];
                        }
                    }
                    // The value is written with plain ToString(), with no format string, unlike
                    // the delimited helpers.
                    oString += (oString == "" ? "" : "\n") + (includeHeaders ? mu + "\t" : "") + cVal.ToString();
                }
            }
            return oString;
        }
        /// <summary>
        /// A thin entry point that forwards to the species/product harvest copy, with unit CRNALL
        /// as the default.
        /// </summary>
        public string CustomDataCopy_hpf_HarvestVolume(emSpeciesGroupCodes spp, emSpeciesProductGroupCodes prd, emWkMUs mu = emWkMUs.CRNALL) {
            #region primary harvest data production
            string oString = "";
            oString += this.CustomDataCopyHarvest(spp, prd, mu);
            #endregion

            return oString;
        }

        /// <summary>
        /// Same per-unit pattern as the period harvest copy, but for the landbase output ohaFHbyMU
        /// and its eight status components. Period defaults to 0.
        /// </summary>
        public string CustomDataCopyWlb(int period = 0, bool includeHeaders = false) {
            // The total's Name gives the first key tried for each unit. When that key is missing,
            // the component list below is summed instead.
            cWkOutputBase wlb = cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMU];
            List<cWkOutputBase> wlbt = new List<cWkOutputBase>() {
                cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMUstNAU],
                cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMUstNAE],
                cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMUstNRX],
                cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMUstPLX],
                cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMUstPCT],
                cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMUstCTX],
                cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMUstSHX],
                cWkOutputBaseLib.dict[emWkOutputBase.ohaFHbyMUstESC],
            };

            var oString = "";
            // Each unit yields at most one line; a unit with neither the total nor the first
            // component is omitted.
            foreach (var mu in cWkOuputFilterLib.MUs()) {
                var cKey = wlb.Name + "(" + mu + ")";//the working cKey element
                if (this.ContainsKey(cKey)) {
                    var cVal = this[cKey].Data[period];
                    oString += (oString == "" ? "" : "\n") + (includeHeaders ? mu + "\t" : "") + cVal.ToString();
                }
                else if (this.ContainsKey(wlbt[0].Name + "(" + mu + ")")) {// Signifying that the entire array exists (just check [0]) for this mu
                    var cVal = 0.0;
                    foreach (var oi in wlbt) {
                        cKey = oi.Name + "(" + mu + ")";
                        if (this.ContainsKey(cKey)) {
                            cVal += this[cKey].Data[period];
                        }
                    }
                    oString += (oString == "" ? "" : "\n") + (includeHeaders ? mu + "\t" : "") + cVal.ToString();
                }
            }
            return oString;
        }
        /// <summary>
        /// Joins landbase (period 0, with unit labels) and harvest for three species groups at
        /// periods 1 and 8, unit by unit, under a fixed header.
        /// </summary>
        public string CustomDataCopyWlbHrvGroup() {
            // Landbase rows are built with headers, so each is "unit\tvalue". These rows set the
            // row count and order of the output.
            var wlb = this.CustomDataCopyWlb(0, true).Split('\n').ToList();
            // Harvest rows also carry unit headers, so the lambda below can match them to landbase
            // rows by unit prefix.
            var hvspbfp1 = this.CustomDataCopyHarvest(emSpeciesGroupCodes.SPBF, 1, true).Split('\n').ToList();
            var hvspbfp8 = this.CustomDataCopyHarvest(emSpeciesGroupCodes.SPBF, 8, true).Split('\n').ToList();
            var hvsp1 = this.CustomDataCopyHarvest(emSpeciesGroupCodes.S, 1, true).Split('\n').ToList();
            var hvsp8 = this.CustomDataCopyHarvest(emSpeciesGroupCodes.S, 8, true).Split('\n').ToList();
            var hvhp1 = this.CustomDataCopyHarvest(emSpeciesGroupCodes.H, 1, true).Split('\n').ToList();
            var hvhp8 = this.CustomDataCopyHarvest(emSpeciesGroupCodes.H, 8, true).Split('\n').ToList();
            string oString = "MU\tWlb\tspbf-p1\tspbf-p8\ts-p1\ts-p8\th-p1\th-p8";
            // Rows are matched by unit: a unit that a harvest list lacks gets an empty cell there.
            Func<List<string>, string, string> hv = (rows, mu) => rows.Where(r => r.StartsWith(mu + "\t")).Select(r => r.Substring(mu.Length + 1)).FirstOrDefault() ?? "";
            // If the landbase copy returned an empty string, Split still yields one empty row, so
            // the output gets one row of empty cells after the header.
            for (int i = 0; i < wlb.Count; i++) {
                // The unit is the text before the first tab of the landbase row.
                string mu = wlb[i].Split('\t')[0];
                oString += (oString == "" ? "" : "\n") + wlb[i] + "\t" + hv(hvspbfp1, mu) + "\t" + hv(hvspbfp8, mu) + "\t" + hv(hvsp1, mu) + "\t" + hv(hvsp8, mu) + "\t" + hv(hvhp1, mu) + "\t" + hv(hvhp8, mu);
            }
            return oString;
        }

        /// <summary>
        /// Prepare a data summary table mimicking 'summary' tables delivered by DALDEVEL... 
        /// This overloaded version sets all the data formats and selections (currently)
        /// </summary>
        /// <param name="tzSplit">Split the table to show each temporal zone value in separate columns</param>
        /// <param name="mus">For each managment unit supply managment unit object keys</param>
        /// <param name="addHdr">Include a header on the resulting string or exclude it</param>
        /// <param name="scenarioName">The name of the scenario to be include as header</param>
        /// <param name="scenarioPath">The path to the woodstock model to be included in header</param>
        public string CustomDataCopyHrvSummaryTable(bool tzSplit, List<emWkMUs> mus, bool addHdr, string scenarioName, string scenarioPath) {
            // hdrLine and dataString are reassigned for every row and joined only when the row is
            // added.
            string hdrLine = "";
            string dataString = "";

            #region long-term tables
            // fmt and scale are reset at the start of each section; "#,000" pads to at least three
            // digits and adds group separators, so 5 prints as "005".
            string fmt = "#,000";
            double scale = 1d;
            var keyValuePairs = new List<string>();

            //SUMMARY TABLE RELATED
            //MANAGMENT UNITS sub-headings
            hdrLine = "" + "\t" + "\t" + "\t" + "\t";
            //temporal zone, emphasareas subheadings
            dataString = "";
            // For units [A,B] with tzSplit the row is "A\t\t\t\tB\t\t", which puts B at column 4,
            // the same column as B's EM value in data rows "em\thf\ttot\t\tem...".
            foreach (var mu in mus) dataString += $"{(dataString == "" ? "" : "\t\t")}{mu}{(tzSplit ? "\t\t" : "")}";
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);
            //temporal zone, emphasareas subheadings
            if (tzSplit) {
                hdrLine = "" + "\t" + "\t" + "\t" + "\t";
                dataString = "";
                // The sub-heading "EM\tHF\tTotal" repeats per unit with the same "\t\t" gap, so it
                // lines up with the data columns.
                foreach (var mu in mus) dataString += (dataString == "" ? "" : "\t\t") + (tzSplit ? "EM\tHF\t" : "") + "Total";
                keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);
            }

            //GENERIC DATA
            //Working landbase section of Summary Table
            scale = 1000; fmt = "#,000";
            // Landbase uses the range 2..2, so it shows the single value at index 2, divided by
            // 1000.
            hdrLine = "Working Landbase" + "\t" + "\t" + "\t" + "\t";
            var cArea = new List<emWkOutputBase>() {
                    emWkOutputBase.ohaFHbyMUtEM,
                };
            // The EM output is passed in; the helper derives its HF and untagged forms from the
            // name.
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea, fmt, scale, 2, 2);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //OPERABILITY
            keyValuePairs.Add("\t" + "\t");

            //HARVEST SECTION of Summary Table
            //Timber Harvest Section
            //compile data for summary table -> area forested
            //-average area forested over short-term scale
            //Clear-Cut
            scale = 1; fmt = "#,000";
            // Section rows carry only their label and two empty cells; with addHdr false they
            // shrink to just "\t\t".
            hdrLine = "Harvest Area (ha/yr): Short-Term (20yr Avg)" + "\t" + "\t" + "\t" + "\t";
            // This section and the ones below use indices 1..4 for their short-term averages.
            keyValuePairs.Add((addHdr ? hdrLine : "") + "\t" + "\t");
            hdrLine = "" + "\t" + "Clear Cut" + "\t" + "\t" + "\t";
            var cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACCCHabyMUtEMsf,
                    emWkOutputBase.ohvACORHabyMUtEMsf,
                };
            // When several outputs are listed, their series are summed period by period before the
            // range average is taken.
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Partial Cut 
            hdrLine = "" + "\t" + "Patrial Cut:" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    //PARTIAL CUT
                    emWkOutputBase.ohvACCTHabyMUtEMsf, //(GA)
                    emWkOutputBase.ohvACSLHabyMUtEMsf, //(BC)
                    emWkOutputBase.ohvACSCHabyMUtEMsf, //(BC)
                    emWkOutputBase.ohvACHCHabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACVR10HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACVR20HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACVR30HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACIS50HabyMUtEMsf, //For new version of the Base Case -> combined these
                    emWkOutputBase.ohvACIS70HabyMUtEMsf, // with SC, CT, SL, and HC
                    emWkOutputBase.ohvACSHHabyMUtEMsf, //EABPT
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Comm Thin   
            hdrLine = "" + "\t" + "\t" + "Commercial Thin" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACCTHabyMUtEMsf, //(GA)
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Low Retention  
            hdrLine = "" + "\t" + "\t" + "Low Retention" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACVR10HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACVR20HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACVR30HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACHCHabyMUtEMsf, //(NB)
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Med Retention
            hdrLine = "" + "\t" + "\t" + "Medium Retention" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACSLHabyMUtEMsf, //(BC)
                    emWkOutputBase.ohvACSCHabyMUtEMsf, //(BC)
                    emWkOutputBase.ohvACIS50HabyMUtEMsf, //For new version of the Base Case -> combined these
                                                         //with SC, CT, SL, and HC
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //High Retention
            hdrLine = "" + "\t" + "\t" + "High Retention" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACIS70HabyMUtEMsf, //For new version of the Base Case -> combined these
                                                         //with SC, CT, SL, and HC
                    emWkOutputBase.ohvACSHHabyMUtEMsf, //EABPT
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Sub-Total
            hdrLine = "" + "\t" + "\t" + "" + "\t" + "Sub-Total" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACCCHabyMUtEMsf, //(GA)
                    emWkOutputBase.ohvACORHabyMUtEMsf, //(GA)
                    emWkOutputBase.ohvACCTHabyMUtEMsf, //(GA)
                    emWkOutputBase.ohvACSLHabyMUtEMsf, //(BC)
                    emWkOutputBase.ohvACSCHabyMUtEMsf, //(BC)
                    emWkOutputBase.ohvACHCHabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACVR10HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACVR20HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACVR30HabyMUtEMsf, //(NB)
                    emWkOutputBase.ohvACIS50HabyMUtEMsf, //For new version of the Base Case -> combined these
                    emWkOutputBase.ohvACIS70HabyMUtEMsf, // with SC, CT, SL, and HC 
                    emWkOutputBase.ohvACSHHabyMUtEMsf, //EABPT
                };
            // The sub-total re-sums the component outputs directly, rather than adding the
            // formatted rows above.
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Silviculture Section of Summary Table
            keyValuePairs.Add("\t" + "\t");

            // Area rows are shown unscaled, as whole hectares.
            scale = 1; fmt = "#,000";
            hdrLine = "Silviculture Area (ha/yr): Short-Term (20yr Avg)" + "\t" + "\t" + "\t" + "\t";
            keyValuePairs.Add((addHdr ? hdrLine : "") + "\t" + "\t");

            //Plantation    
            hdrLine = "" + "\t" + "Plantation" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACPLmHabyMUtEMsf,
                    emWkOutputBase.ohvACPLpHabyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Natural PCT   
            hdrLine = "" + "\t" + "Natural PCT" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACPTNRHabyMUtEMsf,
                    emWkOutputBase.ohvACPTVR10HabyMUtEMsf,
                    emWkOutputBase.ohvACPTVR20HabyMUtEMsf,
                    emWkOutputBase.ohvACPTVR30HabyMUtEMsf,
                    emWkOutputBase.ohvACPTIS50HabyMUtEMsf,
                    emWkOutputBase.ohvACPTIS70HabyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Nat Comp Control
            hdrLine = "" + "\t" + "Natural Competition Control" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACECHabyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Sub-Total
            hdrLine = "" + "\t" + "\t" + "" + "\t" + "Sub-Total" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.ohvACPLmHabyMUtEMsf,
                    emWkOutputBase.ohvACPLpHabyMUtEMsf,
                    emWkOutputBase.ohvACPTNRHabyMUtEMsf,
                    emWkOutputBase.ohvACPTVR10HabyMUtEMsf,
                    emWkOutputBase.ohvACPTVR20HabyMUtEMsf,
                    emWkOutputBase.ohvACPTVR30HabyMUtEMsf,
                    emWkOutputBase.ohvACPTIS50HabyMUtEMsf,
                    emWkOutputBase.ohvACPTIS70HabyMUtEMsf,
                    emWkOutputBase.ohvACECHabyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);
            keyValuePairs.Add("\t" + "\t");

            // funding section of summary table
            scale = 1000; fmt = "#,000";
            // Funding values are divided by 1000, to match the thousands in the label.
            hdrLine = "Treatment Funding (000's $/yr): Short-Term (20yr Avg)" + "\t" + "\t" + "\t" + "\t";
            keyValuePairs.Add((addHdr ? hdrLine : "") + "\t" + "\t");

            //Silviculture
            hdrLine = "" + "\t" + "Silviculture (plantation/pct)" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oPLsCostbyMUtEMsf,
                    emWkOutputBase.oPLpCostbyMUtEMsf,
                    emWkOutputBase.oPLwCostbyMUtEMsf,
                    emWkOutputBase.oPLaCostbyMUtEMsf,
                    emWkOutputBase.oPLmCostbyMUtEMsf,
                    emWkOutputBase.oPTNRCostbyMUtEMsf,
                    emWkOutputBase.oPTVR10CostbyMUtEMsf,
                    emWkOutputBase.oPTVR20CostbyMUtEMsf,
                    emWkOutputBase.oPTVR30CostbyMUtEMsf,
                    emWkOutputBase.oPTIS50CostbyMUtEMsf,
                    emWkOutputBase.oPTIS70CostbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //PArtial Harvest: Sub-Sub Section
            hdrLine = "" + "\t" + "Partial Harvest:" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oSLCostbyMUtEMsf,
                    emWkOutputBase.oCTCostbyMUtEMsf,
                    emWkOutputBase.oSHCostbyMUtEMsf,
                    emWkOutputBase.oVR10CostbyMUtEMsf,
                    emWkOutputBase.oVR20CostbyMUtEMsf,
                    emWkOutputBase.oVR30CostbyMUtEMsf,
                    emWkOutputBase.oIS50CostbyMUtEMsf,
                    emWkOutputBase.oIS70CostbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Comm Thin   
            hdrLine = "" + "\t" + "\t" + "Commercial Thin" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oCTCostbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Low Retention  
            hdrLine = "" + "\t" + "\t" + "Low Retention" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oVR10CostbyMUtEMsf,
                    emWkOutputBase.oVR20CostbyMUtEMsf,
                    emWkOutputBase.oVR30CostbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Med Retention
            hdrLine = "" + "\t" + "\t" + "Medium Retention" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oSLCostbyMUtEMsf,
                    emWkOutputBase.oIS50CostbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //High Retention
            hdrLine = "" + "\t" + "\t" + "High Retention" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oSHCostbyMUtEMsf,
                    emWkOutputBase.oIS70CostbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Sub-Total
            hdrLine = "" + "\t" + "\t" + "" + "\t" + "Sub-Total" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oPLsCostbyMUtEMsf,
                    emWkOutputBase.oPLpCostbyMUtEMsf,
                    emWkOutputBase.oPLwCostbyMUtEMsf,
                    emWkOutputBase.oPLaCostbyMUtEMsf,
                    emWkOutputBase.oPLmCostbyMUtEMsf,
                    emWkOutputBase.oPTNRCostbyMUtEMsf,
                    emWkOutputBase.oPTVR10CostbyMUtEMsf,
                    emWkOutputBase.oPTVR20CostbyMUtEMsf,
                    emWkOutputBase.oPTVR30CostbyMUtEMsf,
                    emWkOutputBase.oPTIS50CostbyMUtEMsf,
                    emWkOutputBase.oPTIS70CostbyMUtEMsf,
                    emWkOutputBase.oSLCostbyMUtEMsf,
                    emWkOutputBase.oCTCostbyMUtEMsf,
                    emWkOutputBase.oSHCostbyMUtEMsf,
                    emWkOutputBase.oVR10CostbyMUtEMsf,
                    emWkOutputBase.oVR20CostbyMUtEMsf,
                    emWkOutputBase.oVR30CostbyMUtEMsf,
                    emWkOutputBase.oIS50CostbyMUtEMsf,
                    emWkOutputBase.oIS70CostbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //Harvest Section of Summary Table
            keyValuePairs.Add("\t" + "\t");
            scale = 1000; fmt = "#,000";
            hdrLine = "Harvest (000's gmt/yr): Short-Term (20yr Avg)" + "\t" + "\t" + "\t" + "\t";
            keyValuePairs.Add((addHdr ? hdrLine : "") + "\t" + "\t");
            //B. Hardwood
            hdrLine = "" + "\t" + "Hardwood" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oacHVvHbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //D. Softwood
            hdrLine = "" + "\t" + "Softwood:" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oacHVvSbyMUtEMsf,
                };
            // The softwood line is kept in sftwd, because the other-softwood row is derived from
            // it as text.
            var sftwd = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + sftwd);

            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oacHVvSPBFbyMUtEMsf,
                };

            // Spruce-fir is computed before it is shown, so it can be subtracted; it is then added
            // after the other-softwood row.
            var sftwdSPBF = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            // Subtracts the two formatted rows cell by cell. These are already scaled and rounded,
            // so 12.6 and 4.4 thousand print as "013" and "004" and give "009".
            var sftwdOP = CustomDataCopyHrvSummaryTable_LineMath(sftwd, sftwdSPBF, fmt, '-');
            hdrLine = "" + "\t" + "\t" + "Other Softwood (Pine/Hemlock/Larch)" + "\t" + "\t";
            keyValuePairs.Add((addHdr ? hdrLine : "") + sftwdOP);
            hdrLine = "" + "\t" + "\t" + "Spruce-Fir" + "\t" + "\t";
            keyValuePairs.Add((addHdr ? hdrLine : "") + sftwdSPBF);

            //Summarize whole harvest  
            hdrLine = "" + "\t" + "Total" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oacHVvSbyMUtEMsf,
                    emWkOutputBase.oacHVvHbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 1, 4);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            keyValuePairs.Add("\t" + "\t");


            scale = 1000; fmt = "#,000";
            // The long-term block repeats the short-term harvest rows, but averages indices
            // 10..20. A series with 20 or fewer values shows 0.
            hdrLine = "Harvest (000's gmt/yr): Long-Term (50 Yrs+)" + "\t" + "\t" + "\t" + "\t";
            keyValuePairs.Add((addHdr ? hdrLine : "") + "\t" + "\t");
            //B. Hardwood
            hdrLine = "" + "\t" + "Hardwood" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oacHVvHbyMUtEMsf,
                };
            // Eleven values, index 10 through index 20, are averaged here.
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 10, 20);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            //D. Softwood
            hdrLine = "" + "\t" + "Softwood:" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oacHVvSbyMUtEMsf,
                };
            sftwd = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 10, 20);
            keyValuePairs.Add((addHdr ? hdrLine : "") + sftwd);

            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oacHVvSPBFbyMUtEMsf,
                };

            sftwdSPBF = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 10, 20);
            sftwdOP = CustomDataCopyHrvSummaryTable_LineMath(sftwd, sftwdSPBF, fmt, '-');
            hdrLine = "" + "\t" + "\t" + "Other Softwood (Pine/Hemlock/Larch)" + "\t" + "\t";
            keyValuePairs.Add((addHdr ? hdrLine : "") + sftwdOP);
            hdrLine = "" + "\t" + "\t" + "Spruce-Fir" + "\t" + "\t";
            keyValuePairs.Add((addHdr ? hdrLine : "") + sftwdSPBF);

            //Summarize whole harvest  
            hdrLine = "" + "\t" + "Total" + "\t" + "\t" + "\t";
            cArea1 = new List<emWkOutputBase>() {
                    emWkOutputBase.oacHVvSbyMUtEMsf,
                    emWkOutputBase.oacHVvHbyMUtEMsf,
                };
            dataString = CustomDataCopyHrvSummaryTable_buildLine(tzSplit, mus, cArea1, fmt, scale, 10, 20);
            keyValuePairs.Add((addHdr ? hdrLine : "") + dataString);

            // Footer rows are padded with six tabs; they are added only with headers on.
            if (addHdr) {
                // The timestamp uses DateTime.Now in the default format of the current culture.
                keyValuePairs.Add($"Created: {DateTime.Now.ToString()}" + "\t\t\t\t\t\t");
                keyValuePairs.Add($"Management Unit: {string.Join(",", mus)}" + "\t\t\t\t\t\t");
                keyValuePairs.Add($"Model Scenario: {scenarioName}" + "\t\t\t\t\t\t");
                keyValuePairs.Add($"Model Path: {scenarioPath}" + "\t\t\t\t\t\t");
            }

            // Rows are joined with "\n" only, with no trailing newline.
            return string.Join("\n", keyValuePairs);
            #endregion
        }

        /// <summary>
        /// Formats one row: for each unit, it averages the summed series over rngLo..rngHi, divides
        /// by scale and applies fmt. With tzSplit, each unit gets EM, HF and untagged values
        /// separated by "\t"; units are separated by "\t\t".
        /// </summary>
        private string CustomDataCopyHrvSummaryTable_buildLine(bool tzSplit, List<emWkMUs> mus, List<emWkOutputBase> okeysEM, string fmt, double scale, int rngLo, int rngHi) {
            // Replacing "tEM" with "tHF" in the enum name and parsing it back requires a matching
            // HF member for every EM key; Enum.Parse throws when none exists.
            var okeysHF = (from k in okeysEM select (emWkOutputBase)Enum.Parse(typeof(emWkOutputBase), k.ToString().Replace("tEM", "tHF"))).ToList();
            // Dropping "tEM" gives the untagged total, e.g. ohaFHbyMUtEM becomes ohaFHbyMU, and
            // ohvACCCHabyMUtEMsf becomes ohvACCCHabyMUsf.
            var okeys = (from k in okeysEM select (emWkOutputBase)Enum.Parse(typeof(emWkOutputBase), k.ToString().Replace("tEM", ""))).ToList();

            string dataString = "";
            // The unit's name is used as the filter, so each key becomes "output(unit)".
            foreach (var mu in mus) {
                if (tzSplit) {
                    var eMdata = this.convertOutputDataAsRngAvg(okeysEM, mu.ToString(), rngLo, rngHi);
                    var hFdata = this.convertOutputDataAsRngAvg(okeysHF, mu.ToString(), rngLo, rngHi);
                    var noTdata = this.convertOutputDataAsRngAvg(okeys, mu.ToString(), rngLo, rngHi);
                    // Units start with no leading separator and are joined by "\t\t", matching the
                    // empty column left in the header rows.
                    dataString += (dataString == "" ? "" : "\t\t") + (eMdata / scale).ToString(fmt) + "\t" + (hFdata / scale).ToString(fmt) + "\t" + (noTdata / scale).ToString(fmt);
                }
                else {
                    var noTdata = this.convertOutputDataAsRngAvg(okeys, mu.ToString(), rngLo, rngHi);
                    dataString += (dataString == "" ? "" : "\t\t") + (noTdata / scale).ToString(fmt);
                }
            }
            return dataString;
        }

        /// <summary>
        /// Combines two tab-joined rows cell by cell with the given operator. Cells that don't
        /// parse as numbers in both rows stay empty, so blank separator columns keep their place.
        /// An unknown operator adds.
        /// </summary>
        private string CustomDataCopyHrvSummaryTable_LineMath(string s1, string s2, string fmt, char mathOp) {
            string[] s1v = s1.Split('\t');
            string[] s2v = s2.Split('\t');
            // The result has as many cells as the first row; cell i of the second row is paired
            // with cell i of the first.
            string[] rtn = new string[s1v.Length];
            for (int i = 0; i < s1v.Length; i++) {
                // With the default number style, double.TryParse accepts group separators, so
                // cells formatted with "#,000", such as "1,234", parse back to 1234.
                if (double.TryParse(s1v[i], out double s1d) && double.TryParse(s2v[i], out double s2d)) {
                    switch (mathOp) {
                        case '+':
                            rtn[i] = (s1d + s2d).ToString(fmt);
                            break;
                        case '-':
                            rtn[i] = (s1d - s2d).ToString(fmt);
                            break;
                        case '*':
                            rtn[i] = (s1d * s2d).ToString(fmt);
                            break;
                        case '/':
                            rtn[i] = (s1d / s2d).ToString(fmt);
                            break;
                        default:
                            rtn[i] = (s1d + s2d).ToString(fmt);
                            break;
                    }
                }
                else {
                    // Empty cells here keep the "\t\t" unit gaps from the source rows.
                    rtn[i] = "";
                }
            }
            // Re-joining with "\t" restores the layout of the input rows, now holding the computed
            // values.
            return string.Join("\t", rtn);
        }


        #endregion



    }
}
