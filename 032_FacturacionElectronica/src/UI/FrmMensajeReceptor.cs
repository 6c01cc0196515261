/*
 * Lets the user pick an electronic invoice XML file, shows its issuer and totals, and saves a
 * receiver response for it with a chosen reason and optional observations. Choosing a file opens
 * it through the dialog, then reads it again by path, converts the bytes to Base64 and decodes
 * them into _ObjDocumento, which also sets VersionSchema. Accepting reads that same _ObjDocumento
 * and VersionSchema, checks the document's key, and saves the response through LDocumento. A file
 * must therefore load successfully before saving makes sense, and the accept button follows that
 * state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.FE.Common.Models;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using PuntoVentas.FE.AdministradorFb.Functions;
using PuntoVentas.Common.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Compras.Models;
using Documento = PuntoVentas.FE.Common.Models.Documento;
using FacturacionElectronica.Util;

namespace FacturacionElectronica.UI
{
    /// <summary>
    /// Dialog form that sets DialogResult to OK only after a response is saved, and to Cancel
    /// through the cancel button or the Esc key.
    /// </summary>
    public class FrmMensajeReceptor : FormularioUsuarioAutenticado
    {        
        /// <summary>
        /// Decoded invoice from the last chosen file; CargarDatosRecepcionFe sets it and
        /// GuardarRecepcion reads its key, issuer and summary.
        /// </summary>
        private Documento _ObjDocumento = null;
        /// <summary>
        /// Gives the branch code, client code and identification number sent with the saved
        /// response.
        /// </summary>
        Configuracion CtrlConfiguracion = new Configuracion();

        /// <summary>
        /// Stream from the file dialog. Loading does not read it, because CargarDatosRecepcionFe
        /// opens the file again by its path.
        /// </summary>
        private Stream _archivoXML = null;
        public Stream ArchivoXML
        {
            get
            {
                return _archivoXML;
            }
            set
            {
                // Assigning any non-null stream enables Accept before the file is decoded;
                // CargarDatosRecepcionFe turns it off again if decoding fails.
                btnAceptar.Enabled = value != null;
                _archivoXML = value;
            }
        }

        /// <summary>
        /// Schema version passed on save; starts at "4.2" and is overwritten on each file load.
        /// </summary>
        private string VersionSchema = "4.2";

        private IContainer components = null;
        private TextEdit edtRutaXML;
        private SimpleButton btnBuscarXML;
        private LabelControl lblConcepto;
        private LabelControl lblMotivo;
        private GridLookUpEdit cmbMotivo;
        private GridView gridLookUpEdit1View;
        private MemoEdit memConcepto;
        private SimpleButton btnAceptar;
        private SimpleButton btnCancelar;
        private OpenFileDialog xmlOFD;
        private BindingSource motivosBS;
        private GridColumn gridColumn1;
        private LabelControl lblNombreEmisor;
        private TextEdit edtNombreEmisor;
        private LabelControl lblTotalCompra;
        private TextEdit edtTotalCompra;
        private LabelControl lblTotalImpuestos;
        private TextEdit edtTotalImpuestos;
        private TextEdit edtImporteGravado;
        private TextEdit edtImporteExento;
        private LabelControl lblImporteGravado;
        private LabelControl lblImporteExento;

        /// <summary>
        /// InitializeComponent must run first because both later calls use the controls it creates.
        /// The texts step runs last so it replaces the designer placeholders such as
        /// "simpleButton1".
        /// </summary>
        public FrmMensajeReceptor()
        {
            InitializeComponent();
            CargarControles();
            AsignarTextosControles();
        }

        /// <summary>
        /// Replaces every visible caption and tooltip with the shared strings from StringFormsUtil.
        /// The form title is set here too.
        /// </summary>
        private void AsignarTextosControles()
        {
            btnBuscarXML.Text = StringFormsUtil._comRFETextCargarXML;
            lblMotivo.Text = StringFormsUtil._comRFETextRespuesta;
            lblConcepto.Text = StringFormsUtil._comRFETextObservaciones;
            lblNombreEmisor.Text = StringFormsUtil._comRFENombreEmisor;
            lblImporteGravado.Text = StringFormsUtil._comRFETotalGravado;
            lblImporteExento.Text = StringFormsUtil._comRFETotalExento;
            lblTotalImpuestos.Text = StringFormsUtil._comRFETotalImpuestos;
            lblTotalCompra.Text = StringFormsUtil._comRFETotalCompra;
            btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            Text = StringFormsUtil._comRFETextForm;
            btnBuscarXML.ToolTip = StringFormsUtil._comRFEToolTipCargarXML;
            cmbMotivo.ToolTip = StringFormsUtil._comRFEToolTipRespuesta;
            memConcepto.ToolTip = StringFormsUtil._comRFEToolTipObservaciones;
            btnAceptar.ToolTip = StringFormsUtil._genTextBtnAceptar;
            btnCancelar.ToolTip = StringFormsUtil._genTextBtnCancelar;
            edtNombreEmisor.ToolTip = StringFormsUtil._comRFEToolTipNombreEmisor;
            edtTotalCompra.ToolTip = StringFormsUtil._comRFETooltipColTotalCompra;
            edtTotalImpuestos.ToolTip = StringFormsUtil._comRFETooltipTotalImpuestos;
            edtImporteGravado.ToolTip = StringFormsUtil._comRFETooltipTotalGravado;
            edtImporteExento.ToolTip = StringFormsUtil._comRFETooltipTotalExento;
        }

        //Metodo que llena los controles del formulario
        private void CargarControles()
        {
            // Fills the reason picker, whose value is the Codigo and whose displayed text is the
            // Descripcion of each item.
            motivosBS.DataSource = MotivoMensajeReceptorFE.ObtenerListaMotivos();
            ValidacionUtil.MejorTamanoColumna(cmbMotivo);
            DisenoLabels.CambiaPropiedadesLabel(Controls);
            // Observations are capped at 80 characters, the same limit the designer sets.
            memConcepto.Properties.MaxLength = 80;
            Icon = Resources.PV7;
            // Accept stays off until a file is chosen, so a save cannot run before a document
            // exists.
            btnAceptar.Enabled = false;
            // All four totals use the same amount mask as the ToMaskedStringPV6 text written into
            // them.
            Mascara.AplicaMascaraImportePV6(edtTotalCompra);
            Mascara.AplicaMascaraImportePV6(edtImporteExento);
            Mascara.AplicaMascaraImportePV6(edtImporteGravado);
            Mascara.AplicaMascaraImportePV6(edtTotalImpuestos);
        }        

        //Metodo que se ejecuta cuando se carga una factura con un xml al sistema
        private void CargarDatosRecepcionFe()
        {
            // Blocks the form while the progress window is shown; both exit paths below close that
            // window and enable the form again.
            Enabled = false;
            FrmProcesando frmProcesando = new FrmProcesando();
            frmProcesando.Show();

            // Generate a reader for reading the file
            var myFile = new StreamReader(xmlOFD.FileName);

            //Process it and getting the binary content converted in Base 64
            if (myFile != null)
            {
                // Copies the whole file into memory so it can be Base64-encoded in one piece for
                // the decoder.
                byte[] contentFile = null;

                using (var ms = new MemoryStream())
                {
                    myFile.BaseStream.CopyTo(ms);
                    contentFile = ms.ToArray();
                }

                string contenidoBase64 = Convert.ToBase64String(contentFile);

                string versionApi = "";
                // The decoder returns null for content it cannot read, and reports the API version
                // through versionApi.
                _ObjDocumento = Generador.DescodificarDocumento<Documento>(contenidoBase64, out versionApi);

                // The schema version is taken from the API version the decoder reports. A
                // version that contains "v4.3" counts as 4.3, and everything else falls
                // back to 4.2. It is reset on every load, so a previous file's version never
                // carries over.
                if(versionApi.Contains("v4.3"))
                {
                    VersionSchema = "4.3";
                }
                else
                {
                    VersionSchema = "4.2";
                }

                // On a failed decode the user is told, Accept is turned off and the fields are
                // reset, so nothing from this file can be saved.
                if (_ObjDocumento == null)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFalloXML, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    btnAceptar.Enabled = false;
                    Limpiar();
                    frmProcesando.Close();
                    Enabled = true;
                    return;
                }

                edtNombreEmisor.Text = _ObjDocumento.Emisor.Nombre;
                // TotalImpuesto is nullable: with no value the field shows a plain "0" instead of
                // a masked amount.
                edtTotalImpuestos.Text = _ObjDocumento.ResumenFactura.TotalImpuesto.HasValue ? _ObjDocumento.ResumenFactura.TotalImpuesto.Value.ToMaskedStringPV6() : "0";
                edtImporteGravado.Text = _ObjDocumento.ResumenFactura.TotalGravado.ToMaskedStringPV6();
                edtImporteExento.Text = _ObjDocumento.ResumenFactura.TotalExento.ToMaskedStringPV6();
                edtTotalCompra.Text = _ObjDocumento.ResumenFactura.TotalComprobante.ToMaskedStringPV6();
                // Accept is enabled only here, after _ObjDocumento holds a decoded invoice.
                btnAceptar.Enabled = true;
                Enabled = true;
                frmProcesando.Close();
            }
        }

        //Metodo que limpia los campos del formulario
        private void Limpiar()
        {
            // Clears the path and every shown total, and resets the reason to code 1, the designer
            // default.
            edtRutaXML.Text = string.Empty;
            edtNombreEmisor.Text = string.Empty;
            edtTotalCompra.Text = string.Empty;
            edtTotalImpuestos.Text = string.Empty;
            edtImporteGravado.Text = string.Empty;
            edtImporteExento.Text = string.Empty;
            cmbMotivo.EditValue = 1;
            memConcepto.Text = string.Empty;
        }

        /// <summary>
        /// Metodo que envia la respuesta del receptor sobre el xml cargado
        /// </summary>
        private async void Procesar()
        {
            Enabled = false;
            FrmProcesando frmProcesando = new FrmProcesando();
            frmProcesando.Show();

            var myFile = new StreamReader(xmlOFD.FileName);
            int result = 0;
            //Process it and getting the binary content converted in Base 64
            if (myFile != null)
            {
                byte[] contentFile = null;

                using (var ms = new MemoryStream())
                {
                    myFile.BaseStream.CopyTo(ms);
                    contentFile = ms.ToArray();
                }

                string contenidoBase64 = Convert.ToBase64String(contentFile);
                                
                string motivo = string.IsNullOrEmpty(memConcepto.Text) ? cmbMotivo.Text : memConcepto.Text;

                string codigoSucursal = CtrlConfiguracion.ObtenerCasaMatriz();
                string codigoCliente = CtrlConfiguracion.ObtenerCodigoCliente();
                string cedula = CtrlConfiguracion.ObtenerCedula();
                result = await EnvioRespuestaParcial.EnvioRespuestaClienteParcial(contenidoBase64, ((int)cmbMotivo.EditValue).ToString(), motivo, codigoSucursal ?? "001",
                                                                        "00001", codigoCliente, cedula);

                switch (result)
                {
                    case 1:
                        var alert = new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._comFREMsjEnviadoCorrecto, FrmDialogo.ImagenDialogo.Ok);
                        alert.Mostrar();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        break;
                    case 2:
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._comFREMsjFalloXML, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        break;
                    case 3:
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._comFREMsjFalloConexion, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        break;
                    case 4:
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._comFREMsjFallo, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        break;
                    case 5:
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._comFREMsjFallComprobante, FrmDialogo.ImagenDialogo.Error,
                                                FrmDialogo.BotonDialogo.Aceptar);
                        break;
                    case 6:
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._comFREMsjFallComprobanteReceptor, FrmDialogo.ImagenDialogo.Error,
                                                FrmDialogo.BotonDialogo.Aceptar);
                        break;
                }
                frmProcesando.Close();
                Enabled = true;
            }
        }

        //Metodo que valida y guarda la recepcion de la factura cargada
        private void GuardarRecepcion()
        {
            // Input stays blocked until the validation message or the save result has been shown.
            Enabled = false;
            FrmProcesando frmProcesando = new FrmProcesando();
            frmProcesando.Show();

            MensajeReceptor mensajeReceptor = new MensajeReceptor();

            // Stops before building anything if the invoice key fails validation; the form is
            // re-enabled and focused so the user can pick another file.
            if (!new LDocumento().ValidarRecepcionFactura(_ObjDocumento.Clave))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFallComprobante, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                frmProcesando.Close();
                Enabled = true;
                Focus();
                return;
            }

            mensajeReceptor.Clave = _ObjDocumento.Clave;
            mensajeReceptor.NumeroCedulaEmisor = _ObjDocumento.Emisor.Identificacion.Numero;
            // Stamped with the local time at saving, not the date inside the invoice.
            mensajeReceptor.FechaEmisionDoc = DateTime.Now;
            mensajeReceptor.Mensaje = (int)cmbMotivo.EditValue;
            // Uses the typed observations when present, otherwise the shown description of the
            // chosen reason. For example, empty observations with reason 1 store that reason's
            // description.
            mensajeReceptor.DetalleMensaje = string.IsNullOrEmpty(memConcepto.Text) ? cmbMotivo.Text : memConcepto.Text;
            mensajeReceptor.CodigoMoneda = _ObjDocumento.ResumenFactura.CodigoMoneda;
            mensajeReceptor.TipoCambio = _ObjDocumento.ResumenFactura.TipoCambio;
            mensajeReceptor.MontoTotalImpuesto = _ObjDocumento.ResumenFactura.TotalImpuesto;
            mensajeReceptor.MontoTotalDescuento = _ObjDocumento.ResumenFactura.TotalDescuentos;
            mensajeReceptor.MontoTotalExento = _ObjDocumento.ResumenFactura.TotalExento;
            mensajeReceptor.MontoTotalGravado = _ObjDocumento.ResumenFactura.TotalGravado;
            mensajeReceptor.TotalFactura = _ObjDocumento.ResumenFactura.TotalComprobante;
            // The receiver identification comes from local configuration, while the issuer's comes
            // from the XML.
            mensajeReceptor.NumeroCedulaReceptor = CtrlConfiguracion.ObtenerCedula();
            // Saved with an empty receiver sequence number.
            mensajeReceptor.NumeroConsecutivoReceptor = "";

            string codigoSucursal = CtrlConfiguracion.ObtenerCasaMatriz();
            string codigoCliente = CtrlConfiguracion.ObtenerCodigoCliente();
            // Passes the schema version found at load time and the issuer's name and email. If no
            // branch is configured, "001" is sent.
            bool guardado = new LDocumento().GuardarRecepcionFactura(mensajeReceptor, _ObjDocumento.Emisor.Nombre, _ObjDocumento.Emisor.CorreoElectronico, "00001",
                                                                    codigoSucursal ?? "001", codigoCliente, VersionSchema);

            // On success the alert is shown and DialogResult OK closes the modal form; on failure
            // the form stays open for another try.
            if (guardado)
            {
                var alert = new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Ok);
                alert.Mostrar();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFalloXML, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
            frmProcesando.Close();
            Enabled = true;
        }

        /// <summary>
        /// Does nothing if the dialog is cancelled, so the previous file and its decoded document
        /// stay in place.
        /// </summary>
        private void btnBuscarXML_Click(object sender, System.EventArgs e)
        {
            if (xmlOFD.ShowDialog() == DialogResult.OK)
            {
                edtRutaXML.Text = xmlOFD.FileName;

                // Setting ArchivoXML enables Accept before CargarDatosRecepcionFe decides whether
                // the file is usable.
                ArchivoXML = xmlOFD.OpenFile();

                CargarDatosRecepcionFe();
            }
        }

        /// <summary>
        /// Saving uses the document decoded at load time, not the file contents at the moment of
        /// the click.
        /// </summary>
        private void btnAceptar_Click(object sender, System.EventArgs e)
        {
            GuardarRecepcion();
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout. The reason picker is bound to motivosBS, showing
        /// Descripcion and returning Codigo, with 1 as its starting value. The file dialog lists
        /// only .xml files, and the total fields are disabled and read-only. btnCancelar is both
        /// the CancelButton and a Cancel DialogResult, so Esc or clicking it closes the form
        /// without saving.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            edtRutaXML = new TextEdit();
            btnBuscarXML = new SimpleButton();
            lblConcepto = new LabelControl();
            lblMotivo = new LabelControl();
            cmbMotivo = new GridLookUpEdit();
            motivosBS = new BindingSource(components);
            gridLookUpEdit1View = new GridView();
            gridColumn1 = new GridColumn();
            memConcepto = new MemoEdit();
            btnAceptar = new SimpleButton();
            btnCancelar = new SimpleButton();
            xmlOFD = new OpenFileDialog();
            lblNombreEmisor = new LabelControl();
            edtNombreEmisor = new TextEdit();
            lblTotalCompra = new LabelControl();
            edtTotalCompra = new TextEdit();
            lblTotalImpuestos = new LabelControl();
            edtTotalImpuestos = new TextEdit();
            edtImporteGravado = new TextEdit();
            edtImporteExento = new TextEdit();
            lblImporteGravado = new LabelControl();
            lblImporteExento = new LabelControl();
            ((ISupportInitialize)edtRutaXML.Properties).BeginInit();
            ((ISupportInitialize)cmbMotivo.Properties).BeginInit();
            ((ISupportInitialize)motivosBS).BeginInit();
            ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)memConcepto.Properties).BeginInit();
            ((ISupportInitialize)edtNombreEmisor.Properties).BeginInit();
            ((ISupportInitialize)edtTotalCompra.Properties).BeginInit();
            ((ISupportInitialize)edtTotalImpuestos.Properties).BeginInit();
            ((ISupportInitialize)edtImporteGravado.Properties).BeginInit();
            ((ISupportInitialize)edtImporteExento.Properties).BeginInit();
            SuspendLayout();
            // 
            // edtRutaXML
            // 
            edtRutaXML.Location = new Point(20, 30);
            edtRutaXML.Name = "edtRutaXML";
            edtRutaXML.Properties.ReadOnly = true;
            edtRutaXML.Properties.UseReadOnlyAppearance = false;
            edtRutaXML.Size = new Size(252, 20);
            edtRutaXML.TabIndex = 0;
            // 
            // btnBuscarXML
            // 
            btnBuscarXML.Location = new Point(278, 28);
            btnBuscarXML.Name = "btnBuscarXML";
            btnBuscarXML.Size = new Size(102, 23);
            btnBuscarXML.TabIndex = 1;
            btnBuscarXML.Text = "simpleButton1";
            btnBuscarXML.Click += new EventHandler(btnBuscarXML_Click);
            // 
            // lblConcepto
            // 
            lblConcepto.Location = new Point(7, 212);
            lblConcepto.Name = "lblConcepto";
            lblConcepto.Size = new Size(96, 13);
            lblConcepto.TabIndex = 2;
            lblConcepto.Text = "label           Control1";
            // 
            // lblMotivo
            // 
            lblMotivo.Location = new Point(7, 188);
            lblMotivo.Name = "lblMotivo";
            lblMotivo.Size = new Size(96, 13);
            lblMotivo.TabIndex = 2;
            lblMotivo.Text = "label           Control1";
            // 
            // cmbMotivo
            // 
            cmbMotivo.EditValue = 1;
            cmbMotivo.Location = new Point(114, 186);
            cmbMotivo.Name = "cmbMotivo";
            cmbMotivo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbMotivo.Properties.DataSource = motivosBS;
            cmbMotivo.Properties.DisplayMember = "Descripcion";
            cmbMotivo.Properties.ValueMember = "Codigo";
            cmbMotivo.Properties.View = gridLookUpEdit1View;
            cmbMotivo.Size = new Size(266, 20);
            cmbMotivo.TabIndex = 3;
            // 
            // motivosBS
            // 
            motivosBS.DataSource = typeof(MotivoMensajeReceptorFE);
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new GridColumn[] { gridColumn1 });
            gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "gridColumn1";
            gridColumn1.FieldName = "Descripcion";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // memConcepto
            // 
            memConcepto.Location = new Point(114, 210);
            memConcepto.Name = "memConcepto";
            memConcepto.Properties.MaxLength = 80;
            memConcepto.Size = new Size(266, 149);
            memConcepto.TabIndex = 4;
            // 
            // btnAceptar
            // 
            btnAceptar.Enabled = false;
            btnAceptar.Location = new Point(98, 383);
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Size = new Size(102, 23);
            btnAceptar.TabIndex = 1;
            btnAceptar.Text = "simpleButton1";
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancelar.Location = new Point(206, 383);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(102, 23);
            btnCancelar.TabIndex = 1;
            btnCancelar.Text = "simpleButton1";
            // 
            // xmlOFD
            // 
            xmlOFD.Filter = "Archivos XML|*.xml";
            // 
            // lblNombreEmisor
            // 
            lblNombreEmisor.Location = new Point(7, 67);
            lblNombreEmisor.Name = "lblNombreEmisor";
            lblNombreEmisor.Size = new Size(96, 13);
            lblNombreEmisor.TabIndex = 5;
            lblNombreEmisor.Text = "label           Control1";
            // 
            // edtNombreEmisor
            // 
            edtNombreEmisor.Enabled = false;
            edtNombreEmisor.Location = new Point(114, 64);
            edtNombreEmisor.Name = "edtNombreEmisor";
            edtNombreEmisor.Properties.ReadOnly = true;
            edtNombreEmisor.Properties.UseReadOnlyAppearance = false;
            edtNombreEmisor.Size = new Size(266, 20);
            edtNombreEmisor.TabIndex = 6;
            // 
            // lblTotalCompra
            // 
            lblTotalCompra.Location = new Point(7, 164);
            lblTotalCompra.Name = "lblTotalCompra";
            lblTotalCompra.Size = new Size(96, 13);
            lblTotalCompra.TabIndex = 7;
            lblTotalCompra.Text = "label           Control1";
            // 
            // edtTotalCompra
            // 
            edtTotalCompra.Enabled = false;
            edtTotalCompra.Location = new Point(114, 162);
            edtTotalCompra.Name = "edtTotalCompra";
            edtTotalCompra.Properties.ReadOnly = true;
            edtTotalCompra.Properties.UseReadOnlyAppearance = false;
            edtTotalCompra.Size = new Size(266, 20);
            edtTotalCompra.TabIndex = 8;
            // 
            // lblTotalImpuestos
            // 
            lblTotalImpuestos.Location = new Point(7, 140);
            lblTotalImpuestos.Name = "lblTotalImpuestos";
            lblTotalImpuestos.Size = new Size(96, 13);
            lblTotalImpuestos.TabIndex = 9;
            lblTotalImpuestos.Text = "label           Control1";
            // 
            // edtTotalImpuestos
            // 
            edtTotalImpuestos.Enabled = false;
            edtTotalImpuestos.Location = new Point(114, 137);
            edtTotalImpuestos.Name = "edtTotalImpuestos";
            edtTotalImpuestos.Properties.ReadOnly = true;
            edtTotalImpuestos.Properties.UseReadOnlyAppearance = false;
            edtTotalImpuestos.Size = new Size(266, 20);
            edtTotalImpuestos.TabIndex = 10;
            // 
            // edtImporteGravado
            // 
            edtImporteGravado.Enabled = false;
            edtImporteGravado.Location = new Point(114, 89);
            edtImporteGravado.Name = "edtImporteGravado";
            edtImporteGravado.Properties.ReadOnly = true;
            edtImporteGravado.Properties.UseReadOnlyAppearance = false;
            edtImporteGravado.Size = new Size(266, 20);
            edtImporteGravado.TabIndex = 11;
            // 
            // edtImporteExento
            // 
            edtImporteExento.Enabled = false;
            edtImporteExento.Location = new Point(114, 113);
            edtImporteExento.Name = "edtImporteExento";
            edtImporteExento.Properties.ReadOnly = true;
            edtImporteExento.Properties.UseReadOnlyAppearance = false;
            edtImporteExento.Size = new Size(266, 20);
            edtImporteExento.TabIndex = 12;
            // 
            // lblImporteGravado
            // 
            lblImporteGravado.Location = new Point(7, 92);
            lblImporteGravado.Name = "lblImporteGravado";
            lblImporteGravado.Size = new Size(96, 13);
            lblImporteGravado.TabIndex = 13;
            lblImporteGravado.Text = "label           Control1";
            // 
            // lblImporteExento
            // 
            lblImporteExento.Location = new Point(7, 116);
            lblImporteExento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblImporteExento.Name = "lblImporteExento";
            lblImporteExento.Size = new Size(96, 13);
            lblImporteExento.TabIndex = 14;
            lblImporteExento.Text = "label           Control1";
            // 
            // FrmMensajeReceptor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancelar;
            ClientSize = new Size(408, 423);
            Controls.Add(lblImporteExento);
            Controls.Add(lblImporteGravado);
            Controls.Add(edtImporteExento);
            Controls.Add(edtImporteGravado);
            Controls.Add(edtTotalImpuestos);
            Controls.Add(lblTotalImpuestos);
            Controls.Add(edtTotalCompra);
            Controls.Add(lblTotalCompra);
            Controls.Add(edtNombreEmisor);
            Controls.Add(lblNombreEmisor);
            Controls.Add(memConcepto);
            Controls.Add(cmbMotivo);
            Controls.Add(lblMotivo);
            Controls.Add(lblConcepto);
            Controls.Add(btnCancelar);
            Controls.Add(btnAceptar);
            Controls.Add(btnBuscarXML);
            Controls.Add(edtRutaXML);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMensajeReceptor";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FrmMensajeRecepto";
            ((ISupportInitialize)edtRutaXML.Properties).EndInit();
            ((ISupportInitialize)cmbMotivo.Properties).EndInit();
            ((ISupportInitialize)motivosBS).EndInit();
            ((ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((ISupportInitialize)memConcepto.Properties).EndInit();
            ((ISupportInitialize)edtNombreEmisor.Properties).EndInit();
            ((ISupportInitialize)edtTotalCompra.Properties).EndInit();
            ((ISupportInitialize)edtTotalImpuestos.Properties).EndInit();
            ((ISupportInitialize)edtImporteGravado.Properties).EndInit();
            ((ISupportInitialize)edtImporteExento.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
