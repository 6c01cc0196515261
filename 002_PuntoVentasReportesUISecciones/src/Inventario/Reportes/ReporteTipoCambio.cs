using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteTipoCambio : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Relative path, so it resolves against the process's current directory when the report is
        /// loaded.
        /// </summary>
        private const string REPORTE = @".\reportes\seg_ReporteTipoCambio.frx";

        private ControladorGenerico<par_moneda> controlador;
        private ControladorGenerico<con_localizacion> controladorLocalizacion;
        /// <summary>
        /// Set inside the try of GenerarReporte and cleared on both success and error, so clicks
        /// made during the await return early instead of starting a second query.
        /// </summary>
        private bool emitiendoReporte = false;

        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblMonCam;
        private DevExpress.XtraEditors.GridLookUpEdit lkeMonedaCambiaria;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colMonedaCambiaria;
        private BindingSource bindingSourceTipoCambio;
        private BindingSource bsMonedaCambiaria;
        private FastReport.Report rptTipoC;


        public ReporteTipoCambio()
        {
            InitializeComponent();
            this.controlador = new ControladorGenerico<par_moneda>(false, true);
            this.controladorLocalizacion = new ControladorGenerico<con_localizacion>(false, true);
            // Runs after InitializeComponent because it and the next two calls write to controls
            // and binding sources created there.
            this.InicializarFechas();
            this.cargarMonedas();
            this.AsignarTextosAControles();
        }

        private void cargarMonedas()
        {
            List<par_moneda> monedas = this.cargarMonedasLista();
            List<par_moneda> monedasConTodos = new List<par_moneda>();
            monedasConTodos.Add(new par_moneda { mon_id_idt = System.Guid.Empty, mon_nombre_nbr = "Todos" });
            monedasConTodos.AddRange(monedas);

            this.bsMonedaCambiaria.DataSource = monedasConTodos;
            this.SetEditValorPorIndice(this.lkeMonedaCambiaria, 0);
        }


        private void SetEditValorPorIndice(DevExpress.XtraEditors.GridLookUpEdit edit, int index)
        {
            var valor = edit.Properties.GetKeyValue(index);
            edit.EditValue = valor;
        }

        private List<par_moneda> cargarMonedasLista()
        {
            return this.controlador.GetFuenteDatos().ToList();
        }

        private void InicializarFechas()
        {
            this.SetFechaMesActual();
        }

        private void AsignarTextosAControles()
        {
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            this.lkeMonedaCambiaria.ToolTip = StringFormsUtil._segTooltipMoneda;
            this.dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            this.dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;

            this.lblMonCam.Text = StringFormsUtil._segLblMonedaCambiaria;
            this.lblDesde.Text = StringFormsUtil._segLblFechaDesde;
            this.lblHasta.Text = StringFormsUtil._segLblFechaHasta;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            this.GenerarReporte();
        }




        /// <summary>
        /// Declared async void, so the try below is what catches failures from the awaited query
        /// and from report preparation.
        /// </summary>
        private async void GenerarReporte()
        {
            if (this.emitiendoReporte)
                return;

            if (!this.ValidarFiltroFecha())
                return;

            try
            {
                this.emitiendoReporte = true;

                DateTime filtroFechaDesde = dtpInicio.DateTime;
                DateTime filtroFechaHasta = dtpFin.DateTime;

                // An empty string means all currencies. Otherwise the Guid is sent wrapped in
                // single quotes, and the dates are quoted the same way in yyyy-MM-dd HH:mm:ss
                // form.
                string filtroMoneda = "";
                object valorMonedaCambiaria = lkeMonedaCambiaria.EditValue;
                // The cast throws if EditValue is not a Guid, and the catch below handles that.
                if (valorMonedaCambiaria != null && (Guid)valorMonedaCambiaria != Guid.Empty)
                {
                    filtroMoneda = string.Format("'{0}'", valorMonedaCambiaria);
                }

                // Task.Run executes the query and its ToList on a pool thread, keeping the form
                // responsive. Execution resumes on the UI context before the controls and report
                // are touched. The dates passed are the editors' raw values, not the normalized
                // ones used in ValidarFiltroFecha.
                List<sp_rep_ReporteTipoCambio_Result> datos = await Task.Run(()=>DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1}, true).
                    sp_rep_ReporteTipoCambio(
                    filtroMoneda,
                    string.Format("'{0}'", filtroFechaDesde.ToString("yyyy-MM-dd HH:mm:ss")),
                    string.Format("'{0}'", filtroFechaHasta.ToString("yyyy-MM-dd HH:mm:ss"))).ToList());

                // InitializeComponent registered this binding source with the report under the
                // name "bindingSourceTipoCambio", which is how the rows reach the template.
                this.bindingSourceTipoCambio.DataSource = datos;

                this.rptTipoC.Load(REPORTE);

                this.rptTipoC.CargarEncabezado(
                    "Reporte de Tipos de Cambio",
                    this.ConseguirFiltroAplicado());

                // If BuscarMonedaPrincipal finds no currency, reading the name throws and the run
                // ends in the catch.
                this.rptTipoC.SetParameterValue("MonedaPrincipalNombre", this.BuscarMonedaPrincipal().mon_nombre_nbr);

                this.rptTipoC.Prepare();
                this.rptTipoC.Show(this.MdiParent);

                this.emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                // Clearing the flag here keeps a failed run from blocking later attempts. The
                // exception text goes to the console and the user only sees a generic alert.
                this.emitiendoReporte = false;
                Console.WriteLine(ex.Message);
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjErrorGenerarReporte, FrmDialogo.ImagenDialogo.ALERTA, FrmDialogo.BotonDialogo.ACEPTAR);
            }
        }

        /// <summary>
        /// Takes the first localization row and returns the currency whose id equals its
        /// main-currency id. With no localization row, building the filter throws.
        /// </summary>
        private par_moneda BuscarMonedaPrincipal()
        {
            DbSet<con_localizacion> localizaciones = this.controladorLocalizacion.GetFuenteDatos();
            con_localizacion localizacion = localizaciones.Select(localizacion1 => localizacion1).FirstOrDefault();
            return this.controlador.GetFuenteDatos().Where(mon => mon.mon_id_idt == localizacion.lcl_moneda_principal_idt).FirstOrDefault();
        }

        private string ConseguirFiltroAplicado()
        {
            return string.Format("Moneda Cambiaria: {0},  Fecha desde: {1}, Fecha hasta: {2}",
                                this.ConseguirFiltroAplicado(this.lkeMonedaCambiaria),
                                this.dtpInicio.Text,
                                this.dtpFin.Text);
        }

        private string ConseguirFiltroAplicado(DevExpress.XtraEditors.GridLookUpEdit cmb)
        {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        private bool ValidarFiltroFecha()
        {
            // If either date is empty, it returns false with no message, so clicking print does
            // nothing.
            if (this.dtpInicio.EditValue != null && this.dtpFin.EditValue != null)
            {

                DateTime fechaInicial = Convert.ToDateTime(this.dtpInicio.EditValue).Date;
                // The end day is widened to 23:59:59.999. For example, start and end on the same
                // day compare as 00:00 to 23:59:59.999 and pass, while a start one day later than
                // the end raises the alert.
                DateTime fechaFinal = Convert.ToDateTime(this.dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                if (fechaInicial  > fechaFinal)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.ALERTA, FrmDialogo.BotonDialogo.ACEPTAR);
                    return false;
                }
                else
                {
                    return true;
                }
            }


            return false;
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            this.SetEditValorPorIndice(this.lkeMonedaCambiaria, 0);
            this.SetFechaMesActual();
        }

        private void SetFechaMesActual()
        {
            var ahora = System.DateTime.Now;
            this.dtpInicio.EditValue = new DateTime(ahora.Year, ahora.Month, 1);
            // DaysInMonth handles month length and leap years. In a 30-day month, the range runs
            // from day 1 at 00:00:00 to day 30 at 23:59:59.
            int ultimoDeMes = System.DateTime.DaysInMonth(ahora.Year, ahora.Month);
            this.dtpFin.EditValue = new DateTime(ahora.Year, ahora.Month, ultimoDeMes, 23, 59, 59);


        }

        protected override void Dispose(bool disposing)
        {
            // The container owns both binding sources, which were created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteTipoCambio));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblMonCam = new DevExpress.XtraEditors.LabelControl();
            this.lkeMonedaCambiaria = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMonedaCambiaria = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewMovimiento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMonedaCambiaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceTipoCambio = new System.Windows.Forms.BindingSource(this.components);
            this.rptTipoC = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeMonedaCambiaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedaCambiaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTipoCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptTipoC)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(110, 96);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(224, 96);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(108, 23);
            this.btnResetearFiltro.TabIndex = 59;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpInicio.Location = new System.Drawing.Point(82, 70);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 71;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(232, 70);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 72;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(46, 73);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(40, 13);
            this.lblDesde.TabIndex = 73;
            this.lblDesde.Text = "lblDesde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(198, 73);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(38, 13);
            this.lblHasta.TabIndex = 75;
            this.lblHasta.Text = "lblHasta";
            // 
            // lblMonCam
            // 
            this.lblMonCam.Location = new System.Drawing.Point(46, 20);
            this.lblMonCam.Name = "lblMonCam";
            this.lblMonCam.Size = new System.Drawing.Size(66, 13);
            this.lblMonCam.TabIndex = 76;
            this.lblMonCam.Text = "lblTipo cambio";
            // 
            // lkeMonedaCambiaria
            // 
            this.lkeMonedaCambiaria.Location = new System.Drawing.Point(46, 41);
            this.lkeMonedaCambiaria.Name = "lkeMonedaCambiaria";
            this.lkeMonedaCambiaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeMonedaCambiaria.Properties.DataSource = this.bsMonedaCambiaria;
            this.lkeMonedaCambiaria.Properties.DisplayMember = "mon_nombre_nbr";
            this.lkeMonedaCambiaria.Properties.NullText = "Todos";
            this.lkeMonedaCambiaria.Properties.ValueMember = "mon_id_idt";
            this.lkeMonedaCambiaria.Properties.View = this.grdViewMovimiento;
            this.lkeMonedaCambiaria.Size = new System.Drawing.Size(286, 20);
            this.lkeMonedaCambiaria.TabIndex = 74;
            this.lkeMonedaCambiaria.ToolTip = "Filtrar artículos por movimiento";
            // 
            // bsMonedaCambiaria
            // 
            this.bsMonedaCambiaria.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // grdViewMovimiento
            // 
            this.grdViewMovimiento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMonedaCambiaria});
            this.grdViewMovimiento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewMovimiento.Name = "grdViewMovimiento";
            this.grdViewMovimiento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewMovimiento.OptionsView.ShowColumnHeaders = false;
            this.grdViewMovimiento.OptionsView.ShowGroupPanel = false;
            this.grdViewMovimiento.OptionsView.ShowIndicator = false;
            // 
            // colMonedaCambiaria
            // 
            this.colMonedaCambiaria.Caption = "Movimiento";
            this.colMonedaCambiaria.FieldName = "mon_nombre_nbr";
            this.colMonedaCambiaria.Name = "colMonedaCambiaria";
            this.colMonedaCambiaria.Visible = true;
            this.colMonedaCambiaria.VisibleIndex = 0;
            // 
            // bindingSourceTipoCambio
            // 
            this.bindingSourceTipoCambio.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteTipoCambio_Result);
            // 
            // rptTipoC
            // 
            this.rptTipoC.ReportResourceString = resources.GetString("rptTipoC.ReportResourceString");
            this.rptTipoC.RegisterData(this.bindingSourceTipoCambio, "bindingSourceTipoCambio");
            // 
            // ReporteTipoCambio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 211);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.lblMonCam);
            this.Controls.Add(this.lkeMonedaCambiaria);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteTipoCambio";
            this.Text = "Reporte de Tipos de Cambio";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeMonedaCambiaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedaCambiaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTipoCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptTipoC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
