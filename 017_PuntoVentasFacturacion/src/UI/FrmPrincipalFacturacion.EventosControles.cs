/*
 * Event handlers and small checks for the billing form, working on the shared current invoice
 * (_facturaSeleccionada), its detail binding source, the configuration and the data connection.
 * When the current detail line changes, the grid's editable columns are adjusted. Deleting a line
 * can require authorization and a confirmation, and each cell edit recomputes the discount average
 * and the summary total. Changes of receipt type and of electronic-invoice currency are checked in
 * their Changing events and cancelled when a check fails. In Honduras, a tax-ID (RTN) dialog is
 * shown for large invoices or on request.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.FormaPago;
using PuntoVentas.Clientes;
#endregion

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        #region Metodos

        /// <summary>
        /// Passes when electronic invoicing is off or the currency is the main one. Otherwise it
        /// needs an exchange rate from the main currency to this one. glkMonedaFe_EditValueChanging
        /// cancels the selection when this returns false.
        /// </summary>
        private Boolean ValidarTipoCambioMonedaFe(Guid idMoneda)
        {
            if(!_config.FacturaElectronica.UtilizaFacturaElectronica)
                return true;

            // no valida si es la moneda principal
            if (_config.Localizacion.MonedaPrincipal.Id == idMoneda)
                return true;

            // Sorting by effective date in descending order before FirstOrDefault picks the rate
            // with the latest effective date for this currency pair.
            par_tipo_cambio tipoCambio = _conexionDatos.par_tipo_cambio
                .OrderByDescending(x => x.tca_fecha_rige_tmp)
                .Where(x => x.tca_moneda_principal_idt == _config.Localizacion.MonedaPrincipal.Id &&
                        x.tca_moneda_cambiaria_idt == idMoneda)
                .FirstOrDefault();

            if (tipoCambio == null)
                return false;

            // A rate row whose unit amount is zero counts as unusable, so a currency with only
            // such a rate is rejected just like one with no rate.
            return tipoCambio.tca_moneda_cambiaria_unidad_ctd != 0;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs each time the binding source moves to another detail line, so column editability
        /// always follows the focused line. Nothing changes when Current is not a detail.
        /// </summary>
        private void bsDetalleArticulo_CurrentChanged(object sender, EventArgs e)
        {
            fac_temporal_factura_detalle detalle = bsDetalleArticulo.Current as fac_temporal_factura_detalle;

            if (detalle != null)
            {
                // Lines that belong to a composition cannot have their quantity or discounts
                // edited.
                grdcolCantidad.OptionsColumn.AllowEdit =
                grdcolPorcDescuento.OptionsColumn.AllowEdit =
                grdcolDescuento.OptionsColumn.AllowEdit =
                !detalle.EsComposicion;

                // The total is always derived, so it is never editable.
                grdcolTotal.OptionsColumn.AllowEdit = false;

                // Price editing also needs the modify-price permission held by the form.
                grdcolPrecioUnitario.OptionsColumn.AllowEdit = 
                    !detalle.EsComposicion && _permisoModificarPrecio;
            }
        }

        private void grdDetalleFacturacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter on the delete column opens its button editor and clicks it,
                // giving keyboard users the same path as a mouse click. Any exception here is
                // swallowed, so Enter then simply does nothing.
                if ((grdDetalleFacturacion.FocusedColumn == grdcolEliminar))
                {
                    try
                    {
                        grdDetalleFacturacion.ShowEditor();
                        var editor = grdDetalleFacturacion.ActiveEditor as ButtonEdit;
                        if (editor != null)
                        {
                            var butSpec = new EditorButton();
                            editor.PerformClick(butSpec);
                        }
                    }
                    catch { }
                }
            }
            // The context-menu key goes through the same handling as a double-click on the grid.
            if (e.KeyCode == System.Windows.Forms.Keys.Apps)
            {
                grdDetalleFacturacion_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Without the delete-line permission, the dialog's Cancel result leads to an authorization
        /// login for ELIMINAR_LINEA, and any other result aborts. The login must return OK before
        /// the deletion continues.
        /// </summary>
        private void btnEliminarDetalle_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!_permisoEliminarLineaFactura)
            {
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjNoEliminaLinea, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.AutorizarCancelar) == DialogResult.Cancel)
                {
                    if ((new FrmLogin(GestorUsuarios.UsuarioLogeado, Seguridad.Modelos.Modulo.FACTURACION, (int)Seguridad.Modelos.TiposPermiso.ELIMINAR_LINEA) { _tipoLogueo = FrmLogin.TipoDeLogueo.AutorizarOperacion }).ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;
                }
                else
                    return;
            }
            
            fac_temporal_factura_detalle detalle = bsDetalleArticulo.Current as fac_temporal_factura_detalle;

            // Nothing is deleted when no detail line is current.
            if (detalle == null)
                return;

            //Si el artículo es una composición no se elimina
            if (detalle.EsComposicion)
            {
                new FrmDialogo().Show("Atención", StringFormsUtil._facErrorEsComposicion, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                // Deletion happens only after an explicit Yes.
                if (new FrmDialogo().Show("Atención", "¿Realmente desea eliminar este artículo del detalle?", FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {
                    EliminarDetalleFactura(detalle);
                }
            }
        }

        /// <summary>
        /// The total column is unbound, so it is recomputed from the current invoice every time the
        /// grid asks for its value. RefreshData in CellValueChanged triggers this.
        /// </summary>
        private void grdResumenFactura_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == grdcolTotalFactura && e.IsGetData)
		    {
                e.Value = new AdministradorFacturas(_conexionDatos,_config).ObtenerTotal(_facturaSeleccionada);
		    }
        }

        /// <summary>
        /// A value of 1 highlights the control. Any other value restores a white background.
        /// </summary>
        private void FormatoSeleccionadoDeseleccionado(Control control, int Seleccionado)
        {
            if (Seleccionado == 1)
                control.BackColor = Color.FromArgb(255, 240, 200);
            else
                control.BackColor = Color.White;
        }

        private void spnCantidad_Enter(object sender, EventArgs e)
        {
            FormatoSeleccionadoDeseleccionado(spnCantidad, 1);
        }


        private void edtBusquedaProductoArticulo_Enter(object sender, EventArgs e)
        {
            FormatoSeleccionadoDeseleccionado(edtBusquedaProductoArticulo, 1);
        }

        private void edtBusquedaProductoArticulo_Leave(object sender, EventArgs e)
        {
            FormatoSeleccionadoDeseleccionado(edtBusquedaProductoArticulo, 0);
        }

        private void spnCantidad_Leave(object sender, EventArgs e)
        {
            FormatoSeleccionadoDeseleccionado(spnCantidad, 0);
        }

        /// <summary>
        /// After any cell edit, the average discount is written back to the percentage box and the
        /// summary grid is refreshed so its total is recomputed.
        /// </summary>
        private void grdDetalleFacturacion_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            edtPorcentajeDescuento.Text = PromedioDescuento().ToString();
            grdResumenFactura.RefreshData();
        }

        private void cbbPais_EditValueChanged(object sender, EventArgs e)
        {
            if (_facturaSeleccionada != null)
            {
                // EditValue must hold a Guid for this cast. The country is stored only while an
                // invoice is selected.
                _facturaSeleccionada.pas_id_idt = (Guid)cbbPais.EditValue;
            }
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            _buscadorcliente.Buscar(_facturaSeleccionada.DetalleAsignado);
        }

        private void panelControl4_Paint(object sender, PaintEventArgs e)
        {
        
        }

        /// <summary>
        /// Runs before the new receipt type takes effect, and setting e.Cancel keeps the previous
        /// one.
        /// </summary>
        private void cbbTipoComprobante_EditValueChanging(object sender, ChangingEventArgs e)
        {
            ComprobanteEnProceso = (Guid)e.NewValue;
            TipoComprobante objetoTipoComprobante = TraerTipoComprobanteSeleccionado((Guid?)e.NewValue);

            // Debit notes and proformas need a license version of Business or higher.
            if (objetoTipoComprobante.Codigo.Equals(((int)TiposComprobante.NotaDebito).ToString()) || objetoTipoComprobante.Codigo.Equals(((int)TiposComprobante.EmitirProforma).ToString()))
            {
                if(VersionPV7.VersionLic < Versiones.Business)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMSjFuncionNODisponibleVersion, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                    e.Cancel = true;
                    return;
                }
            }

            if (objetoTipoComprobante.Codigo.Equals(((int)TiposComprobante.Factura).ToString()) || objetoTipoComprobante.Codigo.Equals(((int)TiposComprobante.Factura).ToString()) || objetoTipoComprobante.Codigo.Equals(((int)TiposComprobante.EmitirProforma).ToString()))
            {
                // For invoice and proforma types, RemoverGenericosServicios must succeed, or the
                // type change is cancelled.
                if (!RemoverGenericosServicios(true,objetoTipoComprobante))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Amount threshold used by ValidarMontoHonduras.
        /// </summary>
        private decimal ObtenerLempirasProcesar()
        {
            return 10000;
        }

        /// <summary>
        /// Applies only when the system country is Honduras. The RTN dialog opens if the client has
        /// no identification record and either no RTN is stored and the total exceeds the
        /// threshold, or forzarLevantado is true. For example, with a total of 12000 and no RTN,
        /// the dialog opens. With a total of 8000, it opens only when forced.
        /// </summary>
        private Boolean ValidarMontoHonduras(Boolean forzarLevantado = false)
        {
            if (PaisSistema.Pais == EntidadesAccesoDatos.PaisEjecutando.Honduras)
            {
                if (
                    _facturaSeleccionada.cli_cliente.cli_cliente_identificacion.FirstOrDefault() == null
                    && (_facturaSeleccionada.fac_rtn_cliente_hn == null || forzarLevantado)
                    && (_facturaSeleccionada.Total > ObtenerLempirasProcesar() || forzarLevantado)
                    )
                {
                    Form frmRTNCliente = new FrmInfoClienteRTN(_facturaSeleccionada, _conexionDatos);
                    frmRTNCliente.ShowDialog();

                    // Closing without OK fails the check and returns focus to product search. The
                    // warning is shown only for the automatic check, not the forced one.
                    if (frmRTNCliente.DialogResult != DialogResult.OK)
                    {
                        if (!forzarLevantado)
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjValidacionLempirasHN, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                        edtBusquedaProductoArticulo.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Forces the RTN dialog whatever the total or the stored RTN, still only for clients
        /// without identification. The result is ignored.
        /// </summary>
        private void btnRTNhn_Click(object sender, EventArgs e)
        {
            ValidarMontoHonduras(true);
        }

        private void edtBusquedaProductoArticulo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // In scanner mode, a Tab in the search box is passed to its KeyUp handler with the
            // same key data.
            if (_config.Facturacion.UtilizaEscaner && e.KeyCode == Keys.Tab)
            {
                edtBusquedaProductoArticulo_KeyUp(sender, new KeyEventArgs(e.KeyData));
            }
        }

        private void btBusquedaProductoArticulo_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the first Tab after _flujoBusqueda is set moves focus back to the search box,
            // because the flag is cleared here.
            if (_config.Facturacion.UtilizaEscaner && e.KeyCode == Keys.Tab && _flujoBusqueda)
            {
                _flujoBusqueda = false;
                edtBusquedaProductoArticulo.Focus();
            }
        }

        private void edtBusquedaProductoArticulo_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void grdDetalleFacturacion_RowCountChanged(object sender, EventArgs e)
        {

        }

        private void spnCantidad_EditValueChanged(object sender, EventArgs e)
        {

        }

        public override void TabSeleccionado()
        {
            // Selecting this tab puts the cursor straight into product search.
            edtBusquedaProductoArticulo.Focus();
        }

        #endregion

        //Al presionar enter devuelve el foco a la búsqueda de artículos
        private void grdControlDetalleFacturacion_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which ends an in-grid edit and returns focus to the search.
            if (e.KeyChar == (char)13)
                edtBusquedaProductoArticulo.Focus();
        }

        private void glkMonedaFe_EditValueChanged(object sender, EventArgs e)
        {
            // Reached only after the Changing handler has accepted the currency, so the stored id
            // has passed ValidarTipoCambioMonedaFe.
            _facturaSeleccionada.fac_mon_id_fe_idt = (Guid)glkMonedaFe.EditValue;
        }

        private void glkMonedaFe_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A currency without a usable exchange rate shows a warning and cancels the change,
            // keeping the previous currency.
            bool validacion = ValidarTipoCambioMonedaFe((Guid)e.NewValue);

            if (!validacion)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjValidacionMonedaFe, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }

            e.Cancel = !validacion;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components container before the base disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
