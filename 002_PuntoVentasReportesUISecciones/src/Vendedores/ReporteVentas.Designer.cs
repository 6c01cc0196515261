namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    partial class ReporteVentas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteVentas));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoReporte = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.reporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbTipoReporte = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reportVentaDetalle = new FastReport.Report();
            this.bsViewPrincipalVentas = new System.Windows.Forms.BindingSource(this.components);
            this.cmbCalculoCosto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCalculoCosto = new DevExpress.XtraEditors.LabelControl();
            this.bsVentasTotales = new System.Windows.Forms.BindingSource(this.components);
            this.reportVentaTotales = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoReporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportVentaDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsViewPrincipalVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalculoCosto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentasTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportVentaTotales)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(204, 124);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(120, 70);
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
            this.dtpFin.Location = new System.Drawing.Point(318, 71);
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
            this.lblDesde.Location = new System.Drawing.Point(84, 73);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(284, 74);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // lblTipoReporte
            // 
            this.lblTipoReporte.Location = new System.Drawing.Point(41, 14);
            this.lblTipoReporte.Name = "lblTipoReporte";
            this.lblTipoReporte.Size = new System.Drawing.Size(74, 13);
            this.lblTipoReporte.TabIndex = 60;
            this.lblTipoReporte.Text = "Tipo de reporte";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(318, 124);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // reporteBindingSource
            // 
            this.reporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentas_Result);
            // 
            // cmbTipoReporte
            // 
            this.cmbTipoReporte.EditValue = "Resumido";
            this.cmbTipoReporte.Location = new System.Drawing.Point(120, 11);
            this.cmbTipoReporte.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTipoReporte.Name = "cmbTipoReporte";
            this.cmbTipoReporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbTipoReporte.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTipoReporte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbTipoReporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoReporte.Properties.DropDownRows = 3;
            this.cmbTipoReporte.Properties.Items.AddRange(new object[] {
            "Tradicional",
            "Simplificado"});
            this.cmbTipoReporte.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTipoReporte.Size = new System.Drawing.Size(298, 20);
            this.cmbTipoReporte.TabIndex = 93;
            this.cmbTipoReporte.ToolTip = "Estado del pedido";
            this.cmbTipoReporte.SelectedValueChanged += new System.EventHandler(this.cmbTipoReporte_SelectedValueChanged);
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(28, 47);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(86, 13);
            this.lblMoneda.TabIndex = 95;
            this.lblMoneda.Text = "Moneda cambiaria";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(120, 44);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtImporte});
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(298, 20);
            this.cmbMoneda.TabIndex = 94;
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_info_MonedaTipoCambio_Result);
            // 
            // edtImporte
            // 
            this.edtImporte.AutoHeight = false;
            this.edtImporte.Name = "edtImporte";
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
            this.colMontoCambiario.ColumnEdit = this.edtImporte;
            this.colMontoCambiario.FieldName = "tca_monto_cambiario_imp";
            this.colMontoCambiario.Name = "colMontoCambiario";
            this.colMontoCambiario.OptionsColumn.AllowEdit = false;
            this.colMontoCambiario.OptionsColumn.AllowMove = false;
            this.colMontoCambiario.OptionsFilter.AllowFilter = false;
            this.colMontoCambiario.Width = 50;
            // 
            // reportVentaDetalle
            // 
            this.reportVentaDetalle.ReportResourceString = resources.GetString("reportVentaDetalle.ReportResourceString");
            this.reportVentaDetalle.RegisterData(this.bsViewPrincipalVentas, "bsViewPrincipalVentas");
            this.reportVentaDetalle.RegisterData(this.reporteBindingSource, "reporteBindingSource");
            // 
            // bsViewPrincipalVentas
            // 
            this.bsViewPrincipalVentas.AllowNew = true;
            this.bsViewPrincipalVentas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasFechaResumido_Result);
            // 
            // cmbCalculoCosto
            // 
            this.cmbCalculoCosto.EditValue = "Promedio ponderado";
            this.cmbCalculoCosto.Location = new System.Drawing.Point(120, 99);
            this.cmbCalculoCosto.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCalculoCosto.Name = "cmbCalculoCosto";
            this.cmbCalculoCosto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbCalculoCosto.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCalculoCosto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbCalculoCosto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCalculoCosto.Properties.DropDownRows = 2;
            this.cmbCalculoCosto.Properties.Items.AddRange(new object[] {
            "Promedio ponderado",
            "Último precio de compra"});
            this.cmbCalculoCosto.Size = new System.Drawing.Size(298, 20);
            this.cmbCalculoCosto.TabIndex = 147;
            this.cmbCalculoCosto.ToolTip = "Estado del pedido";
            // 
            // lblCalculoCosto
            // 
            this.lblCalculoCosto.Location = new System.Drawing.Point(34, 102);
            this.lblCalculoCosto.Name = "lblCalculoCosto";
            this.lblCalculoCosto.Size = new System.Drawing.Size(80, 13);
            this.lblCalculoCosto.TabIndex = 146;
            this.lblCalculoCosto.Text = "Cálculo del costo";
            // 
            // bsVentasTotales
            // 
            this.bsVentasTotales.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasTotales_Result);
            // 
            // reportVentaTotales
            // 
            this.reportVentaTotales.ReportResourceString = resources.GetString("reportVentaTotales.ReportResourceString");
            this.reportVentaTotales.RegisterData(this.bsVentasTotales, "bsVentasTotales");
            // 
            // ReporteVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 261);
            this.Controls.Add(this.cmbCalculoCosto);
            this.Controls.Add(this.lblCalculoCosto);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.cmbTipoReporte);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.lblTipoReporte);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteVentas";
            this.Text = "ReporteVentas";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoReporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportVentaDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsViewPrincipalVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalculoCosto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentasTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportVentaTotales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblTipoReporte;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private System.Windows.Forms.BindingSource reporteBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoReporte;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private System.Windows.Forms.BindingSource bsMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbolo;
        private FastReport.Report reportVentaDetalle;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCalculoCosto;
        private DevExpress.XtraEditors.LabelControl lblCalculoCosto;
        private System.Windows.Forms.BindingSource bsVentasTotales;
        private FastReport.Report reportVentaTotales;
        private System.Windows.Forms.BindingSource bsViewPrincipalVentas;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
    }
}
