using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace PuntoVentas.UI.Compartido
{
    /// <summary>
    /// Representa el metodo dellegado para cuando el permiso cambiar
    /// </summary>
    /// <param name="permiso"></param>
    public delegate void EventoPermisoCambiado(bool permiso);
}
