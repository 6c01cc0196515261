/*
 * Holds one row of VIEW_FE_CONDICION_CREDITO, and its COMPROBANTE column is one that other VIEW_FE
 * sets also carry.
 */
using System;

namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class VIEW_FE_CONDICION_CREDITO
    {
        public string CONDICIONES { get; set; }
        public Nullable<int> CANTIDADCUOTAS { get; set; }
        public Nullable<int> PORCENTAJEINTERESCORRIENTE { get; set; }
        public Nullable<int> INTERESCORRIENTE { get; set; }
        public Nullable<int> FRECUENCIAPAGO { get; set; }
        public Nullable<System.DateTime> PROXIMOPAGO { get; set; }
        public Nullable<decimal> MONTOCUOTA { get; set; }
        public string COMPROBANTE { get; set; }
    }
}
