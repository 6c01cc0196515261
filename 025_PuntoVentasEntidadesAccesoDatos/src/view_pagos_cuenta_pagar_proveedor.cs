using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Payments applied to a supplier payable: receipts (tipo 2) and credit notes (tipo 1).
    /// </summary>
    public class view_pagos_cuenta_pagar_proveedor
    {
        public Guid Id { get; set; }
        public Guid IdCuenta { get; set; }
        public int tipo { get; set; }
        public string comprobante { get; set; }
        public DateTime fecha { get; set; }
        public decimal monto { get; set; }
    }
}
