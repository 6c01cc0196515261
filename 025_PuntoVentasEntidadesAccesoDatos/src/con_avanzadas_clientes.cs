/*
 * Settings record with byte flags and a cli_id_idt key with its cli_cliente reference.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_avanzadas_clientes
    {
        public System.Guid acl_id_idt { get; set; }
        public byte acl_genra_codigo_cliente_boo { get; set; }
        public byte acl_utiliza_cliente_fijo_prefac_boo { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public byte acl_habilita_cliente_frecuente_boo { get; set; }
        /// <summary>
        /// Either of these two may be null, and no default replaces it here.
        /// </summary>
        public Nullable<decimal> acl_valor_moneda_imp { get; set; }
        public Nullable<short> acl_cantidad_puntos_cte { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
    }
}
