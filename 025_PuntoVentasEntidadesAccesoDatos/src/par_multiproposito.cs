namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class par_multiproposito
    {
        /// <summary>
        /// Header of a generic lookup list.
        /// </summary>
        public System.Guid mul_id_idt { get; set; }
        public string mul_descripcion_dsc { get; set; }
    
        /// <summary>
        /// Single detail navigation as mapped.
        /// </summary>
        public virtual par_multiproposito_detalle par_multiproposito_detalle { get; set; }
    }
}
