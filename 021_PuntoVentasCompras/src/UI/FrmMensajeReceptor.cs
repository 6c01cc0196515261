/*
 * Lets the signed-in user pick an electronic invoice XML from disk, shows its issuer name and
 * totals, and saves a receiver message built from that document together with the chosen reason
 * and observations. Picking a file through btnBuscarXML_Click sets ArchivoXML and then calls
 * CargarDatosRecepcionFe, which decodes the file into _ObjDocumento. btnAceptar_Click runs
 * GuardarRecepcion, which reads its key, issuer and totals from that shared field. The accept
 * button is enabled only after a file is chosen, and it is turned off again when decoding fails,
 * so a save always follows a decoded document.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Compras.Models;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using PuntoVentas.Common.Properties;
using PuntoVentas.Seguridad.Core;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PuntoVentas.Compras.UI
{
  public class FrmMensajeReceptor : FormularioUsuarioAutenticado
  {
    /// <summary>
    /// Stream opened on the chosen file; assigning it through ArchivoXML also sets whether the
    /// accept button is enabled.
    /// </summary>
    private Stream _archivoXML;
    /// <summary>
    /// Document decoded from the last loaded XML; GuardarRecepcion reads all its invoice data from
    /// here, so a load that decodes must come before accept.
    /// </summary>
    private Documento _ObjDocumento;
    private System.ComponentModel.IContainer components;
    private TextEdit edtRutaXML;
    private SimpleButton btnBuscarXML;
    private LabelControl lblConcepto;
    private LabelControl lblMotivo;
    private GridLookUpEdit cmbMotivo;
    private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
    private MemoEdit memConcepto;
    private SimpleButton btnAceptar;
    private SimpleButton btnCancelar;
    private OpenFileDialog xmlOFD;
    private BindingSource motivosBS;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private LabelControl lblNombreEmisor;
    private TextEdit edtNombreEmisor;
    private LabelControl lblTotalCompra;
    private TextEdit edtTotalCompra;
    private LabelControl lblTotalImpuestos;
    private TextEdit edtTotalImpuestos;

    public Stream ArchivoXML
    {
      get
      {
        return _archivoXML;
      }
      // A non-null stream enables accept and null disables it; CargarDatosRecepcionFe may disable
      // it again right after if the file does not decode.
      set
      {
        btnAceptar.Enabled = (value != null);
        _archivoXML = value;
      }
    }

    /// <summary>
    /// InitializeComponent must run first because the two following calls set properties on the
    /// controls it creates.
    /// </summary>
    public FrmMensajeReceptor()
    {
      InitializeComponent();
      CargarControles();
      AsignarTextosControles();
    }

    /// <summary>
    /// Replaces the designer placeholder captions such as "simpleButton1" and "labelControl1" with
    /// the shared localized strings.
    /// </summary>
    private void AsignarTextosControles()
    {
      btnBuscarXML.Text = StringFormsUtil._comRFETextCargarXML;
      lblMotivo.Text = StringFormsUtil._comRFETextRespuesta;
      lblConcepto.Text = StringFormsUtil._comRFETextObservaciones;
      lblNombreEmisor.Text = StringFormsUtil._comRFENombreEmisor;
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
    }

    private void CargarControles()
    {
      // motivosBS is the lookup's data source from the designer, so cmbMotivo lists each reason's
      // Descripcion and stores its Codigo as EditValue.
      motivosBS.DataSource = MotivoMensajeReceptorFE.ObtenerListaMotivos();
      ValidacionUtil.MejorTamanoColumna(cmbMotivo);
      DisenoLabels.CambiaPropiedadesLabel(Controls);
      memConcepto.Properties.MaxLength = 80;
      Icon = Resources.PV7;
      // Accept stays off until an XML has been chosen through ArchivoXML.
      btnAceptar.Enabled = false;
      MascarasUtil.AplicaMascaraImporte(edtTotalCompra);
      MascarasUtil.AplicaMascaraImporte(edtTotalCompra);
    }

    /// <summary>
    /// Disables the form and shows a processing window while it works; both the failure path and
    /// the success path close that window and re-enable the form.
    /// </summary>
    private void CargarDatosRecepcionFe()
    {
      Enabled = false;
      var frmProcesando = new FrmProcesando();
      frmProcesando.Show();
      var reader = new StreamReader(xmlOFD.FileName);
      if (reader == null) { return; }
      byte[] bytes = null;
      // Copying the raw base stream keeps the file's exact bytes, so the Base64 text passed to the
      // decoder matches the file on disk without any text re-encoding.
      using (var memoryStream = new MemoryStream())
      {
        reader.BaseStream.CopyTo(memoryStream);
        bytes = memoryStream.ToArray();
      }
      var datosXml = Convert.ToBase64String(bytes);
      _ObjDocumento = Generador.DescodificarDocumento<Documento>(datosXml);

      // A null result means the XML could not be read as a Documento; the fields are cleared and
      // accept is disabled so nothing is saved from this file.
      if (_ObjDocumento == null)
      {
        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFalloXML, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar);
        btnAceptar.Enabled = false;
        Limpiar();
        frmProcesando.Close();
        Enabled = true;
        return;
      }

      edtNombreEmisor.Text = _ObjDocumento.Emisor.Nombre;
      // The tax total is optional. When it has no value the field shows the plain text "0" instead
      // of a masked amount, while the purchase total is always masked.
      edtTotalImpuestos.Text = _ObjDocumento.ResumenFactura.TotalImpuesto.HasValue ? MascarasUtil.ToMaskedString(_ObjDocumento.ResumenFactura.TotalImpuesto.Value) : "0";
      edtTotalCompra.Text = MascarasUtil.ToMaskedString(_ObjDocumento.ResumenFactura.TotalComprobante);
      btnAceptar.Enabled = true;
      Enabled = true;
      frmProcesando.Close();
    }

    /// <summary>
    /// Sets the reason back to code 1, the same default the designer gives cmbMotivo.
    /// </summary>
    private void Limpiar()
    {
      edtRutaXML.Text = string.Empty;
      edtNombreEmisor.Text = string.Empty;
      edtTotalCompra.Text = string.Empty;
      edtTotalImpuestos.Text = string.Empty;
      cmbMotivo.EditValue = 1;
      memConcepto.Text = string.Empty;
    }

    private async void Procesar()
    {

      Enabled = false;
      var frmProcesando = new FrmProcesando();
      frmProcesando.Show();
      var resultado = 0;
      var reader = new StreamReader(xmlOFD.FileName);
      if (reader == null) { return; }
      byte[] bytes = null;
      using (var memoryStream = new MemoryStream())
      {
        reader.BaseStream.CopyTo(memoryStream);
        bytes = memoryStream.ToArray();
      }
      string datosXml = Convert.ToBase64String(bytes);
      string concepto = string.IsNullOrEmpty(memConcepto.Text) ? cmbMotivo.Text : memConcepto.Text;
      var provNit = new ControladorGenerico<seg_negocio>(true, true).GetFuenteDatos().FirstOrDefault().neg_codigo_casa_matriz_cod;
      var cedulaCliente = new ControladorGenerico<SISTEMA>(true, true).GetFuenteDatos().FirstOrDefault().NUMERO_CLIENTE;
      var numeroConsecutivo = await EnvioRespuestaParcial.EnvioRespuestaClienteParcial(datosXml, ((int)cmbMotivo.EditValue).ToString(), concepto, provNit ?? "001", "00001", (new PasswordHash().DesencriptarTexto(cedulaCliente)), Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.Identificacion);
      resultado = numeroConsecutivo;
      switch (resultado)
      {
        case 1:
          var comprobanteGuardado = new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjEnviadoCorrecto, FrmDialogo.ImagenDialogo.Información);
          comprobanteGuardado.Mostrar();
          DialogResult = DialogResult.OK;
          break;
        case 2:
          new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFalloXML, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar);
          break;
        case 3:
          new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFalloConexion, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar);
          break;
        case 4:
          new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFallo, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar);
          break;
        case 5:
          new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFallComprobante, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar);
          break;
        case 6:
          new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFallComprobanteReceptor, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar);
          break;
      }
      frmProcesando.Close();
      Enabled = true;
    }

    /// <summary>
    /// Checks the document key, builds a MensajeReceptor from the decoded invoice and the form's
    /// inputs, and hands it to LDocumento for saving. The form is disabled and a processing window
    /// is shown while this runs.
    /// </summary>
    private void GuardarRecepcion()
    {
      Enabled = false;
      var frmProcesando = new FrmProcesando();
      frmProcesando.Show();
      var ldocumento = new LDocumento();
      var mensajeRecieptor = new MensajeReceptor();
      // When this check returns false, a warning is shown and the method returns before anything
      // is built or saved.
      var existeEnBd = ldocumento.ValidarRecepcionFactura(_ObjDocumento.Clave);
      if (!existeEnBd)
      {
        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFallComprobante, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar);
        frmProcesando.Close();
        Enabled = true;
        Focus();
        return;
      }

      mensajeRecieptor.Clave = _ObjDocumento.Clave;
      mensajeRecieptor.NumeroCedulaEmisor = _ObjDocumento.Emisor.Identificacion.Numero;
      // The message date is the current local time, not the invoice's own date.
      mensajeRecieptor.FechaEmisionDoc = DateTime.Now;
      mensajeRecieptor.Mensaje = (int)cmbMotivo.EditValue;
      // Empty observations fall back to the selected reason's display text, so the detail is never
      // empty while a reason is shown.
      mensajeRecieptor.DetalleMensaje = string.IsNullOrEmpty(memConcepto.Text) ? cmbMotivo.Text : memConcepto.Text;
      mensajeRecieptor.CodigoMoneda = _ObjDocumento.ResumenFactura.CodigoMoneda;
      mensajeRecieptor.TipoCambio = _ObjDocumento.ResumenFactura.TipoCambio;
      mensajeRecieptor.MontoTotalImpuesto = _ObjDocumento.ResumenFactura.TotalImpuesto;
      mensajeRecieptor.MontoTotalDescuento = _ObjDocumento.ResumenFactura.TotalDescuentos;
      mensajeRecieptor.MontoTotalExento = _ObjDocumento.ResumenFactura.TotalExento;
      mensajeRecieptor.MontoTotalGravado = _ObjDocumento.ResumenFactura.TotalGravado;
      mensajeRecieptor.TotalFactura = _ObjDocumento.ResumenFactura.TotalComprobante;
      // The receiver identification comes from the electronic invoice configuration, not from the
      // XML.
      mensajeRecieptor.NumeroCedulaReceptor = Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica
          .Identificacion;
      mensajeRecieptor.NumeroConsecutivoReceptor = "";

      // Both values come from the first row of their tables. provNit falls back to "001" when its
      // column is null, and the client number is decrypted with PasswordHash before it is passed
      // on.
      var provNit = new ControladorGenerico<seg_negocio>(true, true).GetFuenteDatos().FirstOrDefault().neg_codigo_casa_matriz_cod;
      var cedulaCliente = new ControladorGenerico<SISTEMA>(true, true).GetFuenteDatos().FirstOrDefault().NUMERO_CLIENTE;
      var resultado = ldocumento.GuardarRecepcionFactura(mensajeRecieptor, _ObjDocumento.Emisor.Nombre, _ObjDocumento.Emisor.CorreoElectronico, "00001", provNit ?? "001", (new PasswordHash().DesencriptarTexto(cedulaCliente)));
      // On success, setting DialogResult to OK closes a form shown with ShowDialog. On failure a
      // warning is shown and the form stays open for another try.
      if (resultado)
      {
        var comprobanteGuardado = new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Información);
        comprobanteGuardado.Mostrar();
        DialogResult = DialogResult.OK;
      }
      else
      {
        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comFREMsjFalloXML, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.AceptarCancelar);
      }
      frmProcesando.Close();
      Enabled = true;
    }

    private void btnBuscarXML_Click(object sender, EventArgs e)
    {
      // Cancelling the file dialog leaves the previous path, stream and document untouched.
      if (xmlOFD.ShowDialog() == DialogResult.OK)
      {
        edtRutaXML.Text = xmlOFD.FileName;
        // Assigning ArchivoXML enables accept before decoding starts; CargarDatosRecepcionFe then
        // confirms that state or reverses it.
        ArchivoXML = xmlOFD.OpenFile();
        CargarDatosRecepcionFe();
      }
    }

    private void btnAceptar_Click(object sender, EventArgs e)
    {
      // Accept can only be clicked once a chosen file has decoded, so _ObjDocumento is set at this
      // point.
      GuardarRecepcion();
    }

    protected override void Dispose(bool disposing)
    {
      // components holds designer-created non-control components; the controls themselves are
      // released by the base Dispose.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the fixed-size dialog layout. cmbMotivo starts at reason code 1, btnCancelar returns
    /// DialogResult.Cancel and is also the CancelButton so Esc closes the form, and the file dialog
    /// shows only *.xml files.
    /// </summary>
    private void InitializeComponent()
    {
      edtRutaXML = new TextEdit();
      btnBuscarXML = new SimpleButton();
      lblConcepto = new LabelControl();
      lblMotivo = new LabelControl();
      cmbMotivo = new GridLookUpEdit();
      motivosBS = new BindingSource();
      gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
      ((System.ComponentModel.ISupportInitialize)edtRutaXML.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cmbMotivo.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)motivosBS).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
      ((System.ComponentModel.ISupportInitialize)memConcepto.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)edtNombreEmisor.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)edtTotalCompra.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)edtTotalImpuestos.Properties).BeginInit();
      SuspendLayout();

      edtRutaXML.Location = new System.Drawing.Point(12, 30);
      edtRutaXML.Name = "edtRutaXML";
      edtRutaXML.Properties.ReadOnly = true;
      edtRutaXML.Properties.UseReadOnlyAppearance = false;
      edtRutaXML.Size = new System.Drawing.Size(252, 20);
      edtRutaXML.TabIndex = 0;

      btnBuscarXML.Location = new System.Drawing.Point(270, 28);
      btnBuscarXML.Name = "btnBuscarXML";
      btnBuscarXML.Size = new System.Drawing.Size(102, 23);
      btnBuscarXML.TabIndex = 1;
      btnBuscarXML.Text = "simpleButton1";
      btnBuscarXML.Click += new EventHandler(btnBuscarXML_Click);

      lblConcepto.Location = new System.Drawing.Point(22, 170);
      lblConcepto.Name = "lblConcepto";
      lblConcepto.Size = new System.Drawing.Size(78, 13);
      lblConcepto.TabIndex = 2;
      lblConcepto.Text = "label     Control1";

      lblMotivo.Location = new System.Drawing.Point(37, 145);
      lblMotivo.Name = "lblMotivo";
      lblMotivo.Size = new System.Drawing.Size(63, 13);
      lblMotivo.TabIndex = 2;
      lblMotivo.Text = "labelControl1";

      cmbMotivo.EditValue = 1;
      cmbMotivo.Location = new System.Drawing.Point(106, 142);
      cmbMotivo.Name = "cmbMotivo";
      cmbMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      cmbMotivo.Properties.DataSource = motivosBS;
      cmbMotivo.Properties.DisplayMember = "Descripcion";
      cmbMotivo.Properties.ValueMember = "Codigo";
      cmbMotivo.Properties.View = gridLookUpEdit1View;
      cmbMotivo.Size = new System.Drawing.Size(266, 20);
      cmbMotivo.TabIndex = 3;

      motivosBS.DataSource = typeof(MotivoMensajeReceptorFE);

      gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1 });
      gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gridLookUpEdit1View.Name = "gridLookUpEdit1View";
      gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;

      gridColumn1.Caption = "gridColumn1";
      gridColumn1.FieldName = "Descripcion";
      gridColumn1.Name = "gridColumn1";
      gridColumn1.Visible = true;
      gridColumn1.VisibleIndex = 0;

      memConcepto.Location = new System.Drawing.Point(106, 168);
      memConcepto.Name = "memConcepto";
      memConcepto.Properties.MaxLength = 80;
      memConcepto.Size = new System.Drawing.Size(266, 149);
      memConcepto.TabIndex = 4;

      btnAceptar.Enabled = false;
      btnAceptar.Location = new System.Drawing.Point(88, 323);
      btnAceptar.Name = "btnAceptar";
      btnAceptar.Size = new System.Drawing.Size(102, 23);
      btnAceptar.TabIndex = 1;
      btnAceptar.Text = "simpleButton1";
      btnAceptar.Click += new EventHandler(btnAceptar_Click);

      btnCancelar.DialogResult = DialogResult.Cancel;
      btnCancelar.Location = new System.Drawing.Point(196, 323);
      btnCancelar.Name = "btnCancelar";
      btnCancelar.Size = new System.Drawing.Size(102, 23);
      btnCancelar.TabIndex = 1;
      btnCancelar.Text = "simpleButton1";

      xmlOFD.Filter = "Archivos XML|*.xml";

      lblNombreEmisor.Location = new System.Drawing.Point(12, 67);
      lblNombreEmisor.Name = "lblNombreEmisor";
      lblNombreEmisor.Size = new System.Drawing.Size(88, 13);
      lblNombreEmisor.TabIndex = 5;
      lblNombreEmisor.Text = "Nombre del emisor";

      edtNombreEmisor.Enabled = false;
      edtNombreEmisor.Location = new System.Drawing.Point(106, 64);
      edtNombreEmisor.Name = "edtNombreEmisor";
      edtNombreEmisor.Properties.ReadOnly = true;
      edtNombreEmisor.Properties.UseReadOnlyAppearance = false;
      edtNombreEmisor.Size = new System.Drawing.Size(266, 20);
      edtNombreEmisor.TabIndex = 6;

      lblTotalCompra.Location = new System.Drawing.Point(38, 119);
      lblTotalCompra.Name = "lblTotalCompra";
      lblTotalCompra.Size = new System.Drawing.Size(62, 13);
      lblTotalCompra.TabIndex = 7;
      lblTotalCompra.Text = "Total compra";

      edtTotalCompra.Enabled = false;
      edtTotalCompra.Location = new System.Drawing.Point(106, 116);
      edtTotalCompra.Name = "edtTotalCompra";
      edtTotalCompra.Properties.ReadOnly = true;
      edtTotalCompra.Properties.UseReadOnlyAppearance = false;
      edtTotalCompra.Size = new System.Drawing.Size(266, 20);
      edtTotalCompra.TabIndex = 8;

      lblTotalImpuestos.Location = new System.Drawing.Point(30, 93);
      lblTotalImpuestos.Name = "lblTotalImpuestos";
      lblTotalImpuestos.Size = new System.Drawing.Size(70, 13);
      lblTotalImpuestos.TabIndex = 9;
      lblTotalImpuestos.Text = "Total impuesto";

      edtTotalImpuestos.Enabled = false;
      edtTotalImpuestos.Location = new System.Drawing.Point(106, 90);
      edtTotalImpuestos.Name = "edtTotalImpuestos";
      edtTotalImpuestos.Properties.ReadOnly = true;
      edtTotalImpuestos.Properties.UseReadOnlyAppearance = false;
      edtTotalImpuestos.Size = new System.Drawing.Size(266, 20);
      edtTotalImpuestos.TabIndex = 10;

      AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = btnCancelar;
      ClientSize = new System.Drawing.Size(384, 359);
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
      ((System.ComponentModel.ISupportInitialize)edtRutaXML.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)cmbMotivo.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)motivosBS).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
      ((System.ComponentModel.ISupportInitialize)memConcepto.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)edtNombreEmisor.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)edtTotalCompra.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)edtTotalImpuestos.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
