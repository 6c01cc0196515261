/*
 * Callback signature reporting an article, a warehouse and a decimal stock amount.
 */
using System;

namespace PuntoVentas.Common.Core
{
    public delegate void StockRebajado(Guid IdArticulo, Guid IdBodega, decimal Stock);
}
