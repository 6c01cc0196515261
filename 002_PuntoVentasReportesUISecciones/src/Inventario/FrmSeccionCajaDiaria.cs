/*
 * Hosts the daily-cash report section: a list on the left picks a report, and that report's form
 * is embedded in the panel on the right. Picking an item closes the previous report, checks access
 * for the user's first profile, and then either embeds and shows the new form or shows a denial
 * dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.UI.Secciones.Vendedores;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario
{
    public partial class FrmSeccionCajaDiaria : XtraForm
    {
        /// <summary>
        /// Report form now embedded in pnlReportes. It is closed on the next selection, so only one
        /// is shown at a time.
        /// </summary>
        private Form currentForm;
        private Usuario usuarioLogeado;

        public FrmSeccionCajaDiaria(Usuario usuario)
        {
            InitializeComponent();
            ListaEstilo.EstiloLinea(lstReportes);
            usuarioLogeado = usuario;
        }

        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentForm != null)
            {
                currentForm.Close();
            }

            var seleccion = lstReportes.SelectedIndex;
            // Only index 0 is handled. Any other index closes the old report and shows nothing.
            switch (seleccion)
            {
                case 0:
                    MostrarReporteVendedores();
                    break;
            }
        }

        private void MostrarReporteVendedores()
        {
            // Only the first profile is consulted, so Perfiles must hold at least one entry.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_REPORTE_VENDEDOR))
            {
                var form = new ReporteVendedores();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }
    }
}
