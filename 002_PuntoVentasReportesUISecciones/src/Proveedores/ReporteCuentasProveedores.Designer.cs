namespace PuntoVentas.Reportes.UI.Secciones.Proveedores
{
    partial class ReporteCuentasProveedores
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteCuentasProveedores));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.rptListaNotaCreditoProveedor = new FastReport.Report();
            this.rptNotaCreditoProveeor = new System.Windows.Forms.BindingSource(this.components);
            this.btnLimpiarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarComprobante = new DevExpress.XtraEditors.SimpleButton();
            this.btnCuscarComprobante = new DevExpress.XtraEditors.SimpleButton();
            this.lblComprobantes = new DevExpress.XtraEditors.LabelControl();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.chkHistorialCompleto = new DevExpress.XtraEditors.CheckEdit();
            this.lblHistorial = new DevExpress.XtraEditors.LabelControl();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombreMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rptDetalleCuentasPagar = new FastReport.Report();
            this.bsDetalleCuentasPagar = new System.Windows.Forms.BindingSource(this.components);
            this.rptResumenCuantasPagar = new FastReport.Report();
            this.bsResumenCuentaPagar = new System.Windows.Forms.BindingSource(this.components);
            this.rptResCuenProv = new FastReport.Report();
            this.bsEstadoProv = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptListaNotaCreditoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptNotaCreditoProveeor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHistorialCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDetalleCuentasPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetalleCuentasPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptResumenCuantasPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResumenCuentaPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptResCuenProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstadoProv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(360, 154);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(153, 23);
            this.dtpInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(117, 22);
            this.dtpInicio.TabIndex = 53;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(346, 23);
            this.dtpFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(117, 22);
            this.dtpFin.TabIndex = 54;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(111, 27);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(35, 16);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(296, 27);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(32, 16);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(47, 62);
            this.lblProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(100, 16);
            this.lblProveedor.TabIndex = 59;
            this.lblProveedor.Text = "Buscar Proveedor";
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(546, 55);
            this.btnBuscarProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarProveedor.TabIndex = 62;
            this.btnBuscarProveedor.Text = "simpleButton3";
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(153, 58);
            this.edtProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(370, 22);
            this.edtProveedor.TabIndex = 61;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(493, 154);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // rptListaNotaCreditoProveedor
            // 
            this.rptListaNotaCreditoProveedor.ReportResourceString = resources.GetString("rptListaNotaCreditoProveedor.ReportResourceString");
            this.rptListaNotaCreditoProveedor.RegisterData(this.rptNotaCreditoProveeor, "rptNotaCreditoProveeor");
            // 
            // rptNotaCreditoProveeor
            // 
            this.rptNotaCreditoProveeor.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteListadoNotasCreditoProveedores_Result);
            // 
            // btnLimpiarProveedor
            // 
            this.btnLimpiarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedor.Location = new System.Drawing.Point(583, 55);
            this.btnLimpiarProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarProveedor.Name = "btnLimpiarProveedor";
            this.btnLimpiarProveedor.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarProveedor.TabIndex = 92;
            this.btnLimpiarProveedor.Text = "simpleButton9";
            this.btnLimpiarProveedor.Click += new System.EventHandler(this.btnLimpiarProveedor_Click);
            // 
            // btnLimpiarComprobante
            // 
            this.btnLimpiarComprobante.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarComprobante.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarComprobante.Location = new System.Drawing.Point(583, 87);
            this.btnLimpiarComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarComprobante.Name = "btnLimpiarComprobante";
            this.btnLimpiarComprobante.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarComprobante.TabIndex = 177;
            this.btnLimpiarComprobante.Text = "simpleButton9";
            this.btnLimpiarComprobante.Click += new System.EventHandler(this.btnLimpiarComprobante_Click);
            // 
            // btnCuscarComprobante
            // 
            this.btnCuscarComprobante.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnCuscarComprobante.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCuscarComprobante.Location = new System.Drawing.Point(546, 87);
            this.btnCuscarComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCuscarComprobante.Name = "btnCuscarComprobante";
            this.btnCuscarComprobante.Size = new System.Drawing.Size(27, 28);
            this.btnCuscarComprobante.TabIndex = 176;
            this.btnCuscarComprobante.Text = "simpleButton1";
            this.btnCuscarComprobante.Click += new System.EventHandler(this.btnCuscarComprobante_Click);
            // 
            // lblComprobantes
            // 
            this.lblComprobantes.Location = new System.Drawing.Point(12, 94);
            this.lblComprobantes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComprobantes.Name = "lblComprobantes";
            this.lblComprobantes.Size = new System.Drawing.Size(136, 16);
            this.lblComprobantes.TabIndex = 175;
            this.lblComprobantes.Text = "Búsqueda Comprobante";
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(153, 90);
            this.edtComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.ReadOnly = true;
            this.edtComprobante.Size = new System.Drawing.Size(370, 22);
            this.edtComprobante.TabIndex = 174;
            // 
            // chkHistorialCompleto
            // 
            this.chkHistorialCompleto.Location = new System.Drawing.Point(482, 25);
            this.chkHistorialCompleto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHistorialCompleto.Name = "chkHistorialCompleto";
            this.chkHistorialCompleto.Properties.Caption = "";
            this.chkHistorialCompleto.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkHistorialCompleto.Properties.ValueGrayed = true;
            this.chkHistorialCompleto.Size = new System.Drawing.Size(24, 19);
            this.chkHistorialCompleto.TabIndex = 178;
            this.chkHistorialCompleto.CheckedChanged += new System.EventHandler(this.chkHistorialCompleto_CheckedChanged);
            // 
            // lblHistorial
            // 
            this.lblHistorial.Location = new System.Drawing.Point(510, 27);
            this.lblHistorial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHistorial.Name = "lblHistorial";
            this.lblHistorial.Size = new System.Drawing.Size(104, 16);
            this.lblHistorial.TabIndex = 179;
            this.lblHistorial.Text = "Historial Completo";
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(45, 126);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(105, 16);
            this.lblMoneda.TabIndex = 181;
            this.lblMoneda.Text = "Moneda cambiaria";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(153, 122);
            this.cmbMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(457, 22);
            this.cmbMoneda.TabIndex = 180;
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_info_MonedaTipoCambio_Result);
            // 
            // grdMonedas
            // 
            this.grdMonedas.ActiveFilterEnabled = false;
            this.grdMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombreMoneda,
            this.colSimbMoneda,
            this.colMontoCambiario});
            this.grdMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdMonedas.Name = "grdMonedas";
            this.grdMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdMonedas.OptionsView.ShowGroupPanel = false;
            this.grdMonedas.OptionsView.ShowIndicator = false;
            // 
            // colNombreMoneda
            // 
            this.colNombreMoneda.Caption = "Moneda";
            this.colNombreMoneda.FieldName = "mon_nombre_nbr";
            this.colNombreMoneda.Name = "colNombreMoneda";
            this.colNombreMoneda.OptionsColumn.AllowEdit = false;
            this.colNombreMoneda.OptionsColumn.AllowMove = false;
            this.colNombreMoneda.OptionsFilter.AllowFilter = false;
            this.colNombreMoneda.Visible = true;
            this.colNombreMoneda.VisibleIndex = 0;
            this.colNombreMoneda.Width = 247;
            // 
            // colSimbMoneda
            // 
            this.colSimbMoneda.Caption = "Símbolo";
            this.colSimbMoneda.FieldName = "mon_simbolo_chr";
            this.colSimbMoneda.Name = "colSimbMoneda";
            this.colSimbMoneda.OptionsColumn.AllowEdit = false;
            this.colSimbMoneda.OptionsColumn.AllowMove = false;
            this.colSimbMoneda.OptionsFilter.AllowFilter = false;
            this.colSimbMoneda.Visible = true;
            this.colSimbMoneda.VisibleIndex = 1;
            this.colSimbMoneda.Width = 208;
            // 
            // colMontoCambiario
            // 
            this.colMontoCambiario.Caption = "Monto cambiario";
            this.colMontoCambiario.FieldName = "tca_monto_cambiario_imp";
            this.colMontoCambiario.Name = "colMontoCambiario";
            this.colMontoCambiario.OptionsColumn.AllowEdit = false;
            this.colMontoCambiario.OptionsColumn.AllowMove = false;
            this.colMontoCambiario.OptionsFilter.AllowFilter = false;
            this.colMontoCambiario.Visible = true;
            this.colMontoCambiario.VisibleIndex = 2;
            this.colMontoCambiario.Width = 639;
            // 
            // rptDetalleCuentasPagar
            // 
            this.rptDetalleCuentasPagar.ReportResourceString = resources.GetString("rptDetalleCuentasPagar.ReportResourceString");
            this.rptDetalleCuentasPagar.RegisterData(this.bsDetalleCuentasPagar, "bsDetalleCuentasPagar");
            // 
            // bsDetalleCuentasPagar
            // 
            this.bsDetalleCuentasPagar.DataSource = typeof(PuntoVentas.Reportes.UI.Secciones.Proveedores.DetalleProveedorUtil);
            // 
            // rptResumenCuantasPagar
            // 
            this.rptResumenCuantasPagar.ReportResourceString = resources.GetString("rptResumenCuantasPagar.ReportResourceString");
            this.rptResumenCuantasPagar.RegisterData(this.bsResumenCuentaPagar, "bsResumenCuentaPagar");
            // 
            // bsResumenCuentaPagar
            // 
            this.bsResumenCuentaPagar.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteDetalleCuentasPagarProveedores_Result);
            // 
            // rptResCuenProv
            // 
            this.rptResCuenProv.ReportResourceString = resources.GetString("rptResCuenProv.ReportResourceString");
            this.rptResCuenProv.RegisterData(this.bsEstadoProv, "bsEstadoProv");
            // 
            // bsEstadoProv
            // 
            this.bsEstadoProv.DataSource = typeof(PuntoVentas.Reportes.UI.Secciones.Proveedores.EstadoProveedorUtil);
            // 
            // ReporteCuentasProveedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 321);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.lblHistorial);
            this.Controls.Add(this.chkHistorialCompleto);
            this.Controls.Add(this.btnLimpiarComprobante);
            this.Controls.Add(this.btnCuscarComprobante);
            this.Controls.Add(this.lblComprobantes);
            this.Controls.Add(this.edtComprobante);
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
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteCuentasProveedores";
            this.Text = "ReporteCuentasProveedores";
            this.Load += new System.EventHandler(this.ReporteCuentasProveedores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptListaNotaCreditoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptNotaCreditoProveeor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHistorialCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDetalleCuentasPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetalleCuentasPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptResumenCuantasPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResumenCuentaPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptResCuenProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstadoProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProveedor;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private FastReport.Report rptListaNotaCreditoProveedor;
        private System.Windows.Forms.BindingSource rptNotaCreditoProveeor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProveedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarComprobante;
        private DevExpress.XtraEditors.SimpleButton btnCuscarComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobantes;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.CheckEdit chkHistorialCompleto;
        private DevExpress.XtraEditors.LabelControl lblHistorial;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private System.Windows.Forms.BindingSource bsMoneda;
        private FastReport.Report rptDetalleCuentasPagar;
        private FastReport.Report rptResumenCuantasPagar;
        private System.Windows.Forms.BindingSource bsResumenCuentaPagar;
        private System.Windows.Forms.BindingSource bsDetalleCuentasPagar;
        private FastReport.Report rptResCuenProv;
        private System.Windows.Forms.BindingSource bsEstadoProv;
    }
}
