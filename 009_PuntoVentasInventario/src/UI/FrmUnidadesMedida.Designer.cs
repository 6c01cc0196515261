namespace PuntoVentas.Inventario.UI
{
    partial class FrmUnidadesMedida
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
            this.invunidadmedidaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdviewUnidadesMedida = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colume_descripcion_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colume_abreviatura_abr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtAbreviatura = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colume_observacion_dsl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtObservacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstadoUnidadMedida = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.panelUmedida = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invunidadmedidaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewUnidadesMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbreviatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoUnidadMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUmedida)).BeginInit();
            this.panelUmedida.SuspendLayout();
            this.SuspendLayout();
            // 
            // srhFiltrar
            // 
            this.srhFiltrar.Location = new System.Drawing.Point(14, 10);
            this.srhFiltrar.Name = "srhFiltrar";
            this.srhFiltrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrar.Properties.NullValuePrompt = "Buscar unidad de medida...";
            this.srhFiltrar.Size = new System.Drawing.Size(579, 20);
            this.srhFiltrar.TabIndex = 5;
            this.srhFiltrar.ToolTip = "Filtrar unidades de medida por su descripción";
            this.srhFiltrar.EditValueChanged += new System.EventHandler(this.srhFiltrar_EditValueChanged);
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrincipal.DataSource = this.invunidadmedidaBindingSource;
            this.grdPrincipal.Location = new System.Drawing.Point(14, 36);
            this.grdPrincipal.MainView = this.grdviewUnidadesMedida;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarUbicacion,
            this.edtDescripcion,
            this.edtAbreviatura,
            this.edtObservacion,
            this.chkEstadoUnidadMedida});
            this.grdPrincipal.Size = new System.Drawing.Size(579, 271);
            this.grdPrincipal.TabIndex = 4;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewUnidadesMedida});
            this.grdPrincipal.Click += new System.EventHandler(this.grdPrincipal_Click);
            // 
            // invunidadmedidaBindingSource
            // 
            this.invunidadmedidaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_unidad_medida);
            // 
            // grdviewUnidadesMedida
            // 
            this.grdviewUnidadesMedida.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdviewUnidadesMedida.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewUnidadesMedida.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdviewUnidadesMedida.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewUnidadesMedida.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colume_descripcion_dsc,
            this.colume_abreviatura_abr,
            this.colume_observacion_dsl,
            this.grdcolEstado,
            this.btnEliminar});
            this.grdviewUnidadesMedida.DefaultCellColor = System.Drawing.Color.White;
            this.grdviewUnidadesMedida.GridControl = this.grdPrincipal;
            this.grdviewUnidadesMedida.MostrarMensaje = false;
            this.grdviewUnidadesMedida.Name = "grdviewUnidadesMedida";
            this.grdviewUnidadesMedida.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdviewUnidadesMedida.OptionsFilter.AllowFilterEditor = false;
            this.grdviewUnidadesMedida.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.grdviewUnidadesMedida.OptionsFilter.AllowMRUFilterList = false;
            this.grdviewUnidadesMedida.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grdviewUnidadesMedida.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.grdviewUnidadesMedida.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.grdviewUnidadesMedida.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grdviewUnidadesMedida.OptionsFilter.UseNewCustomFilterDialog = true;
            this.grdviewUnidadesMedida.OptionsMenu.EnableColumnMenu = false;
            this.grdviewUnidadesMedida.OptionsNavigation.AutoFocusNewRow = true;
            this.grdviewUnidadesMedida.OptionsView.EnableAppearanceEvenRow = true;
            this.grdviewUnidadesMedida.OptionsView.EnableAppearanceOddRow = true;
            this.grdviewUnidadesMedida.OptionsView.ShowGroupPanel = false;
            this.grdviewUnidadesMedida.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            // 
            // colume_descripcion_dsc
            // 
            this.colume_descripcion_dsc.Caption = "Descripción";
            this.colume_descripcion_dsc.ColumnEdit = this.edtDescripcion;
            this.colume_descripcion_dsc.FieldName = "ume_descripcion_dsc";
            this.colume_descripcion_dsc.Name = "colume_descripcion_dsc";
            this.colume_descripcion_dsc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colume_descripcion_dsc.OptionsColumn.AllowIncrementalSearch = false;
            this.colume_descripcion_dsc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colume_descripcion_dsc.OptionsColumn.AllowMove = false;
            this.colume_descripcion_dsc.OptionsColumn.AllowShowHide = false;
            this.colume_descripcion_dsc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colume_descripcion_dsc.OptionsFilter.AllowAutoFilter = false;
            this.colume_descripcion_dsc.OptionsFilter.AllowFilter = false;
            this.colume_descripcion_dsc.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colume_descripcion_dsc.OptionsFilter.ImmediateUpdatePopupDateFilterOnCheck = DevExpress.Utils.DefaultBoolean.False;
            this.colume_descripcion_dsc.OptionsFilter.ImmediateUpdatePopupDateFilterOnDateChange = DevExpress.Utils.DefaultBoolean.False;
            this.colume_descripcion_dsc.ToolTip = "Nombre de la unidad de medida";
            this.colume_descripcion_dsc.Visible = true;
            this.colume_descripcion_dsc.VisibleIndex = 0;
            this.colume_descripcion_dsc.Width = 187;
            // 
            // edtDescripcion
            // 
            this.edtDescripcion.AutoHeight = false;
            this.edtDescripcion.MaxLength = 150;
            this.edtDescripcion.Name = "edtDescripcion";
            // 
            // colume_abreviatura_abr
            // 
            this.colume_abreviatura_abr.Caption = "Abreviatura";
            this.colume_abreviatura_abr.ColumnEdit = this.edtAbreviatura;
            this.colume_abreviatura_abr.FieldName = "ume_abreviatura_abr";
            this.colume_abreviatura_abr.Name = "colume_abreviatura_abr";
            this.colume_abreviatura_abr.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colume_abreviatura_abr.OptionsColumn.AllowIncrementalSearch = false;
            this.colume_abreviatura_abr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colume_abreviatura_abr.OptionsColumn.AllowMove = false;
            this.colume_abreviatura_abr.OptionsColumn.AllowShowHide = false;
            this.colume_abreviatura_abr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colume_abreviatura_abr.OptionsFilter.AllowAutoFilter = false;
            this.colume_abreviatura_abr.OptionsFilter.AllowFilter = false;
            this.colume_abreviatura_abr.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colume_abreviatura_abr.OptionsFilter.ImmediateUpdatePopupDateFilterOnCheck = DevExpress.Utils.DefaultBoolean.False;
            this.colume_abreviatura_abr.OptionsFilter.ImmediateUpdatePopupDateFilterOnDateChange = DevExpress.Utils.DefaultBoolean.False;
            this.colume_abreviatura_abr.ToolTip = "Abreviatura de la unidad de medida";
            this.colume_abreviatura_abr.Visible = true;
            this.colume_abreviatura_abr.VisibleIndex = 1;
            this.colume_abreviatura_abr.Width = 64;
            // 
            // edtAbreviatura
            // 
            this.edtAbreviatura.AutoHeight = false;
            this.edtAbreviatura.MaxLength = 4;
            this.edtAbreviatura.Name = "edtAbreviatura";
            // 
            // colume_observacion_dsl
            // 
            this.colume_observacion_dsl.Caption = "Observación";
            this.colume_observacion_dsl.ColumnEdit = this.edtObservacion;
            this.colume_observacion_dsl.FieldName = "ume_observacion_dsl";
            this.colume_observacion_dsl.Name = "colume_observacion_dsl";
            this.colume_observacion_dsl.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colume_observacion_dsl.OptionsColumn.AllowIncrementalSearch = false;
            this.colume_observacion_dsl.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colume_observacion_dsl.OptionsColumn.AllowMove = false;
            this.colume_observacion_dsl.OptionsColumn.AllowShowHide = false;
            this.colume_observacion_dsl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colume_observacion_dsl.OptionsFilter.AllowAutoFilter = false;
            this.colume_observacion_dsl.OptionsFilter.AllowFilter = false;
            this.colume_observacion_dsl.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colume_observacion_dsl.OptionsFilter.ImmediateUpdatePopupDateFilterOnCheck = DevExpress.Utils.DefaultBoolean.False;
            this.colume_observacion_dsl.OptionsFilter.ImmediateUpdatePopupDateFilterOnDateChange = DevExpress.Utils.DefaultBoolean.False;
            this.colume_observacion_dsl.ToolTip = "Comentario u observación sobre la unidad de medida";
            this.colume_observacion_dsl.Visible = true;
            this.colume_observacion_dsl.VisibleIndex = 2;
            this.colume_observacion_dsl.Width = 204;
            // 
            // edtObservacion
            // 
            this.edtObservacion.AutoHeight = false;
            this.edtObservacion.MaxLength = 300;
            this.edtObservacion.Name = "edtObservacion";
            // 
            // grdcolEstado
            // 
            this.grdcolEstado.Caption = "gridColumn1";
            this.grdcolEstado.ColumnEdit = this.chkEstadoUnidadMedida;
            this.grdcolEstado.FieldName = "ume_estado_boo";
            this.grdcolEstado.Name = "grdcolEstado";
            this.grdcolEstado.OptionsFilter.AllowAutoFilter = false;
            this.grdcolEstado.OptionsFilter.AllowFilter = false;
            this.grdcolEstado.Visible = true;
            this.grdcolEstado.VisibleIndex = 3;
            this.grdcolEstado.Width = 65;
            // 
            // chkEstadoUnidadMedida
            // 
            this.chkEstadoUnidadMedida.AutoHeight = false;
            this.chkEstadoUnidadMedida.Name = "chkEstadoUnidadMedida";
            this.chkEstadoUnidadMedida.ValueChecked = ((byte)(1));
            this.chkEstadoUnidadMedida.ValueUnchecked = ((byte)(0));
            // 
            // btnEliminar
            // 
            this.btnEliminar.Caption = "Eliminar";
            this.btnEliminar.ColumnEdit = this.btnEliminarUbicacion;
            this.btnEliminar.MaxWidth = 60;
            this.btnEliminar.MinWidth = 60;
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.OptionsColumn.AllowIncrementalSearch = false;
            this.btnEliminar.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.OptionsColumn.AllowMove = false;
            this.btnEliminar.OptionsColumn.AllowShowHide = false;
            this.btnEliminar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.OptionsFilter.AllowAutoFilter = false;
            this.btnEliminar.OptionsFilter.AllowFilter = false;
            this.btnEliminar.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.OptionsFilter.ImmediateUpdatePopupDateFilterOnCheck = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.OptionsFilter.ImmediateUpdatePopupDateFilterOnDateChange = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminar.ToolTip = "Borrar unidad de medida del sistema";
            this.btnEliminar.Visible = true;
            this.btnEliminar.VisibleIndex = 4;
            this.btnEliminar.Width = 60;
            // 
            // btnEliminarUbicacion
            // 
            this.btnEliminarUbicacion.AutoHeight = false;
            this.btnEliminarUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarUbicacion.Name = "btnEliminarUbicacion";
            this.btnEliminarUbicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarUbicacion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarUbicacion_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnGuardarCambios);
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(607, 74);
            this.panelControl1.TabIndex = 8;
            // 
            // btnGuardarCambios
            // 
            this.btnGuardarCambios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarCambios.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardarCambios.Location = new System.Drawing.Point(541, 12);
            this.btnGuardarCambios.Name = "btnGuardarCambios";
            this.btnGuardarCambios.Size = new System.Drawing.Size(54, 54);
            this.btnGuardarCambios.TabIndex = 9;
            this.btnGuardarCambios.ToolTip = "Guardar los cambios realizados";
            this.btnGuardarCambios.Click += new System.EventHandler(this.btnGuardarCambios_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregar.Location = new System.Drawing.Point(481, 12);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 8;
            this.btnAgregar.ToolTip = "Agregar nueva unidad de medida";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // panelUmedida
            // 
            this.panelUmedida.Controls.Add(this.grdPrincipal);
            this.panelUmedida.Controls.Add(this.srhFiltrar);
            this.panelUmedida.Location = new System.Drawing.Point(0, 80);
            this.panelUmedida.Name = "panelUmedida";
            this.panelUmedida.Size = new System.Drawing.Size(605, 344);
            this.panelUmedida.TabIndex = 9;
            // 
            // FrmUnidadesMedida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 421);
            this.Controls.Add(this.panelUmedida);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmUnidadesMedida";
            this.Text = "FrmUnidadesMedida";
            this.Shown += new System.EventHandler(this.FrmUnidadesMedida_Shown);
            this.Resize += new System.EventHandler(this.FrmUnidadesMedida_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invunidadmedidaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewUnidadesMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbreviatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoUnidadMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelUmedida)).EndInit();
            this.panelUmedida.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SearchControl srhFiltrar;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private PuntoVentas.Common.UI.ColorCellGridView grdviewUnidadesMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colume_descripcion_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colume_observacion_dsl;
        private DevExpress.XtraGrid.Columns.GridColumn btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private System.Windows.Forms.BindingSource invunidadmedidaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colume_abreviatura_abr;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.PanelControl panelUmedida;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDescripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstadoUnidadMedida;
    }
}
