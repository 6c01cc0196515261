namespace PuntoVentas.UI
{
    partial class FrmMiNegocio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ofdSeleccionImagen = new System.Windows.Forms.OpenFileDialog();
            this.pnlContenedor = new DevExpress.XtraEditors.PanelControl();
            this.grpCasa = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtActividadEconomica = new DevExpress.XtraEditors.TextEdit();
            this.edtCodigoCM = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoCM = new DevExpress.XtraEditors.LabelControl();
            this.edtNombreCM = new DevExpress.XtraEditors.TextEdit();
            this.lblNombreCM = new DevExpress.XtraEditors.LabelControl();
            this.grpDireccion = new DevExpress.XtraEditors.GroupControl();
            this.memDirecion = new DevExpress.XtraEditors.MemoEdit();
            this.lblDireccion = new DevExpress.XtraEditors.LabelControl();
            this.grpWeb = new DevExpress.XtraEditors.GroupControl();
            this.edtSitioWeb = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.imgImagenNegocio = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.btnBorrarLogotipo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarLogotipo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbRegimen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCedulaJuridica = new DevExpress.XtraEditors.TextEdit();
            this.edtNombreNegocio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDesbloquearConfiguracion = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.conconfiguracionFEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenedor)).BeginInit();
            this.pnlContenedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCasa)).BeginInit();
            this.grpCasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtActividadEconomica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDireccion)).BeginInit();
            this.grpDireccion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memDirecion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWeb)).BeginInit();
            this.grpWeb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSitioWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagenNegocio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegimen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCedulaJuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreNegocio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conconfiguracionFEBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ofdSeleccionImagen
            // 
            this.ofdSeleccionImagen.Filter = "Imagenes|*.jpg;*.png;*.jpeg;*.bmp";
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenedor.Controls.Add(this.grpCasa);
            this.pnlContenedor.Controls.Add(this.grpDireccion);
            this.pnlContenedor.Controls.Add(this.grpWeb);
            this.pnlContenedor.Controls.Add(this.imgImagenNegocio);
            this.pnlContenedor.Controls.Add(this.btnBorrarLogotipo);
            this.pnlContenedor.Controls.Add(this.btnAgregarLogotipo);
            this.pnlContenedor.Controls.Add(this.cmbRegimen);
            this.pnlContenedor.Controls.Add(this.edtCedulaJuridica);
            this.pnlContenedor.Controls.Add(this.edtNombreNegocio);
            this.pnlContenedor.Controls.Add(this.labelControl5);
            this.pnlContenedor.Controls.Add(this.labelControl2);
            this.pnlContenedor.Controls.Add(this.labelControl1);
            this.pnlContenedor.Location = new System.Drawing.Point(0, 79);
            this.pnlContenedor.Margin = new System.Windows.Forms.Padding(20);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Size = new System.Drawing.Size(660, 299);
            this.pnlContenedor.TabIndex = 15;
            // 
            // grpCasa
            // 
            this.grpCasa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpCasa.Controls.Add(this.labelControl6);
            this.grpCasa.Controls.Add(this.edtActividadEconomica);
            this.grpCasa.Controls.Add(this.edtCodigoCM);
            this.grpCasa.Controls.Add(this.lblCodigoCM);
            this.grpCasa.Controls.Add(this.edtNombreCM);
            this.grpCasa.Controls.Add(this.lblNombreCM);
            this.grpCasa.Location = new System.Drawing.Point(3, 130);
            this.grpCasa.Name = "grpCasa";
            this.grpCasa.Size = new System.Drawing.Size(458, 101);
            this.grpCasa.TabIndex = 33;
            this.grpCasa.Text = "groupControl2";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(168, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(158, 13);
            this.labelControl6.TabIndex = 36;
            this.labelControl6.Text = "Código de la actividad económica";
            // 
            // edtActividadEconomica
            // 
            this.edtActividadEconomica.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.conconfiguracionFEBindingSource, "cfe_actividad_economica", true));
            this.edtActividadEconomica.Location = new System.Drawing.Point(333, 56);
            this.edtActividadEconomica.Name = "edtActividadEconomica";
            this.edtActividadEconomica.Properties.Mask.EditMask = "[0-9]{6}";
            this.edtActividadEconomica.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.edtActividadEconomica.Properties.Mask.PlaceHolder = '0';
            this.edtActividadEconomica.Size = new System.Drawing.Size(112, 20);
            this.edtActividadEconomica.TabIndex = 35;
            // 
            // edtCodigoCM
            // 
            this.edtCodigoCM.Location = new System.Drawing.Point(114, 2);
            this.edtCodigoCM.Margin = new System.Windows.Forms.Padding(2);
            this.edtCodigoCM.Name = "edtCodigoCM";
            this.edtCodigoCM.Properties.Mask.EditMask = "\\d\\d\\d";
            this.edtCodigoCM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtCodigoCM.Properties.Mask.ShowPlaceHolders = false;
            this.edtCodigoCM.Properties.MaxLength = 150;
            this.edtCodigoCM.Size = new System.Drawing.Size(331, 20);
            this.edtCodigoCM.TabIndex = 29;
            this.edtCodigoCM.ToolTip = "Dirección web para acceder a la página del negocio";
            // 
            // lblCodigoCM
            // 
            this.lblCodigoCM.Location = new System.Drawing.Point(8, 6);
            this.lblCodigoCM.Name = "lblCodigoCM";
            this.lblCodigoCM.Size = new System.Drawing.Size(92, 13);
            this.lblCodigoCM.TabIndex = 28;
            this.lblCodigoCM.Text = "Codigo Casa Matriz";
            // 
            // edtNombreCM
            // 
            this.edtNombreCM.Location = new System.Drawing.Point(114, 31);
            this.edtNombreCM.Margin = new System.Windows.Forms.Padding(2);
            this.edtNombreCM.Name = "edtNombreCM";
            this.edtNombreCM.Properties.Mask.ShowPlaceHolders = false;
            this.edtNombreCM.Properties.MaxLength = 150;
            this.edtNombreCM.Size = new System.Drawing.Size(331, 20);
            this.edtNombreCM.TabIndex = 31;
            this.edtNombreCM.ToolTip = "Dirección web para acceder a la página del negocio";
            // 
            // lblNombreCM
            // 
            this.lblNombreCM.Location = new System.Drawing.Point(4, 34);
            this.lblNombreCM.Name = "lblNombreCM";
            this.lblNombreCM.Size = new System.Drawing.Size(96, 13);
            this.lblNombreCM.TabIndex = 30;
            this.lblNombreCM.Text = "Nombre Casa Matriz";
            // 
            // grpDireccion
            // 
            this.grpDireccion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpDireccion.Controls.Add(this.memDirecion);
            this.grpDireccion.Controls.Add(this.lblDireccion);
            this.grpDireccion.Location = new System.Drawing.Point(5, 103);
            this.grpDireccion.Margin = new System.Windows.Forms.Padding(5);
            this.grpDireccion.Name = "grpDireccion";
            this.grpDireccion.Size = new System.Drawing.Size(458, 95);
            this.grpDireccion.TabIndex = 34;
            this.grpDireccion.Text = "groupControl3";
            // 
            // memDirecion
            // 
            this.memDirecion.Location = new System.Drawing.Point(112, 4);
            this.memDirecion.Name = "memDirecion";
            this.memDirecion.Properties.MaxLength = 300;
            this.memDirecion.Size = new System.Drawing.Size(331, 89);
            this.memDirecion.TabIndex = 30;
            // 
            // lblDireccion
            // 
            this.lblDireccion.Location = new System.Drawing.Point(58, 5);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(43, 13);
            this.lblDireccion.TabIndex = 29;
            this.lblDireccion.Text = "Dirección";
            // 
            // grpWeb
            // 
            this.grpWeb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpWeb.Controls.Add(this.edtSitioWeb);
            this.grpWeb.Controls.Add(this.labelControl3);
            this.grpWeb.Controls.Add(this.labelControl4);
            this.grpWeb.Controls.Add(this.edtEmail);
            this.grpWeb.Location = new System.Drawing.Point(55, 66);
            this.grpWeb.Name = "grpWeb";
            this.grpWeb.Size = new System.Drawing.Size(406, 58);
            this.grpWeb.TabIndex = 32;
            this.grpWeb.Text = "groupControl1";
            // 
            // edtSitioWeb
            // 
            this.edtSitioWeb.Location = new System.Drawing.Point(61, 36);
            this.edtSitioWeb.Margin = new System.Windows.Forms.Padding(2);
            this.edtSitioWeb.Name = "edtSitioWeb";
            this.edtSitioWeb.Properties.Mask.EditMask = @"[-a-zA-Z0-9@:%._\+~#/=]{2,256}\.[a-z]{2,6}([-a-zA-Z0-9@:%_\+.~#?&//=]*) ";
            this.edtSitioWeb.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtSitioWeb.Properties.Mask.ShowPlaceHolders = false;
            this.edtSitioWeb.Properties.MaxLength = 150;
            this.edtSitioWeb.Size = new System.Drawing.Size(332, 20);
            this.edtSitioWeb.TabIndex = 23;
            this.edtSitioWeb.ToolTip = "Dirección web para acceder a la página del negocio";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 8);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "E-mail";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 39);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "Sitio web";
            // 
            // edtEmail
            // 
            this.edtEmail.Location = new System.Drawing.Point(62, 5);
            this.edtEmail.Margin = new System.Windows.Forms.Padding(2);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.Mask.EditMask = "[a-zA-Z0-9\\.]+@[a-zA-Z0-9]+(\\-)?[a-zA-Z0-9]+(\\.)?[a-zA-Z0-9]{2,6}?\\.[a-zA-Z]{2" +
    ",6}";
            this.edtEmail.Properties.Mask.ShowPlaceHolders = false;
            this.edtEmail.Properties.MaxLength = 150;
            this.edtEmail.Size = new System.Drawing.Size(331, 20);
            this.edtEmail.TabIndex = 21;
            this.edtEmail.ToolTip = "Correo electrónico del negocio";
            // 
            // imgImagenNegocio
            // 
            this.imgImagenNegocio.CurrentImageIndex = -1;
            this.imgImagenNegocio.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.imgImagenNegocio.Location = new System.Drawing.Point(467, 11);
            this.imgImagenNegocio.Name = "imgImagenNegocio";
            this.imgImagenNegocio.Size = new System.Drawing.Size(161, 110);
            this.imgImagenNegocio.TabIndex = 27;
            this.imgImagenNegocio.Text = "imageSlider1";
            this.imgImagenNegocio.UseDisabledStatePainter = true;
            // 
            // btnBorrarLogotipo
            // 
            this.btnBorrarLogotipo.Image = global::PuntoVentas.Properties.Resources._40_EliminarRegistro;
            this.btnBorrarLogotipo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBorrarLogotipo.Location = new System.Drawing.Point(555, 126);
            this.btnBorrarLogotipo.Margin = new System.Windows.Forms.Padding(2);
            this.btnBorrarLogotipo.Name = "btnBorrarLogotipo";
            this.btnBorrarLogotipo.Size = new System.Drawing.Size(20, 20);
            this.btnBorrarLogotipo.TabIndex = 26;
            this.btnBorrarLogotipo.ToolTip = "Borrar el logotipo del sistema";
            this.btnBorrarLogotipo.Click += new System.EventHandler(this.btnBorrarLogotipo_Click);
            // 
            // btnAgregarLogotipo
            // 
            this.btnAgregarLogotipo.Image = global::PuntoVentas.Properties.Resources._07_Agregar;
            this.btnAgregarLogotipo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarLogotipo.Location = new System.Drawing.Point(518, 126);
            this.btnAgregarLogotipo.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarLogotipo.Name = "btnAgregarLogotipo";
            this.btnAgregarLogotipo.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarLogotipo.TabIndex = 25;
            this.btnAgregarLogotipo.ToolTip = "Insertar el logotipo del negocio al sistema";
            this.btnAgregarLogotipo.Click += new System.EventHandler(this.btnAgregarLogotipo_Click);
            // 
            // cmbRegimen
            // 
            this.cmbRegimen.EditValue = "Tradicional";
            this.cmbRegimen.Location = new System.Drawing.Point(336, 41);
            this.cmbRegimen.Margin = new System.Windows.Forms.Padding(2);
            this.cmbRegimen.Name = "cmbRegimen";
            this.cmbRegimen.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.cmbRegimen.Properties.Appearance.Options.UseBackColor = true;
            this.cmbRegimen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbRegimen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRegimen.Properties.DropDownRows = 2;
            this.cmbRegimen.Properties.Items.AddRange(new object[] {
            "Tradicional",
            "Simplificado"});
            this.cmbRegimen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRegimen.Size = new System.Drawing.Size(112, 20);
            this.cmbRegimen.TabIndex = 19;
            this.cmbRegimen.ToolTip = "Régimen de trabajo para el pago de impuestos";
            // 
            // edtCedulaJuridica
            // 
            this.edtCedulaJuridica.Location = new System.Drawing.Point(117, 42);
            this.edtCedulaJuridica.Margin = new System.Windows.Forms.Padding(2);
            this.edtCedulaJuridica.Name = "edtCedulaJuridica";
            this.edtCedulaJuridica.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.edtCedulaJuridica.Properties.Appearance.Options.UseBackColor = true;
            this.edtCedulaJuridica.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCedulaJuridica.Properties.MaxLength = 15;
            this.edtCedulaJuridica.Size = new System.Drawing.Size(155, 20);
            this.edtCedulaJuridica.TabIndex = 17;
            this.edtCedulaJuridica.ToolTip = "Cédula de identificación a nivel legal";
            // 
            // edtNombreNegocio
            // 
            this.edtNombreNegocio.Location = new System.Drawing.Point(117, 13);
            this.edtNombreNegocio.Margin = new System.Windows.Forms.Padding(2);
            this.edtNombreNegocio.Name = "edtNombreNegocio";
            this.edtNombreNegocio.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.edtNombreNegocio.Properties.Appearance.Options.UseBackColor = true;
            this.edtNombreNegocio.Properties.MaxLength = 150;
            this.edtNombreNegocio.Size = new System.Drawing.Size(331, 20);
            this.edtNombreNegocio.TabIndex = 15;
            this.edtNombreNegocio.ToolTip = "Nombre del negocio";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(288, 43);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Régimen";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 44);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Cédula jurídica";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(67, 17);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Nombre";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDesbloquearConfiguracion);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(660, 74);
            this.panelControl1.TabIndex = 13;
            // 
            // btnDesbloquearConfiguracion
            // 
            this.btnDesbloquearConfiguracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesbloquearConfiguracion.Image = global::PuntoVentas.Properties.Resources._09_Bloquear;
            this.btnDesbloquearConfiguracion.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDesbloquearConfiguracion.Location = new System.Drawing.Point(328, 11);
            this.btnDesbloquearConfiguracion.Margin = new System.Windows.Forms.Padding(2);
            this.btnDesbloquearConfiguracion.Name = "btnDesbloquearConfiguracion";
            this.btnDesbloquearConfiguracion.Size = new System.Drawing.Size(70, 54);
            this.btnDesbloquearConfiguracion.TabIndex = 8;
            this.btnDesbloquearConfiguracion.Click += new System.EventHandler(this.btnDesbloquearConfiguracion_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(402, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 7;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // conconfiguracionFEBindingSource
            // 
            this.conconfiguracionFEBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_configuracion_FE);
            // 
            // FrmMiNegocio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 380);
            this.Controls.Add(this.pnlContenedor);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmMiNegocio";
            this.Text = "Mi Negocio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMiNegocio_FormClosing);
            this.Shown += new System.EventHandler(this.FrmMiNegocio_Shown);
            this.Resize += new System.EventHandler(this.FrmMiNegocio_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenedor)).EndInit();
            this.pnlContenedor.ResumeLayout(false);
            this.pnlContenedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCasa)).EndInit();
            this.grpCasa.ResumeLayout(false);
            this.grpCasa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtActividadEconomica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoCM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreCM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDireccion)).EndInit();
            this.grpDireccion.ResumeLayout(false);
            this.grpDireccion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memDirecion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWeb)).EndInit();
            this.grpWeb.ResumeLayout(false);
            this.grpWeb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSitioWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagenNegocio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegimen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCedulaJuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreNegocio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.conconfiguracionFEBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdSeleccionImagen;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnDesbloquearConfiguracion;
        private DevExpress.XtraEditors.PanelControl pnlContenedor;
        private DevExpress.XtraEditors.Controls.ImageSlider imgImagenNegocio;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnBorrarLogotipo;
        private DevExpress.XtraEditors.SimpleButton btnAgregarLogotipo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRegimen;
        private DevExpress.XtraEditors.TextEdit edtEmail;
        private DevExpress.XtraEditors.TextEdit edtCedulaJuridica;
        private DevExpress.XtraEditors.TextEdit edtSitioWeb;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtNombreNegocio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtNombreCM;
        private DevExpress.XtraEditors.LabelControl lblNombreCM;
        private DevExpress.XtraEditors.TextEdit edtCodigoCM;
        private DevExpress.XtraEditors.LabelControl lblCodigoCM;
        private DevExpress.XtraEditors.GroupControl grpCasa;
        private DevExpress.XtraEditors.GroupControl grpDireccion;
        private DevExpress.XtraEditors.MemoEdit memDirecion;
        private DevExpress.XtraEditors.LabelControl lblDireccion;
        private DevExpress.XtraEditors.GroupControl grpWeb;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtActividadEconomica;
        private System.Windows.Forms.BindingSource conconfiguracionFEBindingSource;
    }
}
