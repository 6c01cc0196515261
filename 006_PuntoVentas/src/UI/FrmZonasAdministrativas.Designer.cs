namespace PuntoVentas.UI
{
    partial class FrmZonasAdministrativas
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelBodegas = new DevExpress.XtraEditors.PanelControl();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.zonaAdminGrillaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdviewZonasAdministrativas = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colNombreZonaAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreZonaAdmin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPaisZonaAdm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCboPais2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsZonaAdminPais = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpas_nombre_nbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNivel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSpnNivel = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPadreZonaAdm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCboPadre2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bsZonaAdminPadre = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colzad_descripcion_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.zonaAdminGrillaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewZonasAdministrativas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreZonaAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCboPais2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonaAdminPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSpnNivel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCboPadre2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonaAdminPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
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
            this.panelBodegas.Size = new System.Drawing.Size(477, 336);
            this.panelBodegas.TabIndex = 15;
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrincipal.DataSource = this.zonaAdminGrillaBindingSource;
            this.grdPrincipal.Location = new System.Drawing.Point(14, 36);
            this.grdPrincipal.MainView = this.grdviewZonasAdministrativas;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtNombreZonaAdmin,
            this.btnEliminarPais,
            this.edtCboPadre2,
            this.edtCboPais2,
            this.edtSpnNivel});
            this.grdPrincipal.Size = new System.Drawing.Size(451, 271);
            this.grdPrincipal.TabIndex = 1;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewZonasAdministrativas});
            // 
            // grdviewZonasAdministrativas
            // 
            this.grdviewZonasAdministrativas.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdviewZonasAdministrativas.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewZonasAdministrativas.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdviewZonasAdministrativas.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewZonasAdministrativas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombreZonaAdmin,
            this.colPaisZonaAdm,
            this.colNivel,
            this.colPadreZonaAdm,
            this.btnEliminar});
            this.grdviewZonasAdministrativas.DefaultCellColor = System.Drawing.Color.White;
            this.grdviewZonasAdministrativas.GridControl = this.grdPrincipal;
            this.grdviewZonasAdministrativas.MostrarMensaje = false;
            this.grdviewZonasAdministrativas.Name = "grdviewZonasAdministrativas";
            this.grdviewZonasAdministrativas.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdviewZonasAdministrativas.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.grdviewZonasAdministrativas.OptionsCustomization.AllowColumnMoving = false;
            this.grdviewZonasAdministrativas.OptionsCustomization.AllowFilter = false;
            this.grdviewZonasAdministrativas.OptionsCustomization.AllowGroup = false;
            this.grdviewZonasAdministrativas.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdviewZonasAdministrativas.OptionsMenu.EnableColumnMenu = false;
            this.grdviewZonasAdministrativas.OptionsNavigation.AutoFocusNewRow = true;
            this.grdviewZonasAdministrativas.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdviewZonasAdministrativas.OptionsView.ShowGroupPanel = false;
            this.grdviewZonasAdministrativas.ShownEditor += new System.EventHandler(this.grdviewZonasAdministrativas_ShowingEditor);
            this.grdviewZonasAdministrativas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdview_FocusedRowChanged);
            // 
            // colNombreZonaAdmin
            // 
            this.colNombreZonaAdmin.Caption = "Nombre";
            this.colNombreZonaAdmin.ColumnEdit = this.edtNombreZonaAdmin;
            this.colNombreZonaAdmin.FieldName = "zad_descripcion_dsc";
            this.colNombreZonaAdmin.Name = "colNombreZonaAdmin";
            this.colNombreZonaAdmin.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNombreZonaAdmin.OptionsColumn.AllowMove = false;
            this.colNombreZonaAdmin.OptionsColumn.AllowShowHide = false;
            this.colNombreZonaAdmin.OptionsFilter.AllowFilter = false;
            this.colNombreZonaAdmin.ToolTip = "Nombre de la Zona Administrativa";
            this.colNombreZonaAdmin.Visible = true;
            this.colNombreZonaAdmin.VisibleIndex = 0;
            this.colNombreZonaAdmin.Width = 113;
            // 
            // edtNombreZonaAdmin
            // 
            this.edtNombreZonaAdmin.AutoHeight = false;
            this.edtNombreZonaAdmin.MaxLength = 150;
            this.edtNombreZonaAdmin.Name = "edtNombreZonaAdmin";
            // 
            // colPaisZonaAdm
            // 
            this.colPaisZonaAdm.Caption = "País";
            this.colPaisZonaAdm.ColumnEdit = this.edtCboPais2;
            this.colPaisZonaAdm.FieldName = "pas_id_idt";
            this.colPaisZonaAdm.Name = "colPaisZonaAdm";
            this.colPaisZonaAdm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPaisZonaAdm.OptionsColumn.AllowMove = false;
            this.colPaisZonaAdm.OptionsColumn.AllowShowHide = false;
            this.colPaisZonaAdm.OptionsFilter.AllowFilter = false;
            this.colPaisZonaAdm.ToolTip = "País";
            this.colPaisZonaAdm.Visible = true;
            this.colPaisZonaAdm.VisibleIndex = 1;
            this.colPaisZonaAdm.Width = 88;
            // 
            // edtCboPais2
            // 
            this.edtCboPais2.AutoHeight = false;
            this.edtCboPais2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCboPais2.DataSource = this.bsZonaAdminPais;
            this.edtCboPais2.DisplayMember = "pas_nombre_nbr";
            this.edtCboPais2.Name = "edtCboPais2";
            this.edtCboPais2.ValueMember = "pas_id_idt";
            this.edtCboPais2.View = this.gridView1;
            // 
            // bsZonaAdminPais
            // 
            this.bsZonaAdminPais.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpas_nombre_nbr});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colpas_nombre_nbr
            // 
            this.colpas_nombre_nbr.Caption = "País";
            this.colpas_nombre_nbr.FieldName = "pas_nombre_nbr";
            this.colpas_nombre_nbr.Name = "colpas_nombre_nbr";
            this.colpas_nombre_nbr.Visible = true;
            this.colpas_nombre_nbr.VisibleIndex = 0;
            // 
            // colNivel
            // 
            this.colNivel.Caption = "Nivel";
            this.colNivel.ColumnEdit = this.edtSpnNivel;
            this.colNivel.FieldName = "zad_nivel_cte";
            this.colNivel.Name = "colNivel";
            this.colNivel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNivel.OptionsColumn.AllowMove = false;
            this.colNivel.OptionsColumn.AllowShowHide = false;
            this.colNivel.OptionsFilter.AllowFilter = false;
            this.colNivel.Visible = true;
            this.colNivel.VisibleIndex = 2;
            this.colNivel.Width = 53;
            // 
            // edtSpnNivel
            // 
            this.edtSpnNivel.AutoHeight = false;
            this.edtSpnNivel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtSpnNivel.IsFloatValue = false;
            this.edtSpnNivel.Mask.EditMask = "N00";
            this.edtSpnNivel.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.edtSpnNivel.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtSpnNivel.Name = "edtSpnNivel";
            this.edtSpnNivel.NullText = "1";
            this.edtSpnNivel.NullValuePrompt = "1";
            this.edtSpnNivel.Tag = 1;
            // 
            // colPadreZonaAdm
            // 
            this.colPadreZonaAdm.Caption = "Padre";
            this.colPadreZonaAdm.ColumnEdit = this.edtCboPadre2;
            this.colPadreZonaAdm.FieldName = "zad_id_padre_idt";
            this.colPadreZonaAdm.Name = "colPadreZonaAdm";
            this.colPadreZonaAdm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPadreZonaAdm.OptionsColumn.AllowMove = false;
            this.colPadreZonaAdm.OptionsColumn.AllowShowHide = false;
            this.colPadreZonaAdm.OptionsFilter.AllowFilter = false;
            this.colPadreZonaAdm.ToolTip = "Zona administrativa padre";
            this.colPadreZonaAdm.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colPadreZonaAdm.Visible = true;
            this.colPadreZonaAdm.VisibleIndex = 3;
            this.colPadreZonaAdm.Width = 124;
            // 
            // edtCboPadre2
            // 
            this.edtCboPadre2.AutoHeight = false;
            this.edtCboPadre2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCboPadre2.DataSource = this.bsZonaAdminPadre;
            this.edtCboPadre2.DisplayMember = "zad_descripcion_dsc";
            this.edtCboPadre2.Name = "edtCboPadre2";
            this.edtCboPadre2.NullText = "[No Posee]";
            this.edtCboPadre2.ValueMember = "zad_id_idt";
            this.edtCboPadre2.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // bsZonaAdminPadre
            // 
            this.bsZonaAdminPadre.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona_administrativa);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colzad_descripcion_dsc});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colzad_descripcion_dsc
            // 
            this.colzad_descripcion_dsc.Caption = "Zona Administrativa Padre";
            this.colzad_descripcion_dsc.FieldName = "zad_descripcion_dsc";
            this.colzad_descripcion_dsc.Name = "colzad_descripcion_dsc";
            this.colzad_descripcion_dsc.Visible = true;
            this.colzad_descripcion_dsc.VisibleIndex = 0;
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
            this.btnEliminar.VisibleIndex = 4;
            this.btnEliminar.Width = 55;
            // 
            // btnEliminarPais
            // 
            this.btnEliminarPais.AutoHeight = false;
            this.btnEliminarPais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarPais.Name = "btnEliminarPais";
            this.btnEliminarPais.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarPais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(14, 10);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Properties.NullValuePrompt = "Buscar zona administrativa...";
            this.srhFiltrar.Size = new System.Drawing.Size(451, 20);
            this.srhFiltrar.TabIndex = 0;
            this.srhFiltrar.ToolTip = "Filtrar zona adminstrativa por su nombre";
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
            // FrmZonasAdministrativas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 417);
            this.Controls.Add(this.panelBodegas);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmZonasAdministrativas";
            this.Text = "FrmZonasAdministrativas";
            this.Shown += new System.EventHandler(this.Frm_Shown);
            this.Resize += new System.EventHandler(this.FrmZonasAdministrativas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).EndInit();
            this.panelBodegas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonaAdminGrillaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewZonasAdministrativas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreZonaAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCboPais2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonaAdminPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSpnNivel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCboPadre2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonaAdminPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelBodegas;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreZonaAdmin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPaisZonaAdm;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura;
        private DevExpress.XtraGrid.Columns.GridColumn btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private System.Windows.Forms.BindingSource zonaAdminGrillaBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombreZonaAdmin;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarPais;
        private DevExpress.XtraGrid.Columns.GridColumn colPadreZonaAdm;
        private System.Windows.Forms.BindingSource bsZonaAdminPadre;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtCboPais2;
        private System.Windows.Forms.BindingSource bsZonaAdminPais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtCboPadre2;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colzad_descripcion_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colpas_nombre_nbr;
        private DevExpress.XtraGrid.Columns.GridColumn colNivel;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtSpnNivel;
        private PuntoVentas.Common.UI.ColorCellGridView grdviewZonasAdministrativas;
    }
}
