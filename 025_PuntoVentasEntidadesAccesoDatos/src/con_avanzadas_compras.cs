/*
 * Settings record with a Guid id and two byte flags, with no references or logic.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_avanzadas_compras
    {
        public System.Guid aco_id_idt { get; set; }
        public byte aco_acumula_reglones_boo { get; set; }
        public byte aco_guarda_precio_compra_descuento_boo { get; set; }
    }
}
