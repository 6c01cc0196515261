/*
 * Collects report filters (chosen promotions, gift articles, promotion type, state, and the
 * discount and coupon flags) and turns them into string arguments for the stored procedure
 * sp_rep_DetallePromociones, which runs on a background task. The rows it returns are bound to
 * bindingSourceBeneficios, the data source registered with the FastReport report in
 * InitializeComponent. The .frx layout is then loaded, a header is set that describes the active
 * filters, and the report is prepared and shown. Both searchers report their picks through
 * EventoResultadoBusqueda; the handlers store the ids in the promociones and articulosRegalias
 * arrays, which GenerarReporte reads later.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteBeneficiosPorPromocion : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Relative path, so it is resolved against the process's current directory, not the
        /// executable's folder.
        /// </summary>
        private const string REPORTE = @".\reportes\inv_ReporteBeneficioPromociones.frx";
        private ControladorGenerico<inv_promocion_tipo> controlador;
		public CtrlPromociones _ctrlPromociones = new CtrlPromociones();
        private BuscadorPromociones buscadorPromociones;
        private BuscadorArticulo buscadorArticuloRegalias;
        /// <summary>
        /// An empty array means "no filter". GenerarReporte sends "" to the procedure in that case,
        /// and the clear and reset buttons put the empty array back.
        /// </summary>
        private Guid[] promociones = new Guid[] { };
        private Guid[] articulosRegalias = new Guid[] { };
        /// <summary>
        /// Set while a report is being built so that repeated clicks during the await are ignored.
        /// </summary>
        private bool emitiendoReporte;

        /// <summary>
        /// Constructor default
        /// </summary>
        public ReporteBeneficiosPorPromocion()
        {
            // Must run first, because every call below uses controls or binding sources created
            // here.
            InitializeComponent();
            controlador = new ControladorGenerico<inv_promocion_tipo>(false,true);
            InicializarBuscadorUsuarios();
            AsignarTextosAControles();
            CargaTipoPromo();
            InicializarBuscadorArticulosRegalias();
        }

        /// <summary>
        /// Permite asignar un valor al control GridLookUpEdit a partir de un índice
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="index"></param>
        private void SetEditValorPorIndice(GridLookUpEdit edit, int index)
        {
            var val = edit.Properties.GetKeyValue(index);
            edit.EditValue = val;
        }

        /// <summary>
        /// Realiza la carga de los tipos de promocion a buscar
        /// </summary>
        private void CargaTipoPromo()
        {
            //Generar listado e insertar el vacío = Todos
            var listado = _ctrlPromociones.CargaTiposPromo();

            List<inv_promocion_tipo> lstFinal = new List<inv_promocion_tipo>();

            lstFinal.Add(new inv_promocion_tipo()
            {
                prt_id_idt = Guid.Empty,
                prm_nombre_nbr = "Todos",
            });
            lstFinal.AddRange(listado);

            // The new list must be bound before the index lookup, or row 0 would not exist yet.
            invpromociontipoBindingSource.DataSource = lstFinal;
            SetEditValorPorIndice(lkeTipoPromocion, 0);
        }

        #region InicializarBuscadores
        private void btnBuscarRegalias_Click(object sender, EventArgs e)
        {
            buscadorArticuloRegalias.Buscar();
        }

        private void btnLimpiarRegalias_Click(object sender, EventArgs e)
        {
            articulosRegalias = new Guid[] { };
            edtRegalias.ResetText();
            buscadorArticuloRegalias.LimpiarSeleccion();
        }

        /// <summary>
        /// Permite inicializar el buscador de relegias del reporte
        /// </summary>
        private void InicializarBuscadorArticulosRegalias()
        {
            buscadorArticuloRegalias = new BuscadorArticulo();
            buscadorArticuloRegalias.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                // The new ids replace the earlier selection rather than being added to it.
                articulosRegalias = ids;
                string res = descripciones.Aggregate("", (current, des) => current + (des + " , "));
                edtRegalias.Text = res;
            };
        }
        /// <summary>
        /// Método para asignar los textos a los controles
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnBuscarPromocion.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarPromocion.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            lblBeneficio.Text = StringFormsUtil._repBeneficio;
            lblEstado.Text = StringFormsUtil._repEstado;
            lblPromocion.Text = StringFormsUtil._repPromocion;
            lblTipoProm.Text = StringFormsUtil._repTipoPromocion;
            lblRegalias.Text = StringFormsUtil._repRegalias;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            lkeTipoPromocion.ToolTip = StringFormsUtil._segTooltipFiltroTipoPromocion;
            chcomboEstado.ToolTip = StringFormsUtil._segTooltipFiltroEstados;
            chkDescuento.ToolTip = StringFormsUtil._tooltipDescuento;
            chkCupon.ToolTip = StringFormsUtil._tooltipCupon;

            // Caption for the checked combo's select-all entry, which lets the user tick both
            // states at once.
            chcomboEstado.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;

        }

        /// <summary>
        /// Permite inicializar el buscador de promociones para el reporte
        /// </summary>
        private void InicializarBuscadorUsuarios()
        {
            buscadorPromociones = new BuscadorPromociones();
            buscadorPromociones.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                promociones = ids;
                string res= descripciones.Aggregate("", (current, des) => current + (des + " , "));
                edtPromocion.Text = res;
            };
        }

        private void btnBuscarPromocion_Click(object sender, EventArgs e)
        {
            buscadorPromociones.Buscar();
        }

        private void btnLimpiarPromocion_Click(object sender, EventArgs e)
        {
            promociones = new Guid[] { };
            edtPromocion.ResetText();
            buscadorPromociones.LimpiarSeleccion();
        }

        #endregion

        #region Botones
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// Permite conseguir el filtro aplicado que llevará
        /// </summary>
        /// <returns></returns>
        private string ConseguirFiltroAplicado()
        {
             return string.Format("Promoción: {0}, Tipo de Promoción: {1}, Estado: {2}, Descuento: {3}," +
                "Cupón: {4}, Regalías: {5}.", edtPromocion.Text.Length > 0 ? edtPromocion.Text : "Todos",
                ConseguirFiltroAplicado(lkeTipoPromocion),
                chcomboEstado.EditValue.ToString().Length > 0 ? chcomboEstado.EditValue : "Todos",
                chkDescuento.Checked,chkCupon.Checked,
                edtRegalias.Text.Length > 0 ? edtRegalias.Text : "Todos");
        }
        /// <summary>
        /// Permite conferir el filtro aplicado a la hora de generar el reporte
        /// </summary>
        /// <param name="cmb"></param>
        /// <returns></returns>
        private string ConseguirFiltroAplicado(GridLookUpEdit cmb)
        {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }
        /// <summary>
        /// Genera el reporte
        /// </summary>
        private async void GenerarReporte()
        {
            try
            {
                // GenerarReporte is async void, so a second click while the query is awaited would
                // otherwise start a second query and a second report.
                if (emitiendoReporte)
                {//si ya se está atendiendo una acción del reporte no continuar
                    return;
                }
                emitiendoReporte = true;

                //Filtrar
                var filtroProm = promociones.Length > 0 ? StringUtil.FormatearIdsParaSP(promociones) : "";
                // Only a non-empty selection is formatted for the procedure. With no articles
                // chosen, "" is sent.
                var filtroRegalias = articulosRegalias.Length > 0 ? StringUtil.FormatearIdsParaSP(articulosRegalias) : "";

                string filtrolkeTipoProm = "";

                // Holds the prt_id_idt Guid of the selected row. The value is wrapped in single
                // quotes, as in 'guid'. Null or Guid.Empty leaves the filter as "".
                var val = lkeTipoPromocion.EditValue;
                if (val != null && (Guid)val != Guid.Empty)
                {
                    filtrolkeTipoProm = $"'{val}'";
                }

                string filtrolkeEstados;
                // The checked combo's EditValue joins the checked values with commas. With both
                // "1" and "0" checked, the split has two parts and "" (all states) is sent. With
                // one state checked, its value is sent, for example "1" for Activos. With none
                // checked, EditValue is "", so "" is sent as well.
                if (chcomboEstado.EditValue.ToString().Split(',').Length >= 2 ||
                    chcomboEstado.EditValue.ToString().Split(',').Length == 0)
                {
                    filtrolkeEstados = "";
                }
                else
                {
                    filtrolkeEstados = chcomboEstado.EditValue.ToString();
                }

                // The flags are always sent quoted, as '1' or '0'. An unchecked box therefore
                // filters for 0 instead of being left out.
                var filtroDescuento = $"'{(chkDescuento.Checked ? "1" : "0")}'";
                var filtroCupon = $"'{(chkCupon.Checked ? "1" : "0")}'";

                // The query and the ToList run on the thread pool so the form stays responsive.
                // ToList forces the rows to load there, not later on the UI thread. Arguments are
                // positional, and every slot this form does not fill gets "".
                var task = Task.Run(() => DataBaseProvider.GetNewDBInstance(new TracingData(){idFuncionabilidad=1,
                                                    idPermiso= 1}, true)
                    .sp_rep_DetallePromociones(filtrolkeTipoProm,filtrolkeEstados,"","","","","",filtroProm,
                    "","","",filtroDescuento,filtroCupon,
                    filtroRegalias).ToList());

                // On a WinForms UI thread, the await resumes on that thread, so the binding source
                // and the report can be touched safely afterwards.
                var resultado = await task;

                //Cargar en el bindin
                bindingSourceBeneficios.DataSource = resultado;

                //Levantar reporte
                reporteBeneficiosPromocion.Load(REPORTE);
                // Sets the report title, plus the filter summary built from the current control
                // values.
                reporteBeneficiosPromocion.CargarEncabezado("Reporte de Beneficios por Promoción", ConseguirFiltroAplicado());
                // Prepare builds the pages from the bound rows. Show then opens the preview under
                // the form's MDI parent.
                reporteBeneficiosPromocion.Prepare();
                reporteBeneficiosPromocion.Show(MdiParent);
                emitiendoReporte = false;

            }
            catch (Exception ex)
            {
                // The flag is cleared here too, so a failed run does not block later clicks. The
                // exception text goes only to the console.
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
            

        }
        #endregion

        #region Resetear
        /// <summary>
        /// Resetear los filtros
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            chkDescuento.Checked = false;
            chkCupon.Checked = false;
            promociones = new Guid[] { };
            edtPromocion.ResetText();
            buscadorPromociones.LimpiarSeleccion();
            SetEditValorPorIndice(lkeTipoPromocion, 0);
            articulosRegalias = new Guid[] { };
            edtRegalias.ResetText();
            buscadorArticuloRegalias.LimpiarSeleccion();
            // Unchecking every item sets the state filter back to empty, which GenerarReporte
            // sends as "" (all states).
            for (int i = 0; i < chcomboEstado.Properties.Items.Count; i++)
            {
                chcomboEstado.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }
        #endregion
    }
}
