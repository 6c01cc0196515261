namespace PuntoVentas.Ventas.UI
{
    partial class FrmGuiaRemision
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.viewVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdRemision = new DevExpress.XtraGrid.GridControl();
            this.invremisionhnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ViewRemision = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocialDest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivoTraslado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblComprobanteRemision = new DevExpress.XtraEditors.LabelControl();
            this.edtComprobanteRemision = new DevExpress.XtraEditors.TextEdit();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.glkTipoMovimiento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.tipoMovimientosFiltroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewTipoMovimiento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipoMovimiento = new System.Windows.Forms.Label();
            this.edtComprobanteMovimiento = new DevExpress.XtraEditors.TextEdit();
            this.lblComprobanteMovimiento = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.chkVentaAnulada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invremisionhnBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewRemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobanteRemision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoMovimientosFiltroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobanteMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).BeginInit();
            this.SuspendLayout();
            // 
            // viewVehiculos
            // 
            this.viewVehiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMarca,
            this.colPlaca});
            this.viewVehiculos.GridControl = this.grdRemision;
            this.viewVehiculos.Name = "viewVehiculos";
            this.viewVehiculos.OptionsView.ShowGroupPanel = false;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "trd_marca_dsc";
            this.colMarca.Name = "colMarca";
            this.colMarca.OptionsColumn.AllowEdit = false;
            this.colMarca.OptionsColumn.AllowMove = false;
            this.colMarca.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMarca.OptionsFilter.AllowFilter = false;
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 0;
            // 
            // colPlaca
            // 
            this.colPlaca.Caption = "Placa";
            this.colPlaca.FieldName = "trd_placa_codigo";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.OptionsColumn.AllowEdit = false;
            this.colPlaca.OptionsColumn.AllowMove = false;
            this.colPlaca.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPlaca.OptionsFilter.AllowFilter = false;
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 1;
            // 
            // grdRemision
            // 
            this.grdRemision.DataSource = this.invremisionhnBindingSource;
            gridLevelNode1.LevelTemplate = this.viewVehiculos;
            gridLevelNode1.RelationName = "vehiculos";
            this.grdRemision.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRemision.Location = new System.Drawing.Point(25, 71);
            this.grdRemision.MainView = this.ViewRemision;
            this.grdRemision.Name = "grdRemision";
            this.grdRemision.Size = new System.Drawing.Size(715, 380);
            this.grdRemision.TabIndex = 118;
            this.grdRemision.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewRemision,
            this.viewVehiculos});
            // 
            // invremisionhnBindingSource
            // 
            this.invremisionhnBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_remision_hn);
            // 
            // ViewRemision
            // 
            this.ViewRemision.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colComprobante,
            this.colRazonSocialDest,
            this.colDireccion,
            this.colMotivoTraslado});
            this.ViewRemision.GridControl = this.grdRemision;
            this.ViewRemision.Name = "ViewRemision";
            this.ViewRemision.OptionsDetail.ShowDetailTabs = false;
            this.ViewRemision.OptionsMenu.EnableColumnMenu = false;
            this.ViewRemision.OptionsNavigation.AutoFocusNewRow = true;
            this.ViewRemision.OptionsView.ShowGroupPanel = false;
            this.ViewRemision.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.ViewRemision_MasterRowGetChildList);
            this.ViewRemision.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.ViewRemision_MasterRowGetRelationName);
            this.ViewRemision.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.ViewRemision_MasterRowGetRelationCount);
            // 
            // colFecha
            // 
            this.colFecha.Caption = "gridColumn1";
            this.colFecha.FieldName = "rms_fecha_inicio_fch";
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowEdit = false;
            this.colFecha.OptionsColumn.AllowMove = false;
            this.colFecha.OptionsFilter.AllowFilter = false;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colComprobante
            // 
            this.colComprobante.Caption = "gridColumn2";
            this.colComprobante.FieldName = "rms_comprobante_cpb";
            this.colComprobante.Name = "colComprobante";
            this.colComprobante.OptionsColumn.AllowEdit = false;
            this.colComprobante.OptionsColumn.AllowMove = false;
            this.colComprobante.OptionsFilter.AllowFilter = false;
            this.colComprobante.Visible = true;
            this.colComprobante.VisibleIndex = 1;
            // 
            // colRazonSocialDest
            // 
            this.colRazonSocialDest.Caption = "gridColumn1";
            this.colRazonSocialDest.FieldName = "rms_razon_social_destinatario_dsc";
            this.colRazonSocialDest.Name = "colRazonSocialDest";
            this.colRazonSocialDest.OptionsColumn.AllowEdit = false;
            this.colRazonSocialDest.OptionsColumn.AllowMove = false;
            this.colRazonSocialDest.OptionsFilter.AllowFilter = false;
            this.colRazonSocialDest.Visible = true;
            this.colRazonSocialDest.VisibleIndex = 2;
            // 
            // colDireccion
            // 
            this.colDireccion.Caption = "gridColumn1";
            this.colDireccion.FieldName = "rms_direccion_destino_dsl";
            this.colDireccion.Name = "colDireccion";
            this.colDireccion.OptionsColumn.AllowEdit = false;
            this.colDireccion.OptionsColumn.AllowMove = false;
            this.colDireccion.OptionsFilter.AllowFilter = false;
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 3;
            // 
            // colMotivoTraslado
            // 
            this.colMotivoTraslado.Caption = "gridColumn1";
            this.colMotivoTraslado.FieldName = "inv_movimiento_articulo.inv_tipo_moviento_articulo.tma_nombre_nbr";
            this.colMotivoTraslado.Name = "colMotivoTraslado";
            this.colMotivoTraslado.OptionsColumn.AllowEdit = false;
            this.colMotivoTraslado.OptionsColumn.AllowMove = false;
            this.colMotivoTraslado.OptionsFilter.AllowFilter = false;
            this.colMotivoTraslado.Visible = true;
            this.colMotivoTraslado.VisibleIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 74);
            this.panelControl1.TabIndex = 6;
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregar.Enabled = false;
            this.btnAgregar.Image = global::PuntoVentas.Ventas.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregar.Location = new System.Drawing.Point(602, 11);
            this.btnAgregar.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 5;
            this.btnAgregar.ToolTip = "Agregar nueva familia de tallas";
            this.btnAgregar.Visible = false;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Ventas.Properties.Resources._64_Limpiar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(718, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
            this.btnRefrescar.TabIndex = 7;
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(660, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(25, 16);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(41, 13);
            this.lblDesde.TabIndex = 2;
            this.lblDesde.Text = "Control1";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(72, 13);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpDesde.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblComprobanteRemision
            // 
            this.lblComprobanteRemision.Location = new System.Drawing.Point(194, 16);
            this.lblComprobanteRemision.Name = "lblComprobanteRemision";
            this.lblComprobanteRemision.Size = new System.Drawing.Size(122, 13);
            this.lblComprobanteRemision.TabIndex = 106;
            this.lblComprobanteRemision.Text = "Comprobante de remisión";
            // 
            // edtComprobanteRemision
            // 
            this.edtComprobanteRemision.Location = new System.Drawing.Point(328, 13);
            this.edtComprobanteRemision.Name = "edtComprobanteRemision";
            this.edtComprobanteRemision.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtComprobanteRemision.Size = new System.Drawing.Size(214, 20);
            this.edtComprobanteRemision.TabIndex = 1;
            this.edtComprobanteRemision.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.grdRemision);
            this.pnlPrincipal.Controls.Add(this.glkTipoMovimiento);
            this.pnlPrincipal.Controls.Add(this.lblTipoMovimiento);
            this.pnlPrincipal.Controls.Add(this.edtComprobanteRemision);
            this.pnlPrincipal.Controls.Add(this.edtComprobanteMovimiento);
            this.pnlPrincipal.Controls.Add(this.lblComprobanteMovimiento);
            this.pnlPrincipal.Controls.Add(this.lblComprobanteRemision);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 79);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 466);
            this.pnlPrincipal.TabIndex = 7;
            // 
            // glkTipoMovimiento
            // 
            this.glkTipoMovimiento.Location = new System.Drawing.Point(581, 13);
            this.glkTipoMovimiento.Name = "glkTipoMovimiento";
            this.glkTipoMovimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoMovimiento.Properties.DataSource = this.tipoMovimientosFiltroBindingSource;
            this.glkTipoMovimiento.Properties.DisplayMember = "descripcion";
            this.glkTipoMovimiento.Properties.NullText = "";
            this.glkTipoMovimiento.Properties.ValueMember = "codigo";
            this.glkTipoMovimiento.Properties.View = this.viewTipoMovimiento;
            this.glkTipoMovimiento.Size = new System.Drawing.Size(142, 20);
            this.glkTipoMovimiento.TabIndex = 2;
            this.glkTipoMovimiento.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            // 
            // tipoMovimientosFiltroBindingSource
            // 
            this.tipoMovimientosFiltroBindingSource.DataSource = typeof(TipoMovimientosFiltro);
            // 
            // viewTipoMovimiento
            // 
            this.viewTipoMovimiento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescripcion});
            this.viewTipoMovimiento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTipoMovimiento.Name = "viewTipoMovimiento";
            this.viewTipoMovimiento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTipoMovimiento.OptionsView.ShowColumnHeaders = false;
            this.viewTipoMovimiento.OptionsView.ShowGroupPanel = false;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDescripcion.OptionsColumn.ReadOnly = true;
            this.colDescripcion.OptionsColumn.ShowCaption = false;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            // 
            // lblTipoMovimiento
            // 
            this.lblTipoMovimiento.AutoSize = true;
            this.lblTipoMovimiento.Location = new System.Drawing.Point(549, 16);
            this.lblTipoMovimiento.Name = "lblTipoMovimiento";
            this.lblTipoMovimiento.Size = new System.Drawing.Size(27, 13);
            this.lblTipoMovimiento.TabIndex = 116;
            this.lblTipoMovimiento.Text = "Tipo";
            // 
            // edtComprobanteMovimiento
            // 
            this.edtComprobanteMovimiento.Location = new System.Drawing.Point(328, 45);
            this.edtComprobanteMovimiento.Name = "edtComprobanteMovimiento";
            this.edtComprobanteMovimiento.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtComprobanteMovimiento.Size = new System.Drawing.Size(214, 20);
            this.edtComprobanteMovimiento.TabIndex = 4;
            this.edtComprobanteMovimiento.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            // 
            // lblComprobanteMovimiento
            // 
            this.lblComprobanteMovimiento.Location = new System.Drawing.Point(180, 48);
            this.lblComprobanteMovimiento.Name = "lblComprobanteMovimiento";
            this.lblComprobanteMovimiento.Size = new System.Drawing.Size(137, 13);
            this.lblComprobanteMovimiento.TabIndex = 107;
            this.lblComprobanteMovimiento.Text = "Comprobante de movimiento";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(72, 45);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 3;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.Filtro_Cambiado);
            this.dtpHasta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(25, 48);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(41, 13);
            this.lblHasta.TabIndex = 4;
            this.lblHasta.Text = "Control1";
            // 
            // chkVentaAnulada
            // 
            this.chkVentaAnulada.AutoHeight = false;
            this.chkVentaAnulada.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkVentaAnulada.Name = "chkVentaAnulada";
            this.chkVentaAnulada.PictureChecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoAnul;
            this.chkVentaAnulada.PictureUnchecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoPros;
            this.chkVentaAnulada.ValueChecked = ((byte)(1));
            this.chkVentaAnulada.ValueUnchecked = ((byte)(0));
            // 
            // FrmGuiaRemision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGuiaRemision";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmGuiaRemision_FormClosed);
            this.Shown += new System.EventHandler(this.FrmGuiaRemision_Shown);
            this.Resize += new System.EventHandler(this.FrmGuiaRemision_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invremisionhnBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewRemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobanteRemision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoMovimientosFiltroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobanteMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkVentaAnulada;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblComprobanteRemision;
        private DevExpress.XtraEditors.TextEdit edtComprobanteRemision;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit edtComprobanteMovimiento;
        private DevExpress.XtraEditors.LabelControl lblComprobanteMovimiento;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoMovimiento;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTipoMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private System.Windows.Forms.Label lblTipoMovimiento;
        private DevExpress.XtraGrid.GridControl grdRemision;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewRemision;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonSocialDest;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivoTraslado;
        private System.Windows.Forms.BindingSource invremisionhnBindingSource;
        private System.Windows.Forms.BindingSource tipoMovimientosFiltroBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewVehiculos;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
    }
}
