/*
 * Adds a DrawItem handler to DevExpress list boxes so the item at the selected index is painted in
 * black bold text with the default appearance font; other items keep their normal appearance. Each
 * call subscribes the handler again.
 */
namespace PuntoVentas.Common.Util
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System.Drawing;

    public static class ListaEstilo
    {       
        public static void EstiloLinea(this ImageListBoxControl lista)        
        {
            lista.DrawItem += new ListBoxDrawItemEventHandler(listaImagen_DrawItem);
        }

        private static void listaImagen_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // The test runs for each drawn item, so only the row whose index matches SelectedIndex
            // gets the changed appearance.
            if ((sender as ImageListBoxControl).SelectedIndex == e.Index)
            {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font =
                   new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
            }
        }

        public static void EstiloLinea(this ListBoxControl lista)
        {
            lista.DrawItem += new ListBoxDrawItemEventHandler(lista_DrawItem);
        }

        private static void lista_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            if ((sender as ListBoxControl).SelectedIndex == e.Index)
            {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font =
                   new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
            }
        }
    }
}
