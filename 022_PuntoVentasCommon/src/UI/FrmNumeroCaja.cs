/*
 * Asks for a cash register number for this computer and stores it in a new record tied to the
 * machine name. Accepting passes the spin editor's value to AsignarCaja, which commits the record,
 * optionally reports the outcome, and then refreshes the logged-in user's register number and
 * register id from the database. Cancelling ends the whole process, and the window's close button
 * is disabled, so the dialog can only be left through its two buttons.
 */
using System;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Common.UI
{
    public partial class FrmNumeroCaja : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Window class style added in CreateParams to disable the title bar close button.
        /// </summary>
        const int CP_NOCLOSE_BUTTON = 0x200;

        public FrmNumeroCaja()
        {
            InitializeComponent();

            this.lblMensaje.Text = StringFormsUtil._MsjInicioTerminal;
            this.lblCaja.Text = StringFormsUtil._lblNumeroCaja;
            this.btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            this.btnAceptar.ToolTip = StringFormsUtil._MsjAceptarCambios;
            this.btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            this.btnCancelar.ToolTip = StringFormsUtil._genTooltipBtnCancelar;
            this.edtCaja.ToolTip = StringFormsUtil._MsjTTAsignarNumeroCaja;
            this.Text = StringFormsUtil._MsjAsignarCajaFormTitle;

        }

        /// <summary>
        /// asgina la caja a esa terminal
        /// </summary>
        public void AsignarCaja(short numero, bool muestraAviso)
        {
            ControladorGenerico<con_caja_diaria_numero_caja> controlador = new ControladorGenerico<con_caja_diaria_numero_caja>();

            con_caja_diaria_numero_caja asignarNumeroCaja = controlador.ConexionDB.con_caja_diaria_numero_caja.Create();

            asignarNumeroCaja.cnc_nombre_terminal_nbr = Environment.MachineName;
            asignarNumeroCaja.cnc_numero_caja_cte = numero;
            // A null or empty print path falls back to TICKET.TXT.
            asignarNumeroCaja.cnc_url_impresion_dsl = (asignarNumeroCaja.cnc_url_impresion_dsl == string.Empty || asignarNumeroCaja.cnc_url_impresion_dsl == null) ? "TICKET.TXT" : asignarNumeroCaja.cnc_url_impresion_dsl;

            // The record is only queued here; AceptarCambios commits it and reports any failure
            // through mensaje.
            controlador.ConexionDB.con_caja_diaria_numero_caja.Add(asignarNumeroCaja);
            string mensaje = "";

            if (controlador.AceptarCambios(out mensaje))
            {
                if (muestraAviso) new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                GestorUsuarios gestorUsuarios = new GestorUsuarios();
                // Session fields are refreshed only when a user is already logged in;
                // ObtenerNumeroCaja reads the number back through the same connection and returns
                // the register id through its out parameter.
                if (GestorUsuarios.UsuarioLogeado != null)
                {
                    Guid? idCajaRegistradora;
                    idCajaRegistradora = null;
                    GestorUsuarios.UsuarioLogeado.NumeroCaja = gestorUsuarios.ObtenerNumeroCaja(controlador.ConexionDB, out idCajaRegistradora);
                    GestorUsuarios.UsuarioLogeado.idCajaRegistradora = idCajaRegistradora;
                }
            }
            else
            {
                if (muestraAviso) new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Ok);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The spin editor limits input to 1..32767, so the text fits Int16; the form closes
            // whether or not saving succeeded.
            AsignarCaja(System.Convert.ToInt16(edtCaja.Text), true);
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Dispose();
            // Cancelling terminates the application with exit code 0 rather than returning to the
            // caller.
            Environment.Exit(0);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CP_NOCLOSE_BUTTON;
                return cp;
            }
        }
    }
}
