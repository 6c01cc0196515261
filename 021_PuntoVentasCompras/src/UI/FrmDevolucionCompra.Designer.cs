namespace PuntoVentas.Compras.UI
{
    partial class FrmDevolucionCompra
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblValComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblValProveedor = new DevExpress.XtraEditors.LabelControl();
            this.lblFactura = new DevExpress.XtraEditors.LabelControl();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.grdDetalles = new DevExpress.XtraGrid.GridControl();
            this.devolucionBindingSource = new System.Windows.Forms.BindingSource();
            this.viewDetalles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadDevuelta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTotales = new DevExpress.XtraGrid.GridControl();
            this.totalesProcesadosBindingSource = new System.Windows.Forms.BindingSource();
            this.viewTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devolucionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalesProcesadosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblValComprobante);
            this.groupControl1.Controls.Add(this.lblValProveedor);
            this.groupControl1.Controls.Add(this.lblFactura);
            this.groupControl1.Controls.Add(this.lblProveedor);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(481, 79);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // lblValComprobante
            // 
            this.lblValComprobante.Location = new System.Drawing.Point(148, 41);
            this.lblValComprobante.Name = "lblValComprobante";
            this.lblValComprobante.Size = new System.Drawing.Size(63, 13);
            this.lblValComprobante.TabIndex = 3;
            this.lblValComprobante.Text = "labelControl4";
            // 
            // lblValProveedor
            // 
            this.lblValProveedor.Location = new System.Drawing.Point(148, 22);
            this.lblValProveedor.Name = "lblValProveedor";
            this.lblValProveedor.Size = new System.Drawing.Size(63, 13);
            this.lblValProveedor.TabIndex = 2;
            this.lblValProveedor.Text = "labelControl3";
            // 
            // lblFactura
            // 
            this.lblFactura.Location = new System.Drawing.Point(26, 41);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Size = new System.Drawing.Size(103, 13);
            this.lblFactura.TabIndex = 1;
            this.lblFactura.Text = "Comprobante factura";
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(26, 22);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(107, 13);
            this.lblProveedor.TabIndex = 0;
            this.lblProveedor.Text = "Nombre del proveedor";
            // 
            // grdDetalles
            // 
            this.grdDetalles.DataSource = this.devolucionBindingSource;
            this.grdDetalles.Location = new System.Drawing.Point(12, 111);
            this.grdDetalles.MainView = this.viewDetalles;
            this.grdDetalles.Name = "grdDetalles";
            this.grdDetalles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtCantidad});
            this.grdDetalles.Size = new System.Drawing.Size(481, 200);
            this.grdDetalles.TabIndex = 1;
            this.grdDetalles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDetalles});
            // 
            // devolucionBindingSource
            // 
            this.devolucionBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.Devolucion);
            // 
            // viewDetalles
            // 
            this.viewDetalles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colNombre,
            this.colCantidadTotal,
            this.colCantidadDevuelta});
            this.viewDetalles.GridControl = this.grdDetalles;
            this.viewDetalles.Name = "viewDetalles";
            this.viewDetalles.OptionsCustomization.AllowColumnMoving = false;
            this.viewDetalles.OptionsCustomization.AllowFilter = false;
            this.viewDetalles.OptionsCustomization.AllowGroup = false;
            this.viewDetalles.OptionsCustomization.AllowQuickHideColumns = false;
            this.viewDetalles.OptionsView.ShowGroupPanel = false;
            this.viewDetalles.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewDetalles_CellValueChanged);
            // 
            // colSku
            // 
            this.colSku.Caption = "Codigo";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.ReadOnly = true;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre Articulo";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.ReadOnly = true;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            // 
            // colCantidadTotal
            // 
            this.colCantidadTotal.Caption = "Cant Comprada";
            this.colCantidadTotal.ColumnEdit = this.repositoryItemTxtCantidad;
            this.colCantidadTotal.FieldName = "CantidadTotal";
            this.colCantidadTotal.Name = "colCantidadTotal";
            this.colCantidadTotal.OptionsColumn.ReadOnly = true;
            this.colCantidadTotal.Visible = true;
            this.colCantidadTotal.VisibleIndex = 2;
            // 
            // colCantidadDevuelta
            // 
            this.colCantidadDevuelta.Caption = "Cant Devolver";
            this.colCantidadDevuelta.ColumnEdit = this.repositoryItemTxtCantidad;
            this.colCantidadDevuelta.FieldName = "CantidadDevuelta";
            this.colCantidadDevuelta.Name = "colCantidadDevuelta";
            this.colCantidadDevuelta.Visible = true;
            this.colCantidadDevuelta.VisibleIndex = 3;
            // 
            // grdTotales
            // 
            this.grdTotales.DataSource = this.totalesProcesadosBindingSource;
            this.grdTotales.Location = new System.Drawing.Point(12, 333);
            this.grdTotales.MainView = this.viewTotales;
            this.grdTotales.Name = "grdTotales";
            this.grdTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte});
            this.grdTotales.Size = new System.Drawing.Size(481, 72);
            this.grdTotales.TabIndex = 2;
            this.grdTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTotales});
            // 
            // totalesProcesadosBindingSource
            // 
            this.totalesProcesadosBindingSource.DataSource = typeof(PuntoVentas.Compras.Models.TotalesProcesados);
            // 
            // viewTotales
            // 
            this.viewTotales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubtotal,
            this.colImpImpuesto,
            this.colTotal});
            this.viewTotales.GridControl = this.grdTotales;
            this.viewTotales.Name = "viewTotales";
            this.viewTotales.OptionsCustomization.AllowColumnMoving = false;
            this.viewTotales.OptionsCustomization.AllowFilter = false;
            this.viewTotales.OptionsCustomization.AllowGroup = false;
            this.viewTotales.OptionsCustomization.AllowQuickHideColumns = false;
            this.viewTotales.OptionsView.ShowGroupPanel = false;
            // 
            // colSubtotal
            // 
            this.colSubtotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.colSubtotal.FieldName = "Subtotal";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.Visible = true;
            this.colSubtotal.VisibleIndex = 0;
            // 
            // colImpImpuesto
            // 
            this.colImpImpuesto.ColumnEdit = this.repositoryItemTxtImporte;
            this.colImpImpuesto.FieldName = "ImpImpuesto";
            this.colImpImpuesto.Name = "colImpImpuesto";
            this.colImpImpuesto.Visible = true;
            this.colImpImpuesto.VisibleIndex = 1;
            // 
            // colTotal
            // 
            this.colTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 2;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(174, 431);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(255, 431);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // FrmDevolucionCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 466);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.grdTotales);
            this.Controls.Add(this.grdDetalles);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmDevolucionCompra";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmDevolucionCompra";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devolucionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalesProcesadosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblValComprobante;
        private DevExpress.XtraEditors.LabelControl lblValProveedor;
        private DevExpress.XtraEditors.LabelControl lblFactura;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraGrid.GridControl grdDetalles;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalles;
        private DevExpress.XtraGrid.GridControl grdTotales;
        private System.Windows.Forms.BindingSource totalesProcesadosBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTotales;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colImpImpuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.BindingSource devolucionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadDevuelta;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
    }
}
