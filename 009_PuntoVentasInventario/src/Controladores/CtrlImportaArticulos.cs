/*
 * Imports inventory articles for the logged-in user's store, either in bulk by sending an XML
 * string to one of two stored procedures, or row by row through Entity Framework. All methods
 * share one context, entidades, and one list, _errorAgregar, which collects rows that could not be
 * applied. The row path starts at RevisaArticulo. It either updates the article matched by SKU or
 * creates a new one, along with its product when the barcode is unknown. It then calls the tax,
 * price, unit and stock helpers and saves through Guardar. Helpers that only Add entities depend
 * on a later Guardar, and a stock row must be saved before ActualizaStock can query it.
 */
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Common.Modelos;

namespace PuntoVentas.Inventario.Controladores
{
    public class CtrlImportaArticulos
    {
        /// <summary>
        /// The single context used by every method; nothing reaches the database until Guardar
        /// calls SaveChanges or a stored procedure runs.
        /// </summary>
        public CYLERIXEntities entidades;
        /// <summary>
        /// Rows rejected during row-by-row import; nothing here clears it, so it grows for the life
        /// of the instance, and the same row can be added more than once (for example by
        /// RevisaImpuesto2 and again by the stock check in RevisaArticulo).
        /// </summary>
        public List<PuntoVentas.Inventario.Models.ImportarArticulos> _errorAgregar = new List<ImportarArticulos>();
        public CtrlImportaArticulos()
        {
            // Reads GestorUsuarios.UsuarioLogeado, so a user must be logged in before this
            // controller is built; the user id is stamped onto the context.
            entidades = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            entidades.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;
        }
        public List<inv_libro_precio_venta> ListaLibros()
        {
            // The filter runs in the database and ToList materializes the books, keeping only
            // those whose lpv_codigo_cte is set.
            return entidades
                          .inv_libro_precio_venta
                          .Where(p => p.lpv_codigo_cte != null)
                          .ToList();

        }
        /// <summary>
        /// Runs the whole import in a stored procedure and returns the rows it reports back. Any
        /// exception is passed on to the caller.
        /// </summary>
        public List<ImportarArticulos> realizaProceso(String ssxml, Boolean reemplaza, String codigoPrecio)
        {
            // The user and store ids come from the logged-in user and are passed to the procedure
            // as @p2 and @p3.
            Guid idUsuario = GestorUsuarios.UsuarioLogeado.Id;
            Guid tendaId = GestorUsuarios.UsuarioLogeado.tienda.Id;
            int CodReemplaza = 0;
            // Apostrophes are removed from the whole XML before sending, so imported text loses
            // them, e.g. O'Neil arrives as ONeil.
            ssxml = ssxml.Replace("'", String.Empty);
            // The boolean is mapped to 0 or 1 because the procedure takes it as @p1.
            if (reemplaza)
            {
                CodReemplaza = 1;

            }
            List<ImportarArticulos> errores = new List<ImportarArticulos>();
            try
            {
                // SqlQuery maps the result columns onto ImportarArticulos by name, and ToList runs
                // the query right away so the rows exist before prices are recalculated; a null
                // codigoPrecio is sent as DBNull.Value so the procedure receives SQL NULL.
                errores = entidades.Database.SqlQuery<ImportarArticulos>("exec sp_CargaInventarioXML @p0, @p1, @p2, @p3, @p4",
                ssxml, CodReemplaza, idUsuario, tendaId, (object)codigoPrecio ?? DBNull.Value).ToList();

                // Runs only after the procedure has returned without throwing; a failed load skips
                // the recalculation.
                ConsultasRaw.RecalculoPrecios(this.entidades);
            }
            catch (Exception ex)
            {
                string ERR = ex.Message;
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
            return errores;


        }
        /// <summary>
        /// Same flow as realizaProceso, but it calls the alternative load procedure and maps its
        /// rows into ImportarArticulosAlternativa.
        /// </summary>
        public List<ImportarArticulosAlternativa> realizaProcesoAN(String ssxml, Boolean reemplaza, String codigoPrecio)
        {
            Guid idUsuario = GestorUsuarios.UsuarioLogeado.Id;
            Guid tendaId = GestorUsuarios.UsuarioLogeado.tienda.Id;
            int CodReemplaza = 0;
            ssxml = ssxml.Replace("'", String.Empty);
            if (reemplaza)
            {
                CodReemplaza = 1;

            }
            List<ImportarArticulosAlternativa> errores = new List<ImportarArticulosAlternativa>();
            try
            {
                errores = entidades.Database.SqlQuery<ImportarArticulosAlternativa>("exec sp_CargaInventarioAlternativaXML @p0, @p1, @p2, @p3, @p4",
                ssxml, CodReemplaza, idUsuario, tendaId, (object)codigoPrecio ?? DBNull.Value).ToList();
                // As in realizaProceso, prices are recalculated only after the alternative
                // procedure succeeds.
                ConsultasRaw.RecalculoPrecios(this.entidades);
            }
            catch (Exception ex)
            {
                string ERR = ex.Message;
                throw;
            }
            return errores;


        }

        /// <summary>
        /// Looks up a product by barcode; when one exists nothing is added to the context, and when
        /// none exists the given product is tracked and written on the next Guardar.
        /// </summary>
        public void RevisaProducto(inv_producto producto)
        {
            inv_producto productoExiste = entidades.inv_producto.Where(p => p.prd_codigo_barras_cod == producto.prd_codigo_barras_cod).FirstOrDefault();
            if (productoExiste != null)
            {
                producto = productoExiste;
            }
            else
            {
                entidades.inv_producto.Add(producto);
            }

        }
        /// <summary>
        /// Validation errors are traced and then rethrown; other save exceptions also propagate.
        /// </summary>
        public void Guardar()
        {
            try
            {
                // Writes every pending change of the shared context in one call, including
                // everything queued by the helper methods.
                entidades.SaveChanges();
            }
            catch (DbEntityValidationException dbEx)
            {
                // Each failing entity's property name and message are traced before the exception
                // is rethrown unchanged.
                foreach (var validationErrors in dbEx.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}",
                                                validationError.PropertyName,
                                                validationError.ErrorMessage);
                    }
                }
                throw;
            }
        }

        public void RevisaArticulo(ImportarArticulos ImporArticulo, Boolean reemplaza)
        {

            // Both lookups run before branching: the article by SKU, the product by barcode, so a
            // new article can reuse an existing product.
            inv_articulo articuloExiste = entidades.inv_articulo.Where(p => p.art_sku_cod == ImporArticulo.CodArticulo).FirstOrDefault();

            inv_producto productoExiste = entidades.inv_producto.Where(p => p.prd_codigo_barras_cod == ImporArticulo.CodProducto).FirstOrDefault();


            if (articuloExiste != null)
            {
                // A matched article is rejected if its product's barcode or its family's code
                // differs from the row. Because of ?., a product with no family matches only a
                // null CodDepartamento. Example: SKU A1 stored under product 750 in family 10,
                // while the row says product 750 and department 20, so the row is listed as an
                // error and nothing is changed.
                if (articuloExiste.inv_producto.prd_codigo_barras_cod != ImporArticulo.CodProducto || articuloExiste.inv_producto.inv_familia?.fam_codigo_cod != ImporArticulo.CodDepartamento)
                {
                    _errorAgregar.Add(ImporArticulo);
                }
                else
                {
                    // Fields are overwritten only when the row supplies them; blank SKU and name
                    // are also ignored, so empty cells keep the stored values, while Codigo2 is
                    // checked only for null.
                    if (ImporArticulo.CodArticulo != null && ImporArticulo.CodArticulo != String.Empty)
                    {
                        articuloExiste.art_sku_cod = ImporArticulo.CodArticulo;
                    }
                    if (ImporArticulo.NombreArticulo != null && ImporArticulo.NombreArticulo != String.Empty)
                    {
                        articuloExiste.art_nombre_nbr = ImporArticulo.NombreArticulo;
                    }

                    if (ImporArticulo.Gravado != null)
                    {
                        articuloExiste.art_gravado_boo = Convert.ToByte(ImporArticulo.Gravado);
                    }
                    if (ImporArticulo.MaxDesc != null)
                    {
                        articuloExiste.art_descuento_limite_por = Convert.ToDecimal(ImporArticulo.MaxDesc);
                    }
                    if (ImporArticulo.Actualiza != null)
                    {
                        articuloExiste.art_actualiza_existencia_boo = Convert.ToByte(ImporArticulo.Actualiza);



                    }

                    if (ImporArticulo.VentaPeso != null)
                    {
                        articuloExiste.art_venta_peso_boo = Convert.ToByte(ImporArticulo.VentaPeso);

                    }
                    if (ImporArticulo.PrecioCompra != null)
                    {
                        articuloExiste.art_precio_compra_imp = Convert.ToDecimal(ImporArticulo.PrecioCompra);

                    }
                    if (ImporArticulo.Codigo2 != null)
                    {
                        articuloExiste.art_codigo_2_cod = ImporArticulo.Codigo2;
                    }

                    // The tax, price, unit and stock helpers only queue changes; the Guardar at
                    // the end writes them together.
                    if (ImporArticulo.IviPercent != null)
                    {
                        RevisaImpuesto1(articuloExiste, ImporArticulo, ImporArticulo.IviPercent);
                    }
                    if (ImporArticulo.Impuesto2 != null)
                    {
                        RevisaImpuesto2(ImporArticulo.CodImp2, articuloExiste, ImporArticulo, ImporArticulo.Impuesto2);
                    }
                    // true tells RevisaPrecio to edit the article's stored price when one exists.
                    if (ImporArticulo.PrecioVenta != null)
                    {
                        RevisaPrecio(articuloExiste, true, ImporArticulo);
                    }
                    // Only null is checked here, so an empty unit text reaches RevisaUndMedida and
                    // is looked up or created like any other abbreviation.
                    if (ImporArticulo.UMedida != null)
                    {
                        RevisaUndMedida(ImporArticulo, articuloExiste);
                    }
                    if (ImporArticulo.Stock != null)
                    {
                        // Three cases: a stock row already exists for this warehouse, so
                        // quantities are adjusted; the warehouse code is unknown, so the row is
                        // rejected, though the field updates above are still saved by the final
                        // Guardar; or the warehouse exists but the article has no row there yet.
                        if (VerificaStock(articuloExiste, ImporArticulo.CodBodega))
                        {
                            ActualizaStock(articuloExiste, reemplaza, ImporArticulo);
                        }
                        else if (RetornaBodega(ImporArticulo.CodBodega) == null)
                        {
                            _errorAgregar.Add(ImporArticulo);
                        }
                        else
                        {
                            // The new stock row is saved before ActualizaStock because that method
                            // finds it with a database query, which does not see entities that are
                            // only Added; without this save the lookup returns null.
                            AgregaStock(articuloExiste, ImporArticulo.CodBodega);
                            Guardar();
                            ActualizaStock(articuloExiste, reemplaza, ImporArticulo);
                        }
                    }
                    Guardar();
                }
            }
            else
            {
                // A new article needs an existing family and warehouse plus SKU, product code and
                // both names; otherwise the row is rejected and nothing is created. The warehouse
                // is required even when the row has no stock.
                if (RetornaFamilia(ImporArticulo.CodDepartamento) != null && RetornaBodega(ImporArticulo.CodBodega) != null && ImporArticulo.NombreArticulo != null && ImporArticulo.CodProducto != null && ImporArticulo.CodArticulo != null && ImporArticulo.NombreProducto != null)
                {
                    inv_articulo nuevoArticulo = entidades.inv_articulo.Create();
                    entidades.inv_articulo.Add(nuevoArticulo);


                    nuevoArticulo.art_sku_cod = ImporArticulo.CodArticulo;
                    nuevoArticulo.art_nombre_nbr = ImporArticulo.NombreArticulo;
                    // Example: a row named Martillo gets the description "Martillo creado desde
                    // excel".
                    nuevoArticulo.art_descripcion_dsl = ImporArticulo.NombreArticulo + " creado desde excel";
                    // Unlike the update path, these values are converted without null checks;
                    // Convert returns 0 for a null argument, so missing flags, discount or
                    // purchase price become 0.
                    nuevoArticulo.art_gravado_boo = Convert.ToByte(ImporArticulo.Gravado);
                    nuevoArticulo.art_descuento_limite_por = Convert.ToDecimal(ImporArticulo.MaxDesc);
                    nuevoArticulo.art_actualiza_existencia_boo = Convert.ToByte(ImporArticulo.Actualiza);
                    nuevoArticulo.art_venta_peso_boo = Convert.ToByte(ImporArticulo.VentaPeso);
                    nuevoArticulo.art_precio_compra_imp = Convert.ToDecimal(ImporArticulo.PrecioCompra);
                    nuevoArticulo.art_codigo_2_cod = ImporArticulo.Codigo2;
                    nuevoArticulo.art_fecha_ingreso_tmp = DateTime.Now;
                    // When the barcode is unknown a new product is built from the row; its family
                    // comes from the department lookup already checked above, so it is not null.
                    if (productoExiste == null)
                    {
                        inv_producto nuevoProducto = entidades.inv_producto.Create();
                        entidades.inv_producto.Add(nuevoProducto);
                        nuevoProducto.prd_codigo_barras_cod = ImporArticulo.CodProducto;
                        nuevoProducto.prd_descripcion_dsc = ImporArticulo.NombreProducto;
                        nuevoProducto.prd_nombre_dsc = ImporArticulo.NombreProducto;
                        nuevoProducto.prd_servicio_boo = Convert.ToByte(ImporArticulo.EsServicio);
                        nuevoProducto.inv_familia = RetornaFamilia(ImporArticulo.CodDepartamento);
                        nuevoProducto.prd_fecha_ingreso_tmp = DateTime.Now;
                        nuevoArticulo.inv_producto = nuevoProducto;
                    }
                    else
                    {
                        nuevoArticulo.inv_producto = productoExiste;
                    }
                    if (ImporArticulo.IviPercent != null)
                    {
                        // The article is not saved yet, so RevisaImpuesto1's database query finds
                        // no tax and a new first tax is always added.
                        RevisaImpuesto1(nuevoArticulo, ImporArticulo, ImporArticulo.IviPercent);
                    }
                    if (ImporArticulo.Impuesto2 != null)
                    {
                        // For a new article RevisaImpuesto2 finds the first tax only through the
                        // in-memory collection filled just above; if IviPercent was null there is
                        // no first tax and the second is silently skipped.
                        RevisaImpuesto2(ImporArticulo.CodImp2, nuevoArticulo, ImporArticulo, ImporArticulo.Impuesto2);
                    }
                    if (ImporArticulo.PrecioVenta != null)
                    {
                        // false makes RevisaPrecio always add a new price row.
                        RevisaPrecio(nuevoArticulo, false, ImporArticulo);
                    }
                    if (ImporArticulo.UMedida != null && ImporArticulo.UMedida != String.Empty)
                    {
                        RevisaUndMedida(ImporArticulo, nuevoArticulo);
                    }
                    if (ImporArticulo.Stock != null)
                    {
                        // The stock row is saved together with the article and product so
                        // ActualizaStock's database query can find it.
                        AgregaStock(nuevoArticulo, ImporArticulo.CodBodega);
                        Guardar();
                        ActualizaStock(nuevoArticulo, reemplaza, ImporArticulo);
                    }
                    Guardar();
                }
                else
                {
                    _errorAgregar.Add(ImporArticulo);
                }
            }
        }

        public Boolean VerificaStock(inv_articulo articulo, String BodCod)
        {
            // Queries the database by article id and warehouse code, so a stock row that is added
            // but not yet saved counts as missing.
            inv_stock_articulo_bodega stockBodega = entidades.inv_stock_articulo_bodega.Where(p => p.art_id_idt == articulo.art_id_idt && p.inv_bodega.bod_codigo_cod == BodCod).FirstOrDefault();
            if (stockBodega != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void AgregaStock(inv_articulo articulo, String bodCod)
        {
            // The new row starts at quantity 0 and is linked both to the context and to the
            // article's collection; RetornaBodega must find the code, which both callers in
            // RevisaArticulo check first.
            inv_stock_articulo_bodega stockBodega = entidades.inv_stock_articulo_bodega.Create();
            entidades.inv_stock_articulo_bodega.Add(stockBodega);
            stockBodega.bod_id_idt = RetornaBodega(bodCod).bod_id_idt;
            stockBodega.sab_cantidad_stock_ctd = 0;
            articulo.inv_stock_articulo_bodega.Add(stockBodega);
        }

        public void RevisaImpuesto1(inv_articulo articulo, ImportarArticulos ia, decimal? porcentaje)
        {
            // The first tax is the article's tax row with the lowest imp_id_idt, found by SKU in
            // the database; it is updated in place when present.
            inv_impuesto_articulo PrimerImpuesto = entidades.inv_impuesto_articulo.Where(p => p.inv_articulo.art_sku_cod == articulo.art_sku_cod).OrderBy(x => x.imp_id_idt).FirstOrDefault();
            if (PrimerImpuesto != null)
            {
                PrimerImpuesto.ima_porcentaje_por = Convert.ToDecimal(porcentaje);
            }
            else
            {
                inv_impuesto_articulo nuevoImpuesto = entidades.inv_impuesto_articulo.Create();
                // A new first tax takes the first tax type the database returns from par_impuesto,
                // with no ordering applied, at the given percentage.
                nuevoImpuesto.imp_id_idt = entidades.par_impuesto.FirstOrDefault().imp_id_idt;
                nuevoImpuesto.ima_porcentaje_por = Convert.ToDecimal(porcentaje);
                articulo.inv_impuesto_articulo.Add(nuevoImpuesto);
                entidades.inv_impuesto_articulo.Add(nuevoImpuesto);
            }
        }

        /// <summary>
        /// Handles the article's second tax, identified by the code CodigoImp. Example: with tax
        /// rows of type ids 3 and 7, the first is 3 and the second is 7. If type 7's code equals
        /// CodigoImp its percentage is updated, otherwise the row is rejected. With only one tax,
        /// the type for CodigoImp is looked up and added, and an unknown code rejects the row. With
        /// no first tax nothing happens and no error is recorded.
        /// </summary>
        public void RevisaImpuesto2(String CodigoImp, inv_articulo articulo, ImportarArticulos ia, decimal? porcentaje)
        {
            inv_impuesto_articulo PrimerImpuesto = entidades.inv_impuesto_articulo.Where(c => c.inv_articulo.art_sku_cod == articulo.art_sku_cod).OrderBy(x => x.imp_id_idt).FirstOrDefault()
                ?? articulo.inv_impuesto_articulo.OrderBy(x => x.imp_id_idt).FirstOrDefault();
            if (PrimerImpuesto != null)
            {
                // This lookup also queries the database only, so an unsaved second tax is not
                // found and a new one is added.
                inv_impuesto_articulo SegundoImpuesto = entidades.inv_impuesto_articulo.Where(p => p.inv_articulo.art_sku_cod == articulo.art_sku_cod && p.imp_id_idt != PrimerImpuesto.imp_id_idt).OrderBy(x => x.imp_id_idt).FirstOrDefault();
                if (SegundoImpuesto != null)
                {
                    if (CodigoImp == SegundoImpuesto.par_impuesto.imp_codigo_cod)
                    {
                        SegundoImpuesto.ima_porcentaje_por = Convert.ToDecimal(porcentaje);
                    }
                    else
                    {
                        _errorAgregar.Add(ia);
                    }
                }

                else
                {
                    var tipoImpuesto = entidades.par_impuesto.Where(t => t.imp_codigo_cod == CodigoImp).FirstOrDefault();
                    if (tipoImpuesto == null)
                    {
                        _errorAgregar.Add(ia);
                        return;
                    }
                    inv_impuesto_articulo nuevoImpuesto = entidades.inv_impuesto_articulo.Create();
                    // Unlike the first tax, the added second tax takes the tax type whose code
                    // is CodigoImp.
                    nuevoImpuesto.imp_id_idt = tipoImpuesto.imp_id_idt;
                    articulo.inv_impuesto_articulo.Add(nuevoImpuesto);
                    nuevoImpuesto.ima_porcentaje_por = Convert.ToDecimal(porcentaje);
                    entidades.inv_impuesto_articulo.Add(nuevoImpuesto);
                }
            }
        }

        /// <summary>
        /// Records a stock movement for the row in its warehouse. With reemplaza the row's quantity
        /// is the target: current 10 and import 4 gives an exit of 6, current 4 and import 10 gives
        /// an entry of 6, and equal values record no movement. Without reemplaza the imported
        /// quantity is added as an entry. It never changes sab_cantidad_stock_ctd itself.
        /// </summary>
        public void ActualizaStock(inv_articulo articulo, Boolean reemplaza, ImportarArticulos ia)
        {
            int establece = 1;
            Boolean esSerie = false;
            // A row with a serial number always counts as one unit, and ia.Stock is overwritten
            // with 1 on the caller's object too.
            if (ia.NSerie != null && ia.NSerie != String.Empty)
            {
                esSerie = true;
                ia.Stock = establece;
            }
            // All four entities are created up front, but only those passed to Add in the chosen
            // branch are tracked and saved; Create alone does not attach them.
            inv_movimiento_articulo nuevoMov = entidades.inv_movimiento_articulo.Create();
            inv_movimiento_articulo_detalle nuevoMovDetalle = entidades.inv_movimiento_articulo_detalle.Create();
            inv_movimiento_serie movSerie = entidades.inv_movimiento_serie.Create();
            inv_serie_articulo SerieArticulo = entidades.inv_serie_articulo.Create();

            Guid tipoMovimientoId = Guid.Empty;
            // Callers make sure this row exists and is saved; if it were missing, the comparison
            // below would throw.
            inv_stock_articulo_bodega stockBodega = entidades.inv_stock_articulo_bodega.Where(p => p.inv_bodega.bod_codigo_cod == ia.CodBodega && articulo.art_id_idt == p.art_id_idt).FirstOrDefault();
            if (reemplaza && stockBodega.sab_cantidad_stock_ctd > ia.Stock)
            {

                // An exit movement records the warehouse as origin; entry movements below set it
                // as destination instead.
                tipoMovimientoId = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.SalidaInventario);


                nuevoMov.tma_id_idt = tipoMovimientoId;
                nuevoMov.mar_bodega_origen_idt = stockBodega.bod_id_idt;
                nuevoMov.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                nuevoMov.mar_fecha_hora_tmp = DateTime.Now;
                nuevoMov.mar_descripcion_dsc = "Carga de excel";
                nuevoMov.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id; ;
                nuevoMov.ctm_id_idt = null;
                nuevoMovDetalle.inv_articulo = articulo;
                nuevoMovDetalle.inv_movimiento_articulo = nuevoMov;
                // Example: stored 10, imported 4, giving a moved quantity of 6 and a final
                // quantity of 4.
                nuevoMovDetalle.mad_cantidad_ctd = Convert.ToDecimal(stockBodega.sab_cantidad_stock_ctd - ia.Stock);
                nuevoMovDetalle.mad_cantidad_final_ctd = Convert.ToDecimal(ia.Stock);
                entidades.inv_movimiento_articulo.Add(nuevoMov);
                entidades.inv_movimiento_articulo_detalle.Add(nuevoMovDetalle);
                if (esSerie)
                {
                    SerieArticulo.inv_articulo = articulo;
                    SerieArticulo.inv_bodega = stockBodega.inv_bodega;
                    SerieArticulo.ser_numero_serie_nbr = ia.NSerie;
                    movSerie.inv_movimiento_articulo = nuevoMov;
                    movSerie.inv_serie_articulo = SerieArticulo;
                    entidades.inv_serie_articulo.Add(SerieArticulo);
                    entidades.inv_movimiento_serie.Add(movSerie);

                }
            }
            else
            {
                if (reemplaza && stockBodega.sab_cantidad_stock_ctd < ia.Stock)
                {
                    tipoMovimientoId = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.EntradaInventario);

                    nuevoMov.tma_id_idt = tipoMovimientoId;
                    nuevoMov.mar_bodega_destino_idt = stockBodega.bod_id_idt; ;
                    nuevoMov.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                    nuevoMov.mar_fecha_hora_tmp = DateTime.Now;
                    nuevoMov.mar_descripcion_dsc = "Carga de excel";
                    nuevoMov.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id; ;
                    nuevoMov.ctm_id_idt = null;
                    nuevoMovDetalle.inv_articulo = articulo;
                    nuevoMovDetalle.inv_movimiento_articulo = nuevoMov;
                    // Example: stored 4, imported 10, giving a moved quantity of 6 and a final
                    // quantity of 10.
                    nuevoMovDetalle.mad_cantidad_ctd = Convert.ToDecimal(ia.Stock - stockBodega.sab_cantidad_stock_ctd);
                    nuevoMovDetalle.mad_cantidad_final_ctd = Convert.ToDecimal(ia.Stock);
                    entidades.inv_movimiento_articulo.Add(nuevoMov);
                    entidades.inv_movimiento_articulo_detalle.Add(nuevoMovDetalle);
                    if (esSerie)
                    {
                        SerieArticulo.inv_articulo = articulo;
                        SerieArticulo.inv_bodega = stockBodega.inv_bodega;
                        SerieArticulo.ser_numero_serie_nbr = ia.NSerie;

                        movSerie.inv_movimiento_articulo = nuevoMov;
                        movSerie.inv_serie_articulo = SerieArticulo;
                        entidades.inv_serie_articulo.Add(SerieArticulo);

                        entidades.inv_movimiento_serie.Add(movSerie);
                    }
                }
                else
                {
                    // Equal quantities with reemplaza end here without a movement; a serial number
                    // is still registered in the warehouse, but with no movement link.
                    if (reemplaza && stockBodega.sab_cantidad_stock_ctd == ia.Stock)
                    {
                        if (esSerie)
                        {
                            SerieArticulo.inv_articulo = articulo;
                            SerieArticulo.inv_bodega = stockBodega.inv_bodega;
                            SerieArticulo.ser_numero_serie_nbr = ia.NSerie;
                            entidades.inv_serie_articulo.Add(SerieArticulo);
                        }
                        return;
                    }

                    // Reached whenever reemplaza is false, whatever the current quantity.
                    tipoMovimientoId = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.EntradaInventario);

                    nuevoMov.tma_id_idt = tipoMovimientoId;
                    nuevoMov.mar_bodega_destino_idt = stockBodega.bod_id_idt;
                    nuevoMov.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                    nuevoMov.mar_fecha_hora_tmp = DateTime.Now;
                    nuevoMov.mar_descripcion_dsc = "Carga de excel";
                    nuevoMov.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id; ;
                    nuevoMov.ctm_id_idt = null;
                    nuevoMovDetalle.inv_articulo = articulo;
                    nuevoMovDetalle.inv_movimiento_articulo = nuevoMov;
                    nuevoMovDetalle.mad_cantidad_ctd = Convert.ToDecimal(ia.Stock);
                    // Example: stored 10, imported 4, giving a moved quantity of 4 and a final
                    // quantity of 14.
                    nuevoMovDetalle.mad_cantidad_final_ctd = stockBodega.sab_cantidad_stock_ctd + Convert.ToDecimal(ia.Stock);
                    entidades.inv_movimiento_articulo.Add(nuevoMov);
                    entidades.inv_movimiento_articulo_detalle.Add(nuevoMovDetalle);
                    if (esSerie)
                    {
                        SerieArticulo.inv_articulo = articulo;
                        SerieArticulo.inv_bodega = stockBodega.inv_bodega;
                        SerieArticulo.ser_numero_serie_nbr = ia.NSerie;

                        movSerie.inv_movimiento_articulo = nuevoMov;
                        movSerie.inv_serie_articulo = SerieArticulo;
                        entidades.inv_serie_articulo.Add(SerieArticulo);

                        entidades.inv_movimiento_serie.Add(movSerie);
                    }
                }
            }
        }
        /// <summary>
        /// creado true means the article already exists and its first stored price is edited in
        /// place; false, or an article with no stored price, builds a new price in the first price book.
        /// </summary>
        public void RevisaPrecio(inv_articulo articulo, Boolean creado, ImportarArticulos ia)
        {
            // The target book is the one with the lowest lpv_id_idt; when none exists a new book
            // is built, and it is saved only through the new price that references it in the else
            // branch.
            inv_libro_precio_venta libro = entidades.inv_libro_precio_venta
                .Select(p => p).
                OrderBy(x => x.lpv_id_idt).
                FirstOrDefault();
            if (libro == null)
            {
                libro = entidades.inv_libro_precio_venta.Create();
                libro.lpv_nombre_nbr = "Libro de precio 1";
            }

            if (creado && entidades.inv_precio_venta.Any(p => p.art_id_idt == articulo.art_id_idt))
            {
                // Reached only when the existing article already has a price row; the lookup is by article
                // id, not by price book.
                inv_precio_venta nuevoPrecio = entidades.inv_precio_venta.Where(p => p.art_id_idt == articulo.art_id_idt).FirstOrDefault();
                // A given BaseCalculo (1, 2 or 3) is the code of the calculation type; without
                // one the first type is set.
                if (ia.BaseCalculo == null)
                {
                    nuevoPrecio.tcp_id_idt = entidades.inv_tipo_calculo_precio.FirstOrDefault().tcp_id_idt;
                }
                else
                {
                    nuevoPrecio.tcp_id_idt = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio((TiposCalculoPrecio)Convert.ToInt32(ia.BaseCalculo), entidades);
                }
                if (ia.Coeficiente1 != null)
                {
                    nuevoPrecio.prv_porcentaje_ganancia_a_prc = Convert.ToDecimal(ia.Coeficiente1);
                }
                if (ia.Coeficiente2 != null)
                {
                    nuevoPrecio.prv_porcentaje_ganancia_b_prc = Convert.ToDecimal(ia.Coeficiente2);
                }
                if (ia.Redondeo != null)
                {
                    // Only the values the row supplies are written; the others keep what the price
                    // row already holds.
                    nuevoPrecio.prv_redondeo_cte = (short)ia.Redondeo;
                }

                if (ia.SumaFija != null)
                {
                    nuevoPrecio.prv_suma_fija_imp = ia.SumaFija;
                }
                if (ia.PrecioVenta != null)
                {
                    nuevoPrecio.prv_precio_base_imp = Convert.ToDecimal(ia.PrecioVenta);
                }
            }
            else
            {
                // A new price is tied to the chosen book and added both to the context and to the
                // article's collection, so it is written with the article on the next Guardar.
                inv_precio_venta nuevoPrecio = entidades.inv_precio_venta.Create();
                nuevoPrecio.inv_libro_precio_venta = libro;
                if (ia.BaseCalculo == null)
                {
                    // With no BaseCalculo the first calculation type the database returns is used,
                    // as in the edit branch.
                    nuevoPrecio.tcp_id_idt = entidades.inv_tipo_calculo_precio.FirstOrDefault().tcp_id_idt;
                }
                else
                {
                    nuevoPrecio.tcp_id_idt = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio((TiposCalculoPrecio)Convert.ToInt32(ia.BaseCalculo), entidades);
                }
                if (ia.Coeficiente1 != null)
                {
                    nuevoPrecio.prv_porcentaje_ganancia_a_prc = Convert.ToDecimal(ia.Coeficiente1);
                }
                if (ia.Coeficiente2 != null)
                {
                    nuevoPrecio.prv_porcentaje_ganancia_b_prc = Convert.ToDecimal(ia.Coeficiente2);
                }
                if (ia.Redondeo != null)
                {
                    nuevoPrecio.prv_redondeo_cte = (short)ia.Redondeo;
                }

                if (ia.SumaFija != null)
                {
                    nuevoPrecio.prv_suma_fija_imp = ia.SumaFija;
                }
                if (ia.PrecioVenta != null)
                {
                    nuevoPrecio.prv_precio_base_imp = Convert.ToDecimal(ia.PrecioVenta);
                }
                entidades.inv_precio_venta.Add(nuevoPrecio);
                articulo.inv_precio_venta.Add(nuevoPrecio);
            }
        }
        /// <summary>
        /// Matches a unit by exact abbreviation; an unknown abbreviation creates a unit whose
        /// abbreviation and description are both the row's text, e.g. KG becomes a unit KG
        /// described as KG.
        /// </summary>
        public void RevisaUndMedida(ImportarArticulos ia, inv_articulo articulo)
        {
            if (ia.UMedida != null)
            {
                inv_unidad_medida devuelveUnd = entidades.inv_unidad_medida.Where(p => p.ume_abreviatura_abr == ia.UMedida).FirstOrDefault();
                if (devuelveUnd != null)
                {
                    articulo.inv_unidad_medida = devuelveUnd;
                }
                else
                {
                    inv_unidad_medida nuevoUndMedida = entidades.inv_unidad_medida.Create();
                    nuevoUndMedida.ume_abreviatura_abr = ia.UMedida;
                    nuevoUndMedida.ume_descripcion_dsc = ia.UMedida;
                    nuevoUndMedida.ume_estado_boo = 1;
                    nuevoUndMedida.ume_observacion_dsl = "Creada desde excel";
                    // The new unit has no Add of its own; it is attached to the tracked article
                    // and written with it on the next save.
                    articulo.inv_unidad_medida = nuevoUndMedida;
                }
            }
        }

        //Busca departamento
        public inv_familia RetornaFamilia(String codigo)
        {
            // Returns the first family with this code, or null when the code is unknown;
            // RevisaArticulo treats null as an invalid department.
            return entidades.inv_familia.Where(p => p.fam_codigo_cod == codigo).FirstOrDefault();
        }
        //Busca bodega
        public inv_bodega RetornaBodega(String codigo)
        {
            // Returns the first warehouse with this code, or null, which callers treat as an
            // unknown warehouse and AgregaStock cannot accept.
            return entidades.inv_bodega.Where(p => p.bod_codigo_cod == codigo).FirstOrDefault();
        }

        public inv_impuesto_articulo RetornaImpuesto1(String artcod)
        {
            // Uses the same rule as RevisaImpuesto1 for the first tax: the article's tax row with
            // the lowest imp_id_idt, found by SKU in the database.
            return entidades.inv_impuesto_articulo.Where(p => p.inv_articulo.art_sku_cod == artcod).OrderBy(x => x.imp_id_idt).FirstOrDefault();
        }

    }
}
