/*
 * Supports a physical stock count for one warehouse. It finds items by SKU in that warehouse and
 * reads their current stock and unit cost, using either the average or the last purchase price. It
 * works out the count minus the stock and what that difference costs. It then saves a count header
 * with its detail rows and runs a stored procedure on the new count. Every query goes through one
 * data context created in the constructor and tagged with the logged-in user. RealizarConteo needs
 * every nullable amount on each ConteoFisicoArt to be filled, typically with the values the other
 * methods here compute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common.Util;
using System.Data.Entity;
using PuntoVentas.Inventario.Models;


namespace PuntoVentas.Inventario.Controladores
{
    public class CtrlConteoFisico
    {
        /// <summary>
        /// Single context for the controller's lifetime; lookups, the header insert and the stored
        /// procedure call all go through it.
        /// </summary>
        private CYLERIXEntities _conexionDatos;
        /// <summary>
        /// Read once, when the instance is created; RealizarConteo, ListaBodegas and
        /// BodegaPorDefecto all use this snapshot of the user.
        /// </summary>
        private Usuario _usuarioLogeado = GestorUsuarios.UsuarioLogeado;

        public CtrlConteoFisico()
        {
            _conexionDatos = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            // Tags the context with the current user's id and fixed permission and functionality
            // codes, the same for every instance.
            _conexionDatos.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            _conexionDatos.Cod_permiso = 1;
            _conexionDatos.Cod_funcionalidad = 2;
        }
        /// <summary>
        /// lista tipo de libros contable y fiscal
        /// </summary>
        /// <returns></returns>
        public List<inv_tipo_calculo_precio> ListaLibros()
        {
            // Offers only the two calculation types that ObtenerCostoUnitario has a branch for;
            // any other code would price every item at 0.
            return _conexionDatos.inv_tipo_calculo_precio.Where(x => x.tcp_codigo_cte == (int)TiposCalculoPrecio.PrecioPromedio || x.tcp_codigo_cte == (int)TiposCalculoPrecio.UltimoPrecioCompra).ToList();
        }
        /// <summary>
        /// Obtiene articulo por codigo de barra
        /// </summary>
        /// <param name="Codigo"></param>
        /// <param name="BodegaIdt"></param>
        /// <returns></returns>
        public inv_articulo ObtenerArticulo(string Codigo, Guid BodegaIdt)
        {
            // Searches through the stock rows, so an article is found only if it has a stock row
            // in this warehouse; SKU "0" is excluded, and null comes back when nothing matches.
            return _conexionDatos.inv_stock_articulo_bodega.Include(x => x.inv_articulo).Where(x => x.bod_id_idt == BodegaIdt && x.inv_articulo.art_sku_cod == Codigo && x.inv_articulo.art_sku_cod != "0").Select(x => x.inv_articulo).FirstOrDefault();
        }
        /// <summary>
        /// Obtiene cantidad actual de artículo seleccionado
        /// </summary>
        /// <param name="Codigo"></param>
        /// <param name="BodegaIdt"></param>
        /// <returns></returns>
        public decimal ObtenerCantidadActual(string Codigo, Guid BodegaIdt)
        {
            // Repeats ObtenerArticulo's lookup, then reads the article's stock row for the same
            // warehouse; a row holding 12.5 gives 12.5.
            return _conexionDatos.inv_stock_articulo_bodega.Include(x => x.inv_articulo).Where(x => x.bod_id_idt == BodegaIdt && x.inv_articulo.art_sku_cod == Codigo && x.inv_articulo.art_sku_cod != "0").Select(x => x.inv_articulo).FirstOrDefault().inv_stock_articulo_bodega.Where(x => x.bod_id_idt == BodegaIdt).Select(x => x.sab_cantidad_stock_ctd).DefaultIfEmpty(0).FirstOrDefault();
        }

        /// <summary>
        /// Obtiene cantidad actual de artilcuo seleccionado
        /// </summary>
        /// <param name="articulo"></param>
        /// <param name="BodegaIdt"></param>
        /// <returns></returns>
        public decimal ObtenerCantidadActual(inv_articulo articulo, Guid BodegaIdt)
        {
            // For an article that is already loaded; DefaultIfEmpty(0) makes a warehouse with no
            // stock row count as 0.
            return articulo.inv_stock_articulo_bodega.Where(x => x.bod_id_idt == BodegaIdt).Select(x => x.sab_cantidad_stock_ctd).DefaultIfEmpty(0).FirstOrDefault();
        }
        /// <summary>
        /// Resta conteo menos cantidad actual
        /// </summary>
        /// <param name="Conteo"></param>
        /// <param name="CantidadActual"></param>
        /// <returns></returns>
        public decimal ObtenerDiferencia(decimal Conteo, decimal CantidadActual)
        {
            // A positive result is a surplus and a negative one a shortage: a count of 8 against
            // stock of 10 gives -2.
            return Conteo - CantidadActual;
        }
        /// <summary>
        /// Obtiene el costo total de la Diferencia
        /// </summary>
        /// <param name="diferencia"></param>
        /// <param name="CostoUnitario"></param>
        /// <returns></returns>
        public decimal ObtenerCostoTotalDiferencia(decimal diferencia, decimal CostoUnitario)
        {
            // The sign follows the difference: -2 units at 3.50 gives -7.00.
            return CostoUnitario * diferencia;
        }

        /// <summary>
        /// Obtiene Costo unitario de artilcuo seleccionado
        /// </summary>
        /// <param name="articulo"></param>
        /// <param name="CodigoTipoCalculoPrecio"></param>
        /// <returns></returns>
        public decimal ObtenerCostoUnitario(inv_articulo articulo, short CodigoTipoCalculoPrecio)
        {
            // Average price reads art_precio_compra_promedio_imp and last purchase reads
            // art_precio_compra_imp; a missing price, or any other code, yields 0.
            if (CodigoTipoCalculoPrecio == (int)TiposCalculoPrecio.PrecioPromedio)
            {
                if (articulo.art_precio_compra_promedio_imp.HasValue)
                {
                    return articulo.art_precio_compra_promedio_imp.Value;
                }
                else
                {
                    return 0;
                }
            }
            else if (CodigoTipoCalculoPrecio == (int)TiposCalculoPrecio.UltimoPrecioCompra)
            {
                if (articulo.art_precio_compra_imp.HasValue)
                {
                    return articulo.art_precio_compra_imp.Value;
                }
                else
                {
                    return 0;
                }
            }
            return 0;


        }
        /// <summary>
        /// Obtiene Costo unitario de artilcuo seleccionado
        /// </summary>
        /// <param name="Codigo"></param>
        /// <param name="BodegaIdt"></param>
        /// <param name="CodigoTipoCalculoPrecio"></param>
        /// <returns></returns>
        public decimal ObtenerCostoUnitario(string Codigo, Guid BodegaIdt, short CodigoTipoCalculoPrecio)
        {
            // Same warehouse-scoped lookup as ObtenerArticulo; an unknown SKU returns 0, just like
            // a known article with no price.
            inv_articulo articulo = _conexionDatos.inv_stock_articulo_bodega.Include(x => x.inv_articulo).Where(x => x.bod_id_idt == BodegaIdt && x.inv_articulo.art_sku_cod == Codigo && x.inv_articulo.art_sku_cod != "0").Select(x => x.inv_articulo).FirstOrDefault();
            if (articulo == null)
            {
                return 0;
            }
            if (CodigoTipoCalculoPrecio == (int)TiposCalculoPrecio.PrecioPromedio)
            {
                if (articulo.art_precio_compra_promedio_imp.HasValue)
                {
                    return articulo.art_precio_compra_promedio_imp.Value;
                }
                else
                {
                    return 0;
                }
            }
            else if (CodigoTipoCalculoPrecio == (int)TiposCalculoPrecio.UltimoPrecioCompra)
            {
                if (articulo.art_precio_compra_imp.HasValue)
                {
                    return articulo.art_precio_compra_imp.Value;
                }
                else
                {
                    return 0;
                }
            }
            return 0;
        }
        /// <summary>
        /// Realiza el conteo
        /// </summary>
        /// <param name="ConteoFisico"></param>
        /// <param name="BodegaIdt"></param>
        /// <param name="CodigoTipoCalculo"></param>
        /// <returns></returns>
        public bool RealizarConteo(List<ConteoFisicoArt> ConteoFisico, Guid BodegaIdt, short CodigoTipoCalculo)
        {
            inv_conteo_fisico conteoguardar = new inv_conteo_fisico();
            conteoguardar.ctf_id_idt = Guid.NewGuid();
            // Takes the next number of the physical count sequence and formats it to length 12 to
            // form the document number.
            conteoguardar.ctf_comprobante_cpb = StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.InventarioConteoFisico), 12, Consecutivos.InventarioConteoFisico);
            conteoguardar.bod_id_idt = BodegaIdt;
            conteoguardar.ctf_fecha_hora_tmp = DateTime.Now;
            conteoguardar.usr_id_idt = _usuarioLogeado.Id;
            // CodigoTipoCalculo must match an existing calculation type row, because the first
            // match is dereferenced directly.
            conteoguardar.tcp_id_idt = _conexionDatos.inv_tipo_calculo_precio.Where(x => x.tcp_codigo_cte == CodigoTipoCalculo).FirstOrDefault().tcp_id_idt;


            // An empty list still saves a header with no details, and the stored procedure still
            // runs for it.
            foreach (var item in ConteoFisico)
            {
                inv_conteo_fisico_detalle detalle = new inv_conteo_fisico_detalle();
                detalle.cfd_id_idt = Guid.NewGuid();
                detalle.art_id_idt = item.art_id_idt;
                detalle.cfd_codigo_cod = item.CodArticulo;
                detalle.cfd_nombre_cod = item.NombreArticulo;
                // Each nullable amount is read with .Value, which throws InvalidOperationException
                // when unset; the amounts are stored as given and not recomputed here.
                detalle.cfd_conteo_ctd = item.Conteo.Value;
                detalle.cfd_existencia_actual_ctd = item.ExistenciaActual.Value;
                detalle.cfd_diferencia_ctd = item.Diferencia.Value;
                detalle.cfd_costo_unitario_imp = item.CostoUnitario.Value;
                detalle.cfd_costo_total_diferencia_imp = item.CostoTotal.Value;
                // Sets the foreign key explicitly as well as adding the row to the header's
                // collection, so both point to the same new count id.
                detalle.ctf_id_idt = conteoguardar.ctf_id_idt;

                conteoguardar.inv_conteo_fisico_detalle.Add(detalle);
            }

            _conexionDatos.inv_conteo_fisico.Add(conteoguardar);

            // Header and details are written in one call. Only when it reports affected rows does
            // the procedure run, with the new count id and the user's store id, so it finds the
            // rows already saved. The procedure's own result is not checked before returning true.
            if (_conexionDatos.SaveChangesWitOutAudit() > 0)
            {
                _conexionDatos.sp_realiza_conteo_fisico(conteoguardar.ctf_id_idt, _usuarioLogeado.tienda.Id);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Obtiene listado bodegas del usuario
        /// </summary>
        /// <returns></returns>
        public List<Bodega> ListaBodegas()
        {
            // Comes straight from the user snapshot taken at construction; nothing is queried.
            return _usuarioLogeado.bodegas;
        }

        /// <summary>
        /// Bodega por defecto 
        /// </summary>
        /// <returns></returns>
        public Bodega BodegaPorDefecto()
        {
            // The first warehouse marked as principal, or null if the user has none.
            return _usuarioLogeado.bodegas.Where(b => b.EsBodegaPrincipal).FirstOrDefault();
        }
    }
}
