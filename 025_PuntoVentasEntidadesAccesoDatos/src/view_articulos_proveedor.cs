/*
 * Property holder with no logic that pairs a supplier with an article and its stock in one
 * warehouse, plus optional minimum-order and reorder quantities.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_articulos_proveedor
    {
        public System.Guid IdProveedor { get; set; }
        public string NombreProveedor { get; set; }
        public System.Guid IdArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public string Codigo { get; set; }
        public Nullable<decimal> PedidoMinimo { get; set; }
        public Nullable<decimal> CantidadReponar { get; set; }
        public System.Guid IdBodega { get; set; }
        public decimal Stock { get; set; }
    }
}
