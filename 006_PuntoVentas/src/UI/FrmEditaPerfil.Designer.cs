namespace PuntoVentas.UI
{
    partial class FrmEditaPerfil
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
            this.lblBasado = new DevExpress.XtraEditors.LabelControl();
            this.segperfilBindingSource = new System.Windows.Forms.BindingSource();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.segperfilusuariotiendaBindingSource = new System.Windows.Forms.BindingSource();
            this.trvArbolPermisos = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cmbPerfiles = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewPerfil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPerfil = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilusuariotiendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trvArbolPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerfiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPerfil)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBasado
            // 
            this.lblBasado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBasado.Location = new System.Drawing.Point(147, 23);
            this.lblBasado.Name = "lblBasado";
            this.lblBasado.Size = new System.Drawing.Size(81, 13);
            this.lblBasado.TabIndex = 44;
            this.lblBasado.Text = "Basado en Perfil:";
            // 
            // segperfilBindingSource
            // 
            this.segperfilBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_perfil);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAceptar.Location = new System.Drawing.Point(170, 426);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(90, 24);
            this.btnAceptar.TabIndex = 46;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(275, 426);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 24);
            this.btnCancelar.TabIndex = 47;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // segperfilusuariotiendaBindingSource
            // 
            this.segperfilusuariotiendaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_perfil_usuario_tienda);
            // 
            // trvArbolPermisos
            // 
            this.trvArbolPermisos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trvArbolPermisos.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.trvArbolPermisos.Location = new System.Drawing.Point(11, 56);
            this.trvArbolPermisos.Name = "trvArbolPermisos";
            this.trvArbolPermisos.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.trvArbolPermisos.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.trvArbolPermisos.OptionsView.ShowCheckBoxes = true;
            this.trvArbolPermisos.Size = new System.Drawing.Size(510, 357);
            this.trvArbolPermisos.TabIndex = 48;
            this.trvArbolPermisos.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trvArbolPermisos_AfterCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = " ";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 50;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // cmbPerfiles
            // 
            this.cmbPerfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPerfiles.Location = new System.Drawing.Point(331, 20);
            this.cmbPerfiles.Name = "cmbPerfiles";
            this.cmbPerfiles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPerfiles.Properties.DataSource = this.segperfilBindingSource;
            this.cmbPerfiles.Properties.DisplayMember = "pfl_nombre_nbr";
            this.cmbPerfiles.Properties.NullText = "";
            this.cmbPerfiles.Properties.ValueMember = "pfl_id_idt";
            this.cmbPerfiles.Properties.View = this.gridViewPerfil;
            this.cmbPerfiles.Size = new System.Drawing.Size(193, 20);
            this.cmbPerfiles.TabIndex = 45;
            this.cmbPerfiles.EditValueChanged += new System.EventHandler(this.cmbPerfiles_EditValueChanged);
            this.cmbPerfiles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPerfiles_KeyPress);
            // 
            // gridViewPerfil
            // 
            this.gridViewPerfil.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPerfil});
            this.gridViewPerfil.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPerfil.Name = "gridViewPerfil";
            this.gridViewPerfil.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPerfil.OptionsView.ShowGroupPanel = false;
            this.gridViewPerfil.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPerfil_RowClick);
            this.gridViewPerfil.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewPerfil_RowCellClick);
            this.gridViewPerfil.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewPerfil_KeyPress);
            // 
            // colPerfil
            // 
            this.colPerfil.Caption = "Perfil";
            this.colPerfil.FieldName = "pfl_nombre_nbr";
            this.colPerfil.Name = "colPerfil";
            this.colPerfil.Visible = true;
            this.colPerfil.VisibleIndex = 0;
            // 
            // FrmEditaPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(534, 461);
            this.Controls.Add(this.trvArbolPermisos);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.lblBasado);
            this.Controls.Add(this.cmbPerfiles);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 500);
            this.Name = "FrmEditaPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmEditaPerfil_Load);
            this.Shown += new System.EventHandler(this.FrmEditaPerfil_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.segperfilBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segperfilusuariotiendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trvArbolPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerfiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPerfil)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBasado;
        private System.Windows.Forms.BindingSource segperfilusuariotiendaBindingSource;
        private System.Windows.Forms.BindingSource segperfilBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraTreeList.TreeList trvArbolPermisos;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.GridLookUpEdit cmbPerfiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPerfil;
        private DevExpress.XtraGrid.Columns.GridColumn colPerfil;
    }
}
