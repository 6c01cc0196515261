/*
 * Header data holder with a comprobante string, a timestamp, a type string, a nullable Guid and
 * two name strings. It also holds a collection of cen_movimiento_articulo_tienda_detalle rows that
 * carry cen_id_idt and a back reference to this header.
 */
using System;
using System.Collections.Generic;
namespace PuntoVentas.EntidadesAccesoDatos
{
    using PuntoVentas.EntidadesAccesoDatos;

    public class cen_movimiento_articulo_tienda
    {
        public cen_movimiento_articulo_tienda()
        {
            this.cen_movimiento_articulo_tienda_detalle = new HashSet<cen_movimiento_articulo_tienda_detalle>();
        }
        public System.Guid cen_id_idt { get; set; }
        public string cen_comprobante_cmp { get; set; }
        public System.DateTime cen_fecha_hora_tmp { get; set; }
        public string cen_tipo_movimiento { get; set; }
        public Nullable<System.Guid> cen_tienda_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        /// <summary>
        /// Flag held as a byte; the class does not limit it to 0 or 1.
        /// </summary>
        public byte cen_procesado_boo { get; set; }
        public string cen_tienda_nombre_dsl { get; set; }
        public string cen_tienda_local_nombre_dsl { get; set; }
        public virtual ICollection<cen_movimiento_articulo_tienda_detalle> cen_movimiento_articulo_tienda_detalle { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }

        #region Propiedades
        /// <summary>
        /// Extra Guid separate from cen_id_idt; the class never copies one into the other.
        /// </summary>
        public System.Guid idMovimiento { get; set; }
        #endregion
    }
}
