namespace PuntoVentas.Inventario.UI
{
    partial class FrmPromociones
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnEliminarRegalia = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colspDescuento = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lstPromociones = new DevExpress.XtraEditors.ListBoxControl();
            this.invpromocionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.srhTiendas = new DevExpress.XtraEditors.SearchControl();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarPromo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.lblTienda = new DevExpress.XtraEditors.LabelControl();
            this.zonpaisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.segtiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkActiva = new DevExpress.XtraEditors.CheckEdit();
            this.lblTipoPromo = new DevExpress.XtraEditors.LabelControl();
            this.lblNombrePromo = new DevExpress.XtraEditors.LabelControl();
            this.txtNombrePromocion = new DevExpress.XtraEditors.TextEdit();
            this.invpromociontipoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkMontoFactura = new DevExpress.XtraEditors.CheckEdit();
            this.txtMontoFactura = new DevExpress.XtraEditors.TextEdit();
            this.chkLapsoTiempo = new DevExpress.XtraEditors.CheckEdit();
            this.grpTipoPromocion = new DevExpress.XtraEditors.GroupControl();
            this.spDias = new DevExpress.XtraEditors.SpinEdit();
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
            this.cmbTipoElemento = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblTipoElemnt = new DevExpress.XtraEditors.LabelControl();
            this.btnAgregarElemento = new DevExpress.XtraEditors.SimpleButton();
            this.grdPromociones = new DevExpress.XtraGrid.GridControl();
            this.elementoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewPromociones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAgregarCondicion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAgregativo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtActivadorCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.EliminarElemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarElemento = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.invpromociondetalleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpBeneficios = new DevExpress.XtraEditors.GroupControl();
            this.btnAgregarRegalia = new DevExpress.XtraEditors.SimpleButton();
            this.chkArtRegalia = new DevExpress.XtraEditors.CheckEdit();
            this.grdRegalia = new DevExpress.XtraGrid.GridControl();
            this.regaliaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewRegalia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEliminarRegalia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprr_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprm_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colart_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprr_cantidad_ctd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpedtCantidadRegalia = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colprr_descuento_prc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colartNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpedtDescuento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblPeriodoValidez = new DevExpress.XtraEditors.LabelControl();
            this.txtMontoCupon = new DevExpress.XtraEditors.TextEdit();
            this.chkMontoCupon = new DevExpress.XtraEditors.CheckEdit();
            this.txtDiasValidez = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkDescGen = new DevExpress.XtraEditors.CheckEdit();
            this.txtMontoFijo = new DevExpress.XtraEditors.TextEdit();
            this.chkMontoFijo = new DevExpress.XtraEditors.CheckEdit();
            this.chkPorcentaje = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelPromociones = new DevExpress.XtraEditors.PanelControl();
            this.tabPromociones = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lkeTipoPromocion = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewTipo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkePais = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewPais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeTienda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewTienda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRegalia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colspDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPromociones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromocionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhTiendas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonpaisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segtiendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombrePromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociontipoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMontoFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapsoTiempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoPromocion)).BeginInit();
            this.grpTipoPromocion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiasEfectivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoElemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPromociones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elementoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPromociones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgregativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivadorCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarElemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociondetalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBeneficios)).BeginInit();
            this.grpBeneficios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkArtRegalia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegalia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regaliaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRegalia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtCantidadRegalia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoCupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMontoCupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasValidez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescGen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoFijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMontoFijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPromociones)).BeginInit();
            this.panelPromociones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPromociones)).BeginInit();
            this.tabPromociones.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoPromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkePais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTienda)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEliminarRegalia
            // 
            this.btnEliminarRegalia.AutoHeight = false;
            this.btnEliminarRegalia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarRegalia.Name = "btnEliminarRegalia";
            this.btnEliminarRegalia.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarRegalia.Click += new System.EventHandler(this.btnEliminarRegalia_Click_1);
            // 
            // colspDescuento
            // 
            this.colspDescuento.AutoHeight = false;
            this.colspDescuento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colspDescuento.Mask.EditMask = "####0.00;";
            this.colspDescuento.MaxLength = 6;
            this.colspDescuento.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.colspDescuento.Name = "colspDescuento";
            // 
            // lstPromociones
            // 
            this.lstPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstPromociones.DataSource = this.invpromocionBindingSource;
            this.lstPromociones.DisplayMember = "prm_descripcion_dsc";
            this.lstPromociones.Location = new System.Drawing.Point(12, 38);
            this.lstPromociones.Name = "lstPromociones";
            this.lstPromociones.Size = new System.Drawing.Size(133, 258);
            this.lstPromociones.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lstPromociones.TabIndex = 1;
            this.lstPromociones.ToolTip = "Lista de promociones";
            this.lstPromociones.ValueMember = "prm_id_idt";
            this.lstPromociones.SelectedValueChanged += new System.EventHandler(this.lstPromociones_SelectedValueChanged);
            // 
            // invpromocionBindingSource
            // 
            this.invpromocionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_promocion);
            // 
            // srhTiendas
            // 
            this.srhTiendas.Location = new System.Drawing.Point(12, 12);
            this.srhTiendas.Name = "srhTiendas";
            this.srhTiendas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhTiendas.Properties.NullValuePrompt = "Promoción a buscar...";
            this.srhTiendas.Size = new System.Drawing.Size(133, 20);
            this.srhTiendas.TabIndex = 0;
            this.srhTiendas.ToolTip = "Filtrar promociones por su nombre";
            this.srhTiendas.EditValueChanged += new System.EventHandler(this.srhTiendas_EditValueChanged);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(606, 12);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 36;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnAgregarPromo
            // 
            this.btnAgregarPromo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarPromo.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregarPromo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarPromo.Location = new System.Drawing.Point(546, 12);
            this.btnAgregarPromo.Name = "btnAgregarPromo";
            this.btnAgregarPromo.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarPromo.TabIndex = 35;
            this.btnAgregarPromo.ToolTip = "Agregar nueva promoción";
            this.btnAgregarPromo.Click += new System.EventHandler(this.btnAgregarPromo_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.Image = global::PuntoVentas.Inventario.Properties.Resources._04_Eliminar;
            this.btnEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEliminar.Location = new System.Drawing.Point(666, 12);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(54, 54);
            this.btnEliminar.TabIndex = 37;
            this.btnEliminar.ToolTip = "Borrar promoción del sistema";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(140, 16);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(19, 13);
            this.lblPais.TabIndex = 24;
            this.lblPais.Text = "País";
            this.lblPais.Visible = false;
            // 
            // lblTienda
            // 
            this.lblTienda.Location = new System.Drawing.Point(379, 15);
            this.lblTienda.Name = "lblTienda";
            this.lblTienda.Size = new System.Drawing.Size(32, 13);
            this.lblTienda.TabIndex = 25;
            this.lblTienda.Text = "Tienda";
            this.lblTienda.Visible = false;
            // 
            // zonpaisBindingSource
            // 
            this.zonpaisBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // segtiendaBindingSource
            // 
            this.segtiendaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_tienda);
            // 
            // chkActiva
            // 
            this.chkActiva.Location = new System.Drawing.Point(56, 12);
            this.chkActiva.Name = "chkActiva";
            this.chkActiva.Properties.Caption = "Activa";
            this.chkActiva.Size = new System.Drawing.Size(75, 19);
            this.chkActiva.TabIndex = 2;
            this.chkActiva.ToolTip = "Estado actual de la promoción";
            // 
            // lblTipoPromo
            // 
            this.lblTipoPromo.Location = new System.Drawing.Point(324, 46);
            this.lblTipoPromo.Name = "lblTipoPromo";
            this.lblTipoPromo.Size = new System.Drawing.Size(87, 13);
            this.lblTipoPromo.TabIndex = 29;
            this.lblTipoPromo.Text = "Tipo de promoción";
            // 
            // lblNombrePromo
            // 
            this.lblNombrePromo.Location = new System.Drawing.Point(56, 45);
            this.lblNombrePromo.Name = "lblNombrePromo";
            this.lblNombrePromo.Size = new System.Drawing.Size(104, 13);
            this.lblNombrePromo.TabIndex = 30;
            this.lblNombrePromo.Text = "Nombre de promoción";
            // 
            // txtNombrePromocion
            // 
            this.txtNombrePromocion.Location = new System.Drawing.Point(166, 43);
            this.txtNombrePromocion.Name = "txtNombrePromocion";
            this.txtNombrePromocion.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.txtNombrePromocion.Properties.Appearance.Options.UseBackColor = true;
            this.txtNombrePromocion.Properties.MaxLength = 150;
            this.txtNombrePromocion.Size = new System.Drawing.Size(143, 20);
            this.txtNombrePromocion.TabIndex = 5;
            this.txtNombrePromocion.ToolTip = "Nombre de la promoción";
            // 
            // invpromociontipoBindingSource
            // 
            this.invpromociontipoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_promocion_tipo);
            // 
            // chkMontoFactura
            // 
            this.chkMontoFactura.Location = new System.Drawing.Point(7, 23);
            this.chkMontoFactura.Name = "chkMontoFactura";
            this.chkMontoFactura.Properties.Caption = "Monto de factura";
            this.chkMontoFactura.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkMontoFactura.Size = new System.Drawing.Size(115, 19);
            this.chkMontoFactura.TabIndex = 8;
            // 
            // txtMontoFactura
            // 
            this.txtMontoFactura.Location = new System.Drawing.Point(116, 24);
            this.txtMontoFactura.Name = "txtMontoFactura";
            this.txtMontoFactura.Properties.Mask.EditMask = "#################0.0000;";
            this.txtMontoFactura.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMontoFactura.Properties.MaxLength = 18;
            this.txtMontoFactura.Size = new System.Drawing.Size(100, 20);
            this.txtMontoFactura.TabIndex = 9;
            this.txtMontoFactura.ToolTip = "Monto que activa la promoción";
            // 
            // chkLapsoTiempo
            // 
            this.chkLapsoTiempo.Location = new System.Drawing.Point(237, 23);
            this.chkLapsoTiempo.Name = "chkLapsoTiempo";
            this.chkLapsoTiempo.Properties.Caption = "Lapso de tiempo(días)";
            this.chkLapsoTiempo.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkLapsoTiempo.Size = new System.Drawing.Size(127, 19);
            this.chkLapsoTiempo.TabIndex = 10;
            // 
            // grpTipoPromocion
            // 
            this.grpTipoPromocion.Controls.Add(this.spDias);
            this.grpTipoPromocion.Controls.Add(this.txtMontoFactura);
            this.grpTipoPromocion.Controls.Add(this.chkLapsoTiempo);
            this.grpTipoPromocion.Controls.Add(this.chkMontoFactura);
            this.grpTipoPromocion.Enabled = false;
            this.grpTipoPromocion.Location = new System.Drawing.Point(49, 75);
            this.grpTipoPromocion.Name = "grpTipoPromocion";
            this.grpTipoPromocion.Size = new System.Drawing.Size(477, 49);
            this.grpTipoPromocion.TabIndex = 7;
            // 
            // spDias
            // 
            this.spDias.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spDias.Location = new System.Drawing.Point(368, 24);
            this.spDias.Name = "spDias";
            this.spDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spDias.Properties.Mask.EditMask = "\\d+";
            this.spDias.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spDias.Properties.MaxLength = 5;
            this.spDias.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.spDias.Size = new System.Drawing.Size(100, 20);
            this.spDias.TabIndex = 11;
            this.spDias.ToolTip = "Lapso de tiempo que activa la promoción";
            // 
            // cmbDiasEfectivos
            // 
            this.cmbDiasEfectivos.EditValue = "";
            this.cmbDiasEfectivos.Location = new System.Drawing.Point(165, 200);
            this.cmbDiasEfectivos.Name = "cmbDiasEfectivos";
            this.cmbDiasEfectivos.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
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
            this.cmbDiasEfectivos.Size = new System.Drawing.Size(100, 20);
            this.cmbDiasEfectivos.TabIndex = 16;
            this.cmbDiasEfectivos.ToolTip = "Días en que la promoción está activa";
            // 
            // lblDiasEfect
            // 
            this.lblDiasEfect.Location = new System.Drawing.Point(5, 201);
            this.lblDiasEfect.Name = "lblDiasEfect";
            this.lblDiasEfect.Size = new System.Drawing.Size(155, 13);
            this.lblDiasEfect.TabIndex = 39;
            this.lblDiasEfect.Text = "Días efectivos para la promoción";
            this.lblDiasEfect.UseMnemonic = false;
            // 
            // lblFechaIni
            // 
            this.lblFechaIni.Location = new System.Drawing.Point(90, 139);
            this.lblFechaIni.Name = "lblFechaIni";
            this.lblFechaIni.Size = new System.Drawing.Size(70, 13);
            this.lblFechaIni.TabIndex = 40;
            this.lblFechaIni.Text = "Fecha de inicio";
            this.lblFechaIni.UseMnemonic = false;
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.Location = new System.Drawing.Point(312, 139);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(99, 13);
            this.lblFechaFin.TabIndex = 41;
            this.lblFechaFin.Text = "Fecha de finalización";
            this.lblFechaFin.UseMnemonic = false;
            // 
            // dtpfechaIni
            // 
            this.dtpfechaIni.EditValue = null;
            this.dtpfechaIni.Location = new System.Drawing.Point(165, 136);
            this.dtpfechaIni.Name = "dtpfechaIni";
            this.dtpfechaIni.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.dtpfechaIni.Properties.Appearance.Options.UseBackColor = true;
            this.dtpfechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpfechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpfechaIni.Size = new System.Drawing.Size(100, 20);
            this.dtpfechaIni.TabIndex = 12;
            this.dtpfechaIni.ToolTip = "Fecha de inicio de la promoción";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.EditValue = null;
            this.dtpFechaFin.Location = new System.Drawing.Point(417, 136);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.dtpFechaFin.Properties.Appearance.Options.UseBackColor = true;
            this.dtpFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaFin.TabIndex = 13;
            this.dtpFechaFin.ToolTip = "Fecha de finalización de la promoción";
            // 
            // tmeIni
            // 
            this.tmeIni.EditValue = new System.DateTime(2015, 10, 29, 0, 0, 0, 0);
            this.tmeIni.Location = new System.Drawing.Point(165, 168);
            this.tmeIni.Name = "tmeIni";
            this.tmeIni.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.tmeIni.Properties.Appearance.Options.UseBackColor = true;
            this.tmeIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmeIni.Properties.Mask.EditMask = "t";
            this.tmeIni.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tmeIni.Size = new System.Drawing.Size(100, 20);
            this.tmeIni.TabIndex = 14;
            this.tmeIni.ToolTip = "Hora de inicio de la promoción";
            // 
            // tmeFin
            // 
            this.tmeFin.EditValue = new System.DateTime(2015, 10, 29, 0, 0, 0, 0);
            this.tmeFin.Location = new System.Drawing.Point(417, 168);
            this.tmeFin.Name = "tmeFin";
            this.tmeFin.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.tmeFin.Properties.Appearance.Options.UseBackColor = true;
            this.tmeFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmeFin.Properties.Mask.EditMask = "t";
            this.tmeFin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tmeFin.Size = new System.Drawing.Size(100, 20);
            this.tmeFin.TabIndex = 15;
            this.tmeFin.ToolTip = "Hora de finalización de la promoción";
            // 
            // lblHoraIni
            // 
            this.lblHoraIni.Location = new System.Drawing.Point(95, 171);
            this.lblHoraIni.Name = "lblHoraIni";
            this.lblHoraIni.Size = new System.Drawing.Size(64, 13);
            this.lblHoraIni.TabIndex = 47;
            this.lblHoraIni.Text = "Hora de inicio";
            this.lblHoraIni.UseMnemonic = false;
            // 
            // lblHoraFin
            // 
            this.lblHoraFin.Location = new System.Drawing.Point(318, 171);
            this.lblHoraFin.Name = "lblHoraFin";
            this.lblHoraFin.Size = new System.Drawing.Size(93, 13);
            this.lblHoraFin.TabIndex = 48;
            this.lblHoraFin.Text = "Hora de finalización";
            this.lblHoraFin.UseMnemonic = false;
            // 
            // cmbTipoElemento
            // 
            this.cmbTipoElemento.EditValue = "";
            this.cmbTipoElemento.Location = new System.Drawing.Point(92, 11);
            this.cmbTipoElemento.Name = "cmbTipoElemento";
            this.cmbTipoElemento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoElemento.Properties.DropDownRows = 3;
            this.cmbTipoElemento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(1)), "Departamento"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(2)), "Producto"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((byte)(3)), "Artículo")});
            this.cmbTipoElemento.Properties.SelectAllItemVisible = false;
            this.cmbTipoElemento.Size = new System.Drawing.Size(180, 20);
            this.cmbTipoElemento.TabIndex = 17;
            this.cmbTipoElemento.ToolTip = "Tipo de registro a filtrar";
            this.cmbTipoElemento.EditValueChanged += new System.EventHandler(this.cmbTipoElemento_EditValueChanged);
            // 
            // lblTipoElemnt
            // 
            this.lblTipoElemnt.Location = new System.Drawing.Point(4, 14);
            this.lblTipoElemnt.Name = "lblTipoElemnt";
            this.lblTipoElemnt.Size = new System.Drawing.Size(82, 13);
            this.lblTipoElemnt.TabIndex = 50;
            this.lblTipoElemnt.Text = "Tipo de elemento";
            this.lblTipoElemnt.UseMnemonic = false;
            // 
            // btnAgregarElemento
            // 
            this.btnAgregarElemento.Image = global::PuntoVentas.Inventario.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarElemento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarElemento.Location = new System.Drawing.Point(278, 11);
            this.btnAgregarElemento.Name = "btnAgregarElemento";
            this.btnAgregarElemento.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarElemento.TabIndex = 18;
            this.btnAgregarElemento.ToolTip = "Agregar registro a la lista de elementos en promoción";
            this.btnAgregarElemento.Click += new System.EventHandler(this.btnAgregarElemento_Click);
            // 
            // grdPromociones
            // 
            this.grdPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPromociones.DataSource = this.elementoBindingSource;
            this.grdPromociones.Location = new System.Drawing.Point(4, 37);
            this.grdPromociones.MainView = this.grdViewPromociones;
            this.grdPromociones.Name = "grdPromociones";
            this.grdPromociones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarElemento,
            this.chkAgregativo,
            this.edtActivadorCantidad});
            this.grdPromociones.Size = new System.Drawing.Size(515, 223);
            this.grdPromociones.TabIndex = 19;
            this.toolTip1.SetToolTip(this.grdPromociones, "Elementos en promoción");
            this.grdPromociones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewPromociones});
            // 
            // elementoBindingSource
            // 
            this.elementoBindingSource.DataSource = typeof(PuntoVentas.Inventario.Models.Elemento);
            // 
            // grdViewPromociones
            // 
            this.grdViewPromociones.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdViewPromociones.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewPromociones.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdViewPromociones.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewPromociones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAgregarCondicion,
            this.colId,
            this.colCodigo,
            this.colDescripcion,
            this.colCantidad,
            this.EliminarElemento});
            this.grdViewPromociones.GridControl = this.grdPromociones;
            this.grdViewPromociones.Name = "grdViewPromociones";
            this.grdViewPromociones.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewPromociones.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdViewPromociones.OptionsNavigation.AutoFocusNewRow = true;
            this.grdViewPromociones.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdViewPromociones.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewPromociones.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewPromociones.OptionsView.ShowGroupPanel = false;
            this.grdViewPromociones.RowLoaded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.grdViewPromociones_RowLoaded);
            // 
            // colAgregarCondicion
            // 
            this.colAgregarCondicion.Caption = "Agregar Condición";
            this.colAgregarCondicion.ColumnEdit = this.chkAgregativo;
            this.colAgregarCondicion.FieldName = "Agregativo";
            this.colAgregarCondicion.Name = "colAgregarCondicion";
            this.colAgregarCondicion.OptionsFilter.AllowFilter = false;
            this.colAgregarCondicion.ToolTip = "Agregar condición al criterio. Y significa que todas las condiciones se deben cumplir. O significa que con una sola condición que se cumpla se activa la promoción";
            this.colAgregarCondicion.Visible = true;
            this.colAgregarCondicion.VisibleIndex = 3;
            this.colAgregarCondicion.Width = 102;
            // 
            // chkAgregativo
            // 
            this.chkAgregativo.AutoHeight = false;
            this.chkAgregativo.Name = "chkAgregativo";
            this.chkAgregativo.ValueChecked = ((byte)(1));
            this.chkAgregativo.ValueUnchecked = ((byte)(0));
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsFilter.AllowFilter = false;
            this.colCodigo.ToolTip = "Código del elemento que activa";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 80;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowEdit = false;
            this.colDescripcion.OptionsFilter.AllowFilter = false;
            this.colDescripcion.ToolTip = "Nombre del elemento que activa";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 117;
            // 
            // colCantidad
            // 
            this.colCantidad.ColumnEdit = this.edtActivadorCantidad;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsFilter.AllowFilter = false;
            this.colCantidad.ToolTip = "Cantidad de elemento que activa";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
            this.colCantidad.Width = 137;
            // 
            // edtActivadorCantidad
            // 
            this.edtActivadorCantidad.AutoHeight = false;
            this.edtActivadorCantidad.Mask.EditMask = "###########0.0000;";
            this.edtActivadorCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtActivadorCantidad.Name = "edtActivadorCantidad";
            // 
            // EliminarElemento
            // 
            this.EliminarElemento.Caption = "Eliminar";
            this.EliminarElemento.ColumnEdit = this.btnEliminarElemento;
            this.EliminarElemento.Name = "EliminarElemento";
            this.EliminarElemento.OptionsFilter.AllowFilter = false;
            this.EliminarElemento.ToolTip = "Eliminar elemento de la lista";
            this.EliminarElemento.Visible = true;
            this.EliminarElemento.VisibleIndex = 4;
            this.EliminarElemento.Width = 61;
            // 
            // btnEliminarElemento
            // 
            this.btnEliminarElemento.AutoHeight = false;
            this.btnEliminarElemento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnEliminarElemento.Name = "btnEliminarElemento";
            this.btnEliminarElemento.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarElemento.Click += new System.EventHandler(this.btnEliminarElemento_Click);
            // 
            // invpromociondetalleBindingSource
            // 
            this.invpromociondetalleBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_promocion_detalle);
            // 
            // grpBeneficios
            // 
            this.grpBeneficios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpBeneficios.Controls.Add(this.btnAgregarRegalia);
            this.grpBeneficios.Controls.Add(this.chkArtRegalia);
            this.grpBeneficios.Controls.Add(this.grdRegalia);
            this.grpBeneficios.Location = new System.Drawing.Point(14, 114);
            this.grpBeneficios.Name = "grpBeneficios";
            this.grpBeneficios.ShowCaption = false;
            this.grpBeneficios.Size = new System.Drawing.Size(505, 150);
            this.grpBeneficios.TabIndex = 31;
            this.grpBeneficios.Text = "Beneficios de promoción";
            // 
            // btnAgregarRegalia
            // 
            this.btnAgregarRegalia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarRegalia.Enabled = false;
            this.btnAgregarRegalia.Image = global::PuntoVentas.Inventario.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarRegalia.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarRegalia.Location = new System.Drawing.Point(148, 9);
            this.btnAgregarRegalia.Name = "btnAgregarRegalia";
            this.btnAgregarRegalia.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarRegalia.TabIndex = 33;
            this.btnAgregarRegalia.ToolTip = "Agregar registro a la lista de artículos de regalía";
            this.btnAgregarRegalia.Click += new System.EventHandler(this.btnAgregarRegalia_Click);
            // 
            // chkArtRegalia
            // 
            this.chkArtRegalia.Location = new System.Drawing.Point(5, 9);
            this.chkArtRegalia.Name = "chkArtRegalia";
            this.chkArtRegalia.Properties.Caption = "Artículo de regalía";
            this.chkArtRegalia.Properties.ValueChecked = ((byte)(1));
            this.chkArtRegalia.Properties.ValueUnchecked = ((byte)(0));
            this.chkArtRegalia.Size = new System.Drawing.Size(137, 19);
            this.chkArtRegalia.TabIndex = 32;
            this.chkArtRegalia.ToolTip = "Habilitar el beneficio de regalía de artículos al activar la promoción";
            this.chkArtRegalia.CheckStateChanged += new System.EventHandler(this.chkArtRegalia_CheckStateChanged);
            // 
            // grdRegalia
            // 
            this.grdRegalia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdRegalia.DataSource = this.regaliaBindingSource;
            this.grdRegalia.Location = new System.Drawing.Point(5, 42);
            this.grdRegalia.MainView = this.grdViewRegalia;
            this.grdRegalia.Name = "grdRegalia";
            this.grdRegalia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpedtCantidadRegalia,
            this.rpedtDescuento});
            this.grdRegalia.Size = new System.Drawing.Size(495, 103);
            this.grdRegalia.TabIndex = 34;
            this.toolTip1.SetToolTip(this.grdRegalia, "Artículos de regalía");
            this.grdRegalia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRegalia});
            // 
            // regaliaBindingSource
            // 
            this.regaliaBindingSource.DataSource = typeof(PuntoVentas.Inventario.Models.Regalia);
            // 
            // grdViewRegalia
            // 
            this.grdViewRegalia.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdViewRegalia.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewRegalia.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdViewRegalia.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewRegalia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEliminarRegalia,
            this.colprr_id_idt,
            this.colprm_id_idt,
            this.colart_id_idt,
            this.colprr_cantidad_ctd,
            this.colprr_descuento_prc,
            this.colcodigo1,
            this.colartNombre});
            this.grdViewRegalia.GridControl = this.grdRegalia;
            this.grdViewRegalia.Name = "grdViewRegalia";
            this.grdViewRegalia.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewRegalia.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewRegalia.OptionsView.ShowGroupPanel = false;
            // 
            // colEliminarRegalia
            // 
            this.colEliminarRegalia.ColumnEdit = this.btnEliminarRegalia;
            this.colEliminarRegalia.Name = "colEliminarRegalia";
            this.colEliminarRegalia.OptionsFilter.AllowFilter = false;
            this.colEliminarRegalia.ToolTip = "Borrar artículo de la lista";
            this.colEliminarRegalia.Visible = true;
            this.colEliminarRegalia.VisibleIndex = 4;
            this.colEliminarRegalia.Width = 102;
            // 
            // colprr_id_idt
            // 
            this.colprr_id_idt.FieldName = "prr_id_idt";
            this.colprr_id_idt.Name = "colprr_id_idt";
            // 
            // colprm_id_idt
            // 
            this.colprm_id_idt.FieldName = "prm_id_idt";
            this.colprm_id_idt.Name = "colprm_id_idt";
            // 
            // colart_id_idt
            // 
            this.colart_id_idt.FieldName = "art_id_idt";
            this.colart_id_idt.Name = "colart_id_idt";
            // 
            // colprr_cantidad_ctd
            // 
            this.colprr_cantidad_ctd.Caption = "Cantidad";
            this.colprr_cantidad_ctd.ColumnEdit = this.rpedtCantidadRegalia;
            this.colprr_cantidad_ctd.FieldName = "prr_cantidad_ctd";
            this.colprr_cantidad_ctd.Name = "colprr_cantidad_ctd";
            this.colprr_cantidad_ctd.OptionsFilter.AllowFilter = false;
            this.colprr_cantidad_ctd.Visible = true;
            this.colprr_cantidad_ctd.VisibleIndex = 2;
            this.colprr_cantidad_ctd.Width = 326;
            // 
            // rpedtCantidadRegalia
            // 
            this.rpedtCantidadRegalia.AutoHeight = false;
            this.rpedtCantidadRegalia.Mask.EditMask = "###########0.0000;";
            this.rpedtCantidadRegalia.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpedtCantidadRegalia.Name = "rpedtCantidadRegalia";
            // 
            // colprr_descuento_prc
            // 
            this.colprr_descuento_prc.Caption = "Descuento";
            this.colprr_descuento_prc.ColumnEdit = this.colspDescuento;
            this.colprr_descuento_prc.FieldName = "prr_descuento_prc";
            this.colprr_descuento_prc.Name = "colprr_descuento_prc";
            this.colprr_descuento_prc.OptionsFilter.AllowFilter = false;
            this.colprr_descuento_prc.Visible = true;
            this.colprr_descuento_prc.VisibleIndex = 3;
            this.colprr_descuento_prc.Width = 326;
            // 
            // colcodigo1
            // 
            this.colcodigo1.Caption = "Código";
            this.colcodigo1.FieldName = "codigo";
            this.colcodigo1.Name = "colcodigo1";
            this.colcodigo1.OptionsColumn.AllowEdit = false;
            this.colcodigo1.OptionsFilter.AllowFilter = false;
            this.colcodigo1.Visible = true;
            this.colcodigo1.VisibleIndex = 0;
            this.colcodigo1.Width = 326;
            // 
            // colartNombre
            // 
            this.colartNombre.Caption = "Artículo";
            this.colartNombre.FieldName = "artNombre";
            this.colartNombre.Name = "colartNombre";
            this.colartNombre.OptionsColumn.AllowEdit = false;
            this.colartNombre.OptionsFilter.AllowFilter = false;
            this.colartNombre.Visible = true;
            this.colartNombre.VisibleIndex = 1;
            this.colartNombre.Width = 552;
            // 
            // rpedtDescuento
            // 
            this.rpedtDescuento.AutoHeight = false;
            this.rpedtDescuento.Mask.EditMask = "####0.00;";
            this.rpedtDescuento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpedtDescuento.Name = "rpedtDescuento";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblPeriodoValidez);
            this.groupControl2.Controls.Add(this.txtMontoCupon);
            this.groupControl2.Controls.Add(this.chkMontoCupon);
            this.groupControl2.Controls.Add(this.txtDiasValidez);
            this.groupControl2.Location = new System.Drawing.Point(14, 64);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(505, 36);
            this.groupControl2.TabIndex = 27;
            this.groupControl2.Text = "groupControl2";
            // 
            // lblPeriodoValidez
            // 
            this.lblPeriodoValidez.Location = new System.Drawing.Point(267, 12);
            this.lblPeriodoValidez.Name = "lblPeriodoValidez";
            this.lblPeriodoValidez.Size = new System.Drawing.Size(114, 13);
            this.lblPeriodoValidez.TabIndex = 6;
            this.lblPeriodoValidez.Text = "Período de validez(días)";
            // 
            // txtMontoCupon
            // 
            this.txtMontoCupon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMontoCupon.Location = new System.Drawing.Point(121, 9);
            this.txtMontoCupon.Name = "txtMontoCupon";
            this.txtMontoCupon.Properties.Mask.EditMask = "#############0.0000;";
            this.txtMontoCupon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMontoCupon.Size = new System.Drawing.Size(92, 20);
            this.txtMontoCupon.TabIndex = 29;
            this.txtMontoCupon.ToolTip = "Monto del cupón";
            // 
            // chkMontoCupon
            // 
            this.chkMontoCupon.Location = new System.Drawing.Point(5, 9);
            this.chkMontoCupon.Name = "chkMontoCupon";
            this.chkMontoCupon.Properties.Caption = "Monto del cupón";
            this.chkMontoCupon.Properties.ValueChecked = ((byte)(1));
            this.chkMontoCupon.Properties.ValueUnchecked = ((byte)(0));
            this.chkMontoCupon.Size = new System.Drawing.Size(107, 19);
            this.chkMontoCupon.TabIndex = 28;
            this.chkMontoCupon.ToolTip = "Habilitar el beneficio de cupón al activar la promoción";
            this.chkMontoCupon.CheckStateChanged += new System.EventHandler(this.chkMontoCupon_CheckStateChanged);
            // 
            // txtDiasValidez
            // 
            this.txtDiasValidez.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiasValidez.Location = new System.Drawing.Point(400, 9);
            this.txtDiasValidez.Name = "txtDiasValidez";
            this.txtDiasValidez.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDiasValidez.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDiasValidez.Properties.Mask.EditMask = "\\d+";
            this.txtDiasValidez.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDiasValidez.Properties.MaxLength = 5;
            this.txtDiasValidez.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.txtDiasValidez.Size = new System.Drawing.Size(100, 20);
            this.txtDiasValidez.TabIndex = 30;
            this.txtDiasValidez.ToolTip = "Periodo de vigencia del cupón";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkDescGen);
            this.groupControl1.Controls.Add(this.txtMontoFijo);
            this.groupControl1.Controls.Add(this.chkMontoFijo);
            this.groupControl1.Controls.Add(this.chkPorcentaje);
            this.groupControl1.Controls.Add(this.txtDescuento);
            this.groupControl1.Location = new System.Drawing.Point(14, 15);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(505, 36);
            this.groupControl1.TabIndex = 21;
            // 
            // chkDescGen
            // 
            this.chkDescGen.Location = new System.Drawing.Point(5, 8);
            this.chkDescGen.Name = "chkDescGen";
            this.chkDescGen.Properties.Caption = "Descuento";
            this.chkDescGen.Properties.ValueChecked = ((byte)(1));
            this.chkDescGen.Properties.ValueUnchecked = ((byte)(0));
            this.chkDescGen.Size = new System.Drawing.Size(87, 19);
            this.chkDescGen.TabIndex = 22;
            this.chkDescGen.ToolTip = "Habilitar el beneficio de descuento al activar la promoción";
            this.chkDescGen.CheckStateChanged += new System.EventHandler(this.chkDescGen_CheckStateChanged);
            // 
            // txtMontoFijo
            // 
            this.txtMontoFijo.Location = new System.Drawing.Point(400, 9);
            this.txtMontoFijo.Name = "txtMontoFijo";
            this.txtMontoFijo.Properties.Mask.EditMask = "#############0.0000;";
            this.txtMontoFijo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMontoFijo.Size = new System.Drawing.Size(100, 20);
            this.txtMontoFijo.TabIndex = 26;
            this.txtMontoFijo.ToolTip = "Monto de descuento";
            // 
            // chkMontoFijo
            // 
            this.chkMontoFijo.Location = new System.Drawing.Point(309, 8);
            this.chkMontoFijo.Name = "chkMontoFijo";
            this.chkMontoFijo.Properties.Caption = "Monto fijo";
            this.chkMontoFijo.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkMontoFijo.Properties.ValueChecked = ((byte)(1));
            this.chkMontoFijo.Properties.ValueUnchecked = ((byte)(0));
            this.chkMontoFijo.Size = new System.Drawing.Size(85, 19);
            this.chkMontoFijo.TabIndex = 25;
            this.chkMontoFijo.CheckedChanged += new System.EventHandler(this.chkMontoFijo_CheckedChanged);
            // 
            // chkPorcentaje
            // 
            this.chkPorcentaje.Location = new System.Drawing.Point(121, 8);
            this.chkPorcentaje.Name = "chkPorcentaje";
            this.chkPorcentaje.Properties.Caption = "Porcentaje";
            this.chkPorcentaje.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkPorcentaje.Properties.ValueChecked = ((byte)(1));
            this.chkPorcentaje.Properties.ValueUnchecked = ((byte)(0));
            this.chkPorcentaje.Size = new System.Drawing.Size(78, 19);
            this.chkPorcentaje.TabIndex = 23;
            this.chkPorcentaje.CheckedChanged += new System.EventHandler(this.chkDescuento_CheckedChanged);
            // 
            // txtDescuento
            // 
            this.txtDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento.Location = new System.Drawing.Point(205, 9);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDescuento.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDescuento.Properties.Mask.EditMask = "##0.00;";
            this.txtDescuento.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtDescuento.Size = new System.Drawing.Size(77, 20);
            this.txtDescuento.TabIndex = 24;
            this.txtDescuento.ToolTip = "Porcentaje de descuento";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarPromo);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Controls.Add(this.btnEliminar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(732, 74);
            this.panelControl1.TabIndex = 54;
            // 
            // panelPromociones
            // 
            this.panelPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelPromociones.Controls.Add(this.tabPromociones);
            this.panelPromociones.Controls.Add(this.srhTiendas);
            this.panelPromociones.Controls.Add(this.lstPromociones);
            this.panelPromociones.Location = new System.Drawing.Point(0, 80);
            this.panelPromociones.Name = "panelPromociones";
            this.panelPromociones.Size = new System.Drawing.Size(732, 309);
            this.panelPromociones.TabIndex = 55;
            // 
            // tabPromociones
            // 
            this.tabPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabPromociones.Location = new System.Drawing.Point(160, 12);
            this.tabPromociones.Name = "tabPromociones";
            this.tabPromociones.SelectedTabPage = this.xtraTabPage1;
            this.tabPromociones.Size = new System.Drawing.Size(560, 289);
            this.tabPromociones.TabIndex = 20;
            this.tabPromociones.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grpTipoPromocion);
            this.xtraTabPage1.Controls.Add(this.lblPais);
            this.xtraTabPage1.Controls.Add(this.lblTienda);
            this.xtraTabPage1.Controls.Add(this.lblHoraFin);
            this.xtraTabPage1.Controls.Add(this.chkActiva);
            this.xtraTabPage1.Controls.Add(this.lblHoraIni);
            this.xtraTabPage1.Controls.Add(this.lblTipoPromo);
            this.xtraTabPage1.Controls.Add(this.tmeFin);
            this.xtraTabPage1.Controls.Add(this.lblNombrePromo);
            this.xtraTabPage1.Controls.Add(this.tmeIni);
            this.xtraTabPage1.Controls.Add(this.txtNombrePromocion);
            this.xtraTabPage1.Controls.Add(this.dtpFechaFin);
            this.xtraTabPage1.Controls.Add(this.dtpfechaIni);
            this.xtraTabPage1.Controls.Add(this.cmbDiasEfectivos);
            this.xtraTabPage1.Controls.Add(this.lblFechaFin);
            this.xtraTabPage1.Controls.Add(this.lblDiasEfect);
            this.xtraTabPage1.Controls.Add(this.lblFechaIni);
            this.xtraTabPage1.Controls.Add(this.lkeTipoPromocion);
            this.xtraTabPage1.Controls.Add(this.lkePais);
            this.xtraTabPage1.Controls.Add(this.lkeTienda);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(554, 261);
            this.xtraTabPage1.Text = "General";
            this.xtraTabPage1.Tooltip = "Características y vigencia de la promoción";
            this.xtraTabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage1_Paint);
            // 
            // lkeTipoPromocion
            // 
            this.lkeTipoPromocion.Location = new System.Drawing.Point(417, 44);
            this.lkeTipoPromocion.Name = "lkeTipoPromocion";
            this.lkeTipoPromocion.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.lkeTipoPromocion.Properties.Appearance.Options.UseBackColor = true;
            this.lkeTipoPromocion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTipoPromocion.Properties.DataSource = this.invpromociontipoBindingSource;
            this.lkeTipoPromocion.Properties.DisplayMember = "prm_nombre_nbr";
            this.lkeTipoPromocion.Properties.NullText = "";
            this.lkeTipoPromocion.Properties.ValueMember = "prm_codigo_cod";
            this.lkeTipoPromocion.Properties.View = this.grdViewTipo;
            this.lkeTipoPromocion.Size = new System.Drawing.Size(100, 20);
            this.lkeTipoPromocion.TabIndex = 6;
            this.lkeTipoPromocion.ToolTip = "Tipo de promoción";
            this.lkeTipoPromocion.EditValueChanged += new System.EventHandler(this.lkeTipoPromocion_EditValueChanged);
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
            // lkePais
            // 
            this.lkePais.Location = new System.Drawing.Point(165, 11);
            this.lkePais.Name = "lkePais";
            this.lkePais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkePais.Properties.DataSource = this.zonpaisBindingSource;
            this.lkePais.Properties.DisplayMember = "pas_nombre_nbr";
            this.lkePais.Properties.NullText = "";
            this.lkePais.Properties.ValueMember = "pas_id_idt";
            this.lkePais.Properties.View = this.grdViewPais;
            this.lkePais.Size = new System.Drawing.Size(144, 20);
            this.lkePais.TabIndex = 3;
            this.lkePais.Visible = false;
            this.lkePais.EditValueChanged += new System.EventHandler(this.lkePais_EditValueChanged);
            // 
            // grdViewPais
            // 
            this.grdViewPais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpais});
            this.grdViewPais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewPais.Name = "grdViewPais";
            this.grdViewPais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewPais.OptionsView.ShowGroupPanel = false;
            // 
            // colpais
            // 
            this.colpais.Caption = "País";
            this.colpais.FieldName = "pas_nombre_nbr";
            this.colpais.Name = "colpais";
            this.colpais.Visible = true;
            this.colpais.VisibleIndex = 0;
            // 
            // lkeTienda
            // 
            this.lkeTienda.Location = new System.Drawing.Point(417, 10);
            this.lkeTienda.Name = "lkeTienda";
            this.lkeTienda.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.lkeTienda.Properties.Appearance.Options.UseBackColor = true;
            this.lkeTienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTienda.Properties.DataSource = this.segtiendaBindingSource;
            this.lkeTienda.Properties.DisplayMember = "tda_nombre_nbr";
            this.lkeTienda.Properties.NullText = "";
            this.lkeTienda.Properties.ValueMember = "tda_id_idt";
            this.lkeTienda.Properties.View = this.grdViewTienda;
            this.lkeTienda.Size = new System.Drawing.Size(100, 20);
            this.lkeTienda.TabIndex = 4;
            this.lkeTienda.ToolTip = "Tienda en la que aplica la promoción";
            this.lkeTienda.Visible = false;
            // 
            // grdViewTienda
            // 
            this.grdViewTienda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTienda});
            this.grdViewTienda.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTienda.Name = "grdViewTienda";
            this.grdViewTienda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTienda.OptionsView.ShowGroupPanel = false;
            // 
            // colTienda
            // 
            this.colTienda.Caption = "Tienda";
            this.colTienda.FieldName = "tda_nombre_nbr";
            this.colTienda.Name = "colTienda";
            this.colTienda.Visible = true;
            this.colTienda.VisibleIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.lblTipoElemnt);
            this.xtraTabPage2.Controls.Add(this.grdPromociones);
            this.xtraTabPage2.Controls.Add(this.btnAgregarElemento);
            this.xtraTabPage2.Controls.Add(this.cmbTipoElemento);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(554, 267);
            this.xtraTabPage2.Text = "Activadores";
            this.xtraTabPage2.Tooltip = "Elementos (artículo, producto o departamento) que activa la promoción";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.groupControl2);
            this.xtraTabPage3.Controls.Add(this.groupControl1);
            this.xtraTabPage3.Controls.Add(this.grpBeneficios);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(554, 267);
            this.xtraTabPage3.Text = "Beneficios";
            this.xtraTabPage3.Tooltip = "Beneficios que otorga la promoción";
            // 
            // FrmPromociones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 401);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelPromociones);
            this.Name = "FrmPromociones";
            this.Tag = " ";
            this.Text = "Promociones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPromociones_FormClosing);
            this.Shown += new System.EventHandler(this.FrmPromociones_Shown);
            this.Resize += new System.EventHandler(this.FrmPromociones_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRegalia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colspDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPromociones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromocionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhTiendas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonpaisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segtiendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombrePromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociontipoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMontoFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapsoTiempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoPromocion)).EndInit();
            this.grpTipoPromocion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiasEfectivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmeFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoElemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPromociones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elementoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPromociones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgregativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivadorCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarElemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociondetalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBeneficios)).EndInit();
            this.grpBeneficios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkArtRegalia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegalia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regaliaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRegalia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtCantidadRegalia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpedtDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoCupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMontoCupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasValidez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDescGen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoFijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMontoFijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPromociones)).EndInit();
            this.panelPromociones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPromociones)).EndInit();
            this.tabPromociones.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoPromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkePais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTienda)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lstPromociones;
        private DevExpress.XtraEditors.SearchControl srhTiendas;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnAgregarPromo;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private DevExpress.XtraEditors.LabelControl lblTienda;
        private DevExpress.XtraEditors.CheckEdit chkActiva;
        private DevExpress.XtraEditors.LabelControl lblTipoPromo;
        private DevExpress.XtraEditors.LabelControl lblNombrePromo;
        private DevExpress.XtraEditors.TextEdit txtNombrePromocion;
        private DevExpress.XtraEditors.CheckEdit chkMontoFactura;
        private DevExpress.XtraEditors.TextEdit txtMontoFactura;
        private DevExpress.XtraEditors.CheckEdit chkLapsoTiempo;
        private DevExpress.XtraEditors.GroupControl grpTipoPromocion;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX cmbDiasEfectivos;
        private DevExpress.XtraEditors.LabelControl lblDiasEfect;
        private DevExpress.XtraEditors.LabelControl lblFechaIni;
        private DevExpress.XtraEditors.LabelControl lblFechaFin;
        private DevExpress.XtraEditors.CustomDateEdit dtpfechaIni;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaFin;
        private DevExpress.XtraEditors.TimeEdit tmeIni;
        private DevExpress.XtraEditors.LabelControl lblHoraIni;
        private DevExpress.XtraEditors.LabelControl lblHoraFin;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX cmbTipoElemento;
        private DevExpress.XtraEditors.LabelControl lblTipoElemnt;
        private DevExpress.XtraEditors.SimpleButton btnAgregarElemento;
        private DevExpress.XtraGrid.GridControl grdPromociones;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPromociones;
        private DevExpress.XtraEditors.GroupControl grpBeneficios;
        private DevExpress.XtraEditors.CheckEdit chkMontoFijo;
        private DevExpress.XtraEditors.CheckEdit chkPorcentaje;
        private DevExpress.XtraEditors.TextEdit txtMontoCupon;
        private DevExpress.XtraEditors.CheckEdit chkMontoCupon;
        private DevExpress.XtraEditors.TextEdit txtMontoFijo;
        private DevExpress.XtraEditors.SimpleButton btnAgregarRegalia;
        private DevExpress.XtraEditors.CheckEdit chkArtRegalia;
        private DevExpress.XtraGrid.GridControl grdRegalia;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewRegalia;
        private System.Windows.Forms.BindingSource zonpaisBindingSource;
        private System.Windows.Forms.BindingSource segtiendaBindingSource;
        private System.Windows.Forms.BindingSource invpromociontipoBindingSource;
        private System.Windows.Forms.BindingSource invpromociondetalleBindingSource;
        private System.Windows.Forms.BindingSource elementoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn EliminarElemento;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarElemento;
        private DevExpress.XtraGrid.Columns.GridColumn colAgregarCondicion;
        private System.Windows.Forms.BindingSource invpromocionBindingSource;
        private DevExpress.XtraEditors.SpinEdit spDias;
        private System.Windows.Forms.BindingSource regaliaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colprr_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colprm_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colart_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colprr_cantidad_ctd;
        private DevExpress.XtraGrid.Columns.GridColumn colprr_descuento_prc;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colartNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminarRegalia;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblPeriodoValidez;
        public DevExpress.XtraEditors.TimeEdit tmeFin;
        private DevExpress.XtraEditors.CheckEdit chkDescGen;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAgregativo;
        private DevExpress.XtraEditors.SpinEdit txtDescuento;
        private DevExpress.XtraEditors.SpinEdit txtDiasValidez;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelPromociones;
        private DevExpress.XtraTab.XtraTabControl tabPromociones;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarRegalia;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit colspDescuento;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTipoPromocion;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraEditors.GridLookUpEdit lkePais;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPais;
        private DevExpress.XtraGrid.Columns.GridColumn colpais;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTienda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTienda;
        private DevExpress.XtraGrid.Columns.GridColumn colTienda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpedtCantidadRegalia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpedtDescuento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtActivadorCantidad;
    }
}
