namespace PuntoVentas.Facturacion.UI
{
    partial class FrmSeries
    {
        private System.ComponentModel.IContainer components;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeries));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCantidadCargada = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadRequerida = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblSeriesCargadas = new System.Windows.Forms.Label();
            this.lblSeriesRequeridas = new System.Windows.Forms.Label();
            this.lblNArt = new System.Windows.Forms.Label();
            this.lblCart = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtNuevaSerie = new DevExpress.XtraEditors.TextEdit();
            this.grdctrlSeriesDisponibles = new DevExpress.XtraGrid.GridControl();
            this.bsSeriesDisponibles = new System.Windows.Forms.BindingSource();
            this.grdSeriesDisponibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolSeriesDisponibles = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAgregarSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAgregarSerie = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bsSeriesAsignadas = new System.Windows.Forms.BindingSource();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarNuevaSerie = new DevExpress.XtraEditors.SimpleButton();
            this.grdctrlSeriesAsignadas = new DevExpress.XtraGrid.GridControl();
            this.grdSeriesAsignadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolSeriesAsignadas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDesvincularSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDesvincularSerie = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNuevaSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlSeriesDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeriesDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeriesDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAgregarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeriesAsignadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlSeriesAsignadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeriesAsignadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDesvincularSerie)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblCantidadCargada);
            this.panelControl1.Controls.Add(this.lblCantidadRequerida);
            this.panelControl1.Controls.Add(this.lblNombreArticulo);
            this.panelControl1.Controls.Add(this.lblCodigoArticulo);
            this.panelControl1.Controls.Add(this.lblSeriesCargadas);
            this.panelControl1.Controls.Add(this.lblSeriesRequeridas);
            this.panelControl1.Controls.Add(this.lblNArt);
            this.panelControl1.Controls.Add(this.lblCart);
            this.panelControl1.Location = new System.Drawing.Point(9, 10);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(368, 136);
            this.panelControl1.TabIndex = 0;
            // 
            // lblCantidadCargada
            // 
            this.lblCantidadCargada.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCantidadCargada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCantidadCargada.Location = new System.Drawing.Point(131, 98);
            this.lblCantidadCargada.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCantidadCargada.Name = "lblCantidadCargada";
            this.lblCantidadCargada.Size = new System.Drawing.Size(208, 15);
            this.lblCantidadCargada.TabIndex = 12;
            this.lblCantidadCargada.Text = "labelControl1";
            // 
            // lblCantidadRequerida
            // 
            this.lblCantidadRequerida.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCantidadRequerida.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCantidadRequerida.Location = new System.Drawing.Point(131, 71);
            this.lblCantidadRequerida.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCantidadRequerida.Name = "lblCantidadRequerida";
            this.lblCantidadRequerida.Size = new System.Drawing.Size(208, 15);
            this.lblCantidadRequerida.TabIndex = 11;
            this.lblCantidadRequerida.Text = "labelControl1";
            // 
            // lblNombreArticulo
            // 
            this.lblNombreArticulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblNombreArticulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombreArticulo.Location = new System.Drawing.Point(131, 41);
            this.lblNombreArticulo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblNombreArticulo.Name = "lblNombreArticulo";
            this.lblNombreArticulo.Size = new System.Drawing.Size(208, 15);
            this.lblNombreArticulo.TabIndex = 10;
            this.lblNombreArticulo.Text = "labelControl1";
            // 
            // lblCodigoArticulo
            // 
            this.lblCodigoArticulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCodigoArticulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodigoArticulo.Location = new System.Drawing.Point(131, 15);
            this.lblCodigoArticulo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCodigoArticulo.Name = "lblCodigoArticulo";
            this.lblCodigoArticulo.Size = new System.Drawing.Size(208, 15);
            this.lblCodigoArticulo.TabIndex = 9;
            this.lblCodigoArticulo.Text = "labelControl1";
            // 
            // lblSeriesCargadas
            // 
            this.lblSeriesCargadas.AutoSize = true;
            this.lblSeriesCargadas.Location = new System.Drawing.Point(32, 98);
            this.lblSeriesCargadas.Name = "lblSeriesCargadas";
            this.lblSeriesCargadas.Size = new System.Drawing.Size(83, 13);
            this.lblSeriesCargadas.TabIndex = 7;
            this.lblSeriesCargadas.Text = "Series cargadas";
            // 
            // lblSeriesRequeridas
            // 
            this.lblSeriesRequeridas.AutoSize = true;
            this.lblSeriesRequeridas.Location = new System.Drawing.Point(25, 71);
            this.lblSeriesRequeridas.Name = "lblSeriesRequeridas";
            this.lblSeriesRequeridas.Size = new System.Drawing.Size(90, 13);
            this.lblSeriesRequeridas.TabIndex = 5;
            this.lblSeriesRequeridas.Text = "Series requeridas";
            // 
            // lblNArt
            // 
            this.lblNArt.AutoSize = true;
            this.lblNArt.Location = new System.Drawing.Point(33, 41);
            this.lblNArt.Name = "lblNArt";
            this.lblNArt.Size = new System.Drawing.Size(82, 13);
            this.lblNArt.TabIndex = 3;
            this.lblNArt.Text = "Nombre artículo";
            // 
            // lblCart
            // 
            this.lblCart.AutoSize = true;
            this.lblCart.Location = new System.Drawing.Point(39, 15);
            this.lblCart.Name = "lblCart";
            this.lblCart.Size = new System.Drawing.Size(78, 13);
            this.lblCart.TabIndex = 1;
            this.lblCart.Text = "Código artículo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nueva serie";
            // 
            // edtNuevaSerie
            // 
            this.edtNuevaSerie.Location = new System.Drawing.Point(82, 158);
            this.edtNuevaSerie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtNuevaSerie.Name = "edtNuevaSerie";
            this.edtNuevaSerie.Size = new System.Drawing.Size(266, 20);
            this.edtNuevaSerie.TabIndex = 0;
            this.edtNuevaSerie.EditValueChanged += new System.EventHandler(this.edtNuevaSerie_EditValueChanged);
            this.edtNuevaSerie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtNuevaSerie_KeyDown);
            // 
            // grdctrlSeriesDisponibles
            // 
            this.grdctrlSeriesDisponibles.DataSource = this.bsSeriesDisponibles;
            this.grdctrlSeriesDisponibles.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlSeriesDisponibles.Location = new System.Drawing.Point(9, 191);
            this.grdctrlSeriesDisponibles.MainView = this.grdSeriesDisponibles;
            this.grdctrlSeriesDisponibles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlSeriesDisponibles.Name = "grdctrlSeriesDisponibles";
            this.grdctrlSeriesDisponibles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnAgregarSerie});
            this.grdctrlSeriesDisponibles.Size = new System.Drawing.Size(368, 115);
            this.grdctrlSeriesDisponibles.TabIndex = 2;
            this.grdctrlSeriesDisponibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSeriesDisponibles});
            this.grdctrlSeriesDisponibles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdctrlSeriesDisponibles_KeyUp);
            // 
            // bsSeriesDisponibles
            // 
            this.bsSeriesDisponibles.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_serie_articulo);
            // 
            // grdSeriesDisponibles
            // 
            this.grdSeriesDisponibles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolSeriesDisponibles,
            this.grdcolAgregarSerie});
            this.grdSeriesDisponibles.GridControl = this.grdctrlSeriesDisponibles;
            this.grdSeriesDisponibles.Name = "grdSeriesDisponibles";
            this.grdSeriesDisponibles.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSeriesDisponibles.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSeriesDisponibles.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.grdSeriesDisponibles.OptionsCustomization.AllowColumnMoving = false;
            this.grdSeriesDisponibles.OptionsCustomization.AllowColumnResizing = false;
            this.grdSeriesDisponibles.OptionsCustomization.AllowFilter = false;
            this.grdSeriesDisponibles.OptionsCustomization.AllowGroup = false;
            this.grdSeriesDisponibles.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdSeriesDisponibles.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.grdSeriesDisponibles.OptionsView.ShowGroupPanel = false;
            this.grdSeriesDisponibles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdSeriesDisponibles_KeyUp);
            // 
            // grdcolSeriesDisponibles
            // 
            this.grdcolSeriesDisponibles.Caption = "Series disponibles";
            this.grdcolSeriesDisponibles.FieldName = "ser_numero_serie_nbr";
            this.grdcolSeriesDisponibles.Name = "grdcolSeriesDisponibles";
            this.grdcolSeriesDisponibles.OptionsColumn.AllowEdit = false;
            this.grdcolSeriesDisponibles.Visible = true;
            this.grdcolSeriesDisponibles.VisibleIndex = 0;
            // 
            // grdcolAgregarSerie
            // 
            this.grdcolAgregarSerie.Caption = "  ";
            this.grdcolAgregarSerie.ColumnEdit = this.btnAgregarSerie;
            this.grdcolAgregarSerie.MaxWidth = 60;
            this.grdcolAgregarSerie.MinWidth = 60;
            this.grdcolAgregarSerie.Name = "grdcolAgregarSerie";
            this.grdcolAgregarSerie.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.grdcolAgregarSerie.Visible = true;
            this.grdcolAgregarSerie.VisibleIndex = 1;
            this.grdcolAgregarSerie.Width = 60;
            // 
            // btnAgregarSerie
            // 
            this.btnAgregarSerie.AutoHeight = false;
            this.btnAgregarSerie.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Facturacion.Properties.Resources.entradaArticuloAnul, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnAgregarSerie.Name = "btnAgregarSerie";
            this.btnAgregarSerie.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnAgregarSerie.Click += new System.EventHandler(this.btnAgregarSerie_Click);
            // 
            // bsSeriesAsignadas
            // 
            this.bsSeriesAsignadas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_serie_articulo);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(195, 443);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(62, 30);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(129, 443);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(62, 30);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnAgregarNuevaSerie
            // 
            this.btnAgregarNuevaSerie.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarNuevaSerie.Image")));
            this.btnAgregarNuevaSerie.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarNuevaSerie.Location = new System.Drawing.Point(357, 158);
            this.btnAgregarNuevaSerie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAgregarNuevaSerie.Name = "btnAgregarNuevaSerie";
            this.btnAgregarNuevaSerie.Size = new System.Drawing.Size(19, 18);
            this.btnAgregarNuevaSerie.TabIndex = 1;
            this.btnAgregarNuevaSerie.Click += new System.EventHandler(this.btnAgregarNuevaSerie_Click);
            // 
            // grdctrlSeriesAsignadas
            // 
            this.grdctrlSeriesAsignadas.DataSource = this.bsSeriesAsignadas;
            this.grdctrlSeriesAsignadas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlSeriesAsignadas.Location = new System.Drawing.Point(9, 310);
            this.grdctrlSeriesAsignadas.MainView = this.grdSeriesAsignadas;
            this.grdctrlSeriesAsignadas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlSeriesAsignadas.Name = "grdctrlSeriesAsignadas";
            this.grdctrlSeriesAsignadas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDesvincularSerie});
            this.grdctrlSeriesAsignadas.Size = new System.Drawing.Size(368, 115);
            this.grdctrlSeriesAsignadas.TabIndex = 3;
            this.grdctrlSeriesAsignadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSeriesAsignadas});
            this.grdctrlSeriesAsignadas.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdctrlSeriesAsignadas_KeyUp);
            // 
            // grdSeriesAsignadas
            // 
            this.grdSeriesAsignadas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolSeriesAsignadas,
            this.grdcolDesvincularSerie});
            this.grdSeriesAsignadas.GridControl = this.grdctrlSeriesAsignadas;
            this.grdSeriesAsignadas.Name = "grdSeriesAsignadas";
            this.grdSeriesAsignadas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSeriesAsignadas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSeriesAsignadas.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.grdSeriesAsignadas.OptionsCustomization.AllowColumnMoving = false;
            this.grdSeriesAsignadas.OptionsCustomization.AllowColumnResizing = false;
            this.grdSeriesAsignadas.OptionsCustomization.AllowFilter = false;
            this.grdSeriesAsignadas.OptionsCustomization.AllowGroup = false;
            this.grdSeriesAsignadas.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdSeriesAsignadas.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.grdSeriesAsignadas.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolSeriesAsignadas
            // 
            this.grdcolSeriesAsignadas.Caption = "Series asociadas a la factura";
            this.grdcolSeriesAsignadas.FieldName = "ser_numero_serie_nbr";
            this.grdcolSeriesAsignadas.Name = "grdcolSeriesAsignadas";
            this.grdcolSeriesAsignadas.OptionsColumn.AllowEdit = false;
            this.grdcolSeriesAsignadas.Visible = true;
            this.grdcolSeriesAsignadas.VisibleIndex = 0;
            // 
            // grdcolDesvincularSerie
            // 
            this.grdcolDesvincularSerie.Caption = "  ";
            this.grdcolDesvincularSerie.ColumnEdit = this.btnDesvincularSerie;
            this.grdcolDesvincularSerie.MaxWidth = 60;
            this.grdcolDesvincularSerie.MinWidth = 60;
            this.grdcolDesvincularSerie.Name = "grdcolDesvincularSerie";
            this.grdcolDesvincularSerie.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.grdcolDesvincularSerie.Visible = true;
            this.grdcolDesvincularSerie.VisibleIndex = 1;
            this.grdcolDesvincularSerie.Width = 60;
            // 
            // btnDesvincularSerie
            // 
            this.btnDesvincularSerie.AutoHeight = false;
            this.btnDesvincularSerie.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Facturacion.Properties.Resources.salidaArticuloAnul, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnDesvincularSerie.Name = "btnDesvincularSerie";
            this.btnDesvincularSerie.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDesvincularSerie.Click += new System.EventHandler(this.btnDesvincularSerie_Click);
            // 
            // FrmSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 488);
            this.Controls.Add(this.grdctrlSeriesAsignadas);
            this.Controls.Add(this.btnAgregarNuevaSerie);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.grdctrlSeriesDisponibles);
            this.Controls.Add(this.edtNuevaSerie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeries";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección del número de series";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNuevaSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlSeriesDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeriesDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeriesDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAgregarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeriesAsignadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlSeriesAsignadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeriesAsignadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDesvincularSerie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label lblCart;
        private System.Windows.Forms.Label lblSeriesCargadas;
        private System.Windows.Forms.Label lblSeriesRequeridas;
        private System.Windows.Forms.Label lblNArt;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit edtNuevaSerie;
        private DevExpress.XtraGrid.GridControl grdctrlSeriesDisponibles;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSeriesDisponibles;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevaSerie;
        private System.Windows.Forms.BindingSource bsSeriesAsignadas;
        private System.Windows.Forms.BindingSource bsSeriesDisponibles;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolSeriesDisponibles;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAgregarSerie;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAgregarSerie;
        private DevExpress.XtraGrid.GridControl grdctrlSeriesAsignadas;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSeriesAsignadas;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolSeriesAsignadas;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDesvincularSerie;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDesvincularSerie;
        private DevExpress.XtraEditors.LabelControl lblCantidadRequerida;
        private DevExpress.XtraEditors.LabelControl lblNombreArticulo;
        private DevExpress.XtraEditors.LabelControl lblCodigoArticulo;
        private DevExpress.XtraEditors.LabelControl lblCantidadCargada;
    }
}
