/*
 * Per-item result returned by the API for data sent through `SendData`.
 */
using System;

namespace PuntoVentas.Centralizacion.WS
{
    internal class DataRecieverResponse
    {
        public bool IsOk { get; set; }
        public Guid Id { get; set; }
        public string Message { get; set; }
    }
}
