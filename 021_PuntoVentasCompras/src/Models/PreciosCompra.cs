/*
 * Recomputes the stored purchase price and average purchase price of inventory articles after a
 * purchase. The source is either a temporary purchase header with a warehouse id, or a saved
 * purchase. ActualizaPrecios picks the path by whether the temporary header is set. Each path
 * walks the purchase lines and updates either the article alone or, for presentation articles
 * flagged to cascade, every presentation of its base article, priced from a per-unit figure. A
 * configuration flag decides whether the line discount is subtracted, and all changes go through
 * one ControladorGenerico, saved once at the end.
 */
using System;
using System.Collections.Generic;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using System.Linq;

namespace PuntoVentas.Compras.Models
{
    /// <summary>
    /// Each constructor fills only one of the two purchase fields, and the other stays null;
    /// ActualizaPrecios relies on that to choose the path.
    /// </summary>
    public class PreciosCompra
    {
        /// <summary>
        /// Se crea un objeto de clase temporal en caso de que la accion a realizar sea
        /// una compra
        /// </summary>
        private com_temporal_compra_encabezado compraActual;

        /// <summary>
        /// Se crea un objeto de la clase compra en el caso de que la accion sea en entrada a bodega
        /// </summary>
        private com_compra compraActualC;
        /// <summary>
        /// Set only by the temporary-purchase constructor and passed to the stored procedure as the
        /// warehouse in that path.
        /// </summary>
        private Guid idBodega;
        /// <summary>
        /// Written by buscaUnidades and read immediately after it returns, so buscaUnidades must
        /// run before each use of this field.
        /// </summary>
        private Guid IdentificadorArticuloProcesando;

        /// <summary>
        /// Se solicita para poder ingresar la compra
        /// </summary>
        /// <param name="compraActual"></param>
        /// <param name="idbodega"></param>
        public PreciosCompra(com_temporal_compra_encabezado compraActual, Guid idbodega)
        {
            this.compraActual = compraActual;
            this.idBodega = idbodega;
        }

        /// <summary>
        /// En el caso de entrada a bodega
        /// </summary>
        public PreciosCompra(com_compra compraActualC)
        {
            // compraActual stays null here, so ActualizaPrecios takes the saved-purchase path
            // using this object's lines and warehouse.
            this.compraActualC = compraActualC;
        }

        /// <summary>
        /// Actualiza los precios
        /// </summary>
        public void ActualizaPrecios()
        {
            // A null temporary header means the second constructor was used; otherwise the
            // warehouse given with the temporary header is used.
            if (this.compraActual == null)
            {
                this.AjustaPreciosCompraPresentaciones();
            }
            else
            {
                this.AjustaPreciosCompraPresentaciones(this.idBodega);
            }
        }

        /// <summary>
        /// Hace la llamada a las descomposiciones
        /// </summary>
        /// <param name="art"></param>
        private void buscaUnidades(Guid art)
        {
            //Verifica que el artículo no sea un compuesto
            inv_compuesto_detalle compuesto = new ControladorGenerico<
                inv_compuesto_detalle>(true, true).GetFuenteDatos()
                .Where(x => x.sku_id_compuesto_idt == art)
                .FirstOrDefault();
            // Follows only the first compound row found and recurses on its part, so a chain A to
            // B to C leaves C, the first id with no compound row, in
            // IdentificadorArticuloProcesando.
            if (compuesto != null)
            {
                this.buscaUnidades(compuesto.sku_id_parte_compuesto_idt);
                return;
            }
            this.IdentificadorArticuloProcesando = art;
        }

        /// <summary>
        /// Saved-purchase path: prices come from the most recent non-annulled purchase line of each
        /// article, which may belong to a purchase other than compraActualC.
        /// </summary>
        private bool AjustaPreciosCompraPresentaciones()
        {
            // Conversion factor given to the base article when it is appended to the stored
            // procedure's result, so the base is priced at exactly the per-unit price.
            int CantidadArticulo = 1;
            ControladorGenerico<inv_articulo> controlador = new ControladorGenerico<inv_articulo>(true, true);
            foreach (com_compra_detalle itemOld in this.compraActualC.com_compra_detalle)
            {
                inv_articulo articuloContexto = controlador.GetFuenteDatos().Where(x => x.art_id_idt == itemOld.art_id_idr).FirstOrDefault();
                // Searches every purchase line of the article across all non-annulled purchases,
                // newest purchase timestamp first, using the Include so the header date is
                // available afterwards.
                com_compra_detalle com_compra_detalle_obtenido = controlador.ConexionDB.com_compra_detalle.Include("com_compra").Where(x => x.art_id_idr == itemOld.art_id_idr
                    && x.com_compra.com_anulada_boo == 0).OrderByDescending(x => x.com_compra.com_fecha_hora_tmp).FirstOrDefault();

                bool temFaltante = false;
                // With no earlier purchase, a placeholder with price and discount zero and this
                // purchase's timestamp is used, and temFaltante lets the price blocks below still
                // run, writing zero prices.
                if (com_compra_detalle_obtenido == null)
                {
                    com_compra_detalle_obtenido = new com_compra_detalle();
                    com_compra_detalle_obtenido.cpd_precio_unitario_imp = 0;
                    com_compra_detalle_obtenido.cpd_descuento_por = 0;
                    com_compra_detalle_obtenido.com_compra = new com_compra();
                    com_compra_detalle_obtenido.com_compra.com_fecha_hora_tmp = itemOld.com_compra.com_fecha_hora_tmp;
                    temFaltante = true;
                }

                // Only presentation articles with cascade enabled spread the price across all
                // presentations; every other article updates just itself in the else branch.
                if (articuloContexto.art_presentacion_boo == 1 && articuloContexto.art_presentacion_actualiza_cascada_boo == 1)
                {
                    this.buscaUnidades(itemOld.art_id_idr);
                    Guid bodega = this.compraActualC.bod_id_idt;
                    // The stored procedure lists the presentations of the base article for the
                    // warehouse; the base itself is appended with factor 1 so it is priced too and
                    // can be found when the line's article is the base.
                    var unidadesArticulosDescomp = controlador.ConexionDB.sp_obtiene_und_art_descomp(this.IdentificadorArticuloProcesando, bodega).ToList();
                    var art = new sp_obtiene_und_art_descomp_Result { artCantidadConvertida = CantidadArticulo, artIDpadre = this.IdentificadorArticuloProcesando };
                    unidadesArticulosDescomp.Add(art);
                    // Factor of the line's own article within that list; the lookup expects the
                    // article to appear, either from the procedure or as the appended base.
                    decimal unidades = Convert.ToDecimal(unidadesArticulosDescomp.Where(x => x.artIDpadre == articuloContexto.art_id_idt).FirstOrDefault().artCantidadConvertida);

                    //Actualiza el precio de compra según la lógica de Descuentos
                    if (!Configuracion.Core.Configuracion.Instancia(false).Compras.GuardaPrecioCompraConDescuento)
                    {
                        // Runs when the last price is positive or when the placeholder stands in
                        // for a missing purchase.
                        if (com_compra_detalle_obtenido.cpd_precio_unitario_imp > 0 || temFaltante)
                        {
                            // Price per base unit: a box with factor 12 bought at 60 gives 5 per
                            // unit.
                            decimal precioUnitario = (com_compra_detalle_obtenido.cpd_precio_unitario_imp / unidades);
                            foreach (var presentacion in unidadesArticulosDescomp)
                            {
                                //Busca datos del artículo presentación
                                inv_articulo articulo = controlador.GetFuenteDatos().Where(x => x.art_id_idt == presentacion.artIDpadre).FirstOrDefault();
                                List<com_compra_detalle> comprasArticuloPre = controlador.ConexionDB.com_compra_detalle.Where(x => x.art_id_idr == presentacion.artIDpadre
                                    && x.com_compra.com_anulada_boo == 0).ToList();
                                // Plain mean of the line totals over all non-annulled purchase
                                // lines of that presentation, or zero when it has never been
                                // bought; it is not weighted by quantity.
                                decimal promedioArticuloPre = comprasArticuloPre.Count > 0 ? comprasArticuloPre.Sum(x => x.cpd_importe_total_imp) / comprasArticuloPre.Count : 0;

                                // Continuing the example, a presentation with factor 6 gets 6 × 5
                                // = 30 and the base gets 1 × 5 = 5.
                                articulo.art_precio_compra_imp = presentacion.artCantidadConvertida * precioUnitario;

                                articulo.art_precio_compra_promedio_imp = promedioArticuloPre;
                                // Only presentations that appear among this purchase's lines get a
                                // new last-purchase date, taken from the latest purchase line
                                // found above.
                                if (this.compraActualC.com_compra_detalle.Where(x => x.art_id_idr == presentacion.artIDpadre).FirstOrDefault() != null)
                                {
                                    articulo.art_fecha_ultima_compra_fch = com_compra_detalle_obtenido.com_compra.com_fecha_hora_tmp;
                                }
                            }
                        }
                    }
                    else
                    {
                        //Aplica la lógica del precio de compra cuando guarda el precio de compra real o sin descuento
                        if (com_compra_detalle_obtenido.cpd_precio_unitario_imp > 0 || temFaltante)
                        {
                            decimal precioUnitario = (com_compra_detalle_obtenido.cpd_precio_unitario_imp / unidades);
                            // The discount is taken off the per-unit price before scaling: per
                            // unit 5 with 10 percent gives 4.5, so a factor 6 presentation gets
                            // 27.
                            precioUnitario -= (precioUnitario * (com_compra_detalle_obtenido.cpd_descuento_por / 100));
                            foreach (var presentacion in unidadesArticulosDescomp)
                            {
                                //Busca datos del artículo presentación
                                inv_articulo articulo = controlador.GetFuenteDatos().Where(x => x.art_id_idt == presentacion.artIDpadre).FirstOrDefault();
                                List<com_compra_detalle> comprasArticuloPre = controlador.ConexionDB.com_compra_detalle.Where(x => x.art_id_idr == presentacion.artIDpadre
                                    && x.com_compra.com_anulada_boo == 0).ToList();
                                decimal promedioArticuloPre = comprasArticuloPre.Count > 0 ? comprasArticuloPre.Sum(x => x.cpd_importe_total_imp) / comprasArticuloPre.Count : 0;
                                articulo.art_precio_compra_promedio_imp = promedioArticuloPre;
                                articulo.art_precio_compra_imp = presentacion.artCantidadConvertida * precioUnitario;

                                if (this.compraActualC.com_compra_detalle.Where(x => x.art_id_idr == presentacion.artIDpadre).FirstOrDefault() != null)
                                {
                                    articulo.art_fecha_ultima_compra_fch = com_compra_detalle_obtenido.com_compra.com_fecha_hora_tmp;
                                }
                            }
                        }
                    }
                }
                else
                {
                    //Actualiza el precio de compra según la lógica de Descuentos
                    if (!Configuracion.Core.Configuracion.Instancia(false).Compras.GuardaPrecioCompraConDescuento)
                    {
                        //Aplica la lógica del precio de compra normal
                        if (com_compra_detalle_obtenido.cpd_precio_unitario_imp > 0 || temFaltante)
                        {
                            // Non-cascade case: the article's average is recomputed over its own
                            // non-annulled purchase lines, the same way as for presentations.
                            List<com_compra_detalle> comprasArticulo = controlador.ConexionDB.com_compra_detalle.Where(x => x.art_id_idr == itemOld.art_id_idr
                                && x.com_compra.com_anulada_boo == 0).ToList();
                            decimal promedioArticulo = comprasArticulo.Count > 0 ? comprasArticulo.Sum(x => x.cpd_importe_total_imp) / comprasArticulo.Count : 0;
                            articuloContexto.art_precio_compra_promedio_imp = promedioArticulo;
                            // The stored price is the undiscounted unit price of the article's
                            // most recent purchase line.
                            articuloContexto.art_precio_compra_imp = com_compra_detalle_obtenido.cpd_precio_unitario_imp;

                            //Setea la fecha de compra
                            if (this.compraActualC.com_compra_detalle.Where(x => x.art_id_idr == itemOld.art_id_idr).FirstOrDefault() != null)
                            {
                                // The date comes from the header of the most recent purchase line
                                // found for the article, or from this purchase when the
                                // placeholder was used.
                                articuloContexto.art_fecha_ultima_compra_fch = com_compra_detalle_obtenido.com_compra.com_fecha_hora_tmp;
                            }
                        }
                    }
                    else
                    {
                        //Aplica la lógica del precio de compra cuando guarda el precio de compra real o sin descuento
                        if (com_compra_detalle_obtenido.cpd_precio_unitario_imp > 0 || temFaltante)
                        {
                            List<com_compra_detalle> comprasArticulo = controlador.ConexionDB.com_compra_detalle.Where(x => x.art_id_idr == itemOld.art_id_idr
                                && x.com_compra.com_anulada_boo == 0).ToList();
                            decimal promedioArticulo = comprasArticulo.Count > 0 ? comprasArticulo.Sum(x => x.cpd_importe_total_imp) / comprasArticulo.Count : 0;
                            articuloContexto.art_precio_compra_promedio_imp = promedioArticulo;
                            // Discount applied to the unit price itself: 100 with a 15 percent
                            // discount gives 85.
                            decimal precioFinal = com_compra_detalle_obtenido.cpd_precio_unitario_imp - (com_compra_detalle_obtenido.cpd_precio_unitario_imp * (com_compra_detalle_obtenido.cpd_descuento_por / 100));
                            articuloContexto.art_precio_compra_imp = precioFinal;

                            //Setea la fecha de compra
                            if (this.compraActualC.com_compra_detalle.Where(x => x.art_id_idr == itemOld.art_id_idr).FirstOrDefault() != null)
                            {
                                articuloContexto.art_fecha_ultima_compra_fch = com_compra_detalle_obtenido.com_compra.com_fecha_hora_tmp;
                            }
                        }
                    }
                }
            }
            // All article changes are saved in one call after the loop; the message from
            // AceptarCambios is not used, and ActualizaPrecios ignores the returned result.
            string respuesta = "";
            var resultado = controlador.AceptarCambios(out respuesta);
            if (resultado)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Temporary-purchase path: prices come from the temporary line itself rather than from
        /// saved purchases, lines with a price of zero or less change nothing, and no last-purchase
        /// date is written.
        /// </summary>
        private  bool AjustaPreciosCompraPresentaciones(Guid idBodega)
        {
            int CantidadArticulo = 1;
            ControladorGenerico<inv_articulo> controlador = new ControladorGenerico<inv_articulo>(true, true);

            foreach (com_temporal_compra_detalle item in this.compraActual.com_temporal_compra_detalle)
            {
                // The temporary line carries the article id in art_id_idt, while saved purchase
                // lines use art_id_idr.
                inv_articulo articuloContexto = controlador.GetFuenteDatos().Where(x => x.art_id_idt == item.art_id_idt).FirstOrDefault();
                if (articuloContexto.art_presentacion_boo == 1 && articuloContexto.art_presentacion_actualiza_cascada_boo == 1)
                {
                    // Resolves the base article from the line's article, which the stored
                    // procedure then uses together with the warehouse passed in.
                    this.buscaUnidades(item.art_id_idt);
                    Guid bodega = idBodega;
                    var unidadesArticulosDescomp = controlador.ConexionDB.sp_obtiene_und_art_descomp(this.IdentificadorArticuloProcesando, bodega).ToList();
                    // The base article is appended with factor 1, as in the saved-purchase path,
                    // so it is priced and its factor can be found.
                    var art = new sp_obtiene_und_art_descomp_Result { artCantidadConvertida = CantidadArticulo, artIDpadre = this.IdentificadorArticuloProcesando };
                    unidadesArticulosDescomp.Add(art);
                    // Factor of the line's article, used to turn the line price into a price per
                    // base unit.
                    decimal unidades = Convert.ToDecimal(unidadesArticulosDescomp.Where(x => x.artIDpadre == articuloContexto.art_id_idt).FirstOrDefault().artCantidadConvertida);

                    //Actualiza el precio de compra según la lógica de Descuentos
                    if (!Configuracion.Core.Configuracion.Instancia(false).Compras.GuardaPrecioCompraConDescuento)
                    {
                        // A temporary line with a price of zero or less leaves every presentation
                        // unchanged, since there is no placeholder case here.
                        if (item.tdc_precio_imp > 0)
                        {
                            // Per-unit price from the line price: 60 for a factor 12 article gives
                            // 5.
                            decimal precioUnitario = (item.tdc_precio_imp / unidades);
                            foreach (var presentacion in unidadesArticulosDescomp)
                            {
                                //Busca datos del artículo presentación
                                inv_articulo articulo = controlador.GetFuenteDatos().Where(x => x.art_id_idt == presentacion.artIDpadre).FirstOrDefault();
                                List<com_compra_detalle> comprasArticuloPre = controlador.ConexionDB.com_compra_detalle.Where(x => x.art_id_idr == presentacion.artIDpadre
                                    && x.com_compra.com_anulada_boo == 0).ToList();
                                // The average still comes from saved, non-annulled purchase lines,
                                // so the line being entered counts only if it has already been
                                // saved.
                                decimal promedioArticuloPre = comprasArticuloPre.Count > 0 ? comprasArticuloPre.Sum(x => x.cpd_importe_total_imp) / comprasArticuloPre.Count : 0;
                                articulo.art_precio_compra_promedio_imp = promedioArticuloPre;
                                // Each presentation price is its factor times the per-unit price,
                                // overwriting whatever price it had before.
                                articulo.art_precio_compra_imp = presentacion.artCantidadConvertida * precioUnitario;
                            }
                        }
                    }
                    else
                    {
                        //Aplica la lógica del precio de compra cuando guarda el precio de compra real o sin descuento
                        if (item.tdc_precio_imp > 0)
                        {
                            decimal precioUnitario = (item.tdc_precio_imp / unidades);
                            // The line's discount percentage reduces the per-unit price before
                            // scaling, so every presentation inherits the same percentage.
                            precioUnitario -= (precioUnitario * (item.tdc_porcentaje_descuento_prc / 100));
                            foreach (var presentacion in unidadesArticulosDescomp)
                            {
                                //Busca datos del artículo presentación
                                inv_articulo articulo = controlador.GetFuenteDatos().Where(x => x.art_id_idt == presentacion.artIDpadre).FirstOrDefault();
                                List<com_compra_detalle> comprasArticuloPre = controlador.ConexionDB.com_compra_detalle.Where(x => x.art_id_idr == presentacion.artIDpadre
                                    && x.com_compra.com_anulada_boo == 0).ToList();
                                decimal promedioArticuloPre = comprasArticuloPre.Count > 0 ? comprasArticuloPre.Sum(x => x.cpd_importe_total_imp) / comprasArticuloPre.Count : 0;
                                articulo.art_precio_compra_promedio_imp = promedioArticuloPre;
                                articulo.art_precio_compra_imp = presentacion.artCantidadConvertida * precioUnitario;
                            }
                        }
                    }
                }
                else
                {
                    //Actualiza el precio de compra según la lógica de Descuentos
                    if (!Configuracion.Core.Configuracion.Instancia(false).Compras.GuardaPrecioCompraConDescuento)
                    {
                        //Aplica la lógica del precio de compra normal
                        if (item.tdc_precio_imp > 0)
                        {
                            // Average over the article's saved, non-annulled purchase lines,
                            // matched by the temporary line's article id.
                            List<com_compra_detalle> comprasArticulo = controlador.ConexionDB.com_compra_detalle.Where(x => x.art_id_idr == item.art_id_idt
                                && x.com_compra.com_anulada_boo == 0).ToList();
                            decimal promedioArticulo = comprasArticulo.Count > 0 ? comprasArticulo.Sum(x => x.cpd_importe_total_imp) / comprasArticulo.Count : 0;
                            articuloContexto.art_precio_compra_promedio_imp = promedioArticulo;
                            // Without the discount setting, the line's price is stored unchanged.
                            articuloContexto.art_precio_compra_imp = item.tdc_precio_imp;
                        }
                    }
                    else
                    {
                        //Aplica la lógica del precio de compra cuando guarda el precio de compra real o sin descuento
                        if (item.tdc_precio_imp > 0)
                        {
                            List<com_compra_detalle> comprasArticulo = controlador.ConexionDB.com_compra_detalle.Where(x => x.art_id_idr == item.art_id_idt
                                && x.com_compra.com_anulada_boo == 0).ToList();
                            decimal promedioArticulo = comprasArticulo.Count > 0 ? comprasArticulo.Sum(x => x.cpd_importe_total_imp) / comprasArticulo.Count : 0;
                            articuloContexto.art_precio_compra_promedio_imp = promedioArticulo;
                            // Same discount arithmetic as the saved-purchase path, but it uses the
                            // temporary line's price and discount percentage.
                            decimal precioFinal = item.tdc_precio_imp - (item.tdc_precio_imp * (item.tdc_porcentaje_descuento_prc / 100));
                            articuloContexto.art_precio_compra_imp = precioFinal;
                        }
                    }
                }
            }
            // One save covers every article touched in the loop; the returned flag only reports
            // whether that save succeeded.
            string respuesta = "";
            var resultado = controlador.AceptarCambios(out respuesta);
            if (resultado)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
