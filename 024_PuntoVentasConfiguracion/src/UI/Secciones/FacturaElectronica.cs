/*
 * Builds the electronic-invoicing section of the configuration screen, which reads the single
 * con_configuration_FE row through the shared CYLERIXEntities context, shows it in the controls
 * and copies edits back into that entity when the section is left. The constructor loads the
 * lookup lists, then the stored row, then syncs the enabled state and the identification
 * validator, so each step can rely on the one before. Credentials and PIN are encrypted with
 * PasswordHash on the way in and decrypted on the way out. AsignarValoresDB also fills
 * ClienteHacienda from the same values, and turning the module on is blocked until the general
 * section has its required data.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PuntoVentas.Common;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FE.Common.Models;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    /// <summary>
    /// Section form whose public flags (HabilitaFE, ConfiguracioFEMalo, DatosActualizados,
    /// FechaInicio) and ClienteHacienda are set by its own methods for other code to read after
    /// validation or leaving the section.
    /// </summary>
    internal class FacturaElectronica : SeccionConfiguracion
    {
        /// <summary>
        /// Holds the most recent instance; each call to Instancia replaces it with a new form built
        /// on the given context.
        /// </summary>
        public static FacturaElectronica instancia;
        private CYLERIXEntities conexion;
        /// <summary>
        /// Checks and masks the identification text according to the selected identification type;
        /// CambiaValidacion sets that type.
        /// </summary>
        private ValidacionTiposIdentificacion validaTipo = new ValidacionTiposIdentificacion(true);
        /// <summary>
        /// Set true by Alertar and by a failed identification check, and false only when
        /// ValidarCamposRequeridos passes every check with the module on.
        /// </summary>
        public bool ConfiguracioFEMalo;
        /// <summary>
        /// Mirrors chkFE: set by the check-state handler and when stored data is shown.
        /// </summary>
        public bool HabilitaFE;
        public DateTime? FechaInicio = null;
        /// <summary>
        /// Filled by AsignarValoresDB with the same values written to the entity, including the
        /// encrypted password, user name and PIN.
        /// </summary>
        public Cliente ClienteHacienda = new Cliente();
        /// <summary>
        /// Set true at the end of AsignarValoresDB; nothing in this class resets it.
        /// </summary>
        public bool DatosActualizados;

        /// <summary>
        /// Base64 of the .p12 file picked in BuscarArchivo; while it stays empty, AsignarValoresDB
        /// keeps the certificate already stored.
        /// </summary>
        string DatoFirma = string.Empty;

        /// <summary>
        /// Always builds a fresh form, so it reloads from the database and discards any unsaved
        /// edits held by the previous instance.
        /// </summary>
        public static FacturaElectronica Instancia(CYLERIXEntities conexion)
        {
            instancia = new FacturaElectronica(conexion);
            return instancia;
        }
        public FacturaElectronica(CYLERIXEntities _conexion)
        {
            InitializeComponent();
            conexion = _conexion;
            AsignarTextoControles();
            // Data sources must be filled before MostrarDatosPantalla, which takes its default
            // firma and identification type from these binding sources when no row exists.
            CargarDatasources();
            MostrarDatosPantalla();
            // Called by hand so grpFE's enabled state and HabilitaFE match the value just loaded;
            // setting Checked in code may not raise the event.
            chkFE_CheckStateChanged(null, null);
            // Runs after the stored type is shown, so the validator and mask use the saved
            // identification type rather than none.
            CambiaValidacion();
            validaTipo.AplicarMascaraTipos(edtIdentificacion);
            edtIdentificacion.Leave += validaTipo.edtIdentificacion_Leave;
            edtIdentificacion.EditValueChanging += validaTipo.edtIdentificacion_EditValueChanging;

            ValidacionUtil.PintarLineas(viewFirma);
            ValidacionUtil.PintarLineas(viewIdentificacion);
        }

        private void CambiaValidacion()
        {
            // A null EditValue counts as no selection and returns without changing the validator.
            Guid codigo = glkTipoIdentificacion.EditValue != null ? (Guid)glkTipoIdentificacion.EditValue : Guid.Empty;
            if (codigo == Guid.Empty) { return; }
            var tipoIdentificacion = clitipoidentificacionBindingSource.Cast<cli_tipo_identificacion>().Where(x => x.tdt_id_idt == codigo).FirstOrDefault();
            // The validator works with the numeric tdt_codigo_cod of the chosen type, found by
            // matching its tdt_id_idt Guid in the loaded list.
            validaTipo.TipoIdentificacion = Convert.ToInt32(tipoIdentificacion.tdt_codigo_cod);
            edtIdentificacion.Focus();

        }

        private void AsignarTextoControles()
        {
            chkFE.Text = StringFormsUtil._conFEUsaFactura;
            chkFE.ToolTip = StringFormsUtil._conFEUsaTTFactura;
            lblTipoFirma.Text = StringFormsUtil._conFETipoFirma;
            glkTipoFirma.ToolTip = StringFormsUtil._conFETTTipoFirma;
            lblCargarFirma.Text = StringFormsUtil._conFECargarFirma;
            lblTipoIdentificacion.Text = StringFormsUtil._conFETipoIDentificacion;
            glkTipoIdentificacion.ToolTip = StringFormsUtil._conFETTTipoIdentificacion;
            lblIdentificacion.Text = StringFormsUtil._conFEIdentificacion;
            edtIdentificacion.ToolTip = StringFormsUtil._conFETTIdentificacion;
            lblNombre.Text = StringFormsUtil._conFENombre;
            edtNombre.ToolTip = StringFormsUtil._conFETTNombre;
            lblContrasena.Text = StringFormsUtil._conFEContrasena;
            edtContrasena.ToolTip = StringFormsUtil._conFETTContrasena;
            btnAgregaFirma.ToolTip = StringFormsUtil._conFETTBtnAgregar;
            lblPIN.Text = StringFormsUtil._conFETextPin;
            txtPin.ToolTip = StringFormsUtil._conFETTPIn;
            lblCorreoRemitente.Text = StringFormsUtil._conAlblCorreo;
            lblFechaInicio.Text = StringFormsUtil._conFEFechaInicio;
            edtCorreoRemitente.ToolTip = StringFormsUtil._conATooltipCorreo;
            dtpFechaInicio.ToolTip = StringFormsUtil._conFETTFechaInicio;
            chkPermiteFeSegundaMoneda.Text = StringFormsUtil._conFETxtChkPermiteFeSegundaMoneda;
            // Besides the captions, the sender e-mail editor gets an e-mail mask here.
            MascarasUtil.AplicaMascaraCorreo(edtCorreoRemitente);
        }

        #region Eventos

        private void chkFE_CheckStateChanged(object sender, EventArgs e)
        {
            // Disables every editor inside grpFE when the module is off.
            HabilitaFE = grpFE.Enabled = this.chkFE.Checked;
            if (chkFE.Checked)
            {

                // Validation of the ID field is switched off for this silent pass and turned back
                // on after it, so enabling the module shows no prompts.
                validaTipo.validarDatos = false;
                ValidarCamposRequeridos(false);
                validaTipo.validarDatos = true;
            }
        }

        private void Alertar()
        {
            // Shows the generic "complete required fields" dialog and marks the configuration as
            // bad; callers then focus the offending control.
            FrmDialogo frm = new FrmDialogo();
            var message = StringFormsUtil._genMsjAlertCompletarCamposRequeridos;
            frm.Show(StringFormsUtil._genTitMsjCYLERIX, message, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            ConfiguracioFEMalo = true;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Returns true when the module is off, or when it is on and every field passes; the first
        /// failing field is focused and stops the check. The ID validator's failure always shows
        /// its dialog and returns false, even when MostrarMensaje is false.
        /// </summary>
        public bool ValidarCamposRequeridos(bool MostrarMensaje)
        {
            FrmDialogo frm;
            // With the module off, each control is only marked as required and nothing is checked.
            if (!chkFE.Checked)
            {
                ValidacionUtil.ControlRequerido(glkTipoFirma);
                ValidacionUtil.ControlRequerido(edtFirma);
                ValidacionUtil.ControlRequerido(edtIdentificacion);
                ValidacionUtil.ControlRequerido(edtNombre);
                ValidacionUtil.ControlRequerido(edtContrasena);
                ValidacionUtil.ControlRequerido(glkTipoIdentificacion);
                ValidacionUtil.ControlRequerido(txtPin);
                ValidacionUtil.ControlRequerido(edtCorreoRemitente);
                ValidacionUtil.ControlRequerido(dtpFechaInicio);
                return true;
            }
            Int32 regresar = 0;
            // InfoValida and MsjActual come from the validator, so a badly formed ID is reported
            // before any empty field.
            if (!validaTipo.InfoValida)
            {
                frm = new FrmDialogo();
                var message = validaTipo.MsjActual;
                frm.Show(StringFormsUtil._genTitMsjCYLERIX, message, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                ConfiguracioFEMalo = true;
                return false;
            }
            regresar = 0;
            // The firma type is only marked; unlike the other fields, it is never checked for a
            // value.
            ValidacionUtil.ControlRequerido(glkTipoFirma);
            ValidacionUtil.ValorRequerido(edtFirma, out regresar);
            // The single & evaluates both sides, so every ValorRequerido still runs when
            // MostrarMensaje is false. Example: with empty fields and MostrarMensaje false, no
            // branch returns, the method reaches the end and returns true with ConfiguracioFEMalo
            // false.
            if (regresar > 0 & MostrarMensaje)
            {
                Alertar();
                edtFirma.Focus();
                return false;
            }
            ValidacionUtil.ValorRequerido(edtIdentificacion, out regresar);
            if (regresar > 0 & MostrarMensaje)
            {
                Alertar();
                edtIdentificacion.Focus();
                return false;
            }
            ValidacionUtil.ValorRequerido(edtNombre, out regresar);
            if (regresar > 0 & MostrarMensaje)
            {
                Alertar();
                edtNombre.Focus();
                return false;
            }
            ValidacionUtil.ValorRequerido(edtContrasena, out regresar);
            if (regresar > 0 & MostrarMensaje)
            {
                Alertar();
                edtContrasena.Focus();
                return false;
            }
            ValidacionUtil.ValorRequerido(glkTipoIdentificacion, out regresar);
            if (regresar > 0 & MostrarMensaje)
            {
                Alertar();
                glkTipoIdentificacion.Focus();
                return false;
            }
            ValidacionUtil.ValorRequerido(txtPin, out regresar);
            if (regresar > 0 & MostrarMensaje)
            {
                Alertar();
                this.txtPin.Focus();
                return false;
            }
            ValidacionUtil.ValorRequerido(edtCorreoRemitente, out regresar);
            if (regresar > 0 & MostrarMensaje)
            {
                Alertar();
                this.edtCorreoRemitente.Focus();
                return false;
            }
            ValidacionUtil.ValorRequerido(dtpFechaInicio, out regresar);
            if (regresar > 0 & MostrarMensaje)
            {
                Alertar();
                this.dtpFechaInicio.Focus();
                return false;
            }
            // Reached only with the module on and every check passed, or when messages are off.
            ConfiguracioFEMalo = false;
            return true;
        }

        private void CargarDatasources()
        {
            // All identification types are loaded into memory, so later lookups in
            // CambiaValidacion and the defaults are LINQ over this list.
            List<cli_tipo_identificacion> tiposIdentificacion = conexion.cli_tipo_identificacion.ToList();
            clitipoidentificacionBindingSource.DataSource = tiposIdentificacion;
            TipoFirmaFacturaElectronica tipoFirmaElectronica = new TipoFirmaFacturaElectronica();
            // Firma types come from an in-code list, not from the database.
            tipoFirmaFacturaElectronicaBindingSource.DataSource = tipoFirmaElectronica.ListaTipos();
        }

        /// <summary>
        /// Copies the screen into the first con_configuracion_FE row, creating and adding one if
        /// none exists, and into ClienteHacienda. It does not call SaveChanges, so the changes only
        /// reach the database when the shared context is saved elsewhere.
        /// </summary>
        public void AsignarValoresDB(bool? habilitaFacturaElectronica = null)
        {
            con_configuracion_FE FE = conexion.con_configuracion_FE.FirstOrDefault();
            if (FE == null)
            {
                FE = conexion.con_configuracion_FE.Create();
                conexion.con_configuracion_FE.Add(FE);
            }

            PasswordHash ph = new PasswordHash();

            // Each chained assignment writes the same value to the entity and to ClienteHacienda.
            ClienteHacienda.IdentificacionCliente = FE.cfe_identificacion_nbr = edtIdentificacion.Text;
            // With no selection, the first loaded identification type is stored; the firma type on
            // the next line falls back to the first listed type in the same way.
            FE.tdt_id_idt = glkTipoIdentificacion.EditValue != null ? (Guid)glkTipoIdentificacion.EditValue : clitipoidentificacionBindingSource.Cast<cli_tipo_identificacion>().FirstOrDefault().tdt_id_idt;
            FE.cfe_tipo_firma_cte = glkTipoFirma.EditValue != null ? (Int16)glkTipoFirma.EditValue : tipoFirmaFacturaElectronicaBindingSource.Cast<TipoFirmaFacturaElectronica>().FirstOrDefault().Codigo;
            ClienteHacienda.certificado = FE.cfe_certificado_vrh = (DatoFirma != string.Empty) ? DatoFirma : FE.cfe_certificado_vrh;
            // The password, user name and PIN are stored encrypted; MostrarDatosPantalla decrypts
            // them back into the same controls.
            ClienteHacienda.PasswordHacienda = FE.cfe_password_cre = ph.EncriptarTexto(edtContrasena.Text);
            FE.cfe_utilizaFE_boo = Convert.ToByte(chkFE.Checked ? 1 : 0);
            ClienteHacienda.IdentificacionHacienda = FE.cfe_nombre_usuario_nbr = ph.EncriptarTexto(edtNombre.Text);
            ClienteHacienda.pin = FE.cfe_pin_cod = ph.EncriptarTexto(txtPin.Text);
            // When an argument is given, the checkbox takes its value but the stored flag is
            // forced to 0. Example: passing true checks the box yet saves cfe_utilizaFE_boo as 0.
            if (habilitaFacturaElectronica.HasValue)
            {
                this.chkFE.Checked = Convert.ToBoolean(habilitaFacturaElectronica);
                FE.cfe_utilizaFE_boo = Convert.ToByte(0);
            }
            // A null or non-DateTime EditValue stores null and sets FechaInicio to null.
            FE.cfe_fecha_inicio_fch = FechaInicio = dtpFechaInicio.EditValue as DateTime?;
            FE.cfe_permite_segunda_moneda_boo = Convert.ToByte(chkPermiteFeSegundaMoneda.Checked ? 1 : 0);

            var webserviceCliente = conexion.seg_negocio.FirstOrDefault();
            // The client number is read encrypted from the first SISTEMA row and decrypted; the
            // business name and logo come from the first seg_negocio row.
            var numeroCliente = ph.DesencriptarTexto(conexion.SISTEMA.FirstOrDefault().NUMERO_CLIENTE);
            ClienteHacienda.correo = new Correo { correo = FE.cfe_correo_remitente_dsc = edtCorreoRemitente.Text, password = "123", servidor = "servidor", puerto = 25, SSL = false, usuario = "usuario" };
            ClienteHacienda.CodigoCliente = numeroCliente;
            ClienteHacienda.NombreCliente = webserviceCliente.neg_nombre_dsc;
            // The logo bytes are sent as Base64, or as an empty string when no image is stored.
            ClienteHacienda.logo = webserviceCliente.neg_logotipo_img != null ?
                Convert.ToBase64String(webserviceCliente.neg_logotipo_img) : string.Empty;
            DatosActualizados = true;
        }

        /// <summary>
        /// Fills the controls from the first con_configuracion_FE row, or sets the module off with
        /// empty fields when no row exists.
        /// </summary>
        private void MostrarDatosPantalla()
        {
            PasswordHash ph = new PasswordHash();
            con_configuracion_FE FE = conexion.con_configuracion_FE.FirstOrDefault();
            if (FE == null)
            {
                chkFE.Checked = chkPermiteFeSegundaMoneda.Checked = HabilitaFE = false;
                edtIdentificacion.Text = "";
                // Without a stored row, the firma type with Codigo 2 and the first identification
                // type are preselected.
                glkTipoFirma.EditValue = tipoFirmaFacturaElectronicaBindingSource.Cast<TipoFirmaFacturaElectronica>().Where(x => x.Codigo == Convert.ToInt16("2")).FirstOrDefault().Codigo;
                glkTipoIdentificacion.EditValue = clitipoidentificacionBindingSource.Cast<cli_tipo_identificacion>().FirstOrDefault().tdt_id_idt;
                edtFirma.Text = "";
                edtContrasena.Text = "";
                edtNombre.Text = "";
                txtPin.Text = "";
            }
            else
            {
                // A missing start date is filled from LDocumento and saved at once, so showing the
                // screen can write to the database.
                if (FE.cfe_fecha_inicio_fch == null)
                {
                    // Se asigna la fecha de Inicio de la App si la BD no se tiene información.
                    FE.cfe_fecha_inicio_fch = Convert.ToDateTime(new LDocumento().ObtenerFechaInicio());
                    conexion.SaveChanges();
                }
                edtIdentificacion.Text = FE.cfe_nombre_usuario_nbr;
                glkTipoIdentificacion.EditValue = FE.tdt_id_idt;
                glkTipoFirma.EditValue = FE.cfe_tipo_firma_cte;
                edtContrasena.Text = ph.DesencriptarTexto(FE.cfe_password_cre);
                this.chkFE.Checked = HabilitaFE = (FE.cfe_utilizaFE_boo == 1) ? true : false;
                edtNombre.Text = ph.DesencriptarTexto(FE.cfe_nombre_usuario_nbr);
                edtFirma.Text = FE.cfe_certificado_vrh;
                // Overwrites the value set a few lines above, so the control ends up showing
                // cfe_identificacion_nbr.
                edtIdentificacion.Text = FE.cfe_identificacion_nbr; // Se carga la cedula del cliente campo cfe_identificacion_nbr
                txtPin.Text = ph.DesencriptarTexto(FE.cfe_pin_cod);
                this.edtCorreoRemitente.Text = FE.cfe_correo_remitente_dsc;
                // The start date goes both to the control and to FechaInicio, so FechaInicio is
                // set before any edit.
                dtpFechaInicio.EditValue = FechaInicio = FE.cfe_fecha_inicio_fch;
                chkPermiteFeSegundaMoneda.Checked = FE.cfe_permite_segunda_moneda_boo == 1 ? true : false;
            }
        }

        /// <summary>
        /// Lets the user pick a .p12 file and keeps its full content as Base64 in DatoFirma and in
        /// the read-only edtFirma memo.
        /// </summary>
        private void BuscarArchivo()
        {
            ofdArchivo.Filter = "Personal Information Exchange (.p12)|*.p12";
            ofdArchivo.ShowDialog();
            string RutaArchivo = ofdArchivo.FileName;
            // "openFileDialog1" is the dialog's design-time FileName, so it means no file was
            // chosen yet; the dialog result itself is not checked.
            if (RutaArchivo == string.Empty | RutaArchivo.Equals("openFileDialog1")) { return; }
            System.IO.StreamReader streamreader = new System.IO.StreamReader(RutaArchivo);
            if (streamreader == null) { return; }
            byte[] data = null;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                streamreader.BaseStream.CopyTo(ms);
                data = ms.ToArray();
            }
            // Only here does DatoFirma become non-empty, which makes AsignarValoresDB replace the
            // stored certificate.
            DatoFirma = Convert.ToBase64String(data);
            edtFirma.Text = DatoFirma;
        }

        #endregion

        #region eventos

        /// <summary>
        /// Every time focus leaves the section, the screen is copied into the entity and
        /// ClienteHacienda.
        /// </summary>
        private void FacturaElectronica_Leave(object sender, EventArgs e)
        {
            AsignarValoresDB();
        }

        private void btnAgregaFirma_Click(object sender, EventArgs e)
        {
            BuscarArchivo();
        }

        #endregion

        private void glkTipoIdentificacion_EditValueChanged(object sender, EventArgs e)
        {
            CambiaValidacion();
        }

        #region Validacion de datos FE
        /// <summary>
        /// Al intentar habilitar debe validar que los datos se hayan configurado correctamente en General
        /// </summary>
        private void chkFE_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Only turning the module on is checked; turning it off is never cancelled.
            if ((bool)e.NewValue)
            {
                var respuesta = DatosFEValidos();
                if (respuesta != null)
                {
                    //cancela valor actual
                    e.Cancel = true;
                    //muestra que debe de configurar sección general
                    FrmDialogo frmMsj = new FrmDialogo();
                    frmMsj.Show(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._conFEMsjConfiguracionRequerida + respuesta,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                }
            }

        }

        /// <summary>
        /// Returns null when the general configuration has a name, legal ID, head-office code and
        /// head-office name; otherwise it returns one line per missing item.
        /// </summary>
        private string DatosFEValidos()
        {
            // Starting from null, += treats it as empty, so the text is built only when something
            // is missing. Example: with an empty name and ID, the result is two lines, each
            // starting with a line break.
            string texto = null;
            ConfiguracionGeneral generalConf = Core.Configuracion.Instancia(false).General;
            if (string.IsNullOrEmpty(generalConf.Nombre))
            {
                texto += "\n" + StringFormsUtil._genLblNombre + "-" + StringFormsUtil._conFEMsjSeguridadGeneral;
            }
            if (string.IsNullOrEmpty(generalConf.Cedula))
            {
                texto += "\n" + StringFormsUtil._genLblCedulaJuridica + "-" + StringFormsUtil._conFEMsjSeguridadGeneral;
            }
            if (string.IsNullOrEmpty(generalConf.CodigoCasaMatriz))
            {
                texto += "\n" + StringFormsUtil._segLblTTCodigoCasaMatriz + "-" + StringFormsUtil._conFEMsjSeguridadGeneral;
            }
            if (string.IsNullOrEmpty(generalConf.NombreCasaMatriz))
            {
                texto += "\n" + StringFormsUtil._segLblTTNombreCasaMatriz + "-" + StringFormsUtil._conFEMsjSeguridadGeneral;
            }
            return texto;
        }
        #endregion

        #region Diseño

        /// <summary>
        /// Owns the binding sources created with it and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit chkFE;
        private System.Windows.Forms.GroupBox grpFE;
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoFirma;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFirma;
        private DevExpress.XtraEditors.LabelControl lblCargarFirma;
        private DevExpress.XtraEditors.LabelControl lblTipoFirma;
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoIdentificacion;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIdentificacion;
        private DevExpress.XtraEditors.TextEdit edtContrasena;
        private DevExpress.XtraEditors.TextEdit edtIdentificacion;
        private DevExpress.XtraEditors.SimpleButton btnAgregaFirma;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.BindingSource clitipoidentificacionBindingSource;
        private System.Windows.Forms.BindingSource tipoFirmaFacturaElectronicaBindingSource;
        private DevExpress.XtraEditors.TextEdit edtNombre;
        private System.Windows.Forms.OpenFileDialog ofdArchivo;
        private DevExpress.XtraEditors.MemoEdit edtFirma;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl lblTipoIdentificacion;
        private DevExpress.XtraEditors.LabelControl lblIdentificacion;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        private DevExpress.XtraEditors.LabelControl lblContrasena;
        private DevExpress.XtraEditors.LabelControl lblPIN;
        private DevExpress.XtraEditors.TextEdit txtPin;
        private DevExpress.XtraEditors.TextEdit edtCorreoRemitente;
        private DevExpress.XtraEditors.LabelControl lblCorreoRemitente;
        private DevExpress.XtraEditors.LabelControl lblFechaInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaInicio;
        private DevExpress.XtraEditors.CheckEdit chkPermiteFeSegundaMoneda;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its controls.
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
        /// Creates the controls and binds both lookups to their binding sources, one by tdt_id_idt
        /// with tdt_descripcion_nbr shown and one by Codigo with Nombre shown. It also attaches the
        /// chkFE, lookup, button and Leave handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkFE = new DevExpress.XtraEditors.CheckEdit();
            this.grpFE = new System.Windows.Forms.GroupBox();
            this.dtpFechaInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblFechaInicio = new DevExpress.XtraEditors.LabelControl();
            this.edtCorreoRemitente = new DevExpress.XtraEditors.TextEdit();
            this.lblCorreoRemitente = new DevExpress.XtraEditors.LabelControl();
            this.lblPIN = new DevExpress.XtraEditors.LabelControl();
            this.txtPin = new DevExpress.XtraEditors.TextEdit();
            this.lblContrasena = new DevExpress.XtraEditors.LabelControl();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.lblIdentificacion = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoIdentificacion = new DevExpress.XtraEditors.LabelControl();
            this.edtFirma = new DevExpress.XtraEditors.MemoEdit();
            this.edtNombre = new DevExpress.XtraEditors.TextEdit();
            this.glkTipoIdentificacion = new DevExpress.XtraEditors.GridLookUpEdit();
            this.clitipoidentificacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewIdentificacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtContrasena = new DevExpress.XtraEditors.TextEdit();
            this.edtIdentificacion = new DevExpress.XtraEditors.TextEdit();
            this.btnAgregaFirma = new DevExpress.XtraEditors.SimpleButton();
            this.glkTipoFirma = new DevExpress.XtraEditors.GridLookUpEdit();
            this.tipoFirmaFacturaElectronicaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewFirma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCargarFirma = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoFirma = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ofdArchivo = new System.Windows.Forms.OpenFileDialog();
            this.chkPermiteFeSegundaMoneda = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFE.Properties)).BeginInit();
            this.grpFE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorreoRemitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoIdentificacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipoidentificacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContrasena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIdentificacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoFirmaFacturaElectronicaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteFeSegundaMoneda.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkFE
            // 
            this.chkFE.Location = new System.Drawing.Point(23, 15);
            this.chkFE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFE.Name = "chkFE";
            this.chkFE.Properties.Caption = "Habilitar módulo de Facturación Electrónica";
            this.chkFE.Size = new System.Drawing.Size(307, 20);
            this.chkFE.TabIndex = 0;
            this.chkFE.CheckStateChanged += new System.EventHandler(this.chkFE_CheckStateChanged);
            this.chkFE.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkFE_EditValueChanging);
            // 
            // grpFE
            // 
            this.grpFE.Controls.Add(this.chkPermiteFeSegundaMoneda);
            this.grpFE.Controls.Add(this.dtpFechaInicio);
            this.grpFE.Controls.Add(this.lblFechaInicio);
            this.grpFE.Controls.Add(this.edtCorreoRemitente);
            this.grpFE.Controls.Add(this.lblCorreoRemitente);
            this.grpFE.Controls.Add(this.lblPIN);
            this.grpFE.Controls.Add(this.txtPin);
            this.grpFE.Controls.Add(this.lblContrasena);
            this.grpFE.Controls.Add(this.lblNombre);
            this.grpFE.Controls.Add(this.lblIdentificacion);
            this.grpFE.Controls.Add(this.lblTipoIdentificacion);
            this.grpFE.Controls.Add(this.edtFirma);
            this.grpFE.Controls.Add(this.edtNombre);
            this.grpFE.Controls.Add(this.glkTipoIdentificacion);
            this.grpFE.Controls.Add(this.edtContrasena);
            this.grpFE.Controls.Add(this.edtIdentificacion);
            this.grpFE.Controls.Add(this.btnAgregaFirma);
            this.grpFE.Controls.Add(this.glkTipoFirma);
            this.grpFE.Controls.Add(this.lblCargarFirma);
            this.grpFE.Controls.Add(this.lblTipoFirma);
            this.grpFE.Location = new System.Drawing.Point(0, 34);
            this.grpFE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpFE.Name = "grpFE";
            this.grpFE.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpFE.Size = new System.Drawing.Size(646, 409);
            this.grpFE.TabIndex = 1;
            this.grpFE.TabStop = false;
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.EditValue = null;
            this.dtpFechaInicio.Location = new System.Drawing.Point(147, 279);
            this.dtpFechaInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicio.Size = new System.Drawing.Size(301, 22);
            this.dtpFechaInicio.TabIndex = 46;
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFechaInicio.Location = new System.Drawing.Point(56, 282);
            this.lblFechaInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(85, 16);
            this.lblFechaInicio.TabIndex = 44;
            this.lblFechaInicio.Text = "Fecha de inicio";
            // 
            // edtCorreoRemitente
            // 
            this.edtCorreoRemitente.Location = new System.Drawing.Point(147, 247);
            this.edtCorreoRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtCorreoRemitente.Name = "edtCorreoRemitente";
            this.edtCorreoRemitente.Properties.MaxLength = 150;
            this.edtCorreoRemitente.Size = new System.Drawing.Size(301, 22);
            this.edtCorreoRemitente.TabIndex = 43;
            // 
            // lblCorreoRemitente
            // 
            this.lblCorreoRemitente.Location = new System.Drawing.Point(43, 250);
            this.lblCorreoRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCorreoRemitente.Name = "lblCorreoRemitente";
            this.lblCorreoRemitente.Size = new System.Drawing.Size(98, 16);
            this.lblCorreoRemitente.TabIndex = 42;
            this.lblCorreoRemitente.Text = "Correo remitente";
            // 
            // lblPIN
            // 
            this.lblPIN.Location = new System.Drawing.Point(120, 218);
            this.lblPIN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(19, 16);
            this.lblPIN.TabIndex = 41;
            this.lblPIN.Text = "PIN";
            // 
            // txtPin
            // 
            this.txtPin.Location = new System.Drawing.Point(147, 215);
            this.txtPin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPin.Name = "txtPin";
            this.txtPin.Properties.MaxLength = 10;
            this.txtPin.Size = new System.Drawing.Size(301, 22);
            this.txtPin.TabIndex = 40;
            // 
            // lblContrasena
            // 
            this.lblContrasena.Location = new System.Drawing.Point(76, 186);
            this.lblContrasena.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblContrasena.Name = "lblContrasena";
            this.lblContrasena.Size = new System.Drawing.Size(65, 16);
            this.lblContrasena.TabIndex = 39;
            this.lblContrasena.Text = "Contrasena";
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(93, 155);
            this.lblNombre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(45, 16);
            this.lblNombre.TabIndex = 38;
            this.lblNombre.Text = "Nombre";
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.Location = new System.Drawing.Point(64, 123);
            this.lblIdentificacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Size = new System.Drawing.Size(75, 16);
            this.lblIdentificacion.TabIndex = 37;
            this.lblIdentificacion.Text = "Identificacion";
            // 
            // lblTipoIdentificacion
            // 
            this.lblTipoIdentificacion.Location = new System.Drawing.Point(20, 89);
            this.lblTipoIdentificacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoIdentificacion.Name = "lblTipoIdentificacion";
            this.lblTipoIdentificacion.Size = new System.Drawing.Size(121, 16);
            this.lblTipoIdentificacion.TabIndex = 36;
            this.lblTipoIdentificacion.Text = "Tipo de identificacion";
            // 
            // edtFirma
            // 
            this.edtFirma.Location = new System.Drawing.Point(147, 50);
            this.edtFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtFirma.Name = "edtFirma";
            this.edtFirma.Properties.ReadOnly = true;
            this.edtFirma.Size = new System.Drawing.Size(301, 25);
            this.edtFirma.TabIndex = 10;
            // 
            // edtNombre
            // 
            this.edtNombre.Location = new System.Drawing.Point(147, 151);
            this.edtNombre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtNombre.Name = "edtNombre";
            this.edtNombre.Properties.MaxLength = 80;
            this.edtNombre.Size = new System.Drawing.Size(301, 22);
            this.edtNombre.TabIndex = 30;
            // 
            // glkTipoIdentificacion
            // 
            this.glkTipoIdentificacion.EditValue = "";
            this.glkTipoIdentificacion.Location = new System.Drawing.Point(147, 85);
            this.glkTipoIdentificacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkTipoIdentificacion.Name = "glkTipoIdentificacion";
            this.glkTipoIdentificacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoIdentificacion.Properties.DataSource = this.clitipoidentificacionBindingSource;
            this.glkTipoIdentificacion.Properties.DisplayMember = "tdt_descripcion_nbr";
            this.glkTipoIdentificacion.Properties.ValueMember = "tdt_id_idt";
            this.glkTipoIdentificacion.Properties.View = this.viewIdentificacion;
            this.glkTipoIdentificacion.Size = new System.Drawing.Size(301, 22);
            this.glkTipoIdentificacion.TabIndex = 20;
            this.glkTipoIdentificacion.EditValueChanged += new System.EventHandler(this.glkTipoIdentificacion_EditValueChanged);
            // 
            // clitipoidentificacionBindingSource
            // 
            this.clitipoidentificacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_tipo_identificacion);
            // 
            // viewIdentificacion
            // 
            this.viewIdentificacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.viewIdentificacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewIdentificacion.Name = "viewIdentificacion";
            this.viewIdentificacion.OptionsMenu.EnableColumnMenu = false;
            this.viewIdentificacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewIdentificacion.OptionsView.ShowColumnHeaders = false;
            this.viewIdentificacion.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "tdt_descripcion_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // edtContrasena
            // 
            this.edtContrasena.Location = new System.Drawing.Point(147, 183);
            this.edtContrasena.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtContrasena.Name = "edtContrasena";
            this.edtContrasena.Properties.MaxLength = 200;
            this.edtContrasena.Size = new System.Drawing.Size(301, 22);
            this.edtContrasena.TabIndex = 35;
            // 
            // edtIdentificacion
            // 
            this.edtIdentificacion.Location = new System.Drawing.Point(147, 119);
            this.edtIdentificacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtIdentificacion.Name = "edtIdentificacion";
            this.edtIdentificacion.Size = new System.Drawing.Size(301, 22);
            this.edtIdentificacion.TabIndex = 25;
            // 
            // btnAgregaFirma
            // 
            this.btnAgregaFirma.Image = PuntoVentas.Configuracion.Properties.Resources._13_Busqueda;
            this.btnAgregaFirma.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaFirma.Location = new System.Drawing.Point(455, 50);
            this.btnAgregaFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregaFirma.Name = "btnAgregaFirma";
            this.btnAgregaFirma.Size = new System.Drawing.Size(28, 25);
            this.btnAgregaFirma.TabIndex = 15;
            this.btnAgregaFirma.Click += new System.EventHandler(this.btnAgregaFirma_Click);
            // 
            // glkTipoFirma
            // 
            this.glkTipoFirma.EditValue = "";
            this.glkTipoFirma.Location = new System.Drawing.Point(147, 18);
            this.glkTipoFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkTipoFirma.Name = "glkTipoFirma";
            this.glkTipoFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoFirma.Properties.DataSource = this.tipoFirmaFacturaElectronicaBindingSource;
            this.glkTipoFirma.Properties.DisplayMember = "Nombre";
            this.glkTipoFirma.Properties.ValueMember = "Codigo";
            this.glkTipoFirma.Properties.View = this.viewFirma;
            this.glkTipoFirma.Size = new System.Drawing.Size(301, 22);
            this.glkTipoFirma.TabIndex = 5;
            // 
            // tipoFirmaFacturaElectronicaBindingSource
            // 
            this.tipoFirmaFacturaElectronicaBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.TipoFirmaFacturaElectronica);
            // 
            // viewFirma
            // 
            this.viewFirma.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.viewFirma.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewFirma.Name = "viewFirma";
            this.viewFirma.OptionsMenu.EnableColumnMenu = false;
            this.viewFirma.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewFirma.OptionsView.ShowColumnHeaders = false;
            this.viewFirma.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Nombre";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // lblCargarFirma
            // 
            this.lblCargarFirma.Location = new System.Drawing.Point(68, 55);
            this.lblCargarFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCargarFirma.Name = "lblCargarFirma";
            this.lblCargarFirma.Size = new System.Drawing.Size(73, 16);
            this.lblCargarFirma.TabIndex = 1;
            this.lblCargarFirma.Text = "Cargar firma";
            // 
            // lblTipoFirma
            // 
            this.lblTipoFirma.Location = new System.Drawing.Point(64, 21);
            this.lblTipoFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoFirma.Name = "lblTipoFirma";
            this.lblTipoFirma.Size = new System.Drawing.Size(77, 16);
            this.lblTipoFirma.TabIndex = 0;
            this.lblTipoFirma.Text = "Tipo de firma";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkFE);
            this.panelControl1.Controls.Add(this.grpFE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(649, 443);
            this.panelControl1.TabIndex = 2;
            // 
            // ofdArchivo
            // 
            this.ofdArchivo.FileName = "openFileDialog1";
            // 
            // chkPermiteFeSegundaMoneda
            // 
            this.chkPermiteFeSegundaMoneda.Location = new System.Drawing.Point(127, 323);
            this.chkPermiteFeSegundaMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPermiteFeSegundaMoneda.Name = "chkPermiteFeSegundaMoneda";
            this.chkPermiteFeSegundaMoneda.Properties.Caption = "Permite la facturación electrónica en moneda secundaria";
            this.chkPermiteFeSegundaMoneda.Size = new System.Drawing.Size(348, 20);
            this.chkPermiteFeSegundaMoneda.TabIndex = 2;
            // 
            // FacturaElectronica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 443);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FacturaElectronica";
            this.Text = "FacturaElectronica";
            this.Leave += new System.EventHandler(this.FacturaElectronica_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.chkFE.Properties)).EndInit();
            this.grpFE.ResumeLayout(false);
            this.grpFE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorreoRemitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoIdentificacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipoidentificacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContrasena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIdentificacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoFirmaFacturaElectronicaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiteFeSegundaMoneda.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
