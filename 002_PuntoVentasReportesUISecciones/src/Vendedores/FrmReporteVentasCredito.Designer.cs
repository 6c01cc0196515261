namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    partial class FrmReporteVentasCredito
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReporteVentasCredito));
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoReporte = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoReporte = new DevExpress.XtraEditors.LabelControl();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.edtCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.bsVentasCreditoResumido = new System.Windows.Forms.BindingSource(this.components);
            this.reporteVentasCreditoResumido = new FastReport.Report();
            this.bsVentasCreditoDetallado = new System.Windows.Forms.BindingSource(this.components);
            this.rptVentasCreditoDetallado = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoReporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentasCreditoResumido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteVentasCreditoResumido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentasCreditoDetallado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentasCreditoDetallado)).BeginInit();
            this.SuspendLayout();
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(317, 168);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(102, 28);
            this.btnResetearFiltro.TabIndex = 120;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(198, 168);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(110, 28);
            this.btnImprimirReporte.TabIndex = 119;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(279, 141);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(32, 16);
            this.lblHasta.TabIndex = 118;
            this.lblHasta.Text = "Hasta";
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(64, 107);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(45, 16);
            this.lblMoneda.TabIndex = 117;
            this.lblMoneda.Text = "Moneda";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(115, 103);
            this.cmbMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(304, 22);
            this.cmbMoneda.TabIndex = 116;
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteTipoCambio_Result);
            // 
            // grdMonedas
            // 
            this.grdMonedas.ActiveFilterEnabled = false;
            this.grdMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMoneda,
            this.colSimbolo,
            this.colMontoCambiario});
            this.grdMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdMonedas.Name = "grdMonedas";
            this.grdMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdMonedas.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdMonedas.OptionsView.ShowGroupPanel = false;
            this.grdMonedas.OptionsView.ShowIndicator = false;
            // 
            // colMoneda
            // 
            this.colMoneda.Caption = "Moneda";
            this.colMoneda.FieldName = "mon_nombre_nbr";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.OptionsColumn.AllowEdit = false;
            this.colMoneda.OptionsColumn.AllowMove = false;
            this.colMoneda.OptionsFilter.AllowFilter = false;
            this.colMoneda.Visible = true;
            this.colMoneda.VisibleIndex = 0;
            this.colMoneda.Width = 50;
            // 
            // colSimbolo
            // 
            this.colSimbolo.Caption = "Símbolo";
            this.colSimbolo.FieldName = "mon_simbolo_chr";
            this.colSimbolo.Name = "colSimbolo";
            this.colSimbolo.OptionsColumn.AllowEdit = false;
            this.colSimbolo.OptionsColumn.AllowMove = false;
            this.colSimbolo.OptionsFilter.AllowFilter = false;
            this.colSimbolo.Width = 50;
            // 
            // colMontoCambiario
            // 
            this.colMontoCambiario.Caption = "Monto";
            this.colMontoCambiario.FieldName = "tca_monto_cambiario_imp";
            this.colMontoCambiario.Name = "colMontoCambiario";
            this.colMontoCambiario.OptionsColumn.AllowEdit = false;
            this.colMontoCambiario.OptionsColumn.AllowMove = false;
            this.colMontoCambiario.OptionsFilter.AllowFilter = false;
            this.colMontoCambiario.Width = 50;
            // 
            // cmbTipoReporte
            // 
            this.cmbTipoReporte.EditValue = "Resumido";
            this.cmbTipoReporte.Location = new System.Drawing.Point(115, 63);
            this.cmbTipoReporte.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTipoReporte.Name = "cmbTipoReporte";
            this.cmbTipoReporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbTipoReporte.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTipoReporte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbTipoReporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoReporte.Properties.DropDownRows = 3;
            this.cmbTipoReporte.Properties.Items.AddRange(new object[] {
            "Resumido",
            "Detallado"});
            this.cmbTipoReporte.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTipoReporte.Size = new System.Drawing.Size(304, 22);
            this.cmbTipoReporte.TabIndex = 115;
            this.cmbTipoReporte.ToolTip = "Estado del pedido";
            // 
            // lblTipoReporte
            // 
            this.lblTipoReporte.Location = new System.Drawing.Point(20, 66);
            this.lblTipoReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoReporte.Name = "lblTipoReporte";
            this.lblTipoReporte.Size = new System.Drawing.Size(89, 16);
            this.lblTipoReporte.TabIndex = 114;
            this.lblTipoReporte.Text = "Tipo de reporte";
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(115, 135);
            this.dtpInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(102, 22);
            this.dtpInicio.TabIndex = 111;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(317, 136);
            this.dtpFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(102, 22);
            this.dtpFin.TabIndex = 112;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(74, 139);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(35, 16);
            this.lblDesde.TabIndex = 113;
            this.lblDesde.Text = "Desde";
            // 
            // btnLimpiarCliente
            // 
            this.btnLimpiarCliente.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarCliente.Location = new System.Drawing.Point(395, 20);
            this.btnLimpiarCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarCliente.Name = "btnLimpiarCliente";
            this.btnLimpiarCliente.Size = new System.Drawing.Size(24, 28);
            this.btnLimpiarCliente.TabIndex = 110;
            this.btnLimpiarCliente.Text = "simpleButton9";
            this.btnLimpiarCliente.Click += new System.EventHandler(this.btnLimpiarCliente_Click);
            // 
            // btnBuscarCliente
            // 
            this.btnBuscarCliente.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarCliente.Location = new System.Drawing.Point(365, 20);
            this.btnBuscarCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(24, 28);
            this.btnBuscarCliente.TabIndex = 109;
            this.btnBuscarCliente.Text = "simpleButton3";
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
            // 
            // edtCliente
            // 
            this.edtCliente.Location = new System.Drawing.Point(115, 23);
            this.edtCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtCliente.Name = "edtCliente";
            this.edtCliente.Properties.ReadOnly = true;
            this.edtCliente.Size = new System.Drawing.Size(245, 22);
            this.edtCliente.TabIndex = 108;
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(13, 26);
            this.lblCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(96, 16);
            this.lblCliente.TabIndex = 107;
            this.lblCliente.Text = "Búsqueda cliente";
            // 
            // bsVentasCreditoResumido
            // 
            this.bsVentasCreditoResumido.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasCreditoResumido_Result);
            // 
            // reporteVentasCreditoResumido
            // 
            this.reporteVentasCreditoResumido.ReportResourceString = resources.GetString("reporteVentasCreditoResumido.ReportResourceString");
            this.reporteVentasCreditoResumido.RegisterData(this.bsVentasCreditoResumido, "bsVentasCreditoResumido");
            // 
            // bsVentasCreditoDetallado
            // 
            this.bsVentasCreditoDetallado.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasCreditoDetallado_Result);
            // 
            // rptVentasCreditoDetallado
            // 
            this.rptVentasCreditoDetallado.ReportResourceString = resources.GetString("rptVentasCreditoDetallado.ReportResourceString");
            this.rptVentasCreditoDetallado.RegisterData(this.bsVentasCreditoDetallado, "bsVentasCreditoDetallado");
            // 
            // FrmReporteVentasCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 321);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.cmbTipoReporte);
            this.Controls.Add(this.lblTipoReporte);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.btnLimpiarCliente);
            this.Controls.Add(this.btnBuscarCliente);
            this.Controls.Add(this.edtCliente);
            this.Controls.Add(this.lblCliente);
            this.Name = "FrmReporteVentasCredito";
            this.Text = "FrmReporteVentasCredito";
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoReporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentasCreditoResumido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteVentasCreditoResumido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentasCreditoDetallado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentasCreditoDetallado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbolo;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoReporte;
        private DevExpress.XtraEditors.LabelControl lblTipoReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarCliente;
        private DevExpress.XtraEditors.SimpleButton btnBuscarCliente;
        private DevExpress.XtraEditors.TextEdit edtCliente;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private System.Windows.Forms.BindingSource bsVentasCreditoResumido;
        private FastReport.Report reporteVentasCreditoResumido;
        private System.Windows.Forms.BindingSource bsMoneda;
        private System.Windows.Forms.BindingSource bsVentasCreditoDetallado;
        private FastReport.Report rptVentasCreditoDetallado;
    }
}
