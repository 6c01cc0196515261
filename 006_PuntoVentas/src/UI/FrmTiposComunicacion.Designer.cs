namespace PuntoVentas.UI
{
    partial class FrmTiposComunicacion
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelTiposComunicacion = new DevExpress.XtraEditors.PanelControl();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.bsTiposComunicacion = new System.Windows.Forms.BindingSource(this.components);
            this.grvTiposComun = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colTipoComCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTipoComNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTipoComMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtMovil = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridTipoComCorreo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCorreo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarPais = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.srhFiltrar = new DevExpress.XtraEditors.SearchControl();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTiposComunicacion)).BeginInit();
            this.panelTiposComunicacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTiposComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTiposComun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMovil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTiposComunicacion
            // 
            this.panelTiposComunicacion.Controls.Add(this.grdPrincipal);
            this.panelTiposComunicacion.Controls.Add(this.srhFiltrar);
            this.panelTiposComunicacion.Location = new System.Drawing.Point(0, 80);
            this.panelTiposComunicacion.Name = "panelTiposComunicacion";
            this.panelTiposComunicacion.Size = new System.Drawing.Size(472, 336);
            this.panelTiposComunicacion.TabIndex = 15;
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrincipal.DataSource = this.bsTiposComunicacion;
            this.grdPrincipal.Location = new System.Drawing.Point(14, 36);
            this.grdPrincipal.MainView = this.grvTiposComun;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtNombre,
            this.edtCodigo,
            this.edtMovil,
            this.btnEliminarPais,
            this.edtCorreo});
            this.grdPrincipal.Size = new System.Drawing.Size(451, 271);
            this.grdPrincipal.TabIndex = 1;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTiposComun});
            // 
            // grvTiposComun
            // 
            this.grvTiposComun.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grvTiposComun.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvTiposComun.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grvTiposComun.Appearance.OddRow.Options.UseBackColor = true;
            this.grvTiposComun.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoComCodigo,
            this.colTipoComNombre,
            this.colTipoComMovil,
            this.gridTipoComCorreo,
            this.btnEliminar});
            this.grvTiposComun.DefaultCellColor = System.Drawing.Color.White;
            this.grvTiposComun.GridControl = this.grdPrincipal;
            this.grvTiposComun.MostrarMensaje = false;
            this.grvTiposComun.Name = "grvTiposComun";
            this.grvTiposComun.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvTiposComun.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.grvTiposComun.OptionsMenu.EnableColumnMenu = false;
            this.grvTiposComun.OptionsNavigation.AutoFocusNewRow = true;
            this.grvTiposComun.OptionsNavigation.AutoMoveRowFocus = false;
            this.grvTiposComun.OptionsView.EnableAppearanceEvenRow = true;
            this.grvTiposComun.OptionsView.EnableAppearanceOddRow = true;
            this.grvTiposComun.OptionsView.ShowGroupPanel = false;
            this.grvTiposComun.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdviewTipoComunicacion_FocusedRowChanged);
            // 
            // colTipoComCodigo
            // 
            this.colTipoComCodigo.Caption = "Código";
            this.colTipoComCodigo.ColumnEdit = this.edtCodigo;
            this.colTipoComCodigo.FieldName = "tmc_codigo_cte";
            this.colTipoComCodigo.Name = "colTipoComCodigo";
            this.colTipoComCodigo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTipoComCodigo.OptionsColumn.AllowMove = false;
            this.colTipoComCodigo.OptionsColumn.AllowShowHide = false;
            this.colTipoComCodigo.OptionsFilter.AllowFilter = false;
            this.colTipoComCodigo.ToolTip = "Abreviatura";
            this.colTipoComCodigo.Visible = true;
            this.colTipoComCodigo.VisibleIndex = 0;
            this.colTipoComCodigo.Width = 58;
            // 
            // edtCodigo
            // 
            this.edtCodigo.AutoHeight = false;
            this.edtCodigo.Name = "edtCodigo";
            // 
            // colTipoComNombre
            // 
            this.colTipoComNombre.Caption = "Nombre";
            this.colTipoComNombre.ColumnEdit = this.edtNombre;
            this.colTipoComNombre.FieldName = "tcm_descripcion_dsc";
            this.colTipoComNombre.Name = "colTipoComNombre";
            this.colTipoComNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTipoComNombre.OptionsColumn.AllowMove = false;
            this.colTipoComNombre.OptionsColumn.AllowShowHide = false;
            this.colTipoComNombre.OptionsFilter.AllowFilter = false;
            this.colTipoComNombre.ToolTip = "Nombre del tipo de comunicación";
            this.colTipoComNombre.Visible = true;
            this.colTipoComNombre.VisibleIndex = 1;
            this.colTipoComNombre.Width = 245;
            // 
            // edtNombre
            // 
            this.edtNombre.AutoHeight = false;
            this.edtNombre.Name = "edtNombre";
            // 
            // colTipoComMovil
            // 
            this.colTipoComMovil.Caption = "Movil";
            this.colTipoComMovil.ColumnEdit = this.edtMovil;
            this.colTipoComMovil.FieldName = "tmc_movil_boo";
            this.colTipoComMovil.Name = "colTipoComMovil";
            this.colTipoComMovil.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTipoComMovil.OptionsColumn.AllowMove = false;
            this.colTipoComMovil.OptionsColumn.AllowShowHide = false;
            this.colTipoComMovil.OptionsFilter.AllowFilter = false;
            this.colTipoComMovil.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colTipoComMovil.Visible = true;
            this.colTipoComMovil.VisibleIndex = 2;
            this.colTipoComMovil.Width = 38;
            // 
            // edtMovil
            // 
            this.edtMovil.AutoHeight = false;
            this.edtMovil.Name = "edtMovil";
            this.edtMovil.Tag = 0;
            this.edtMovil.ValueChecked = ((byte)(1));
            this.edtMovil.ValueGrayed = false;
            this.edtMovil.ValueUnchecked = ((byte)(0));
            // 
            // gridTipoComCorreo
            // 
            this.gridTipoComCorreo.Caption = "Correo";
            this.gridTipoComCorreo.ColumnEdit = this.edtCorreo;
            this.gridTipoComCorreo.FieldName = "tmc_correo_boo";
            this.gridTipoComCorreo.Name = "gridTipoComCorreo";
            this.gridTipoComCorreo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridTipoComCorreo.OptionsColumn.AllowMove = false;
            this.gridTipoComCorreo.OptionsColumn.AllowShowHide = false;
            this.gridTipoComCorreo.OptionsFilter.AllowFilter = false;
            this.gridTipoComCorreo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridTipoComCorreo.Visible = true;
            this.gridTipoComCorreo.VisibleIndex = 3;
            this.gridTipoComCorreo.Width = 44;
            // 
            // edtCorreo
            // 
            this.edtCorreo.AutoHeight = false;
            this.edtCorreo.Name = "edtCorreo";
            this.edtCorreo.NullText = "0";
            this.edtCorreo.Tag = "0";
            this.edtCorreo.ValueChecked = ((byte)(1));
            this.edtCorreo.ValueGrayed = false;
            this.edtCorreo.ValueUnchecked = ((byte)(0));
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
            this.btnEliminar.Width = 48;
            // 
            // btnEliminarPais
            // 
            this.btnEliminarPais.AutoHeight = false;
            this.btnEliminarPais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarPais.Name = "btnEliminarPais";
            this.btnEliminarPais.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarPais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarTipoComunicacion_ButtonClick);
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(14, 10);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Properties.NullValuePrompt = "Buscar tipo de comunicación...";
            this.srhFiltrar.Size = new System.Drawing.Size(451, 20);
            this.srhFiltrar.TabIndex = 0;
            this.srhFiltrar.ToolTip = "Filtrar tipo de comunicación por su nombre o por código";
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
            // FrmTiposComunicacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 417);
            this.Controls.Add(this.panelTiposComunicacion);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTiposComunicacion";
            this.Text = "FrmTiposComunicacion";
            this.Shown += new System.EventHandler(this.FrmTiposComunicacion_Shown);
            this.Resize += new System.EventHandler(this.FrmTiposComunicacion_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelTiposComunicacion)).EndInit();
            this.panelTiposComunicacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTiposComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTiposComun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMovil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTiposComunicacion;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private PuntoVentas.Common.UI.ColorCellGridView grvTiposComun;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoComNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoComCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura;
        private DevExpress.XtraGrid.Columns.GridColumn btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoComMovil;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edtMovil;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarPais;
        private System.Windows.Forms.BindingSource bsTiposComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn gridTipoComCorreo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edtCorreo;
    }
}
