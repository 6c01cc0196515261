/*
 * Embeds the cash-register history reports in a panel next to a list of their three variants.
 * Selecting an entry closes the form shown before it. The code then checks a permission on
 * GestorUsuarios.UsuarioLogeado rather than on the user passed in, and embeds a
 * frmReporteHistoricoDetallado built with the matching TipoReporte. A denied permission shows a
 * warning instead.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.UI.Secciones.CajaDiaria;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using DevExpress.XtraEditors;
using Form = System.Windows.Forms.Form;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario
{
    public partial class FrmSeccionHistoricoCajas : XtraForm
    {
        #region Atributos
        /// <summary>
        /// The last embedded form; it is closed before any new selection is handled.
        /// </summary>
        private Form currentForm;
        private Usuario usuarioLogeado = null;
        #endregion

        #region Constructor
        public FrmSeccionHistoricoCajas(Usuario usuario)
        {
            InitializeComponent();
            ListaEstilo.EstiloLinea(lstReportes);
            usuarioLogeado = usuario;
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Positions map to list order: 0 by date detailed, 1 detailed daily totals, 2 summarized
        /// daily totals.
        /// </summary>
        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous form closes before the permission check, so a denial leaves the panel
            // empty.
            if (currentForm != null) { currentForm.Close(); }
            switch (lstReportes.SelectedIndex)
            {
                case 0:	
                    MostrarReporFechaDetallado();
                    break;
                case 1:
                    MostrarReporFechaDetalladoDias();
                    break;
                case 2:	
                    MostrarReporFechaResumen();
                    break;
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Muestra el reporte histórico detallado por fecha.
        /// </summary>
        private void MostrarReporFechaDetallado()
        {
            // Each variant has its own permission method. All three open the same form class and
            // differ only in the TipoReporte value passed to it.
            if (GestorUsuarios.UsuarioLogeado.ReporteDetalladofecha())
            {
                var form = new frmReporteHistoricoDetallado(frmReporteHistoricoDetallado.TipoReporte.Detallado);
                // Embedding precedes Show so the report renders inside pnlReportes.
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }

        /// <summary>
        /// Muestra reporte detallado agrupado por días.
        /// </summary>
        private void MostrarReporFechaDetalladoDias()
        {
            if (GestorUsuarios.UsuarioLogeado.ReporteDetalladoTotalDias())
            {
                var form = new frmReporteHistoricoDetallado(frmReporteHistoricoDetallado.TipoReporte.DetalladoDias);
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }

        /// <summary>
        /// Muestra el reporte por resumen.
        /// </summary>
        private void MostrarReporFechaResumen() 
        {
            if (GestorUsuarios.UsuarioLogeado.ReporteResumidoTotalDias())
            {
                // The Resumen type gives the summarized variant shown as the third list entry.
                var form = new frmReporteHistoricoDetallado(frmReporteHistoricoDetallado.TipoReporte.Resumen);
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }

        #endregion
    }
}
