/*
 * Hosts the security and catalog report section: the left list offers user, profile, country,
 * communication type and zone reports, and picking one embeds the matching form in the right
 * panel. The constructor trims the list to the first two reports when the license version is
 * LibreGratis. The selection handler closes the current form and maps the index to a Mostrar
 * method. That method checks access for the user's first profile and either embeds and shows the
 * report or shows a denial dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Licencia;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario
{
    public partial class FrmSeccionSeguridad : XtraForm
    {
        /// <summary>
        /// Report form currently embedded in pnlReportes. It is closed before each new selection,
        /// so at most one stays open in the panel.
        /// </summary>
        private Form currentForm;
        /// <summary>
        /// Every access check uses only its first profile, so Perfiles needs at least one entry.
        /// </summary>
        private Usuario usuarioLogeado;

        public FrmSeccionSeguridad(Usuario usuario)
        {
            InitializeComponent();
            ListaEstilo.EstiloLinea(lstReportes);
            usuarioLogeado = usuario;
            // Must run after InitializeComponent, which fills the seven Designer items that this
            // call may replace.
            OcultarReportes();
        }

        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentForm != null)
            {
                // Closing happens before the access check, so a denied choice still removes the
                // previous report and leaves the panel empty.
                currentForm.Close();
            }

            // Cases 0 to 6 follow the Designer item order. The LibreGratis list holds only 0 and
            // 1, and those name the same two reports, so the mapping still holds.
            var seleccion = lstReportes.SelectedIndex;
            switch (seleccion)
            {
                case 0:
                    MostrarReporteUsuariosTienda();
                    break;
                case 1:
                    MostrarReporteDetallePerfiles();
                    break;
                case 2:
                    MostrarReportePaises();
                    break;
                case 3:
                    MostrarReporteTipoComunicaciones();
                    break;
                case 4:
                    MostrarReporteZonas();
                    break;
                case 5:
                    MostrarReporteZonasGeograficas();
                    break;
                case 6:
                    MostrarReporteZonasAdministrativas();
                    break;
            }
        }

        private void MostrarReporteUsuariosTienda()
        {
            // Access ids come from named Modulo constants, one per report. A denial shows the
            // permission dialog and leaves currentForm unchanged.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_POR_USUARIO))
            {
                // Each Mostrar method follows the same steps: create the form, embed it in
                // pnlReportes, Show it, then record it as currentForm.
                var form = new ReporteUsuariosTienda();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }

        private void MostrarReporteDetallePerfiles()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_POR_PERFIL))
            {
                var form = new ReporteDetallePerfiles();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }
        
        /// <summary>
        /// Declared out of list order; it serves index 4, which comes after the country and
        /// communication-type cases.
        /// </summary>
        private void MostrarReporteZonas()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_CAT_ZONA))
            {
                var form = new ReporteZonas();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }

        private void MostrarReportePaises()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_CAT_PAISES))
            {
                var form = new ReportePaises();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }

        private void MostrarReporteTipoComunicaciones()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_CAT_TIPO_COMUNICACION))
            {
                var form = new ReporteTiposComunicacion();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }

        private void MostrarReporteZonasGeograficas()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_CAT_ZONA_GEOGRAFICA))
            {
                var form = new ReporteZonasGeograficas();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }

        private void MostrarReporteZonasAdministrativas()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_CAT_ZONA_ADM))
            {
                var form = new ReporteZonasAdministrativas();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                currentForm = form;
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.btnAceptar);
        }
        private void OcultarReportes()
        {
            // With the LibreGratis license, only the user-per-store and profile-detail reports
            // stay listed. Any other version keeps all seven Designer items.
            if (VersionPV7.VersionLic == Versiones.LibreGratis)
            {
                // Clearing first stops the two kept entries from being added a second time beside
                // the originals.
                lstReportes.Items.Clear();
                lstReportes.Items.AddRange(new object[] {
            "Reporte de Usuarios por Tienda",
            "Reporte Detalle de Perfiles"});
                
            }
        }
    }
}
