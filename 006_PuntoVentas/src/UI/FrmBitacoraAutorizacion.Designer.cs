namespace PuntoVentas.UI
{
    partial class FrmBitacoraAutorizacion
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.grdAutorizaciones = new DevExpress.XtraGrid.GridControl();
            this.viewbitacoraautorizacionesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewAutorizaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmPantalla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPermiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAutorizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAutorizador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnElegirAutorizador = new DevExpress.XtraEditors.SimpleButton();
            this.edtAutorizador = new DevExpress.XtraEditors.TextEdit();
            this.cmbPantalla = new DevExpress.XtraEditors.GridLookUpEdit();
            this.segfuncionalidadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFechaDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblPantalla = new DevExpress.XtraEditors.LabelControl();
            this.lblAutorizador = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaDesde = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutorizaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewbitacoraautorizacionesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAutorizaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutorizador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPantalla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segfuncionalidadBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnLimpiarFiltros);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(784, 74);
            this.panelControl2.TabIndex = 9;
            // 
            // btnLimpiarFiltros
            // 
            this.btnLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiarFiltros.Image = global::PuntoVentas.Properties.Resources._64_Limpiar;
            this.btnLimpiarFiltros.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLimpiarFiltros.Location = new System.Drawing.Point(719, 11);
            this.btnLimpiarFiltros.Margin = new System.Windows.Forms.Padding(2);
            this.btnLimpiarFiltros.Name = "btnLimpiarFiltros";
            this.btnLimpiarFiltros.Size = new System.Drawing.Size(54, 54);
            this.btnLimpiarFiltros.TabIndex = 6;
            this.btnLimpiarFiltros.Text = "Limpiar";
            this.btnLimpiarFiltros.Click += new System.EventHandler(this.btnLimpiarFiltros_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.grdAutorizaciones);
            this.pnlPrincipal.Controls.Add(this.btnElegirAutorizador);
            this.pnlPrincipal.Controls.Add(this.edtAutorizador);
            this.pnlPrincipal.Controls.Add(this.cmbPantalla);
            this.pnlPrincipal.Controls.Add(this.dtpFechaHasta);
            this.pnlPrincipal.Controls.Add(this.dtpFechaDesde);
            this.pnlPrincipal.Controls.Add(this.lblPantalla);
            this.pnlPrincipal.Controls.Add(this.lblAutorizador);
            this.pnlPrincipal.Controls.Add(this.lblFechaHasta);
            this.pnlPrincipal.Controls.Add(this.lblFechaDesde);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 434);
            this.pnlPrincipal.TabIndex = 10;
            // 
            // grdAutorizaciones
            // 
            this.grdAutorizaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdAutorizaciones.DataSource = this.viewbitacoraautorizacionesBindingSource;
            this.grdAutorizaciones.Location = new System.Drawing.Point(5, 58);
            this.grdAutorizaciones.MainView = this.viewAutorizaciones;
            this.grdAutorizaciones.Name = "grdAutorizaciones";
            this.grdAutorizaciones.Size = new System.Drawing.Size(750, 342);
            this.grdAutorizaciones.TabIndex = 5;
            this.grdAutorizaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAutorizaciones});
            // 
            // viewbitacoraautorizacionesBindingSource
            // 
            this.viewbitacoraautorizacionesBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_bitacora_autorizaciones);
            // 
            // viewAutorizaciones
            // 
            this.viewAutorizaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmPantalla,
            this.clmPermiso,
            this.clmFecha,
            this.clmAutorizado,
            this.clmAutorizador});
            this.viewAutorizaciones.GridControl = this.grdAutorizaciones;
            this.viewAutorizaciones.Name = "viewAutorizaciones";
            this.viewAutorizaciones.OptionsMenu.EnableColumnMenu = false;
            this.viewAutorizaciones.OptionsView.ShowGroupPanel = false;
            // 
            // clmPantalla
            // 
            this.clmPantalla.Caption = "gridColumn1";
            this.clmPantalla.FieldName = "fun_nombre_nbr";
            this.clmPantalla.Name = "clmPantalla";
            this.clmPantalla.OptionsColumn.AllowEdit = false;
            this.clmPantalla.OptionsColumn.AllowFocus = false;
            this.clmPantalla.OptionsColumn.AllowMove = false;
            this.clmPantalla.OptionsFilter.AllowFilter = false;
            this.clmPantalla.Visible = true;
            this.clmPantalla.VisibleIndex = 0;
            // 
            // clmPermiso
            // 
            this.clmPermiso.Caption = "gridColumn2";
            this.clmPermiso.FieldName = "per_nombre_nbr";
            this.clmPermiso.Name = "clmPermiso";
            this.clmPermiso.OptionsColumn.AllowEdit = false;
            this.clmPermiso.OptionsColumn.AllowFocus = false;
            this.clmPermiso.OptionsColumn.AllowMove = false;
            this.clmPermiso.OptionsFilter.AllowFilter = false;
            this.clmPermiso.Visible = true;
            this.clmPermiso.VisibleIndex = 1;
            // 
            // clmFecha
            // 
            this.clmFecha.Caption = "gridColumn3";
            this.clmFecha.FieldName = "bau_fecha_hora_tmp";
            this.clmFecha.Name = "clmFecha";
            this.clmFecha.OptionsColumn.AllowEdit = false;
            this.clmFecha.OptionsColumn.AllowFocus = false;
            this.clmFecha.OptionsColumn.AllowMove = false;
            this.clmFecha.OptionsFilter.AllowFilter = false;
            this.clmFecha.Visible = true;
            this.clmFecha.VisibleIndex = 2;
            // 
            // clmAutorizado
            // 
            this.clmAutorizado.Caption = "gridColumn4";
            this.clmAutorizado.FieldName = "UsuarioAutorizado";
            this.clmAutorizado.Name = "clmAutorizado";
            this.clmAutorizado.OptionsColumn.AllowEdit = false;
            this.clmAutorizado.OptionsColumn.AllowFocus = false;
            this.clmAutorizado.OptionsColumn.AllowMove = false;
            this.clmAutorizado.OptionsFilter.AllowFilter = false;
            this.clmAutorizado.Visible = true;
            this.clmAutorizado.VisibleIndex = 3;
            // 
            // clmAutorizador
            // 
            this.clmAutorizador.Caption = "gridColumn5";
            this.clmAutorizador.FieldName = "UsuarioAutorizador";
            this.clmAutorizador.Name = "clmAutorizador";
            this.clmAutorizador.OptionsColumn.AllowEdit = false;
            this.clmAutorizador.OptionsColumn.AllowFocus = false;
            this.clmAutorizador.OptionsColumn.AllowMove = false;
            this.clmAutorizador.OptionsFilter.AllowFilter = false;
            this.clmAutorizador.Visible = true;
            this.clmAutorizador.VisibleIndex = 4;
            // 
            // btnElegirAutorizador
            // 
            this.btnElegirAutorizador.Image = global::PuntoVentas.Properties.Resources._13_Busqueda;
            this.btnElegirAutorizador.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnElegirAutorizador.Location = new System.Drawing.Point(735, 12);
            this.btnElegirAutorizador.Name = "btnElegirAutorizador";
            this.btnElegirAutorizador.Size = new System.Drawing.Size(20, 20);
            this.btnElegirAutorizador.TabIndex = 4;
            this.btnElegirAutorizador.Text = "btnVerDepartamentos";
            this.btnElegirAutorizador.Click += new System.EventHandler(this.btnElegirAutorizador_Click);
            // 
            // edtAutorizador
            // 
            this.edtAutorizador.Location = new System.Drawing.Point(573, 12);
            this.edtAutorizador.Name = "edtAutorizador";
            this.edtAutorizador.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtAutorizador.Size = new System.Drawing.Size(155, 20);
            this.edtAutorizador.TabIndex = 3;
            this.edtAutorizador.Enter += new System.EventHandler(this.edtAutorizador_Enter);
            this.edtAutorizador.Leave += new System.EventHandler(this.edtAutorizador_Leave);
            // 
            // cmbPantalla
            // 
            this.cmbPantalla.Location = new System.Drawing.Point(399, 13);
            this.cmbPantalla.Name = "cmbPantalla";
            this.cmbPantalla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPantalla.Properties.DataSource = this.segfuncionalidadBindingSource;
            this.cmbPantalla.Properties.DisplayMember = "fun_nombre_nbr";
            this.cmbPantalla.Properties.NullText = "";
            this.cmbPantalla.Properties.ValueMember = "fun_id_idt";
            this.cmbPantalla.Properties.View = this.gridLookUpEdit1View;
            this.cmbPantalla.Size = new System.Drawing.Size(100, 20);
            this.cmbPantalla.TabIndex = 2;
            this.cmbPantalla.EditValueChanged += new System.EventHandler(this.OnCambioFiltros);
            // 
            // segfuncionalidadBindingSource
            // 
            this.segfuncionalidadBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_funcionalidad);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "fun_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // dtpFechaHasta
            // 
            this.dtpFechaHasta.EditValue = null;
            this.dtpFechaHasta.Location = new System.Drawing.Point(237, 13);
            this.dtpFechaHasta.Name = "dtpFechaHasta";
            this.dtpFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaHasta.Size = new System.Drawing.Size(87, 20);
            this.dtpFechaHasta.TabIndex = 1;
            this.dtpFechaHasta.EditValueChanged += new System.EventHandler(this.OnCambioFiltros);
            // 
            // dtpFechaDesde
            // 
            this.dtpFechaDesde.EditValue = null;
            this.dtpFechaDesde.Location = new System.Drawing.Point(75, 12);
            this.dtpFechaDesde.Name = "dtpFechaDesde";
            this.dtpFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDesde.Size = new System.Drawing.Size(88, 20);
            this.dtpFechaDesde.TabIndex = 0;
            this.dtpFechaDesde.EditValueChanged += new System.EventHandler(this.OnCambioFiltros);
            // 
            // lblPantalla
            // 
            this.lblPantalla.Location = new System.Drawing.Point(329, 15);
            this.lblPantalla.Name = "lblPantalla";
            this.lblPantalla.Size = new System.Drawing.Size(63, 13);
            this.lblPantalla.TabIndex = 0;
            this.lblPantalla.Text = "labelControl1";
            // 
            // lblAutorizador
            // 
            this.lblAutorizador.Location = new System.Drawing.Point(504, 15);
            this.lblAutorizador.Name = "lblAutorizador";
            this.lblAutorizador.Size = new System.Drawing.Size(63, 13);
            this.lblAutorizador.TabIndex = 0;
            this.lblAutorizador.Text = "labelControl1";
            // 
            // lblFechaHasta
            // 
            this.lblFechaHasta.Location = new System.Drawing.Point(168, 16);
            this.lblFechaHasta.Name = "lblFechaHasta";
            this.lblFechaHasta.Size = new System.Drawing.Size(63, 13);
            this.lblFechaHasta.TabIndex = 0;
            this.lblFechaHasta.Text = "labelControl1";
            // 
            // lblFechaDesde
            // 
            this.lblFechaDesde.Location = new System.Drawing.Point(5, 16);
            this.lblFechaDesde.Name = "lblFechaDesde";
            this.lblFechaDesde.Size = new System.Drawing.Size(63, 13);
            this.lblFechaDesde.TabIndex = 0;
            this.lblFechaDesde.Text = "labelControl1";
            // 
            // FrmBitacoraAutorizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmBitacoraAutorizacion";
            this.Text = "FrmBitacoraAutorizacion";
            this.Shown += new System.EventHandler(this.FrmBitacoraAutorizacion_Shown);
            this.Resize += new System.EventHandler(this.FrmBitacoraAutorizacion_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAutorizaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewbitacoraautorizacionesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAutorizaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutorizador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPantalla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segfuncionalidadBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarFiltros;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit edtAutorizador;
        private DevExpress.XtraEditors.GridLookUpEdit cmbPantalla;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaDesde;
        private DevExpress.XtraEditors.LabelControl lblPantalla;
        private DevExpress.XtraEditors.LabelControl lblAutorizador;
        private DevExpress.XtraEditors.LabelControl lblFechaHasta;
        private DevExpress.XtraEditors.LabelControl lblFechaDesde;
        private DevExpress.XtraEditors.SimpleButton btnElegirAutorizador;
        private DevExpress.XtraGrid.GridControl grdAutorizaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAutorizaciones;
        private DevExpress.XtraGrid.Columns.GridColumn clmPantalla;
        private DevExpress.XtraGrid.Columns.GridColumn clmPermiso;
        private DevExpress.XtraGrid.Columns.GridColumn clmFecha;
        private DevExpress.XtraGrid.Columns.GridColumn clmAutorizado;
        private DevExpress.XtraGrid.Columns.GridColumn clmAutorizador;
        private System.Windows.Forms.BindingSource viewbitacoraautorizacionesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource segfuncionalidadBindingSource;
    }
}
