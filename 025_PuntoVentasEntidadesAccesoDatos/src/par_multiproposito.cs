/*
 * Entity Framework class for par_multiproposito rows: a key, a description and the
 * par_multiproposito_detalle rows that belong to it.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class par_multiproposito
    {
        /// <summary>
        /// Seeds the detail collection as an empty HashSet.
        /// </summary>
        public par_multiproposito()
        {
            this.par_multiproposito_detalle = new HashSet<par_multiproposito_detalle>();
        }
    
        public System.Guid mul_id_idt { get; set; }
        public string mul_descripcion_dsc { get; set; }
    
        /// <summary>
        /// Every entry of the list.
        /// </summary>
        public virtual ICollection<par_multiproposito_detalle> par_multiproposito_detalle { get; set; }
    }
}
