/*
 * Lookup record for a price calculation type, with a Guid key, a name, a short code and two byte
 * flags. It has collections of the con_lista_precios_defecto, inv_precio_venta and
 * inv_conteo_fisico rows; inv_precio_venta rows reference it through their own tcp_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;

    public class inv_tipo_calculo_precio
    {
        /// <summary>
        /// Creates all three collections empty, so a new instance can be filled without null
        /// checks.
        /// </summary>
        public inv_tipo_calculo_precio()
        {
            this.con_lista_precios_defecto = new HashSet<con_lista_precios_defecto>();
            this.inv_precio_venta = new HashSet<inv_precio_venta>();
            this.inv_conteo_fisico = new HashSet<inv_conteo_fisico>();
        }

        public System.Guid tcp_id_idt { get; set; }
        public string tcp_nombre_nbr { get; set; }
        public short tcp_codigo_cte { get; set; }
        /// <summary>
        /// tcp_activo_boo and tcp_manual_boo are independent bytes; this class does not restrict
        /// them to 0 or 1.
        /// </summary>
        public byte tcp_activo_boo { get; set; }
        /// <summary>
        /// 1 on the method whose prices are typed by hand (the form recalculates those from the final price).
        /// </summary>
        public byte tcp_manual_boo { get; set; }

        public virtual ICollection<con_lista_precios_defecto> con_lista_precios_defecto { get; set; }
        public virtual ICollection<inv_precio_venta> inv_precio_venta { get; set; }
        public virtual ICollection<inv_conteo_fisico> inv_conteo_fisico { get; set; }
    }
}
