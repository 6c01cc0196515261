namespace PuntoVentas.Facturacion.UI
{
    partial class FrmSeleccionComentario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionComentario));
            this.memoComentario = new DevExpress.XtraEditors.MemoEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.edtBusquedaComentario = new DevExpress.XtraEditors.TextEdit();
            this.bsComentarios = new System.Windows.Forms.BindingSource(this.components);
            this.grdControlComentarios = new DevExpress.XtraGrid.GridControl();
            this.grdComentarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.memoComentario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBusquedaComentario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComentarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControlComentarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComentarios)).BeginInit();
            this.SuspendLayout();
            // 
            // memoComentario
            // 
            this.memoComentario.Location = new System.Drawing.Point(419, 50);
            this.memoComentario.Name = "memoComentario";
            this.memoComentario.Size = new System.Drawing.Size(329, 237);
            this.memoComentario.TabIndex = 1;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(293, 311);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(82, 37);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(381, 311);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(82, 37);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // edtBusquedaComentario
            // 
            this.edtBusquedaComentario.Location = new System.Drawing.Point(12, 24);
            this.edtBusquedaComentario.Name = "edtBusquedaComentario";
            this.edtBusquedaComentario.Properties.NullValuePrompt = "Buscar por nombre ...";
            this.edtBusquedaComentario.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtBusquedaComentario.Size = new System.Drawing.Size(402, 22);
            this.edtBusquedaComentario.TabIndex = 4;
            this.edtBusquedaComentario.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // bsComentarios
            // 
            this.bsComentarios.AllowNew = false;
            this.bsComentarios.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_comentario);
            this.bsComentarios.CurrentItemChanged += new System.EventHandler(this.bsComentarios_CurrentItemChanged);
            // 
            // grdControlComentarios
            // 
            this.grdControlComentarios.DataSource = this.bsComentarios;
            this.grdControlComentarios.Location = new System.Drawing.Point(10, 52);
            this.grdControlComentarios.MainView = this.grdComentarios;
            this.grdControlComentarios.Name = "grdControlComentarios";
            this.grdControlComentarios.Size = new System.Drawing.Size(403, 235);
            this.grdControlComentarios.TabIndex = 5;
            this.grdControlComentarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdComentarios});
            // 
            // grdComentarios
            // 
            this.grdComentarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolId,
            this.grdcolDetalle});
            this.grdComentarios.GridControl = this.grdControlComentarios;
            this.grdComentarios.Name = "grdComentarios";
            this.grdComentarios.OptionsBehavior.Editable = false;
            this.grdComentarios.OptionsCustomization.AllowColumnMoving = false;
            this.grdComentarios.OptionsCustomization.AllowFilter = false;
            this.grdComentarios.OptionsCustomization.AllowGroup = false;
            this.grdComentarios.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdComentarios.OptionsCustomization.AllowRowSizing = true;
            this.grdComentarios.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolId
            // 
            this.grdcolId.Caption = "Id";
            this.grdcolId.FieldName = "cmt_codigo_cod";
            this.grdcolId.MaxWidth = 60;
            this.grdcolId.MinWidth = 60;
            this.grdcolId.Name = "grdcolId";
            this.grdcolId.Visible = true;
            this.grdcolId.VisibleIndex = 0;
            this.grdcolId.Width = 60;
            // 
            // grdcolDetalle
            // 
            this.grdcolDetalle.Caption = "Detalle";
            this.grdcolDetalle.FieldName = "cmt_comentario_dsc";
            this.grdcolDetalle.Name = "grdcolDetalle";
            this.grdcolDetalle.Visible = true;
            this.grdcolDetalle.VisibleIndex = 1;
            // 
            // FrmSeleccionComentario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 368);
            this.Controls.Add(this.grdControlComentarios);
            this.Controls.Add(this.edtBusquedaComentario);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.memoComentario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionComentario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de Comentarios";
            ((System.ComponentModel.ISupportInitialize)(this.memoComentario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBusquedaComentario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComentarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControlComentarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComentarios)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoComentario;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.TextEdit edtBusquedaComentario;
        private System.Windows.Forms.BindingSource bsComentarios;
        private DevExpress.XtraGrid.GridControl grdControlComentarios;
        private DevExpress.XtraGrid.Views.Grid.GridView grdComentarios;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolId;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDetalle;

    }
}
