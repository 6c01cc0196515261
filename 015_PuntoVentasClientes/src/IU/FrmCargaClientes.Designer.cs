namespace PuntoVentas.Clientes.IU
{
    partial class FrmCargaClientes
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraEditors.SimpleButton btnAyuda;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraGrid.GridControl grdCarga;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCarga;
        private System.Windows.Forms.BindingSource cargaClienteBindingSource;
        private System.Windows.Forms.RichTextBox rhtAviso;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaClientes));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rhtAviso = new System.Windows.Forms.RichTextBox();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAyuda = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.grdCarga = new DevExpress.XtraGrid.GridControl();
            this.viewCarga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cargaClienteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargaClienteBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancelar);
            this.panelControl1.Controls.Add(this.rhtAviso);
            this.panelControl1.Controls.Add(this.btnImportar);
            this.panelControl1.Controls.Add(this.btnAyuda);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 74);
            this.panelControl1.TabIndex = 44;
            // 
            // rhtAviso
            // 
            this.rhtAviso.Location = new System.Drawing.Point(12, 11);
            this.rhtAviso.Name = "rhtAviso";
            this.rhtAviso.Size = new System.Drawing.Size(693, 53);
            this.rhtAviso.TabIndex = 3;
            this.rhtAviso.Text = "Las filas resaltadas en verde tienen identificaciones con diferencia de caracteres de acuerdo a su tipo(física=> 9 caracteres, jurídica=>10 caracteres)";
            this.rhtAviso.Visible = false;
            // 
            // btnImportar
            // 
            this.btnImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImportar.Image = global::PuntoVentas.Clientes.Properties.Resources._17_Importar;
            this.btnImportar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImportar.Location = new System.Drawing.Point(803, 11);
            this.btnImportar.Margin = new System.Windows.Forms.Padding(2);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(54, 54);
            this.btnImportar.TabIndex = 0;
            this.btnImportar.ToolTip = "Agregar nueva familia de tallas";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // btnAyuda
            // 
            this.btnAyuda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAyuda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAyuda.Image = global::PuntoVentas.Clientes.Properties.Resources._85_Ayuda;
            this.btnAyuda.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAyuda.Location = new System.Drawing.Point(919, 11);
            this.btnAyuda.Margin = new System.Windows.Forms.Padding(2);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(54, 54);
            this.btnAyuda.TabIndex = 2;
            this.btnAyuda.ToolTip = "Borrar familia de tallas del sistema";
            this.btnAyuda.Click += new System.EventHandler(this.btnAyuda_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = global::PuntoVentas.Clientes.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGuardar.Location = new System.Drawing.Point(861, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // grdCarga
            // 
            this.grdCarga.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCarga.Location = new System.Drawing.Point(12, 79);
            this.grdCarga.MainView = this.viewCarga;
            this.grdCarga.Name = "grdCarga";
            this.grdCarga.Size = new System.Drawing.Size(960, 470);
            this.grdCarga.TabIndex = 3;
            this.grdCarga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCarga});
            // 
            // viewCarga
            // 
            this.viewCarga.GridControl = this.grdCarga;
            this.viewCarga.Name = "viewCarga";
            this.viewCarga.OptionsView.ColumnAutoWidth = false;
            this.viewCarga.OptionsView.ShowGroupPanel = false;
            this.viewCarga.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewCarga_RowCellStyle);
            // 
            // cargaClienteBindingSource
            // 
            this.cargaClienteBindingSource.DataSource = typeof(PuntoVentas.Clientes.Modelos.CargaCliente);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancelar.Location = new System.Drawing.Point(744, 10);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(54, 54);
            this.btnCancelar.TabIndex = 22;
            // 
            // FrmCargaClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.grdCarga);
            this.Controls.Add(this.panelControl1);
            this.MinimizeBox = false;
            this.Name = "FrmCargaClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmCargaClientes";
            this.Shown += new System.EventHandler(this.FrmCargaClientes_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargaClienteBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
