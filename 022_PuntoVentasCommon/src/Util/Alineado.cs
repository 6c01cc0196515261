/*
 * Layout helpers for DevExpress panels. One docks a panel to the top of its container; the others
 * undock a borderless panel and center it horizontally in its parent, keeping its vertical
 * position.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;


 namespace PuntoVentas.Common.Util
{
    public static class Alineado
    {

        public static void DockPanelMenu(Form padre, PanelControl panel)
        {
            panel.Dock = DockStyle.Top;
        }

        public static void CentrarPanel(this PanelControl panel) 
        {
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            panel.BorderStyle = BorderStyles.NoBorder;
            panel.Dock = DockStyle.None;
            // The panel must already have a parent. Example with integer division: a 300-pixel
            // panel in an 801-pixel parent goes to x = 400 - 150 = 250.
            panel.Location = new System.Drawing.Point(panel.Parent.Size.Width / 2 - panel.Width / 2, panel.Location.Y);
        }

        public static void CentrarPanel(this PanelControl panel, bool ancho)
        {
            // Anchoring left and right as well makes the panel stretch with its parent after the
            // initial centering.
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel.BorderStyle = BorderStyles.NoBorder;
            panel.Dock = DockStyle.None;
            panel.Location = new System.Drawing.Point(panel.Parent.Size.Width / 2 - panel.Width / 2, panel.Location.Y);
        }

    }
}
