/*
 * A WinForms screen that filters layaway records ("apartados") by status, date range, currency and
 * sort order, then shows them in a FastReport preview. Construction sets the start date to the
 * earliest stored record, replaces control texts, loads currencies and defaults the end date to
 * today. Printing validates the dates and runs the report stored procedure on a worker thread. It
 * then rounds the money columns to the configured decimals and binds the rows to the template,
 * together with the currency symbol, the status index and a header built from the filters. A flag
 * field keeps a second click from starting another run while a query is awaited.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Reportes.UI.Secciones.Apartados
{
    using Configuracion = PuntoVentas.Configuracion;
    public class FrmReportesApartados : FormularioUsuarioAutenticado
    {
        #region Instancias

        /// <summary>
        ///     Este control es usado para consultar la tabla de apartados y la de monedas.
        /// </summary>
        private readonly ControladorGenerico<fac_apartado> _ctrl = new ControladorGenerico<fac_apartado>(true, true);

        /// <summary>
        /// Set true just before the awaited query and cleared after the preview is shown or in the
        /// catch. While it is true, ImprimirReporte returns at once.
        /// </summary>
        private bool emitiendoReporte = false;

        #endregion

        #region Delegados

        #region Util

        /// <summary>
        /// Relative path, so it resolves against the process's current working directory, not the
        /// assembly folder.
        /// </summary>
        private const string REPORTE_APARTADOS = @".\reportes\apa_ReporteApartados.frx";

        #endregion

        #endregion

        #region Métodos

        /// <summary>
        /// Contructor de la pantalla de reportes de apartados
        /// </summary>
        /// <param name="usuario"></param>
        public FrmReportesApartados(Usuario usuario)
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it writes into dtpInicio, which that
            // call creates.
            CargarFechaMinima();

            AsignarTextoControles();

            // Fills bsMoneda before selecting the main currency, so the lookup can resolve that
            // Guid to a row.
            CargarMonedas();

            dtpFin.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Reinicia los filtros a sus valores originales.
        /// </summary>
        private void LimpiarFiltros()
        {
            // Queries the database again, so the start date follows any records added since the
            // form opened.
            CargarFechaMinima();
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            dtpFin.DateTime = DateTime.Now;
            // Setting index 0 raises SelectedIndexChanged, which re-enables dtpInicio if the type
            // at index 1 had disabled it.
            cmbTipoReporte.SelectedIndex = 0;
            cmbOrdenar.SelectedIndex = 0;
        }

        /// <summary>
        /// Repeats the exact setup sequence of the constructor that takes a user, so both leave the
        /// form in the same initial state.
        /// </summary>
        public FrmReportesApartados()
        {
            InitializeComponent();

            CargarFechaMinima();

            AsignarTextoControles();

            CargarMonedas();

            dtpFin.DateTime = DateTime.Now;
        }

        /// <summary>
        ///     Este método se utiliza para cargar la fecha mínima de los apartados existentes dentro de la base de datos, para así
        ///     modificar el rango de fechas que se pueden seleccionar en el formato de reportes.
        /// </summary>
        private void CargarFechaMinima()
        {
            // Loads every layaway row into memory just to take the minimum date. With no rows, the
            // start date falls back to the current moment.
            List<fac_apartado> apartados = _ctrl.GetFuenteDatos().ToList();
            DateTime fechaMinima = DateTime.Now;

            if (apartados.Count != 0)
                fechaMinima = apartados.Min(x => x.apa_fecha_hora_tmp);

            dtpInicio.DateTime = fechaMinima;
        }

        /// <summary>
        ///     Se cargan los valores que van dentro de labels, tool tip y botones.
        /// </summary>
        private void AsignarTextoControles()
        {
            // Overrides the texts and tooltips set in InitializeComponent with the values from
            // StringFormsUtil.
            lblTipoReporte.Text = StringFormsUtil._apaRepLblEstado;
            lblDesde.Text = StringFormsUtil._apaRepLblDesde;
            lblHasta.Text = StringFormsUtil._apaRepLblHasta;
            lblMoneda.Text = StringFormsUtil._apaRepLblMoneda;
            lblCalculoCosto.Text = StringFormsUtil._apaRepOrdenarPor;

            cmbTipoReporte.ToolTip = StringFormsUtil._apaRepttEstado;
            dtpInicio.ToolTip = StringFormsUtil._apaRepttDesde;
            dtpFin.ToolTip = StringFormsUtil._apaRepttHasta;
            cmbMoneda.ToolTip = StringFormsUtil._apaRepttMoneda;
            cmbOrdenar.ToolTip = StringFormsUtil._apaRepttOrdenar;
            btnResetearFiltro.ToolTip = StringFormsUtil._apaRepttLimpiar;
            btnImprimirReporte.ToolTip = StringFormsUtil._apaRepttImprimir;
        }

        /// <summary>
        ///     Se carga el reporte de apartados.
        /// </summary>
        private async void ImprimirReporte()
        {
            if (emitiendoReporte)
            {
                return;
            }

            // Both indices are sent raw to the stored procedure, and tipo also goes to the report
            // parameter. Reordering the designer item lists changes the values sent.
            int tipo = cmbTipoReporte.SelectedIndex;
            int orden = cmbOrdenar.SelectedIndex;
            // The designer sets EditValue to an empty string, which is not a Guid. With no
            // currency chosen, the method returns without any message.
            if (!(cmbMoneda.EditValue is Guid))
            {
                return;
            }
            Guid idMoneda = (Guid)cmbMoneda.EditValue;

            int cantDecimalesMontos =
                Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto;

            if (ValidarFiltroFecha())
            {
                DateTime fechaInicio = dtpInicio.DateTime.HoraMinima();
                // Moving to the next day's HoraMinima and subtracting one millisecond makes the
                // end date inclusive. If HoraMinima yields midnight, choosing 10/03 gives an end
                // of 10/03 23:59:59.999.
                DateTime fechaFin = dtpFin.DateTime.AddDays(1).HoraMinima().AddMilliseconds(-1);

                var fechaInicioTexto = fechaInicio.Date.ToString("dd/MM/yyyy");
                var fechaFinTexto = fechaFin.Date.ToString("dd/MM/yyyy");

                var titulo = CargarTitulo(tipo, fechaInicio, fechaFin);

                try
                {
                    emitiendoReporte = true;

                    // Task.Run keeps the database call off the UI thread. After the await, the
                    // WinForms synchronization context resumes on the UI thread, so the controls
                    // below can be touched.
                    List<sp_rep_ReporteApartados_Result> filas = await Task.Run(() =>
                    {
                        
                        // A fresh context is created for each run. The tracing data tags the call
                        // with the reports functionality and the print permission.
                        List<sp_rep_ReporteApartados_Result> datos = DataBaseProvider.GetNewDBInstance(new TracingData()
                        {
                            idFuncionabilidad = ((int)Funcionalidades.REPORTES),
                            idPermiso = ((int)TiposPermiso.IMPRIMIR)
                        }).sp_rep_ReporteApartados(fechaInicio, fechaFin, idMoneda, tipo, orden).ToList();
                        foreach (sp_rep_ReporteApartados_Result item in datos)
                        {
                            // MidpointRounding.AwayFromZero turns 2.5 at 0 decimals into 3, where
                            // the default to-even rule gives 2. Value throws on a null column, and
                            // that exception lands in the catch below.
                            var abonado = Math.Round(item.Abonado.Value, cantDecimalesMontos,
                                MidpointRounding.AwayFromZero);
                            var total = Math.Round(item.Total.Value, cantDecimalesMontos, MidpointRounding.AwayFromZero);
                            var saldo = Math.Round(item.Saldo.Value, cantDecimalesMontos,
                                MidpointRounding.AwayFromZero);

                            item.Abonado = abonado;
                            item.Total = total;
                            item.Saldo = saldo;
                            
                        }
                        return datos;
                    });

                       
                    var source = new BindingSource();
                    // Assigning the type first gives the binding source its schema. The row list
                    // then replaces it as the actual data.
                    source.DataSource = typeof(sp_rep_ReporteApartados_Result);
                    source.DataSource = filas;

                    // Runs on the UI thread through the shared _ctrl context. If no currency
                    // matches, FirstOrDefault returns null and the symbol access below throws into
                    // the catch.
                    par_moneda moneda = _ctrl.ConexionDB.par_moneda.Where(x => x.mon_id_idt == idMoneda).FirstOrDefault();

                    var reporte = new FastReport.Report();

                    // The name given here is the one the .frx template uses to refer to its data
                    // source, so the two must match.
                    reporte.RegisterData(source, "ReporteApartadosBindingSource");
                    reporte.Load(REPORTE_APARTADOS);
                    reporte.SetParameterValue("Simbolo", moneda.mon_simbolo_chr);
                    reporte.SetParameterValue("Tipo", tipo);
                    // The footer text lists the visible texts of the selected status and order
                    // items, the currency name and both dates as dd/MM/yyyy.
                    reporte.CargarEncabezado(titulo,
                        string.Format(StringFormsUtil._apaPieFiltro, cmbTipoReporte.SelectedItem,
                            cmbOrdenar.SelectedItem, moneda.mon_nombre_nbr,
                            fechaInicioTexto, fechaFinTexto));

                    // Prepare builds the report pages, and Show opens them in the preview window.
                    reporte.Prepare(false);
                    reporte.Show();

                    emitiendoReporte = false;
                }
                catch (Exception fe)
                {
                    emitiendoReporte = false;
                    Console.WriteLine(fe.Message);
                }
            }
        }

        /// <summary>
        /// Carga las monedas para que estas se puedan utilizar para poder filtrar el reporte que se va a generar.
        /// </summary>
        private void CargarMonedas()
        {
            List<sp_info_MonedaTipoCambio_Result> monedas = DataBaseProvider.GetNewDBInstance(new TracingData()
            {
                idFuncionabilidad = ((int)Funcionalidades.REPORTES),
                idPermiso = ((int)TiposPermiso.IMPRIMIR)
            }).sp_info_MonedaTipoCambio().ToList();

            bsMoneda.DataSource = monedas;

            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
        }

        /// <summary>
        /// Valida los filtros de fecha que se van a utilizar en la generación del reporte.
        /// </summary>
        /// <returns>Booleano, de si los filtros estan bien definidos.</returns>
        private bool ValidarFiltroFecha()
        {
            // If either date editor is empty, the method returns false without warning the user.
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                var fechaInicio = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // The end date is widened to the last millisecond of its day, so a same-day range
                // passes. A start of 10/03 00:00 is not later than 10/03 23:59:59.999.
                var fechaFin = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                if (fechaInicio > fechaFin)
                {
                    var frm = new FrmDialogo();

                    frm.Show(
                        StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                        FrmDialogo.ImagenDialogo.Advertencia,
                        FrmDialogo.BotonDialogo.Aceptar);

                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        ///     Se pone el título correspondiente dependiendo del tipo de reporte que se está generando
        /// </summary>
        /// <param name="estado">
        ///     Índice del tipo de reporte seleccionado, del cual se toma también el
        ///     título que debe llevar
        /// </param>
        /// <param name="fechaInicio">Fecha desde</param>
        /// <param name="fechaFin">Fecha hasta</param>
        /// <returns></returns>
        private string CargarTitulo(int estado, DateTime fechaInicio, DateTime fechaFin)
        {
            var inicio = fechaInicio.Date.ToString("dd/MM/yyyy");
            var fin = fechaFin.Date.ToString("dd/MM/yyyy");
            var titulo = string.Empty;

            // Cases 0 through 4 line up with the five items of cmbTipoReporte. Any other index,
            // such as -1 when nothing is selected, leaves the title empty.
            switch (estado)
            {
                case 0:

                    titulo = string.Format(StringFormsUtil._apaTitulo1, inicio, fin);

                    break;

                case 1:

                    titulo = string.Format(StringFormsUtil._apaTitulo2, inicio, fin);

                    break;

                case 2:

                    titulo = string.Format(StringFormsUtil._apaTitulo3, inicio, fin);

                    break;

                case 3:

                    titulo = string.Format(StringFormsUtil._apaTitulo4, inicio, fin);

                    break;

                case 4:

                    titulo = string.Format(StringFormsUtil._apaTitulo5, inicio, fin);

                    break;
            }

            return titulo;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento que llama al método de ImprimirReporte al hacer clic en el control.
        /// </summary>
        /// <param name="sender">Objeto que realiza el disparo del evento.</param>
        /// <param name="e">Evento</param>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            ImprimirReporte();
        }

        private void cmbTipoReporte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For the item at index 1, the start date is reset to the earliest stored record and
            // locked, so that report always starts from the first layaway.
            if (cmbTipoReporte.SelectedIndex == 1)
            {
                CargarFechaMinima();
                dtpInicio.Enabled = false;
            }
            else
            {
                dtpInicio.Enabled = true;
            }
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void dtpInicio_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void dtpFin_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Cuando se cambia el tipo de reporte, se valida que la fecha final no sea menor a la fecha inicial.
        /// </summary>
        /// <param name="sender">Objeto que realiza el disparo del evento.</param>
        /// <param name="e">Evento</param>
        private void cmbTipoReporte_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only when the report type changes, not when a date is edited. It moves the end
            // date up to the start date instead of rejecting the range.
            if (dtpInicio.DateTime > dtpFin.DateTime)
            {
                dtpFin.DateTime = dtpInicio.DateTime;
            }
        }

        #endregion

        #region Diseñador

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrdenar;
        private DevExpress.XtraEditors.LabelControl lblCalculoCosto;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        /// <summary>
        /// Its ValueMember is mon_id_idt, which is why ImprimirReporte expects a Guid in EditValue.
        /// DisplayMember supplies the name shown in the field.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbolo;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoReporte;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.LabelControl lblTipoReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        /// <summary>
        /// Holds the currency rows that CargarMonedas loads and that the cmbMoneda grid lookup
        /// displays.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMoneda;

        /// <summary>
        /// Disposes the designer container, including bsMoneda, before the base form releases its
        /// own resources.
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
        /// Wires the status combo's SelectedIndexChanged and EditValueChanged handlers and the
        /// click handlers of both buttons. It leaves both date editors null until the constructor
        /// fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbOrdenar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCalculoCosto = new DevExpress.XtraEditors.LabelControl();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoReporte = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.lblTipoReporte = new DevExpress.XtraEditors.LabelControl();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdenar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoReporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbOrdenar
            // 
            this.cmbOrdenar.EditValue = "Fecha de creación";
            this.cmbOrdenar.Location = new System.Drawing.Point(100, 93);
            this.cmbOrdenar.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOrdenar.Name = "cmbOrdenar";
            this.cmbOrdenar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbOrdenar.Properties.Appearance.Options.UseBackColor = true;
            this.cmbOrdenar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbOrdenar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrdenar.Properties.DropDownRows = 2;
            this.cmbOrdenar.Properties.Items.AddRange(new object[] {
            "Fecha de creación",
            "Fecha de vencimiento"});
            this.cmbOrdenar.Size = new System.Drawing.Size(298, 20);
            this.cmbOrdenar.TabIndex = 159;
            this.cmbOrdenar.ToolTip = "Estado del pedido";
            // 
            // lblCalculoCosto
            // 
            this.lblCalculoCosto.Location = new System.Drawing.Point(35, 96);
            this.lblCalculoCosto.Name = "lblCalculoCosto";
            this.lblCalculoCosto.Size = new System.Drawing.Size(59, 13);
            this.lblCalculoCosto.TabIndex = 158;
            this.lblCalculoCosto.Text = "Ordenar por";
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(56, 41);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(38, 13);
            this.lblMoneda.TabIndex = 157;
            this.lblMoneda.Text = "Moneda";
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(100, 38);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(298, 20);
            this.cmbMoneda.TabIndex = 156;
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
            this.colMontoCambiario.Width = 50;
            // 
            // cmbTipoReporte
            // 
            this.cmbTipoReporte.EditValue = "Todos";
            this.cmbTipoReporte.Location = new System.Drawing.Point(100, 11);
            this.cmbTipoReporte.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTipoReporte.Name = "cmbTipoReporte";
            this.cmbTipoReporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbTipoReporte.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTipoReporte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbTipoReporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoReporte.Properties.DropDownRows = 5;
            this.cmbTipoReporte.Properties.Items.AddRange(new object[] {
            "Todos",
            "Vencidos",
            "Cancelados",
            "Anulados",
            "Pendientes"});
            this.cmbTipoReporte.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoReporte.Size = new System.Drawing.Size(298, 20);
            this.cmbTipoReporte.TabIndex = 155;
            this.cmbTipoReporte.ToolTip = "Estado del pedido";
            this.cmbTipoReporte.SelectedIndexChanged += new System.EventHandler(this.cmbTipoReporte_SelectedIndexChanged);
            this.cmbTipoReporte.EditValueChanged += new System.EventHandler(this.cmbTipoReporte_EditValueChanged);
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(298, 118);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 154;
            this.btnResetearFiltro.Text = "Limpiar";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // lblTipoReporte
            // 
            this.lblTipoReporte.Location = new System.Drawing.Point(61, 14);
            this.lblTipoReporte.Name = "lblTipoReporte";
            this.lblTipoReporte.Size = new System.Drawing.Size(33, 13);
            this.lblTipoReporte.TabIndex = 153;
            this.lblTipoReporte.Text = "Estado";
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(100, 64);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 149;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            this.dtpInicio.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtpInicio_EditValueChanging);
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(298, 65);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 150;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            this.dtpFin.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtpFin_EditValueChanging);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(64, 67);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 151;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(264, 68);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 152;
            this.lblHasta.Text = "Hasta";
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(184, 118);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 148;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_info_MonedaTipoCambio_Result);
            // 
            // FrmReportesApartados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 261);
            this.Controls.Add(this.cmbOrdenar);
            this.Controls.Add(this.lblCalculoCosto);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.cmbMoneda);
            this.Controls.Add(this.cmbTipoReporte);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.lblTipoReporte);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "FrmReportesApartados";
            this.Text = "FrmReportesApartados";
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdenar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoReporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
