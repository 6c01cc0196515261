/*
 * Shows and edits the secure-password settings: the first con_constrasena_segura record is bound
 * through bsContrasenaSegura to a checkbox and four spin editors for expiry days, minimum and
 * maximum length, and inactivity minutes. The checkbox drives ValidaCheck, which enables or
 * disables the four editors together. Unchecking it after the screen has loaded asks the user to
 * confirm, and a refusal puts the check back. The pantallaCargada flag separates the silent first
 * pass from later user changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal partial class ContrasenaSegura : SeccionConfiguracion
    {
        private static ContrasenaSegura instancia;
        private bool pantallaCargada;

        /// <summary>
        /// Builds a new section on every call and stores it in the static field, replacing any
        /// earlier one.
        /// </summary>
        public static ContrasenaSegura Instancia(EntidadesAccesoDatos.CYLERIXEntities conexion)
        {
            instancia = new ContrasenaSegura(conexion);
            return instancia;
        }

        public ContrasenaSegura(EntidadesAccesoDatos.CYLERIXEntities conexion) : base(conexion)
        {
            InitializeComponent();
            AsignarTextoControles();
            // FirstOrDefault yields null when the table has no rows.
            bsContrasenaSegura.DataSource = new ControladorGenerico<EntidadesAccesoDatos.con_constrasena_segura>(ConexionDB).GetFuenteDatos().FirstOrDefault();
            // Runs before pantallaCargada is set, so a stored unchecked value disables the editors
            // without showing the confirmation dialog.
            ValidaCheck();
            pantallaCargada = true;
        }

        private void AsignarTextoControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(pnlPrincipal.Controls);
            lblCantidad.Text = StringFormsUtil._confLblCantidad;
            lblDias.Text = StringFormsUtil._confLblDias;
            lblMaximo.Text = StringFormsUtil._confLblMaximo;
            lblMinimo.Text = StringFormsUtil._confLblMinimo;
            lblMinutos.Text = StringFormsUtil._confMinutos;
            lblTiempo.Text = StringFormsUtil._confLblTiempoInac;
            lblVencimiento.Text = StringFormsUtil._confLblVencimiento;
            chkSecpass.Text = StringFormsUtil._confTextCheck;
            chkSecpass.ToolTip = StringFormsUtil._confchkSecpassToolTip;
            spnDias.ToolTip = StringFormsUtil._confspnDiasToolTip;
            spnCaracMin.ToolTip = StringFormsUtil._confspnCaracMinToolTip;
            spnCaracMax.ToolTip = StringFormsUtil._confspnCaracMaxToolTip;
            spnInactividad.ToolTip = StringFormsUtil._confspnInactividadToolTip;
            lblMensaje.Text = StringFormsUtil._conflblMensaje;
            Text = StringFormsUtil._confTextFrmContrasenasSeg;
        }

        private void desahabilita()
        {
            spnCaracMax.Enabled = false;
            spnCaracMin.Enabled = false;
            spnDias.Enabled = false;
            spnInactividad.Enabled = false;
        }
        private void habilita()
        {
            spnCaracMax.Enabled = true;
            spnCaracMin.Enabled = true;
            spnDias.Enabled = true;
            spnInactividad.Enabled = true;
        }
        private void ValidaCheck()
        {
            if (chkSecpass.Checked)
            {
                habilita();
            }
            else
            {
                // Only changes made after construction reach the dialog, because the flag is still
                // false during load.
                if (pantallaCargada)
                {
                    var frmDialogo = new FrmDialogo();
                    var resultado = frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confPregDeshabilitaClaveSegura, FrmDialogo.ImagenDialogo.Advertencia,
                        FrmDialogo.BotonDialogo.SiNo);
                    if (resultado == DialogResult.Yes)
                    {
                        desahabilita();
                    }
                    else
                    {
                        // The binding updates on property change, so unchecking already wrote
                        // false to the record. Re-checking writes true back and re-enters
                        // ValidaCheck through the checked branch, which leaves the editors
                        // enabled.
                        chkSecpass.Checked = true;
                    }
                }
                else
                {
                    desahabilita();
                }
            }

        }
        /// <summary>
        /// Wired in the designer, so it fires for user clicks and also for code changes, such as
        /// the reset after a refused confirmation.
        /// </summary>
        private void chkSecpass_CheckedChanged(object sender, EventArgs e)
        {
            ValidaCheck();
        }
    }
}
