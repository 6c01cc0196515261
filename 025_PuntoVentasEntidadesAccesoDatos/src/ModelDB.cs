/*
 * Plain data classes, one per report result shape, that hold values and nothing else: each has
 * only public auto-implemented get/set properties, with no constructors, methods, validation or
 * links to the other classes. No state is shared and no call order is needed. Consumers set and
 * read properties directly. A new instance starts with every property at its type's default: null
 * for strings and Nullable<T>, and 0, Guid.Empty or DateTime.MinValue for the few non-nullable
 * members. Totals, balances and flags are stored exactly as assigned, so nothing here keeps
 * related amounts consistent with each other.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Holds its identifiers (idBodega, idDepto, idProducto, idArticulo) as strings, while several
    /// other classes here use Guid? for similar keys. Matching these instances against those needs
    /// an explicit conversion such as Guid.Parse, which throws on text that is not a Guid.
    /// </summary>
    public class sp_rep_InventarioValorizado_Result
    {
        public string idBodega { get; set; }
        public string codigoBodega { get; set; }
        public string nombreBodega { get; set; }
        public string idDepto { get; set; }
        public string codigoDepto { get; set; }
        public string nombreDepto { get; set; }
        public string idProducto { get; set; }
        public string codigobarProducto { get; set; }
        public string nombreProducto { get; set; }
        public string idArticulo { get; set; }
        public string codigoArticulo { get; set; }
        public string nombreArticulo { get; set; }
        /// <summary>
        /// Gravado is text, not a bool, so code that branches on it has to compare strings and
        /// handle null separately.
        /// </summary>
        public string Gravado { get; set; }
        /// <summary>
        /// Precio, stockEnBodega and PorcentajeImpuestos are all nullable, so arithmetic on them is
        /// lifted. For example, Precio 5.00 times a null stockEnBodega gives null, not 0. Use
        /// GetValueOrDefault() wherever a missing value should count as zero.
        /// </summary>
        public Nullable<decimal> Precio { get; set; }
        public Nullable<decimal> stockEnBodega { get; set; }
        public Nullable<decimal> PorcentajeImpuestos { get; set; }
    }

    /// <summary>
    /// FechaHora is nullable. Sorting instances by it with LINQ's default comparer puts the
    /// null-dated ones before every real date.
    /// </summary>
    public class sp_rep_MovimientosArticulos_Result
    {
        public Nullable<System.DateTime> FechaHora { get; set; }
        public string ArticuloSku { get; set; }
        public string ArticuloNombre { get; set; }
        public string TipoMovimiento { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> CantidadUnitaria { get; set; }
        /// <summary>
        /// IdBodega is a string here, while the location-count class below keeps its warehouse key
        /// as Guid? in ID_bodega, so joining the two needs a conversion.
        /// </summary>
        public string IdBodega { get; set; }
        public string NombreBodega { get; set; }
    }

    /// <summary>
    /// Abonado, Total and Saldo are independent properties. Nothing here derives Saldo from Total
    /// minus Abonado, so they match only if the assigner made them match.
    /// </summary>
    public class sp_rep_ReporteApartados_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<System.DateTime> Vencimiento { get; set; }
        public string Comprobante { get; set; }
        public string Cliente { get; set; }
        public Nullable<decimal> Abonado { get; set; }
        public Nullable<decimal> Total { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        /// <summary>
        /// Anulado is byte? rather than bool?, so tests must compare numbers. Under lifted
        /// equality, Anulado == 1 is false when the value is null, so a null counts the same as not
        /// 1.
        /// </summary>
        public Nullable<byte> Anulado { get; set; }
        /// <summary>
        /// numeroOrdenamiento is int?, so with LINQ OrderBy any instance with a null value sorts
        /// ahead of one holding 0.
        /// </summary>
        public Nullable<int> numeroOrdenamiento { get; set; }
        public Nullable<System.DateTime> UltimoAbono { get; set; }
    }

    /// <summary>
    /// ColorEstado is a string rather than a bool. Filters on it compare text, and null must be
    /// handled explicitly.
    /// </summary>
    public class sp_rep_ReporteColores_Result
    {
        public string FamiliaColorDescripcion { get; set; }
        public string ColorCodigo { get; set; }
        public string ColorNombre { get; set; }
        public string ColorEstado { get; set; }
    }

    public class sp_rep_ReporteCompras_Result
    {
        public Nullable<System.DateTime> FechaHora { get; set; }
        public string ProveedorNombre { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> TotalCompra { get; set; }
        public string NombreArticulo { get; set; }
        public string CodigoArticulo { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public Nullable<decimal> TotalArticulo { get; set; }
        public Nullable<decimal> SubTotalGravado { get; set; }
        public Nullable<decimal> SubTotalNoGravado { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<decimal> TotalGravado { get; set; }
        public Nullable<decimal> TotalNoGravado { get; set; }
        public Nullable<decimal> Impuesto { get; set; }
        public Nullable<int> NumeroLinea { get; set; }
        /// <summary>
        /// IdCompra is Guid?. A LINQ GroupBy on it gathers every instance with a null id into a
        /// single group whose key is null.
        /// </summary>
        public Nullable<System.Guid> IdCompra { get; set; }
        /// <summary>
        /// Anulada is byte?, the same shape as Anulado in the reservations class, so the same
        /// numeric-comparison rule applies.
        /// </summary>
        public Nullable<byte> Anulada { get; set; }
    }

    /// <summary>
    /// Holds its warehouse and location keys as Guid?, unlike the string ids in the inventory and
    /// movement classes. PrecioArt and SimboloMoneda are separate, so displaying a price needs
    /// both.
    /// </summary>
    public class sp_rep_ReporteConteoUbicacion_Result
    {
        public Nullable<System.Guid> ID_bodega { get; set; }
        public string NombreBodega { get; set; }
        public string NombreArticulo { get; set; }
        public string CodigoArticulo { get; set; }
        public string Ubicacion { get; set; }
        public Nullable<System.Guid> ID_ubicacion { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public string UnidadMedida { get; set; }
        public Nullable<decimal> PrecioArt { get; set; }
        public string SimboloMoneda { get; set; }
    }

    /// <summary>
    /// Repeats one four-property shape five times under the prefixes N1 to N5. There is no
    /// collection, so code that walks the groups must name each prefix explicitly, and adding a
    /// sixth group means adding four properties.
    /// </summary>
    public class sp_rep_ReporteDepartamentos_Result
    {
        public string N1_fam_codigo_cod { get; set; }
        public string N1_fam_nombre_nbr { get; set; }
        public string N1_fam_color_clr { get; set; }
        /// <summary>
        /// Each estado property is bool? with three states. A plain if on it does not compile.
        /// N1_fam_estado_boo == true treats null as not true, while GetValueOrDefault(true) treats
        /// it as true.
        /// </summary>
        public Nullable<bool> N1_fam_estado_boo { get; set; }
        public string N2_fam_codigo_cod { get; set; }
        public string N2_fam_nombre_nbr { get; set; }
        public string N2_fam_color_clr { get; set; }
        public Nullable<bool> N2_fam_estado_boo { get; set; }
        public string N3_fam_codigo_cod { get; set; }
        public string N3_fam_nombre_nbr { get; set; }
        public string N3_fam_color_clr { get; set; }
        public Nullable<bool> N3_fam_estado_boo { get; set; }
        public string N4_fam_codigo_cod { get; set; }
        public string N4_fam_nombre_nbr { get; set; }
        public string N4_fam_color_clr { get; set; }
        public Nullable<bool> N4_fam_estado_boo { get; set; }
        public string N5_fam_codigo_cod { get; set; }
        public string N5_fam_nombre_nbr { get; set; }
        public string N5_fam_color_clr { get; set; }
        public Nullable<bool> N5_fam_estado_boo { get; set; }
    }

    /// <summary>
    /// Cantidad is decimal? while NumeroSerie is a string, so a quantity and a serial number travel
    /// side by side in one instance with no tie between them.
    /// </summary>
    public class sp_rep_ReporteDesgloseSeries_Result
    {
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public string Comprobante { get; set; }
        public string NombreCliente { get; set; }
        public string NumeroSerie { get; set; }
    }

    public class sp_rep_ReporteDetalleCuentasPagarProveedores_Result
    {
        public string ComprobanteAbono { get; set; }
        public Nullable<System.DateTime> FechaAbono { get; set; }
        public Nullable<decimal> MontoAbono { get; set; }
        public string CodigoProveedor { get; set; }
        public string NombreProveedor { get; set; }
        /// <summary>
        /// IDProveedor is a string, unlike the Guid? keys used by other classes, and
        /// CodigoProveedor is a separate text field.
        /// </summary>
        public string IDProveedor { get; set; }
        public string ComprobanteCompra { get; set; }
        public Nullable<System.DateTime> FechaCompra { get; set; }
        public Nullable<System.DateTime> FechaVencimientoCompra { get; set; }
        public Nullable<decimal> MontoCompra { get; set; }
        public Nullable<decimal> SaldoCompra { get; set; }
        /// <summary>
        /// Tipo is free text, so any branching on it depends on exact string matches.
        /// </summary>
        public string Tipo { get; set; }
    }

    public class sp_rep_ReporteDetallePerfiles_Result
    {
        /// <summary>
        /// PerfilId is Guid? and the two codes are int?. Grouping by PerfilId puts instances with a
        /// null id together under a null key.
        /// </summary>
        public Nullable<System.Guid> PerfilId { get; set; }
        public string PerfilNombre { get; set; }
        public Nullable<bool> PerfilEstado { get; set; }
        public string PerfilDescripcion { get; set; }
        public Nullable<int> FuncionalidadCodigo { get; set; }
        public string FuncionalidadNombre { get; set; }
        public Nullable<int> PermisoCodigo { get; set; }
        public string PermisoNombre { get; set; }
    }

    /// <summary>
    /// Mixes nullable and non-nullable members. ccl_fecha_vencimiento_fch and cli_id_idt cannot be
    /// null, so a fresh instance carries DateTime.MinValue and Guid.Empty rather than an empty
    /// marker.
    /// </summary>
    public class sp_rep_ReporteFacturasVencidas_Result
    {
        public string cli_nombre_dsc { get; set; }
        public string cli_codigo_cod { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public Nullable<System.DateTime> fac_fecha_hora_tmp { get; set; }
        public System.DateTime ccl_fecha_vencimiento_fch { get; set; }
        public Nullable<decimal> ccl_importe_total_imp { get; set; }
        public Nullable<short> DiasCredito { get; set; }
        /// <summary>
        /// DiasCredito is short? and DiasVencido is int?, so adding them yields int?. For example,
        /// 30 plus 5 gives 35, and either one being null gives null.
        /// </summary>
        public Nullable<int> DiasVencido { get; set; }
        public Nullable<decimal> ccl_saldo_con_interes_imp { get; set; }
        public string cmc_comunicacion_dsl { get; set; }
        public System.Guid cli_id_idt { get; set; }
    }

    /// <summary>
    /// Splits one payment into six nullable amounts. Adding them with + gives null if any is null,
    /// for example 100 + null = null, so sum the GetValueOrDefault() of each to get a total.
    /// </summary>
    public class sp_rep_ReporteFormasPago_Result
    {
        public string Comprobante { get; set; }
        public Nullable<decimal> ImporteEfectivo { get; set; }
        public Nullable<decimal> ImporteTarjeta { get; set; }
        public Nullable<decimal> ImporteCheque { get; set; }
        public Nullable<decimal> ImporteTransferencia { get; set; }
        public Nullable<decimal> ImporteNotaCredito { get; set; }
        public Nullable<decimal> ImporteCredito { get; set; }
        public string Moneda { get; set; }
    }

    public class sp_rep_ReporteGananciaPorArticulo_Result
    {
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> CostoTotal { get; set; }
        public Nullable<decimal> VentaTotal { get; set; }
        /// <summary>
        /// Ganancia is stored, not computed from VentaTotal minus CostoTotal, so editing either
        /// amount leaves it unchanged.
        /// </summary>
        public Nullable<decimal> Ganancia { get; set; }
    }

    public class sp_rep_ReporteHistoricoDiaResumido_Result
    {
        public string Consecutivo { get; set; }
        public Nullable<System.DateTime> FechaH { get; set; }
        /// <summary>
        /// NumeroCaja is short?, narrower than the other counters here. Comparing it with an int
        /// widens it automatically, and a null makes the comparison false.
        /// </summary>
        public Nullable<short> NumeroCaja { get; set; }
        public Nullable<decimal> TotalEfectivoIngresos { get; set; }
        public Nullable<decimal> TotalEfectivoEgresos { get; set; }
        public Nullable<decimal> TotalCheque { get; set; }
        public Nullable<decimal> TotalTarjeta { get; set; }
        public Nullable<System.DateTime> FechaC { get; set; }
    }

    public class sp_rep_ReporteListadoNotasCreditoProveedores_Result
    {
        public string ProveedorCodigo { get; set; }
        public string ProveedorNombre { get; set; }
        public Nullable<System.DateTime> NCFechaCreacion { get; set; }
        public string NCComprobante { get; set; }
        /// <summary>
        /// NCEstadoAnulado and NCAplicadoEstado are bool?, while the customer credit-note classes
        /// use byte for similar flags, so the two cannot share one test.
        /// </summary>
        public Nullable<bool> NCEstadoAnulado { get; set; }
        public Nullable<bool> NCAplicadoEstado { get; set; }
        public Nullable<decimal> NCMontoTotal { get; set; }
        public Nullable<decimal> NCSaldo { get; set; }
    }

    public class sp_rep_ReporteMonedas_Result
    {
        public Nullable<System.Guid> ID { get; set; }
        public string Nombre { get; set; }
        public string Abreviatura { get; set; }
        public string Simbolo { get; set; }
        /// <summary>
        /// Estado is text, not a bool, and the same holds in the sizes class.
        /// </summary>
        public string Estado { get; set; }
    }

    public class sp_rep_ReporteNotasCreditoCliente_detallado_Result
    {
        /// <summary>
        /// ncr_fecha_hora_tmp and nrc_anulada_boo are non-nullable, so a new instance reports
        /// DateTime.MinValue and 0 until they are assigned. ncr_fecha_anulacion_fch, by contrast,
        /// can be null.
        /// </summary>
        public System.DateTime ncr_fecha_hora_tmp { get; set; }
        public string cli_nombre_dsc { get; set; }
        public string nrc_comprobante_cpb { get; set; }
        public string clave { get; set; }
        public Nullable<decimal> gravado { get; set; }
        public Nullable<decimal> exento { get; set; }
        public Nullable<decimal> impuestos { get; set; }
        public Nullable<decimal> total { get; set; }
        public byte nrc_anulada_boo { get; set; }
        public Nullable<System.DateTime> ncr_fecha_anulacion_fch { get; set; }
    }

    public class sp_rep_ReporteNotasCreditoCliente_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Comprobante { get; set; }
        /// <summary>
        /// Aplicada and Anulada are byte? flags, so test them numerically, for example Anulada ==
        /// 1, which is false when the value is null.
        /// </summary>
        public Nullable<byte> Aplicada { get; set; }
        public Nullable<byte> Anulada { get; set; }
        public Nullable<decimal> Total { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<System.Guid> IdCliente { get; set; }
        public string NombreCliente { get; set; }
        public string CodigoCliente { get; set; }
    }

    public class sp_rep_ReporteReposicionArticulos_Result
    {
        public string BodegaCodigo { get; set; }
        public string BodegaNombre { get; set; }
        public string DepartamentoCodigo { get; set; }
        public string DepartamentoNombre { get; set; }
        public Nullable<decimal> PedidoMinimo { get; set; }
        public string CodigoArticulo { get; set; }
        public string ArticuloNombre { get; set; }
        public Nullable<decimal> CantidadMinima { get; set; }
        public Nullable<decimal> CantidadDisponible { get; set; }
        /// <summary>
        /// CantidadReponer is stored alongside CantidadMinima and CantidadDisponible, not derived
        /// from them, so nothing keeps the three consistent.
        /// </summary>
        public Nullable<decimal> CantidadReponer { get; set; }
    }

    public class sp_rep_ReporteResumenCuentasPagarProveedores_Result
    {
        public string NombreProveedor { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        /// <summary>
        /// Both dates are nullable, so formatting them needs a HasValue check first; reading .Value
        /// on a null one throws InvalidOperationException.
        /// </summary>
        public Nullable<System.DateTime> UltimaFechaPago { get; set; }
        public Nullable<System.DateTime> FechaVencimientoProxima { get; set; }
    }

    public class sp_rep_ReporteResumenEstadosCuentaCliente_Result
    {
        public string cli_nombre_dsc { get; set; }
        public string cli_codigo_cod { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public string tco_nombre_nbr { get; set; }
        public Nullable<decimal> ccl_importe_total_imp { get; set; }
        public Nullable<decimal> ccl_importe_saldo_imp { get; set; }
        public string cmc_comunicacion_dsl { get; set; }
        /// <summary>
        /// cli_id_idt and ccl_id_idt are non-nullable Guids, so an unset one equals Guid.Empty
        /// rather than null.
        /// </summary>
        public System.Guid cli_id_idt { get; set; }
        public System.Guid ccl_id_idt { get; set; }
    }

    public class sp_rep_ReporteResumenVentaDepto_Result
    {
        public string CodigoDepartamento { get; set; }
        public string NombreDepartamento { get; set; }
        public Nullable<decimal> ImporteGravado { get; set; }
        public Nullable<decimal> DescuentoGravado { get; set; }
        public Nullable<decimal> TotalGravado { get; set; }
        public Nullable<decimal> Impuesto { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> DescuentoExento { get; set; }
        public Nullable<decimal> ImporteTotal { get; set; }
        public Nullable<decimal> CostoPrecioCompra { get; set; }
        /// <summary>
        /// Keeps two separate cost figures, CostoPrecioCompra and CostoPromedioPonderado. A margin
        /// such as ImporteTotal minus one of them is null if either operand is null.
        /// </summary>
        public Nullable<decimal> CostoPromedioPonderado { get; set; }
        public Nullable<decimal> DevolucionGravado { get; set; }
        public Nullable<decimal> DevolucionExento { get; set; }
        public Nullable<decimal> TotalExento { get; set; }
    }

    public class sp_rep_ReporteSumatoriaImpuestos_Result
    {
        public Nullable<decimal> ImporteImpSuma { get; set; }
        public string ImpuestoNombre { get; set; }
        /// <summary>
        /// ImpuestoPorcentaje is decimal? here, while the tax-type class stores its Porcentaje as a
        /// string, so combining the two needs decimal.Parse or TryParse.
        /// </summary>
        public Nullable<decimal> ImpuestoPorcentaje { get; set; }
    }

    public class sp_rep_ReporteTallas_Result
    {
        public Nullable<System.Guid> ID { get; set; }
        public string Nombre { get; set; }
        public string Estado { get; set; }
        /// <summary>
        /// Fam_Id is Guid? alongside a plain-text FamNombre and EstadoFamilia, so a size can carry
        /// a family name without an id.
        /// </summary>
        public Nullable<System.Guid> Fam_Id { get; set; }
        public string FamNombre { get; set; }
        public string EstadoFamilia { get; set; }
    }

    public class sp_rep_ReporteTipoCambio_Result
    {
        public string MonedaPrincipal { get; set; }
        public string MonedaCambiaria { get; set; }
        /// <summary>
        /// Valor and FechaRige are both nullable. When picking the latest rate with Max over
        /// FechaRige, LINQ skips the nulls.
        /// </summary>
        public Nullable<decimal> Valor { get; set; }
        public Nullable<System.DateTime> FechaRige { get; set; }
    }

    public class sp_rep_ReporteTiposImpuestos_Result
    {
        public Nullable<System.Guid> Id { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Abreviatura { get; set; }
        /// <summary>
        /// Porcentaje is a string. Arithmetic on it needs parsing, and parsing depends on the
        /// culture's decimal separator.
        /// </summary>
        public string Porcentaje { get; set; }
    }

    public class sp_rep_ReporteUsuariosTiendas_Result
    {
        public Nullable<System.Guid> UsuarioId { get; set; }
        public string UsuarioCredencial { get; set; }
        public string UsuarioNombre { get; set; }
        public Nullable<System.Guid> PerfilId { get; set; }
        public string PerfilNombre { get; set; }
        public Nullable<System.Guid> TiendaId { get; set; }
        public string TiendaNombre { get; set; }
        public Nullable<bool> estadoUsuario { get; set; }
        public Nullable<bool> estadoPerfil { get; set; }
        /// <summary>
        /// CodTienda is text, held next to the Guid? TiendaId, so a store can be identified either
        /// way.
        /// </summary>
        public string CodTienda { get; set; }
    }

    public class sp_rep_ReporteVentasArtClientesVendedor_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string NombreCliente { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> ImporteGrabado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<decimal> Impuesto { get; set; }
        public Nullable<decimal> Total { get; set; }
        public string NombreVendedor { get; set; }
        public string CodigoArticulo { get; set; }
        public string DescripcionArticulo { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        /// <summary>
        /// Anulado is a string here, unlike the byte flags elsewhere, so each class needs its own
        /// check for a voided entry.
        /// </summary>
        public string Anulado { get; set; }
    }

    public class sp_rep_ReporteVentasClientesVendedorDepto_Result
    {
        public string NombreCliente { get; set; }
        public string NombreVendedor { get; set; }
        public string NombreDepartamento { get; set; }
        public string CodigoDepartamento { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string CodigoArticulo { get; set; }
        public string DescripcionArticulo { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> ImporteGrabado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<decimal> Impuesto { get; set; }
        public Nullable<decimal> Total { get; set; }
        public Nullable<decimal> ImporteNC { get; set; }
        /// <summary>
        /// sumatotal is stored as given, and the class does not relate it to Total and ImporteNC.
        /// </summary>
        public Nullable<decimal> sumatotal { get; set; }
        public Nullable<decimal> costoPrecioCompra { get; set; }
        public Nullable<decimal> costoPromedioPonderado { get; set; }
    }

    public class sp_rep_ReporteVentasClientesVendedor_Result
    {
        public Nullable<System.Guid> idCliente { get; set; }
        public Nullable<System.Guid> idVendedor { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string NombreCliente { get; set; }
        public string Comprobante { get; set; }
        public Nullable<decimal> ImporteGrabado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> Descuento { get; set; }
        public Nullable<decimal> Impuesto { get; set; }
        public Nullable<decimal> Total { get; set; }
        public Nullable<decimal> ImporteNC { get; set; }
        public Nullable<decimal> sumatotal { get; set; }
        public string NombreVendedor { get; set; }
        /// <summary>
        /// Estado is bool?, and a null state fails an Estado == true test.
        /// </summary>
        public Nullable<bool> Estado { get; set; }
    }

    public class sp_rep_ReporteVentasCreditoDetallado_Result
    {
        public string CodigoCliente { get; set; }
        public string NombreCliente { get; set; }
        public Nullable<decimal> ImporteGravado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> ImporteDescuento { get; set; }
        public Nullable<decimal> ImporteIV { get; set; }
        /// <summary>
        /// Named ImporteTotal here but Total in the summarized credit class, so copying between the
        /// two classes means mapping those properties by hand.
        /// </summary>
        public Nullable<decimal> ImporteTotal { get; set; }
        public Nullable<short> DiasCredito { get; set; }
        public Nullable<decimal> ImporteCredito { get; set; }
        public Nullable<System.DateTime> FechaFactura { get; set; }
        public string ComprobanteFactura { get; set; }
        public Nullable<decimal> Devoluciones { get; set; }
    }

    public class sp_rep_ReporteVentasCreditoResumido_Result
    {
        public string CodigoCliente { get; set; }
        public string NombreCliente { get; set; }
        public Nullable<decimal> ImporteGravado { get; set; }
        public Nullable<decimal> ImporteExento { get; set; }
        public Nullable<decimal> ImporteDescuento { get; set; }
        public Nullable<decimal> ImporteIV { get; set; }
        public Nullable<decimal> Total { get; set; }
        /// <summary>
        /// Has no date or invoice fields, unlike the detailed credit class, so data copied from
        /// that class loses them.
        /// </summary>
        public Nullable<decimal> ImporteCredito { get; set; }
    }

    public class sp_rep_ReporteVentasEmisorTarjeta_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string TipoPago { get; set; }
        public string EmisorNombre { get; set; }
        public Nullable<decimal> ImportePorTarjeta { get; set; }
        /// <summary>
        /// ImportePorTarjeta and ImporteTotalFactura are separate nullable amounts, so the card
        /// portion is not checked against the invoice total.
        /// </summary>
        public Nullable<decimal> ImporteTotalFactura { get; set; }
        public string Comprobante { get; set; }
        public string NumeroTarjeta { get; set; }
    }

    public class sp_rep_ReporteVentasEstadisticaArticulo_Result
    {
        public string art_sku_cod { get; set; }
        public string art_nombre_nbr { get; set; }
        public Nullable<decimal> sab_cantidad_stock_ctd { get; set; }
        public Nullable<System.Guid> bod_id_idt { get; set; }
        public string bod_descripcion_dsc { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        /// <summary>
        /// prd_servicio_boo is a non-nullable byte, so an unset instance reads 0.
        /// </summary>
        public byte prd_servicio_boo { get; set; }
    }

    /// <summary>
    /// The widest class here. Its Guid, DateTime, decimal, short and byte members are non-nullable,
    /// so a new instance holds Guid.Empty, DateTime.MinValue and zeros that look like real values.
    /// </summary>
    public class sp_rep_ReporteVentasFechaResumido_Result
    {
        public System.Guid fac_id_idt { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string fac_a_nombre_de_dsc { get; set; }
        public System.DateTime fac_fecha_hora_tmp { get; set; }
        public Nullable<short> fac_puntos_generados_cte { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public string fac_identificacion { get; set; }
        public string fac_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string fac_orden_compra_cpb { get; set; }
        /// <summary>
        /// The discount percentage is a non-nullable decimal, while fac_monto_descuento_imp is
        /// nullable, so a percentage of 0 can sit beside a null amount.
        /// </summary>
        public decimal fac_procentaje_descuento_prc { get; set; }
        public Nullable<decimal> fac_monto_descuento_imp { get; set; }
        public Nullable<decimal> fac_subtotal_sin_descuento_imp { get; set; }
        public Nullable<decimal> fac_subtotal_con_descuento_imp { get; set; }
        public Nullable<decimal> fac_monto_total_imp { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        /// <summary>
        /// fac_tipo_cambio_imp is non-nullable and defaults to 0. Multiplying by it while unset
        /// turns any amount into 0, whereas the nullable TipoCambioMovimiento yields null instead.
        /// </summary>
        public decimal fac_tipo_cambio_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        /// <summary>
        /// fac_anulado_boo, fac_factura_credito_boo and fac_activa_promocion_boo are plain bytes,
        /// so test them numerically, for example fac_anulado_boo == 1.
        /// </summary>
        public byte fac_anulado_boo { get; set; }
        public Nullable<System.DateTime> fac_fecha_anulacion_fch { get; set; }
        public short fac_numero_caja_cte { get; set; }
        public byte fac_factura_credito_boo { get; set; }
        public string fac_comentario_dsl { get; set; }
        public decimal fac_porcentaje_impuesto_prc { get; set; }
        public Nullable<decimal> fac_importe_impuesto_imp { get; set; }
        public Nullable<decimal> fac_importe_exento_imp { get; set; }
        public Nullable<decimal> fac_importe_gravado_imp { get; set; }
        public Nullable<decimal> fac_costo_precio_compra_imp { get; set; }
        public Nullable<decimal> fac_costo_promedio_ponderado_imp { get; set; }
        public byte fac_activa_promocion_boo { get; set; }
        public Nullable<decimal> fac_importe_nota_credito_imp { get; set; }
        public Nullable<decimal> fac_total_noredondeo_imp { get; set; }
        public string fac_prefijo_comprobante_cpb { get; set; }
        public string fac_rtn_hn_dsl { get; set; }
        public string cli_nombre_dsc { get; set; }
        public Nullable<decimal> TotalDevoluciones { get; set; }
        public Nullable<decimal> TotalImpuestosDevoluciones { get; set; }
        /// <summary>
        /// TotalRegisto and the other totals below are stored values. None is recomputed from the
        /// gravado, exento, discount or return amounts.
        /// </summary>
        public Nullable<decimal> TotalRegisto { get; set; }
        public string vnd_nombre_nbr { get; set; }
        public string vnd_codigo_cod { get; set; }
        public string pas_nombre_nbr { get; set; }
        public string pas_abreviatura_abr { get; set; }
        public Nullable<decimal> TotalGravado { get; set; }
        public Nullable<decimal> TotalExento { get; set; }
        public Nullable<decimal> DescuentoGravado { get; set; }
        public Nullable<decimal> DescuentoExento { get; set; }
        public Nullable<decimal> SubTotalImpuesto { get; set; }
        public Nullable<decimal> TotalDevolucionGravado { get; set; }
        public Nullable<decimal> TotalDevolucionExento { get; set; }
        public Nullable<decimal> TipoCambioMovimiento { get; set; }
    }
}
