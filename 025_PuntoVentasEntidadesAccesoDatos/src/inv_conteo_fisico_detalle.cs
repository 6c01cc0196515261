/*
 * One counted article within a count. It keeps the article's code and name as text, along with the
 * counted quantity, the current stock, their difference, a unit cost and a cost total. The class
 * stores these values as given; it does not compute cfd_diferencia_ctd or
 * cfd_costo_total_diferencia_imp itself.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class inv_conteo_fisico_detalle
    {
        public System.Guid cfd_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public string cfd_codigo_cod { get; set; }
        public string cfd_nombre_cod { get; set; }
        public decimal cfd_conteo_ctd { get; set; }
        public decimal cfd_existencia_actual_ctd { get; set; }
        public decimal cfd_diferencia_ctd { get; set; }
        public decimal cfd_costo_unitario_imp { get; set; }
        public decimal cfd_costo_total_diferencia_imp { get; set; }
        public System.Guid ctf_id_idt { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_conteo_fisico inv_conteo_fisico { get; set; }
    }
}
