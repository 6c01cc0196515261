namespace PuntoVentas.Inventario.UI
{
    partial class FrmColores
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
            this.clrColor = new PuntoVentas.Common.UI.CustomColorEdit();
            this.grdColor = new DevExpress.XtraGrid.GridControl();
            this.invcolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewColor = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkActivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.eliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colclr_color_clr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clredtEditando = new PuntoVentas.Common.UI.RepositoryItemCustomColorEdit();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtcolnombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnEditing = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lstFamilia = new DevExpress.XtraEditors.ListBoxControl();
            this.invfamiliacolorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.srchFamilia = new DevExpress.XtraEditors.SearchControl();
            this.edtFamilia = new DevExpress.XtraEditors.TextEdit();
            this.lblFamilia = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarFamilia = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregaColor = new DevExpress.XtraEditors.SimpleButton();
            this.lblAviso = new DevExpress.XtraEditors.LabelControl();
            this.clrEditing = new DevExpress.XtraEditors.ColorEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkFamActivo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.clrColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clredtEditando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcolnombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFamilia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliacolorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srchFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrEditing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamActivo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // clrColor
            // 
            this.clrColor.EditValue = System.Drawing.Color.Empty;
            this.clrColor.Enabled = false;
            this.clrColor.Location = new System.Drawing.Point(624, 53);
            this.clrColor.Name = "clrColor";
            this.clrColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrColor.Properties.ShowSystemColors = false;
            this.clrColor.Size = new System.Drawing.Size(46, 20);
            this.clrColor.TabIndex = 0;
            this.clrColor.Visible = false;
            this.clrColor.EditValueChanged += new System.EventHandler(this.clrColor_EditValueChanged);
            // 
            // grdColor
            // 
            this.grdColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdColor.DataSource = this.invcolorBindingSource;
            this.grdColor.Location = new System.Drawing.Point(184, 49);
            this.grdColor.MainView = this.grdViewColor;
            this.grdColor.Name = "grdColor";
            this.grdColor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminar,
            this.btnEditing,
            this.clredtEditando,
            this.chkActivo,
            this.txtcolnombre});
            this.grdColor.Size = new System.Drawing.Size(409, 329);
            this.grdColor.TabIndex = 2;
            this.grdColor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewColor});
            // 
            // invcolorBindingSource
            // 
            this.invcolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_color);
            // 
            // grdViewColor
            // 
            this.grdViewColor.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdViewColor.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewColor.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Red;
            this.grdViewColor.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.grdViewColor.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.grdViewColor.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdViewColor.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdViewColor.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdViewColor.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewColor.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.grdViewColor.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.grdViewColor.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grdViewColor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colActivo,
            this.eliminar,
            this.colclr_color_clr,
            this.colNombre});
            this.grdViewColor.DefaultCellColor = System.Drawing.Color.White;
            this.grdViewColor.GridControl = this.grdColor;
            this.grdViewColor.MostrarMensaje = false;
            this.grdViewColor.Name = "grdViewColor";
            this.grdViewColor.OptionsCustomization.AllowGroup = false;
            this.grdViewColor.OptionsMenu.EnableColumnMenu = false;
            this.grdViewColor.OptionsNavigation.AutoFocusNewRow = true;
            this.grdViewColor.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewColor.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewColor.OptionsView.ShowGroupPanel = false;
            this.grdViewColor.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdViewColor_CustomDrawCell);
            this.grdViewColor.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grdViewColor_BeforeLeaveRow);
            this.grdViewColor.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grdViewColor_CustomUnboundColumnData);
            this.grdViewColor.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdViewColor_CustomColumnDisplayText);
            // 
            // colActivo
            // 
            this.colActivo.ColumnEdit = this.chkActivo;
            this.colActivo.FieldName = "clr_estado_boo";
            this.colActivo.Name = "colActivo";
            this.colActivo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colActivo.OptionsFilter.AllowAutoFilter = false;
            this.colActivo.OptionsFilter.AllowFilter = false;
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 2;
            // 
            // chkActivo
            // 
            this.chkActivo.AutoHeight = false;
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.ValueChecked = ((byte)(1));
            this.chkActivo.ValueUnchecked = ((byte)(0));
            // 
            // eliminar
            // 
            this.eliminar.Caption = "Eliminar";
            this.eliminar.ColumnEdit = this.btnEliminar;
            this.eliminar.Name = "eliminar";
            this.eliminar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.eliminar.OptionsColumn.AllowMove = false;
            this.eliminar.OptionsColumn.AllowShowHide = false;
            this.eliminar.OptionsFilter.AllowFilter = false;
            this.eliminar.ToolTip = "Borrar color de la familia";
            this.eliminar.Visible = true;
            this.eliminar.VisibleIndex = 3;
            this.eliminar.Width = 44;
            // 
            // btnEliminar
            // 
            this.btnEliminar.AutoHeight = false;
            this.btnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_Click);
            // 
            // colclr_color_clr
            // 
            this.colclr_color_clr.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.colclr_color_clr.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.colclr_color_clr.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.colclr_color_clr.AppearanceHeader.Options.UseBackColor = true;
            this.colclr_color_clr.AppearanceHeader.Options.UseBorderColor = true;
            this.colclr_color_clr.Caption = "Color";
            this.colclr_color_clr.ColumnEdit = this.clredtEditando;
            this.colclr_color_clr.FieldName = "clr_color_clr1";
            this.colclr_color_clr.Name = "colclr_color_clr";
            this.colclr_color_clr.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colclr_color_clr.OptionsColumn.AllowMove = false;
            this.colclr_color_clr.OptionsColumn.AllowShowHide = false;
            this.colclr_color_clr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colclr_color_clr.OptionsFilter.AllowFilter = false;
            this.colclr_color_clr.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colclr_color_clr.Visible = true;
            this.colclr_color_clr.VisibleIndex = 1;
            this.colclr_color_clr.Width = 41;
            // 
            // clredtEditando
            // 
            this.clredtEditando.AutoHeight = false;
            this.clredtEditando.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clredtEditando.Name = "clredtEditando";
            this.clredtEditando.ShowSystemColors = false;
            this.clredtEditando.EditValueChanged += new System.EventHandler(this.clredtEditando_EditValueChanged);
            this.clredtEditando.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.clredtEditando_CustomDisplayText);
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.ColumnEdit = this.txtcolnombre;
            this.colNombre.FieldName = "clr_nombre_nbr";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNombre.OptionsFilter.AllowFilter = false;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 306;
            // 
            // txtcolnombre
            // 
            this.txtcolnombre.AutoHeight = false;
            this.txtcolnombre.Name = "txtcolnombre";
            // 
            // btnEditing
            // 
            this.btnEditing.AutoHeight = false;
            this.btnEditing.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditing.Name = "btnEditing";
            this.btnEditing.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditing.Click += new System.EventHandler(this.btnEditing_Click);
            // 
            // lstFamilia
            // 
            this.lstFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstFamilia.Appearance.Options.UseBackColor = true;
            this.lstFamilia.DataSource = this.invfamiliacolorBindingSource;
            this.lstFamilia.DisplayMember = "fmc_descripcion_dsc";
            this.lstFamilia.Location = new System.Drawing.Point(5, 49);
            this.lstFamilia.Name = "lstFamilia";
            this.lstFamilia.Size = new System.Drawing.Size(174, 330);
            this.lstFamilia.TabIndex = 3;
            this.lstFamilia.ToolTip = "Familias de colores registradas en el sistema";
            this.lstFamilia.ValueMember = "fmc_id_idt";
            this.lstFamilia.SelectedIndexChanged += new System.EventHandler(this.lstFamilia_SelectedIndexChanged);
            this.lstFamilia.SelectedValueChanged += new System.EventHandler(this.lstFamilia_SelectedValueChanged);
            this.lstFamilia.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.lstFamilia_DrawItem);
            // 
            // invfamiliacolorBindingSource
            // 
            this.invfamiliacolorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_familia_color);
            // 
            // srchFamilia
            // 
            this.srchFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.srchFamilia.Location = new System.Drawing.Point(5, 17);
            this.srchFamilia.Name = "srchFamilia";
            this.srchFamilia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srchFamilia.Properties.NullValuePrompt = "Buscar familia de colores...";
            this.srchFamilia.Size = new System.Drawing.Size(174, 20);
            this.srchFamilia.TabIndex = 4;
            this.srchFamilia.ToolTip = "Filtrar familias de colores por su nombre";
            this.srchFamilia.EditValueChanged += new System.EventHandler(this.srchFamilia_EditValueChanged);
            // 
            // edtFamilia
            // 
            this.edtFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.edtFamilia.Location = new System.Drawing.Point(227, 17);
            this.edtFamilia.Name = "edtFamilia";
            this.edtFamilia.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.edtFamilia.Properties.Appearance.Options.UseBackColor = true;
            this.edtFamilia.Properties.Mask.EditMask = "[a-zA-ZñÑ1-9*-@(),$ _]+";
            this.edtFamilia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtFamilia.Size = new System.Drawing.Size(221, 20);
            this.edtFamilia.TabIndex = 5;
            this.edtFamilia.ToolTip = "Nombre de la familia de colores";
            this.edtFamilia.Leave += new System.EventHandler(this.edtFamilia_Leave);
            // 
            // lblFamilia
            // 
            this.lblFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFamilia.Location = new System.Drawing.Point(185, 20);
            this.lblFamilia.Name = "lblFamilia";
            this.lblFamilia.Size = new System.Drawing.Size(36, 13);
            this.lblFamilia.TabIndex = 6;
            this.lblFamilia.Text = "Familia:";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarNuevo);
            this.panelControl1.Controls.Add(this.btnEliminarFamilia);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(724, 74);
            this.panelControl1.TabIndex = 42;
            // 
            // btnAgregarNuevo
            // 
            this.btnAgregarNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarNuevo.Image = global::PuntoVentas.Inventario.Properties.Resources._02_Nuevo;
            this.btnAgregarNuevo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarNuevo.Location = new System.Drawing.Point(543, 11);
            this.btnAgregarNuevo.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarNuevo.Name = "btnAgregarNuevo";
            this.btnAgregarNuevo.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarNuevo.TabIndex = 2;
            this.btnAgregarNuevo.ToolTip = "Agregar nueva familia de colores";
            this.btnAgregarNuevo.Click += new System.EventHandler(this.btnAgregarNuevo_Click);
            // 
            // btnEliminarFamilia
            // 
            this.btnEliminarFamilia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminarFamilia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminarFamilia.Image = global::PuntoVentas.Inventario.Properties.Resources._04_Eliminar;
            this.btnEliminarFamilia.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEliminarFamilia.Location = new System.Drawing.Point(659, 11);
            this.btnEliminarFamilia.Margin = new System.Windows.Forms.Padding(2);
            this.btnEliminarFamilia.Name = "btnEliminarFamilia";
            this.btnEliminarFamilia.Size = new System.Drawing.Size(54, 54);
            this.btnEliminarFamilia.TabIndex = 1;
            this.btnEliminarFamilia.ToolTip = "Borrar familia de colores del sistema";
            this.btnEliminarFamilia.Click += new System.EventHandler(this.btnEliminarFamilia_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGuardar.Location = new System.Drawing.Point(601, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnAgregaColor
            // 
            this.btnAgregaColor.Image = global::PuntoVentas.Inventario.Properties.Resources._07_Agregar;
            this.btnAgregaColor.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnAgregaColor.Location = new System.Drawing.Point(599, 51);
            this.btnAgregaColor.Name = "btnAgregaColor";
            this.btnAgregaColor.Size = new System.Drawing.Size(20, 20);
            this.btnAgregaColor.TabIndex = 48;
            this.btnAgregaColor.ToolTip = "Agregar nuevo color a la familia";
            this.btnAgregaColor.Click += new System.EventHandler(this.btnAgregaColor_Click);
            // 
            // lblAviso
            // 
            this.lblAviso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAviso.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAviso.Location = new System.Drawing.Point(227, 2);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(233, 13);
            this.lblAviso.TabIndex = 52;
            this.lblAviso.Text = "Ya existe una familia de colores con este nombre";
            this.lblAviso.Visible = false;
            // 
            // clrEditing
            // 
            this.clrEditing.EditValue = System.Drawing.Color.Empty;
            this.clrEditing.Enabled = false;
            this.clrEditing.Location = new System.Drawing.Point(624, 79);
            this.clrEditing.Name = "clrEditing";
            this.clrEditing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrEditing.Properties.ShowSystemColors = false;
            this.clrEditing.Size = new System.Drawing.Size(46, 20);
            this.clrEditing.TabIndex = 53;
            this.clrEditing.Visible = false;
            this.clrEditing.EditValueChanged += new System.EventHandler(this.clrEditing_EditValueChanged);
            this.clrEditing.Leave += new System.EventHandler(this.clrEditing_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl2.Controls.Add(this.chkFamActivo);
            this.panelControl2.Controls.Add(this.lblAviso);
            this.panelControl2.Controls.Add(this.edtFamilia);
            this.panelControl2.Controls.Add(this.btnAgregaColor);
            this.panelControl2.Controls.Add(this.srchFamilia);
            this.panelControl2.Controls.Add(this.lblFamilia);
            this.panelControl2.Controls.Add(this.lstFamilia);
            this.panelControl2.Controls.Add(this.grdColor);
            this.panelControl2.Controls.Add(this.clrEditing);
            this.panelControl2.Controls.Add(this.clrColor);
            this.panelControl2.Location = new System.Drawing.Point(12, 80);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(702, 396);
            this.panelControl2.TabIndex = 54;
            this.panelControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl2_Paint);
            // 
            // chkFamActivo
            // 
            this.chkFamActivo.Location = new System.Drawing.Point(488, 14);
            this.chkFamActivo.Name = "chkFamActivo";
            this.chkFamActivo.Properties.Caption = "checkEdit1";
            this.chkFamActivo.Size = new System.Drawing.Size(75, 19);
            this.chkFamActivo.TabIndex = 54;
            this.chkFamActivo.CheckStateChanged += new System.EventHandler(this.chkFamActivo_CheckStateChanged);
            // 
            // FrmColores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 495);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmColores";
            this.Text = "Colores";
            this.Load += new System.EventHandler(this.FrmColores_Load);
            this.Shown += new System.EventHandler(this.FrmColores_Shown);
            this.Resize += new System.EventHandler(this.FrmColores_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.clrColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invcolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clredtEditando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcolnombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstFamilia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invfamiliacolorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srchFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrEditing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamActivo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PuntoVentas.Common.UI.CustomColorEdit clrColor;
        private DevExpress.XtraGrid.GridControl grdColor;
        private System.Windows.Forms.BindingSource invcolorBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn eliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminar;
        private DevExpress.XtraGrid.Columns.GridColumn colclr_color_clr;
        private DevExpress.XtraEditors.ListBoxControl lstFamilia;
        private System.Windows.Forms.BindingSource invfamiliacolorBindingSource;
        private DevExpress.XtraEditors.SearchControl srchFamilia;
        private DevExpress.XtraEditors.TextEdit edtFamilia;
        private DevExpress.XtraEditors.LabelControl lblFamilia;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevo;
        private DevExpress.XtraEditors.SimpleButton btnEliminarFamilia;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnAgregaColor;
        private DevExpress.XtraEditors.LabelControl lblAviso;
        private DevExpress.XtraEditors.ColorEdit clrEditing;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEditing;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private PuntoVentas.Common.UI.ColorCellGridView grdViewColor;
        private PuntoVentas.Common.UI.RepositoryItemCustomColorEdit clredtEditando;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkActivo;
        private DevExpress.XtraEditors.CheckEdit chkFamActivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtcolnombre;
    }
}
