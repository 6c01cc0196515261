namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteGeneralInventario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteGeneralInventario));
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.lblProducto = new DevExpress.XtraEditors.LabelControl();
            this.edtProductos = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarUnidadMedida = new DevExpress.XtraEditors.SimpleButton();
            this.lblUnidadMedida = new DevExpress.XtraEditors.LabelControl();
            this.edtUnidadesMedida = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarTalla = new DevExpress.XtraEditors.SimpleButton();
            this.lblTalla = new DevExpress.XtraEditors.LabelControl();
            this.edtTallas = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarColor = new DevExpress.XtraEditors.SimpleButton();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.edtColor = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarBodega = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtBodega = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarUnidadMedida = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarTalla = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarColor = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarBodega = new DevExpress.XtraEditors.SimpleButton();
            this.sedtCantidadStock = new DevExpress.XtraEditors.SpinEdit();
            this.lblCantidadStock = new DevExpress.XtraEditors.LabelControl();
            this.cbbCantidadStock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFechaIngreso = new DevExpress.XtraEditors.LabelControl();
            this.edtFechaIngresoD = new DevExpress.XtraEditors.CustomDateEdit();
            this.edtFechaIngresoH = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblAlIngreso = new DevExpress.XtraEditors.LabelControl();
            this.lblAlVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.edtFechaVencimientoH = new DevExpress.XtraEditors.CustomDateEdit();
            this.edtFechaVencimientoD = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblFechaVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.chkEnPromocion = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnConsignacion = new DevExpress.XtraEditors.CheckEdit();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.cbbEstado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.reporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reporteListadoGeneral = new FastReport.Report();
            this.glkPrecios = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPrecio = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProductos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnidadesMedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTallas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedtCantidadStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCantidadStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaIngresoD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaIngresoD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaIngresoH.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaIngresoH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaVencimientoH.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaVencimientoH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaVencimientoD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaVencimientoD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnPromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnConsignacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkPrecios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(122, 19);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(231, 20);
            this.edtDepartamento.TabIndex = 0;
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(47, 23);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(69, 13);
            this.lblDepartamento.TabIndex = 1;
            this.lblDepartamento.Text = "Departamento";
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(359, 18);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarDepartamento.TabIndex = 2;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProducto.Location = new System.Drawing.Point(359, 46);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProducto.TabIndex = 5;
            this.btnBuscarProducto.Text = "simpleButton2";
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(73, 50);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(43, 13);
            this.lblProducto.TabIndex = 4;
            this.lblProducto.Text = "Producto";
            // 
            // edtProductos
            // 
            this.edtProductos.Location = new System.Drawing.Point(122, 47);
            this.edtProductos.Name = "edtProductos";
            this.edtProductos.Properties.ReadOnly = true;
            this.edtProductos.Size = new System.Drawing.Size(231, 20);
            this.edtProductos.TabIndex = 3;
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(359, 73);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarArticulo.TabIndex = 8;
            this.btnBuscarArticulo.Text = "simpleButton3";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(80, 78);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(36, 13);
            this.lblArticulo.TabIndex = 7;
            this.lblArticulo.Text = "Artículo";
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(122, 74);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(231, 20);
            this.edtArticulo.TabIndex = 6;
            // 
            // btnBuscarUnidadMedida
            // 
            this.btnBuscarUnidadMedida.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarUnidadMedida.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarUnidadMedida.Location = new System.Drawing.Point(359, 99);
            this.btnBuscarUnidadMedida.Name = "btnBuscarUnidadMedida";
            this.btnBuscarUnidadMedida.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarUnidadMedida.TabIndex = 11;
            this.btnBuscarUnidadMedida.Text = "simpleButton4";
            this.btnBuscarUnidadMedida.Click += new System.EventHandler(this.btnBuscarUnidadMedida_Click);
            // 
            // lblUnidadMedida
            // 
            this.lblUnidadMedida.Location = new System.Drawing.Point(31, 103);
            this.lblUnidadMedida.Name = "lblUnidadMedida";
            this.lblUnidadMedida.Size = new System.Drawing.Size(85, 13);
            this.lblUnidadMedida.TabIndex = 10;
            this.lblUnidadMedida.Text = "Unidad de Medida";
            // 
            // edtUnidadesMedida
            // 
            this.edtUnidadesMedida.Location = new System.Drawing.Point(122, 100);
            this.edtUnidadesMedida.Name = "edtUnidadesMedida";
            this.edtUnidadesMedida.Properties.ReadOnly = true;
            this.edtUnidadesMedida.Size = new System.Drawing.Size(231, 20);
            this.edtUnidadesMedida.TabIndex = 9;
            // 
            // btnBuscarTalla
            // 
            this.btnBuscarTalla.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarTalla.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarTalla.Location = new System.Drawing.Point(359, 125);
            this.btnBuscarTalla.Name = "btnBuscarTalla";
            this.btnBuscarTalla.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarTalla.TabIndex = 14;
            this.btnBuscarTalla.Text = "simpleButton5";
            this.btnBuscarTalla.Click += new System.EventHandler(this.btnBuscarTalla_Click);
            // 
            // lblTalla
            // 
            this.lblTalla.Location = new System.Drawing.Point(94, 130);
            this.lblTalla.Name = "lblTalla";
            this.lblTalla.Size = new System.Drawing.Size(22, 13);
            this.lblTalla.TabIndex = 13;
            this.lblTalla.Text = "Talla";
            // 
            // edtTallas
            // 
            this.edtTallas.Location = new System.Drawing.Point(122, 126);
            this.edtTallas.Name = "edtTallas";
            this.edtTallas.Properties.ReadOnly = true;
            this.edtTallas.Size = new System.Drawing.Size(231, 20);
            this.edtTallas.TabIndex = 12;
            // 
            // btnBuscarColor
            // 
            this.btnBuscarColor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarColor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarColor.Location = new System.Drawing.Point(359, 151);
            this.btnBuscarColor.Name = "btnBuscarColor";
            this.btnBuscarColor.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarColor.TabIndex = 17;
            this.btnBuscarColor.Text = "simpleButton6";
            this.btnBuscarColor.Click += new System.EventHandler(this.btnBuscarColor_Click);
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(91, 155);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(25, 13);
            this.lblColor.TabIndex = 16;
            this.lblColor.Text = "Color";
            // 
            // edtColor
            // 
            this.edtColor.Location = new System.Drawing.Point(122, 152);
            this.edtColor.Name = "edtColor";
            this.edtColor.Properties.ReadOnly = true;
            this.edtColor.Size = new System.Drawing.Size(231, 20);
            this.edtColor.TabIndex = 15;
            // 
            // btnBuscarProveedor
            // 
            this.btnBuscarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedor.Location = new System.Drawing.Point(654, 101);
            this.btnBuscarProveedor.Name = "btnBuscarProveedor";
            this.btnBuscarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProveedor.TabIndex = 20;
            this.btnBuscarProveedor.Text = "simpleButton7";
            this.btnBuscarProveedor.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(438, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(50, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Proveedor";
            this.labelControl7.Visible = false;
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(417, 102);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(231, 20);
            this.edtProveedor.TabIndex = 18;
            this.edtProveedor.Visible = false;
            // 
            // btnBuscarBodega
            // 
            this.btnBuscarBodega.Location = new System.Drawing.Point(654, 127);
            this.btnBuscarBodega.Name = "btnBuscarBodega";
            this.btnBuscarBodega.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarBodega.TabIndex = 23;
            this.btnBuscarBodega.Text = "simpleButton8";
            this.btnBuscarBodega.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(452, 80);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 13);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "Bodega";
            this.labelControl8.Visible = false;
            // 
            // edtBodega
            // 
            this.edtBodega.Location = new System.Drawing.Point(417, 128);
            this.edtBodega.Name = "edtBodega";
            this.edtBodega.Properties.ReadOnly = true;
            this.edtBodega.Size = new System.Drawing.Size(231, 20);
            this.edtBodega.TabIndex = 21;
            this.edtBodega.Visible = false;
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(388, 18);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarDepartamento.TabIndex = 24;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // btnLimpiarProducto
            // 
            this.btnLimpiarProducto.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProducto.Location = new System.Drawing.Point(388, 45);
            this.btnLimpiarProducto.Name = "btnLimpiarProducto";
            this.btnLimpiarProducto.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProducto.TabIndex = 25;
            this.btnLimpiarProducto.Text = "simpleButton10";
            this.btnLimpiarProducto.Click += new System.EventHandler(this.btnLimpiarProducto_Click);
            // 
            // btnLimpiarArticulo
            // 
            this.btnLimpiarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulo.Location = new System.Drawing.Point(388, 73);
            this.btnLimpiarArticulo.Name = "btnLimpiarArticulo";
            this.btnLimpiarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarArticulo.TabIndex = 26;
            this.btnLimpiarArticulo.Text = "simpleButton11";
            this.btnLimpiarArticulo.Click += new System.EventHandler(this.btnLimpiarArticulo_Click);
            // 
            // btnLimpiarUnidadMedida
            // 
            this.btnLimpiarUnidadMedida.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarUnidadMedida.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarUnidadMedida.Location = new System.Drawing.Point(388, 99);
            this.btnLimpiarUnidadMedida.Name = "btnLimpiarUnidadMedida";
            this.btnLimpiarUnidadMedida.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarUnidadMedida.TabIndex = 27;
            this.btnLimpiarUnidadMedida.Text = "simpleButton12";
            this.btnLimpiarUnidadMedida.Click += new System.EventHandler(this.btnLimpiarUnidadMedida_Click);
            // 
            // btnLimpiarTalla
            // 
            this.btnLimpiarTalla.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarTalla.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarTalla.Location = new System.Drawing.Point(388, 125);
            this.btnLimpiarTalla.Name = "btnLimpiarTalla";
            this.btnLimpiarTalla.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarTalla.TabIndex = 28;
            this.btnLimpiarTalla.Text = "simpleButton13";
            this.btnLimpiarTalla.Click += new System.EventHandler(this.btnLimpiarTalla_Click);
            // 
            // btnLimpiarColor
            // 
            this.btnLimpiarColor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarColor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarColor.Location = new System.Drawing.Point(388, 151);
            this.btnLimpiarColor.Name = "btnLimpiarColor";
            this.btnLimpiarColor.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarColor.TabIndex = 29;
            this.btnLimpiarColor.Text = "simpleButton14";
            this.btnLimpiarColor.Click += new System.EventHandler(this.btnLimpiarColor_Click);
            // 
            // btnLimpiarProveedor
            // 
            this.btnLimpiarProveedor.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedor.Location = new System.Drawing.Point(683, 100);
            this.btnLimpiarProveedor.Name = "btnLimpiarProveedor";
            this.btnLimpiarProveedor.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProveedor.TabIndex = 30;
            this.btnLimpiarProveedor.Text = "simpleButton15";
            this.btnLimpiarProveedor.Visible = false;
            // 
            // btnLimpiarBodega
            // 
            this.btnLimpiarBodega.Location = new System.Drawing.Point(683, 127);
            this.btnLimpiarBodega.Name = "btnLimpiarBodega";
            this.btnLimpiarBodega.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarBodega.TabIndex = 31;
            this.btnLimpiarBodega.Text = "simpleButton16";
            this.btnLimpiarBodega.Visible = false;
            // 
            // sedtCantidadStock
            // 
            this.sedtCantidadStock.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sedtCantidadStock.Location = new System.Drawing.Point(288, 178);
            this.sedtCantidadStock.Name = "sedtCantidadStock";
            this.sedtCantidadStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sedtCantidadStock.Size = new System.Drawing.Size(123, 20);
            this.sedtCantidadStock.TabIndex = 32;
            // 
            // lblCantidadStock
            // 
            this.lblCantidadStock.Location = new System.Drawing.Point(8, 181);
            this.lblCantidadStock.Name = "lblCantidadStock";
            this.lblCantidadStock.Size = new System.Drawing.Size(108, 13);
            this.lblCantidadStock.TabIndex = 33;
            this.lblCantidadStock.Text = "Cantidad Unidad Stock";
            // 
            // cbbCantidadStock
            // 
            this.cbbCantidadStock.Location = new System.Drawing.Point(122, 178);
            this.cbbCantidadStock.Name = "cbbCantidadStock";
            this.cbbCantidadStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCantidadStock.Properties.Items.AddRange(new object[] {
            "Más de ",
            "Menos de "});
            this.cbbCantidadStock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCantidadStock.Size = new System.Drawing.Size(134, 20);
            this.cbbCantidadStock.TabIndex = 34;
            // 
            // lblFechaIngreso
            // 
            this.lblFechaIngreso.Location = new System.Drawing.Point(47, 205);
            this.lblFechaIngreso.Name = "lblFechaIngreso";
            this.lblFechaIngreso.Size = new System.Drawing.Size(69, 13);
            this.lblFechaIngreso.TabIndex = 35;
            this.lblFechaIngreso.Text = "Fecha Ingreso";
            // 
            // edtFechaIngresoD
            // 
            this.edtFechaIngresoD.EditValue = new System.DateTime(2016, 3, 18, 11, 32, 59, 261);
            this.edtFechaIngresoD.Location = new System.Drawing.Point(122, 204);
            this.edtFechaIngresoD.Name = "edtFechaIngresoD";
            this.edtFechaIngresoD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtFechaIngresoD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFechaIngresoD.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.edtFechaIngresoD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFechaIngresoD.Properties.NullDate = new System.DateTime(2016, 3, 18, 11, 30, 59, 0);
            this.edtFechaIngresoD.Properties.ShowNullValuePromptWhenFocused = true;
            this.edtFechaIngresoD.Size = new System.Drawing.Size(134, 20);
            this.edtFechaIngresoD.TabIndex = 36;
            // 
            // edtFechaIngresoH
            // 
            this.edtFechaIngresoH.EditValue = new System.DateTime(2016, 3, 18, 11, 32, 49, 282);
            this.edtFechaIngresoH.Location = new System.Drawing.Point(288, 204);
            this.edtFechaIngresoH.Name = "edtFechaIngresoH";
            this.edtFechaIngresoH.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtFechaIngresoH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFechaIngresoH.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFechaIngresoH.Properties.NullDate = new System.DateTime(2016, 3, 18, 11, 32, 12, 0);
            this.edtFechaIngresoH.Size = new System.Drawing.Size(123, 20);
            this.edtFechaIngresoH.TabIndex = 37;
            // 
            // lblAlIngreso
            // 
            this.lblAlIngreso.Location = new System.Drawing.Point(269, 207);
            this.lblAlIngreso.Name = "lblAlIngreso";
            this.lblAlIngreso.Size = new System.Drawing.Size(8, 13);
            this.lblAlIngreso.TabIndex = 38;
            this.lblAlIngreso.Text = "al";
            // 
            // lblAlVencimiento
            // 
            this.lblAlVencimiento.Location = new System.Drawing.Point(269, 238);
            this.lblAlVencimiento.Name = "lblAlVencimiento";
            this.lblAlVencimiento.Size = new System.Drawing.Size(8, 13);
            this.lblAlVencimiento.TabIndex = 42;
            this.lblAlVencimiento.Text = "al";
            // 
            // edtFechaVencimientoH
            // 
            this.edtFechaVencimientoH.EditValue = new System.DateTime(2016, 3, 18, 11, 32, 49, 282);
            this.edtFechaVencimientoH.Location = new System.Drawing.Point(288, 231);
            this.edtFechaVencimientoH.Name = "edtFechaVencimientoH";
            this.edtFechaVencimientoH.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtFechaVencimientoH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFechaVencimientoH.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFechaVencimientoH.Properties.NullDate = new System.DateTime(2016, 3, 18, 11, 32, 12, 0);
            this.edtFechaVencimientoH.Size = new System.Drawing.Size(123, 20);
            this.edtFechaVencimientoH.TabIndex = 41;
            // 
            // edtFechaVencimientoD
            // 
            this.edtFechaVencimientoD.EditValue = new System.DateTime(2016, 3, 18, 11, 32, 49, 282);
            this.edtFechaVencimientoD.Location = new System.Drawing.Point(122, 231);
            this.edtFechaVencimientoD.Name = "edtFechaVencimientoD";
            this.edtFechaVencimientoD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtFechaVencimientoD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFechaVencimientoD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFechaVencimientoD.Properties.NullDate = new System.DateTime(2016, 3, 18, 11, 32, 12, 0);
            this.edtFechaVencimientoD.Size = new System.Drawing.Size(134, 20);
            this.edtFechaVencimientoD.TabIndex = 40;
            // 
            // lblFechaVencimiento
            // 
            this.lblFechaVencimiento.Location = new System.Drawing.Point(27, 234);
            this.lblFechaVencimiento.Name = "lblFechaVencimiento";
            this.lblFechaVencimiento.Size = new System.Drawing.Size(89, 13);
            this.lblFechaVencimiento.TabIndex = 39;
            this.lblFechaVencimiento.Text = "Fecha Vencimiento";
            // 
            // chkEnPromocion
            // 
            this.chkEnPromocion.Enabled = false;
            this.chkEnPromocion.Location = new System.Drawing.Point(122, 257);
            this.chkEnPromocion.Name = "chkEnPromocion";
            this.chkEnPromocion.Properties.AllowGrayed = true;
            this.chkEnPromocion.Properties.Caption = "En Promoción";
            this.chkEnPromocion.Size = new System.Drawing.Size(206, 19);
            this.chkEnPromocion.TabIndex = 43;
            this.chkEnPromocion.Visible = false;
            // 
            // chkEnConsignacion
            // 
            this.chkEnConsignacion.Enabled = false;
            this.chkEnConsignacion.Location = new System.Drawing.Point(311, 257);
            this.chkEnConsignacion.Name = "chkEnConsignacion";
            this.chkEnConsignacion.Properties.AllowGrayed = true;
            this.chkEnConsignacion.Properties.Caption = "En Consignación";
            this.chkEnConsignacion.Size = new System.Drawing.Size(100, 19);
            this.chkEnConsignacion.TabIndex = 44;
            this.chkEnConsignacion.Visible = false;
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(83, 261);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(33, 13);
            this.lblEstado.TabIndex = 45;
            this.lblEstado.Text = "Estado";
            // 
            // cbbEstado
            // 
            this.cbbEstado.EditValue = "Todos";
            this.cbbEstado.Location = new System.Drawing.Point(122, 258);
            this.cbbEstado.Name = "cbbEstado";
            this.cbbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbEstado.Properties.Items.AddRange(new object[] {
            "Todos",
            "Activo",
            "Inactivo"});
            this.cbbEstado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbEstado.Size = new System.Drawing.Size(289, 20);
            this.cbbEstado.TabIndex = 46;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(311, 311);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 48;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(191, 311);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 47;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // reporteBindingSource
            // 
            this.reporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_GeneralInventario_Result);
            // 
            // reporteListadoGeneral
            // 
            this.reporteListadoGeneral.ReportResourceString = resources.GetString("reporteListadoGeneral.ReportResourceString");
            this.reporteListadoGeneral.RegisterData(this.reporteBindingSource, "reporteBindingSource");
            // 
            // glkPrecios
            // 
            this.glkPrecios.EditValue = "";
            this.glkPrecios.Location = new System.Drawing.Point(122, 284);
            this.glkPrecios.Name = "glkPrecios";
            this.glkPrecios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkPrecios.Properties.DataSource = this.invlibroprecioventaBindingSource;
            this.glkPrecios.Properties.DisplayMember = "lpv_nombre_nbr";
            this.glkPrecios.Properties.NullText = "";
            this.glkPrecios.Properties.ValueMember = "lpv_id_idt";
            this.glkPrecios.Properties.View = this.gridLookUpEdit1View;
            this.glkPrecios.Size = new System.Drawing.Size(289, 20);
            this.glkPrecios.TabIndex = 49;
            // 
            // invlibroprecioventaBindingSource
            // 
            this.invlibroprecioventaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_libro_precio_venta);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrecio});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "gridColumn1";
            this.colPrecio.FieldName = "lpv_nombre_nbr";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.OptionsColumn.AllowEdit = false;
            this.colPrecio.OptionsColumn.AllowMove = false;
            this.colPrecio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 0;
            // 
            // lblPrecio
            // 
            this.lblPrecio.Location = new System.Drawing.Point(83, 287);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(29, 13);
            this.lblPrecio.TabIndex = 50;
            this.lblPrecio.Text = "Precio";
            // 
            // ReporteGeneralInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 399);
            this.Controls.Add(this.lblPrecio);
            this.Controls.Add(this.glkPrecios);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.cbbEstado);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.chkEnConsignacion);
            this.Controls.Add(this.chkEnPromocion);
            this.Controls.Add(this.lblAlVencimiento);
            this.Controls.Add(this.edtFechaVencimientoH);
            this.Controls.Add(this.edtFechaVencimientoD);
            this.Controls.Add(this.lblFechaVencimiento);
            this.Controls.Add(this.lblAlIngreso);
            this.Controls.Add(this.edtFechaIngresoH);
            this.Controls.Add(this.edtFechaIngresoD);
            this.Controls.Add(this.lblFechaIngreso);
            this.Controls.Add(this.cbbCantidadStock);
            this.Controls.Add(this.lblCantidadStock);
            this.Controls.Add(this.sedtCantidadStock);
            this.Controls.Add(this.btnLimpiarBodega);
            this.Controls.Add(this.btnLimpiarProveedor);
            this.Controls.Add(this.btnLimpiarColor);
            this.Controls.Add(this.btnLimpiarTalla);
            this.Controls.Add(this.btnLimpiarUnidadMedida);
            this.Controls.Add(this.btnLimpiarArticulo);
            this.Controls.Add(this.btnLimpiarProducto);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.btnBuscarBodega);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.edtBodega);
            this.Controls.Add(this.btnBuscarProveedor);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.edtProveedor);
            this.Controls.Add(this.btnBuscarColor);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.edtColor);
            this.Controls.Add(this.btnBuscarTalla);
            this.Controls.Add(this.lblTalla);
            this.Controls.Add(this.edtTallas);
            this.Controls.Add(this.btnBuscarUnidadMedida);
            this.Controls.Add(this.lblUnidadMedida);
            this.Controls.Add(this.edtUnidadesMedida);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.edtProductos);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Name = "ReporteGeneralInventario";
            this.Text = "ReporteGeneralInventario";
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProductos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnidadesMedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTallas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedtCantidadStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCantidadStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaIngresoD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaIngresoD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaIngresoH.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaIngresoH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaVencimientoH.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaVencimientoH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaVencimientoD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFechaVencimientoD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnPromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnConsignacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkPrecios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProducto;
        private DevExpress.XtraEditors.LabelControl lblProducto;
        private DevExpress.XtraEditors.TextEdit edtProductos;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarUnidadMedida;
        private DevExpress.XtraEditors.LabelControl lblUnidadMedida;
        private DevExpress.XtraEditors.TextEdit edtUnidadesMedida;
        private DevExpress.XtraEditors.SimpleButton btnBuscarTalla;
        private DevExpress.XtraEditors.LabelControl lblTalla;
        private DevExpress.XtraEditors.TextEdit edtTallas;
        private DevExpress.XtraEditors.SimpleButton btnBuscarColor;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.TextEdit edtColor;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.SimpleButton btnBuscarBodega;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtBodega;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProducto;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarArticulo;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarUnidadMedida;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarTalla;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarColor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProveedor;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarBodega;
        private DevExpress.XtraEditors.SpinEdit sedtCantidadStock;
        private DevExpress.XtraEditors.LabelControl lblCantidadStock;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCantidadStock;
        private DevExpress.XtraEditors.LabelControl lblFechaIngreso;
        private DevExpress.XtraEditors.CustomDateEdit edtFechaIngresoD;
        private DevExpress.XtraEditors.CustomDateEdit edtFechaIngresoH;
        private DevExpress.XtraEditors.LabelControl lblAlIngreso;
        private DevExpress.XtraEditors.LabelControl lblAlVencimiento;
        private DevExpress.XtraEditors.CustomDateEdit edtFechaVencimientoH;
        private DevExpress.XtraEditors.CustomDateEdit edtFechaVencimientoD;
        private DevExpress.XtraEditors.LabelControl lblFechaVencimiento;
        private DevExpress.XtraEditors.CheckEdit chkEnPromocion;
        private DevExpress.XtraEditors.CheckEdit chkEnConsignacion;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.ComboBoxEdit cbbEstado;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource reporteBindingSource;
        private FastReport.Report reporteListadoGeneral;
        private DevExpress.XtraEditors.GridLookUpEdit glkPrecios;
        private System.Windows.Forms.BindingSource invlibroprecioventaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraEditors.LabelControl lblPrecio;
    }
}
