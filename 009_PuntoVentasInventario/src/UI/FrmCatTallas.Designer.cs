namespace PuntoVentas.Inventario.UI
{
    partial class FrmCatTallas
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.panelTallas = new DevExpress.XtraEditors.PanelControl();
            this.chkFamActiva = new DevExpress.XtraEditors.CheckEdit();
            this.invfamiliatallaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.edtFamTalla = new DevExpress.XtraEditors.TextEdit();
            this.grdTallas = new DevExpress.XtraGrid.GridControl();
            this.invtallaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewTallas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltll_nombre_nbr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreTalla = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coltll_estado_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkTallaEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtEliminarTalla = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lblAviso = new DevExpress.XtraEditors.LabelControl();
            this.lstFamTalla = new DevExpress.XtraEditors.ListBoxControl();
            this.lblFamTalla = new DevExpress.XtraEditors.LabelControl();
            this.btnAgregaTalla = new DevExpress.XtraEditors.SimpleButton();
            this.srhTalla = new DevExpress.XtraEditors.SearchControl();
            this.colfmt_id_familia_talla_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltll_nombre_nbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltll_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTallas)).BeginInit();
            this.panelTallas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamActiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliatallaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamTalla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTallas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTallas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreTalla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTallaEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEliminarTalla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFamTalla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhTalla.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarNuevo);
            this.panelControl1.Controls.Add(this.btnEliminar);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(737, 91);
            this.panelControl1.TabIndex = 53;
            // 
            // btnAgregarNuevo
            // 
            this.btnAgregarNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarNuevo.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregarNuevo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarNuevo.Location = new System.Drawing.Point(526, 14);
            this.btnAgregarNuevo.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarNuevo.Name = "btnAgregarNuevo";
            this.btnAgregarNuevo.Size = new System.Drawing.Size(63, 66);
            this.btnAgregarNuevo.TabIndex = 2;
            this.btnAgregarNuevo.ToolTip = "Agregar nueva familia de tallas";
            this.btnAgregarNuevo.Click += new System.EventHandler(this.btnAgregarNuevo_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminar.Image = global::PuntoVentas.Inventario.Properties.Resources._04_Eliminar;
            this.btnEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEliminar.Location = new System.Drawing.Point(661, 14);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(2);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(63, 66);
            this.btnEliminar.TabIndex = 1;
            this.btnEliminar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(594, 14);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(63, 66);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panelTallas
            // 
            this.panelTallas.Controls.Add(this.chkFamActiva);
            this.panelTallas.Controls.Add(this.edtFamTalla);
            this.panelTallas.Controls.Add(this.grdTallas);
            this.panelTallas.Controls.Add(this.lblAviso);
            this.panelTallas.Controls.Add(this.lstFamTalla);
            this.panelTallas.Controls.Add(this.lblFamTalla);
            this.panelTallas.Controls.Add(this.btnAgregaTalla);
            this.panelTallas.Controls.Add(this.srhTalla);
            this.panelTallas.Location = new System.Drawing.Point(0, 106);
            this.panelTallas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelTallas.Name = "panelTallas";
            this.panelTallas.Size = new System.Drawing.Size(737, 406);
            this.panelTallas.TabIndex = 54;
            // 
            // chkFamActiva
            // 
            this.chkFamActiva.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invfamiliatallaBindingSource, "fmt_estado_boo", true));
            this.chkFamActiva.Location = new System.Drawing.Point(553, 20);
            this.chkFamActiva.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFamActiva.Name = "chkFamActiva";
            this.chkFamActiva.Properties.Caption = "Activa";
            this.chkFamActiva.Properties.ValueChecked = ((byte)(1));
            this.chkFamActiva.Properties.ValueUnchecked = ((byte)(0));
            this.chkFamActiva.Size = new System.Drawing.Size(87, 20);
            this.chkFamActiva.TabIndex = 55;
            // 
            // invfamiliatallaBindingSource
            // 
            this.invfamiliatallaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia_talla);
            this.invfamiliatallaBindingSource.CurrentChanged += new System.EventHandler(this.invfamiliatallaBindingSource_CurrentChanged);
            // 
            // edtFamTalla
            // 
            this.edtFamTalla.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invfamiliatallaBindingSource, "fmt_descripcion_dsc", true));
            this.edtFamTalla.Location = new System.Drawing.Point(265, 23);
            this.edtFamTalla.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtFamTalla.Name = "edtFamTalla";
            this.edtFamTalla.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.edtFamTalla.Properties.Appearance.Options.UseBackColor = true;
            this.edtFamTalla.Properties.Mask.EditMask = "[a-zA-ZñÑ1-9*-@(),$_ ]+";
            this.edtFamTalla.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtFamTalla.Size = new System.Drawing.Size(261, 22);
            this.edtFamTalla.TabIndex = 54;
            this.edtFamTalla.ToolTip = "Nombre de la familia de tallas";
            this.edtFamTalla.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtFamTalla_EditValueChanging);
            // 
            // grdTallas
            // 
            this.grdTallas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdTallas.DataSource = this.invtallaBindingSource;
            this.grdTallas.Location = new System.Drawing.Point(216, 63);
            this.grdTallas.MainView = this.viewTallas;
            this.grdTallas.Name = "grdTallas";
            this.grdTallas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtNombreTalla,
            this.chkTallaEstado,
            this.edtEliminarTalla});
            this.grdTallas.Size = new System.Drawing.Size(478, 325);
            this.grdTallas.TabIndex = 53;
            this.grdTallas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTallas});
            // 
            // invtallaBindingSource
            // 
            this.invtallaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_talla);
            // 
            // viewTallas
            // 
            this.viewTallas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltll_nombre_nbr1,
            this.coltll_estado_boo,
            this.clmEliminar});
            this.viewTallas.GridControl = this.grdTallas;
            this.viewTallas.Name = "viewTallas";
            this.viewTallas.OptionsMenu.EnableColumnMenu = false;
            this.viewTallas.OptionsNavigation.AutoFocusNewRow = true;
            this.viewTallas.OptionsView.ShowGroupPanel = false;
            this.viewTallas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewTallas_InvalidRowException);
            this.viewTallas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewTallas_ValidateRow);
            // 
            // coltll_nombre_nbr1
            // 
            this.coltll_nombre_nbr1.Caption = "Talla";
            this.coltll_nombre_nbr1.ColumnEdit = this.edtNombreTalla;
            this.coltll_nombre_nbr1.FieldName = "tll_nombre_nbr";
            this.coltll_nombre_nbr1.Name = "coltll_nombre_nbr1";
            this.coltll_nombre_nbr1.OptionsColumn.AllowMove = false;
            this.coltll_nombre_nbr1.OptionsFilter.AllowFilter = false;
            this.coltll_nombre_nbr1.Visible = true;
            this.coltll_nombre_nbr1.VisibleIndex = 0;
            this.coltll_nombre_nbr1.Width = 306;
            // 
            // edtNombreTalla
            // 
            this.edtNombreTalla.AutoHeight = false;
            this.edtNombreTalla.Name = "edtNombreTalla";
            this.edtNombreTalla.EditValueChanged += new System.EventHandler(this.edtNombreTalla_EditValueChanged);
            this.edtNombreTalla.Enter += new System.EventHandler(this.edtNombreTalla_Enter);
            // 
            // coltll_estado_boo
            // 
            this.coltll_estado_boo.Caption = "Activa";
            this.coltll_estado_boo.ColumnEdit = this.chkTallaEstado;
            this.coltll_estado_boo.FieldName = "tll_estado_boo";
            this.coltll_estado_boo.Name = "coltll_estado_boo";
            this.coltll_estado_boo.OptionsColumn.AllowMove = false;
            this.coltll_estado_boo.OptionsFilter.AllowFilter = false;
            this.coltll_estado_boo.Visible = true;
            this.coltll_estado_boo.VisibleIndex = 1;
            this.coltll_estado_boo.Width = 76;
            // 
            // chkTallaEstado
            // 
            this.chkTallaEstado.AutoHeight = false;
            this.chkTallaEstado.Name = "chkTallaEstado";
            this.chkTallaEstado.ValueChecked = ((byte)(1));
            this.chkTallaEstado.ValueUnchecked = ((byte)(0));
            // 
            // clmEliminar
            // 
            this.clmEliminar.Caption = "Eliminar";
            this.clmEliminar.ColumnEdit = this.edtEliminarTalla;
            this.clmEliminar.Name = "clmEliminar";
            this.clmEliminar.OptionsColumn.AllowMove = false;
            this.clmEliminar.OptionsFilter.AllowFilter = false;
            this.clmEliminar.Visible = true;
            this.clmEliminar.VisibleIndex = 2;
            this.clmEliminar.Width = 76;
            // 
            // edtEliminarTalla
            // 
            this.edtEliminarTalla.AutoHeight = false;
            this.edtEliminarTalla.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtEliminarTalla.Name = "edtEliminarTalla";
            this.edtEliminarTalla.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.edtEliminarTalla.Click += new System.EventHandler(this.btnEliminaTalla_Click);
            // 
            // lblAviso
            // 
            this.lblAviso.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAviso.Location = new System.Drawing.Point(265, 6);
            this.lblAviso.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(270, 16);
            this.lblAviso.TabIndex = 51;
            this.lblAviso.Text = "Ya existe una familia de tallas con este nombre";
            this.lblAviso.Visible = false;
            // 
            // lstFamTalla
            // 
            this.lstFamTalla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstFamTalla.DataSource = this.invfamiliatallaBindingSource;
            this.lstFamTalla.DisplayMember = "fmt_descripcion_dsc";
            this.lstFamTalla.Location = new System.Drawing.Point(6, 63);
            this.lstFamTalla.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstFamTalla.Name = "lstFamTalla";
            this.lstFamTalla.Size = new System.Drawing.Size(203, 325);
            this.lstFamTalla.TabIndex = 50;
            this.lstFamTalla.ToolTip = "Familias de tallas registradas en el sistema";
            this.lstFamTalla.ValueMember = "fmt_id_idt";
            // 
            // lblFamTalla
            // 
            this.lblFamTalla.Location = new System.Drawing.Point(216, 27);
            this.lblFamTalla.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFamTalla.Name = "lblFamTalla";
            this.lblFamTalla.Size = new System.Drawing.Size(46, 16);
            this.lblFamTalla.TabIndex = 49;
            this.lblFamTalla.Text = "Familia:";
            // 
            // btnAgregaTalla
            // 
            this.btnAgregaTalla.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregaTalla.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaTalla.Location = new System.Drawing.Point(700, 63);
            this.btnAgregaTalla.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregaTalla.Name = "btnAgregaTalla";
            this.btnAgregaTalla.Size = new System.Drawing.Size(23, 25);
            this.btnAgregaTalla.TabIndex = 47;
            this.btnAgregaTalla.ToolTip = "Agregar nueva talla a la familia";
            this.btnAgregaTalla.Click += new System.EventHandler(this.btnAgregaTalla_Click);
            // 
            // srhTalla
            // 
            this.srhTalla.Location = new System.Drawing.Point(6, 23);
            this.srhTalla.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhTalla.Name = "srhTalla";
            this.srhTalla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhTalla.Properties.NullValuePrompt = "Buscar familias de tallas...";
            this.srhTalla.Size = new System.Drawing.Size(203, 22);
            this.srhTalla.TabIndex = 45;
            this.srhTalla.ToolTip = "Filtrar familias de tallas por su nombre";
            this.srhTalla.EditValueChanged += new System.EventHandler(this.srhTalla_EditValueChanged);
            // 
            // colfmt_id_familia_talla_idt
            // 
            this.colfmt_id_familia_talla_idt.FieldName = "fmt_id_familia_talla_idt";
            this.colfmt_id_familia_talla_idt.Name = "colfmt_id_familia_talla_idt";
            // 
            // coltll_nombre_nbr
            // 
            this.coltll_nombre_nbr.FieldName = "tll_nombre_nbr";
            this.coltll_nombre_nbr.Name = "coltll_nombre_nbr";
            // 
            // coltll_id_idt
            // 
            this.coltll_id_idt.FieldName = "tll_id_idt";
            this.coltll_id_idt.Name = "coltll_id_idt";
            // 
            // FrmCatTallas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 519);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelTallas);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmCatTallas";
            this.Text = "FrmCatTallas";
            this.Shown += new System.EventHandler(this.FrmCatTallas_Shown);
            this.Resize += new System.EventHandler(this.FrmCatTallas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTallas)).EndInit();
            this.panelTallas.ResumeLayout(false);
            this.panelTallas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamActiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliatallaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamTalla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTallas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtallaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTallas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreTalla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTallaEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEliminarTalla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFamTalla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhTalla.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevo;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.PanelControl panelTallas;
        private DevExpress.XtraEditors.LabelControl lblAviso;
        private DevExpress.XtraEditors.ListBoxControl lstFamTalla;
        private DevExpress.XtraEditors.LabelControl lblFamTalla;
        private DevExpress.XtraEditors.SimpleButton btnAgregaTalla;
        private DevExpress.XtraEditors.SearchControl srhTalla;
        private System.Windows.Forms.BindingSource invfamiliatallaBindingSource;
        private System.Windows.Forms.BindingSource invtallaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colfmt_id_familia_talla_idt;
        private DevExpress.XtraGrid.Columns.GridColumn coltll_nombre_nbr;
        private DevExpress.XtraGrid.Columns.GridColumn coltll_id_idt;
        private DevExpress.XtraGrid.GridControl grdTallas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTallas;
        private DevExpress.XtraGrid.Columns.GridColumn coltll_nombre_nbr1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombreTalla;
        private DevExpress.XtraGrid.Columns.GridColumn coltll_estado_boo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkTallaEstado;
        private DevExpress.XtraGrid.Columns.GridColumn clmEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edtEliminarTalla;
        private DevExpress.XtraEditors.TextEdit edtFamTalla;
        private DevExpress.XtraEditors.CheckEdit chkFamActiva;
    }
}
