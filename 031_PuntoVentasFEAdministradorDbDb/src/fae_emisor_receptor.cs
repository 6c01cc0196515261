namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Party that can appear as issuer or receiver of documents.
    /// </summary>
    public class fae_emisor_receptor
    {
        public fae_emisor_receptor()
        {
            // fae_documento and fae_documento1 are the two sides of the issuer and receiver links
            // to documents.
            this.fae_documento = new HashSet<fae_documento>();
            this.fae_documento1 = new HashSet<fae_documento>();
        }
    
        public System.Guid mer_id_idt { get; set; }
        public string mer_nombre_nbr { get; set; }
        /// <summary>
        /// Nullable, so a party may have no identification, as with foreign receivers who use
        /// mer_identificacion_extranjero_vrh instead.
        /// </summary>
        public Nullable<System.Guid> idt_id_idt { get; set; }
        public string mer_identificacion_extranjero_vrh { get; set; }
        public string mer_nombre_comercial_nbr { get; set; }
        public Nullable<System.Guid> ubc_id_idt { get; set; }
        public Nullable<System.Guid> tel_id_idt { get; set; }
        /// <summary>
        /// The fax row is a telephone row too, so it maps to fae_telefono1.
        /// </summary>
        public Nullable<System.Guid> mer_fax_idt { get; set; }
        public string mer_correo_electronico_vrh { get; set; }
    
        public virtual ICollection<fae_documento> fae_documento { get; set; }
        public virtual ICollection<fae_documento> fae_documento1 { get; set; }
        public virtual fae_identificacion fae_identificacion { get; set; }
        public virtual fae_telefono fae_telefono { get; set; }
        public virtual fae_telefono fae_telefono1 { get; set; }
        public virtual fae_ubicacion fae_ubicacion { get; set; }
    }
}
