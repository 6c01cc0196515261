/*
 * Extends the CYLERIXEntities Entity Framework context with typed wrappers over stored procedures,
 * a constructor, and a save method that signals failure through a return code. Each wrapper turns
 * its arguments into ObjectParameter objects, sending NULL for any argument that is null or has no
 * value. It then passes them by procedure name to ObjectContext.ExecuteFunction. Wrappers with a
 * result type return an ObjectResult<T> whose rows are read as it is enumerated; the others return
 * the integer the command reports. The constructor lifts the command timeout for every call made
 * through the context, and SaveChangesWitOutAudit stores any exception in UltimaExcepcion instead
 * of throwing it.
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
        /// Both date bounds arrive as strings, not DateTime, so no conversion or validation happens
        /// here and whatever text the caller gives reaches the procedure. The returned ObjectResult
        /// can be enumerated only once, so a caller that needs the rows twice must copy them first,
        /// for example with ToList.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteHistoricoDiaResumido_Result> sp_rep_ReporteHistoricoDiaResumido(string filtroFechaDesde, string filtroFechaHasta)
        {
            // A null string becomes a parameter that carries only its type and no value, so the
            // procedure receives NULL. A non-null string, including an empty one, is sent exactly
            // as given.
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));

            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));

            // DbContext exposes its underlying ObjectContext only through the explicit
            // IObjectContextAdapter interface, which is why every wrapper casts this before
            // calling ExecuteFunction. The first argument is the function import name and must
            // match the model, or the call fails at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteHistoricoDiaResumido_Result>("sp_rep_ReporteHistoricoDiaResumido", filtroFechaDesdeParameter, filtroFechaHastaParameter);
        }

        /// <summary>
        /// Here the date filters are DateTime? instead of strings, so the date type depends on the
        /// wrapper. The client and seller filters stay strings, and the currency filter is a Guid?.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasClientesVendedor_Result> sp_rep_ReporteVentasClientesVendedor(Nullable<System.DateTime> filtroFechaDesde, Nullable<System.DateTime> filtroFechaHasta, string filtroClientes, string filtroVendedor, Nullable<System.Guid> monedaFiltro)
        {
            // HasValue picks the branch. For example, filtroFechaDesde = null with
            // filtroFechaHasta set to a day yields one typed DateTime parameter with no value
            // (NULL) and one that carries that day.
            var filtroFechaDesdeParameter = filtroFechaDesde.HasValue ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(System.DateTime));

            var filtroFechaHastaParameter = filtroFechaHasta.HasValue ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(System.DateTime));

            var filtroClientesParameter = filtroClientes != null ?
                new ObjectParameter("filtroClientes", filtroClientes) :
                new ObjectParameter("filtroClientes", typeof(string));

            var filtroVendedorParameter = filtroVendedor != null ?
                new ObjectParameter("filtroVendedor", filtroVendedor) :
                new ObjectParameter("filtroVendedor", typeof(string));

            var monedaFiltroParameter = monedaFiltro.HasValue ?
                new ObjectParameter("monedaFiltro", monedaFiltro) :
                new ObjectParameter("monedaFiltro", typeof(System.Guid));

            // Each parameter carries its own name string, and that string, not the C# argument
            // name, is what must match the function import. The arguments are passed in the same
            // order the method declares them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasClientesVendedor_Result>("sp_rep_ReporteVentasClientesVendedor", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroClientesParameter, filtroVendedorParameter, monedaFiltroParameter);
        }

        /// <summary>
        /// tipo and ordenamiento are nullable ints. Passing tipo = null and ordenamiento = 2 yields
        /// a typed int parameter with no value for tipo and a parameter holding 2 for ordenamiento.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteApartados_Result> sp_rep_ReporteApartados(Nullable<System.DateTime> filtroFechaDesde, Nullable<System.DateTime> filtroFechaHasta, Nullable<System.Guid> monedaImprime, Nullable<int> tipo, Nullable<int> ordenamiento)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde.HasValue ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(System.DateTime));

            var filtroFechaHastaParameter = filtroFechaHasta.HasValue ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(System.DateTime));

            var monedaImprimeParameter = monedaImprime.HasValue ?
                new ObjectParameter("monedaImprime", monedaImprime) :
                new ObjectParameter("monedaImprime", typeof(System.Guid));

            // A null tipo is sent as NULL, not as 0, so null and 0 reach the procedure as
            // different inputs.
            var tipoParameter = tipo.HasValue ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(int));

            var ordenamientoParameter = ordenamiento.HasValue ?
                new ObjectParameter("ordenamiento", ordenamiento) :
                new ObjectParameter("ordenamiento", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteApartados_Result>("sp_rep_ReporteApartados", filtroFechaDesdeParameter, filtroFechaHastaParameter, monedaImprimeParameter, tipoParameter, ordenamientoParameter);
        }

        /// <summary>
        /// This wrapper takes the four filters as strings and returns typed rows. The similarly
        /// named wrapper below takes byte flags and returns only an integer.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteNotasCreditoCliente_Result> sp_rep_ReporteNotasCreditoCliente(string filtroFechaDesde, string filtroFechaHasta, string filtroCliente, string filtroEstado)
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

            var filtroEstadoParameter = filtroEstado != null ?
                new ObjectParameter("filtroEstado", filtroEstado) :
                new ObjectParameter("filtroEstado", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteNotasCreditoCliente_Result>("sp_rep_ReporteNotasCreditoCliente", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroClienteParameter, filtroEstadoParameter);
        }

        /// <summary>
        /// Because this wrapper uses the non-generic ExecuteFunction, no rows are handed back to
        /// the caller. The int it returns is the affected-row count the command reports, not a
        /// record count.
        /// </summary>
        public virtual int sp_rep_Reporte_NotasCreditoCliente(string filtroFechaDesde, string filtroFechaHasta, string filtroCliente, Nullable<byte> filtroAplicada, Nullable<byte> filtroAnulada)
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

            // The byte? flags are three-state: a value such as 0 or 1 is sent as given, and null
            // is sent as NULL rather than defaulting to 0.
            var filtroAplicadaParameter = filtroAplicada.HasValue ?
                new ObjectParameter("filtroAplicada", filtroAplicada) :
                new ObjectParameter("filtroAplicada", typeof(byte));

            var filtroAnuladaParameter = filtroAnulada.HasValue ?
                new ObjectParameter("filtroAnulada", filtroAnulada) :
                new ObjectParameter("filtroAnulada", typeof(byte));

            // Unlike the typed calls, this overload has no generic argument, so there is no result
            // type to map and nothing to enumerate.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_rep_Reporte_NotasCreditoCliente", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroClienteParameter, filtroAplicadaParameter, filtroAnuladaParameter);
        }

        /// <summary>
        /// The parameter names start with a capital letter (IdVendedor, FechaDesde, FechaHasta)
        /// while the C# arguments do not. Only the quoted strings are matched against the function
        /// import.
        /// </summary>
        public virtual ObjectResult<sp_comision_vendedor_factura_Result> sp_comision_vendedor_factura(Nullable<System.Guid> idVendedor, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta)
        {
            var idVendedorParameter = idVendedor.HasValue ?
                new ObjectParameter("IdVendedor", idVendedor) :
                new ObjectParameter("IdVendedor", typeof(System.Guid));

            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));

            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_comision_vendedor_factura_Result>("sp_comision_vendedor_factura", idVendedorParameter, fechaDesdeParameter, fechaHastaParameter);
        }

        /// <summary>
        /// cantMontos is a nullable short, so any caller value outside the short range must be
        /// narrowed before this call. Null sends NULL.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasCreditoResumido_Result> sp_rep_ReporteVentasCreditoResumido(string filtroCliente, string filtroFechaDesde, string filtroFechaHasta, Nullable<short> cantMontos)
        {
            var filtroClienteParameter = filtroCliente != null ?
                new ObjectParameter("filtroCliente", filtroCliente) :
                new ObjectParameter("filtroCliente", typeof(string));

            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));

            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));

            // A short? with no value becomes a typed Int16 parameter with no value, so the
            // parameter type is declared even when the value is NULL.
            var cantMontosParameter = cantMontos.HasValue ?
                new ObjectParameter("cantMontos", cantMontos) :
                new ObjectParameter("cantMontos", typeof(short));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasCreditoResumido_Result>("sp_rep_ReporteVentasCreditoResumido", filtroClienteParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, cantMontosParameter);
        }

        /// <summary>
        /// This takes the same three string filters as the wrapper above, minus cantMontos, and
        /// maps the rows to its own result type.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasCreditoDetallado_Result> sp_rep_ReporteVentasCreditoDetallado(string filtroCliente, string filtroFechaDesde, string filtroFechaHasta)
        {
            var filtroClienteParameter = filtroCliente != null ?
                new ObjectParameter("filtroCliente", filtroCliente) :
                new ObjectParameter("filtroCliente", typeof(string));

            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));

            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasCreditoDetallado_Result>("sp_rep_ReporteVentasCreditoDetallado", filtroClienteParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter);
        }

        /// <summary>
        /// idCaja is a short? and idMovimiento a Guid?. Either may be null, in which case the
        /// procedure gets NULL for that input.
        /// </summary>
        public virtual ObjectResult<sp_ObtieneCajaDiaria_Result> sp_ObtieneCajaDiaria(Nullable<short> idCaja, Nullable<System.Guid> idMovimiento)
        {
            var idCajaParameter = idCaja.HasValue ?
                new ObjectParameter("idCaja", idCaja) :
                new ObjectParameter("idCaja", typeof(short));

            var idMovimientoParameter = idMovimiento.HasValue ?
                new ObjectParameter("idMovimiento", idMovimiento) :
                new ObjectParameter("idMovimiento", typeof(System.Guid));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ObtieneCajaDiaria_Result>("sp_ObtieneCajaDiaria", idCajaParameter, idMovimientoParameter);
        }

        /// <summary>
        /// Four string filters and one decimal? are passed through unchanged. filtroOrdenamiento is
        /// a string here, whereas other wrappers use an int for ordering.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteListasPrecios_Result> sp_rep_ReporteListasPrecios(string filtroLista, string filtroCodigo, string filtroDepartamento, string filtroOrdenamiento, Nullable<decimal> filtroValorCambiario)
        {
            var filtroListaParameter = filtroLista != null ?
                new ObjectParameter("filtroLista", filtroLista) :
                new ObjectParameter("filtroLista", typeof(string));

            var filtroCodigoParameter = filtroCodigo != null ?
                new ObjectParameter("filtroCodigo", filtroCodigo) :
                new ObjectParameter("filtroCodigo", typeof(string));

            var filtroDepartamentoParameter = filtroDepartamento != null ?
                new ObjectParameter("filtroDepartamento", filtroDepartamento) :
                new ObjectParameter("filtroDepartamento", typeof(string));

            var filtroOrdenamientoParameter = filtroOrdenamiento != null ?
                new ObjectParameter("filtroOrdenamiento", filtroOrdenamiento) :
                new ObjectParameter("filtroOrdenamiento", typeof(string));

            // A decimal? without a value becomes a typed decimal parameter holding NULL, so the
            // procedure sees no value rather than 0.
            var filtroValorCambiarioParameter = filtroValorCambiario.HasValue ?
                new ObjectParameter("filtroValorCambiario", filtroValorCambiario) :
                new ObjectParameter("filtroValorCambiario", typeof(decimal));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteListasPrecios_Result>("sp_rep_ReporteListasPrecios", filtroListaParameter, filtroCodigoParameter, filtroDepartamentoParameter, filtroOrdenamientoParameter, filtroValorCambiarioParameter);
        }

        /// <summary>
        /// This wrapper takes eight inputs: two Guid? ids, five bool? switches and a string
        /// criterion, all passed in declaration order.
        /// </summary>
        public virtual ObjectResult<sp_consulta_articulos_facturacion_Result> sp_consulta_articulos_facturacion(Nullable<System.Guid> idBodega, Nullable<System.Guid> idLista, Nullable<bool> muestraSoloVentaPeso, Nullable<bool> validarActivoStock, Nullable<bool> muestraInactivos, Nullable<bool> ocultaStockCero, Nullable<bool> muestraServicios, string criterio)
        {
            var idBodegaParameter = idBodega.HasValue ?
                new ObjectParameter("IdBodega", idBodega) :
                new ObjectParameter("IdBodega", typeof(System.Guid));

            var idListaParameter = idLista.HasValue ?
                new ObjectParameter("IdLista", idLista) :
                new ObjectParameter("IdLista", typeof(System.Guid));

            // Each bool? switch has three states: true, false, or null sent as NULL. Passing null
            // is therefore not the same as passing false.
            var muestraSoloVentaPesoParameter = muestraSoloVentaPeso.HasValue ?
                new ObjectParameter("MuestraSoloVentaPeso", muestraSoloVentaPeso) :
                new ObjectParameter("MuestraSoloVentaPeso", typeof(bool));

            var validarActivoStockParameter = validarActivoStock.HasValue ?
                new ObjectParameter("ValidarActivoStock", validarActivoStock) :
                new ObjectParameter("ValidarActivoStock", typeof(bool));

            var muestraInactivosParameter = muestraInactivos.HasValue ?
                new ObjectParameter("MuestraInactivos", muestraInactivos) :
                new ObjectParameter("MuestraInactivos", typeof(bool));

            var ocultaStockCeroParameter = ocultaStockCero.HasValue ?
                new ObjectParameter("OcultaStockCero", ocultaStockCero) :
                new ObjectParameter("OcultaStockCero", typeof(bool));

            var muestraServiciosParameter = muestraServicios.HasValue ?
                new ObjectParameter("MuestraServicios", muestraServicios) :
                new ObjectParameter("MuestraServicios", typeof(bool));

            // criterio follows the string rule: null sends NULL, and an empty string is sent as an
            // empty string.
            var criterioParameter = criterio != null ?
                new ObjectParameter("Criterio", criterio) :
                new ObjectParameter("Criterio", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_consulta_articulos_facturacion_Result>("sp_consulta_articulos_facturacion", idBodegaParameter, idListaParameter, muestraSoloVentaPesoParameter, validarActivoStockParameter, muestraInactivosParameter, ocultaStockCeroParameter, muestraServiciosParameter, criterioParameter);
        }

        /// <summary>
        /// The decimal importeCambio and the invoice id are both optional at this level. Null for
        /// either reaches the procedure as NULL, and the rows come back as
        /// sp_Obtener_Factura_Result.
        /// </summary>
        public virtual ObjectResult<sp_Obtener_Factura_Result> sp_Obtener_Factura(Nullable<decimal> importeCambio, Nullable<System.Guid> idFactura)
        {
            var importeCambioParameter = importeCambio.HasValue ?
                new ObjectParameter("importeCambio", importeCambio) :
                new ObjectParameter("importeCambio", typeof(decimal));

            var idFacturaParameter = idFactura.HasValue ?
                new ObjectParameter("IdFactura", idFactura) :
                new ObjectParameter("IdFactura", typeof(System.Guid));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Obtener_Factura_Result>("sp_Obtener_Factura", importeCambioParameter, idFacturaParameter);
        }

        /// <summary>
        /// This returns only the integer count from the command, so any rows the procedure creates
        /// must be read back through other queries.
        /// </summary>
        public virtual int sp_crea_venta_temporal_de_moviento(string machineName, Nullable<System.Guid> idLibroPrecio)
        {
            // machineName is passed as a plain string parameter named MachineName; null sends
            // NULL.
            var machineNameParameter = machineName != null ?
                new ObjectParameter("MachineName", machineName) :
                new ObjectParameter("MachineName", typeof(string));

            var idLibroPrecioParameter = idLibroPrecio.HasValue ?
                new ObjectParameter("IdLibroPrecio", idLibroPrecio) :
                new ObjectParameter("IdLibroPrecio", typeof(System.Guid));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_crea_venta_temporal_de_moviento", machineNameParameter, idLibroPrecioParameter);
        }

        /// <summary>
        /// Two DateTime? bounds are handled with the same HasValue rule as the other date-typed
        /// reports.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteResumenVentaDepto_Result> sp_rep_ReporteResumenVentaDepto(Nullable<System.DateTime> filtroFechaDesde, Nullable<System.DateTime> filtroFechaHasta)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde.HasValue ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(System.DateTime));

            var filtroFechaHastaParameter = filtroFechaHasta.HasValue ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteResumenVentaDepto_Result>("sp_rep_ReporteResumenVentaDepto", filtroFechaDesdeParameter, filtroFechaHastaParameter);
        }

        /// <summary>
        /// IncluyeAnuladas is a bool?, so a caller can send true, false or NULL. Its parameter name
        /// starts with a capital letter, unlike the two date names beside it.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteNotasCreditoCliente_detallado_Result> sp_rep_ReporteNotasCreditoCliente_detallado(Nullable<System.DateTime> filtroFechaDesde, Nullable<System.DateTime> filtroFechaHasta, Nullable<bool> incluyeAnuladas)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde.HasValue ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(System.DateTime));

            var filtroFechaHastaParameter = filtroFechaHasta.HasValue ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(System.DateTime));

            var incluyeAnuladasParameter = incluyeAnuladas.HasValue ?
                new ObjectParameter("IncluyeAnuladas", incluyeAnuladas) :
                new ObjectParameter("IncluyeAnuladas", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteNotasCreditoCliente_detallado_Result>("sp_rep_ReporteNotasCreditoCliente_detallado", filtroFechaDesdeParameter, filtroFechaHastaParameter, incluyeAnuladasParameter);
        }

        /// <summary>
        /// The whole XML document is sent as one string parameter. Because the constructor sets the
        /// command timeout to zero, a long load is not cut off by a client-side timeout. The method
        /// returns only the command's integer count.
        /// </summary>
        public virtual int sp_CargaInventarioAlternativaXML(string xml, Nullable<bool> reemplaza, Nullable<System.Guid> pIDuser, Nullable<System.Guid> pIDtienda, string coddPrecio)
        {
            var xmlParameter = xml != null ?
                new ObjectParameter("xml", xml) :
                new ObjectParameter("xml", typeof(string));

            // reemplaza is a bool?: null sends NULL, which differs from sending false.
            var reemplazaParameter = reemplaza.HasValue ?
                new ObjectParameter("reemplaza", reemplaza) :
                new ObjectParameter("reemplaza", typeof(bool));

            var pIDuserParameter = pIDuser.HasValue ?
                new ObjectParameter("PIDuser", pIDuser) :
                new ObjectParameter("PIDuser", typeof(System.Guid));

            var pIDtiendaParameter = pIDtienda.HasValue ?
                new ObjectParameter("PIDtienda", pIDtienda) :
                new ObjectParameter("PIDtienda", typeof(System.Guid));

            var coddPrecioParameter = coddPrecio != null ?
                new ObjectParameter("CoddPrecio", coddPrecio) :
                new ObjectParameter("CoddPrecio", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_CargaInventarioAlternativaXML", xmlParameter, reemplazaParameter, pIDuserParameter, pIDtiendaParameter, coddPrecioParameter);
        }

        /// <summary>
        /// Two bool? switches and two decimal? amounts are passed by name. Each argument set to
        /// null reaches the procedure as NULL instead of a default such as false or 0.
        /// </summary>
        public virtual int sp_grava_articulos_servicios(Nullable<bool> actualizaArticulo, Nullable<bool> actualizaServicio, Nullable<decimal> porcentajeGravadoArticulos, Nullable<decimal> porcentajeGravadoServicios)
        {
            var actualizaArticuloParameter = actualizaArticulo.HasValue ?
                new ObjectParameter("actualizaArticulo", actualizaArticulo) :
                new ObjectParameter("actualizaArticulo", typeof(bool));

            var actualizaServicioParameter = actualizaServicio.HasValue ?
                new ObjectParameter("actualizaServicio", actualizaServicio) :
                new ObjectParameter("actualizaServicio", typeof(bool));

            var porcentajeGravadoArticulosParameter = porcentajeGravadoArticulos.HasValue ?
                new ObjectParameter("porcentajeGravadoArticulos", porcentajeGravadoArticulos) :
                new ObjectParameter("porcentajeGravadoArticulos", typeof(decimal));

            var porcentajeGravadoServiciosParameter = porcentajeGravadoServicios.HasValue ?
                new ObjectParameter("porcentajeGravadoServicios", porcentajeGravadoServicios) :
                new ObjectParameter("porcentajeGravadoServicios", typeof(decimal));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_grava_articulos_servicios", actualizaArticuloParameter, actualizaServicioParameter, porcentajeGravadoArticulosParameter, porcentajeGravadoServiciosParameter);
        }

        /// <summary>
        /// This is the only wrapper with no parameters; it runs the procedure and returns the
        /// integer count reported by the command.
        /// </summary>
        public virtual int sp_actualiza_precios()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_actualiza_precios");
        }

        /// <summary>
        /// Only SaveChangesWitOutAudit sets this property, and only when its save throws. The
        /// private setter keeps callers from writing it, and a later successful save does not reset
        /// it.
        /// </summary>
        public Exception UltimaExcepcion
        {
            get; private set;
        }

        /// <summary>
        /// Holds the same string the constructor handed to DbContext.
        /// </summary>
        private string cadenaConexion;

        /// <summary>
        /// The string goes to the DbContext(string) constructor, which accepts either a full
        /// connection string or a name that refers to a configured connection.
        /// </summary>
        public CYLERIXEntities(string cadenaConexion)
            : base(cadenaConexion)
        {
            // A CommandTimeout of zero makes commands wait indefinitely. Setting it on the
            // ObjectContext applies it to every ExecuteFunction call above and to SaveChanges made
            // through this instance.
            this.cadenaConexion = cadenaConexion;
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 0;
        }

        /// <summary>
        /// This returns the number of entries written, or -1 on failure, instead of throwing. For
        /// example, saving three modified entities returns 3; if the save throws, the exception is
        /// stored and -1 is returned.
        /// </summary>
        public int SaveChangesWitOutAudit()
        {
            try
            {
                // Calling base.SaveChanges goes straight to DbContext.SaveChanges, so any
                // SaveChanges override declared on this class is skipped.
                return base.SaveChanges();
            }
            catch (Exception e)
            {
                // The exception is kept so the caller can inspect it after seeing -1. Since
                // success leaves the property unchanged, the caller should read it only after a -1
                // result.
                UltimaExcepcion = e;
                // A successful SaveChanges returns zero or more, so -1 cannot be mistaken for a
                // real count.
                return -1;
            }
        }
    }
}
