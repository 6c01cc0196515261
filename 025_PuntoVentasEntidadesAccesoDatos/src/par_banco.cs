/*
 * Entity Framework class for par_banco rows: scalar columns plus navigations to the related
 * entities. A change saved through CYLERIXEntities is audited with bit_tabla_sys par_banco, even
 * when the instance is a lazy-loading proxy.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_banco
    {
        /// <summary>
        /// Starts every collection navigation as an empty HashSet, so a new instance can take
        /// related rows without a null check.
        /// </summary>
        public par_banco()
        {
            this.com_forma_pago_compra = new HashSet<com_forma_pago_compra>();
            this.com_reintegro_anulacion = new HashSet<com_reintegro_anulacion>();
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
            this.par_cheque_en_cartera = new HashSet<par_cheque_en_cartera>();
            this.par_cuenta_bancaria = new HashSet<par_cuenta_bancaria>();
            this.com_cuenta_bancaria_proveedor = new HashSet<com_cuenta_bancaria_proveedor>();
        }

        public System.Guid ban_id_idt { get; set; }
        public string ban_nombre_nbr { get; set; }
        /// <summary>
        /// This is stored as a byte, not a bool, and the audit record logs it as numeric text.
        /// </summary>
        public byte ban_estado_boo { get; set; }
        public Nullable<System.Guid> pas_id_idt { get; set; }
        public string ban_email_dsc { get; set; }
        public string ban_contacto_dsc { get; set; }
        public string ban_abreviatura_abr { get; set; }
        public string ban_telefono_tel { get; set; }
        public Nullable<System.DateTime> ban_inicio_relacion_fch { get; set; }

        public virtual ICollection<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual ICollection<com_reintegro_anulacion> com_reintegro_anulacion { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
        /// <summary>
        /// This is the only single reference here; it is virtual like the collections, which lets
        /// EF create the proxy subclasses that the audit code maps back to par_banco.
        /// </summary>
        public virtual zon_pais zon_pais { get; set; }
        public virtual ICollection<par_cheque_en_cartera> par_cheque_en_cartera { get; set; }
        public virtual ICollection<par_cuenta_bancaria> par_cuenta_bancaria { get; set; }
        public virtual ICollection<com_cuenta_bancaria_proveedor> com_cuenta_bancaria_proveedor { get; set; }
    }
}
