namespace PuntoVentas.Ventas.UI
{
    partial class FrmDevolucionVenta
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
            this.pnlCabecera = new DevExpress.XtraEditors.PanelControl();
            this.chkDevolverTodo = new DevExpress.XtraEditors.CheckEdit();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblTextComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblTextNombreCliente = new DevExpress.XtraEditors.LabelControl();
            this.grdDevoucion = new DevExpress.XtraGrid.GridControl();
            this.devolucionVentaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewDevoluciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCodigoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNombreArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAplicoDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCantidadVendida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtcantven = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCantidadDevolver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCantidadDevolver = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUtilizaSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdResumen = new DevExpress.XtraGrid.GridControl();
            this.viewResumen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemtxtImporteDet = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmImpuestos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.grdSeries = new DevExpress.XtraGrid.GridControl();
            this.DevolucionSerieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewDevolucionSerie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseleccionada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSeleccionada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).BeginInit();
            this.pnlCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDevolverTodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDevoucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devolucionVentaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadDevolver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemtxtImporteDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DevolucionSerieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDevolucionSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionada)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Controls.Add(this.chkDevolverTodo);
            this.pnlCabecera.Controls.Add(this.lblComprobante);
            this.pnlCabecera.Controls.Add(this.lblNombreCliente);
            this.pnlCabecera.Controls.Add(this.lblTextComprobante);
            this.pnlCabecera.Controls.Add(this.lblTextNombreCliente);
            this.pnlCabecera.Location = new System.Drawing.Point(12, 12);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(460, 109);
            this.pnlCabecera.TabIndex = 0;
            // 
            // chkDevolverTodo
            // 
            this.chkDevolverTodo.Location = new System.Drawing.Point(133, 85);
            this.chkDevolverTodo.Name = "chkDevolverTodo";
            this.chkDevolverTodo.Properties.Caption = "checkEdit1";
            this.chkDevolverTodo.Size = new System.Drawing.Size(191, 19);
            this.chkDevolverTodo.TabIndex = 4;
            this.chkDevolverTodo.CheckedChanged += new System.EventHandler(this.chkDevolverTodo_CheckedChanged);
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(133, 55);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(63, 13);
            this.lblComprobante.TabIndex = 3;
            this.lblComprobante.Text = "labelControl4";
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Location = new System.Drawing.Point(133, 21);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(63, 13);
            this.lblNombreCliente.TabIndex = 2;
            this.lblNombreCliente.Text = "labelControl3";
            // 
            // lblTextComprobante
            // 
            this.lblTextComprobante.Location = new System.Drawing.Point(0, 55);
            this.lblTextComprobante.Name = "lblTextComprobante";
            this.lblTextComprobante.Size = new System.Drawing.Size(123, 13);
            this.lblTextComprobante.TabIndex = 1;
            this.lblTextComprobante.Text = "label                    Control2";
            // 
            // lblTextNombreCliente
            // 
            this.lblTextNombreCliente.Location = new System.Drawing.Point(37, 21);
            this.lblTextNombreCliente.Name = "lblTextNombreCliente";
            this.lblTextNombreCliente.Size = new System.Drawing.Size(90, 13);
            this.lblTextNombreCliente.TabIndex = 0;
            this.lblTextNombreCliente.Text = "label         Control1";
            // 
            // grdDevoucion
            // 
            this.grdDevoucion.DataSource = this.devolucionVentaBindingSource;
            this.grdDevoucion.Location = new System.Drawing.Point(12, 127);
            this.grdDevoucion.MainView = this.viewDevoluciones;
            this.grdDevoucion.Name = "grdDevoucion";
            this.grdDevoucion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtCantidadDevolver,
            this.edtcantven});
            this.grdDevoucion.Size = new System.Drawing.Size(460, 209);
            this.grdDevoucion.TabIndex = 1;
            this.grdDevoucion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDevoluciones});
            // 
            // devolucionVentaBindingSource
            // 
            this.devolucionVentaBindingSource.DataSource = typeof(PuntoVentas.Ventas.Modelos.DevolucionVenta);
            this.devolucionVentaBindingSource.CurrentChanged += new System.EventHandler(this.devolucionVentaBindingSource_CurrentChanged);
            this.devolucionVentaBindingSource.CurrentItemChanged += new System.EventHandler(this.devolucionVentaBindingSource_CurrentItemChanged);
            // 
            // viewDevoluciones
            // 
            this.viewDevoluciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCodigoArticulo,
            this.clmNombreArticulo,
            this.clmAplicoDescuento,
            this.clmCantidadVendida,
            this.clmCantidadDevolver,
            this.colUtilizaSerie});
            this.viewDevoluciones.GridControl = this.grdDevoucion;
            this.viewDevoluciones.Name = "viewDevoluciones";
            this.viewDevoluciones.OptionsMenu.EnableColumnMenu = false;
            this.viewDevoluciones.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewDevoluciones.OptionsView.ShowDetailButtons = false;
            this.viewDevoluciones.OptionsView.ShowGroupPanel = false;
            this.viewDevoluciones.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewDevoluciones_CellValueChanged);
            this.viewDevoluciones.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewDevoluciones_CustomUnboundColumnData);
            this.viewDevoluciones.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewDevoluciones_ValidatingEditor);
            this.viewDevoluciones.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.viewDevoluciones_InvalidValueException);
            // 
            // clmCodigoArticulo
            // 
            this.clmCodigoArticulo.Caption = "gridColumn1";
            this.clmCodigoArticulo.FieldName = "Sku";
            this.clmCodigoArticulo.Name = "clmCodigoArticulo";
            this.clmCodigoArticulo.OptionsColumn.AllowEdit = false;
            this.clmCodigoArticulo.OptionsColumn.AllowFocus = false;
            this.clmCodigoArticulo.OptionsColumn.AllowMove = false;
            this.clmCodigoArticulo.OptionsFilter.AllowFilter = false;
            this.clmCodigoArticulo.Visible = true;
            this.clmCodigoArticulo.VisibleIndex = 0;
            this.clmCodigoArticulo.Width = 115;
            // 
            // clmNombreArticulo
            // 
            this.clmNombreArticulo.Caption = "gridColumn2";
            this.clmNombreArticulo.FieldName = "NombreArticulo";
            this.clmNombreArticulo.Name = "clmNombreArticulo";
            this.clmNombreArticulo.OptionsColumn.AllowEdit = false;
            this.clmNombreArticulo.OptionsColumn.AllowFocus = false;
            this.clmNombreArticulo.OptionsColumn.AllowMove = false;
            this.clmNombreArticulo.OptionsFilter.AllowFilter = false;
            this.clmNombreArticulo.Visible = true;
            this.clmNombreArticulo.VisibleIndex = 1;
            this.clmNombreArticulo.Width = 115;
            // 
            // clmAplicoDescuento
            // 
            this.clmAplicoDescuento.Caption = "gridColumn1";
            this.clmAplicoDescuento.FieldName = "AplicoDescuento";
            this.clmAplicoDescuento.Name = "clmAplicoDescuento";
            this.clmAplicoDescuento.OptionsColumn.AllowEdit = false;
            this.clmAplicoDescuento.OptionsColumn.AllowFocus = false;
            this.clmAplicoDescuento.OptionsColumn.AllowMove = false;
            this.clmAplicoDescuento.OptionsFilter.AllowFilter = false;
            this.clmAplicoDescuento.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.clmAplicoDescuento.Visible = true;
            this.clmAplicoDescuento.VisibleIndex = 2;
            // 
            // clmCantidadVendida
            // 
            this.clmCantidadVendida.Caption = "gridColumn3";
            this.clmCantidadVendida.ColumnEdit = this.edtcantven;
            this.clmCantidadVendida.FieldName = "CantidadMaxima";
            this.clmCantidadVendida.Name = "clmCantidadVendida";
            this.clmCantidadVendida.OptionsColumn.AllowEdit = false;
            this.clmCantidadVendida.OptionsColumn.AllowFocus = false;
            this.clmCantidadVendida.OptionsColumn.AllowMove = false;
            this.clmCantidadVendida.OptionsFilter.AllowFilter = false;
            this.clmCantidadVendida.Visible = true;
            this.clmCantidadVendida.VisibleIndex = 3;
            this.clmCantidadVendida.Width = 115;
            // 
            // edtcantven
            // 
            this.edtcantven.AutoHeight = false;
            this.edtcantven.Name = "edtcantven";
            // 
            // clmCantidadDevolver
            // 
            this.clmCantidadDevolver.Caption = "gridColumn4";
            this.clmCantidadDevolver.ColumnEdit = this.edtCantidadDevolver;
            this.clmCantidadDevolver.FieldName = "CantidadDevolver";
            this.clmCantidadDevolver.Name = "clmCantidadDevolver";
            this.clmCantidadDevolver.OptionsColumn.AllowMove = false;
            this.clmCantidadDevolver.OptionsFilter.AllowFilter = false;
            this.clmCantidadDevolver.Visible = true;
            this.clmCantidadDevolver.VisibleIndex = 4;
            this.clmCantidadDevolver.Width = 115;
            // 
            // edtCantidadDevolver
            // 
            this.edtCantidadDevolver.AutoHeight = false;
            this.edtCantidadDevolver.Name = "edtCantidadDevolver";
            // 
            // colUtilizaSerie
            // 
            this.colUtilizaSerie.Caption = "gridColumn1";
            this.colUtilizaSerie.FieldName = "UtilizaSerie";
            this.colUtilizaSerie.Name = "colUtilizaSerie";
            // 
            // grdResumen
            // 
            this.grdResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grdResumen.Location = new System.Drawing.Point(12, 460);
            this.grdResumen.MainView = this.viewResumen;
            this.grdResumen.Name = "grdResumen";
            this.grdResumen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemtxtImporteDet});
            this.grdResumen.Size = new System.Drawing.Size(460, 45);
            this.grdResumen.TabIndex = 2;
            this.grdResumen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewResumen});
            // 
            // viewResumen
            // 
            this.viewResumen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmSubTotal,
            this.clmImpuestos,
            this.clmTotal});
            this.viewResumen.GridControl = this.grdResumen;
            this.viewResumen.Name = "viewResumen";
            this.viewResumen.OptionsMenu.EnableColumnMenu = false;
            this.viewResumen.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewResumen.OptionsView.ShowGroupPanel = false;
            // 
            // clmSubTotal
            // 
            this.clmSubTotal.Caption = "gridColumn1";
            this.clmSubTotal.ColumnEdit = this.repositoryItemtxtImporteDet;
            this.clmSubTotal.FieldName = "SubTotal";
            this.clmSubTotal.Name = "clmSubTotal";
            this.clmSubTotal.OptionsColumn.AllowEdit = false;
            this.clmSubTotal.OptionsColumn.AllowMove = false;
            this.clmSubTotal.OptionsFilter.AllowFilter = false;
            this.clmSubTotal.Visible = true;
            this.clmSubTotal.VisibleIndex = 0;
            // 
            // repositoryItemtxtImporteDet
            // 
            this.repositoryItemtxtImporteDet.AutoHeight = false;
            this.repositoryItemtxtImporteDet.Name = "repositoryItemtxtImporteDet";
            // 
            // clmImpuestos
            // 
            this.clmImpuestos.Caption = "gridColumn2";
            this.clmImpuestos.ColumnEdit = this.repositoryItemtxtImporteDet;
            this.clmImpuestos.FieldName = "Impuestos";
            this.clmImpuestos.Name = "clmImpuestos";
            this.clmImpuestos.OptionsColumn.AllowEdit = false;
            this.clmImpuestos.OptionsColumn.AllowMove = false;
            this.clmImpuestos.OptionsFilter.AllowFilter = false;
            this.clmImpuestos.Visible = true;
            this.clmImpuestos.VisibleIndex = 1;
            // 
            // clmTotal
            // 
            this.clmTotal.Caption = "gridColumn3";
            this.clmTotal.ColumnEdit = this.repositoryItemtxtImporteDet;
            this.clmTotal.FieldName = "Total";
            this.clmTotal.Name = "clmTotal";
            this.clmTotal.OptionsColumn.AllowEdit = false;
            this.clmTotal.OptionsColumn.AllowMove = false;
            this.clmTotal.OptionsFilter.AllowFilter = false;
            this.clmTotal.Visible = true;
            this.clmTotal.VisibleIndex = 2;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAceptar.Location = new System.Drawing.Point(170, 524);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(64, 32);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "simpleButton1";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(250, 524);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(64, 32);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "simpleButton1";
            // 
            // grdSeries
            // 
            this.grdSeries.DataSource = this.DevolucionSerieBindingSource;
            this.grdSeries.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSeries.Location = new System.Drawing.Point(12, 341);
            this.grdSeries.MainView = this.viewDevolucionSerie;
            this.grdSeries.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSeries.Name = "grdSeries";
            this.grdSeries.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSeleccionada});
            this.grdSeries.Size = new System.Drawing.Size(460, 113);
            this.grdSeries.TabIndex = 4;
            this.grdSeries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDevolucionSerie});
            // 
            // DevolucionSerieBindingSource
            // 
            this.DevolucionSerieBindingSource.DataSource = typeof(PuntoVentas.Ventas.Modelos.DevolucionSerie);
            // 
            // viewDevolucionSerie
            // 
            this.viewDevolucionSerie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdSerie,
            this.colNumeroSerie,
            this.colseleccionada});
            this.viewDevolucionSerie.GridControl = this.grdSeries;
            this.viewDevolucionSerie.Name = "viewDevolucionSerie";
            this.viewDevolucionSerie.OptionsMenu.EnableColumnMenu = false;
            this.viewDevolucionSerie.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewDevolucionSerie.OptionsView.ShowGroupPanel = false;
            // 
            // colIdSerie
            // 
            this.colIdSerie.FieldName = "IdSerie";
            this.colIdSerie.Name = "colIdSerie";
            // 
            // colNumeroSerie
            // 
            this.colNumeroSerie.FieldName = "NumeroSerie";
            this.colNumeroSerie.Name = "colNumeroSerie";
            this.colNumeroSerie.OptionsColumn.AllowFocus = false;
            this.colNumeroSerie.OptionsColumn.AllowMove = false;
            this.colNumeroSerie.OptionsFilter.AllowFilter = false;
            this.colNumeroSerie.Visible = true;
            this.colNumeroSerie.VisibleIndex = 0;
            this.colNumeroSerie.Width = 451;
            // 
            // colseleccionada
            // 
            this.colseleccionada.Caption = "    ";
            this.colseleccionada.ColumnEdit = this.chkSeleccionada;
            this.colseleccionada.FieldName = "seleccionada";
            this.colseleccionada.Name = "colseleccionada";
            this.colseleccionada.OptionsColumn.AllowMove = false;
            this.colseleccionada.OptionsFilter.AllowFilter = false;
            this.colseleccionada.Visible = true;
            this.colseleccionada.VisibleIndex = 1;
            this.colseleccionada.Width = 66;
            // 
            // chkSeleccionada
            // 
            this.chkSeleccionada.AutoHeight = false;
            this.chkSeleccionada.Name = "chkSeleccionada";
            this.chkSeleccionada.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkSeleccionada_EditValueChanging);
            // 
            // FrmDevolucionVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(484, 568);
            this.Controls.Add(this.grdSeries);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.grdResumen);
            this.Controls.Add(this.grdDevoucion);
            this.Controls.Add(this.pnlCabecera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDevolucionVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDevolucionVenta";
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).EndInit();
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDevolverTodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDevoucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devolucionVentaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidadDevolver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemtxtImporteDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DevolucionSerieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDevolucionSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionada)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlCabecera;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblNombreCliente;
        private DevExpress.XtraEditors.LabelControl lblTextComprobante;
        private DevExpress.XtraEditors.LabelControl lblTextNombreCliente;
        private DevExpress.XtraGrid.GridControl grdDevoucion;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDevoluciones;
        private DevExpress.XtraGrid.GridControl grdResumen;
        private DevExpress.XtraGrid.Views.Grid.GridView viewResumen;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn clmCodigoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCantidadVendida;
        private DevExpress.XtraGrid.Columns.GridColumn clmCantidadDevolver;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCantidadDevolver;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn clmImpuestos;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotal;
        private System.Windows.Forms.BindingSource devolucionVentaBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtcantven;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemtxtImporteDet;
        private DevExpress.XtraGrid.Columns.GridColumn clmAplicoDescuento;
        private DevExpress.XtraGrid.GridControl grdSeries;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDevolucionSerie;
        private System.Windows.Forms.BindingSource DevolucionSerieBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIdSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colseleccionada;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSeleccionada;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaSerie;
        private DevExpress.XtraEditors.CheckEdit chkDevolverTodo;
    }
}
