/*
 * Retailer settings fetched from the API in `OnStart` and kept on `ServiceConfiguration`.
 */
using System;

namespace PuntoVentas.Centralizacion.WS
{
    internal class RetailerConfigurationModel
    {
        public Guid RetailerId { get; set; }
        public bool SyncClientes { get; set; }
    }
}
