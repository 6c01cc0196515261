namespace PuntoVentas.Centralizacion.UI
{
    partial class FrmSeleccionMovimientoRecepcion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionMovimientoRecepcion));
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.srhBuscaComprobante = new DevExpress.XtraEditors.SearchControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.grdctrlComprobantes = new DevExpress.XtraGrid.GridControl();
            this.remainingReceptionModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolTienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.storeModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTienda = new DevExpress.XtraEditors.LabelControl();
            this.glkeTiendas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewTiendas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remainingReceptionModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeTiendas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTiendas)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // srhBuscaComprobante
            // 
            this.srhBuscaComprobante.Location = new System.Drawing.Point(12, 43);
            this.srhBuscaComprobante.Name = "srhBuscaComprobante";
            this.srhBuscaComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaComprobante.Properties.NullValuePrompt = "Buscar por comprobante...";
            this.srhBuscaComprobante.Size = new System.Drawing.Size(577, 20);
            this.srhBuscaComprobante.TabIndex = 32;
            this.srhBuscaComprobante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaComprobante_KeyPress);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(167, 13);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 38;
            this.lblHasta.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(212, 10);
            this.dtpHasta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(86, 20);
            this.dtpHasta.TabIndex = 31;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(12, 13);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 37;
            this.lblDesde.Text = "Desde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(54, 10);
            this.dtpDesde.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(86, 20);
            this.dtpDesde.TabIndex = 30;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // grdctrlComprobantes
            // 
            this.grdctrlComprobantes.DataSource = this.remainingReceptionModelBindingSource;
            this.grdctrlComprobantes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlComprobantes.Location = new System.Drawing.Point(10, 68);
            this.grdctrlComprobantes.MainView = this.grdComprobantes;
            this.grdctrlComprobantes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlComprobantes.Name = "grdctrlComprobantes";
            this.grdctrlComprobantes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte});
            this.grdctrlComprobantes.Size = new System.Drawing.Size(579, 239);
            this.grdctrlComprobantes.TabIndex = 34;
            this.grdctrlComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdComprobantes});
            // 
            // remainingReceptionModelBindingSource
            // 
            this.remainingReceptionModelBindingSource.DataSource = typeof(PuntoVentas.Centralizacion.Model.RemainingReceptionModel);
            // 
            // grdComprobantes
            // 
            this.grdComprobantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolFecha,
            this.grdcolTienda,
            this.grdcolComprobante,
            this.grdColCodigo});
            this.grdComprobantes.GridControl = this.grdctrlComprobantes;
            this.grdComprobantes.Name = "grdComprobantes";
            this.grdComprobantes.OptionsBehavior.Editable = false;
            this.grdComprobantes.OptionsCustomization.AllowColumnMoving = false;
            this.grdComprobantes.OptionsCustomization.AllowColumnResizing = false;
            this.grdComprobantes.OptionsCustomization.AllowFilter = false;
            this.grdComprobantes.OptionsCustomization.AllowGroup = false;
            this.grdComprobantes.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdComprobantes.OptionsCustomization.AllowRowSizing = true;
            this.grdComprobantes.OptionsMenu.EnableColumnMenu = false;
            this.grdComprobantes.OptionsView.ShowGroupPanel = false;
            this.grdComprobantes.DoubleClick += new System.EventHandler(this.grdComprobantes_DoubleClick);
            // 
            // grdcolFecha
            // 
            this.grdcolFecha.Caption = "Fecha";
            this.grdcolFecha.FieldName = "PublishDate";
            this.grdcolFecha.MinWidth = 10;
            this.grdcolFecha.Name = "grdcolFecha";
            this.grdcolFecha.OptionsColumn.AllowEdit = false;
            this.grdcolFecha.OptionsColumn.AllowMove = false;
            this.grdcolFecha.OptionsFilter.AllowFilter = false;
            this.grdcolFecha.Visible = true;
            this.grdcolFecha.VisibleIndex = 0;
            this.grdcolFecha.Width = 169;
            // 
            // grdcolTienda
            // 
            this.grdcolTienda.Caption = "Tienda";
            this.grdcolTienda.FieldName = "FromStoreName";
            this.grdcolTienda.Name = "grdcolTienda";
            this.grdcolTienda.OptionsColumn.AllowEdit = false;
            this.grdcolTienda.OptionsColumn.AllowMove = false;
            this.grdcolTienda.OptionsFilter.AllowFilter = false;
            this.grdcolTienda.Visible = true;
            this.grdcolTienda.VisibleIndex = 2;
            this.grdcolTienda.Width = 310;
            // 
            // grdcolComprobante
            // 
            this.grdcolComprobante.Caption = "Comprobante";
            this.grdcolComprobante.FieldName = "Voucher";
            this.grdcolComprobante.Name = "grdcolComprobante";
            this.grdcolComprobante.OptionsColumn.AllowEdit = false;
            this.grdcolComprobante.OptionsColumn.AllowMove = false;
            this.grdcolComprobante.OptionsFilter.AllowFilter = false;
            this.grdcolComprobante.Visible = true;
            this.grdcolComprobante.VisibleIndex = 1;
            this.grdcolComprobante.Width = 230;
            // 
            // grdColCodigo
            // 
            this.grdColCodigo.Caption = "Código";
            this.grdColCodigo.ColumnEdit = this.repositoryItemTextEdit1;
            this.grdColCodigo.FieldName = "FromStoreCode";
            this.grdColCodigo.MaxWidth = 130;
            this.grdColCodigo.Name = "grdColCodigo";
            this.grdColCodigo.OptionsColumn.AllowEdit = false;
            this.grdColCodigo.OptionsColumn.AllowMove = false;
            this.grdColCodigo.OptionsFilter.AllowFilter = false;
            this.grdColCodigo.Visible = true;
            this.grdColCodigo.VisibleIndex = 3;
            this.grdColCodigo.Width = 130;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(302, 312);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 36;
            this.btnCancelar.Text = "Cancelar";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(227, 312);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(70, 30);
            this.btnAceptar.TabIndex = 35;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // storeModelBindingSource
            // 
            this.storeModelBindingSource.DataSource = typeof(PuntoVentas.Centralizacion.Model.StoreModel);
            // 
            // lblTienda
            // 
            this.lblTienda.Location = new System.Drawing.Point(316, 13);
            this.lblTienda.Name = "lblTienda";
            this.lblTienda.Size = new System.Drawing.Size(32, 13);
            this.lblTienda.TabIndex = 41;
            this.lblTienda.Text = "Tienda";
            // 
            // glkeTiendas
            // 
            this.glkeTiendas.Location = new System.Drawing.Point(363, 10);
            this.glkeTiendas.Name = "glkeTiendas";
            this.glkeTiendas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeTiendas.Properties.DataSource = this.storeModelBindingSource;
            this.glkeTiendas.Properties.DisplayMember = "name";
            this.glkeTiendas.Properties.NullText = "";
            this.glkeTiendas.Properties.ValueMember = "code";
            this.glkeTiendas.Properties.View = this.viewTiendas;
            this.glkeTiendas.Size = new System.Drawing.Size(226, 20);
            this.glkeTiendas.TabIndex = 42;
            this.glkeTiendas.EditValueChanged += new System.EventHandler(this.glkeTiendas_EditValueChanged);
            // 
            // viewTiendas
            // 
            this.viewTiendas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.viewTiendas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTiendas.Name = "viewTiendas";
            this.viewTiendas.OptionsMenu.EnableColumnMenu = false;
            this.viewTiendas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTiendas.OptionsView.ShowColumnHeaders = false;
            this.viewTiendas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // FrmSeleccionMovimientoRecepcion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 352);
            this.Controls.Add(this.glkeTiendas);
            this.Controls.Add(this.lblTienda);
            this.Controls.Add(this.srhBuscaComprobante);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.grdctrlComprobantes);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionMovimientoRecepcion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movimientos pendientes de recepción";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remainingReceptionModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeTiendas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTiendas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SearchControl srhBuscaComprobante;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraGrid.GridControl grdctrlComprobantes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdComprobantes;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolFecha;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolTienda;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn grdColCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource remainingReceptionModelBindingSource;
        private DevExpress.XtraEditors.LabelControl lblTienda;
        private System.Windows.Forms.BindingSource storeModelBindingSource;
        private DevExpress.XtraEditors.GridLookUpEdit glkeTiendas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTiendas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
