namespace PuntoVentas.Configuracion.UI.Secciones
{
    partial class Garmevia
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Garmevia));
this.ofdSeleccionImagen = new System.Windows.Forms.OpenFileDialog();
this.lblParametrosNoDisponibles = new System.Windows.Forms.Label();
this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
this.chkHabilita = new DevExpress.XtraEditors.CheckEdit();
this.TbcGarmevia = new DevExpress.XtraTab.XtraTabControl();
this.TbpGeneral = new DevExpress.XtraTab.XtraTabPage();
this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
this.SpnNumero = new DevExpress.XtraEditors.SpinEdit();
this.lblP4 = new DevExpress.XtraEditors.LabelControl();
this.txtPlinea4 = new DevExpress.XtraEditors.TextEdit();
this.lblP3 = new DevExpress.XtraEditors.LabelControl();
this.lblP2 = new DevExpress.XtraEditors.LabelControl();
this.lblP1 = new DevExpress.XtraEditors.LabelControl();
this.lblE3 = new DevExpress.XtraEditors.LabelControl();
this.lblE2 = new DevExpress.XtraEditors.LabelControl();
this.lblE1 = new DevExpress.XtraEditors.LabelControl();
this.txtPlinea3 = new DevExpress.XtraEditors.TextEdit();
this.txtPlinea2 = new DevExpress.XtraEditors.TextEdit();
this.txtPlinea1 = new DevExpress.XtraEditors.TextEdit();
this.lblPieTicket = new DevExpress.XtraEditors.LabelControl();
this.txtElinea3 = new DevExpress.XtraEditors.TextEdit();
this.txtElinea2 = new DevExpress.XtraEditors.TextEdit();
this.txtElinea1 = new DevExpress.XtraEditors.TextEdit();
this.lblEncabezadoTicket = new DevExpress.XtraEditors.LabelControl();
this.chkimpAuditoria = new DevExpress.XtraEditors.CheckEdit();
this.lblNumeroComercio = new DevExpress.XtraEditors.LabelControl();
this.cmbAfiliadoDefecto = new DevExpress.XtraEditors.GridLookUpEdit();
this.bsAfiliados = new System.Windows.Forms.BindingSource();
this.grdAfiliados = new DevExpress.XtraGrid.Views.Grid.GridView();
this.Afiliado = new DevExpress.XtraGrid.Columns.GridColumn();
this.TbpVoucher = new DevExpress.XtraTab.XtraTabPage();
this.chkCorta = new DevExpress.XtraEditors.CheckEdit();
this.imgVoucher = new DevExpress.XtraEditors.Controls.ImageSlider();
this.glkeTipoVoucher = new DevExpress.XtraEditors.GridLookUpEdit();
this.tipoVoucherBindingSource = new System.Windows.Forms.BindingSource();
this.viewVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
this.colOpcion = new DevExpress.XtraGrid.Columns.GridColumn();
this.lblLineasPie = new DevExpress.XtraEditors.LabelControl();
this.spnLineas = new DevExpress.XtraEditors.SpinEdit();
this.lblFormato = new DevExpress.XtraEditors.LabelControl();
((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
this.panelControl1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.chkHabilita.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.TbcGarmevia)).BeginInit();
this.TbcGarmevia.SuspendLayout();
this.TbpGeneral.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.SpnNumero.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtPlinea4.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtPlinea3.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtPlinea2.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtPlinea1.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtElinea3.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtElinea2.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.txtElinea1.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.chkimpAuditoria.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.cmbAfiliadoDefecto.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.bsAfiliados)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.grdAfiliados)).BeginInit();
this.TbpVoucher.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.chkCorta.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.imgVoucher)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.glkeTipoVoucher.Properties)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.tipoVoucherBindingSource)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.viewVouchers)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.spnLineas.Properties)).BeginInit();
this.SuspendLayout();
// 
// ofdSeleccionImagen
// 
this.ofdSeleccionImagen.Filter = "Imagenes|*.jpg;*.png;*.jpeg;*.bmp";
// 
// lblParametrosNoDisponibles
// 
this.lblParametrosNoDisponibles.AutoSize = true;
this.lblParametrosNoDisponibles.Location = new System.Drawing.Point(12, 12);
this.lblParametrosNoDisponibles.Name = "lblParametrosNoDisponibles";
this.lblParametrosNoDisponibles.Size = new System.Drawing.Size(432, 17);
this.lblParametrosNoDisponibles.TabIndex = 0;
this.lblParametrosNoDisponibles.Text = "Esta versión no cuenta con parámetros disponibles para este módulo.";
// 
// panelControl1
// 
this.panelControl1.Controls.Add(this.chkHabilita);
this.panelControl1.Controls.Add(this.lblParametrosNoDisponibles);
this.panelControl1.Location = new System.Drawing.Point(0, 0);
this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.panelControl1.Name = "panelControl1";
this.panelControl1.Size = new System.Drawing.Size(574, 37);
this.panelControl1.TabIndex = 1;
// 
// chkHabilita
// 
this.chkHabilita.Location = new System.Drawing.Point(6, 9);
this.chkHabilita.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.chkHabilita.Name = "chkHabilita";
this.chkHabilita.Properties.Caption = "Valida tarjetas de crédito con Garmevia";
this.chkHabilita.Size = new System.Drawing.Size(539, 20);
this.chkHabilita.TabIndex = 1;
this.chkHabilita.CheckedChanged += new System.EventHandler(this.chkHabilita_CheckedChanged);
// 
// TbcGarmevia
// 
this.TbcGarmevia.Location = new System.Drawing.Point(0, 39);
this.TbcGarmevia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.TbcGarmevia.Name = "TbcGarmevia";
this.TbcGarmevia.SelectedTabPage = this.TbpGeneral;
this.TbcGarmevia.Size = new System.Drawing.Size(574, 390);
this.TbcGarmevia.TabIndex = 2;
this.TbcGarmevia.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
this.TbpGeneral,
this.TbpVoucher});
// 
// TbpGeneral
// 
this.TbpGeneral.Controls.Add(this.labelControl1);
this.TbpGeneral.Controls.Add(this.SpnNumero);
this.TbpGeneral.Controls.Add(this.lblP4);
this.TbpGeneral.Controls.Add(this.txtPlinea4);
this.TbpGeneral.Controls.Add(this.lblP3);
this.TbpGeneral.Controls.Add(this.lblP2);
this.TbpGeneral.Controls.Add(this.lblP1);
this.TbpGeneral.Controls.Add(this.lblE3);
this.TbpGeneral.Controls.Add(this.lblE2);
this.TbpGeneral.Controls.Add(this.lblE1);
this.TbpGeneral.Controls.Add(this.txtPlinea3);
this.TbpGeneral.Controls.Add(this.txtPlinea2);
this.TbpGeneral.Controls.Add(this.txtPlinea1);
this.TbpGeneral.Controls.Add(this.lblPieTicket);
this.TbpGeneral.Controls.Add(this.txtElinea3);
this.TbpGeneral.Controls.Add(this.txtElinea2);
this.TbpGeneral.Controls.Add(this.txtElinea1);
this.TbpGeneral.Controls.Add(this.lblEncabezadoTicket);
this.TbpGeneral.Controls.Add(this.chkimpAuditoria);
this.TbpGeneral.Controls.Add(this.lblNumeroComercio);
this.TbpGeneral.Controls.Add(this.cmbAfiliadoDefecto);
this.TbpGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.TbpGeneral.Name = "TbpGeneral";
this.TbpGeneral.Size = new System.Drawing.Size(567, 356);
this.TbpGeneral.Text = "General";
this.TbpGeneral.Paint += new System.Windows.Forms.PaintEventHandler(this.TbpGeneral_Paint);
// 
// labelControl1
// 
this.labelControl1.Location = new System.Drawing.Point(298, 17);
this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.labelControl1.Name = "labelControl1";
this.labelControl1.Size = new System.Drawing.Size(111, 16);
this.labelControl1.TabIndex = 20;
this.labelControl1.Text = "Afiliado por defecto";
// 
// SpnNumero
// 
this.SpnNumero.EditValue = new decimal(new int[] {
0,
0,
0,
0});
this.SpnNumero.Location = new System.Drawing.Point(145, 14);
this.SpnNumero.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.SpnNumero.Name = "SpnNumero";
this.SpnNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.SpnNumero.Properties.Mask.EditMask = "\\d{0,20}";
this.SpnNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
this.SpnNumero.Size = new System.Drawing.Size(117, 22);
this.SpnNumero.TabIndex = 2;
// 
// lblP4
// 
this.lblP4.Location = new System.Drawing.Point(96, 330);
this.lblP4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblP4.Name = "lblP4";
this.lblP4.Size = new System.Drawing.Size(41, 16);
this.lblP4.TabIndex = 19;
this.lblP4.Text = "Linea 4";
// 
// txtPlinea4
// 
this.txtPlinea4.Location = new System.Drawing.Point(145, 326);
this.txtPlinea4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.txtPlinea4.Name = "txtPlinea4";
this.txtPlinea4.Properties.MaxLength = 40;
this.txtPlinea4.Size = new System.Drawing.Size(308, 22);
this.txtPlinea4.TabIndex = 18;
// 
// lblP3
// 
this.lblP3.Location = new System.Drawing.Point(96, 298);
this.lblP3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblP3.Name = "lblP3";
this.lblP3.Size = new System.Drawing.Size(41, 16);
this.lblP3.TabIndex = 17;
this.lblP3.Text = "Linea 3";
// 
// lblP2
// 
this.lblP2.Location = new System.Drawing.Point(96, 266);
this.lblP2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblP2.Name = "lblP2";
this.lblP2.Size = new System.Drawing.Size(41, 16);
this.lblP2.TabIndex = 16;
this.lblP2.Text = "Linea 2";
// 
// lblP1
// 
this.lblP1.Location = new System.Drawing.Point(96, 234);
this.lblP1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblP1.Name = "lblP1";
this.lblP1.Size = new System.Drawing.Size(41, 16);
this.lblP1.TabIndex = 15;
this.lblP1.Text = "Linea 1";
// 
// lblE3
// 
this.lblE3.Location = new System.Drawing.Point(96, 183);
this.lblE3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblE3.Name = "lblE3";
this.lblE3.Size = new System.Drawing.Size(41, 16);
this.lblE3.TabIndex = 14;
this.lblE3.Text = "Linea 3";
// 
// lblE2
// 
this.lblE2.Location = new System.Drawing.Point(96, 151);
this.lblE2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblE2.Name = "lblE2";
this.lblE2.Size = new System.Drawing.Size(41, 16);
this.lblE2.TabIndex = 13;
this.lblE2.Text = "Linea 2";
// 
// lblE1
// 
this.lblE1.Location = new System.Drawing.Point(96, 119);
this.lblE1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblE1.Name = "lblE1";
this.lblE1.Size = new System.Drawing.Size(41, 16);
this.lblE1.TabIndex = 12;
this.lblE1.Text = "Linea 1";
this.lblE1.Click += new System.EventHandler(this.labelControl3_Click);
// 
// txtPlinea3
// 
this.txtPlinea3.Location = new System.Drawing.Point(145, 294);
this.txtPlinea3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.txtPlinea3.Name = "txtPlinea3";
this.txtPlinea3.Properties.MaxLength = 40;
this.txtPlinea3.Size = new System.Drawing.Size(308, 22);
this.txtPlinea3.TabIndex = 11;
// 
// txtPlinea2
// 
this.txtPlinea2.Location = new System.Drawing.Point(145, 262);
this.txtPlinea2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.txtPlinea2.Name = "txtPlinea2";
this.txtPlinea2.Properties.MaxLength = 40;
this.txtPlinea2.Size = new System.Drawing.Size(308, 22);
this.txtPlinea2.TabIndex = 10;
// 
// txtPlinea1
// 
this.txtPlinea1.Location = new System.Drawing.Point(145, 230);
this.txtPlinea1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.txtPlinea1.Name = "txtPlinea1";
this.txtPlinea1.Properties.MaxLength = 40;
this.txtPlinea1.Size = new System.Drawing.Size(308, 22);
this.txtPlinea1.TabIndex = 9;
// 
// lblPieTicket
// 
this.lblPieTicket.Location = new System.Drawing.Point(14, 212);
this.lblPieTicket.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblPieTicket.Name = "lblPieTicket";
this.lblPieTicket.Size = new System.Drawing.Size(73, 16);
this.lblPieTicket.TabIndex = 8;
this.lblPieTicket.Text = "Pie de Ticket";
// 
// txtElinea3
// 
this.txtElinea3.Location = new System.Drawing.Point(145, 180);
this.txtElinea3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.txtElinea3.Name = "txtElinea3";
this.txtElinea3.Properties.MaxLength = 40;
this.txtElinea3.Size = new System.Drawing.Size(308, 22);
this.txtElinea3.TabIndex = 7;
// 
// txtElinea2
// 
this.txtElinea2.Location = new System.Drawing.Point(145, 148);
this.txtElinea2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.txtElinea2.Name = "txtElinea2";
this.txtElinea2.Properties.MaxLength = 40;
this.txtElinea2.Size = new System.Drawing.Size(308, 22);
this.txtElinea2.TabIndex = 6;
// 
// txtElinea1
// 
this.txtElinea1.Location = new System.Drawing.Point(145, 116);
this.txtElinea1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.txtElinea1.Name = "txtElinea1";
this.txtElinea1.Properties.MaxLength = 40;
this.txtElinea1.Size = new System.Drawing.Size(308, 22);
this.txtElinea1.TabIndex = 5;
// 
// lblEncabezadoTicket
// 
this.lblEncabezadoTicket.Location = new System.Drawing.Point(14, 92);
this.lblEncabezadoTicket.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblEncabezadoTicket.Name = "lblEncabezadoTicket";
this.lblEncabezadoTicket.Size = new System.Drawing.Size(124, 16);
this.lblEncabezadoTicket.TabIndex = 4;
this.lblEncabezadoTicket.Text = "Encabezado de Ticket";
// 
// chkimpAuditoria
// 
this.chkimpAuditoria.Location = new System.Drawing.Point(22, 46);
this.chkimpAuditoria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.chkimpAuditoria.Name = "chkimpAuditoria";
this.chkimpAuditoria.Properties.Caption = "Imprime reporte de auditoria de ticket";
this.chkimpAuditoria.Size = new System.Drawing.Size(280, 20);
this.chkimpAuditoria.TabIndex = 4;
// 
// lblNumeroComercio
// 
this.lblNumeroComercio.Location = new System.Drawing.Point(22, 17);
this.lblNumeroComercio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblNumeroComercio.Name = "lblNumeroComercio";
this.lblNumeroComercio.Size = new System.Drawing.Size(119, 16);
this.lblNumeroComercio.TabIndex = 0;
this.lblNumeroComercio.Text = "Numero de comercio";
// 
// cmbAfiliadoDefecto
// 
this.cmbAfiliadoDefecto.EditValue = new decimal(new int[] {
0,
0,
0,
0});
this.cmbAfiliadoDefecto.Location = new System.Drawing.Point(415, 14);
this.cmbAfiliadoDefecto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.cmbAfiliadoDefecto.Name = "cmbAfiliadoDefecto";
this.cmbAfiliadoDefecto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.cmbAfiliadoDefecto.Properties.DataSource = this.bsAfiliados;
this.cmbAfiliadoDefecto.Properties.DisplayMember = "caf_nombre_nbr";
this.cmbAfiliadoDefecto.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
this.cmbAfiliadoDefecto.Properties.NullText = "";
this.cmbAfiliadoDefecto.Properties.PopupSizeable = false;
this.cmbAfiliadoDefecto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
this.cmbAfiliadoDefecto.Properties.ValueMember = "caf_id_idt";
this.cmbAfiliadoDefecto.Properties.View = this.grdAfiliados;
this.cmbAfiliadoDefecto.Size = new System.Drawing.Size(117, 22);
this.cmbAfiliadoDefecto.TabIndex = 21;
// 
// bsAfiliados
// 
this.bsAfiliados.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_afiliado);
// 
// grdAfiliados
// 
this.grdAfiliados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
this.Afiliado});
this.grdAfiliados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
this.grdAfiliados.Name = "grdAfiliados";
this.grdAfiliados.OptionsSelection.EnableAppearanceFocusedCell = false;
this.grdAfiliados.OptionsView.ShowGroupPanel = false;
this.grdAfiliados.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Afiliado, DevExpress.Data.ColumnSortOrder.Ascending)});
// 
// Afiliado
// 
this.Afiliado.Caption = "Afiliado";
this.Afiliado.FieldName = "caf_nombre_nbr";
this.Afiliado.Name = "Afiliado";
this.Afiliado.OptionsFilter.AllowFilter = false;
this.Afiliado.Visible = true;
this.Afiliado.VisibleIndex = 0;
// 
// TbpVoucher
// 
this.TbpVoucher.Appearance.PageClient.BackColor = System.Drawing.Color.Maroon;
this.TbpVoucher.Appearance.PageClient.Options.UseBackColor = true;
this.TbpVoucher.Controls.Add(this.chkCorta);
this.TbpVoucher.Controls.Add(this.imgVoucher);
this.TbpVoucher.Controls.Add(this.glkeTipoVoucher);
this.TbpVoucher.Controls.Add(this.lblLineasPie);
this.TbpVoucher.Controls.Add(this.spnLineas);
this.TbpVoucher.Controls.Add(this.lblFormato);
this.TbpVoucher.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.TbpVoucher.Name = "TbpVoucher";
this.TbpVoucher.Size = new System.Drawing.Size(567, 356);
this.TbpVoucher.Text = "Impresión de Voucher";
// 
// chkCorta
// 
this.chkCorta.Location = new System.Drawing.Point(120, 330);
this.chkCorta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.chkCorta.Name = "chkCorta";
this.chkCorta.Properties.Caption = "Corta papel";
this.chkCorta.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
this.chkCorta.Size = new System.Drawing.Size(96, 20);
this.chkCorta.TabIndex = 30;
// 
// imgVoucher
// 
this.imgVoucher.CurrentImageIndex = 0;
this.imgVoucher.Images.Add(((System.Drawing.Image)(resources.GetObject("imgVoucher.Images"))));
this.imgVoucher.Images.Add(((System.Drawing.Image)(resources.GetObject("imgVoucher.Images1"))));
this.imgVoucher.Images.Add(((System.Drawing.Image)(resources.GetObject("imgVoucher.Images2"))));
this.imgVoucher.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
this.imgVoucher.Location = new System.Drawing.Point(152, 36);
this.imgVoucher.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.imgVoucher.Name = "imgVoucher";
this.imgVoucher.Size = new System.Drawing.Size(222, 255);
this.imgVoucher.TabIndex = 23;
this.imgVoucher.Text = "imageSlider1";
this.imgVoucher.UseDisabledStatePainter = true;
this.imgVoucher.CurrentImageIndexChanged += new DevExpress.XtraEditors.Controls.ImageSliderCurrentImageIndexChangedEventHandler(this.imgVoucher_CurrentImageIndexChanged);
// 
// glkeTipoVoucher
// 
this.glkeTipoVoucher.Location = new System.Drawing.Point(152, 6);
this.glkeTipoVoucher.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.glkeTipoVoucher.Name = "glkeTipoVoucher";
this.glkeTipoVoucher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.glkeTipoVoucher.Properties.DataSource = this.tipoVoucherBindingSource;
this.glkeTipoVoucher.Properties.DisplayMember = "Tipo";
this.glkeTipoVoucher.Properties.NullText = "";
this.glkeTipoVoucher.Properties.ValueMember = "Valor";
this.glkeTipoVoucher.Properties.View = this.viewVouchers;
this.glkeTipoVoucher.Size = new System.Drawing.Size(117, 22);
this.glkeTipoVoucher.TabIndex = 20;
this.glkeTipoVoucher.EditValueChanged += new System.EventHandler(this.glkeTipoVoucher_EditValueChanged);
// 
// tipoVoucherBindingSource
// 
this.tipoVoucherBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.TipoVoucher);
// 
// viewVouchers
// 
this.viewVouchers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
this.colOpcion});
this.viewVouchers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
this.viewVouchers.Name = "viewVouchers";
this.viewVouchers.OptionsMenu.EnableGroupPanelMenu = false;
this.viewVouchers.OptionsSelection.EnableAppearanceFocusedCell = false;
this.viewVouchers.OptionsView.ShowColumnHeaders = false;
this.viewVouchers.OptionsView.ShowGroupPanel = false;
// 
// colOpcion
// 
this.colOpcion.FieldName = "Tipo";
this.colOpcion.Name = "colOpcion";
this.colOpcion.OptionsColumn.AllowEdit = false;
this.colOpcion.OptionsColumn.AllowMove = false;
this.colOpcion.OptionsColumn.ShowCaption = false;
this.colOpcion.OptionsFilter.AllowFilter = false;
this.colOpcion.Visible = true;
this.colOpcion.VisibleIndex = 0;
// 
// lblLineasPie
// 
this.lblLineasPie.Location = new System.Drawing.Point(12, 302);
this.lblLineasPie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblLineasPie.Name = "lblLineasPie";
this.lblLineasPie.Size = new System.Drawing.Size(138, 16);
this.lblLineasPie.TabIndex = 5;
this.lblLineasPie.Text = "cantidad de lineas al pie";
this.lblLineasPie.Click += new System.EventHandler(this.labelControl2_Click);
// 
// spnLineas
// 
this.spnLineas.EditValue = new decimal(new int[] {
0,
0,
0,
0});
this.spnLineas.Location = new System.Drawing.Point(152, 298);
this.spnLineas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.spnLineas.Name = "spnLineas";
this.spnLineas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
this.spnLineas.Properties.Mask.EditMask = "\\d{0,4}";
this.spnLineas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
this.spnLineas.Properties.MaxValue = new decimal(new int[] {
9999,
0,
0,
0});
this.spnLineas.Size = new System.Drawing.Size(64, 22);
this.spnLineas.TabIndex = 27;
// 
// lblFormato
// 
this.lblFormato.Location = new System.Drawing.Point(24, 10);
this.lblFormato.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.lblFormato.Name = "lblFormato";
this.lblFormato.Size = new System.Drawing.Size(126, 16);
this.lblFormato.TabIndex = 1;
this.lblFormato.Text = "Formato de impresión";
// 
// Garmevia
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(574, 431);
this.Controls.Add(this.TbcGarmevia);
this.Controls.Add(this.panelControl1);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.Name = "Garmevia";
this.Text = "Personalizacion";
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Garmevia_FormClosing);
this.Leave += new System.EventHandler(this.Garmevia_Leave);
((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
this.panelControl1.ResumeLayout(false);
this.panelControl1.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.chkHabilita.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.TbcGarmevia)).EndInit();
this.TbcGarmevia.ResumeLayout(false);
this.TbpGeneral.ResumeLayout(false);
this.TbpGeneral.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.SpnNumero.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtPlinea4.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtPlinea3.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtPlinea2.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtPlinea1.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtElinea3.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtElinea2.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.txtElinea1.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.chkimpAuditoria.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.cmbAfiliadoDefecto.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.bsAfiliados)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.grdAfiliados)).EndInit();
this.TbpVoucher.ResumeLayout(false);
this.TbpVoucher.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.chkCorta.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.imgVoucher)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.glkeTipoVoucher.Properties)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.tipoVoucherBindingSource)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.viewVouchers)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.spnLineas.Properties)).EndInit();
this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdSeleccionImagen;
        private System.Windows.Forms.Label lblParametrosNoDisponibles;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkHabilita;
        private DevExpress.XtraTab.XtraTabControl TbcGarmevia;
        private DevExpress.XtraTab.XtraTabPage TbpGeneral;
        private DevExpress.XtraTab.XtraTabPage TbpVoucher;
        private DevExpress.XtraEditors.LabelControl lblP3;
        private DevExpress.XtraEditors.LabelControl lblP2;
        private DevExpress.XtraEditors.LabelControl lblP1;
        private DevExpress.XtraEditors.LabelControl lblE3;
        private DevExpress.XtraEditors.LabelControl lblE2;
        private DevExpress.XtraEditors.LabelControl lblE1;
        private DevExpress.XtraEditors.TextEdit txtPlinea3;
        private DevExpress.XtraEditors.TextEdit txtPlinea2;
        private DevExpress.XtraEditors.TextEdit txtPlinea1;
        private DevExpress.XtraEditors.LabelControl lblPieTicket;
        private DevExpress.XtraEditors.TextEdit txtElinea3;
        private DevExpress.XtraEditors.TextEdit txtElinea2;
        private DevExpress.XtraEditors.TextEdit txtElinea1;
        private DevExpress.XtraEditors.LabelControl lblEncabezadoTicket;
        private DevExpress.XtraEditors.CheckEdit chkimpAuditoria;
        private DevExpress.XtraEditors.LabelControl lblNumeroComercio;
        private DevExpress.XtraEditors.LabelControl lblP4;
        private DevExpress.XtraEditors.TextEdit txtPlinea4;
        private DevExpress.XtraEditors.SpinEdit SpnNumero;
        private DevExpress.XtraEditors.LabelControl lblFormato;
        private DevExpress.XtraEditors.GridLookUpEdit glkeTipoVoucher;
        private DevExpress.XtraGrid.Views.Grid.GridView viewVouchers;
        private DevExpress.XtraEditors.LabelControl lblLineasPie;
        private DevExpress.XtraEditors.SpinEdit spnLineas;
        private System.Windows.Forms.BindingSource tipoVoucherBindingSource;
        private DevExpress.XtraEditors.Controls.ImageSlider imgVoucher;
        private DevExpress.XtraEditors.CheckEdit chkCorta;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsAfiliados;
        private DevExpress.XtraEditors.GridLookUpEdit cmbAfiliadoDefecto;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAfiliados;
        private DevExpress.XtraGrid.Columns.GridColumn Afiliado;
    }
}
