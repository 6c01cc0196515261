namespace PuntoVentas.UI
{
    partial class FrmInfoDemo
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
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblCantidadDias = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblMensaje = new DevExpress.XtraEditors.LabelControl();
            this.barManagerPuntoVentas = new DevExpress.XtraBars.BarManager();
            this.barPieEstado = new DevExpress.XtraBars.Bar();
            this.bsitTelefono = new DevExpress.XtraBars.BarStaticItem();
            this.bsitPagina = new DevExpress.XtraBars.BarStaticItem();
            this.bsittorleto = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbiCambiarContrasena = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bsitUsuario = new DevExpress.XtraBars.BarStaticItem();
            this.bsitPerfil = new DevExpress.XtraBars.BarStaticItem();
            this.bmiInventarioStock = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.bsitTienda = new DevExpress.XtraBars.BarStaticItem();
            this.blcPagina = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.btnActivar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPuntoVentas)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEdit1.EditValue = global::PuntoVentas.Properties.Resources.ImagenLogin1;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(703, 276);
            this.pictureEdit1.TabIndex = 0;
            // 
            // lblCantidadDias
            // 
            this.lblCantidadDias.AllowHtmlString = true;
            this.lblCantidadDias.Location = new System.Drawing.Point(72, 21);
            this.lblCantidadDias.Name = "lblCantidadDias";
            this.lblCantidadDias.Size = new System.Drawing.Size(0, 13);
            this.lblCantidadDias.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblCantidadDias);
            this.panelControl1.Location = new System.Drawing.Point(12, 330);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(679, 55);
            this.panelControl1.TabIndex = 2;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(321, 294);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(63, 13);
            this.lblMensaje.TabIndex = 1;
            this.lblMensaje.Text = "labelControl1";
            // 
            // barManagerPuntoVentas
            // 
            this.barManagerPuntoVentas.AllowCustomization = false;
            this.barManagerPuntoVentas.AllowQuickCustomization = false;
            this.barManagerPuntoVentas.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barPieEstado});
            this.barManagerPuntoVentas.DockControls.Add(this.barDockControlTop);
            this.barManagerPuntoVentas.DockControls.Add(this.barDockControlBottom);
            this.barManagerPuntoVentas.DockControls.Add(this.barDockControlLeft);
            this.barManagerPuntoVentas.DockControls.Add(this.barDockControlRight);
            this.barManagerPuntoVentas.Form = this;
            this.barManagerPuntoVentas.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.bbiSalir,
            this.bsitUsuario,
            this.bsitPerfil,
            this.bmiInventarioStock,
            this.barSubItem3,
            this.barButtonItem2,
            this.barButtonItem3,
            this.bbiCambiarContrasena,
            this.bsitTienda,
            this.blcPagina,
            this.bsitTelefono,
            this.bsittorleto,
            this.barHeaderItem1,
            this.bsitPagina,
            this.barHeaderItem2});
            this.barManagerPuntoVentas.MaxItemId = 20;
            this.barManagerPuntoVentas.StatusBar = this.barPieEstado;
            // 
            // barPieEstado
            // 
            this.barPieEstado.BarName = "Barra de estado";
            this.barPieEstado.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barPieEstado.DockCol = 0;
            this.barPieEstado.DockRow = 0;
            this.barPieEstado.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barPieEstado.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsitTelefono, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsitPagina, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsittorleto)});
            this.barPieEstado.OptionsBar.AllowQuickCustomization = false;
            this.barPieEstado.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.barPieEstado.OptionsBar.DisableClose = true;
            this.barPieEstado.OptionsBar.DisableCustomization = true;
            this.barPieEstado.OptionsBar.DrawBorder = false;
            this.barPieEstado.OptionsBar.DrawDragBorder = false;
            this.barPieEstado.OptionsBar.RotateWhenVertical = false;
            this.barPieEstado.OptionsBar.UseWholeRow = true;
            this.barPieEstado.Text = "Barra de estado";
            // 
            // bsitTelefono
            // 
            this.bsitTelefono.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.bsitTelefono.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.bsitTelefono.Caption = "barStaticItem4";
            this.bsitTelefono.Glyph = global::PuntoVentas.Properties.Resources._28_TelefonoFijo;
            this.bsitTelefono.Id = 14;
            this.bsitTelefono.Name = "bsitTelefono";
            this.bsitTelefono.TextAlignment = System.Drawing.StringAlignment.Near;
            this.bsitTelefono.Width = 32;
            // 
            // bsitPagina
            // 
            this.bsitPagina.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.bsitPagina.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.bsitPagina.Caption = "barStaticItem5";
            this.bsitPagina.Glyph = global::PuntoVentas.Properties.Resources._32_SitioWeb;
            this.bsitPagina.Id = 18;
            this.bsitPagina.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.bsitPagina.ItemAppearance.Hovered.Options.UseFont = true;
            this.bsitPagina.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.bsitPagina.ItemAppearance.Normal.Options.UseFont = true;
            this.bsitPagina.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.bsitPagina.ItemAppearance.Pressed.Options.UseFont = true;
            this.bsitPagina.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.bsitPagina.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.bsitPagina.Name = "bsitPagina";
            this.bsitPagina.TextAlignment = System.Drawing.StringAlignment.Near;
            this.bsitPagina.Width = 32;
            this.bsitPagina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsitPagina_ItemClick);
            // 
            // bsittorleto
            // 
            this.bsittorleto.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.bsittorleto.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.bsittorleto.Caption = "barStaticItem6";
            this.bsittorleto.Id = 16;
            this.bsittorleto.Name = "bsittorleto";
            this.bsittorleto.TextAlignment = System.Drawing.StringAlignment.Near;
            this.bsittorleto.Width = 32;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(703, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 459);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(703, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 459);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(703, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 459);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Archivo";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCambiarContrasena),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSalir)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // bbiCambiarContrasena
            // 
            this.bbiCambiarContrasena.Caption = "Cambiar Contraseña";
            this.bbiCambiarContrasena.Id = 9;
            this.bbiCambiarContrasena.Name = "bbiCambiarContrasena";
            // 
            // bbiSalir
            // 
            this.bbiSalir.Caption = "Salir";
            this.bbiSalir.Id = 1;
            this.bbiSalir.Name = "bbiSalir";
            // 
            // bsitUsuario
            // 
            this.bsitUsuario.Caption = "barStaticItem1";
            this.bsitUsuario.Id = 2;
            this.bsitUsuario.Name = "bsitUsuario";
            this.bsitUsuario.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bsitPerfil
            // 
            this.bsitPerfil.Caption = "barStaticItem2";
            this.bsitPerfil.Id = 3;
            this.bsitPerfil.Name = "bsitPerfil";
            this.bsitPerfil.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bmiInventarioStock
            // 
            this.bmiInventarioStock.Caption = "Stock";
            this.bmiInventarioStock.Id = 5;
            this.bmiInventarioStock.Name = "bmiInventarioStock";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Reportes";
            this.barSubItem3.Id = 6;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Por Familia";
            this.barButtonItem2.Id = 7;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Por Inventario";
            this.barButtonItem3.Id = 8;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // bsitTienda
            // 
            this.bsitTienda.Caption = "barStaticItem3";
            this.bsitTienda.Id = 10;
            this.bsitTienda.Name = "bsitTienda";
            this.bsitTienda.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // blcPagina
            // 
            this.blcPagina.Id = 13;
            this.blcPagina.Name = "blcPagina";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 17;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "barHeaderItem2";
            this.barHeaderItem2.Id = 19;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // btnContinuar
            // 
            this.btnContinuar.Enabled = false;
            this.btnContinuar.Location = new System.Drawing.Point(366, 410);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(108, 27);
            this.btnContinuar.TabIndex = 7;
            this.btnContinuar.Text = "simpleButton1";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // btnActivar
            // 
            this.btnActivar.Location = new System.Drawing.Point(228, 410);
            this.btnActivar.Name = "btnActivar";
            this.btnActivar.Size = new System.Drawing.Size(108, 27);
            this.btnActivar.TabIndex = 7;
            this.btnActivar.Text = "Activar ahora";
            this.btnActivar.Click += new System.EventHandler(this.btnActivar_Click);
            // 
            // FrmInfoDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 486);
            this.ControlBox = false;
            this.Controls.Add(this.btnActivar);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmInfoDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmInfoDemo";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPuntoVentas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lblCantidadDias;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblMensaje;
        private DevExpress.XtraBars.BarManager barManagerPuntoVentas;
        private DevExpress.XtraBars.Bar barPieEstado;
        private DevExpress.XtraBars.BarStaticItem bsitTelefono;
        private DevExpress.XtraBars.BarStaticItem bsitPagina;
        private DevExpress.XtraBars.BarStaticItem bsittorleto;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnActivar;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bbiCambiarContrasena;
        private DevExpress.XtraBars.BarButtonItem bbiSalir;
        private DevExpress.XtraBars.BarStaticItem bsitUsuario;
        private DevExpress.XtraBars.BarStaticItem bsitPerfil;
        private DevExpress.XtraBars.BarButtonItem bmiInventarioStock;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarStaticItem bsitTienda;
        private DevExpress.XtraBars.BarLinkContainerItem blcPagina;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
    }
}
