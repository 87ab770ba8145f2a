using System;
using System.Linq;
using System.Windows.Forms;

namespace RenbeDex
{
    /// <summary>
    /// tree suporting tree nodes
    /// </summary>
    public class cTreeView : TreeView
    {
        /// <summary>
        /// way to turnoff processing while adding new items
        /// done at beginning, not after each node/tree item added
        /// </summary>
        public bool SupressNodeProcessing { get; set; } = false;

        /// <summary>
        /// create a tree that only accepts cTreeNodes
        /// </summary>
        public cTreeView() : base() { }

        /// <summary>
        /// use the already typed collection for access,
        ///   return null if does not exist
        /// </summary>
        public cTreeNode GetNode(string scen)
        {
            // Only the top-level nodes are searched, and only cTreeNode instances; the text match
            // is exact and case-sensitive, and the first match wins when names repeat.
            return Nodes.OfType<cTreeNode>().FirstOrDefault(n => n.Text == scen);
        }

        /// <summary>
        /// get the index in the node collection
        /// </summary>
        public int GetNodeIndex(string scen)
        {
            // When no node matches, GetNode returns null and IndexOf gives -1.
            return Nodes.IndexOf(GetNode(scen));
        }
    }
}
