/*
 * Holds a supplier's credit days, collection contact, phone numbers and remarks. Instances compare
 * by supplier id alone, and Vencimientos.AsignaDatosProveedor builds one for each purchase.
 */
using System;

namespace PuntoVentas.Proveedores.Modelos
{
    public class DatosProveedor : IComparable<DatosProveedor>
    {
        public Guid IdProveedor { get; set; }
        public short? DiasCredito { get; set; }
        public string ContactoCobro { get; set; }
        public string Telefonos { get; set; }
        public string Observaciones { get; set; }

        public int CompareTo(DatosProveedor that)
        {
            return this.IdProveedor.CompareTo(that.IdProveedor);
        }
    }
}
