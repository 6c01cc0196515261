namespace PuntoVentas.FE.AdministradorDb.Db
{
    /// <summary>
    /// An answer Hacienda gave on a document: its state (ind-estado) and its XML.
    /// </summary>
    public class fae_estado_hacienda
    {
        public System.Guid esh_id_idt { get; set; }
        public System.Guid doc_id_idt { get; set; }
        public string esh_ind_estado_vrh { get; set; }
        public string esh_estado_xml_txt { get; set; }
    }
}
