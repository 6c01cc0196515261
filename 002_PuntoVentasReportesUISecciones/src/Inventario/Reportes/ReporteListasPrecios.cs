/*
 * Builds and shows a price-list report. The form collects filters from its editors: up to three
 * checked price lists, article code, departments, sort order, currency and price columns. It runs
 * the stored procedure on a worker thread and feeds the rows to a FastReport template loaded from
 * disk. Printing follows a fixed order: the click handler fills the checked list ids and names,
 * then ImprimirReporte reads those arrays along with departamentos, which the department search
 * callback replaces. The emitiendoReporte flag stops a second click from starting another run
 * while one is pending. The popup handlers attach the three-item check limit each time the list
 * opens and detach it when it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Core;
using PuntoVentas.Configuracion.Core;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class ReporteListasPrecios : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Created once in InicializarBuscadorDepartamentos; its result event and the clear button
        /// are the only places that replace departamentos.
        /// </summary>
        BuscadorDepartamento buscadorDepartamentos;
        public ReporteListasPrecios()
        {
            // Must run first, because every step in InicializarControles writes into the
            // designer-created editors and binding sources.
            InitializeComponent();
            InicializarControles();
        }

        #region Metodos

        private void InicializarControles()
        {
            AsignarTextosAControles();
            InicializarBuscadorDepartamentos();
            CargarMonedas();
            IniciarComboListasPrecios();
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            cmbListaPrecio.ToolTip = StringFormsUtil._invrepToolTipListaPrecios;
            cmbCodigoArt.ToolTip = StringFormsUtil._invrepToolTipListaPreciosCodigo;
            cmbOrdenamiento.ToolTip = StringFormsUtil._invrepToolTipListaPreciosOrdenamiento;
            cmbMoneda.ToolTip = StringFormsUtil._invTooltipMoneda;
            cmbColumnas.ToolTip = StringFormsUtil._invrepToolTipListaPreciosColumnas;
        }

        private void InicializarBuscadorDepartamentos()
        {
            buscadorDepartamentos = new BuscadorDepartamento();
            // Each search result replaces departamentos with the returned ids and rebuilds the box
            // text, appending " , " after every description, so "A" and "B" show as "A , B , ".
            buscadorDepartamentos.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                departamentos = ids;
                string texto = "";
                foreach (var item in descripciones)
                {
                    texto += item + " , ";
                }
                edtDepartamento.Text = texto;
            };
        }

        private void CargarMonedas()
        {
            // Loads currencies with their exchange rates, then sets the edit value to the
            // configured main currency id, which matches the ValueMember mon_id_idt and preselects
            // that row.
            var lst = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1 }).sp_info_MonedaTipoCambio().ToList();
            bsMoneda.DataSource = lst;
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
        }

        private void IniciarComboListasPrecios()
        {
            CYLERIXEntities contexto = DataBaseProvider.GetNewDBInstance();
            // Keeps only lists with lpv_estado_boo equal to 1, sorted by lpv_codigo_cte, in
            // bsListasPrecios; both ObtenerGuidsListasMarcadas and ObtenerNombresListasMarcadas
            // read this list back.
            bsListasPrecios.DataSource = contexto.inv_libro_precio_venta.Where(l => l.lpv_estado_boo == 1).OrderBy(l => l.lpv_codigo_cte).ToList();

            foreach (inv_libro_precio_venta item in bsListasPrecios.DataSource as List<inv_libro_precio_venta>)
            {

                // The list name is both value and description, so checked values are names and
                // must be mapped back to ids by name.
                cmbListaPrecio.Properties.Items.Add(item.lpv_nombre_nbr, item.lpv_nombre_nbr, System.Windows.Forms.CheckState.Unchecked, true);
            }
            // Starts with the first list in code order; btnResetearFiltro_Click repeats this step.
            cmbListaPrecio.SetEditValue(cmbListaPrecio.Properties.Items[0]);

        }

        private string ConseguirFiltroAplicado()
        {
            return string.Format("Lista: {0}, Código: {1}, Departamento: {2}, Moneda: {3}",
                                                cmbListaPrecio.Text,
                                                cmbCodigoArt.Text,
                                                edtDepartamento.Text.Length > 0 ? edtDepartamento.Text : "Todos",
                                                cmbMoneda.Text);
        }

        private Guid? IdListaPrecio()
        {
            return (Guid)cmbListaPrecio.EditValue;
        }


        /// <summary>
        /// Reads guidslistasMarcadas and nombreslistasMarcadas, so the two Obtener methods must run
        /// before it, as btnImprimirReporte_Click does; returns at once while a previous run is
        /// still pending.
        /// </summary>
        private async void ImprimirReporte()
        {
            if (this.emitiendoReporte)
                return;

            #region Formateo de parametros
            Configuracion.Core.Configuracion config = Configuracion.Core.Configuracion.Instancia();
            // After ObtenerGuidsListasMarcadas the array holds at least one id, because it falls
            // back to the first loaded list, so the empty-string branch is reached only if that
            // method was skipped.
            string filtroLista = guidslistasMarcadas.Length != 0
                 ? StringUtil.FormatearIdsParaSP(this.guidslistasMarcadas)
                 : string.Empty;

            int cantListasMarcadas = guidslistasMarcadas.Length;
            string filtroCodigo = cmbCodigoArt.Text;

            string filtroDepartamento = this.departamentos.Length != 0
                ? StringUtil.FormatearIdsParaSP(this.departamentos)
                : string.Empty;

            string filtroOrdenamiento = cmbOrdenamiento.Text;
            string filtroColumnas = cmbColumnas.Text;

            // Takes the currency from the focused row of the lookup's grid view, not from
            // EditValue; when no row yields a result, the rate becomes 1 and the symbol comes from
            // the main currency.
            sp_info_MonedaTipoCambio_Result monedaSeleccionada = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;

            decimal paramValorCambiario = monedaSeleccionada != null
                ? monedaSeleccionada.tca_monto_cambiario_imp
                : 1;

            string simboloMon = monedaSeleccionada != null
                ? monedaSeleccionada.mon_simbolo_chr
                : config.Localizacion.MonedaPrincipal.SimboloMoneda;

            string paisEjecutando = PaisSistema.Pais.ToString();

            // Slots 1 to 3 take the first three checked names in order; with two lists checked,
            // NombrePrecio3 becomes null.
            ListaPrecioMapeada1.NombrePrecio1 = this.nombreslistasMarcadas.Length >= 1 ? this.nombreslistasMarcadas[0] : null;
            ListaPrecioMapeada2.NombrePrecio2 = this.nombreslistasMarcadas.Length >= 2 ? this.nombreslistasMarcadas[1] : null;
            ListaPrecioMapeada3.NombrePrecio3 = this.nombreslistasMarcadas.Length >= 3 ? this.nombreslistasMarcadas[2] : null;
            #endregion

            try
            {
                // Set before the await and cleared on both the success path and in the catch, so
                // the guard above lifts after any outcome.
                emitiendoReporte = true;

                // The query runs on a worker thread to keep the form responsive; the continuation
                // after await returns to the UI thread, where the binding source and report are
                // touched.
                List<sp_rep_ReporteListasPrecios_Result> lstReporte = await Task.Run(() => DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1 }).
                                                                sp_rep_ReporteListasPrecios(filtroLista, filtroCodigo, filtroDepartamento, filtroOrdenamiento, paramValorCambiario).ToList());

                bsReporteListasPrecios.DataSource = lstReporte;

                // The template is reloaded from REPORTE on every run; header and parameters are
                // applied to it, then Prepare builds the pages before Show.
                rptListasPrecios.Load(REPORTE);
                rptListasPrecios.CargarEncabezado("Reporte de Listas de Precios '" + cmbListaPrecio.Text.ToString() + "'", ConseguirFiltroAplicado());
                rptListasPrecios.SetParameterValue("simbolo", simboloMon);
                rptListasPrecios.SetParameterValue("columnas", filtroColumnas);
                // cantListas and nombreLista1 to nombreLista3 tell the template how many price
                // columns to fill; unused names are sent as empty strings here, not null.
                rptListasPrecios.SetParameterValue("cantListas", cantListasMarcadas);
                rptListasPrecios.SetParameterValue("nombreLista1", this.nombreslistasMarcadas.Length >= 1 ? this.nombreslistasMarcadas[0] : "");
                rptListasPrecios.SetParameterValue("nombreLista2", this.nombreslistasMarcadas.Length >= 2 ? this.nombreslistasMarcadas[1] : "");
                rptListasPrecios.SetParameterValue("nombreLista3", this.nombreslistasMarcadas.Length >= 3 ? this.nombreslistasMarcadas[2] : "");
                rptListasPrecios.SetParameterValue("paisEjecutando", paisEjecutando);
                rptListasPrecios.Prepare();
                rptListasPrecios.Show();

                emitiendoReporte = false;
            }
            catch (Exception err)
            {
                emitiendoReporte = false;
                // Any failure in the query, template load or display is only written to the
                // console; the form stays open and can print again.
                Console.WriteLine(err.Message);
            }
        }
        #endregion

        #region Atributos
        /// <summary>
        /// Filled in the same order on each print click; position i in both arrays refers to the
        /// same price list.
        /// </summary>
        Guid[] guidslistasMarcadas;
        string[] nombreslistasMarcadas;
        /// <summary>
        /// Starts empty, not null, so the Length check in ImprimirReporte works before any search.
        /// </summary>
        Guid[] departamentos = new Guid[0];

        private bool emitiendoReporte;

        /// <summary>
        /// A relative path, resolved against the process's current directory.
        /// </summary>
        const string REPORTE = @".\reportes\inv_ReporteListasPrecios.frx";
        #endregion

        #region Eventos

        private void ObtenerGuidsListasMarcadas()
        {
            var lista = bsListasPrecios.DataSource as List<inv_libro_precio_venta>;
            // Sized by the checked count; each checked name is matched to a loaded list by name,
            // and index advances once per checked value. With nothing checked, the array holds the
            // first loaded list's id.
            guidslistasMarcadas = new Guid[cmbListaPrecio.Properties.Items.GetCheckedValues().Count];
            int index = 0;

            if (guidslistasMarcadas.Length != 0)
            {
                foreach (var item in cmbListaPrecio.Properties.Items.GetCheckedValues())
                {
                    foreach (var items in lista)
                    {
                        if (item == items.lpv_nombre_nbr)
                        {
                            guidslistasMarcadas[index] = items.lpv_id_idt;
                        }

                    }
                    index++;
                }
            }
            else
            {
                guidslistasMarcadas = new Guid[1];
                guidslistasMarcadas[index] = lista.FirstOrDefault().lpv_id_idt;
            }
        }

        private void ObtenerNombresListasMarcadas()
        {
            var lista = bsListasPrecios.DataSource as List<inv_libro_precio_venta>;
            // Same shape as the id lookup and the same checked order; with nothing checked it
            // falls back to the first loaded list's name.
            nombreslistasMarcadas = new string[cmbListaPrecio.Properties.Items.GetCheckedValues().Count];
            int index = 0;

            if (nombreslistasMarcadas.Length != 0)
            {
                foreach (var item in cmbListaPrecio.Properties.Items.GetCheckedValues())
                {
                    nombreslistasMarcadas[index] = item.ToString();
                    index++;
                }
            }
            else
            {
                nombreslistasMarcadas = new string[1];
                nombreslistasMarcadas[index] = lista.FirstOrDefault().lpv_nombre_nbr;
            }
        }

        private void btnBuscarDepartamento_Click(object sender, System.EventArgs e)
        {
            buscadorDepartamentos.Buscar();
        }

        private void btnLimpiarDepartamento_Click(object sender, System.EventArgs e)
        {
            // Resets to an empty array rather than null, keeps the text box in step, and also
            // clears the search dialog's own selection.
            departamentos = new Guid[0];
            edtDepartamento.ResetText();
            buscadorDepartamentos.LimpiarSeleccion();
        }

        private void btnImprimirReporte_Click(object sender, System.EventArgs e)
        {
            // Both arrays must be refreshed before ImprimirReporte reads them; otherwise an
            // earlier click's selection would be printed.
            ObtenerGuidsListasMarcadas();
            ObtenerNombresListasMarcadas();
            ImprimirReporte();
        }

        /// <summary>
        /// Three, matching the three nombreLista parameters and the three ListaPrecioMapeada slots.
        /// </summary>
        private int maxCheckedItemNumber = 3;


        private void listBox_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            // Unchecking is always allowed; a new check is cancelled once three items are already
            // checked, so a fourth is refused.
            if (e.NewValue == System.Windows.Forms.CheckState.Unchecked)
                return;
            var lb = sender as DevExpress.XtraEditors.CheckedListBoxControl;
            if (lb != null && lb.CheckedItemsCount >= maxCheckedItemNumber) e.Cancel = true;
        }

        /// <summary>
        /// Renames the popup's OK and cancel buttons and hooks the check limit onto its list box;
        /// CloseUp removes the hook so repeated openings do not stack handlers.
        /// </summary>
        private void cmbListaPrecio_Popup(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Popup.CheckedPopupContainerForm PopupForm;
            DevExpress.Utils.Win.IPopupControl popupControl = (sender as DevExpress.Utils.Win.IPopupControl);
            PopupForm = popupControl.PopupWindow as DevExpress.XtraEditors.Popup.CheckedPopupContainerForm;
            PopupForm.OkButton.Text = "Aceptar";
            PopupForm.CloseButton.Text = "Cancelar";
            DevExpress.XtraEditors.CheckedListBoxControl listBox = PopupForm.ActiveControl as DevExpress.XtraEditors.CheckedListBoxControl;
            if (listBox != null)
                listBox.ItemChecking += listBox_ItemChecking;
        }

        private void cmbListaPrecio_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Reaches the same list box through the popup form so the handler added in
            // cmbListaPrecio_Popup can be removed.
            DevExpress.XtraEditors.CheckedListBoxControl listBox = ((sender as DevExpress.Utils.Win.IPopupControl).
              PopupWindow as DevExpress.XtraEditors.Popup.CheckedPopupContainerForm).ActiveControl as DevExpress.XtraEditors.CheckedListBoxControl;
            if (listBox != null)
                listBox.ItemChecking -= listBox_ItemChecking;
        }

        private void btnResetearFiltro_Click(object sender, System.EventArgs e)
        {

            // Restores the filters set at construction: first list, no departments, "Código 1",
            // name sort, main currency and both price columns.
            cmbListaPrecio.DeselectAll();
            cmbListaPrecio.SetEditValue(cmbListaPrecio.Properties.Items[0]);
            btnLimpiarDepartamento_Click(sender, e);
            cmbCodigoArt.Text = "Código 1";
            cmbOrdenamiento.Text = "Nombre de artículo";
            CargarMonedas();
            // Clears the grid view's focused row after reloading; ImprimirReporte then falls back
            // to rate 1 and the main symbol unless a row is picked again.
            cmbMoneda.Properties.View.FocusedRowHandle = -1;

            cmbColumnas.Text = "Precio con y sin impuesto";
        }

        #endregion
    }
}
