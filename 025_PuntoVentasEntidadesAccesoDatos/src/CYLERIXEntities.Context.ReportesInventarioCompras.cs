/*
 * Runs a set of reporting stored procedures through the Entity Framework context and returns their
 * rows as typed results. Every method follows the same path. Each argument becomes a named
 * ObjectParameter, which carries the value when one is given, or only the type when the argument
 * is null. The parameters then go to ObjectContext.ExecuteFunction together with the procedure's
 * name. No state is kept between calls; the only shared piece is the ObjectContext reached through
 * IObjectContextAdapter. A returned ObjectResult reads rows from the open command, so it can be
 * enumerated only once, and the context must stay undisposed until it is read.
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
        /// Calls sp_rep_CompraFormaPago with four string filters. The two date filters travel as
        /// plain strings, not DateTime, so any parsing or format check belongs to the procedure,
        /// and a string it cannot read shows up only as a database error once ExecuteFunction runs.
        /// The method is virtual, so a derived context or a test double can override it without
        /// touching the database.
        /// </summary>
        public virtual ObjectResult<sp_rep_CompraFormaPago_Result> sp_rep_CompraFormaPago(string filtroProveedor, string filtroFechaDesde, string filtroFechaHasta, string filtroFormaPago)
        {
            // A null argument yields a parameter with only a type and no value, which Entity
            // Framework sends as a database NULL. An empty string is not null, so it is sent as an
            // empty string, and the procedure sees two different inputs. This conditional shape
            // repeats for every parameter in the file.
            var filtroProveedorParameter = filtroProveedor != null ?
                new ObjectParameter("filtroProveedor", filtroProveedor) :
                new ObjectParameter("filtroProveedor", typeof(string));
    
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroFormaPagoParameter = filtroFormaPago != null ?
                new ObjectParameter("filtroFormaPago", filtroFormaPago) :
                new ObjectParameter("filtroFormaPago", typeof(string));
    
            // The string given as the first argument of each ObjectParameter, not the C# variable
            // name, is what ties a value to the procedure parameter in the model's function
            // import. Renaming one side alone breaks the binding. The generic argument decides
            // which class each row is turned into.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_CompraFormaPago_Result>("sp_rep_CompraFormaPago", filtroProveedorParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroFormaPagoParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_DetallePromociones with fourteen filters, all strings, including the hour
        /// and day filters, so every conversion happens in the procedure. Because all fourteen
        /// share one type, a caller who swaps two arguments, for example filtroHoraDesde and
        /// filtroFechaDesde, still compiles, and the value is sent under the wrong parameter name.
        /// </summary>
        public virtual ObjectResult<sp_rep_DetallePromociones_Result> sp_rep_DetallePromociones(string filtroTipoPromo, string filtroEstado, string filtroFechaDesde, string filtroFechaHasta, string filtroHoraDesde, string filtroHoraHasta, string filtroDiasEfectivos, string filtroPromocion, string filtroArticulo, string filtroProducto, string filtroDepartamento, string filtroDescuento, string filtroCupon, string filtroRegalias)
        {
            // Same null-to-typed-NULL rule as above; the fourteen blocks below differ only in name
            // and source argument.
            var filtroTipoPromoParameter = filtroTipoPromo != null ?
                new ObjectParameter("filtroTipoPromo", filtroTipoPromo) :
                new ObjectParameter("filtroTipoPromo", typeof(string));
    
            var filtroEstadoParameter = filtroEstado != null ?
                new ObjectParameter("filtroEstado", filtroEstado) :
                new ObjectParameter("filtroEstado", typeof(string));
    
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroHoraDesdeParameter = filtroHoraDesde != null ?
                new ObjectParameter("filtroHoraDesde", filtroHoraDesde) :
                new ObjectParameter("filtroHoraDesde", typeof(string));
    
            var filtroHoraHastaParameter = filtroHoraHasta != null ?
                new ObjectParameter("filtroHoraHasta", filtroHoraHasta) :
                new ObjectParameter("filtroHoraHasta", typeof(string));
    
            var filtroDiasEfectivosParameter = filtroDiasEfectivos != null ?
                new ObjectParameter("filtroDiasEfectivos", filtroDiasEfectivos) :
                new ObjectParameter("filtroDiasEfectivos", typeof(string));
    
            var filtroPromocionParameter = filtroPromocion != null ?
                new ObjectParameter("filtroPromocion", filtroPromocion) :
                new ObjectParameter("filtroPromocion", typeof(string));
    
            var filtroArticuloParameter = filtroArticulo != null ?
                new ObjectParameter("filtroArticulo", filtroArticulo) :
                new ObjectParameter("filtroArticulo", typeof(string));
    
            var filtroProductoParameter = filtroProducto != null ?
                new ObjectParameter("filtroProducto", filtroProducto) :
                new ObjectParameter("filtroProducto", typeof(string));
    
            var filtroDepartamentoParameter = filtroDepartamento != null ?
                new ObjectParameter("filtroDepartamento", filtroDepartamento) :
                new ObjectParameter("filtroDepartamento", typeof(string));
    
            var filtroDescuentoParameter = filtroDescuento != null ?
                new ObjectParameter("filtroDescuento", filtroDescuento) :
                new ObjectParameter("filtroDescuento", typeof(string));
    
            var filtroCuponParameter = filtroCupon != null ?
                new ObjectParameter("filtroCupon", filtroCupon) :
                new ObjectParameter("filtroCupon", typeof(string));
    
            var filtroRegaliasParameter = filtroRegalias != null ?
                new ObjectParameter("filtroRegalias", filtroRegalias) :
                new ObjectParameter("filtroRegalias", typeof(string));
    
            // The parameters are listed in the same order as the method's arguments. Adding or
            // removing a filter means changing the method signature, the matching block above and
            // this list together.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_DetallePromociones_Result>("sp_rep_DetallePromociones", filtroTipoPromoParameter, filtroEstadoParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroHoraDesdeParameter, filtroHoraHastaParameter, filtroDiasEfectivosParameter, filtroPromocionParameter, filtroArticuloParameter, filtroProductoParameter, filtroDepartamentoParameter, filtroDescuentoParameter, filtroCuponParameter, filtroRegaliasParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_EstadisticaMovimientosArticulos with an article filter, a string date range
        /// and a movement-type filter. filtroArt and filtroTipoMov use the same parameter names as
        /// in sp_rep_MovimientosArticulos further down, so callers can pass matching values to
        /// both.
        /// </summary>
        public virtual ObjectResult<sp_rep_EstadisticaMovimientosArticulos_Result> sp_rep_EstadisticaMovimientosArticulos(string filtroArt, string filtroFechaDesde, string filtroFechaHasta, string filtroTipoMov)
        {
            var filtroArtParameter = filtroArt != null ?
                new ObjectParameter("filtroArt", filtroArt) :
                new ObjectParameter("filtroArt", typeof(string));
    
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroTipoMovParameter = filtroTipoMov != null ?
                new ObjectParameter("filtroTipoMov", filtroTipoMov) :
                new ObjectParameter("filtroTipoMov", typeof(string));
    
            // Execution happens here; the four parameters built above are the whole input the
            // procedure receives from this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_EstadisticaMovimientosArticulos_Result>("sp_rep_EstadisticaMovimientosArticulos", filtroArtParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroTipoMovParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_EstadoCuentaProveedor with three string filters and one
        /// Nullable&lt;bool&gt;. It is the first method in this file to mix strings with a value
        /// type, so its null test differs for that argument.
        /// </summary>
        public virtual ObjectResult<sp_rep_EstadoCuentaProveedor_Result> sp_rep_EstadoCuentaProveedor(string filtroFechaDesde, string filtroFechaHasta, string filtroProveedor, Nullable<bool> filtroHistorico)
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
    
            // For the nullable flag, HasValue replaces the null comparison. Worked case:
            // filtroHistorico = false gives HasValue true, so the parameter carries false.
            // filtroHistorico = null gives a bool-typed NULL. The procedure can therefore tell
            // "false" apart from "not given".
            var filtroHistoricoParameter = filtroHistorico.HasValue ?
                new ObjectParameter("filtroHistorico", filtroHistorico) :
                new ObjectParameter("filtroHistorico", typeof(bool));
    
            // The flag is sent last, matching its position in the method signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_EstadoCuentaProveedor_Result>("sp_rep_EstadoCuentaProveedor", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroProveedorParameter, filtroHistoricoParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_GeneralInventario with string, DateTime?, bool? and Guid? filters. Unlike
        /// most methods here, the parameter names sent are capitalised ("Departamento", "Articulo"
        /// and so on) while the C# arguments are not. The capitalised strings are what must match
        /// the function import.
        /// </summary>
        public virtual ObjectResult<sp_rep_GeneralInventario_Result> sp_rep_GeneralInventario(string departamento, string articulo, string producto, Nullable<System.DateTime> fechaVencimientoDesde, Nullable<System.DateTime> fechaVencimientoHasta, string unidadMedida, string talla, string color, Nullable<System.DateTime> fechaIngresoDesde, Nullable<System.DateTime> fechaIngresoHasta, Nullable<bool> articuloEnPromocion, Nullable<bool> articuloEnConsignacion, Nullable<bool> estadoArticulo, Nullable<System.Guid> idListaPrecio)
        {
            // Null strings become string-typed NULLs, as in the methods above.
            var departamentoParameter = departamento != null ?
                new ObjectParameter("Departamento", departamento) :
                new ObjectParameter("Departamento", typeof(string));
    
            var articuloParameter = articulo != null ?
                new ObjectParameter("Articulo", articulo) :
                new ObjectParameter("Articulo", typeof(string));
    
            var productoParameter = producto != null ?
                new ObjectParameter("Producto", producto) :
                new ObjectParameter("Producto", typeof(string));
    
            // A supplied DateTime is passed with its time of day unchanged. Whether a Desde/Hasta
            // pair includes the boundary instants is decided by the procedure, not here. An absent
            // date becomes a DateTime-typed NULL.
            var fechaVencimientoDesdeParameter = fechaVencimientoDesde.HasValue ?
                new ObjectParameter("FechaVencimientoDesde", fechaVencimientoDesde) :
                new ObjectParameter("FechaVencimientoDesde", typeof(System.DateTime));
    
            var fechaVencimientoHastaParameter = fechaVencimientoHasta.HasValue ?
                new ObjectParameter("FechaVencimientoHasta", fechaVencimientoHasta) :
                new ObjectParameter("FechaVencimientoHasta", typeof(System.DateTime));
    
            var unidadMedidaParameter = unidadMedida != null ?
                new ObjectParameter("UnidadMedida", unidadMedida) :
                new ObjectParameter("UnidadMedida", typeof(string));
    
            var tallaParameter = talla != null ?
                new ObjectParameter("Talla", talla) :
                new ObjectParameter("Talla", typeof(string));
    
            var colorParameter = color != null ?
                new ObjectParameter("Color", color) :
                new ObjectParameter("Color", typeof(string));
    
            var fechaIngresoDesdeParameter = fechaIngresoDesde.HasValue ?
                new ObjectParameter("FechaIngresoDesde", fechaIngresoDesde) :
                new ObjectParameter("FechaIngresoDesde", typeof(System.DateTime));
    
            var fechaIngresoHastaParameter = fechaIngresoHasta.HasValue ?
                new ObjectParameter("FechaIngresoHasta", fechaIngresoHasta) :
                new ObjectParameter("FechaIngresoHasta", typeof(System.DateTime));
    
            // The three bool? filters follow the same HasValue rule. false is a real value that
            // gets sent, and only null leaves the filter empty.
            var articuloEnPromocionParameter = articuloEnPromocion.HasValue ?
                new ObjectParameter("ArticuloEnPromocion", articuloEnPromocion) :
                new ObjectParameter("ArticuloEnPromocion", typeof(bool));
    
            var articuloEnConsignacionParameter = articuloEnConsignacion.HasValue ?
                new ObjectParameter("ArticuloEnConsignacion", articuloEnConsignacion) :
                new ObjectParameter("ArticuloEnConsignacion", typeof(bool));
    
            var estadoArticuloParameter = estadoArticulo.HasValue ?
                new ObjectParameter("EstadoArticulo", estadoArticulo) :
                new ObjectParameter("EstadoArticulo", typeof(bool));
    
            // An absent Guid becomes a Guid-typed NULL; a supplied one is passed as it is.
            var idListaPrecioParameter = idListaPrecio.HasValue ?
                new ObjectParameter("IdListaPrecio", idListaPrecio) :
                new ObjectParameter("IdListaPrecio", typeof(System.Guid));
    
            // All fourteen parameters go to the procedure in the order of the method arguments.
            // Adding a filter means updating the signature, a parameter block and this list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_GeneralInventario_Result>("sp_rep_GeneralInventario", departamentoParameter, articuloParameter, productoParameter, fechaVencimientoDesdeParameter, fechaVencimientoHastaParameter, unidadMedidaParameter, tallaParameter, colorParameter, fechaIngresoDesdeParameter, fechaIngresoHastaParameter, articuloEnPromocionParameter, articuloEnConsignacionParameter, estadoArticuloParameter, idListaPrecioParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_GeneralPedidos with a supplier filter, a string date range and a state
        /// filter, all strings. Nulls become typed NULLs through the same conditional pattern.
        /// </summary>
        public virtual ObjectResult<sp_rep_GeneralPedidos_Result> sp_rep_GeneralPedidos(string filtroProveedor, string filtroFechaDesde, string filtroFechaHasta, string filtroEstado)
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
    
            // The result rows are typed as sp_rep_GeneralPedidos_Result; reading them requires the
            // context to still be open.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_GeneralPedidos_Result>("sp_rep_GeneralPedidos", filtroProveedorParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroEstadoParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_GeneralProveedores. Its first three parameters share names with
        /// sp_rep_GeneralPedidos, but the fourth is filtroCategoria rather than filtroEstado, so
        /// the two methods cannot be swapped just because their signatures look alike.
        /// </summary>
        public virtual ObjectResult<sp_rep_GeneralProveedores_Result> sp_rep_GeneralProveedores(string filtroProveedor, string filtroFechaDesde, string filtroFechaHasta, string filtroCategoria)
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
    
            var filtroCategoriaParameter = filtroCategoria != null ?
                new ObjectParameter("filtroCategoria", filtroCategoria) :
                new ObjectParameter("filtroCategoria", typeof(string));
    
            // The four parameters are passed in declared order to the procedure named in the first
            // argument.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_GeneralProveedores_Result>("sp_rep_GeneralProveedores", filtroProveedorParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroCategoriaParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_InventarioValorizado with six string filters, a Nullable&lt;int&gt;
        /// calculation option and a Nullable&lt;Guid&gt; book identifier. The meaning of each
        /// calculation option value is defined by the procedure; this method forwards it without
        /// checking.
        /// </summary>
        public virtual ObjectResult<sp_rep_InventarioValorizado_Result> sp_rep_InventarioValorizado(string filtroArticulo, string filtroProducto, string filtroDepartamento, string filtroBodega, string filtroCantUnitariaOpcion, string filtroCantUnitariaValor, Nullable<int> opcionCalculo, Nullable<System.Guid> idLibroPrecio)
        {
            var filtroArticuloParameter = filtroArticulo != null ?
                new ObjectParameter("filtroArticulo", filtroArticulo) :
                new ObjectParameter("filtroArticulo", typeof(string));
    
            var filtroProductoParameter = filtroProducto != null ?
                new ObjectParameter("filtroProducto", filtroProducto) :
                new ObjectParameter("filtroProducto", typeof(string));
    
            var filtroDepartamentoParameter = filtroDepartamento != null ?
                new ObjectParameter("filtroDepartamento", filtroDepartamento) :
                new ObjectParameter("filtroDepartamento", typeof(string));
    
            var filtroBodegaParameter = filtroBodega != null ?
                new ObjectParameter("filtroBodega", filtroBodega) :
                new ObjectParameter("filtroBodega", typeof(string));
    
            // The quantity option and the quantity value both travel as strings, so any numeric
            // comparison they drive is parsed on the database side.
            var filtroCantUnitariaOpcionParameter = filtroCantUnitariaOpcion != null ?
                new ObjectParameter("filtroCantUnitariaOpcion", filtroCantUnitariaOpcion) :
                new ObjectParameter("filtroCantUnitariaOpcion", typeof(string));
    
            var filtroCantUnitariaValorParameter = filtroCantUnitariaValor != null ?
                new ObjectParameter("filtroCantUnitariaValor", filtroCantUnitariaValor) :
                new ObjectParameter("filtroCantUnitariaValor", typeof(string));
    
            // Worked case: opcionCalculo = 0 has a value, so 0 is sent. opcionCalculo = null sends
            // an int-typed NULL. A caller that wants "no option" must pass null, not 0.
            var opcionCalculoParameter = opcionCalculo.HasValue ?
                new ObjectParameter("OpcionCalculo", opcionCalculo) :
                new ObjectParameter("OpcionCalculo", typeof(int));
    
            // idLibroPrecio follows the same rule: a present Guid is sent, and an absent one
            // becomes a Guid-typed NULL.
            var idLibroPrecioParameter = idLibroPrecio.HasValue ?
                new ObjectParameter("IdLibroPrecio", idLibroPrecio) :
                new ObjectParameter("IdLibroPrecio", typeof(System.Guid));
    
            // Eight parameters are forwarded. The two nullable value types come last, after the
            // six strings.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_InventarioValorizado_Result>("sp_rep_InventarioValorizado", filtroArticuloParameter, filtroProductoParameter, filtroDepartamentoParameter, filtroBodegaParameter, filtroCantUnitariaOpcionParameter, filtroCantUnitariaValorParameter, opcionCalculoParameter, idLibroPrecioParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_MovimientosArticulos with eight string filters covering department,
        /// product, article, warehouse, user, a date range and a movement type. Every filter is a
        /// string, so argument order at the call site is checked only by position, not by type.
        /// </summary>
        public virtual ObjectResult<sp_rep_MovimientosArticulos_Result> sp_rep_MovimientosArticulos(string filtroDepto, string filtroProd, string filtroArt, string filtroBodega, string filtroUsuario, string filtroFechaDesde, string filtroFechaHasta, string filtroTipoMov)
        {
            var filtroDeptoParameter = filtroDepto != null ?
                new ObjectParameter("filtroDepto", filtroDepto) :
                new ObjectParameter("filtroDepto", typeof(string));
    
            var filtroProdParameter = filtroProd != null ?
                new ObjectParameter("filtroProd", filtroProd) :
                new ObjectParameter("filtroProd", typeof(string));
    
            var filtroArtParameter = filtroArt != null ?
                new ObjectParameter("filtroArt", filtroArt) :
                new ObjectParameter("filtroArt", typeof(string));
    
            var filtroBodegaParameter = filtroBodega != null ?
                new ObjectParameter("filtroBodega", filtroBodega) :
                new ObjectParameter("filtroBodega", typeof(string));
    
            var filtroUsuarioParameter = filtroUsuario != null ?
                new ObjectParameter("filtroUsuario", filtroUsuario) :
                new ObjectParameter("filtroUsuario", typeof(string));
    
            // The date range is passed as text, the same as in the other movement report, so both
            // methods depend on the format the procedures accept.
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroTipoMovParameter = filtroTipoMov != null ?
                new ObjectParameter("filtroTipoMov", filtroTipoMov) :
                new ObjectParameter("filtroTipoMov", typeof(string));
    
            // Execution happens here with all eight parameters. Any null filter arrives as a
            // string-typed NULL.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_MovimientosArticulos_Result>("sp_rep_MovimientosArticulos", filtroDeptoParameter, filtroProdParameter, filtroArtParameter, filtroBodegaParameter, filtroUsuarioParameter, filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroTipoMovParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_ReporteColores with a single string filter.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteColores_Result> sp_rep_ReporteColores(string filtro)
        {
            var filtroParameter = filtro != null ?
                new ObjectParameter("filtro", filtro) :
                new ObjectParameter("filtro", typeof(string));
    
            // Worked case: filtro = null gives one string-typed NULL parameter, so the procedure
            // still runs and receives NULL for its only input.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteColores_Result>("sp_rep_ReporteColores", filtroParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_ReporteConteoUbicacion with an int? ordering value followed by two strings.
        /// It is the only method here whose first parameter is a value type.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteConteoUbicacion_Result> sp_rep_ReporteConteoUbicacion(Nullable<int> orden, string bodega, string ubicacion)
        {
            // Worked case: orden = null, bodega = "B1", ubicacion = null produces an int-typed
            // NULL, a parameter holding "B1" and a string-typed NULL. Passing orden = 0 would send
            // 0 instead of NULL.
            var ordenParameter = orden.HasValue ?
                new ObjectParameter("orden", orden) :
                new ObjectParameter("orden", typeof(int));
    
            var bodegaParameter = bodega != null ?
                new ObjectParameter("bodega", bodega) :
                new ObjectParameter("bodega", typeof(string));
    
            var ubicacionParameter = ubicacion != null ?
                new ObjectParameter("ubicacion", ubicacion) :
                new ObjectParameter("ubicacion", typeof(string));
    
            // The three parameters go in the order orden, bodega, ubicacion, matching the method
            // arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteConteoUbicacion_Result>("sp_rep_ReporteConteoUbicacion", ordenParameter, bodegaParameter, ubicacionParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_ReporteDepartamentos with two string filters. Nulls become typed NULLs in
        /// the same way.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteDepartamentos_Result> sp_rep_ReporteDepartamentos(string filtroPadres, string filtroEstado)
        {
            var filtroPadresParameter = filtroPadres != null ?
                new ObjectParameter("filtroPadres", filtroPadres) :
                new ObjectParameter("filtroPadres", typeof(string));
    
            var filtroEstadoParameter = filtroEstado != null ?
                new ObjectParameter("filtroEstado", filtroEstado) :
                new ObjectParameter("filtroEstado", typeof(string));
    
            // The result rows are typed as sp_rep_ReporteDepartamentos_Result and can be
            // enumerated once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteDepartamentos_Result>("sp_rep_ReporteDepartamentos", filtroPadresParameter, filtroEstadoParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_ReporteDesgloseSeries with a string date range and a voucher filter, all
        /// forwarded without validation.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteDesgloseSeries_Result> sp_rep_ReporteDesgloseSeries(string filtroFechaDesde, string filtroFechaHasta, string filtroComprobante)
        {
            var filtroFechaDesdeParameter = filtroFechaDesde != null ?
                new ObjectParameter("filtroFechaDesde", filtroFechaDesde) :
                new ObjectParameter("filtroFechaDesde", typeof(string));
    
            var filtroFechaHastaParameter = filtroFechaHasta != null ?
                new ObjectParameter("filtroFechaHasta", filtroFechaHasta) :
                new ObjectParameter("filtroFechaHasta", typeof(string));
    
            var filtroComprobanteParameter = filtroComprobante != null ?
                new ObjectParameter("filtroComprobante", filtroComprobante) :
                new ObjectParameter("filtroComprobante", typeof(string));
    
            // A date string the procedure cannot read fails only when the command executes here,
            // not when the parameters are built.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteDesgloseSeries_Result>("sp_rep_ReporteDesgloseSeries", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroComprobanteParameter);
        }
    
        /// <summary>
        /// Calls sp_rep_ReporteDetalleCuentasPagarProveedores. The date range comes first here,
        /// unlike sp_rep_CompraFormaPago, where the supplier filter comes first. Callers moving
        /// between the two must watch the argument order, since every argument is a string.
        /// </summary>
        public virtual ObjectResult<sp_rep_ReporteDetalleCuentasPagarProveedores_Result> sp_rep_ReporteDetalleCuentasPagarProveedores(string filtroFechaDesde, string filtroFechaHasta, string filtroProveedor, string filtroComprobante)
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
    
            var filtroComprobanteParameter = filtroComprobante != null ?
                new ObjectParameter("filtroComprobante", filtroComprobante) :
                new ObjectParameter("filtroComprobante", typeof(string));
    
            // All four parameters are forwarded to the procedure, and rows are read from the
            // returned ObjectResult while the context is alive.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_rep_ReporteDetalleCuentasPagarProveedores_Result>("sp_rep_ReporteDetalleCuentasPagarProveedores", filtroFechaDesdeParameter, filtroFechaHastaParameter, filtroProveedorParameter, filtroComprobanteParameter);
        }
    }
}
