/*
 * Shows the bank reports section: a list of report names on the left and a panel where the chosen
 * report form is embedded. Selecting an entry closes the form shown before it. For the first
 * entry, it embeds the account movements report, but only when the license version value is at
 * least 20 and the logged-in user has that report permission. Otherwise a dialog explains why
 * nothing opens.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Licencia;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Reportes.UI.Secciones.Bancos
{
    public partial class FrmSeccionBanco : XtraForm
    {
        /// <summary>
        /// Report form currently embedded in pnlReportes, closed on the next selection change.
        /// </summary>
        private Form currentForm;
        private Usuario usuarioLogeado;

        public FrmSeccionBanco(Usuario usuario)
        {
            InitializeComponent();
            ListaEstilo.EstiloLinea(lstReportes);
            usuarioLogeado = usuario;
        }

        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Closing first keeps at most one embedded report in the panel at a time, and any
            // index other than 0 leaves the panel empty.
            if (currentForm != null)
                currentForm.Close();

            var indice = lstReportes.SelectedIndex;
            if (indice == 0)
            {
                MostrarReporteMovimientosCuenta();
            }
        }

        private void MostrarReporteMovimientosCuenta()
        {
            if ((int)VersionPV7.VersionLic >= 20)
            {
                // The user check runs only after the license check passes, so an insufficient
                // license shows the version message even to permitted users.
                if (usuarioLogeado.ReporteMovimientosCuentasBancarias())
                {
                    var frmReporteMovimientosCuenta = new FrmReporteMovimientosCuenta();
                    IncrustarFormulario.InscrustarEnPanel(frmReporteMovimientosCuenta, pnlReportes);
                    frmReporteMovimientosCuenta.Show();
                    currentForm = frmReporteMovimientosCuenta;
                }
                else
                {
                    var formularioDialogo = new FrmDialogo();
                    formularioDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado,
                        FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            else
            {
                // Centered on screen, unlike the permission dialog, which keeps FrmDialogo's
                // default start position.
                var formularioDialogo = new FrmDialogo
                {
                    StartPosition = FormStartPosition.CenterScreen
                };

                formularioDialogo.Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMSjFuncionNODisponibleVersion, FrmDialogo.ImagenDialogo.Informacion,
                    FrmDialogo.BotonDialogo.Aceptar);
            }
        }

    }
}
