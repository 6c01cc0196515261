/*
 * Builds a form that prints a supplier balance-aging report through FastReport. The user picks
 * suppliers with a BuscadorProveedor, whose result event fills the proveedores array and the
 * read-only text box, and picks a currency from a grid lookup filled at construction. On print, a
 * background task reads the supplier aging view ordered by date and then voucher, keeps only the
 * chosen suppliers when any are chosen, and rounds and divides amounts by the chosen currency's
 * rate. The resulting list feeds the binding source registered with the report, which is loaded
 * from disk, given a currency symbol and a header, and shown.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;
using FastReport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    using Configuracion = PuntoVentas.Configuracion;
    public class FrmReporteAntiguedadSaldoProv : FormularioUsuarioAutenticado
    {
        private BuscadorProveedor buscadorProveedor;
        /// <summary>
        /// Re-entry guard for ImprimirReporte, which is async void, so a click during the await
        /// returns at once instead of starting a second query.
        /// </summary>
        private bool emitiendoReporte = false;
        /// <summary>
        /// Relative path, so it resolves against the process working directory, not the
        /// executable's folder.
        /// </summary>
        private const string REPORTE = @".\reportes\prov_ReporteAntiguedadSaldosP306090.frx";
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProveedores;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProveedores;
        private DevExpress.XtraEditors.LabelControl lblProvedores;
        private DevExpress.XtraEditors.TextEdit edtProveedores;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsReporteAntiguedadSaldos;
        private FastReport.Report reportAntiguedadSaldosProv;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbolo;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private System.Windows.Forms.BindingSource bsReporteAntiguedadSaldosProv;
        private System.Windows.Forms.BindingSource bsMoneda;
        /// <summary>
        /// Empty array means no supplier filter, so the report covers every supplier.
        /// </summary>
        private Guid[] proveedores = new Guid[] { };

        public FrmReporteAntiguedadSaldoProv()
        {
            // Must run first: the calls after it write to controls and to bsMoneda, which only
            // exist once this has built them.
            InitializeComponent();
            AsignarTextosAControles();
            InicializarBuscadorProveedores();
            CargarMonedas();
        }

        private void InicializarBuscadorProveedores()
        {
            buscadorProveedor = new BuscadorProveedor();
            // Replaces the selection on each result; descriptions are joined with a trailing
            // separator, so ["A","B"] shows "A , B , ".
            buscadorProveedor.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                proveedores = ids;

                string descripcionesFormatted = "";

                foreach (var d in descripciones)
                {
                    descripcionesFormatted += d + " , ";
                }

                edtProveedores.Text = descripcionesFormatted;
            };
        }

        private void AsignarTextosAControles()
        {
            lblProvedores.Text = StringFormsUtil._labelBuscarProveedor;
            btnBuscarProveedores.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarProveedores.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            lblMoneda.Text = StringFormsUtil._segLblMonedaCambiaria;
            cmbMoneda.ToolTip = StringFormsUtil._invTooltipMoneda;
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
        }

        private void btnBuscarProveedores_Click(object sender, EventArgs e)
        {
            buscadorProveedor.Buscar();
        }

        private void btnLimpiarProveedores_Click(object sender, EventArgs e)
        {
            // Clears the array, the visible text and the finder's own selection together so the
            // three do not disagree.
            proveedores = new Guid[] { };
            edtProveedores.ResetText();
            buscadorProveedor.LimpiarSeleccion();
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            ImprimirReporte();
        }

        private void CargarMonedas()

        {
            var monedas = DataBaseProvider
                .GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_info_MonedaTipoCambio();


            bsMoneda.DataSource = monedas;
            // cmbMoneda's ValueMember is mon_id_idt, so assigning the main currency Id preselects
            // that row.
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
        }

        private string ConseguirFiltroAplicado()
        {
            return string.Format("Proveedores: {0}, Moneda: {1}.",
                            edtProveedores.Text.Length > 0 ? edtProveedores.Text : "Todos",
                            ConseguirFiltroAplicado(cmbMoneda) != null ? ConseguirFiltroAplicado(cmbMoneda) : "Moneda Local");
        }

        private string ConseguirFiltroAplicado(DevExpress.XtraEditors.GridLookUpEdit cmb)
        {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        private async void ImprimirReporte()
        {
            if (emitiendoReporte)
                return;

            try
            {
                emitiendoReporte = true;

                // Reads the focused row of the lookup's popup grid; with no focused row the
                // divisor is 1 and the main currency symbol is used.
                var rowMonedaCambiaria = grdMonedas.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
                var paramValorCambiario = rowMonedaCambiaria != null ? rowMonedaCambiaria.tca_monto_cambiario_imp : 1;

                // The query runs off the UI thread; only the await result is touched back on the
                // form.
                var itemsQueryName = Task.Run(() =>
                {
                    var items = DataBaseProvider
                                .GetNewDBInstance(default(TracingData), true).view_antiguedad_saldos_proveedores
                                .OrderBy(c => c.Fecha).ThenBy(c => c.Comprobante);

                    var cantidadDecimalesMonto = Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto;

                    // Starts as the whole ordered query so that, with no suppliers chosen,
                    // itemsFinales returns every row.
                    IQueryable<view_antiguedad_saldos_proveedores> itemsFinales = items.Where(c => true);

                    if (this.proveedores.Length != 0)
                    {
                        // Narrows to rows whose IdProveedor is in the chosen array.
                        itemsFinales = items.Where(c => this.proveedores.Contains(c.IdProveedor));
                    }

                    foreach (var item in items)
                    {
                        // Rounds to the configured decimals before dividing: Importe 1234.567 with
                        // 2 decimals becomes 1234.57, and with rate 5 becomes 246.914.
                        item.Importe = Math.Round(item.Importe, cantidadDecimalesMonto) / paramValorCambiario;
                        item.Saldo = Math.Round(item.Saldo, cantidadDecimalesMonto) / paramValorCambiario;
                    }

                    return itemsFinales.ToList();
                });

                bsReporteAntiguedadSaldosProv.DataSource = await itemsQueryName;
                reportAntiguedadSaldosProv.Load(@REPORTE);
                // The symbol follows the same row that set the divisor, so the printed symbol
                // matches the scale of the amounts.
                reportAntiguedadSaldosProv.SetParameterValue("simbolo", rowMonedaCambiaria != null ? rowMonedaCambiaria.mon_simbolo_chr : Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda);
                // Receives the report title and the filter summary built by
                // ConseguirFiltroAplicado.
                reportAntiguedadSaldosProv.CargarEncabezado(StringFormsUtil._repAntiguedadSaldosProv306090, ConseguirFiltroAplicado());
                reportAntiguedadSaldosProv.Show();

                // Cleared here and in the catch so a failed run does not block later prints.
                emitiendoReporte = false;
            }
            catch (Exception e)
            {
                emitiendoReporte = false;
            }
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Only the supplier filter is reset; the currency selection is left as it is.
            btnLimpiarProveedores_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this registers bsReporteAntiguedadSaldosProv with the report under the
        /// name "bsReporteAntiguedadSaldosProv" and binds cmbMoneda to bsMoneda through grdMonedas,
        /// which ImprimirReporte later queries for the focused row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReporteAntiguedadSaldoProv));
            this.btnLimpiarProveedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarProveedores = new DevExpress.XtraEditors.SimpleButton();
            this.lblProvedores = new DevExpress.XtraEditors.LabelControl();
            this.edtProveedores = new DevExpress.XtraEditors.TextEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsReporteAntiguedadSaldos = new System.Windows.Forms.BindingSource();
            this.reportAntiguedadSaldosProv = new FastReport.Report();
            this.bsReporteAntiguedadSaldosProv = new System.Windows.Forms.BindingSource();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource();
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteAntiguedadSaldos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportAntiguedadSaldosProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteAntiguedadSaldosProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLimpiarProveedores
            // 
            this.btnLimpiarProveedores.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpiarProveedores.Image")));
            this.btnLimpiarProveedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProveedores.Location = new System.Drawing.Point(444, 30);
            this.btnLimpiarProveedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarProveedores.Name = "btnLimpiarProveedores";
            this.btnLimpiarProveedores.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarProveedores.TabIndex = 199;
            this.btnLimpiarProveedores.Text = "simpleButton9";
            this.btnLimpiarProveedores.Click += new System.EventHandler(this.btnLimpiarProveedores_Click);
            // 
            // btnBuscarProveedores
            // 
            this.btnBuscarProveedores.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscarProveedores.Image")));
            this.btnBuscarProveedores.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProveedores.Location = new System.Drawing.Point(411, 30);
            this.btnBuscarProveedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarProveedores.Name = "btnBuscarProveedores";
            this.btnBuscarProveedores.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarProveedores.TabIndex = 198;
            this.btnBuscarProveedores.Text = "simpleButton1";
            this.btnBuscarProveedores.Click += new System.EventHandler(this.btnBuscarProveedores_Click);
            // 
            // lblProvedores
            // 
            this.lblProvedores.Location = new System.Drawing.Point(12, 38);
            this.lblProvedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProvedores.Name = "lblProvedores";
            this.lblProvedores.Size = new System.Drawing.Size(117, 16);
            this.lblProvedores.TabIndex = 197;
            this.lblProvedores.Text = "Búsqueda Proveedor";
            // 
            // edtProveedores
            // 
            this.edtProveedores.Location = new System.Drawing.Point(133, 34);
            this.edtProveedores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtProveedores.Name = "edtProveedores";
            this.edtProveedores.Properties.ReadOnly = true;
            this.edtProveedores.Size = new System.Drawing.Size(269, 22);
            this.edtProveedores.TabIndex = 196;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(250, 138);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(117, 28);
            this.btnResetearFiltro.TabIndex = 205;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(118, 138);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 204;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsReporteAntiguedadSaldos
            // 
            this.bsReporteAntiguedadSaldos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_antiguedad_saldos);
            // 
            // reportAntiguedadSaldosProv
            // 
            this.reportAntiguedadSaldosProv.ReportResourceString = resources.GetString("reportAntiguedadSaldosProv.ReportResourceString");
            this.reportAntiguedadSaldosProv.RegisterData(this.bsReporteAntiguedadSaldosProv, "bsReporteAntiguedadSaldosProv");
            // 
            // bsReporteAntiguedadSaldosProv
            // 
            this.bsReporteAntiguedadSaldosProv.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_antiguedad_saldos_proveedores);
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(12, 88);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(105, 16);
            this.lblMoneda.TabIndex = 207;
            this.lblMoneda.Text = "Moneda cambiaria";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(133, 82);
            this.cmbMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(338, 22);
            this.cmbMoneda.TabIndex = 206;
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_info_MonedaTipoCambio_Result);
            // 
            // grdMonedas
            // 
            this.grdMonedas.ActiveFilterEnabled = false;
            this.grdMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMoneda,
            this.colSimbolo,
            this.colMontoCambiario});
            this.grdMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdMonedas.Name = "grdMonedas";
            this.grdMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdMonedas.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdMonedas.OptionsView.ShowGroupPanel = false;
            this.grdMonedas.OptionsView.ShowIndicator = false;
            // 
            // colMoneda
            // 
            this.colMoneda.Caption = "Moneda";
            this.colMoneda.FieldName = "mon_nombre_nbr";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.OptionsColumn.AllowEdit = false;
            this.colMoneda.OptionsColumn.AllowMove = false;
            this.colMoneda.OptionsFilter.AllowFilter = false;
            this.colMoneda.Visible = true;
            this.colMoneda.VisibleIndex = 0;
            this.colMoneda.Width = 50;
            // 
            // colSimbolo
            // 
            this.colSimbolo.Caption = "Símbolo";
            this.colSimbolo.FieldName = "mon_simbolo_chr";
            this.colSimbolo.Name = "colSimbolo";
            this.colSimbolo.OptionsColumn.AllowEdit = false;
            this.colSimbolo.OptionsColumn.AllowMove = false;
            this.colSimbolo.OptionsFilter.AllowFilter = false;
            this.colSimbolo.Visible = true;
            this.colSimbolo.VisibleIndex = 1;
            this.colSimbolo.Width = 50;
            // 
            // colMontoCambiario
            // 
            this.colMontoCambiario.Caption = "Monto";
            this.colMontoCambiario.FieldName = "tca_monto_cambiario_imp";
            this.colMontoCambiario.Name = "colMontoCambiario";
            this.colMontoCambiario.OptionsColumn.AllowEdit = false;
            this.colMontoCambiario.OptionsColumn.AllowMove = false;
            this.colMontoCambiario.OptionsFilter.AllowFilter = false;
            this.colMontoCambiario.Visible = true;
            this.colMontoCambiario.VisibleIndex = 2;
            this.colMontoCambiario.Width = 50;
            // 
            // FrmReporteAntiguedadSaldoProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 193);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.btnLimpiarProveedores);
            this.Controls.Add(this.btnBuscarProveedores);
            this.Controls.Add(this.lblProvedores);
            this.Controls.Add(this.edtProveedores);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmReporteAntiguedadSaldoProv";
            this.Text = "FrmReporteAntiguedadSaldoProv";
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteAntiguedadSaldos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportAntiguedadSaldosProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteAntiguedadSaldosProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
