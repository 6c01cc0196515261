/*
 * Exposes the reporting stored procedures as typed methods on the Entity Framework context, one
 * method per procedure. Every method follows the same path: it wraps each argument in a named
 * ObjectParameter, turning a null argument into a typed parameter with no value, then asks the
 * underlying ObjectContext to run the matching function import. Each returned row is mapped into
 * that procedure's result class. The methods share no state beyond the context itself and can be
 * called in any order. Each call executes its procedure at once and returns an ObjectResult that
 * can be enumerated only once, so callers needing several passes should copy it to a list first.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class CYLERIXEntities : DbContext
    {
        
        /// <summary>
        /// Runs sp_rep_ReporteDetallePerfiles with one text filter. A null filtro is still sent, as
        /// a string-typed parameter without a value, so the procedure always receives its single
        /// parameter. What a null or empty filter selects is decided inside the procedure, not
        /// here. Being virtual, this method and its siblings can be overridden by a derived
        /// context.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteDetallePerfiles_Result> sp_rep_ReporteDetallePerfiles(string filtro)
        {
            // ObjectParameter cannot infer a type from a null value, so the null branch names the
            // CLR type explicitly. That parameter carries no value and reaches the procedure as
            // NULL. The same two-branch pattern is repeated for every argument in this class.
            var filtroParameter = filtro != null ?
                new ObjectParameter("filtro", filtro) :
                new ObjectParameter("filtro", typeof(string));
    
            // The cast reaches the ObjectContext wrapped by this DbContext, which holds the
            // function-import mapping. ExecuteFunction looks the import up by the exact name in
            // the string, runs it, and materializes each row into
            // sp_rep_ReporteDetallePerfiles_Result. If the import is renamed without changing this
            // string, the call fails at run time rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteDetallePerfiles_Result>("sp_rep_ReporteDetallePerfiles", filtroParameter);
        }
    
        /// <summary>
        /// Unlike most report methods here, the cut-off date travels as a typed DateTime rather
        /// than as text, and tipoCambio travels as a decimal. A null for either is sent as a NULL
        /// of that type. The three text filters for clients, seller and zone are passed through as
        /// given, with no trimming or validation.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteFacturasVencidas_Result> sp_rep_ReporteFacturasVencidas(Nullable<System.DateTime> filtroFechaHasta, string filtroClientes, string filtroVendedor, string filtrozona, Nullable<decimal> tipoCambio)
        {
            // For a nullable value type, HasValue chooses the branch. When a value is present,
            // boxing the Nullable<DateTime> yields a plain DateTime, so the parameter is typed
            // from that value. For example, a null filtroFechaHasta becomes a DateTime-typed
            // parameter with no value instead of failing on a null argument.
            var filtroFechaHastaParameter = filtroFechaHasta.HasValue ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(System.DateTime));
    
            var filtroClientesParameter = filtroClientes != null ?
                new ObjectParameter("filtroClientes", filtroClientes) :
                new ObjectParameter("filtroClientes", typeof(string));
    
            var filtroVendedorParameter = filtroVendedor != null ?
                new ObjectParameter("filtroVendedor", filtroVendedor) :
                new ObjectParameter("filtroVendedor", typeof(string));
    
            var filtrozonaParameter = filtrozona != null ?
                new ObjectParameter("filtrozona", filtrozona) :
                new ObjectParameter("filtrozona", typeof(string));
    
            // The exchange rate is forwarded unchanged. Any use of it on amounts happens inside
            // the procedure, since no arithmetic is done on this side.
            var tipoCambioParameter = tipoCambio.HasValue ?
                new ObjectParameter("tipoCambio", tipoCambio) :
                new ObjectParameter("tipoCambio", typeof(decimal));
    
            // The parameters are handed over in the same order as the method's arguments: date,
            // clients, seller, zone, exchange rate. Each ObjectParameter name is the string given
            // when it was built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteFacturasVencidas_Result>("sp_rep_ReporteFacturasVencidas", filtroFechaHastaParameter, filtroClientesParameter, filtroVendedorParameter, filtrozonaParameter, tipoCambioParameter);
        }
    
        /// <summary>
        /// Both date bounds are strings, so no parsing or range check happens on this side.
        /// Whatever text the caller builds is exactly what the procedure receives, and its format
        /// must be one the procedure understands. Passing null for either bound sends NULL for that
        /// bound only.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteFormasPago_Result> sp_rep_ReporteFormasPago(string filtroFechaDesde, string filtroFechaHasta)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteFormasPago_Result>("sp_rep_ReporteFormasPago", filtroFechaDesdeParameter, filtroFechaHastaParameter);
        }
    
        /// <summary>
        /// Runs the per-article profit report with a text date range, four text filters (client,
        /// seller, department, article) and a nullable integer calculation mode. Each string
        /// follows the usual null-to-typed-NULL rule. Only tipoCalculo is a value type, so only it
        /// uses HasValue.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteGananciaPorArticulo_Result> sp_rep_ReporteGananciaPorArticulo(string filtroFechaDesde, string filtroFechaHasta, string filtroCliente, string filtroVendedor, string filtroDepto, string filtroArticulo, Nullable<int> tipoCalculo)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroClienteParameter = filtroCliente != null ?
                new ObjectParameter("filtroCliente", filtroCliente) :
                new ObjectParameter("filtroCliente", typeof(string));
    
            var filtroVendedorParameter = filtroVendedor != null ?
                new ObjectParameter("filtroVendedor", filtroVendedor) :
                new ObjectParameter("filtroVendedor", typeof(string));
    
            var filtroDeptoParameter = filtroDepto != null ?
                new ObjectParameter("filtroDepto", filtroDepto) :
                new ObjectParameter("filtroDepto", typeof(string));
    
            var filtroArticuloParameter = filtroArticulo != null ?
                new ObjectParameter("filtroArticulo", filtroArticulo) :
                new ObjectParameter("filtroArticulo", typeof(string));
    
            // The database-side name is spelled TipoCalculo with a capital letter, while the C#
            // argument is tipoCalculo. The string, not the argument name, is what must match the
            // function import's parameter.
            var tipoCalculoParameter = tipoCalculo.HasValue ?
                new ObjectParameter("TipoCalculo", tipoCalculo) :
                new ObjectParameter("TipoCalculo", typeof(int));
    
            // Seven parameters are passed in declaration order: two dates, four filters, then the
            // calculation mode.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteGananciaPorArticulo_Result>("sp_rep_ReporteGananciaPorArticulo", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroClienteParameter, filtroVendedorParameter, filtroDeptoParameter, filtroArticuloParameter, tipoCalculoParameter);
        }
    
        /// <summary>
        /// aplicaFecha is a nullable flag sent beside the two date strings. This method does not
        /// tie the flag to the dates, so a caller may pass dates while the flag is false or null.
        /// How the flag and the dates combine is left entirely to the procedure.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteListadoNotasCreditoProveedores_Result> sp_rep_ReporteListadoNotasCreditoProveedores(Nullable<bool> aplicaFecha, string filtroFechaDesde, string filtroFechaHasta, string filtroProveedor)
        {
            // With a value, the flag goes as a bool. When null, it goes as a bool-typed parameter
            // holding NULL, which is distinct from false on the database side.
            var aplicaFechaParameter = aplicaFecha.HasValue ?
                new ObjectParameter("aplicaFecha", aplicaFecha) :
                new ObjectParameter("aplicaFecha", typeof(bool));
    
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            // The supplier filter follows the same rule as the date strings: null is sent as a
            // typed NULL, and any other string, including an empty one, is sent as is.
            var filtroProveedorParameter = filtroProveedor != null ?
                new ObjectParameter("filtroProveedor", filtroProveedor) :
                new ObjectParameter("filtroProveedor", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteListadoNotasCreditoProveedores_Result>("sp_rep_ReporteListadoNotasCreditoProveedores", aplicaFechaParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroProveedorParameter);
        }
    
        /// <summary>
        /// Here filtroEstado is a nullable byte, so it is sent as a byte-typed parameter. By
        /// contrast, sp_rep_ReporteTallas takes its filtroEstado as a string, so a value meant for
        /// one report cannot be handed to the other without conversion.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteMonedas_Result> sp_rep_ReporteMonedas(Nullable<byte> filtroEstado)
        {
            var filtroEstadoParameter = filtroEstado.HasValue ?
                new ObjectParameter("filtroEstado", filtroEstado) :
                new ObjectParameter("filtroEstado", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteMonedas_Result>("sp_rep_ReporteMonedas", filtroEstadoParameter);
        }
    
        /// <summary>
        /// Runs the restocking report filtered by department, warehouse and a minimum-point filter.
        /// All three arrive as strings, including filtroPuntoMinimo, so no numeric check or
        /// conversion is done before the call.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteReposicionArticulos_Result> sp_rep_ReporteReposicionArticulos(string filtroDepto, string filtroBodega, string filtroPuntoMinimo)
        {
            var filtroDeptoParameter = filtroDepto != null ?
                new ObjectParameter("filtroDepto", filtroDepto) :
                new ObjectParameter("filtroDepto", typeof(string));
    
            var filtroBodegaParameter = filtroBodega != null ?
                new ObjectParameter("filtroBodega", filtroBodega) :
                new ObjectParameter("filtroBodega", typeof(string));
    
            var filtroPuntoMinimoParameter = filtroPuntoMinimo != null ?
                new ObjectParameter("filtroPuntoMinimo", filtroPuntoMinimo) :
                new ObjectParameter("filtroPuntoMinimo", typeof(string));
    
            // The three parameters are passed in the order department, warehouse, minimum point.
            // The rows come back as sp_rep_ReporteReposicionArticulos_Result objects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteReposicionArticulos_Result>("sp_rep_ReporteReposicionArticulos", filtroDeptoParameter, filtroBodegaParameter, filtroPuntoMinimoParameter);
        }
    
        /// <summary>
        /// Runs the supplier payables summary up to a cut-off date given as text, optionally
        /// narrowed by a supplier filter. This is unlike the customer summary below, which takes
        /// its cut-off as a DateTime. The two reports therefore need differently shaped date
        /// arguments from their callers.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteResumenCuentasPagarProveedores_Result> sp_rep_ReporteResumenCuentasPagarProveedores(string filtroFechaHasta, string filtroProveedor)
        {
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroProveedorParameter = filtroProveedor != null ?
                new ObjectParameter("filtroProveedor", filtroProveedor) :
                new ObjectParameter("filtroProveedor", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteResumenCuentasPagarProveedores_Result>("sp_rep_ReporteResumenCuentasPagarProveedores", filtroFechaHastaParameter, filtroProveedorParameter);
        }
    
        /// <summary>
        /// Takes exactly the same argument list and parameter names as
        /// sp_rep_ReporteFacturasVencidas. The same caller values can therefore feed both reports;
        /// only the procedure name and the result class differ.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteResumenEstadosCuentaCliente_Result> sp_rep_ReporteResumenEstadosCuentaCliente(Nullable<System.DateTime> filtroFechaHasta, string filtroClientes, string filtroVendedor, string filtrozona, Nullable<decimal> tipoCambio)
        {
            // A null cut-off date is sent as a DateTime-typed NULL, keeping the parameter's type
            // fixed whether or not the caller supplied a date.
            var filtroFechaHastaParameter = filtroFechaHasta.HasValue ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(System.DateTime));
    
            var filtroClientesParameter = filtroClientes != null ?
                new ObjectParameter("filtroClientes", filtroClientes) :
                new ObjectParameter("filtroClientes", typeof(string));
    
            var filtroVendedorParameter = filtroVendedor != null ?
                new ObjectParameter("filtroVendedor", filtroVendedor) :
                new ObjectParameter("filtroVendedor", typeof(string));
    
            var filtrozonaParameter = filtrozona != null ?
                new ObjectParameter("filtrozona", filtrozona) :
                new ObjectParameter("filtrozona", typeof(string));
    
            // The exchange rate is optional in the same way as in the overdue-invoice report: no
            // value means a decimal-typed NULL.
            var tipoCambioParameter = tipoCambio.HasValue ?
                new ObjectParameter("tipoCambio", tipoCambio) :
                new ObjectParameter("tipoCambio", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteResumenEstadosCuentaCliente_Result>("sp_rep_ReporteResumenEstadosCuentaCliente", filtroFechaHastaParameter, filtroClientesParameter, filtroVendedorParameter, filtrozonaParameter, tipoCambioParameter);
        }
    
        /// <summary>
        /// Runs the sizes report with a text status filter. Note that the currency report above
        /// takes its status as a byte instead.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteTallas_Result> sp_rep_ReporteTallas(string filtroEstado)
        {
            var filtroEstadoParameter = filtroEstado != null ?
                new ObjectParameter("filtroEstado", filtroEstado) :
                new ObjectParameter("filtroEstado", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteTallas_Result>("sp_rep_ReporteTallas", filtroEstadoParameter);
        }
    
        /// <summary>
        /// Runs the exchange-rate report for a currency filter and a text date range. All three
        /// values are strings and are forwarded without interpretation, so a null currency filter
        /// sends NULL alongside whatever dates were given.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteTipoCambio_Result> sp_rep_ReporteTipoCambio(string filtroMonedaCambiaria, string filtroFechaDesde, string filtroFechaHasta)
        {
            var filtroMonedaCambiariaParameter = filtroMonedaCambiaria != null ?
                new ObjectParameter("filtroMonedaCambiaria", filtroMonedaCambiaria) :
                new ObjectParameter("filtroMonedaCambiaria", typeof(string));
    
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            // Parameters are passed as currency, start date, end date. Results map into
            // sp_rep_ReporteTipoCambio_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteTipoCambio_Result>("sp_rep_ReporteTipoCambio", filtroMonedaCambiariaParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter);
        }
    
        /// <summary>
        /// Runs the tax-type report with one text filter, using the same single-parameter pattern
        /// as the profile-detail and zone reports.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteTiposImpuestos_Result> sp_rep_ReporteTiposImpuestos(string filtro)
        {
            var filtroParameter = filtro != null ?
                new ObjectParameter("filtro", filtro) :
                new ObjectParameter("filtro", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteTiposImpuestos_Result>("sp_rep_ReporteTiposImpuestos", filtroParameter);
        }
    
        /// <summary>
        /// Runs the users-per-store report filtered by store, user and profile text. Each filter
        /// may be null independently of the others.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteUsuariosTiendas_Result> sp_rep_ReporteUsuariosTiendas(string filtroTienda, string filtroUsuario, string filtroPerfil)
        {
            var filtroTiendaParameter = filtroTienda != null ?
                new ObjectParameter("filtroTienda", filtroTienda) :
                new ObjectParameter("filtroTienda", typeof(string));
    
            var filtroUsuarioParameter = filtroUsuario != null ?
                new ObjectParameter("filtroUsuario", filtroUsuario) :
                new ObjectParameter("filtroUsuario", typeof(string));
    
            var filtroPerfilParameter = filtroPerfil != null ?
                new ObjectParameter("filtroPerfil", filtroPerfil) :
                new ObjectParameter("filtroPerfil", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteUsuariosTiendas_Result>("sp_rep_ReporteUsuariosTiendas", filtroTiendaParameter, filtroUsuarioParameter, filtroPerfilParameter);
        }
    
        /// <summary>
        /// Runs the sales report for a text date range. The date handling matches the
        /// payment-method, card-issuer and sales-total reports, which take the same two string
        /// parameters.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentas_Result> sp_rep_ReporteVentas(string filtroFechaDesde, string filtroFechaHasta)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentas_Result>("sp_rep_ReporteVentas", filtroFechaDesdeParameter, filtroFechaHastaParameter);
        }
    
        /// <summary>
        /// Runs sales by article, client and seller over a text date range. The article filter here
        /// is named filtroArticulos, in the plural, and that exact name is what must match the
        /// function import.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasArtClientesVendedor_Result> sp_rep_ReporteVentasArtClientesVendedor(string filtroFechaDesde, string filtroFechaHasta, string filtroClientes, string filtroVendedor, string filtroArticulos)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroClientesParameter = filtroClientes != null ?
                new ObjectParameter("filtroClientes", filtroClientes) :
                new ObjectParameter("filtroClientes", typeof(string));
    
            var filtroVendedorParameter = filtroVendedor != null ?
                new ObjectParameter("filtroVendedor", filtroVendedor) :
                new ObjectParameter("filtroVendedor", typeof(string));
    
            var filtroArticulosParameter = filtroArticulos != null ?
                new ObjectParameter("filtroArticulos", filtroArticulos) :
                new ObjectParameter("filtroArticulos", typeof(string));
    
            // Five parameters are passed in declaration order and mapped into
            // sp_rep_ReporteVentasArtClientesVendedor_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasArtClientesVendedor_Result>("sp_rep_ReporteVentasArtClientesVendedor", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroClientesParameter, filtroVendedorParameter, filtroArticulosParameter);
        }
    
        /// <summary>
        /// Runs sales by client, seller and department over a text date range, plus an article
        /// filter. This method uses filtroDepartamento, whereas the profit report above uses
        /// filtroDepto for its department parameter.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasClientesVendedorDepto_Result> sp_rep_ReporteVentasClientesVendedorDepto(string filtroFechaDesde, string filtroFechaHasta, string filtroClientes, string filtroVendedor, string filtroDepartamento, string filtroArticulo)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroClientesParameter = filtroClientes != null ?
                new ObjectParameter("filtroClientes", filtroClientes) :
                new ObjectParameter("filtroClientes", typeof(string));
    
            var filtroVendedorParameter = filtroVendedor != null ?
                new ObjectParameter("filtroVendedor", filtroVendedor) :
                new ObjectParameter("filtroVendedor", typeof(string));
    
            var filtroDepartamentoParameter = filtroDepartamento != null ?
                new ObjectParameter("filtroDepartamento", filtroDepartamento) :
                new ObjectParameter("filtroDepartamento", typeof(string));
    
            var filtroArticuloParameter = filtroArticulo != null ?
                new ObjectParameter("filtroArticulo", filtroArticulo) :
                new ObjectParameter("filtroArticulo", typeof(string));
    
            // The six parameters are passed in declaration order, ending with the article filter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasClientesVendedorDepto_Result>("sp_rep_ReporteVentasClientesVendedorDepto", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroClientesParameter, filtroVendedorParameter, filtroDepartamentoParameter, filtroArticuloParameter);
        }
    
        /// <summary>
        /// Runs sales grouped by card issuer for a text date range, with the same two-string shape
        /// as the general sales report.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasEmisorTarjeta_Result> sp_rep_ReporteVentasEmisorTarjeta(string filtroFechaDesde, string filtroFechaHasta)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasEmisorTarjeta_Result>("sp_rep_ReporteVentasEmisorTarjeta", filtroFechaDesdeParameter, filtroFechaHastaParameter);
        }
    
        /// <summary>
        /// Runs the per-article sales statistics report. Its dates are typed DateTime values rather
        /// than text, and every database-side name here starts with a capital letter (FechaDesde,
        /// FechaHasta, TopVenta, Servicio, MenorQue). Those strings are what must match the
        /// function import.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasEstadisticaArticulo_Result> sp_rep_ReporteVentasEstadisticaArticulo(Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta, Nullable<decimal> topVenta, Nullable<bool> servicio, Nullable<bool> menorQue)
        {
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            // TopVenta is sent as a decimal when given. When null, the procedure receives a
            // decimal-typed NULL and applies its own default.
            var topVentaParameter = topVenta.HasValue ?
                new ObjectParameter("TopVenta", topVenta) :
                new ObjectParameter("TopVenta", typeof(decimal));
    
            // Servicio and MenorQue are independent nullable flags. Each one can be true, false or
            // NULL on the database side, giving three distinct states per flag.
            var servicioParameter = servicio.HasValue ?
                new ObjectParameter("Servicio", servicio) :
                new ObjectParameter("Servicio", typeof(bool));
    
            var menorQueParameter = menorQue.HasValue ?
                new ObjectParameter("MenorQue", menorQue) :
                new ObjectParameter("MenorQue", typeof(bool));
    
            // The five parameters are passed in the order date from, date to, top, service flag,
            // less-than flag.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasEstadisticaArticulo_Result>("sp_rep_ReporteVentasEstadisticaArticulo", fechaDesdeParameter, fechaHastaParameter, topVentaParameter, servicioParameter, menorQueParameter);
        }
    
        /// <summary>
        /// Runs sales per supplier over a text date range, optionally narrowed by a supplier
        /// filter. It has the same argument shape as the supplier credit-note report, but without
        /// the date flag.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasPorProveedor_Result> sp_rep_ReporteVentasPorProveedor(string filtroFechaDesde, string filtroFechaHasta, string filtroProveedor)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroProveedorParameter = filtroProveedor != null ?
                new ObjectParameter("filtroProveedor", filtroProveedor) :
                new ObjectParameter("filtroProveedor", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasPorProveedor_Result>("sp_rep_ReporteVentasPorProveedor", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroProveedorParameter);
        }
    
        /// <summary>
        /// Runs the total-sales report for a text date range. Only the procedure name and the
        /// result class distinguish it from the other two-date sales reports.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasTotales_Result> sp_rep_ReporteVentasTotales(string filtroFechaDesde, string filtroFechaHasta)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasTotales_Result>("sp_rep_ReporteVentasTotales", filtroFechaDesdeParameter, filtroFechaHastaParameter);
        }
    
        /// <summary>
        /// Runs the administrative-zone report with one text filter, under the procedure name
        /// exactly as spelled here. That spelling must match the function import, or the call fails
        /// at run time.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteZonasAdministraivas_Result> sp_rep_ReporteZonasAdministraivas(string filtro)
        {
            var filtroParameter = filtro != null ?
                new ObjectParameter("filtro", filtro) :
                new ObjectParameter("filtro", typeof(string));
    
            // The returned ObjectResult supports a single enumeration. Binding it to a report and
            // also counting it, for example, requires materializing it first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteZonasAdministraivas_Result>("sp_rep_ReporteZonasAdministraivas", filtroParameter);
        }
    }
}
