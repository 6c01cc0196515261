namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteDetallePromociones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteDetallePromociones));
            this.btnEliminarRegalia = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colspDescuento = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.invpromocionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTipoPromo = new DevExpress.XtraEditors.LabelControl();
            this.lblNombrePromo = new DevExpress.XtraEditors.LabelControl();
            this.invpromociontipoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbDiasEfectivos = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblDiasEfect = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaIni = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaFin = new DevExpress.XtraEditors.LabelControl();
            this.dtpfechaIni = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFechaFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.tmeIni = new DevExpress.XtraEditors.TimeEdit();
            this.tmeFin = new DevExpress.XtraEditors.TimeEdit();
            this.lblHoraIni = new DevExpress.XtraEditors.LabelControl();
            this.lblHoraFin = new DevExpress.XtraEditors.LabelControl();
            this.lkeTipoPromocion = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewTipo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLimpiarPromocion = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarPromocion = new DevExpress.XtraEditors.SimpleButton();
            this.edtPromocion = new DevExpress.XtraEditors.TextEdit();
            this.lblEstado = new System.Windows.Forms.Label();
            this.cmbEstado = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.reporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptDetallePromocion = new FastReport.Report();
            this.btnLimpiarArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.lblArticulos = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarProductos = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarProductos = new DevExpress.XtraEditors.SimpleButton();
            this.edtProducto = new DevExpress.XtraEditors.TextEdit();
            this.lblProducto = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarDepart = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarDepartamentos = new DevExpress.XtraEditors.SimpleButton();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarRegal = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarArtRegalias = new DevExpress.XtraEditors.SimpleButton();
            this.edtRegalias = new DevExpress.XtraEditors.TextEdit();
            this.lblArtRegalias = new DevExpress.XtraEditors.LabelControl();
            this.chkDescuento = new DevExpress.XtraEditors.CheckEdit();
            this.chkCupon = new DevExpress.XtraEditors.CheckEdit();
            this.btnResetearFiltro2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRegalia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colspDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromocionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociontipoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiasEfectivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoPromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDetallePromocion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRegalias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCupon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEliminarRegalia
            // 
            this.btnEliminarRegalia.Name = "btnEliminarRegalia";
            // 
            // colspDescuento
            // 
            this.colspDescuento.AutoHeight = false;
            this.colspDescuento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colspDescuento.Mask.EditMask = "P";
            this.colspDescuento.MaxLength = 6;
            this.colspDescuento.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.colspDescuento.Name = "colspDescuento";
            // 
            // invpromocionBindingSource
            // 
            this.invpromocionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_promocion);
            // 
            // lblTipoPromo
            // 
            this.lblTipoPromo.Location = new System.Drawing.Point(79, 29);
            this.lblTipoPromo.Name = "lblTipoPromo";
            this.lblTipoPromo.Size = new System.Drawing.Size(87, 13);
            this.lblTipoPromo.TabIndex = 29;
            this.lblTipoPromo.Text = "Tipo de promoción";
            // 
            // lblNombrePromo
            // 
            this.lblNombrePromo.Location = new System.Drawing.Point(83, 165);
            this.lblNombrePromo.Name = "lblNombrePromo";
            this.lblNombrePromo.Size = new System.Drawing.Size(84, 13);
            this.lblNombrePromo.TabIndex = 30;
            this.lblNombrePromo.Text = "Buscar Promoción";
            // 
            // invpromociontipoBindingSource
            // 
            this.invpromociontipoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_promocion_tipo);
            // 
            // cmbDiasEfectivos
            // 
            this.cmbDiasEfectivos.EditValue = "";
            this.cmbDiasEfectivos.Location = new System.Drawing.Point(172, 135);
            this.cmbDiasEfectivos.Name = "cmbDiasEfectivos";
            this.cmbDiasEfectivos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbDiasEfectivos.Properties.Appearance.Options.UseBackColor = true;
            this.cmbDiasEfectivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDiasEfectivos.Properties.DropDownRows = 8;
            this.cmbDiasEfectivos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(1)), "Lunes"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(2)), "Martes"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(3)), "Miércoles"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(4)), "Jueves"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(5)), "Viernes"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(6)), "Sabado"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(7)), "Domingo")});
            this.cmbDiasEfectivos.Properties.SelectAllItemCaption = "(Todos)";
            this.cmbDiasEfectivos.Size = new System.Drawing.Size(330, 20);
            this.cmbDiasEfectivos.TabIndex = 10;
            this.cmbDiasEfectivos.ToolTip = "Días en que la promoción está activa";
            // 
            // lblDiasEfect
            // 
            this.lblDiasEfect.Location = new System.Drawing.Point(12, 136);
            this.lblDiasEfect.Name = "lblDiasEfect";
            this.lblDiasEfect.Size = new System.Drawing.Size(155, 13);
            this.lblDiasEfect.TabIndex = 39;
            this.lblDiasEfect.Text = "Días efectivos para la promoción";
            this.lblDiasEfect.UseMnemonic = false;
            // 
            // lblFechaIni
            // 
            this.lblFechaIni.Location = new System.Drawing.Point(96, 86);
            this.lblFechaIni.Name = "lblFechaIni";
            this.lblFechaIni.Size = new System.Drawing.Size(70, 13);
            this.lblFechaIni.TabIndex = 40;
            this.lblFechaIni.Text = "Fecha de inicio";
            this.lblFechaIni.UseMnemonic = false;
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.Location = new System.Drawing.Point(296, 86);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(99, 13);
            this.lblFechaFin.TabIndex = 41;
            this.lblFechaFin.Text = "Fecha de finalización";
            this.lblFechaFin.UseMnemonic = false;
            // 
            // dtpfechaIni
            // 
            this.dtpfechaIni.EditValue = null;
            this.dtpfechaIni.Location = new System.Drawing.Point(171, 83);
            this.dtpfechaIni.Name = "dtpfechaIni";
            this.dtpfechaIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtpfechaIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtpfechaIni.Properties.Appearance.Options.UseBackColor = true;
            this.dtpfechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpfechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpfechaIni.Size = new System.Drawing.Size(100, 20);
            this.dtpfechaIni.TabIndex = 11;
            this.dtpfechaIni.ToolTip = "Fecha de inicio de la promoción";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.EditValue = null;
            this.dtpFechaFin.Location = new System.Drawing.Point(401, 83);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtpFechaFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtpFechaFin.Properties.Appearance.Options.UseBackColor = true;
            this.dtpFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaFin.TabIndex = 12;
            this.dtpFechaFin.ToolTip = "Fecha de finalización de la promoción";
            // 
            // tmeIni
            // 
            this.tmeIni.EditValue = new System.DateTime(2015, 10, 29, 0, 0, 0, 0);
            this.tmeIni.Location = new System.Drawing.Point(172, 109);
            this.tmeIni.Name = "tmeIni";
            this.tmeIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tmeIni.Properties.Appearance.Options.UseBackColor = true;
            this.tmeIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmeIni.Properties.Mask.EditMask = "t";
            this.tmeIni.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tmeIni.Size = new System.Drawing.Size(100, 20);
            this.tmeIni.TabIndex = 13;
            this.tmeIni.ToolTip = "Hora de inicio de la promoción";
            // 
            // tmeFin
            // 
            this.tmeFin.EditValue = new System.DateTime(2015, 10, 29, 0, 0, 0, 0);
            this.tmeFin.Location = new System.Drawing.Point(402, 109);
            this.tmeFin.Name = "tmeFin";
            this.tmeFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tmeFin.Properties.Appearance.Options.UseBackColor = true;
            this.tmeFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmeFin.Properties.Mask.EditMask = "t";
            this.tmeFin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tmeFin.Size = new System.Drawing.Size(100, 20);
            this.tmeFin.TabIndex = 14;
            this.tmeFin.ToolTip = "Hora de finalización de la promoción";
            // 
            // lblHoraIni
            // 
            this.lblHoraIni.Location = new System.Drawing.Point(103, 112);
            this.lblHoraIni.Name = "lblHoraIni";
            this.lblHoraIni.Size = new System.Drawing.Size(64, 13);
            this.lblHoraIni.TabIndex = 47;
            this.lblHoraIni.Text = "Hora de inicio";
            this.lblHoraIni.UseMnemonic = false;
            // 
            // lblHoraFin
            // 
            this.lblHoraFin.Location = new System.Drawing.Point(303, 112);
            this.lblHoraFin.Name = "lblHoraFin";
            this.lblHoraFin.Size = new System.Drawing.Size(93, 13);
            this.lblHoraFin.TabIndex = 48;
            this.lblHoraFin.Text = "Hora de finalización";
            this.lblHoraFin.UseMnemonic = false;
            // 
            // lkeTipoPromocion
            // 
            this.lkeTipoPromocion.Location = new System.Drawing.Point(171, 26);
            this.lkeTipoPromocion.Name = "lkeTipoPromocion";
            this.lkeTipoPromocion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkeTipoPromocion.Properties.Appearance.Options.UseBackColor = true;
            this.lkeTipoPromocion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTipoPromocion.Properties.DataSource = this.invpromociontipoBindingSource;
            this.lkeTipoPromocion.Properties.DisplayMember = "prm_nombre_nbr";
            this.lkeTipoPromocion.Properties.NullText = "Todos";
            this.lkeTipoPromocion.Properties.ValueMember = "prt_id_idt";
            this.lkeTipoPromocion.Properties.View = this.grdViewTipo;
            this.lkeTipoPromocion.Size = new System.Drawing.Size(330, 20);
            this.lkeTipoPromocion.TabIndex = 7;
            this.lkeTipoPromocion.ToolTip = "Tipo de promoción";
            // 
            // grdViewTipo
            // 
            this.grdViewTipo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltipo});
            this.grdViewTipo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTipo.Name = "grdViewTipo";
            this.grdViewTipo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTipo.OptionsView.ShowGroupPanel = false;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "prm_nombre_nbr";
            this.coltipo.Name = "coltipo";
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 0;
            // 
            // btnLimpiarPromocion
            // 
            this.btnLimpiarPromocion.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarPromocion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarPromocion.Location = new System.Drawing.Point(479, 160);
            this.btnLimpiarPromocion.Name = "btnLimpiarPromocion";
            this.btnLimpiarPromocion.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarPromocion.TabIndex = 98;
            this.btnLimpiarPromocion.Text = "simpleButton9";
            this.btnLimpiarPromocion.ToolTip = "prom";
            this.btnLimpiarPromocion.Click += new System.EventHandler(this.btnLimpiarPromocion_Click);
            // 
            // btnBuscarPromocion
            // 
            this.btnBuscarPromocion.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarPromocion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarPromocion.Location = new System.Drawing.Point(451, 160);
            this.btnBuscarPromocion.Name = "btnBuscarPromocion";
            this.btnBuscarPromocion.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarPromocion.TabIndex = 97;
            this.btnBuscarPromocion.Text = "simpleButton1";
            this.btnBuscarPromocion.ToolTip = "prom";
            this.btnBuscarPromocion.Click += new System.EventHandler(this.btnBuscarPromocion_Click);
            // 
            // edtPromocion
            // 
            this.edtPromocion.Location = new System.Drawing.Point(171, 163);
            this.edtPromocion.Name = "edtPromocion";
            this.edtPromocion.Properties.ReadOnly = true;
            this.edtPromocion.Size = new System.Drawing.Size(274, 20);
            this.edtPromocion.TabIndex = 96;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(126, 60);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(40, 13);
            this.lblEstado.TabIndex = 100;
            this.lblEstado.Text = "Estado";
            // 
            // cmbEstado
            // 
            this.cmbEstado.EditValue = "";
            this.cmbEstado.Location = new System.Drawing.Point(172, 57);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEstado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.cmbEstado.Size = new System.Drawing.Size(329, 20);
            this.cmbEstado.TabIndex = 99;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(402, 357);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 102;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(288, 357);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 101;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // reporteBindingSource
            // 
            this.reporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_DetallePromociones_Result);
            // 
            // rptDetallePromocion
            // 
            this.rptDetallePromocion.ReportResourceString = resources.GetString("rptDetallePromocion.ReportResourceString");
            this.rptDetallePromocion.RegisterData(this.reporteBindingSource, "reporteBindingSource");
            // 
            // btnLimpiarArticulos
            // 
            this.btnLimpiarArticulos.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulos.Location = new System.Drawing.Point(479, 203);
            this.btnLimpiarArticulos.Name = "btnLimpiarArticulos";
            this.btnLimpiarArticulos.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarArticulos.TabIndex = 112;
            this.btnLimpiarArticulos.Text = "simpleButton9";
            this.btnLimpiarArticulos.ToolTip = "prom";
            this.btnLimpiarArticulos.Click += new System.EventHandler(this.btnLimpiarArticulos_Click);
            // 
            // btnBuscarArticulos
            // 
            this.btnBuscarArticulos.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulos.Location = new System.Drawing.Point(450, 203);
            this.btnBuscarArticulos.Name = "btnBuscarArticulos";
            this.btnBuscarArticulos.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarArticulos.TabIndex = 111;
            this.btnBuscarArticulos.Text = "simpleButton1";
            this.btnBuscarArticulos.ToolTip = "prom";
            this.btnBuscarArticulos.Click += new System.EventHandler(this.btnBuscarArticulos_Click);
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(170, 206);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(274, 20);
            this.edtArticulo.TabIndex = 110;
            // 
            // lblArticulos
            // 
            this.lblArticulos.Location = new System.Drawing.Point(89, 208);
            this.lblArticulos.Name = "lblArticulos";
            this.lblArticulos.Size = new System.Drawing.Size(76, 13);
            this.lblArticulos.TabIndex = 109;
            this.lblArticulos.Text = "Buscar Artículos";
            // 
            // btnLimpiarProductos
            // 
            this.btnLimpiarProductos.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProductos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProductos.Location = new System.Drawing.Point(479, 231);
            this.btnLimpiarProductos.Name = "btnLimpiarProductos";
            this.btnLimpiarProductos.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProductos.TabIndex = 116;
            this.btnLimpiarProductos.Text = "simpleButton9";
            this.btnLimpiarProductos.ToolTip = "prom";
            this.btnLimpiarProductos.Click += new System.EventHandler(this.btnLimpiarProductos_Click);
            // 
            // btnBuscarProductos
            // 
            this.btnBuscarProductos.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProductos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProductos.Location = new System.Drawing.Point(450, 231);
            this.btnBuscarProductos.Name = "btnBuscarProductos";
            this.btnBuscarProductos.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProductos.TabIndex = 115;
            this.btnBuscarProductos.Text = "simpleButton1";
            this.btnBuscarProductos.ToolTip = "prom";
            this.btnBuscarProductos.Click += new System.EventHandler(this.btnBuscarProductos_Click);
            // 
            // edtProducto
            // 
            this.edtProducto.Location = new System.Drawing.Point(170, 234);
            this.edtProducto.Name = "edtProducto";
            this.edtProducto.Properties.ReadOnly = true;
            this.edtProducto.Size = new System.Drawing.Size(274, 20);
            this.edtProducto.TabIndex = 114;
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(82, 236);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(83, 13);
            this.lblProducto.TabIndex = 113;
            this.lblProducto.Text = "Buscar Productos";
            // 
            // btnLimpiarDepart
            // 
            this.btnLimpiarDepart.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepart.Location = new System.Drawing.Point(479, 257);
            this.btnLimpiarDepart.Name = "btnLimpiarDepart";
            this.btnLimpiarDepart.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarDepart.TabIndex = 120;
            this.btnLimpiarDepart.Text = "simpleButton9";
            this.btnLimpiarDepart.ToolTip = "prom";
            this.btnLimpiarDepart.Click += new System.EventHandler(this.btnLimpiarDepart_Click);
            // 
            // btnBuscarDepartamentos
            // 
            this.btnBuscarDepartamentos.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamentos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamentos.Location = new System.Drawing.Point(450, 257);
            this.btnBuscarDepartamentos.Name = "btnBuscarDepartamentos";
            this.btnBuscarDepartamentos.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarDepartamentos.TabIndex = 119;
            this.btnBuscarDepartamentos.Text = "simpleButton1";
            this.btnBuscarDepartamentos.ToolTip = "prom";
            this.btnBuscarDepartamentos.Click += new System.EventHandler(this.btnBuscarDepartamentos_Click);
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(170, 260);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(274, 20);
            this.edtDepartamento.TabIndex = 118;
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(56, 262);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(109, 13);
            this.lblDepartamento.TabIndex = 117;
            this.lblDepartamento.Text = "Buscar Departamentos";
            // 
            // btnLimpiarRegal
            // 
            this.btnLimpiarRegal.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarRegal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarRegal.Location = new System.Drawing.Point(479, 323);
            this.btnLimpiarRegal.Name = "btnLimpiarRegal";
            this.btnLimpiarRegal.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarRegal.TabIndex = 124;
            this.btnLimpiarRegal.Text = "simpleButton9";
            this.btnLimpiarRegal.ToolTip = "prom";
            this.btnLimpiarRegal.Click += new System.EventHandler(this.btnLimpiarRegal_Click);
            // 
            // btnBuscarArtRegalias
            // 
            this.btnBuscarArtRegalias.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArtRegalias.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArtRegalias.Location = new System.Drawing.Point(451, 323);
            this.btnBuscarArtRegalias.Name = "btnBuscarArtRegalias";
            this.btnBuscarArtRegalias.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarArtRegalias.TabIndex = 123;
            this.btnBuscarArtRegalias.Text = "simpleButton1";
            this.btnBuscarArtRegalias.ToolTip = "prom";
            this.btnBuscarArtRegalias.Click += new System.EventHandler(this.btnBuscarArtRegalias_Click);
            // 
            // edtRegalias
            // 
            this.edtRegalias.Location = new System.Drawing.Point(171, 326);
            this.edtRegalias.Name = "edtRegalias";
            this.edtRegalias.Properties.ReadOnly = true;
            this.edtRegalias.Size = new System.Drawing.Size(274, 20);
            this.edtRegalias.TabIndex = 122;
            // 
            // lblArtRegalias
            // 
            this.lblArtRegalias.Location = new System.Drawing.Point(47, 328);
            this.lblArtRegalias.Name = "lblArtRegalias";
            this.lblArtRegalias.Size = new System.Drawing.Size(75, 13);
            this.lblArtRegalias.TabIndex = 121;
            this.lblArtRegalias.Text = "Buscar Regalías";
            // 
            // chkDescuento
            // 
            this.chkDescuento.EditValue = ((byte)(0));
            this.chkDescuento.Location = new System.Drawing.Point(170, 301);
            this.chkDescuento.Name = "chkDescuento";
            this.chkDescuento.Properties.Caption = "Descuento";
            this.chkDescuento.Properties.ValueChecked = ((byte)(1));
            this.chkDescuento.Properties.ValueUnchecked = ((byte)(0));
            this.chkDescuento.Size = new System.Drawing.Size(78, 19);
            this.chkDescuento.TabIndex = 125;
            // 
            // chkCupon
            // 
            this.chkCupon.EditValue = ((byte)(0));
            this.chkCupon.Location = new System.Drawing.Point(284, 301);
            this.chkCupon.Name = "chkCupon";
            this.chkCupon.Properties.Caption = "Cupón";
            this.chkCupon.Properties.ValueChecked = ((byte)(1));
            this.chkCupon.Properties.ValueUnchecked = ((byte)(0));
            this.chkCupon.Size = new System.Drawing.Size(76, 19);
            this.chkCupon.TabIndex = 126;
            // 
            // btnResetearFiltro2
            // 
            this.btnResetearFiltro2.Location = new System.Drawing.Point(402, 357);
            this.btnResetearFiltro2.Name = "btnResetearFiltro2";
            this.btnResetearFiltro2.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro2.TabIndex = 130;
            this.btnResetearFiltro2.Text = "Resetear";
            this.btnResetearFiltro2.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte2
            // 
            this.btnImprimirReporte2.Location = new System.Drawing.Point(288, 357);
            this.btnImprimirReporte2.Name = "btnImprimirReporte2";
            this.btnImprimirReporte2.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte2.TabIndex = 129;
            this.btnImprimirReporte2.Text = "Imprimir";
            this.btnImprimirReporte2.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // ReporteDetallePromociones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 392);
            this.Controls.Add(this.btnResetearFiltro2);
            this.Controls.Add(this.btnImprimirReporte2);
            this.Controls.Add(this.chkCupon);
            this.Controls.Add(this.chkDescuento);
            this.Controls.Add(this.btnLimpiarRegal);
            this.Controls.Add(this.btnBuscarArtRegalias);
            this.Controls.Add(this.edtRegalias);
            this.Controls.Add(this.lblArtRegalias);
            this.Controls.Add(this.btnLimpiarDepart);
            this.Controls.Add(this.btnBuscarDepartamentos);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.btnLimpiarProductos);
            this.Controls.Add(this.btnBuscarProductos);
            this.Controls.Add(this.edtProducto);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.btnLimpiarArticulos);
            this.Controls.Add(this.btnBuscarArticulos);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.lblArticulos);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.cmbEstado);
            this.Controls.Add(this.btnLimpiarPromocion);
            this.Controls.Add(this.btnBuscarPromocion);
            this.Controls.Add(this.edtPromocion);
            this.Controls.Add(this.lblHoraFin);
            this.Controls.Add(this.lblHoraIni);
            this.Controls.Add(this.lkeTipoPromocion);
            this.Controls.Add(this.lblTipoPromo);
            this.Controls.Add(this.lblFechaIni);
            this.Controls.Add(this.tmeFin);
            this.Controls.Add(this.lblDiasEfect);
            this.Controls.Add(this.lblNombrePromo);
            this.Controls.Add(this.lblFechaFin);
            this.Controls.Add(this.tmeIni);
            this.Controls.Add(this.cmbDiasEfectivos);
            this.Controls.Add(this.dtpfechaIni);
            this.Controls.Add(this.dtpFechaFin);
            this.Name = "ReporteDetallePromociones";
            this.Tag = " ";
            this.Text = "Reporte Detalle de Promociones";
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRegalia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colspDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromocionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociontipoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiasEfectivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoPromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptDetallePromocion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRegalias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCupon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTipoPromo;
        private DevExpress.XtraEditors.LabelControl lblNombrePromo;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX cmbDiasEfectivos;
        private DevExpress.XtraEditors.LabelControl lblDiasEfect;
        private DevExpress.XtraEditors.LabelControl lblFechaIni;
        private DevExpress.XtraEditors.LabelControl lblFechaFin;
        private DevExpress.XtraEditors.CustomDateEdit dtpfechaIni;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaFin;
        private DevExpress.XtraEditors.TimeEdit tmeIni;
        private DevExpress.XtraEditors.LabelControl lblHoraIni;
        private DevExpress.XtraEditors.LabelControl lblHoraFin;
        private System.Windows.Forms.BindingSource invpromociontipoBindingSource;
        private System.Windows.Forms.BindingSource invpromocionBindingSource;
        public DevExpress.XtraEditors.TimeEdit tmeFin;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarRegalia;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit colspDescuento;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTipoPromocion;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarPromocion;
        private DevExpress.XtraEditors.SimpleButton btnBuscarPromocion;
        private DevExpress.XtraEditors.TextEdit edtPromocion;
        private System.Windows.Forms.Label lblEstado;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX cmbEstado;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource reporteBindingSource;
        private FastReport.Report rptDetallePromocion;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarArticulos;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulos;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.LabelControl lblArticulos;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProductos;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProductos;
        private DevExpress.XtraEditors.TextEdit edtProducto;
        private DevExpress.XtraEditors.LabelControl lblProducto;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepart;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamentos;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarRegal;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArtRegalias;
        private DevExpress.XtraEditors.TextEdit edtRegalias;
        private DevExpress.XtraEditors.LabelControl lblArtRegalias;
        private DevExpress.XtraEditors.CheckEdit chkDescuento;
        private DevExpress.XtraEditors.CheckEdit chkCupon;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro2;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte2;
    }
}
