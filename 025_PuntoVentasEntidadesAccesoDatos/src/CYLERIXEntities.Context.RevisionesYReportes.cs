/*
 * Exposes database stored procedures and two composable functions as typed methods on the Entity
 * Framework 6 context. Every method follows the same path: it wraps each argument in an
 * ObjectParameter and hands the set to the ObjectContext behind this DbContext. A null argument
 * becomes a typed parameter that has no value. Procedures that only act on data return the int
 * from ExecuteFunction. Report-style procedures return an ObjectResult of a generated result
 * class, and the two functions return deferred IQueryable sequences. No state is kept between
 * calls beyond the context itself, and the methods do not depend on one another or on call order.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    
    public partial class CYLERIXEntities : DbContext
    {
        /// <summary>
        /// Runs the procedure and maps each returned row to sp_rep_ReporteZonasGeograficas_Result.
        /// The ObjectResult reads from the open data reader as it is enumerated and can be
        /// enumerated only once, so a caller that needs the rows twice has to copy them first, for
        /// example with ToList.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteZonasGeograficas_Result> sp_rep_ReporteZonasGeograficas(string filtroPais, string filtroZonaAdmin)
        {
            // A null filter becomes a string-typed parameter with no value, which reaches the
            // procedure as a database null. An empty string is not null and is sent as an empty
            // value, so null and "" give the procedure two different inputs.
            var filtroPaisParameter = filtroPais != null ?
                new ObjectParameter("filtroPais", filtroPais) :
                new ObjectParameter("filtroPais", typeof(string));
    
            var filtroZonaAdminParameter = filtroZonaAdmin != null ?
                new ObjectParameter("filtroZonaAdmin", filtroZonaAdmin) :
                new ObjectParameter("filtroZonaAdmin", typeof(string));
    
            // The cast exposes the underlying ObjectContext, which owns the function imports. The
            // name string must match a function import in the model, otherwise the call fails at
            // run time rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteZonasGeograficas_Result>("sp_rep_ReporteZonasGeograficas", filtroPaisParameter, filtroZonaAdminParameter);
        }
    
        /// <summary>
        /// The procedure's rows, if any, are not mapped. The returned int is the affected-row
        /// figure that ExecuteFunction reports, not a value computed by this method.
        /// </summary>
        public virtual int sp_reserva_stock_compuestos(Nullable<System.Guid> idArticulo, Nullable<System.Guid> idUsuario, Nullable<System.Guid> idTienda)
        {
            // A Guid? with no value becomes a Guid-typed parameter without a value, sent as a
            // database null. The names given to ObjectParameter, here capitalised, must match the
            // function import's parameter names, not the C# argument names.
            var idArticuloParameter = idArticulo.HasValue ?
                new ObjectParameter("IdArticulo", idArticulo) :
                new ObjectParameter("IdArticulo", typeof(System.Guid));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(System.Guid));
    
            var idTiendaParameter = idTienda.HasValue ?
                new ObjectParameter("IdTienda", idTienda) :
                new ObjectParameter("IdTienda", typeof(System.Guid));
    
            // Runs immediately against the database. It does not go through SaveChanges, and it
            // neither saves nor discards any pending tracked changes on this context.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_reserva_stock_compuestos", idArticuloParameter, idUsuarioParameter, idTiendaParameter);
        }
    
        /// <summary>
        /// Sends an article id and a decimal rate. A null rate goes out as a database null, not as
        /// zero, so a caller that means a zero rate must pass 0m.
        /// </summary>
        public virtual int sp_RevisaImpuesto1(Nullable<System.Guid> idArt, Nullable<decimal> porcImpuesto)
        {
            var idArtParameter = idArt.HasValue ?
                new ObjectParameter("idArt", idArt) :
                new ObjectParameter("idArt", typeof(System.Guid));
    
            var porcImpuestoParameter = porcImpuesto.HasValue ?
                new ObjectParameter("PorcImpuesto", porcImpuesto) :
                new ObjectParameter("PorcImpuesto", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_RevisaImpuesto1", idArtParameter, porcImpuestoParameter);
        }
    
        /// <summary>
        /// The parameter names CodIMpuesto2, idArt and porcentaje are kept exactly as written,
        /// casing included. They must stay in step with the model's function import.
        /// </summary>
        public virtual int sp_RevisaImpuesto2(string codIMpuesto2, Nullable<System.Guid> idArt, Nullable<decimal> porcentaje)
        {
            var codIMpuesto2Parameter = codIMpuesto2 != null ?
                new ObjectParameter("CodIMpuesto2", codIMpuesto2) :
                new ObjectParameter("CodIMpuesto2", typeof(string));
    
            var idArtParameter = idArt.HasValue ?
                new ObjectParameter("idArt", idArt) :
                new ObjectParameter("idArt", typeof(System.Guid));
    
            // Same null rule as the rate in sp_RevisaImpuesto1: no value sends a database null,
            // while 0m sends a real zero.
            var porcentajeParameter = porcentaje.HasValue ?
                new ObjectParameter("porcentaje", porcentaje) :
                new ObjectParameter("porcentaje", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_RevisaImpuesto2", codIMpuesto2Parameter, idArtParameter, porcentajeParameter);
        }
    
        /// <summary>
        /// Eleven arguments are each wrapped on their own, so any mix of them may be null. They are
        /// passed to ExecuteFunction in the same order as they appear in the method signature.
        /// </summary>
        public virtual int sp_RevisaPrecio(Nullable<bool> creado, Nullable<System.Guid> artId, Nullable<decimal> coeficiente1, Nullable<decimal> coeficiente2, Nullable<int> redondeo, Nullable<decimal> sumaFija, Nullable<decimal> precioVenta, string baseCalculo, string codPrecio, Nullable<bool> impuestoIncluido, Nullable<decimal> precioFinal)
        {
            // For Nullable<bool>, false and null differ. false is sent as a real boolean value,
            // and null as a database null with type bool.
            var creadoParameter = creado.HasValue ?
                new ObjectParameter("creado", creado) :
                new ObjectParameter("creado", typeof(bool));
    
            var artIdParameter = artId.HasValue ?
                new ObjectParameter("ArtId", artId) :
                new ObjectParameter("ArtId", typeof(System.Guid));
    
            var coeficiente1Parameter = coeficiente1.HasValue ?
                new ObjectParameter("coeficiente1", coeficiente1) :
                new ObjectParameter("coeficiente1", typeof(decimal));
    
            var coeficiente2Parameter = coeficiente2.HasValue ?
                new ObjectParameter("coeficiente2", coeficiente2) :
                new ObjectParameter("coeficiente2", typeof(decimal));
    
            // redondeo is an int?, unlike the decimal coefficients around it. Its value is passed
            // unchanged, and nothing here rounds any of the prices.
            var redondeoParameter = redondeo.HasValue ?
                new ObjectParameter("redondeo", redondeo) :
                new ObjectParameter("redondeo", typeof(int));
    
            var sumaFijaParameter = sumaFija.HasValue ?
                new ObjectParameter("sumaFija", sumaFija) :
                new ObjectParameter("sumaFija", typeof(decimal));
    
            var precioVentaParameter = precioVenta.HasValue ?
                new ObjectParameter("precioVenta", precioVenta) :
                new ObjectParameter("precioVenta", typeof(decimal));
    
            // baseCalculo and codPrecio are free strings passed as given, with no checks here.
            // Only a null turns into a database null.
            var baseCalculoParameter = baseCalculo != null ?
                new ObjectParameter("baseCalculo", baseCalculo) :
                new ObjectParameter("baseCalculo", typeof(string));
    
            var codPrecioParameter = codPrecio != null ?
                new ObjectParameter("CodPrecio", codPrecio) :
                new ObjectParameter("CodPrecio", typeof(string));
    
            var impuestoIncluidoParameter = impuestoIncluido.HasValue ?
                new ObjectParameter("ImpuestoIncluido", impuestoIncluido) :
                new ObjectParameter("ImpuestoIncluido", typeof(bool));
    
            // PrecioFinal and precioVenta are separate decimals. Both are sent independently, and
            // this method does not derive either from the coefficients or from sumaFija.
            var precioFinalParameter = precioFinal.HasValue ?
                new ObjectParameter("PrecioFinal", precioFinal) :
                new ObjectParameter("PrecioFinal", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_RevisaPrecio", creadoParameter, artIdParameter, coeficiente1Parameter, coeficiente2Parameter, redondeoParameter, sumaFijaParameter, precioVentaParameter, baseCalculoParameter, codPrecioParameter, impuestoIncluidoParameter, precioFinalParameter);
        }
    
        /// <summary>
        /// Seven arguments map to seven procedure parameters. stock is a decimal, so fractional
        /// quantities such as 2.5m pass through unchanged.
        /// </summary>
        public virtual int sp_RevisaStock(Nullable<System.Guid> idArt, Nullable<bool> reemplaza, string serie, Nullable<decimal> stock, Nullable<System.Guid> idBod, Nullable<System.Guid> idUser, Nullable<System.Guid> idTienda)
        {
            var idArtParameter = idArt.HasValue ?
                new ObjectParameter("idArt", idArt) :
                new ObjectParameter("idArt", typeof(System.Guid));
    
            var reemplazaParameter = reemplaza.HasValue ?
                new ObjectParameter("reemplaza", reemplaza) :
                new ObjectParameter("reemplaza", typeof(bool));
    
            // serie is the only string argument here. A null sends a database null, and an empty
            // string is sent as empty.
            var serieParameter = serie != null ?
                new ObjectParameter("serie", serie) :
                new ObjectParameter("serie", typeof(string));
    
            var stockParameter = stock.HasValue ?
                new ObjectParameter("stock", stock) :
                new ObjectParameter("stock", typeof(decimal));
    
            var idBodParameter = idBod.HasValue ?
                new ObjectParameter("idBod", idBod) :
                new ObjectParameter("idBod", typeof(System.Guid));
    
            var idUserParameter = idUser.HasValue ?
                new ObjectParameter("idUser", idUser) :
                new ObjectParameter("idUser", typeof(System.Guid));
    
            var idTiendaParameter = idTienda.HasValue ?
                new ObjectParameter("idTienda", idTienda) :
                new ObjectParameter("idTienda", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_RevisaStock", idArtParameter, reemplazaParameter, serieParameter, stockParameter, idBodParameter, idUserParameter, idTiendaParameter);
        }
    
        /// <summary>
        /// articuloNuevo is an int? rather than a bool, so any integer value is passed through as
        /// given.
        /// </summary>
        public virtual int sp_RevisaUMedida(Nullable<System.Guid> idArt, string umedida, Nullable<int> articuloNuevo)
        {
            var idArtParameter = idArt.HasValue ?
                new ObjectParameter("idArt", idArt) :
                new ObjectParameter("idArt", typeof(System.Guid));
    
            var umedidaParameter = umedida != null ?
                new ObjectParameter("Umedida", umedida) :
                new ObjectParameter("Umedida", typeof(string));
    
            var articuloNuevoParameter = articuloNuevo.HasValue ?
                new ObjectParameter("articuloNuevo", articuloNuevo) :
                new ObjectParameter("articuloNuevo", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_RevisaUMedida", idArtParameter, umedidaParameter, articuloNuevoParameter);
        }
    
        /// <summary>
        /// resultado is passed through without wrapping. The caller creates that ObjectParameter
        /// with the name and type the function import declares, then reads its Value after this
        /// method returns. The non-generic ExecuteFunction runs the command before returning, so
        /// the output value is already set by then.
        /// </summary>
        public virtual int sp_transaccion_puede_anularse(Nullable<System.Guid> idTransaccion, ObjectParameter resultado)
        {
            // Only the input id is built here. A missing id is sent as a Guid-typed database null.
            var idTransaccionParameter = idTransaccion.HasValue ?
                new ObjectParameter("IdTransaccion", idTransaccion) :
                new ObjectParameter("IdTransaccion", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_transaccion_puede_anularse", idTransaccionParameter, resultado);
        }
    
        /// <summary>
        /// The date bounds are typed DateTime?, so each value is sent with its time part as given.
        /// No truncation to whole days happens here.
        /// </summary>
        public virtual ObjectResult<sp_VencimientosDia_Result> sp_VencimientosDia(Nullable<System.DateTime> desde, Nullable<System.DateTime> hasta, string comprobante, string proveedor)
        {
            var desdeParameter = desde.HasValue ?
                new ObjectParameter("desde", desde) :
                new ObjectParameter("desde", typeof(System.DateTime));
    
            var hastaParameter = hasta.HasValue ?
                new ObjectParameter("hasta", hasta) :
                new ObjectParameter("hasta", typeof(System.DateTime));
    
            // comprobante and proveedor are optional text filters. Null sends a database null, and
            // any string, including an empty one, is sent unchanged.
            var comprobanteParameter = comprobante != null ?
                new ObjectParameter("comprobante", comprobante) :
                new ObjectParameter("comprobante", typeof(string));
    
            var proveedorParameter = proveedor != null ?
                new ObjectParameter("proveedor", proveedor) :
                new ObjectParameter("proveedor", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_VencimientosDia_Result>("sp_VencimientosDia", desdeParameter, hastaParameter, comprobanteParameter, proveedorParameter);
        }
    
        /// <summary>
        /// The attribute binds this method to the model function SplitString in the CYLERIXEntities
        /// namespace. That lets LINQ to Entities translate a call to it inside a larger query.
        /// </summary>
        [DbFunction("CYLERIXEntities", "SplitString")]
        public virtual IQueryable<Nullable<int>> SplitString(string @string, string delimitador)
        {
            // @string is the C# escape for a keyword used as an identifier. The ObjectParameter
            // name String must match the @String placeholder in the Entity SQL text below, or the
            // query cannot bind it.
            var stringParameter = @string != null ?
                new ObjectParameter("String", @string) :
                new ObjectParameter("String", typeof(string));
    
            var delimitadorParameter = delimitador != null ?
                new ObjectParameter("Delimitador", delimitador) :
                new ObjectParameter("Delimitador", typeof(string));
    
            // CreateQuery builds a deferred query. Nothing reaches the database until the
            // IQueryable is enumerated, and each enumeration runs it again. Elements are int?, so
            // a returned row can carry a null.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Nullable<int>>("[CYLERIXEntities].[SplitString](@String, @Delimitador)", stringParameter, delimitadorParameter);
        }
    
        /// <summary>
        /// Same composable pattern as SplitString, bound to udf_GetList. It yields Guid? values
        /// instead of ints.
        /// </summary>
        [DbFunction("CYLERIXEntities", "udf_GetList")]
        public virtual IQueryable<Nullable<System.Guid>> udf_GetList(string list)
        {
            // The name list must match the @list placeholder in the Entity SQL below. A null list
            // is sent as a database null.
            var listParameter = list != null ?
                new ObjectParameter("list", list) :
                new ObjectParameter("list", typeof(string));
    
            // Deferred like SplitString. The result can be used inside other LINQ to Entities
            // queries, for example in a Contains filter, and runs in the database as part of them.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Nullable<System.Guid>>("[CYLERIXEntities].[udf_GetList](@list)", listParameter);
        }
    
        /// <summary>
        /// consecutivo is a caller-built output ObjectParameter, like resultado in
        /// sp_transaccion_puede_anularse. Its Value can be read once this method returns. codigo is
        /// a short, so values outside -32768 to 32767 cannot be passed.
        /// </summary>
        public virtual int sp_aumenta_consecutivo(Nullable<short> codigo, ObjectParameter consecutivo)
        {
            var codigoParameter = codigo.HasValue ?
                new ObjectParameter("codigo", codigo) :
                new ObjectParameter("codigo", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_aumenta_consecutivo", codigoParameter, consecutivo);
        }
    
        /// <summary>
        /// Three optional string inputs. orden is passed as text, and this method builds no SQL
        /// from it.
        /// </summary>
        public virtual ObjectResult<sp_rep_ExistenciaArticulos_Result> sp_rep_ExistenciaArticulos(string filtroDepto, string filtroExistenciaArt, string orden)
        {
            var filtroDeptoParameter = filtroDepto != null ?
                new ObjectParameter("filtroDepto", filtroDepto) :
                new ObjectParameter("filtroDepto", typeof(string));
    
            var filtroExistenciaArtParameter = filtroExistenciaArt != null ?
                new ObjectParameter("filtroExistenciaArt", filtroExistenciaArt) :
                new ObjectParameter("filtroExistenciaArt", typeof(string));
    
            var ordenParameter = orden != null ?
                new ObjectParameter("orden", orden) :
                new ObjectParameter("orden", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ExistenciaArticulos_Result>("sp_rep_ExistenciaArticulos", filtroDeptoParameter, filtroExistenciaArtParameter, ordenParameter);
        }
    
        /// <summary>
        /// Returns the rows for one comprobante as sp_documento_devolucion_venta_Result. With a
        /// null comprobante the procedure receives a database null.
        /// </summary>
        public virtual ObjectResult<sp_documento_devolucion_venta_Result> sp_documento_devolucion_venta(string comprobante)
        {
            var comprobanteParameter = comprobante != null ?
                new ObjectParameter("comprobante", comprobante) :
                new ObjectParameter("comprobante", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_documento_devolucion_venta_Result>("sp_documento_devolucion_venta", comprobanteParameter);
        }
    
        /// <summary>
        /// Five arguments go into sp_comp_art. CantidadComponer is a decimal passed as given, so
        /// zero or negative amounts are not rejected here.
        /// </summary>
        public virtual int sp_comp_art(Nullable<System.Guid> artCompuesto, Nullable<System.Guid> bodegaId, Nullable<decimal> cantidadComponer, Nullable<System.Guid> usrActua, Nullable<System.Guid> tiendaActua)
        {
            var artCompuestoParameter = artCompuesto.HasValue ?
                new ObjectParameter("artCompuesto", artCompuesto) :
                new ObjectParameter("artCompuesto", typeof(System.Guid));
    
            var bodegaIdParameter = bodegaId.HasValue ?
                new ObjectParameter("BodegaId", bodegaId) :
                new ObjectParameter("BodegaId", typeof(System.Guid));
    
            var cantidadComponerParameter = cantidadComponer.HasValue ?
                new ObjectParameter("CantidadComponer", cantidadComponer) :
                new ObjectParameter("CantidadComponer", typeof(decimal));
    
            var usrActuaParameter = usrActua.HasValue ?
                new ObjectParameter("usrActua", usrActua) :
                new ObjectParameter("usrActua", typeof(System.Guid));
    
            var tiendaActuaParameter = tiendaActua.HasValue ?
                new ObjectParameter("tiendaActua", tiendaActua) :
                new ObjectParameter("tiendaActua", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_comp_art", artCompuestoParameter, bodegaIdParameter, cantidadComponerParameter, usrActuaParameter, tiendaActuaParameter);
        }
    
        /// <summary>
        /// Single-argument call. A missing idCompra is sent as a Guid-typed database null, and the
        /// int result comes straight from ExecuteFunction.
        /// </summary>
        public virtual int sp_actualiza_comprobante_compra_anulada(Nullable<System.Guid> idCompra)
        {
            var idCompraParameter = idCompra.HasValue ?
                new ObjectParameter("idCompra", idCompra) :
                new ObjectParameter("idCompra", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_actualiza_comprobante_compra_anulada", idCompraParameter);
        }
    
        /// <summary>
        /// The date filters here are strings, not DateTime. They are passed through as they are,
        /// with no parsing or format check. idMoneda is also a string.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasNetas_Result> sp_rep_ReporteVentasNetas(string filtroFechaDesde, string filtroFechaHasta, string idMoneda)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var idMonedaParameter = idMoneda != null ?
                new ObjectParameter("idMoneda", idMoneda) :
                new ObjectParameter("idMoneda", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasNetas_Result>("sp_rep_ReporteVentasNetas", filtroFechaDesdeParameter, filtroFechaHastaParameter, idMonedaParameter);
        }
    
        /// <summary>
        /// Same three string inputs as sp_rep_ReporteVentasNetas, but they go to a different
        /// procedure and result class.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteSumatoriaImpuestos_Result> sp_rep_ReporteSumatoriaImpuestos(string filtroFechaDesde, string filtroFechaHasta, string idMoneda)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var idMonedaParameter = idMoneda != null ?
                new ObjectParameter("idMoneda", idMoneda) :
                new ObjectParameter("idMoneda", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteSumatoriaImpuestos_Result>("sp_rep_ReporteSumatoriaImpuestos", filtroFechaDesdeParameter, filtroFechaHastaParameter, idMonedaParameter);
        }
    
        /// <summary>
        /// Unlike the two reports above, the date filters here are DateTime?. A value carries its
        /// time part, and a missing one is sent as a DateTime-typed database null.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteVentasFechaResumido_Result> sp_rep_ReporteVentasFechaResumido(Nullable<System.DateTime> filtroFechaDesde, Nullable<System.DateTime> filtroFechaHasta, string idMoneda)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde.HasValue ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(System.DateTime));
    
            var filtroFechaHastaParameter = filtroFechaHasta.HasValue ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(System.DateTime));
    
            var idMonedaParameter = idMoneda != null ?
                new ObjectParameter("idMoneda", idMoneda) :
                new ObjectParameter("idMoneda", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteVentasFechaResumido_Result>("sp_rep_ReporteVentasFechaResumido", filtroFechaDesdeParameter, filtroFechaHastaParameter, idMonedaParameter);
        }
    
        /// <summary>
        /// One optional date. Its rows map to sp_tipo_cambio_Result, and the ObjectResult can be
        /// enumerated only once.
        /// </summary>
        public virtual ObjectResult<sp_tipo_cambio_Result> sp_tipo_cambio(Nullable<System.DateTime> fechaMovimiento)
        {
            var fechaMovimientoParameter = fechaMovimiento.HasValue ?
                new ObjectParameter("fechaMovimiento", fechaMovimiento) :
                new ObjectParameter("fechaMovimiento", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_tipo_cambio_Result>("sp_tipo_cambio", fechaMovimientoParameter);
        }
    
        /// <summary>
        /// tipoCambio is sent as a decimal alongside comprobante. A null rate reaches the procedure
        /// as a database null, not as 1 or 0.
        /// </summary>
        public virtual ObjectResult<sp_recibos_cuentas_cliente_Result> sp_recibos_cuentas_cliente(string comprobante, Nullable<decimal> tipoCambio)
        {
            var comprobanteParameter = comprobante != null ?
                new ObjectParameter("comprobante", comprobante) :
                new ObjectParameter("comprobante", typeof(string));
    
            var tipoCambioParameter = tipoCambio.HasValue ?
                new ObjectParameter("tipoCambio", tipoCambio) :
                new ObjectParameter("tipoCambio", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_recibos_cuentas_cliente_Result>("sp_recibos_cuentas_cliente", comprobanteParameter, tipoCambioParameter);
        }
    
        /// <summary>
        /// The parameter name IdHistorico is capitalised while the C# argument is not. The model's
        /// name is the one that must match.
        /// </summary>
        public virtual ObjectResult<sp_formas_pago_Historico_Result> sp_formas_pago_Historico(Nullable<System.Guid> idHistorico)
        {
            var idHistoricoParameter = idHistorico.HasValue ?
                new ObjectParameter("IdHistorico", idHistorico) :
                new ObjectParameter("IdHistorico", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_formas_pago_Historico_Result>("sp_formas_pago_Historico", idHistoricoParameter);
        }
    
        /// <summary>
        /// Takes two Guid? ids. Either one, when null, is sent as a database null, and the call
        /// runs at once, outside SaveChanges.
        /// </summary>
        public virtual int sp_realiza_conteo_fisico(Nullable<System.Guid> conteoIdt, Nullable<System.Guid> idTienda)
        {
            var conteoIdtParameter = conteoIdt.HasValue ?
                new ObjectParameter("ConteoIdt", conteoIdt) :
                new ObjectParameter("ConteoIdt", typeof(System.Guid));
    
            var idTiendaParameter = idTienda.HasValue ?
                new ObjectParameter("IdTienda", idTienda) :
                new ObjectParameter("IdTienda", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_realiza_conteo_fisico", conteoIdtParameter, idTiendaParameter);
        }
    
        /// <summary>
        /// Four optional string filters, including dates as text, are passed unchanged in the order
        /// shown. The rows map to sp_rep_ReporteCompras_Result and are read lazily as the result is
        /// enumerated.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteCompras_Result> sp_rep_ReporteCompras(string filtroProveedor, string filtroFechaDesde, string filtroFechaHasta, string filtroEstado)
        {
            var filtroProveedorParameter = filtroProveedor != null ?
                new ObjectParameter("filtroProveedor", filtroProveedor) :
                new ObjectParameter("filtroProveedor", typeof(string));
    
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroEstadoParameter = filtroEstado != null ?
                new ObjectParameter("filtroEstado", filtroEstado) :
                new ObjectParameter("filtroEstado", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteCompras_Result>("sp_rep_ReporteCompras", filtroProveedorParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroEstadoParameter);
        }
    }
}
