namespace PuntoVentas.UI
{
    partial class FrmMotivos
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelBodegas = new DevExpress.XtraEditors.PanelControl();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.grdviewPaises = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMotNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreMot = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMotTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtTipoMot = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoMotName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarMot = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.edtCodigoMot = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.srhFiltrar = new DevExpress.XtraEditors.SearchControl();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).BeginInit();
            this.panelBodegas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreMot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoMot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarMot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoMot)).BeginInit();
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
            this.panelBodegas.Size = new System.Drawing.Size(477, 336);
            this.panelBodegas.TabIndex = 15;
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrincipal.DataSource = this.bindingSource1;
            this.grdPrincipal.Location = new System.Drawing.Point(14, 36);
            this.grdPrincipal.MainView = this.grdviewPaises;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarMot,
            this.edtNombreMot,
            this.edtCodigoMot,
            this.edtTipoMot});
            this.grdPrincipal.Size = new System.Drawing.Size(451, 249);
            this.grdPrincipal.TabIndex = 1;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewPaises});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_motivo);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // grdviewPaises
            // 
            this.grdviewPaises.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdviewPaises.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewPaises.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdviewPaises.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewPaises.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMotNombre,
            this.colMotTipo,
            this.btnEliminar});
            this.grdviewPaises.GridControl = this.grdPrincipal;
            this.grdviewPaises.Name = "grdviewPaises";
            this.grdviewPaises.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdviewPaises.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.grdviewPaises.OptionsMenu.EnableColumnMenu = false;
            this.grdviewPaises.OptionsNavigation.AutoFocusNewRow = true;
            this.grdviewPaises.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdviewPaises.OptionsView.EnableAppearanceEvenRow = true;
            this.grdviewPaises.OptionsView.EnableAppearanceOddRow = true;
            this.grdviewPaises.OptionsView.ShowGroupPanel = false;
            this.grdviewPaises.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.grdviewPaises_InvalidRowException);
            this.grdviewPaises.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdviewPaises_ValidateRow);
            // 
            // colMotNombre
            // 
            this.colMotNombre.Caption = "NombreCap";
            this.colMotNombre.ColumnEdit = this.edtNombreMot;
            this.colMotNombre.FieldName = "mtv_nombre_nbr";
            this.colMotNombre.Name = "colMotNombre";
            this.colMotNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMotNombre.OptionsColumn.AllowMove = false;
            this.colMotNombre.OptionsColumn.AllowShowHide = false;
            this.colMotNombre.OptionsFilter.AllowFilter = false;
            this.colMotNombre.ToolTip = "Abreviatura";
            this.colMotNombre.Visible = true;
            this.colMotNombre.VisibleIndex = 0;
            this.colMotNombre.Width = 208;
            // 
            // edtNombreMot
            // 
            this.edtNombreMot.AutoHeight = false;
            this.edtNombreMot.Name = "edtNombreMot";
            // 
            // colMotTipo
            // 
            this.colMotTipo.Caption = "TipoCap";
            this.colMotTipo.ColumnEdit = this.edtTipoMot;
            this.colMotTipo.FieldName = "mtv_tipo_motivo_cte";
            this.colMotTipo.Name = "colMotTipo";
            this.colMotTipo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMotTipo.OptionsColumn.AllowMove = false;
            this.colMotTipo.OptionsColumn.AllowShowHide = false;
            this.colMotTipo.OptionsFilter.AllowFilter = false;
            this.colMotTipo.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colMotTipo.Visible = true;
            this.colMotTipo.VisibleIndex = 1;
            this.colMotTipo.Width = 112;
            // 
            // edtTipoMot
            // 
            this.edtTipoMot.AutoHeight = false;
            this.edtTipoMot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTipoMot.DataSource = this.bindingSource2;
            this.edtTipoMot.DisplayMember = "name";
            this.edtTipoMot.Name = "edtTipoMot";
            this.edtTipoMot.ValueMember = "value";
            this.edtTipoMot.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = typeof(PuntoVentas.UI.Util.ComboValue);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoMotName});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colTipoMotName
            // 
            this.colTipoMotName.Caption = "Tipo";
            this.colTipoMotName.FieldName = "name";
            this.colTipoMotName.Name = "colTipoMotName";
            this.colTipoMotName.Visible = true;
            this.colTipoMotName.VisibleIndex = 0;
            // 
            // btnEliminar
            // 
            this.btnEliminar.Caption = "Eliminar";
            this.btnEliminar.ColumnEdit = this.btnEliminarMot;
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.OptionsColumn.AllowMove = false;
            this.btnEliminar.OptionsColumn.AllowShowHide = false;
            this.btnEliminar.OptionsFilter.AllowFilter = false;
            this.btnEliminar.ToolTip = "Eliminar país del sistema";
            this.btnEliminar.Visible = true;
            this.btnEliminar.VisibleIndex = 2;
            this.btnEliminar.Width = 51;
            // 
            // btnEliminarMot
            // 
            this.btnEliminarMot.AutoHeight = false;
            this.btnEliminarMot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarMot.Name = "btnEliminarMot";
            this.btnEliminarMot.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarMot.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // edtCodigoMot
            // 
            this.edtCodigoMot.AutoHeight = false;
            this.edtCodigoMot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCodigoMot.IsFloatValue = false;
            this.edtCodigoMot.Mask.EditMask = "N00";
            this.edtCodigoMot.Name = "edtCodigoMot";
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(14, 10);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Size = new System.Drawing.Size(451, 20);
            this.srhFiltrar.TabIndex = 0;
            this.srhFiltrar.ToolTip = "Buscar motivos por nombre...";
            this.srhFiltrar.EditValueChanged += new System.EventHandler(this.srhFiltrar_EditValueChanged);
            // 
            // btnEliminarUbicacion
            // 
            this.btnEliminarUbicacion.AutoHeight = false;
            this.btnEliminarUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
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
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregar.Location = new System.Drawing.Point(351, 12);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 2;
            this.btnAgregar.ToolTip = "Agregar nuevo país";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // FrmMotivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 417);
            this.Controls.Add(this.panelBodegas);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMotivos";
            this.Text = "FrmPaises";
            this.Shown += new System.EventHandler(this.Frm_Shown);
            this.Resize += new System.EventHandler(this.Frm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).EndInit();
            this.panelBodegas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreMot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoMot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarMot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoMot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBodegas;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView grdviewPaises;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colMotNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura;
        private DevExpress.XtraGrid.Columns.GridColumn btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraGrid.Columns.GridColumn colMotTipo;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarMot;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombreMot;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtCodigoMot;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtTipoMot;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMotName;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
    }
}
