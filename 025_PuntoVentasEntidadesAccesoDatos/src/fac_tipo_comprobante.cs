/*
 * Describes a receipt type: an identifier, a name, codes, a byte status flag and a short operation
 * type, plus collections of related records, from daily cash entries to temporary invoice headers.
 * The constructor fills all twelve collections with empty HashSets, so code can add to or
 * enumerate them on a new instance without null checks. The temporary invoice header refers back
 * to this type through its tco_id_idt and fac_tipo_comprobante members.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class fac_tipo_comprobante
    {
        public fac_tipo_comprobante()
        {
            this.caj_caja_diaria = new HashSet<caj_caja_diaria>();
            this.caj_caja_diaria_historico = new HashSet<caj_caja_diaria_historico>();
            this.cli_cliente_cuenta = new HashSet<cli_cliente_cuenta>();
            this.com_forma_pago_compra = new HashSet<com_forma_pago_compra>();
            this.com_pago_nota_credito_proveedor = new HashSet<com_pago_nota_credito_proveedor>();
            this.com_reintegro_anulacion = new HashSet<com_reintegro_anulacion>();
            this.con_configuracion_cai = new HashSet<con_configuracion_cai>();
            this.fac_detalle_impuesto = new HashSet<fac_detalle_impuesto>();
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
            this.fac_nota_credito_pagos = new HashSet<fac_nota_credito_pagos>();
            this.fac_retiro_anulacion = new HashSet<fac_retiro_anulacion>();
            this.fac_temporal_factura_encabezado = new HashSet<fac_temporal_factura_encabezado>();
        }
    
        public System.Guid tco_id_idt { get; set; }
        public string tco_nombre_nbr { get; set; }
        public string tco_codigo_cod { get; set; }
        /// <summary>
        /// Status is stored as a byte rather than a bool, like the other *_boo fields, so callers
        /// compare it with numbers, not true or false.
        /// </summary>
        public byte tco_estado_boo { get; set; }
        public short tco_tipo_operacion_cte { get; set; }
        public string tco_codigo_honduras_cod { get; set; }
    
        public virtual ICollection<caj_caja_diaria> caj_caja_diaria { get; set; }
        public virtual ICollection<caj_caja_diaria_historico> caj_caja_diaria_historico { get; set; }
        public virtual ICollection<cli_cliente_cuenta> cli_cliente_cuenta { get; set; }
        public virtual ICollection<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual ICollection<com_pago_nota_credito_proveedor> com_pago_nota_credito_proveedor { get; set; }
        public virtual ICollection<com_reintegro_anulacion> com_reintegro_anulacion { get; set; }
        public virtual ICollection<con_configuracion_cai> con_configuracion_cai { get; set; }
        public virtual ICollection<fac_detalle_impuesto> fac_detalle_impuesto { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
        public virtual ICollection<fac_nota_credito_pagos> fac_nota_credito_pagos { get; set; }
        public virtual ICollection<fac_retiro_anulacion> fac_retiro_anulacion { get; set; }
        public virtual ICollection<fac_temporal_factura_encabezado> fac_temporal_factura_encabezado { get; set; }
    }
}
