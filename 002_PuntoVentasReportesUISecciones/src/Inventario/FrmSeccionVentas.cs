/*
 * Hosts the sales report section: a list of report names on the left and a panel on the right
 * where the chosen report form is embedded. The constructor builds the full designer list, then
 * OcultarReportes may replace it with a shorter list for the Ensamble or Pymes license version.
 * Each selection change closes the previous form and maps the list index through a switch that
 * depends on the license version, so list order and switch cases must stay aligned. Each Mostrar
 * method checks the stored user's first profile before creating, embedding, showing and
 * remembering a report form, or else shows an alert.
 */
namespace PuntoVentas.Reportes.UI.Secciones.Inventario
{
    using System;
    using System.Windows.Forms;
    using Common.UI;
    using PuntoVentas.Common.Util;
    using PuntoVentas.Reportes.UI.Secciones.Vendedores;
    using PuntoVentas.Seguridad.Modelos;
    using Util;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using PuntoVentas.Licencia;

    /// <summary>
    /// Formulario seccion ventas.
    /// </summary>
    public class FrmSeccionVentas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// formulario actual cargado
        /// </summary>
        private Form currentForm;
        /// <summary>
        /// usuario logeado
        /// </summary>
        private Usuario usuarioLogeado;
        /// <summary>
        /// contenedor de componentes
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Inicializa una nueva instancia de la seccion ventas.
        /// </summary>
        /// <param name="usuario">usuario.</param>
        public FrmSeccionVentas(Usuario usuario)
        {
            // Runs first because it creates lstReportes and pnlReportes and fills the list with
            // all 15 report names; every later line in the constructor works on these controls.
            this.InitializeComponent();
            this.lstReportes.EstiloLinea();
            // Kept for the access checks in the Mostrar methods, which read Perfiles[0] on every
            // selection; the constructor never dereferences it, so a null user only fails once a
            // report is picked.
            this.usuarioLogeado = usuario;
            // Must follow InitializeComponent, because for Ensamble and Pymes it clears the
            // designer items and adds a shorter list; for any other license version the full
            // 15-item list stays as built.
            this.OcultarReportes();
        }

        /// <summary>
        /// Muestra el formulario del reporte seleccionado.
        /// </summary>
        /// <param name="sender">objecto que manda a llamar al metodo.</param>
        /// <param name="e">eventos</param>
        private void LstReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Closes the report currently embedded before another is opened, so only one report
            // form lives in the panel at a time; a denied or unmatched selection therefore leaves
            // the panel empty.
            if (this.currentForm != null)
            {
                this.currentForm.Close();
            }
            // This test and the one further down are exact opposites, so exactly one switch runs
            // per selection. The full list and the Ensamble list share this switch; the Ensamble
            // list has 13 entries, so only cases 0 to 12 can be reached with it.
            if (PuntoVentas.Licencia.VersionPV7.VersionLic != PuntoVentas.Licencia.Versiones.Pymes)
            {
                // Cases follow the order of the designer list: index 0 is vendedores, 13 is
                // proveedor and 14 is crédito. Inserting or moving a list entry means renumbering
                // these cases to match.
                switch (this.lstReportes.SelectedIndex)
                {
                    case 0:
                        this.MostrarReporteVendedores();
                        break;

                    case 1:
                        this.MostrarReporteVentas();
                        break;

                    case 2:
                        this.MostrarReporteVentasPorFormaPago();
                        break;

                    case 3:
                        this.MostrarReporteVentasClienteVendedor();
                        break;
                    case 4:
                        this.MostrarReporteVentasArticuloClienteVendedor();
                        break;
                    case 5:
                        this.MostrarReporteVentasArticuloDepartamentoClienteVendedor();
                        break;
                    case 6:
                        this.MostrarReporteVentasClienteDepartamento();
                        break;
                    case 7:
                        this.MostrarReporteVentasNetas();
                        break;
                    case 8:
                        this.MostrarReporteVentasEmisorTarjeta();
                        break;
                    case 9:
                        this.MostrarReporteVentasEstadisticaArticulo();
                        break;
                    case 10:
                        this.MostrarReporteVentasGananciaArticulo();
                        break;
                    case 11:
                        this.MostrarReporteVentasResumenDepartamento();
                        break;
                    case 12:
                        this.MostrarReporteVentasDesgloseSerie();
                        break;
                    case 13:
                        this.MostrarReporteVentasProveedor();
                        break;
                    case 14:
                        this.MostrarReporteVentasCredito();
                        break;
                    // Reached for index -1, when nothing is selected, and for any index past 14;
                    // the previous form has already been closed, so the panel ends up empty.
                    default:
                        break;
                }
            }

            // Pymes needs its own index map because its list omits vendedores, ventas a cliente
            // por vendedor, desglose de series, proveedor and crédito, which shifts every
            // remaining entry to a lower index.
            if (PuntoVentas.Licencia.VersionPV7.VersionLic == PuntoVentas.Licencia.Versiones.Pymes)
            {
                // Example: Pymes index 2 is the artículos a clientes por vendedor entry, which
                // sits at index 4 of the full list; both reach
                // MostrarReporteVentasArticuloClienteVendedor.
                switch (this.lstReportes.SelectedIndex)
                {
                    case 0:
                        this.MostrarReporteVentas();
                        break;

                    case 1:
                        this.MostrarReporteVentasPorFormaPago();
                        break;

                    case 2:
                        this.MostrarReporteVentasArticuloClienteVendedor();
                        break;
                    case 3:
                        this.MostrarReporteVentasArticuloDepartamentoClienteVendedor();
                        break;
                    case 4:
                        this.MostrarReporteVentasClienteDepartamento();
                        break;
                    case 5:
                        this.MostrarReporteVentasNetas();
                        break;
                    case 6:
                        this.MostrarReporteVentasEmisorTarjeta();
                        break;
                    case 7:
                        this.MostrarReporteVentasEstadisticaArticulo();
                        break;
                    case 8:
                        this.MostrarReporteVentasGananciaArticulo();
                        break;
                    case 9:
                        this.MostrarReporteVentasResumenDepartamento();
                        break;
                    // Indexes outside 0 to 9 open nothing, leaving the panel empty after the close
                    // above.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Método para mostrar el reporte de vendedores.
        /// </summary>
        private void MostrarReporteVendedores()
        {
            // Only the first profile of the user decides access; any further profiles are not
            // consulted. This method passes a named Modulo constant, while several sibling methods
            // pass literal module numbers.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_REPORTE_VENDEDOR))
            {
                // ReporteVendedores is a dedicated form and gets no moduloCargado, unlike the
                // shared sales forms further down.
                ReporteVendedores form = new ReporteVendedores();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                // Remembered so the next selection change can close it before embedding another
                // report.
                this.currentForm = form;
            }
            else
            {
                // On denial nothing is created and currentForm is not updated; the user only sees
                // an alert dialog with a single accept button.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Método para mostrar el reporte de venta por fechas.
        /// </summary>
        private void MostrarReporteVentas()
        {
            // Same sequence as MostrarReporteVendedores: access check against the first profile,
            // then create, embed, show and remember.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_VENTAS))
            {
                ReporteVentas form = new ReporteVentas();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas por forma pago.
        /// </summary>
        private void MostrarReporteVentasPorFormaPago()
        {
            // The access module is passed as the literal 108 and is independent of the report
            // variant assigned below; the two are kept in step only by this method.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 108))
            {
                // ReporteVentasArticulos serves several reports; the only thing that tells them
                // apart is the moduloCargado value set next.
                ReporteVentasArticulos form =
                    new ReporteVentasArticulos();
                // Assigned before embedding and Show, so the variant is in place when the form
                // first appears; the enum is cast because the field is an int.
                form.moduloCargado = (int)ReporteVentasArticulos.ReportesVentas.REP_VENT_FPAGO;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas cliente vendedor.
        /// </summary>
        private void MostrarReporteVentasClienteVendedor()
        {
            // Module 109 guards the cliente-por-vendedor variant, which is reached only from index
            // 3 of the non-Pymes switch.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 109))
            {
                ReporteVentasArticulos form =
                    new ReporteVentasArticulos();
                // Same shared form as the forma de pago report, told apart only by this value.
                form.moduloCargado = (int)ReporteVentasArticulos.ReportesVentas.REP_VENT_CLIVEND;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas articulo cliente vendedor.
        /// </summary>
        private void MostrarReporteVentasArticuloClienteVendedor()
        {
            // Module 109 is followed by 110 here; this report is reachable from index 4 of the
            // full list and index 2 of the Pymes list.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 110))
            {
                ReporteVentasArticulos form =
                    new ReporteVentasArticulos();
                form.moduloCargado = (int)ReporteVentasArticulos.ReportesVentas.REP_VENT_ARTCLIVEND;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas articulo departamento cliente vendedor.
        /// </summary>
        private void MostrarReporteVentasArticuloDepartamentoClienteVendedor()
        {
            // Module 111; reachable from index 5 of the full list and index 3 of the Pymes list.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 111))
            {
                ReporteVentasArticulos form =
                    new ReporteVentasArticulos();
                form.moduloCargado = (int)ReporteVentasArticulos.ReportesVentas.REP_VENT_ARTDEPCLIVEND;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas cliente departamento.
        /// </summary>
        private void MostrarReporteVentasClienteDepartamento()
        {
            // Module 112; reachable from index 6 of the full list and index 4 of the Pymes list.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 112))
            {
                ReporteVentasArticulos form =
                    new ReporteVentasArticulos();
                form.moduloCargado = (int)ReporteVentasArticulos.ReportesVentas.REP_VENT_CLIDEP;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas proveedor.
        /// </summary>
        private void MostrarReporteVentasProveedor()
        {
            // Module 115 guards the proveedor report, which sits at index 13 and so is reachable
            // only with the full 15-item list, not with the Ensamble or Pymes lists.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 115))
            {
                // ReporteVentasExt is the second shared form; its own ReportesVentas enum, not the
                // one in ReporteVentasArticulos, supplies the variant.
                ReporteVentasExt form =
                    new ReporteVentasExt();
                form.moduloCargado = (int)ReporteVentasExt.ReportesVentas.REP_VENT_PROVEEDOR;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas netas.
        /// </summary>
        private void MostrarReporteVentasNetas()
        {
            // Module 116; the netas variant, at index 7 of the full list and index 5 of the Pymes
            // list.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 116))
            {
                ReporteVentasExt form =
                    new ReporteVentasExt();
                form.moduloCargado = (int)ReporteVentasExt.ReportesVentas.REP_VENT_NETAS;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas emisor tarjeta.
        /// </summary>
        private void MostrarReporteVentasEmisorTarjeta()
        {
            // Module 117; the emisor de tarjeta variant, at index 8 of the full list and index 6
            // of the Pymes list.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 117))
            {
                ReporteVentasExt form =
                    new ReporteVentasExt();
                form.moduloCargado = (int)ReporteVentasExt.ReportesVentas.REP_VENT_EMISORTARJETA;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas estadistica articulo.
        /// </summary>
        private void MostrarReporteVentasEstadisticaArticulo()
        {
            // Uses a named Modulo constant and a dedicated form, so no variant value is assigned
            // before showing it.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_VENT_ESTADISTICA_ARTICULOS))
            {
                ReporteVentasEstadisticaArticulos form =
                    new ReporteVentasEstadisticaArticulos();
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas ganancia articulo.
        /// </summary>
        private void MostrarReporteVentasGananciaArticulo()
        {
            // Module 119; the ganancia variant, at index 10 of the full list and index 8 of the
            // Pymes list.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 119))
            {
                ReporteVentasExt form =
                    new ReporteVentasExt();
                form.moduloCargado = (int)ReporteVentasExt.ReportesVentas.REP_VENT_GANANCIAART;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas resumen departamento.
        /// </summary>
        private void MostrarReporteVentasResumenDepartamento()
        {
            // Module 120; at index 11 of the full list and index 9, the last entry, of the Pymes
            // list.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 120))
            {
                ReporteVentasExt form =
                    new ReporteVentasExt();
                form.moduloCargado = (int)ReporteVentasExt.ReportesVentas.REP_VENT_RESUMENDEP;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas desglose serie.
        /// </summary>
        private void MostrarReporteVentasDesgloseSerie()
        {
            // Module 121; index 12 is the last entry of the Ensamble list, and the Pymes list has
            // no desglose entry at all.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 121))
            {
                ReporteVentasExt form =
                    new ReporteVentasExt();
                form.moduloCargado = (int)ReporteVentasExt.ReportesVentas.REP_VENT_DESGLOSERIE;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Mostrars the reporte ventas credito.
        /// </summary>
        private void MostrarReporteVentasCredito()
        {
            // Index 14, reachable only with the full list. The same Modulo constant gates access
            // and is then assigned to the form's moduloCargado without a cast.
            if (PuntoVentas.Reportes.Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_VENTA_CREDITO))
            {
                FrmReporteVentasCredito form =
                    new FrmReporteVentasCredito(null);
                form.moduloCargado = Modulo.REP_VENTA_CREDITO;
                IncrustarFormulario.InscrustarEnPanel(form, pnlReportes);
                form.Show();
                this.currentForm = form;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Método para ocultar menú segun el tipo de version de licencia.
        /// </summary>
        private void OcultarReportes()
        {
            // Versión Ensamble
            if (PuntoVentas.Licencia.VersionPV7.VersionLic == PuntoVentas.Licencia.Versiones.Ensamble)
            {
                // Clears before adding so the designer items are replaced rather than appended to.
                this.lstReportes.Items.Clear();
                // Ensamble keeps the first 13 entries of the full list in the same order, which is
                // why the non-Pymes switch serves it without changes.
                this.lstReportes.Items.AddRange(new object[] {
                "Reporte de vendedores",
                "Reporte de venta por fechas",
                "Listado de ventas por forma de pago",
                "Reporte de ventas a cliente por vendedor",
                "Reporte de ventas de artículos a clientes por vendedor",
                "Reporte de ventas de artículos por departamento a clientes por vendedor",
                "Reporte de ventas por clientes por departamento",
                "Reporte listado de ventas netas",
                "Reporte listado de ventas por emisor de tarjeta",
                "Reporte de estadística de ventas por artículo",
                "Reporte de ganancias por artículo",
                "Reporte resumen de ventas por departamento",
                "Reporte desglose de series por venta"});
            }

            // Versión Pymes
            if (PuntoVentas.Licencia.VersionPV7.VersionLic == PuntoVentas.Licencia.Versiones.Pymes)
            {
                // Replaces the designer items instead of appending, as in the Ensamble branch.
                this.lstReportes.Items.Clear();
                // Order must match the Pymes switch in LstReportes_SelectedIndexChanged; for
                // example, the venta por fechas entry at index 0 maps to case 0,
                // MostrarReporteVentas.
                this.lstReportes.Items.AddRange(new object[] {
                "Reporte de venta por fechas",
                "Listado de ventas por forma de pago",
                "Reporte de ventas de artículos a clientes por vendedor",
                "Reporte de ventas de artículos por departamento a clientes por vendedor",
                "Reporte de ventas por clientes por departamento",
                "Reporte listado de ventas netas",
                "Reporte listado de ventas por emisor de tarjeta",
                "Reporte de estadística de ventas por artículo",
                "Reporte de ganancias por artículo",
                "Reporte resumen de ventas por departamento",});
            }
        }

        /// <summary>
        /// Disposes the component container only on an explicit Dispose, not from a finalizer, then
        /// lets the base form release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            "Reporte de vendedores",
            "Reporte de venta por fechas",
            "Listado de ventas por forma de pago",
            "Reporte de ventas a cliente por vendedor",
            "Reporte de ventas de artículos a clientes por vendedor",
            "Reporte de ventas de artículos por departamento a clientes por vendedor",
            "Reporte de ventas por clientes por departamento",
            "Reporte listado de ventas netas",
            "Reporte listado de ventas por emisor de tarjeta",
            "Reporte de estadística de ventas por artículo",
            "Reporte de ganancias por artículo",
            "Reporte resumen de ventas por departamento",
            "Reporte desglose de series por venta",
            "Reporte detalle de ventas por proveedor",
            "Reporte de ventas a crédito por cliente"});
            this.lstReportes.Location = new System.Drawing.Point(0, 0);
            this.lstReportes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstReportes.Name = "lstReportes";
            this.lstReportes.Size = new System.Drawing.Size(525, 583);
            this.lstReportes.TabIndex = 0;
            this.lstReportes.SelectedIndexChanged += new System.EventHandler(this.LstReportes_SelectedIndexChanged);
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
            // FrmSeccionVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 583);
            this.Controls.Add(this.pnlReportes);
            this.Controls.Add(this.lstReportes);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmSeccionVentas";
            this.Text = "FrmSeccionVentas";
            ((System.ComponentModel.ISupportInitialize)(this.lstReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReportes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Left-docked list whose SelectedIndexChanged decides which report is shown; its items
        /// come from the designer and may be replaced by OcultarReportes.
        /// </summary>
        private ListBoxControl lstReportes;
        /// <summary>
        /// Fill-docked panel that receives each report form the Mostrar methods embed.
        /// </summary>
        private PanelControl pnlReportes;
    }
}
