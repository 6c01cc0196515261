/*
 * Holds plain data, one class per configuration section, with only auto-properties plus two
 * read-only flags in ConfiguracionGeneral that are derived from Regimen. None of these classes
 * validate anything: whatever fills them decides the values. A new instance holds the type
 * defaults (false, 0, null strings and references, Guid.Empty for Guid properties) until it is
 * filled. Nullable properties such as short?, Guid? and decimal? can hold null as well as zero, so
 * readers must handle both.
 */
using System;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Configuracion.Core
{
    // Secciones de la configuración que llena Configuracion.CargarDatos, una por tabla con_*.

    public class ConfiguracionInventario
    {
        public bool ArticuloGravado { get; set; }
        public bool CargaAlternativaExcel { get; set; }
        public bool CostoMostrarEntradaSalida { get; set; }
        public bool EditaCostoPromedio { get; set; }
        public bool GeneraCodigoAutomatico { get; set; }
        /// <summary>
        /// Non-nullable Guid, so an unset value reads as Guid.Empty rather than null.
        /// IdBodegaPrincipal behaves the same way.
        /// </summary>
        public Guid LibroPrecioDefecto { get; set; }
        public bool MuestraArticuloInactivo { get; set; }
        public bool MuestraCostoEnEntradaSalida { get; set; }
        public bool NoRepiteCodigo23Articulo { get; set; }
        public bool OcultaArticuloStockCero { get; set; }
        public bool PermiteRepetirNombreArticulos { get; set; }
        public bool RebajaComposicionEntradas { get; set; }
        /// <summary>
        /// A new instance holds the zero value of the TiposCalculoPrecio enum until it is filled.
        /// </summary>
        public TiposCalculoPrecio TipoCostoSalidas { get; set; }
        /// <summary>
        /// The three titles are null until set, so code that shows them must expect null.
        /// </summary>
        public string TituloCampoAdicional1 { get; set; }
        public string TituloCampoAdicional2 { get; set; }
        public string TituloCampoAdicional3 { get; set; }
        public bool UtilizaSku { get; set; }
        public bool UtilizaTallasColoresExcel { get; set; }
        public Guid IdBodegaPrincipal { get; set; }
    }

    public class ConfiguracionBalanzas
    {
        /// <summary>
        /// Every scale setting is a short with no range check here, so zero or negative values are
        /// kept as given.
        /// </summary>
        public short CantidadDecimales { get; set; }
        public short CantidadDigitosArticulo { get; set; }
        public short CantidadDigitosPrecio { get; set; }
        public short DecimalesPrecio { get; set; }
        public short InformacionCodigo { get; set; }
        public short PosicionCodigo { get; set; }
        public short PosicionPrecio { get; set; }
        public short TipoBalanza { get; set; }
    }

    public class ConfiguracionClientes
    {
        public int CantidadPuntos { get; set; }
        /// <summary>
        /// Non-nullable Guid that reads as Guid.Empty when unset. Nothing in this class ties it to
        /// UtilizaClienteFijoPrefactura.
        /// </summary>
        public Guid ClienteFijoPrefacturas { get; set; }
        public bool GeneraCodigoCliente { get; set; }
        public bool HabilitaClienteFrecuente { get; set; }
        public bool UtilizaClienteFijoPrefactura { get; set; }
        public decimal ValorMoneda { get; set; }
    }

    public class ConfiguracionCompras
    {
        public bool AcumulaReglones { get; set; }
        public bool GuardaPrecioCompraConDescuento { get; set; }
    }

    public class ConfiguracionDocumentos
    {
        public bool DigitarNumerosRecibosAbonos { get; set; }
        /// <summary>
        /// Current and overdue interest each use a Guid, a decimal amount and a short type. Use the
        /// property names exactly as written.
        /// </summary>
        public Guid IdFrecuencaDefectoCorriente { get; set; }
        public Guid idFrecuenciaDefectoMora { get; set; }
        public decimal MontoInteresCorriente { get; set; }
        public decimal MontoInteresMora { get; set; }
        public bool MuestraCxCMultimonedas { get; set; }
        public bool MuestraCxPMutimonedas { get; set; }
        public bool PermiteDescuentoEnRecibosPago { get; set; }
        public short TipoFrecuenciaInteresCorriente { get; set; }
        public short TipoFrecuenciaInteresMora { get; set; }
    }

    public class ConfiguracionFacturacion
    {
        public bool ActivaImpresionRapida { get; set; }
        public bool ActualizaExistencias { get; set; }
        public bool AcumulaReglones { get; set; }
        /// <summary>
        /// Rounding decimals, minimum rounding unit and maximum line counts are shorts that are not
        /// checked here.
        /// </summary>
        public short DecimalesRedondeo { get; set; }
        public short DiasPorDefectoApartado { get; set; }
        public short DiasPorDefectoPrefactura { get; set; }
        public bool MantieneArticulosCargados { get; set; }
        public bool MantieneDocumento { get; set; }
        public short MaximoLineasFactura { get; set; }
        public short MaximoLineasProformaPrefactura { get; set; }
        public bool MostrarTotalLineaConIV { get; set; }
        public bool MuestraComposicion { get; set; }
        public bool MuestraProformaFacturada { get; set; }
        public bool MuestraRedondeoTicket { get; set; }
        public bool OrdenaLineasDescendentemente { get; set; }
        public bool PermiteApartadoSinPrimerAbono { get; set; }
        public bool PermiteEliminarLineasDetalle { get; set; }
        public bool PermiteFacturarArticulosImporteCero { get; set; }
        public bool PermiteFacturasAdicionales { get; set; }
        public bool PermiteImpresionMultipleMoneda { get; set; }
        public bool PermitePagoACredito { get; set; }
        public bool PermitePagoConVariasTarjetas { get; set; }
        public bool PermitePagoMultimonedas { get; set; }
        public bool PermiteRefacturarAnular { get; set; }
        public bool RedondeaPrecioFinal { get; set; }
        public bool RequiereConfirmacionDevolucion { get; set; }
        public bool SoloPagoEnEfectivo { get; set; }
        public short UnidadMinimoRedondeo { get; set; }
        public bool UsaTalonario { get; set; }
        public bool UtilizaEscaner { get; set; }
        public bool UtilizaVendedorUsuarioLogeado { get; set; }
        public bool VerificaExistencias { get; set; }
        /// <summary>
        /// Holds the Vendedor object itself, not an id, and stays null until assigned.
        /// </summary>
        public Vendedor VendedorPorDefecto { get; set; }
    }

    public class ConfiguracionVentas
    {
        public bool MuestraVentasUsuarioLogeado { get; set; }
        public bool UsaBaseCalculoParaComisiones { get; set; }
    }

    public class ConfiguracionCajaDiaria
    {
        public bool AbreCajonArqueo { get; set; }
        public bool AbreCajonRetiros { get; set; }
        public bool CajasSeparadas { get; set; }
        public bool FacturaSinApertura { get; set; }
        public bool ImprimeCierre { get; set; }
        public bool ImprimeFormaResumida { get; set; }
        public bool MuestraDiferenciasArqueo { get; set; }
        public bool RealizaArqueo { get; set; }
    }

    /// <summary>La contraseña segura se lee de con_constrasena_segura donde se usa.</summary>
    public class ConfiguracionContreasenaSegura
    {
    }

    public class ConfiguracionCorreoElectronico
    {
        public string Password { get; set; }
        /// <summary>
        /// A short holds at most 32767.
        /// </summary>
        public short Puerto { get; set; }
        public string Remitente { get; set; }
        public bool SSL { get; set; }
        public string Servidor { get; set; }
        public string Usuario { get; set; }
    }

    public class ConfiguracionGarmevia
    {
        /// <summary>
        /// The only nullable Guid among these sections, so "no default" here is null rather than
        /// Guid.Empty.
        /// </summary>
        public Guid? AfiliadoDefecto { get; set; }
        public bool CortaPapel { get; set; }
        public string EncabezadoVoucher_1 { get; set; }
        public string EncabezadoVoucher_2 { get; set; }
        public string EncabezadoVoucher_3 { get; set; }
        public short LineasEnBlancoPie { get; set; }
        public string NumeroComercio { get; set; }
        public string PieVoucher_1 { get; set; }
        public string PieVoucher_2 { get; set; }
        public string PieVoucher_3 { get; set; }
        public string PieVoucher_4 { get; set; }
        public short TipoImpresion { get; set; }
        public bool ValidaTarjetasGarmevia { get; set; }
    }

    public class ConfiguracionEncabezado
    {
        /// <summary>
        /// Header, receipt header and footer lines are plain strings, with format types numbered
        /// like the lines.
        /// </summary>
        public string Encabezado_1 { get; set; }
        public string Encabezado_2 { get; set; }
        public string Encabezado_3 { get; set; }
        public string Encabezado_4 { get; set; }
        public string Encabezado_5 { get; set; }
        public string Encabezado_6 { get; set; }
        public string Encabezado_7 { get; set; }
        public string Encabezado_8 { get; set; }
        public string EncabezadoComprobante_1 { get; set; }
        public string EncabezadoComprobante_2 { get; set; }
        public string EncabezadoComprobante_3 { get; set; }
        public string EncabezadoComprobante_4 { get; set; }
        public string Pie_1 { get; set; }
        public string Pie_2 { get; set; }
        public string Pie_3 { get; set; }
        public string Pie_4 { get; set; }
        public string Pie_5 { get; set; }
        public string Pie_6 { get; set; }
        public string Pie_7 { get; set; }
        public string Pie_8 { get; set; }
        public short TipoFormatoLetra_1 { get; set; }
        public short TipoFormatoLetra_2 { get; set; }
        public short TipoFormatoLetra_3 { get; set; }
        public short TipoFormatoLetra_4 { get; set; }
        public short TipoFormatoLetra_5 { get; set; }
        /// <summary>
        /// TipoFormatoLetra_6 to _8 are nullable while the other format fields are not, so code
        /// that loops over all eight header formats must handle null for the last three.
        /// </summary>
        public short? TipoFormatoLetra_6 { get; set; }
        public short? TipoFormatoLetra_7 { get; set; }
        public short? TipoFormatoLetra_8 { get; set; }
        public short TipoFormatoPie_1 { get; set; }
        public short TipoFormatoPie_2 { get; set; }
        public short TipoFormatoPie_3 { get; set; }
        public short TipoFormatoPie_4 { get; set; }
        public short TipoFormatoPie_5 { get; set; }
        public short TipoFormatoPie_6 { get; set; }
        public short TipoFormatoPie_7 { get; set; }
        public short TipoFormatoPie_8 { get; set; }
    }

    public class ConfiguracionImpresion
    {
        public short AccionCajonDinero { get; set; }
        /// <summary>
        /// CopiasTicket and LinesEnBlancoTicket are nullable, so an unset value (null) is distinct
        /// from 0.
        /// </summary>
        public short? CopiasTicket { get; set; }
        public bool CortaPapel { get; set; }
        public bool ImprimeBoletaEntrega { get; set; }
        public bool ImprimeCaracterExentos { get; set; }
        public bool ImprimeCodigoArtTicket { get; set; }
        public bool ImprimeDireccionCliente { get; set; }
        public bool ImprimeEntradasSalidasTicket { get; set; }
        public bool ImprimeLineaDescuento { get; set; }
        public bool ImprimeLineaTicketConImpuestos { get; set; }
        public bool ImprimeMontoLetras { get; set; }
        public bool ImprimeNombreArtCompleto { get; set; }
        public bool ImprimeNombreUsuarioLogeado { get; set; }
        public bool ImprimePrefacturas { get; set; }
        public bool ImprimeRecibosProveedor { get; set; }
        public bool ImprimeRecibosTicket { get; set; }
        public bool ImprimeSeriesEnFactura { get; set; }
        public bool ImprimeTipoCambioTicket { get; set; }
        public bool ImprimeTotalesResumidos { get; set; }
        public bool ImprimeUbicacionArtTicket { get; set; }
        public short? LinesEnBlancoTicket { get; set; }
        public bool SeleccionaMonedaImpresionProformaFactura { get; set; }
        public bool SeleccionaTipoImpresion { get; set; }
        public short TipoImpresora { get; set; }
        public string UbicacionImpresora { get; set; }
        public bool UtilizaFacturaGrafica { get; set; }
        public bool UtilizaImpresoraTickets { get; set; }
    }

    public class ConfiguracionLocalizacion
    {
        /// <summary>
        /// These properties hold entity objects rather than ids, and each stays null until
        /// assigned.
        /// </summary>
        public InformacionTributaria IdentificacionSistema { get; set; }
        public Impuesto ImpuestoPorDefecto { get; set; }
        public Moneda MonedaPrincipal { get; set; }
        public Moneda MonedaSecundaria { get; set; }
        public Pais Pais { get; set; }
        public string SiglasIdentificacion { get; set; }
    }

    public class ConfiguracionPrecioArticulo
    {
        public bool SolicitaPrecioArticuloInexistente { get; set; }
    }

    /// <summary>Sin tabla propia: nada la llena ni la lee.</summary>
    public class ConfiguracionRedALO
    {
    }

    public class ConfiguracionPrecioDefecto
    {
        public Guid IdLibroPrecio { get; set; }
        public Guid IdTipoCalculoPrecio { get; set; }
        /// <summary>
        /// The two profit percentages are plain decimals with no range enforced.
        /// </summary>
        public decimal PorcentajeGananciaA { get; set; }
        public decimal PorcentajeGananciaB { get; set; }
        public short Redondeo { get; set; }
        /// <summary>
        /// Nullable, so a missing fixed amount is null rather than 0.
        /// </summary>
        public decimal? SumaFija { get; set; }
    }

    public class ConfiguracionPersonalizar
    {
        /// <summary>
        /// MascarasUtil reads its decimal counts straight from con_personalizar, not from this
        /// object.
        /// </summary>
        public short CantidadDecimalesCantidad { get; set; }
        public short CantidadDecimalesMonto { get; set; }
    }

    public class ConfiguracionPagoRapido
    {
        public bool HabilitaPagoRapido { get; set; }
        /// <summary>
        /// One quick-payment amount is kept per currency, principal and secondary.
        /// </summary>
        public decimal MontoPagoRapidoMonedaPrincipal { get; set; }
        public decimal MontoPagoRapidoMonedaSecundaria { get; set; }
    }

    public class ConfiguracionFacturaElectronica
    {
        public string Certificado { get; set; }
        public string Identificacion { get; set; }
        public string NombreUsuario { get; set; }
        public string Password { get; set; }
        public short TipoFirma { get; set; }
        public bool UtilizaFacturaElectronica { get; set; }
        public bool UtilizaSegundaMoneda { get; set; }
    }

    public class ConfiguracionGeneral
    {
        public string Cedula { get; set; }
        public string CodigoCasaMatriz { get; set; }
        public string Correo { get; set; }
        public string Nombre { get; set; }
        public string NombreCasaMatriz { get; set; }
        /// <summary>seg_negocio.neg_regimen: 0 tradicional, 1 simplificado (FrmMiNegocio).</summary>
        public short Regimen { get; set; }
        public string SitioWeb { get; set; }
        /// <summary>
        /// Derived from Regimen: 0 makes RegimenTradicional true, 1 makes RegimenSimplificado true,
        /// and any other value makes both false.
        /// </summary>
        public bool RegimenTradicional { get { return Regimen == 0; } }
        public bool RegimenSimplificado { get { return Regimen == 1; } }
    }

    public class ConfiguracionCentrailzacion
    {
        public bool Centraliza { get; set; }
        /// <summary>
        /// The store number is a short, matching the Convert.ToInt16 that
        /// FrmConfiguracionCentralizacion applies when it writes con_centralizacion. That form
        /// edits the row directly, and the frequency and account values it edits have no property
        /// here.
        /// </summary>
        public short NumeroTienda { get; set; }
        public bool RestringeAgregarArticulos { get; set; }
        public string TokenAcceso { get; set; }
    }

    /// <summary>Documento o enlace de con_direccion_documento (ayuda, chat, soporte...).</summary>
    public class DireccionDocumento
    {
        public string Nombre { get; set; }
        public string URL { get; set; }
    }
}
