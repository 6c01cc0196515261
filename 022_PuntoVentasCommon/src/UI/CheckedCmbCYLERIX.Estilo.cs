/*
 * Hooks a custom item painter onto the checked list shown inside a combo editor's popup. Both
 * partial classes pass their own listBox_DrawItem handler to EstiloLista.Aplicar. Aplicar searches
 * the popup window's child controls depth-first for the first CheckedListBoxControl and attaches
 * the handler to that list's DrawItem event through reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Al abrir la lista se pinta cada elemento seleccionado con el estilo del sistema (listBox_DrawItem).
    /// </summary>
    public partial class CheckedCmbCYLERIX
    {
        private void PintarEstiloCYLERIX(object sender, EventArgs e) => EstiloLista.Aplicar(sender, listBox_DrawItem);
    }

    public partial class RepositoryItemCheckedCmbCYLERIX
    {
        private void PintarEstiloCYLERIX(object sender, EventArgs e) => EstiloLista.Aplicar(sender, listBox_DrawItem);
    }

    internal static class EstiloLista
    {
        internal static void Aplicar(object editor, ListBoxDrawItemEventHandler dibujar)
        {
            // Nothing happens if the sender does not implement IPopupControl or its popup window
            // does not exist yet.
            var ventana = (editor as IPopupControl)?.PopupWindow;
            var lista = ventana == null ? null : Buscar(ventana);
            if (lista == null)
                return;
            // DrawItem de la lista de DevExpress (ListBoxDrawItemEventHandler).
            var evento = lista.GetType().GetEvent("DrawItem");
            // The event must exist and take this exact delegate type, because AddEventHandler
            // throws on a mismatched handler type.
            if (evento == null || evento.EventHandlerType != typeof(ListBoxDrawItemEventHandler))
                return;
            // Removing first keeps the handler attached only once, however often the popup opens.
            // Removing a delegate that was never added does nothing.
            evento.RemoveEventHandler(lista, dibujar);
            evento.AddEventHandler(lista, dibujar);
        }

        private static CheckedListBoxControl Buscar(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                // Depth-first search in Controls order: a direct child list wins, otherwise the
                // child's own subtree is searched before its next sibling.
                var lista = c as CheckedListBoxControl ?? Buscar(c);
                if (lista != null)
                    return lista;
            }
            return null;
        }
    }
}
