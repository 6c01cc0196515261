/*
 * A modal dialog that lists prefacturas that are neither annulled nor invoiced, and lets the user
 * pick one. The constructor sets captions and defaults, then runs FiltrarApartado, which queries
 * through _controladorApartado and binds the results to facprefacturaBindingSource, the grid's
 * data source. Every edit to the two date pickers or the two search boxes calls
 * Filtros_EditValueChanged, which runs the query again. Aceptar stores the current row in
 * prefactura and returns OK. Cancelar returns Cancel through the button's DialogResult, which
 * InitializeComponent sets.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Facturacion.UI
{

	/// <summary>
	/// Descripción breve de FrmSeleccionPrefactura.
	/// </summary>
	public class FrmSeleccionPrefactura : DevExpress.XtraEditors.XtraForm
    {        
        /// <summary>
        /// The row the user chose. It is null until Aceptar is pressed on a selected row, so
        /// callers should read it only after an OK result.
        /// </summary>
        internal fac_prefactura prefactura;
        /// <summary>
        /// The source of the prefactura query, and through ConexionDB, of the client lookup in
        /// FiltrarApartado.
        /// </summary>
        private ControladorGenerico<fac_prefactura> _controladorApartado = new ControladorGenerico<fac_prefactura>(true, true);

        /// <summary>
        /// When IdCliente is given, results are limited to that client and the search box shows the
        /// client's name; otherwise all clients are listed.
        /// </summary>
        public FrmSeleccionPrefactura(Guid? IdCliente)
        {
            InitializeComponent();
            AsignaTextosControles();
            CargarControles();
            // CargarControles has already set both dates to today, so this widens the start to the
            // first of the month: on the 17th, the range becomes the 1st through the 17th.
            if (IdCliente.HasValue)
                dtpDesde.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // This runs after the dates are set because FiltrarApartado reads them from the
            // pickers.
            FiltrarApartado(IdCliente);

        }


        #region Metodos Privados
        private void AsignaTextosControles()
        {
            this.Text = StringFormsUtil._facSelcPreTextForm;
            lblDesde.Text = StringFormsUtil._genLblFiltroFechaDesde;
            lblHasta.Text = StringFormsUtil._genLblFiltroFechaHasta;
            lblComprobante.Text = StringFormsUtil._gebLblComprobante;
            srhBuscaComprobante.Properties.NullValuePrompt = StringFormsUtil._facTextAboApaBuscaComprobante;
            srhBuscaCliente.Properties.NullValuePrompt = StringFormsUtil._facTextAboApaBuscaCliente;
            grdcolFecha.Caption = StringFormsUtil._genLblFecha;
            grdcolCliente.Caption = StringFormsUtil._facTextAboApaCliente;
            grdcolComprobante.Caption = StringFormsUtil._gebLblComprobante;
            grdColMonto.Caption = StringFormsUtil._facTextAboApaMonto;

            dtpDesde.ToolTip = StringFormsUtil._facToolTipAboApaFechaDesde;
            dtpHasta.ToolTip = StringFormsUtil._facToolTipAboApaFechaHasta;
            srhBuscaComprobante.ToolTip = StringFormsUtil._facToolTipAboApaBuscaComprobante;
            srhBuscaCliente.ToolTip = StringFormsUtil._facToolTipAboApaBuscaCliente;
            grdcolFecha.ToolTip = StringFormsUtil._facToolTipAboApaFecha;
            grdcolCliente.ToolTip = StringFormsUtil._facToolTipAboApaCliente;
            grdcolComprobante.ToolTip = StringFormsUtil._facToolTipAboApaComprobante;
            grdColMonto.ToolTip = StringFormsUtil._facToolTipAboApaMonto;
            btnAceptar.ToolTip = StringFormsUtil._facToolTipAboApaAceptar;
            btnCancelar.ToolTip = StringFormsUtil._facToolTipAboApaCancelar;
        }

        /// <summary>
        /// Both dates start at today, and the search boxes are capped at 40 characters for the
        /// client and 12 for the comprobante.
        /// </summary>
        private void CargarControles()
        {
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            ValidacionUtil.PintarLineas(grdComprobantes);
            this.Icon = Common.Properties.Resources.PV7;
            srhBuscaCliente.Properties.MaxLength = 40;
            srhBuscaComprobante.Properties.MaxLength = 12;
        }

        /// <summary>
        /// Filtro de datos seleccionados
        /// </summary>
        /// <param name="IdCliente"></param>
        private void FiltrarApartado(Guid? IdCliente = null)
        {
            var desde = dtpDesde.DateTime.HoraMinima();
            // hasta is the day after the chosen end date, passed through HoraMinima, so rows on
            // the end date itself are reached.
            var hasta = dtpHasta.DateTime.AddDays(1).HoraMinima();
            // The search text is upper-cased and trimmed; an empty box adds no filter.
            var comprobante = srhBuscaComprobante.Text.ToUpper().Trim();
            var cliente = srhBuscaCliente.Text.ToUpper().Trim();
            // Include loads the client so the grid column bound to cli_cliente.cli_nombre_dsc can
            // show the name.
            var apartados = _controladorApartado.GetFuenteDatos().Include(a => a.cli_cliente).Where(a => a.pre_anulada_boo == 0 && a.pre_facturada_boo == 0);
            // A client id takes precedence over any typed client name, which is then ignored.
            if (IdCliente.HasValue)
                apartados = apartados.Where(a => a.cli_id_idt == IdCliente);
            else if (cliente != string.Empty)
                apartados = apartados.Where(a => a.cli_cliente.cli_nombre_dsc.ToUpper().Contains(cliente));
             if (comprobante != string.Empty)
                apartados = apartados.Where(a => a.pre_comprobante_cpb.Contains(comprobante));

            apartados = apartados.Where(a => a.pre_fecha_hora_tmp >= desde && a.pre_fecha_hora_tmp <= hasta); // No incluir la hora máxima en el filtro
            // ToList runs the query once and binds a fixed list ordered by date, oldest first; it
            // only changes when this method runs again.
            facprefacturaBindingSource.DataSource = apartados.OrderBy(a => a.pre_fecha_hora_tmp).ToList();
            if (IdCliente.HasValue)//Por el event del SearchText de clientes. Se le asigna el valor a la caja de texto porqe no se envia el filtro del componente
            {
                // The handler is detached while the name is written into the box. Otherwise the
                // change would call FiltrarApartado without an id and filter by the name text
                // instead.
                srhBuscaCliente.EditValueChanged -= Filtros_EditValueChanged;
                srhBuscaCliente.Text = _controladorApartado.ConexionDB.cli_cliente.Where(c => c.cli_id_idt == IdCliente).FirstOrDefault().cli_nombre_dsc;
                srhBuscaCliente.EditValueChanged += Filtros_EditValueChanged;
            }
        }

        /// <summary>
        /// Refresca la pantalla
        /// </summary>
        private void Filtros_EditValueChanged(object sender, EventArgs e)
        {
            FiltrarApartado();
            // After each refresh, each picker is limited by the other so the start date cannot
            // pass the end date.
            dtpDesde.Properties.MaxValue = dtpHasta.DateTime;
            dtpHasta.Properties.MinValue = dtpDesde.DateTime;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Current is the row selected in the grid.
            prefactura = facprefacturaBindingSource.Current as fac_prefactura;

            // With no row selected, the dialog stays open and no result is set.
            if (prefactura == null) return;
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Codigo generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraGrid.GridControl grdctrlComprobantes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdComprobantes;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolFecha;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCliente;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn grdColMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SearchControl srhBuscaComprobante;
        private DevExpress.XtraEditors.SearchControl srhBuscaCliente;
        private System.Windows.Forms.BindingSource facprefacturaBindingSource;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the designer components, which include the binding
            // source.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires both date pickers and both search boxes to Filtros_EditValueChanged, and makes
        /// Enter press Aceptar and Escape press Cancelar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.grdctrlComprobantes = new DevExpress.XtraGrid.GridControl();
            this.grdComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.facprefacturaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.srhBuscaComprobante = new DevExpress.XtraEditors.SearchControl();
            this.srhBuscaCliente = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facprefacturaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(331, 13);
            this.lblComprobante.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(65, 13);
            this.lblComprobante.TabIndex = 29;
            this.lblComprobante.Text = "Comprobante";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(167, 13);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 28;
            this.lblHasta.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(212, 10);
            this.dtpHasta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(86, 20);
            this.dtpHasta.TabIndex = 1;
            this.dtpHasta.EditValueChanged += new System.EventHandler(Filtros_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(10, 13);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 26;
            this.lblDesde.Text = "Desde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(54, 10);
            this.dtpDesde.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(86, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(Filtros_EditValueChanged);
            // 
            // grdctrlComprobantes
            // 
            this.grdctrlComprobantes.DataSource = this.facprefacturaBindingSource;
            this.grdctrlComprobantes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlComprobantes.Location = new System.Drawing.Point(10, 68);
            this.grdctrlComprobantes.MainView = this.grdComprobantes;
            this.grdctrlComprobantes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlComprobantes.Name = "grdctrlComprobantes";
            this.grdctrlComprobantes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte});
            this.grdctrlComprobantes.Size = new System.Drawing.Size(579, 239);
            this.grdctrlComprobantes.TabIndex = 4;
            this.grdctrlComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdComprobantes});
            // 
            // facprefacturaBindingSource
            // 
            this.facprefacturaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_prefactura);
            // 
            // grdComprobantes
            // 
            this.grdComprobantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolFecha,
            this.grdcolCliente,
            this.grdcolComprobante,
            this.grdColMonto});
            this.grdComprobantes.GridControl = this.grdctrlComprobantes;
            this.grdComprobantes.Name = "grdComprobantes";
            this.grdComprobantes.OptionsBehavior.Editable = false;
            this.grdComprobantes.OptionsCustomization.AllowColumnMoving = false;
            this.grdComprobantes.OptionsCustomization.AllowColumnResizing = false;
            this.grdComprobantes.OptionsCustomization.AllowFilter = false;
            this.grdComprobantes.OptionsCustomization.AllowGroup = false;
            this.grdComprobantes.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdComprobantes.OptionsCustomization.AllowRowSizing = true;
            this.grdComprobantes.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolFecha
            // 
            this.grdcolFecha.Caption = "Fecha";
            this.grdcolFecha.FieldName = "pre_fecha_hora_tmp";
            this.grdcolFecha.MaxWidth = 90;
            this.grdcolFecha.MinWidth = 90;
            this.grdcolFecha.Name = "grdcolFecha";
            this.grdcolFecha.OptionsColumn.AllowEdit = false;
            this.grdcolFecha.OptionsColumn.AllowMove = false;
            this.grdcolFecha.OptionsFilter.AllowFilter = false;
            this.grdcolFecha.Visible = true;
            this.grdcolFecha.VisibleIndex = 0;
            this.grdcolFecha.Width = 90;
            // 
            // grdcolCliente
            // 
            this.grdcolCliente.Caption = "Cliente";
            this.grdcolCliente.FieldName = "cli_cliente.cli_nombre_dsc";
            this.grdcolCliente.Name = "grdcolCliente";
            this.grdcolCliente.OptionsColumn.AllowEdit = false;
            this.grdcolCliente.OptionsColumn.AllowMove = false;
            this.grdcolCliente.OptionsFilter.AllowFilter = false;
            this.grdcolCliente.Visible = true;
            this.grdcolCliente.VisibleIndex = 1;
            this.grdcolCliente.Width = 149;
            // 
            // grdcolComprobante
            // 
            this.grdcolComprobante.Caption = "Comprobante";
            this.grdcolComprobante.FieldName = "pre_comprobante_cpb";
            this.grdcolComprobante.MaxWidth = 120;
            this.grdcolComprobante.Name = "grdcolComprobante";
            this.grdcolComprobante.OptionsColumn.AllowEdit = false;
            this.grdcolComprobante.OptionsColumn.AllowMove = false;
            this.grdcolComprobante.OptionsFilter.AllowFilter = false;
            this.grdcolComprobante.Visible = true;
            this.grdcolComprobante.VisibleIndex = 2;
            this.grdcolComprobante.Width = 100;
            // 
            // grdColMonto
            // 
            this.grdColMonto.Caption = "Monto";
            this.grdColMonto.ColumnEdit = this.repositoryItemTxtImporte;
            this.grdColMonto.FieldName = "pre_importe_total_imp";
            this.grdColMonto.MaxWidth = 130;
            this.grdColMonto.Name = "grdColMonto";
            this.grdColMonto.OptionsColumn.AllowEdit = false;
            this.grdColMonto.OptionsColumn.AllowMove = false;
            this.grdColMonto.OptionsFilter.AllowFilter = false;
            this.grdColMonto.Visible = true;
            this.grdColMonto.VisibleIndex = 3;
            this.grdColMonto.Width = 101;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(302, 312);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(227, 312);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(70, 30);
            this.btnAceptar.TabIndex = 5;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // srhBuscaComprobante
            // 
            this.srhBuscaComprobante.Location = new System.Drawing.Point(412, 10);
            this.srhBuscaComprobante.Name = "srhBuscaComprobante";
            this.srhBuscaComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaComprobante.Size = new System.Drawing.Size(177, 20);
            this.srhBuscaComprobante.TabIndex = 2;
            this.srhBuscaComprobante.EditValueChanged += new System.EventHandler(Filtros_EditValueChanged);
            // 
            // srhBuscaCliente
            // 
            this.srhBuscaCliente.Location = new System.Drawing.Point(10, 46);
            this.srhBuscaCliente.Name = "srhBuscaCliente";
            this.srhBuscaCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaCliente.Size = new System.Drawing.Size(579, 20);
            this.srhBuscaCliente.TabIndex = 3;
            this.srhBuscaCliente.EditValueChanged += new System.EventHandler(Filtros_EditValueChanged);
            // 
            // FrmSeleccionPrefactura
            // 
            this.AcceptButton = this.btnAceptar;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(599, 352);
            this.Controls.Add(this.srhBuscaCliente);
            this.Controls.Add(this.srhBuscaComprobante);
            this.Controls.Add(this.lblComprobante);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.grdctrlComprobantes);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionPrefactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmSeleccionApartado";
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facprefacturaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
