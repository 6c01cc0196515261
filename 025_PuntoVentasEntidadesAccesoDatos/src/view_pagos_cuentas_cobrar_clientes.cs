using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Payments applied to a client receivable: credit notes (Tipo 1) and receipts (Tipo 2).
    /// </summary>
    public class view_pagos_cuentas_cobrar_clientes
    {
        public Guid Id { get; set; }
        public Guid IdCuenta { get; set; }
        public int Tipo { get; set; }
        public string Comprobante { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Monto { get; set; }
    }
}
