/*
 * Property holder with no logic for a salesperson commission row per article: date, movement,
 * document, article, amount, calculation base, commission, card amount and ids, with all amounts
 * nullable.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_comision_vendedor_articulo
    {
        public System.DateTime Fecha { get; set; }
        public string Movimiento { get; set; }
        public string Comprobante { get; set; }
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<decimal> BaseCalculo { get; set; }
        public Nullable<System.Guid> IdVendedor { get; set; }
        public Nullable<decimal> Comision { get; set; }
        public System.Guid Id { get; set; }
        public Nullable<decimal> ImporteTarjeta { get; set; }
    }
}
