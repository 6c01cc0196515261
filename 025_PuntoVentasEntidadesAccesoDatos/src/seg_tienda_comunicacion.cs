/*
 * Attaches two free-text strings to one seg_tienda, classed by a par_tipo_comunicacion through
 * tcm_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_tienda_comunicacion
    {
        public System.Guid tdc_id_idt { get; set; }
        public System.Guid tcm_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        /// <summary>
        /// Both text fields are plain strings with no length or format limit set by their type.
        /// </summary>
        public string tdc_comunicacin_dsl { get; set; }
        public string tdc_observacion_dsl { get; set; }
    
        public virtual par_tipo_comunicacion par_tipo_comunicacion { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
    }
}
