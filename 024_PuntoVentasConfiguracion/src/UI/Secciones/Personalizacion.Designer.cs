namespace PuntoVentas.Configuracion.UI.Secciones
{
    partial class Personalizacion
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmbMontos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCantidades = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMontos = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidades = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarImagen = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregaImagen = new DevExpress.XtraEditors.SimpleButton();
            this.imgImagen = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.chkEstirada = new DevExpress.XtraEditors.CheckEdit();
            this.chkFondo = new DevExpress.XtraEditors.CheckEdit();
            this.ofdSeleccionImagen = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMontos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCantidades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstirada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFondo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbMontos);
            this.panelControl1.Controls.Add(this.cmbCantidades);
            this.panelControl1.Controls.Add(this.lblMontos);
            this.panelControl1.Controls.Add(this.lblCantidades);
            this.panelControl1.Controls.Add(this.btnLimpiarImagen);
            this.panelControl1.Controls.Add(this.btnAgregaImagen);
            this.panelControl1.Controls.Add(this.imgImagen);
            this.panelControl1.Controls.Add(this.chkEstirada);
            this.panelControl1.Controls.Add(this.chkFondo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(572, 399);
            this.panelControl1.TabIndex = 0;
            // 
            // cmbMontos
            // 
            this.cmbMontos.Location = new System.Drawing.Point(322, 315);
            this.cmbMontos.Name = "cmbMontos";
            this.cmbMontos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMontos.Properties.Items.AddRange(new object[] {
            "0",
            "2",
            "4"});
            this.cmbMontos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbMontos.Size = new System.Drawing.Size(100, 20);
            this.cmbMontos.TabIndex = 8;
            this.cmbMontos.SelectedValueChanged += new System.EventHandler(this.cmbCantidades_SelectedValueChanged);
            // 
            // cmbCantidades
            // 
            this.cmbCantidades.Location = new System.Drawing.Point(322, 286);
            this.cmbCantidades.Name = "cmbCantidades";
            this.cmbCantidades.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCantidades.Properties.Items.AddRange(new object[] {
            "0",
            "2",
            "4"});
            this.cmbCantidades.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCantidades.Size = new System.Drawing.Size(100, 20);
            this.cmbCantidades.TabIndex = 7;
            this.cmbCantidades.SelectedValueChanged += new System.EventHandler(this.cmbCantidades_SelectedValueChanged);
            // 
            // lblMontos
            // 
            this.lblMontos.Location = new System.Drawing.Point(81, 318);
            this.lblMontos.Name = "lblMontos";
            this.lblMontos.Size = new System.Drawing.Size(209, 13);
            this.lblMontos.TabIndex = 6;
            this.lblMontos.Text = "Cantidad de decimales a mostrar en montos";
            // 
            // lblCantidades
            // 
            this.lblCantidades.Location = new System.Drawing.Point(81, 289);
            this.lblCantidades.Name = "lblCantidades";
            this.lblCantidades.Size = new System.Drawing.Size(226, 13);
            this.lblCantidades.TabIndex = 5;
            this.lblCantidades.Text = "Cantidad de decimales a mostrar en cantidades";
            // 
            // btnLimpiarImagen
            // 
            this.btnLimpiarImagen.Image = global::PuntoVentas.Configuracion.Properties.Resources._40_EliminarRegistro;
            this.btnLimpiarImagen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarImagen.Location = new System.Drawing.Point(280, 253);
            this.btnLimpiarImagen.Name = "btnLimpiarImagen";
            this.btnLimpiarImagen.Size = new System.Drawing.Size(20, 20);
            this.btnLimpiarImagen.TabIndex = 4;
            this.btnLimpiarImagen.Click += new System.EventHandler(this.btnLimpiarImagen_Click);
            // 
            // btnAgregaImagen
            // 
            this.btnAgregaImagen.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
            this.btnAgregaImagen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaImagen.Location = new System.Drawing.Point(254, 253);
            this.btnAgregaImagen.Name = "btnAgregaImagen";
            this.btnAgregaImagen.Size = new System.Drawing.Size(20, 20);
            this.btnAgregaImagen.TabIndex = 3;
            this.btnAgregaImagen.Click += new System.EventHandler(this.btnAgregaImagen_Click);
            // 
            // imgImagen
            // 
            this.imgImagen.CurrentImageIndex = -1;
            this.imgImagen.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.imgImagen.Location = new System.Drawing.Point(81, 62);
            this.imgImagen.Name = "imgImagen";
            this.imgImagen.Size = new System.Drawing.Size(400, 185);
            this.imgImagen.TabIndex = 2;
            this.imgImagen.Text = "imageSlider1";
            this.imgImagen.UseDisabledStatePainter = true;
            // 
            // chkEstirada
            // 
            this.chkEstirada.Location = new System.Drawing.Point(81, 37);
            this.chkEstirada.Name = "chkEstirada";
            this.chkEstirada.Properties.Caption = "Imagen de fondo estirada";
            this.chkEstirada.Size = new System.Drawing.Size(400, 19);
            this.chkEstirada.TabIndex = 1;
            this.chkEstirada.CheckStateChanged += new System.EventHandler(this.chkFondo_CheckStateChanged);
            // 
            // chkFondo
            // 
            this.chkFondo.Location = new System.Drawing.Point(81, 17);
            this.chkFondo.Name = "chkFondo";
            this.chkFondo.Properties.Caption = "Utilizar imagen de fondo";
            this.chkFondo.Size = new System.Drawing.Size(400, 19);
            this.chkFondo.TabIndex = 0;
            this.chkFondo.CheckedChanged += new System.EventHandler(this.chkFondo_CheckedChanged);
            this.chkFondo.CheckStateChanged += new System.EventHandler(this.chkFondo_CheckStateChanged);
            // 
            // ofdSeleccionImagen
            // 
            this.ofdSeleccionImagen.Filter = "Imagenes|*.jpg;*.png;*.jpeg;*.bmp";
            // 
            // Personalizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 399);
            this.Controls.Add(this.panelControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Personalizacion";
            this.Text = "Personalizacion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Personalizacion_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMontos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCantidades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstirada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFondo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkEstirada;
        private DevExpress.XtraEditors.CheckEdit chkFondo;
        private DevExpress.XtraEditors.Controls.ImageSlider imgImagen;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarImagen;
        private DevExpress.XtraEditors.SimpleButton btnAgregaImagen;
        private System.Windows.Forms.OpenFileDialog ofdSeleccionImagen;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMontos;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCantidades;
        private DevExpress.XtraEditors.LabelControl lblMontos;
        private DevExpress.XtraEditors.LabelControl lblCantidades;
    }
}
