using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PuntoVentas.Reportes;
using PuntoVentas.Reportes.Properties;
using System.Linq;
using FastReport;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    /// <summary>
    /// Formulario para el manejo del reporte detallado de las promociones
    /// </summary>
    public partial class ReporteDetallePromociones : Common.UI.FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Controller used here only by CargaTipoPromo to fetch the promotion types for the type
        /// lookup.
        /// </summary>
        public PuntoVentas.Inventario.Controladores.CtrlPromociones _ctrlPromociones = new CtrlPromociones();

        /// <summary>
        /// Promotion search dialog; its result event is wired in InicializarBuscadorPromociones and
        /// fills promociones and edtPromocion.
        /// </summary>
        private BuscadorPromociones buscadorPromociones;

        /// <summary>
        /// Article, product and department dialogs each write to their own id array and text box
        /// when a search returns.
        /// </summary>
        private BuscadorArticulo buscadorArticulos;
        private BuscadorProducto buscadorProductos;
        private BuscadorDepartamento buscadorDepartamentos;
        /// <summary>
        /// A second, separate BuscadorArticulo instance, so the gift-article selection keeps its
        /// own state and results, independent of buscadorArticulos.
        /// </summary>
        private BuscadorArticulo buscadorArticulosRegalia;

        /// <summary>
        /// Ids chosen through each dialog. These arrays start empty and the Limpiar methods reset
        /// them to new empty arrays, never null, because GenerarReporte reads Length and treats
        /// zero as no filter for that criterion.
        /// </summary>
        private Guid[] promociones = new Guid[] { };
        private Guid[] articulos = new Guid[] { };
        private Guid[] departamentos = new Guid[] { };
        private Guid[] productos = new Guid[] { };
        private Guid[] articulosRegalia = new Guid[] { };

        /// <summary>
        /// Re-entry guard: true while GenerarReporte awaits the query and builds the report, so
        /// extra clicks on print return at once; both the success and the exception path set it
        /// back to false.
        /// </summary>
        private bool emitiendoReporte = false;

        //Reporte detalle de promociones.frx
        private const string REPORTE = @".\reportes\inv_ReporteDetallePromociones.frx";
        //Reporte información general de promociones.frx
        private const string rptInformeGralPromociones = @".\reportes\inv_ReporteInformacionGeneralPromociones.frx";

        /// <summary>
        /// Mode given to the constructor: true picks the REPORTE layout and the full filter
        /// description, false picks rptInformeGralPromociones, hides the detail-only filters and
        /// uses the shorter description.
        /// </summary>
        private bool repDetallado;
        /// <summary>
        /// Constructor
        /// </summary>
        public ReporteDetallePromociones(bool reporteDetallado)
        {
            // InitializeComponent must run first, since every later step reads or writes controls
            // it creates; AsignarTextosAControles then replaces the texts and tooltips set in the
            // designer.
            InitializeComponent();
            AsignarTextosAControles();
            //Alistar lookups
            ValidacionUtil.MejorTamanoColumna(cmbDiasEfectivos);
            ValidacionUtil.MejorTamanoColumna(lkeTipoPromocion);

            this.CargaTipoPromo();
            this.AsignaFechaYHoraInicial();

            // Each dialog is created and subscribed here, before any search or clear button can be
            // clicked, because those handlers call the dialogs without null checks.
            InicializarBuscadorPromociones();
            InicializarBuscadorArticulos();
            InicializarBuscadorDepartamentos();
            InicializarBuscadorProductos();
            InicializarBuscadorArticuloRegalia();
            // Sets both check boxes to null, overriding the designer's value of 0, so discount and
            // coupon start in a "no filter" state.
            InicializarCheckBox();

            // Stored before OcultarControles, although GenerarReporte reads it only later;
            // OcultarControles positions the buttons using edtArticulo's location, which
            // InitializeComponent has already set.
            this.repDetallado = reporteDetallado;
            OcultarControles(reporteDetallado);
        }

        private void CambiaPosBotonera()
        {
            // Moves the second button pair to the first pair's x and 10 px above the article box.
            // For example, edtArticulo at (170, 206) puts Resetear2 at (402, 196) and Imprimir2 at
            // (288, 196), into the space left by the hidden detail rows.
            Point referenciaBoton = edtArticulo.Location;
            this.btnResetearFiltro2.Location = new Point(this.btnResetearFiltro.Location.X, referenciaBoton.Y - 10);
            this.btnImprimirReporte2.Location = new Point(this.btnImprimirReporte.Location.X, referenciaBoton.Y - 10);
        }

        private void OcultarControles(bool reporteDetallado)
        {
             
            // Hides the detail-only filters only in summary mode; in detailed mode this block is
            // skipped and those controls keep the visibility set in the designer.
            if (!reporteDetallado)
            {
                edtArticulo.Visible = reporteDetallado;
                edtProducto.Visible = reporteDetallado;
                edtDepartamento.Visible = reporteDetallado;
                edtRegalias.Visible = reporteDetallado;
                btnBuscarArticulos.Visible = reporteDetallado;
                btnBuscarProductos.Visible = reporteDetallado;
                btnBuscarDepartamentos.Visible = reporteDetallado;
                btnBuscarArtRegalias.Visible = reporteDetallado;
                btnLimpiarArticulos.Visible = reporteDetallado;
                btnLimpiarProductos.Visible = reporteDetallado;
                btnLimpiarDepart.Visible = reporteDetallado;
                btnLimpiarRegal.Visible = reporteDetallado;
                chkCupon.Visible = reporteDetallado;
                chkDescuento.Visible = reporteDetallado;
                lblArticulos.Visible = reporteDetallado;
                lblProducto.Visible = reporteDetallado;
                lblDepartamento.Visible = reporteDetallado;
                lblArtRegalias.Visible = reporteDetallado;
            }
            // Exactly one print and reset pair is visible: the bottom pair in detailed mode and
            // the moved second pair in summary mode. Both pairs are wired to the same Click
            // handlers, so only their position differs.
            btnImprimirReporte.Visible = reporteDetallado;
            btnImprimirReporte2.Visible = !reporteDetallado;
            btnResetearFiltro.Visible = reporteDetallado;
            btnResetearFiltro2.Visible = !reporteDetallado;
            CambiaPosBotonera();
        }

        /// <summary>
        /// Inicializa el control de búsqueda de promociones
        /// </summary>
        private void InicializarBuscadorPromociones()
        {
            buscadorPromociones = new BuscadorPromociones();
            // Replaces the stored ids with the dialog result and lists each description followed
            // by " , ". For example, ["A","B"] gives "A , B , ", and an empty result gives "".
            buscadorPromociones.EventoResultadoBusqueda +=
                new ResultadoBusqueda(delegate(System.Guid[] ids, string[] descripciones)
                {
                    promociones = ids;
                    string s = descripciones.Aggregate("", (current, des) => current + des + " , ");
                    edtPromocion.Text = s;
                });
        }

        /// <summary>
        /// Inicializa el control de búsqueda de artículos
        /// </summary>
        private void InicializarBuscadorArticulos()
        {
            buscadorArticulos = new BuscadorArticulo();
            // Same pattern as the promotion dialog, writing to articulos and edtArticulo.
            buscadorArticulos.EventoResultadoBusqueda +=
                new ResultadoBusqueda(delegate(System.Guid[] ids, string[] descripciones)
                {
                    articulos = ids;
                    string s = descripciones.Aggregate("", (current, des) => current + des + " , ");
                    edtArticulo.Text = s;
                });
        }
        /// <summary>
        /// Inicializa el control de búsqueda de departamentos
        /// </summary>
        private void InicializarBuscadorDepartamentos()
        {
            buscadorDepartamentos = new BuscadorDepartamento();
            // Department results overwrite departamentos and edtDepartamento with the latest
            // selection; earlier ids are not merged in.
            buscadorDepartamentos.EventoResultadoBusqueda +=
                new ResultadoBusqueda(delegate(System.Guid[] ids, string[] descripciones)
                {
                    departamentos = ids;
                    string s = descripciones.Aggregate("", (current, des) => current + des + " , ");
                    edtDepartamento.Text = s;
                });
        }

        /// <summary>
        /// Inicializa el control de búsqueda de productos
        /// </summary>
        private void InicializarBuscadorProductos()
        {
            buscadorProductos = new BuscadorProducto();
            // Product results go to productos and edtProducto the same way.
            buscadorProductos.EventoResultadoBusqueda +=
                new ResultadoBusqueda(delegate(System.Guid[] ids, string[] descripciones)
                {
                    productos = ids;
                    string s = descripciones.Aggregate("", (current, des) => current + des + " , ");
                    edtProducto.Text = s;
                });
        }
        /// <summary>
        /// Inicializa el control de búsqueda de artículos de regalía
        /// </summary>
        private void InicializarBuscadorArticuloRegalia()
        {
            buscadorArticulosRegalia = new BuscadorArticulo();
            // Gift-article results go to articulosRegalia and edtRegalias, kept apart from the
            // ordinary article filter.
            buscadorArticulosRegalia.EventoResultadoBusqueda +=
                new ResultadoBusqueda(delegate(System.Guid[] ids, string[] descripciones)
                {
                    articulosRegalia = ids;
                    string s = descripciones.Aggregate("", (current, des) => current + des + " , ");
                    edtRegalias.Text = s;
                });
        }

        /// <summary>
        /// Asigna la fecha y la hora inicial (Actual) a los campos de Fecha y Hora Inicial de ambos filtros.
        /// </summary>
        public void AsignaFechaYHoraInicial()
        {
            // One DateTime.Now reading feeds both dates and both hour editors, so they all come
            // from the same moment. ValidarFiltroFecha later compares only the dates' .Date and
            // the hours' TimeOfDay.
            DateTime fechaActual = DateTime.Now;
            dtpfechaIni.EditValue = fechaActual;
            dtpFechaFin.EditValue = fechaActual;
            tmeIni.EditValue = DateUtil.HoraMinima(fechaActual);
            tmeFin.EditValue = DateUtil.HoraMaxima(fechaActual);
        }

        /// <summary>
        /// Inicializa el estado de los check box, mantiene un estado nulo para tener estado no seleccionado
        /// </summary>
        private void InicializarCheckBox()
        {
            // Null is a third state, separate from checked (1) and unchecked (0). GenerarReporte
            // sends "" for null, and the header text shows "No aplica".
            this.chkDescuento.EditValue = null;
            this.chkCupon.EditValue = null;
        }

        /// <summary>
        /// Cargar el valor de el control lookup
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="index"></param>
        private void CargarValorPorIndice(DevExpress.XtraEditors.GridLookUpEdit edit, int index)
        {
            var key = edit.Properties.GetKeyValue(index);
            edit.EditValue = key;
        }

        private void CargaTipoPromo()
        {
            List<inv_promocion_tipo> lstTiposPromocion = _ctrlPromociones.CargaTiposPromo();
            List<inv_promocion_tipo> lstTiposConTodos = new List<inv_promocion_tipo>();
            inv_promocion_tipo regItem = new inv_promocion_tipo();
            regItem.prt_id_idt = Guid.Empty;
            regItem.prm_nombre_nbr = "Todos";
            lstTiposConTodos.Add(regItem);
            lstTiposConTodos.AddRange(lstTiposPromocion);
            // The list must be bound before CargarValorPorIndice, because GetKeyValue reads rows
            // from this binding source.
            invpromociontipoBindingSource.DataSource = lstTiposConTodos;
            CargarValorPorIndice(this.lkeTipoPromocion, 0);
        }

        /// <summary>
        /// Asigna los textos correspondientes a los tooltipts e información de los controles en la forma.
        /// </summary>
        private void AsignarTextosAControles()
        {
            //Botonera Inferior
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            // btnResetearFiltro2 gets the shared tooltip and text here; btnImprimirReporte2 keeps
            // the text from the designer.
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            btnResetearFiltro2.ToolTip = StringFormsUtil._repToolTipResetear;

            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            btnResetearFiltro2.Text = StringFormsUtil._repResetear;


            //Buscar
            btnBuscarPromocion.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarPromocion.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            //FechaInicial
            this.dtpfechaIni.ToolTip = StringFormsUtil._invTooltipDtpFechaInicPromo;
            // The date, hour and weekday tooltips set here are assigned again in the Labels region
            // below, and the later assignment is the one that stays.
            this.dtpFechaFin.ToolTip = StringFormsUtil._invTooltipDtpFechaFinPromo;

            //HoraInicio
            this.tmeIni.ToolTip = StringFormsUtil._invTooltipTmeHoraInicPromo;
            this.tmeFin.ToolTip = StringFormsUtil._invtooltipTmeHoraFinPromo;

            //DíasEfectivos
            this.cmbDiasEfectivos.ToolTip = StringFormsUtil._invTooltipCmbDiasEfectPromo;

            btnBuscarArticulos.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarArticulos.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            btnBuscarArtRegalias.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarRegal.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            btnBuscarProductos.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarProductos.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            btnBuscarDepartamentos.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarDepart.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            #region Labels

            lblNombrePromo.Text = StringFormsUtil._labelBuscarPromocion;
            lblFechaIni.Text = StringFormsUtil._invTextLblFechaIniPromo;
            lblFechaFin.Text = StringFormsUtil._invTextLblFechaFinPromo;
            lblHoraIni.Text = StringFormsUtil._invTextLblHoraIniPromo;
            lblHoraFin.Text = StringFormsUtil._invTextLblHoraFinPromo;
            lblDiasEfect.Text = StringFormsUtil._invTextLblDiasEfecPromo;
            lblTipoPromo.Text = StringFormsUtil._invTextLblTipoPromo;
            lblEstado.Text = StringFormsUtil._repEstado;
            lblArticulos.Text = StringFormsUtil._labelBuscarArticulo;
            lblProducto.Text = StringFormsUtil._labelBuscarProducto;
            lblDepartamento.Text = StringFormsUtil._labelBuscarDepartamentos;
            lblArtRegalias.Text = StringFormsUtil._labelBuscarArtRegalias;
            chkDescuento.Text = StringFormsUtil._labelDescuento;
            chkCupon.Text = StringFormsUtil._labelCupon;

            lkeTipoPromocion.ToolTip = StringFormsUtil._segTooltipFiltroTipoPromocion;
            cmbEstado.ToolTip = StringFormsUtil._segTooltipFiltroEstados;
            dtpfechaIni.ToolTip = StringFormsUtil._tooltipFechaDesde;
            dtpFechaFin.ToolTip = StringFormsUtil._tooltipFechaHasta;
            tmeIni.ToolTip = StringFormsUtil._tooltipHoraDesde;
            tmeFin.ToolTip = StringFormsUtil._tooltipHoraHasta;
            cmbDiasEfectivos.ToolTip = StringFormsUtil._tooltipDiasEfectivos;
            chkDescuento.ToolTip = StringFormsUtil._tooltipDescuento;
            chkCupon.ToolTip = StringFormsUtil._tooltipCupon;

            cmbEstado.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
            cmbDiasEfectivos.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
            #endregion Labels
        }

        /// <summary>
        /// Función para búsqueda de promociones
        /// </summary>
        private void btnBuscarPromocion_Click(object sender, EventArgs e)
        {
            // Only opens the dialog; the chosen ids arrive later through the result handler wired
            // in the constructor.
            buscadorPromociones.Buscar();
        }
        /// <summary>
        /// Función limpiar los datos del buscador y campos asociados
        /// </summary>
        private void btnLimpiarPromocion_Click(object sender, EventArgs e)
        {
            LimpiarPromociones();
        }

        /// <summary>
        /// Limpia las promociones del buscador y campos asociados
        /// </summary>
        private void LimpiarPromociones()
        {
            // The array, the text box and the dialog's own selection are cleared together, so the
            // report never filters on ids the box no longer shows.
            promociones = new Guid[] { };
            edtPromocion.ResetText();
            buscadorPromociones.LimpiarSeleccion();
        }
        /// <summary>
        /// Limpia los articulos del buscador y campos asociados
        /// </summary>
        private void LimpiarArticulos()
        {
            articulos = new Guid[] { };
            edtArticulo.ResetText();
            buscadorArticulos.LimpiarSeleccion();
        }
        /// <summary>
        /// Limpia los productos del buscador y campos asociados
        /// </summary>
        private void LimpiarProductos()
        {
            productos = new Guid[] { };
            edtProducto.ResetText();
            buscadorProductos.LimpiarSeleccion();
        }
        /// <summary>
        /// Limpia los departamentos del buscador y campos asociados
        /// </summary>
        private void LimpiarDepartamentos()
        {
            departamentos = new Guid[] { };
            edtDepartamento.ResetText();
            buscadorDepartamentos.LimpiarSeleccion();
        }
        /// <summary>
        /// Limpia los artículos de regalía del buscador y campos asociados
        /// </summary>
        private void LimpiarArticuloRegalias()
        {
            articulosRegalia = new Guid[] { };
            edtRegalias.ResetText();
            buscadorArticulosRegalia.LimpiarSeleccion();
        }

        /// <summary>
        /// Consulta todos los registros de estado y para cada registro setea el parameto
        /// CheckSate a Unchecked, esto hace que se limpie el filtro para estado.
        /// </summary>
        private void ResetearFiltroEstado()
        {
            // Unchecks every state item, so GenerarReporte and the header text see no state
            // selected.
            for (int indice = 0; indice < cmbEstado.Properties.Items.Count; indice++)
            {
                cmbEstado.Properties.Items[indice].CheckState = CheckState.Unchecked;
            }
        }
        /// <summary>
        /// Consulta todos los registros de días efectivos y para cada registro setea el parameto
        /// CheckSate a Unchecked, esto hace que se limpie el filtro para días efectivos.
        /// </summary>
        private void ResetearFiltroDiasEfectivos()
        {
            // Same reset for the seven weekday items, leaving the weekday filter empty.
            for (int indice = 0; indice < cmbDiasEfectivos.Properties.Items.Count; indice++)
            {
                cmbDiasEfectivos.Properties.Items[indice].CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Consulta las fecha y hora inicial y final y verifica que la fecha inicial no sea mayor a la fecha final
        /// retorna true si la fecha inicial es menor o igual a la fecha final
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            // Returns false with no message when either date is null. The designer disallows null
            // input and the constructor fills both dates, so this mostly covers a missing value.
            bool resul = false;
            if (dtpfechaIni.EditValue != null && dtpFechaFin.EditValue != null)
            {
                // Only calendar dates are compared here, so equal days with any times pass this
                // check.
                DateTime fechaIni = Convert.ToDateTime(dtpfechaIni.EditValue).Date;
                DateTime fechaFin = Convert.ToDateTime(dtpFechaFin.EditValue).Date;
                if (fechaIni > fechaFin)
                {
                    FrmDialogo mensaje = new FrmDialogo();
                    mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
                // The hours form a daily window checked on its own, apart from the dates:
                // 08:00–17:00 passes, but 22:00–06:00 is rejected even when the end date is later.
                TimeSpan horaIni = Convert.ToDateTime(tmeIni.EditValue).TimeOfDay;
                TimeSpan horaFin = Convert.ToDateTime(tmeFin.EditValue).TimeOfDay;
                if (horaIni > horaFin)
                {
                    FrmDialogo mensaje = new FrmDialogo();
                    mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertHoraIniInvalidMovInv,
                        FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
                resul = true;
            }
            return resul;
        }

        /// <summary>
        /// Función para el filtrado del reporte, Resetea los filtros a su estado inicial, aplica la funcionalidad de limpiar
        /// a todos los filtros
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            LimpiarPromociones();
            CargarValorPorIndice(this.lkeTipoPromocion, 0);
            ResetearFiltroDiasEfectivos();
            ResetearFiltroEstado();
            AsignaFechaYHoraInicial();
            LimpiarArticulos();
            LimpiarArticuloRegalias();
            LimpiarProductos();
            LimpiarDepartamentos();
            InicializarCheckBox();
        }

        /// <summary>
        /// Función que genera el reporte de detalle de promociones
        /// </summary>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// Genera el reporte de detalle de promociones.
        /// </summary>
        private async void GenerarReporte()
        {
            // A click during a running report exits here, and so does a failed date check; in both
            // cases nothing is sent to the database.
            if (emitiendoReporte) { return; }
            if (!ValidarFiltroFecha())
            {
                return;
            }
            string filtrolkeTipoPromocion = "";
            var id = this.lkeTipoPromocion.EditValue;
            if (id != null && (Guid)id != Guid.Empty)
            {
                filtrolkeTipoPromocion = string.Format("'{0}'", id);
            }
            // The checked combo's EditValue is a comma-separated list of checked values. One state
            // checked passes through as is. Both checked splits into two parts and becomes "",
            // meaning every state. Nothing checked gives an empty EditValue, which is also sent as
            // "".
            string filtroEstado = cmbEstado.EditValue.ToString().Split(',').Length >= 2 || cmbEstado.EditValue.ToString().Split(',').Length == 0 ? "" : cmbEstado.EditValue.ToString();
            // Same rule for weekdays: all seven checked becomes "", meaning every day. For
            // example, Monday and Friday give a two-part value that passes through unchanged.
            string filtroDiasEfectivos = cmbDiasEfectivos.EditValue.ToString().Split(',').Length >= 7 || cmbDiasEfectivos.EditValue.ToString().Split(',').Length == 0 ? "" : cmbDiasEfectivos.EditValue.ToString();
            // Each id array is formatted by FormatearIdsParaSP only when it holds ids; an empty
            // array sends "".
            string filtroPromociones = promociones.Length != 0 ? StringUtil.FormatearIdsParaSP(promociones) : "";
            string filtroArticulos = articulos.Length != 0 ? StringUtil.FormatearIdsParaSP(articulos) : "";
            string filtroProductos = productos.Length != 0 ? StringUtil.FormatearIdsParaSP(productos) : "";
            string filtroDepartamentos = departamentos.Length != 0 ? StringUtil.FormatearIdsParaSP(departamentos) : "";
            string filtroArticulosRegalia = articulosRegalia.Length != 0 ? StringUtil.FormatearIdsParaSP(articulosRegalia) : "";
            // Check box values map to three outputs: null gives "", checked gives "1" and
            // unchecked gives "0".
            string cupon = this.chkCupon.EditValue != null ? (this.chkCupon.Checked ? "1" : "0") : "";
            string descuento = this.chkDescuento.EditValue != null ? (this.chkDescuento.Checked ? "1" : "0") : "";

            try
            {
                // The flag is set inside the try block so the catch block can clear it if anything
                // later throws.
                emitiendoReporte = true;
                // Both dates are cut to .Date, so both query strings end in 00:00:00, even though
                // the second format also prints hours.
                DateTime fechaDesde = Convert.ToDateTime(dtpfechaIni.EditValue).Date;
                DateTime fechaHasta = Convert.ToDateTime(dtpFechaFin.EditValue).Date;
                // Times are sent as TimeSpan text in single quotes taken from each editor's Time,
                // for example '08:30:00'.
                string horaInicio = string.Format("'{0}'", tmeIni.Time.TimeOfDay);
                string horaFin = string.Format("'{0}'", tmeFin.Time.TimeOfDay);

                // Task.Run runs the stored procedure and ToList on a worker thread, so the query
                // finishes there. The await resumes on the UI thread for the code below, which
                // touches controls and the report.
                List<sp_rep_DetallePromociones_Result> resultado = await Task.Run(() => {
                            return DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad =1, idPermiso = 1 }, true).sp_rep_DetallePromociones(filtrolkeTipoPromocion, filtroEstado, string.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd 00:00:00")), string.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")), horaInicio, horaFin, filtroDiasEfectivos, filtroPromociones, filtroArticulos, filtroProductos, filtroDepartamentos, descuento, cupon, filtroArticulosRegalia).ToList();
                        });

                // The designer registers this binding source with the report under the name
                // "reporteBindingSource", so the .frx layout reads the rows through that name.
                reporteBindingSource.DataSource = resultado;
                string filtroAplicado = ConseguirFiltroAplicado(repDetallado);
                if (repDetallado) {
                    // Load swaps in the layout for the current mode on the same Report object each
                    // run. CargarEncabezado comes after Load so the header goes into the layout
                    // just loaded.
                    rptDetallePromocion.Load(REPORTE);
                    rptDetallePromocion.CargarEncabezado("Reporte detalle de promociones", filtroAplicado);
                } else {
                    rptDetallePromocion.Load(rptInformeGralPromociones);
                    rptDetallePromocion.CargarEncabezado("Información general de promociones", filtroAplicado);
                }
                // Prepare builds the pages from the bound rows before Show opens the preview.
                rptDetallePromocion.Prepare();
                rptDetallePromocion.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                // On any failure the flag is cleared so printing can be retried; the message is
                // only written to the console.
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
            }
            
        }
        /// <summary>
        /// Devuelve la descripcion del filtro que se aplico al reporte
        /// </summary>
        /// <returns></returns>
        private string ConseguirFiltroAplicado(bool reporteDetallado)
        {
            string filtroEstado = cmbEstado.EditValue.ToString().Trim() == string.Empty || cmbEstado.EditValue.ToString().Split(',').Length == 0 || cmbEstado.EditValue.ToString().Split(',').Length == 2 ? "Todos" : this.cmbEstado.Text;
            // Check boxes are described as "Si", "No", or "No aplica" when null.
            string filtroCupon = this.chkCupon.EditValue != null ? (this.chkCupon.Checked ? "Si" : "No") : "No aplica";
            string filtroDescuento = this.chkDescuento.EditValue != null ? (this.chkDescuento.Checked ? "Si" : "No") : "No aplica";
            // The detailed text adds the article, product, department, discount, coupon and gift
            // filters; the summary text stops at promotions, matching the controls hidden in that
            // mode.
            if (reporteDetallado) {
                    return String.Format(
                       "Tipo de promoción: {0}, Estado: {1}, Fecha inicio: {2}, Fecha fin: {3}, Hora inicio: {4}, Hora fin: {5}, Días efectivos: {6}, Promociones: {7}, Artículo: {8}, Productos: {9}, Departamentos: {10}, Descuento: {11}, Cupón: {12}, Artículos Regalía: {13}.",
                       ConseguirFiltroAplicado(lkeTipoPromocion),
                       filtroEstado,
                       this.dtpfechaIni.Text,
                       this.dtpFechaFin.Text,
                       this.tmeIni.Text,
                        this.tmeFin.Text,
                       cmbDiasEfectivos.Text.Length > 0 ? cmbDiasEfectivos.Text : "Todos",
                       this.edtPromocion.Text.Length > 0 ? this.edtPromocion.Text : "Todos",
                       this.edtArticulo.Text.Length > 0 ? this.edtArticulo.Text : "Todos",
                       this.edtProducto.Text.Length > 0 ? this.edtProducto.Text : "Todos",
                       this.edtDepartamento.Text.Length > 0 ? this.edtDepartamento.Text : "Todos",
                       filtroDescuento,
                       filtroCupon,
                       this.edtRegalias.Text.Length > 0 ? this.edtRegalias.Text : "Todos"
                       
                   );
            } else {
                 return String.Format(
                       "Tipo de promoción: {0}, Estado: {1}, Fecha inicio: {2}, Fecha fin: {3}, Hora inicio: {4}, Hora fin: {5}, Días efectivos: {6}, Promociones: {7}.",
                       ConseguirFiltroAplicado(lkeTipoPromocion),
                       filtroEstado,
                       this.dtpfechaIni.Text,
                       this.dtpFechaFin.Text,
                       this.tmeIni.Text,
                       this.tmeFin.Text,
                       cmbDiasEfectivos.Text.Length > 0 ? cmbDiasEfectivos.Text : "Todos",
                       this.edtPromocion.Text.Length > 0 ? this.edtPromocion.Text : "Todos"
                       
                   );
            }
            
        }
        /// <summary>
        /// Retorna la descripción del item seleccionado
        /// </summary>
        /// <param name="cmb"></param>
        /// <returns></returns>
        private string ConseguirFiltroAplicado(DevExpress.XtraEditors.GridLookUpEdit cmb)
        {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        /// <summary>
        /// Función para busqueda de articulos
        /// </summary>
        private void btnBuscarArticulos_Click(object sender, EventArgs e)
        {
            // Opens the article dialog; the chosen ids reach articulos through the result handler,
            // not through this click.
            buscadorArticulos.Buscar();
        }

        /// <summary>
        /// Función para la busqueda de productos
        /// </summary>
        private void btnBuscarProductos_Click(object sender, EventArgs e)
        {
            buscadorProductos.Buscar();
        }

        /// <summary>
        /// Función para la búsqueda de departamentos
        /// </summary>
        private void btnBuscarDepartamentos_Click(object sender, EventArgs e)
        {
            buscadorDepartamentos.Buscar();
        }

        /// <summary>
        /// Función para la busqueda de artículos en regalías
        /// </summary>
        private void btnBuscarArtRegalias_Click(object sender, EventArgs e)
        {
            // Opens the gift-article dialog, which is a separate instance from the ordinary
            // article search.
            buscadorArticulosRegalia.Buscar();
        }

        /// <summary>
        /// Funcionn que limpia el campo artículos y los filtros del buscador de artículos
        /// </summary>
        private void btnLimpiarArticulos_Click(object sender, EventArgs e)
        {
            // Clearing one selection leaves every other filter unchanged; only the reset button
            // clears all of them.
            LimpiarArticulos();
        }

        /// <summary>
        /// Funcionn que limpia el campo productos y los filtros del buscador de productos
        /// </summary>
        private void btnLimpiarProductos_Click(object sender, EventArgs e)
        {
            LimpiarProductos();
        }

        /// <summary>
        /// Funcionn que limpia el campo departamentos y los filtros del buscador de departamentos
        /// </summary>
        private void btnLimpiarDepart_Click(object sender, EventArgs e)
        {
            LimpiarDepartamentos();
        }

        /// <summary>
        /// Funcionn que limpia el campo regalías y los filtros del buscador de artículos de regalías
        /// </summary>
        private void btnLimpiarRegal_Click(object sender, EventArgs e)
        {
            LimpiarArticuloRegalias();
        }
    }
}
