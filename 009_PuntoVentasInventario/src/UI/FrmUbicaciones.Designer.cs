namespace PuntoVentas.Inventario.UI
{
    partial class FrmUbicaciones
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

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.invubicacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdUbicaciones = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colubi_descripcion_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colubi_observacion_dsl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtObservacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colubi_btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colubi_activa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdCheckActiva = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.srhFiltrarUbicaciones = new DevExpress.XtraEditors.SearchControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarUbicacion = new DevExpress.XtraEditors.SimpleButton();
            this.panelUbicaciones = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invubicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUbicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCheckActiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrarUbicaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUbicaciones)).BeginInit();
            this.panelUbicaciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl1.DataSource = this.invubicacionBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(12, 36);
            this.gridControl1.MainView = this.grdUbicaciones;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtDescripcion,
            this.edtObservacion,
            this.btnEliminarUbicacion,
            this.rpdCheckActiva});
            this.gridControl1.Size = new System.Drawing.Size(520, 271);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdUbicaciones});
            // 
            // invubicacionBindingSource
            // 
            this.invubicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_ubicacion);
            this.invubicacionBindingSource.CurrentChanged += new System.EventHandler(this.invubicacionBindingSource_CurrentChanged);
            // 
            // grdUbicaciones
            // 
            this.grdUbicaciones.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdUbicaciones.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdUbicaciones.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdUbicaciones.Appearance.OddRow.Options.UseBackColor = true;
            this.grdUbicaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colubi_descripcion_dsc,
            this.colubi_observacion_dsl,
            this.colubi_btnEliminar,
            this.colubi_activa});
            this.grdUbicaciones.DefaultCellColor = System.Drawing.Color.White;
            this.grdUbicaciones.GridControl = this.gridControl1;
            this.grdUbicaciones.MostrarMensaje = false;
            this.grdUbicaciones.Name = "grdUbicaciones";
            this.grdUbicaciones.OptionsCustomization.AllowColumnMoving = false;
            this.grdUbicaciones.OptionsCustomization.AllowFilter = false;
            this.grdUbicaciones.OptionsCustomization.AllowGroup = false;
            this.grdUbicaciones.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdUbicaciones.OptionsMenu.EnableColumnMenu = false;
            this.grdUbicaciones.OptionsNavigation.AutoFocusNewRow = true;
            this.grdUbicaciones.OptionsView.EnableAppearanceEvenRow = true;
            this.grdUbicaciones.OptionsView.EnableAppearanceOddRow = true;
            this.grdUbicaciones.OptionsView.ShowGroupPanel = false;
            // 
            // colubi_descripcion_dsc
            // 
            this.colubi_descripcion_dsc.Caption = "Descripción";
            this.colubi_descripcion_dsc.ColumnEdit = this.edtDescripcion;
            this.colubi_descripcion_dsc.FieldName = "ubi_descripcion_dsc";
            this.colubi_descripcion_dsc.Name = "colubi_descripcion_dsc";
            this.colubi_descripcion_dsc.OptionsColumn.AllowMove = false;
            this.colubi_descripcion_dsc.OptionsColumn.AllowShowHide = false;
            this.colubi_descripcion_dsc.OptionsFilter.AllowFilter = false;
            this.colubi_descripcion_dsc.ToolTip = "Nombre de la ubicación";
            this.colubi_descripcion_dsc.Visible = true;
            this.colubi_descripcion_dsc.VisibleIndex = 0;
            this.colubi_descripcion_dsc.Width = 215;
            // 
            // edtDescripcion
            // 
            this.edtDescripcion.AutoHeight = false;
            this.edtDescripcion.MaxLength = 150;
            this.edtDescripcion.Name = "edtDescripcion";
            // 
            // colubi_observacion_dsl
            // 
            this.colubi_observacion_dsl.Caption = "Observación";
            this.colubi_observacion_dsl.ColumnEdit = this.edtObservacion;
            this.colubi_observacion_dsl.FieldName = "ubi_observacion_dsl";
            this.colubi_observacion_dsl.Name = "colubi_observacion_dsl";
            this.colubi_observacion_dsl.OptionsColumn.AllowMove = false;
            this.colubi_observacion_dsl.OptionsColumn.AllowShowHide = false;
            this.colubi_observacion_dsl.OptionsFilter.AllowFilter = false;
            this.colubi_observacion_dsl.ToolTip = "Comentario u observación sobre la ubicación";
            this.colubi_observacion_dsl.Visible = true;
            this.colubi_observacion_dsl.VisibleIndex = 1;
            this.colubi_observacion_dsl.Width = 360;
            // 
            // edtObservacion
            // 
            this.edtObservacion.AutoHeight = false;
            this.edtObservacion.MaxLength = 300;
            this.edtObservacion.Name = "edtObservacion";
            // 
            // colubi_btnEliminar
            // 
            this.colubi_btnEliminar.Caption = "Eliminar";
            this.colubi_btnEliminar.ColumnEdit = this.btnEliminarUbicacion;
            this.colubi_btnEliminar.Name = "colubi_btnEliminar";
            this.colubi_btnEliminar.OptionsColumn.AllowMove = false;
            this.colubi_btnEliminar.OptionsColumn.AllowShowHide = false;
            this.colubi_btnEliminar.OptionsFilter.AllowFilter = false;
            this.colubi_btnEliminar.ToolTip = "Eliminar ubicación del sistema";
            this.colubi_btnEliminar.Visible = true;
            this.colubi_btnEliminar.VisibleIndex = 3;
            this.colubi_btnEliminar.Width = 79;
            // 
            // btnEliminarUbicacion
            // 
            this.btnEliminarUbicacion.AutoHeight = false;
            this.btnEliminarUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarUbicacion.Name = "btnEliminarUbicacion";
            this.btnEliminarUbicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarUbicacion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarUbicacion_ButtonClick);
            // 
            // colubi_activa
            // 
            this.colubi_activa.Caption = "Activa";
            this.colubi_activa.ColumnEdit = this.rpdCheckActiva;
            this.colubi_activa.FieldName = "ubi_estado_boo";
            this.colubi_activa.Name = "colubi_activa";
            this.colubi_activa.Visible = true;
            this.colubi_activa.VisibleIndex = 2;
            this.colubi_activa.Width = 58;
            // 
            // rpdCheckActiva
            // 
            this.rpdCheckActiva.AutoHeight = false;
            this.rpdCheckActiva.Name = "rpdCheckActiva";
            this.rpdCheckActiva.ValueChecked = ((byte)(1));
            this.rpdCheckActiva.ValueUnchecked = ((byte)(0));
            // 
            // srhFiltrarUbicaciones
            // 
            this.srhFiltrarUbicaciones.Location = new System.Drawing.Point(12, 10);
            this.srhFiltrarUbicaciones.Name = "srhFiltrarUbicaciones";
            this.srhFiltrarUbicaciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhFiltrarUbicaciones.Properties.NullValuePrompt = "Buscar ubicaciones...";
            this.srhFiltrarUbicaciones.Size = new System.Drawing.Size(520, 20);
            this.srhFiltrarUbicaciones.TabIndex = 1;
            this.srhFiltrarUbicaciones.ToolTip = "Filtrar ubicaciones por su descripción";
            this.srhFiltrarUbicaciones.EditValueChanged += new System.EventHandler(this.srhFiltrarUbicaciones_EditValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnGuardarCambios);
            this.panelControl1.Controls.Add(this.btnAgregarUbicacion);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(551, 74);
            this.panelControl1.TabIndex = 4;
            // 
            // btnGuardarCambios
            // 
            this.btnGuardarCambios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarCambios.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardarCambios.Location = new System.Drawing.Point(485, 12);
            this.btnGuardarCambios.Name = "btnGuardarCambios";
            this.btnGuardarCambios.Size = new System.Drawing.Size(54, 54);
            this.btnGuardarCambios.TabIndex = 5;
            this.btnGuardarCambios.ToolTip = "Guardar los cambios realizados";
            this.btnGuardarCambios.Click += new System.EventHandler(this.btnGuardarCambios_Click);
            // 
            // btnAgregarUbicacion
            // 
            this.btnAgregarUbicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarUbicacion.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregarUbicacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarUbicacion.Location = new System.Drawing.Point(425, 12);
            this.btnAgregarUbicacion.Name = "btnAgregarUbicacion";
            this.btnAgregarUbicacion.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarUbicacion.TabIndex = 4;
            this.btnAgregarUbicacion.ToolTip = "Agregar nueva ubicación";
            this.btnAgregarUbicacion.Click += new System.EventHandler(this.btnAgregarUbicacion_Click);
            // 
            // panelUbicaciones
            // 
            this.panelUbicaciones.Controls.Add(this.gridControl1);
            this.panelUbicaciones.Controls.Add(this.srhFiltrarUbicaciones);
            this.panelUbicaciones.Location = new System.Drawing.Point(0, 80);
            this.panelUbicaciones.Name = "panelUbicaciones";
            this.panelUbicaciones.Size = new System.Drawing.Size(543, 332);
            this.panelUbicaciones.TabIndex = 5;
            // 
            // FrmUbicaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 421);
            this.Controls.Add(this.panelUbicaciones);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmUbicaciones";
            this.Text = "FrmUbicaciones";
            this.Shown += new System.EventHandler(this.FrmUbicaciones_Shown);
            this.Resize += new System.EventHandler(this.FrmUbicaciones_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invubicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUbicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCheckActiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhFiltrarUbicaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelUbicaciones)).EndInit();
            this.panelUbicaciones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private PuntoVentas.Common.UI.ColorCellGridView grdUbicaciones;
        private System.Windows.Forms.BindingSource invubicacionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colubi_descripcion_dsc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colubi_observacion_dsl;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtObservacion;
        private DevExpress.XtraEditors.SearchControl srhFiltrarUbicaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colubi_btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregarUbicacion;
        private DevExpress.XtraEditors.PanelControl panelUbicaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colubi_activa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpdCheckActiva;
    }
}
