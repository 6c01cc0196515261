/*
 * Sets which fields on the article form can be edited or seen, based on the logged-in user's lot
 * permission, the state of each serial number, a comparison of stock with available serials, and
 * the licensed edition. PermiteEditarSeries runs whenever the serial binding source moves to
 * another record. The tab-change handler recomputes whether a serial can be added and stores the
 * result in PermiteAgregaSerie as well as on the button. Dispose frees controllers and binding
 * sources only once, and clears data references on every call. The cost and tax handlers push
 * edits into the article or refresh prices.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        /// <summary>
        /// The user's lot permission switches the date, initial quantity, delete and lot name
        /// columns and the add button together, so they are always editable or locked as a group.
        /// </summary>
        void PermiteEditarLotes()
        {
            if (PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.EditarLotesVencimiento())
            {
                clmFechaLoteVencimiento.OptionsColumn.AllowEdit = true;
                clmCantidadInicialVencimiento.OptionsColumn.AllowEdit = true;
                clmBorrarVencimiento.OptionsColumn.AllowEdit = true;
                clmNombreLoteVencimiento.OptionsColumn.AllowEdit = true;
                btnAgregarVencimiento.Enabled = true;
            }
            else
            {
                clmFechaLoteVencimiento.OptionsColumn.AllowEdit = false;
                clmCantidadInicialVencimiento.OptionsColumn.AllowEdit = false;
                clmBorrarVencimiento.OptionsColumn.AllowEdit = false;
                clmNombreLoteVencimiento.OptionsColumn.AllowEdit = false;
                btnAgregarVencimiento.Enabled = false;
            }
            // These three columns are set after the branch, so they stay read-only whatever the
            // permission.
            clmCodigoLoteVencimiento.OptionsColumn.AllowEdit = false;
            clmBodegaLoteVencimiento.OptionsColumn.AllowEdit = false;
            clmCantidadActualVencimiento.OptionsColumn.AllowEdit = false;
        }

        private void invseriearticuloBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Current can be null or of another type, for example when the source is empty; `as`
            // then yields null and PermiteEditarSeries locks the columns.
            PuntoVentas.EntidadesAccesoDatos.inv_serie_articulo serie = this.invseriearticuloBindingSource.Current as PuntoVentas.EntidadesAccesoDatos.inv_serie_articulo;
            PermiteEditarSeries(serie);
        }

        private void PermiteEditarSeries(PuntoVentas.EntidadesAccesoDatos.inv_serie_articulo serie)
        {
            // Starts false, so with no current serial all four columns are locked.
            bool permisoModificarMovimientoAsociado = false;
            if (serie != null)
            {
                // A serial with an empty id can always be edited. Otherwise editing needs the
                // form's serial permission, a sold flag of 0 and a manual-entry flag of 1. For
                // example, a saved serial with sold flag 1 stays locked even for a user with the
                // permission.
                permisoModificarMovimientoAsociado = serie.ser_id_idt == Guid.Empty ||
                    (_permisoModificarSerie && serie.ser_serie_vendida_boo == 0 && serie.ser_ingresada_manual_boo == 1);
            }
            // The chained assignment gives all four serial columns the same value.
            clmNumSerie.OptionsColumn.AllowEdit =
            clmBoddegaNumserie.OptionsColumn.AllowEdit =
            clmNumSerieFechaCompra.OptionsColumn.AllowEdit =
            clmNumSerieFacCompra.OptionsColumn.AllowEdit = permisoModificarMovimientoAsociado;
        }

        private void chkEstadoArticulo_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //tabNumeroSerie
            if (e == null || e.Page == tabNumeroSerie)
            {
                // Counts every unit per warehouse row: stock plus pre-invoiced plus reserved.
                // DefaultIfEmpty(0) makes an empty stock source yield 0.
                var totalInventario = invstockarticulobodegaBindingSource.Cast<PuntoVentas.EntidadesAccesoDatos.inv_stock_articulo_bodega>().Select(x => x.sab_cantidad_stock_ctd + x.sab_cantidad_prefactura_ctd + x.sab_cantidad_apartado_ctd).DefaultIfEmpty(0).Sum();
                // A serial with no movement id (null or empty) counts as available only while its
                // sold flag is 0. A serial with a movement counts unless that movement's type code
                // is Salida or EnviadoBodega.
                decimal totalSeriesDisponibles = articulo.inv_serie_articulo.Where(x => x.mar_id_idt == null || x.mar_id_idt == Guid.Empty
                    ? x.ser_serie_vendida_boo == 0
                    : !(x.inv_movimiento_articulo.inv_tipo_moviento_articulo.tma_codigo_cte == (long)Common.Modelos.TiposMovimiento.Salida)
                    && !(x.inv_movimiento_articulo.inv_tipo_moviento_articulo.tma_codigo_cte == (long)Common.Modelos.TiposMovimiento.EnviadoBodega)).Count();
                // Adding is blocked once serials cover the inventory. For example, stock 5,
                // pre-invoiced 1 and reserved 0 make 6; with 6 available serials, 6 <= 6 disables
                // the button, and with 5 it stays enabled. A null argument runs this check but
                // skips the price-tab check below.
                if (totalInventario <= totalSeriesDisponibles)
                {
                    btnAgregaNumSerie.Enabled = PermiteAgregaSerie = false;
                }
                else
                {
                    btnAgregaNumSerie.Enabled = PermiteAgregaSerie = true;
                }
            }


            //TabPrecios
            if (e != null && e.Page == TabPrecios && PuntoVentas.Licencia.VersionPV7.VersionLic == Licencia.Versiones.BillMe)
            {
                // In the BillMe edition, price and calculation-base columns are locked each time
                // the prices tab opens, matching what OcultarParametros sets.
                colPrecioPrecios.OptionsColumn.AllowEdit = false;
                colBaseCalcPrecios.OptionsColumn.AllowEdit = false;
            }

        }

        /// <summary>
        /// Adapts the form to the licensed edition. Abarrotero hides sale by weight and the
        /// supplier grid. BillMe hides size, color and several option checkboxes, the add,
        /// duplicate and delete buttons and extra price columns, and moves controls into the space
        /// left behind.
        /// </summary>
        void OcultarParametros()
        {
            if (PuntoVentas.Licencia.VersionPV7.VersionLic == Licencia.Versiones.Abarrotero)
            {
                chkVentaAlPeso.Visible = false;
                lblArtProv.Visible = false;
                grdProveedores.Visible = false;
                btnAgregarProveedor.Visible = false;
                clmProveedroCodigo.Visible = false;
                clmProveedorNombre.Visible = false;
            }
            if (PuntoVentas.Licencia.VersionPV7.VersionLic == Licencia.Versiones.BillMe)
            {
                lblProdTalla.Visible = false;
                lblProdColor.Visible = false;
                cmbFamilaTallas.Visible = false;
                cmbFamiliaColores.Visible = false;
                clpColor.Visible = false;
                colBodCaract.OptionsColumn.AllowEdit = false;
                // The status checkbox moves up to the family combo's row, which the hidden size
                // and color controls no longer share.
                chkEstadoProducto.Location = new System.Drawing.Point(this.chkEstadoProducto.Location.X, cmbFamilia.Location.Y);
                lblArtTalla.Visible = false;
                cmbTallaArticulo.Visible = false;
                lblColor.Visible = false;
                clpColorArticulo.Visible = false;
                // The unit-of-measure label aligns with the stock grid's left edge. The combo and
                // the stock-update checkbox sit 109 pixels to its right.
                lblArtUniMed.Location = new System.Drawing.Point(grdStockBodega.Location.X, lblArtUniMed.Location.Y);
                cmbUnidadMedida.Location = new System.Drawing.Point(grdStockBodega.Location.X + 109, cmbUnidadMedida.Location.Y);
                chkActualizaExistencia.Location = new System.Drawing.Point(grdStockBodega.Location.X + 109, chkActualizaExistencia.Location.Y);
                chkUtilizaNumeroSerie.Visible = false;
                chkArticuloCompuesto.Visible = false;
                chkArticuloPresentacion.Visible = false;
                chkControlLotes.Visible = false;
                // The hidden serial-number checkbox still has a location, so its Y value is reused
                // to move chkGravado up.
                chkGravado.Location = new System.Drawing.Point(this.chkGravado.Location.X, this.chkUtilizaNumeroSerie.Location.Y);
                colPrecioPrecios.OptionsColumn.AllowEdit = false;
                colBaseCalcPrecios.OptionsColumn.AllowEdit = false;
                btnAgregarPrecio.Visible = false;
                colElimPrecios.Visible = false;
                btnAgregar.Visible = false;
                btnDuplicar.Visible = false;
                btnEliminar.Visible = false;
                // Accept and Cancel take the X positions of the hidden Delete and Duplicate
                // buttons, shifting them into that space.
                btnAceptar.Location = new System.Drawing.Point(btnEliminar.Location.X, btnAceptar.Location.Y);
                btnCancelar.Location = new System.Drawing.Point(btnDuplicar.Location.X, btnCancelar.Location.Y);
                colElimCaract.Visible = false;
                btnAgregaStockBodega.Visible = false;
                colCoef1Precios.Visible = false;
                colCoef2Precios.Visible = false;
                colSumFijPrecios.Visible = false;
                lblArtProv.Visible = false;
                grdProveedores.Visible = false;
                btnAgregarProveedor.Visible = false;
                colApartCaract.Visible = false;
                colPrefCaract.Visible = false;
                clmAplicaCompraImpuesto.Visible = false;
            }
        }

        private void btnBorraNumSerie_Click(object sender, EventArgs e)
        {

        }

        private void repositoryItemSpinEdit2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void viewListaPrecios_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void edMaximoDescuento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation works only when the sender is a TextEdit; any other sender falls through
            // to cancel.
            DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;
            if (txt != null)
            {
                decimal valor = 0;
                if (decimal.TryParse(txt.Text, out valor))
                {
                    // Values above 100 are clamped, for example "150" becomes "100". Values that
                    // parse and are at most 100 are accepted as typed.
                    if (valor > 100)
                    {
                        txt.Text = "100";
                    }
                    return;
                }
            }
            // Setting Cancel on text that does not parse keeps focus in the editor until a valid
            // number is entered.
            e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Article data references are cleared on every call, whether or not disposing is true.
            articulo = null;
            producto = null;
            articulos = null;
            articulosComposicion = null;

            // Managed objects are released only on an explicit dispose, and only the first time.
            if (!disposing || this.controladorArticulo == null)
            {
                // The context list is cleared on the early-return path as well as at the end.
                contextos = null;
                base.Dispose(disposing);
                return;
            }

            // Controllers and binding sources are disposed directly and would throw if already
            // null, so the check above lets them run only once.
            this.controladorArticulo.Dispose();
            this.controladorArticulo = null;

            // controladorLV is guarded only by the controladorArticulo check, so both controllers
            // are released in the same single pass.
            this.controladorLV.Dispose();
            this.controladorLV = null;

            this.invarticuloBindingSource.Dispose();
            this.invlibroprecioventaBindingSource.Dispose();
            this.invprecioventaBindingSource.Dispose();
            this.invtipocalculoprecioBindingSource.Dispose();
            this.invcolorBindingSource.Dispose();
            this.invcompuestodetalleBindingSource.Dispose();
            this.invstockarticulobodegaBindingSource.Dispose();
            this.invseriearticuloBindingSource.Dispose();
            this.invbodegaBindingSource.Dispose();
            this.invproveedorarticuloBindingSource.Dispose();
            this.invimpuestoarticuloBindingSource.Dispose();
            this.parimpuestoBindingSource.Dispose();
            this.invlotevencimientoBindingSource.Dispose();

            // References are nulled after disposal so the form no longer holds the released
            // binding sources.
            this.invarticuloBindingSource = null;
            this.invlibroprecioventaBindingSource = null;
            this.invprecioventaBindingSource = null;
            this.invtipocalculoprecioBindingSource = null;
            this.invcolorBindingSource = null;
            this.invcompuestodetalleBindingSource = null;
            this.invstockarticulobodegaBindingSource = null;
            this.invseriearticuloBindingSource = null;
            this.invbodegaBindingSource = null;
            this.invproveedorarticuloBindingSource = null;
            this.invimpuestoarticuloBindingSource = null;
            this.parimpuestoBindingSource = null;
            this.invlotevencimientoBindingSource = null;
            contextos = null;

            // The base dispose runs last, after the form's own resources are released.
            base.Dispose(disposing);
        }

        private void edtCostoPromedio_EditValueChanged(object sender, EventArgs e)
        {
            // Applies only to an article that is not yet saved (empty id). The purchase price text
            // is copied into the average purchase cost. Text that does not parse stores 0, because
            // TryParse leaves the value at 0.
            if (articulo != null && articulo.art_id_idt == System.Guid.Empty)
            {
                decimal valor = 0;
                decimal.TryParse(edtPrecioCompraArticulo.Text, out valor);
                articulo.art_precio_compra_promedio_imp = valor;
            }
        }

        private void viewImpuestos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to the tax percentage column trigger recalculation. The manual price is
            // always refreshed, and the last-purchase price is refreshed in every edition except
            // BillMe.
            if (e.Column == clmPorcentajeImpuesto)
            {
                RefrescarPrecioManual();
                if (PuntoVentas.Licencia.VersionPV7.VersionLic!= Licencia.Versiones.BillMe)
                {
                    RefrescarPrecioUltimaCompra();
                }
            }
        }
    }
}
