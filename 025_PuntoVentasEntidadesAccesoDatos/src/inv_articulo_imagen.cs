/*
 * Stores one image of an article as raw bytes, linked back through art_id_idt; Indice is a plain
 * integer that callers set.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class inv_articulo_imagen
    {
        public System.Guid img_id_idt { get; set; }
        public byte[] img_imagen_img { get; set; }
        public System.Guid art_id_idt { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public int Indice { get; set; }
    }
}
