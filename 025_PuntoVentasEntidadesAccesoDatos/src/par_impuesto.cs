/*
 * Entity Framework class for par_impuesto rows: key, name, code, abbreviation, a decimal
 * percentage column and a required pas_id_idt. It has seven collection navigations to tax-related
 * entities and one zon_pais reference.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_impuesto
    {
        /// <summary>
        /// Seeds all seven collections as empty HashSets, so related rows can be added to a new
        /// instance directly.
        /// </summary>
        public par_impuesto()
        {
            this.com_compra_impuesto = new HashSet<com_compra_impuesto>();
            this.com_temporal_detalle_impuesto = new HashSet<com_temporal_detalle_impuesto>();
            this.con_localizacion = new HashSet<con_localizacion>();
            this.fac_detalle_impuesto = new HashSet<fac_detalle_impuesto>();
            this.fac_detalle_impuesto_detalle = new HashSet<fac_detalle_impuesto_detalle>();
            this.fac_temporal_impuesto = new HashSet<fac_temporal_impuesto>();
            this.inv_impuesto_articulo = new HashSet<inv_impuesto_articulo>();
        }

        public System.Guid imp_id_idt { get; set; }
        public string imp_nombre_dsc { get; set; }
        public decimal imp_porcentaje_por { get; set; }
        public string imp_codigo_cod { get; set; }
        public string imp_abreviatura_abr { get; set; }
        /// <summary>
        /// Unlike par_banco.pas_id_idt, this is not nullable, so every row carries a value.
        /// </summary>
        public System.Guid pas_id_idt { get; set; }

        public virtual ICollection<com_compra_impuesto> com_compra_impuesto { get; set; }
        public virtual ICollection<com_temporal_detalle_impuesto> com_temporal_detalle_impuesto { get; set; }
        public virtual ICollection<con_localizacion> con_localizacion { get; set; }
        public virtual ICollection<fac_detalle_impuesto> fac_detalle_impuesto { get; set; }
        public virtual ICollection<fac_detalle_impuesto_detalle> fac_detalle_impuesto_detalle { get; set; }
        public virtual ICollection<fac_temporal_impuesto> fac_temporal_impuesto { get; set; }
        public virtual ICollection<inv_impuesto_articulo> inv_impuesto_articulo { get; set; }
        /// <summary>
        /// Like every navigation here it is virtual, which lets EF return proxy subclasses; the
        /// audit code still logs these under par_impuesto.
        /// </summary>
        public virtual zon_pais zon_pais { get; set; }
    }
}
