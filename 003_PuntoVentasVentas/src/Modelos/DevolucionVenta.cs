/*
 * Mutable data holder for one returnable line, grouping ids, decimal quantities and amounts, flags
 * and tax entries; no code here keeps them consistent.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.Ventas.Modelos
{
    public class DevolucionVenta
    {
        /// <summary>
        /// Nullable Guid, so this line may carry no detail id.
        /// </summary>
        public Guid? IdDetalle { get; set; }
        public Guid IdArticulo { get; set; }
        public bool UtilizaSerie { get; set; }
        public string Sku { get; set; }
        public string NombreArticulo { get; set; }
        public decimal CantidadMaxima { get; set; }
        public decimal CantidadDevolver { get; set; }
        public decimal Precio { get; set; }
        public decimal Impuestos { get; set; }
        public decimal Total { get; set; }
        public Guid IdBodega { get; set; }
        /// <summary>
        /// Stays null until assigned, since no initializer creates the list.
        /// </summary>
        public List<ImpuestoDevolucion> ImpuestosDevolucion { get; set; }
        public decimal Descuento { get; set; }
        public bool Gravado { get; set; }
    }
}
