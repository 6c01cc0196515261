/*
 * Collects three report filters (a department selection, a stock filter and a sort order) and,
 * when the user prints, turns them into stored-procedure arguments and shows a FastReport preview
 * of the results. The department searcher fills the shared departamentos array and the read-only
 * text box through its result callback. GenerarReporte reads the combos and that array, queries
 * off the UI thread, binds the rows to reporteBindingSource (registered with the report under that
 * name in the designer), then loads the template, adds a sort and parameters, and shows it. The
 * emitiendoReporte flag keeps a second click from starting an overlapping run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Reports;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteExistenciaArticulos : FormularioUsuarioAutenticado
    {
        #region Definiciones del formulario

        /// <summary>
        /// Empty means no department filter; GenerarReporte then passes an empty string instead of
        /// formatted ids.
        /// </summary>
        private Guid[] departamentos = new Guid[]{};
        /// <summary>
        /// A relative path, so it is resolved against the process's current directory when the
        /// report is loaded.
        /// </summary>
        private const string REPORTE = ".\\reportes\\ArticulosExistencia.frx";
        private BuscadorDepartamento buscadorDepartamento;
        /// <summary>
        /// True from the start of a query until the report is shown or an exception is caught.
        /// </summary>
        private Boolean emitiendoReporte;
        #endregion

        #region Inicio del formulario

        public ReporteExistenciaArticulos() :base()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because every step it runs touches controls created
            // there.
            InicializarControles();
        }

        private void InicializarControles()
        {
            AsignarTextosAControles();
            InicializarBuscadorDepartamentos();
            IniciarComboExistenciaArticulo();
            IniciarComboExistenciaArticuloOrden();

        }

        private void InicializarBuscadorDepartamentos()
        {
            buscadorDepartamento = new BuscadorDepartamento();
            // Each search result replaces the previous selection rather than adding to it. Every
            // description gets " , " appended, so ["A","B"] becomes "A , B , "; an empty result
            // leaves the text box empty.
            buscadorDepartamento.EventoResultadoBusqueda += delegate (Guid[] ids, string[] descripciones)
            {
                departamentos = ids;
                String texto = "";
                foreach (string text in descripciones)
                {
                    texto = texto + text + " , ";
                }
                edtDepartamento.Text = texto;
            };
        }

        private void AsignarTextosAControles()
        {
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.lblDepartamento.Text = StringFormsUtil._labelBuscarDepartamentos;
            this.lblFiltroExistencia.Text = StringFormsUtil._invlblExistenciaArt;
            this.lblOrden.Text = StringFormsUtil._invlblOrdenRepExistencia;
            this.cmbExistencia.ToolTip = StringFormsUtil._invTooltipFiltroExistenciaArt;
            this.lblOrden.ToolTip = StringFormsUtil._invlblExistenciaOrdenInformacion;
            this.cmbOrden.ToolTip = StringFormsUtil._invTooltipFiltroExistenciaOrdenInformacion;
        }

        private void IniciarComboExistenciaArticulo()
        {
            // The designer's placeholder items are cleared and replaced, so the combo's contents
            // come from StringFormsUtil at run time.
            this.cmbExistencia.EditValue = StringFormsUtil._invValDefaultExistenciaArt;
            this.cmbExistencia.Properties.Items.Clear();
            this.cmbExistencia.Properties.Items.AddRange(StringFormsUtil._invValDefaultValoresExistenciaArt);
            ValidacionUtil.AplicarEstiloCombobox(cmbExistencia);
        }

        private void IniciarComboExistenciaArticuloOrden()
        {
            this.cmbOrden.EditValue = StringFormsUtil._invValDefaultExistenciaArtOrdenInfo;
            this.cmbOrden.Properties.Items.Clear();
            this.cmbOrden.Properties.Items.AddRange(StringFormsUtil._invValDefaultValoresExistenciaArtOrdenInfo);
            ValidacionUtil.AplicarEstiloCombobox(cmbOrden);
        }

        #endregion

        #region Manejadores de eventos

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// Maps the order combo's displayed text to the key passed to the stored procedure; any
        /// other text yields an empty string.
        /// </summary>
        private String FiltroOrden()
        {
            String opcionInput = this.cmbOrden.EditValue.ToString();
            switch (opcionInput)
            {
                case "Código de artículo":
                    {
                        return "codArt";
                    }
                case "Existencias":
                    {
                        return "existencia";
                    }
                default:
                    {
                        return String.Empty;
                    }
            }
        }

        /// <summary>
        /// Filter values are read here on the UI thread, before Task.Run, because controls should
        /// not be accessed from the worker thread.
        /// </summary>
        private async void GenerarReporte()
        {
            if (emitiendoReporte) { return; }
            Object filtroExistencia = this.cmbExistencia.EditValue;
            // With two selected ids the array is formatted by StringUtil.FormatearIdsParaSP; with
            // none, "" is sent.
            String filtroDepartamentos = departamentos.Length > 0? StringUtil.FormatearIdsParaSP(departamentos):"";
            String filtroOrden = this.FiltroOrden();

            try
            {
                emitiendoReporte = true;
                List<sp_rep_ExistenciaArticulos_Result> data = await Task.Run(() =>
                {
                    // The rows are also ordered by BodegaCodigo in memory before binding.
                    return DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_rep_ExistenciaArticulos(filtroDepartamentos, filtroExistencia.ToString(), filtroOrden).OrderBy(x => x.BodegaCodigo).ToList();
                });
                // After the await, execution resumes on the UI thread, so updating the binding
                // source here is allowed.
                reporteBindingSource.DataSource = data;
                ExistenciaArticulos.Load(REPORTE);
                // Translates the order key into a bound column name for the report's data band
                // sort: "codArt" sorts by ArticuloSku, "existencia" by Disponible, and the empty
                // key falls back to ArticuloNombre.
                string tipoOrden;
                switch (filtroOrden)
                {
                    case "codArt":
                        {
                            tipoOrden = "ArticuloSku";
                            break;
                        }

                    case "existencia":
                        {
                            tipoOrden = "Disponible";
                            break;
                        }
                    default:
                        {
                            tipoOrden = "ArticuloNombre";
                            break;
                        }
                }

                (ExistenciaArticulos.FindObject("Data1") as FastReport.DataBand).Sort.Add(new FastReport.Sort("[reporteBindingSource." + tipoOrden + "]"));
                // Decimal places for amounts and quantities are passed as report parameters named
                // Decimales and DecCant.
                ExistenciaArticulos.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
                ExistenciaArticulos.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
                ExistenciaArticulos.CargarEncabezado("Reporte existencia de artículos", ConseguirFiltroAplicado());
                // Prepare must run after data, sort and parameters are set, since it builds the
                // pages from them.
                ExistenciaArticulos.Prepare(true);
                ExistenciaArticulos.Show();
                emitiendoReporte = false;
            }
            catch (Exception R)
            {
                // The flag is reset so the user can retry; the error is only written to the
                // console.
                emitiendoReporte = false;
                Console.WriteLine(R.Message);
            }
        }

        private String ConseguirFiltroAplicado()
        {
            return String.Format("Departamentos: {0}, Existencia por Artículo: {1}. Orden aplicado al reporte: {2}",
                (edtDepartamento.Text.Length > 0? edtDepartamento.Text : "Todos"),
                this.cmbExistencia.EditValue,
                this.cmbOrden.EditValue);
        }

        private void btnBuscarDepartamentos_Click(object sender, EventArgs e)
        {
            this.buscadorDepartamento.Buscar();
        }

        /// <summary>
        /// Returns both combos to their first item and clears the department selection.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            this.CargarValorPorIndice(this.cmbExistencia, 0);
            this.CargarValorPorIndice(this.cmbOrden, 0);
            this.LimpiarDepartamentos();
        }

        private void CargarValorPorIndice(DevExpress.XtraEditors.ComboBoxEdit edit, int index)
        {
            // The index must exist in the combo's item list.
            Object value = edit.Properties.Items[index];
            edit.EditValue = value;
        }

        private void LimpiarDepartamentos()
        {
            // Clears the local selection, the text box and the searcher's own selection, so the
            // next search starts from nothing.
            departamentos = new Guid[] { };

            this.edtDepartamento.ResetText();
            buscadorDepartamento.LimpiarSeleccion();
        }

        private void btnLimpiarDepartamentos_Click(object sender, EventArgs e)
        {
            this.LimpiarDepartamentos();
        }
        private void reporteBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        #endregion

       
    }
}
