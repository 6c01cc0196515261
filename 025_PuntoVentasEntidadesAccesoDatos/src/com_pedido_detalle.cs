/*
 * One line of a com_pedido, joined to it by pdd_id_idt and to an inv_articulo by art_id_idt,
 * holding a quantity, two percentages and a stored line total.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;

    public class com_pedido_detalle
    {
        public System.Guid ped_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal ped_cantidad_ctd { get; set; }
        public decimal ped_porcentaje_descuento_por { get; set; }
        public decimal ped_porcentaje_impuesto_por { get; set; }
        public decimal ped_importe_total_imp { get; set; }
        public System.Guid pdd_id_idt { get; set; }

        public virtual com_pedido com_pedido { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }

        /// <summary>
        /// This is nullable, so it stays null until assigned, unlike the non-nullable decimals
        /// above, which start at 0.
        /// </summary>
        public decimal? ultimoPrecioCompra { get; set; }
        public string articuloNombre { get; set; }
        public string articuloCodigo { get; set; }
    }
}
