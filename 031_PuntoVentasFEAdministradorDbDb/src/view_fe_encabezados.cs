/*
 * Flat header row for one outgoing document that needs no joins. It holds consecutive, key and
 * issue date, and the issuer's and receiver's names, identification, location, phone, fax and
 * e-mail. It also carries sale condition, credit term, up to four payment methods, purchase order,
 * type, head office, terminal, situation, client number and economic activity.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class view_fe_encabezados
    {
        public string NumeroConsecutivo { get; set; }
        public string ClaveNumerica { get; set; }
        public string FechaEmision { get; set; }
        public string EmisorNombre { get; set; }
        public string EmisorIdentificacionTipo { get; set; }
        public string EmisorIdentificacionNumero { get; set; }
        public string NombreComercial { get; set; }
        public string EmisorUbicacionProvincia { get; set; }
        public string EmisorUbicacionCanton { get; set; }
        public string EmisorUbicacionDistrito { get; set; }
        public string EmisorUbicacionBarrio { get; set; }
        public string EmisorUbicacionOtrasSenas { get; set; }
        /// <summary>
        /// Phone and fax parts arrive as strings here, although fae_telefono stores them as
        /// numbers, so they need no conversion before being written out as text.
        /// </summary>
        public string EmisorTelefonoCodigo { get; set; }
        public string EmisorTelefonoNumTelefono { get; set; }
        public string EmisorFaxCodigo { get; set; }
        public string EmisorFaxNumTelefono { get; set; }
        public string EmisorCorreoElectronico { get; set; }
        public string ReceptorNombre { get; set; }
        public string ReceptorIdentificacionTipo { get; set; }
        public string ReceptorIdentificacionNumero { get; set; }
        /// <summary>
        /// Only the receiver side has a foreign identification field.
        /// </summary>
        public string ReceptorIdentificacionExtranjero { get; set; }
        public string ReceptorNombreComercial { get; set; }
        public string ReceptorUbicacionProvincia { get; set; }
        public string ReceptorUbicacionCanton { get; set; }
        public string ReceptorUbicacionDistrito { get; set; }
        public string ReceptorUbicacionBarrio { get; set; }
        public string ReceptorUbicacionOtrasSenas { get; set; }
        /// <summary>
        /// The receiver's code fields end in CodigoPais while the issuer's end in Codigo, so the
        /// two sides cannot be mapped by one name pattern.
        /// </summary>
        public string ReceptorTelefonoCodigoPais { get; set; }
        public string ReceptorTelefonoNumTelefono { get; set; }
        public string ReceptorFaxCodigoPais { get; set; }
        public string ReceptorFaxNumTelefono { get; set; }
        public string ReceptorCorreoElectronico { get; set; }
        public string CondicionVenta { get; set; }
        /// <summary>
        /// The only nullable number on this row. fae_documento, by contrast, keeps the credit term
        /// as text.
        /// </summary>
        public Nullable<int> PlazoCredito { get; set; }
        public string MedioPago1 { get; set; }
        public string MedioPago2 { get; set; }
        public string MedioPago3 { get; set; }
        public string MedioPago4 { get; set; }
        public string OrdenCompra { get; set; }
        public string TipoComprobante { get; set; }
        public string CodigoCasaMatriz { get; set; }
        public string Terminal { get; set; }
        /// <summary>
        /// A non-null int, matching dcp_situacion_int on fae_documento_principal.
        /// </summary>
        public int Situacion { get; set; }
        public string NumeroCliente { get; set; }
        public string ActividadEconomica { get; set; }
    }
}
