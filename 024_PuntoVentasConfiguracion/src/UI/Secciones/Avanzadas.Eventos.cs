/*
 * Drives an advanced-settings section whose tabs cover billing, scales, documents and purchases.
 * Billing data comes from configFacturacion, which CargarDatosConfinguracionFacturacion loads or
 * creates and binds to bsFacturacion. IncializarFormularioSelecionVendedor fills listaVendedores
 * and vendedorDefecto, which the seller radio group and picker rely on, so both loads must run
 * before Shown calls IniciarControlesFacturacion. Tab events gate pages by license version, and
 * the scale spinners recompute each other's limits and rebuild a sample code. CodigosTraslapados
 * flags overlapping fields on validation, and OcultarTabs hides or moves controls per license.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Configuracion.Models;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal partial class Avanzadas : SeccionConfiguracion
    {
        #region Variables compra
        #endregion

        #region Eventos
        private void Avanzadas_Shown(object sender, EventArgs e)
        {
            // IniciarControlesFacturacion dereferences configFacturacion and may read
            // vendedorDefecto, so billing data and the seller list must already be loaded when the
            // form is shown.
            AgregaControlesRequeridos();
            IniciarControlesFacturacion();

            // Set only after the steps above, so any code reading this flag finds the controls
            // already prepared.
            _mostrado = true; //Estas funcione sdeben pasar antes de todo
        }

        private void xtcPrincipal_EnabledChanged(object sender, EventArgs e)
        {
            // Any enable or disable of the tab control sends the user back to the first page,
            // which can itself raise SelectedPageChanging and SelectedPageChanged.
            xtcPrincipal.SelectedTabPageIndex = 0;
        }

        private void Avanzadas_VisibleChanged(object sender, EventArgs e)
        {
            xtcPrincipal.SelectedTabPageIndex = 0;
        }

        private void xtcPrincipal_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xpFacturacion)
            {
                // The line-item tax option is usable only when the general configuration reports
                // the traditional regime; it is re-read each time this page is opened.
                chkLineasIV.Enabled = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).General.RegimenTradicional;
            }
            if (e.Page == xpBalanzas)
            {
                // Attaching the handler here makes the license check on turning the scale on apply
                // once the scale page has been visited.
                chkUtilizaBalanza.EditValueChanging += chkUtilizaBalanza_EditValueChanging;
            }

            if(e.Page == xpDocumentos)
            {
                // _documentosCargados is set only after the receipt controls are prepared. This keeps
                // the binding of the stored value from firing the confirmation in
                // chkRecibosAbonosManuales_EditValueChanging.
                HabilitarReciboManulaes();
                _documentosCargados = true;
            }
        }
        #endregion

        #region Funcciones Compra

        #region busqueda vendedor
        private void IncializarFormularioSelecionVendedor()
        {
            // Loads every seller row; an empty table is treated as a fatal setup error.
            List<fac_vendedor> vendedoreDb = ConexionDB.fac_vendedor.ToList();            

            if (vendedoreDb == null || vendedoreDb.Count<=0)
            {
                throw new ArgumentException("No existen vendedores registrados , al menos el vendedor sistema deberia estar habilitado");
            }

            // Projects rows into Vendedor items so the search form and default lookup work on Id,
            // Codigo and Nombre only.
            listaVendedores = vendedoreDb.Select(v => new Vendedor() { Id = v.vnd_id_idt, Codigo = v.vnd_codigo_cod, Nombre = v.vnd_nombre_nbr }).ToList();

            // The default seller is matched by exact code; if several share it, the first one
            // wins, and none at all throws.
            vendedorDefecto = listaVendedores.Where(x => x.Codigo.Equals(CODIGO_VENDEDOR_DEFECTO)).FirstOrDefault();

            if (vendedorDefecto == null)
            {
                throw new ArgumentException("No hay vendedor por defecto en el sistema");
            }
        }

        /// <summary>
        /// Callback from the search form: it shows the chosen name and writes its id into the bound
        /// billing entity, so a later save keeps the choice.
        /// </summary>
        private bool vendedorSeleccionado(Vendedor seleccionado)
        {
            edtVendedor.Text = seleccionado.Nombre;
            configFacturacion.vnd_id_idt = seleccionado.Id;
            return true;
        }

        private List<Vendedor> busquedaVendedorRequerida(string criterioBusqueda)
        {
            // String.Contains is ordinal and case-sensitive, so "Ana" matches "Mariana" but not
            // "ana"; an empty criterion returns the whole list.
            return listaVendedores.Where(v => v.Nombre.Contains(criterioBusqueda)).ToList();
        }

        #endregion

        #region  datos basicos
        private void CargarDatosConfinguracionFacturacion()
        {
            
            try
            {
                // Only the first row is used, so the billing configuration is treated as a
                // single-row table.
                configFacturacion = ConexionDB.con_avanzadas_facturacion.FirstOrDefault();
                
                if (configFacturacion == null)
                {
                    // A new entity gets defaults (100 lines for invoices and pro formas, 30 days,
                    // 2 decimals, minimum unit 5) and is added to the context, so a later save
                    // inserts it.
                    configFacturacion = ConexionDB.con_avanzadas_facturacion.Create();
                    configFacturacion.avf_maximo_lienas_prefac_profor_cte = 100;
                    configFacturacion.avf_maximo_lineas_factura_cte = 100;
                    configFacturacion.avf_dias_defecto_apartado_cte = 30;
                    configFacturacion.avf_dias_defecto_prefactura_cte = 30;
                    configFacturacion.avf_decimales_redoendeo_cte = 2;
                    configFacturacion.avf_unidad_minima_redondeo_cte = 5;
                    ConexionDB.con_avanzadas_facturacion.Add(configFacturacion);
                }
                bsFacturacion.DataSource = configFacturacion;
            }
            catch
            {
                // Any failure of the query, creation or binding surfaces as this single
                // ArgumentException.
                throw new ArgumentException("No se puedo cargar la configuracion de facturacion");
            }
        }

        private void IniciarControlesFacturacion()
        {
            // A stored flag of 1 selects radio value 1 (default seller); any other value selects 2
            // (a chosen seller).
            if (configFacturacion.avf_utiliza_usuario_logeado_defecto_boo == 1)
            {
                rdgrpVendedor.EditValue = 1;
            }
            else
            {
                rdgrpVendedor.EditValue = 2;
            }

            // Shows the name of the seller linked by navigation property; with no linked seller
            // the box is cleared.
            if (configFacturacion.fac_vendedor != null)
            {
                edtVendedor.Text = configFacturacion.fac_vendedor.vnd_nombre_nbr;
            }
            else
            {
                edtVendedor.Text = "";
            }           

            // Read-only so the seller can change only through the radio group or the picker
            // button.
            edtVendedor.ReadOnly = true;

            // The handlers are called directly with null arguments (neither reads them) so the
            // panel and button match the loaded values before any user change.
            chkRedondearTotal_CheckedChanged(null, null);
            rdgrpVendedor_EditValueChanged(null, null);
        }

        private void chkRedondearTotal_CheckedChanged(object sender, EventArgs e)
        {
            pnlRedondeo.Visible = chkRedondearTotal.Checked;
        }

        private void rdgrpVendedor_EditValueChanged(object sender, EventArgs e)
        {
            // The radio group's values must be ints here; value 1 means use the default seller.
            bool usaVendedorDefecto = (int)rdgrpVendedor.EditValue == 1;

            // Convert.ToByte maps true to 1 and false to 0, keeping the stored flag in step with
            // the radio group.
            configFacturacion.avf_utiliza_usuario_logeado_defecto_boo = Convert.ToByte(usaVendedorDefecto);

            if (usaVendedorDefecto)
            {
                // Choosing 1 overwrites the stored seller id with the default; choosing 2 keeps
                // the current id until the picker sets another.
                configFacturacion.vnd_id_idt = vendedorDefecto.Id;
                edtVendedor.Text = vendedorDefecto.Nombre;
            }

            btnElegirVendedor.Enabled = !usaVendedorDefecto; 
        }

        private void btnElegirVendedor_Click(object sender, EventArgs e)
        {
            // A new search form over the full list is made on every click; Show is modeless, so
            // the pick arrives later through vendedorSeleccionado.
            formularioSeleccionVendedor = new FormularioBusquedaGenerico<Vendedor>(this.listaVendedores, false);
            formularioSeleccionVendedor.Text = StringFormsUtil._conAFacTituloBusquedaVendedor;
            formularioSeleccionVendedor.OnBusquedaRequerida += busquedaVendedorRequerida;
            formularioSeleccionVendedor.OnDatoSeleccionado += vendedorSeleccionado;
            formularioSeleccionVendedor.Show();
        }
 

        private void chkSoloEfectivo_CheckedChanged(object sender, EventArgs e)
        {
            // Cash-only clears and locks multi-card and credit payment; unchecking unlocks them
            // but does not restore earlier checks.
            if (chkSoloEfectivo.Checked)
            {
                chkVariasTarjetas.Checked = false;
                chkPagoCredito.Checked = false;
                chkVariasTarjetas.Enabled = false;
                chkPagoCredito.Enabled = false;
            }
            else
            {
                chkVariasTarjetas.Enabled = true;
                chkPagoCredito.Enabled = true;
            }
        }
        
        private void Avanzadas_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void chkSku_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Only checked when SKU is being turned off, that is when the old value is true.
            if ((bool)e.OldValue)
            {
                // If any product has more than one article, switching SKU off is refused and an
                // error dialog is shown.
                if (instancia.ConexionDB.inv_producto.Where(x => x.inv_articulo.Count > 1).FirstOrDefault() != null)
                {
                    e.Cancel = true;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjNoCambiarSku, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        private void chkSku_CheckStateChanged(object sender, EventArgs e)
        {
            // Automatic article code generation is offered only while SKU is on.
            chkGeneraCodigoArticulo.Enabled = chkSku.Checked;
        }

        private void edtIngresarValor_EditValueChanged(object sender, EventArgs e)
        {
            // This is a preview only. It rounds the typed value with the current decimals and
            // minimum unit. Text that is not a number (blank, a lone sign) leaves the last preview.
            decimal valor;
            // TryParse follows the current culture's decimal separator, and the spinner values are
            // truncated to ints for rounding.
            if (decimal.TryParse(edtIngresarValor.Text, out valor))
                lblMonto.Text = MascarasUtil.ToMaskedString(RedondeoFactura.Redondear(valor, Convert.ToInt32(edtDecimales.Value), Convert.ToInt32(edtUnidadMinima.Value)).ToString(), "", "C5");
        }
        private void bsFacturacion_CurrentChanged(object sender, EventArgs e)
        {

        }
        private void radiointeresCorriente_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The shared binding can be attached to only one editor, so it is removed from
                // both before being re-added to the editor the mode selects.
                edtMontoCorriente.DataBindings.Clear();
                edtPorcentajeCorriente.DataBindings.Clear();
                edtMontoCorriente.Text = string.Empty;
                edtPorcentajeCorriente.Text = string.Empty;

                edtMontoCorriente.Enabled = false;
                edtPorcentajeCorriente.Enabled = false;
                
                // Value 0 routes the binding to the fixed-amount editor; any other short routes it
                // to the percentage editor. If the cast fails, both editors stay cleared and
                // disabled.
                if ((short)radiointeresCorriente.EditValue == 0)//Monto Fijo
                {
                    edtMontoCorriente.DataBindings.Add(_bindMontoCorriente);
                    edtMontoCorriente.Enabled = true;
                }
                else//Porcentaje
                {
                    edtPorcentajeCorriente.DataBindings.Add(_bindMontoCorriente);
                    edtPorcentajeCorriente.Enabled = true;
                }

                
            }
            catch
            { }
        }
        private void radioInteresMora_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the current-interest handler: the single mora binding moves
                // between the amount and percentage editors.
                edtMontoMora.DataBindings.Clear();
                edtPorcentajeMora.DataBindings.Clear();
                edtMontoMora.Text = string.Empty;
                edtPorcentajeMora.Text = string.Empty;
                edtMontoMora.Enabled = false;
                edtPorcentajeMora.Enabled = false;
                
                // 0 selects the fixed amount; any other short selects the percentage.
                if ((short)radioInteresMora.EditValue == 0)//Monto Fijo
                {
                    edtMontoMora.DataBindings.Add(_bindMontoMora);
                    edtMontoMora.Enabled = true;
                   
                }
                else//Porcentaje
                {
                    edtPorcentajeMora.DataBindings.Add(_bindMontoMora);
                    edtPorcentajeMora.Enabled = true;

                }              
            }
            catch
            { }
        }
        #endregion    

        #region documentos

        private void xtcPrincipal_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (e.Page == xpDocumentos)
            {
                // The test relies on the license enum's numeric order: any version whose value is
                // below 20 cannot open the documents page.
                if ((int)VersionPV7.VersionLic < 20)
                {
                    // The message joins the feature notice, a phone line and a support link in the
                    // markup the dialog displays.
                    string mensaje = StringFormsUtil._fpaMsjFunciCreditoNoHabil
                                + "\n\r" + "Teléfono: " + StringFormsUtil._genTelefonoTorleto
                                + "\n\r" + "Página Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>"
                                ;
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.StartPosition = FormStartPosition.CenterScreen;
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    // Cancelling keeps the current page, so SelectedPageChanged never sees
                    // xpDocumentos and HabilitarReciboManulaes does not run.
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region balanza

        private void chkUtilizaBalanza_EditValueChanged(object sender, EventArgs e)
        {
            // The scale settings panel follows the checkbox.
            pnlBalanza.Visible = chkUtilizaBalanza.Checked;
        }
        private void chkUtilizaBalanza_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Only turning the scale on is blocked under StarterParaHardware; turning it off is
            // always allowed.
            if (VersionPV7.VersionLic == Versiones.StarterParaHardware && (bool)e.NewValue)
            {
                e.Cancel = true;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjFunciCreditoNoHabil, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }
        #region tipo de ticket
        private void rgTipoTicket_EditValueChanged(object sender, EventArgs e)
        {
            // Ticket type 1 uses the weight wording and 2 the price wording; any other value
            // leaves the labels as they are.
            if ((short)rgTipoTicket.EditValue == 1)
            {
                lblCantidadDigitosP.Text = StringFormsUtil._conTextLblCantDigitosPeso;
                lblDecimalesP.Text = StringFormsUtil._conTextLblDecimalesPeso;
                lblTextEjemploPrecioPesoArt.Text = StringFormsUtil._conTextLblEjemplosPeso;
            }
            else if ((short)rgTipoTicket.EditValue == 2)
            {
                lblCantidadDigitosP.Text = StringFormsUtil._conTextLblCantDigitosPrecio;
                lblDecimalesP.Text = StringFormsUtil._conTextLblDecimalesPrecio;
                lblTextEjemploPrecioPesoArt.Text = StringFormsUtil._conTextLblEjemploPrecio;
            }
        }

        #endregion

        #region #region control de codigos

        private void ActualizaCodigoBalanza()
        {
            try
            {
                // Sample digits are taken as prefixes of fixed strings; a count longer than the
                // string throws, the catch swallows it, and the previous example stays on screen.
                string artsku = "371296841561548921863".Substring(0, (int)(spnCantidadDigitosArticulo.Value));
                string digitosPrecioPeso = "41582061810472478526".Substring(0, (int)(spnCantidadDigitosP.Value));

                // Builds the base ticket text from 0 and the ticket digit count, into which both
                // fields are spliced.
                string ticketEnCeros = StringUtil.FormatearConsecutivo(0, (int)spnCantidadDigitosTicket.Value, Consecutivos.SinConsecutivo);
                // Positions are 1-based; the article sample is spliced first and the price or
                // weight sample second, so on overlap the second overwrites the first.
                string nuevoCodigo = Splice(ticketEnCeros, (int)spnPosicionArticulo.Value, (int)spnCantidadDigitosArticulo.Value, artsku);
                nuevoCodigo = Splice(nuevoCodigo, (int)spnPosicionDigitosP.Value, (int)spnCantidadDigitosP.Value, digitosPrecioPeso);

                lblEjemploCodigo.Text = nuevoCodigo;
                lblEjemploCodArt.Text = artsku;

                // The point goes before the last decimal digits: with sample "12345" and 2
                // decimals it lands at index 3, giving "123.45".
                int posicionPunto = (int)spnCantidadDigitosP.Value - (int)spnDecimalesP.Value; //ultimo - decimales
                digitosPrecioPeso = digitosPrecioPeso.Insert(posicionPunto, ".");
                // Trim drops a point that falls at either end: 0 decimals gives "12345." and all
                // decimals gives ".12345", both shown as "12345".
                lblEjemploPrecioPeso.Text = digitosPrecioPeso.Trim(new char[] { '.' });
            }
            catch (Exception)
            {

            }
        }

        public string Splice(string str, int start, int length, string replacement)
        {
            // Converts the 1-based position to a 0-based index; a position of 0 becomes -1 and
            // Substring throws.
            start--;
            // Example: "000000000000", start 3, length 4, "ABCD" gives "00" + "ABCD" + "000000".
            // Math.Min keeps the tail index inside the string.
            return str.Substring(0, start) + replacement + str.Substring(Math.Min(start + length, str.Length));
        }


        /// <summary>
        /// Decimals are capped at digits minus one, at least 1 and at most 4: 5 digits allow 4, 3
        /// allow 2, 1 allows 1.
        /// </summary>
        private void ActualizaMaximosValoresBalanza()
        {
            //Valor maximo para decimales
            spnDecimalesP.Properties.MaxValue = Math.Min(Math.Max(spnCantidadDigitosP.Value - 1, 1), 4m);

            //Limita posiciones validas para que no se sobrepongan
            spnPosicionArticulo.Properties.MaxValue = Math.Max(spnCantidadDigitosTicket.Value - spnCantidadDigitosArticulo.Value + 1, 1);
            // Each start position is capped so its field ends inside the ticket: a 13-digit ticket
            // with a 5-digit field allows positions 1 to 9.
            spnPosicionDigitosP.Properties.MaxValue = Math.Max(spnCantidadDigitosTicket.Value - spnCantidadDigitosP.Value + 1, 1);

            //Valor minimo para cant digitos Ticket  
            decimal sumaDigitos = spnCantidadDigitosArticulo.Value + spnCantidadDigitosP.Value;
            // The ticket must be at least as long as both fields together, and never shorter than
            // 6.
            spnCantidadDigitosTicket.Properties.MinValue = Math.Max(sumaDigitos, 6m);


            //Valor maximo para cada una actual con base en el minimo de digitos y la suma actual
            decimal aumento = (spnCantidadDigitosTicket.Value - sumaDigitos);

            // Each field may grow only by the free digits: ticket 13, article 5 and price 5 leave
            // 3, so each maximum becomes 8.
            spnCantidadDigitosArticulo.Properties.MaxValue = spnCantidadDigitosArticulo.Value + aumento;
            spnCantidadDigitosP.Properties.MaxValue = spnCantidadDigitosP.Value + aumento;

        }

        private void spnCantidadDigitosTicket_EditValueChanged(object sender, EventArgs e)
        {
            // Limits are recomputed only while the scale page is showing, but the sample code is
            // rebuilt every time.
            if (xtcPrincipal.SelectedTabPage == xpBalanzas)
            {
                ActualizaMaximosValoresBalanza();
            }
            ActualizaCodigoBalanza();
        }
        #endregion

        private void xpBalanzas_Validating(object sender, CancelEventArgs e)
        {
            // The result is stored in _balanzasMalo; validation itself is not cancelled here.
            _balanzasMalo = CodigosTraslapados();
        }

        //Evaluacion de colisi´pn de codigos con arituclo y precio
        private bool CodigosTraslapados()
        {
            // Overlap does not matter while the scale is disabled.
            if (!chkUtilizaBalanza.Checked)
                return false;

            // Two fields starting at the same position always overlap.
            if (spnPosicionArticulo.Value == spnPosicionDigitosP.Value)//Si la posicion del arituclo es igual a la posicion de los digitos del precio
                return true;

            if (spnPosicionArticulo.Value < spnPosicionDigitosP.Value)
            {
                // The earlier field ends at start plus length minus one: an article at 1 with 5
                // digits ends at 5, so a price at 5 overlaps and one at 6 does not.
                decimal posFinArticulo = spnCantidadDigitosArticulo.Value + spnPosicionArticulo.Value - 1;
                return (spnPosicionDigitosP.Value <= posFinArticulo);

            }
            else
            {
                // Mirror case: the price field comes first and the article may not start inside
                // it.
                decimal posFinDigitosP = spnCantidadDigitosP.Value + spnPosicionDigitosP.Value - 1;
                return (spnPosicionArticulo.Value <= posFinDigitosP);
            }
        }
        #endregion

        #endregion

        #region funciones generales
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on explicit disposal, then lets the base
            // class clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Establece las opciones visibles dependiendo de la licencia
        /// </summary>
        private void OcultarTabs()
        {
            // RestWarehouse hides the purchases, documents and scale pages.
            if (VersionPV7.VersionLic == Versiones.RestWarehouse)
            {
                //Básico
                xpCompras.PageVisible = false;
                xpDocumentos.PageVisible = false;
                xpBalanzas.PageVisible = false;
            }
            // VendedorCampo hides many controls and moves the rest up. Each new Y is read from a
            // control already moved, so these steps must run in this order.
            if (VersionPV7.VersionLic == Versiones.VendedorCampo)
            {
                //Básico
                chkSku.Visible = false;
                chkGeneraCodigoArticulo.Visible = false;
                // Moved into the row freed by the hidden SKU checkbox.
                chkMostrarCostoArticulosEntradasSalidas.Location = new Point(chkMostrarCostoArticulosEntradasSalidas.Location.X, chkSku.Location.Y);

                chkArticulosGravados.Location = new Point(chkArticulosGravados.Location.X, chkGeneraCodigoArticulo.Location.Y);

                chkEditarCostoPromedio.Location = new Point(chkEditarCostoPromedio.Location.X, chkArticulosGravados.Location.Y + 25);
                chkNombreArticuloRepetido.Location = new Point(chkNombreArticuloRepetido.Location.X, chkEditarCostoPromedio.Location.Y + 25);

                lblTitulo1.Location = new Point(lblTitulo1.Location.X, chkNombreArticuloRepetido.Location.Y + 27);
                edtTitulo1.Location = new Point(edtTitulo1.Location.X, chkNombreArticuloRepetido.Location.Y + 27);
                lblTitulo2.Location = new Point(lblTitulo2.Location.X, lblTitulo1.Location.Y + 40);
                edtTitulo2.Location = new Point(edtTitulo2.Location.X, lblTitulo2.Location.Y);

                lblTitulo3.Location = new Point(lblTitulo3.Location.X, lblTitulo2.Location.Y + 40);
                edtTitulo3.Location = new Point(edtTitulo3.Location.X, lblTitulo3.Location.Y);

                lblLibroPrecio.Location = new Point(lblLibroPrecio.Location.X, lblTitulo3.Location.Y + 40);
                cmbLibroPrecios.Location = new Point(cmbLibroPrecios.Location.X, lblLibroPrecio.Location.Y);

                lblTipoCosto.Location = new Point(lblTipoCosto.Location.X, lblLibroPrecio.Location.Y + 40);
                cmbTipodCosto.Location = new Point(cmbTipodCosto.Location.X, lblTipoCosto.Location.Y);

                //Facturacion
                edtVendedor.Visible = false;
                btnElegirVendedor.Visible = false;

                // Line limits move up to just below the seller radio group once the seller editor
                // and button are hidden.
                lblCantidadMaximaLineas.Location = new Point(lblCantidadMaximaLineas.Location.X, rdgrpVendedor.Location.Y + 15);
                edtCantidadMaximaLineas.Location = new Point(edtCantidadMaximaLineas.Location.X, lblCantidadMaximaLineas.Location.Y);

                lblCantidadMaximaPrefacturaProforma.Visible = false;
                edtMaximaProformaPrefactura.Visible = false;

                lblDiasApartados.Visible = false;
                edtDiasApartados.Visible = false;

                chkCreaApartadosS1erAbono.Visible = false;
                chkMostrarComposicion.Visible = false;
                // Ordering takes the exact slot of the hidden composition checkbox.
                chkOrdenarLineas.Location = new Point(chkMostrarComposicion.Location.X, chkMostrarComposicion.Location.Y);

                lblVendedor.Visible = false;

                chkUsaBaseCalculoComisionIVI.Visible = false;
                chkMultiplesFacturas.Visible = false;
                // Keeping loaded articles takes the slot of the hidden multiple-invoices checkbox.
                chkMantenerArticulosCargados.Location = new Point(chkMantenerArticulosCargados.Location.X, chkMultiplesFacturas.Location.Y);

                //Documentos
                xpCompras.PageVisible = false;
                xpBalanzas.PageVisible = false;
                xpDocumentos.PageVisible = false;
                chkPermitirRefacturarAnular.Visible = false;
                chkMantenerTipoDocumento.Visible = false;

                //Cambiar licencia
                lblLibroPrecio.Visible = false;
                cmbLibroPrecios.Visible = false;
                // The price book is hidden after being placed, and the cost type takes its slot,
                // replacing the position set above.
                lblTipoCosto.Location = new Point(lblTipoCosto.Location.X, lblLibroPrecio.Location.Y);
                cmbTipodCosto.Location = new Point(cmbTipodCosto.Location.X, cmbLibroPrecios.Location.Y);
            }
        }

        //Devuelve true si la fecha actual es mayor al primero de julio y el pais es Costa Rica, 
        //el tienen que anteceder a esa configracion
        private bool FechaIVA()
        {
            // Uses the local clock, so the result depends on the machine's date.
            DateTime fechaActual = DateTime.Now;
            DateTime fechaMinima = new DateTime(2019, 7, 1, 0, 0, 0, 0);

            // True only when the system country is Costa Rica and the current time is at or after
            // the fixed cutoff, midnight included.
            if (fechaActual >= fechaMinima && PaisSistema.Pais == PaisEjecutando.CostaRica)
            {
                return true;
            }
            return false;
        }

        private void chkMostrarCostoArticulosEntradasSalidas_EditValueChanged(object sender, EventArgs e)
        {
            // The cost-type label and combo share the checkbox's visibility.
            lblTipoCosto.Visible = cmbTipodCosto.Visible = chkMostrarCostoArticulosEntradasSalidas.Checked;
        }

        private void chkRecibosAbonosManuales_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_documentosCargados)
            {
                // Turning manual receipts on needs confirmation. Any answer but Aceptar cancels the change.
                if (!Convert.ToBoolean(e.OldValue))
                {
                    // The result is read from DialogResult once Show returns, so Cancel or closing
                    // the dialog cancels the change.
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjRecibosAbonosManuales, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar_Cancelar);

                    if (dialogo.DialogResult != DialogResult.OK)
                        e.Cancel = true;
                }
                else
                {
                    // Turning manual receipts off reads the saved documents settings through a new
                    // controller.
                    ControladorGenerico<con_avanzadas_documentos> Controlador = new ControladorGenerico<con_avanzadas_documentos>(true, true);

                    // If the saved value already has manual receipts on, the box is locked and the
                    // change cancelled, so a saved activation cannot be undone here.
                    if(Controlador.GetFuenteDatos().FirstOrDefault().ado_recibos_manuales_boo == 1)
                    {
                        chkRecibosAbonosManuales.Enabled = false;
                        e.Cancel = true;
                    }
                }
            }
        }
        
        private void panelControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
