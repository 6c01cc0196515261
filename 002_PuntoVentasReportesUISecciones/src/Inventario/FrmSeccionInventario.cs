/*
 * Runs the inventory reports section: a list of report names on the left and a panel on the right,
 * where the chosen report form is embedded. The constructor fills the list for the licensed
 * version. The selection handler repeats the same version test and turns the selected index into a
 * call to one Mostrar method. Each Mostrar method checks the user's permission. If allowed, it
 * embeds a new report form in pnlReportes, shows it and stores it in currentForm so the next
 * selection can close it; if not, it shows an error dialog. The handler works only with indexes,
 * so the order of names in OcultarReportes and the case numbers in the handler must stay in step.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PuntoVentas.Reportes;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Licencia;


namespace PuntoVentas.Reportes.UI.Secciones.Inventario
{
    /// <summary>
    /// Shows at most one report form at a time. Its own state is currentForm and the user passed to
    /// the constructor; the two designer controls hold the list and the host panel.
    /// </summary>
    public class FrmSeccionInventario : DevExpress.XtraEditors.XtraForm
    {
        #region "Propiedades"
        /// <summary>
        /// The report form last embedded in pnlReportes, or null until the first report opens. It
        /// is assigned only when a report opens. After a denied selection it still refers to the
        /// form the handler has just closed, and the next selection calls Close on that form again.
        /// </summary>
        private System.Windows.Forms.Form currentForm;
        /// <summary>
        /// The user given to the constructor, used by most permission checks either through its own
        /// Reporte... methods or through its first profile. MostrarReporteExistenciaArticulo and
        /// MostrarReporteConteoUbicacion read GestorUsuarios.UsuarioLogeado instead of this field.
        /// </summary>
        private Usuario usuarioLogeado;
        #endregion

        #region "Métodos"

        public FrmSeccionInventario(Usuario usuario)
        {
            // Must run first: lstReportes is created here and only then styled and refilled.
            InitializeComponent();
            // The shared list style is applied to the control itself, so replacing its items
            // afterwards does not undo it.
            ListaEstilo.EstiloLinea(this.lstReportes);
            // Stored for the permission checks made on each later selection, not for the list
            // building that follows.
            this.usuarioLogeado = usuario;
            // Replaces the designer's 23 items with the 19-item or 15-item list for the licensed
            // version. The handler's indexes refer only to that replacement list, never to the
            // designer list with its four promotion entries.
            OcultarReportes();
        }

        /// <summary>
        /// Turns a list selection into one report. The old report is closed first, then the index
        /// is matched against the list that OcultarReportes built for the same licensed version.
        /// </summary>
        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null only before any report has opened, so the first selection has nothing to close.
            if (currentForm != null)
            {
                // The old report is closed before any permission check. A denied selection, or an
                // index with no case such as -1, leaves the panel with no report.
                currentForm.Close();
            }
            // Same test as OcultarReportes, so both take the same branch. Here the list has 19
            // entries, indexes 0 to 18. For example, index 8 opens Tallas here but Estadística in
            // the other branch.
            if (VersionPV7.VersionLic != Versiones.PuntoVentasDetal)
            {
                // Any index outside 0 to 18, including -1 for no selection, matches no case and
                // opens nothing.
                switch (this.lstReportes.SelectedIndex)
                {
                    case 0:
                        MostrarReporteGeneral();
                        break;
                    case 1:
                        MostrarReporteDepartamentos();
                        break;
                    case 2:
                        MostrarReporteTipoMovimientos();
                        break;
                    case 3:
                        MostrarReporteBasesCalculos();
                        break;
                    case 4:
                        MostrarReporteBodegas();
                        break;
                    case 5:
                        MostrarReporteUbicaciones();
                        break;
                    case 6:
                        MostrarReporteTipoImpuestos();
                        break;
                    case 7:
                        MostrarReporteMonedas();
                        break;
                    // Tallas and Colores at 8 and 9 appear only in this list. From here on each
                    // index is two higher than the same report in the other branch.
                    case 8:
                        MostrarReporteTallas();
                        break;
                    case 9:
                        MostrarReporteColores();
                        break;
                    case 10:
                        MostrarReporteEstadisticaMovArticulo();
                        break;
                    case 11:
                        MostrarReporteMovArticulo();
                        break;
                    case 12:
                        MostrarReporteExistenciaArticulo();
                        break;
                    case 13:
                        MostrarReporteInventarioValorizado();
                        break;
                    case 14:
                        MostrarReporteConteoUbicacion();
                        break;
                    case 15:
                        MostrarReporteReposicionArticulo();
                        break;
                    case 16:
                        MostrarReporteExistenciasProveedor();
                        break;

                    // Lotes de vencimiento and listas de precios appear only in this version's
                    // list.
                    case 17:
                        MostrarReporteLotesVencimiento();
                        break;

                    case 18:
                        MostrarReporteListasPrecios();
                        break;
                }
            }
            else
            {
                // The list for this version has 15 entries, indexes 0 to 14, without Tallas,
                // Colores, lotes or listas. Estadística therefore sits at 8 here against 10 above,
                // and existencias por proveedor at 14 against 16.
                switch (this.lstReportes.SelectedIndex)
                {
                    case 0:
                        MostrarReporteGeneral();
                        break;
                    case 1:
                        MostrarReporteDepartamentos();
                        break;
                    case 2:
                        MostrarReporteTipoMovimientos();
                        break;
                    case 3:
                        MostrarReporteBasesCalculos();
                        break;
                    case 4:
                        MostrarReporteBodegas();
                        break;
                    case 5:
                        MostrarReporteUbicaciones();
                        break;
                    case 6:
                        MostrarReporteTipoImpuestos();
                        break;
                    case 7:
                        MostrarReporteMonedas();
                        break;
                    case 8:
                        MostrarReporteEstadisticaMovArticulo();
                        break;
                    case 9:
                        MostrarReporteMovArticulo();
                        break;
                    case 10:
                        MostrarReporteExistenciaArticulo();
                        break;
                    case 11:
                        MostrarReporteInventarioValorizado();
                        break;
                    case 12:
                        MostrarReporteConteoUbicacion();
                        break;
                    case 13:
                        MostrarReporteReposicionArticulo();
                        break;
                    case 14:
                        MostrarReporteExistenciasProveedor();
                        break;

                }
            }
        }

        /// <summary>
        /// Permission comes from the user's own ReporteLotesVencimiento method, not a module code.
        /// Only index 17 of the full list reaches this method.
        /// </summary>
        private void MostrarReporteLotesVencimiento()
        {
            if (usuarioLogeado.ReporteLotesVencimiento())
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteLotesVencimiento frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteLotesVencimiento();
                // The form is embedded in pnlReportes before Show, so it appears inside the panel
                // and not as a separate window. Every Mostrar method repeats the same order:
                // embed, show, store.
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                // Stored so the next selection change can close this form.
                this.currentForm = frm;
            }
            else
            {
                // When access is denied, only this error dialog appears. The panel stays empty
                // because the handler has already closed the previous report.
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        /// <summary>
        /// Uses the same form class as MostrarReporteConteoUbicacion. The TipoReporte value passed
        /// to the constructor picks the per-supplier stock variant.
        /// </summary>
        private void MostrarReporteExistenciasProveedor()
        {
            // Permission comes from the user's own method and not from a module code on a profile.
            if (usuarioLogeado.ReporteExistenciasProveedor())
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteConteoUbicacion frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteConteoUbicacion(PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteConteoUbicacion.TipoReporte.ExistenciasPorProveedor);
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteReposicionArticulo()
        {
            // Only the user's first profile is checked, against the replenishment module code.
            // Permissions held through any later profile are not consulted.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_REPOSICION_ARTICULO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteReposicionArticulosBodega frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteReposicionArticulosBodega();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        /// <summary>
        /// Checks the whole inventory module code, not a report-specific one, again on the first
        /// profile only.
        /// </summary>
        private void MostrarReporteGeneral()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.MODULO_INVENTARIO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteGeneralInventario frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteGeneralInventario();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteDepartamentos()
        {
            // Department report, gated by its own module code on the first profile.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_DEPARTAMENTO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteDepartamentos frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteDepartamentos();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteTipoMovimientos()
        {
            // Movement-type report, gated by its own module code on the first profile.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_TIPOMOVIMIENTO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteTipoMovimientos frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteTipoMovimientos();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteBasesCalculos()
        {
            // Calculation-base report, gated by its own module code on the first profile.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_BASECALCULO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteBasesCalculo frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteBasesCalculo();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteBodegas()
        {
            // Warehouse report, gated by its own module code on the first profile.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_BODEGA))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteBodegas frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteBodegas();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteUbicaciones()
        {
            // Location report, gated by its own module code on the first profile.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_UBICACION))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteUbicaciones frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteUbicaciones();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteTipoImpuestos()
        {
            // Tax-type report, gated by its own module code on the first profile.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_TIPOIMPUESTO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteTiposImpuestos frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteTiposImpuestos();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteMonedas()
        {
            // Currency report, gated by its own module code on the first profile.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_MONEDA))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteMonedas frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteMonedas();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteColores()
        {
            // Reached only from index 9 of the full-version list.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_COLOR))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteColores frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteColores();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteTallas()
        {
            // Reached only from index 8 of the full-version list.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_TALLA))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteTallas frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteTallas();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteEstadisticaMovArticulo()
        {
            // Permission comes from the user's own method, like lotes, listas and existencias por
            // proveedor.
            if (usuarioLogeado.ReporteEstadisticasMovsArticulos())
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteEstadisticaMovimientoArticulos frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteEstadisticaMovimientoArticulos();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteMovArticulo()
        {
            // Item-movement report, at index 11 of the full list or 9 of the shorter one.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_MOVARTICULO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteMovimientosArticulos frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteMovimientosArticulos();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        /// <summary>
        /// Opens ReporteDetallePromociones with true, under the detail module code.
        /// </summary>
        private void MostrarReporteDetallePromociones()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_PROMOCION_DETALLE))
            {
                // The boolean picks the variant; MostrarReporteInfoPromociones passes false to the
                // same class.
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteDetallePromociones frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteDetallePromociones(true);
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        /// <summary>
        /// Same form class as MostrarReporteDetallePromociones, opened with false, under its own
        /// module code.
        /// </summary>
        private void MostrarReporteInfoPromociones()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_PROMOCION_INFO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteDetallePromociones frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteDetallePromociones(false);
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        /// <summary>
        /// Opens the promotion-activator report under its own module code on the first profile.
        /// </summary>
        private void MostrarReporteActivadorPromocion()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_PROMOCION_ACTIVADOR))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteActivadoresDePromocion frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteActivadoresDePromocion();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        /// <summary>
        /// Opens the benefits-per-promotion report under its own module code on the first profile.
        /// </summary>
        private void MostrarReporteBeneficiosPromocion()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_PROMOCION_BENEFICIO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteBeneficiosPorPromocion frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteBeneficiosPorPromocion();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteExistenciaArticulo()
        {
            // Reads the static GestorUsuarios.UsuarioLogeado and not the usuarioLogeado field. The
            // check can therefore differ from the others if the two users differ.
            if (GestorUsuarios.UsuarioLogeado.ReporteExistenciaArticulos())
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteExistenciaArticulos frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteExistenciaArticulos();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        private void MostrarReporteInventarioValorizado()
        {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_INV_VALORIZADO))
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteInventarioValorizado frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteInventarioValorizado();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }


        /// <summary>
        /// Opens the form that MostrarReporteExistenciasProveedor also uses, here with the
        /// ConteoPorUbicacion variant.
        /// </summary>
        private void MostrarReporteConteoUbicacion()
        {
            // Like MostrarReporteExistenciaArticulo, this checks GestorUsuarios.UsuarioLogeado
            // rather than the user given to the constructor.
            if (GestorUsuarios.UsuarioLogeado.ReporteConteoUbicacion())
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteConteoUbicacion frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteConteoUbicacion(PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteConteoUbicacion.TipoReporte.ConteoPorUbicacion);
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }

        /// <summary>
        /// Reached only from index 18 of the full-version list; permission comes from the user's
        /// own method.
        /// </summary>
        private void MostrarReporteListasPrecios()
        {
            if (usuarioLogeado.ReporteListasPrecios())
            {
                PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteListasPrecios frm = new PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteListasPrecios();
                IncrustarFormulario.InscrustarEnPanel(frm, this.pnlReportes);
                frm.Show();
                this.currentForm = frm;
            }
            else
            {
                FrmDialogo dg = new FrmDialogo();
                dg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.DIALOGO_ERROR, FrmDialogo.BotonDialogo.BOTON_ACEPTAR);
            }
        }
        #endregion

        #region "Métodos de Ocultacíon por Versión"

        /// <summary>
        /// Builds the list the handler's indexes depend on. Adding, removing or reordering a name
        /// here needs the matching change to the cases in lstReportes_SelectedIndexChanged for the
        /// same version.
        /// </summary>
        private void OcultarReportes()
        {
            if (VersionPV7.VersionLic != Versiones.PuntoVentasDetal)
            {
                // Cleared first so the designer's 23 entries are not kept ahead of the new ones,
                // which would shift every index.
                this.lstReportes.Items.Clear();
                // 19 names for every version other than PuntoVentasDetal, in the same order as the
                // first switch's cases 0 to 18.
                this.lstReportes.Items.AddRange(new string[] {"Reporte General de Inventario", "Reporte de Departamentos", "Reporte de Tipos de Movimientos",
                                                                "Reporte de Bases de Cálculo","Reporte de Bodegas","Reporte de Ubicaciones",
                                                                "Reporte de Tipo de Impuestos", "Reporte de Monedas","Reporte de Tallas",
                                                                "Reporte de Colores", "Reporte de Estadística de Movimiento de Artículos",
                                                                "Reporte de Movimiento de Artículos", "Reporte de Existencia de Artículos",
                                                                 "Reporte de Inventario Valorizado","Reporte de conteo por ubicación", "Reporte de Reposición de Artículos", "Reporte de existencias por proveedor",
                                                                "Reporte de lotes de vencimiento", "Reporte de listas de precios"});
            }
            else
            {
                // Cleared for the same reason as in the other branch.
                this.lstReportes.Items.Clear();
                // 15 names for PuntoVentasDetal, in the same order as the second switch's cases 0
                // to 14.
                this.lstReportes.Items.AddRange(new string[] {"Reporte General de Inventario", "Reporte de Departamentos", "Reporte de Tipos de Movimientos",
                                                                "Reporte de Bases de Cálculo","Reporte de Bodegas","Reporte de Ubicaciones",
                                                                "Reporte de Tipo de Impuestos", "Reporte de Monedas", "Reporte de Estadística de Movimiento de Artículos",
                                                                "Reporte de Movimiento de Artículos", "Reporte de Existencia de Artículos",
                                                                 "Reporte de Inventario Valorizado","Reporte de conteo por ubicación", "Reporte de Reposición de Artículos", "Reporte de existencias por proveedor"});
            }
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Left-docked list of report names; its SelectedIndexChanged event is wired to the handler
        /// in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lstReportes;
        /// <summary>
        /// Fill-docked panel that takes the rest of the form. Each Mostrar method embeds its report
        /// form here.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlReportes;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose. The base
            // class then disposes the controls themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstReportes = new DevExpress.XtraEditors.ListBoxControl();
            this.pnlReportes = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lstReportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportes)).BeginInit();
            this.SuspendLayout();
            // 
            // lstReportes
            // 
            this.lstReportes.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstReportes.Items.AddRange(new object[] {
            "Reporte General de Inventario",
            "Reporte de Departamentos",
            "Reporte de Tipos de Movimientos",
            "Reporte de Bases de Cálculo",
            "Reporte de Bodegas",
            "Reporte de Ubicaciones",
            "Reporte de Tipo de Impuestos",
            "Reporte de Monedas",
            "Reporte de Tallas",
            "Reporte de Colores",
            "Reporte de Estadística de Movimiento de Artículos",
            "Reporte de Movimiento de Artículos",
            "Reporte Detalle de Promociones",
            "Reporte Información General Promociones",
            "Reporte Activadores por Promoción",
            "Reporte Beneficios por Promoción",
            "Reporte de Existencia de Artículos",
            "Reporte de Inventario Valorizado",
            "Reporte de conteo por ubicación",
            "Reporte de Reposición de Artículos",
            "Reporte de existencias por proveedor",
            "Reporte de lotes de vencimiento",
            "Reporte de listas de precios"});
            this.lstReportes.Location = new System.Drawing.Point(0, 0);
            this.lstReportes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstReportes.Name = "lstReportes";
            this.lstReportes.Size = new System.Drawing.Size(525, 583);
            this.lstReportes.TabIndex = 0;
            this.lstReportes.SelectedIndexChanged += new System.EventHandler(this.lstReportes_SelectedIndexChanged);
            // 
            // pnlReportes
            // 
            this.pnlReportes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportes.Location = new System.Drawing.Point(525, 0);
            this.pnlReportes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlReportes.Name = "pnlReportes";
            this.pnlReportes.Size = new System.Drawing.Size(654, 583);
            this.pnlReportes.TabIndex = 1;
            // 
            // FrmSeccionInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 583);
            this.Controls.Add(this.pnlReportes);
            this.Controls.Add(this.lstReportes);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmSeccionInventario";
            this.Text = "FrmSeccionInventario";
            ((System.ComponentModel.ISupportInitialize)(this.lstReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
