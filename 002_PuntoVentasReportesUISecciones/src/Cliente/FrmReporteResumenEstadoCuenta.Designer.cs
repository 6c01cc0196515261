namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    partial class FrmReporteResumenEstadoCuenta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarClientes;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClientes;
        private DevExpress.XtraEditors.LabelControl lblClientes;
        private DevExpress.XtraEditors.TextEdit edtClientes;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarBuscadorVendedores;
        private DevExpress.XtraEditors.SimpleButton btnBuscarVendedores;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarZona;
        private DevExpress.XtraEditors.SimpleButton btnBuscarZona;
        private DevExpress.XtraEditors.LabelControl lblZonas;
        private DevExpress.XtraEditors.TextEdit edtZona;
        private System.Windows.Forms.BindingSource ResumenEstadosCuentaCliente;
        private FastReport.Report reportEstadoCuenta;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbolo;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private System.Windows.Forms.BindingSource bsMoneda;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReporteResumenEstadoCuenta));
            this.btnLimpiarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.lblClientes = new DevExpress.XtraEditors.LabelControl();
            this.edtClientes = new DevExpress.XtraEditors.TextEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarBuscadorVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarZona = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarZona = new DevExpress.XtraEditors.SimpleButton();
            this.lblZonas = new DevExpress.XtraEditors.LabelControl();
            this.edtZona = new DevExpress.XtraEditors.TextEdit();
            this.ResumenEstadosCuentaCliente = new System.Windows.Forms.BindingSource(this.components);
            this.reportEstadoCuenta = new FastReport.Report();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResumenEstadosCuentaCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportEstadoCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLimpiarClientes
            // 
            this.btnLimpiarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarClientes.Location = new System.Drawing.Point(433, 31);
            this.btnLimpiarClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarClientes.Name = "btnLimpiarClientes";
            this.btnLimpiarClientes.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarClientes.TabIndex = 171;
            this.btnLimpiarClientes.Text = "simpleButton9";
            this.btnLimpiarClientes.Click += new System.EventHandler(this.btnLimpiarClientes_Click);
            // 
            // btnBuscarClientes
            // 
            this.btnBuscarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarClientes.Location = new System.Drawing.Point(399, 31);
            this.btnBuscarClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarClientes.Name = "btnBuscarClientes";
            this.btnBuscarClientes.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarClientes.TabIndex = 170;
            this.btnBuscarClientes.Text = "simpleButton1";
            this.btnBuscarClientes.Click += new System.EventHandler(this.btnBuscarClientes_Click);
            // 
            // lblClientes
            // 
            this.lblClientes.Location = new System.Drawing.Point(17, 39);
            this.lblClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblClientes.Name = "lblClientes";
            this.lblClientes.Size = new System.Drawing.Size(98, 16);
            this.lblClientes.TabIndex = 169;
            this.lblClientes.Text = "Búsqueda Cliente";
            // 
            // edtClientes
            // 
            this.edtClientes.Location = new System.Drawing.Point(121, 36);
            this.edtClientes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Properties.ReadOnly = true;
            this.edtClientes.Size = new System.Drawing.Size(269, 22);
            this.edtClientes.TabIndex = 168;
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(121, 176);
            this.dtpFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(117, 22);
            this.dtpFin.TabIndex = 172;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(82, 180);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(32, 16);
            this.lblHasta.TabIndex = 173;
            this.lblHasta.Text = "Hasta";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(274, 225);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 175;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(141, 225);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 174;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // btnLimpiarBuscadorVendedores
            // 
            this.btnLimpiarBuscadorVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarBuscadorVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarBuscadorVendedores.Location = new System.Drawing.Point(432, 66);
            this.btnLimpiarBuscadorVendedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarBuscadorVendedores.Name = "btnLimpiarBuscadorVendedores";
            this.btnLimpiarBuscadorVendedores.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarBuscadorVendedores.TabIndex = 178;
            this.btnLimpiarBuscadorVendedores.Text = "simpleButton9";
            this.btnLimpiarBuscadorVendedores.Click += new System.EventHandler(this.btnLimpiarBuscadorVendedores_Click);
            // 
            // btnBuscarVendedores
            // 
            this.btnBuscarVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarVendedores.Location = new System.Drawing.Point(398, 66);
            this.btnBuscarVendedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarVendedores.Name = "btnBuscarVendedores";
            this.btnBuscarVendedores.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarVendedores.TabIndex = 177;
            this.btnBuscarVendedores.Text = "simpleButton1";
            this.btnBuscarVendedores.Click += new System.EventHandler(this.btnBuscarVendedores_Click);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(2, 70);
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(114, 16);
            this.lblVendedor.TabIndex = 179;
            this.lblVendedor.Text = "Búsqueda Vendedor";
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(121, 69);
            this.edtVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.ReadOnly = true;
            this.edtVendedor.Size = new System.Drawing.Size(269, 22);
            this.edtVendedor.TabIndex = 176;
            // 
            // btnLimpiarZona
            // 
            this.btnLimpiarZona.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarZona.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarZona.Location = new System.Drawing.Point(432, 102);
            this.btnLimpiarZona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarZona.Name = "btnLimpiarZona";
            this.btnLimpiarZona.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarZona.TabIndex = 182;
            this.btnLimpiarZona.Text = "simpleButton9";
            this.btnLimpiarZona.Click += new System.EventHandler(this.btnLimpiarZona_Click);
            // 
            // btnBuscarZona
            // 
            this.btnBuscarZona.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarZona.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarZona.Location = new System.Drawing.Point(398, 102);
            this.btnBuscarZona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarZona.Name = "btnBuscarZona";
            this.btnBuscarZona.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarZona.TabIndex = 181;
            this.btnBuscarZona.Text = "simpleButton1";
            this.btnBuscarZona.Click += new System.EventHandler(this.btnBuscarZona_Click);
            // 
            // lblZonas
            // 
            this.lblZonas.Location = new System.Drawing.Point(22, 102);
            this.lblZonas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblZonas.Name = "lblZonas";
            this.lblZonas.Size = new System.Drawing.Size(93, 16);
            this.lblZonas.TabIndex = 183;
            this.lblZonas.Text = "Búsqueda Zonas";
            // 
            // edtZona
            // 
            this.edtZona.Location = new System.Drawing.Point(121, 101);
            this.edtZona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtZona.Name = "edtZona";
            this.edtZona.Properties.ReadOnly = true;
            this.edtZona.Size = new System.Drawing.Size(269, 22);
            this.edtZona.TabIndex = 180;
            // 
            // ResumenEstadosCuentaCliente
            // 
            this.ResumenEstadosCuentaCliente.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteResumenEstadosCuentaCliente_Result);
            // 
            // reportEstadoCuenta
            // 
            this.reportEstadoCuenta.ReportResourceString = resources.GetString("reportEstadoCuenta.ReportResourceString");
            this.reportEstadoCuenta.RegisterData(this.ResumenEstadosCuentaCliente, "ResumenEstadosCuentaCliente");
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(121, 138);
            this.cmbMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(337, 22);
            this.cmbMoneda.TabIndex = 184;
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_info_MonedaTipoCambio_Result);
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
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(17, 142);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(105, 16);
            this.lblMoneda.TabIndex = 185;
            this.lblMoneda.Text = "Moneda cambiaria";
            // 
            // FrmReporteResumenEstadoCuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 279);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.btnLimpiarZona);
            this.Controls.Add(this.btnBuscarZona);
            this.Controls.Add(this.lblZonas);
            this.Controls.Add(this.edtZona);
            this.Controls.Add(this.btnLimpiarBuscadorVendedores);
            this.Controls.Add(this.btnBuscarVendedores);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.edtVendedor);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnLimpiarClientes);
            this.Controls.Add(this.btnBuscarClientes);
            this.Controls.Add(this.lblClientes);
            this.Controls.Add(this.edtClientes);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmReporteResumenEstadoCuenta";
            this.Text = "FrmReporteResumenEstadoCuenta";
            this.Load += new System.EventHandler(this.FrmReporteResumenEstadoCuenta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResumenEstadosCuentaCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportEstadoCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
