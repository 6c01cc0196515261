namespace PuntoVentas.Configuracion.UI
{
    partial class FrmConfiguracion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfiguracion));
            this.lstimgSecciones = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imglstSecciones = new System.Windows.Forms.ImageList();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.panelBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoriza = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lstimgSecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).BeginInit();
            this.panelBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstimgSecciones
            // 
            this.lstimgSecciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstimgSecciones.ImageList = this.imglstSecciones;
            this.lstimgSecciones.Location = new System.Drawing.Point(6, 45);
            this.lstimgSecciones.Name = "lstimgSecciones";
            this.lstimgSecciones.Size = new System.Drawing.Size(218, 473);
            this.lstimgSecciones.TabIndex = 0;
            this.lstimgSecciones.SelectedIndexChanged += new System.EventHandler(this.lstimgSecciones_SelectedIndexChanged);
            // 
            // imglstSecciones
            // 
            this.imglstSecciones.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstSecciones.ImageStream")));
            this.imglstSecciones.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstSecciones.Images.SetKeyName(0, "GEN003-Localizacion.png");
            this.imglstSecciones.Images.SetKeyName(1, "GEN004-Contrasenhas.png");
            this.imglstSecciones.Images.SetKeyName(2, "GEN005-Impresion.png");
            this.imglstSecciones.Images.SetKeyName(3, "GEN006-Encabezados.png");
            this.imglstSecciones.Images.SetKeyName(4, "GEN007-Precios.png");
            this.imglstSecciones.Images.SetKeyName(5, "GEN008-Caja-Diaria.png");
            this.imglstSecciones.Images.SetKeyName(6, "GEN009-Monedas.png");
            this.imglstSecciones.Images.SetKeyName(7, "GEN010-Avanzadas.png");
            this.imglstSecciones.Images.SetKeyName(8, "Garmevia.png");
            this.imglstSecciones.Images.SetKeyName(9, "GEN013-Personalizar.png");
            this.imglstSecciones.Images.SetKeyName(10, "FE.png");
            this.imglstSecciones.Images.SetKeyName(11, "GEN003-LocalizacionB.png");
            this.imglstSecciones.Images.SetKeyName(12, "GEN004-ContrasenhasB.png");
            this.imglstSecciones.Images.SetKeyName(13, "GEN005-ImpresionB.png");
            this.imglstSecciones.Images.SetKeyName(14, "GEN006-EncabezadosB.png");
            this.imglstSecciones.Images.SetKeyName(15, "GEN007-PreciosB.png");
            this.imglstSecciones.Images.SetKeyName(16, "GEN008-Caja-DiariaB.png");
            this.imglstSecciones.Images.SetKeyName(17, "GEN009-MonedasB.png");
            this.imglstSecciones.Images.SetKeyName(18, "GEN010-AvanzadasB.png");
            this.imglstSecciones.Images.SetKeyName(19, "GarmeviaSel.png");
            this.imglstSecciones.Images.SetKeyName(20, "GEN013-PersonalizarB.png");
            this.imglstSecciones.Images.SetKeyName(21, "GEN012-Garmevia.png");
            this.imglstSecciones.Images.SetKeyName(22, "GEN012-GarmeviaB.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.labelControl1.Location = new System.Drawing.Point(46, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 29);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Menu";
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainer.Location = new System.Drawing.Point(245, 45);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(599, 473);
            this.pnlContainer.TabIndex = 2;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.lstimgSecciones);
            this.panelPrincipal.Controls.Add(this.pnlContainer);
            this.panelPrincipal.Location = new System.Drawing.Point(9, 80);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.panelPrincipal.Size = new System.Drawing.Size(853, 540);
            this.panelPrincipal.TabIndex = 6;
            // 
            // panelBotones
            // 
            this.panelBotones.Controls.Add(this.btnCerrar);
            this.panelBotones.Controls.Add(this.btnAutoriza);
            this.panelBotones.Controls.Add(this.btnGuardar);
            this.panelBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBotones.Location = new System.Drawing.Point(0, 0);
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new System.Drawing.Size(862, 74);
            this.panelBotones.TabIndex = 100;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCerrar.Image = global::PuntoVentas.Configuracion.Properties.Resources._65_Cerrar;
            this.btnCerrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCerrar.Location = new System.Drawing.Point(797, 11);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(54, 54);
            this.btnCerrar.TabIndex = 103;
            this.btnCerrar.ToolTip = "Guardar los cambios realizados";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnAutoriza
            // 
            this.btnAutoriza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutoriza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAutoriza.Image = global::PuntoVentas.Configuracion.Properties.Resources._09_Bloquear;
            this.btnAutoriza.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAutoriza.Location = new System.Drawing.Point(665, 11);
            this.btnAutoriza.Margin = new System.Windows.Forms.Padding(2);
            this.btnAutoriza.Name = "btnAutoriza";
            this.btnAutoriza.Size = new System.Drawing.Size(70, 54);
            this.btnAutoriza.TabIndex = 101;
            this.btnAutoriza.Click += new System.EventHandler(this.btnAutoriza_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGuardar.Location = new System.Drawing.Point(739, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 102;
            this.btnGuardar.ToolTip = "Agregar nueva familia de colores";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // FrmConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 628);
            this.Controls.Add(this.panelBotones);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.labelControl1);
            this.Name = "FrmConfiguracion";
            this.Text = "FrmConfiguracion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmConfiguracion_FormClosing);
            this.Shown += new System.EventHandler(this.FrmConfiguracion_Shown);
            this.Resize += new System.EventHandler(this.FrmConfiguracion_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.lstimgSecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).EndInit();
            this.panelBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.ImageListBoxControl lstimgSecciones;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pnlContainer;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private System.Windows.Forms.ImageList imglstSecciones;
        private DevExpress.XtraEditors.SimpleButton btnAutoriza;
        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private DevExpress.XtraEditors.PanelControl panelBotones;
    }
}
