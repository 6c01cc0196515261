namespace PuntoVentas.UI
{
    partial class FrmPaises
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelBodegas = new DevExpress.XtraEditors.PanelControl();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.segpaisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdviewPaises = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colPaisNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombre2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPaisAbreviatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtAbreviatura2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPaisActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtActivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarPais = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.srhFiltrar = new DevExpress.XtraEditors.SearchControl();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).BeginInit();
            this.panelBodegas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segpaisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbreviatura2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBodegas
            // 
            this.panelBodegas.Controls.Add(this.grdPrincipal);
            this.panelBodegas.Controls.Add(this.srhFiltrar);
            this.panelBodegas.Location = new System.Drawing.Point(0, 80);
            this.panelBodegas.Name = "panelBodegas";
            this.panelBodegas.Size = new System.Drawing.Size(472, 336);
            this.panelBodegas.TabIndex = 15;
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrincipal.DataSource = this.segpaisBindingSource;
            this.grdPrincipal.Location = new System.Drawing.Point(14, 36);
            this.grdPrincipal.MainView = this.grdviewPaises;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtNombre2,
            this.edtAbreviatura2,
            this.edtActivo,
            this.btnEliminarPais});
            this.grdPrincipal.Size = new System.Drawing.Size(451, 271);
            this.grdPrincipal.TabIndex = 1;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewPaises});
            // 
            // grdviewPaises
            // 
            this.grdviewPaises.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdviewPaises.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewPaises.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdviewPaises.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewPaises.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaisNombre,
            this.colPaisAbreviatura,
            this.colPaisActivo,
            this.btnEliminar});
            this.grdviewPaises.DefaultCellColor = System.Drawing.Color.White;
            this.grdviewPaises.GridControl = this.grdPrincipal;
            this.grdviewPaises.MostrarMensaje = false;
            this.grdviewPaises.Name = "grdviewPaises";
            this.grdviewPaises.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdviewPaises.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.grdviewPaises.OptionsMenu.EnableColumnMenu = false;
            this.grdviewPaises.OptionsNavigation.AutoFocusNewRow = true;
            this.grdviewPaises.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdviewPaises.OptionsView.EnableAppearanceEvenRow = true;
            this.grdviewPaises.OptionsView.EnableAppearanceOddRow = true;
            this.grdviewPaises.OptionsView.ShowGroupPanel = false;
            this.grdviewPaises.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdviewPaises_FocusedRowChanged);
            this.grdviewPaises.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdviewPaises_ValidatingEditor);
            // 
            // colPaisNombre
            // 
            this.colPaisNombre.Caption = "Nombre";
            this.colPaisNombre.ColumnEdit = this.edtNombre2;
            this.colPaisNombre.FieldName = "pas_nombre_nbr";
            this.colPaisNombre.Name = "colPaisNombre";
            this.colPaisNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPaisNombre.OptionsColumn.AllowMove = false;
            this.colPaisNombre.OptionsColumn.AllowShowHide = false;
            this.colPaisNombre.OptionsFilter.AllowFilter = false;
            this.colPaisNombre.ToolTip = "Nombre del país";
            this.colPaisNombre.Visible = true;
            this.colPaisNombre.VisibleIndex = 0;
            this.colPaisNombre.Width = 227;
            // 
            // edtNombre2
            // 
            this.edtNombre2.AutoHeight = false;
            this.edtNombre2.MaxLength = 40;
            this.edtNombre2.Name = "edtNombre2";
            // 
            // colPaisAbreviatura
            // 
            this.colPaisAbreviatura.Caption = "Abreviatura";
            this.colPaisAbreviatura.ColumnEdit = this.edtAbreviatura2;
            this.colPaisAbreviatura.FieldName = "pas_abreviatura_abr";
            this.colPaisAbreviatura.Name = "colPaisAbreviatura";
            this.colPaisAbreviatura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPaisAbreviatura.OptionsColumn.AllowMove = false;
            this.colPaisAbreviatura.OptionsColumn.AllowShowHide = false;
            this.colPaisAbreviatura.OptionsFilter.AllowFilter = false;
            this.colPaisAbreviatura.ToolTip = "Abreviatura";
            this.colPaisAbreviatura.Visible = true;
            this.colPaisAbreviatura.VisibleIndex = 1;
            this.colPaisAbreviatura.Width = 122;
            // 
            // edtAbreviatura2
            // 
            this.edtAbreviatura2.AutoHeight = false;
            this.edtAbreviatura2.MaxLength = 4;
            this.edtAbreviatura2.Name = "edtAbreviatura2";
            // 
            // colPaisActivo
            // 
            this.colPaisActivo.Caption = "Activo";
            this.colPaisActivo.ColumnEdit = this.edtActivo;
            this.colPaisActivo.FieldName = "pas_estado_boo";
            this.colPaisActivo.Name = "colPaisActivo";
            this.colPaisActivo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPaisActivo.OptionsColumn.AllowMove = false;
            this.colPaisActivo.OptionsColumn.AllowShowHide = false;
            this.colPaisActivo.OptionsFilter.AllowFilter = false;
            this.colPaisActivo.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colPaisActivo.Visible = true;
            this.colPaisActivo.VisibleIndex = 2;
            this.colPaisActivo.Width = 40;
            // 
            // edtActivo
            // 
            this.edtActivo.AutoHeight = false;
            this.edtActivo.Name = "edtActivo";
            this.edtActivo.ValueChecked = ((byte)(1));
            this.edtActivo.ValueUnchecked = ((byte)(0));
            // 
            // btnEliminar
            // 
            this.btnEliminar.Caption = "Eliminar";
            this.btnEliminar.ColumnEdit = this.btnEliminarPais;
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.OptionsColumn.AllowMove = false;
            this.btnEliminar.OptionsColumn.AllowShowHide = false;
            this.btnEliminar.OptionsFilter.AllowFilter = false;
            this.btnEliminar.ToolTip = "Eliminar país del sistema";
            this.btnEliminar.Visible = true;
            this.btnEliminar.VisibleIndex = 3;
            this.btnEliminar.Width = 44;
            // 
            // btnEliminarPais
            // 
            this.btnEliminarPais.AutoHeight = false;
            this.btnEliminarPais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarPais.Name = "btnEliminarPais";
            this.btnEliminarPais.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarPais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarPais_ButtonClick);
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(14, 10);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Properties.NullValuePrompt = "Buscar país...";
            this.srhFiltrar.Size = new System.Drawing.Size(451, 20);
            this.srhFiltrar.TabIndex = 0;
            this.srhFiltrar.ToolTip = "Filtrar país por su nombre";
            this.srhFiltrar.EditValueChanged += new System.EventHandler(this.srhFiltrar_EditValueChanged);
            // 
            // btnEliminarUbicacion
            // 
            this.btnEliminarUbicacion.AutoHeight = false;
            this.btnEliminarUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnEliminarUbicacion.Name = "btnEliminarUbicacion";
            this.btnEliminarUbicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnGuardarCambios);
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(477, 74);
            this.panelControl1.TabIndex = 14;
            // 
            // btnGuardarCambios
            // 
            this.btnGuardarCambios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarCambios.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGuardarCambios.Location = new System.Drawing.Point(411, 12);
            this.btnGuardarCambios.Name = "btnGuardarCambios";
            this.btnGuardarCambios.Size = new System.Drawing.Size(54, 54);
            this.btnGuardarCambios.TabIndex = 3;
            this.btnGuardarCambios.ToolTip = "Guardar los cambios realizados";
            this.btnGuardarCambios.Click += new System.EventHandler(this.btnGuardarCambios_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Image = global::PuntoVentas.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregar.Location = new System.Drawing.Point(351, 12);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 2;
            this.btnAgregar.ToolTip = "Agregar nuevo país";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // FrmPaises
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 417);
            this.Controls.Add(this.panelBodegas);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPaises";
            this.Text = "FrmPaises";
            this.Shown += new System.EventHandler(this.FrmPaises_Shown);
            this.Resize += new System.EventHandler(this.FrmPaises_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).EndInit();
            this.panelBodegas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segpaisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbreviatura2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBodegas;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private PuntoVentas.Common.UI.ColorCellGridView grdviewPaises;
        private DevExpress.XtraGrid.Columns.GridColumn colPaisNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPaisAbreviatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura;
        private DevExpress.XtraGrid.Columns.GridColumn btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraGrid.Columns.GridColumn colPaisActivo;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private System.Windows.Forms.BindingSource segpaisBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edtActivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarPais;
    }
}
