/*
 * Builds a single debit note for a customer tied to an invoice, from buyer identification fields
 * and a grid of detail lines, then sends the summed amount to a payment form before saving. The
 * constructor stores the caller's invoice and customer values, creates an empty note entity
 * through the generic controller and binds it, and then opens a separate database context. Each
 * detail row is kept both in the note's detail collection and in the grid's binding source, so
 * adding and removing a row touches both. Accepting checks the buyer fields and requires at least
 * one row. Only when the payment dialog returns OK does it request a consecutive number, save the
 * note, update the cash-register record, print the document and close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Documentos;

namespace PuntoVentas.Ventas.UI
{
    public class FrmNotaDebito : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Context opened in InicializarConexionDatos. It is passed to the payment form and to the
        /// cash-register update, and saved after the controller commits. It is a different object
        /// from _Ctrl.ConexionDB, which produced the note and its rows.
        /// </summary>
        private CYLERIXEntities _conexionDatos;
        private Configuracion.Core.Configuracion _config;
        /// <summary>
        /// Creates the note, supplies the context used to create detail rows, drops removed rows
        /// and commits the header through AceptarCambios.
        /// </summary>
        private readonly Common.Core.ControladorGenerico<cli_nota_debito> _Ctrl =
            new Common.Core.ControladorGenerico<cli_nota_debito>(true, true);
        private Seguridad.Modelos.Usuario _usuarioLogeado = Seguridad.Core.GestorUsuarios.UsuarioLogeado;
        private string _RazonSocial;
        private string _rtn;
        private string _NumeroCompranteLigada;
        private Guid _ClienteIdt;
        private cli_nota_debito _NotaDebito;
        private Guid _FacturaIdt;
        /// <summary>
        /// Temporary 12-character value taken from a new GUID. It is given to the payment form as
        /// its Comprobante and later swapped for the real consecutive by
        /// ActualizarComprobanteCajDiaria.
        /// </summary>
        private string _ComprobanteLigaFacCaja;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpIdentificacionAdquiriente;
        private DevExpress.XtraEditors.LabelControl lblRtn;
        private DevExpress.XtraEditors.LabelControl lblRazonSocial;
        private DevExpress.XtraEditors.TextEdit edtRazonSocial;
        private DevExpress.XtraEditors.TextEdit edtRtn;
        private DevExpress.XtraGrid.GridControl grdDetalleND;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalleND;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.BindingSource DetalleNDbindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colndd_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colndd_cantidad_ctd;
        private DevExpress.XtraGrid.Columns.GridColumn colndd_descripcion_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colndd_importe_imp;
        private DevExpress.XtraGrid.Columns.GridColumn colndd_porcentaje_prc;
        private DevExpress.XtraGrid.Columns.GridColumn colcnd_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colcli_nota_debito;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnBorrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDescripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBorrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spnCantidad;
        private System.Windows.Forms.BindingSource NDbindingSource;

        public FrmNotaDebito(string NumeroComprobanteLigada, string rtn, string RazonSocial, Guid ClienteIdt,
            Guid FacturaIdt)
        {
            // Must run first, because the following steps set captions, styles and bindings on
            // controls that it creates.
            InitializeComponent();            
            _NumeroCompranteLigada = NumeroComprobanteLigada;
            _rtn = rtn;
            _RazonSocial = RazonSocial;
            _ClienteIdt = ClienteIdt;
            _FacturaIdt = FacturaIdt;
            AsignarTextosControles();
            AplicarEstiloControles();
            CargarDatos();
            // Runs last. Only ProcesarNotaDebito and GuardarNotaDebito use the context, and both
            // run after user interaction.
            InicializarConexionDatos();            
        }
        /// <summary>
        /// Método que inicializa la conexión datos.
        /// </summary>
        private void InicializarConexionDatos()
        {
            // Tracing data carries the logged-in user's id, with functionality and permission both
            // fixed at 1.
            _conexionDatos = Common.Core.DataBaseProvider.GetNewDBInstance(new Common.Core.TracingData()
            {
                idFuncionabilidad = 1,
                idPermiso = 1,
                idUsuario = _usuarioLogeado.Id
            }, true);
        }
        /// <summary>
        /// Método que le asigna textos a los diferentes controles desde los resources.
        /// </summary>
        private void AsignarTextosControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
            this.Text = StringFormsUtil._cliNDTextTitNuevaNotaDebito;
            grpIdentificacionAdquiriente.Text =
                StringFormsUtil._cliNDTextGrpIdentifiacioAdquiriente;
            colndd_cantidad_ctd.Caption = StringFormsUtil._cliNDCaptionColCantidad;
            colndd_descripcion_dsc.Caption = StringFormsUtil._cliNDCaptionColDescripcion;
            colndd_importe_imp.Caption = StringFormsUtil._cliNDCaptionColTotal;
            lblRtn.Text = StringFormsUtil._cliNDTextlblRTN;
            lblRazonSocial.Text = StringFormsUtil._cliNDTextlblNombreRazonSocial;
            btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            btnAceptar.ToolTip = StringFormsUtil._cliNDToolTipbtnAceptar;
            btnCancelar.ToolTip = StringFormsUtil._cliNDToolTipbtnCancelar;
            btnAgregar.ToolTip = StringFormsUtil._cliNDToolTipbtnAgregar;
            edtRtn.ToolTip = StringFormsUtil._cliNDToolTipedtRtn;
            edtRazonSocial.ToolTip = StringFormsUtil._cliNDToolTipedtRazonSocial;
            colndd_cantidad_ctd.ToolTip = StringFormsUtil._cliNDToolTipColCantidad;
            colndd_descripcion_dsc.ToolTip = StringFormsUtil._cliNDToolTipColDescripcion;
            colndd_importe_imp.ToolTip = StringFormsUtil._cliNDToolTipColTotal;
            colBtnBorrar.ToolTip = StringFormsUtil._cliNDToolTipColBorrar;
        }
        /// <summary>
        /// Establece la aplicación de formato de funcionalidades en los diferentes controles.
        /// </summary>
        private void AplicarEstiloControles()
        {
            // Marks the buyer editors and the three grid editors as required. The validation
            // methods later switch an editor to ValorRequerido when it is blank and back to
            // ControlRequerido when it is filled.
            ValidacionUtil.PintarLineas(viewDetalleND);
            ValidacionUtil.ControlRequerido(edtRtn);
            ValidacionUtil.ControlRequerido(edtRazonSocial);
            ValidacionUtil.ControlRequerido(spnCantidad);
            ValidacionUtil.ControlRequerido(edtDescripcion);
            ValidacionUtil.ControlRequerido(edtTotal);
            MascarasUtil.AplicaMascaraCantidadesDecimales(spnCantidad);
            MascarasUtil.AplicaMascaraImporte(edtTotal, false);
        }
        /// <summary>
        /// Método que carga los datos iniciales al control.
        /// </summary>
        private void CargarDatos()
        {
            // The configuration is kept because ProcesarNotaDebito reads the main currency id from
            // it.
            _config = Configuracion.Core.Configuracion.Instancia(true);

            string Mensaje;

            // The message returned by CrearEntrada is not read. The note gets a new GUID key right
            // away so detail rows can point to it before anything is saved.
            _NotaDebito = _Ctrl.CrearEntrada(out Mensaje);
            _NotaDebito.cnd_id_idt = Guid.NewGuid();
            // NDbindingSource only ever holds this one header entity.
            NDbindingSource.Add(_NotaDebito);

            // A null or whitespace-only value becomes empty, so ValidarDatosAdquiriente flags it
            // as missing.
            edtRtn.Text = string.IsNullOrWhiteSpace(_rtn) ? string.Empty : _rtn;
            edtRazonSocial.Text = string.IsNullOrWhiteSpace(_RazonSocial) ? string.Empty : _RazonSocial;
        }
        /// <summary>
        /// Método que agrega un nuevo detalle a la nota de debito.
        /// </summary>
        private void AgregarDetalleNotaDebito()
        {
            // Called on every add, before the new row is attached to the note's detail collection.
            _Ctrl.CargarDetalle(_NotaDebito, x => x.cli_nota_debito_detalle, false);
            // The row is created from the controller's context, which is the same one that created
            // the note.
            cli_nota_debito_detalle det = _Ctrl.ConexionDB.cli_nota_debito_detalle.Create();
            det.ndd_id_idt = Guid.NewGuid();
            // Quantity, amount and percentage start at zero. The quantity is then set to 1 through
            // the open editor below.
            det.ndd_cantidad_ctd = 0.0M;
            det.ndd_descripcion_dsc = string.Empty;
            det.ndd_importe_imp = 0.0M;
            det.ndd_porcentaje_prc = 0.0M;
            // Links the row to its parent note by key, matching the GUID assigned in CargarDatos.
            det.cnd_id_idt = _NotaDebito.cnd_id_idt;
            _NotaDebito.cli_nota_debito_detalle.Add(det);
            // The row goes into the note's collection and into the grid's source. The grid shows
            // only the binding source, so a row added to only one of them would be out of sync.
            DetalleNDbindingSource.Add(det);
            // Focuses the quantity cell of the new row and opens its editor. The cast to SpinEdit
            // holds because that column's editor is spnCantidad. The text is set to 1 in the
            // masked format.
            viewDetalleND.FocusedColumn = colndd_cantidad_ctd;
            viewDetalleND.ShowEditor();
            ((SpinEdit) (viewDetalleND.ActiveEditor)).Text = MascarasUtil.ToMaskedString(1);
        }
        /// <summary>
        /// Método que elimina el detalle de la nota de debito.
        /// </summary>
        private void EliminarDetalleNotaDebito()
        {
            // The binding source's current item is the focused grid row. The controller drops it
            // first, then the grid source does.
            cli_nota_debito_detalle det = DetalleNDbindingSource.Current as cli_nota_debito_detalle;
            _Ctrl.EliminarEntradaListaDetalle(det);
            DetalleNDbindingSource.Remove(det);
        }

        /// <summary>
        /// Checks both fields even when the first is blank, so each empty field is marked. Returns
        /// true only when RTN and business name both have non-whitespace text.
        /// </summary>
        private bool ValidarDatosAdquiriente()
        {
            bool valido = true;
            if (string.IsNullOrWhiteSpace(edtRtn.Text))
            {
                ValidacionUtil.ValorRequerido(edtRtn);
                edtRtn.Focus();
                valido = false;
            }
            else
                ValidacionUtil.ControlRequerido(edtRtn);

            if (string.IsNullOrWhiteSpace(edtRazonSocial.Text))
            {
                ValidacionUtil.ValorRequerido(edtRazonSocial);
                edtRazonSocial.Focus();
                if (valido)
                    edtRazonSocial.Focus();
                valido = false;
            }
            else
                ValidacionUtil.ControlRequerido(edtRazonSocial);

            return valido;
        }

        /// <summary>
        /// Checks only the focused row, and only its description. Quantity and amount are not
        /// checked here. With no current row it reports valid with an empty message.
        /// </summary>
        private bool ValidarDetalle(out string MensajeError)
        {
            cli_nota_debito_detalle det = DetalleNDbindingSource.Current as cli_nota_debito_detalle;

            if (det == null)
            {
                MensajeError = string.Empty;
                return true;
            }

            if (string.IsNullOrWhiteSpace(det.ndd_descripcion_dsc))
            {
                MensajeError = StringFormsUtil._genMsjAlertCompletarCamposRequeridos;
                viewDetalleND.FocusedColumn = colndd_descripcion_dsc;
                viewDetalleND.ShowEditor();
                ValidacionUtil.ValorRequerido(edtDescripcion);
                return false;
            }
            ValidacionUtil.ControlRequerido(edtDescripcion);

            MensajeError = string.Empty;
            return true;
        }

        /// <summary>
        /// The only grid-level rule is that there is at least one row. Row contents are checked by
        /// ValidateRow.
        /// </summary>
        private bool ValidarGrilla()
        {
            return DetalleNDbindingSource.Count > 0;
        }

        /// <summary>
        /// Método que procesa una nota de debito.
        /// </summary>
        private void ProcesarNotaDebito()
        {
            // Sums the importe of every row without multiplying by quantity. For example, rows of
            // 100 and 25.50 give 125.50, and a row with quantity 3 and importe 10 adds 10.
            var importeTotalND = DetalleNDbindingSource.Cast<cli_nota_debito_detalle>()
                .Sum(x => x.ndd_importe_imp);

            _ComprobanteLigaFacCaja = Guid.NewGuid().ToString().Substring(0, 12);

            // The total is rounded through the masked-string format and parsed back to decimal. It
            // is sent along with the document type, customer, note key and main currency.
            FormaPago.UI.frmFormaPago frm = new FormaPago.UI.frmFormaPago(_conexionDatos, 
                Convert.ToDecimal(MascarasUtil.ToMaskedString(importeTotalND)),
                TiposComprobante.NotaDebito, _ClienteIdt, _NotaDebito.cnd_id_idt, _config.Localizacion.MonedaPrincipal.Id, true)
            { Comprobante = _ComprobanteLigaFacCaja };

            frm.ShowDialog();

            // Any result other than OK saves nothing and leaves the form open. The consecutive is
            // requested only after payment is accepted.
            if (frm.DialogResult == DialogResult.OK)
            {
                string Comprobante = GenerarNuevoComprobanteNotaDebito();
                GuardarNotaDebito(importeTotalND, Comprobante);
            }
        }
        /// <summary>
        /// Gets the next debit-note consecutive and formats it to the country's receipt digit
        /// count.
        /// </summary>
        public string GenerarNuevoComprobanteNotaDebito()
        {
            return StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Common.Util.Consecutivos.NotaDebito),
                PaisSistema.CantidadDigitosComprobante, Common.Util.Consecutivos.NotaDebito);
        }
        /// <summary>
        /// Método que guarda una nota de debito.
        /// </summary>
        public void GuardarNotaDebito(decimal Total, string comprobante)
        {
            //Guardar ND
            _NotaDebito.cnd_fecha_hora_tmp = DateTime.Now;
            // Fills the header from the constructor arguments, the trimmed buyer fields, the
            // logged-in user and the final number. Saldo, manual, anulada and pendiente start at
            // zero.
            _NotaDebito.cli_id_idt = _ClienteIdt;
            _NotaDebito.fac_id_idt = _FacturaIdt;
            _NotaDebito.cnd_saldo_imp = 0.0M;
            _NotaDebito.cnd_manual_boo = Convert.ToByte(0);//No se toma en cuenta
            // The description embeds the linked invoice's number in a format text from the
            // resources.
            _NotaDebito.cnd_descripcion_dsc = string.Format(StringFormsUtil._cliNDTextFacturaLigada, _NumeroCompranteLigada);
            _NotaDebito.cnd_anulada_boo = Convert.ToByte(0);
            _NotaDebito.cnd_comprobante_cpb = comprobante;
            _NotaDebito.cnd_importe_imp = Total;
            _NotaDebito.cnd_pendiente_boo = Convert.ToByte(0);
            _NotaDebito.usr_id_idt = _usuarioLogeado.Id;
            _NotaDebito.cnd_rtn_hn_dsl = edtRtn.Text.Trim();
            _NotaDebito.cnd_razon_social_hn_dsl = edtRazonSocial.Text.Trim();
            // Prefix and CAI id for the debit-note document type come from PaisSistema.
            _NotaDebito.cnd_prefijo_comprobante_cpb = EntidadesAccesoDatos.PaisSistema.GenerarPrefijo(EntidadesAccesoDatos.PaisSistema.Documento.NotaDebito);
            _NotaDebito.cca_id_idt = EntidadesAccesoDatos.PaisSistema.CAINotaDebito.ID;

            string Mensaje = string.Empty;
            // If the controller commit fails, its message is shown and the method returns. In that
            // case the second context is not saved, nothing is printed and the form stays open.
            if (!_Ctrl.AceptarCambios(out Mensaje))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, Mensaje,
                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // Saves the context that the payment form received, after the note has been committed.
            _conexionDatos.SaveChanges();

            // Replaces the temporary receipt value given to the payment form with the final
            // debit-note number.
            Facturacion.Core.AdministradorFacturas.ActualizarComprobanteCajDiaria(_ComprobanteLigaFacCaja,
                comprobante, _conexionDatos);

            new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion)
                .Mostrar();

            // Printing comes after saving, and the document receives only the note's key.
            ImprimirComprobante();
            Close();
        }

        private void ImprimirComprobante()
        {
            DocumentoNotaDebito documento = new DocumentoNotaDebito(_NotaDebito.cnd_id_idt);
            documento.GenerarDocumento();
        }

        #region EVENTOS

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AgregarDetalleNotaDebito();
        }
        /// <summary>
        /// Evento que se llama para eliminar un detalle de la nota de débito.
        /// </summary>
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            // The row is removed only when the user answers Yes.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliNDPrinMsjEliminarArticuloServicio,
               FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
                return;

            EliminarDetalleNotaDebito();
        }

        /// <summary>
        /// The grid raises this when leaving or committing a row. An invalid result keeps focus on
        /// the row, and its ErrorText is what InvalidRowException displays.
        /// </summary>
        private void viewDetalleND_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string MensajeError = string.Empty;
            e.Valid = ValidarDetalle(out MensajeError);

            if (!e.Valid)
            {
                e.ErrorText = MensajeError;
                return;
            }
        }

        private void viewDetalleND_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid's own error prompt, so only this dialog appears while the
            // row stays invalid.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText,
                FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
        }
        /// <summary>
        /// Evento que se llama para aceptar los cambios de la nota de débito.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Buyer fields are checked first. Only when they pass does an empty grid get its own
            // message, and only when both pass does processing start.
            if (ValidarDatosAdquiriente())
            {
                if(ValidarGrilla())
                {
                    ProcesarNotaDebito();
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._cliNDMsjNoHayArticulos,
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Evento que se llama cuando se presiona una tecla en el formulario
        /// </summary>
        private void FrmNotaDebito_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so these keys reach the form even when a
            // child control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    btnCancelar_Click(sender, e);
                    break;
                case Keys.F9:
                    // UpdateCurrentRow commits the pending grid edit and runs ValidateRow. Accept
                    // runs only when that succeeds.
                    if (viewDetalleND.UpdateCurrentRow())
                        btnAceptar_Click(sender, e);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns both binding sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is bound to DetalleNDbindingSource, columns are mapped to
        /// detail fields and the grid, button and key events are wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotaDebito));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpIdentificacionAdquiriente = new DevExpress.XtraEditors.GroupControl();
            this.edtRazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.edtRtn = new DevExpress.XtraEditors.TextEdit();
            this.lblRazonSocial = new DevExpress.XtraEditors.LabelControl();
            this.lblRtn = new DevExpress.XtraEditors.LabelControl();
            this.grdDetalleND = new DevExpress.XtraGrid.GridControl();
            this.DetalleNDbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewDetalleND = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colndd_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colndd_cantidad_ctd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colndd_descripcion_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colndd_importe_imp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtTotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colndd_porcentaje_prc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcnd_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcli_nota_debito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBorrar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.NDbindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpIdentificacionAdquiriente)).BeginInit();
            this.grpIdentificacionAdquiriente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetalleNDbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NDbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpIdentificacionAdquiriente
            // 
            this.grpIdentificacionAdquiriente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpIdentificacionAdquiriente.Controls.Add(this.edtRazonSocial);
            this.grpIdentificacionAdquiriente.Controls.Add(this.edtRtn);
            this.grpIdentificacionAdquiriente.Controls.Add(this.lblRazonSocial);
            this.grpIdentificacionAdquiriente.Controls.Add(this.lblRtn);
            this.grpIdentificacionAdquiriente.Location = new System.Drawing.Point(10, 13);
            this.grpIdentificacionAdquiriente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpIdentificacionAdquiriente.Name = "grpIdentificacionAdquiriente";
            this.grpIdentificacionAdquiriente.Size = new System.Drawing.Size(403, 111);
            this.grpIdentificacionAdquiriente.TabIndex = 14;
            this.grpIdentificacionAdquiriente.Text = "Identificación del adquiriente";
            // 
            // edtRazonSocial
            // 
            this.edtRazonSocial.Location = new System.Drawing.Point(150, 73);
            this.edtRazonSocial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRazonSocial.Name = "edtRazonSocial";
            this.edtRazonSocial.Properties.MaxLength = 300;
            this.edtRazonSocial.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtRazonSocial.Size = new System.Drawing.Size(233, 22);
            this.edtRazonSocial.TabIndex = 2;
            // 
            // edtRtn
            // 
            this.edtRtn.Location = new System.Drawing.Point(150, 39);
            this.edtRtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRtn.Name = "edtRtn";
            this.edtRtn.Properties.MaxLength = 300;
            this.edtRtn.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtRtn.Size = new System.Drawing.Size(233, 22);
            this.edtRtn.TabIndex = 1;
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRazonSocial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRazonSocial.Location = new System.Drawing.Point(7, 71);
            this.lblRazonSocial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(137, 26);
            this.lblRazonSocial.TabIndex = 3;
            this.lblRazonSocial.Text = "Nombre o Razón Social";
            // 
            // lblRtn
            // 
            this.lblRtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRtn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRtn.Location = new System.Drawing.Point(116, 37);
            this.lblRtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRtn.Name = "lblRtn";
            this.lblRtn.Size = new System.Drawing.Size(28, 26);
            this.lblRtn.TabIndex = 2;
            this.lblRtn.Text = "Rtn";
            // 
            // grdDetalleND
            // 
            this.grdDetalleND.DataSource = this.DetalleNDbindingSource;
            this.grdDetalleND.Location = new System.Drawing.Point(10, 131);
            this.grdDetalleND.MainView = this.viewDetalleND;
            this.grdDetalleND.Name = "grdDetalleND";
            this.grdDetalleND.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtDescripcion,
            this.edtTotal,
            this.btnBorrar,
            this.spnCantidad});
            this.grdDetalleND.Size = new System.Drawing.Size(491, 318);
            this.grdDetalleND.TabIndex = 3;
            this.grdDetalleND.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDetalleND});
            // 
            // DetalleNDbindingSource
            // 
            this.DetalleNDbindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_nota_debito_detalle);
            // 
            // viewDetalleND
            // 
            this.viewDetalleND.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colndd_id_idt,
            this.colndd_cantidad_ctd,
            this.colndd_descripcion_dsc,
            this.colndd_importe_imp,
            this.colndd_porcentaje_prc,
            this.colcnd_id_idt,
            this.colcli_nota_debito,
            this.colBtnBorrar});
            this.viewDetalleND.GridControl = this.grdDetalleND;
            this.viewDetalleND.Name = "viewDetalleND";
            this.viewDetalleND.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalleND.OptionsNavigation.AutoFocusNewRow = true;
            this.viewDetalleND.OptionsView.ShowGroupPanel = false;
            this.viewDetalleND.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewDetalleND_InvalidRowException);
            this.viewDetalleND.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewDetalleND_ValidateRow);
            // 
            // colndd_id_idt
            // 
            this.colndd_id_idt.FieldName = "ndd_id_idt";
            this.colndd_id_idt.Name = "colndd_id_idt";
            this.colndd_id_idt.OptionsColumn.AllowMove = false;
            // 
            // colndd_cantidad_ctd
            // 
            this.colndd_cantidad_ctd.ColumnEdit = this.spnCantidad;
            this.colndd_cantidad_ctd.FieldName = "ndd_cantidad_ctd";
            this.colndd_cantidad_ctd.Name = "colndd_cantidad_ctd";
            this.colndd_cantidad_ctd.OptionsFilter.AllowFilter = false;
            this.colndd_cantidad_ctd.Visible = true;
            this.colndd_cantidad_ctd.VisibleIndex = 0;
            this.colndd_cantidad_ctd.Width = 68;
            // 
            // spnCantidad
            // 
            this.spnCantidad.AutoHeight = false;
            this.spnCantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCantidad.Name = "spnCantidad";
            // 
            // colndd_descripcion_dsc
            // 
            this.colndd_descripcion_dsc.ColumnEdit = this.edtDescripcion;
            this.colndd_descripcion_dsc.FieldName = "ndd_descripcion_dsc";
            this.colndd_descripcion_dsc.Name = "colndd_descripcion_dsc";
            this.colndd_descripcion_dsc.OptionsColumn.AllowMove = false;
            this.colndd_descripcion_dsc.OptionsFilter.AllowFilter = false;
            this.colndd_descripcion_dsc.Visible = true;
            this.colndd_descripcion_dsc.VisibleIndex = 1;
            this.colndd_descripcion_dsc.Width = 275;
            // 
            // edtDescripcion
            // 
            this.edtDescripcion.AutoHeight = false;
            this.edtDescripcion.MaxLength = 300;
            this.edtDescripcion.Name = "edtDescripcion";
            // 
            // colndd_importe_imp
            // 
            this.colndd_importe_imp.ColumnEdit = this.edtTotal;
            this.colndd_importe_imp.FieldName = "ndd_importe_imp";
            this.colndd_importe_imp.Name = "colndd_importe_imp";
            this.colndd_importe_imp.OptionsColumn.AllowMove = false;
            this.colndd_importe_imp.OptionsFilter.AllowFilter = false;
            this.colndd_importe_imp.Visible = true;
            this.colndd_importe_imp.VisibleIndex = 2;
            this.colndd_importe_imp.Width = 98;
            // 
            // edtTotal
            // 
            this.edtTotal.AutoHeight = false;
            this.edtTotal.Name = "edtTotal";
            // 
            // colndd_porcentaje_prc
            // 
            this.colndd_porcentaje_prc.FieldName = "ndd_porcentaje_prc";
            this.colndd_porcentaje_prc.Name = "colndd_porcentaje_prc";
            // 
            // colcnd_id_idt
            // 
            this.colcnd_id_idt.FieldName = "cnd_id_idt";
            this.colcnd_id_idt.Name = "colcnd_id_idt";
            // 
            // colcli_nota_debito
            // 
            this.colcli_nota_debito.FieldName = "cli_nota_debito";
            this.colcli_nota_debito.Name = "colcli_nota_debito";
            // 
            // colBtnBorrar
            // 
            this.colBtnBorrar.ColumnEdit = this.btnBorrar;
            this.colBtnBorrar.Name = "colBtnBorrar";
            this.colBtnBorrar.OptionsColumn.AllowMove = false;
            this.colBtnBorrar.OptionsFilter.AllowFilter = false;
            this.colBtnBorrar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colBtnBorrar.Visible = true;
            this.colBtnBorrar.VisibleIndex = 3;
            this.colBtnBorrar.Width = 30;
            // 
            // btnBorrar
            // 
            this.btnBorrar.AutoHeight = false;
            this.btnBorrar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnBorrar.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregar.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregar.Image")));
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregar.Location = new System.Drawing.Point(507, 131);
            this.btnAgregar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(23, 25);
            this.btnAgregar.TabIndex = 4;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(71, 472);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(190, 39);
            this.btnAceptar.TabIndex = 5;
            this.btnAceptar.Text = "simpleButton1";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(267, 472);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(190, 39);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "simpleButton1";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // NDbindingSource
            // 
            this.NDbindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_nota_debito);
            // 
            // FrmNotaDebito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(537, 524);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.grdDetalleND);
            this.Controls.Add(this.grpIdentificacionAdquiriente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNotaDebito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmNotaDebito";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNotaDebito_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.grpIdentificacionAdquiriente)).EndInit();
            this.grpIdentificacionAdquiriente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetalleNDbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NDbindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
