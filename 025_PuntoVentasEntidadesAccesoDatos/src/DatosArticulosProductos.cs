/*
 * Pairs two Guid values, art_id_idt and prd_id_idt, in one mutable object.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class DatosArticulosProductos
    {
        public Guid art_id_idt { get; set; }
        public Guid prd_id_idt { get; set; }
    }
}
