namespace PuntoVentas.Inventario.UI
{
    partial class FrmStockArticulos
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
            this.gridControlStockArticulos = new DevExpress.XtraGrid.GridControl();
            this.invstockarticulobodegaBindingSource = new System.Windows.Forms.BindingSource();
            this.grdStockArticulos = new PuntoVentas.Common.UI.ColorCellGridView();
            this.gridColBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColCantidadPrefactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCantidadApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStockArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockarticulobodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlStockArticulos
            // 
            this.gridControlStockArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlStockArticulos.DataSource = this.invstockarticulobodegaBindingSource;
            this.gridControlStockArticulos.Location = new System.Drawing.Point(12, 12);
            this.gridControlStockArticulos.MainView = this.grdStockArticulos;
            this.gridControlStockArticulos.Name = "gridControlStockArticulos";
            this.gridControlStockArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtCantidad});
            this.gridControlStockArticulos.Size = new System.Drawing.Size(689, 351);
            this.gridControlStockArticulos.TabIndex = 75;
            this.gridControlStockArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdStockArticulos});
            // 
            // invstockarticulobodegaBindingSource
            // 
            this.invstockarticulobodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_stock_articulo_bodega);
            // 
            // grdStockArticulos
            // 
            this.grdStockArticulos.ActiveFilterEnabled = false;
            this.grdStockArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColBodega,
            this.gridColCantidad,
            this.gridColCantidadPrefactura,
            this.gridColCantidadApartado,
            this.colUbicacion});
            this.grdStockArticulos.DefaultCellColor = System.Drawing.Color.White;
            this.grdStockArticulos.GridControl = this.gridControlStockArticulos;
            this.grdStockArticulos.MostrarMensaje = false;
            this.grdStockArticulos.Name = "grdStockArticulos";
            this.grdStockArticulos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdStockArticulos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdStockArticulos.OptionsBehavior.Editable = false;
            this.grdStockArticulos.OptionsBehavior.ReadOnly = true;
            this.grdStockArticulos.OptionsCustomization.AllowColumnMoving = false;
            this.grdStockArticulos.OptionsCustomization.AllowFilter = false;
            this.grdStockArticulos.OptionsCustomization.AllowGroup = false;
            this.grdStockArticulos.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdStockArticulos.OptionsCustomization.AllowSort = false;
            this.grdStockArticulos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.grdStockArticulos.OptionsNavigation.AutoFocusNewRow = true;
            this.grdStockArticulos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColBodega
            // 
            this.gridColBodega.Caption = "Bodega";
            this.gridColBodega.FieldName = "inv_bodega.bod_descripcion_dsc";
            this.gridColBodega.Name = "gridColBodega";
            this.gridColBodega.ToolTip = "Muestra el nombre de la bodega donde esta el stock del articulo.";
            this.gridColBodega.Visible = true;
            this.gridColBodega.VisibleIndex = 0;
            // 
            // gridColCantidad
            // 
            this.gridColCantidad.Caption = "Cantidad";
            this.gridColCantidad.ColumnEdit = this.edtCantidad;
            this.gridColCantidad.FieldName = "sab_cantidad_stock_ctd";
            this.gridColCantidad.Name = "gridColCantidad";
            this.gridColCantidad.ToolTip = "Muestra la cantidad disponible en la bodega";
            this.gridColCantidad.Visible = true;
            this.gridColCantidad.VisibleIndex = 1;
            // 
            // edtCantidad
            // 
            this.edtCantidad.AutoHeight = false;
            this.edtCantidad.Name = "edtCantidad";
            // 
            // gridColCantidadPrefactura
            // 
            this.gridColCantidadPrefactura.Caption = "Cant. Prefactura";
            this.gridColCantidadPrefactura.ColumnEdit = this.edtCantidad;
            this.gridColCantidadPrefactura.FieldName = "sab_cantidad_prefactura_ctd";
            this.gridColCantidadPrefactura.Name = "gridColCantidadPrefactura";
            this.gridColCantidadPrefactura.ToolTip = "Muestra la cantidad reservado por prefactura";
            this.gridColCantidadPrefactura.Visible = true;
            this.gridColCantidadPrefactura.VisibleIndex = 2;
            // 
            // gridColCantidadApartado
            // 
            this.gridColCantidadApartado.Caption = "Cant. Apartado";
            this.gridColCantidadApartado.ColumnEdit = this.edtCantidad;
            this.gridColCantidadApartado.FieldName = "sab_cantidad_apartado_ctd";
            this.gridColCantidadApartado.Name = "gridColCantidadApartado";
            this.gridColCantidadApartado.ToolTip = "Muestra la cantidad reservada para apartado";
            this.gridColCantidadApartado.Visible = true;
            this.gridColCantidadApartado.VisibleIndex = 3;
            // 
            // colUbicacion
            // 
            this.colUbicacion.Caption = "Ubicacion";
            this.colUbicacion.FieldName = "inv_ubicacion.ubi_descripcion_dsc";
            this.colUbicacion.Name = "colUbicacion";
            this.colUbicacion.Visible = true;
            this.colUbicacion.VisibleIndex = 4;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(319, 380);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(90, 29);
            this.btnCerrar.TabIndex = 76;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // FrmStockArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 438);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.gridControlStockArticulos);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(729, 477);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(729, 477);
            this.Name = "FrmStockArticulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stock de Artículo xxxx";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStockArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invstockarticulobodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlStockArticulos;
        private PuntoVentas.Common.UI.ColorCellGridView grdStockArticulos;
        private System.Windows.Forms.BindingSource invstockarticulobodegaBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColBodega;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCantidadPrefactura;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCantidadApartado;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicacion;
    }
}
