namespace PuntoVentas.UI
{
    partial class frmPerfiles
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
            this.segperfilBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDesbloquearConfiguracion = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarPerfil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardarPerfil = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarPerfil = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.trvArbolPerfiles = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkActivo = new DevExpress.XtraEditors.CheckEdit();
            this.memDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtNombrePerfil = new DevExpress.XtraEditors.TextEdit();
            this.lstListaPerfil = new DevExpress.XtraEditors.ListBoxControl();
            this.srhBuscaPerfil = new DevExpress.XtraEditors.SearchControl();
            this.cmbBasadoEn = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvArbolPerfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombrePerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstListaPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaPerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBasadoEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // segperfilBindingSource
            // 
            this.segperfilBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_perfil);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            if (!global::PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                this.panelControl1.Controls.Add(this.btnDesbloquearConfiguracion);
            }
            this.panelControl1.Controls.Add(this.btnEliminarPerfil);
            this.panelControl1.Controls.Add(this.btnGuardarPerfil);
            this.panelControl1.Controls.Add(this.btnAgregarPerfil);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(802, 74);
            this.panelControl1.TabIndex = 11;
            // 
            // btnDesbloquearConfiguracion
            // 
            this.btnDesbloquearConfiguracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesbloquearConfiguracion.Image = global::PuntoVentas.Properties.Resources._09_Bloquear;
            this.btnDesbloquearConfiguracion.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDesbloquearConfiguracion.Location = new System.Drawing.Point(541, 11);
            this.btnDesbloquearConfiguracion.Margin = new System.Windows.Forms.Padding(2);
            this.btnDesbloquearConfiguracion.Name = "btnDesbloquearConfiguracion";
            this.btnDesbloquearConfiguracion.Size = new System.Drawing.Size(70, 54);
            this.btnDesbloquearConfiguracion.TabIndex = 17;
            this.btnDesbloquearConfiguracion.Click += new System.EventHandler(this.btnDesbloquearConfiguracion_Click);
            // 
            // btnEliminarPerfil
            // 
            this.btnEliminarPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminarPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEliminarPerfil.Image = global::PuntoVentas.Properties.Resources._04_Eliminar;
            this.btnEliminarPerfil.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEliminarPerfil.Location = new System.Drawing.Point(736, 11);
            this.btnEliminarPerfil.Name = "btnEliminarPerfil";
            this.btnEliminarPerfil.Size = new System.Drawing.Size(54, 54);
            this.btnEliminarPerfil.TabIndex = 12;
            this.btnEliminarPerfil.ToolTip = "Elimina el perfil de usuario del sistema";
            this.btnEliminarPerfil.Click += new System.EventHandler(this.eliminarPerfil_Click);
            // 
            // btnGuardarPerfil
            // 
            this.btnGuardarPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardarPerfil.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardarPerfil.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardarPerfil.Location = new System.Drawing.Point(676, 11);
            this.btnGuardarPerfil.Name = "btnGuardarPerfil";
            this.btnGuardarPerfil.Size = new System.Drawing.Size(54, 54);
            this.btnGuardarPerfil.TabIndex = 11;
            this.btnGuardarPerfil.ToolTip = "Guarda los cambios realizados";
            this.btnGuardarPerfil.Click += new System.EventHandler(this.guardarPerfil_Click);
            // 
            // btnAgregarPerfil
            // 
            this.btnAgregarPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarPerfil.Image = global::PuntoVentas.Properties.Resources._02_Nuevo;
            this.btnAgregarPerfil.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarPerfil.Location = new System.Drawing.Point(616, 11);
            this.btnAgregarPerfil.Name = "btnAgregarPerfil";
            this.btnAgregarPerfil.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarPerfil.TabIndex = 10;
            this.btnAgregarPerfil.ToolTip = "Agrega un nuevo perfil de usuario";
            this.btnAgregarPerfil.Click += new System.EventHandler(this.AgregarPerfil_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.trvArbolPerfiles);
            this.pnlPrincipal.Controls.Add(this.chkActivo);
            this.pnlPrincipal.Controls.Add(this.memDescripcion);
            this.pnlPrincipal.Controls.Add(this.labelControl3);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.edtNombrePerfil);
            this.pnlPrincipal.Controls.Add(this.lstListaPerfil);
            this.pnlPrincipal.Controls.Add(this.srhBuscaPerfil);
            this.pnlPrincipal.Controls.Add(this.cmbBasadoEn);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(772, 317);
            this.pnlPrincipal.TabIndex = 12;
            // 
            // trvArbolPerfiles
            // 
            this.trvArbolPerfiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trvArbolPerfiles.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.trvArbolPerfiles.Location = new System.Drawing.Point(279, 9);
            this.trvArbolPerfiles.Name = "trvArbolPerfiles";
            this.trvArbolPerfiles.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.trvArbolPerfiles.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.trvArbolPerfiles.OptionsView.ShowCheckBoxes = true;
            this.trvArbolPerfiles.Size = new System.Drawing.Size(481, 299);
            this.trvArbolPerfiles.TabIndex = 17;
            this.trvArbolPerfiles.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trvArbolPerfiles_AfterCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = " ";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 50;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.ToolTip = "Permisos que tiene un perfil de usuario";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // chkActivo
            // 
            this.chkActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkActivo.Location = new System.Drawing.Point(73, 223);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Properties.Caption = "Activo";
            this.chkActivo.Size = new System.Drawing.Size(75, 19);
            this.chkActivo.TabIndex = 15;
            this.chkActivo.ToolTip = "Estado actual del perfil de usuario";
            // 
            // memDescripcion
            // 
            this.memDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.memDescripcion.EditValue = "";
            this.memDescripcion.Location = new System.Drawing.Point(73, 254);
            this.memDescripcion.Name = "memDescripcion";
            this.memDescripcion.Properties.MaxLength = 150;
            this.memDescripcion.Size = new System.Drawing.Size(200, 52);
            this.memDescripcion.TabIndex = 16;
            this.memDescripcion.ToolTip = "Detalles adicionales del perfil de usuario";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(13, 256);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "Descripción";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(17, 194);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "Basado en";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(30, 162);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Nombre";
            // 
            // edtNombrePerfil
            // 
            this.edtNombrePerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtNombrePerfil.Location = new System.Drawing.Point(73, 159);
            this.edtNombrePerfil.Name = "edtNombrePerfil";
            this.edtNombrePerfil.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.edtNombrePerfil.Properties.Appearance.Options.UseBackColor = true;
            this.edtNombrePerfil.Properties.Mask.PlaceHolder = ' ';
            this.edtNombrePerfil.Properties.MaxLength = 40;
            this.edtNombrePerfil.Size = new System.Drawing.Size(200, 20);
            this.edtNombrePerfil.TabIndex = 13;
            this.edtNombrePerfil.ToolTip = "Nombre del perfil de usuario";
            // 
            // lstListaPerfil
            // 
            this.lstListaPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstListaPerfil.DataSource = this.segperfilBindingSource;
            this.lstListaPerfil.DisplayMember = "pfl_nombre_nbr";
            this.lstListaPerfil.Location = new System.Drawing.Point(73, 41);
            this.lstListaPerfil.Name = "lstListaPerfil";
            this.lstListaPerfil.Size = new System.Drawing.Size(200, 108);
            this.lstListaPerfil.TabIndex = 12;
            this.lstListaPerfil.ToolTip = "Seleccione un perfil para ver sus detalles";
            this.lstListaPerfil.ValueMember = "pfl_id_idt";
            this.lstListaPerfil.SelectedValueChanged += new System.EventHandler(this.LstlistaPerfil_SelectedValueChanged);
            // 
            // srhBuscaPerfil
            // 
            this.srhBuscaPerfil.Location = new System.Drawing.Point(73, 9);
            this.srhBuscaPerfil.Name = "srhBuscaPerfil";
            this.srhBuscaPerfil.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.srhBuscaPerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaPerfil.Properties.MaxLength = 40;
            this.srhBuscaPerfil.Properties.NullValuePrompt = "Nombre del perfil";
            this.srhBuscaPerfil.Size = new System.Drawing.Size(200, 20);
            this.srhBuscaPerfil.TabIndex = 11;
            this.srhBuscaPerfil.ToolTip = "Filtrar perfiles de usuario por su nombre";
            this.srhBuscaPerfil.EditValueChanged += new System.EventHandler(this.EdbuscaPerfil_EditValueChanged);
            // 
            // cmbBasadoEn
            // 
            this.cmbBasadoEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbBasadoEn.EditValue = "pfl_id_idt";
            this.cmbBasadoEn.Location = new System.Drawing.Point(73, 191);
            this.cmbBasadoEn.Name = "cmbBasadoEn";
            this.cmbBasadoEn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBasadoEn.Properties.DataSource = this.segperfilBindingSource;
            this.cmbBasadoEn.Properties.DisplayMember = "pfl_nombre_nbr";
            this.cmbBasadoEn.Properties.NullText = "";
            this.cmbBasadoEn.Properties.NullValuePrompt = " ";
            this.cmbBasadoEn.Properties.ValueMember = "pfl_id_idt";
            this.cmbBasadoEn.Properties.View = this.gridLookUpEdit1View;
            this.cmbBasadoEn.Size = new System.Drawing.Size(200, 20);
            this.cmbBasadoEn.TabIndex = 14;
            this.cmbBasadoEn.ToolTip = "Perfil de usuario con características similares";
            this.cmbBasadoEn.EditValueChanged += new System.EventHandler(this.CmbBasadoEn_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Perfil";
            this.gridColumn1.FieldName = "pfl_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // frmPerfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 441);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmPerfiles";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPerfiles_FormClosing);
            this.Shown += new System.EventHandler(this.frmPerfiles_Shown);
            this.Resize += new System.EventHandler(this.frmPerfiles_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.segperfilBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvArbolPerfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombrePerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstListaPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaPerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBasadoEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource segperfilBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEliminarPerfil;
        private DevExpress.XtraEditors.SimpleButton btnGuardarPerfil;
        private DevExpress.XtraEditors.SimpleButton btnAgregarPerfil;
        private DevExpress.XtraEditors.SimpleButton btnDesbloquearConfiguracion;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraTreeList.TreeList trvArbolPerfiles;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.CheckEdit chkActivo;
        private DevExpress.XtraEditors.MemoEdit memDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtNombrePerfil;
        private DevExpress.XtraEditors.ListBoxControl lstListaPerfil;
        private DevExpress.XtraEditors.SearchControl srhBuscaPerfil;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBasadoEn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
