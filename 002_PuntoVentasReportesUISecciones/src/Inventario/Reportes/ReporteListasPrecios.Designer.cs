namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteListasPrecios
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteListasPrecios));
            this.bsListasPrecios = new System.Windows.Forms.BindingSource();
            this.lblListaPrecio = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoArt = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.lblOrdenamiento = new DevExpress.XtraEditors.LabelControl();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource();
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblColumnas = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCodigoArt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOrdenamiento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbColumnas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsReporteListasPrecios = new System.Windows.Forms.BindingSource();
            this.rptListasPrecios = new FastReport.Report();
            this.cmbListaPrecio = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsListasPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoArt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdenamiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColumnas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteListasPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptListasPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaPrecio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsListasPrecios
            // 
            this.bsListasPrecios.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteListasPrecios_Result);
            // 
            // lblListaPrecio
            // 
            this.lblListaPrecio.Location = new System.Drawing.Point(60, 22);
            this.lblListaPrecio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblListaPrecio.Name = "lblListaPrecio";
            this.lblListaPrecio.Size = new System.Drawing.Size(83, 16);
            this.lblListaPrecio.TabIndex = 190;
            this.lblListaPrecio.Text = "Lista de precio";
            // 
            // lblCodigoArt
            // 
            this.lblCodigoArt.Location = new System.Drawing.Point(40, 52);
            this.lblCodigoArt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCodigoArt.Name = "lblCodigoArt";
            this.lblCodigoArt.Size = new System.Drawing.Size(103, 16);
            this.lblCodigoArt.TabIndex = 192;
            this.lblCodigoArt.Text = "Código de artículo";
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(435, 81);
            this.btnLimpiarDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(24, 28);
            this.btnLimpiarDepartamento.TabIndex = 197;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(405, 81);
            this.btnBuscarDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(24, 28);
            this.btnBuscarDepartamento.TabIndex = 196;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(62, 82);
            this.lblDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(81, 16);
            this.lblDepartamento.TabIndex = 195;
            this.lblDepartamento.Text = "Departamento";
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(149, 82);
            this.edtDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Size = new System.Drawing.Size(251, 22);
            this.edtDepartamento.TabIndex = 194;
            // 
            // lblOrdenamiento
            // 
            this.lblOrdenamiento.Location = new System.Drawing.Point(62, 112);
            this.lblOrdenamiento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOrdenamiento.Name = "lblOrdenamiento";
            this.lblOrdenamiento.Size = new System.Drawing.Size(81, 16);
            this.lblOrdenamiento.TabIndex = 198;
            this.lblOrdenamiento.Text = "Ordenamiento";
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(98, 142);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(45, 16);
            this.lblMoneda.TabIndex = 201;
            this.lblMoneda.Text = "Moneda";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(149, 142);
            this.cmbMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(251, 22);
            this.cmbMoneda.TabIndex = 200;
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
            // lblColumnas
            // 
            this.lblColumnas.Location = new System.Drawing.Point(88, 172);
            this.lblColumnas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblColumnas.Name = "lblColumnas";
            this.lblColumnas.Size = new System.Drawing.Size(56, 16);
            this.lblColumnas.TabIndex = 202;
            this.lblColumnas.Text = "Columnas";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(283, 202);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(102, 28);
            this.btnResetearFiltro.TabIndex = 205;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(167, 202);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(110, 28);
            this.btnImprimirReporte.TabIndex = 204;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // cmbCodigoArt
            // 
            this.cmbCodigoArt.EditValue = "Código 1";
            this.cmbCodigoArt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbCodigoArt.Location = new System.Drawing.Point(149, 52);
            this.cmbCodigoArt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCodigoArt.Name = "cmbCodigoArt";
            this.cmbCodigoArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCodigoArt.Properties.DropDownRows = 4;
            this.cmbCodigoArt.Properties.Items.AddRange(new object[] {
            "Código 1",
            "Código 2",
            "Código 3",
            "Código 4"});
            this.cmbCodigoArt.Properties.PopupSizeable = true;
            this.cmbCodigoArt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCodigoArt.Size = new System.Drawing.Size(251, 22);
            this.cmbCodigoArt.TabIndex = 193;
            // 
            // cmbOrdenamiento
            // 
            this.cmbOrdenamiento.EditValue = "Nombre de artículo";
            this.cmbOrdenamiento.Location = new System.Drawing.Point(149, 112);
            this.cmbOrdenamiento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbOrdenamiento.Name = "cmbOrdenamiento";
            this.cmbOrdenamiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrdenamiento.Properties.DropDownRows = 3;
            this.cmbOrdenamiento.Properties.Items.AddRange(new object[] {
            "Nombre de artículo",
            "Código",
            "Existencia"});
            this.cmbOrdenamiento.Properties.PopupSizeable = true;
            this.cmbOrdenamiento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrdenamiento.Size = new System.Drawing.Size(251, 22);
            this.cmbOrdenamiento.TabIndex = 199;
            // 
            // cmbColumnas
            // 
            this.cmbColumnas.EditValue = "Precio con y sin impuesto";
            this.cmbColumnas.Location = new System.Drawing.Point(149, 172);
            this.cmbColumnas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbColumnas.Name = "cmbColumnas";
            this.cmbColumnas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbColumnas.Properties.DropDownRows = 3;
            this.cmbColumnas.Properties.Items.AddRange(new object[] {
            "Precio con y sin impuesto",
            "Precio sin impuesto",
            "Precio con impuesto"});
            this.cmbColumnas.Properties.PopupSizeable = true;
            this.cmbColumnas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbColumnas.Size = new System.Drawing.Size(251, 22);
            this.cmbColumnas.TabIndex = 203;
            // 
            // bsReporteListasPrecios
            // 
            this.bsReporteListasPrecios.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteListasPrecios_Result);
            // 
            // rptListasPrecios
            // 
            this.rptListasPrecios.ReportResourceString = resources.GetString("rptListasPrecios.ReportResourceString");
            this.rptListasPrecios.RegisterData(this.bsReporteListasPrecios, "bsReporteListasPrecios");
            // 
            // cmbListaPrecio
            // 
            this.cmbListaPrecio.EditValue = "";
            this.cmbListaPrecio.Location = new System.Drawing.Point(149, 22);
            this.cmbListaPrecio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbListaPrecio.Name = "cmbListaPrecio";
            this.cmbListaPrecio.Properties.AllowMultiSelect = true;
            this.cmbListaPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbListaPrecio.Properties.DropDownRows = 10;
            this.cmbListaPrecio.Properties.SelectAllItemCaption = "";
            this.cmbListaPrecio.Properties.SelectAllItemVisible = false;
            this.cmbListaPrecio.Size = new System.Drawing.Size(251, 22);
            this.cmbListaPrecio.TabIndex = 191;
            this.cmbListaPrecio.Popup += new System.EventHandler(this.cmbListaPrecio_Popup);
            this.cmbListaPrecio.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cmbListaPrecio_CloseUp);
            // 
            // ReporteListasPrecios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 259);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.lblColumnas);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.lblOrdenamiento);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.lblCodigoArt);
            this.Controls.Add(this.lblListaPrecio);
            this.Controls.Add(this.cmbCodigoArt);
            this.Controls.Add(this.cmbOrdenamiento);
            this.Controls.Add(this.cmbColumnas);
            this.Controls.Add(this.cmbListaPrecio);
            this.Name = "ReporteListasPrecios";
            this.Text = "ReporteListasPrecios";
            ((System.ComponentModel.ISupportInitialize)(this.bsListasPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigoArt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdenamiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColumnas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteListasPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptListasPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaPrecio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblListaPrecio;
        private DevExpress.XtraEditors.LabelControl lblCodigoArt;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.LabelControl lblOrdenamiento;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbolo;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private DevExpress.XtraEditors.LabelControl lblColumnas;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsListasPrecios;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCodigoArt;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrdenamiento;
        private DevExpress.XtraEditors.ComboBoxEdit cmbColumnas;
        private System.Windows.Forms.BindingSource bsMoneda;
        private System.Windows.Forms.BindingSource bsReporteListasPrecios;
        private FastReport.Report rptListasPrecios;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbListaPrecio;
    }
}
