/*
 * Holds one record of a timestamp, subtotal, tax and total amounts, a comprobante string and an
 * anulado flag, with navigations to cli_cliente, fac_factura, par_moneda and two seg_usuario
 * objects. The constructor sets both collections to empty HashSets. FechaDevolucion in fac_factura
 * reads dev_fecha_hora_tmp from these records to find the latest one.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_devolucion
    {

        public fac_devolucion()
        {
            this.fac_devolucion_detalle = new HashSet<fac_devolucion_detalle>();
            this.fac_nota_credito = new HashSet<fac_nota_credito>();
        }

        public System.Guid dev_id_idt { get; set; }
        public System.Guid fac_id_idt { get; set; }
        public System.DateTime dev_fecha_hora_tmp { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public decimal dev_importe_subtotal_imp { get; set; }
        public decimal dev_importe_impuestos_imp { get; set; }
        public decimal dev_importe_total_imp { get; set; }
        public string dev_comprobante_cpb { get; set; }
        public System.Guid id_usuario_crea_idt { get; set; }
        public byte dev_anulado_boo { get; set; }
        /// <summary>
        /// This property and id_usuario_anula_idt are nullable and start null; the class does not
        /// keep them in step with dev_anulado_boo.
        /// </summary>
        public Nullable<System.DateTime> dev_fecha_anulado_fch { get; set; }
        public Nullable<System.Guid> id_usuario_anula_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
        public virtual ICollection<fac_devolucion_detalle> fac_devolucion_detalle { get; set; }
        public virtual fac_factura fac_factura { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        /// <summary>
        /// There are two navigations of type seg_usuario, and nothing in the class ties either one
        /// to id_usuario_crea_idt or id_usuario_anula_idt.
        /// </summary>
        public virtual seg_usuario seg_usuario1 { get; set; }
        public virtual ICollection<fac_nota_credito> fac_nota_credito { get; set; }
    }
}
