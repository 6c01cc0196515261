/*
 * Reads and prepares stock movements of articles (entries, exits and transfers between warehouses)
 * through one Entity Framework context that lives as long as the controller. Lookup methods feed
 * the screen's filters; several lists get an extra "all" row whose Guid.Empty id the search
 * methods read as "no filter". New headers, detail lines and serial links are created and added to
 * the context, and nothing reaches the database until Guardar calls SaveChanges. Detach and reload
 * methods let a form drop or refresh tracked rows. CrearListadoMovimientos turns saved movements
 * into printable rows, which ActualizaCostoPromedio can then feed into average-cost updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Configuracion.Core;
using System.Transactions;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Windows.Forms;
namespace PuntoVentas.Inventario.Controladores
{
    /// <summary>
    /// Holds one database context for all calls, so entities returned by one method stay tracked
    /// and may be changed and saved by a later Guardar call; dispose the controller to release it.
    /// </summary>
    class CtrlMovArticulos : IDisposable
    {
        CYLERIXEntities entidades;
        public CtrlMovArticulos()
        {
            // The context gets its connection string from the configuration helper and is stamped
            // with the logged-in user and fixed permission codes, so a user must be logged in
            // before the controller is built.
            entidades = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            entidades.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;
            
        }

        public List<PuntoVentas.EntidadesAccesoDatos.inv_clasificacion_tipo_movimiento_articulo> CargaTipos()
        {
            // Every movement classification, sorted by description for a combo box.
            return entidades.inv_clasificacion_tipo_movimiento_articulo.Select(p => p).OrderBy(x => x.ctm_descripcion_nbr).ToList();
        }

        public List<inv_familia> Familias()
        {
            List<inv_familia> familias = (from p in entidades.inv_familia
                                          select p).ToList();
            // Placeholder row for the "all" choice; it is built with new and never added to the
            // context, so saving does not insert it, and its Guid.Empty id is what
            // FiltraArtBusqueda treats as "no department filter".
            inv_familia familia = new inv_familia() { fam_id_idt = Guid.Empty, fam_nombre_nbr = StringFormsUtil._todos };
            familias.Add(familia);
            // Sorting runs in memory after the placeholder is added, so the "all" row lands
            // wherever its text falls among the real names.
            return familias.OrderBy(x => { return x.fam_nombre_nbr; }).ToList();
        }

        public bool RegistroSeries(Guid idarticulo)
        {
            // True as soon as the article has at least one serial row, whatever its state.
            var RegistroSerie = entidades.inv_serie_articulo.Where(p => p.art_id_idt == idarticulo).FirstOrDefault();
            if(RegistroSerie != null)
            {
                return true;
            }
            return false;
        }

        public bool ExisteSerie(Guid idArticulo, string NumeroSerie, out inv_serie_articulo serie)
        {
            var idArt = idArticulo;
            // Matches on both article and exact serial text; the found row is passed back through
            // the out parameter, and null is passed back when there is none.
            var serieExistente = entidades.inv_serie_articulo.Where(p => p.art_id_idt == idArt && p.ser_numero_serie_nbr == NumeroSerie).FirstOrDefault();
            if(serieExistente != null)
            {
                serie = serieExistente;
                return true;
            }
            serie = null;
            return false;
        }

        public List<inv_talla> Tallas()
        {
            List<inv_talla> tallas = (from t in entidades.inv_talla
                                     select t).ToList();
            inv_talla talla = new inv_talla() { tll_id_idt = Guid.Empty, tll_nombre_nbr = StringFormsUtil._todos };
            tallas.Add(talla);
            return tallas.OrderBy(x => { return x.tll_nombre_nbr; }).ToList();
        }

        public List<inv_ubicacion> Ubicacion()
        {
            // Only active locations (state 1) are listed; the "all" row is then added as in
            // Familias.
            List<inv_ubicacion> ubicaciones = (from u in entidades.inv_ubicacion
                                               where u.ubi_estado_boo == 1
                                               select u).ToList();
            inv_ubicacion ubicacion = new inv_ubicacion() { ubi_id_idt = Guid.Empty, ubi_descripcion_dsc = StringFormsUtil._todos };
            ubicaciones.Add(ubicacion);
            return ubicaciones.OrderBy(x => { return x.ubi_descripcion_dsc; }).ToList();
        }

        public List<inv_color> Colores()
        {
            List<inv_color> colores = (from c in entidades.inv_color
                                       select c).ToList();
            inv_color color = new inv_color() { clr_nombre_nbr = StringFormsUtil._todos, clr_id_idt = Guid.Empty };
            colores.Add(color);
            return colores.OrderBy(x => { return x.clr_nombre_nbr; }).ToList();
        }

        public List<inv_stock_articulo_bodega> CargaArt()
        {
            // Keeps stock rows of non-service articles that are either composites reserving stock,
            // whatever their state, or have both article and product active.
            return entidades.inv_stock_articulo_bodega.Where(p => (p.inv_articulo.inv_producto.prd_servicio_boo == 0 && p.inv_articulo.art_compuesto_boo == 1 && p.inv_articulo.art_compuesto_reserva_stock_boo == 1) ||
                                                               (p.inv_articulo.inv_producto.prd_servicio_boo == 0 && (p.inv_articulo.inv_producto.prd_estado_boo == 1 && p.inv_articulo.art_estado_boo == 1))).OrderBy(x => x.inv_articulo.art_nombre_nbr).ToList();
        }

        public inv_movimiento_serie MovSerie()
        {
            // Create then Add marks the row as Added, so the next Guardar inserts it; DetachAll
            // drops it first if the movement is abandoned.
            inv_movimiento_serie nuevo = entidades.inv_movimiento_serie.Create();
            entidades.inv_movimiento_serie.Add(nuevo);
            return nuevo;
        }

        /// <summary>
        /// Builds cantidad empty serial entities, none for zero or a negative count; they are not
        /// added to any set here, so they are only saved if they become attached through a tracked
        /// entity.
        /// </summary>
        public List<inv_serie_articulo> DevuelveSeries(int cantidad)
        {
            List<inv_serie_articulo> series = new List<inv_serie_articulo>();
            for (int x = 0; x < cantidad; x++)
            {
                inv_serie_articulo ser = entidades.inv_serie_articulo.Create();
                series.Add(ser);
            }
            return series;
        }

        public List<inv_articulo> CargarArtEntrada()
        {
            // Candidates for entries: composites reserving stock, or active simple articles whose
            // SKU is not "0"; their serials are loaded in the same query.
            return entidades.inv_articulo.Include(x => x.inv_serie_articulo).Where(l => (l.inv_producto.prd_servicio_boo == 0 && l.art_compuesto_boo == 1 && l.art_compuesto_reserva_stock_boo == 1) ||
                                                                 (l.inv_producto.prd_servicio_boo == 0 && l.art_compuesto_boo == 0 && (!l.art_sku_cod.Equals("0"))
                                                                  && (l.inv_producto.prd_estado_boo == 1 && l.art_estado_boo == 1))).OrderBy(x => x.art_nombre_nbr).ToList();
        }

        public List<inv_articulo> FiltrarArtEntrada(string criterio)
        {
            // The text match runs in the database over name, SKU and the three extra codes; after
            // ToList the composite rule is applied in memory, where any non-service article passes
            // if it is simple, or if it is a composite that reserves stock.
            return entidades.inv_articulo.Where(p => p.art_nombre_nbr.ToUpper().Contains(criterio.ToUpper()) || p.art_sku_cod.ToUpper().Contains(criterio.ToUpper()) || p.art_codigo_2_cod.ToUpper().Contains(criterio.ToUpper()) || p.art_codigo_3_cod.ToUpper().Contains(criterio.ToUpper()) || p.art_codigo_4_cod.ToUpper().Contains(criterio.ToUpper())).OrderBy(x => x.art_nombre_nbr).ToList().Where(x => (x.art_compuesto_reserva_stock_boo == 1 && x.inv_producto.prd_servicio_boo == 0 && x.art_compuesto_boo == 1) || (x.inv_producto.prd_servicio_boo == 0 && x.art_compuesto_boo == 0)).ToList();
        }

        public List<inv_bodega> CargaBodega()
        {
            // Active warehouses only, by description.
            return entidades.inv_bodega.Where(p => p.bod_estado_boo == 1).OrderBy(x => x.bod_descripcion_dsc).ToList();
        }
        public void Dispose()
        {
            entidades.Dispose();
        }

        public List<inv_stock_articulo_bodega> FiltraArt(Guid idBod, string criterio)
        {
            // Rows of the given warehouse; a null or empty criterio turns every text test into
            // true, so the whole warehouse is listed, and because the first type alternative also
            // requires a non-service product, any non-service article passes; location, article,
            // size and color are loaded eagerly.
            return entidades.inv_stock_articulo_bodega.Where(x => x.bod_id_idt == idBod && (((criterio != null && criterio != string.Empty) ? x.inv_articulo.art_nombre_nbr.ToUpper().Contains(criterio.ToUpper()) : true) || ((criterio != null && criterio != string.Empty) ? x.inv_articulo.art_sku_cod.ToUpper().Contains(criterio.ToUpper()) : true) || ((criterio != null && criterio != string.Empty) ? x.inv_articulo.art_codigo_2_cod.ToUpper().Contains(criterio.ToUpper()) : true) || ((criterio != null && criterio != string.Empty) ? x.inv_articulo.art_codigo_3_cod.ToUpper().Contains(criterio.ToUpper()) : true) || ((criterio != null && criterio != string.Empty) ? x.inv_articulo.art_codigo_4_cod.ToUpper().Contains(criterio.ToUpper()) : true)) && ((x.inv_articulo.inv_producto.prd_servicio_boo == 0 && x.inv_articulo.art_compuesto_boo == 1 && x.inv_articulo.art_compuesto_reserva_stock_boo == 1) ||
                                                                         (x.inv_articulo.inv_producto.prd_servicio_boo == 0))).Include(x => x.inv_ubicacion).Include(x => x.inv_articulo).Include(x => x.inv_articulo.inv_talla).Include(x => x.inv_articulo.inv_color).ToList();
        }
        public List<BusquedaArticulosSerieCantidad> FiltraArtBusqueda(Guid idBod, string criterio, Guid idTalla, Guid idUbicacion, Guid idDepartamento, Guid idColor, PuntoVentas.Common.Modelos.TiposMovimiento tipo)
        {
            // Upper-cased once so each Contains below compares case-insensitively against
            // upper-cased columns.
            criterio = criterio.ToUpper();
            // The default price book from configuration is copied into each result row.
            Guid idPrecio = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Inventario.LibroPrecioDefecto;
            // An empty criterio skips the text search; a Guid.Empty size, department or color
            // means no filter on that field, and only active articles pass.
            return entidades.inv_articulo.Where(m => (criterio != string.Empty ?

            m.art_descripcion_dsl.ToUpper().Contains(criterio) ||
            m.art_nombre_nbr.ToUpper().Contains(criterio) ||
            m.art_sku_cod.ToUpper().Contains(criterio) ||
            m.art_codigo_2_cod.ToUpper().Contains(criterio) ||
            m.art_codigo_3_cod.ToUpper().Contains(criterio) ||
            m.art_codigo_4_cod.ToUpper().Contains(criterio) ||

            m.inv_producto.prd_nombre_dsc.ToUpper().Contains(criterio) ||
            m.inv_producto.prd_codigo_barras_cod.ToUpper().Contains(criterio) ||
            m.inv_producto.prd_codigo_2_cod.ToUpper().Contains(criterio) ||
            m.inv_producto.prd_descripcion_dsc.ToUpper().Contains(criterio) : true) &&

                          ((m.inv_producto.prd_servicio_boo == 0 && m.art_compuesto_boo == 1 && m.art_compuesto_reserva_stock_boo == 1) ||
                           (m.inv_producto.prd_servicio_boo == 0 && m.art_compuesto_boo == 0))

                        && ((idTalla != Guid.Empty ? m.tll_id_idt == idTalla : true) && (idDepartamento != Guid.Empty ? m.inv_producto.fam_id_familia_idt == idDepartamento : true) && (idColor != Guid.Empty ? m.clr_id_idt == idColor : true)) && m.art_estado_boo == 1)
                .Select(m => (new BusquedaArticulosSerieCantidad() { articulo = m, stockArticulo = m.inv_stock_articulo_bodega.Where(x => x.bod_id_idt == idBod).FirstOrDefault() != null ? m.inv_stock_articulo_bodega.Where(x => x.bod_id_idt == idBod).FirstOrDefault() : null, idTipoPrecio = idPrecio })).ToList().Where(x => (tipo == TiposMovimiento.Entrada ? true : x.IdBodega == idBod) && (idUbicacion != Guid.Empty ? x.IdUbicacion == idUbicacion : true) && (x.articulo.art_sku_cod != "0")).OrderBy(x => x.articulo.art_nombre_nbr).ToList();
        }

        public inv_stock_articulo_bodega Existencia(Guid id, Guid? bod)
        {
            // Returns null when the article has no stock row in that warehouse.
            return entidades.inv_stock_articulo_bodega.Where(p => p.art_id_idt == id && p.bod_id_idt == bod).FirstOrDefault();
        }

        public inv_articulo ArticuloSeleccionado(Guid idArticulo)
        {
            return entidades.inv_articulo.Where(p => p.art_id_idt == idArticulo).FirstOrDefault();
        }

        public bool RevisaLotesVencimiento(Guid idArt)
        {
            // True when the article has at least one expiry lot.
            if (entidades.inv_lote_vencimiento.Where(x => x.art_id_idt == idArt).ToList().Count > 0)
                return true;
            return false;
        }

        public inv_movimiento_articulo_detalle CrearMov()
        {
            // New detail line is tracked as Added, like the header from CrearEncabezado, and both
            // are inserted together by one Guardar.
            inv_movimiento_articulo_detalle DetMov = entidades.inv_movimiento_articulo_detalle.Create();
            entidades.inv_movimiento_articulo_detalle.Add(DetMov);
            return DetMov;
        }

        public inv_movimiento_articulo CrearEncabezado()
        {
            inv_movimiento_articulo encabezado = entidades.inv_movimiento_articulo.Create();
            entidades.inv_movimiento_articulo.Add(encabezado);
            return encabezado;
        }

        public bool Guardar()
        {
            try
            {
                // Saves every pending change in the shared context at once; on any exception the
                // message is shown and false is returned, so callers must check the result.
                this.entidades.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        public void DetachOneEnc(inv_movimiento_articulo mov)
        {
            try
            {
                // Detaching stops tracking of this header only, so a later save neither inserts
                // nor updates it.
                this.entidades.Entry(mov).State = EntityState.Detached;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void DetachOneDet(inv_movimiento_articulo_detalle mov)
        {
            try
            {
                this.entidades.Entry(mov).State = EntityState.Detached;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void RefrescarEntidad(object entidad)
        {
            try
            {
                var entry = this.entidades.Entry(entidad);
                // Only rows that already exist in the database are reloaded: Added rows have
                // nothing to read back and detached rows have no entry to refresh, and Reload
                // overwrites local edits with stored values. Any exception here is ignored.
                if (entry.State != EntityState.Added && entry.State != EntityState.Detached)
                {
                    entry.Reload();
                }
            }
            catch { }
        }

        /// <summary>
        /// A null id returns an empty string instead of querying.
        /// </summary>
        public string BodegaNombre(Guid? idBod)
        {
            if (idBod != null)
                return entidades.inv_bodega.Where(x => x.bod_id_idt == idBod).FirstOrDefault().bod_descripcion_dsc;
            else
                return string.Empty;

        }

        /// <summary>
        /// Builds one printable row per detail line of every movement, copying header data onto
        /// each row.
        /// </summary>
        public List<PuntoVentas.Impresion.Modelos.ListadoMovimientos> CrearListadoMovimientos(List<inv_movimiento_articulo> listaMovimientos)
        {
            List<Impresion.Modelos.ListadoMovimientos> entradas = new List<Impresion.Modelos.ListadoMovimientos>();
            List<Impresion.Modelos.ListadoMovimientos.SerieLigada> serials = new List<Impresion.Modelos.ListadoMovimientos.SerieLigada>();
            foreach (var Mov in listaMovimientos)
            {
                foreach (var detalle in Mov.inv_movimiento_articulo_detalle)
                {
                    // n is reset for every detail line and counted up as ToList runs the lambda
                    // below, so the line's serials are numbered 1, 2, 3...
                    int n = 1;

                    Impresion.Modelos.ListadoMovimientos listado = new Impresion.Modelos.ListadoMovimientos()
                    {
                        numeroLinea = detalle.mad_numero_linea_cte,
                        bodegaDestino = BodegaNombre(Mov.mar_bodega_destino_idt),
                        bodegaOrigen = BodegaNombre(Mov.mar_bodega_origen_idt),
                        fechhora = Mov.mar_fecha_hora_tmp,
                        cantidad = detalle.mad_cantidad_ctd,
                        IdArt = detalle.art_id_idt,
                        idBodegaD = Mov.mar_bodega_destino_idt,
                        idBodegaO = Mov.mar_bodega_origen_idt,
                        IDdMov = Mov.mar_id_idt,
                        comprobante = Mov.mar_comprobante_cmp,
                        Descripcion = Mov.mar_descripcion_dsc,
                        CodigoArticulo = detalle.inv_articulo.art_sku_cod,
                        NombreArt = detalle.inv_articulo.art_nombre_nbr,
                        Motivo = Mov.inv_clasificacion_tipo_movimiento_articulo != null ? Mov.inv_clasificacion_tipo_movimiento_articulo.ctm_descripcion_nbr : "",
                        CostoUnit = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Inventario.TipoCostoSalidas == TiposCalculoPrecio.PreciosActuales ?
                        detalle.inv_articulo.art_precio_compra_promedio_imp.HasValue ? detalle.inv_articulo.art_precio_compra_promedio_imp.Value : 0 :
                       detalle.inv_articulo.art_precio_compra_imp.HasValue ? detalle.inv_articulo.art_precio_compra_imp.Value : 0,
                        Series = Mov.inv_movimiento_serie != null ? Mov.inv_movimiento_serie.Where(x => x.inv_serie_articulo.art_id_idt == detalle.art_id_idt).Select(x =>
                                                                        new Impresion.Modelos.ListadoMovimientos.SerieLigada()
                                                                        {
                                                                            Enumeracion = (n++).ToString(),
                                                                            Codigo = x.inv_serie_articulo.ser_numero_serie_nbr
                                                                        }).ToList() : serials
                    };
                    // Example: 3 units at a unit cost of 12.50 give a total of 37.50.
                    listado.Total = listado.cantidad * listado.CostoUnit;
                    entradas.Add(listado);
                    n++;

                }

            }
            return entradas;
        }

        public void ActualizaCostoPromedio(List<Impresion.Modelos.ListadoMovimientos> lista)
        {
            foreach (var item in lista)
            {
                // The constructor gets the article id, the row's unit cost and quantity, and this
                // controller's context; the instance is not kept.
                CostoPromedio costo = new CostoPromedio(item.IdArt, Convert.ToDecimal(item.CostoUnit), item.cantidad, entidades, false, FormularioMovimiento.Inventario);
            }
            // One save at the end writes whatever the constructor calls left pending in the shared
            // context, along with any other pending change.
            Guardar();
        }

        public void DetachAll()
        {
            // Stops tracking of every loaded entity, including unsaved Added rows, which are then
            // dropped; the next queries read fresh rows from the database.
            foreach (DbEntityEntry entry in this.entidades.ChangeTracker.Entries())
            {
                if (entry.Entity != null)
                    entry.State = EntityState.Detached;
            }

        }


    }
}
