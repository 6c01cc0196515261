using System.Windows.Forms;
namespace PuntoVentas.FormaPago.UI
{
    partial class frmDetallePagoNotaCreditoProveedor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private const int CP_NOCLOSE_BUTTON = 0x200;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetallePagoNotaCreditoProveedor));
            this.grdNotasCredito = new DevExpress.XtraGrid.GridControl();
            this.viewNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.notaCreditoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnVolver = new DevExpress.XtraEditors.SimpleButton();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.clmNotaUtilizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkNotautilizada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmNotaComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNotaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNotaImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaCreditoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotautilizada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            this.SuspendLayout();
            // 
            // grdNotasCredito
            // 
            this.grdNotasCredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdNotasCredito.DataSource = this.notaCreditoBindingSource;
            this.grdNotasCredito.Location = new System.Drawing.Point(12, 36);
            this.grdNotasCredito.MainView = this.viewNotas;
            this.grdNotasCredito.Name = "grdNotasCredito";
            this.grdNotasCredito.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkNotautilizada,
            this.repositoryItemTxtImporte});
            this.grdNotasCredito.Size = new System.Drawing.Size(328, 128);
            this.grdNotasCredito.TabIndex = 0;
            this.grdNotasCredito.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNotas});
            // 
            // viewNotas
            // 
            this.viewNotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNotaUtilizada,
            this.clmNotaComprobante,
            this.clmNotaFecha,
            this.clmNotaImporte});
            this.viewNotas.GridControl = this.grdNotasCredito;
            this.viewNotas.Name = "viewNotas";
            this.viewNotas.OptionsMenu.EnableColumnMenu = false;
            this.viewNotas.OptionsView.ShowGroupPanel = false;
            this.viewNotas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewNotas_CustomUnboundColumnData);
            // 
            // notaCreditoBindingSource
            // 
            this.notaCreditoBindingSource.DataSource = typeof(PuntoVentas.FormaPago.NotaCredito);
            // 
            // btnVolver
            // 
            this.btnVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVolver.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVolver.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(178, 192);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(100, 32);
            this.btnVolver.TabIndex = 2;
            this.btnVolver.Click += new System.EventHandler(this.btnVolver_Click);
            // 
            // btnContinuar
            // 
            this.btnContinuar.Enabled = false;
            this.btnContinuar.Location = new System.Drawing.Point(72, 192);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(100, 32);
            this.btnContinuar.TabIndex = 1;
            this.btnContinuar.Text = "simpleButton1";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(12, 170);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 13);
            this.lblTotal.TabIndex = 37;
            // 
            // clmNotaUtilizada
            // 
            this.clmNotaUtilizada.Caption = " ";
            this.clmNotaUtilizada.ColumnEdit = this.chkNotautilizada;
            this.clmNotaUtilizada.FieldName = "clmNotaUtilizada";
            this.clmNotaUtilizada.Name = "clmNotaUtilizada";
            this.clmNotaUtilizada.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaUtilizada.OptionsColumn.AllowMove = false;
            this.clmNotaUtilizada.OptionsColumn.AllowSize = false;
            this.clmNotaUtilizada.OptionsFilter.AllowFilter = false;
            this.clmNotaUtilizada.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.clmNotaUtilizada.Visible = true;
            this.clmNotaUtilizada.VisibleIndex = 0;
            this.clmNotaUtilizada.Width = 20;
            // 
            // chkNotautilizada
            // 
            this.chkNotautilizada.AutoHeight = false;
            this.chkNotautilizada.Name = "chkNotautilizada";
            this.chkNotautilizada.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkNotautilizada_EditValueChanging);
            // 
            // clmNotaComprobante
            // 
            this.clmNotaComprobante.Caption = "clmNotaComprobante";
            this.clmNotaComprobante.FieldName = "Comprobante";
            this.clmNotaComprobante.Name = "clmNotaComprobante";
            this.clmNotaComprobante.OptionsColumn.AllowEdit = false;
            this.clmNotaComprobante.OptionsColumn.AllowFocus = false;
            this.clmNotaComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaComprobante.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaComprobante.OptionsColumn.AllowMove = false;
            this.clmNotaComprobante.OptionsFilter.AllowFilter = false;
            this.clmNotaComprobante.Visible = true;
            this.clmNotaComprobante.VisibleIndex = 1;
            this.clmNotaComprobante.Width = 90;
            // 
            // clmNotaFecha
            // 
            this.clmNotaFecha.Caption = "clmNotaFecha";
            this.clmNotaFecha.DisplayFormat.FormatString = "d";
            this.clmNotaFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmNotaFecha.FieldName = "Fecha";
            this.clmNotaFecha.Name = "clmNotaFecha";
            this.clmNotaFecha.OptionsColumn.AllowEdit = false;
            this.clmNotaFecha.OptionsColumn.AllowFocus = false;
            this.clmNotaFecha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaFecha.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaFecha.OptionsColumn.AllowMove = false;
            this.clmNotaFecha.OptionsFilter.AllowFilter = false;
            this.clmNotaFecha.Visible = true;
            this.clmNotaFecha.VisibleIndex = 2;
            this.clmNotaFecha.Width = 80;
            // 
            // clmNotaImporte
            // 
            this.clmNotaImporte.Caption = "clmNotaImporte";
            this.clmNotaImporte.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmNotaImporte.FieldName = "Importe";
            this.clmNotaImporte.Name = "clmNotaImporte";
            this.clmNotaImporte.OptionsColumn.AllowEdit = false;
            this.clmNotaImporte.OptionsColumn.AllowFocus = false;
            this.clmNotaImporte.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaImporte.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmNotaImporte.OptionsColumn.AllowMove = false;
            this.clmNotaImporte.OptionsFilter.AllowFilter = false;
            this.clmNotaImporte.Visible = true;
            this.clmNotaImporte.VisibleIndex = 3;
            this.clmNotaImporte.Width = 102;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // frmDetallePagoNotaCreditoProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVolver;
            this.ClientSize = new System.Drawing.Size(350, 236);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.btnVolver);
            this.Controls.Add(this.grdNotasCredito);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetallePagoNotaCreditoProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDetallePagoNotaCreditoProveedor";
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaCreditoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotautilizada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl grdNotasCredito;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNotas;
        private DevExpress.XtraEditors.SimpleButton btnVolver;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private System.Windows.Forms.BindingSource notaCreditoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaUtilizada;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkNotautilizada;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaFecha;
        private DevExpress.XtraGrid.Columns.GridColumn clmNotaImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
    }
}
