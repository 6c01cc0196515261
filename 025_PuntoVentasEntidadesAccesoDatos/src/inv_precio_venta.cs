/*
 * Holds one price row that points by Guid to an article, a price book and a calculation type. The
 * decimal base and final prices are stored side by side, and nothing here derives one from the
 * other.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;

    public class inv_precio_venta
    {
        public System.Guid prv_id_idt { get; set; }
        public System.Guid lpv_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public System.Guid tcp_id_idt { get; set; }
        public decimal prv_precio_base_imp { get; set; }
        public decimal prv_porcentaje_ganancia_a_prc { get; set; }
        public decimal prv_porcentaje_ganancia_b_prc { get; set; }
        public Nullable<decimal> prv_suma_fija_imp { get; set; }
        public short prv_redondeo_cte { get; set; }
        public decimal prv_precio_final_imp { get; set; }

        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_libro_precio_venta inv_libro_precio_venta { get; set; }
        public virtual inv_tipo_calculo_precio inv_tipo_calculo_precio { get; set; }

        /// <summary>
        /// Returns the linked book's lpv_nombre_nbr when that reference is set. Otherwise it
        /// returns the base price in "n2" format under the current culture; for example, 1234.5
        /// gives "1,234.50" in en-US.
        /// </summary>
        public override string ToString()
        {
            if (inv_libro_precio_venta != null)
                return this.inv_libro_precio_venta.lpv_nombre_nbr;
            else
                return this.prv_precio_base_imp.ToString("n2");
        }
    }
}
