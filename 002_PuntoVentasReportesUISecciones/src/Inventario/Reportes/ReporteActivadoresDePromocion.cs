/*
 * Gathers filters for a promotion-activator report and prints it. Each search button opens a
 * picker; its result callback stores the chosen Guid ids in a field array and lists the names in a
 * read-only text box, and each clear button empties both. On print, GenerarReporte turns the
 * arrays, the type lookup, the state combo and the two checkboxes into string arguments for
 * sp_rep_DetallePromociones. It runs the query on a worker task, binds the rows to
 * bindingSourceActivadores, loads the .frx layout and shows the prepared report in the MDI parent.
 * A flag stops a second print from starting while one is still running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.Properties;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteActivadoresDePromocion : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<inv_promocion_tipo> controlador;
        private BuscadorDepartamento buscadorDepartamento;
        private BuscadorProducto buscadorProducto;
        private BuscadorArticulo buscadorArticulo;
        private BuscadorArticulo buscadorArticuloRegalias;
        /// <summary>
        /// Relative path, so it is resolved against the process working directory at print time.
        /// </summary>
        private const string REPORTE = @".\reportes\inv_ReporteActivadoresPromociones.frx";
        public CtrlPromociones _ctrlPromociones = new CtrlPromociones();
        /// <summary>
        /// Empty arrays mean "no filter". GenerarReporte sends an empty string for any array of
        /// length zero.
        /// </summary>
        Guid[] departamentos = new Guid[0];
        Guid[] productos = new Guid[0];
        Guid[] articulos = new Guid[0];
        Guid[] articulosRegalias = new Guid[0];
        public List<PuntoVentas.Inventario.Models.Elemento> Elementos= new List<PuntoVentas.Inventario.Models.Elemento>();
        public List<PuntoVentas.Inventario.Models.Elemento> ElementosAgregados = new List<PuntoVentas.Inventario.Models.Elemento>();
        List<PuntoVentas.Inventario.Models.Elemento> ElementosBorrar = new List<PuntoVentas.Inventario.Models.Elemento>();

        /// <summary>
        /// InitializeComponent must run first, because every later call uses controls and binding
        /// sources created there.
        /// </summary>
        public ReporteActivadoresDePromocion()
        {
            InitializeComponent();
            this.controlador = new ControladorGenerico<inv_promocion_tipo>(false, true);
            AsignarTextosAControles();
            CargaTipoPromo();
            InicializarBuscadorArticulos();
            InicializarBuscadorArticulosRegalias();
            InicializarBuscadorDepartamento();
            InicializarBuscadorProductos();
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnBuscarArticulo.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarProducto.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarRegalias.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarArticulo.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarProducto.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarRegalias.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            
            lblBeneficio.Text = StringFormsUtil._repBeneficio;
            lblEstado.Text = StringFormsUtil._repEstado;
            lblTipoProm.Text = StringFormsUtil._repTipoPromocion;
            lblRegalias.Text = StringFormsUtil._repRegalias;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            lblDescuento.Text = StringFormsUtil._repDescuento;
            lblCupon.Text = StringFormsUtil._repCupon;

            lkeTipoPromocion.ToolTip = StringFormsUtil._segTooltipFiltroTipoPromocion;
            chcomboEstado.ToolTip = StringFormsUtil._segTooltipFiltroEstados;

            chkDescuento.ToolTip = StringFormsUtil._tooltipDescuento;
            chkCupon.ToolTip = StringFormsUtil._tooltipCupon;

            chcomboEstado.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;

        }

        private void InicializarBuscadorProductos()
        {
            buscadorProducto = new BuscadorProducto();
            // Replaces the whole product selection with the latest search result. The names are
            // joined with a trailing separator, so ["A","B"] shows as "A , B , ".
            buscadorProducto.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                productos = ids;
                string auxText = "";
                foreach (var des in descripciones)
                {
                    auxText = auxText + des + " , ";
                }
                edtProductos.Text = auxText;
            };
        }

        private void InicializarBuscadorArticulos()
        {
            buscadorArticulo = new BuscadorArticulo();
            // Same joining as the product picker. The ids overwrite the previous article selection
            // instead of adding to it.
            buscadorArticulo.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                articulos = ids;
                string auxText = "";
                foreach (var des in descripciones)
                {
                    auxText = auxText + des + " , ";
                }
                edtArticulo.Text = auxText;
            };
        }

        private void InicializarBuscadorArticulosRegalias()
        {
            buscadorArticuloRegalias = new BuscadorArticulo();
            // Uses its own BuscadorArticulo instance, so gift-article selections stay apart from
            // the article filter above.
            buscadorArticuloRegalias.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                articulosRegalias = ids;

                var text = descripciones.Aggregate("", (current, des) => current + (des + " , "));
                edtRegalias.Text = text;
            };
        }

        private void InicializarBuscadorDepartamento()
        {
            buscadorDepartamento = new BuscadorDepartamento();
            buscadorDepartamento.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                departamentos = ids;
                var text = descripciones.Aggregate("", (current, des) => current + (des + " , "));
                edtDepartamento.Text = text;
            };
        }

        /// <summary>
        /// Establece el valor que se muestra al usuario usando el indice
        /// </summary>
        private void SetEditValueByIndex(GridLookUpEdit edit, int index)
        {
            var key = edit.Properties.GetKeyValue(index);
            edit.EditValue = key;
        }

        private void CargaTipoPromo()
        {
            List<inv_promocion_tipo> tipos = _ctrlPromociones.CargaTiposPromo();
            
            List<inv_promocion_tipo> tiposConTodos = new List<inv_promocion_tipo> { new inv_promocion_tipo() { prt_id_idt = Guid.Empty, prm_nombre_nbr = "Todos" } };
            tiposConTodos.AddRange(tipos);
            
            invpromociontipoBindingSource.DataSource = tiposConTodos;
            SetEditValueByIndex(lkeTipoPromocion, 0);
        }

        private List<inv_promocion_tipo> OtenerTipoPromocion()
        {
            return controlador.GetFuenteDatos().OrderBy(tipo => tipo.prm_nombre_nbr).ToList();
        }

        private void btnBuscarDepartamento_Click(object sender, EventArgs e)
        {
            buscadorDepartamento.Buscar();
        }

        private void btnLimpiarDepartamento_Click(object sender, EventArgs e)
        {
            // Clears the id array, the display text and the picker's own selection together, so
            // the next search does not start from the old choice.
            departamentos = new Guid[0];
            edtDepartamento.ResetText();
            buscadorDepartamento.LimpiarSeleccion();
        }

        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {
            buscadorArticulo.Buscar();
        }

        private void btnLimpiarArticulo_Click(object sender, EventArgs e)
        {
            articulos = new Guid[0];
            edtArticulo.ResetText();
            buscadorArticulo.LimpiarSeleccion();
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            buscadorProducto.Buscar();
        }

        private void btnLimpiarProducto_Click(object sender, EventArgs e)
        {
            productos = new Guid[0];
            edtProductos.ResetText();
            buscadorProducto.LimpiarSeleccion();
        }

        private void btnBuscarRegalias_Click(object sender, EventArgs e)
        {
            buscadorArticuloRegalias.Buscar();
        }

        private void btnLimpiarRegalias_Click(object sender, EventArgs e)
        {
            articulosRegalias = new Guid[0];
            edtRegalias.ResetText();
            buscadorArticuloRegalias.LimpiarSeleccion();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Reuses the four clear handlers, then restores the checkboxes, the type lookup and
            // the state combo to their no-filter defaults.
            btnLimpiarArticulo_Click(sender, e);
            btnLimpiarRegalias_Click(sender, e);
            btnLimpiarDepartamento_Click(sender, e);
            btnLimpiarProducto_Click(sender, e);
            chkDescuento.Checked = false;
            chkCupon.Checked = false;
            ResetearFiltroTipoPromocion();
            ResetearFiltroEstado();
        }

        private void ResetearFiltroTipoPromocion()
        {
            SetEditValueByIndex(lkeTipoPromocion, 0);
        }

        private void ResetearFiltroEstado()
        {
            // Unchecking every item leaves EditValue with no checked values. The print path and
            // the header then read this as "all states".
            for (var i = 0; i < chcomboEstado.Properties.Items.Count; i++)
            {
                chcomboEstado.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private string ConseguirFiltroAplicado(GridLookUpEdit cmb)
        {
            var key = cmb.EditValue;
            return cmb.Properties.GetDisplayText(key);
        }

        private string ConseguirFiltroAplicado()
        {
            return string.Format(" Tipo de Promoción: {0}, Estado: {1}, Descuento: {2},Cupón: {3}, Regalías: {4}.",
            ConseguirFiltroAplicado(lkeTipoPromocion),
            (chcomboEstado.EditValue.ToString().Length > 0) ? (chcomboEstado.EditValue) : "Todos", chkDescuento.Checked, chkCupon.Checked,
            (edtRegalias.Text.Length > 0) ? edtRegalias.Text : "Todos"
           );
        }

        /// <summary>
        /// Guards against overlapping prints. It is set before the await and cleared on both the
        /// success and the error path.
        /// </summary>
        bool emitiendoReporte;

        private async void GenerarReporte()
        {
            if (emitiendoReporte) return;
            try
            {
                emitiendoReporte = true;

                List<sp_rep_DetallePromociones_Result> activadores = null;

                // Each id array is formatted only when it holds ids. Otherwise the stored
                // procedure receives an empty string.
                var filtroRegalias = articulosRegalias.Length > 0 ? StringUtil.FormatearIdsParaSP(articulosRegalias) : "";
                var filtroProducto = productos.Length > 0 ? StringUtil.FormatearIdsParaSP(productos) : "";
                var filtroArticulo = articulos.Length > 0 ? StringUtil.FormatearIdsParaSP(articulos) : "";
                var filtroDepartamento = departamentos.Length > 0 ? StringUtil.FormatearIdsParaSP(departamentos) : "";
                string filtrolkeTipoProm = "";
                var tipospromo = lkeTipoPromocion.EditValue;
                if (tipospromo != null && (Guid)tipospromo != System.Guid.Empty)
                {
                    filtrolkeTipoProm = $"'{tipospromo}'";
                }

                // An EditValue whose text splits on commas into two or more pieces, as when both
                // Activos and Inactivos are checked, sends an empty filter. A single checked item
                // sends its value, for example "1". An empty value splits into one empty piece and
                // also sends "".
                string filtrolkeEstados = chcomboEstado.EditValue.ToString().Split(',').Length >= 2 || chcomboEstado.EditValue.ToString().Split(',').Length == 0 ? "" : chcomboEstado.EditValue.ToString();
                // The checkboxes map to "1" or "0", so an unchecked box sends "0" rather than
                // leaving the filter empty.
                var filtroDescuento = $"{(chkDescuento.Checked ? "1":"0")}";
                var filtroCupon = $"{(chkCupon.Checked ? "1" : "0")}";
                // The query runs on a thread-pool task, so the form stays responsive while it
                // executes. The await resumes on the UI thread before the report objects are
                // touched.
                activadores = await Task.Run(() => DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_rep_DetallePromociones(filtrolkeTipoProm, filtrolkeEstados, "", "", "", "", "", "", filtroArticulo, filtroProducto, filtroDepartamento, filtroDescuento, filtroCupon, filtroRegalias).ToList());

                // The data must be bound before Load and Prepare, because the designer registered
                // this binding source with the report under the name "bindingSourceActivadores".
                bindingSourceActivadores.DataSource = activadores;
                reporteActivadoresPromocion.Load(REPORTE);
                reporteActivadoresPromocion.CargarEncabezado("Reporte de Activadores de Promoción",ConseguirFiltroAplicado());
                this.reporteActivadoresPromocion.Prepare();
                // The report is shown inside the form's MDI parent rather than as a standalone
                // window.
                reporteActivadoresPromocion.Show(this.MdiParent);
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                // Resets the flag first so that a failed run does not block later prints. The
                // message is written to the console, and the user sees a generic error box.
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
                MessageBox.Show(this, StringFormsUtil._repMsjErrorGenerarReporte, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
