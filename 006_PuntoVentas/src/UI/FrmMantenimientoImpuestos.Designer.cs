namespace PuntoVentas.UI
{
    partial class FrmMantenimientoImpuestos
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
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.segImpuestosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdviewImpuestos = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colImpCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colImpNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombre2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colImpSiglas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSiglas = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colImpPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPais = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.segImpuestosPaisesbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPocentaje = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.srhFiltrar = new DevExpress.XtraEditors.SearchControl();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segImpuestosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSiglas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segImpuestosPaisesbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPocentaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.grdPrincipal);
            this.panel.Controls.Add(this.srhFiltrar);
            this.panel.Location = new System.Drawing.Point(0, 80);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(624, 336);
            this.panel.TabIndex = 15;
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrincipal.DataSource = this.segImpuestosBindingSource;
            this.grdPrincipal.Location = new System.Drawing.Point(14, 31);
            this.grdPrincipal.MainView = this.grdviewImpuestos;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtNombre2,
            this.edtCodigo,
            this.edtSiglas,
            this.edtPocentaje,
            this.edtPais,
            this.edtEliminar});
            this.grdPrincipal.Size = new System.Drawing.Size(598, 271);
            this.grdPrincipal.TabIndex = 1;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewImpuestos});
            // 
            // segImpuestosBindingSource
            // 
            this.segImpuestosBindingSource.CurrentChanged += new System.EventHandler(this.segImpuestosBindingSource_CurrentChanged);
            // 
            // grdviewImpuestos
            // 
            this.grdviewImpuestos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdviewImpuestos.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewImpuestos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdviewImpuestos.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewImpuestos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImpCodigo,
            this.colImpNombre,
            this.colImpSiglas,
            this.colImpPais,
            this.colImpPorcentaje,
            this.btnEliminar});
            this.grdviewImpuestos.DefaultCellColor = System.Drawing.Color.White;
            this.grdviewImpuestos.GridControl = this.grdPrincipal;
            this.grdviewImpuestos.MostrarMensaje = false;
            this.grdviewImpuestos.Name = "grdviewImpuestos";
            this.grdviewImpuestos.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdviewImpuestos.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.grdviewImpuestos.OptionsMenu.EnableColumnMenu = false;
            this.grdviewImpuestos.OptionsNavigation.AutoFocusNewRow = true;
            this.grdviewImpuestos.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdviewImpuestos.OptionsView.EnableAppearanceEvenRow = true;
            this.grdviewImpuestos.OptionsView.EnableAppearanceOddRow = true;
            this.grdviewImpuestos.OptionsView.ShowGroupPanel = false;
            this.grdviewImpuestos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdviewImpuestos_ValidatingEditor);
            // 
            // colImpCodigo
            // 
            this.colImpCodigo.Caption = "Código";
            this.colImpCodigo.ColumnEdit = this.edtCodigo;
            this.colImpCodigo.FieldName = "imp_codigo_cod";
            this.colImpCodigo.Name = "colImpCodigo";
            this.colImpCodigo.OptionsFilter.AllowFilter = false;
            this.colImpCodigo.Visible = true;
            this.colImpCodigo.VisibleIndex = 0;
            this.colImpCodigo.Width = 82;
            // 
            // edtCodigo
            // 
            this.edtCodigo.AutoHeight = false;
            this.edtCodigo.MaxLength = 100;
            this.edtCodigo.Name = "edtCodigo";
            // 
            // colImpNombre
            // 
            this.colImpNombre.Caption = "Nombre Impuesto";
            this.colImpNombre.ColumnEdit = this.edtNombre2;
            this.colImpNombre.FieldName = "imp_nombre_dsc";
            this.colImpNombre.Name = "colImpNombre";
            this.colImpNombre.OptionsFilter.AllowFilter = false;
            this.colImpNombre.Visible = true;
            this.colImpNombre.VisibleIndex = 1;
            this.colImpNombre.Width = 199;
            // 
            // edtNombre2
            // 
            this.edtNombre2.AutoHeight = false;
            this.edtNombre2.MaxLength = 150;
            this.edtNombre2.Name = "edtNombre2";
            // 
            // colImpSiglas
            // 
            this.colImpSiglas.Caption = "Siglas";
            this.colImpSiglas.ColumnEdit = this.edtSiglas;
            this.colImpSiglas.FieldName = "imp_abreviatura_abr";
            this.colImpSiglas.Name = "colImpSiglas";
            this.colImpSiglas.OptionsFilter.AllowFilter = false;
            this.colImpSiglas.Visible = true;
            this.colImpSiglas.VisibleIndex = 2;
            this.colImpSiglas.Width = 56;
            // 
            // edtSiglas
            // 
            this.edtSiglas.AutoHeight = false;
            this.edtSiglas.MaxLength = 100;
            this.edtSiglas.Name = "edtSiglas";
            // 
            // colImpPais
            // 
            this.colImpPais.Caption = "Pais";
            this.colImpPais.ColumnEdit = this.edtPais;
            this.colImpPais.FieldName = "pas_id_idt";
            this.colImpPais.Name = "colImpPais";
            this.colImpPais.OptionsFilter.AllowFilter = false;
            this.colImpPais.Visible = true;
            this.colImpPais.VisibleIndex = 3;
            this.colImpPais.Width = 106;
            // 
            // edtPais
            // 
            this.edtPais.AutoHeight = false;
            this.edtPais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPais.DataSource = this.segImpuestosPaisesbindingSource;
            this.edtPais.DisplayMember = "pas_abreviatura_abr";
            this.edtPais.Name = "edtPais";
            this.edtPais.ValueMember = "pas_id_idt";
            this.edtPais.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // segImpuestosPaisesbindingSource
            // 
            this.segImpuestosPaisesbindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPais});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colPais
            // 
            this.colPais.Caption = "Pais";
            this.colPais.FieldName = "pas_abreviatura_abr";
            this.colPais.Name = "colPais";
            this.colPais.Visible = true;
            this.colPais.VisibleIndex = 0;
            // 
            // colImpPorcentaje
            // 
            this.colImpPorcentaje.Caption = "Porcentaje";
            this.colImpPorcentaje.ColumnEdit = this.edtPocentaje;
            this.colImpPorcentaje.FieldName = "imp_porcentaje_por";
            this.colImpPorcentaje.Name = "colImpPorcentaje";
            this.colImpPorcentaje.OptionsFilter.AllowFilter = false;
            this.colImpPorcentaje.Visible = true;
            this.colImpPorcentaje.VisibleIndex = 4;
            this.colImpPorcentaje.Width = 79;
            // 
            // edtPocentaje
            // 
            this.edtPocentaje.AutoHeight = false;
            this.edtPocentaje.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPocentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPocentaje.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPocentaje.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.edtPocentaje.Name = "edtPocentaje";
            this.edtPocentaje.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            // 
            // btnEliminar
            // 
            this.btnEliminar.Caption = "Eliminar";
            this.btnEliminar.ColumnEdit = this.edtEliminar;
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.OptionsColumn.AllowMove = false;
            this.btnEliminar.OptionsColumn.AllowShowHide = false;
            this.btnEliminar.OptionsFilter.AllowFilter = false;
            this.btnEliminar.ToolTip = "Eliminar Impuesto del sistema";
            this.btnEliminar.Visible = true;
            this.btnEliminar.VisibleIndex = 5;
            this.btnEliminar.Width = 58;
            // 
            // edtEliminar
            // 
            this.edtEliminar.AutoHeight = false;
            this.edtEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtEliminar.Name = "edtEliminar";
            this.edtEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.edtEliminar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarImpuesto_ButtonClick);
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(14, 5);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Properties.NullValuePrompt = "Buscar zona...";
            this.srhFiltrar.Size = new System.Drawing.Size(598, 20);
            this.srhFiltrar.TabIndex = 0;
            this.srhFiltrar.ToolTip = "Filtrar zona por su nombre";
            this.srhFiltrar.Visible = false;
            this.srhFiltrar.EditValueChanged += new System.EventHandler(this.srhFiltrar_EditValueChanged);
            // 
            // btnEliminarUbicacion
            // 
            this.btnEliminarUbicacion.AutoHeight = false;
            this.btnEliminarUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnEliminarUbicacion.Name = "btnEliminarUbicacion";
            this.btnEliminarUbicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnGuardarCambios);
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(624, 74);
            this.panelControl1.TabIndex = 14;
            // 
            // btnGuardarCambios
            // 
            this.btnGuardarCambios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarCambios.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardarCambios.Location = new System.Drawing.Point(558, 12);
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
            this.btnAgregar.Location = new System.Drawing.Point(498, 12);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 2;
            this.btnAgregar.ToolTip = "Agregar nuevo impuesto";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // FrmMantenimientoImpuestos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 417);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMantenimientoImpuestos";
            this.Text = "FrmImpuestos";
            this.Shown += new System.EventHandler(this.FrmManteniminetoImpuestos_Shown);
            this.Resize += new System.EventHandler(this.FrmManteniminetoImpuestos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segImpuestosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSiglas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segImpuestosPaisesbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPocentaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panel;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private PuntoVentas.Common.UI.ColorCellGridView grdviewImpuestos;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura;
        private DevExpress.XtraGrid.Columns.GridColumn btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre2;
        private System.Windows.Forms.BindingSource segImpuestosBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colImpCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colImpNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colImpSiglas;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtSiglas;
        private DevExpress.XtraGrid.Columns.GridColumn colImpPais;
        private DevExpress.XtraGrid.Columns.GridColumn colImpPorcentaje;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtPocentaje;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit edtPais;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private System.Windows.Forms.BindingSource segImpuestosPaisesbindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edtEliminar;
        private DevExpress.XtraGrid.Columns.GridColumn colPais;
    }
}
