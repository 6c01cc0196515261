/*
 * Imports purchase lines from an Excel sheet into the draft purchase `compraActual`, and keeps the
 * draft's line amounts and totals in step when discounts or cells are edited in the grid. The
 * import runs through `btnExcel_Click` in this order: check the header, open the import dialog,
 * confirm every SKU exists, create the draft if it is missing, turn rows into detail lines, save,
 * then rebind the grid. All of these methods share form state: `compraActual`, `listaImportar`,
 * `ArticulosNoCumplenFiltro`, `TProcesados` and the `CargandoExcel` flag.
 * `actualizaListaPreciosVentaArticulos` separately rewrites the stored sale prices of every
 * article on the draft, according to each price row's calculation type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Common;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Seguridad.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using PuntoVentas.Compras.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using PuntoVentas.Compras.Models;
using System.Linq.Expressions;
using System.IO.Compression;
using DevExpress.XtraEditors.Controls;
using System.Data.Entity;


namespace PuntoVentas.Compras.UI
{
	public partial class FrmProcesarTiposCompra : DevExpress.XtraEditors.XtraForm
	{

        #region Metodos
        /// <summary>
        /// Walks every detail line of the draft and every sale-price row of that line's article,
        /// then recalculates the row's base and final prices according to its calculation type. A
        /// row whose type matches none of the three branches keeps its prices but still goes
        /// through AceptarCambios.
        /// </summary>
        private void actualizaListaPreciosVentaArticulos()
        {
            ControladorGenerico<inv_precio_venta> controladorPrecioVenta = new ControladorGenerico<inv_precio_venta>(true, true);
            // The default price book only limits the "highest price" branch. The two cost-based
            // branches update rows in any price book.
            Guid IdLPV = Configuracion.Core.Configuracion.Instancia(false).Inventario.LibroPrecioDefecto;
            // The three calculation-type ids are looked up once, before the loops. Each price row
            // is then sorted into a branch by comparing ids.
            Guid IdTcpAplicarPrecioMasAlta = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.PrecioMasAlta, controladorPrecioVenta.ConexionDB);
            Guid IdTcpIncremetarPorCostoCompra = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.PorcentajeDeCostoCompra, controladorPrecioVenta.ConexionDB);
            Guid IdTcpIncremetarPorCostoPromedio = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(TiposCalculoPrecio.PorcentajeDeCostoPromedio, controladorPrecioVenta.ConexionDB);
            foreach (com_temporal_compra_detalle detalle in compraActual.com_temporal_compra_detalle.ToList())
                    {
                        foreach (inv_precio_venta precioVenta in controladorPrecioVenta.GetFuenteDatos().Where(p => p.art_id_idt == detalle.art_id_idt).ToList())
                        {
                            if (precioVenta != null)
                            {

                                // Adds up the article's raw tax percentages and gives 0 when it
                                // has none. For example, 13 and 2 give 15. The value is passed
                                // without dividing by 100, unlike in obtenerMontosCalculados.
                                decimal porcImpuesto = (from x in controladorPrecioVenta.ConexionDB.inv_impuesto_articulo
                                                        where x.art_id_idt == detalle.art_id_idt
                                                        select x.ima_porcentaje_por).DefaultIfEmpty(0).Sum();

                                // Needs both a sale price on the purchase line and the default
                                // price book. The line's sale price becomes the final price, and
                                // the base is calculated back from it (last argument false). The
                                // other branches work forward from a cost (true).
                                if (detalle.tdc_importe_precio_venta_imp.HasValue && precioVenta.tcp_id_idt == IdTcpAplicarPrecioMasAlta && precioVenta.lpv_id_idt == IdLPV)
                                {
                                    precioVenta.prv_precio_final_imp = Convert.ToDecimal( detalle.tdc_importe_precio_venta_imp.Value);
                                    precioVenta.prv_precio_base_imp = TipoCalculoPrecio.RedondearPrecio((int)precioVenta.prv_redondeo_cte,TipoCalculoPrecio.CalcularPrecio( detalle.inv_articulo.art_gravado_boo == 1, precioVenta.prv_precio_final_imp, precioVenta.prv_porcentaje_ganancia_a_prc,
                                        precioVenta.prv_porcentaje_ganancia_b_prc, precioVenta.prv_suma_fija_imp, porcImpuesto, false));

                                }
                                else if (precioVenta.tcp_id_idt == IdTcpIncremetarPorCostoCompra)
                                {
                                    // The base comes from the article's purchase price. The final
                                    // price is built from it with the two profit percentages, the
                                    // fixed sum and the tax, then rounded by the row's rounding
                                    // setting.
                                    precioVenta.prv_precio_base_imp = Convert.ToDecimal(detalle.inv_articulo.art_precio_compra_imp);
                                    precioVenta.prv_precio_final_imp = TipoCalculoPrecio.RedondearPrecio((int)precioVenta.prv_redondeo_cte, TipoCalculoPrecio.CalcularPrecio(detalle.inv_articulo.art_gravado_boo == 1, precioVenta.prv_precio_base_imp, precioVenta.prv_porcentaje_ganancia_a_prc,
                                        precioVenta.prv_porcentaje_ganancia_b_prc, precioVenta.prv_suma_fija_imp, porcImpuesto, true));
                                }
                                else if (precioVenta.tcp_id_idt == IdTcpIncremetarPorCostoPromedio)
                                {
                                    // Same as the purchase-cost branch, but it starts from the
                                    // article's average purchase price.
                                    precioVenta.prv_precio_base_imp = Convert.ToDecimal(detalle.inv_articulo.art_precio_compra_promedio_imp);
                                    precioVenta.prv_precio_final_imp = TipoCalculoPrecio.RedondearPrecio((int)precioVenta.prv_redondeo_cte, TipoCalculoPrecio.CalcularPrecio(detalle.inv_articulo.art_gravado_boo == 1, precioVenta.prv_precio_base_imp, precioVenta.prv_porcentaje_ganancia_a_prc,
                                        precioVenta.prv_porcentaje_ganancia_b_prc, precioVenta.prv_suma_fija_imp, porcImpuesto, true));
                                }
                                string mensajeError;
                                // Saves after each price row rather than once at the end.
                                controladorPrecioVenta.AceptarCambios(out mensajeError);
                            }
                        }
                    }
        }

        /// <summary>
        /// Rebinds the grid only when the draft has lines. It returns true in every case, so the
        /// caller's check on it always passes.
        /// </summary>
        private Boolean RealizaCargaDatasource()
        {
            if (compraActual.com_temporal_compra_detalle.Count > 0)
            {
                comtemporalcompradetalleBindingSource.DataSource = null;//se resetea antes de asignar la nueva lista
                comtemporalcompradetalleBindingSource.DataSource = compraActual.com_temporal_compra_detalle;
                viewDetalleCompra.RefreshData();
            }
            return true;
        }

        /// <summary>
        /// Creates and fills the draft header only when no draft exists yet. It reads the header
        /// controls and the logged-in user's store and register, and zeroes the totals. Both
        /// branches return true.
        /// </summary>
        private Boolean RevisaCompraActual()
        {
            if (compraActual == null)
            {
                crearCompra();
                compraActual.tce_fecha_tmp = dtpFechaCompra.DateTime;
                compraActual.pro_id_idt = proveedorSeleccionado.pro_id_idt;
                compraActual.tce_comprobante_visual_nbr = edtComprobante.Text;
                compraActual.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                // The user's register number must fit in an Int16, or Convert.ToInt16 throws.
                compraActual.tce_numeros_caja_cte = Convert.ToInt16(GestorUsuarios.UsuarioLogeado.NumeroCaja);
                // The unboxing cast throws if no warehouse is selected. In the Excel path,
                // EncabezadoLLeno has already checked this.
                compraActual.bod_id_idt = (Guid)cmbBodega.EditValue;
                compraActual.tce_subtotal_imp = 0;
                compraActual.tce_total_imp = 0;
                compraActual.tce_importe_impuesto_imp = 0;
                compraActual.tce_importe_descuento_imp = 0;                
                compraActual.tce_nombre_terminal_nbr = Environment.MachineName;
                return true;//mandar a actualizar lista
            }
            else//existia compra
            {
                return true;//no cambia
            }
        }

        /// <summary>
        /// Sums per-line amounts over the list passed in. Example: quantity 2, price 50, discount
        /// 10%, tax 13% gives suma 100, descuento 10, subtotal 90, impuesto 11.7, total 101.7.
        /// Exempt and taxed amounts take the pre-discount 100.
        /// </summary>
        private void obtenerMontosCalculados(List<com_temporal_compra_detalle> listaProcesando, out decimal? subtotal, out decimal? total, out decimal? impImpuesto, out decimal? impDescuento, out decimal? impExcento, out decimal? impGravado, out decimal? suma)
        {
            subtotal = 0;
            total = 0;
            impImpuesto = 0;
            impDescuento = 0;
            impExcento = 0;
            impGravado = 0;
            suma = 0;

            // The article set is queried once per line and once again for each of the two
            // FirstOrDefault lookups.
            DbSet<inv_articulo> lstArticulo = new ControladorGenerico<inv_articulo>(true, true).GetFuenteDatos();
            foreach (com_temporal_compra_detalle item in listaProcesando)
            {
                decimal porcImpuesto = 0;
                decimal subtotalItem;
                decimal montoConImpuestos;
                decimal montoImpuesto;
                decimal montoDescuento;
                decimal montoExcento;
                decimal montoGravado;
                decimal suma_aux;

                if (item.com_temporal_detalle_impuesto.Count > 0)
                {
                    // The line's tax percentages are summed and divided by 100, so 13 and 2 give
                    // 0.15.
                    porcImpuesto = item.com_temporal_detalle_impuesto != null ? item.com_temporal_detalle_impuesto.Sum(x => x.tdi_porcentaje_prc) / 100 : 0;
                }
                suma_aux = item.tdc_cantidad_ctd * item.tdc_precio_imp;
                decimal porcDescuento = (item.tdc_porcentaje_descuento_prc / 100);
                
                montoDescuento = suma_aux * porcDescuento;
                subtotalItem = suma_aux - (suma_aux * porcDescuento);
                montoConImpuestos = subtotalItem + (subtotalItem * porcImpuesto);
                montoImpuesto = (subtotalItem * porcImpuesto);
                
                // Exempt and taxed amounts use suma_aux, the amount before the discount. An
                // article whose gravado flag is neither 0 nor 1 adds to neither.
                montoExcento = lstArticulo.FirstOrDefault(x => x.art_id_idt == item.inv_articulo.art_id_idt && x.art_gravado_boo == 0) != null ? suma_aux : 0;
                montoGravado = lstArticulo.FirstOrDefault(x => x.art_id_idt == item.inv_articulo.art_id_idt && x.art_gravado_boo == 1) != null ? suma_aux : 0;

                suma += suma_aux;
                subtotal += subtotalItem;
                total += montoConImpuestos;
                impImpuesto += montoImpuesto;
                impDescuento += montoDescuento;
                impGravado += montoGravado;
                impExcento += montoExcento;
            }
        }

        /// <summary>
        /// Matches the SKU without regard to case by upper-casing both sides. It uses the purchase
        /// controller's connection. The included taxes are loaded, but only a null check is made on
        /// the result.
        /// </summary>
        private Boolean ExisteArticuloBusqueda(string skuArticulo)
        {
            ControladorGenerico<inv_articulo> controladorArticulo = new ControladorGenerico<inv_articulo>(this.controladorCompra.ConexionDB);

            if (controladorArticulo.GetFuenteDatos().Where(art => art.art_sku_cod.ToUpper() == skuArticulo.ToUpper()).Include(art => art.inv_impuesto_articulo).FirstOrDefault() != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks every imported row, so that all unknown codes are reported together in one
        /// comma-separated dialog, not one at a time. A code that appears twice is listed twice.
        /// Returns false if any code is unknown.
        /// </summary>
        private Boolean ExistenTodos()
        {
            int codigosInexistentes = 0;
            List<String> CodigosInv = new List<string>();

            foreach (ImportarDetalleCompra item in listaImportar)
            {
                if (!ExisteArticuloBusqueda(item.CodigoArt))
                {
                    codigosInexistentes++;
                    CodigosInv.Add(item.CodigoArt);
                }
            }
            if (CodigosInv.Count > 0)
            {
                string codigos = string.Join(",", CodigosInv.ToArray());
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjCodigoInexistente, FrmDialogo.ImagenDialogo.Error_48, FrmDialogo.BotonDialogo.Aceptar, codigos);
                return false;
            }
            return true;
        }

        private void TrasnformaModelo()
        {
            // Sorting by code makes the last row carry the highest code. That code is passed as
            // codigoArtFinal to each agregarDetalleCompra call, and it is null when the list is
            // empty.
            listaImportar = listaImportar.OrderBy(x => x.CodigoArt).ToList();
            ImportarDetalleCompra ultimoImportado = listaImportar.LastOrDefault();
            string codigoArtFinal = ultimoImportado != null ? ultimoImportado.CodigoArt : null;
            // CargandoExcel is true only while the import rows are being turned into detail lines.
            CargandoExcel = true;
            foreach (ImportarDetalleCompra item in listaImportar)
            {
                //buscar si existe el articulo por ese codigo
                inv_articulo artExiste = (elegirArticuloBusqueda(item.CodigoArt, true) ? articuloSeleccionado : null);
                // The filter list is checked after this row's article lookup. Rows whose code is
                // in it get no detail line, and they are reported later by btnExcel_Click.
                if (!ArticulosNoCumplenFiltro.Contains(item.CodigoArt))
                {
                    agregarDetalleCompra(
                        artExiste,
                        item.PrecioCompra,
                        item.Cantidad,
                        item.Descuento,
                        item.PrecioVenta,
                        codigoArtFinal);
                }
            }
            CargandoExcel = false;
        }

        /// <summary>
        /// All four header controls must hold a value before an import: supplier, voucher, date and
        /// warehouse.
        /// </summary>
        private Boolean EncabezadoLLeno()
        {
            if (edtProveedor.EditValue != null && edtComprobante.EditValue != null && dtpFechaCompra.EditValue != null && cmbBodega.EditValue != null)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Each step runs only if the one before it succeeded. A failed save shows a load-error
        /// dialog. Unknown codes are reported by ExistenTodos itself. A cancelled dialog does
        /// nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (EncabezadoLLeno())
            {
                // The generic import dialog is typed to ImportarDetalleCompra, and its lista is
                // read only after OK.
                var frmForma = new FormularioImportaExcelGenerico<ImportarDetalleCompra>(StringFormsUtil._invTextGroupFichArt, ScrollVisibility.Always);
                if (frmForma.ShowDialog() == DialogResult.OK)
                {
                    listaImportar.Clear();
                    // The imported list replaces the earlier one, so rows from a previous import
                    // are not processed again.
                    listaImportar = frmForma.lista;
                    if (ExistenTodos())
                    {
                        if (RevisaCompraActual())
                        {
                            TrasnformaModelo();
                            if (SalvarCambios())
                            {
                                if (RealizaCargaDatasource())
                                {
                                    // Shown only after the save and rebind. The listed articles
                                    // are not in the saved draft.
                                    if (ArticulosNoCumplenFiltro.Count > 0)
                                    {
                                        string artNoCumplenFiltro = string.Join(",", ArticulosNoCumplenFiltro.ToArray());
                                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjArticulosNoCumplenFiltro + artNoCumplenFiltro, FrmDialogo.ImagenDialogo.Error_48, FrmDialogo.BotonDialogo.Aceptar);
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjErrorcarga, FrmDialogo.ImagenDialogo.Error_48, FrmDialogo.BotonDialogo.Aceptar);
                                return;
                            }
                        }

                    }
                }
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comValidaExcel, FrmDialogo.ImagenDialogo.Error_48, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Copies the processed totals onto the draft and saves it; null totals become 0. False
        /// comes back when AceptarCambios reports a failed save or an exception is thrown.
        /// </summary>
        private Boolean SalvarCambios()
        {
            try
            {
                compraActual.tce_importe_descuento_imp = TProcesados.ImpDescuento;
                compraActual.tce_importe_impuesto_imp = (TProcesados.ImpImpuesto != null ? Convert.ToDecimal(TProcesados.ImpImpuesto) : 0);
                compraActual.tce_total_imp = (TProcesados.Total != null ? Convert.ToDecimal(TProcesados.Total) : 0);
                compraActual.tce_subtotal_imp = (TProcesados.Subtotal != null ? Convert.ToDecimal(TProcesados.Subtotal) : 0);
                // Unlike the four amounts above, the taxed amount, the exempt amount and the
                // discount percentage are copied as they are, without turning null into 0.
                compraActual.tce_importe_gravado_imp = TProcesados.ImpGravado;
                compraActual.tce_importe_excento_imp = TProcesados.ImpExcento;
                compraActual.tce_porcentaje_descuento_prc = TProcesados.PorDescuento;
                String error;
                return controladorCompra.AceptarCambios(out error);
            }
            catch
            {
                return false;
            }
        }

		#endregion


		/// <summary>
		/// Handles edits to a line's discount percentage. The focused grid row gives the line id,
		/// and the matching entity inside compraActual is the one updated. The discount amount is
		/// derived from the percentage, price and quantity, then the line total is recomputed.
		/// </summary>
		private void rpedtPorcDescuento_EditValueChanged(object sender, EventArgs e)
		{			
			com_temporal_compra_detalle detalle = viewDetalleCompra.GetFocusedRow() as com_temporal_compra_detalle;
			TextEdit edit = sender as TextEdit;
			// A null or blank value is ignored, so clearing the cell leaves the stored amounts
			// unchanged.
			if (edit.EditValue != null)
			{
				if (string.IsNullOrWhiteSpace(edit.EditValue.ToString()))
				{
					return;
				}
				var detalleActual = compraActual.com_temporal_compra_detalle.Where(x => x.tcd_id_idt == detalle.tcd_id_idt).FirstOrDefault();
				detalleActual.tdc_monto_descuento_imp = CalcularImporteDescuentoDetalle(Convert.ToDecimal(edit.EditValue), detalle.tdc_precio_imp, detalle.tdc_cantidad_ctd);
				detalleActual.tdc_importe_total_imp = modificaImporteTotalDetalle(detalleActual);
				// With the discounted-cost setting on and no manual price, the sale price is
				// recalculated from the discounted unit price. For example, price 20 at 10% gives
				// 18.
				if (Configuracion.Core.Configuracion.Instancia(false).Compras.GuardaPrecioCompraConDescuento && !EsArticuloConPrecioManual(detalleActual))
				{
					decimal precioRestaPorcDescuento = detalleActual.tdc_precio_imp - (detalleActual.tdc_precio_imp * (Convert.ToDecimal(edit.EditValue) / 100));
					detalleActual.tdc_importe_precio_venta_imp = obtnerPrecioVenta(detalleActual, precioRestaPorcDescuento, detalleActual.tdc_cantidad_ctd);
				}
			}
		}

		/// <summary>
		/// Handles edits to a line's discount amount, the reverse of the percentage handler. The
		/// amount is stored, the line total is recomputed, and the percentage is derived from the
		/// amount.
		/// </summary>
		private void edtImporteDescuento_EditValueChanged(object sender, EventArgs e)
		{
			TextEdit edit = sender as TextEdit;
			com_temporal_compra_detalle detalle = viewDetalleCompra.GetFocusedRow() as com_temporal_compra_detalle;
			if (edit.EditValue == null || string.IsNullOrWhiteSpace(edit.EditValue.ToString()))
			{
				return;
			}
			var detalleActual = compraActual.com_temporal_compra_detalle.Where(x => x.tcd_id_idt == detalle.tcd_id_idt).FirstOrDefault();
			detalleActual.tdc_monto_descuento_imp = Convert.ToDecimal(edit.EditValue);
			detalleActual.tdc_importe_total_imp = modificaImporteTotalDetalle(detalleActual);
			// Must run before the sale-price step below, because that step reads
			// tdc_porcentaje_descuento_prc.
			calcularProcentajeDescuentoDeImporte(detalleActual, (sender as TextEdit).Text);
			if (Configuracion.Core.Configuracion.Instancia(false).Compras.GuardaPrecioCompraConDescuento && !EsArticuloConPrecioManual(detalleActual))
			{
				decimal precioRestaPorcDescuento = detalleActual.tdc_precio_imp - (detalleActual.tdc_precio_imp * (detalleActual.tdc_porcentaje_descuento_prc / 100));
				detalleActual.tdc_importe_precio_venta_imp = obtnerPrecioVenta(detalleActual, precioRestaPorcDescuento, detalleActual.tdc_cantidad_ctd);
			}
		}
		
		/// <summary>
		/// Line total = quantity × price − discount amount. For example, 3 × 10 − 5 = 25.
		/// </summary>
		private decimal modificaImporteTotalDetalle(com_temporal_compra_detalle cpd)
		{
			return Convert.ToDecimal((cpd.tdc_cantidad_ctd * cpd.tdc_precio_imp) - cpd.tdc_monto_descuento_imp);
		}

		/// <summary>
		/// After any cell edit, the totals are recomputed over all draft lines, then the draft is
		/// saved and the grid refreshed.
		/// </summary>
		private void viewDetalleCompra_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			CalculaTotalProcesado(compraActual.com_temporal_compra_detalle.ToList());
			SalvarCambios();
			viewDetalleCompra.RefreshData();
		}

		/// <summary>
		/// Marks each tax entry for removal through controladorCompra. No save happens here.
		/// </summary>
		private void EliminaImpuestosDetalle(List<com_temporal_detalle_impuesto> listaImpuestos)
		{
			foreach (com_temporal_detalle_impuesto i in listaImpuestos)
			{
				controladorCompra.EliminarEntradaListaDetalle(i);
			}
		}
    }
}
