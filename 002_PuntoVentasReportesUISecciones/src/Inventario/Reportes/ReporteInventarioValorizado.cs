/*
 * Builds a filter form for a valued inventory report and shows its result in a FastReport. Four
 * search helpers fill Guid arrays for warehouses, departments, products and articles, and an empty
 * array means no filter on that dimension. The quantity and price combos each enable their value
 * box and apply an input mask. The calculation-type lookup enables the price-book lookup. On
 * print, the ids and options go to the stored procedure on a worker task, the rows are filtered by
 * price in memory and bound to the report's data source, and the report is shown with the
 * parameters and header set.
 */
using DevExpress.XtraEditors.Mask;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteInventarioValorizado : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Relative path, so it is resolved against the process working directory each time the
        /// report is loaded.
        /// </summary>
        private const string REP_INV_VALORIZADO = @".\reportes\inv_ReporteValorizado.frx";

        /// <summary>
        /// Each array starts empty and is replaced, not appended to, by the matching search result
        /// event or clear button; empty is sent to the procedure as an empty string.
        /// </summary>
        private Guid[] bodegas = new Guid[0];
        private Guid[] departamentos = new Guid[0];
        private Guid[] productos = new Guid[0];
        private Guid[] articulos = new Guid[0];
        /// <summary>
        /// Guard flag that makes a second print click a no-op while a report is still being fetched
        /// or shown.
        /// </summary>
        private Boolean emitiendoReporte = false;

        private BuscadorBodega buscadorBodegas;
        private BuscadorDepartamento buscadorDepartamentos;
        private BuscadorProducto buscadorProducto;
        private BuscadorArticulo buscadorArticulos;

        /// <summary>
        /// InitializeComponent must run first, since every initializer below touches
        /// designer-created controls.
        /// </summary>
        public ReporteInventarioValorizado()
        {
            InitializeComponent();
            InicializarControles();
        }

        /// <summary>
        /// Text is assigned before the combos so their tooltips and labels exist. The
        /// calculation-type combo is filled before the price-book combo; its EditValueChanged
        /// handler sets whether the price book is enabled.
        /// </summary>
        private void InicializarControles()
        {
            AsignarTextosAControles();
            InicializarBuscadorBodegas();
            InicializarBuscadorDepartamentos();
            InicializarBuscadorProductos();
            InicializarBuscadorArticulos();
            IniciarComboCantidad();
            IniciarComboPrecio();
            IniciarComboTipoCalculo();
            IniciarComboLibroPrecio();
            ConfigurarCampoPrecio();
            ConfigurarCantidad();
        }

        /// <summary>
        /// Loads only price books with state 1 and preselects the first one; this expects at least
        /// one such row, as FirstOrDefault on an empty list would yield null here.
        /// </summary>
        private void IniciarComboLibroPrecio()
        {
            CYLERIXEntities entities = DataBaseProvider.GetNewDBInstance();
            invlibroprecioventaBindingSource.DataSource = entities.inv_libro_precio_venta.Where(l => l.lpv_estado_boo == 1).ToList();
            ValidacionUtil.MejorTamanoColumna(cmbLibroPrecio);
            cmbLibroPrecio.EditValue = invlibroprecioventaBindingSource.List.Cast<inv_libro_precio_venta>().FirstOrDefault().lpv_id_idt;
        }

        /// <summary>
        /// Excludes calculation code 4 and relabels the code 2 row with the sale-price text. Code 2
        /// is also the value that enables the price-book combo, so this expects an active code 2
        /// row and at least one row overall.
        /// </summary>
        private void IniciarComboTipoCalculo()
        {
            CYLERIXEntities entities = DataBaseProvider.GetNewDBInstance();
            List<inv_tipo_calculo_precio> calculos =  entities.inv_tipo_calculo_precio.Where(l => l.tcp_activo_boo == 1 && l.tcp_codigo_cte != 4).ToList();
            calculos.Find(x => x.tcp_codigo_cte == 2).tcp_nombre_nbr = StringFormsUtil._genPrecioVenta;
            invtipocalculoprecioBindingSource.DataSource = calculos; 
            ValidacionUtil.MejorTamanoColumna(cmbTipoCalculo);
            cmbTipoCalculo.EditValue = invtipocalculoprecioBindingSource.List.Cast<inv_tipo_calculo_precio>().FirstOrDefault().tcp_codigo_cte;
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            lblBodega.Text = StringFormsUtil._repTextoBuscadorBodega;
            lblDepartamento.Text = StringFormsUtil._repTextoBuscadorDepartamento;
            lblProducto.Text = StringFormsUtil._repTextoBuscadorProducto;
            lblArticulo.Text = StringFormsUtil._repTextoBuscadorArticulo;
            lblPrecioUnitario.Text = StringFormsUtil._invlblPrecioUnitario;
            lblCantidadUnitaria.Text = StringFormsUtil._invlblCantidadUnitaria;
            lblTipoCalculo.Text = StringFormsUtil._repinvlblTipoCalculo;
            lblLibroPrecio.Text = StringFormsUtil._repinvlblLibroPrecio;

            btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnBuscarArticulo.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarArticulo.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnBuscarBodega.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarBodega.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnBuscarProducto.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarProducto.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            cmbTipoCalculo.ToolTip = StringFormsUtil._invrepToolTipTipoCalculoPrecio;
            cmbLibroPrecio.ToolTip = StringFormsUtil._invrepToolTipLibroPrecio;
        }
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporteVentas();
        }

        /// <summary>
        /// async void so it can be wired from a click; any exception inside the try is only written
        /// to the console. The flag is cleared on both the success and failure paths so printing
        /// can be retried.
        /// </summary>
        private async void GenerarReporteVentas()
        {
            if (emitiendoReporte)
                return;

            // An empty selection becomes an empty string; the procedure call receives all four
            // filters whether or not anything was chosen.
            string filtroBodegas = bodegas.Length > 0 ? StringUtil.FormatearIdsParaSP(bodegas) : "";
            string filtroDepartamento = departamentos.Length > 0 ? StringUtil.FormatearIdsParaSP(departamentos) : "";
            string filtroProductos = productos.Length > 0 ? StringUtil.FormatearIdsParaSP(productos) : "";
            string filtroArticulos = articulos.Length > 0 ? StringUtil.FormatearIdsParaSP(articulos) : "";
            decimal valordecimal = Convert.ToDecimal(txtPrecio.EditValue);
            var paisEjecutando = PaisSistema.Pais.ToString();

            try
            {
                emitiendoReporte = true;
                // The stored procedure runs on a worker thread so the form stays responsive; after
                // the await the rest runs back on the UI thread, where binding and showing the
                // report happen.
                var resultado = await Task.Run(() => DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1 })
                    .sp_rep_InventarioValorizado(filtroArticulos, filtroProductos, filtroDepartamento, filtroBodegas, OpcionCantidad(), spnCantidad.Text, OpcionCalculo(), IdLibroPrecio()).ToList());
                // Unlike quantity, which the procedure filters, price is filtered here on the
                // returned rows. With a value of 10 and index 1, a row priced 8 is kept and one
                // priced 12 is dropped; index 2 does the reverse; any other index keeps all rows.
                switch (cmbPrecio.SelectedIndex)
                {
                    case 1:
                        resultado = resultado.Where(d => d.Precio < valordecimal).ToList();
                        break;
                    case 2:
                        resultado = resultado.Where(d => d.Precio > valordecimal).ToList();
                        break;
                    default:
                        break;
                }
                // The binding source is registered in the report under the name
                // bsRptInventarioValoriz, so assigning it before Load and Prepare is what feeds
                // the rows to the template.
                bsRptInventarioValoriz.DataSource = resultado;
                rptInventarioValorizado.Load(REP_INV_VALORIZADO);
                rptInventarioValorizado.SetParameterValue("nombre_calculo", cmbTipoCalculo.Text);
                rptInventarioValorizado.SetParameterValue("paisEjecutando", paisEjecutando);
                rptInventarioValorizado.CargarEncabezado("Reporte de inventario valorizado", ConseguirFiltroAplicado());
                rptInventarioValorizado.Prepare();
                rptInventarioValorizado.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Always returns the selected book, even when the combo is disabled because the
        /// calculation type is not 2; the procedure receives it either way.
        /// </summary>
        private Guid? IdLibroPrecio()
        {
            return (Guid)cmbLibroPrecio.EditValue;
        }

        private int? OpcionCalculo()
        {
            return Convert.ToInt32(cmbTipoCalculo.EditValue);
        }

        /// <summary>
        /// Maps the quantity combo position to the operator word the procedure expects: 1 gives
        /// "menorA", 2 gives "mayorA", anything else gives an empty string, which means no quantity
        /// filter.
        /// </summary>
        private String OpcionCantidad()
        {
            switch (cmbCantidad.SelectedIndex)
            {
                case 2: return "mayorA";
                case 1: return "menorA";
                default: return "";
            }
        }

        private string ConseguirFiltroAplicado()
        {
            return String.Format("Bodegas: {0}, Departamentos: {1}, Productos: {2}, Artículos: {3}",
                edtBodega.Text.Length > 0 ? edtBodega.Text : "Todos",
                edtDepartamento.Text.Length > 0 ? edtDepartamento.Text : "Todos",
                edtProducto.Text.Length > 0 ? edtProducto.Text : "Todos",
                edtArticulo.Text.Length > 0 ? edtArticulo.Text : "Todos"
                );
        }

        /// <summary>
        /// Reuses the four clear handlers so arrays, boxes and search selections are reset
        /// together, then selects the first item of both combos. Their SelectedValueChanged
        /// handlers then update the enabled state of the value boxes.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            btnLimpiarBodega_Click(this, e);
            btnLimpiarDepartamento_Click(this, e);
            btnLimpiarProducto_Click(this, e);
            btnLimpiarArticulo_Click(this, e);
            CargarValorPorIndice(cmbCantidad, 0);
            CargarValorPorIndice(cmbPrecio, 0);
        }

        /// <summary>
        /// Throws if index is past the end of the item list; callers here only pass 0.
        /// </summary>
        private void CargarValorPorIndice(DevExpress.XtraEditors.ComboBoxEdit edit, int index)
        {
            var newValue = edit.Properties.Items[index];
            edit.EditValue = newValue;
        }

        private void SetEditValueByIndex(DevExpress.XtraEditors.GridLookUpEdit edit, int index)
        {
            var newValue = edit.Properties.GetDisplayValue(index);
            edit.EditValue = newValue;
        }

        /// <summary>
        /// The search result replaces the id array and writes the descriptions into the read-only
        /// box, each followed by " , ", so ["A","B"] becomes "A , B , ". The same pattern repeats
        /// for the other three helpers.
        /// </summary>
        private void InicializarBuscadorArticulos()
        {
            buscadorArticulos = new BuscadorArticulo();
            buscadorArticulos.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                articulos = ids;
                String separador = "";  
                foreach (var p in descripciones)
                {
                    separador += p + " , ";
                }
                this.edtArticulo.Text = separador;
            };
        }

        private void InicializarBuscadorBodegas()
        {
            buscadorBodegas = new BuscadorBodega();
            buscadorBodegas.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                bodegas = ids;
                String separador = "";
                foreach (var p in descripciones)
                {
                    separador += p + " , ";
                }
                this.edtBodega.Text = separador;
            };
        }

        private void InicializarBuscadorDepartamentos()
        {
            buscadorDepartamentos = new BuscadorDepartamento();
            buscadorDepartamentos.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                departamentos = ids;
                String separador = "";
                foreach (var p in descripciones)
                {
                    separador += p + " , ";
                }
                this.edtDepartamento.Text = separador;
            };
        }

        private void InicializarBuscadorProductos()
        {
            buscadorProducto = new BuscadorProducto();
            buscadorProducto.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                productos = ids;
                String separador = "";
                foreach (var p in descripciones)
                {
                    separador += p + " , ";
                }
                this.edtProducto.Text = separador;
            };
        }

        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {
            buscadorArticulos.Buscar();
        }

        private void btnBuscarDepartamento_Click(object sender, EventArgs e)
        {
            buscadorDepartamentos.Buscar();
        }

        /// <summary>
        /// Also clears the helper's own selection so the next search does not start with the old
        /// picks.
        /// </summary>
        private void btnLimpiarDepartamento_Click(object sender, EventArgs e)
        {
            this.departamentos = new Guid[0];
            this.edtDepartamento.ResetText();
            this.buscadorDepartamentos.LimpiarSeleccion();
        }

        private void btnLimpiarArticulo_Click(object sender, EventArgs e)
        {
            this.articulos = new Guid[0];
            this.edtArticulo.ResetText();
            this.buscadorArticulos.LimpiarSeleccion();
        }

        private void btnBuscarBodega_Click(object sender, EventArgs e)
        {
            buscadorBodegas.Buscar();
        }

        private void btnLimpiarBodega_Click(object sender, EventArgs e)
        {
            this.bodegas = new Guid[0];
            this.edtBodega.ResetText();
            this.buscadorBodegas.LimpiarSeleccion();
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            buscadorProducto.Buscar();
        }

        private void btnLimpiarProducto_Click(object sender, EventArgs e)
        {
            this.productos = new Guid[0];
            this.edtProducto.ResetText();
            this.buscadorProducto.LimpiarSeleccion();
        }

        private void cmbCantidad_SelectedValueChanged(object sender, EventArgs e)
        {
            ConfigurarCantidad();
        }

        private void cmbPrecio_SelectedValueChanged(object sender, EventArgs e)
        {
            ConfigurarCampoPrecio();
        }

        /// <summary>
        /// The price box is editable only when the combo holds something other than the default
        /// text; the currency mask is reapplied on every change.
        /// </summary>
        private void ConfigurarCampoPrecio()
        {
            txtPrecio.Enabled = (String)cmbPrecio.EditValue != StringFormsUtil._genValDefaultPrecio;
            MascarasUtil.AplicaMascaraImporte(txtPrecio);
        }

        /// <summary>
        /// Same rule as the price box, using the same default text and a decimal quantity mask.
        /// </summary>
        private void ConfigurarCantidad()
        {
            spnCantidad.Enabled = (String)cmbCantidad.EditValue != StringFormsUtil._genValDefaultPrecio;
            MascarasUtil.AplicaMascaraCantidadesDecimales(spnCantidad);
        }

        /// <summary>
        /// Setting EditValue before replacing the items lets the default text show even though the
        /// designer items are discarded; the designer items are placeholders overwritten here.
        /// </summary>
        private void IniciarComboCantidad()
        {
            cmbCantidad.EditValue = StringFormsUtil._genValDefaultPrecio;
            cmbCantidad.Properties.Items.Clear();
            cmbCantidad.Properties.Items.AddRange(StringFormsUtil._genValDefaultValoresPrecio);
            ValidacionUtil.AplicarEstiloCombobox(cmbCantidad);
        }

        private void IniciarComboPrecio()
        {
            cmbPrecio.EditValue = StringFormsUtil._genValDefaultPrecio;
            cmbPrecio.Properties.Items.Clear();
            cmbPrecio.Properties.Items.AddRange(StringFormsUtil._genValDefaultValoresPrecio);
            ValidacionUtil.AplicarEstiloCombobox(cmbPrecio);
        }

        /// <summary>
        /// The unboxing cast requires the edit value to be a boxed Int16, which matches the
        /// lookup's value member type. A value that is null or of another type throws here. Only
        /// code 2, the row relabelled as sale price, enables the price-book choice.
        /// </summary>
        private void cmbTipoCalculo_EditValueChanged(object sender, EventArgs e)
        {
            Int16 idTipoCalculoSeleccionado = (Int16)cmbTipoCalculo.EditValue;
            cmbLibroPrecio.Enabled = idTipoCalculoSeleccionado == 2;
        }
    }
}
