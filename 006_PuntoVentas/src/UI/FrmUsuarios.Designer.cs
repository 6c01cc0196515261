namespace PuntoVentas.UI
{
    partial class FrmUsuarios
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDesbloquearConfiguracion = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.ofdSeleccionImagen = new System.Windows.Forms.OpenFileDialog();
            this.segusuariocomunicacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partipocomunicacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblVendedor = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.glkVendedor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.facvendedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewVendedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPerfilTienda = new DevExpress.XtraGrid.GridControl();
            this.segperfilusuariotiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewPefilTienda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreTienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNombrePerfil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtComision = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpiarImagen = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregaImagen = new DevExpress.XtraEditors.SimpleButton();
            this.imgImagenUsuario = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.btnAgregarComunicacion = new DevExpress.XtraEditors.SimpleButton();
            this.gridComunicaciones = new DevExpress.XtraGrid.GridControl();
            this.gridViewComunicaciones = new PuntoVentas.Common.UI.ColorCellGridView();
            this.gridColumnComunicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbmTipoComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.grdComunicacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridComunicacionDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.griColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDescripcionComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBorrarComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkEsAdministrador = new DevExpress.XtraEditors.CheckEdit();
            this.chkEsVendedor = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtValidacionPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNombreCompleto = new DevExpress.XtraEditors.TextEdit();
            this.searchBusquedaUsuarios = new DevExpress.XtraEditors.SearchControl();
            this.listUsuarios = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.segusuariocomunicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partipocomunicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVendedor)).BeginInit();
            this.lblVendedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facvendedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfilTienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilusuariotiendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPefilTienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagenUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComunicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmTipoComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcionComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrarComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsAdministrador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidacionPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBusquedaUsuarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            if (!PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                this.panelControl1.Controls.Add(this.btnDesbloquearConfiguracion);
            }
            this.panelControl1.Controls.Add(this.btnAgregarNuevo);
            this.panelControl1.Controls.Add(this.btnEliminar);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(828, 74);
            this.panelControl1.TabIndex = 13;
            // 
            // btnDesbloquearConfiguracion
            // 
            this.btnDesbloquearConfiguracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesbloquearConfiguracion.Image = global::PuntoVentas.Properties.Resources._09_Bloquear;
            this.btnDesbloquearConfiguracion.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDesbloquearConfiguracion.Location = new System.Drawing.Point(573, 11);
            this.btnDesbloquearConfiguracion.Margin = new System.Windows.Forms.Padding(2);
            this.btnDesbloquearConfiguracion.Name = "btnDesbloquearConfiguracion";
            this.btnDesbloquearConfiguracion.Size = new System.Drawing.Size(70, 54);
            this.btnDesbloquearConfiguracion.TabIndex = 16;
            this.btnDesbloquearConfiguracion.Click += new System.EventHandler(this.btnDesbloquearConfiguracion_Click);
            // 
            // btnAgregarNuevo
            // 
            this.btnAgregarNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarNuevo.Image = global::PuntoVentas.Properties.Resources._02_Nuevo;
            this.btnAgregarNuevo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarNuevo.Location = new System.Drawing.Point(647, 11);
            this.btnAgregarNuevo.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarNuevo.Name = "btnAgregarNuevo";
            this.btnAgregarNuevo.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarNuevo.TabIndex = 13;
            this.btnAgregarNuevo.ToolTip = "Crear un nuevo usuario";
            this.btnAgregarNuevo.Click += new System.EventHandler(this.btnAgregarNuevo_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminar.Image = global::PuntoVentas.Properties.Resources._04_Eliminar;
            this.btnEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEliminar.Location = new System.Drawing.Point(763, 11);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(2);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(54, 54);
            this.btnEliminar.TabIndex = 15;
            this.btnEliminar.ToolTip = "Eliminar el usuario del sistema";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(705, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 14;
            this.btnGuardar.ToolTip = "Guardar cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // ofdSeleccionImagen
            // 
            this.ofdSeleccionImagen.Filter = "Imagenes|*.jpg;*.png;*.jpeg;*.bmp";
            // 
            // segusuariocomunicacionBindingSource
            // 
            this.segusuariocomunicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_usuario_comunicacion);
            this.segusuariocomunicacionBindingSource.CurrentChanged += new System.EventHandler(this.segusuariocomunicacionBindingSource_CurrentChanged);
            // 
            // partipocomunicacionBindingSource
            // 
            this.partipocomunicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_tipo_comunicacion);
            // 
            // lblVendedor
            // 
            this.lblVendedor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblVendedor.Controls.Add(this.labelControl6);
            this.lblVendedor.Controls.Add(this.glkVendedor);
            this.lblVendedor.Controls.Add(this.grdPerfilTienda);
            this.lblVendedor.Controls.Add(this.txtComision);
            this.lblVendedor.Controls.Add(this.btnLimpiarImagen);
            this.lblVendedor.Controls.Add(this.btnAgregaImagen);
            this.lblVendedor.Controls.Add(this.imgImagenUsuario);
            this.lblVendedor.Controls.Add(this.btnAgregarComunicacion);
            this.lblVendedor.Controls.Add(this.gridComunicaciones);
            this.lblVendedor.Controls.Add(this.labelControl5);
            this.lblVendedor.Controls.Add(this.chkEsAdministrador);
            this.lblVendedor.Controls.Add(this.chkEsVendedor);
            this.lblVendedor.Controls.Add(this.labelControl4);
            this.lblVendedor.Controls.Add(this.txtValidacionPassword);
            this.lblVendedor.Controls.Add(this.labelControl3);
            this.lblVendedor.Controls.Add(this.txtPassword);
            this.lblVendedor.Controls.Add(this.labelControl2);
            this.lblVendedor.Controls.Add(this.txtUsuario);
            this.lblVendedor.Controls.Add(this.labelControl1);
            this.lblVendedor.Controls.Add(this.txtNombreCompleto);
            this.lblVendedor.Controls.Add(this.searchBusquedaUsuarios);
            this.lblVendedor.Controls.Add(this.listUsuarios);
            this.lblVendedor.Location = new System.Drawing.Point(12, 80);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(805, 397);
            this.lblVendedor.TabIndex = 14;
            this.lblVendedor.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlContenedor_Paint);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(269, 164);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 42;
            this.labelControl6.Text = "Vendedor";
            // 
            // glkVendedor
            // 
            this.glkVendedor.Location = new System.Drawing.Point(319, 161);
            this.glkVendedor.Name = "glkVendedor";
            this.glkVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkVendedor.Properties.DataSource = this.facvendedorBindingSource;
            this.glkVendedor.Properties.DisplayMember = "vnd_nombre_nbr";
            this.glkVendedor.Properties.NullText = "";
            this.glkVendedor.Properties.ValueMember = "vnd_id_idt";
            this.glkVendedor.Properties.View = this.gridViewVendedores;
            this.glkVendedor.Size = new System.Drawing.Size(200, 20);
            this.glkVendedor.TabIndex = 29;
            // 
            // facvendedorBindingSource
            // 
            this.facvendedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_vendedor);
            // 
            // gridViewVendedores
            // 
            this.gridViewVendedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendedor});
            this.gridViewVendedores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewVendedores.Name = "gridViewVendedores";
            this.gridViewVendedores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVendedores.OptionsView.ShowGroupPanel = false;
            // 
            // colVendedor
            // 
            this.colVendedor.FieldName = "vnd_nombre_nbr";
            this.colVendedor.Name = "colVendedor";
            this.colVendedor.OptionsColumn.AllowMove = false;
            this.colVendedor.OptionsColumn.ShowCaption = false;
            this.colVendedor.OptionsFilter.AllowFilter = false;
            this.colVendedor.Visible = true;
            this.colVendedor.VisibleIndex = 0;
            // 
            // grdPerfilTienda
            // 
            this.grdPerfilTienda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPerfilTienda.DataSource = this.segperfilusuariotiendaBindingSource;
            this.grdPerfilTienda.Location = new System.Drawing.Point(226, 288);
            this.grdPerfilTienda.MainView = this.viewPefilTienda;
            this.grdPerfilTienda.Name = "grdPerfilTienda";
            this.grdPerfilTienda.Size = new System.Drawing.Size(533, 91);
            this.grdPerfilTienda.TabIndex = 33;
            this.grdPerfilTienda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPefilTienda});
            // 
            // segperfilusuariotiendaBindingSource
            // 
            this.segperfilusuariotiendaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_perfil_usuario_tienda);
            // 
            // viewPefilTienda
            // 
            this.viewPefilTienda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreTienda,
            this.clmNombrePerfil});
            this.viewPefilTienda.GridControl = this.grdPerfilTienda;
            this.viewPefilTienda.Name = "viewPefilTienda";
            this.viewPefilTienda.OptionsBehavior.ReadOnly = true;
            this.viewPefilTienda.OptionsMenu.EnableColumnMenu = false;
            this.viewPefilTienda.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreTienda
            // 
            this.clmNombreTienda.Caption = "gridColumn1";
            this.clmNombreTienda.FieldName = "seg_tienda.tda_nombre_nbr";
            this.clmNombreTienda.Name = "clmNombreTienda";
            this.clmNombreTienda.OptionsColumn.AllowEdit = false;
            this.clmNombreTienda.OptionsColumn.AllowMove = false;
            this.clmNombreTienda.OptionsFilter.AllowFilter = false;
            this.clmNombreTienda.Visible = true;
            this.clmNombreTienda.VisibleIndex = 0;
            // 
            // clmNombrePerfil
            // 
            this.clmNombrePerfil.FieldName = "seg_perfil.pfl_nombre_nbr";
            this.clmNombrePerfil.Name = "clmNombrePerfil";
            this.clmNombrePerfil.OptionsColumn.AllowEdit = false;
            this.clmNombrePerfil.OptionsColumn.AllowMove = false;
            this.clmNombrePerfil.OptionsFilter.AllowFilter = false;
            this.clmNombrePerfil.Visible = true;
            this.clmNombrePerfil.VisibleIndex = 1;
            // 
            // txtComision
            // 
            this.txtComision.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtComision.Location = new System.Drawing.Point(381, 12);
            this.txtComision.Name = "txtComision";
            this.txtComision.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtComision.Properties.Mask.BeepOnError = true;
            this.txtComision.Properties.Mask.EditMask = "\\d{0,3}(\\.\\d{0,2})";
            this.txtComision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComision.Properties.Mask.ShowPlaceHolders = false;
            this.txtComision.Size = new System.Drawing.Size(100, 20);
            this.txtComision.TabIndex = 100;
            this.txtComision.ToolTip = "Porcentaje de ganancia sobre las ventas";
            this.txtComision.Visible = false;
            // 
            // btnLimpiarImagen
            // 
            this.btnLimpiarImagen.Image = global::PuntoVentas.Properties.Resources._40_EliminarRegistro;
            this.btnLimpiarImagen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarImagen.Location = new System.Drawing.Point(705, 161);
            this.btnLimpiarImagen.Name = "btnLimpiarImagen";
            this.btnLimpiarImagen.Size = new System.Drawing.Size(20, 20);
            this.btnLimpiarImagen.TabIndex = 35;
            this.btnLimpiarImagen.Click += new System.EventHandler(this.btnLimpiarImagen_Click);
            // 
            // btnAgregaImagen
            // 
            this.btnAgregaImagen.Image = global::PuntoVentas.Properties.Resources._07_Agregar;
            this.btnAgregaImagen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaImagen.Location = new System.Drawing.Point(669, 161);
            this.btnAgregaImagen.Name = "btnAgregaImagen";
            this.btnAgregaImagen.Size = new System.Drawing.Size(20, 20);
            this.btnAgregaImagen.TabIndex = 34;
            this.btnAgregaImagen.Click += new System.EventHandler(this.btnAgregaImagen_Click);
            // 
            // imgImagenUsuario
            // 
            this.imgImagenUsuario.CurrentImageIndex = -1;
            this.imgImagenUsuario.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.imgImagenUsuario.Location = new System.Drawing.Point(635, 37);
            this.imgImagenUsuario.Name = "imgImagenUsuario";
            this.imgImagenUsuario.Size = new System.Drawing.Size(120, 120);
            this.imgImagenUsuario.TabIndex = 37;
            this.imgImagenUsuario.Text = "imageSlider1";
            this.imgImagenUsuario.UseDisabledStatePainter = true;
            // 
            // btnAgregarComunicacion
            // 
            this.btnAgregarComunicacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarComunicacion.Image = global::PuntoVentas.Properties.Resources._07_Agregar;
            this.btnAgregarComunicacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarComunicacion.Location = new System.Drawing.Point(762, 191);
            this.btnAgregarComunicacion.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarComunicacion.Name = "btnAgregarComunicacion";
            this.btnAgregarComunicacion.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarComunicacion.TabIndex = 32;
            this.btnAgregarComunicacion.ToolTip = "Agregar contacto al usuario";
            this.btnAgregarComunicacion.Click += new System.EventHandler(this.btnAgregarComunicacion_Click);
            // 
            // gridComunicaciones
            // 
            this.gridComunicaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridComunicaciones.DataSource = this.segusuariocomunicacionBindingSource;
            this.gridComunicaciones.Location = new System.Drawing.Point(226, 191);
            this.gridComunicaciones.MainView = this.gridViewComunicaciones;
            this.gridComunicaciones.Name = "gridComunicaciones";
            this.gridComunicaciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnBorrarComunicacion,
            this.edtDescripcionComunicacion,
            this.cbmTipoComunicacion});
            this.gridComunicaciones.Size = new System.Drawing.Size(531, 91);
            this.gridComunicaciones.TabIndex = 31;
            this.gridComunicaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComunicaciones});
            // 
            // gridViewComunicaciones
            // 
            this.gridViewComunicaciones.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewComunicaciones.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewComunicaciones.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.gridViewComunicaciones.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewComunicaciones.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.gridViewComunicaciones.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewComunicaciones.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.gridViewComunicaciones.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewComunicaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnComunicacion,
            this.griColumnValor,
            this.gridColumnDelete});
            this.gridViewComunicaciones.DefaultCellColor = System.Drawing.Color.White;
            this.gridViewComunicaciones.GridControl = this.gridComunicaciones;
            this.gridViewComunicaciones.MostrarMensaje = false;
            this.gridViewComunicaciones.Name = "gridViewComunicaciones";
            this.gridViewComunicaciones.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComunicaciones.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComunicaciones.OptionsMenu.EnableColumnMenu = false;
            this.gridViewComunicaciones.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComunicaciones.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewComunicaciones.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewComunicaciones.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewComunicaciones.OptionsView.ShowGroupPanel = false;
            this.gridViewComunicaciones.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewPefilTienda_ValidateRow);
            // 
            // gridColumnComunicacion
            // 
            this.gridColumnComunicacion.Caption = "Comunicacion";
            this.gridColumnComunicacion.ColumnEdit = this.cbmTipoComunicacion;
            this.gridColumnComunicacion.FieldName = "tcm_id_idt";
            this.gridColumnComunicacion.Name = "gridColumnComunicacion";
            this.gridColumnComunicacion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnComunicacion.OptionsColumn.AllowMove = false;
            this.gridColumnComunicacion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnComunicacion.OptionsFilter.AllowFilter = false;
            this.gridColumnComunicacion.ToolTip = "Tipo de comunicación";
            this.gridColumnComunicacion.Visible = true;
            this.gridColumnComunicacion.VisibleIndex = 0;
            this.gridColumnComunicacion.Width = 189;
            // 
            // cbmTipoComunicacion
            // 
            this.cbmTipoComunicacion.AutoHeight = false;
            this.cbmTipoComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbmTipoComunicacion.DataSource = this.partipocomunicacionBindingSource;
            this.cbmTipoComunicacion.DisplayMember = "tcm_descripcion_dsc";
            this.cbmTipoComunicacion.Name = "cbmTipoComunicacion";
            this.cbmTipoComunicacion.ValueMember = "tcm_id_idt";
            this.cbmTipoComunicacion.View = this.grdComunicacion;
            this.cbmTipoComunicacion.EditValueChanged += new System.EventHandler(this.cbmTipoComunicacion_EditValueChanged);
            // 
            // grdComunicacion
            // 
            this.grdComunicacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridComunicacionDescripcion});
            this.grdComunicacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdComunicacion.Name = "grdComunicacion";
            this.grdComunicacion.OptionsCustomization.AllowColumnMoving = false;
            this.grdComunicacion.OptionsCustomization.AllowColumnResizing = false;
            this.grdComunicacion.OptionsCustomization.AllowFilter = false;
            this.grdComunicacion.OptionsCustomization.AllowGroup = false;
            this.grdComunicacion.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdComunicacion.OptionsCustomization.AllowRowSizing = true;
            this.grdComunicacion.OptionsCustomization.AllowSort = false;
            this.grdComunicacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdComunicacion.OptionsView.ShowColumnHeaders = false;
            this.grdComunicacion.OptionsView.ShowGroupPanel = false;
            // 
            // gridComunicacionDescripcion
            // 
            this.gridComunicacionDescripcion.Caption = "gridColumn1";
            this.gridComunicacionDescripcion.FieldName = "tcm_descripcion_dsc";
            this.gridComunicacionDescripcion.Name = "gridComunicacionDescripcion";
            this.gridComunicacionDescripcion.Visible = true;
            this.gridComunicacionDescripcion.VisibleIndex = 0;
            // 
            // griColumnValor
            // 
            this.griColumnValor.Caption = "Valor";
            this.griColumnValor.ColumnEdit = this.edtDescripcionComunicacion;
            this.griColumnValor.FieldName = "ucm_comunicacion_dsl";
            this.griColumnValor.Name = "griColumnValor";
            this.griColumnValor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.griColumnValor.OptionsColumn.AllowMove = false;
            this.griColumnValor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.griColumnValor.OptionsFilter.AllowFilter = false;
            this.griColumnValor.ToolTip = "Contactos asignados al usuario";
            this.griColumnValor.Visible = true;
            this.griColumnValor.VisibleIndex = 1;
            this.griColumnValor.Width = 263;
            // 
            // edtDescripcionComunicacion
            // 
            this.edtDescripcionComunicacion.AutoHeight = false;
            this.edtDescripcionComunicacion.MaxLength = 300;
            this.edtDescripcionComunicacion.Name = "edtDescripcionComunicacion";
            // 
            // gridColumnDelete
            // 
            this.gridColumnDelete.Caption = "Borrar";
            this.gridColumnDelete.ColumnEdit = this.btnBorrarComunicacion;
            this.gridColumnDelete.Name = "gridColumnDelete";
            this.gridColumnDelete.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDelete.OptionsColumn.AllowMove = false;
            this.gridColumnDelete.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDelete.OptionsFilter.AllowFilter = false;
            this.gridColumnDelete.ToolTip = "Eliminar referencia del contacto al usuario";
            this.gridColumnDelete.Visible = true;
            this.gridColumnDelete.VisibleIndex = 2;
            this.gridColumnDelete.Width = 55;
            // 
            // btnBorrarComunicacion
            // 
            this.btnBorrarComunicacion.AutoHeight = false;
            this.btnBorrarComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnBorrarComunicacion.Name = "btnBorrarComunicacion";
            this.btnBorrarComunicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnBorrarComunicacion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBorrarComunicacion_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(320, 15);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "Comisión";
            this.labelControl5.Visible = false;
            // 
            // chkEsAdministrador
            // 
            this.chkEsAdministrador.Location = new System.Drawing.Point(524, 162);
            this.chkEsAdministrador.Margin = new System.Windows.Forms.Padding(2);
            this.chkEsAdministrador.Name = "chkEsAdministrador";
            this.chkEsAdministrador.Properties.Caption = "Administrador";
            this.chkEsAdministrador.Size = new System.Drawing.Size(106, 19);
            this.chkEsAdministrador.TabIndex = 30;
            this.chkEsAdministrador.ToolTip = "El usuario tiene privilegios de administrador";
            this.chkEsAdministrador.CheckStateChanged += new System.EventHandler(this.chkEsAdministrador_CheckStateChanged);
            // 
            // chkEsVendedor
            // 
            this.chkEsVendedor.Location = new System.Drawing.Point(493, 13);
            this.chkEsVendedor.Margin = new System.Windows.Forms.Padding(2);
            this.chkEsVendedor.Name = "chkEsVendedor";
            this.chkEsVendedor.Properties.Caption = "Vendedor";
            this.chkEsVendedor.Size = new System.Drawing.Size(87, 19);
            this.chkEsVendedor.TabIndex = 101;
            this.chkEsVendedor.ToolTip = "Define al usuario como vendedor";
            this.chkEsVendedor.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(226, 137);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(89, 13);
            this.labelControl4.TabIndex = 39;
            this.labelControl4.Text = "Validar contraseña";
            // 
            // txtValidacionPassword
            // 
            this.txtValidacionPassword.Location = new System.Drawing.Point(319, 133);
            this.txtValidacionPassword.Margin = new System.Windows.Forms.Padding(2);
            this.txtValidacionPassword.Name = "txtValidacionPassword";
            this.txtValidacionPassword.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.txtValidacionPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtValidacionPassword.Properties.MaxLength = 30;
            this.txtValidacionPassword.Properties.PasswordChar = '*';
            this.txtValidacionPassword.Size = new System.Drawing.Size(200, 20);
            this.txtValidacionPassword.TabIndex = 28;
            this.txtValidacionPassword.ToolTip = "Verificación de la contraseña";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(259, 104);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 13);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "Contraseña";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(319, 101);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(2);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.MaxLength = 30;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(200, 20);
            this.txtPassword.TabIndex = 26;
            this.txtPassword.ToolTip = "Contraseña de seguridad";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(224, 72);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 13);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "Nombre de Usuario";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(319, 69);
            this.txtUsuario.Margin = new System.Windows.Forms.Padding(2);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.txtUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.txtUsuario.Properties.MaxLength = 30;
            this.txtUsuario.Properties.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(200, 20);
            this.txtUsuario.TabIndex = 25;
            this.txtUsuario.ToolTip = "Nombre de usuario o nickname";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(230, 40);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Nombre Completo";
            // 
            // txtNombreCompleto
            // 
            this.txtNombreCompleto.Location = new System.Drawing.Point(319, 37);
            this.txtNombreCompleto.Margin = new System.Windows.Forms.Padding(2);
            this.txtNombreCompleto.Name = "txtNombreCompleto";
            this.txtNombreCompleto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.txtNombreCompleto.Properties.Appearance.Options.UseBackColor = true;
            this.txtNombreCompleto.Properties.MaxLength = 40;
            this.txtNombreCompleto.Size = new System.Drawing.Size(200, 20);
            this.txtNombreCompleto.TabIndex = 23;
            this.txtNombreCompleto.ToolTip = "Nombre real del usuario";
            // 
            // searchBusquedaUsuarios
            // 
            this.searchBusquedaUsuarios.EditValue = "";
            this.searchBusquedaUsuarios.Location = new System.Drawing.Point(11, 13);
            this.searchBusquedaUsuarios.Margin = new System.Windows.Forms.Padding(2);
            this.searchBusquedaUsuarios.Name = "searchBusquedaUsuarios";
            this.searchBusquedaUsuarios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchBusquedaUsuarios.Properties.MaxLength = 40;
            this.searchBusquedaUsuarios.Properties.NullValuePrompt = "Nombre de Usuario";
            this.searchBusquedaUsuarios.Size = new System.Drawing.Size(190, 20);
            this.searchBusquedaUsuarios.TabIndex = 21;
            this.searchBusquedaUsuarios.ToolTip = "Filtrar usuarios por su nombre";
            this.searchBusquedaUsuarios.EditValueChanged += new System.EventHandler(this.searchBusquedaUsuarios_EditValueChanged);
            // 
            // listUsuarios
            // 
            this.listUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listUsuarios.DisplayMember = "usr_nombre_nbr";
            this.listUsuarios.Location = new System.Drawing.Point(11, 37);
            this.listUsuarios.Margin = new System.Windows.Forms.Padding(2);
            this.listUsuarios.Name = "listUsuarios";
            this.listUsuarios.Size = new System.Drawing.Size(190, 342);
            this.listUsuarios.TabIndex = 22;
            this.listUsuarios.ToolTip = "Seleccione un usuario para ver sus detalles";
            this.listUsuarios.ValueMember = "usr_id_idt";
            this.listUsuarios.SelectedValueChanged += new System.EventHandler(this.listUsuarios_SelectedValueChanged);
            // 
            // FrmUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 491);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmUsuarios";
            this.Text = "FrmUsuarios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmUsuarios_FormClosing);
            this.Shown += new System.EventHandler(this.FrmUsuarios_Shown);
            this.Resize += new System.EventHandler(this.FrmUsuarios_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.segusuariocomunicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partipocomunicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVendedor)).EndInit();
            this.lblVendedor.ResumeLayout(false);
            this.lblVendedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facvendedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfilTienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilusuariotiendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPefilTienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagenUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComunicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmTipoComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcionComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrarComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsAdministrador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidacionPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBusquedaUsuarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listUsuarios)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevo;
        private System.Windows.Forms.OpenFileDialog ofdSeleccionImagen;
        private System.Windows.Forms.BindingSource partipocomunicacionBindingSource;
        private System.Windows.Forms.BindingSource segusuariocomunicacionBindingSource;
        private DevExpress.XtraEditors.PanelControl lblVendedor;
        private DevExpress.XtraEditors.TextEdit txtComision;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarImagen;
        private DevExpress.XtraEditors.SimpleButton btnAgregaImagen;
        private DevExpress.XtraEditors.Controls.ImageSlider imgImagenUsuario;
        private DevExpress.XtraEditors.SimpleButton btnAgregarComunicacion;
        private DevExpress.XtraGrid.GridControl gridComunicaciones;
        private PuntoVentas.Common.UI.ColorCellGridView gridViewComunicaciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn griColumnValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDescripcionComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBorrarComunicacion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkEsAdministrador;
        private DevExpress.XtraEditors.CheckEdit chkEsVendedor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtValidacionPassword;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtNombreCompleto;
        private DevExpress.XtraEditors.SearchControl searchBusquedaUsuarios;
        private DevExpress.XtraEditors.ListBoxControl listUsuarios;
        private DevExpress.XtraEditors.SimpleButton btnDesbloquearConfiguracion;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cbmTipoComunicacion;
        private DevExpress.XtraGrid.Views.Grid.GridView grdComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn gridComunicacionDescripcion;
        private DevExpress.XtraGrid.GridControl grdPerfilTienda;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPefilTienda;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreTienda;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombrePerfil;
        private System.Windows.Forms.BindingSource segperfilusuariotiendaBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GridLookUpEdit glkVendedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendedores;
        private System.Windows.Forms.BindingSource facvendedorBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colVendedor;
    }
}
