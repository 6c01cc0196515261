/*
 * Callback signature carrying a current page number and a page size.
 */
namespace PuntoVentas.Common.UI
{
    public delegate void SelectedPageChanged(int currentPage, int pagePerPage);
}
