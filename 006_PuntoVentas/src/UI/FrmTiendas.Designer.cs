namespace PuntoVentas.UI {
    public partial class FrmTiendas : PuntoVentas.UI.Compartido.FormularioTabSeguridad {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTiendas));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colorGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memDireccion = new DevExpress.XtraEditors.MemoEdit();
            this.edtNombre = new DevExpress.XtraEditors.TextEdit();
            this.zonpaisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LstlistaTienda = new DevExpress.XtraEditors.ListBoxControl();
            this.segtiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.srhTienda = new DevExpress.XtraEditors.SearchControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.ClgEdit = new PuntoVentas.Common.UI.ColorGridLookUpEdit();
            this.zonzonaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ClgEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colzon_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzon_descripcion_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzon_color_clr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridComunicaciones = new DevExpress.XtraGrid.GridControl();
            this.segtiendacomunicacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewComunicacionesGeneral = new PuntoVentas.Common.UI.ColorCellGridView();
            this.griColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDescripcionComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBorrarComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnComValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbGridComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.partipocomunicacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewComunicacionGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColGridComunicion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnAgregarComunicacion = new DevExpress.XtraEditors.SimpleButton();
            this.edtCPostal = new DevExpress.XtraEditors.TextEdit();
            this.btnAgregarBodega = new DevExpress.XtraEditors.SimpleButton();
            this.grdBodegas = new DevExpress.XtraGrid.GridControl();
            this.segbodegatiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewBodegas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEliminarBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarBodega = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colbti_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbod_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltda_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbti_principal_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkBodPrincipal = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Bodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryglkeBodega = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryGVBod = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BodegaCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseg_tienda1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAgregarUsuarioTienda = new DevExpress.XtraEditors.SimpleButton();
            this.grdUsuarios = new DevExpress.XtraGrid.GridControl();
            this.gridViewUsertienda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UsrBodegas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBodegasUsuario = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.EliminarUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarUsuario = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colseg_tienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryUserSeleccciona = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.segusuarioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryGridViewUserSelecciona = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseg_usuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPerfil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Zona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.put_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.idPerfil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Perfil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPerfilUser = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.segperfilBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewPerfUsr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colperfilid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.perfilcol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPerfilU = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lkeZonaUsuario = new PuntoVentas.Common.UI.RepositoryItemColorGridLookUpEdit();
            this.gridViewLkeZonaUsr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZonaColorUsr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreZonaUsr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.segperfilusuariotiendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesbloquearConfiguracion = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tbcGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lblNombreComercial = new DevExpress.XtraEditors.LabelControl();
            this.edtNombreComercial = new DevExpress.XtraEditors.TextEdit();
            this.lblZonaGeografica = new DevExpress.XtraEditors.LabelControl();
            this.cmbPais = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdViewPais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Pais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkZona = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.zonzonageograficaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colZonaGeo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tabHonduras = new DevExpress.XtraTab.XtraTabPage();
            this.memHNDireccion = new DevExpress.XtraEditors.MemoEdit();
            this.edtHNCorreo = new DevExpress.XtraEditors.TextEdit();
            this.edtHNTelefono = new DevExpress.XtraEditors.TextEdit();
            this.edtHNRazon = new DevExpress.XtraEditors.TextEdit();
            this.edtHNNombreComercial = new DevExpress.XtraEditors.TextEdit();
            this.edtHNRtn = new DevExpress.XtraEditors.TextEdit();
            this.edtHNCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblHNNombreComercial = new DevExpress.XtraEditors.LabelControl();
            this.lblRtn = new DevExpress.XtraEditors.LabelControl();
            this.lblHNTelefono = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreRazon = new DevExpress.XtraEditors.LabelControl();
            this.lblHNDireccion = new DevExpress.XtraEditors.LabelControl();
            this.lblHNCorreo = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoObligadoTributario = new DevExpress.XtraEditors.LabelControl();
            this.panelTiendas = new DevExpress.XtraEditors.PanelControl();
            this.cmbUsuariosGeneral = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridviewUserSelected = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBodegas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewBodegaSelected = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBodegas = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.colorGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonpaisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LstlistaTienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segtiendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhTienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClgEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonzonaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClgEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComunicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segtiendacomunicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicacionesGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcionComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrarComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGridComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partipocomunicacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicacionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segbodegatiendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBodPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryglkeBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGVBod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsertienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBodegasUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUserSeleccciona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segusuarioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGridViewUserSelecciona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerfilUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPerfUsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerfilU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeZonaUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLkeZonaUsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilusuariotiendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGeneral)).BeginInit();
            this.tbcGeneral.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreComercial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonzonageograficaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.tabHonduras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memHNDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNRazon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNNombreComercial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNRtn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTiendas)).BeginInit();
            this.panelTiendas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsuariosGeneral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewUserSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodegas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodegaSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // colorGridLookUpEdit1View
            // 
            this.colorGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.colorGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.colorGridLookUpEdit1View.Name = "colorGridLookUpEdit1View";
            this.colorGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.colorGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 250);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 16);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Text = "Código postal:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(66, 183);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 16);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "Dirección:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(92, 114);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 16);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "País:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 18);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(107, 16);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "Nombre de tienda:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(86, 82);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 16);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Zona:";
            // 
            // memDireccion
            // 
            this.memDireccion.Location = new System.Drawing.Point(128, 176);
            this.memDireccion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memDireccion.Name = "memDireccion";
            this.memDireccion.Properties.MaxLength = 300;
            this.memDireccion.Size = new System.Drawing.Size(233, 62);
            this.memDireccion.TabIndex = 8;
            this.memDireccion.ToolTip = "Datos adicionales de la ubicación";
            // 
            // edtNombre
            // 
            this.edtNombre.Location = new System.Drawing.Point(128, 15);
            this.edtNombre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtNombre.Name = "edtNombre";
            this.edtNombre.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.edtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.edtNombre.Properties.Mask.EditMask = ".+";
            this.edtNombre.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtNombre.Properties.MaxLength = 40;
            this.edtNombre.Size = new System.Drawing.Size(233, 22);
            this.edtNombre.TabIndex = 3;
            this.edtNombre.ToolTip = "Nombre de la tienda.";
            // 
            // zonpaisBindingSource
            // 
            this.zonpaisBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // LstlistaTienda
            // 
            this.LstlistaTienda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            this.LstlistaTienda.DataSource = this.segtiendaBindingSource;
            this.LstlistaTienda.DisplayMember = "tda_nombre_nbr";
            this.LstlistaTienda.Location = new System.Drawing.Point(16, 36);
            this.LstlistaTienda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LstlistaTienda.Name = "LstlistaTienda";
            this.LstlistaTienda.Size = new System.Drawing.Size(187, 379);
            this.LstlistaTienda.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.LstlistaTienda.TabIndex = 6;
            this.LstlistaTienda.ToolTip = "Seleccione una tienda para ver sus detalles";
            this.LstlistaTienda.ValueMember = "tda_id_idt";
            this.LstlistaTienda.SelectedValueChanged += new System.EventHandler(this.LstlistaTienda_SelectedValueChanged);
            // 
            // segtiendaBindingSource
            // 
            this.segtiendaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_tienda);
            this.segtiendaBindingSource.Sort = "";
            // 
            // srhTienda
            // 
            this.srhTienda.Location = new System.Drawing.Point(16, 4);
            this.srhTienda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhTienda.Name = "srhTienda";
            this.srhTienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhTienda.Properties.NullValuePrompt = "Tienda a buscar...";
            this.srhTienda.Size = new System.Drawing.Size(187, 22);
            this.srhTienda.TabIndex = 5;
            this.srhTienda.ToolTip = "Filtrar tiendas por su nombre";
            this.srhTienda.EditValueChanged += new System.EventHandler(this.srhTienda_EditValueChanged);
            // 
            // ClgEdit
            // 
            this.ClgEdit.EditValue = "";
            this.ClgEdit.Location = new System.Drawing.Point(128, 79);
            this.ClgEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ClgEdit.Name = "ClgEdit";
            this.ClgEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ClgEdit.Properties.DataSource = this.zonzonaBindingSource;
            this.ClgEdit.Properties.DisplayMember = "zon_descripcion_dsc";
            this.ClgEdit.Properties.NullText = "";
            this.ClgEdit.Properties.ValueMember = "zon_id_idt";
            this.ClgEdit.Properties.View = this.ClgEditView;
            this.ClgEdit.Size = new System.Drawing.Size(233, 22);
            this.ClgEdit.TabIndex = 5;
            this.ClgEdit.ToolTip = "Zona asignada a la tienda";
            this.ClgEdit.EditValueChanged += new System.EventHandler(this.colorGridLookUpEdit1_EditValueChanged);
            // 
            // zonzonaBindingSource
            // 
            this.zonzonaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona);
            // 
            // ClgEditView
            // 
            this.ClgEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colzon_id_idt,
            this.colzon_descripcion_dsc,
            this.colzon_color_clr});
            this.ClgEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ClgEditView.Name = "ClgEditView";
            this.ClgEditView.OptionsCustomization.AllowColumnMoving = false;
            this.ClgEditView.OptionsCustomization.AllowFilter = false;
            this.ClgEditView.OptionsCustomization.AllowGroup = false;
            this.ClgEditView.OptionsCustomization.AllowQuickHideColumns = false;
            this.ClgEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ClgEditView.OptionsView.ShowGroupPanel = false;
            this.ClgEditView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.ClgEditView_CustomDrawCell);
            this.ClgEditView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.ClgEditView_CustomColumnDisplayText);
            // 
            // colzon_id_idt
            // 
            this.colzon_id_idt.Caption = "ID Zona";
            this.colzon_id_idt.FieldName = "zon_id_idt";
            this.colzon_id_idt.Name = "colzon_id_idt";
            // 
            // colzon_descripcion_dsc
            // 
            this.colzon_descripcion_dsc.Caption = "Descripción";
            this.colzon_descripcion_dsc.FieldName = "zon_descripcion_dsc";
            this.colzon_descripcion_dsc.Name = "colzon_descripcion_dsc";
            this.colzon_descripcion_dsc.Visible = true;
            this.colzon_descripcion_dsc.VisibleIndex = 0;
            // 
            // colzon_color_clr
            // 
            this.colzon_color_clr.Caption = "Color";
            this.colzon_color_clr.FieldName = "zon_color_clr";
            this.colzon_color_clr.Name = "colzon_color_clr";
            this.colzon_color_clr.Visible = true;
            this.colzon_color_clr.VisibleIndex = 1;
            // 
            // gridComunicaciones
            // 
            this.gridComunicaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            this.gridComunicaciones.DataSource = this.segtiendacomunicacionBindingSource;
            this.gridComunicaciones.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridComunicaciones.Location = new System.Drawing.Point(7, 273);
            this.gridComunicaciones.MainView = this.gridViewComunicacionesGeneral;
            this.gridComunicaciones.Margin = new System.Windows.Forms.Padding(3, 4, 12, 37);
            this.gridComunicaciones.Name = "gridComunicaciones";
            this.gridComunicaciones.Padding = new System.Windows.Forms.Padding(0, 0, 0, 37);
            this.gridComunicaciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnBorrarComunicacion,
            this.lookUpComunicacion,
            this.cmbGridComunicacion,
            this.edtDescripcionComunicacion});
            this.gridComunicaciones.Size = new System.Drawing.Size(520, 97);
            this.gridComunicaciones.TabIndex = 10;
            this.gridComunicaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComunicacionesGeneral});
            // 
            // segtiendacomunicacionBindingSource
            // 
            this.segtiendacomunicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_tienda_comunicacion);
            this.segtiendacomunicacionBindingSource.CurrentChanged += new System.EventHandler(this.segtiendacomunicacionBindingSource_CurrentChanged);
            // 
            // gridViewComunicacionesGeneral
            // 
            this.gridViewComunicacionesGeneral.ActiveFilterEnabled = false;
            this.gridViewComunicacionesGeneral.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewComunicacionesGeneral.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewComunicacionesGeneral.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.gridViewComunicacionesGeneral.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewComunicacionesGeneral.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.griColumnValor,
            this.gridColumnDelete,
            this.gridColumnComValue});
            this.gridViewComunicacionesGeneral.DefaultCellColor = System.Drawing.Color.White;
            this.gridViewComunicacionesGeneral.GridControl = this.gridComunicaciones;
            this.gridViewComunicacionesGeneral.MostrarMensaje = false;
            this.gridViewComunicacionesGeneral.Name = "gridViewComunicacionesGeneral";
            this.gridViewComunicacionesGeneral.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComunicacionesGeneral.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComunicacionesGeneral.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewComunicacionesGeneral.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewComunicacionesGeneral.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewComunicacionesGeneral.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewComunicacionesGeneral.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewComunicacionesGeneral.OptionsView.ShowGroupPanel = false;
            this.gridViewComunicacionesGeneral.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewComunicacionesGeneral_FocusedRowChanged);
            // 
            // griColumnValor
            // 
            this.griColumnValor.Caption = "Valor";
            this.griColumnValor.ColumnEdit = this.edtDescripcionComunicacion;
            this.griColumnValor.FieldName = "tdc_comunicacin_dsl";
            this.griColumnValor.Name = "griColumnValor";
            this.griColumnValor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.griColumnValor.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.griColumnValor.OptionsFilter.AllowFilter = false;
            this.griColumnValor.ToolTip = "Contactos asignados a la tienda";
            this.griColumnValor.Visible = true;
            this.griColumnValor.VisibleIndex = 1;
            this.griColumnValor.Width = 538;
            // 
            // edtDescripcionComunicacion
            // 
            this.edtDescripcionComunicacion.AutoHeight = false;
            this.edtDescripcionComunicacion.Name = "edtDescripcionComunicacion";
            // 
            // gridColumnDelete
            // 
            this.gridColumnDelete.ColumnEdit = this.btnBorrarComunicacion;
            this.gridColumnDelete.Name = "gridColumnDelete";
            this.gridColumnDelete.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDelete.OptionsFilter.AllowFilter = false;
            this.gridColumnDelete.ToolTip = "Borrar el contacto de la tienda";
            this.gridColumnDelete.Visible = true;
            this.gridColumnDelete.VisibleIndex = 2;
            this.gridColumnDelete.Width = 114;
            // 
            // btnBorrarComunicacion
            // 
            this.btnBorrarComunicacion.AutoHeight = false;
            this.btnBorrarComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnBorrarComunicacion.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnBorrarComunicacion.Name = "btnBorrarComunicacion";
            this.btnBorrarComunicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnBorrarComunicacion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBorrarComunicacion_Click);
            // 
            // gridColumnComValue
            // 
            this.gridColumnComValue.Caption = "Comunicación";
            this.gridColumnComValue.ColumnEdit = this.cmbGridComunicacion;
            this.gridColumnComValue.FieldName = "tcm_id_idt";
            this.gridColumnComValue.Name = "gridColumnComValue";
            this.gridColumnComValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnComValue.OptionsFilter.AllowFilter = false;
            this.gridColumnComValue.ToolTip = "Tipo de comunicacion";
            this.gridColumnComValue.Visible = true;
            this.gridColumnComValue.VisibleIndex = 0;
            this.gridColumnComValue.Width = 168;
            // 
            // cmbGridComunicacion
            // 
            this.cmbGridComunicacion.AutoHeight = false;
            this.cmbGridComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGridComunicacion.DataSource = this.partipocomunicacionBindingSource;
            this.cmbGridComunicacion.DisplayMember = "tcm_descripcion_dsc";
            this.cmbGridComunicacion.Name = "cmbGridComunicacion";
            this.cmbGridComunicacion.ValueMember = "tcm_id_idt";
            this.cmbGridComunicacion.View = this.gridViewComunicacionGrid;
            this.cmbGridComunicacion.EditValueChanged += new System.EventHandler(this.cbmTipoComunicacion_EditValueChanged);
            // 
            // partipocomunicacionBindingSource
            // 
            this.partipocomunicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_tipo_comunicacion);
            // 
            // gridViewComunicacionGrid
            // 
            this.gridViewComunicacionGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColGridComunicion});
            this.gridViewComunicacionGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewComunicacionGrid.Name = "gridViewComunicacionGrid";
            this.gridViewComunicacionGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComunicacionGrid.OptionsView.ShowGroupPanel = false;
            // 
            // ColGridComunicion
            // 
            this.ColGridComunicion.Caption = "Comunicación";
            this.ColGridComunicion.FieldName = "tcm_descripcion_dsc";
            this.ColGridComunicion.Name = "ColGridComunicion";
            this.ColGridComunicion.OptionsColumn.AllowEdit = false;
            this.ColGridComunicion.OptionsFilter.AllowFilter = false;
            this.ColGridComunicion.Visible = true;
            this.ColGridComunicion.VisibleIndex = 0;
            // 
            // lookUpComunicacion
            // 
            this.lookUpComunicacion.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookUpComunicacion.AutoHeight = false;
            this.lookUpComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpComunicacion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcm_descripcion_dsc", "Comunicacion")});
            this.lookUpComunicacion.DataSource = this.partipocomunicacionBindingSource;
            this.lookUpComunicacion.DisplayMember = "tcm_descripcion_dsc";
            this.lookUpComunicacion.Name = "lookUpComunicacion";
            this.lookUpComunicacion.ValueMember = "tcm_id_idt";
            // 
            // btnAgregarComunicacion
            // 
            this.btnAgregarComunicacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarComunicacion.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarComunicacion.Image")));
            this.btnAgregarComunicacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarComunicacion.Location = new System.Drawing.Point(535, 299);
            this.btnAgregarComunicacion.Margin = new System.Windows.Forms.Padding(12, 2, 35, 37);
            this.btnAgregarComunicacion.Name = "btnAgregarComunicacion";
            this.btnAgregarComunicacion.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.btnAgregarComunicacion.Size = new System.Drawing.Size(23, 25);
            this.btnAgregarComunicacion.TabIndex = 10;
            this.btnAgregarComunicacion.ToolTip = "Nuevo contacto para la tienda";
            this.btnAgregarComunicacion.Click += new System.EventHandler(this.btnAgregarComunicacion_Click);
            // 
            // edtCPostal
            // 
            this.edtCPostal.Location = new System.Drawing.Point(128, 245);
            this.edtCPostal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtCPostal.Name = "edtCPostal";
            this.edtCPostal.Properties.Mask.EditMask = "[-0-9A-Za-z]+";
            this.edtCPostal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtCPostal.Size = new System.Drawing.Size(233, 22);
            this.edtCPostal.TabIndex = 9;
            this.edtCPostal.ToolTip = "Código postal de la tienda";
            // 
            // btnAgregarBodega
            // 
            this.btnAgregarBodega.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarBodega.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarBodega.Image")));
            this.btnAgregarBodega.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarBodega.Location = new System.Drawing.Point(532, 17);
            this.btnAgregarBodega.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnAgregarBodega.Name = "btnAgregarBodega";
            this.btnAgregarBodega.Padding = new System.Windows.Forms.Padding(12, 0, 35, 37);
            this.btnAgregarBodega.Size = new System.Drawing.Size(23, 25);
            this.btnAgregarBodega.TabIndex = 12;
            this.btnAgregarBodega.Click += new System.EventHandler(this.btnAgregarBodega_Click);
            // 
            // grdBodegas
            // 
            this.grdBodegas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            this.grdBodegas.DataSource = this.segbodegatiendaBindingSource;
            this.grdBodegas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdBodegas.Location = new System.Drawing.Point(3, 15);
            this.grdBodegas.MainView = this.grdViewBodegas;
            this.grdBodegas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdBodegas.Name = "grdBodegas";
            this.grdBodegas.Padding = new System.Windows.Forms.Padding(0, 0, 12, 37);
            this.grdBodegas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarBodega,
            this.chkBodPrincipal,
            this.repositoryglkeBodega});
            this.grdBodegas.Size = new System.Drawing.Size(520, 322);
            this.grdBodegas.TabIndex = 11;
            this.grdBodegas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewBodegas});
            this.grdBodegas.Click += new System.EventHandler(this.grdBodegas_Click);
            // 
            // segbodegatiendaBindingSource
            // 
            this.segbodegatiendaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_bodega_tienda);
            // 
            // grdViewBodegas
            // 
            this.grdViewBodegas.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdViewBodegas.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewBodegas.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdViewBodegas.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewBodegas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEliminarBodega,
            this.colbti_id_idt,
            this.colbod_id_idt,
            this.coltda_id_idt,
            this.colbti_principal_boo,
            this.Bodega,
            this.colseg_tienda1});
            this.grdViewBodegas.GridControl = this.grdBodegas;
            this.grdViewBodegas.Name = "grdViewBodegas";
            this.grdViewBodegas.OptionsMenu.EnableColumnMenu = false;
            this.grdViewBodegas.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewBodegas.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewBodegas.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewBodegas.OptionsView.ShowGroupPanel = false;
            this.grdViewBodegas.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdViewBodegas_CustomDrawCell);
            // 
            // colEliminarBodega
            // 
            this.colEliminarBodega.ColumnEdit = this.btnEliminarBodega;
            this.colEliminarBodega.FieldName = "bod_id_idt";
            this.colEliminarBodega.Name = "colEliminarBodega";
            this.colEliminarBodega.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEliminarBodega.OptionsColumn.ShowCaption = false;
            this.colEliminarBodega.OptionsFilter.AllowFilter = false;
            this.colEliminarBodega.ToolTip = "Eliminar referencia de la bodega con la tienda";
            this.colEliminarBodega.Visible = true;
            this.colEliminarBodega.VisibleIndex = 2;
            this.colEliminarBodega.Width = 80;
            // 
            // btnEliminarBodega
            // 
            this.btnEliminarBodega.AutoHeight = false;
            this.btnEliminarBodega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnEliminarBodega.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnEliminarBodega.Name = "btnEliminarBodega";
            this.btnEliminarBodega.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarBodega.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.btnEliminarBodega_CustomDisplayText);
            this.btnEliminarBodega.Click += new System.EventHandler(this.btnEliminarBodega_Click);
            // 
            // colbti_id_idt
            // 
            this.colbti_id_idt.FieldName = "bti_id_idt";
            this.colbti_id_idt.Name = "colbti_id_idt";
            // 
            // colbod_id_idt
            // 
            this.colbod_id_idt.FieldName = "bod_id_idt";
            this.colbod_id_idt.Name = "colbod_id_idt";
            // 
            // coltda_id_idt
            // 
            this.coltda_id_idt.FieldName = "tda_id_idt";
            this.coltda_id_idt.Name = "coltda_id_idt";
            // 
            // colbti_principal_boo
            // 
            this.colbti_principal_boo.Caption = "Bod. principal";
            this.colbti_principal_boo.ColumnEdit = this.chkBodPrincipal;
            this.colbti_principal_boo.FieldName = "bti_principal_boo";
            this.colbti_principal_boo.Name = "colbti_principal_boo";
            this.colbti_principal_boo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colbti_principal_boo.OptionsFilter.AllowFilter = false;
            this.colbti_principal_boo.ToolTip = "Seleccionar bodega principal de la tienda";
            this.colbti_principal_boo.Visible = true;
            this.colbti_principal_boo.VisibleIndex = 1;
            this.colbti_principal_boo.Width = 348;
            // 
            // chkBodPrincipal
            // 
            this.chkBodPrincipal.AutoHeight = false;
            this.chkBodPrincipal.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkBodPrincipal.Name = "chkBodPrincipal";
            this.chkBodPrincipal.ValueChecked = ((byte)(1));
            this.chkBodPrincipal.ValueUnchecked = ((byte)(0));
            this.chkBodPrincipal.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkBodPrincipal_EditValueChanging);
            // 
            // Bodega
            // 
            this.Bodega.Caption = "Bodega";
            this.Bodega.ColumnEdit = this.repositoryglkeBodega;
            this.Bodega.FieldName = "bod_id_idt";
            this.Bodega.Name = "Bodega";
            this.Bodega.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Bodega.OptionsFilter.AllowFilter = false;
            this.Bodega.ToolTip = "Bodegas asignadas a la tienda";
            this.Bodega.Visible = true;
            this.Bodega.VisibleIndex = 0;
            this.Bodega.Width = 1204;
            // 
            // repositoryglkeBodega
            // 
            this.repositoryglkeBodega.AutoHeight = false;
            this.repositoryglkeBodega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryglkeBodega.DataSource = this.invbodegaBindingSource;
            this.repositoryglkeBodega.DisplayMember = "bod_descripcion_dsc";
            this.repositoryglkeBodega.Name = "repositoryglkeBodega";
            this.repositoryglkeBodega.ValueMember = "bod_id_idt";
            this.repositoryglkeBodega.View = this.repositoryGVBod;
            this.repositoryglkeBodega.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryglkeBodega_EditValueChanging);
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // repositoryGVBod
            // 
            this.repositoryGVBod.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BodegaCol});
            this.repositoryGVBod.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryGVBod.Name = "repositoryGVBod";
            this.repositoryGVBod.OptionsMenu.EnableColumnMenu = false;
            this.repositoryGVBod.OptionsMenu.EnableFooterMenu = false;
            this.repositoryGVBod.OptionsMenu.EnableGroupPanelMenu = false;
            this.repositoryGVBod.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryGVBod.OptionsView.ShowGroupPanel = false;
            // 
            // BodegaCol
            // 
            this.BodegaCol.FieldName = "bod_descripcion_dsc";
            this.BodegaCol.Name = "BodegaCol";
            this.BodegaCol.OptionsColumn.ShowCaption = false;
            this.BodegaCol.OptionsFilter.AllowFilter = false;
            this.BodegaCol.Visible = true;
            this.BodegaCol.VisibleIndex = 0;
            // 
            // colseg_tienda1
            // 
            this.colseg_tienda1.FieldName = "seg_tienda";
            this.colseg_tienda1.Name = "colseg_tienda1";
            // 
            // btnAgregarUsuarioTienda
            // 
            this.btnAgregarUsuarioTienda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarUsuarioTienda.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarUsuarioTienda.Image")));
            this.btnAgregarUsuarioTienda.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarUsuarioTienda.Location = new System.Drawing.Point(532, 17);
            this.btnAgregarUsuarioTienda.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnAgregarUsuarioTienda.Name = "btnAgregarUsuarioTienda";
            this.btnAgregarUsuarioTienda.Size = new System.Drawing.Size(23, 25);
            this.btnAgregarUsuarioTienda.TabIndex = 14;
            this.btnAgregarUsuarioTienda.ToolTip = "Asignar nuevo usuario a la tienda";
            this.btnAgregarUsuarioTienda.Click += new System.EventHandler(this.btnAgregarUsuarioTienda_Click);
            // 
            // grdUsuarios
            // 
            this.grdUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            this.grdUsuarios.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdUsuarios.Location = new System.Drawing.Point(3, 15);
            this.grdUsuarios.MainView = this.gridViewUsertienda;
            this.grdUsuarios.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdUsuarios.Name = "grdUsuarios";
            this.grdUsuarios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarUsuario,
            this.btnPerfil,
            this.cmbPerfilU,
            this.btnBodegasUsuario,
            this.cmbPerfilUser,
            this.lkeZonaUsuario,
            this.repositoryUserSeleccciona});
            this.grdUsuarios.Size = new System.Drawing.Size(520, 322);
            this.grdUsuarios.TabIndex = 13;
            this.grdUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsertienda});
            // 
            // gridViewUsertienda
            // 
            this.gridViewUsertienda.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewUsertienda.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewUsertienda.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.gridViewUsertienda.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewUsertienda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.UsrBodegas,
            this.EliminarUsuario,
            this.colseg_tienda,
            this.colseg_usuario,
            this.Zona,
            this.put_id,
            this.idPerfil,
            this.Perfil});
            this.gridViewUsertienda.GridControl = this.grdUsuarios;
            this.gridViewUsertienda.Name = "gridViewUsertienda";
            this.gridViewUsertienda.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewUsertienda.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewUsertienda.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewUsertienda.OptionsView.ShowGroupPanel = false;
            this.gridViewUsertienda.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridViewUsertienda.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            // 
            // UsrBodegas
            // 
            this.UsrBodegas.Caption = "Bodegas";
            this.UsrBodegas.ColumnEdit = this.btnBodegasUsuario;
            this.UsrBodegas.Name = "UsrBodegas";
            this.UsrBodegas.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.UsrBodegas.OptionsFilter.AllowFilter = false;
            this.UsrBodegas.ToolTip = "Asignar bodegas al usuario en la tienda";
            this.UsrBodegas.Visible = true;
            this.UsrBodegas.VisibleIndex = 4;
            this.UsrBodegas.Width = 71;
            // 
            // btnBodegasUsuario
            // 
            this.btnBodegasUsuario.AutoHeight = false;
            this.btnBodegasUsuario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnBodegasUsuario.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnBodegasUsuario.Name = "btnBodegasUsuario";
            this.btnBodegasUsuario.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnBodegasUsuario.Click += new System.EventHandler(this.btnBodegasUsuario_Click);
            // 
            // EliminarUsuario
            // 
            this.EliminarUsuario.ColumnEdit = this.btnEliminarUsuario;
            this.EliminarUsuario.Name = "EliminarUsuario";
            this.EliminarUsuario.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.EliminarUsuario.OptionsColumn.ReadOnly = true;
            this.EliminarUsuario.OptionsFilter.AllowFilter = false;
            this.EliminarUsuario.ToolTip = "Eliminar referencia del usuario con la tienda";
            this.EliminarUsuario.Visible = true;
            this.EliminarUsuario.VisibleIndex = 5;
            this.EliminarUsuario.Width = 63;
            // 
            // btnEliminarUsuario
            // 
            this.btnEliminarUsuario.AutoHeight = false;
            this.btnEliminarUsuario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnEliminarUsuario.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.btnEliminarUsuario.Name = "btnEliminarUsuario";
            this.btnEliminarUsuario.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarUsuario.Click += new System.EventHandler(this.btnEliminarUsuario_Click);
            // 
            // colseg_tienda
            // 
            this.colseg_tienda.Caption = "Usuario";
            this.colseg_tienda.ColumnEdit = this.repositoryUserSeleccciona;
            this.colseg_tienda.FieldName = "usr_id_idt";
            this.colseg_tienda.Name = "colseg_tienda";
            this.colseg_tienda.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colseg_tienda.OptionsFilter.AllowFilter = false;
            this.colseg_tienda.ToolTip = "Usuarios asignados a la tienda";
            this.colseg_tienda.Visible = true;
            this.colseg_tienda.VisibleIndex = 1;
            this.colseg_tienda.Width = 151;
            // 
            // repositoryUserSeleccciona
            // 
            this.repositoryUserSeleccciona.AutoHeight = false;
            this.repositoryUserSeleccciona.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryUserSeleccciona.DataSource = this.segusuarioBindingSource;
            this.repositoryUserSeleccciona.DisplayMember = "usr_nombre_nbr";
            this.repositoryUserSeleccciona.Name = "repositoryUserSeleccciona";
            this.repositoryUserSeleccciona.ValueMember = "usr_id_idt";
            this.repositoryUserSeleccciona.View = this.repositoryGridViewUserSelecciona;
            this.repositoryUserSeleccciona.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryUserSeleccciona_EditValueChanging);
            // 
            // segusuarioBindingSource
            // 
            this.segusuarioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_usuario);
            // 
            // repositoryGridViewUserSelecciona
            // 
            this.repositoryGridViewUserSelecciona.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.repositoryGridViewUserSelecciona.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryGridViewUserSelecciona.Name = "repositoryGridViewUserSelecciona";
            this.repositoryGridViewUserSelecciona.OptionsMenu.EnableColumnMenu = false;
            this.repositoryGridViewUserSelecciona.OptionsMenu.EnableGroupPanelMenu = false;
            this.repositoryGridViewUserSelecciona.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryGridViewUserSelecciona.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "usr_nombre_nbr";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // colseg_usuario
            // 
            this.colseg_usuario.ColumnEdit = this.btnPerfil;
            this.colseg_usuario.Name = "colseg_usuario";
            this.colseg_usuario.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colseg_usuario.OptionsColumn.ReadOnly = true;
            this.colseg_usuario.OptionsFilter.AllowFilter = false;
            this.colseg_usuario.Visible = true;
            this.colseg_usuario.VisibleIndex = 3;
            this.colseg_usuario.Width = 44;
            // 
            // btnPerfil
            // 
            this.btnPerfil.AutoHeight = false;
            this.btnPerfil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnPerfil.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.btnPerfil.Name = "btnPerfil";
            this.btnPerfil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnPerfil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPerfil_ButtonClick);
            // 
            // Zona
            // 
            this.Zona.Caption = "Zona";
            this.Zona.FieldName = "seg_usuario.zon_zona.zon_color_clr";
            this.Zona.Name = "Zona";
            this.Zona.OptionsColumn.AllowEdit = false;
            this.Zona.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Zona.OptionsColumn.ReadOnly = true;
            this.Zona.OptionsFilter.AllowFilter = false;
            this.Zona.Visible = true;
            this.Zona.VisibleIndex = 0;
            this.Zona.Width = 20;
            // 
            // put_id
            // 
            this.put_id.Caption = "put_id";
            this.put_id.FieldName = "put_id_idt";
            this.put_id.Name = "put_id";
            // 
            // idPerfil
            // 
            this.idPerfil.Caption = "idPerfil";
            this.idPerfil.FieldName = "pfl_id_idt";
            this.idPerfil.Name = "idPerfil";
            // 
            // Perfil
            // 
            this.Perfil.Caption = "Perfil";
            this.Perfil.ColumnEdit = this.cmbPerfilUser;
            this.Perfil.FieldName = "pfl_id_idt";
            this.Perfil.Name = "Perfil";
            this.Perfil.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Perfil.OptionsFilter.AllowFilter = false;
            this.Perfil.Visible = true;
            this.Perfil.VisibleIndex = 2;
            this.Perfil.Width = 79;
            // 
            // cmbPerfilUser
            // 
            this.cmbPerfilUser.AutoHeight = false;
            this.cmbPerfilUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPerfilUser.DataSource = this.segperfilBindingSource;
            this.cmbPerfilUser.DisplayMember = "pfl_nombre_nbr";
            this.cmbPerfilUser.Name = "cmbPerfilUser";
            this.cmbPerfilUser.NullText = "";
            this.cmbPerfilUser.ValueMember = "pfl_id_idt";
            this.cmbPerfilUser.View = this.grdViewPerfUsr;
            this.cmbPerfilUser.EditValueChanged += new System.EventHandler(this.cmbPerfilUser_EditValueChanged);
            // 
            // segperfilBindingSource
            // 
            this.segperfilBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_perfil);
            // 
            // grdViewPerfUsr
            // 
            this.grdViewPerfUsr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colperfilid,
            this.perfilcol});
            this.grdViewPerfUsr.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewPerfUsr.Name = "grdViewPerfUsr";
            this.grdViewPerfUsr.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewPerfUsr.OptionsView.ShowGroupPanel = false;
            this.grdViewPerfUsr.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPerfilUser_RowClick);
            // 
            // colperfilid
            // 
            this.colperfilid.FieldName = "pfl_id_idt";
            this.colperfilid.Name = "colperfilid";
            // 
            // perfilcol
            // 
            this.perfilcol.Caption = "Perfil";
            this.perfilcol.FieldName = "pfl_nombre_nbr";
            this.perfilcol.Name = "perfilcol";
            this.perfilcol.OptionsFilter.AllowFilter = false;
            this.perfilcol.Visible = true;
            this.perfilcol.VisibleIndex = 0;
            // 
            // cmbPerfilU
            // 
            this.cmbPerfilU.AutoHeight = false;
            this.cmbPerfilU.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPerfilU.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pfl_nombre_nbr", "Perfil")});
            this.cmbPerfilU.DataSource = this.segperfilBindingSource;
            this.cmbPerfilU.DisplayMember = "pfl_nombre_nbr";
            this.cmbPerfilU.Name = "cmbPerfilU";
            this.cmbPerfilU.NullText = "";
            this.cmbPerfilU.ValueMember = "pfl_id_idt";
            // 
            // lkeZonaUsuario
            // 
            this.lkeZonaUsuario.AutoHeight = false;
            this.lkeZonaUsuario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeZonaUsuario.DataSource = this.zonzonaBindingSource;
            this.lkeZonaUsuario.DisplayMember = "zon_descripcion_dsc";
            this.lkeZonaUsuario.Name = "lkeZonaUsuario";
            this.lkeZonaUsuario.ValueMember = "zon_id_idt";
            this.lkeZonaUsuario.View = this.gridViewLkeZonaUsr;
            this.lkeZonaUsuario.EditValueChanged += new System.EventHandler(this.lkeZonaUsuario_EditValueChanged);
            // 
            // gridViewLkeZonaUsr
            // 
            this.gridViewLkeZonaUsr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZonaColorUsr,
            this.colNombreZonaUsr});
            this.gridViewLkeZonaUsr.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLkeZonaUsr.Name = "gridViewLkeZonaUsr";
            this.gridViewLkeZonaUsr.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLkeZonaUsr.OptionsView.ShowGroupPanel = false;
            // 
            // colZonaColorUsr
            // 
            this.colZonaColorUsr.Caption = "Color";
            this.colZonaColorUsr.FieldName = "zon_color_clr";
            this.colZonaColorUsr.Name = "colZonaColorUsr";
            this.colZonaColorUsr.Visible = true;
            this.colZonaColorUsr.VisibleIndex = 0;
            // 
            // colNombreZonaUsr
            // 
            this.colNombreZonaUsr.Caption = "Nombre";
            this.colNombreZonaUsr.FieldName = "zon_descripcion_dsc";
            this.colNombreZonaUsr.Name = "colNombreZonaUsr";
            this.colNombreZonaUsr.Visible = true;
            this.colNombreZonaUsr.VisibleIndex = 1;
            // 
            // segperfilusuariotiendaBindingSource
            // 
            this.segperfilusuariotiendaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_perfil_usuario_tienda);
            this.segperfilusuariotiendaBindingSource.CurrentChanged += new System.EventHandler(this.segperfilusuariotiendaBindingSource_CurrentChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnActualizar);
            if (PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.UsuarioEspecial == false) {
                this.panelControl1.Controls.Add(this.btnDesbloquearConfiguracion);
            }
            this.panelControl1.Controls.Add(this.btnAgregarNuevo);
            this.panelControl1.Controls.Add(this.btnEliminar);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(976, 91);
            this.panelControl1.TabIndex = 40;
            // 
            // btnActualizar
            // 
            this.btnActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnActualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnActualizar.Image")));
            this.btnActualizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnActualizar.Location = new System.Drawing.Point(461, 14);
            this.btnActualizar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(63, 66);
            this.btnActualizar.TabIndex = 0;
            this.btnActualizar.ToolTip = "Refrescar";
            this.btnActualizar.Visible = false;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // btnDesbloquearConfiguracion
            // 
            this.btnDesbloquearConfiguracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesbloquearConfiguracion.Image = ((System.Drawing.Image)(resources.GetObject("btnDesbloquearConfiguracion.Image")));
            this.btnDesbloquearConfiguracion.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDesbloquearConfiguracion.Location = new System.Drawing.Point(680, 14);
            this.btnDesbloquearConfiguracion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnDesbloquearConfiguracion.Name = "btnDesbloquearConfiguracion";
            this.btnDesbloquearConfiguracion.Size = new System.Drawing.Size(82, 66);
            this.btnDesbloquearConfiguracion.TabIndex = 1;
            this.btnDesbloquearConfiguracion.Click += new System.EventHandler(this.btnDesbloquearConfiguracion_Click);
            // 
            // btnAgregarNuevo
            // 
            this.btnAgregarNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarNuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarNuevo.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarNuevo.Image")));
            this.btnAgregarNuevo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarNuevo.Location = new System.Drawing.Point(766, 14);
            this.btnAgregarNuevo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnAgregarNuevo.Name = "btnAgregarNuevo";
            this.btnAgregarNuevo.Size = new System.Drawing.Size(63, 66);
            this.btnAgregarNuevo.TabIndex = 2;
            this.btnAgregarNuevo.ToolTip = "Agregar una nueva tienda";
            this.btnAgregarNuevo.Click += new System.EventHandler(this.btnAgregarNuevo_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminar.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminar.Image")));
            this.btnEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEliminar.Location = new System.Drawing.Point(901, 14);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(63, 66);
            this.btnEliminar.TabIndex = 4;
            this.btnEliminar.ToolTip = "Eliminar la tienda del sistema";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(833, 14);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(63, 66);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.ToolTip = "Guardar cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_tipo_comunicacion);
            // 
            // tbcGeneral
            // 
            this.tbcGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbcGeneral.Location = new System.Drawing.Point(223, 7);
            this.tbcGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbcGeneral.Name = "tbcGeneral";
            this.tbcGeneral.SelectedTabPage = this.xtraTabPage1;
            this.tbcGeneral.Size = new System.Drawing.Size(588, 409);
            this.tbcGeneral.TabIndex = 45;
            this.tbcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.tabHonduras});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lblNombreComercial);
            this.xtraTabPage1.Controls.Add(this.edtNombreComercial);
            this.xtraTabPage1.Controls.Add(this.lblZonaGeografica);
            this.xtraTabPage1.Controls.Add(this.gridComunicaciones);
            this.xtraTabPage1.Controls.Add(this.memDireccion);
            this.xtraTabPage1.Controls.Add(this.btnAgregarComunicacion);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.edtCPostal);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.ClgEdit);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.edtNombre);
            this.xtraTabPage1.Controls.Add(this.cmbPais);
            this.xtraTabPage1.Controls.Add(this.glkZona);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(0, 0, 35, 37);
            this.xtraTabPage1.Size = new System.Drawing.Size(581, 375);
            this.xtraTabPage1.Text = "General";
            // 
            // lblNombreComercial
            // 
            this.lblNombreComercial.Location = new System.Drawing.Point(15, 50);
            this.lblNombreComercial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNombreComercial.Name = "lblNombreComercial";
            this.lblNombreComercial.Size = new System.Drawing.Size(109, 16);
            this.lblNombreComercial.TabIndex = 36;
            this.lblNombreComercial.Text = "Nombre comercial:";
            // 
            // edtNombreComercial
            // 
            this.edtNombreComercial.Location = new System.Drawing.Point(128, 47);
            this.edtNombreComercial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtNombreComercial.Name = "edtNombreComercial";
            this.edtNombreComercial.Properties.MaxLength = 40;
            this.edtNombreComercial.Size = new System.Drawing.Size(233, 22);
            this.edtNombreComercial.TabIndex = 4;
            // 
            // lblZonaGeografica
            // 
            this.lblZonaGeografica.Location = new System.Drawing.Point(26, 146);
            this.lblZonaGeografica.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblZonaGeografica.Name = "lblZonaGeografica";
            this.lblZonaGeografica.Size = new System.Drawing.Size(97, 16);
            this.lblZonaGeografica.TabIndex = 34;
            this.lblZonaGeografica.Text = "Zona geografica:";
            // 
            // cmbPais
            // 
            this.cmbPais.Location = new System.Drawing.Point(128, 111);
            this.cmbPais.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.cmbPais.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPais.Properties.DataSource = this.zonpaisBindingSource;
            this.cmbPais.Properties.DisplayMember = "pas_nombre_nbr";
            this.cmbPais.Properties.NullText = "";
            this.cmbPais.Properties.ValueMember = "pas_id_idt";
            this.cmbPais.Properties.View = this.grdViewPais;
            this.cmbPais.Size = new System.Drawing.Size(233, 22);
            this.cmbPais.TabIndex = 6;
            this.cmbPais.ToolTip = "País de la tienda";
            this.cmbPais.EditValueChanged += new System.EventHandler(this.cmbPais_EditValueChanged);
            this.cmbPais.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbPais_DragEnter);
            // 
            // grdViewPais
            // 
            this.grdViewPais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Pais});
            this.grdViewPais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewPais.Name = "grdViewPais";
            this.grdViewPais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewPais.OptionsView.ShowGroupPanel = false;
            // 
            // Pais
            // 
            this.Pais.Caption = "País";
            this.Pais.FieldName = "pas_nombre_nbr";
            this.Pais.Name = "Pais";
            this.Pais.Visible = true;
            this.Pais.VisibleIndex = 0;
            // 
            // glkZona
            // 
            this.glkZona.EditValue = " ";
            this.glkZona.Location = new System.Drawing.Point(128, 143);
            this.glkZona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkZona.Name = "glkZona";
            this.glkZona.Properties.AutoExpandAllNodes = false;
            this.glkZona.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkZona.Properties.DataSource = this.zonzonageograficaBindingSource;
            this.glkZona.Properties.DisplayMember = "zge_descripcion_dsc";
            this.glkZona.Properties.NullText = "";
            this.glkZona.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.glkZona.Properties.ValueMember = "zge_id_idt";
            this.glkZona.Size = new System.Drawing.Size(233, 22);
            this.glkZona.TabIndex = 7;
            this.glkZona.EditValueChanged += new System.EventHandler(this.gridLookUpEdit1_EditValueChanged);
            // 
            // zonzonageograficaBindingSource
            // 
            this.zonzonageograficaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona_geografica);
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colZonaGeo});
            this.treeListLookUpEdit1TreeList.DataSource = this.zonzonageograficaBindingSource;
            this.treeListLookUpEdit1TreeList.KeyFieldName = "zge_id_idt";
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.ParentFieldName = "zge_id_padre_idt";
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // colZonaGeo
            // 
            this.colZonaGeo.Caption = " ";
            this.colZonaGeo.FieldName = "zge_descripcion_dsc";
            this.colZonaGeo.Name = "colZonaGeo";
            this.colZonaGeo.OptionsColumn.AllowEdit = false;
            this.colZonaGeo.OptionsColumn.AllowMove = false;
            this.colZonaGeo.OptionsFilter.AllowFilter = false;
            this.colZonaGeo.Visible = true;
            this.colZonaGeo.VisibleIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnAgregarBodega);
            this.xtraTabPage2.Controls.Add(this.grdBodegas);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(581, 375);
            this.xtraTabPage2.Text = "Bodegas";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnAgregarUsuarioTienda);
            this.xtraTabPage3.Controls.Add(this.grdUsuarios);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(581, 375);
            this.xtraTabPage3.Text = "Usuarios";
            // 
            // tabHonduras
            // 
            this.tabHonduras.Controls.Add(this.memHNDireccion);
            this.tabHonduras.Controls.Add(this.edtHNCorreo);
            this.tabHonduras.Controls.Add(this.edtHNTelefono);
            this.tabHonduras.Controls.Add(this.edtHNRazon);
            this.tabHonduras.Controls.Add(this.edtHNNombreComercial);
            this.tabHonduras.Controls.Add(this.edtHNRtn);
            this.tabHonduras.Controls.Add(this.edtHNCodigo);
            this.tabHonduras.Controls.Add(this.lblHNNombreComercial);
            this.tabHonduras.Controls.Add(this.lblRtn);
            this.tabHonduras.Controls.Add(this.lblHNTelefono);
            this.tabHonduras.Controls.Add(this.lblNombreRazon);
            this.tabHonduras.Controls.Add(this.lblHNDireccion);
            this.tabHonduras.Controls.Add(this.lblHNCorreo);
            this.tabHonduras.Controls.Add(this.lblCodigoObligadoTributario);
            this.tabHonduras.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHonduras.Name = "tabHonduras";
            this.tabHonduras.Size = new System.Drawing.Size(581, 375);
            this.tabHonduras.Text = "Información impositiva";
            // 
            // memHNDireccion
            // 
            this.memHNDireccion.EditValue = "";
            this.memHNDireccion.Location = new System.Drawing.Point(185, 183);
            this.memHNDireccion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memHNDireccion.Name = "memHNDireccion";
            this.memHNDireccion.Properties.MaxLength = 300;
            this.memHNDireccion.Size = new System.Drawing.Size(358, 79);
            this.memHNDireccion.TabIndex = 13;
            this.memHNDireccion.ToolTip = "Dirección del punto de emisión";
            // 
            // edtHNCorreo
            // 
            this.edtHNCorreo.EditValue = "";
            this.edtHNCorreo.Location = new System.Drawing.Point(185, 314);
            this.edtHNCorreo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtHNCorreo.Name = "edtHNCorreo";
            this.edtHNCorreo.Properties.MaxLength = 150;
            this.edtHNCorreo.Size = new System.Drawing.Size(358, 22);
            this.edtHNCorreo.TabIndex = 12;
            // 
            // edtHNTelefono
            // 
            this.edtHNTelefono.EditValue = "";
            this.edtHNTelefono.Location = new System.Drawing.Point(185, 276);
            this.edtHNTelefono.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtHNTelefono.Name = "edtHNTelefono";
            this.edtHNTelefono.Properties.MaxLength = 25;
            this.edtHNTelefono.Size = new System.Drawing.Size(358, 22);
            this.edtHNTelefono.TabIndex = 11;
            // 
            // edtHNRazon
            // 
            this.edtHNRazon.Location = new System.Drawing.Point(185, 146);
            this.edtHNRazon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtHNRazon.Name = "edtHNRazon";
            this.edtHNRazon.Properties.MaxLength = 150;
            this.edtHNRazon.Size = new System.Drawing.Size(358, 22);
            this.edtHNRazon.TabIndex = 10;
            // 
            // edtHNNombreComercial
            // 
            this.edtHNNombreComercial.Location = new System.Drawing.Point(185, 111);
            this.edtHNNombreComercial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtHNNombreComercial.Name = "edtHNNombreComercial";
            this.edtHNNombreComercial.Properties.MaxLength = 150;
            this.edtHNNombreComercial.Size = new System.Drawing.Size(358, 22);
            this.edtHNNombreComercial.TabIndex = 9;
            // 
            // edtHNRtn
            // 
            this.edtHNRtn.Location = new System.Drawing.Point(185, 75);
            this.edtHNRtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtHNRtn.Name = "edtHNRtn";
            this.edtHNRtn.Properties.Mask.EditMask = "\\d+";
            this.edtHNRtn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtHNRtn.Properties.MaxLength = 100;
            this.edtHNRtn.Size = new System.Drawing.Size(358, 22);
            this.edtHNRtn.TabIndex = 8;
            // 
            // edtHNCodigo
            // 
            this.edtHNCodigo.Location = new System.Drawing.Point(185, 37);
            this.edtHNCodigo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtHNCodigo.Name = "edtHNCodigo";
            this.edtHNCodigo.Properties.MaxLength = 3;
            this.edtHNCodigo.Size = new System.Drawing.Size(358, 22);
            this.edtHNCodigo.TabIndex = 7;
            // 
            // lblHNNombreComercial
            // 
            this.lblHNNombreComercial.Location = new System.Drawing.Point(77, 114);
            this.lblHNNombreComercial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHNNombreComercial.Name = "lblHNNombreComercial";
            this.lblHNNombreComercial.Size = new System.Drawing.Size(106, 16);
            this.lblHNNombreComercial.TabIndex = 6;
            this.lblHNNombreComercial.Text = "Nombre Comercial";
            this.lblHNNombreComercial.Click += new System.EventHandler(this.lblHNNombreComercial_Click);
            // 
            // lblRtn
            // 
            this.lblRtn.Location = new System.Drawing.Point(154, 79);
            this.lblRtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRtn.Name = "lblRtn";
            this.lblRtn.Size = new System.Drawing.Size(24, 16);
            this.lblRtn.TabIndex = 5;
            this.lblRtn.Text = "RTN";
            // 
            // lblHNTelefono
            // 
            this.lblHNTelefono.Location = new System.Drawing.Point(76, 279);
            this.lblHNTelefono.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHNTelefono.Name = "lblHNTelefono";
            this.lblHNTelefono.Size = new System.Drawing.Size(104, 16);
            this.lblHNTelefono.TabIndex = 4;
            this.lblHNTelefono.Text = "Número teléfonico";
            // 
            // lblNombreRazon
            // 
            this.lblNombreRazon.Location = new System.Drawing.Point(50, 150);
            this.lblNombreRazon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNombreRazon.Name = "lblNombreRazon";
            this.lblNombreRazon.Size = new System.Drawing.Size(133, 16);
            this.lblNombreRazon.TabIndex = 3;
            this.lblNombreRazon.Text = "Nombre o Razón Social";
            // 
            // lblHNDireccion
            // 
            this.lblHNDireccion.Location = new System.Drawing.Point(127, 185);
            this.lblHNDireccion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHNDireccion.Name = "lblHNDireccion";
            this.lblHNDireccion.Size = new System.Drawing.Size(52, 16);
            this.lblHNDireccion.TabIndex = 2;
            this.lblHNDireccion.Text = "Dirección";
            // 
            // lblHNCorreo
            // 
            this.lblHNCorreo.Location = new System.Drawing.Point(75, 318);
            this.lblHNCorreo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHNCorreo.Name = "lblHNCorreo";
            this.lblHNCorreo.Size = new System.Drawing.Size(105, 16);
            this.lblHNCorreo.TabIndex = 1;
            this.lblHNCorreo.Text = "Correo electrónico";
            // 
            // lblCodigoObligadoTributario
            // 
            this.lblCodigoObligadoTributario.Location = new System.Drawing.Point(29, 41);
            this.lblCodigoObligadoTributario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCodigoObligadoTributario.Name = "lblCodigoObligadoTributario";
            this.lblCodigoObligadoTributario.Size = new System.Drawing.Size(153, 16);
            this.lblCodigoObligadoTributario.TabIndex = 0;
            this.lblCodigoObligadoTributario.Text = "Código del establecimiento";
            // 
            // panelTiendas
            // 
            this.panelTiendas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTiendas.Controls.Add(this.tbcGeneral);
            this.panelTiendas.Controls.Add(this.LstlistaTienda);
            this.panelTiendas.Controls.Add(this.srhTienda);
            this.panelTiendas.Controls.Add(this.cmbUsuariosGeneral);
            this.panelTiendas.Controls.Add(this.cmbBodegas);
            this.panelTiendas.Location = new System.Drawing.Point(6, 121);
            this.panelTiendas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelTiendas.Name = "panelTiendas";
            this.panelTiendas.Size = new System.Drawing.Size(962, 428);
            this.panelTiendas.TabIndex = 46;
            // 
            // cmbUsuariosGeneral
            // 
            this.cmbUsuariosGeneral.Location = new System.Drawing.Point(818, 86);
            this.cmbUsuariosGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbUsuariosGeneral.Name = "cmbUsuariosGeneral";
            this.cmbUsuariosGeneral.Properties.AllowMouseWheel = false;
            this.cmbUsuariosGeneral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUsuariosGeneral.Properties.DataSource = this.segusuarioBindingSource;
            this.cmbUsuariosGeneral.Properties.DisplayMember = "usr_nombre_nbr";
            this.cmbUsuariosGeneral.Properties.NullText = "";
            this.cmbUsuariosGeneral.Properties.ValueMember = "usr_id_idt";
            this.cmbUsuariosGeneral.Properties.View = this.gridviewUserSelected;
            this.cmbUsuariosGeneral.Size = new System.Drawing.Size(112, 22);
            this.cmbUsuariosGeneral.TabIndex = 15;
            this.cmbUsuariosGeneral.Visible = false;
            this.cmbUsuariosGeneral.EditValueChanged += new System.EventHandler(this.cmbUsuariosGeneral_EditValueChanged);
            this.cmbUsuariosGeneral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUsuariosGeneral_KeyPress);
            this.cmbUsuariosGeneral.Leave += new System.EventHandler(this.cmbUsuariosGeneral_Leave);
            // 
            // gridviewUserSelected
            // 
            this.gridviewUserSelected.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUsuario});
            this.gridviewUserSelected.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridviewUserSelected.Name = "gridviewUserSelected";
            this.gridviewUserSelected.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridviewUserSelected.OptionsView.ShowGroupPanel = false;
            this.gridviewUserSelected.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridviewUserSelected_RowClick);
            this.gridviewUserSelected.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridviewUserSelected_KeyPress);
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "usr_nombre_nbr";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.OptionsColumn.AllowEdit = false;
            this.colUsuario.OptionsColumn.ReadOnly = true;
            this.colUsuario.OptionsFilter.AllowFilter = false;
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 0;
            // 
            // cmbBodegas
            // 
            this.cmbBodegas.Location = new System.Drawing.Point(818, 53);
            this.cmbBodegas.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbBodegas.Name = "cmbBodegas";
            this.cmbBodegas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBodegas.Properties.DataSource = this.invbodegaBindingSource;
            this.cmbBodegas.Properties.DisplayMember = "bod_descripcion_dsc";
            this.cmbBodegas.Properties.NullText = "";
            this.cmbBodegas.Properties.ValueMember = "bod_id_idt";
            this.cmbBodegas.Properties.View = this.gridViewBodegaSelected;
            this.cmbBodegas.Size = new System.Drawing.Size(112, 22);
            this.cmbBodegas.TabIndex = 44;
            this.cmbBodegas.Visible = false;
            this.cmbBodegas.EditValueChanged += new System.EventHandler(this.cmbBodegas_EditValueChanged);
            this.cmbBodegas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBodegas_KeyPress);
            this.cmbBodegas.Leave += new System.EventHandler(this.cmbBodegas_Leave);
            // 
            // gridViewBodegaSelected
            // 
            this.gridViewBodegaSelected.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBodegas});
            this.gridViewBodegaSelected.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewBodegaSelected.Name = "gridViewBodegaSelected";
            this.gridViewBodegaSelected.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBodegaSelected.OptionsView.ShowGroupPanel = false;
            this.gridViewBodegaSelected.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewBodegaSelected_RowClick);
            this.gridViewBodegaSelected.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewBodegaSelected_KeyPress);
            // 
            // colBodegas
            // 
            this.colBodegas.Caption = "Bodega";
            this.colBodegas.FieldName = "bod_descripcion_dsc";
            this.colBodegas.Name = "colBodegas";
            this.colBodegas.OptionsColumn.AllowEdit = false;
            this.colBodegas.OptionsColumn.ReadOnly = true;
            this.colBodegas.OptionsFilter.AllowFilter = false;
            this.colBodegas.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colBodegas.Visible = true;
            this.colBodegas.VisibleIndex = 0;
            // 
            // FrmTiendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 577);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelTiendas);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmTiendas";
            this.Text = "FrmTiendas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTiendas_FormClosing);
            this.Shown += new System.EventHandler(this.FrmTiendas_Shown);
            this.Resize += new System.EventHandler(this.FrmTiendas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.colorGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonpaisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LstlistaTienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segtiendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhTienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClgEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonzonaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClgEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComunicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segtiendacomunicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicacionesGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescripcionComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrarComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGridComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partipocomunicacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComunicacionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segbodegatiendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBodPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryglkeBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGVBod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsertienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBodegasUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUserSeleccciona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segusuarioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryGridViewUserSelecciona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerfilUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPerfUsr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerfilU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeZonaUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLkeZonaUsr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilusuariotiendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGeneral)).EndInit();
            this.tbcGeneral.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreComercial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zonzonageograficaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.tabHonduras.ResumeLayout(false);
            this.tabHonduras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memHNDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNRazon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNNombreComercial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNRtn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHNCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTiendas)).EndInit();
            this.panelTiendas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsuariosGeneral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewUserSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodegas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodegaSelected)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.Views.Grid.GridView colorGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memDireccion;
        private DevExpress.XtraEditors.TextEdit edtNombre;
        public DevExpress.XtraEditors.ListBoxControl LstlistaTienda;
        private System.Windows.Forms.BindingSource segtiendaBindingSource;
        private DevExpress.XtraEditors.SearchControl srhTienda;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private Common.UI.ColorGridLookUpEdit ClgEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView ClgEditView;
        private DevExpress.XtraGrid.Columns.GridColumn colzon_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colzon_descripcion_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colzon_color_clr;
        private System.Windows.Forms.BindingSource zonpaisBindingSource;
        private System.Windows.Forms.BindingSource zonzonaBindingSource;
        private DevExpress.XtraGrid.GridControl gridComunicaciones;
        private Common.UI.ColorCellGridView gridViewComunicacionesGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn griColumnValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDescripcionComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBorrarComunicacion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbGridComunicacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComunicacionGrid;
        private DevExpress.XtraGrid.Columns.GridColumn ColGridComunicion;
        private System.Windows.Forms.BindingSource partipocomunicacionBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpComunicacion;
        private System.Windows.Forms.BindingSource segtiendacomunicacionBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnAgregarComunicacion;
        private DevExpress.XtraEditors.TextEdit edtCPostal;
        private DevExpress.XtraEditors.SimpleButton btnAgregarBodega;
        private DevExpress.XtraGrid.GridControl grdBodegas;
        private System.Windows.Forms.BindingSource segbodegatiendaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewBodegas;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminarBodega;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarBodega;
        private DevExpress.XtraGrid.Columns.GridColumn colbti_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colbod_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn coltda_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colbti_principal_boo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBodPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn Bodega;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryglkeBodega;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryGVBod;
        private DevExpress.XtraGrid.Columns.GridColumn BodegaCol;
        private DevExpress.XtraGrid.Columns.GridColumn colseg_tienda1;
        private DevExpress.XtraEditors.SimpleButton btnAgregarUsuarioTienda;
        private DevExpress.XtraGrid.GridControl grdUsuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsertienda;
        private DevExpress.XtraGrid.Columns.GridColumn colseg_tienda;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryUserSeleccciona;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryGridViewUserSelecciona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn UsrBodegas;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBodegasUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn EliminarUsuario;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colseg_usuario;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPerfil;
        private DevExpress.XtraGrid.Columns.GridColumn Zona;
        private DevExpress.XtraGrid.Columns.GridColumn put_id;
        private DevExpress.XtraGrid.Columns.GridColumn Perfil;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbPerfilUser;
        private System.Windows.Forms.BindingSource segusuarioBindingSource;
        private System.Windows.Forms.BindingSource segperfilBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPerfUsr;
        private DevExpress.XtraGrid.Columns.GridColumn colperfilid;
        private DevExpress.XtraGrid.Columns.GridColumn perfilcol;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbPerfilU;
        private Common.UI.RepositoryItemColorGridLookUpEdit lkeZonaUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLkeZonaUsr;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaColorUsr;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreZonaUsr;
        private System.Windows.Forms.BindingSource segperfilusuariotiendaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn idPerfil;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnActualizar;
        private DevExpress.XtraEditors.SimpleButton btnDesbloquearConfiguracion;
        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevo;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraTab.XtraTabControl tbcGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl lblNombreComercial;
        private DevExpress.XtraEditors.TextEdit edtNombreComercial;
        private DevExpress.XtraEditors.LabelControl lblZonaGeografica;
        private DevExpress.XtraEditors.GridLookUpEdit cmbPais;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPais;
        private DevExpress.XtraGrid.Columns.GridColumn Pais;
        private DevExpress.XtraEditors.TreeListLookUpEdit glkZona;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.BindingSource zonzonageograficaBindingSource;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colZonaGeo;
        private DevExpress.XtraEditors.PanelControl panelTiendas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBodegaSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colBodegas;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBodegas;
        private DevExpress.XtraTab.XtraTabPage tabHonduras;
        private DevExpress.XtraEditors.MemoEdit memHNDireccion;
        private DevExpress.XtraEditors.TextEdit edtHNCorreo;
        private DevExpress.XtraEditors.TextEdit edtHNTelefono;
        private DevExpress.XtraEditors.TextEdit edtHNRazon;
        private DevExpress.XtraEditors.TextEdit edtHNNombreComercial;
        private DevExpress.XtraEditors.TextEdit edtHNRtn;
        private DevExpress.XtraEditors.TextEdit edtHNCodigo;
        private DevExpress.XtraEditors.LabelControl lblHNNombreComercial;
        private DevExpress.XtraEditors.LabelControl lblRtn;
        private DevExpress.XtraEditors.LabelControl lblHNTelefono;
        private DevExpress.XtraEditors.LabelControl lblNombreRazon;
        private DevExpress.XtraEditors.LabelControl lblHNDireccion;
        private DevExpress.XtraEditors.LabelControl lblHNCorreo;
        private DevExpress.XtraEditors.LabelControl lblCodigoObligadoTributario;
        private DevExpress.XtraEditors.GridLookUpEdit cmbUsuariosGeneral;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewUserSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
    }
}
