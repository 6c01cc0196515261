/*
 * Maps a document name to a URL string, with a Guid id.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_direccion_documento
    {
        public System.Guid cdd_id_idt { get; set; }
        public string cdd_nombre_documento_nbr { get; set; }
        public string cdd_url_dsl { get; set; }
    }
}
