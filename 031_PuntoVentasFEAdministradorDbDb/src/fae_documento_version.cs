namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System.Collections.Generic;

    /// <summary>
    /// The resolution a document follows (Normativa of the v4.2 format).
    /// </summary>
    public class fae_documento_version
    {
        public fae_documento_version()
        {
            this.fae_documento = new HashSet<fae_documento>();
        }

        public System.Guid dvs_id_idt { get; set; }
        public string dvs_numero_resolucion_nbr { get; set; }

        public virtual ICollection<fae_documento> fae_documento { get; set; }
    }
}
