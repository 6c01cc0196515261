/*
 * Declares one delegate type, BarButtonActionItemClick, whose handlers take a single
 * BarButtonActionItem argument and return nothing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace PuntoVentas.UI.Util
{
    public delegate void BarButtonActionItemClick(BarButtonActionItem item);
}
