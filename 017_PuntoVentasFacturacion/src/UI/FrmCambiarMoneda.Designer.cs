namespace PuntoVentas.Facturacion.UI
{
    partial class FrmCambiarMoneda
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambiarMoneda));
            this.grdctrlMoneda = new DevExpress.XtraGrid.GridControl();
            this.bsMonedas = new System.Windows.Forms.BindingSource();
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcmt_codigo_cod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcmt_comentario_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtBusqueda = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBusqueda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            this.SuspendLayout();
            // 
            // grdctrlMoneda
            // 
            this.grdctrlMoneda.DataSource = this.bsMonedas;
            // 
            // grdctrlMoneda.EmbeddedNavigator
            // 
            this.grdctrlMoneda.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlMoneda.Location = new System.Drawing.Point(9, 30);
            this.grdctrlMoneda.MainView = this.grdMonedas;
            this.grdctrlMoneda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlMoneda.Name = "grdctrlMoneda";
            this.grdctrlMoneda.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte});
            this.grdctrlMoneda.Size = new System.Drawing.Size(273, 239);
            this.grdctrlMoneda.TabIndex = 9;
            this.grdctrlMoneda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdMonedas});
            // 
            // bsMonedas
            // 
            this.bsMonedas.DataSource = typeof(PuntoVentas.Facturacion.Models.TipoCambio);
            // 
            // grdMonedas
            // 
            this.grdMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcmt_codigo_cod,
            this.colcmt_comentario_dsc});
            this.grdMonedas.GridControl = this.grdctrlMoneda;
            this.grdMonedas.Name = "grdMonedas";
            this.grdMonedas.OptionsBehavior.Editable = false;
            this.grdMonedas.OptionsCustomization.AllowColumnMoving = false;
            this.grdMonedas.OptionsCustomization.AllowColumnResizing = false;
            this.grdMonedas.OptionsCustomization.AllowFilter = false;
            this.grdMonedas.OptionsCustomization.AllowGroup = false;
            this.grdMonedas.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdMonedas.OptionsCustomization.AllowRowSizing = true;
            this.grdMonedas.OptionsView.ShowGroupPanel = false;
            // 
            // colcmt_codigo_cod
            // 
            this.colcmt_codigo_cod.Caption = "Nombre";
            this.colcmt_codigo_cod.FieldName = "NombreMonedaCambiaria";
            this.colcmt_codigo_cod.MaxWidth = 360;
            this.colcmt_codigo_cod.MinWidth = 60;
            this.colcmt_codigo_cod.Name = "colcmt_codigo_cod";
            this.colcmt_codigo_cod.Visible = true;
            this.colcmt_codigo_cod.VisibleIndex = 0;
            this.colcmt_codigo_cod.Width = 132;
            // 
            // colcmt_comentario_dsc
            // 
            this.colcmt_comentario_dsc.Caption = "Tipo de Cambio";
            this.colcmt_comentario_dsc.ColumnEdit = this.repositoryItemTxtImporte;
            this.colcmt_comentario_dsc.FieldName = "MontoCambiario";
            this.colcmt_comentario_dsc.MaxWidth = 150;
            this.colcmt_comentario_dsc.MinWidth = 150;
            this.colcmt_comentario_dsc.Name = "colcmt_comentario_dsc";
            this.colcmt_comentario_dsc.Visible = true;
            this.colcmt_comentario_dsc.VisibleIndex = 1;
            this.colcmt_comentario_dsc.Width = 150;
            // 
            // edtBusqueda
            // 
            this.edtBusqueda.Location = new System.Drawing.Point(9, 7);
            this.edtBusqueda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtBusqueda.Name = "edtBusqueda";
            this.edtBusqueda.Properties.MaxLength = 40;
            this.edtBusqueda.Properties.NullValuePrompt = "Buscar por nombre ...";
            this.edtBusqueda.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtBusqueda.Size = new System.Drawing.Size(273, 20);
            this.edtBusqueda.TabIndex = 8;
            this.edtBusqueda.EditValueChanged += new System.EventHandler(this.edtBusqueda_EditValueChanged);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(147, 286);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(73, 286);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(70, 30);
            this.btnAceptar.TabIndex = 6;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // FrmCambiarMoneda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 326);
            this.Controls.Add(this.grdctrlMoneda);
            this.Controls.Add(this.edtBusqueda);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCambiarMoneda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de Moneda";
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBusqueda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdctrlMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colcmt_codigo_cod;
        private DevExpress.XtraGrid.Columns.GridColumn colcmt_comentario_dsc;
        private DevExpress.XtraEditors.TextEdit edtBusqueda;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private System.Windows.Forms.BindingSource bsMonedas;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
    }
}
