namespace PuntoVentas.Facturacion.UI
{
    partial class FrmSeleccionSKU
    {
        /// <summary>
        /// Contenedor de componentes del formulario
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCabecera = new DevExpress.XtraEditors.PanelControl();
            this.lblNombreProducto = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoProducto = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoNombreProducto = new DevExpress.XtraEditors.LabelControl();
            this.lblTextoCodigoProducto = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.grdArticulos = new DevExpress.XtraGrid.GridControl();
            this.invarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCodigoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNombreArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtStock = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).BeginInit();
            this.pnlCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStock)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.Controls.Add(this.lblNombreProducto);
            this.pnlCabecera.Controls.Add(this.lblCodigoProducto);
            this.pnlCabecera.Controls.Add(this.lblTextoNombreProducto);
            this.pnlCabecera.Controls.Add(this.lblTextoCodigoProducto);
            this.pnlCabecera.Location = new System.Drawing.Point(12, 12);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(516, 86);
            this.pnlCabecera.TabIndex = 1;
            // 
            // lblNombreProducto
            // 
            this.lblNombreProducto.Location = new System.Drawing.Point(117, 52);
            this.lblNombreProducto.Name = "lblNombreProducto";
            this.lblNombreProducto.Size = new System.Drawing.Size(63, 13);
            this.lblNombreProducto.TabIndex = 0;
            this.lblNombreProducto.Text = "labelControl1";
            // 
            // lblCodigoProducto
            // 
            this.lblCodigoProducto.Location = new System.Drawing.Point(117, 21);
            this.lblCodigoProducto.Name = "lblCodigoProducto";
            this.lblCodigoProducto.Size = new System.Drawing.Size(63, 13);
            this.lblCodigoProducto.TabIndex = 0;
            this.lblCodigoProducto.Text = "labelControl1";
            // 
            // lblTextoNombreProducto
            // 
            this.lblTextoNombreProducto.Location = new System.Drawing.Point(17, 52);
            this.lblTextoNombreProducto.Name = "lblTextoNombreProducto";
            this.lblTextoNombreProducto.Size = new System.Drawing.Size(83, 13);
            this.lblTextoNombreProducto.TabIndex = 0;
            this.lblTextoNombreProducto.Text = "Nombre Producto";
            // 
            // lblTextoCodigoProducto
            // 
            this.lblTextoCodigoProducto.Location = new System.Drawing.Point(17, 21);
            this.lblTextoCodigoProducto.Name = "lblTextoCodigoProducto";
            this.lblTextoCodigoProducto.Size = new System.Drawing.Size(79, 13);
            this.lblTextoCodigoProducto.TabIndex = 0;
            this.lblTextoCodigoProducto.Text = "Codigo Producto";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(282, 269);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "simpleButton1";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Enabled = false;
            this.btnAceptar.Location = new System.Drawing.Point(183, 269);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "simpleButton1";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // grdArticulos
            // 
            this.grdArticulos.DataSource = this.invarticuloBindingSource;
            this.grdArticulos.Location = new System.Drawing.Point(12, 104);
            this.grdArticulos.MainView = this.viewArticulos;
            this.grdArticulos.Name = "grdArticulos";
            this.grdArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtStock});
            this.grdArticulos.Size = new System.Drawing.Size(516, 159);
            this.grdArticulos.TabIndex = 0;
            this.grdArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewArticulos});
            // 
            // invarticuloBindingSource
            // 
            this.invarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_articulo);
            this.invarticuloBindingSource.CurrentChanged += new System.EventHandler(this.invarticuloBindingSource_CurrentChanged);
            // 
            // viewArticulos
            // 
            this.viewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCodigoArticulo,
            this.clmNombreArticulo,
            this.clmStock});
            this.viewArticulos.GridControl = this.grdArticulos;
            this.viewArticulos.Name = "viewArticulos";
            this.viewArticulos.OptionsMenu.EnableColumnMenu = false;
            this.viewArticulos.OptionsView.ShowGroupPanel = false;
            this.viewArticulos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewArticulos_CustomUnboundColumnData);
            // 
            // clmCodigoArticulo
            // 
            this.clmCodigoArticulo.Caption = "gridColumn1";
            this.clmCodigoArticulo.FieldName = "art_sku_cod";
            this.clmCodigoArticulo.Name = "clmCodigoArticulo";
            this.clmCodigoArticulo.OptionsColumn.AllowFocus = false;
            this.clmCodigoArticulo.OptionsColumn.AllowMove = false;
            this.clmCodigoArticulo.OptionsFilter.AllowFilter = false;
            this.clmCodigoArticulo.Visible = true;
            this.clmCodigoArticulo.VisibleIndex = 0;
            // 
            // clmNombreArticulo
            // 
            this.clmNombreArticulo.Caption = "gridColumn2";
            this.clmNombreArticulo.FieldName = "art_nombre_nbr";
            this.clmNombreArticulo.Name = "clmNombreArticulo";
            this.clmNombreArticulo.OptionsColumn.AllowFocus = false;
            this.clmNombreArticulo.OptionsColumn.AllowMove = false;
            this.clmNombreArticulo.OptionsFilter.AllowFilter = false;
            this.clmNombreArticulo.Visible = true;
            this.clmNombreArticulo.VisibleIndex = 1;
            // 
            // clmStock
            // 
            this.clmStock.Caption = "gridColumn3";
            this.clmStock.ColumnEdit = this.edtStock;
            this.clmStock.FieldName = "StockCalc";
            this.clmStock.Name = "clmStock";
            this.clmStock.OptionsColumn.AllowFocus = false;
            this.clmStock.OptionsColumn.AllowMove = false;
            this.clmStock.OptionsFilter.AllowFilter = false;
            this.clmStock.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmStock.Visible = true;
            this.clmStock.VisibleIndex = 2;
            // 
            // edtStock
            // 
            this.edtStock.AutoHeight = false;
            this.edtStock.Name = "edtStock";
            // 
            // FrmSeleccionSKU
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(540, 306);
            this.Controls.Add(this.grdArticulos);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.pnlCabecera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionSKU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmSeleccionSKU";
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).EndInit();
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlCabecera;
        private DevExpress.XtraEditors.LabelControl lblNombreProducto;
        private DevExpress.XtraEditors.LabelControl lblCodigoProducto;
        private DevExpress.XtraEditors.LabelControl lblTextoNombreProducto;
        private DevExpress.XtraEditors.LabelControl lblTextoCodigoProducto;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraGrid.GridControl grdArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewArticulos;
        private System.Windows.Forms.BindingSource invarticuloBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmCodigoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmStock;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtStock;
    }
}
