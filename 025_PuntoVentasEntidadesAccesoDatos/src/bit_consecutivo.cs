/*
 * Data holder that pairs a Guid key with a long counter value; nothing here increments it.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class bit_consecutivo
    {
        public System.Guid cst_id_idt { get; set; }
        public long cst_consecutivo_idt { get; set; }
    }
}
