/*
 * Maps a supplier bank account with its two account numbers, a name and a byte state.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class com_cuenta_bancaria_proveedor
    {
        public System.Guid cpr_id_idt { get; set; }
        /// <summary>
        /// The bank link is nullable while ban_nombre_nbr is a separate string, so an account can
        /// carry a bank name without a par_banco row; nothing here keeps the two in step.
        /// </summary>
        public Nullable<System.Guid> ban_id_idt { get; set; }
        public string cpr_numero_cuenta_corriente_dsc { get; set; }
        public string cpr_numero_cuenta_cliente_dsc { get; set; }
        public byte cpr_estado_boo { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public string cpr_nombre_cuenta_dsc { get; set; }
        public string ban_nombre_nbr { get; set; }
    
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual par_banco par_banco { get; set; }
    }
}
