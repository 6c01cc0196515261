/*
 * Property holder with no logic: document, date, item code and name, quantity, two reserved
 * amounts and a warehouse id.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class View_CierreInventario
    {
        public Nullable<long> id { get; set; }
        public string comprobante { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        /// <summary>
        /// The only numeric member that cannot be null; it reads 0 when unset.
        /// </summary>
        public decimal cantidad { get; set; }
        public Nullable<decimal> reservado_prefactura { get; set; }
        public Nullable<decimal> reservado_apartado { get; set; }
        public Nullable<System.Guid> id_bodega { get; set; }
    }
}
