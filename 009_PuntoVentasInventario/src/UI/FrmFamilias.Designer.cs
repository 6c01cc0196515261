namespace PuntoVentas.Inventario.UI
{
    // Designer fields of FrmFamilias, declared from its InitializeComponent (their own part was lost).
    partial class FrmFamilias
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SearchControl srcBuscaFamilia;
        private System.Windows.Forms.BindingSource invfamiliaBindingSourceGrid;
        private System.Windows.Forms.BindingSource invfamiliaBindingSource;
        private DevExpress.XtraEditors.ToggleSwitch tglVista;
        private DevExpress.XtraTreeList.TreeList trlArbolFamilia;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreeCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtTreeCodigo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreeNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtTreeNombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreeActivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreeEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn clmTreeColor;
        private PuntoVentas.Common.UI.RepositoryItemCustomColorEdit clpTreeColor;
        private DevExpress.XtraGrid.GridControl grdFamilias;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDepartamentos;
        private DevExpress.XtraGrid.Columns.GridColumn clmGridNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtGridNombre;
        private DevExpress.XtraGrid.Columns.GridColumn clmGridPadre;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbFamilias;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn clmGridActivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDepartamentoActivo;
        private DevExpress.XtraGrid.Columns.GridColumn clmGridBorrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn clmGridCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtGridCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn clmColor;
        private PuntoVentas.Common.UI.RepositoryItemCustomColorEdit clpColor;
        private DevExpress.XtraBars.PopupMenu mnuExcel;
        private System.Windows.Forms.SaveFileDialog svfGuardarArchivo;
        private System.Windows.Forms.OpenFileDialog opfAbrirArchivo;
        private DevExpress.XtraEditors.PanelControl pnlBotones;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnAgregarFamilia;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
    }
}
