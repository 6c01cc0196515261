/*
 * Sets the checked state of every node in a DevExpress tree list, recursing through every child
 * level so each whole subtree matches its root.
 */
using DevExpress.XtraTreeList.Nodes;

namespace PuntoVentas.Common.Core
{
    public static class Utils
    {
        /// <summary>
        /// Check all Nodes
        /// </summary>
        public static void CheckAllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Checked = true;
                CheckChildren(node, true);
            }
        }

        /// <summary>
        /// uncheck all nodes
        /// </summary>
        public static void UncheckAllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Checked = false;
                CheckChildren(node, false);
            }
        }

        /// <summary>
        /// Depth first: a node's descendants are set before the node itself.
        /// </summary>
        private static void CheckChildren(TreeListNode rootNode, bool isChecked)
        {
            foreach (TreeListNode node in rootNode.Nodes)
            {
                CheckChildren(node, isChecked);
                node.Checked = isChecked;
            }
        }
    }
}
