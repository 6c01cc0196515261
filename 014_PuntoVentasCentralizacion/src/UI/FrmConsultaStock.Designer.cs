namespace PuntoVentas.Centralizacion.UI
{
    partial class FrmConsultaStock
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
            this.grdStockTiendas = new DevExpress.XtraGrid.GridControl();
            this.bsStockTiendas = new System.Windows.Forms.BindingSource(this.components);
            this.viewStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtStock = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockTiendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockTiendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStock)).BeginInit();
            this.SuspendLayout();
            // 
            // grdStockTiendas
            // 
            this.grdStockTiendas.DataSource = this.bsStockTiendas;
            this.grdStockTiendas.Location = new System.Drawing.Point(12, 12);
            this.grdStockTiendas.MainView = this.viewStock;
            this.grdStockTiendas.Name = "grdStockTiendas";
            this.grdStockTiendas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtStock});
            this.grdStockTiendas.Size = new System.Drawing.Size(560, 276);
            this.grdStockTiendas.TabIndex = 0;
            this.grdStockTiendas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewStock});
            // 
            // bsStockTiendas
            // 
            this.bsStockTiendas.DataSource = typeof(PuntoVentas.Centralizacion.Model.StoreStockModel);
            // 
            // viewStock
            // 
            this.viewStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colStoreCode,
            this.colStock});
            this.viewStock.GridControl = this.grdStockTiendas;
            this.viewStock.Name = "viewStock";
            this.viewStock.OptionsBehavior.ReadOnly = true;
            this.viewStock.OptionsMenu.EnableColumnMenu = false;
            this.viewStock.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowFocus = false;
            this.colStoreName.OptionsColumn.AllowMove = false;
            this.colStoreName.OptionsFilter.AllowFilter = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colStoreCode
            // 
            this.colStoreCode.FieldName = "StoreCode";
            this.colStoreCode.Name = "colStoreCode";
            this.colStoreCode.OptionsColumn.AllowFocus = false;
            this.colStoreCode.OptionsColumn.AllowMove = false;
            this.colStoreCode.OptionsFilter.AllowFilter = false;
            this.colStoreCode.Visible = true;
            this.colStoreCode.VisibleIndex = 1;
            // 
            // colStock
            // 
            this.colStock.ColumnEdit = this.edtStock;
            this.colStock.FieldName = "Stock";
            this.colStock.Name = "colStock";
            this.colStock.OptionsColumn.AllowFocus = false;
            this.colStock.OptionsColumn.AllowMove = false;
            this.colStock.OptionsFilter.AllowFilter = false;
            this.colStock.Visible = true;
            this.colStock.VisibleIndex = 2;
            // 
            // edtStock
            // 
            this.edtStock.AutoHeight = false;
            this.edtStock.Name = "edtStock";
            // 
            // btnCerrar
            // 
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Location = new System.Drawing.Point(242, 319);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(100, 30);
            this.btnCerrar.TabIndex = 1;
            this.btnCerrar.Text = "Cerrar";
            // 
            // FrmConsultaStock
            // 
            this.AcceptButton = this.btnCerrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.grdStockTiendas);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConsultaStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmConsultaStock";
            ((System.ComponentModel.ISupportInitialize)(this.grdStockTiendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStockTiendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStock)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdStockTiendas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewStock;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private System.Windows.Forms.BindingSource bsStockTiendas;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStock;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtStock;
    }
}
