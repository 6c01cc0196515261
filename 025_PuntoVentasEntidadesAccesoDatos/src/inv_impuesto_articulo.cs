/*
 * Attaches one par_impuesto to one article with its own percentage and an ima_aplica_compra_boo
 * byte flag, so the same tax can carry a different rate for each article.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class inv_impuesto_articulo
    {
        public System.Guid ima_id_idt { get; set; }
        public System.Guid imp_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal ima_porcentaje_por { get; set; }
        public byte ima_aplica_compra_boo { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual par_impuesto par_impuesto { get; set; }
    }
}
