namespace PuntoVentas.UI
{
    partial class FrmZonas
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelBodegas = new DevExpress.XtraEditors.PanelControl();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.segZonaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdviewZonas = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colZonaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombre2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarPais = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colZonaClr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtZonaclr = new PuntoVentas.Common.UI.RepositoryItemCustomColorEdit();
            this.srhFiltrar = new DevExpress.XtraEditors.SearchControl();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).BeginInit();
            this.panelBodegas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segZonaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZonaclr)).BeginInit();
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
            this.grdPrincipal.DataSource = this.segZonaBindingSource;
            this.grdPrincipal.Location = new System.Drawing.Point(14, 36);
            this.grdPrincipal.MainView = this.grdviewZonas;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtNombre2,
            this.btnEliminarPais,
            this.edtZonaclr});
            this.grdPrincipal.Size = new System.Drawing.Size(451, 271);
            this.grdPrincipal.TabIndex = 1;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewZonas});
            // 
            // grdviewZonas
            // 
            this.grdviewZonas.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdviewZonas.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewZonas.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdviewZonas.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewZonas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZonaNombre,
            this.btnEliminar,
            this.colZonaClr});
            this.grdviewZonas.DefaultCellColor = System.Drawing.Color.White;
            this.grdviewZonas.GridControl = this.grdPrincipal;
            this.grdviewZonas.MostrarMensaje = false;
            this.grdviewZonas.Name = "grdviewZonas";
            this.grdviewZonas.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdviewZonas.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.grdviewZonas.OptionsMenu.EnableColumnMenu = false;
            this.grdviewZonas.OptionsNavigation.AutoFocusNewRow = true;
            this.grdviewZonas.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdviewZonas.OptionsView.EnableAppearanceEvenRow = true;
            this.grdviewZonas.OptionsView.EnableAppearanceOddRow = true;
            this.grdviewZonas.OptionsView.ShowGroupPanel = false;
            this.grdviewZonas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdviewZonas_FocusedRowChanged);
            this.grdviewZonas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grdviewZonas_CustomUnboundColumnData);
            this.grdviewZonas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdviewZonas_ValidatingEditor);
            // 
            // colZonaNombre
            // 
            this.colZonaNombre.Caption = "Nombre";
            this.colZonaNombre.ColumnEdit = this.edtNombre2;
            this.colZonaNombre.FieldName = "zon_descripcion_dsc";
            this.colZonaNombre.Name = "colZonaNombre";
            this.colZonaNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colZonaNombre.OptionsColumn.AllowMove = false;
            this.colZonaNombre.OptionsColumn.AllowShowHide = false;
            this.colZonaNombre.OptionsFilter.AllowFilter = false;
            this.colZonaNombre.ToolTip = "Nombre del país";
            this.colZonaNombre.Visible = true;
            this.colZonaNombre.VisibleIndex = 0;
            this.colZonaNombre.Width = 227;
            // 
            // edtNombre2
            // 
            this.edtNombre2.AutoHeight = false;
            this.edtNombre2.MaxLength = 150;
            this.edtNombre2.Name = "edtNombre2";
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
            this.btnEliminar.VisibleIndex = 2;
            this.btnEliminar.Width = 44;
            // 
            // btnEliminarPais
            // 
            this.btnEliminarPais.AutoHeight = false;
            this.btnEliminarPais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarPais.Name = "btnEliminarPais";
            this.btnEliminarPais.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarPais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // colZonaClr
            // 
            this.colZonaClr.Caption = "Color";
            this.colZonaClr.ColumnEdit = this.edtZonaclr;
            this.colZonaClr.FieldName = "colZonaClr";
            this.colZonaClr.Name = "colZonaClr";
            this.colZonaClr.OptionsFilter.AllowFilter = false;
            this.colZonaClr.ToolTip = "Color de la Zona";
            this.colZonaClr.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colZonaClr.Visible = true;
            this.colZonaClr.VisibleIndex = 1;
            // 
            // edtZonaclr
            // 
            this.edtZonaclr.AutoHeight = false;
            this.edtZonaclr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtZonaclr.Name = "edtZonaclr";
            this.edtZonaclr.ShowSystemColors = false;
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(14, 10);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Properties.NullValuePrompt = "Buscar zona...";
            this.srhFiltrar.Size = new System.Drawing.Size(451, 20);
            this.srhFiltrar.TabIndex = 0;
            this.srhFiltrar.ToolTip = "Filtrar zona por su nombre";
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
            // FrmZonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 417);
            this.Controls.Add(this.panelBodegas);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmZonas";
            this.Text = "FrmZonas";
            this.Shown += new System.EventHandler(this.Frm_Shown);
            this.Resize += new System.EventHandler(this.Frm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBodegas)).EndInit();
            this.panelBodegas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segZonaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZonaclr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBodegas;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private PuntoVentas.Common.UI.ColorCellGridView grdviewZonas;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura;
        private DevExpress.XtraGrid.Columns.GridColumn btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarPais;
        private System.Windows.Forms.BindingSource segZonaBindingSource;
        private PuntoVentas.Common.UI.RepositoryItemCustomColorEdit edtZonaclr;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaClr;
    }
}
