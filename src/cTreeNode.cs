using System.Windows.Forms;

namespace RenbeDex
{
    /// <summary>
    /// scenario node
    /// </summary>
    public class cTreeNode : TreeNode
    {
        /// <summary>
        /// create a tree node
        /// </summary>
        public cTreeNode(cChartDataScenarioLoadAtts scenAtts, cChartDataCollection scenData = null) : base(scenAtts.ScenName)
        {
            // The node text comes from ScenName, and cTreeView.GetNode looks nodes up by that
            // text; Nodes.Find and the checked-scenario lookups use the name, which is ScenName too.
            Name = scenAtts.ScenName;
            ScenAtts = scenAtts;
            // ScenData can stay null until data is loaded; callers must check it before use.
            ScenData = scenData;
        }

        /// <summary>
        /// scenario attributes, like path and name
        /// </summary>
        public cChartDataScenarioLoadAtts ScenAtts { get; }

        /// <summary>
        /// data, updated to tree items
        /// </summary>
        public cChartDataCollection ScenData { get; set; }
    }
}
