/*
 * A modal dialog that records a bank-transfer payment: currency, amount, transfer number and an
 * optional bank account, written back into the caller's Pago and its DetallePagoTransferencia. The
 * constructor builds the controls, sets their texts, loads the currency and bank lists, copies the
 * payment's current values and then loads the accounts for the chosen currency. Each currency
 * change is first vetted in cmbMonedas_EditValueChanging; cmbMonedas_EditValueChanged then stores
 * the new currency in pago at once and refreshes the exchange rate, amount and account list.
 * Continuar validates and closes with OK, and Volver asks for confirmation before cancelling.
 */
#region using

using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion using

namespace PuntoVentas.FormaPago.UI
{
    public class frmDetallePagoTransferencia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Transfer detail being edited; AsignaValoresControles creates an empty one when none was
        /// passed, and GuardarDetalles fills it and attaches it to pago.Detalles.
        /// </summary>
        private DetallePagoTransferencia Detalle;

        /// <summary>
        /// The caller's payment object, changed in place; currency changes reach it before the
        /// dialog closes.
        /// </summary>
        private Pago pago;
        /// <summary>
        /// Outstanding amount of the transaction, handed to PagoValidoParaFormaPago when the amount
        /// is validated.
        /// </summary>
        private decimal MontoACancelar;

        /// <summary>
        /// Constructor del formulario con los valores pre-cargados
        /// </summary>
        /// <param name="pago">Información con el pago actual.</param>
        /// <param name="detalle">Detalle del pago con transferencia</param>
        /// <param name="montoACancelar">decimal con monto a cancelar de la transacción</param>
        /// <param name="listaMonedas">lista de monedas que se pueden agregar al pago</param>
        public frmDetallePagoTransferencia(Pago pago, DetallePagoTransferencia detalle, decimal montoACancelar, List<par_moneda> listaMonedas)
        {
            MontoACancelar = montoACancelar;

            // The designer sets the editors' initial values before it attaches their event
            // handlers, so no handler runs here while pago is still null.
            InitializeComponent();
            AsignarTextosControles();
            CargarControles();

            // Must be assigned before AsignaValoresControles, because setting the currency editor
            // there can raise its change handlers, which read and write pago.
            this.Detalle = detalle;
            this.pago = pago;

            // Cargar los datasource de los controles
            CargaMonedas(listaMonedas);
            CargaBancos();

            AsignaValoresControles();

            PintaControlesRequeridos(false);

            // Runs last so the account list matches the currency chosen by AsignaValoresControles.
            CargaCuentas();
        }

        /// <summary>
        /// Called with false at construction, and with true after validation fails in
        /// GuardarDetalles; both branches treat the currency, amount and transfer number editors as
        /// required fields.
        /// </summary>
        private void PintaControlesRequeridos(bool pintaRojo)
        {
            if (pintaRojo)
            {
                ValidacionUtil.ValorRequerido(cmbMonedas);
                ValidacionUtil.ValorRequerido(edtMonto);
                ValidacionUtil.ValorRequerido(edtNumeroTransferencia);
            }
            else
            {
                ValidacionUtil.ControlRequerido(cmbMonedas);
                ValidacionUtil.ControlRequerido(edtMonto);
                ValidacionUtil.ControlRequerido(edtNumeroTransferencia);
            }
        }

        /// <summary>
        /// Asigna a los controles de la pantalla los valores del pago actual
        /// </summary>
        private void AsignaValoresControles()
        {
            // A null detail is replaced with a new one so that the transfer number and account
            // always have an object to read from and save into.
            if (Detalle == null)
            {
                Detalle = new DetallePagoTransferencia();
            }

            cmbMonedas.EditValue = pago.IdMoneda;

            // Main-currency payments show Monto and foreign ones show MontoOtraMoneda;
            // GuardarDetalles and cmbMonedas_EditValueChanged apply the same split.
            if (!pago.EsMonedaExtranjera)
            {
                edtMonto.Text = pago.Monto.ToString();
            }
            else
            {
                edtMonto.Text = pago.MontoOtraMoneda.ToString();
            }

            edtNumeroTransferencia.Text = Detalle.Numerotransferencia;

            glkCuenta.EditValue = Detalle.IdCUenta;
        }

        /// <summary>
        /// Carga la lista de los bancos
        /// </summary>
        private void CargaBancos()
        {
            // Only banks whose ban_estado_boo is 1 are listed; the bank editor itself is hidden by
            // the designer.
            var query = new ControladorGenerico<par_banco>(true, true).GetFuenteDatos().Where(e => e.ban_estado_boo == 1);
            cmbBancos.Properties.DataSource = query.ToList();
        }

        /// <summary>
        /// Carga la lista de las monedas
        /// </summary>
        private void CargaMonedas(List<par_moneda> listaMonedas)
        {
            cmbMonedas.Properties.DataSource = listaMonedas;

            // The currency can only be changed when the billing configuration allows
            // multi-currency payments.
            cmbMonedas.Enabled = Configuracion.Core.Configuracion.Instancia(false).Facturacion.PermitePagoMultimonedas;
        }

        /// <summary>
        /// Carga las configuraciones de textoss para los controles
        /// </summary>
        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewMonedas);
            ValidacionUtil.PintarLineas(viewBanco);

            ValidacionUtil.MejorTamanoColumna(cmbMonedas);
            ValidacionUtil.MejorTamanoColumna(cmbBancos);

            MascarasUtil.AplicaMascaraImporte(edtMonto);

            lblTipocambioMonto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
        }

        /// <summary>
        /// Lists the active accounts (cub_estado_boo 1) of the selected currency, with their bank
        /// loaded. With no currency selected nothing changes; with no matching account the lookup
        /// is disabled and cleared, so GuardarDetalles stores no account or bank.
        /// </summary>
        private void CargaCuentas()
        {
            ControladorGenerico<par_cuenta_bancaria> ctrBanco = new ControladorGenerico<par_cuenta_bancaria>(true, true);

            if (cmbMonedas.EditValue != null)
            {
                Guid idMoneda = (Guid)cmbMonedas.EditValue;

                List<par_cuenta_bancaria> lst = ctrBanco.ConexionDB.par_cuenta_bancaria.Include("par_banco")
                    .Where(x => x.mon_id_idt == idMoneda && x.cub_estado_boo == 1).ToList();

                if (lst.Count > 0)
                {
                    parcuentabancariaBindingSource.DataSource = lst;
                    GridLookUpUtil.AgregaOpcionNula<par_cuenta_bancaria>(glkCuenta, "");
                    glkCuenta.Enabled = true;
                }
                else
                {
                    glkCuenta.Enabled = false;
                    glkCuenta.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Asigna los textos de cada uno de los controles.
        /// </summary>
        private void AsignarTextosControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(Controls);

            lblMoneda.Text = StringFormsUtil._fpaTextLblMoneda;
            lblNumeroTransferencia.Text = StringFormsUtil._fpaTextLblNumeroTransferencia;
            lblMontoCancelar.Text = StringFormsUtil._fpaTextLblMontoCancelar;
            lblBanco.Text = StringFormsUtil._fpaTextLblBanco;
            btnContinuar.Text = StringFormsUtil._fpaTextBtnContinuar;
            btnVolver.Text = StringFormsUtil._genTextBtnCancelar;
            lblTipoCambio.Text = StringFormsUtil._fpaTextLblTipoCambio;
            Text = StringFormsUtil._fpaTextTitFormaPagoTransferencia;
            clmNombreMoneda.Caption = StringFormsUtil._fpaTextLblMoneda;
            clmNombreBanco.Caption = StringFormsUtil._fpaTextLblBanco;

            cmbMonedas.ToolTip = StringFormsUtil._fpaToolTipCmbMonedas;
            edtMonto.ToolTip = StringFormsUtil._fpaTextLblMontoCancelar;
            edtNumeroTransferencia.ToolTip = StringFormsUtil._fpaTooTipEdtNumeroTransferencia;
            cmbBancos.ToolTip = StringFormsUtil._fpaTooTipCmbBancos;
            btnVolver.ToolTip = StringFormsUtil._fpaToolTipBtnVolver;
            btnContinuar.ToolTip = StringFormsUtil._fpaToolTipBtnContinuar;

            lblCuenta.Text = StringFormsUtil._fpalblTxtCuentaBancaria;
            glkCuenta.ToolTip = StringFormsUtil._fpaTTCuenta;

            ValidacionUtil.PintarLineas(ViewCuentas);
        }

        /// <summary>
        /// Guarda el pago en la lista.
        /// </summary>
        private void GuardarDetalles()
        {
            // On success the payment and detail are updated and the dialog closes with OK; on
            // failure FormularioValido has already shown its message and the required fields are
            // painted.
            if (FormularioValido())
            {
                pago.IdMoneda = (Guid)cmbMonedas.EditValue;
                if (pago.EsMonedaExtranjera)
                {
                    // The text has already passed PagoValidoParaFormaPago in FormularioValido
                    // before it is converted here.
                    pago.MontoOtraMoneda = Convert.ToDecimal(edtMonto.Text);
                }
                else
                {
                    pago.Monto = Convert.ToDecimal(edtMonto.Text);
                }

                Detalle.Numerotransferencia = edtNumeroTransferencia.Text;

                // The bank id is taken from the chosen account rather than from the hidden bank
                // editor; if the selected id is not in the bound list, both ids are cleared.
                if (glkCuenta.EditValue != null)
                {
                    Guid idCuenta = (Guid)glkCuenta.EditValue;
                    par_cuenta_bancaria cuenta = parcuentabancariaBindingSource.Cast<par_cuenta_bancaria>().Where(x => x.cub_id_idt == idCuenta).FirstOrDefault();
                    Detalle.IdCUenta = cuenta == null ? default(Guid?) : idCuenta;
                    Detalle.IdBanco = cuenta == null ? default(Guid?) : cuenta.ban_id_idt;
                }
                else
                {
                    Detalle.IdCUenta = default(Guid?);
                    Detalle.IdBanco = default(Guid?);
                }

                pago.Detalles = Detalle;

                // Setting DialogResult closes the modal dialog and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
            else
            {
                PintaControlesRequeridos(true);
            }
        }

        /// <summary>
        /// Pide confirmación para cancelar el pago.
        /// </summary>
        private void Volver()
        {
            // FrmDialogo returns Yes for the Sí answer; None keeps the form open even though
            // btnVolver's own DialogResult is Cancel.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjConfVolver, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Si_No) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Verifca la información requerida en el formulario.
        /// </summary>
        /// <returns>True si la información es correcta.</returns>
        private bool FormularioValido()
        {
            ControladorGenerico<par_movimiento_cuenta_bancaria> ctrMovBanco = new ControladorGenerico<par_movimiento_cuenta_bancaria>(true, true);
            Guid idCuentaBanco = glkCuenta.EditValue == null ? Guid.Empty : (Guid)glkCuenta.EditValue;

            // Checks run in order (currency, amount, transfer number) and the first failure shows
            // its message and returns false, so only one error is reported per attempt.
            if (((Guid)cmbMonedas.EditValue == Guid.Empty || cmbMonedas.Text == string.Empty))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjElegirMoneda, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }

            if (!pago.PagoValidoParaFormaPago(edtMonto.Text, MontoACancelar))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMontoIncorrecto, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }

            // A number made only of spaces counts as empty.
            if (edtNumeroTransferencia.Text.Trim() == string.Empty)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asigna la moneda de tipo de cambio y el tipo de cambio del pago
        /// </summary>
        private void AsignaTipoCambio()
        {
            // The main currency always shows a rate of 1; any other currency shows pago's rate for
            // it, formatted through MascarasUtil with the "C5" mask.
            if (pago.IdMoneda != Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id)
            {
                lblTipocambioMonto.Text = MascarasUtil.ToMaskedString(pago.ObtenerTipoCambio(pago.IdMoneda, false).ToString(), "", "C5");
            }
            else
            {
                lblTipocambioMonto.Text = "1";
            }
        }

        #region Controles

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            GuardarDetalles();
        }

        private void btnVolver_Click(object sender, EventArgs e)
        {
            Volver();
        }

        private void cmbMonedas_EditValueChanged(object sender, EventArgs e)
        {
            // The new currency is written into pago immediately, before Continuar, and is then
            // used for the rate label, the amount shown and the account list.
            pago.IdMoneda = (Guid)cmbMonedas.EditValue;
            AsignaTipoCambio();
            if (pago.EsMonedaExtranjera)
            {
                edtMonto.Text = pago.MontoOtraMoneda.ToString();
            }
            else
            {
                edtMonto.Text = pago.Monto.ToString();
            }
            // Focus moves to the amount so it can be entered for the new currency.
            edtMonto.Focus();
            CargaCuentas();
        }

        private void cmbMonedas_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A value that is not a Guid, such as a cleared editor, is rejected so the previous
            // currency stays selected.
            if (!(e.NewValue is Guid))
            {
                e.Cancel = true;
                return;
            }

            // The main currency is always accepted; any other is cancelled with an information
            // message unless pago has an exchange rate for it.
            if ((Guid)e.NewValue != Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id)
            {
                e.Cancel = !pago.MonedaTienetipoCambio((Guid)e.NewValue);
                if (e.Cancel)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMonedaSinTipoCambio, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        /// <summary>
        /// CargaCuentas filters by currency only, so changing the bank reloads the same set of
        /// accounts.
        /// </summary>
        private void cmbBancos_EditValueChanged(object sender, EventArgs e)
        {
            CargaCuentas();
        }

        #endregion Controles

        /// <summary>
        /// Windows class style OR'd into CreateParams to disable the title-bar close button, so the
        /// dialog is left through Continuar, Volver or the Escape key, which triggers btnVolver as
        /// the CancelButton.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        /// <summary>
        /// Releases the designer's component container and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        #region Diseño

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: the bank editor and its label are hidden, and glkCuenta sits at the
        /// same position as the hidden bank editor. btnVolver closes with Cancel by default, which
        /// Volver overrides to None when the user declines.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetallePagoTransferencia));
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroTransferencia = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroTransferencia = new DevExpress.XtraEditors.LabelControl();
            this.edtMonto = new DevExpress.XtraEditors.TextEdit();
            this.lblMontoCancelar = new DevExpress.XtraEditors.LabelControl();
            this.lblTipocambioMonto = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoCambio = new DevExpress.XtraEditors.LabelControl();
            this.cmbBancos = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewBanco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbMonedas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.btnVolver = new DevExpress.XtraEditors.SimpleButton();
            this.glkCuenta = new DevExpress.XtraEditors.GridLookUpEdit();
            this.parcuentabancariaBindingSource = new System.Windows.Forms.BindingSource();
            this.ViewCuentas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCuenta = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroTransferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBancos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonedas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcuentabancariaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewCuentas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnContinuar
            // 
            this.btnContinuar.Location = new System.Drawing.Point(46, 175);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(100, 32);
            this.btnContinuar.TabIndex = 5;
            this.btnContinuar.Text = "simpleButton1";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(97, 152);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(29, 13);
            this.lblBanco.TabIndex = 44;
            this.lblBanco.Text = "Banco";
            this.lblBanco.Visible = false;
            // 
            // edtNumeroTransferencia
            // 
            this.edtNumeroTransferencia.Location = new System.Drawing.Point(132, 123);
            this.edtNumeroTransferencia.Name = "edtNumeroTransferencia";
            this.edtNumeroTransferencia.Properties.MaxLength = 100;
            this.edtNumeroTransferencia.Size = new System.Drawing.Size(150, 20);
            this.edtNumeroTransferencia.TabIndex = 3;
            // 
            // lblNumeroTransferencia
            // 
            this.lblNumeroTransferencia.Location = new System.Drawing.Point(7, 126);
            this.lblNumeroTransferencia.Name = "lblNumeroTransferencia";
            this.lblNumeroTransferencia.Size = new System.Drawing.Size(119, 13);
            this.lblNumeroTransferencia.TabIndex = 45;
            this.lblNumeroTransferencia.Text = "Numero de transferencia";
            // 
            // edtMonto
            // 
            this.edtMonto.Location = new System.Drawing.Point(132, 97);
            this.edtMonto.Name = "edtMonto";
            this.edtMonto.Size = new System.Drawing.Size(150, 20);
            this.edtMonto.TabIndex = 2;
            // 
            // lblMontoCancelar
            // 
            this.lblMontoCancelar.Location = new System.Drawing.Point(44, 100);
            this.lblMontoCancelar.Name = "lblMontoCancelar";
            this.lblMontoCancelar.Size = new System.Drawing.Size(82, 13);
            this.lblMontoCancelar.TabIndex = 42;
            this.lblMontoCancelar.Text = "Monto a cancelar";
            // 
            // lblTipocambioMonto
            // 
            this.lblTipocambioMonto.Location = new System.Drawing.Point(132, 68);
            this.lblTipocambioMonto.Name = "lblTipocambioMonto";
            this.lblTipocambioMonto.Size = new System.Drawing.Size(63, 13);
            this.lblTipocambioMonto.TabIndex = 41;
            this.lblTipocambioMonto.Text = "labelControl2";
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.Location = new System.Drawing.Point(55, 68);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new System.Drawing.Size(71, 13);
            this.lblTipoCambio.TabIndex = 40;
            this.lblTipoCambio.Text = "Tipo de cambio";
            // 
            // cmbBancos
            // 
            this.cmbBancos.EditValue = "";
            this.cmbBancos.Location = new System.Drawing.Point(132, 149);
            this.cmbBancos.Name = "cmbBancos";
            this.cmbBancos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBancos.Properties.DisplayMember = "ban_nombre_nbr";
            this.cmbBancos.Properties.NullText = "";
            this.cmbBancos.Properties.ValueMember = "ban_id_idt";
            this.cmbBancos.Properties.View = this.viewBanco;
            this.cmbBancos.Size = new System.Drawing.Size(150, 20);
            this.cmbBancos.TabIndex = 4;
            this.cmbBancos.Visible = false;
            this.cmbBancos.EditValueChanged += new System.EventHandler(this.cmbBancos_EditValueChanged);
            // 
            // viewBanco
            // 
            this.viewBanco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreBanco});
            this.viewBanco.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBanco.Name = "viewBanco";
            this.viewBanco.OptionsMenu.EnableColumnMenu = false;
            this.viewBanco.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBanco.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreBanco
            // 
            this.clmNombreBanco.Caption = "gridColumn1";
            this.clmNombreBanco.FieldName = "ban_nombre_nbr";
            this.clmNombreBanco.Name = "clmNombreBanco";
            this.clmNombreBanco.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreBanco.OptionsColumn.AllowMove = false;
            this.clmNombreBanco.OptionsFilter.AllowFilter = false;
            this.clmNombreBanco.Visible = true;
            this.clmNombreBanco.VisibleIndex = 0;
            // 
            // cmbMonedas
            // 
            this.cmbMonedas.EditValue = "";
            this.cmbMonedas.Location = new System.Drawing.Point(132, 32);
            this.cmbMonedas.Name = "cmbMonedas";
            this.cmbMonedas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonedas.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMonedas.Properties.NullText = "";
            this.cmbMonedas.Properties.ValueMember = "mon_id_idt";
            this.cmbMonedas.Properties.View = this.viewMonedas;
            this.cmbMonedas.Size = new System.Drawing.Size(150, 20);
            this.cmbMonedas.TabIndex = 1;
            this.cmbMonedas.EditValueChanged += new System.EventHandler(this.cmbMonedas_EditValueChanged);
            this.cmbMonedas.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbMonedas_EditValueChanging);
            // 
            // viewMonedas
            // 
            this.viewMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreMoneda});
            this.viewMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewMonedas.Name = "viewMonedas";
            this.viewMonedas.OptionsMenu.EnableColumnMenu = false;
            this.viewMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMonedas.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreMoneda
            // 
            this.clmNombreMoneda.Caption = "gridColumn1";
            this.clmNombreMoneda.FieldName = "mon_nombre_nbr";
            this.clmNombreMoneda.Name = "clmNombreMoneda";
            this.clmNombreMoneda.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreMoneda.OptionsColumn.AllowMove = false;
            this.clmNombreMoneda.OptionsFilter.AllowFilter = false;
            this.clmNombreMoneda.Visible = true;
            this.clmNombreMoneda.VisibleIndex = 0;
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(88, 35);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(38, 13);
            this.lblMoneda.TabIndex = 37;
            this.lblMoneda.Text = "Moneda";
            // 
            // btnVolver
            // 
            this.btnVolver.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVolver.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(152, 175);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(100, 32);
            this.btnVolver.TabIndex = 6;
            this.btnVolver.Click += new System.EventHandler(this.btnVolver_Click);
            // 
            // glkCuenta
            // 
            this.glkCuenta.EditValue = "";
            this.glkCuenta.Location = new System.Drawing.Point(132, 149);
            this.glkCuenta.Name = "glkCuenta";
            this.glkCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkCuenta.Properties.DataSource = this.parcuentabancariaBindingSource;
            this.glkCuenta.Properties.DisplayMember = "DescripcionCuenta";
            this.glkCuenta.Properties.NullText = "";
            this.glkCuenta.Properties.ValueMember = "cub_id_idt";
            this.glkCuenta.Properties.View = this.ViewCuentas;
            this.glkCuenta.Size = new System.Drawing.Size(150, 20);
            this.glkCuenta.TabIndex = 46;
            // 
            // parcuentabancariaBindingSource
            // 
            this.parcuentabancariaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_cuenta_bancaria);
            // 
            // ViewCuentas
            // 
            this.ViewCuentas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCuenta});
            this.ViewCuentas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ViewCuentas.Name = "ViewCuentas";
            this.ViewCuentas.OptionsMenu.EnableColumnMenu = false;
            this.ViewCuentas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ViewCuentas.OptionsView.ShowColumnHeaders = false;
            this.ViewCuentas.OptionsView.ShowGroupPanel = false;
            // 
            // colCuenta
            // 
            this.colCuenta.FieldName = "DescripcionCuenta";
            this.colCuenta.Name = "colCuenta";
            this.colCuenta.OptionsColumn.AllowEdit = false;
            this.colCuenta.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCuenta.OptionsColumn.AllowMove = false;
            this.colCuenta.OptionsFilter.AllowFilter = false;
            this.colCuenta.Visible = true;
            this.colCuenta.VisibleIndex = 0;
            // 
            // lblCuenta
            // 
            this.lblCuenta.Location = new System.Drawing.Point(47, 152);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Size = new System.Drawing.Size(79, 13);
            this.lblCuenta.TabIndex = 47;
            this.lblCuenta.Text = "Cuenta Bancaria";
            // 
            // frmDetallePagoTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVolver;
            this.ClientSize = new System.Drawing.Size(294, 214);
            this.Controls.Add(this.lblCuenta);
            this.Controls.Add(this.glkCuenta);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.edtNumeroTransferencia);
            this.Controls.Add(this.lblNumeroTransferencia);
            this.Controls.Add(this.edtMonto);
            this.Controls.Add(this.lblMontoCancelar);
            this.Controls.Add(this.lblTipocambioMonto);
            this.Controls.Add(this.lblTipoCambio);
            this.Controls.Add(this.cmbBancos);
            this.Controls.Add(this.cmbMonedas);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.btnVolver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetallePagoTransferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDetallePagoTransferencia";
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroTransferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBancos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonedas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcuentabancariaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewCuentas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.TextEdit edtNumeroTransferencia;
        private DevExpress.XtraEditors.LabelControl lblNumeroTransferencia;
        private DevExpress.XtraEditors.TextEdit edtMonto;
        private DevExpress.XtraEditors.LabelControl lblMontoCancelar;
        private DevExpress.XtraEditors.LabelControl lblTipocambioMonto;
        private DevExpress.XtraEditors.LabelControl lblTipoCambio;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBancos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBanco;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreBanco;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMonedas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreMoneda;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.SimpleButton btnVolver;
        /// <summary>
        /// Account lookup bound to parcuentabancariaBindingSource, whose list CargaCuentas
        /// replaces; its value is the account id cub_id_idt, read in GuardarDetalles and
        /// FormularioValido.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glkCuenta;
        private System.Windows.Forms.BindingSource parcuentabancariaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewCuentas;
        private DevExpress.XtraGrid.Columns.GridColumn colCuenta;
        private DevExpress.XtraEditors.LabelControl lblCuenta;

        #endregion Diseño
    }
}
