namespace PuntoVentas.UI
{
    partial class FrmTerminalUsuario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTerminalUsuario));
            this.panelBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.grdUsuarioTerminal = new DevExpress.XtraGrid.GridControl();
            this.conproductoterminalBindingSource = new System.Windows.Forms.BindingSource();
            this.viewUsuarioTerminal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.srhBuscaUsuario = new DevExpress.XtraEditors.SearchControl();
            this.lstUsuarios = new DevExpress.XtraEditors.ListBoxControl();
            this.segusuarioBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).BeginInit();
            this.panelBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarioTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conproductoterminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUsuarioTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segusuarioBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBotones
            // 
            this.panelBotones.Controls.Add(this.btnGuardar);
            this.panelBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBotones.Location = new System.Drawing.Point(0, 0);
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new System.Drawing.Size(784, 74);
            this.panelBotones.TabIndex = 101;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGuardar.Location = new System.Drawing.Point(719, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 102;
            this.btnGuardar.ToolTip = "Agregar nueva familia de colores";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.grdUsuarioTerminal);
            this.pnlPrincipal.Controls.Add(this.srhBuscaUsuario);
            this.pnlPrincipal.Controls.Add(this.lstUsuarios);
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(784, 469);
            this.pnlPrincipal.TabIndex = 102;
            // 
            // grdUsuarioTerminal
            // 
            this.grdUsuarioTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdUsuarioTerminal.DataSource = this.conproductoterminalBindingSource;
            this.grdUsuarioTerminal.Location = new System.Drawing.Point(249, 55);
            this.grdUsuarioTerminal.MainView = this.viewUsuarioTerminal;
            this.grdUsuarioTerminal.Name = "grdUsuarioTerminal";
            this.grdUsuarioTerminal.Size = new System.Drawing.Size(524, 394);
            this.grdUsuarioTerminal.TabIndex = 4;
            this.grdUsuarioTerminal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUsuarioTerminal});
            // 
            // conproductoterminalBindingSource
            // 
            this.conproductoterminalBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_producto_terminal);
            // 
            // viewUsuarioTerminal
            // 
            this.viewUsuarioTerminal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmProducto,
            this.clmActivo});
            this.viewUsuarioTerminal.GridControl = this.grdUsuarioTerminal;
            this.viewUsuarioTerminal.Name = "viewUsuarioTerminal";
            this.viewUsuarioTerminal.OptionsMenu.EnableColumnMenu = false;
            this.viewUsuarioTerminal.OptionsView.ShowGroupPanel = false;
            this.viewUsuarioTerminal.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewUsuarioTerminal_CustomUnboundColumnData);
            // 
            // clmProducto
            // 
            this.clmProducto.FieldName = "cpt_descripcion_dsc";
            this.clmProducto.Name = "clmProducto";
            this.clmProducto.OptionsColumn.AllowEdit = false;
            this.clmProducto.OptionsColumn.AllowFocus = false;
            this.clmProducto.OptionsColumn.AllowMove = false;
            this.clmProducto.OptionsFilter.AllowFilter = false;
            this.clmProducto.Visible = true;
            this.clmProducto.VisibleIndex = 0;
            this.clmProducto.Width = 456;
            // 
            // clmActivo
            // 
            this.clmActivo.Caption = "gridColumn1";
            this.clmActivo.FieldName = "Posee";
            this.clmActivo.Name = "clmActivo";
            this.clmActivo.OptionsColumn.AllowMove = false;
            this.clmActivo.OptionsFilter.AllowFilter = false;
            this.clmActivo.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.clmActivo.Visible = true;
            this.clmActivo.VisibleIndex = 1;
            // 
            // srhBuscaUsuario
            // 
            this.srhBuscaUsuario.Location = new System.Drawing.Point(30, 24);
            this.srhBuscaUsuario.Name = "srhBuscaUsuario";
            this.srhBuscaUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaUsuario.Size = new System.Drawing.Size(200, 20);
            this.srhBuscaUsuario.TabIndex = 2;
            this.srhBuscaUsuario.EditValueChanged += new System.EventHandler(this.srhBuscaUsuario_EditValueChanged);
            // 
            // lstUsuarios
            // 
            this.lstUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstUsuarios.DataSource = this.segusuarioBindingSource;
            this.lstUsuarios.DisplayMember = "usr_nombre_nbr";
            this.lstUsuarios.Location = new System.Drawing.Point(30, 55);
            this.lstUsuarios.Name = "lstUsuarios";
            this.lstUsuarios.Size = new System.Drawing.Size(200, 394);
            this.lstUsuarios.TabIndex = 3;
            this.lstUsuarios.ValueMember = "usr_id_idt";
            // 
            // segusuarioBindingSource
            // 
            this.segusuarioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.seg_usuario);
            this.segusuarioBindingSource.CurrentChanged += new System.EventHandler(this.segusuarioBindingSource_CurrentChanged);
            // 
            // FrmTerminalUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelBotones);
            this.Name = "FrmTerminalUsuario";
            this.Text = "FrmTerminalUsuario";
            this.Resize += new System.EventHandler(this.FrmTerminalUsuario_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).EndInit();
            this.panelBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarioTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conproductoterminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUsuarioTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segusuarioBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelBotones;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.SearchControl srhBuscaUsuario;
        private DevExpress.XtraEditors.ListBoxControl lstUsuarios;
        private DevExpress.XtraGrid.GridControl grdUsuarioTerminal;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUsuarioTerminal;
        private System.Windows.Forms.BindingSource segusuarioBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmProducto;
        private DevExpress.XtraGrid.Columns.GridColumn clmActivo;
        private System.Windows.Forms.BindingSource conproductoterminalBindingSource;
    }
}
