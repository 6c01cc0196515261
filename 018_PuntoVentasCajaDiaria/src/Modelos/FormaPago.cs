/*
 * Carries one payment method's name, amount, currency, exchange rate, type and action code as
 * settable properties, with no logic of its own.
 */
using System;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.CajaDiaria.Modelos
{
    public class FormaPago
    {
        public String nombreFP { get; set; }
        public decimal montoFP { get; set; }
        public string moneda { get; set; }
        public decimal tipoCambio { get; set; }
        public string tipo { get; set; }
        public short accion { get; set; }

        public FormaPago() { }
    }
}
