/*
 * Form that prints administrative zones grouped under countries, optionally filtered by a
 * multi-select country list. On construction the list is filled with active countries from the
 * generic controller. The print button runs GenerarReporte, which on a worker thread turns the
 * checked country ids into a parameter, calls the sp_rep_ReporteZonasAdministraivas stored
 * procedure on a new database instance, and sorts the rows by country and then by zone. Back on
 * the UI thread the rows are bound, the .frx layout is loaded, its header gets a summary of the
 * applied filter, and the preview is shown. The reset button unchecks every country.
 */
using DevExpress.XtraEditors;
using FastReport;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteZonasAdministrativas : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<zon_pais> controlador;
        private const string REPORTE = @".\reportes\seg_ReporteZonasAdministrativas.frx";

        /// <summary>
        /// Guards against overlapping runs: it is set when a report starts and cleared after Show
        /// or in the catch block.
        /// </summary>
        private bool emitiendoReporte = false;

        private IContainer components;

        private SimpleButton btnImprimirReporte;

        private BindingSource bindingSourceZonas;

        private Report reporteListadoZonas;

        private SimpleButton btnResetearFiltro;

        private CheckedCmbCYLERIX ccbePais;

        private LabelControl lblPais;

        public ReporteZonasAdministrativas()
        {
            this.InitializeComponent();
            this.controlador = new ControladorGenerico<zon_pais>(false, true);
            this.AsignarTextosAControles();
            // Runs after InitializeComponent because it configures ccbePais, which is created
            // there.
            this.InicializarFiltros();
        }

        private void AsignarTextosAControles()
        {
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.lblPais.Text = StringFormsUtil._repPais;
            this.ccbePais.ToolTip = StringFormsUtil._segTooltipFiltroPais;
            this.ccbePais.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
        }

        private void InicializarFiltros()
        {
            // The display and value members match zon_pais properties, so EditValue holds the
            // checked pas_id_idt values joined by the separator; GenerarReporte splits them on
            // that same comma.
            this.ccbePais.Properties.DisplayMember = "pas_nombre_nbr";
            this.ccbePais.Properties.ValueMember = "pas_id_idt";
            this.ccbePais.Properties.SeparatorChar = ',';
            this.ccbePais.Properties.DataSource = this.ObtenerPaises();
        }

        private List<zon_pais> ObtenerPaises()
        {
            // Convert.ToByte(true) is 1, so only countries whose pas_estado_boo equals 1 are
            // listed, ordered by name.
            byte verdad = Convert.ToByte(true);
            return (
                from pais in this.controlador.GetFuenteDatos()
                where pais.pas_estado_boo == verdad
                orderby pais.pas_nombre_nbr
                select pais).ToList<zon_pais>();
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            this.GenerarReporte();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            this.ResetearFiltroPerfiles();
        }

        private void ResetearFiltroPerfiles()
        {
            // Unchecks every country item one at a time and leaves the list contents in place.
            for (int i = 0; i < this.ccbePais.Properties.Items.Count; i++)
            {
                this.ccbePais.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private async void GenerarReporte()
        {
            try
            {
                if (!this.emitiendoReporte)
                {
                    this.emitiendoReporte = true;
                    var zonasReporte = await Task.Run(() =>
                    {
                        TracingData tracingData = new TracingData
                        {
                            idFuncionabilidad = 1,
                            idPermiso = 1
                        };
                        // EditValue is read here, on the worker thread; Convert.ToString turns a
                        // null value into an empty string.
                        var proveedores = this.ccbePais.EditValue;

                        CYLERIXEntities instancia = DataBaseProvider.GetNewDBInstance(tracingData, true);
                        string ids = Convert.ToString(proveedores);
                        // An empty string passes "" to the procedure. Otherwise each
                        // comma-separated part must parse as a Guid: "g1,g2" gives a two-element
                        // array for FormatearIdsParaSP, and a malformed part throws into the catch
                        // below, which clears the flag.
                        string text = (ids.Length > 0) ? StringUtil.FormatearIdsParaSP((from s in ids.Split(new char[]
                    {
                    ','
                    })
                                                                                  select Guid.Parse(s)).ToArray<Guid>()) : "";
                        // ToList runs the procedure inside the task; the orderby then builds a
                        // deferred query over that list, sorting by PaisNombre and then by
                        // ZonaNombre.
                        return from x in instancia.sp_rep_ReporteZonasAdministraivas(text)
                               .ToList<sp_rep_ReporteZonasAdministraivas_Result>()
                               orderby x.PaisNombre, x.ZonaNombre
                               select x;
                    });
                    // Runs after the await, back on the UI thread, so the binding source is set
                    // here. Mono's BindingSource resets the enumerator of a query it is given, which
                    // a sorted LINQ query refuses (NotSupportedException): it gets the rows as a list.
                    this.bindingSourceZonas.DataSource = zonasReporte.ToList();

                    this.reporteListadoZonas.Load(REPORTE);
                    this.reporteListadoZonas.CargarEncabezado("Catálogo de Zonas Administrativas", this.ConseguirFiltroAplicado());
                    this.reporteListadoZonas.Prepare(false);
                    this.reporteListadoZonas.Show();
                    this.emitiendoReporte = false;
                }
            }
            catch (Exception ex)
            {
                this.emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        private string ConseguirFiltroAplicado()
        {
            List<string> list = new List<string>();
            list.Add("Perfiles: " + ((Convert.ToString(this.ccbePais.EditValue).Length > 0 && !this.TodosCheckeados(this.ccbePais)) ? this.ccbePais.Properties.GetDisplayText(this.ccbePais.EditValue) : "Todos"));
            string text = "";
            for (int i = 0; i < list.Count; i++)
            {
                text += list[i];
                if (i < list.Count - 1)
                {
                    text += " || ";
                }
            }
            return text;
        }

        /// <summary>
        /// Returns false at the first item that is not fully checked; with no items it returns
        /// true.
        /// </summary>
        public bool TodosCheckeados(CheckedComboBoxEdit edit)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem listBoxItem in edit.Properties.Items)
            {
                if (listBoxItem.CheckState != CheckState.Checked)
                {
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes.ReporteZonasAdministrativas));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceZonas = new System.Windows.Forms.BindingSource();
            this.reporteListadoZonas = new FastReport.Report();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.ccbePais = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbePais.Properties)).BeginInit();
            this.SuspendLayout();
            this.btnImprimirReporte.Location = new System.Drawing.Point(58, 38);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            this.bindingSourceZonas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteZonasAdministraivas_Result);
            this.reporteListadoZonas.ReportResourceString = ((string)(resources.GetObject("reporteListadoZonas.ReportResourceString")));
            this.reporteListadoZonas.RegisterData(this.bindingSourceZonas, "bindingSourceZonas");
            this.btnResetearFiltro.Location = new System.Drawing.Point(172, 38);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 53;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            this.ccbePais.Location = new System.Drawing.Point(58, 12);
            this.ccbePais.Name = "ccbePais";
            this.ccbePais.Properties.AllowMultiSelect = true;
            this.ccbePais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbePais.Size = new System.Drawing.Size(214, 20);
            this.ccbePais.TabIndex = 52;
            this.lblPais.Location = new System.Drawing.Point(33, 15);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(19, 13);
            this.lblPais.TabIndex = 51;
            this.lblPais.Text = "País";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(507, 261);
            base.Controls.Add(this.btnResetearFiltro);
            base.Controls.Add(this.ccbePais);
            base.Controls.Add(this.lblPais);
            base.Controls.Add(this.btnImprimirReporte);
            base.Name = "ReporteZonasAdministrativas";
            this.Text = "Reporte de Zonas Administrativas";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbePais.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
