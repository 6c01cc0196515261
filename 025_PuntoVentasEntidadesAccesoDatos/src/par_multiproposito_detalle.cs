/*
 * Entity Framework class for one par_multiproposito_detalle row, with its own key, a mul_id_idt
 * Guid, two text columns and its par_multiproposito.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class par_multiproposito_detalle
    {
        public System.Guid mud_id_idt { get; set; }
        public System.Guid mul_id_idt { get; set; }
        public string mud_valor_dsc { get; set; }
        public string mud_texto_dsl { get; set; }
    
        public virtual par_multiproposito par_multiproposito { get; set; }
    }
}
