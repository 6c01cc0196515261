/*
 * Bar button that carries the Modulo it opens and, on each click, passes itself to the
 * OnActionClick delegate so the handler can read that module.
 */
using DevExpress.XtraBars;

namespace PuntoVentas.UI.Util
{
    using Seguridad.Modelos;

    /// <summary>
    /// BarButtonItem para que pueda ser identificada por donde la clickeamos
    /// </summary>
    public class BarButtonActionItem : BarButtonItem
    {
        public Modulo Modulo { get; set; }

        public BarButtonActionItemClick OnActionClick { get; set; }

        public BarButtonActionItem()
        {
            ItemClick += ActionItemClick;
        }

        public BarButtonActionItem(BarManager bm, string caption)
            : base(bm, caption)
        {
            ItemClick += ActionItemClick;
        }

        private void ActionItemClick(object sender, ItemClickEventArgs e)
        {
            // Both constructors subscribe here, so OnActionClick must be set before the first
            // click.
            OnActionClick(this);
        }
    }
}
