namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    partial class ReporteVentasExt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteVentasExt));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.bsVentaEmisorTarjeta = new System.Windows.Forms.BindingSource(this.components);
            this.bsVentasNetas = new System.Windows.Forms.BindingSource(this.components);
            this.rptVentaPorProveedor = new FastReport.Report();
            this.bsVentaPorProveedor = new System.Windows.Forms.BindingSource(this.components);
            this.cmbCalculoCosto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCalculoCosto = new DevExpress.XtraEditors.LabelControl();
            this.bsVentaResumenDepartamento = new System.Windows.Forms.BindingSource(this.components);
            this.rptVentasNetas = new FastReport.Report();
            this.btnLimpiarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarBuscadorVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.lblClientes = new DevExpress.XtraEditors.LabelControl();
            this.edtClientes = new DevExpress.XtraEditors.TextEdit();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombreMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLimpiarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.lblComprobantes = new DevExpress.XtraEditors.LabelControl();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.btnCuscarComprobante = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarComprobante = new DevExpress.XtraEditors.SimpleButton();
            this.bsVentaGananciaArticulo = new System.Windows.Forms.BindingSource(this.components);
            this.rptVentaDesgloseSerie = new FastReport.Report();
            this.bsVentaDesgloseSerie = new System.Windows.Forms.BindingSource(this.components);
            this.rptVentasEmisorTarjeta = new FastReport.Report();
            this.rptVentaGananciaArticulo = new FastReport.Report();
            this.rptVentaDepartamento = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaEmisorTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentasNetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaPorProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaPorProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalculoCosto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaResumenDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentasNetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaGananciaArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaDesgloseSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaDesgloseSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentasEmisorTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaGananciaArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaDepartamento)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(215, 255);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(140, 21);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 53;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            this.dtpInicio.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(329, 21);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 54;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            this.dtpFin.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(104, 22);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(295, 24);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(329, 255);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // bsVentaEmisorTarjeta
            // 
            this.bsVentaEmisorTarjeta.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasEmisorTarjeta_Result);
            // 
            // bsVentasNetas
            // 
            this.bsVentasNetas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasNetas_Result);
            // 
            // rptVentaPorProveedor
            // 
            this.rptVentaPorProveedor.ReportResourceString = resources.GetString("rptVentaPorProveedor.ReportResourceString");
            this.rptVentaPorProveedor.RegisterData(this.bsVentaPorProveedor, "bsVentaPorProveedor");
            // 
            // bsVentaPorProveedor
            // 
            this.bsVentaPorProveedor.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasPorProveedor_Result);
            // 
            // cmbCalculoCosto
            // 
            this.cmbCalculoCosto.EditValue = "Promedio ponderado";
            this.cmbCalculoCosto.Location = new System.Drawing.Point(140, 100);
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
            this.cmbCalculoCosto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCalculoCosto.Size = new System.Drawing.Size(289, 20);
            this.cmbCalculoCosto.TabIndex = 147;
            this.cmbCalculoCosto.ToolTip = "Estado del pedido";
            // 
            // lblCalculoCosto
            // 
            this.lblCalculoCosto.Location = new System.Drawing.Point(54, 103);
            this.lblCalculoCosto.Name = "lblCalculoCosto";
            this.lblCalculoCosto.Size = new System.Drawing.Size(80, 13);
            this.lblCalculoCosto.TabIndex = 146;
            this.lblCalculoCosto.Text = "Cálculo del costo";
            // 
            // bsVentaResumenDepartamento
            // 
            this.bsVentaResumenDepartamento.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteResumenVentaDepto_Result);
            // 
            // rptVentasNetas
            // 
            this.rptVentasNetas.ReportResourceString = resources.GetString("rptVentasNetas.ReportResourceString");
            this.rptVentasNetas.RegisterData(this.bsVentasNetas, "bsVentasNetas");
            // 
            // btnLimpiarArticulo
            // 
            this.btnLimpiarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulo.Location = new System.Drawing.Point(406, 226);
            this.btnLimpiarArticulo.Name = "btnLimpiarArticulo";
            this.btnLimpiarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarArticulo.TabIndex = 155;
            this.btnLimpiarArticulo.Text = "simpleButton11";
            this.btnLimpiarArticulo.Click += new System.EventHandler(this.btnLimpiarArticulo_Click);
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(406, 199);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarDepartamento.TabIndex = 154;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(377, 226);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarArticulo.TabIndex = 153;
            this.btnBuscarArticulo.Text = "simpleButton3";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(48, 231);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(86, 13);
            this.lblArticulo.TabIndex = 152;
            this.lblArticulo.Text = "Búsqueda Artículo";
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(140, 229);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(231, 20);
            this.edtArticulo.TabIndex = 151;
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(377, 199);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarDepartamento.TabIndex = 150;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(15, 206);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(119, 13);
            this.lblDepartamento.TabIndex = 149;
            this.lblDepartamento.Text = "Búsqueda Departamento";
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(140, 203);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(231, 20);
            this.edtDepartamento.TabIndex = 148;
            // 
            // btnLimpiarBuscadorVendedores
            // 
            this.btnLimpiarBuscadorVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarBuscadorVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarBuscadorVendedores.Location = new System.Drawing.Point(407, 173);
            this.btnLimpiarBuscadorVendedores.Name = "btnLimpiarBuscadorVendedores";
            this.btnLimpiarBuscadorVendedores.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarBuscadorVendedores.TabIndex = 159;
            this.btnLimpiarBuscadorVendedores.Text = "simpleButton9";
            this.btnLimpiarBuscadorVendedores.Click += new System.EventHandler(this.btnLimpiarBuscadorVendedores_Click);
            // 
            // btnBuscarVendedores
            // 
            this.btnBuscarVendedores.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarVendedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarVendedores.Location = new System.Drawing.Point(378, 173);
            this.btnBuscarVendedores.Name = "btnBuscarVendedores";
            this.btnBuscarVendedores.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarVendedores.TabIndex = 158;
            this.btnBuscarVendedores.Text = "simpleButton1";
            this.btnBuscarVendedores.Click += new System.EventHandler(this.btnBuscarVendedores_Click);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(38, 180);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(96, 13);
            this.lblVendedor.TabIndex = 157;
            this.lblVendedor.Text = "Búsqueda Vendedor";
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(140, 177);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.ReadOnly = true;
            this.edtVendedor.Size = new System.Drawing.Size(231, 20);
            this.edtVendedor.TabIndex = 156;
            // 
            // btnLimpiarClientes
            // 
            this.btnLimpiarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarClientes.Location = new System.Drawing.Point(407, 147);
            this.btnLimpiarClientes.Name = "btnLimpiarClientes";
            this.btnLimpiarClientes.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarClientes.TabIndex = 163;
            this.btnLimpiarClientes.Text = "simpleButton9";
            this.btnLimpiarClientes.Click += new System.EventHandler(this.btnLimpiarClientes_Click);
            // 
            // btnBuscarClientes
            // 
            this.btnBuscarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarClientes.Location = new System.Drawing.Point(378, 147);
            this.btnBuscarClientes.Name = "btnBuscarClientes";
            this.btnBuscarClientes.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarClientes.TabIndex = 162;
            this.btnBuscarClientes.Text = "simpleButton1";
            this.btnBuscarClientes.Click += new System.EventHandler(this.btnBuscarClientes_Click);
            // 
            // lblClientes
            // 
            this.lblClientes.Location = new System.Drawing.Point(51, 154);
            this.lblClientes.Name = "lblClientes";
            this.lblClientes.Size = new System.Drawing.Size(83, 13);
            this.lblClientes.TabIndex = 161;
            this.lblClientes.Text = "Búsqueda Cliente";
            // 
            // edtClientes
            // 
            this.edtClientes.Location = new System.Drawing.Point(140, 151);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Properties.ReadOnly = true;
            this.edtClientes.Size = new System.Drawing.Size(231, 20);
            this.edtClientes.TabIndex = 160;
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(48, 78);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(86, 13);
            this.lblMoneda.TabIndex = 165;
            this.lblMoneda.Text = "Moneda cambiaria";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(140, 75);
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
            this.cmbMoneda.Size = new System.Drawing.Size(290, 20);
            this.cmbMoneda.TabIndex = 164;
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_tipo_cambio);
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
            this.colNombreMoneda,
            this.colSimbMoneda,
            this.colMontoCambiario});
            this.grdMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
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
            this.colNombreMoneda.Width = 338;
            // 
            // colSimbMoneda
            // 
            this.colSimbMoneda.Caption = "Símbolo";
            this.colSimbMoneda.FieldName = "mon_simbolo_chr";
            this.colSimbMoneda.Name = "colSimbMoneda";
            this.colSimbMoneda.OptionsColumn.AllowEdit = false;
            this.colSimbMoneda.OptionsColumn.AllowMove = false;
            this.colSimbMoneda.OptionsFilter.AllowFilter = false;
            this.colSimbMoneda.Width = 218;
            // 
            // colMontoCambiario
            // 
            this.colMontoCambiario.Caption = "Monto cambiario";
            this.colMontoCambiario.ColumnEdit = this.edtImporte;
            this.colMontoCambiario.FieldName = "tca_monto_cambiario_imp";
            this.colMontoCambiario.Name = "colMontoCambiario";
            this.colMontoCambiario.OptionsColumn.AllowEdit = false;
            this.colMontoCambiario.OptionsColumn.AllowMove = false;
            this.colMontoCambiario.OptionsFilter.AllowFilter = false;
            this.colMontoCambiario.Width = 538;
            // 
            // btnLimpiarProveedor
            // 
            this.btnLimpiarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedor.Location = new System.Drawing.Point(407, 121);
            this.btnLimpiarProveedor.Name = "btnLimpiarProveedor";
            this.btnLimpiarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProveedor.TabIndex = 169;
            this.btnLimpiarProveedor.Text = "simpleButton9";
            this.btnLimpiarProveedor.Click += new System.EventHandler(this.btnLimpiarProveedor_Click);
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(378, 121);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProveedor.TabIndex = 168;
            this.btnBuscarProveedor.Text = "simpleButton1";
            this.btnBuscarProveedor.Click += new System.EventHandler(this.btnBuscarProveedor_Click);
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(34, 128);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(100, 13);
            this.lblProveedor.TabIndex = 167;
            this.lblProveedor.Text = "Búsqueda Proveedor";
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(140, 125);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(231, 20);
            this.edtProveedor.TabIndex = 166;
            // 
            // lblComprobantes
            // 
            this.lblComprobantes.Location = new System.Drawing.Point(19, 52);
            this.lblComprobantes.Name = "lblComprobantes";
            this.lblComprobantes.Size = new System.Drawing.Size(115, 13);
            this.lblComprobantes.TabIndex = 171;
            this.lblComprobantes.Text = "Búsqueda Comprobante";
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(140, 49);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.ReadOnly = true;
            this.edtComprobante.Size = new System.Drawing.Size(231, 20);
            this.edtComprobante.TabIndex = 170;
            // 
            // btnCuscarComprobante
            // 
            this.btnCuscarComprobante.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnCuscarComprobante.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCuscarComprobante.Location = new System.Drawing.Point(377, 47);
            this.btnCuscarComprobante.Name = "btnCuscarComprobante";
            this.btnCuscarComprobante.Size = new System.Drawing.Size(23, 23);
            this.btnCuscarComprobante.TabIndex = 172;
            this.btnCuscarComprobante.Text = "simpleButton1";
            this.btnCuscarComprobante.Click += new System.EventHandler(this.btnCuscarComprobante_Click);
            // 
            // btnLimpiarComprobante
            // 
            this.btnLimpiarComprobante.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarComprobante.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarComprobante.Location = new System.Drawing.Point(406, 47);
            this.btnLimpiarComprobante.Name = "btnLimpiarComprobante";
            this.btnLimpiarComprobante.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarComprobante.TabIndex = 173;
            this.btnLimpiarComprobante.Text = "simpleButton9";
            this.btnLimpiarComprobante.Click += new System.EventHandler(this.btnLimpiarComprobante_Click);
            // 
            // bsVentaGananciaArticulo
            // 
            this.bsVentaGananciaArticulo.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteGananciaPorArticulo_Result);
            // 
            // rptVentaDesgloseSerie
            // 
            this.rptVentaDesgloseSerie.ReportResourceString = resources.GetString("rptVentaDesgloseSerie.ReportResourceString");
            this.rptVentaDesgloseSerie.RegisterData(this.bsVentaDesgloseSerie, "bsVentaDesgloseSerie");
            // 
            // bsVentaDesgloseSerie
            // 
            this.bsVentaDesgloseSerie.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteDesgloseSeries_Result);
            // 
            // rptVentasEmisorTarjeta
            // 
            this.rptVentasEmisorTarjeta.ReportResourceString = resources.GetString("rptVentasEmisorTarjeta.ReportResourceString");
            this.rptVentasEmisorTarjeta.RegisterData(this.bsVentaEmisorTarjeta, "bsVentaEmisorTarjeta");
            // 
            // rptVentaGananciaArticulo
            // 
            this.rptVentaGananciaArticulo.ReportResourceString = resources.GetString("rptVentaGananciaArticulo.ReportResourceString");
            this.rptVentaGananciaArticulo.RegisterData(this.bsVentaGananciaArticulo, "bsVentaGananciaArticulo");
            // 
            // rptVentaDepartamento
            // 
            this.rptVentaDepartamento.ReportResourceString = resources.GetString("rptVentaDepartamento.ReportResourceString");
            this.rptVentaDepartamento.RegisterData(this.bsVentaResumenDepartamento, "bsVentaResumenDepartamento");
            // 
            // ReporteVentasExt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 300);
            this.Controls.Add(this.btnLimpiarComprobante);
            this.Controls.Add(this.btnCuscarComprobante);
            this.Controls.Add(this.lblComprobantes);
            this.Controls.Add(this.edtComprobante);
            this.Controls.Add(this.btnLimpiarProveedor);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.edtProveedor);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.btnLimpiarClientes);
            this.Controls.Add(this.btnBuscarClientes);
            this.Controls.Add(this.lblClientes);
            this.Controls.Add(this.edtClientes);
            this.Controls.Add(this.btnLimpiarBuscadorVendedores);
            this.Controls.Add(this.btnBuscarVendedores);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.edtVendedor);
            this.Controls.Add(this.btnLimpiarArticulo);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.cmbCalculoCosto);
            this.Controls.Add(this.lblCalculoCosto);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteVentasExt";
            this.Text = "ReporteVentasExt";
            this.Load += new System.EventHandler(this.ReporteVentasExt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaEmisorTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentasNetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaPorProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaPorProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalculoCosto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaResumenDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentasNetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaGananciaArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaDesgloseSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaDesgloseSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentasEmisorTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaGananciaArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaDepartamento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private System.Windows.Forms.BindingSource bsVentaEmisorTarjeta;
        private System.Windows.Forms.BindingSource bsVentasNetas;
        private FastReport.Report rptVentaPorProveedor;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCalculoCosto;
        private DevExpress.XtraEditors.LabelControl lblCalculoCosto;
        private System.Windows.Forms.BindingSource bsVentaResumenDepartamento;
        private FastReport.Report rptVentasNetas;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarArticulo;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarBuscadorVendedores;
        private DevExpress.XtraEditors.SimpleButton btnBuscarVendedores;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarClientes;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClientes;
        private DevExpress.XtraEditors.LabelControl lblClientes;
        private DevExpress.XtraEditors.TextEdit edtClientes;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private System.Windows.Forms.BindingSource bsMoneda;
        private System.Windows.Forms.BindingSource bsVentaPorProveedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProveedor;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProveedor;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.LabelControl lblComprobantes;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.SimpleButton btnCuscarComprobante;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarComprobante;
        private System.Windows.Forms.BindingSource bsVentaGananciaArticulo;
        private FastReport.Report rptVentaDesgloseSerie;
        private System.Windows.Forms.BindingSource bsVentaDesgloseSerie;
        private FastReport.Report rptVentasEmisorTarjeta;
        private FastReport.Report rptVentaGananciaArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbMoneda;
        private FastReport.Report rptVentaDepartamento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
    }
}
