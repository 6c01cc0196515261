/*
 * Signature for a decimal stock lookup keyed by article and warehouse Guids.
 */
using System;

namespace PuntoVentas.Common.Core
{
    public delegate decimal CalcularStockEnFactura(Guid IdArticulo, Guid IdBodega);
}
