/*
 * Holds loaded chart data keyed by scenario name and builds two things from it: a tab-separated
 * summary table for copying, and a checkbox tree of all scenario load attributes. The tree is
 * built on the first read of TreeViewOfScenarios and kept in a field. The checked-node queries and
 * treeviewEnable read that field directly, so they find no tree until the property has been read
 * once. The summary can be limited to checked nodes, which links the two parts. ScenAtts must be
 * assigned before the tree is built, because ScenList flattens it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;


namespace RenbeDex
{
    /// <summary>
    /// Scenario chart data collections keyed by scenario name, plus the scenario tree and load
    /// attributes tied to them.
    /// </summary>
    public class cChartDataCollectionScenarios : Dictionary<string, cChartDataCollection>
    {

        /// <summary>
        /// Builds a header, one tab-separated row per included scenario, and a footer with the
        /// creation time, management unit and model path. Each value is looked up by an output name
        /// with mu in parentheses appended, and a missing series yields 0 rather than an error.
        /// Values are divided by the conversion factor and formatted with "#,000", so 1234567/1000
        /// prints as 1,235 and 12345/1000 as 012.
        /// </summary>
        public string CustomDataCopyScenarioSummaryTable(emWkMUs mu, bool checkeckedScenariosOnly, string modelPath)
        {
            string dfn = "";
            string fnSuffix = "(" + mu.ToString() + ")";
            string fmt = "#,000";
            double conversionFactor = 1.0;
            double val = 0.0;
            string retVal = "";
            string retHeader = "";
            string retFooter = "";
            bool allOutputsBool = true;
            // Key order fixes the Index column, and the first key is read at once, so an empty
            // collection throws here.
            List<string> scenDataNames = this.Keys.ToList<string>();
            cChartDataCollection scenData = this[scenDataNames[0]];

            if (allOutputsBool)
            {
                retHeader += "Scenario Name\tIndex";
            };

            for (int j = 0; j < scenDataNames.Count; j++)  // scenarios
            {
                // When checkeckedScenariosOnly is set, a scenario is kept only if a tree node with
                // that name is checked; if the tree was never built, none qualify and only the
                // header and footer are returned.
                if (!(checkeckedScenariosOnly) || (treeViewOfScenarios_IsNodeChecked(scenDataNames[j])))  // if the checbox is marked on the scenario treeview
                {
                    scenData = this[scenDataNames[j]];
                    // The first row written, whichever scenario it is, starts the table and the header.
                    bool firstRow = (retVal == "");
                    retVal += (firstRow ? "" : "\n");
                    // j is the position among all keys, so skipped scenarios leave gaps in the
                    // Index column.
                    retVal += scenDataNames[j] + "\t" + j.ToString();

                    // Add the Data variables to the output
                    retHeader += (firstRow ? "\t\tSFHarvest20yrAvg(000's gmt/yr)" : "");
                    conversionFactor = 1000.0;
                    dfn = cWkOutputBaseLib.dict[emWkOutputBase.oacHVvSPBFbyMUsf].Name + fnSuffix;
                    // The double tab, used in both header and row, leaves an empty spacer column;
                    // header and row tabs must stay in step or the columns shift.
                    val = (scenData.ContainsKey(dfn) ? scenData[dfn].dataRngAvg(1, 4) : 0);
                    retVal += "\t\t" + (val / conversionFactor).ToString(fmt);
                    
                    retHeader += (firstRow ? "\tSFHarvest20+yrAvg(000's gmt/yr)" : "");
                    conversionFactor = 1000.0;
                    dfn = cWkOutputBaseLib.dict[emWkOutputBase.oacHVvSPBFbyMUsf].Name + fnSuffix;
                    // Same series as the previous column, averaged over range 5 to 20 instead of 1
                    // to 4.
                    val = (scenData.ContainsKey(dfn) ? scenData[dfn].dataRngAvg(5, 20) : 0);
                    retVal += "\t" + (val / conversionFactor).ToString(fmt);

                    retHeader += (firstRow ? "\t\tHwHarvest20yrAvg(000's gmt/yr)" : "");
                    conversionFactor = 1000.0;
                    dfn = cWkOutputBaseLib.dict[emWkOutputBase.oacHVvHbyMUsf].Name + fnSuffix;
                    val = (scenData.ContainsKey(dfn) ? scenData[dfn].dataRngAvg(1, 4) : 0);
                    retVal += "\t\t" + (val / conversionFactor).ToString(fmt);

                    retHeader += (firstRow ? "\t\tAvarageMature(000's ha)" : "");
                    conversionFactor = 1000.0;
                    // Uses the fixed suffix "(NDRALL)" instead of the mu suffix, so this column
                    // does not change with mu.
                    dfn = cWkOutputBaseLib.dict[emWkOutputBase.oMtoFLB].Name + "(NDRALL)";
                    val = (scenData.ContainsKey(dfn) ? scenData[dfn].dataRngAvg(0, 20) : 0);
                    retVal += "\t\t" + (val / conversionFactor).ToString(fmt);

                    retHeader += (firstRow ? "\t\tNetCarbonRemovals(000's Kg)" : "");
                    conversionFactor = 1000.0;
                    dfn = cWkOutputBaseLib.dict[emWkOutputBase.oATMTotalcbyMU].Name + fnSuffix;
                    // Sums the whole data series instead of averaging a range.
                    val = (scenData.ContainsKey(dfn) ? scenData[dfn].Data.Sum() : 0);
                    retVal += "\t\t" + (val / conversionFactor).ToString(fmt);

                    retHeader += (firstRow ? "\t\tHPFEstab20yrAvg(ha/yr)" : "");
                    // A factor of 1 leaves this column unscaled, so 37.6 prints as 038.
                    conversionFactor = 1.0;
                    dfn = cWkOutputBaseLib.dict[emWkOutputBase.oHpfIniRxAllByMusf].Name + fnSuffix;
                    val = (scenData.ContainsKey(dfn) ? scenData[dfn].dataRngAvg(1, 4) : 0);
                    retVal += "\t\t" + (val / conversionFactor).ToString(fmt);

                    retHeader += (firstRow ? "\t\tAvgMngtCostsEM($/yr)" : "");
                    conversionFactor = 1000.0;
                    var emt = new List<emWkOutputBase>
                    {
                          emWkOutputBase.oPLsCostbyMUtEMsf,
                          emWkOutputBase.oPLpCostbyMUtEMsf,
                          emWkOutputBase.oPLhCostbyMUtEMsf,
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
                          emWkOutputBase.oIS70CostbyMUtEMsf
                    };
                    // Hands the twenty cost outputs, the unit name and range 1 to 20 to
                    // convertOutputDataAsRngAvg, which returns the single value for this column.
                    val = scenData.convertOutputDataAsRngAvg(emt, mu.ToString(), 1, 20);
                    retVal += "\t\t" + (val / conversionFactor).ToString(fmt);

                    retHeader += (firstRow ? "\tAvgMngtCostsHF($/yr)" : "");
                    conversionFactor = 1000.0;
                    var emh = new List<emWkOutputBase>
                    {
                          emWkOutputBase.oPLsCostbyMUtHFsf,
                          emWkOutputBase.oPLpCostbyMUtHFsf,
                          emWkOutputBase.oPLhCostbyMUtHFsf,
                          emWkOutputBase.oPLwCostbyMUtHFsf,
                          emWkOutputBase.oPLaCostbyMUtHFsf,
                          emWkOutputBase.oPLmCostbyMUtHFsf,
                          emWkOutputBase.oPTNRCostbyMUtHFsf,
                          emWkOutputBase.oPTVR10CostbyMUtHFsf,
                          emWkOutputBase.oPTVR20CostbyMUtHFsf,
                          emWkOutputBase.oPTVR30CostbyMUtHFsf,
                          emWkOutputBase.oPTIS50CostbyMUtHFsf,
                          emWkOutputBase.oPTIS70CostbyMUtHFsf,
                          emWkOutputBase.oSLCostbyMUtHFsf,
                          emWkOutputBase.oCTCostbyMUtHFsf,
                          emWkOutputBase.oSHCostbyMUtHFsf,
                          emWkOutputBase.oVR10CostbyMUtHFsf,
                          emWkOutputBase.oVR20CostbyMUtHFsf,
                          emWkOutputBase.oVR30CostbyMUtHFsf,
                          emWkOutputBase.oIS50CostbyMUtHFsf,
                          emWkOutputBase.oIS70CostbyMUtHFsf
                    };
                    val = scenData.convertOutputDataAsRngAvg(emh, mu.ToString(), 1, 20);
                    retVal += "\t" + (val / conversionFactor).ToString(fmt);
                }
            }

            if (allOutputsBool)
            {
                retFooter += "\nCreated: " + DateTime.Now.ToString();
                retFooter += "\nManagement Unit: " + mu.ToString();
                retFooter += "\nModel Path: " + modelPath;
            }
            // With no qualifying scenarios retVal is empty, so the header line is followed
            // directly by the newlines and the footer.
            return (allOutputsBool ? retHeader + "\n" : "")
                   + retVal
                   + (allOutputsBool ? "\n" + retFooter : "");

        }  // CustomDataCopyScenarioSummaryTable


        /// <summary>
        /// Cached tree, null until buildTreeViewOfScenarios stores it.
        /// </summary>
        private cTreeView treeViewOfScenarios = null;
        public cTreeView TreeViewOfScenarios
        {
            get {
                return (treeViewOfScenarios == null ? buildTreeViewOfScenarios() : treeViewOfScenarios); 
            }
        }


        /// <summary>
        /// Adds one top-level node per entry in ScenList. Entries whose ScenName has loaded data
        /// get that data attached and the normal text color; the others get no data and gray text.
        /// The gray color also marks a node as disabled, for the BeforeSelect handler, and
        /// treeviewEnable clears it.
        /// </summary>
        private cTreeView buildTreeViewOfScenarios()
        {
            cTreeView temp = new cTreeView
            {
                Name = "tvScenarios",
                Margin = new Padding(0, 0, 0, 0),
                Padding = new Padding(2, 2, 2, 2),
                Dock = DockStyle.Fill,
                AutoSize = true,
                CheckBoxes = true
            };
            foreach (var att in ScenList)
            {
                cTreeNode node = new cTreeNode(att, null)
                {
                    ScenData = (ContainsKey(att.ScenName) ? this[att.ScenName] : null),
                    ForeColor = (ContainsKey(att.ScenName) ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.GrayText),
                };
                temp.Nodes.Add(node);
            }
            treeViewOfScenarios = temp;

            // Cancels selecting a gray node; checking its box is not handled by this event.
            temp.BeforeSelect += (s, e) => { if (System.Drawing.SystemColors.GrayText == e.Node.ForeColor) e.Cancel = true; };
            return temp;
        }
        /// <summary>
        /// Attaches a scenario's data to its matching node and restores the normal color, making
        /// the node selectable. Does nothing if no node matches or the key is absent; the tree must
        /// already be built.
        /// </summary>
        public void treeviewEnable(string scen)
        {
            cTreeNode node = treeViewOfScenarios.GetNode(scen);
            if (node != null)
            {
                if (ContainsKey(scen))
                {
                    node.ScenData = this[scen];
                    node.ForeColor = System.Drawing.SystemColors.ControlText;
                }
            }
        }

        /// <summary>
        /// Only top-level nodes are inspected; returns null rather than an empty list when the tree
        /// was never built.
        /// </summary>
        public List<cTreeNode> treeViewOfScenarios_CheckedNodes
        {
            get
            {
                return (treeViewOfScenarios == null ? null : treeViewOfScenarios.Nodes.Cast<cTreeNode>().Where(n => n.Checked).ToList());
            }
        }
        public int treeViewOfScenarios_CheckedNodeCount
        {
            get
            {
                return (treeViewOfScenarios == null ? 0 : treeViewOfScenarios.Nodes.Cast<cTreeNode>().Where(n => n.Checked).Count());
            }
        }
        public bool treeViewOfScenarios_IsNodeChecked(string key)
        {
            // Matches node Name against the key; true if any node with that name is checked, false
            // if the tree was never built.
            if (treeViewOfScenarios != null && treeViewOfScenarios.Nodes.Cast<cTreeNode>().Where(n => (n.Name == key && n.Checked)).Count() > 0)
                return true; else return false;
        }


        public Dictionary<emLoadScenType, List<cChartDataScenarioLoadAtts>> ScenAtts { get; set; }

        public int ScenCount
        {
            // Total attribute entries across all load types, which can differ from the number of
            // loaded scenarios in the dictionary.
            get { return ScenAtts.Values.Sum(x => x.Count); }
        }

        public List<cChartDataScenarioLoadAtts> ScenList
        {
            get
            {
                // Flattened in the dictionary's enumeration order into a new list on each read;
                // tree node order follows it.
                return (ScenAtts.Values.SelectMany(x => x)).ToList();
            }
        }



        public static event Action<string, bool, int> ProgressUpdated;
    }
}
