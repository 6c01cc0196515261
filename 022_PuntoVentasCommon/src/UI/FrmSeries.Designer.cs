namespace PuntoVentas.Common.UI
{
    partial class FrmSeries<TEntidadBusqueda>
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.grdViewSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Enumeracion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Seleccionada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSeleccionada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdArticulo = new DevExpress.XtraGrid.GridControl();
            this.invarticuloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewArticulo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bodegaDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NombreArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.edtFiltrar = new DevExpress.XtraEditors.TextEdit();
            this.lblBuscarSeries = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiltrar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdViewSeries
            // 
            this.grdViewSeries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Enumeracion,
            this.Codigo,
            this.Seleccionada});
            this.grdViewSeries.GridControl = this.grdArticulo;
            this.grdViewSeries.Name = "grdViewSeries";
            this.grdViewSeries.OptionsDetail.ShowDetailTabs = false;
            this.grdViewSeries.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewSeries.OptionsView.ShowGroupPanel = false;
            // 
            // Enumeracion
            // 
            this.Enumeracion.Caption = "Enumeracion";
            this.Enumeracion.Name = "Enumeracion";
            this.Enumeracion.OptionsColumn.AllowEdit = false;
            this.Enumeracion.OptionsFilter.AllowFilter = false;
            this.Enumeracion.Width = 366;
            // 
            // Codigo
            // 
            this.Codigo.Caption = "Serie";
            this.Codigo.FieldName = "Serie";
            this.Codigo.Name = "Codigo";
            this.Codigo.OptionsColumn.AllowEdit = false;
            this.Codigo.OptionsFilter.AllowFilter = false;
            this.Codigo.Width = 208;
            // 
            // Seleccionada
            // 
            this.Seleccionada.Caption = "           ";
            this.Seleccionada.ColumnEdit = this.chkSeleccionada;
            this.Seleccionada.FieldName = "Seleccionada";
            this.Seleccionada.Name = "Seleccionada";
            this.Seleccionada.Width = 52;
            // 
            // chkSeleccionada
            // 
            this.chkSeleccionada.AutoHeight = false;
            this.chkSeleccionada.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.chkSeleccionada.Name = "chkSeleccionada";
            this.chkSeleccionada.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkSeleccionada_EditValueChanging);
            // 
            // grdArticulo
            // 
            this.grdArticulo.DataSource = this.invarticuloBindingSource;
            this.grdArticulo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.grdViewSeries;
            gridLevelNode1.RelationName = "Level1";
            this.grdArticulo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdArticulo.Location = new System.Drawing.Point(16, 47);
            this.grdArticulo.MainView = this.grdViewArticulo;
            this.grdArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdArticulo.Name = "grdArticulo";
            this.grdArticulo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSeleccionada});
            this.grdArticulo.Size = new System.Drawing.Size(646, 246);
            this.grdArticulo.TabIndex = 0;
            this.grdArticulo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewArticulo,
            this.grdViewSeries});
            this.grdArticulo.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.grdArticulo_ViewRegistered);
            // 
            // invarticuloBindingSource
            // 
            this.invarticuloBindingSource.DataSource = typeof(PuntoVentas.Common.UI.Articulos);
            // 
            // grdViewArticulo
            // 
            this.grdViewArticulo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bodegaDestino,
            this.NombreArt});
            this.grdViewArticulo.GridControl = this.grdArticulo;
            this.grdViewArticulo.Name = "grdViewArticulo";
            this.grdViewArticulo.OptionsDetail.ShowDetailTabs = false;
            this.grdViewArticulo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdViewArticulo.OptionsView.ShowGroupPanel = false;
            // 
            // bodegaDestino
            // 
            this.bodegaDestino.Caption = "Bodega";
            this.bodegaDestino.FieldName = "bodegaDestino";
            this.bodegaDestino.Name = "bodegaDestino";
            this.bodegaDestino.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bodegaDestino.OptionsColumn.AllowMove = false;
            this.bodegaDestino.OptionsFilter.AllowFilter = false;
            this.bodegaDestino.Visible = true;
            this.bodegaDestino.VisibleIndex = 0;
            // 
            // NombreArt
            // 
            this.NombreArt.Caption = "Artículo";
            this.NombreArt.FieldName = "NombreArt";
            this.NombreArt.Name = "NombreArt";
            this.NombreArt.OptionsColumn.AllowEdit = false;
            this.NombreArt.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.NombreArt.OptionsColumn.AllowMove = false;
            this.NombreArt.OptionsFilter.AllowFilter = false;
            this.NombreArt.Visible = true;
            this.NombreArt.VisibleIndex = 1;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(218, 301);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(97, 28);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(321, 301);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(97, 28);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // edtFiltrar
            // 
            this.edtFiltrar.Location = new System.Drawing.Point(92, 18);
            this.edtFiltrar.Name = "edtFiltrar";
            this.edtFiltrar.Size = new System.Drawing.Size(266, 22);
            this.edtFiltrar.TabIndex = 4;
            this.edtFiltrar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtFiltrar_KeyUp);
            // 
            // lblBuscarSeries
            // 
            this.lblBuscarSeries.Location = new System.Drawing.Point(16, 21);
            this.lblBuscarSeries.Name = "lblBuscarSeries";
            this.lblBuscarSeries.Size = new System.Drawing.Size(70, 16);
            this.lblBuscarSeries.TabIndex = 5;
            this.lblBuscarSeries.Text = "Buscar serie";
            // 
            // FrmSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 342);
            this.Controls.Add(this.lblBuscarSeries);
            this.Controls.Add(this.edtFiltrar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.grdArticulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeries";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asignacion de Series";
            this.Shown += new System.EventHandler(this.FrmSeries_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiltrar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource invarticuloBindingSource;
        private DevExpress.XtraGrid.GridControl grdArticulo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn NombreArt;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSeries;
        private DevExpress.XtraGrid.Columns.GridColumn Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn Enumeracion;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraGrid.Columns.GridColumn bodegaDestino;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn Seleccionada;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSeleccionada;
        private DevExpress.XtraEditors.TextEdit edtFiltrar;
        private DevExpress.XtraEditors.LabelControl lblBuscarSeries;
    }
}
