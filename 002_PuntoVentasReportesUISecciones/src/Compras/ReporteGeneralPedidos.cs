/*
 * Lets the user filter purchase orders by supplier, date range and state, then runs
 * sp_rep_GeneralPedidos on a background task and shows the rows through a FastReport template. The
 * constructor builds the designer controls, and InicializarControles then sets texts, defaults
 * both dates to now, wires the supplier finder and fills the state combo. The finder's callback
 * writes the chosen ids into the shared proveedores array and their descriptions into
 * edtProveedor. GenerarReporte reads both, and LimpiarProveedores resets them together. The
 * emitiendoReporte flag makes a click return at once while a report is still being produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MoreLinq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;

namespace PuntoVentas.Reportes.UI.Secciones.Compras
{
    public partial class ReporteGeneralPedidos : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<com_proveedor> ctrlProveedor;
        /// <summary>
        /// Relative path, so it is resolved against the process's current directory when the
        /// template is loaded.
        /// </summary>
        private const string REPORTE = @".\reportes\comp_ReporteGeneralPedidos.frx";
        private BuscadorProveedor buscadorProveedor;
        /// <summary>
        /// An empty array means no supplier filter, and GenerarReporte then sends an empty string
        /// for it.
        /// </summary>
        private Guid[] proveedores = new Guid[0];
        
        public ReporteGeneralPedidos()
        {
            InitializeComponent();       
            ctrlProveedor = new ControladorGenerico<com_proveedor>(false, true);         
            InicializarControles();
        }

        private void InicializarControles()
        {
            AsignarTextosAControles();
            AsignaFechaInicial();
            InicializarBuscadorProveedores();
            IniciarComboEstados();
        }

        private void InicializarBuscadorProveedores()
        {
            buscadorProveedor = new BuscadorProveedor();
            // Each description is followed by " , ", so choosing "A" and "B" gives "A , B , ".
            // This text also becomes the supplier part of the report header.
            buscadorProveedor.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                proveedores = ids;
                string text = "";
                foreach (string d in descripciones)
                {
                    text += d + " , ";
                }
                edtProveedor.Text = text;
            };
        }

        public void AsignaFechaInicial()
        {            
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;            
        }

        /// <summary>
        /// Returns true only when both dates are set and the start day is not after the end day.
        /// Equal dates pass, because the end is stretched to the last millisecond of its day. If
        /// either date is null, it returns false and shows no message.
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime fechaIni = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // A chosen end day D becomes D at 23:59:59.999, so the whole end day is included.
                DateTime fechaFin = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                if (fechaIni > fechaFin)
                {
                    FrmDialogo d = new FrmDialogo();
                    d.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                        FrmDialogo.ImagenDialogo.ALERTA_ICON, FrmDialogo.BotonDialogo.ACEPTAR);
                    return false;
                }
                else return true;
            }
            return false;
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            btnBuscarProveedor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarProveedor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;


            lblProveedor.Text = StringFormsUtil._labelBuscarProveedor;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblEstado.Text = StringFormsUtil._repEstado;


            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
            cmbEstado.ToolTip = StringFormsUtil._segTooltipFiltroEstados;
        }

        /// <summary>
        /// The default value is set before the items are replaced with the values from
        /// StringFormsUtil. This replaces the items defined in the designer.
        /// </summary>
        private void IniciarComboEstados()
        {
            cmbEstado.EditValue = StringFormsUtil._genValDefaultEstados;
            cmbEstado.Properties.Items.Clear();            
            cmbEstado.Properties.Items
                .AddRange(StringFormsUtil._genValDefaultValoresEstados);
            ValidacionUtil.AplicarEstiloCombobox(cmbEstado);
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// GenerarReporte is async void and returns to the UI at the await. Without this flag, a
        /// second click could start another query while the first one is still running.
        /// </summary>
        bool emitiendoReporte = false;
        private async void GenerarReporte()
        {
            if (emitiendoReporte) return;
            if (ValidarFiltroFecha())
            {
                var estado = cmbEstado.EditValue;
                var filtroProveedores = proveedores.Length > 0 ? StringUtil.FormatearIdsParaSP(proveedores) : "";
                ValidarFiltroFecha();

                DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
                DateTime fechaHasta =
                    Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                try
                {
                    emitiendoReporte = true;
                    // The query runs on a thread-pool thread with its own database instance.
                    // Binding and report calls happen after the await, back on the UI thread.
                    var reporte = await Task.Run(() =>
                    {
                        var dataBase = DataBaseProvider.GetNewDBInstance(
                               new TracingData { idFuncionabilidad = 1, idPermiso = 1 },
                                true);

                        return dataBase.sp_rep_GeneralPedidos(filtroProveedores, string.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd HH:mm:ss")),
                            string.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")), estado.ToString() == "Todos" ? "" : estado.ToString()
                            ).ToList();
                    });

                    // The designer registers this binding source with the report under the name
                    // "reporteBindingSource". Setting DataSource here supplies the rows to the
                    // template loaded next.
                    reporteBindingSource.DataSource = reporte;

                    rptPedidos.Load(REPORTE);

                    // The header gets the title and the filter summary built from the current
                    // control texts.
                    rptPedidos.CargarEncabezado("Reporte general de pedidos", ConseguirFiltroAplicado());
                    rptPedidos.SetParameterValue("fechaDesde", fechaDesde.ToString("dd-MM-yyyy"));
                    rptPedidos.SetParameterValue("fechaHasta", fechaHasta.ToString("dd-MM-yyyy"));

                    rptPedidos.Prepare();
                    rptPedidos.Show();
                    emitiendoReporte = false;
                }
                catch (Exception ex)
                {
                    // Clearing the flag here lets a later click try again after a failure. The
                    // exception message is only written to the console.
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }
            }
        }

        private string ConseguirFiltroAplicado()
        {
            return string.Format("Proveedores: {0}, Fecha desde: {1}, Fecha hasta: {2}, Estado: {3}.",
                edtProveedor.Text.Length>0? edtProveedor.Text : "Todos", dtpInicio.Text, dtpFin.Text, cmbEstado.EditValue
                );
        }        

        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            buscadorProveedor.Buscar();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Selects the first item that IniciarComboEstados loaded, which need not be the same
            // as the default it assigned.
            CargarValorPorIndice(cmbEstado, 0);
            ResetearFechas();
            LimpiarProveedores();
        }

        private void CargarValorPorIndice(DevExpress.XtraEditors.ComboBoxEdit edit, int index)
        {
            var value = edit.Properties.Items[index];
            edit.EditValue = value;
        }

        private void ResetearFechas()
        {
            // Unlike AsignaFechaInicial, this sets midnight. Queries truncate to the day either
            // way, so the result is the same.
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }

        private void LimpiarProveedores()
        {
            // Supplier selection is held in three places: the id array, the text box and the
            // finder's own selection. All three are cleared together so they stay in step.
            proveedores = new Guid[0];
            edtProveedor.ResetText();
            buscadorProveedor.LimpiarSeleccion();
        }

        private void btnLimpiarProveedor_Click(object sender, EventArgs e)
        {
            LimpiarProveedores();
        }
    }
}
