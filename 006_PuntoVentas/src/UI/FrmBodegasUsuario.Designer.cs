namespace PuntoVentas.UI
{
    partial class FrmBodegasUsuario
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdBodegasUsuario = new DevExpress.XtraGrid.GridControl();
            this.segbodegausuarioBindingSource = new System.Windows.Forms.BindingSource();
            this.grdViewBodUsr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tda_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbus_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbod_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusr_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbus_principal_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkUsrBodega = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Bodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCmbBodegasUsr = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource();
            this.repositoryViewBodegasUsr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseg_usuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ElimUsrBod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminaUsrBodega = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAgregarBod = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lkeBodegas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewBodegasDisponibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdBodegasUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segbodegausuarioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBodUsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsrBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCmbBodegasUsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryViewBodegasUsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaUsrBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeBodegas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodegasDisponibles)).BeginInit();
            this.SuspendLayout();
            // 
            // grdBodegasUsuario
            // 
            this.grdBodegasUsuario.DataSource = this.segbodegausuarioBindingSource;
            this.grdBodegasUsuario.Location = new System.Drawing.Point(21, 12);
            this.grdBodegasUsuario.MainView = this.grdViewBodUsr;
            this.grdBodegasUsuario.Name = "grdBodegasUsuario";
            this.grdBodegasUsuario.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkUsrBodega,
            this.btnEliminaUsrBodega,
            this.repositoryCmbBodegasUsr});
            this.grdBodegasUsuario.Size = new System.Drawing.Size(469, 200);
            this.grdBodegasUsuario.TabIndex = 0;
            this.grdBodegasUsuario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewBodUsr});
            // 
            // segbodegausuarioBindingSource
            // 
            this.segbodegausuarioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_bodega_usuario);
            // 
            // grdViewBodUsr
            // 
            this.grdViewBodUsr.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.grdViewBodUsr.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewBodUsr.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.grdViewBodUsr.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewBodUsr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tda_id_idt,
            this.colbus_id_idt,
            this.colbod_id_idt,
            this.colusr_id_idt,
            this.colbus_principal_boo,
            this.Bodega,
            this.colseg_usuario,
            this.ElimUsrBod});
            this.grdViewBodUsr.GridControl = this.grdBodegasUsuario;
            this.grdViewBodUsr.Name = "grdViewBodUsr";
            this.grdViewBodUsr.OptionsMenu.EnableColumnMenu = false;
            this.grdViewBodUsr.OptionsMenu.EnableFooterMenu = false;
            this.grdViewBodUsr.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewBodUsr.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewBodUsr.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewBodUsr.OptionsView.ShowGroupPanel = false;
            // 
            // tda_id_idt
            // 
            this.tda_id_idt.FieldName = "tda_id_idt";
            this.tda_id_idt.Name = "tda_id_idt";
            // 
            // colbus_id_idt
            // 
            this.colbus_id_idt.FieldName = "bus_id_idt";
            this.colbus_id_idt.Name = "colbus_id_idt";
            // 
            // colbod_id_idt
            // 
            this.colbod_id_idt.FieldName = "bod_id_idt";
            this.colbod_id_idt.Name = "colbod_id_idt";
            // 
            // colusr_id_idt
            // 
            this.colusr_id_idt.FieldName = "usr_id_idt";
            this.colusr_id_idt.Name = "colusr_id_idt";
            // 
            // colbus_principal_boo
            // 
            this.colbus_principal_boo.Caption = "Bod. principal";
            this.colbus_principal_boo.ColumnEdit = this.chkUsrBodega;
            this.colbus_principal_boo.FieldName = "bus_principal_boo";
            this.colbus_principal_boo.Name = "colbus_principal_boo";
            this.colbus_principal_boo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colbus_principal_boo.OptionsFilter.AllowFilter = false;
            this.colbus_principal_boo.Visible = true;
            this.colbus_principal_boo.VisibleIndex = 1;
            this.colbus_principal_boo.Width = 106;
            // 
            // chkUsrBodega
            // 
            this.chkUsrBodega.AutoHeight = false;
            this.chkUsrBodega.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkUsrBodega.Name = "chkUsrBodega";
            this.chkUsrBodega.ValueChecked = ((byte)(1));
            this.chkUsrBodega.ValueUnchecked = ((byte)(0));
            this.chkUsrBodega.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkUsrBodega_EditValueChanging);
            this.chkUsrBodega.Enter += new System.EventHandler(this.chkUsrBodega_Enter);
            // 
            // Bodega
            // 
            this.Bodega.Caption = "Nombre de la bodega";
            this.Bodega.ColumnEdit = this.repositoryCmbBodegasUsr;
            this.Bodega.FieldName = "bod_id_idt";
            this.Bodega.Name = "Bodega";
            this.Bodega.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Bodega.OptionsFilter.AllowFilter = false;
            this.Bodega.Visible = true;
            this.Bodega.VisibleIndex = 0;
            this.Bodega.Width = 313;
            // 
            // repositoryCmbBodegasUsr
            // 
            this.repositoryCmbBodegasUsr.AutoHeight = false;
            this.repositoryCmbBodegasUsr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryCmbBodegasUsr.DataSource = this.invbodegaBindingSource;
            this.repositoryCmbBodegasUsr.DisplayMember = "bod_descripcion_dsc";
            this.repositoryCmbBodegasUsr.Name = "repositoryCmbBodegasUsr";
            this.repositoryCmbBodegasUsr.ValueMember = "bod_id_idt";
            this.repositoryCmbBodegasUsr.View = this.repositoryViewBodegasUsr;
            this.repositoryCmbBodegasUsr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryCmbBodegasUsr_EditValueChanging);
            // 
            // invbodegaBindingSource
            // 
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
            // 
            // repositoryViewBodegasUsr
            // 
            this.repositoryViewBodegasUsr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBod});
            this.repositoryViewBodegasUsr.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryViewBodegasUsr.Name = "repositoryViewBodegasUsr";
            this.repositoryViewBodegasUsr.OptionsMenu.EnableColumnMenu = false;
            this.repositoryViewBodegasUsr.OptionsMenu.EnableFooterMenu = false;
            this.repositoryViewBodegasUsr.OptionsMenu.EnableGroupPanelMenu = false;
            this.repositoryViewBodegasUsr.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryViewBodegasUsr.OptionsView.ShowGroupPanel = false;
            // 
            // colBod
            // 
            this.colBod.FieldName = "bod_descripcion_dsc";
            this.colBod.Name = "colBod";
            this.colBod.OptionsColumn.ShowCaption = false;
            this.colBod.OptionsFilter.AllowFilter = false;
            this.colBod.Visible = true;
            this.colBod.VisibleIndex = 0;
            // 
            // colseg_usuario
            // 
            this.colseg_usuario.FieldName = "seg_usuario";
            this.colseg_usuario.Name = "colseg_usuario";
            // 
            // ElimUsrBod
            // 
            this.ElimUsrBod.ColumnEdit = this.btnEliminaUsrBodega;
            this.ElimUsrBod.Name = "ElimUsrBod";
            this.ElimUsrBod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ElimUsrBod.OptionsFilter.AllowFilter = false;
            this.ElimUsrBod.Visible = true;
            this.ElimUsrBod.VisibleIndex = 2;
            this.ElimUsrBod.Width = 32;
            // 
            // btnEliminaUsrBodega
            // 
            this.btnEliminaUsrBodega.AutoHeight = false;
            this.btnEliminaUsrBodega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminaUsrBodega.Name = "btnEliminaUsrBodega";
            this.btnEliminaUsrBodega.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminaUsrBodega.Click += new System.EventHandler(this.btnEliminaUsrBodega_Click);
            // 
            // btnAgregarBod
            // 
            this.btnAgregarBod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAgregarBod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarBod.Image = global::PuntoVentas.Properties.Resources._07_Agregar;
            this.btnAgregarBod.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarBod.Location = new System.Drawing.Point(496, 12);
            this.btnAgregarBod.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarBod.Name = "btnAgregarBod";
            this.btnAgregarBod.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarBod.TabIndex = 42;
            this.btnAgregarBod.Click += new System.EventHandler(this.btnAgregarBod_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(171, 235);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 24);
            this.btnAceptar.TabIndex = 44;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(266, 235);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 24);
            this.btnCancelar.TabIndex = 45;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lkeBodegas
            // 
            this.lkeBodegas.Location = new System.Drawing.Point(21, 237);
            this.lkeBodegas.Name = "lkeBodegas";
            this.lkeBodegas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeBodegas.Properties.DataSource = this.invbodegaBindingSource;
            this.lkeBodegas.Properties.DisplayMember = "bod_descripcion_dsc";
            this.lkeBodegas.Properties.NullText = "";
            this.lkeBodegas.Properties.ValueMember = "bod_id_idt";
            this.lkeBodegas.Properties.View = this.gridViewBodegasDisponibles;
            this.lkeBodegas.Size = new System.Drawing.Size(142, 20);
            this.lkeBodegas.TabIndex = 43;
            this.lkeBodegas.Visible = false;
            this.lkeBodegas.EditValueChanged += new System.EventHandler(this.lkeBodegas_EditValueChanged);
            this.lkeBodegas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lkeBodegas_KeyPress);
            this.lkeBodegas.Leave += new System.EventHandler(this.lkeBodegas_Leave);
            // 
            // gridViewBodegasDisponibles
            // 
            this.gridViewBodegasDisponibles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBodega});
            this.gridViewBodegasDisponibles.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewBodegasDisponibles.Name = "gridViewBodegasDisponibles";
            this.gridViewBodegasDisponibles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBodegasDisponibles.OptionsView.ShowGroupPanel = false;
            this.gridViewBodegasDisponibles.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewBodegasDisponibles_RowClick);
            this.gridViewBodegasDisponibles.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewBodegasDisponibles_RowCellClick);
            this.gridViewBodegasDisponibles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewBodegasDisponibles_KeyPress);
            // 
            // colBodega
            // 
            this.colBodega.Caption = "Bodega";
            this.colBodega.FieldName = "bod_descripcion_dsc";
            this.colBodega.Name = "colBodega";
            this.colBodega.OptionsColumn.AllowEdit = false;
            this.colBodega.OptionsFilter.AllowFilter = false;
            this.colBodega.Visible = true;
            this.colBodega.VisibleIndex = 0;
            // 
            // FrmBodegasUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(527, 265);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnAgregarBod);
            this.Controls.Add(this.grdBodegasUsuario);
            this.Controls.Add(this.lkeBodegas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(814, 373);
            this.MinimizeBox = false;
            this.Name = "FrmBodegasUsuario";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asignar bodegas al usuario";
            this.Shown += new System.EventHandler(this.FrmBodegasUsuario_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdBodegasUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segbodegausuarioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBodUsr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsrBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCmbBodegasUsr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryViewBodegasUsr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaUsrBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeBodegas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodegasDisponibles)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdBodegasUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewBodUsr;
        private System.Windows.Forms.BindingSource segbodegausuarioBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colbus_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colbod_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colusr_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colbus_principal_boo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkUsrBodega;
        private DevExpress.XtraGrid.Columns.GridColumn Bodega;
        private DevExpress.XtraGrid.Columns.GridColumn colseg_usuario;
        private DevExpress.XtraGrid.Columns.GridColumn ElimUsrBod;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminaUsrBodega;
        private DevExpress.XtraEditors.SimpleButton btnAgregarBod;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn tda_id_idt;
        private DevExpress.XtraEditors.GridLookUpEdit lkeBodegas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBodegasDisponibles;
        private DevExpress.XtraGrid.Columns.GridColumn colBodega;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryCmbBodegasUsr;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryViewBodegasUsr;
        private DevExpress.XtraGrid.Columns.GridColumn colBod;
    }
}
