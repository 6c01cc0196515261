/*
 * A party that appears on documents as issuer or receiver, with name, trade name, e-mail and
 * foreign identification, and optional links to an identification, a location and phone and fax
 * rows. Its two document collections and two phone navigations match the paired keys on
 * fae_documento and on this row.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_emisor_receptor
    {
        /// <summary>
        /// Both document collections start empty, so a new party can be attached to documents
        /// without null checks.
        /// </summary>
        public fae_emisor_receptor()
        {
            this.fae_documento = new HashSet<fae_documento>();
            this.fae_documento1 = new HashSet<fae_documento>();
        }
    
        public System.Guid mer_id_idt { get; set; }
        public string mer_nombre_nbr { get; set; }
        /// <summary>
        /// All link keys on this row are nullable, so a party can be stored with none of them, and
        /// the matching navigation is then null.
        /// </summary>
        public Nullable<System.Guid> idt_id_idt { get; set; }
        public string mer_identificacion_extranjero_vrh { get; set; }
        public string mer_nombre_comercial_nbr { get; set; }
        public Nullable<System.Guid> ubc_id_idt { get; set; }
        /// <summary>
        /// Phone and fax both point at fae_telefono rows. That is why fae_telefono carries two
        /// collections back to this type.
        /// </summary>
        public Nullable<System.Guid> tel_id_idt { get; set; }
        public Nullable<System.Guid> mer_fax_idt { get; set; }
        public string mer_correo_electronico_vrh { get; set; }
        /// <summary>
        /// The party as the senders (035 FEnvioDatosV2/V3) read it, as an issuer (emi_*, iden_id_idt,
        /// tel_id_fax, ubic_id_idt) or as a receiver (rcp_*, the keys ending in 1): the same name,
        /// e-mail, foreign identification and keys as above. Only the foreign addresses are their own.
        /// </summary>
        public string emi_nombre_razon_social_nbr { get; set; }
        public string emi_nombre_comercial_vrh { get; set; }
        public string emi_correo_electronico_nbr { get; set; }
        public string emi_barr_instbancaria_ntg { get; set; }
        public string ubic_otras_senas_extranjero_vrh { get; set; }
        public Nullable<System.Guid> iden_id_idt { get; set; }
        public Nullable<System.Guid> tel_id_fax { get; set; }
        public Nullable<System.Guid> ubic_id_idt { get; set; }
        public string rcp_nombre_razon_social_nbr { get; set; }
        public string rcp_correo_electronico_nbr { get; set; }
        public string rcp_emi_barr_instbancaria_ntg { get; set; }
        public string rcp_ubic_otras_senas_extranjero_vrh { get; set; }
        public Nullable<System.Guid> iden_id_idt1 { get; set; }
        public Nullable<System.Guid> tel_id_idt1 { get; set; }
        public Nullable<System.Guid> ubic_id_idt1 { get; set; }
    
        /// <summary>
        /// Documents where this party fills one of the two document roles, with fae_documento1
        /// holding the other. Which collection is which is fixed by the model mapping, not by these
        /// names.
        /// </summary>
        public virtual ICollection<fae_documento> fae_documento { get; set; }
        public virtual ICollection<fae_documento> fae_documento1 { get; set; }
        public virtual fae_identificacion fae_identificacion { get; set; }
        /// <summary>
        /// Two navigations to fae_telefono, one per phone key above. The identification and
        /// location each need only one.
        /// </summary>
        public virtual fae_telefono fae_telefono { get; set; }
        public virtual fae_telefono fae_telefono1 { get; set; }
        public virtual fae_ubicacion fae_ubicacion { get; set; }
    }
}
