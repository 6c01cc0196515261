/*
 * Collects a date range, optional warehouses, a top-sales option with a count, and a services
 * checkbox. It then runs the article sales statistics procedure on a worker thread and shows the
 * result in a FastReport bound to bsVentaEstadisticaArticulos. The warehouse search control
 * replaces the selected ids through its result event, and each change of the top-sales combo
 * enables or disables the count and resets it to zero. Report generation validates the dates,
 * filters rows by warehouse in memory after the procedure returns, and builds the header from the
 * picker dates. Reset restores combo index 0, a zero count, today's dates and an empty warehouse
 * selection.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Reports;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using PuntoVentas.Common.Core;
using System.Threading.Tasks;
using MoreLinq;
using System.Collections.Generic;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;

namespace PuntoVentas.Reportes.UI.Secciones.Vendedores
{
    /// <summary>
    /// Report screen for per-article sales statistics over a date range, optionally limited to
    /// warehouses and to a number of best or worst sellers.
    /// </summary>
    public class ReporteVentasEstadisticaArticulos : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// A relative path, resolved against the process's current directory when Load runs.
        /// </summary>
        private const string REPORTE_VENT_ESTADART = ".\\reportes\\vent_ReporteVentasEstadisticaArticulos.frx";
        bool emitiendoReporte = false;

        /// <summary>
        /// Selected warehouse ids. An empty array keeps rows from every warehouse.
        /// </summary>
        Guid[] bodegas = new Guid[] { };

        /// <summary>
        /// Created by InicializarBuscadorProveedores, which the constructor calls last. The search
        /// and clear button handlers depend on it existing.
        /// </summary>
        BuscadorBodega buscadorBodega;

        public ReporteVentasEstadisticaArticulos()
        {
            // InitializeComponent must run first, because the later steps set properties on the
            // controls it creates.
            InitializeComponent();
            InicializarControles();
            InicializarBuscadorProveedores();
        }

        private void InicializarBuscadorProveedores()
        {
            buscadorBodega = new BuscadorBodega();
            // The search result replaces the whole selection; the text box lists the descriptions,
            // each followed by " , ".
            buscadorBodega.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                bodegas = ids;

                // For example, Norte and Sur produce "Norte , Sur , " with the separator also
                // after the last one.
                string bodegasDescrip = "";
                foreach (var descirpcion in descripciones)
                {
                    bodegasDescrip = bodegasDescrip + descirpcion + " , ";
                }

                edtBodega.Text = bodegasDescrip;
            };
        }

        private void InicializarControles()
        {
            AsignarTextosAControles();
            AsignaFechaInicial();
            // The combo is filled before ConfigurarTopVentas so that the spin enablement is
            // computed from the default value.
            IniciarComboTopVenta();
            ConfigurarTopVentas();
            MascarasUtil.AplicaMascaraCantidadesDecimales(spnNroVendidos);
        }

        /// <summary>
        /// Sets both pickers to the current moment, time included. Validation and the query bounds
        /// use only the date part, so the time does not change the range.
        /// </summary>
        public void AsignaFechaInicial()
        {
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Returns true only when both dates are present and the start date is not after the end
        /// date.
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            // An empty start or end date fails validation without showing a message.
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime fechaIni = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // The end date is stretched to the last millisecond of its day before comparing,
                // so equal start and end dates pass; for 10/03 it becomes 10/03 23:59:59.999.
                DateTime fechaFin = (Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1)).AddMilliseconds(-1);

                if (fechaIni > fechaFin)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                       StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                        FrmDialogo.ImagenDialogo.Informacion,
                        FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }

            }
            else
            { return false; }
            return true;
        }

        /// <summary>
        /// Replaces the designer captions and tooltips with the shared StringFormsUtil texts.
        /// </summary>
        private void AsignarTextosAControles()
        {
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            this.lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            this.lblBodega.Text = StringFormsUtil._repTextoBuscadorBodega;
            this.chkIncluyeServcios.Text = StringFormsUtil._repTextoChkIncluyeServicios;

            this.dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            this.dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
            btnBuscarBodega.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarBodega.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.cmbTopVentas.ToolTip = StringFormsUtil._repTooltipTopVenta;
            this.spnNroVendidos.ToolTip = StringFormsUtil._repTooltipTopVentaSpn;
            this.chkIncluyeServcios.ToolTip = StringFormsUtil._repToolTipChkIncluyeServicios;
        }

        private void IniciarComboTopVenta()
        {
            // The value is assigned before the items are replaced, so the default value shows even
            // if the new item list is built afterwards.
            cmbTopVentas.EditValue = StringFormsUtil._genValDefaultTopVentas;
            cmbTopVentas.Properties.Items.Clear();
            cmbTopVentas.Properties.Items.AddRange(StringFormsUtil._genValDefaultValoresTopVentas);
            ValidacionUtil.AplicarEstiloCombobox(cmbTopVentas);
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporteVentasEstadisticaArticulos();
        }


        private async void GenerarReporteVentasEstadisticaArticulos()
        {
            // A second click while a report is being produced is ignored; the flag is cleared
            // after the report is shown or when an exception is caught.
            if (emitiendoReporte)
                return;
            // When validation fails, nothing runs and the in-progress flag is left unchanged.
            if (ValidarFiltroFecha())
            {
                ValidarFiltroFecha();
                DateTime fechaDesde = DateUtil.HoraMinima(this.dtpInicio.DateTime);
                // The end bound is midnight of the day after the chosen end date, so the whole end
                // day is covered; for an end date of 10/03 the bound is 11/03 00:00.
                DateTime fechaHasta = DateUtil.HoraMinima(this.dtpFin.DateTime.AddDays(1));
                try
                {
                    // The flag is set only after validation has passed, inside the try, so the
                    // catch below always clears it.
                    emitiendoReporte = true;
                    // The query runs on a worker thread and reads the spin, check and combo values
                    // there; the filter values are passed as captured locals and fields rather
                    // than copied first.
                    var data = await Task.Run(() =>
                    {
                        // The procedure receives the spin value as the count and the services
                        // checkbox state. The last argument is true only when the combo text is
                        // exactly Menos vendidos, so every other option passes false, Más vendidos
                        // included.
                        var artVendidosXfecha = DataBaseProvider.GetNewDBInstance(new TracingData(), true)
                            .sp_rep_ReporteVentasEstadisticaArticulo(fechaDesde,
                                fechaHasta,
                                spnNroVendidos.Value,
                                chkIncluyeServcios.Checked,
                                cmbTopVentas.EditValue.ToString().Equals("Menos vendidos"));

                        // An empty warehouse selection means no warehouse filter: every row from
                        // the procedure is kept.
                        if (bodegas.Count() > 0)
                        {
                            // Service rows are always kept when warehouses are chosen, so a
                            // warehouse filter never drops services; rows without a service flag
                            // need a non-null bod_id_idt here or Value throws. Mono's BindingSource
                            // resets the enumerator of a query it is given, which LINQ refuses: a list.
                            return artVendidosXfecha.Where(d => bodegas.Contains(d.bod_id_idt.Value) || d.prd_servicio_boo == 1).ToList();
                        }
                        // Materializing here keeps the database work on the worker thread, so the
                        // UI thread only binds a finished list.
                        return artVendidosXfecha.ToList();
                    });
                    // Binding the data before loading the report file lets the report use the
                    // registered data source "bsVentaEstadisticaArticulos".
                    bsVentaEstadisticaArticulos.DataSource = data;
                    rptVentaEstadisticaArticulo.Load(REPORTE_VENT_ESTADART);

                    // The header dates use the pickers' own values formatted as day/month/year,
                    // while the filter line uses the pickers' display text.
                    rptVentaEstadisticaArticulo.CargarEncabezado($"Reporte de estadística de ventas por artículo entre el {this.dtpInicio.DateTime.ToString("dd/MM/yyyy")} y el {this.dtpFin.DateTime.ToString("dd/MM/yyyy")}", ConseguirFiltroAplicado());

                    // Prepare runs after the data, the file and the header are in place, so the
                    // built pages include all three.
                    rptVentaEstadisticaArticulo.Prepare();
                    rptVentaEstadisticaArticulo.Show();
                    // Cleared on success so the next click can produce a new report.
                    emitiendoReporte = false;


                }
                catch (Exception ex)
                {
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }


            }

        }


        /// <summary>
        /// Builds a fragment that starts with ", ". For the default option it shows only the
        /// option. For any other option it appends the count: for example, Más vendidos with 10
        /// gives ", Cantidad de ventas: Más vendidos 10".
        /// </summary>
        private string DetalleFiltro()
        {
            string respuesta = "";

            if (cmbTopVentas.EditValue.Equals(StringFormsUtil._genValDefaultTopVentas))
            {

                respuesta += $", Cantidad de ventas: {cmbTopVentas.EditValue}";
            }
            else
            {
                respuesta += $", Cantidad de ventas: {cmbTopVentas.EditValue} {spnNroVendidos.EditValue}";
            }

            return respuesta;
        }

        /// <summary>
        /// Maps the two combo texts to keys. Any other text, including the default, gives an empty
        /// string.
        /// </summary>
        private string OpcionTopVenta()
        {
            string descri = cmbTopVentas.EditValue.ToString();
            if (descri.Equals("Más vendidos"))
            {
                return "masVendidos";
            }
            if (descri.Equals("Menos vendidos"))
            {
                return "menosVendidos";
            }
            return "";
        }


        private string ConseguirFiltroAplicado()
        {
            return $"Fecha desde: {dtpInicio.Text}, Fecha hasta: {dtpFin.Text}, Bodegas: {(edtBodega.Text.Length > 0 ? edtBodega.Text : "Todos")}";
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Index 0 is the first item loaded from the default top-sales list.
            CargarValorPorIndice(cmbTopVentas, 0);
            spnNroVendidos.EditValue = 0;
            ResetearFechas();
            // Clearing the warehouses through the clear button handler also resets the search
            // control's selection.
            btnLimpiarBodega_Click(this, e);
        }
        /// <summary>
        /// Assigns the item object itself, so EditValue holds the same value that a user selection
        /// of that entry would.
        /// </summary>
        private void CargarValorPorIndice(ComboBoxEdit edit, int index)
        {
            object value = edit.Properties.Items[index];
            edit.EditValue = value;
        }

        /// <summary>
        /// Uses the display value found for the index. SetEditValorPorIndice below does the same
        /// with the key value.
        /// </summary>
        private void SetEditValueByIndex(GridLookUpEdit edit, int index)
        {
            object value = edit.Properties.GetDisplayValue(index);
            edit.EditValue = value;
        }
        /// <summary>
        /// Unlike AsignaFechaInicial, this sets the dates at midnight with no time of day.
        /// </summary>
        private void ResetearFechas()
        {
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }
        private void SetEditValorPorIndice(GridLookUpEdit edit, int index)
        {
            object value = edit.Properties.GetKeyValue(index);
            edit.EditValue = value;
        }

        private void btnBuscarBodega_Click(object sender, EventArgs e)
        {
            buscadorBodega.Buscar();
        }

        private void btnLimpiarBodega_Click(object sender, EventArgs e)
        {
            bodegas = new Guid[] { };
            edtBodega.ResetText();
            buscadorBodega.LimpiarSeleccion();
        }

        /// <summary>
        /// Setting EditValue to 0 raises this handler again. It then sees a non-negative value and
        /// stops.
        /// </summary>
        private void spnNroVendidos_EditValueChanged(object sender, EventArgs e)
        {
            // Negative counts are clamped to zero.
            if (decimal.Parse(spnNroVendidos.EditValue.ToString()) < 0)
            {
                spnNroVendidos.EditValue = 0;
            }
        }

        private void cmbTopVentas_SelectedValueChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, and once from InicializarControles after the combo
            // is filled.
            ConfigurarTopVentas();
        }

        private void ConfigurarTopVentas()
        {
            // The count is editable only when an option other than the default is selected, and it
            // is zeroed on every change of option.
            spnNroVendidos.Enabled = (string)cmbTopVentas.EditValue != StringFormsUtil._genValDefaultTopVentas;
            spnNroVendidos.EditValue = 0;
        }

        /// <summary>
        /// Owns bsVentaEstadisticaArticulos and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private System.Windows.Forms.BindingSource bsVentaEstadisticaArticulos;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarBodega;
        private DevExpress.XtraEditors.SimpleButton btnBuscarBodega;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.TextEdit edtBodega;
        /// <summary>
        /// Text entry is disabled, so EditValue is always one of the list strings. Those strings
        /// are compared against the default and against Menos vendidos.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTopVentas;
        private DevExpress.XtraEditors.LabelControl lblCalculoCosto;
        /// <summary>
        /// An integer count (mask N00, IsFloatValue false). It is editable only when a non-default
        /// top-sales option is chosen.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnNroVendidos;
        private FastReport.Report rptVentaEstadisticaArticulo;
        private DevExpress.XtraEditors.CheckEdit chkIncluyeServcios;

        /// <summary>
        /// Disposes the component container, and with it the binding source, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The combo items, captions and tooltips set here are replaced afterwards
        /// by IniciarComboTopVenta and AsignarTextosAControles. The embedded report definition is
        /// replaced when the .frx file is loaded at generation time. The binding source is
        /// registered with the report under the name bsVentaEstadisticaArticulos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteVentasEstadisticaArticulos));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.bsVentaEstadisticaArticulos = new System.Windows.Forms.BindingSource(this.components);
            this.btnLimpiarBodega = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarBodega = new DevExpress.XtraEditors.SimpleButton();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.edtBodega = new DevExpress.XtraEditors.TextEdit();
            this.cmbTopVentas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCalculoCosto = new DevExpress.XtraEditors.LabelControl();
            this.spnNroVendidos = new DevExpress.XtraEditors.SpinEdit();
            this.rptVentaEstadisticaArticulo = new FastReport.Report();
            this.chkIncluyeServcios = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaEstadisticaArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTopVentas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnNroVendidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaEstadisticaArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncluyeServcios.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(219, 129);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(129, 12);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 53;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(333, 13);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 54;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(93, 15);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 55;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(284, 16);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 57;
            this.lblHasta.Text = "Hasta";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(333, 129);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 63;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // bsVentaEstadisticaArticulos
            // 
            this.bsVentaEstadisticaArticulos.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteVentasEstadisticaArticulo_Result);
            // 
            // btnLimpiarBodega
            // 
            this.btnLimpiarBodega.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarBodega.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarBodega.Location = new System.Drawing.Point(410, 39);
            this.btnLimpiarBodega.Name = "btnLimpiarBodega";
            this.btnLimpiarBodega.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarBodega.TabIndex = 173;
            this.btnLimpiarBodega.Text = "simpleButton9";
            this.btnLimpiarBodega.Click += new System.EventHandler(this.btnLimpiarBodega_Click);
            // 
            // btnBuscarBodega
            // 
            this.btnBuscarBodega.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarBodega.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarBodega.Location = new System.Drawing.Point(381, 39);
            this.btnBuscarBodega.Name = "btnBuscarBodega";
            this.btnBuscarBodega.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarBodega.TabIndex = 172;
            this.btnBuscarBodega.Text = "simpleButton1";
            this.btnBuscarBodega.Click += new System.EventHandler(this.btnBuscarBodega_Click);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(37, 42);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(86, 13);
            this.lblBodega.TabIndex = 171;
            this.lblBodega.Text = "Búsqueda Bodega";
            // 
            // edtBodega
            // 
            this.edtBodega.Location = new System.Drawing.Point(129, 41);
            this.edtBodega.Name = "edtBodega";
            this.edtBodega.Properties.ReadOnly = true;
            this.edtBodega.Size = new System.Drawing.Size(246, 20);
            this.edtBodega.TabIndex = 170;
            // 
            // cmbTopVentas
            // 
            this.cmbTopVentas.EditValue = "Todos";
            this.cmbTopVentas.Location = new System.Drawing.Point(129, 68);
            this.cmbTopVentas.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTopVentas.Name = "cmbTopVentas";
            this.cmbTopVentas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbTopVentas.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTopVentas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbTopVentas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTopVentas.Properties.DropDownRows = 3;
            this.cmbTopVentas.Properties.Items.AddRange(new object[] {
            "Promedio ponderado",
            "Último precio de compra"});
            this.cmbTopVentas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTopVentas.Size = new System.Drawing.Size(183, 20);
            this.cmbTopVentas.TabIndex = 175;
            this.cmbTopVentas.ToolTip = "Top de ventas";
            this.cmbTopVentas.SelectedValueChanged += new System.EventHandler(this.cmbTopVentas_SelectedValueChanged);
            // 
            // lblCalculoCosto
            // 
            this.lblCalculoCosto.Location = new System.Drawing.Point(59, 71);
            this.lblCalculoCosto.Name = "lblCalculoCosto";
            this.lblCalculoCosto.Size = new System.Drawing.Size(64, 13);
            this.lblCalculoCosto.TabIndex = 174;
            this.lblCalculoCosto.Text = "Top de venta";
            // 
            // spnNroVendidos
            // 
            this.spnNroVendidos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnNroVendidos.Location = new System.Drawing.Point(317, 68);
            this.spnNroVendidos.Name = "spnNroVendidos";
            this.spnNroVendidos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnNroVendidos.Properties.IsFloatValue = false;
            this.spnNroVendidos.Properties.Mask.EditMask = "N00";
            this.spnNroVendidos.Size = new System.Drawing.Size(116, 20);
            this.spnNroVendidos.TabIndex = 177;
            this.spnNroVendidos.ToolTip = "valor de top ventas";
            this.spnNroVendidos.EditValueChanged += new System.EventHandler(this.spnNroVendidos_EditValueChanged);
            // 
            // rptVentaEstadisticaArticulo
            // 
            this.rptVentaEstadisticaArticulo.ReportResourceString = resources.GetString("rptVentaEstadisticaArticulo.ReportResourceString");
            this.rptVentaEstadisticaArticulo.RegisterData(this.bsVentaEstadisticaArticulos, "bsVentaEstadisticaArticulos");
            // 
            // chkIncluyeServcios
            // 
            this.chkIncluyeServcios.Location = new System.Drawing.Point(131, 104);
            this.chkIncluyeServcios.Name = "chkIncluyeServcios";
            this.chkIncluyeServcios.Properties.Caption = "checkEdit1";
            this.chkIncluyeServcios.Size = new System.Drawing.Size(302, 19);
            this.chkIncluyeServcios.TabIndex = 178;
            // 
            // ReporteVentasEstadisticaArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 261);
            this.Controls.Add(this.chkIncluyeServcios);
            this.Controls.Add(this.spnNroVendidos);
            this.Controls.Add(this.cmbTopVentas);
            this.Controls.Add(this.lblCalculoCosto);
            this.Controls.Add(this.btnLimpiarBodega);
            this.Controls.Add(this.btnBuscarBodega);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.edtBodega);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteVentasEstadisticaArticulos";
            this.Text = "ReporteVentasEstadisticaArticulos";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVentaEstadisticaArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTopVentas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnNroVendidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptVentaEstadisticaArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncluyeServcios.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
