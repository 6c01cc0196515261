/*
 * Central document row tying together the issuer and receiver parties, summary totals, an optional
 * reference, a version row, credit terms, lines and principal records. Sale condition, credit term
 * and up to four payment methods are kept as strings, and so are dates.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_documento
    {
        /// <summary>
        /// All three child collections start empty, so a new document can collect credit terms,
        /// lines and principal rows without null checks.
        /// </summary>
        public fae_documento()
        {
            this.fae_condicion_credito = new HashSet<fae_condicion_credito>();
            this.fae_detalle = new HashSet<fae_detalle>();
            this.fae_documento_principal = new HashSet<fae_documento_principal>();
        }
    
        public System.Guid doc_id_idt { get; set; }
        public string doc_fecha_emision_vrh { get; set; }
        /// <summary>
        /// The issuer key is required but the receiver key is nullable, so a document can be saved
        /// without a receiver.
        /// </summary>
        public System.Guid doc_emisor_idt { get; set; }
        public Nullable<System.Guid> doc_receptor_idt { get; set; }
        public string doc_condicion_venta_vrh { get; set; }
        public string doc_plazo_credito_vrh { get; set; }
        /// <summary>
        /// Four fixed slots instead of a collection; slots left unused stay null.
        /// </summary>
        public string doc_medio_pago_1_vrh { get; set; }
        public string doc_medio_pago_2_vrh { get; set; }
        public string doc_medio_pago_3_vrh { get; set; }
        public string doc_medio_pago_4_vrh { get; set; }
        public string doc_orden_compra_vrh { get; set; }
        /// <summary>
        /// Required key to the summary totals. The reference key below is nullable and stays null
        /// when the document refers to no other.
        /// </summary>
        public System.Guid dtr_id_idt { get; set; }
        public Nullable<System.Guid> ref_id_idt { get; set; }
        public string doc_otro_texto_vrh { get; set; }
        public string doc_otro_contenido_vrh { get; set; }
        /// <summary>
        /// The document as the senders (035 FEnvioDatosV2/V3) read it. The database keeps these
        /// from the columns above and from the principal row (key, consecutive, type code,
        /// economic activity) and the client's API token; nota legal and poseedor are the
        /// document's own, and dvs_id_idt points at the resolution it follows.
        /// </summary>
        public string doc_clave_cod { get; set; }
        public string doc_numero_int { get; set; }
        public string doc_codigo_int { get; set; }
        public string doc_actividad_int { get; set; }
        public string doc_token_cod { get; set; }
        public System.Guid emi_id_idt { get; set; }
        public Nullable<System.Guid> rcp_id_idt { get; set; }
        public string doc_condicion_cod { get; set; }
        /// <summary>
        /// A string despite its name, so this layer does no date parsing or checking.
        /// </summary>
        public string doc_fecha_emision_datetime { get; set; }
        public string doc_nota_legal_int { get; set; }
        public string doc_nota_legal_vrh { get; set; }
        public string doc_nota_legal_nbr { get; set; }
        public string doc_poseedor_ntg { get; set; }
        public Nullable<System.Guid> dvs_id_idt { get; set; }
    
        public virtual ICollection<fae_condicion_credito> fae_condicion_credito { get; set; }
        public virtual ICollection<fae_detalle> fae_detalle { get; set; }
        /// <summary>
        /// Two navigations to fae_emisor_receptor, matching the two party keys. fae_emisor_receptor
        /// mirrors them with its fae_documento and fae_documento1 collections.
        /// </summary>
        public virtual fae_emisor_receptor fae_emisor_receptor { get; set; }
        public virtual fae_emisor_receptor fae_emisor_receptor1 { get; set; }
        public virtual fae_referencia fae_referencia { get; set; }
        public virtual fae_resumen_documento fae_resumen_documento { get; set; }
        public virtual fae_documento_version fae_documento_version { get; set; }
        /// <summary>
        /// A collection, although each principal row names one document, so a single document may
        /// have several principal rows.
        /// </summary>
        public virtual ICollection<fae_documento_principal> fae_documento_principal { get; set; }
    }
}
