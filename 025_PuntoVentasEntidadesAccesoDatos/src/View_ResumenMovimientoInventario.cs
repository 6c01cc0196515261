/*
 * Holds one inventory movement summary row per article and warehouse, with nullable movement
 * totals. Estadistica combines those totals into a computed quantity without touching the stored
 * stock value.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class View_ResumenMovimientoInventario
    {
        public decimal? Estadistica
        {
            get
            {
                // Lifted nullable arithmetic returns null if any operand is null. For example,
                // stock_inicial 10, entradas 5, salidas 2, compra 4, venta 3, devolucion_venta 1,
                // devolucion_compra 0 and both reservas 0 give 15. Leaving any one of them null
                // makes the whole result null.
                return (stock_inicial + entradas) - salidas + compra - venta + devolucion_venta - devolucion_compra - reserva_apartado - reserva_prefactura;
            }
        }
        public string sku_articulo { get; set; }
        public string nombre_articulo { get; set; }
        public string codigo_producto { get; set; }
        public string nombre_producto { get; set; }
        public decimal stock { get; set; }
        public decimal? venta { get; set; }
        public decimal? compra { get; set; }
        public decimal? devolucion_venta { get; set; }
        public decimal? devolucion_compra { get; set; }
        public decimal? reserva_apartado { get; set; }
        public decimal? reserva_prefactura { get; set; }
        public decimal? entradas { get; set; }
        public decimal? salidas { get; set; }
        public Guid bodega_articulo { get; set; }
        public DateTime? fecha_ultimo_cierre { get; set; }
        public string codigo_familia { get; set; }
        public string nombre_familia { get; set; }
        public decimal? stock_inicial { get; set; }
        public byte actualiza_existencia { get; set; }
        public string NombreBodega { get; set; }
    }
}
