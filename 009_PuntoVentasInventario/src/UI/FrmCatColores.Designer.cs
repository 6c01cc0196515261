namespace PuntoVentas.Inventario.UI
{
    partial class FrmCatColores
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.panelColores = new DevExpress.XtraEditors.PanelControl();
            this.grdColores = new DevExpress.XtraGrid.GridControl();
            this.invcolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewColores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colclr_color_clr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clpColor = new PuntoVentas.Common.UI.RepositoryItemCustomColorEdit();
            this.colclr_nombre_nbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreColor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colclr_estado_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkColorEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtEliminarColor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAgregaColor = new DevExpress.XtraEditors.SimpleButton();
            this.lstFamColores = new DevExpress.XtraEditors.ListBoxControl();
            this.invfamiliacolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkFamActiva = new DevExpress.XtraEditors.CheckEdit();
            this.lblAviso = new DevExpress.XtraEditors.LabelControl();
            this.lblFamColor = new DevExpress.XtraEditors.LabelControl();
            this.edtFamColor = new DevExpress.XtraEditors.TextEdit();
            this.srhColor = new DevExpress.XtraEditors.SearchControl();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelColores)).BeginInit();
            this.panelColores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdColores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewColores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clpColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColorEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEliminarColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFamColores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliacolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamActiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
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
            this.panelControl1.Size = new System.Drawing.Size(845, 91);
            this.panelControl1.TabIndex = 53;
            // 
            // btnAgregarNuevo
            // 
            this.btnAgregarNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarNuevo.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregarNuevo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarNuevo.Location = new System.Drawing.Point(634, 14);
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
            this.btnEliminar.Location = new System.Drawing.Point(769, 14);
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
            this.btnGuardar.Location = new System.Drawing.Point(702, 14);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(63, 66);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panelColores
            // 
            this.panelColores.Controls.Add(this.grdColores);
            this.panelColores.Controls.Add(this.btnAgregaColor);
            this.panelColores.Controls.Add(this.lstFamColores);
            this.panelColores.Controls.Add(this.chkFamActiva);
            this.panelColores.Controls.Add(this.lblAviso);
            this.panelColores.Controls.Add(this.lblFamColor);
            this.panelColores.Controls.Add(this.edtFamColor);
            this.panelColores.Controls.Add(this.srhColor);
            this.panelColores.Location = new System.Drawing.Point(14, 98);
            this.panelColores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelColores.Name = "panelColores";
            this.panelColores.Size = new System.Drawing.Size(819, 487);
            this.panelColores.TabIndex = 54;
            // 
            // grdColores
            // 
            this.grdColores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdColores.DataSource = this.invcolorBindingSource;
            this.grdColores.Location = new System.Drawing.Point(216, 71);
            this.grdColores.MainView = this.viewColores;
            this.grdColores.Name = "grdColores";
            this.grdColores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.clpColor,
            this.edtEliminarColor,
            this.edtNombreColor,
            this.chkColorEstado});
            this.grdColores.Size = new System.Drawing.Size(478, 406);
            this.grdColores.TabIndex = 58;
            this.grdColores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewColores});
            // 
            // invcolorBindingSource
            // 
            this.invcolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_color);
            // 
            // viewColores
            // 
            this.viewColores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colclr_color_clr,
            this.colclr_nombre_nbr,
            this.colclr_estado_boo,
            this.clmEliminar});
            this.viewColores.GridControl = this.grdColores;
            this.viewColores.Name = "viewColores";
            this.viewColores.OptionsMenu.EnableColumnMenu = false;
            this.viewColores.OptionsNavigation.AutoFocusNewRow = true;
            this.viewColores.OptionsView.ShowGroupPanel = false;
            this.viewColores.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewColores_InvalidRowException);
            this.viewColores.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewColores_ValidateRow);
            this.viewColores.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grdViewColor_CustomUnboundColumnData);
            // 
            // colclr_color_clr
            // 
            this.colclr_color_clr.ColumnEdit = this.clpColor;
            this.colclr_color_clr.FieldName = "Color";
            this.colclr_color_clr.Name = "colclr_color_clr";
            this.colclr_color_clr.OptionsColumn.AllowMove = false;
            this.colclr_color_clr.OptionsFilter.AllowFilter = false;
            this.colclr_color_clr.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colclr_color_clr.Visible = true;
            this.colclr_color_clr.VisibleIndex = 0;
            this.colclr_color_clr.Width = 65;
            // 
            // clpColor
            // 
            this.clpColor.AutoHeight = false;
            this.clpColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clpColor.Name = "clpColor";
            this.clpColor.ShowSystemColors = false;
            this.clpColor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.clredtEditando_CustomDisplayText_1);
            // 
            // colclr_nombre_nbr
            // 
            this.colclr_nombre_nbr.Caption = "Nombre";
            this.colclr_nombre_nbr.ColumnEdit = this.edtNombreColor;
            this.colclr_nombre_nbr.FieldName = "clr_nombre_nbr";
            this.colclr_nombre_nbr.Name = "colclr_nombre_nbr";
            this.colclr_nombre_nbr.OptionsColumn.AllowMove = false;
            this.colclr_nombre_nbr.OptionsFilter.AllowFilter = false;
            this.colclr_nombre_nbr.Visible = true;
            this.colclr_nombre_nbr.VisibleIndex = 1;
            this.colclr_nombre_nbr.Width = 280;
            // 
            // edtNombreColor
            // 
            this.edtNombreColor.AutoHeight = false;
            this.edtNombreColor.Name = "edtNombreColor";
            this.edtNombreColor.EditValueChanged += new System.EventHandler(this.edtNombreColor_EditValueChanged);
            this.edtNombreColor.Enter += new System.EventHandler(this.edtNombreColor_Enter);
            // 
            // colclr_estado_boo
            // 
            this.colclr_estado_boo.Caption = "Activo";
            this.colclr_estado_boo.ColumnEdit = this.chkColorEstado;
            this.colclr_estado_boo.FieldName = "clr_estado_boo";
            this.colclr_estado_boo.Name = "colclr_estado_boo";
            this.colclr_estado_boo.OptionsColumn.AllowMove = false;
            this.colclr_estado_boo.OptionsFilter.AllowFilter = false;
            this.colclr_estado_boo.Visible = true;
            this.colclr_estado_boo.VisibleIndex = 2;
            this.colclr_estado_boo.Width = 65;
            // 
            // chkColorEstado
            // 
            this.chkColorEstado.AutoHeight = false;
            this.chkColorEstado.Name = "chkColorEstado";
            this.chkColorEstado.ValueChecked = ((byte)(1));
            this.chkColorEstado.ValueUnchecked = ((byte)(0));
            // 
            // clmEliminar
            // 
            this.clmEliminar.Caption = "Eliminar";
            this.clmEliminar.ColumnEdit = this.edtEliminarColor;
            this.clmEliminar.Name = "clmEliminar";
            this.clmEliminar.OptionsColumn.AllowMove = false;
            this.clmEliminar.OptionsFilter.AllowFilter = false;
            this.clmEliminar.ToolTip = "Borrar color de la familia";
            this.clmEliminar.Visible = true;
            this.clmEliminar.VisibleIndex = 3;
            this.clmEliminar.Width = 65;
            // 
            // edtEliminarColor
            // 
            this.edtEliminarColor.AutoHeight = false;
            this.edtEliminarColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtEliminarColor.Name = "edtEliminarColor";
            this.edtEliminarColor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edtEliminarColor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarColor_ButtonClick);
            // 
            // btnAgregaColor
            // 
            this.btnAgregaColor.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregaColor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaColor.Location = new System.Drawing.Point(700, 74);
            this.btnAgregaColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregaColor.Name = "btnAgregaColor";
            this.btnAgregaColor.Size = new System.Drawing.Size(23, 25);
            this.btnAgregaColor.TabIndex = 56;
            this.btnAgregaColor.ToolTip = "Agregar nuevo color a la familia";
            this.btnAgregaColor.Click += new System.EventHandler(this.btnAgregaColor_Click_1);
            // 
            // lstFamColores
            // 
            this.lstFamColores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstFamColores.DataSource = this.invfamiliacolorBindingSource;
            this.lstFamColores.DisplayMember = "fmc_descripcion_dsc";
            this.lstFamColores.Location = new System.Drawing.Point(6, 71);
            this.lstFamColores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lstFamColores.Name = "lstFamColores";
            this.lstFamColores.Size = new System.Drawing.Size(203, 406);
            this.lstFamColores.TabIndex = 53;
            this.lstFamColores.ToolTip = "Familias de colores registradas en el sistema";
            this.lstFamColores.ValueMember = "fmc_id_idt";
            // 
            // invfamiliacolorBindingSource
            // 
            this.invfamiliacolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia_color);
            this.invfamiliacolorBindingSource.CurrentChanged += new System.EventHandler(this.invfamiliacolorBindingSource_CurrentChanged);
            // 
            // chkFamActiva
            // 
            this.chkFamActiva.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.invfamiliacolorBindingSource, "fmc_estado_boo", true));
            this.chkFamActiva.Location = new System.Drawing.Point(553, 27);
            this.chkFamActiva.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFamActiva.Name = "chkFamActiva";
            this.chkFamActiva.Properties.Caption = "Activa";
            this.chkFamActiva.Properties.ValueChecked = ((byte)(1));
            this.chkFamActiva.Properties.ValueUnchecked = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.chkFamActiva.Size = new System.Drawing.Size(87, 20);
            this.chkFamActiva.TabIndex = 52;
            // 
            // lblAviso
            // 
            this.lblAviso.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAviso.Location = new System.Drawing.Point(265, 11);
            this.lblAviso.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(281, 16);
            this.lblAviso.TabIndex = 51;
            this.lblAviso.Text = "Ya existe una familia de colores con este nombre";
            this.lblAviso.Visible = false;
            // 
            // lblFamColor
            // 
            this.lblFamColor.Location = new System.Drawing.Point(216, 34);
            this.lblFamColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFamColor.Name = "lblFamColor";
            this.lblFamColor.Size = new System.Drawing.Size(46, 16);
            this.lblFamColor.TabIndex = 49;
            this.lblFamColor.Text = "Familia:";
            // 
            // edtFamColor
            // 
            this.edtFamColor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invfamiliacolorBindingSource, "fmc_descripcion_dsc", true));
            this.edtFamColor.Location = new System.Drawing.Point(265, 30);
            this.edtFamColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtFamColor.Name = "edtFamColor";
            this.edtFamColor.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.edtFamColor.Properties.Appearance.Options.UseBackColor = true;
            this.edtFamColor.Properties.Mask.EditMask = "[a-zA-ZñÑ1-9*-@(),$_ ]+";
            this.edtFamColor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtFamColor.Size = new System.Drawing.Size(261, 22);
            this.edtFamColor.TabIndex = 48;
            this.edtFamColor.ToolTip = "Nombre de la familia de colores";
            this.edtFamColor.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtFamColor_EditValueChanging);
            // 
            // srhColor
            // 
            this.srhColor.Location = new System.Drawing.Point(6, 30);
            this.srhColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhColor.Name = "srhColor";
            this.srhColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhColor.Properties.NullValuePrompt = "Buscar familias de tallas...";
            this.srhColor.Size = new System.Drawing.Size(203, 22);
            this.srhColor.TabIndex = 45;
            this.srhColor.ToolTip = "Filtrar familias de colores por su nombre";
            this.srhColor.EditValueChanged += new System.EventHandler(this.srhColor_EditValueChanged);
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // FrmCatColores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 609);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelColores);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmCatColores";
            this.Text = "FrmCatColores";
            this.Shown += new System.EventHandler(this.FrmCatColores_Shown);
            this.Resize += new System.EventHandler(this.FrmCatColores_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelColores)).EndInit();
            this.panelColores.ResumeLayout(false);
            this.panelColores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdColores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewColores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clpColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColorEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEliminarColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFamColores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliacolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamActiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevo;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.PanelControl panelColores;
        private DevExpress.XtraEditors.CheckEdit chkFamActiva;
        private DevExpress.XtraEditors.LabelControl lblAviso;
        private DevExpress.XtraEditors.LabelControl lblFamColor;
        private DevExpress.XtraEditors.TextEdit edtFamColor;
        private DevExpress.XtraEditors.SearchControl srhColor;
        private System.Windows.Forms.BindingSource invfamiliacolorBindingSource;
        private System.Windows.Forms.BindingSource invcolorBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.ListBoxControl lstFamColores;
        private DevExpress.XtraEditors.SimpleButton btnAgregaColor;
        private DevExpress.XtraGrid.GridControl grdColores;
        private DevExpress.XtraGrid.Views.Grid.GridView viewColores;
        private DevExpress.XtraGrid.Columns.GridColumn colclr_color_clr;
        private DevExpress.XtraGrid.Columns.GridColumn colclr_nombre_nbr;
        private DevExpress.XtraGrid.Columns.GridColumn colclr_estado_boo;
        private PuntoVentas.Common.UI.RepositoryItemCustomColorEdit clpColor;
        private DevExpress.XtraGrid.Columns.GridColumn clmEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edtEliminarColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombreColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkColorEstado;
    }
}
