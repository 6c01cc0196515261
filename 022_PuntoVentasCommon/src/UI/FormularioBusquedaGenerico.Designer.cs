namespace PuntoVentas.Common.UI
{
    partial class FormularioBusquedaGenerico<TEntidadBusqueda>
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlBusqueda = new DevExpress.XtraGrid.GridControl();
            this.grdBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.srhBusquedaGenerica = new DevExpress.XtraEditors.SearchControl();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFuncion = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBusquedaGenerica.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlBusqueda
            // 
            this.gridControlBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlBusqueda.Location = new System.Drawing.Point(12, 55);
            this.gridControlBusqueda.MainView = this.grdBusqueda;
            this.gridControlBusqueda.Name = "gridControlBusqueda";
            this.gridControlBusqueda.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemMonto,
            this.repositoryItemCantidad,
            this.repositoryItemMemo});
            this.gridControlBusqueda.Size = new System.Drawing.Size(618, 318);
            this.gridControlBusqueda.TabIndex = 2;
            this.gridControlBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdBusqueda});
            // 
            // grdBusqueda
            // 
            this.grdBusqueda.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdBusqueda.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdBusqueda.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdBusqueda.Appearance.OddRow.Options.UseBackColor = true;
            this.grdBusqueda.GridControl = this.gridControlBusqueda;
            this.grdBusqueda.Name = "grdBusqueda";
            this.grdBusqueda.OptionsCustomization.AllowColumnMoving = false;
            this.grdBusqueda.OptionsCustomization.AllowColumnResizing = false;
            this.grdBusqueda.OptionsCustomization.AllowFilter = false;
            this.grdBusqueda.OptionsCustomization.AllowGroup = false;
            this.grdBusqueda.OptionsMenu.EnableColumnMenu = false;
            this.grdBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grdBusqueda.OptionsView.EnableAppearanceOddRow = true;
            this.grdBusqueda.OptionsView.ShowGroupPanel = false;
            this.grdBusqueda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdBusqueda_KeyPress);
            this.grdBusqueda.DoubleClick += new System.EventHandler(this.grdBusqueda_DoubleClick);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemMonto
            // 
            this.repositoryItemMonto.AutoHeight = false;
            this.repositoryItemMonto.Name = "repositoryItemMonto";
            // 
            // repositoryItemCantidad
            // 
            this.repositoryItemCantidad.AutoHeight = false;
            this.repositoryItemCantidad.Name = "repositoryItemCantidad";
            // 
            // repositoryItemMemo
            // 
            this.repositoryItemMemo.AutoHeight = false;
            this.repositoryItemMemo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemo.Name = "repositoryItemMemo";
            // 
            // srhBusquedaGenerica
            // 
            this.srhBusquedaGenerica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srhBusquedaGenerica.Location = new System.Drawing.Point(12, 29);
            this.srhBusquedaGenerica.Name = "srhBusquedaGenerica";
            this.srhBusquedaGenerica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBusquedaGenerica.Properties.EditValueChangedDelay = 1000;
            this.srhBusquedaGenerica.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.srhBusquedaGenerica.Properties.EditValueChanged += new System.EventHandler(this.srhBusquedaGenerica_Properties_EditValueChanged);
            this.srhBusquedaGenerica.Size = new System.Drawing.Size(618, 20);
            this.srhBusquedaGenerica.TabIndex = 1;
            this.srhBusquedaGenerica.EditValueChanged += new System.EventHandler(this.srhBusquedaGenerica_EditValueChanged);
            this.srhBusquedaGenerica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBusquedaGenerica_KeyPress);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAceptar.Location = new System.Drawing.Point(213, 390);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(100, 20);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "Seleccionar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(330, 390);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 20);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnFuncion
            // 
            this.btnFuncion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFuncion.Location = new System.Drawing.Point(96, 390);
            this.btnFuncion.Name = "btnFuncion";
            this.btnFuncion.Size = new System.Drawing.Size(100, 20);
            this.btnFuncion.TabIndex = 5;
            this.btnFuncion.Text = "btnFuncion";
            this.btnFuncion.Visible = false;
            this.btnFuncion.Click += new System.EventHandler(this.btnFuncion_Click);
            // 
            // FormularioBusquedaGenerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(642, 433);
            this.Controls.Add(this.btnFuncion);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.srhBusquedaGenerica);
            this.Controls.Add(this.gridControlBusqueda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularioBusquedaGenerico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormularioBusquedaGenerico";
            this.Shown += new System.EventHandler(this.FormularioBusquedaGenerico_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBusquedaGenerica.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemo;
        public DevExpress.XtraGrid.GridControl gridControlBusqueda;
        public DevExpress.XtraGrid.Views.Grid.GridView grdBusqueda;
        public DevExpress.XtraEditors.SearchControl srhBusquedaGenerica;
        private DevExpress.XtraEditors.SimpleButton btnFuncion;

    }
}
