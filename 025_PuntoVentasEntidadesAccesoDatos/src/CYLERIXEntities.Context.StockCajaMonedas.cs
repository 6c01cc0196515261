/*
 * Exposes a set of SQL stored procedures as typed methods on the Entity Framework 6 context,
 * covering stock movements, article composition and decomposition, cash register data, currency
 * exchange, receivables balances and purchase processing. Each method follows the same pattern:
 * every nullable or string argument becomes a named ObjectParameter, and the call is handed to the
 * underlying ObjectContext through IObjectContextAdapter with ExecuteFunction. Methods with a row
 * type return an ObjectResult that reads rows lazily and can be enumerated only once. Methods
 * returning int report the affected-row count, and any ObjectParameter arguments the caller passes
 * in carry output values back.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class CYLERIXEntities : DbContext
    {
        /// <summary>
        /// Runs sp_Consulta_MovPrincipal with nine optional filters and returns its single nullable
        /// int column as an ObjectResult; nothing is sent to the database until the result is
        /// enumerated.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_Consulta_MovPrincipal(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal, Nullable<int> tipoMovimiento, Nullable<System.Guid> talla, Nullable<System.Guid> color, Nullable<System.Guid> bodega, string nombreUsr, string codArt, string serie)
        {
            // When an argument has a value, the parameter carries it; otherwise it is built from
            // its name and CLR type only, so it is sent as a database null with a known type. For
            // example, fechaInicio = null gives a DateTime-typed null "FechaInicio", while a value
            // of 2 for tipoMovimiento sends 2.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinalParameter = fechaFinal.HasValue ?
                new ObjectParameter("FechaFinal", fechaFinal) :
                new ObjectParameter("FechaFinal", typeof(System.DateTime));
    
            var tipoMovimientoParameter = tipoMovimiento.HasValue ?
                new ObjectParameter("TipoMovimiento", tipoMovimiento) :
                new ObjectParameter("TipoMovimiento", typeof(int));
    
            var tallaParameter = talla.HasValue ?
                new ObjectParameter("Talla", talla) :
                new ObjectParameter("Talla", typeof(System.Guid));
    
            var colorParameter = color.HasValue ?
                new ObjectParameter("Color", color) :
                new ObjectParameter("Color", typeof(System.Guid));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("Bodega", bodega) :
                new ObjectParameter("Bodega", typeof(System.Guid));
    
            // Strings are tested only for null, so an empty string "" is sent as an empty value
            // rather than as a database null.
            var nombreUsrParameter = nombreUsr != null ?
                new ObjectParameter("NombreUsr", nombreUsr) :
                new ObjectParameter("NombreUsr", typeof(string));
    
            var codArtParameter = codArt != null ?
                new ObjectParameter("CodArt", codArt) :
                new ObjectParameter("CodArt", typeof(string));
    
            var serieParameter = serie != null ?
                new ObjectParameter("Serie", serie) :
                new ObjectParameter("Serie", typeof(string));
    
            // The parameter names given above must match the names declared for this function
            // import in the model. Argument order here does not make up for a mismatched name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_Consulta_MovPrincipal", fechaInicioParameter, fechaFinalParameter, tipoMovimientoParameter, tallaParameter, colorParameter, bodegaParameter, nombreUsrParameter, codArtParameter, serieParameter);
        }
    
        /// <summary>
        /// Takes exactly the same nine filters, with the same parameter names and types, as
        /// sp_Consulta_MovPrincipal, and also returns nullable ints; only the procedure name
        /// differs, so a change to one filter list usually has to be made in both methods.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_Consulta_Paginacion_Movimientos(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal, Nullable<int> tipoMovimiento, Nullable<System.Guid> talla, Nullable<System.Guid> color, Nullable<System.Guid> bodega, string nombreUsr, string codArt, string serie)
        {
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinalParameter = fechaFinal.HasValue ?
                new ObjectParameter("FechaFinal", fechaFinal) :
                new ObjectParameter("FechaFinal", typeof(System.DateTime));
    
            var tipoMovimientoParameter = tipoMovimiento.HasValue ?
                new ObjectParameter("TipoMovimiento", tipoMovimiento) :
                new ObjectParameter("TipoMovimiento", typeof(int));
    
            var tallaParameter = talla.HasValue ?
                new ObjectParameter("Talla", talla) :
                new ObjectParameter("Talla", typeof(System.Guid));
    
            var colorParameter = color.HasValue ?
                new ObjectParameter("Color", color) :
                new ObjectParameter("Color", typeof(System.Guid));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("Bodega", bodega) :
                new ObjectParameter("Bodega", typeof(System.Guid));
    
            var nombreUsrParameter = nombreUsr != null ?
                new ObjectParameter("NombreUsr", nombreUsr) :
                new ObjectParameter("NombreUsr", typeof(string));
    
            var codArtParameter = codArt != null ?
                new ObjectParameter("CodArt", codArt) :
                new ObjectParameter("CodArt", typeof(string));
    
            var serieParameter = serie != null ?
                new ObjectParameter("Serie", serie) :
                new ObjectParameter("Serie", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_Consulta_Paginacion_Movimientos", fechaInicioParameter, fechaFinalParameter, tipoMovimientoParameter, tallaParameter, colorParameter, bodegaParameter, nombreUsrParameter, codArtParameter, serieParameter);
        }
    
        /// <summary>
        /// Runs the receivables balance summary per client as of fecha, filtered by client, seller
        /// and zone strings and a decimal amount. Each row is mapped to
        /// sp_cxc_saldos_resumen_cliente_Result.
        /// </summary>
        public virtual ObjectResult<sp_cxc_saldos_resumen_cliente_Result> sp_cxc_saldos_resumen_cliente(Nullable<System.DateTime> fecha, string filtroClientes, string filtroVendedor, string filtrozona, Nullable<decimal> filtroMonto)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var filtroClientesParameter = filtroClientes != null ?
                new ObjectParameter("filtroClientes", filtroClientes) :
                new ObjectParameter("filtroClientes", typeof(string));
    
            var filtroVendedorParameter = filtroVendedor != null ?
                new ObjectParameter("filtroVendedor", filtroVendedor) :
                new ObjectParameter("filtroVendedor", typeof(string));
    
            var filtrozonaParameter = filtrozona != null ?
                new ObjectParameter("filtrozona", filtrozona) :
                new ObjectParameter("filtrozona", typeof(string));
    
            // filtroMonto is a decimal, so a null amount is sent as a decimal-typed null rather
            // than as zero. A caller wanting to filter by 0 must pass 0m explicitly.
            var filtroMontoParameter = filtroMonto.HasValue ?
                new ObjectParameter("filtroMonto", filtroMonto) :
                new ObjectParameter("filtroMonto", typeof(decimal));
    
            // The returned ObjectResult holds an open reader until it is fully enumerated or
            // disposed. Enumerating it a second time throws, so callers that need the rows twice
            // should materialize them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_cxc_saldos_resumen_cliente_Result>("sp_cxc_saldos_resumen_cliente", fechaParameter, filtroClientesParameter, filtroVendedorParameter, filtrozonaParameter, filtroMontoParameter);
        }
    
        /// <summary>
        /// Calls sp_descomp_art with two article ids, a decimal quantity, a warehouse id and the
        /// acting user and store ids. The result rows are typed as sp_descomp_art_Result.
        /// </summary>
        public virtual ObjectResult<sp_descomp_art_Result> sp_descomp_art(Nullable<System.Guid> artDescomposicion, Nullable<System.Guid> artCompuesto, Nullable<decimal> cantidad, Nullable<System.Guid> bodega, Nullable<System.Guid> usrActua, Nullable<System.Guid> tiendaActua)
        {
            var artDescomposicionParameter = artDescomposicion.HasValue ?
                new ObjectParameter("artDescomposicion", artDescomposicion) :
                new ObjectParameter("artDescomposicion", typeof(System.Guid));
    
            // The parameter names in this method mix casing ("artDescomposicion", "ArtCompuesto",
            // "Cantidad", "usrActua"). Each string is kept exactly as the model declares it, so
            // renaming one here alone would break the mapping.
            var artCompuestoParameter = artCompuesto.HasValue ?
                new ObjectParameter("ArtCompuesto", artCompuesto) :
                new ObjectParameter("ArtCompuesto", typeof(System.Guid));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(decimal));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("Bodega", bodega) :
                new ObjectParameter("Bodega", typeof(System.Guid));
    
            var usrActuaParameter = usrActua.HasValue ?
                new ObjectParameter("usrActua", usrActua) :
                new ObjectParameter("usrActua", typeof(System.Guid));
    
            var tiendaActuaParameter = tiendaActua.HasValue ?
                new ObjectParameter("tiendaActua", tiendaActua) :
                new ObjectParameter("tiendaActua", typeof(System.Guid));
    
            // The six parameters are passed in the same order as the method arguments, and all are
            // inputs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_descomp_art_Result>("sp_descomp_art", artDescomposicionParameter, artCompuestoParameter, cantidadParameter, bodegaParameter, usrActuaParameter, tiendaActuaParameter);
        }
    
        /// <summary>
        /// Same six inputs and parameter names as sp_descomp_art, but it calls
        /// sp_descomp_art_Compuesto and maps rows to its own result type. Callers choose between
        /// the two by the procedure they need, not by arguments.
        /// </summary>
        public virtual ObjectResult<sp_descomp_art_Compuesto_Result> sp_descomp_art_Compuesto(Nullable<System.Guid> artDescomposicion, Nullable<System.Guid> artCompuesto, Nullable<decimal> cantidad, Nullable<System.Guid> bodega, Nullable<System.Guid> usrActua, Nullable<System.Guid> tiendaActua)
        {
            var artDescomposicionParameter = artDescomposicion.HasValue ?
                new ObjectParameter("artDescomposicion", artDescomposicion) :
                new ObjectParameter("artDescomposicion", typeof(System.Guid));
    
            var artCompuestoParameter = artCompuesto.HasValue ?
                new ObjectParameter("ArtCompuesto", artCompuesto) :
                new ObjectParameter("ArtCompuesto", typeof(System.Guid));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(decimal));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("Bodega", bodega) :
                new ObjectParameter("Bodega", typeof(System.Guid));
    
            var usrActuaParameter = usrActua.HasValue ?
                new ObjectParameter("usrActua", usrActua) :
                new ObjectParameter("usrActua", typeof(System.Guid));
    
            var tiendaActuaParameter = tiendaActua.HasValue ?
                new ObjectParameter("tiendaActua", tiendaActua) :
                new ObjectParameter("tiendaActua", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_descomp_art_Compuesto_Result>("sp_descomp_art_Compuesto", artDescomposicionParameter, artCompuestoParameter, cantidadParameter, bodegaParameter, usrActuaParameter, tiendaActuaParameter);
        }
    
        /// <summary>
        /// Non-generic ExecuteFunction runs the procedure immediately and returns the number of
        /// rows affected, not a stock value. All three ids are optional and become Guid-typed nulls
        /// when missing.
        /// </summary>
        public virtual int sp_devuelve_stock_compuestos(Nullable<System.Guid> idArticulo, Nullable<System.Guid> idUsuario, Nullable<System.Guid> idTienda)
        {
            var idArticuloParameter = idArticulo.HasValue ?
                new ObjectParameter("IdArticulo", idArticulo) :
                new ObjectParameter("IdArticulo", typeof(System.Guid));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(System.Guid));
    
            var idTiendaParameter = idTienda.HasValue ?
                new ObjectParameter("IdTienda", idTienda) :
                new ObjectParameter("IdTienda", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_devuelve_stock_compuestos", idArticuloParameter, idUsuarioParameter, idTiendaParameter);
        }
    
        /// <summary>
        /// Returns the payment-method rows for one cash register number, passed as int.
        /// </summary>
        public virtual ObjectResult<sp_formas_pago_caja_diaria_Result> sp_formas_pago_caja_diaria(Nullable<int> numeroCaja)
        {
            var numeroCajaParameter = numeroCaja.HasValue ?
                new ObjectParameter("numeroCaja", numeroCaja) :
                new ObjectParameter("numeroCaja", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_formas_pago_caja_diaria_Result>("sp_formas_pago_caja_diaria", numeroCajaParameter);
        }
    
        /// <summary>
        /// Here the register number is a short ("nCaja"), unlike the int used by
        /// sp_formas_pago_caja_diaria and sp_Limpia_CajaDiaria, so values above 32767 cannot be
        /// passed to this method.
        /// </summary>
        public virtual ObjectResult<sp_Historico_Denominaciones_Result> sp_Historico_Denominaciones(Nullable<short> nCaja)
        {
            var nCajaParameter = nCaja.HasValue ?
                new ObjectParameter("nCaja", nCaja) :
                new ObjectParameter("nCaja", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Historico_Denominaciones_Result>("sp_Historico_Denominaciones", nCajaParameter);
        }
    
        /// <summary>
        /// Takes no parameters, so ExecuteFunction is called with the procedure name alone. The
        /// rows come back lazily as sp_info_MonedaTipoCambio_Result.
        /// </summary>
        public virtual ObjectResult<sp_info_MonedaTipoCambio_Result> sp_info_MonedaTipoCambio()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_info_MonedaTipoCambio_Result>("sp_info_MonedaTipoCambio");
        }
    
        /// <summary>
        /// Executes sp_Limpia_CajaDiaria at once for the given register. The int returned is the
        /// affected-row count reported for the call, with a null numeroCaja sent as an int-typed
        /// null.
        /// </summary>
        public virtual int sp_Limpia_CajaDiaria(Nullable<int> numeroCaja)
        {
            var numeroCajaParameter = numeroCaja.HasValue ?
                new ObjectParameter("numeroCaja", numeroCaja) :
                new ObjectParameter("numeroCaja", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Limpia_CajaDiaria", numeroCajaParameter);
        }
    
        /// <summary>
        /// Parameterless like sp_info_MonedaTipoCambio, but it calls a different procedure and maps
        /// rows to sp_MonedasTipoCambioActual_Result.
        /// </summary>
        public virtual ObjectResult<sp_MonedasTipoCambioActual_Result> sp_MonedasTipoCambioActual()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_MonedasTipoCambioActual_Result>("sp_MonedasTipoCambioActual");
        }
    
        /// <summary>
        /// The article emitter and both warehouses are strings while the receiver is a Guid, and
        /// the quantity is an int. permite is not wrapped: the caller must create it as an
        /// ObjectParameter named and typed as the procedure's output parameter, then read
        /// permite.Value after this method returns.
        /// </summary>
        public virtual int sp_Movimientos_Articulos_Compone(string artEmisor, Nullable<System.Guid> artReceptor, Nullable<int> cantidad, string bodDestino, string bodOrigen, ObjectParameter permite)
        {
            var artEmisorParameter = artEmisor != null ?
                new ObjectParameter("ArtEmisor", artEmisor) :
                new ObjectParameter("ArtEmisor", typeof(string));
    
            var artReceptorParameter = artReceptor.HasValue ?
                new ObjectParameter("ArtReceptor", artReceptor) :
                new ObjectParameter("ArtReceptor", typeof(System.Guid));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(int));
    
            var bodDestinoParameter = bodDestino != null ?
                new ObjectParameter("BodDestino", bodDestino) :
                new ObjectParameter("BodDestino", typeof(string));
    
            var bodOrigenParameter = bodOrigen != null ?
                new ObjectParameter("BodOrigen", bodOrigen) :
                new ObjectParameter("BodOrigen", typeof(string));
    
            // Because this overload runs the procedure immediately, permite already holds its
            // output value when the call returns; the int result is the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Movimientos_Articulos_Compone", artEmisorParameter, artReceptorParameter, cantidadParameter, bodDestinoParameter, bodOrigenParameter, permite);
        }
    
        /// <summary>
        /// The quantity here is a double ("Cantidad"), whereas the composing and verification
        /// procedures take int and the decomposition result procedures take decimal. A null
        /// quantity is sent as a double-typed null.
        /// </summary>
        public virtual int sp_Movimientos_Articulos_Descompone(Nullable<System.Guid> artCompuesto, Nullable<double> cantidad, Nullable<System.Guid> artComposicion, Nullable<System.Guid> bodega)
        {
            var artCompuestoParameter = artCompuesto.HasValue ?
                new ObjectParameter("ArtCompuesto", artCompuesto) :
                new ObjectParameter("ArtCompuesto", typeof(System.Guid));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(double));
    
            var artComposicionParameter = artComposicion.HasValue ?
                new ObjectParameter("ArtComposicion", artComposicion) :
                new ObjectParameter("ArtComposicion", typeof(System.Guid));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("Bodega", bodega) :
                new ObjectParameter("Bodega", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Movimientos_Articulos_Descompone", artCompuestoParameter, cantidadParameter, artComposicionParameter, bodegaParameter);
        }
    
        /// <summary>
        /// Same arguments, parameter names and output parameter as
        /// sp_Movimientos_Articulos_Compone, but it calls sp_Movimientos_Articulos_Verifica. The
        /// caller reads the answer from permite.Value, not from the int result.
        /// </summary>
        public virtual int sp_Movimientos_Articulos_Verifica(string artEmisor, Nullable<System.Guid> artReceptor, Nullable<int> cantidad, string bodDestino, string bodOrigen, ObjectParameter permite)
        {
            var artEmisorParameter = artEmisor != null ?
                new ObjectParameter("ArtEmisor", artEmisor) :
                new ObjectParameter("ArtEmisor", typeof(string));
    
            var artReceptorParameter = artReceptor.HasValue ?
                new ObjectParameter("ArtReceptor", artReceptor) :
                new ObjectParameter("ArtReceptor", typeof(System.Guid));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(int));
    
            var bodDestinoParameter = bodDestino != null ?
                new ObjectParameter("BodDestino", bodDestino) :
                new ObjectParameter("BodDestino", typeof(string));
    
            var bodOrigenParameter = bodOrigen != null ?
                new ObjectParameter("BodOrigen", bodOrigen) :
                new ObjectParameter("BodOrigen", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Movimientos_Articulos_Verifica", artEmisorParameter, artReceptorParameter, cantidadParameter, bodDestinoParameter, bodOrigenParameter, permite);
        }
    
        /// <summary>
        /// Asks sp_obtiene_dependencias_registro for rows tied to a table name and an id, both
        /// passed as strings. todas is a nullable bool sent as a bool-typed null when absent.
        /// </summary>
        public virtual ObjectResult<sp_obtiene_dependencias_registro_Result> sp_obtiene_dependencias_registro(string tabla, string id, Nullable<bool> todas)
        {
            var tablaParameter = tabla != null ?
                new ObjectParameter("tabla", tabla) :
                new ObjectParameter("tabla", typeof(string));
    
            var idParameter = id != null ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(string));
    
            var todasParameter = todas.HasValue ?
                new ObjectParameter("todas", todas) :
                new ObjectParameter("todas", typeof(bool));
    
            // Rows are mapped to sp_obtiene_dependencias_registro_Result and streamed on
            // enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_obtiene_dependencias_registro_Result>("sp_obtiene_dependencias_registro", tablaParameter, idParameter, todasParameter);
        }
    
        /// <summary>
        /// Takes an article, a warehouse and a decimal quantity as inputs; cantidadFinal is a
        /// caller-built output ObjectParameter. After the call returns, its Value holds whatever
        /// the procedure wrote, or DBNull if it wrote nothing.
        /// </summary>
        public virtual int sp_obtiene_stock_final(Nullable<System.Guid> idArticulo, Nullable<System.Guid> idBodega, Nullable<decimal> cantidad, ObjectParameter cantidadFinal)
        {
            var idArticuloParameter = idArticulo.HasValue ?
                new ObjectParameter("idArticulo", idArticulo) :
                new ObjectParameter("idArticulo", typeof(System.Guid));
    
            var idBodegaParameter = idBodega.HasValue ?
                new ObjectParameter("idBodega", idBodega) :
                new ObjectParameter("idBodega", typeof(System.Guid));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("cantidad", cantidad) :
                new ObjectParameter("cantidad", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_obtiene_stock_final", idArticuloParameter, idBodegaParameter, cantidadParameter, cantidadFinal);
        }
    
        /// <summary>
        /// Returns unit rows for a composed article in one warehouse. The warehouse parameter is
        /// named "BodegaId", and the article parameter is "artCompuesto" in lower camel case,
        /// unlike "ArtCompuesto" elsewhere.
        /// </summary>
        public virtual ObjectResult<sp_obtiene_und_art_comp_Result> sp_obtiene_und_art_comp(Nullable<System.Guid> artCompuesto, Nullable<System.Guid> bodegaId)
        {
            var artCompuestoParameter = artCompuesto.HasValue ?
                new ObjectParameter("artCompuesto", artCompuesto) :
                new ObjectParameter("artCompuesto", typeof(System.Guid));
    
            var bodegaIdParameter = bodegaId.HasValue ?
                new ObjectParameter("BodegaId", bodegaId) :
                new ObjectParameter("BodegaId", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_obtiene_und_art_comp_Result>("sp_obtiene_und_art_comp", artCompuestoParameter, bodegaIdParameter);
        }
    
        /// <summary>
        /// Mirrors sp_obtiene_und_art_comp for the decomposition article, passing
        /// "artDescomposicion" and "BodegaId". Rows map to sp_obtiene_und_art_descomp_Result.
        /// </summary>
        public virtual ObjectResult<sp_obtiene_und_art_descomp_Result> sp_obtiene_und_art_descomp(Nullable<System.Guid> artDescomposicion, Nullable<System.Guid> bodegaId)
        {
            var artDescomposicionParameter = artDescomposicion.HasValue ?
                new ObjectParameter("artDescomposicion", artDescomposicion) :
                new ObjectParameter("artDescomposicion", typeof(System.Guid));
    
            var bodegaIdParameter = bodegaId.HasValue ?
                new ObjectParameter("BodegaId", bodegaId) :
                new ObjectParameter("BodegaId", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_obtiene_und_art_descomp_Result>("sp_obtiene_und_art_descomp", artDescomposicionParameter, bodegaIdParameter);
        }
    
        /// <summary>
        /// Sends one voucher string and returns the procedure's rows as strings, one per row of its
        /// first column. A null comprobante is sent as a string-typed null.
        /// </summary>
        public virtual ObjectResult<string> sp_procesa_comprobante(string comprobante)
        {
            var comprobanteParameter = comprobante != null ?
                new ObjectParameter("Comprobante", comprobante) :
                new ObjectParameter("Comprobante", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("sp_procesa_comprobante", comprobanteParameter);
        }
    
        /// <summary>
        /// Mixes inputs and outputs: idCompraProcesar and estado are caller-built output
        /// ObjectParameters passed through untouched. The rest are optional inputs, including a
        /// short PagoCredito and a decimal credit-note amount.
        /// </summary>
        public virtual int sp_ProcesaCompra(Nullable<System.Guid> idTemporal, Nullable<System.Guid> idUsuario, ObjectParameter idCompraProcesar, ObjectParameter estado, Nullable<System.DateTime> fechaVencimiento, Nullable<decimal> montoNotaCredito, Nullable<short> pagoCredito)
        {
            var idTemporalParameter = idTemporal.HasValue ?
                new ObjectParameter("idTemporal", idTemporal) :
                new ObjectParameter("idTemporal", typeof(System.Guid));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(System.Guid));
    
            var fechaVencimientoParameter = fechaVencimiento.HasValue ?
                new ObjectParameter("fechaVencimiento", fechaVencimiento) :
                new ObjectParameter("fechaVencimiento", typeof(System.DateTime));
    
            var montoNotaCreditoParameter = montoNotaCredito.HasValue ?
                new ObjectParameter("MontoNotaCredito", montoNotaCredito) :
                new ObjectParameter("MontoNotaCredito", typeof(decimal));
    
            var pagoCreditoParameter = pagoCredito.HasValue ?
                new ObjectParameter("PagoCredito", pagoCredito) :
                new ObjectParameter("PagoCredito", typeof(short));
    
            // Parameters are listed with the two outputs between idUsuario and fechaVencimiento,
            // matching the method signature. The procedure runs immediately, so
            // idCompraProcesar.Value and estado.Value can be read as soon as this returns,
            // alongside the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ProcesaCompra", idTemporalParameter, idUsuarioParameter, idCompraProcesar, estado, fechaVencimientoParameter, montoNotaCreditoParameter, pagoCreditoParameter);
        }
    }
}
