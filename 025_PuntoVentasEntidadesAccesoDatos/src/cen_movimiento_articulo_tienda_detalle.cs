/*
 * Detail row with art_id_idt and bod_id_idt values, moved and received quantities, and a back
 * reference to its header through cen_id_idt. It also carries extra values that callers fill.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    using PuntoVentas.EntidadesAccesoDatos;

    public class cen_movimiento_articulo_tienda_detalle
    {
        public System.Guid mda_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal mda_cantidad_movimiento_ctd { get; set; }
        /// <summary>
        /// Nullable, unlike the moved quantity, so a row can exist before any received amount is
        /// set.
        /// </summary>
        public Nullable<decimal> mda_cantidad_recibida_ctd { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public System.Guid cen_id_idt { get; set; }
        public virtual cen_movimiento_articulo_tienda cen_movimiento_articulo_tienda { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }

        #region Propiedades

        /// <summary>
        /// These are plain settable properties; nothing here fills them from the header or the
        /// related objects.
        /// </summary>
        public Guid storeId { get; set; }
        public string TiendaNombre { get; set; }
        public Guid IdDetalle { get; set; }
        public Guid idMovimiento { get; set; }

        public string Comprobante { get; set; }
        #endregion

    }
}
