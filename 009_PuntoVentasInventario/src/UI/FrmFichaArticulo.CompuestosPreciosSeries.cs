/*
 * Handles the article form's grids for component parts, sale price lists and serial numbers, as
 * one part of a larger partial form class. Removing or repricing a component recomputes the
 * article's purchase price as the sum of quantity times cost, and that price is then fed into the
 * price-list rows that are calculated from purchase cost or average cost. Price rows and serial
 * numbers are added to both their binding source and the article's own collection, so the grid and
 * the entity stay in step. Removals go through the article controller before the row leaves the
 * binding source. Serial numbers are filtered, sorted and checked for duplicates in memory from
 * the article's collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraGrid.Views.Base;
using System.Runtime.InteropServices;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {

        #region Eventos

        #region De objetos

        #region Compuestos

        /// <summary>
        /// Returns the first component row whose part id equals the given article's id, or null
        /// when the article is not a part of this composite.
        /// </summary>
        private inv_compuesto_detalle articuloParteCompuesto(inv_articulo parteArticulo)
        {
            return (invcompuestodetalleBindingSource.DataSource as List<inv_compuesto_detalle>).Where(c => c.sku_id_parte_compuesto_idt == parteArticulo.art_id_idt).FirstOrDefault();
        }

        /// <summary>
        /// Evento que elimina del compuesto el registro seleccionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBorrarCompuesto_Click(object sender, EventArgs e)
        {
            eliminarParteCompuesto();
        }

        /// <summary>
        /// Evento para eliminar el elemento actual del detalle.
        /// </summary>
        private void eliminarParteCompuesto()
        {
            // Does nothing when no row is focused.
            inv_compuesto_detalle parteCompuesto = invcompuestodetalleBindingSource.Current as inv_compuesto_detalle;
            if (parteCompuesto == null)
            { return; }

            // A row with a non-empty id has already been stored, and under centralization stored
            // rows may not be deleted here, so the user is only told why.
            if (parteCompuesto.cdt_id_idt != Guid.Empty && Configuracion.Core.Configuracion.Instancia().Centralizacion.Centraliza)
            {
                FrmDialogo _frmDialogo = new FrmDialogo();
                _frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.ok);
                return;
            }

            // The controller is told about the removal before the row leaves the binding source,
            // and the purchase price is recalculated afterwards so the removed part no longer
            // counts.
            controladorArticulo.EliminarEntradaListaDetalle(parteCompuesto);
            invcompuestodetalleBindingSource.RemoveCurrent();
            CalculaPrecioCompraCompuesto();
        }

        private void RefrescaCostosDetalleCompuesto()
        {
            // Takes each component's unit cost from the current article list and then recomputes
            // the composite's totals.
            List<inv_compuesto_detalle> listaDetCompuesto = invcompuestodetalleBindingSource.DataSource as List<inv_compuesto_detalle>;
            List<inv_articulo> listaArticulos = invarticuloBindingSource.DataSource as List<inv_articulo>;

            // The article being edited is dropped from the candidates by SKU, so it can never
            // supply a cost to its own components.
            listaArticulos = listaArticulos.Where(l => l.art_sku_cod != articulo.art_sku_cod).ToList();
                

            if (listaDetCompuesto != null && listaDetCompuesto.Count > 0)
            {
                foreach (inv_compuesto_detalle detCompuesto in listaDetCompuesto)
                {
                    // With an empty candidate list, a component falls back to the cost of its
                    // linked article, or keeps its current cost when it has none.
                    if (listaArticulos.Count > 0)
                    {
                        foreach (inv_articulo art in listaArticulos)
                        {
                            if (detCompuesto.inv_articulo1 != null)
                            {
                                // A SKU match takes the listed article's cost and stops the
                                // search; until one is found, each pass resets the cost to the
                                // linked article's own cost, so that cost is what remains when
                                // nothing matches.
                                if (detCompuesto.inv_articulo1.art_sku_cod == art.art_sku_cod)
                                {
                                    detCompuesto.PrecioCompra = art.art_precio_compra_imp.Value;
                                    break;
                                }
                                else
                                {
                                    detCompuesto.PrecioCompra = detCompuesto.inv_articulo1.art_precio_compra_imp.Value;
                                }
                            }
                            else if (detCompuesto.descripcion == art.art_nombre_nbr)
                            {
                                detCompuesto.PrecioCompra = art.art_precio_compra_imp.Value;
                            }
                            else
                            { detCompuesto.PrecioCompra = detCompuesto.PrecioCompra; }                                                        
                        }
                    }
                    else
                        detCompuesto.PrecioCompra = (detCompuesto.inv_articulo1 != null) ? detCompuesto.inv_articulo1.art_precio_compra_imp.Value : detCompuesto.PrecioCompra;                    
                }
                // Totals are only recomputed when there is at least one component.
                RefrescaImportesCompuesto();
            }
        }

        private void RefrescaImportesCompuesto()
        {
            // The composite's purchase price is the sum of quantity times cost; for example, 2 ×
            // 10 plus 3 × 5 gives 35.
            articulo.art_precio_compra_imp = articulo.inv_compuesto_detalle.Sum(d => d.cdt_cantidad_ctd * d.PrecioCompra);
            edtPrecioCompraArticulo.Text = articulo.art_precio_compra_imp.ToString();
            // The same sum is shown in the grid footer with group separators, so 1234.5 appears as
            // "Total Costo: 1,234.5".
            viewCompuestos.Columns["colTotalArtComp"].SummaryItem.DisplayFormat = "Total Costo: " + articulo.inv_compuesto_detalle.Sum(d => d.cdt_cantidad_ctd * d.PrecioCompra).ToString("#,#,0.##");

            // Price rows calculated from the last purchase cost and rows calculated from the
            // average cost are gathered separately, because each group uses a different base.
            var lstListaPrecios = (from c in invprecioventaBindingSource.Cast<inv_precio_venta>()
                                   where c.tcp_id_idt == tipoCalUltPrecioCompra
                                   select c).ToList();

            var lstListaPreciosPC = (from c in invprecioventaBindingSource.Cast<inv_precio_venta>()
                                     where c.tcp_id_idt == tipoCalPrecioPorm
                                     select c).ToList();

            foreach (inv_precio_venta precioVenta in lstListaPrecios)
            {
                // The base is read back from the edit box text, so it is the value just written
                // there, parsed with the current culture.
                CalcularPrecios(Convert.ToDecimal(edtPrecioCompraArticulo.Text), precioVenta, colBaseCalcPrecios);
            }

            foreach (inv_precio_venta precioVenta in lstListaPreciosPC)
            {
                // Average-cost rows use the average cost edit box, which this method does not
                // change.
                CalcularPrecios(Convert.ToDecimal(edtCostoPromedio.Text), precioVenta, colBaseCalcPrecios);
            }
            // Refreshes the grid so the recalculated prices are shown.
            viewListaPrecios.RefreshData();
        }

        #endregion

        #region ListasPrecios

        /// <summary>
        /// Evento para el botón de borrar Precio.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEliminarPrecio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            borrarListaPrecio();
        }

        /// <summary>
        /// Evento para eliminar el elemento actual del detalle.
        /// </summary>
        private void borrarListaPrecio()
        {
            // Follows the same rules as removing a component: nothing focused means no action, and
            // stored rows are protected under centralization.
            inv_precio_venta precioActual = invprecioventaBindingSource.Current as inv_precio_venta;
            if (precioActual == null)
            { return; }

            if (precioActual.prv_id_idt != Guid.Empty && Configuracion.Core.Configuracion.Instancia().Centralizacion.Centraliza)
            {
                FrmDialogo _frmDialogo = new FrmDialogo();
                _frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.ok);
                return;
            }

            controladorArticulo.EliminarEntradaListaDetalle(precioActual);
            invprecioventaBindingSource.RemoveCurrent();
        }

        /// <summary>
        /// Evento para el botón de agregar Precio.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgregarPrecio_Click(object sender, EventArgs e)
        {
            agregarListaPrecio();
        }

        /// <summary>
        /// Evento para agregar un nuevo registro al detalle.
        /// </summary>
        private void agregarListaPrecio()
        {
            // With no article yet, a new one is created and saved first so the price row has an
            // owner; the second check covers a save that did not leave an article behind.
            if (articulo == null)
            {
                agregarArticulo(new inv_articulo());
                GuardarCambios();
            }
            if (articulo != null)
            {
                inv_precio_venta nuevoPrecio = new inv_precio_venta();
                
                // Only the first row of an empty list receives the configured default price book;
                // later rows keep the book id a new entity starts with.
                if (invprecioventaBindingSource.List.Count == 0)
                {
                    nuevoPrecio.lpv_id_idt = Configuracion.Core.Configuracion.Instancia().Inventario.LibroPrecioDefecto;
                }
                nuevoPrecio.prv_suma_fija_imp = (decimal)0.0000;
                nuevoPrecio.prv_porcentaje_ganancia_a_prc = (decimal)0.00;
                nuevoPrecio.prv_porcentaje_ganancia_b_prc = (decimal)0.00;
                nuevoPrecio.prv_precio_base_imp = (decimal)0.0000;
                nuevoPrecio.prv_precio_final_imp = (decimal)0.0000;
                // Rounding follows the configured number of decimals for amounts, while every
                // amount and percentage starts at zero.
                nuevoPrecio.prv_redondeo_cte = Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto;
                // The row goes into the grid's source and the article's collection, so it is shown
                // and also saved with the article.
                invprecioventaBindingSource.Add(nuevoPrecio);
                articulo.inv_precio_venta.Add(nuevoPrecio);
                viewListaPrecios.FocusedColumn = colCoef1Precios;
                viewListaPrecios.ShowEditor();
                // Clearing the editor and then writing the zero margin as text makes the editor
                // register a value on the new row before focus moves to the price column.
                if (viewListaPrecios.ActiveEditor != null)
                {
                    (viewListaPrecios.ActiveEditor as TextEdit).EditValue = null;
                    (viewListaPrecios.ActiveEditor as TextEdit).EditValue = nuevoPrecio.prv_porcentaje_ganancia_a_prc.ToString();
                }
                viewListaPrecios.FocusedColumn = colPrecioPrecios;

                // Applies the configured values for the row's price book.
                AgregaValorPorConfiguracion(nuevoPrecio, nuevoPrecio.lpv_id_idt);
            }
        }

        #endregion

        #region Números de Serie

        /// <summary>
        /// Carga los Números de serie que correspondan al criterio de búsqueda que se le pasa.
        /// </summary>
        /// <param name="criterioNumSerie">Número de serie que el usuario busca ver</param>
        /// <param name="criterioComprobante">Número de comprobante donde se ingresó el número de serie</param>
        private void cargarNumeroSerie(string criterioNumSerie = "", string criterioComprobante = "")
        {
            // The add button follows the user's permission even when no article is loaded.
            btnAgregaNumSerie.Enabled = _permisoAgregarSerie;
            if (articulo != null)
            {
                // The serial tab is shown only when the article uses serial numbers, a flag of 1;
                // otherwise it is hidden and its grid emptied.
                if (articulo.art_maneja_series_boo == 1)
                {
                    // Empty selectors fall back to showing all serials sorted by number, so the
                    // casts below always have a value.
                    if (cmbVerSeries.EditValue == null || cmbVerSeries.EditValue == string.Empty)
                    {
                        cmbVerSeries.EditValue = VistaNumeroSerie.TipoVistaNumeroSerie.Todo;
                    }

                    if (cmbOrdenaSeries.EditValue == null || cmbOrdenaSeries.EditValue == string.Empty)
                    {
                        cmbOrdenaSeries.EditValue = OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.NumSerie;
                    }

                    VistaNumeroSerie.TipoVistaNumeroSerie tipoVista = (VistaNumeroSerie.TipoVistaNumeroSerie)cmbVerSeries.EditValue;
                    OrdenamientoNumerosSeries.TipoOrdenNumeroSerie tipoOrdenamiento = (OrdenamientoNumerosSeries.TipoOrdenNumeroSerie)cmbOrdenaSeries.EditValue;

                    tabNumeroSerie.PageVisible = true;
                    ControladorGenerico<inv_serie_articulo> cgSeries = new ControladorGenerico<inv_serie_articulo>(true, true);
                    
                    // Both criteria are case-insensitive substring matches, and an empty criterion
                    // lets every row through; for example, "ab" matches "XAB12". Serials with no
                    // number fail any non-empty number search.
                    List<inv_serie_articulo> lstSeries = articulo.inv_serie_articulo.Where(s => (criterioNumSerie == string.Empty || ((s.ser_numero_serie_nbr != null) ? s.ser_numero_serie_nbr.ToUpper().Contains(criterioNumSerie.ToUpper()) : false)) && ((criterioComprobante == string.Empty) || (s.ser_comprobante_compra_cpb != null && s.ser_comprobante_compra_cpb.ToString().ToUpper().Contains(criterioComprobante.ToUpper())))).ToList();

                    switch (tipoOrdenamiento)
                    {
                        case OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.NumSerie:
                            // Number sorts ascending; the other orders are descending so the
                            // newest or highest come first.
                            lstSeries = lstSeries.OrderBy(s => s.ser_numero_serie_nbr).ToList();
                            break;
                        case OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.FechaCompra:
                            lstSeries = lstSeries.OrderByDescending(s => s.ser_fecha_compra_fch).ToList();
                            break;
                        case OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.FechaMovimiento:
                            // Serials without a movement are given the current time, so they sort
                            // ahead of past movements.
                            lstSeries = lstSeries.OrderByDescending(s => s.inv_movimiento_articulo != null ? s.inv_movimiento_articulo.mar_fecha_hora_tmp : DateTime.Now).ToList();
                            break;
                        case OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.ComprobanteCompra:
                            lstSeries = lstSeries.OrderByDescending(s => s.ser_comprobante_compra_cpb).ToList();
                            break;
                        case OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.ComprobanteMovimiento:
                            // A missing movement voucher counts as an empty string and so falls to
                            // the end of the descending order.
                            lstSeries = lstSeries.OrderByDescending(s => s.inv_movimiento_articulo != null ? s.inv_movimiento_articulo.mar_comprobante_cmp : string.Empty).ToList();
                            break;
                    }

                    // The sold or unsold filter runs after sorting and keeps the order.
                    switch (tipoVista)
                    {
                        case VistaNumeroSerie.TipoVistaNumeroSerie.SerieVendida:
                            lstSeries = lstSeries.Where(s => s.ser_serie_vendida_boo == 1).ToList();
                            break;
                        case VistaNumeroSerie.TipoVistaNumeroSerie.SinVender:
                            lstSeries = lstSeries.Where(s => s.ser_serie_vendida_boo == 0).ToList();
                            break;
                        case VistaNumeroSerie.TipoVistaNumeroSerie.Todo:
                            break;
                    }

                    invseriearticuloBindingSource.DataSource = lstSeries;
                    // Calls the tab-change handler directly with null arguments after rebinding,
                    // before leaving the method.
                    tabControl_SelectedPageChanged(null, null);
                    return;
                }
                else
                {
                    tabNumeroSerie.PageVisible = false;
                    invseriearticuloBindingSource.DataSource = null;
                }
            }
        }

        private void srcBuscaNumSerie_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to either search box reloads with both current criteria.
            cargarNumeroSerie(srcBuscaNumSerie.Text, srhBuscaComprobante.Text);
        }

        /// <summary>
        /// A new sort choice reloads with the search criteria already typed.
        /// </summary>
        private void cmbOrdenaSeries_SelectedValueChanged(object sender, EventArgs e)
        {
            cargarNumeroSerie(srcBuscaNumSerie.Text, srhBuscaComprobante.Text);
        }

        private void btnAgregaNumSerie_Click(object sender, EventArgs e)
        {
            agregarNumeroSerie();
            tabControl_SelectedPageChanged(null, null);            
        }

        private void agregarNumeroSerie()
        {
            // Calls the tab-change handler first, then leaves without adding when either the
            // form's add flag or the user's add permission is off.
            tabControl_SelectedPageChanged(null, null);
            if (!PermiteAgregaSerie)
                return;

            if (!_permisoAgregarSerie)
                return;

            inv_serie_articulo nuevoSerie = new inv_serie_articulo();
            nuevoSerie.art_id_idt = articulo.art_id_idt;
            // Serials added here are marked as entered manually and start in the first warehouse
            // of the warehouse list.
            nuevoSerie.ser_ingresada_manual_boo = (byte)1;
            nuevoSerie.bod_id_idt = (invbodegaBindingSource.DataSource as List<inv_bodega>).FirstOrDefault().bod_id_idt;

            invseriearticuloBindingSource.Add(nuevoSerie);
            articulo.inv_serie_articulo.Add(nuevoSerie);
            // Opens the editor on the first visible column so the user can type the number at
            // once.
            viewNumSeries.FocusedColumn = viewNumSeries.VisibleColumns[0];
            viewNumSeries.ShowEditor();
        }

        private void btnBorraNumSerie_Click(object sender, ButtonPressedEventArgs e)
        {
            borrarNumeroSerie();
            tabControl_SelectedPageChanged(null, null);            
        }

        private void borrarNumeroSerie()
        {
            inv_serie_articulo serieActual = invseriearticuloBindingSource.Current as inv_serie_articulo;
            if (serieActual == null)
            { return; }

            // The checks run in order: permission first, then a sold serial is refused, since it
            // belongs to an invoice.
            if (!_permisoEliminarSerie)
            {
                FrmDialogo _frmDialogo = new FrmDialogo();
                _frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjPermisoRequerido, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.ok);
                return;
            }

            if (serieActual.ser_serie_vendida_boo == 1)
            {
                FrmDialogo _frmDialogo = new FrmDialogo();
                _frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertSerieFacturada, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.ok);
                return;
            }

            // Serials that are not new need the user's confirmation; a new one is removed without
            // a question.
            DialogResult respuesta = DialogResult.Yes;
            if (!EsNuevaSerie())
            {
                FrmDialogo _frmDialogo = new FrmDialogo();
                respuesta = _frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregEliminaNumeroSerie, FrmDialogo.ImagenDialogo.pregunta, FrmDialogo.BotonDialogo.si_no);
            }
            if (respuesta == DialogResult.Yes)
            {
                controladorArticulo.EliminarEntradaListaDetalle(serieActual);
                invseriearticuloBindingSource.RemoveCurrent();
            }            
        }

        private void viewNumSeries_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (viewNumSeries.FocusedColumn == clmNumSerie)
            {
                // A number is a duplicate when another row of the article, not the one being
                // edited, has the same text ignoring case.
                if (articulo.inv_serie_articulo.Where(s => s.ser_numero_serie_nbr != null && s.ser_numero_serie_nbr.ToUpper() == e.Value.ToString().ToUpper() && s != invseriearticuloBindingSource.Current as inv_serie_articulo).Count() > 0)
                {
                    e.Valid = false;
                    e.ErrorText = StringFormsUtil._invMsjAlertNumeroSerieDuplicada;
                }

                // The blank check runs last, so for blank input its message replaces any duplicate
                // message.
                if (e.Value.ToString().Trim() == string.Empty)
                {
                    e.Valid = false;
                    e.ErrorText = StringFormsUtil._invMsjAlertNumeroSerieBlanco;
                }
            }

            if (viewNumSeries.FocusedColumn == clmBoddegaNumserie)
            {
                int _bodegaId = 0;
                // Only a value that parses as a whole number of zero or less is rejected; text
                // that is not a number passes this check.
                if (int.TryParse(e.Value.ToString(), out _bodegaId) && _bodegaId <= 0)
                {
                    e.Valid = false;
                    e.ErrorText = StringFormsUtil._invMsjAlertNumeroSerieBlanco;
                }
            }
        }

        #endregion

        private void chkUtilizaNumeroSerie_CheckedChanged(object sender, EventArgs e)
        {
            if (articulo != null)
            {
                // The checkbox state is stored on the article as 1 or 0.
                articulo.art_maneja_series_boo = Convert.ToByte(chkUtilizaNumeroSerie.Checked);
            }

            // Evitar el primer evento de cuando se enlazar el articulo por primera vez y no a cambiado VALOR del chk...
            AsignoValor = false;
            GuardaValores();
            AsignoValor = true;

            // Reloading with empty criteria shows or hides the serial tab to match the new
            // setting.
            cargarNumeroSerie("", "");
        }

        #endregion

        #endregion
    }
}
