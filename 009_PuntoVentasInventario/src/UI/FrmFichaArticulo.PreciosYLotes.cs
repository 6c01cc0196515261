/*
 * Handles the editing events of an article record form for sale prices, serial numbers, composite
 * and presentation articles, and expiry lots. Edits in the price grid go through CalcularPrecios,
 * which uses the summed tax rate of the loaded article to keep each row's base price and final
 * price in step. The serial grid loads each serial's movements as a detail list when a row is
 * expanded. Expiry lots are edited in a grid whose column and row validation checks codes for
 * duplicates and checks quantities against the stock of the chosen warehouse, minus what other
 * lots of the same article already hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;

using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using PuntoVentas.Impresion;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using PuntoVentas.Licencia;
using DevExpress.XtraGrid.Repository;

using PuntoVentas.Inventario.Models;


namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        #region Eventos
        /// <summary>
        /// Recalculates a price row after any cell in it changes. An edit to the base or final
        /// price column is used directly as the new value. An edit to any other column, such as a
        /// margin, rounding or fixed sum, rebuilds the row from a cost basis chosen by the row's
        /// calculation type.
        /// </summary>
        private void viewListaPrecios_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            inv_precio_venta precio = viewListaPrecios.GetRow(e.RowHandle) as inv_precio_venta;

            // A cleared cell leaves the row as it was.
            if (e.Value == null) { return; }

            // TryParse leaves valor at zero when the text is not a number, so text that cannot be
            // parsed is treated as a price of 0.
            decimal valor = 0;
            decimal.TryParse(e.Value.ToString(), out valor);

            if (e.Column == colPrecioBase || e.Column == colPrecioFinal)
            {
                CalcularPrecios(valor, precio, e.Column);
            }
            else
            {
                // An empty cost text box counts as zero, so a row based on that cost ends up
                // priced from margins and fixed sum alone.
                decimal precioCompra = (edtPrecioCompraArticulo.Text != string.Empty) ? Convert.ToDecimal(edtPrecioCompraArticulo.Text) : decimal.Zero;
                decimal costoPromedio = (edtCostoPromedio.Text != string.Empty) ? Convert.ToDecimal(edtCostoPromedio.Text) : decimal.Zero;
                // Average cost is the fallback basis when the row's calculation type is not in the
                // binding source.
                int base_calc = (int)TiposCalculoPrecio.PrecioPromedio;

                inv_tipo_calculo_precio tipoCalculo = this.invtipocalculoprecioBindingSource
                    .Cast<inv_tipo_calculo_precio>()
                    .ToList()
                    .Where(x => x.tcp_id_idt == precio.tcp_id_idt)
                    .FirstOrDefault();

                if (tipoCalculo != null)
                {
                    base_calc = tipoCalculo.tcp_codigo_cte;
                }

                if (base_calc == (int)TiposCalculoPrecio.PrecioPromedio)
                {
                    CalcularPrecios(costoPromedio, precio, e.Column);
                }
                else if (base_calc == (int)TiposCalculoPrecio.UltimoPrecioCompra)
                {
                    CalcularPrecios(precioCompra, precio, e.Column);
                }
                else
                {
                    // Any other calculation type, including manual, starts from the row's own
                    // stored base price.
                    CalcularPrecios(precio.prv_precio_base_imp, precio, e.Column);
                }
            }
        }

        /// <summary>
        /// Haciendo el calculo del precio
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="precio"></param>
        /// <param name="Column"></param>
        private void CalcularPrecios(decimal valor, inv_precio_venta precio, DevExpress.XtraGrid.Columns.GridColumn Column)
        {
            // Obteniendo impuestos aplicados al artículo
            decimal impuestosArticulo = ObtenerPorcentajeImpuestos(articulo);

            //Calculando precio final con impuesto incluido
            if (Column == colPrecioFinal)
            {
                // The final price was typed, so base price is derived from it. For manual rows the
                // tax is taken back out of the final price. For example, with a final price of 112
                // and 12% tax, tax is 112 / 1.12 × 0.12 = 12, which is rounded with the row's
                // rounding setting, giving a base of 100.
                precio.prv_precio_final_imp = valor;
                if (precio.tcp_id_idt == tipoCalManual)
                {
                    decimal montoImpuesto = precio.prv_precio_final_imp / ((decimal)1.0 + (impuestosArticulo / new decimal(100))) * (impuestosArticulo / new decimal(100));
                    montoImpuesto = MathRoundNegative.RoundTo(montoImpuesto, precio.prv_redondeo_cte);
                    precio.prv_precio_base_imp = precio.prv_precio_final_imp - montoImpuesto;
                }
                else
                    if (precio != null)
                    {
                        if (chkGravado.Checked)
                        {
                            // For taxed articles the result of CalcularPrecioVentaSinImpuestos is
                            // multiplied by (1 + rate/100) before it is stored as the base price.
                            // Untaxed articles store that result unchanged.
                            precio.prv_precio_base_imp = CalcularPrecioVentaSinImpuestos(precio.prv_porcentaje_ganancia_a_prc, precio.prv_porcentaje_ganancia_b_prc, precio.prv_suma_fija_imp, precio.prv_precio_base_imp, chkGravado.Checked, impuestosArticulo, precio.prv_redondeo_cte) * ((decimal)1.0 + (impuestosArticulo / new decimal(100)));
                        }
                        else
                        {
                            precio.prv_precio_base_imp = CalcularPrecioVentaSinImpuestos(precio.prv_porcentaje_ganancia_a_prc, precio.prv_porcentaje_ganancia_b_prc, precio.prv_suma_fija_imp, precio.prv_precio_base_imp, chkGravado.Checked, impuestosArticulo, precio.prv_redondeo_cte);
                        }
                    }
                    else
                    {
                        precio.prv_precio_base_imp = decimal.Zero;
                    }
            }
            else if (Column == colPrecioBase)
            {
                // Margin B applies on top of margin A. With valor 100, A = 20% and B = 10%,
                // precioA = 20 and precioB = 0.10 × 120 = 12. A fixed sum of 5 brings the pre-tax
                // total to 137.
                decimal precioA = precio.prv_porcentaje_ganancia_a_prc / 100 * valor;
                decimal precioB = precio.prv_porcentaje_ganancia_b_prc / 100 * (precioA + valor);
                decimal sumaFija = precio.prv_suma_fija_imp.HasValue ? precio.prv_suma_fija_imp.Value : decimal.Zero;

                if (Column == colPrecioBase)
                {
                    precio.prv_precio_base_imp = valor;
                }

                decimal impuesto = decimal.Zero;
                if (chkGravado.Checked)
                {
                    // Manual rows are taxed on the typed base alone. Other rows are taxed on base
                    // plus margins plus fixed sum; in the example above that is 137 × 12% = 16.44
                    // before rounding.
                    if (precio.tcp_id_idt == tipoCalManual)
                    {
                        impuesto = valor * (impuestosArticulo / 100);
                    }
                    else
                    {
                        impuesto = (valor + precioA + precioB + sumaFija) * (impuestosArticulo / 100);
                    }

                }
                else
                    impuesto = decimal.Zero;

                // Only the tax amount is rounded here. The final price is the unrounded subtotal
                // plus the rounded tax, and the stored base price becomes that subtotal, which
                // replaces the value typed into the base column.
                impuesto = MathRoundNegative.RoundTo(impuesto, precio.prv_redondeo_cte);
                //Se guarda el precio final con impuesto
                precio.prv_precio_final_imp = valor + precioA + precioB + sumaFija + impuesto;
                //Se guardan los valores de los campos de precio base e impuesto
                precio.prv_precio_base_imp = valor + precioA + precioB + sumaFija;
            }
            else
            {
                // Used for changes to margin, rounding or fixed-sum columns. valor here is the
                // cost basis picked by the caller, not a typed price. Unlike the base-price
                // branch, the whole final price is rounded, and base price is then worked back
                // from it.
                decimal precioA = precio.prv_porcentaje_ganancia_a_prc / 100 * valor;
                decimal precioB = precio.prv_porcentaje_ganancia_b_prc / 100 * (precioA + valor);
                decimal sumaFija = precio.prv_suma_fija_imp.HasValue ? precio.prv_suma_fija_imp.Value : decimal.Zero;

                if (Column == colPrecioBase)
                {
                    precio.prv_precio_base_imp = valor;
                }

                decimal impuesto = decimal.Zero;
                if (chkGravado.Checked)
                {
                    if (precio.tcp_id_idt == tipoCalManual)
                    {
                        impuesto = valor * (impuestosArticulo / 100);
                    }
                    else
                    {
                        impuesto = (valor + precioA + precioB + sumaFija) * (impuestosArticulo / 100);
                    }

                }
                else
                    impuesto = decimal.Zero;

                //Se guarda el precio final con impuesto
                precio.prv_precio_final_imp = MathRoundNegative.RoundTo(valor + precioA + precioB + sumaFija + impuesto, precio.prv_redondeo_cte);

                // Se pregunta si existe algún impuesto aplicado
                if (chkGravado.Checked && impuestosArticulo != decimal.Zero)
                    //Se guardan los valores de los campos de precio base e impuesto
                    precio.prv_precio_base_imp = precio.prv_precio_final_imp / ((decimal)1.0 + (impuestosArticulo / new decimal(100)));
                else
                    precio.prv_precio_base_imp = precio.prv_precio_final_imp;
            }

            // Refrescando los datos del grid
            viewListaPrecios.RefreshData();
        }

        /// <summary>
        /// Obtiene el porcentaje de impuestos del artículo
        /// </summary>
        /// <param name="articulo"></param>
        /// <returns></returns>
        private decimal ObtenerPorcentajeImpuestos(inv_articulo articulo)
        {
            // Rates are added together, not compounded: two taxes of 12% and 2% give 14. An
            // article that is not loaded yields 0, so prices are computed without tax.
            if (articulo != null)
                return articulo.inv_impuesto_articulo.Select(i => i.ima_porcentaje_por).Sum();

            return decimal.Zero;
        }

        /// <summary>
        /// Switches which price-grid columns can be edited when a row's calculation basis changes.
        /// Manual rows edit base and final prices directly, with margins, rounding and fixed sum
        /// locked. Any other basis unlocks those four columns and locks both price columns, since
        /// the prices are then computed.
        /// </summary>
        private void CambioEnBaseCalculo(Guid tipoCalc)
        {
            bool editaMargenes = (tipoCalManual != tipoCalc);

            colCoef1Precios.OptionsColumn.AllowEdit = editaMargenes;
            colCoef2Precios.OptionsColumn.AllowEdit = editaMargenes;
            colRedPrecios.OptionsColumn.AllowEdit = editaMargenes;
            colSumFijPrecios.OptionsColumn.AllowEdit = editaMargenes;
            colPrecioBase.OptionsColumn.AllowEdit = !editaMargenes;
            colPrecioFinal.OptionsColumn.AllowEdit = !editaMargenes;
        }

        private void viewNumSeries_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Reports every serial row as having details, so each row shows an expand button
            // before any query runs.
            e.IsEmpty = false;
        }

        private void viewNumSeries_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            inv_serie_articulo serie = viewNumSeries.GetRow(e.RowHandle) as inv_serie_articulo;

            // Loads the movements of the expanded serial from the data source when the row is
            // opened, not in advance. Include brings in each movement's warehouse so the detail
            // view can show it without further queries.
            e.ChildList = new ControladorGenerico<inv_movimiento_serie>(false, true)
                .GetFuenteDatos()
                .Where(d => d.ser_id_idt == serie.ser_id_idt)
                .Include(d => d.inv_movimiento_articulo.inv_bodega)
                .ToList();
        }

        private void viewNumSeries_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each serial has exactly one detail relation, the movement list.
            e.RelationCount = 1;
        }

        private void viewNumSeries_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            //Set the Detail caption
            e.RelationName = "inv_movimiento_serie";
        }

        /* Eventos para presentar artículos compuestos y de presentación */

        private void chkArticuloCompuesto_CheckedChanged(object sender, EventArgs e)
        {
            // The composite and presentation options exclude each other. Checking one loads its
            // list, shows its tab and unchecks the other, whose own handler then hides its tab.
            TabArtComp.PageVisible = chkArticuloCompuesto.Checked;
            if(chkArticuloCompuesto.Checked == true)
            {
                CargarArticulosComposicion();
                chkArticuloPresentacion.Checked = false;
            }
        }

        private void chkArticuloPresentacion_CheckedChanged(object sender, EventArgs e)
        {
            tabPresentacion.PageVisible = chkArticuloPresentacion.Checked;
            if(chkArticuloPresentacion.Checked == true)
            {
                CargarArticulosPresentacion();
                chkArticuloCompuesto.Checked = false;
            }
        }

        private void srhBuscaArticuloPresentacion_EditValueChanged(object sender, EventArgs e)
        {
            filtrarListaArticulosPresentacion(srhBuscaArticuloPresentacion.Text);
        }

        /// <summary>
        /// Se implementó validación para no activar la opcion "Presentación" a aquellos artículos ya catalogados como Compuesto
        /// </summary>
        private void chkArticuloPresentacion_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Turning on presentation is refused for an article already stored as composite.
            if ((bool)e.NewValue && articulo.art_compuesto_boo == 1)
            {
                e.Cancel = true;

                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPasaCompuestoPresentacion, FrmDialogo.ImagenDialogo.I_Alerta, FrmDialogo.BotonDialogo.B_Ok);
                return;
            }

            // This check is not limited to turning the option on, so a product with one article or
            // none cannot have the option changed either way.
            if (producto.inv_articulo.Count <= 1)
            {
                e.Cancel = true;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjPresentacionNoValida, _ProductoServicio), FrmDialogo.ImagenDialogo.I_Error, FrmDialogo.BotonDialogo.B_Ok);
                return;
            }

            if ((bool)e.NewValue)
            {
                foreach (var item in producto.inv_articulo)
                {
                    // An article not yet saved has an empty id. The change is cancelled and the
                    // user is asked to save first. If they accept and Guardar succeeds, the cancel
                    // is lifted so the check stays on, and the presentation list is loaded.
                    if (item.art_id_idt == Guid.Empty)
                    {
                        e.Cancel = true;
                        var result = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjGuardarAntesPresentacion, FrmDialogo.ImagenDialogo.I_Pregunta, FrmDialogo.BotonDialogo.B_YesNo);
                        if (result == DialogResult.OK)
                        {
                            GuardaValores();

                            e.Cancel = !Guardar();
                            if (!e.Cancel)
                            {
                                CargarArticulosPresentacion();
                            }
                        }

                        // Only the first unsaved article triggers the prompt. The loop stops here
                        // whatever the answer.
                        return;
                    }
                }
            }

        }

        private void lstListaArtPresentacion_SelectedValueChanged(object sender, EventArgs e)
        {
            // Mirrors the selected presentation article's code and name in the labels. A cleared
            // selection leaves the previous values shown.
            var articulo = lstListaArtPresentacion.SelectedItem as inv_articulo;
            if (articulo != null)
            {
                lblCodigoArtPresentacion.Text = articulo.art_sku_cod;
                lblNombreArtPresentacion.Text = articulo.art_nombre_nbr;
            }
        }
        /* Cierre eventos de compuestos y presentación */

        /* Eventos relacionados con el manejo de lotes de vencimiento */

        private void chkControlLotes_CheckedChanged(object sender, EventArgs e)
        {
            // The lot list is reloaded whichever way the box is toggled, using the current search
            // text. An empty view selector falls back to showing all lots.
            tabLotesVencimiento.PageVisible = chkControlLotes.Checked;
            CargarLotesVencimiento(srhBuscaLoteVencimiento.Text, (TipoVistaLoteVencimiento)(cmbVerVencimiento.EditValue != null ? cmbVerVencimiento.EditValue : TipoVistaLoteVencimiento.Todo));
        }

        private void btnAgregarVencimiento_Click(object sender, EventArgs e)
        {
            AgregarLoteVencimiento();
        }

        /// <summary>
        /// Creates a lot that expires two months from now. It is added both to the article's lot
        /// collection and to the grid's binding source, so it is saved with the article and shown
        /// at once.
        /// </summary>
        private void AgregarLoteVencimiento()
        {
            inv_lote_vencimiento lote = new inv_lote_vencimiento();
            lote.lve_fecha_vencimiento_fch = DateTime.Now.AddMonths(2);
            articulo.inv_lote_vencimiento.Add(lote);
            invlotevencimientoBindingSource.Add(lote);

            // Opens the code editor and clears its text, then moves the focus to the warehouse
            // column so the user starts by choosing a warehouse.
            viewLotesVencimiento.FocusedColumn = clmCodigoLoteVencimiento;
            viewLotesVencimiento.ShowEditor();
            (viewLotesVencimiento.ActiveEditor as TextEdit).Text = string.Empty;

            viewLotesVencimiento.FocusedColumn = clmBodegaLoteVencimiento;
            viewLotesVencimiento.ShowEditor();
        }

        /// <summary>
        /// Row-level checks run in order: warehouse, then code, then expiry date. The first one
        /// that fails marks the row invalid, puts the focus on that column and paints the required
        /// controls, then stops.
        /// </summary>
        private void viewLotesVencimiento_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            inv_lote_vencimiento lote = invlotevencimientoBindingSource.Current as inv_lote_vencimiento;

            if (lote != null)
            {
                if (lote.bod_id_idt == Guid.Empty)
                {
                    e.Valid = false;
                    viewLotesVencimiento.FocusedColumn = clmBodegaLoteVencimiento;
                    PintaControlesRequeridosLotes(!e.Valid);
                    return;
                }

                if (lote.lve_codigo_dsc == null || lote.lve_codigo_dsc.Trim().Length == 0)
                {
                    e.Valid = false;
                    viewLotesVencimiento.FocusedColumn = clmCodigoLoteVencimiento;
                    PintaControlesRequeridosLotes(!e.Valid);
                    return;
                }

                // A valid code is also copied into the lot's name, so name always matches code
                // after validation.
                lote.lve_nombre_dsc = lote.lve_codigo_dsc;

                if (lote.lve_fecha_vencimiento_fch == null || lote.lve_fecha_vencimiento_fch == DateTime.MinValue)
                {
                    e.Valid = false;
                    viewLotesVencimiento.FocusedColumn = clmFechaLoteVencimiento;
                    PintaControlesRequeridosLotes(!e.Valid);
                    return;
                }

                // e.Valid is still true at this point, so false is passed and the controls are set
                // back to their plain required style.
                PintaControlesRequeridosLotes(!e.Valid);
            }
        }

        private void viewLotesVencimiento_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error handling. The editor is reopened and a
            // single dialog asks for the required fields.
            e.ExceptionMode = ExceptionMode.NoAction;
            viewLotesVencimiento.ShowEditor();
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.I_Alerta, FrmDialogo.BotonDialogo.B_Ok);
        }

        /// <summary>
        /// Column-level checks run as each cell is committed. The code must not repeat within the
        /// same warehouse. A quantity or warehouse change must fit in the stock left over by the
        /// article's other lots in that warehouse.
        /// </summary>
        private void viewLotesVencimiento_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            inv_lote_vencimiento lote = invlotevencimientoBindingSource.Current as inv_lote_vencimiento;
            inv_articulo articulo = invarticuloBindingSource.Current as inv_articulo;
            List<inv_stock_articulo_bodega> stock = invstockarticulobodegaBindingSource.DataSource as List<inv_stock_articulo_bodega>;

            if (viewLotesVencimiento.FocusedColumn == clmCodigoLoteVencimiento)
            {
                e.Valid = !CodigoLoteDuplicado(e.Value as string, lote, articulo, stock);
                if (!e.Valid)
                {
                    viewLotesVencimiento.FocusedColumn = clmCodigoLoteVencimiento;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjCodigoLoteRepetido, FrmDialogo.ImagenDialogo.I_Error, FrmDialogo.BotonDialogo.B_Ok);
                    e.ErrorText = StringFormsUtil._invMsjCodigoLoteRepetido;
                }
            }
            else if (viewLotesVencimiento.FocusedColumn == clmCantidadInicialVencimiento)
            {
                // Only new lots, with an empty id, copy the entered initial quantity into the
                // current quantity. Saved lots are checked against their existing current
                // quantity.
                if (lote.lve_id_idt == Guid.Empty && e.Value != null)
                {
                    lote.lve_cantidad_actual_ctd = (decimal)e.Value;
                }


                // On rejection the current quantity is set back to the initial quantity and the
                // edit is refused.
                if (ObtenerCantidadStockLote(lote.bod_id_idt, lote) < lote.lve_cantidad_actual_ctd)
                {
                    e.Valid = false;
                    lote.lve_cantidad_actual_ctd = lote.lve_cantidad_inicial_ctd;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMSjCantLoteMayorStock, FrmDialogo.ImagenDialogo.I_Error, FrmDialogo.BotonDialogo.B_Ok);
                    e.ErrorText = StringFormsUtil._invMSjCantLoteMayorStock;
                }
            }
            else if (viewLotesVencimiento.FocusedColumn == clmBodegaLoteVencimiento)
            {
                // e.Value is the newly chosen warehouse id, checked before the lot itself is
                // changed.
                if (ObtenerCantidadStockLote((Guid)e.Value, lote) < lote.lve_cantidad_actual_ctd)
                {
                    e.Valid = false;
                    lote.lve_cantidad_actual_ctd = lote.lve_cantidad_inicial_ctd;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMSjCantLoteMayorStock, FrmDialogo.ImagenDialogo.I_Error, FrmDialogo.BotonDialogo.B_Ok);
                    e.ErrorText = StringFormsUtil._invMSjCantLoteMayorStock;
                }
            }
        }

        private decimal ObtenerCantidadStockLote(Guid IdBodega, inv_lote_vencimiento lote)
        {
            // Available quantity is the article's stock in the warehouse minus the current
            // quantities of every other lot there. For example, stock 50 with other lots of 20 and
            // 15 leaves 15, so a lot of 20 is rejected. The lot being checked is excluded, so its
            // own old quantity is not counted twice.
            decimal cantStock = articulo
                                    .inv_stock_articulo_bodega
                                    .Where(s => s.bod_id_idt == IdBodega)
                                    .Select(d => d.sab_cantidad_stock_ctd)
                                    .Sum();

            decimal cantLote = articulo
                                   .inv_lote_vencimiento
                                   .Where(l => l.bod_id_idt == IdBodega && l != lote)
                                   .Select(d => d.lve_cantidad_actual_ctd)
                                   .Sum();

            return cantStock - cantLote;
        }

        /// <summary>
        /// Checks first the lots in the grid, then lots already stored for this article and
        /// warehouse. Codes are compared without regard to case, and only within the lot's
        /// warehouse, so the same code is allowed in different warehouses.
        /// </summary>
        private bool CodigoLoteDuplicado(string codigo, inv_lote_vencimiento lote, inv_articulo articulo, List<inv_stock_articulo_bodega> articulo_bodega)
        {
            bool existe = false;
            List<inv_lote_vencimiento> lotesArticulo = invlotevencimientoBindingSource.DataSource as List<inv_lote_vencimiento>;

            // The stored-lot lookup only runs if the article has a stock row in the lot's
            // warehouse. Without one, only the lots in the grid are checked.
            var articuloBodegaLote = articulo_bodega.Where(a => a.art_id_idt == articulo.art_id_idt && a.bod_id_idt == lote.bod_id_idt)
                                                .FirstOrDefault();

            //primero revisar si esta en los nuevos lotes
            if (lotesArticulo != null)
            {
                existe =
                lotesArticulo
                    .Where(l => l !=
                            lote && l.lve_codigo_dsc.ToUpper() == codigo.ToUpper() && l.bod_id_idt == lote.bod_id_idt)
                            .FirstOrDefault() == null ? false : true;
                    
            }


            //si no esta en los nuevos lotes revisar si no esta en los lotes existentes
            if (!existe)
            {
                if (articuloBodegaLote != null)
                {
                    // The query result is kept in the form-level listaLV field, not in a local
                    // variable.
                    listaLV = controladorLV.GetFuenteDatos()
                                        .Where(l => l.lve_codigo_dsc.ToUpper() == codigo.ToUpper()
                                            && l.art_id_idt == articuloBodegaLote.art_id_idt
                                            && l.bod_id_idt == articuloBodegaLote.bod_id_idt).ToList();

                    if (listaLV.Count() > 0)
                    {
                        existe = true;
                    }
                }
            }

            return existe;
        }

        private void srhBuscaLoteVencimiento_EditValueChanged(object sender, EventArgs e)
        {
            CargarLotesVencimiento(srhBuscaLoteVencimiento.Text, (TipoVistaLoteVencimiento)(cmbVerVencimiento.EditValue != null ? cmbVerVencimiento.EditValue : TipoVistaLoteVencimiento.Todo));
        }

        private void btnEliminarLote_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EliminarLoteVencimiento();
        }

        /// <summary>
        /// After confirmation the lot is passed to the article controller's
        /// EliminarEntradaListaDetalle and then taken out of the grid's binding source. Nothing
        /// happens when no lot is current.
        /// </summary>
        private void EliminarLoteVencimiento()
        {
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjEliminarLoteVencimiento, FrmDialogo.ImagenDialogo.I_Pregunta, FrmDialogo.BotonDialogo.B_OkCancelar) == DialogResult.OK)
            {
                inv_lote_vencimiento lote = invlotevencimientoBindingSource.Current as inv_lote_vencimiento;

                if (lote != null)
                {
                    controladorArticulo.EliminarEntradaListaDetalle(lote);
                    invlotevencimientoBindingSource.Remove(lote);
                }
            }
        }

        private void invlotevencimientoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            inv_lote_vencimiento lote = invlotevencimientoBindingSource.Current as inv_lote_vencimiento;

            if (lote != null)
            {
                // Saved lots keep their code, warehouse and current quantity fixed. These flags
                // are set after PermiteEditarLotes, so they take precedence over whatever that
                // call sets for these columns.
                bool esNuevo = lote.lve_id_idt == Guid.Empty ? true : false;
                PermiteEditarLotes();
                clmCodigoLoteVencimiento.OptionsColumn.AllowEdit = esNuevo;
                clmBodegaLoteVencimiento.OptionsColumn.AllowEdit = esNuevo;
                clmCantidadActualVencimiento.OptionsColumn.AllowEdit = esNuevo;
            }
        }

        /// <summary>
        /// true applies the required-value marking from ValidacionUtil to the lot text box and the
        /// warehouse selector. false returns both to the plain required-control style.
        /// </summary>
        private void PintaControlesRequeridosLotes(bool pintaRojo)
        {
            if (pintaRojo)
            {
                ValidacionUtil.ValorRequerido(edtTextoLoteVencimiento);
                ValidacionUtil.ValorRequerido(cmbBodegasLotes);
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtTextoLoteVencimiento);
                ValidacionUtil.ControlRequerido(cmbBodegasLotes);
            }
        }

        private void cmbLibroPrecio_EditValueChanging(object sender, ChangingEventArgs e)
        {
            inv_precio_venta precio = invprecioventaBindingSource.Current as inv_precio_venta;
            // Whether the price-book change goes ahead depends entirely on
            // AgregaValorPorConfiguracion: a true result cancels the change.
            e.Cancel = AgregaValorPorConfiguracion(precio, (Guid)e.NewValue);
        }
        /* Cierre LOTES DE VENCIMIENTO */
        #endregion
    }
}
