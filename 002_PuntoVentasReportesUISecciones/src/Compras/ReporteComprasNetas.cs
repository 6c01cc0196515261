/*
 * A WinForms screen that builds a net purchases report from a date range and an optional supplier
 * list. Supplier choices come back through the result event of BuscadorProveedor and are stored in
 * the proveedores field. Printing runs the query on a worker thread, binds the rows to the binding
 * source registered with the FastReport report, loads the .frx layout, fills the header and
 * parameters, and shows it. The emitiendoReporte flag stops a second run from starting while one
 * is still awaiting its query.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FastReport;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Compras
{
    using Configuracion = PuntoVentas.Configuracion;
    public class ReporteComprasNetas : FormularioUsuarioAutenticado
    {
        ControladorGenerico<com_proveedor> ctrlProveedor;
        /// <summary>
        /// A relative path, so it is resolved against the process working directory when the report
        /// is loaded.
        /// </summary>
        const string REPORTE = @".\reportes\comp_ReporteComprasNetas.frx";
        /// <summary>
        /// An empty array means no supplier filter. The search result replaces it, and the worker
        /// query reads it.
        /// </summary>
        Guid[] proveedores = new Guid[] { };
        BuscadorProveedor buscadorProveedor;

        /// <summary>
        /// Set on the UI thread just before the query is awaited. It is cleared on success and in
        /// the catch.
        /// </summary>
        private bool emitiendoReporte;

        public ReporteComprasNetas()
        {
            InitializeComponent();
            ctrlProveedor = new ControladorGenerico<com_proveedor>(
                        false, true);
            // Must follow InitializeComponent, because it writes to controls created there.
            InicializarControles();
        }

        private void InicializarControles()
        {
            AsignarTextosAControles();
            AsignaFechaInicial();
            InicializarBuscadorProveedores();
        }

        private void InicializarBuscadorProveedores()
        {
            buscadorProveedor = new BuscadorProveedor();
            // Each result replaces the whole selection. Descriptions are joined with a trailing
            // separator: "A" and "B" become "A , B , ".
            buscadorProveedor.EventoResultadoBusqueda += 
                    (Guid[] ids, string[] descripciones) => {
                        proveedores = ids;
                        string descripcionMostrables = "";
                        foreach (string dec in descripciones)
                        {
                            descripcionMostrables += dec + " , ";
                        }
                        edtProveedor.Text = descripcionMostrables;
                    };
        }

        ///
        /// Asigna a los campos de fecha los valores por defecto del sistema
        /// 
        public void AsignaFechaInicial()
        {
            // Keeps the current time of day, but validation and the query both take .Date, so only
            // the day counts.
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Validador de las busquedas por fechas, para que no exista la posiblidad de errores
        /// cuando un usuario ingrese fechas en orden decreciente como "actual" a "la del año 2000"
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            // If either date is empty it returns false with no message, and the report is silently
            // skipped.
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                var fechaIni = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // The end is the last millisecond of the chosen day, so a same-day range passes.
                // Picking 10-05 to 10-03 compares 10-05 00:00 with 10-03 23:59:59.999, shows the
                // dialog and returns false.
                var fechaFin = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                if (fechaIni > fechaFin)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX
                        , StringFormsUtil._invMsjAlertFechaIniInvalidMovInv
                        , FrmDialogo.ImagenDialogo.Informacion
                        , FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            btnBuscarProveedor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarProveedor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            lblProveedor.Text = StringFormsUtil._labelBuscarProveedor;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// async void, so callers can't await it. Only the steps inside the try block are caught.
        /// </summary>
        private async void GenerarReporte()
        {
            // Read before the guard. Its main currency symbol is passed to the report further
            // down.
            var config = Configuracion.Core.Configuracion.Instancia(false);

            // A click that arrives while an earlier run awaits its query does nothing.
            if (emitiendoReporte) {
                return;
            }

            if (ValidarFiltroFecha())
            {
                var fechaDesde = DateUtil.HoraMinima(Convert.ToDateTime(dtpInicio.EditValue).Date);
                // The upper bound is midnight after the chosen end day, so a purchase at 23:59 on
                // that day is still included. Picking 10-03 to 10-03 gives 10-03 00:00 through
                // 10-04 00:00, excluding that last midnight.
                var fechaHasta = DateUtil.HoraMinima(Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1));
                // The chosen end day itself, used only for display, unlike the exclusive bound
                // above.
                var fechafinal = Convert.ToDateTime(dtpFin.EditValue).Date;
                string limiteSPproveedores = "";
                if (proveedores.Length > 0)
                {
                    limiteSPproveedores = StringUtil.FormatearIdsParaSP(proveedores);
                }

                try
                {
                    emitiendoReporte = true;
                    

                    // Runs on the thread pool with a fresh context per run, which keeps the form
                    // responsive during the database call.
                    var consulta = await
                    Task.Run<List<view_reporte_compras_netas>>(() =>
                    {
                        var contexto = DataBaseProvider.GetNewDBInstance();
                        var linq = contexto.view_reporte_compras_netas
                                           .Where(v => v.FechaHora >= fechaDesde
                                                    && v.FechaHora < fechaHasta);
                        if (proveedores.Count() > 0)
                        {
                            // Entity Framework turns Contains on an array into an SQL IN list over
                            // the selected supplier ids.
                            linq = linq.Where(v => proveedores.Contains(v.IdProveedor));
                        }
                        // Sorted by date and time, and loaded without change tracking because the
                        // rows are only read.
                        return linq.OrderBy(v => v.FechaHora).AsNoTracking().ToList();
                    });


                    // InitializeComponent registers this binding source with the report as
                    // "bsViewComprasNetas", so the layout reads these rows.
                    bsViewComprasNetas.DataSource = consulta;

                    // Reloading the file each time replaces the layout from ReportResourceString
                    // with the one on disk.
                    rptComprasNetas.Load(REPORTE);

                    rptComprasNetas.CargarEncabezado("Reporte de compras netas"
                                                , ConseguirFiltroAplicado());
                    // The parameter names must match those defined in the .frx file. Dates are
                    // sent as dd-MM-yyyy text.
                    rptComprasNetas.SetParameterValue("fechaDesde", fechaDesde.ToString("dd-MM-yyyy"));
                    rptComprasNetas.SetParameterValue("fechaHasta", fechafinal.ToString("dd-MM-yyyy"));
                    rptComprasNetas.SetParameterValue("Simbolo", config.Localizacion.MonedaPrincipal.SimboloMoneda);
                    rptComprasNetas.Prepare();
                    rptComprasNetas.Show();
                    emitiendoReporte = false;
                }
                catch (Exception ex)
                {
                    // The exception only goes to the console, so the user sees no report and no
                    // message.
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }
            }
        }

        private string ConseguirFiltroAplicado()
        {
            return string.Format("Proveedores: {0} Fecha desde: {1}, Fecha hasta: {2}",
                edtProveedor.Text.Length > 0 ? edtProveedor.Text : "Todos,",
                dtpInicio.Text,
                dtpFin.Text
                );
        }

        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            buscadorProveedor.Buscar();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFechas();
            LimpiarProveedores();
        }

        private void ResetearFechas() {
            // Sets midnight instead of the current time, but since only the day matters it matches
            // AsignaFechaInicial.
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }

        private void LimpiarProveedores() {
            // Clears both the local id array and the searcher's own selection, so the query filter
            // and the next search start fresh.
            proveedores = new Guid[] { };
            edtProveedor.ResetText();
            buscadorProveedor.LimpiarSeleccion();
        }

        private void btnLimpiarProveedor_Click(object sender, EventArgs e)
        {
            LimpiarProveedores();
        }

        /// <summary>
        /// components owns the binding sources created in InitializeComponent and disposes them
        /// with the form.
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
        {            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteComprasNetas));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.rptComprasNetas = new FastReport.Report();
            this.bsViewComprasNetas = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptComprasNetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsViewComprasNetas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(187, 77);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(103, 38);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 53;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(301, 39);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 54;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(67, 41);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(267, 42);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(12, 15);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(85, 13);
            this.lblProveedor.TabIndex = 59;
            this.lblProveedor.Text = "Buscar proveedor";
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(349, 10);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProveedor.TabIndex = 62;
            this.btnBuscarProveedor.Text = "simpleButton3";
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(103, 12);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(240, 20);
            this.edtProveedor.TabIndex = 61;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(301, 77);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnLimpiarProveedor
            // 
            this.btnLimpiarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedor.Location = new System.Drawing.Point(378, 10);
            this.btnLimpiarProveedor.Name = "btnLimpiarProveedor";
            this.btnLimpiarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProveedor.TabIndex = 92;
            this.btnLimpiarProveedor.Text = "simpleButton9";
            this.btnLimpiarProveedor.Click += new System.EventHandler(this.btnLimpiarProveedor_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteCompras_Result);
            // 
            // rptComprasNetas
            // 
            this.rptComprasNetas.ReportResourceString = resources.GetString("rptComprasNetas.ReportResourceString");
            this.rptComprasNetas.RegisterData(this.bsViewComprasNetas, "bsViewComprasNetas");
            // 
            // bsViewComprasNetas
            // 
            this.bsViewComprasNetas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_reporte_compras_netas);
            // 
            // ReporteComprasNetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 261);
            this.Controls.Add(this.btnLimpiarProveedor);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.edtProveedor);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteComprasNetas";
            this.Text = "ReporteComprasNetas";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptComprasNetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsViewComprasNetas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container that owns the two BindingSource instances.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SimpleButton btnImprimirReporte;
        private CustomDateEdit dtpInicio;
        private CustomDateEdit dtpFin;
        private LabelControl lblDesde;
        private LabelControl lblHasta;
        private LabelControl lblProveedor;
        private SimpleButton btnBuscarProveedor;
        private TextEdit edtProveedor;
        private SimpleButton btnResetearFiltro;
        private SimpleButton btnLimpiarProveedor;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Its data source is bound by name in InitializeComponent. GenerarReporte reloads its
        /// layout from REPORTE on each print.
        /// </summary>
        private Report rptComprasNetas;
        private System.Windows.Forms.BindingSource bsViewComprasNetas;
    }
}
