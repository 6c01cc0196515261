/*
 * Shows a list of report entries on the left and embeds the chosen report form in the panel on the
 * right. Each new selection first closes the form embedded before it, so only one report is open
 * at a time. Entry 0 opens the apartados report, but only if the logged-in user's first profile
 * has access to that module; otherwise a permission-denied dialog appears. The user given to the
 * constructor is kept and passed on to the embedded report.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Reportes.UI.Secciones.Apartados
{
    /// <summary>
    /// Sección de reportes de apartados: lista a la izquierda y el reporte elegido incrustado en el panel.
    /// </summary>
    public class FrmSeccionApartados : XtraForm
    {
        /// <summary>
        /// The form currently embedded in pnlReportes. It stays null until the first report is
        /// shown.
        /// </summary>
        private Form currentForm;
        private Usuario usuarioLogeado;
        private ListBoxControl lstReportes;
        private PanelControl pnlReportes;

        public FrmSeccionApartados(Usuario usuario)
        {
            InitializeComponent();
            lstReportes.EstiloLinea();
            usuarioLogeado = usuario;
        }

        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous report is closed before anything new is shown, even when the new
            // selection opens nothing.
            if (currentForm != null)
                currentForm.Close();

            if (lstReportes.SelectedIndex == 0)
                MostrarReporteApartados();
        }

        private void MostrarReporteApartados()
        {
            // Access is decided by the first profile in Perfiles alone.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_GEN_APARTADOS))
            {
                var frmReporte = new FrmReportesApartados(usuarioLogeado);
                // The form is embedded before Show so that it appears inside the panel. It is then
                // kept in currentForm so that the next selection closes it.
                IncrustarFormulario.InscrustarEnPanel(frmReporte, pnlReportes);
                frmReporte.Show();
                currentForm = frmReporte;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado,
                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        private void InitializeComponent()
        {
            lstReportes = new ListBoxControl();
            pnlReportes = new PanelControl();
            SuspendLayout();
            lstReportes.Dock = DockStyle.Left;
            lstReportes.Items.AddRange(new object[] { "Reporte de apartados" });
            lstReportes.Name = "lstReportes";
            lstReportes.Size = new System.Drawing.Size(450, 474);
            lstReportes.SelectedIndexChanged += lstReportes_SelectedIndexChanged;
            pnlReportes.Dock = DockStyle.Fill;
            pnlReportes.Name = "pnlReportes";
            ClientSize = new System.Drawing.Size(1011, 474);
            Controls.Add(pnlReportes);
            Controls.Add(lstReportes);
            Name = "FrmSeccionApartados";
            Text = "FrmSeccionApartados";
            ResumeLayout(false);
        }
    }
}
