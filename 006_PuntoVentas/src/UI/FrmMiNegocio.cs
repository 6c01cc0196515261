/*
 * Edits the single business record (seg_negocio) and the first electronic-invoice configuration
 * row (con_configuracion_FE) inside a security-aware tab form. The constructor hides fields by
 * country, loads resource texts, then fills the controls from the record and binds the invoice row
 * to edtActividadEconomica. On save, CargarMiNegocio copies the controls into the entity, Guardar
 * validates and commits the invoice row first and then the business record. The field img carries
 * the chosen logo from the add and delete buttons to CargarMiNegocio, which turns it into bytes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Controladores;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.UI.Compartido;
using PuntoVentas.Common.Core;
using PuntoVentas.Configuracion.Core;

namespace PuntoVentas.UI
{
    public partial class FrmMiNegocio : FormularioTabSeguridad
    {
        /// <summary>
        /// Its entidades context is added to the base contexts; CargarMiNegocio also edits rows
        /// from it, so those edits reach the database through this controller.
        /// </summary>
        private readonly CtrlMiNegocio controladorMiNegocio = new CtrlMiNegocio();
        /// <summary>
        /// Null until a record exists; Guardar creates it for a first save and sets it back to null
        /// if the invoice commit fails.
        /// </summary>
        private seg_negocio miNegocio;
        /// <summary>
        /// Logo currently shown in the slider; set by the add button, cleared by the delete button,
        /// converted to bytes in CargarMiNegocio.
        /// </summary>
        private Image img;
        /// <summary>
        /// Supplies the invoice row bound through conconfiguracionFEBindingSource; its
        /// AceptarCambios commits that row in Guardar.
        /// </summary>
        ControladorGenerico<con_configuracion_FE> ctrlFE = new ControladorGenerico<con_configuracion_FE>(true, true);
        /// <summary>
        /// Read once when the form is built, so a change to the invoice setting while the form is
        /// open is not seen here.
        /// </summary>
        bool usaFE = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica;

        /// <summary>
        /// Order matters: controls must exist before PintarFormulario, and AsignarTextosAControles
        /// replaces the regimen items before CargarInformacion sets SelectedIndex, so the stored
        /// index refers to the resource list.
        /// </summary>
        public FrmMiNegocio(FrmSeguridad formSeguridad)
            : base(formSeguridad)
        {
            OnPermisoCambiado += PermisoCambiado;
            InitializeComponent();
            PintarFormulario();
            AsignarTextosAControles();
            InicializarControles();
            CargarInformacion();
            contextos.Add(controladorMiNegocio.entidades);
            EjecutaFuncionPrevia = CargarMiNegocio;
        }


        /// <summary>
        /// In Costa Rica grpWeb moves up into the tax ID row (its Y minus 4) and the tax ID,
        /// regimen and grpCasa are hidden; grpCasa also holds the head-office code, name and
        /// economic activity fields. Elsewhere only the address group is hidden.
        /// </summary>
        private void PintarFormulario()
        {
            if (PaisSistema.Pais == PaisEjecutando.CostaRica)
            {
                grpWeb.Location = new Point(grpWeb.Location.X, edtCedulaJuridica.Location.Y - 4);
                labelControl2.Visible = labelControl5.Visible = edtCedulaJuridica.Visible = grpCasa.Visible = cmbRegimen.Visible = false;

            }
            else
                grpDireccion.Visible = false;
            


        }


        /// <summary>
        /// A false permission disables the whole content panel and the save button; the lock button
        /// icon is refreshed only when a security form is attached.
        /// </summary>
        private void PermisoCambiado(bool permiso)
        {
            pnlContenedor.Enabled = permiso;
            btnGuardar.Enabled = permiso;

            if (Seguridad != null)
            {
                Seguridad.ActualizarIconoBoton(btnDesbloquearConfiguracion);
            }
        }

        private void CargarInformacion()
        {
            miNegocio = controladorMiNegocio.ObtenerDatos();
            
            
            // The binding source receives the first invoice row, or null when the table is empty.
            conconfiguracionFEBindingSource.DataSource = ctrlFE.ConexionDB.con_configuracion_FE.FirstOrDefault();
          
            // With no stored record the controls keep their designer and resource defaults.
            if (miNegocio != null)
            {
                edtNombreNegocio.Text = miNegocio.neg_nombre_dsc;
                edtCedulaJuridica.Text = miNegocio.neg_cedula_juridica;
                edtEmail.Text = miNegocio.neg_email;
                edtSitioWeb.Text = miNegocio.neg_sitio_web;
                // The stored regimen number is used directly as the list index, and
                // CargarMiNegocio writes (short)SelectedIndex back, so the two stay a round trip.
                cmbRegimen.SelectedIndex = Convert.ToInt32(miNegocio.neg_regimen);

                // Null head-office values become empty strings so the text boxes never receive
                // null.
                edtCodigoCM.Text = miNegocio.neg_codigo_casa_matriz_cod == null ? "" : miNegocio.neg_codigo_casa_matriz_cod;
                edtNombreCM.Text = miNegocio.neg_nombre_casa_matriz_nbr == null ? "" : miNegocio.neg_nombre_casa_matriz_nbr;
                memDirecion.Text = miNegocio.neg_direccion_casa_matriz_dsl;

                if (miNegocio.neg_logotipo_img != null)
                {
                    // If the bytes cannot be turned into an image the slider stays empty and img
                    // stays null.
                    img = ImageByteConverter.ByteArrayToImage(miNegocio.neg_logotipo_img);
                    if (img != null)
                    {
                        imgImagenNegocio.Images.Add(img);
                    }
                }
                else
                {
                    imgImagenNegocio.Images.Clear();
                }    
            }

            // With invoicing on, the head-office code, name and email are marked as required on
            // load.
            if (usaFE)
            {
                ValidacionUtil.ValorRequerido(edtCodigoCM);
                ValidacionUtil.ValorRequerido(edtNombreCM);
                ValidacionUtil.ValorRequerido(edtEmail);
            }
        }

        /// <summary>
        /// Returns true only when the business record was saved. Field validation comes first, then
        /// the invoicing checks, which show their own warning; for a new record the entity is
        /// created here and filled by CargarMiNegocio, since the earlier call returned early.
        /// </summary>
        public override bool Guardar()
        {
            if (!informacionValida())
            {
                return false;
            }

            if (!ValidaFacturaElectronica())
            {

                ValidacionUtil.ValorRequerido(edtCodigoCM);
                ValidacionUtil.ValorRequerido(edtNombreCM);
                ValidacionUtil.ValorRequerido(edtEmail);
                return false;
            }
            else {

                if (usaFE)
                {
                    ValidacionUtil.ValorRequerido(edtCodigoCM);
                    ValidacionUtil.ValorRequerido(edtNombreCM);
                    ValidacionUtil.ValorRequerido(edtEmail);

                }

                try
                {
                    bool esNuevo = miNegocio == null;

                    if (esNuevo)
                    {
                        miNegocio = new seg_negocio();
                        CargarMiNegocio();
                    }
                    string msg;
                    // The electronic-invoice row, including the economic activity code bound to
                    // edtActividadEconomica, is committed first. If it fails, the business record
                    // is not saved (a new one is dropped, so the next save inserts it) and the error is
                    // shown.
                    if (!ctrlFE.AceptarCambios(out msg))
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjError,
                            string.IsNullOrEmpty(msg) ? StringFormsUtil._segMsjErrorGuardarInfoMiNeg : msg,
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        if (esNuevo) miNegocio = null;
                        return false;
                    }
                    // Its boolean result alone chooses between the success and error dialogs.
                    bool modificoMiNegocio = controladorMiNegocio.GuardarInformacion(miNegocio, esNuevo);

                    if (modificoMiNegocio)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                            FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                        // Calls the configuration instance with true, where every other call in
                        // this form passes false.
                        Configuracion.Core.Configuracion.Instancia(true);
                        return true;
                    }

                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjErrorGuardarInfoMiNeg,
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);

                    return false;
                }
                catch
                {
                    // Any exception during the commit, the fill or the save ends here with the
                    // generic error dialog.
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjErrorGuardarInfoMiNeg,
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);

                    return false;
                }
            }




        }

        private bool CargarMiNegocio()
        {
            // With no record yet, Guardar creates the entity and fills it itself.
            if (miNegocio == null)
            {
                return true;
            }

            // When the conversion yields null the stored logo bytes are not touched; after the
            // delete button they are already null.
            byte[] imagen = ImageByteConverter.ImageToByteArray(img);

            miNegocio.neg_nombre_dsc = miNegocio.neg_nombre_dsc != edtNombreNegocio.Text ? edtNombreNegocio.Text : miNegocio.neg_nombre_dsc;
            miNegocio.neg_email = miNegocio.neg_email != edtEmail.Text ? edtEmail.Text : miNegocio.neg_email;
            miNegocio.neg_regimen = miNegocio.neg_regimen != (short)cmbRegimen.SelectedIndex ? (short)cmbRegimen.SelectedIndex : miNegocio.neg_regimen;
            miNegocio.neg_cedula_juridica = miNegocio.neg_cedula_juridica != edtCedulaJuridica.Text ? edtCedulaJuridica.Text : miNegocio.neg_cedula_juridica;
            miNegocio.neg_sitio_web = miNegocio.neg_sitio_web != edtSitioWeb.Text ? edtSitioWeb.Text : miNegocio.neg_sitio_web;
            miNegocio.neg_codigo_casa_matriz_cod = edtCodigoCM.Text;
            miNegocio.neg_nombre_casa_matriz_nbr = edtNombreCM.Text;
            miNegocio.neg_direccion_casa_matriz_dsl = memDirecion.Text.Trim();

            if (imagen != null)
            {
                if (miNegocio.neg_logotipo_img != null)
                {
                    // Identical bytes keep the existing array; any difference replaces it.
                    miNegocio.neg_logotipo_img = miNegocio.neg_logotipo_img.SequenceEqual(imagen)
                        ? miNegocio.neg_logotipo_img
                        : imagen;
                }
                else if (miNegocio.neg_logotipo_img == null)
                {
                    miNegocio.neg_logotipo_img = imagen;
                }
            }

            // Regimen index 1 switches on line totals with tax and summarized ticket totals, both
            // in the database rows tracked by the controller and in the in-memory configuration;
            // choosing index 0 later does not switch them off.
            if (miNegocio.neg_regimen == 1)
            {
                var con_avanzadas_facturacion = controladorMiNegocio.entidades.con_avanzadas_facturacion.FirstOrDefault();

                if (con_avanzadas_facturacion != null)
                {
                    con_avanzadas_facturacion.avf_mostrar_total_linea_ivi_boo = 1;
                    Configuracion.Core.Configuracion.Instancia(false).Facturacion.MostrarTotalLineaConIV = true;
                }

                var con_impresion = controladorMiNegocio.entidades.con_impresion.FirstOrDefault();

                if (con_impresion != null)
                {
                    con_impresion.cim_imprime_totales_resumidos_ticket_boo = 1;
                    con_impresion.cim_muestra_linea_con_impuesto_boo = 1;

                    Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeTotalesResumidos = true;
                    Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeLineaTicketConImpuestos = true;
                }
            }

            // The in-memory regimen is updated here even if the save that follows fails
            // validation.
            Configuracion.Core.Configuracion.Instancia(false).General.Regimen = miNegocio.neg_regimen;        

            return true;
        }

        /// <summary>
        /// CargarMiNegocio runs before Guardar so an existing entity already holds the edited
        /// values when it is saved; Guardar's result is ignored.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            CargarMiNegocio();
            Guardar();
        }

        /// <summary>
        /// Applies only when invoicing is on. Checks run in order and the first failure shows its
        /// warning and returns false: the trimmed code must be exactly 3 characters (" 01 " trims
        /// to "01", length 2, and fails), then the head-office name and the email must not be
        /// blank.
        /// </summary>
        private bool ValidaFacturaElectronica()
        {

            bool estado = true;

            if (usaFE)
            {

                if (edtCodigoCM.Text.Trim().Length != 3)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjCodigoDebeTener3Caracteres, FrmDialogo.ImagenDialogo.Advertencia,
                           FrmDialogo.BotonDialogo.Aceptar);
                    return estado = false;

                }
                if (edtNombreCM.Text.Trim() == "")
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjNombreCasaMatriz, FrmDialogo.ImagenDialogo.Advertencia,
                           FrmDialogo.BotonDialogo.Aceptar);
                    return estado = false;

                }
                if (edtEmail.Text.Trim() == "")
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjEmailCasaMatriz, FrmDialogo.ImagenDialogo.Advertencia,
                           FrmDialogo.BotonDialogo.Aceptar);
                    return estado = false;
                }

            }
            return estado;
        }

        private bool informacionValida()
        {
            // Every country but Costa Rica shows the tax ID and regimen (PintarFormulario) and
            // requires them with the name; Costa Rica requires the name and the address.
            if (PaisSistema.Pais != PaisEjecutando.CostaRica)
            {
                if (edtNombreNegocio.TieneValor() && edtCedulaJuridica.TieneValor()
                    &&
                    cmbRegimen.TieneValor())
                {

                    // The required marks are refreshed on success as well as on failure, so
                    // earlier error marks clear once the fields are filled.
                    edtNombreNegocio.ValorRequerido();
                    edtCedulaJuridica.ValorRequerido();
                    cmbRegimen.ValorRequerido();
                    return true;
                }
                edtNombreNegocio.ValorRequerido();
                edtCedulaJuridica.ValorRequerido();
                cmbRegimen.ValorRequerido();


                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            if (PaisSistema.Pais == PaisEjecutando.CostaRica)
            {
                if (edtNombreNegocio.TieneValor() && memDirecion.TieneValor())
                {

                    edtNombreNegocio.ValorRequerido();
                    memDirecion.ValorRequerido();
                    return true;
                }
                edtNombreNegocio.ValorRequerido();
                memDirecion.ValorRequerido();


                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
           else
            {
                return false;
                }
      
        }

        /// <summary>
        /// After a Yes answer the logo is removed from the slider, img and the entity; nothing
        /// reaches the database until the next save.
        /// </summary>
        private void btnBorrarLogotipo_Click(object sender, EventArgs e)
        {
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregBorrarLogotipo,
                FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.YesNo) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            imgImagenNegocio.Images.Clear();
            img = null;

            if (miNegocio != null)
            {
                miNegocio.neg_logotipo_img = null;
            }
        }

        private void btnAgregarLogotipo_Click(object sender, EventArgs e)
        {
            if (ofdSeleccionImagen.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var stream = ofdSeleccionImagen.OpenFile();
            // Integer division: a 512,999-byte file gives 512 and is accepted, a 513,000-byte file
            // gives 513 and is rejected.
            if ((stream.Length / 1000) > 512)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoRestriccionTamanoImgPerfil,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            try
            {
                // If the file is not a readable image the warning is shown and img keeps its
                // previous logo.
                img = Image.FromStream(stream);
                imgImagenNegocio.Images.Clear();
                imgImagenNegocio.Images.Add(img);
            }
            catch
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertFormatoIncorrecto,
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        private void FrmMiNegocio_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the business name field when the form first appears.
            edtNombreNegocio.Focus();
        }

        private void btnDesbloquearConfiguracion_Click(object sender, EventArgs e)
        {
            // Does nothing when no security form is attached.
            if (Seguridad != null)
            {
                Seguridad.SwitchSeguridad();
            }
        }

        /// <summary>
        /// Replaces designer texts and tooltips with resource strings; the regimen list is cleared
        /// and refilled from resources after its default value is set.
        /// </summary>
        private void AsignarTextosAControles()
        {
            ofdSeleccionImagen.Filter = StringFormsUtil._genFiltroImagenes;
            btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            btnBorrarLogotipo.ToolTip = StringFormsUtil._segTooltipBtnBorrarLogotipo;
            btnAgregarLogotipo.ToolTip = StringFormsUtil._segTooltipBtnInsertarLogotipo;

            cmbRegimen.ToolTip = StringFormsUtil._genTooltipCmbRegimenTrabajo;
            edtEmail.ToolTip = StringFormsUtil._segTootilpEdtEmailMiNegocio;
            edtCedulaJuridica.ToolTip = StringFormsUtil._genTooltipEdtCedJuridica;
            edtSitioWeb.ToolTip = StringFormsUtil._segTooltipEdtSitioWebMiNegocio;
            edtNombreNegocio.ToolTip = StringFormsUtil._segTooltipEdtNombreMiNegocio;
            imgImagenNegocio.ToolTip = StringFormsUtil._segTooltipEdtLogotipoMiNegocio;
            memDirecion.ToolTip = StringFormsUtil._gebTTDireccion;

            cmbRegimen.EditValue = StringFormsUtil._genValDefaultRegimen;
            cmbRegimen.Properties.Items.Clear();
            cmbRegimen.Properties.Items.AddRange(StringFormsUtil._genValDefaultValoresRegimen);

            labelControl5.Text = StringFormsUtil._genLblRegimen;
            labelControl4.Text = StringFormsUtil._genLblSitioWeb;
            labelControl3.Text = StringFormsUtil._genLblEmail;
            labelControl2.Text = StringFormsUtil._genLblCedulaJuridica;
            labelControl1.Text = StringFormsUtil._genLblNombre;
            lblDireccion.Text = StringFormsUtil._gebLblDireccion;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;

            lblCodigoCM.Text = StringFormsUtil._segLblCodigoCasaMatriz;
            lblNombreCM.Text = StringFormsUtil._segLblNombreCasaMatriz;
            edtCodigoCM.ToolTip = StringFormsUtil._segLblTTCodigoCasaMatriz;
            edtNombreCM.ToolTip = StringFormsUtil._segLblTTNombreCasaMatriz;
        }

        /// <summary>
        /// Keeps the content panel centred whenever the form is resized.
        /// </summary>
        private void FrmMiNegocio_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlContenedor);
        }

        /// <summary>
        /// Applies required styling and the email mask; the lengths match the designer except the
        /// head-office code, lowered from 150 to 100.
        /// </summary>
        private void InicializarControles()
        {
            edtNombreNegocio.ControlRequerido();
            edtCedulaJuridica.ControlRequerido();
            cmbRegimen.ControlRequerido();
            cmbRegimen.AplicarEstiloCombobox();
            memDirecion.ControlRequerido();
            MascarasUtil.AplicaMascaraCorreo(edtEmail);

            edtNombreNegocio.Properties.MaxLength = 150;
            edtCedulaJuridica.Properties.MaxLength = 15;
            edtEmail.Properties.MaxLength = 150;
            memDirecion.Properties.MaxLength = 300;
            edtSitioWeb.Properties.MaxLength = 150;

            edtCodigoCM.Properties.MaxLength = 100;
            edtNombreCM.Properties.MaxLength = 150;
            
        }

        private void cmbRegimen_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            
        }

        /// <summary>
        /// Cancel is always set to true, so this handler never lets the form close itself;
        /// _PermiteCerrar records whether closing was still permitted before this handler ran.
        /// </summary>
        private void FrmMiNegocio_FormClosing(object sender, FormClosingEventArgs e)
        {
            _PermiteCerrar = !e.Cancel;
            e.Cancel = true;
        }
    }
}
