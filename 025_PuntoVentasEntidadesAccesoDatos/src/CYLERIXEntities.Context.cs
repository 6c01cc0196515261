/*
 * Exposes database tables and stored procedures to the point-of-sale code through an Entity
 * Framework 6 context. The two DbSet properties give LINQ access to entity sets, while each method
 * wraps one stored procedure. Every wrapper follows the same path: it turns each C# argument into
 * a named ObjectParameter, then hands them to the underlying ObjectContext's ExecuteFunction.
 * Methods that return int run a command, and methods that return ObjectResult stream rows mapped
 * to a result type. Nothing is cached between calls, so each wrapper can be called in any order on
 * the same context instance.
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
        /// LINQ queries against this set are translated to SQL and run when enumerated. Entities
        /// loaded through it are tracked by this context until SaveChanges or disposal.
        /// </summary>
        public virtual DbSet<fac_detalle_serie_comprobante> fac_detalle_serie_comprobante { get; set; }
        /// <summary>
        /// Queried the same way as any DbSet. Whether rows here can be written back depends on the
        /// mapping of the underlying database object, not on anything in this class.
        /// </summary>
        public virtual DbSet<view_articulos_proveedor> view_articulos_proveedor { get; set; }
    
        /// <summary>
        /// Runs sp_actualiza_stock_bodegas and returns ExecuteFunction's int, the affected-row
        /// count reported by the database; this can be -1 if the procedure suppresses counts. Like
        /// every wrapper here it is virtual, so a subclass or mocking library can replace it
        /// without touching the database.
        /// </summary>
        public virtual int sp_actualiza_stock_bodegas(Nullable<System.Guid> articulo, Nullable<System.Guid> origen, Nullable<System.Guid> destino, Nullable<decimal> cantidad, Nullable<System.Guid> id_movimiento_detalle, Nullable<System.DateTime> fecha_movimiento)
        {
            // A missing argument still gets a parameter, typed but with no value, so the procedure
            // receives a database null instead of the parameter being left out. For example,
            // articulo = null yields ObjectParameter("articulo", typeof(Guid)), while cantidad =
            // 5.5m yields a "cantidad" parameter carrying 5.5.
            var articuloParameter = articulo.HasValue ?
                new ObjectParameter("articulo", articulo) :
                new ObjectParameter("articulo", typeof(System.Guid));
    
            var origenParameter = origen.HasValue ?
                new ObjectParameter("origen", origen) :
                new ObjectParameter("origen", typeof(System.Guid));
    
            var destinoParameter = destino.HasValue ?
                new ObjectParameter("destino", destino) :
                new ObjectParameter("destino", typeof(System.Guid));
    
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("cantidad", cantidad) :
                new ObjectParameter("cantidad", typeof(decimal));
    
            var id_movimiento_detalleParameter = id_movimiento_detalle.HasValue ?
                new ObjectParameter("id_movimiento_detalle", id_movimiento_detalle) :
                new ObjectParameter("id_movimiento_detalle", typeof(System.Guid));
    
            var fecha_movimientoParameter = fecha_movimiento.HasValue ?
                new ObjectParameter("fecha_movimiento", fecha_movimiento) :
                new ObjectParameter("fecha_movimiento", typeof(System.DateTime));
    
            // DbContext implements IObjectContextAdapter explicitly, so this cast is the only way
            // to reach the ObjectContext that offers ExecuteFunction. The name strings given to
            // each ObjectParameter must match the function import's parameter names, or EF rejects
            // the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_actualiza_stock_bodegas", articuloParameter, origenParameter, destinoParameter, cantidadParameter, id_movimiento_detalleParameter, fecha_movimientoParameter);
        }
    
        /// <summary>
        /// Runs sp_agrega_movimiento_entrada with the article, quantity, store, shop and user
        /// identifiers. The parameter strings are capitalised ("IdArticulo") while the C# arguments
        /// are not, and only the strings take part in binding.
        /// </summary>
        public virtual int sp_agrega_movimiento_entrada(Nullable<System.Guid> idArticulo, Nullable<decimal> cantidadArticulos, Nullable<System.Guid> idBodega, Nullable<System.Guid> idTienda, Nullable<System.Guid> idUsuario)
        {
            var idArticuloParameter = idArticulo.HasValue ?
                new ObjectParameter("IdArticulo", idArticulo) :
                new ObjectParameter("IdArticulo", typeof(System.Guid));
    
            var cantidadArticulosParameter = cantidadArticulos.HasValue ?
                new ObjectParameter("CantidadArticulos", cantidadArticulos) :
                new ObjectParameter("CantidadArticulos", typeof(decimal));
    
            var idBodegaParameter = idBodega.HasValue ?
                new ObjectParameter("IdBodega", idBodega) :
                new ObjectParameter("IdBodega", typeof(System.Guid));
    
            var idTiendaParameter = idTienda.HasValue ?
                new ObjectParameter("IdTienda", idTienda) :
                new ObjectParameter("IdTienda", typeof(System.Guid));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(System.Guid));
    
            // Returns the affected-row count rather than any identifier of the new row, so a
            // caller needing the created record must query for it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_agrega_movimiento_entrada", idArticuloParameter, cantidadArticulosParameter, idBodegaParameter, idTiendaParameter, idUsuarioParameter);
        }
    
        /// <summary>
        /// Unlike the other wrappers, codigoDevuelto is a ready-made ObjectParameter supplied by
        /// the caller and passed through untouched. EF writes output parameter values back into
        /// such objects, so the caller reads codigoDevuelto.Value after this call returns.
        /// </summary>
        public virtual int sp_Anula_Entrada_Salida_Movs(Nullable<System.Guid> iDmovimiento, ObjectParameter codigoDevuelto)
        {
            var iDmovimientoParameter = iDmovimiento.HasValue ?
                new ObjectParameter("IDmovimiento", iDmovimiento) :
                new ObjectParameter("IDmovimiento", typeof(System.Guid));
    
            // Output values are only filled in after execution completes, so codigoDevuelto.Value
            // should not be read before this line has run.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Anula_Entrada_Salida_Movs", iDmovimientoParameter, codigoDevuelto);
        }
    
        /// <summary>
        /// Wraps sp_anular_nota_credito_proveedor with three Guid arguments. Any of them can be
        /// null and will reach the procedure as a database null; how that is handled is decided in
        /// the database.
        /// </summary>
        public virtual int sp_anular_nota_credito_proveedor(Nullable<System.Guid> idNota, Nullable<System.Guid> idUsuario, Nullable<System.Guid> idTienda)
        {
            var idNotaParameter = idNota.HasValue ?
                new ObjectParameter("IdNota", idNota) :
                new ObjectParameter("IdNota", typeof(System.Guid));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(System.Guid));
    
            var idTiendaParameter = idTienda.HasValue ?
                new ObjectParameter("IdTienda", idTienda) :
                new ObjectParameter("IdTienda", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_anular_nota_credito_proveedor", idNotaParameter, idUsuarioParameter, idTiendaParameter);
        }
    
        /// <summary>
        /// Wraps sp_anular_recibo_abono_proveedor with a single receipt identifier and returns the
        /// affected-row count.
        /// </summary>
        public virtual int sp_anular_recibo_abono_proveedor(Nullable<System.Guid> idRecibo)
        {
            var idReciboParameter = idRecibo.HasValue ?
                new ObjectParameter("IdRecibo", idRecibo) :
                new ObjectParameter("IdRecibo", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_anular_recibo_abono_proveedor", idReciboParameter);
        }
    
        /// <summary>
        /// Same shape as the supplier receipt wrapper above, but it calls sp_anular_recibo_cliente,
        /// so the two must not be swapped even though their signatures match.
        /// </summary>
        public virtual int sp_anular_recibo_cliente(Nullable<System.Guid> idRecibo)
        {
            var idReciboParameter = idRecibo.HasValue ?
                new ObjectParameter("IdRecibo", idRecibo) :
                new ObjectParameter("IdRecibo", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_anular_recibo_cliente", idReciboParameter);
        }
    
        /// <summary>
        /// Wraps sp_anular_venta with invoice, user and shop identifiers. The argument order here
        /// matches the ExecuteFunction call below, but binding is by name.
        /// </summary>
        public virtual int sp_anular_venta(Nullable<System.Guid> idFactura, Nullable<System.Guid> idUsuario, Nullable<System.Guid> idTienda)
        {
            var idFacturaParameter = idFactura.HasValue ?
                new ObjectParameter("IdFactura", idFactura) :
                new ObjectParameter("IdFactura", typeof(System.Guid));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(System.Guid));
    
            var idTiendaParameter = idTienda.HasValue ?
                new ObjectParameter("IdTienda", idTienda) :
                new ObjectParameter("IdTienda", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_anular_venta", idFacturaParameter, idUsuarioParameter, idTiendaParameter);
        }
    
        /// <summary>
        /// Returns rows of sp_Arqueo_Fisico_Result for the cash register number nCaja, typed short.
        /// Per ObjectResult's normal behavior, the sequence is read once as the caller enumerates
        /// it and cannot be enumerated a second time.
        /// </summary>
        public virtual ObjectResult<sp_Arqueo_Fisico_Result> sp_Arqueo_Fisico(Nullable<short> nCaja)
        {
            var nCajaParameter = nCaja.HasValue ?
                new ObjectParameter("nCaja", nCaja) :
                new ObjectParameter("nCaja", typeof(short));
    
            // The generic ExecuteFunction maps each result column to the sp_Arqueo_Fisico_Result
            // property with the matching name, so renaming a column in the procedure breaks this
            // mapping.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Arqueo_Fisico_Result>("sp_Arqueo_Fisico", nCajaParameter);
        }
    
        /// <summary>
        /// Sends a short code and a long consecutive value to sp_asigna_nuevo_consecutivo. The
        /// procedure's result comes back as rows of nullable int rather than a row count, so
        /// callers typically take the first element.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_asigna_nuevo_consecutivo(Nullable<short> codigo, Nullable<long> consecutivo)
        {
            var codigoParameter = codigo.HasValue ?
                new ObjectParameter("codigo", codigo) :
                new ObjectParameter("codigo", typeof(short));
    
            var consecutivoParameter = consecutivo.HasValue ?
                new ObjectParameter("consecutivo", consecutivo) :
                new ObjectParameter("consecutivo", typeof(long));
    
            // Values arrive as int? because the scalar column may be null. A caller calling
            // FirstOrDefault() gets null both when no row is returned and when the row holds a
            // null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_asigna_nuevo_consecutivo", codigoParameter, consecutivoParameter);
        }
    
        /// <summary>
        /// Calls sp_aumenta_consecutivo_bitacora with no parameters and yields its scalar result as
        /// nullable long rows. ExecuteFunction is called with only the procedure name, so no
        /// parameter array is built.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> sp_aumenta_consecutivo_bitacora()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("sp_aumenta_consecutivo_bitacora");
        }
    
        /// <summary>
        /// Returns sp_bancos_en_uso_proveedores_Result rows for one supplier identifier. A null
        /// idProveedor is sent as a database null rather than skipping the filter here.
        /// </summary>
        public virtual ObjectResult<sp_bancos_en_uso_proveedores_Result> sp_bancos_en_uso_proveedores(Nullable<System.Guid> idProveedor)
        {
            var idProveedorParameter = idProveedor.HasValue ?
                new ObjectParameter("IdProveedor", idProveedor) :
                new ObjectParameter("IdProveedor", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_bancos_en_uso_proveedores_Result>("sp_bancos_en_uso_proveedores", idProveedorParameter);
        }
    
        /// <summary>
        /// Passes three strings to sp_borra_dependencias. Because they are plain strings, the
        /// values are not checked in this method, and their meaning as identifiers is left entirely
        /// to the procedure.
        /// </summary>
        public virtual int sp_borra_dependencias(string id, string tabla, string campo)
        {
            // Reference-type arguments are tested with != null instead of HasValue. An empty
            // string is therefore sent as an empty value, not as a database null; only a null
            // reference becomes database null.
            var idParameter = id != null ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(string));
    
            var tablaParameter = tabla != null ?
                new ObjectParameter("tabla", tabla) :
                new ObjectParameter("tabla", typeof(string));
    
            var campoParameter = campo != null ?
                new ObjectParameter("campo", campo) :
                new ObjectParameter("campo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_borra_dependencias", idParameter, tablaParameter, campoParameter);
        }
    
        /// <summary>
        /// The price is handed over as text with no parsing or culture formatting in this method,
        /// so the string must already be in whatever form the procedure accepts. The tax results
        /// come back as sp_calcularImpuestosPrecioArticulo_Result rows.
        /// </summary>
        public virtual ObjectResult<sp_calcularImpuestosPrecioArticulo_Result> sp_calcularImpuestosPrecioArticulo(string precioArticulo)
        {
            var precioArticuloParameter = precioArticulo != null ?
                new ObjectParameter("precioArticulo", precioArticulo) :
                new ObjectParameter("precioArticulo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_calcularImpuestosPrecioArticulo_Result>("sp_calcularImpuestosPrecioArticulo", precioArticuloParameter);
        }
    
        /// <summary>
        /// Sends an XML string plus a replace flag, user, shop and price code to
        /// sp_CargaInventarioXML. The XML is not validated in this method, and a null reemplaza
        /// goes to the database as null, not as false.
        /// </summary>
        public virtual int sp_CargaInventarioXML(string xml, Nullable<bool> reemplaza, Nullable<System.Guid> pIDuser, Nullable<System.Guid> pIDtienda, string coddPrecio)
        {
            // A large XML payload is passed as a single string parameter, so its whole size
            // travels in one command.
            var xmlParameter = xml != null ?
                new ObjectParameter("xml", xml) :
                new ObjectParameter("xml", typeof(string));
    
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
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_CargaInventarioXML", xmlParameter, reemplazaParameter, pIDuserParameter, pIDtiendaParameter, coddPrecioParameter);
        }
    
        /// <summary>
        /// Runs sp_CerrarInventario with a closing voucher string and the warehouse and user
        /// identifiers. The parameter names here start lowercase ("idBodega"), unlike other
        /// wrappers, and must stay that way to match the function import.
        /// </summary>
        public virtual int sp_CerrarInventario(string comprobanteCierre, Nullable<System.Guid> idBodega, Nullable<System.Guid> idUsuario)
        {
            var comprobanteCierreParameter = comprobanteCierre != null ?
                new ObjectParameter("comprobanteCierre", comprobanteCierre) :
                new ObjectParameter("comprobanteCierre", typeof(string));
    
            var idBodegaParameter = idBodega.HasValue ?
                new ObjectParameter("idBodega", idBodega) :
                new ObjectParameter("idBodega", typeof(System.Guid));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_CerrarInventario", comprobanteCierreParameter, idBodegaParameter, idUsuarioParameter);
        }
    
        /// <summary>
        /// Runs sp_cierra_caja_diaria and returns its rows as sp_cierra_caja_diaria_Result. Both
        /// shortage and surplus are separate nullable decimals. For example, Faltante = 0m is sent
        /// as an actual zero, while a null Sobrante is sent as a database null.
        /// </summary>
        public virtual ObjectResult<sp_cierra_caja_diaria_Result> sp_cierra_caja_diaria(Nullable<int> numeroCaja, Nullable<decimal> faltante, Nullable<decimal> sobrante, string comprobante, Nullable<System.Guid> idUsuario)
        {
            var numeroCajaParameter = numeroCaja.HasValue ?
                new ObjectParameter("NumeroCaja", numeroCaja) :
                new ObjectParameter("NumeroCaja", typeof(int));
    
            var faltanteParameter = faltante.HasValue ?
                new ObjectParameter("Faltante", faltante) :
                new ObjectParameter("Faltante", typeof(decimal));
    
            var sobranteParameter = sobrante.HasValue ?
                new ObjectParameter("Sobrante", sobrante) :
                new ObjectParameter("Sobrante", typeof(decimal));
    
            var comprobanteParameter = comprobante != null ?
                new ObjectParameter("comprobante", comprobante) :
                new ObjectParameter("comprobante", typeof(string));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(System.Guid));
    
            // This executes the procedure before returning, but the rows are only read as the
            // ObjectResult is enumerated. A caller that never enumerates it will not see the
            // returned data.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_cierra_caja_diaria_Result>("sp_cierra_caja_diaria", numeroCajaParameter, faltanteParameter, sobranteParameter, comprobanteParameter, idUsuarioParameter);
        }
    
        /// <summary>
        /// Calls sp_clona_permisos_usuario with a source and a target user identifier. The order of
        /// the two arguments matters, since swapping them swaps which user's settings are read and
        /// which are written.
        /// </summary>
        public virtual int sp_clona_permisos_usuario(Nullable<System.Guid> id_origen, Nullable<System.Guid> id_destino)
        {
            var id_origenParameter = id_origen.HasValue ?
                new ObjectParameter("id_origen", id_origen) :
                new ObjectParameter("id_origen", typeof(System.Guid));
    
            var id_destinoParameter = id_destino.HasValue ?
                new ObjectParameter("id_destino", id_destino) :
                new ObjectParameter("id_destino", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_clona_permisos_usuario", id_origenParameter, id_destinoParameter);
        }
    
        /// <summary>
        /// Wraps sp_com_anular_abono_cuenta_pagar_proveedor with one payment identifier and returns
        /// the affected-row count.
        /// </summary>
        public virtual int sp_com_anular_abono_cuenta_pagar_proveedor(Nullable<System.Guid> idAbono)
        {
            var idAbonoParameter = idAbono.HasValue ?
                new ObjectParameter("idAbono", idAbono) :
                new ObjectParameter("idAbono", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_com_anular_abono_cuenta_pagar_proveedor", idAbonoParameter);
        }
    
        /// <summary>
        /// Wraps sp_com_anular_compra with one purchase identifier. As with the other command
        /// wrappers, a zero return means the database reported no rows changed, not an exception.
        /// </summary>
        public virtual int sp_com_anular_compra(Nullable<System.Guid> idCompra)
        {
            var idCompraParameter = idCompra.HasValue ?
                new ObjectParameter("idCompra", idCompra) :
                new ObjectParameter("idCompra", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_com_anular_compra", idCompraParameter);
        }
    
        /// <summary>
        /// Wraps sp_com_anular_cuenta_pagar_proveedor with one account identifier. Failures raised
        /// inside the procedure surface from ExecuteFunction as exceptions, not as a special return
        /// value.
        /// </summary>
        public virtual int sp_com_anular_cuenta_pagar_proveedor(Nullable<System.Guid> idCuenta)
        {
            var idCuentaParameter = idCuenta.HasValue ?
                new ObjectParameter("idCuenta", idCuenta) :
                new ObjectParameter("idCuenta", typeof(System.Guid));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_com_anular_cuenta_pagar_proveedor", idCuentaParameter);
        }
    
        /// <summary>
        /// Pages through movements with eleven optional filters and returns
        /// sp_Consulta_Movimientos_Result rows. Dates, type, size, colour, warehouse, user name,
        /// article code and serial are each sent as a value or a database null. Start and PageLimit
        /// pass straight through, so any offset arithmetic is done by the procedure.
        /// </summary>
        public virtual ObjectResult<sp_Consulta_Movimientos_Result> sp_Consulta_Movimientos(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal, Nullable<int> tipoMovimiento, Nullable<System.Guid> talla, Nullable<System.Guid> color, Nullable<System.Guid> bodega, string nombreUsr, string codArt, string serie, Nullable<int> start, Nullable<int> pageLimit)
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
    
            // No defaults are applied to paging. Start = 20 with PageLimit = 10 are sent exactly
            // as given, and null for either becomes a database null.
            var startParameter = start.HasValue ?
                new ObjectParameter("Start", start) :
                new ObjectParameter("Start", typeof(int));
    
            var pageLimitParameter = pageLimit.HasValue ?
                new ObjectParameter("PageLimit", pageLimit) :
                new ObjectParameter("PageLimit", typeof(int));
    
            // All eleven parameters are always sent, including empty ones, because a database null
            // is how an unused filter is represented.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Consulta_Movimientos_Result>("sp_Consulta_Movimientos", fechaInicioParameter, fechaFinalParameter, tipoMovimientoParameter, tallaParameter, colorParameter, bodegaParameter, nombreUsrParameter, codArtParameter, serieParameter, startParameter, pageLimitParameter);
        }
    
        /// <summary>
        /// Takes the same eleven arguments and builds the same parameters as
        /// sp_Consulta_Movimientos. It differs only in the procedure it calls and its result type,
        /// sp_Consulta_Movimientos_principal_Result, so any change to one parameter list should be
        /// mirrored in the other.
        /// </summary>
        public virtual ObjectResult<sp_Consulta_Movimientos_principal_Result> sp_Consulta_Movimientos_principal(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal, Nullable<int> tipoMovimiento, Nullable<System.Guid> talla, Nullable<System.Guid> color, Nullable<System.Guid> bodega, string nombreUsr, string codArt, string serie, Nullable<int> start, Nullable<int> pageLimit)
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
    
            var startParameter = start.HasValue ?
                new ObjectParameter("Start", start) :
                new ObjectParameter("Start", typeof(int));
    
            var pageLimitParameter = pageLimit.HasValue ?
                new ObjectParameter("PageLimit", pageLimit) :
                new ObjectParameter("PageLimit", typeof(int));
    
            // Parameter names here must match those of the principal procedure's function import,
            // even though they are identical to the method above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Consulta_Movimientos_principal_Result>("sp_Consulta_Movimientos_principal", fechaInicioParameter, fechaFinalParameter, tipoMovimientoParameter, tallaParameter, colorParameter, bodegaParameter, nombreUsrParameter, codArtParameter, serieParameter, startParameter, pageLimitParameter);
        }
    }
}
