namespace PuntoVentas.UI
{
    partial class FrmVistaPrincipal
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVistaPrincipal));
            this.tcTareas = new DevExpress.XtraTab.XtraTabControl();
            this.barManagerPuntoVentas = new DevExpress.XtraBars.BarManager(this.components);
            this.barPieEstado = new DevExpress.XtraBars.Bar();
            this.bsitUsuario = new DevExpress.XtraBars.BarStaticItem();
            this.bsitPerfil = new DevExpress.XtraBars.BarStaticItem();
            this.bsitTienda = new DevExpress.XtraBars.BarStaticItem();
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
            this.bmiInventarioStock = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.blcPagina = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.rbnPrincipal = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnCambiarPass = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalirSistema = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCambiarUsr = new DevExpress.XtraBars.BarButtonItem();
            this.btnRSE = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRSE = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tmrInactividadSesion = new System.Windows.Forms.Timer(this.components);
            this.tmrValidarLicencia24Hrs = new System.Windows.Forms.Timer(this.components);
            this.tmrPulsoConexion = new System.Windows.Forms.Timer(this.components);
            this.prgpnlCargando = new DevExpress.XtraWaitForm.ProgressPanel();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.tmrNotificaciones = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tcTareas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPuntoVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // tcTareas
            // 
            this.tcTareas.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.tcTareas.BackgroundImage = global::PuntoVentas.Properties.Resources.Fondo_PV;
            this.tcTareas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tcTareas.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            this.tcTareas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTareas.Location = new System.Drawing.Point(0, 103);
            this.tcTareas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tcTareas.Name = "tcTareas";
            this.tcTareas.Size = new System.Drawing.Size(1008, 599);
            this.tcTareas.TabIndex = 7;
            this.tcTareas.Visible = false;
            this.tcTareas.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcTareas_SelectedPageChanged);
            this.tcTareas.VisibleChanged += new System.EventHandler(this.tcTareas_VisibleChanged);
            // 
            // barManagerPuntoVentas
            // 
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bsitUsuario),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsitPerfil),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsitTienda),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsitTelefono, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsitPagina, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsittorleto)});
            this.barPieEstado.OptionsBar.AllowQuickCustomization = false;
            this.barPieEstado.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            this.barPieEstado.OptionsBar.DisableClose = true;
            this.barPieEstado.OptionsBar.DisableCustomization = true;
            this.barPieEstado.OptionsBar.DrawBorder = false;
            this.barPieEstado.OptionsBar.DrawDragBorder = false;
            this.barPieEstado.OptionsBar.RotateWhenVertical = false;
            this.barPieEstado.OptionsBar.UseWholeRow = true;
            this.barPieEstado.Text = "Barra de estado";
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
            // bsitTienda
            // 
            this.bsitTienda.Caption = "barStaticItem3";
            this.bsitTienda.Id = 10;
            this.bsitTienda.Name = "bsitTienda";
            this.bsitTienda.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bsitTelefono
            // 
            this.bsitTelefono.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsitTelefono.Caption = "barStaticItem4";
            this.bsitTelefono.Glyph = global::PuntoVentas.Properties.Resources._28_TelefonoFijo;
            this.bsitTelefono.Id = 14;
            this.bsitTelefono.Name = "bsitTelefono";
            this.bsitTelefono.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bsitPagina
            // 
            this.bsitPagina.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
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
            this.bsitPagina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsitPagina_ItemClick);
            // 
            // bsittorleto
            // 
            this.bsittorleto.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsittorleto.Caption = "barStaticItem6";
            this.bsittorleto.Id = 16;
            this.bsittorleto.Name = "bsittorleto";
            this.bsittorleto.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 702);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 702);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 702);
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
            this.bbiCambiarContrasena.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCambiarContrasena_ItemClick);
            // 
            // bbiSalir
            // 
            this.bbiSalir.Caption = "Salir";
            this.bbiSalir.Id = 1;
            this.bbiSalir.Name = "bbiSalir";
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
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = global::PuntoVentas.Properties.Resources.Fondo_PV;
            this.pictureEdit1.Location = new System.Drawing.Point(1, 1);
            this.pictureEdit1.MenuManager = this.barManagerPuntoVentas;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(1027, 433);
            this.pictureEdit1.TabIndex = 0;
            // 
            // rbnPrincipal
            // 
            this.rbnPrincipal.AutoHideEmptyItems = true;
            this.rbnPrincipal.ExpandCollapseItem.Id = 0;
            this.rbnPrincipal.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnPrincipal.ExpandCollapseItem,
            this.btnCambiarPass,
            this.btnSalirSistema,
            this.barButtonItem5,
            this.btnCambiarUsr,
            this.btnRSE});
            this.rbnPrincipal.Location = new System.Drawing.Point(0, 0);
            this.rbnPrincipal.MaxItemId = 6;
            this.rbnPrincipal.Name = "rbnPrincipal";
            this.rbnPrincipal.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbnPrincipal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            this.rbnPrincipal.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.rbnPrincipal.ShowItemCaptionsInPageHeader = true;
            this.rbnPrincipal.Size = new System.Drawing.Size(1008, 103);
            this.rbnPrincipal.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.rbnPrincipal.SelectedPageChanged += new System.EventHandler(this.rbnPrincipal_SelectedPageChanged);
            // 
            // btnCambiarPass
            // 
            this.btnCambiarPass.Caption = "Cambiar Contraseña";
            this.btnCambiarPass.Id = 1;
            this.btnCambiarPass.LargeGlyph = global::PuntoVentas.Properties.Resources.ACR001___Cambiar_contrase;
            this.btnCambiarPass.Name = "btnCambiarPass";
            this.btnCambiarPass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCambiarContrasena_ItemClick);
            // 
            // btnSalirSistema
            // 
            this.btnSalirSistema.Caption = "Salir";
            this.btnSalirSistema.Id = 2;
            this.btnSalirSistema.LargeGlyph = global::PuntoVentas.Properties.Resources.ARC002___Salir_de_Formulario;
            this.btnSalirSistema.Name = "btnSalirSistema";
            this.btnSalirSistema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // btnCambiarUsr
            // 
            this.btnCambiarUsr.Caption = "Cambiar Usuario";
            this.btnCambiarUsr.Id = 5;
            this.btnCambiarUsr.LargeGlyph = global::PuntoVentas.Properties.Resources.ARC003___CambiarUsuario;
            this.btnCambiarUsr.Name = "btnCambiarUsr";
            this.btnCambiarUsr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCambiarUsr_ItemClick);
            // 
            // btnRSE
            // 
            this.btnRSE.Caption = "RSE";
            this.btnRSE.Id = 5;
            this.btnRSE.LargeGlyph = global::PuntoVentas.Properties.Resources.RSE;
            this.btnRSE.Name = "btnRSE";
            this.btnRSE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRSE_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.rpgRSE,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Archivo";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCambiarPass);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCambiarUsr);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Usuario";
            // 
            // rpgRSE
            // 
            this.rpgRSE.AllowTextClipping = false;
            this.rpgRSE.ItemLinks.Add(this.btnRSE);
            this.rpgRSE.Name = "rpgRSE";
            this.rpgRSE.ShowCaptionButton = false;
            this.rpgRSE.Text = "RSE";
            this.rpgRSE.Visible = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSalirSistema);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Sistema";
            // 
            // tmrInactividadSesion
            // 
            this.tmrInactividadSesion.Tick += new System.EventHandler(this.tmrInactividadSesion_Tick);
            // 
            // prgpnlCargando
            // 
            this.prgpnlCargando.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgpnlCargando.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.prgpnlCargando.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(45)))), ((int)(((byte)(22)))));
            this.prgpnlCargando.Appearance.Options.UseBackColor = true;
            this.prgpnlCargando.Appearance.Options.UseBorderColor = true;
            this.prgpnlCargando.AppearanceCaption.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prgpnlCargando.AppearanceCaption.Options.UseFont = true;
            this.prgpnlCargando.AppearanceDescription.Font = new System.Drawing.Font("Arial", 14F);
            this.prgpnlCargando.AppearanceDescription.Options.UseFont = true;
            this.prgpnlCargando.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.prgpnlCargando.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.prgpnlCargando.Location = new System.Drawing.Point(300, 300);
            this.prgpnlCargando.MaximumSize = new System.Drawing.Size(514, 100);
            this.prgpnlCargando.MinimumSize = new System.Drawing.Size(514, 100);
            this.prgpnlCargando.Name = "prgpnlCargando";
            this.prgpnlCargando.ShowToolTips = false;
            this.prgpnlCargando.Size = new System.Drawing.Size(514, 100);
            this.prgpnlCargando.TabIndex = 18;
            this.prgpnlCargando.Visible = false;
            // 
            // alertControl1
            // 
            this.alertControl1.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            // 
            // tmrNotificaciones
            // 
            this.tmrNotificaciones.Interval = 30000;
            this.tmrNotificaciones.Tick += new System.EventHandler(this.tmrNotificaciones_Tick);
            // 
            // FrmVistaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
            this.BackgroundImageStore = global::PuntoVentas.Properties.Resources.Fondo_PV;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.prgpnlCargando);
            this.Controls.Add(this.tcTareas);
            this.Controls.Add(this.rbnPrincipal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(1024, 726);
            this.Name = "FrmVistaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Punto de Ventas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmVistaPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.FrmVistaPrincipal_Load);
            this.Shown += new System.EventHandler(this.FrmVistaPrincipal_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tcTareas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPuntoVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnPrincipal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tcTareas;
        private DevExpress.XtraBars.BarManager barManagerPuntoVentas;
        private DevExpress.XtraBars.Bar barPieEstado;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bbiSalir;
        private DevExpress.XtraBars.BarStaticItem bsitUsuario;
        private DevExpress.XtraBars.BarStaticItem bsitPerfil;
        private DevExpress.XtraBars.BarButtonItem bmiInventarioStock;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem bbiCambiarContrasena;
        private DevExpress.XtraBars.BarStaticItem bsitTienda;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnCambiarPass;
        private DevExpress.XtraBars.BarButtonItem btnSalirSistema;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem btnCambiarUsr;
        private System.Windows.Forms.Timer tmrInactividadSesion;
        private DevExpress.XtraBars.BarStaticItem bsitTelefono;
        private DevExpress.XtraBars.BarLinkContainerItem blcPagina;
        private DevExpress.XtraBars.BarStaticItem bsittorleto;
        private DevExpress.XtraBars.BarStaticItem bsitPagina;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private System.Windows.Forms.Timer tmrValidarLicencia24Hrs;
        private System.Windows.Forms.Timer tmrPulsoConexion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRSE;
        private DevExpress.XtraBars.BarButtonItem btnRSE;
        private DevExpress.XtraWaitForm.ProgressPanel prgpnlCargando;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private System.Windows.Forms.Timer tmrNotificaciones;
    }
}
