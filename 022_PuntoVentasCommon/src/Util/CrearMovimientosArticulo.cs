/*
 * Creates inventory movement records for a sold article by walking its composition tree. Each
 * level's quantity is multiplied by the parent's quantity. A movement is added only for parts of
 * composites that do not reserve stock and whose part updates stock. Movements are added to the
 * shared context and not saved here.
 */
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Every method uses the context given to the constructor, so the created movements belong to
    /// the caller's unit of work.
    /// </summary>
    public class CrearMovimientosArticulo
    {
        #region Propiedades
        private CYLERIXEntities _Conexion { get; set; }
        #endregion

        #region Constructores
        public CrearMovimientosArticulo(CYLERIXEntities conexion)
        {
            this._Conexion = conexion;
        }
        #endregion

        #region Métodos de Creación de Movimientos

        public void CrearMovimientosVentaArticulo(Guid IdArticulo, decimal cantidadPadre, Guid idBodega, Guid idUsuario, string descripcion, Guid idtienda, string comprobante, inv_tipo_moviento_articulo tipoMovimiento)
        {
            //Obtener los articulos que componen al articulo padre en venta
            var articulosCompuestos = ObtenerComposicionArticulos(IdArticulo);
            foreach (inv_compuesto_detalle item in articulosCompuestos)
            {
                // Recursion happens before this level's movement is added, so deeper parts are
                // added first. For example, selling 3 of a parent that uses 2 of a part gives 6.
                // If that part uses 4 of a sub-part, the sub-part gets 24. An article with no
                // composition rows ends the recursion.
                this.CrearMovimientosVentaArticulo(item.inv_articulo1.art_id_idt, item.cdt_cantidad_ctd * cantidadPadre, idBodega, idUsuario, descripcion, idtienda, comprobante, tipoMovimiento);
                // inv_articulo is the composite side and inv_articulo1 is the part, matching how
                // ObtenerComposicionArticulos filters on sku_id_compuesto_idt.
                if (item.inv_articulo.art_compuesto_boo == 1 && item.inv_articulo.art_compuesto_reserva_stock_boo == 0 && item.inv_articulo1.art_actualiza_existencia_boo == 1)
                {
                    //Movimiento que Mueve Items Que Conforman el Articulo
                    var movimientoDetalle = new inv_movimiento_articulo_detalle();
                    movimientoDetalle.art_id_idt = item.inv_articulo1.art_id_idt;
                    movimientoDetalle.mad_cantidad_ctd = item.cdt_cantidad_ctd * cantidadPadre;
                    var movimiento = new inv_movimiento_articulo()
                    {
                        inv_tipo_moviento_articulo = tipoMovimiento,
                        mar_bodega_origen_idt = idBodega,
                        usr_id_idt = idUsuario,
                        mar_fecha_hora_tmp = DateTime.Now,
                        mar_anulado_boo = 0,
                        mar_descripcion_dsc = descripcion,
                        mar_estado_boo = 1,
                        tda_id_idt = idtienda,
                        mar_comprobante_cmp = comprobante
                    };
                    // The detail is attached through the navigation collection, so adding the
                    // header also adds its single detail line.
                    movimiento.inv_movimiento_articulo_detalle.Add(movimientoDetalle);

                    this._Conexion.inv_movimiento_articulo.Add(movimiento);
                }
            }
        }

        #endregion

        #region Métodos Generales

        /// <summary>
        /// Loads both navigation properties eagerly, because the caller reads flags and ids from
        /// the composite and from the part of each row.
        /// </summary>
        public List<inv_compuesto_detalle> ObtenerComposicionArticulos(Guid idArticulo)
        {
            var controladorArticulo = new Core.ControladorGenerico<inv_articulo>(_Conexion);
            return controladorArticulo.ConexionDB.inv_compuesto_detalle.Include(x => x.inv_articulo).Include(x => x.inv_articulo1).Where(x => x.sku_id_compuesto_idt == idArticulo).ToList();
        }

        #endregion
    }
}
