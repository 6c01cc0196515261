using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Drawing;
using System.Windows.Forms;
using static PuntoVentas.Common.UI.FrmDialogo;
using static PuntoVentas.Common.Util.StringFormsUtil;
using static PuntoVentas.Common.Util.MascarasUtil;
using static PuntoVentas.Common.Util.ValidacionUtil;

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Formulario usado cuando el sistema se inicializa le brinda la opción al usuario de
    /// editar el nombre de la tienda y de la bodega, además de cambiar el usuario
    /// y contraseña por defecto
    /// </summary>

    public partial class FrmDefineNombresPrimerIngreso : DevExpress.XtraEditors.XtraForm
    {

        // SE TRAEN LOS OBJETOS DE LA CAPA SEGURIDAD
        GestorUsuarios gestor = new GestorUsuarios();
   
        // SE ALMACENAN LOS DATOS
        public string usuario;
        public string password;
        public string verificaPass;
        public string nombTienda;
        public string correo;
        public Bodega _bodega;

        // VARIABLES A UTILIZAR
        public string cuentaUsuario;
        public string passUsuario;
        public string passVerifUsuario;
        public bool usaPassSeguro;
        public string rangoPassSeguro;

        //FORMULARIO QUE LE GESTIONA AL USUARIO EL ALMACENAMIENTO DE LOS NUEVOS DATOS
        public FrmDefineNombresPrimerIngreso()
        {
            InitializeComponent();
            PintarControles();
            CargarIcono();
            // This must run before AsignarTextosAControles, because the password range label is
            // built from rangoPassSeguro, which is loaded here.
            otorgarValores();
            AsignarTextosAControles();
        }

        // SE COLOCAN LOS CAMPOS REQUERIDOS DE COLORES
        private void PintarControles()
        {
            ControlRequerido(edtUsuario);
            ControlRequerido(edtPassword);
            ControlRequerido(edtVerificaPass);
            ControlRequerido(edtNombBodega);
            ControlRequerido(edtNombTienda);
            ControlRequerido(edtCorreo);
            // The e-mail mask is applied after the required styling on the same editor.
            AplicaMascaraCorreo(edtCorreo);
        }

        // SE ASIGNA NOMBRE DE USUARIO Y TIENDA, EL LBLRANGO SE COMPLETA DE ACUERDO A UN REGISTRO EN LA BD
        private void otorgarValores()
        {
            edtUsuario.Text = gestor.ObtenerCuentaUsuario().usr_usuario_cre;
            edtNombTienda.Text = gestor.ObtenerNombreTienda();
            // The warehouse name starts from a resource default and is not read from gestor like
            // the store name.
            edtNombBodega.Text = _ingValDefaultBodPrimIngres;
            usaPassSeguro = gestor.UtilizaPasswordSeguro();
            // This is kept as text because it is only appended to label and message strings.
            rangoPassSeguro = gestor.CantidadCaracterPassSeguro(); 
        }

        // SE INVOCA A UN MÉTODO QUE VALIDA EL HABER COMPLETADO LOS CAMPOS OBLIGATORIOS, LUEGO
        // SE INGRESA LA INFORMACIÓN EN LOS CORRESPONDIENTES OBJETOS SEGUN TABLA EN LA BD Y SE GUARDA
        private void btnContinuar_Click(object sender, EventArgs e)
        {
            // This must run first. It creates _bodega, which the next line reads, and on the first
            // click _bodega would otherwise still be null.
            AsignaValorAVariables();

            if (infoRequeridaPresente(cuentaUsuario, passUsuario, passVerifUsuario, _bodega.Nombre, nombTienda, correo))
            {
                // This passes only when both entries are identical. When usaPassSeguro is set, the
                // password must also pass the gestor rule.
                if (passwordCoincide(passUsuario, passVerifUsuario, usaPassSeguro))
                {

                    // SE ASIGNA LOS VALORES QUE INGRESA EL USUARIO 
                    var passwordActual = Convert.ToString(_genPasswordDefault);
                    var resPass = Convert.ToString(edtPassword.EditValue);
                    var resPassVerific = Convert.ToString(edtVerificaPass.EditValue);
                    var usuarioNuevo = edtUsuario.Text;

                    // EL DATO DE ACTUALIZAR USUARIO SE ENVIA EN UN OBJETO, PARA LUEGO SER PROCESADO EN SEGURIDAD
                    var varUsuario = new UsuarioCambioPassword
                    {
                        PasswordActual = passwordActual,
                        NuevoPassword = resPass,
                        ConfirmacionNuevoPassword = resPassVerific,
                        IdUsuario = new Guid("75825621-2925-4b98-ae7b-1d604453e071")
                    };

                    // The first Guid here must stay the same as IdUsuario in varUsuario. Both
                    // calls refer to the same account.
                    if (gestor.ActualizaNombPrimIng(new Guid("75825621-2925-4b98-ae7b-1d604453e071"), new Guid("2B6116E5-AF4C-4076-8C44-0DEB311E6383"), nombTienda, _bodega, varUsuario, usuarioNuevo, correo))
                    { new FrmDialogo().Show(_genTitMsjCYLERIX, _genMsjInfoGuardadaCorrectamente, ImagenDialogo.Informacion, BotonDialogo.Ok); DialogResult = DialogResult.OK; Close(); }
                    else
                    { new FrmDialogo().Show(_genTitMsjError, _genMsjErrorInfoGuardadaIncorrectamente, ImagenDialogo.Error, BotonDialogo.Ok);}
                }

                else if (usaPassSeguro)
                {
                    // The character count is read again from gestor rather than taken from
                    // rangoPassSeguro. The message shows whatever the store returns at this
                    // moment.
                    string mostrar = _passMsjErrorPassInvalidoSeguridad + gestor.CantidadCaracterPassSeguro();
                    new FrmDialogo().Show(_genTitMsjError, mostrar, ImagenDialogo.Error, BotonDialogo.Ok);
                    // Both password fields are cleared on every failure, so the user must retype
                    // them together.
                    LimpiaCamposPassword();
                }
                else
                {
                    new FrmDialogo().Show(_genTitMsjError, _ingsMsjErrorPassDiferentPrimIngres, ImagenDialogo.Error, BotonDialogo.Ok);
                    LimpiaCamposPassword();
                }
            }
            else
                new FrmDialogo().Show(_genTitMsjCYLERIX, _genMsjAlertCompletarCamposRequeridos, ImagenDialogo.Informacion, BotonDialogo.Ok);
        }

        // ASIGNACIÓN DE VALOR A VARIABLES
        private void AsignaValorAVariables()
        {
            // Text is read straight from the editors, so an untouched field yields the empty
            // string that the required check tests for.
            cuentaUsuario = edtUsuario.Text;
            passUsuario = edtPassword.Text;
            passVerifUsuario = edtVerificaPass.Text;
            nombTienda = edtNombTienda.Text;
            correo = edtCorreo.Text;
            // The warehouse is always saved as the main one. Only its name comes from the form.
            _bodega = new Bodega { Nombre = edtNombBodega.Text, EsBodegaPrincipal = true };
        }

        // LIMPIA CAMPOS DE PASSWORD Y VERIFICACION
        private void LimpiaCamposPassword()
        {
            // After clearing, the fields are marked as required again so their required styling
            // returns.
            edtPassword.Text = "";
            edtVerificaPass.Text = "";
            edtPassword.ValorRequerido();
            edtVerificaPass.ValorRequerido();
            edtPassword.Focus();
        }

        // SE VALIDAN QUE LOS CAMPOS REQUERIDOS PARA EL INGRESO SE ENCUENTREN COMPLETOS
        private bool infoRequeridaPresente(string pCuenta, string pPassword, string pPassword2, string pNombBodega, string pNombTienda, string correo)
        {
            // Only the exact empty string counts as missing, so a field holding just spaces passes
            // this check.
            bool completaInformacion = pCuenta != "" && pPassword != "" && pPassword2 != "" && pNombBodega != "" && pNombTienda != "" && correo != "";

            // All six editors are highlighted whenever any one is empty, not just the empty ones.
            if (!completaInformacion)
            {
                ResaltaControl(edtUsuario);
                ResaltaControl(edtPassword);
                ResaltaControl(edtVerificaPass);
                ResaltaControl(edtNombBodega);
                ResaltaControl(edtNombTienda);
                ResaltaControl(edtCorreo);
            }
            return completaInformacion; 
        }

        // SE VALIDA QUE EL PASSWORD COINCIDA Y CUMPLA LO PERMITIDO POR EL SISTEMA
        private bool passwordCoincide(string pPassword, string pVerificacionPass, bool pUsaPassSeguro)
        {
            bool coincidenPasswords = false;
            // This assigns and tests in one step. If the two entries differ, the result stays
            // false. If they match and secure passwords are on, PasswordValido alone decides the
            // result.
            if (coincidenPasswords = pPassword.Equals(pVerificacionPass))
            {
                if (pUsaPassSeguro)
                {
                    coincidenPasswords = gestor.PasswordValido(pPassword);
                }
            }
            return coincidenPasswords;
        }

        //ASIGNAR TEXTOS A CONTROLES
        private void AsignarTextosAControles()
        {
            lblSaludo.Text = _ingTextLblSaludoPrimIngres;
            lblSaludo2.Text = _ingTextLblSaludo2PrimIngres;
            grpUsuario.Text = _ingTextGrpUsuarioPrimIngres;
            grpPassword.Text = _ingTextGrpPasswordPrimIngres;
            grpValidaPassword.Text = _ingTextGrpValidaPasswordPrimIngres;
            grpTienda.Text = _ingTextGrpTiendaPrimIngres;
            grpBodega.Text = _ingTextGrpBodegaPrimIngres;
            grpCorreoElectronico.Text = _ingTextGrpCorreoPrimIngres;
            btnContinuar.Text = _ingTextBtnContPrimIngres;
            lblRangoPass.Text = _ingTextLblRangoPassPrimIngres + rangoPassSeguro;

            edtUsuario.ToolTip = _ingTooltipEdtUsuarioPrimIngres;
            edtPassword.ToolTip = _ingTooltipEdtPasswordPrimIngres;
            edtVerificaPass.ToolTip = _ingTooltipEdtVerifPassPrimIngres;
            edtNombTienda.ToolTip = _ingTooltipEdtTiendaPrimIngres;
            edtNombBodega.ToolTip = _ingTooltipEdtBodegaPrimIngres;
            edtCorreo.ToolTip = _ingTooltipEdtCorreoPrimIngres;
            btnContinuar.ToolTip = _ingTooltipBtnContPrimIngres;
        }

        //CARGA ICONO A FORMULARIO
        private void CargarIcono()
        {
            Icon = Resources.PV7;
        }

        //PARA SALIR DE LA APLICACIÓN
        private void FrmDefineNombresPrimerIngreso_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that did not come through a successful save ends the whole application.
            // The success path sets DialogResult to OK before calling Close so that startup can
            // continue.
            if (DialogResult != DialogResult.OK)
            {
                Application.Exit();
            }
        }

        private void FrmDefineNombresPrimerIngreso_Shown(object sender, EventArgs e)
        {
            // Focusing and selecting the suggested account name lets the user overwrite it by
            // simply typing.
            edtUsuario.Focus();
            edtUsuario.SelectAll();
        }

    }
}
