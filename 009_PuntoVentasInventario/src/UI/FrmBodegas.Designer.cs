namespace PuntoVentas.Inventario.UI
{
    partial class FrmBodegas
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
            this.srhFiltrar = new DevExpress.XtraEditors.SearchControl();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdviewBodegas = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colBodCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbod_descripcion_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colActiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpActiva = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.panelBodegas = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpActiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).BeginInit();
            this.panelBodegas.SuspendLayout();
            this.SuspendLayout();
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(16, 12);
            this.srhFiltrar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Properties.NullValuePrompt = "Buscar bodega...";
            this.srhFiltrar.Size = new System.Drawing.Size(526, 22);
            this.srhFiltrar.TabIndex = 9;
            this.srhFiltrar.ToolTip = "Filtrar bodegas por su descripción";
            this.srhFiltrar.EditValueChanged += new System.EventHandler(this.srhFiltrar_EditValueChanged);
            this.srhFiltrar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhFiltrar_KeyPress);
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrincipal.DataSource = this.invbodegaBindingSource;
            this.grdPrincipal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPrincipal.Location = new System.Drawing.Point(16, 44);
            this.grdPrincipal.MainView = this.grdviewBodegas;
            this.grdPrincipal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarUbicacion,
            this.edtDescripcion,
            this.edtCodigo,
            this.rpActiva});
            this.grdPrincipal.Size = new System.Drawing.Size(526, 331);
            this.grdPrincipal.TabIndex = 8;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewBodegas});
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // grdviewBodegas
            // 
            this.grdviewBodegas.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdviewBodegas.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewBodegas.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdviewBodegas.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewBodegas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBodCodigo,
            this.colbod_descripcion_dsc,
            this.colEliminar,
            this.colActiva});
            this.grdviewBodegas.DefaultCellColor = System.Drawing.Color.White;
            this.grdviewBodegas.GridControl = this.grdPrincipal;
            this.grdviewBodegas.MostrarMensaje = false;
            this.grdviewBodegas.MostroMensaje = false;
            this.grdviewBodegas.Name = "grdviewBodegas";
            this.grdviewBodegas.OptionsMenu.EnableColumnMenu = false;
            this.grdviewBodegas.OptionsNavigation.AutoFocusNewRow = true;
            this.grdviewBodegas.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdviewBodegas.OptionsView.EnableAppearanceEvenRow = true;
            this.grdviewBodegas.OptionsView.EnableAppearanceOddRow = true;
            this.grdviewBodegas.OptionsView.ShowGroupPanel = false;
            this.grdviewBodegas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colBodCodigo
            // 
            this.colBodCodigo.Caption = "Código";
            this.colBodCodigo.ColumnEdit = this.edtCodigo;
            this.colBodCodigo.FieldName = "bod_codigo_cod";
            this.colBodCodigo.Name = "colBodCodigo";
            this.colBodCodigo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBodCodigo.OptionsColumn.AllowMove = false;
            this.colBodCodigo.OptionsColumn.AllowShowHide = false;
            this.colBodCodigo.OptionsFilter.AllowFilter = false;
            this.colBodCodigo.Visible = true;
            this.colBodCodigo.VisibleIndex = 0;
            this.colBodCodigo.Width = 102;
            // 
            // edtCodigo
            // 
            this.edtCodigo.AutoHeight = false;
            this.edtCodigo.Name = "edtCodigo";
            // 
            // colbod_descripcion_dsc
            // 
            this.colbod_descripcion_dsc.Caption = "Descripción";
            this.colbod_descripcion_dsc.ColumnEdit = this.edtDescripcion;
            this.colbod_descripcion_dsc.FieldName = "bod_descripcion_dsc";
            this.colbod_descripcion_dsc.Name = "colbod_descripcion_dsc";
            this.colbod_descripcion_dsc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colbod_descripcion_dsc.OptionsColumn.AllowMove = false;
            this.colbod_descripcion_dsc.OptionsColumn.AllowShowHide = false;
            this.colbod_descripcion_dsc.OptionsFilter.AllowFilter = false;
            this.colbod_descripcion_dsc.ToolTip = "Nombre de la bodega";
            this.colbod_descripcion_dsc.Visible = true;
            this.colbod_descripcion_dsc.VisibleIndex = 1;
            this.colbod_descripcion_dsc.Width = 448;
            // 
            // edtDescripcion
            // 
            this.edtDescripcion.AutoHeight = false;
            this.edtDescripcion.MaxLength = 150;
            this.edtDescripcion.Name = "edtDescripcion";
            // 
            // colEliminar
            // 
            this.colEliminar.Caption = "Eliminar";
            this.colEliminar.ColumnEdit = this.btnEliminarUbicacion;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colEliminar.OptionsColumn.AllowMove = false;
            this.colEliminar.OptionsColumn.AllowShowHide = false;
            this.colEliminar.OptionsFilter.AllowFilter = false;
            this.colEliminar.ToolTip = "Eliminar bodega del sistema";
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 3;
            this.colEliminar.Width = 78;
            // 
            // btnEliminarUbicacion
            // 
            this.btnEliminarUbicacion.AutoHeight = false;
            this.btnEliminarUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarUbicacion.Name = "btnEliminarUbicacion";
            this.btnEliminarUbicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarUbicacion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarUbicacion_ButtonClick);
            // 
            // colActiva
            // 
            this.colActiva.Caption = "Activa";
            this.colActiva.ColumnEdit = this.rpActiva;
            this.colActiva.FieldName = "bod_estado_boo";
            this.colActiva.Name = "colActiva";
            this.colActiva.OptionsFilter.AllowFilter = false;
            this.colActiva.Visible = true;
            this.colActiva.VisibleIndex = 2;
            this.colActiva.Width = 68;
            // 
            // rpActiva
            // 
            this.rpActiva.AutoHeight = false;
            this.rpActiva.Name = "rpActiva";
            this.rpActiva.ValueChecked = ((byte)(1));
            this.rpActiva.ValueUnchecked = ((byte)(0));
            this.rpActiva.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rpActiva_EditValueChanging);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnGuardarCambios);
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(556, 91);
            this.panelControl1.TabIndex = 12;
            // 
            // btnGuardarCambios
            // 
            this.btnGuardarCambios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarCambios.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGuardarCambios.Location = new System.Drawing.Point(479, 15);
            this.btnGuardarCambios.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGuardarCambios.Name = "btnGuardarCambios";
            this.btnGuardarCambios.Size = new System.Drawing.Size(63, 66);
            this.btnGuardarCambios.TabIndex = 13;
            this.btnGuardarCambios.ToolTip = "Guardar los cambios realizados";
            this.btnGuardarCambios.Click += new System.EventHandler(this.btnGuardarCambios_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregar.Location = new System.Drawing.Point(409, 15);
            this.btnAgregar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(63, 66);
            this.btnAgregar.TabIndex = 12;
            this.btnAgregar.ToolTip = "Agregar nueva bodega";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // panelBodegas
            // 
            this.panelBodegas.Controls.Add(this.grdPrincipal);
            this.panelBodegas.Controls.Add(this.srhFiltrar);
            this.panelBodegas.Location = new System.Drawing.Point(0, 98);
            this.panelBodegas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBodegas.Name = "panelBodegas";
            this.panelBodegas.Size = new System.Drawing.Size(551, 400);
            this.panelBodegas.TabIndex = 13;
            // 
            // FrmBodegas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 513);
            this.Controls.Add(this.panelBodegas);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmBodegas";
            this.Text = "FrmBodegas";
            this.Shown += new System.EventHandler(this.FrmBodegas_Shown);
            this.Resize += new System.EventHandler(this.FrmBodegas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpActiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).EndInit();
            this.panelBodegas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private PuntoVentas.Common.UI.ColorCellGridView grdviewBodegas;
        private DevExpress.XtraGrid.Columns.GridColumn colbod_descripcion_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDescripcion;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.PanelControl panelBodegas;
        private DevExpress.XtraGrid.Columns.GridColumn colBodCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colActiva;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpActiva;
    }
}
