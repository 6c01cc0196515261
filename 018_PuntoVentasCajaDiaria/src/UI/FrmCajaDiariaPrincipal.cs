/*
 * Shows a cash box's daily movements for a date range, filtered by cash box, movement type,
 * payment type, receipt text and user name. The constructor sets up labels, permissions and lookup
 * lists, selects the cash box of the logged-in user's terminal, and moves the start date back to
 * that box's earliest movement. The EditValueChanged handlers are detached while initial values
 * and data sources are set, then reattached, so setup changes do not reach them. CargaCajaDiaria
 * reads every filter, calls the sp_ObtieneCajaDiaria stored procedure with the box and
 * payment-type filters, and applies the date and text filters in memory. The cash-box list in
 * conCajaIdBindingSource is shared by AsignaCajaTerminalAccede and CargaCajaDiaria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using FastReport.Export.Pdf;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmCajaDiariaPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Cash-box number of the logged-in user's terminal, set in AsignaCajaTerminalAccede and
        /// used by MostrarTodoCajaAsignada to find the earliest movement.
        /// </summary>
        private short _NumeroCaja;
        /// <summary>
        /// Set only when CargaCajaDiaria finds a specific box selected; choosing "all" leaves the
        /// previous value in place.
        /// </summary>
        private Int32 _CajaSeleccionada;
        /// <summary>
        /// Created as the last step of the constructor, so it is null while the constructor's
        /// earlier calls run.
        /// </summary>
        private ControladorGenerico<caj_caja_diaria_historico_encabezado> controladorHE;
        private List<caj_caja_diaria_historico_encabezado> listaHE;
        /// <summary>
        /// Report paths are relative to the process working directory.
        /// </summary>
        private const string REPORTE = ".\\reportes\\caj_ListadoDetallado.frx";
        private const string REPORTEMemoriaDetallada = ".\\reportes\\caj_ListadoDetalladoMemoria.frx";
        private const string REPORTEResumido = ".\\reportes\\caj_ListadoResumido.frx";
        private const string REPORTEResumidoMemoria = ".\\reportes\\caj_ListadoResumidoMemoria.frx";
        private PanelControl panelControl1;
        private SimpleButton btnArqueo;
        private SimpleButton btnImprimir;
        private SimpleButton btnAnular;
        private SimpleButton btnAgregar;
        private CustomDateEdit dtpDesde;
        private CustomDateEdit dtpHasta;
        private SearchControl srhUsuario;
        private LabelControl lblDesde;
        private LabelControl lblHasta;
        private LabelControl lblNcaja;
        private LabelControl lblTipoMov;
        private GridLookUpEdit glkNCaja;
        private GridView glkeViewNcaja;
        private GridLookUpEdit glkTipoMov;
        private GridView glkViewTp;
        private GridControl grdCajaDiaria;
        private SearchControl srhComprobante;
        private BindingSource cajcajadiariaBindingSourceMemoria;
        private GridView gridViewFormaPago;
        private GridColumn colFormaPago;
        private PanelControl panelPrincipal;
        private RepositoryItemTextEdit rpdFecha;
        private GridView gridViewCajaDiaria;
        private GridColumn colFecha;
        private GridColumn colEstado;
        private GridColumn colTipoMov;
        private GridColumn colUsuario;
        private GridColumn colComprobante;
        private GridColumn colImpTotal;
        private GridColumn colSaldo;
        private GridColumn colConcepto;
        private GridColumn colMontoFp;
        private BindingSource concajadiarianumerocajaBindingSource;
        private BindingSource factipocomprobanteBindingSource;
        private GridColumn colCaja;
        private GridColumn colMov;
        private BindingSource conCajaIdBindingSource;
        private SimpleButton btnApertura;
        private RepositoryItemMemoExEdit memoConcepto;
        private Report rpListadoCajDetallado;
        private BindingSource cajcajadiariahistoricoencabezadoBindingSource;
        private BindingSource cajcajadiariahistoricoBindingSource;
        private Report rpListadoCajResumido;
        private Report repImprimirCajaDiaria;
        private BindingSource cajcajadiariaReporteBindingSource;
        private Report repResumidoMemoria;
        private RepositoryItemTextEdit repositoryItemTxtImporte;
        private GridLookUpEdit glkTipoSaldo;
        private GridView gridLookUpEdit1View;
        private LabelControl lblTipoSaldo;
        private BindingSource factipopagoBindingSource;
        private GridColumn clNmbPago;
        private GridColumn colMoneda;
        private GridColumn colTipoCambio;
        private BindingSource cajcajadiariaBindingSource;

        public FrmCajaDiariaPrincipal(Modulo modulo)
            : base(modulo)
        {
            // The order matters: AsignaCajaTerminalAccede needs the list built by
            // CargaDatasources, and MostrarTodoCajaAsignada needs the _NumeroCaja it sets.
            InitializeComponent();
            AsignarTextoControles();
            AsignarPermisosUsuario();
            ActivaDesactivaEventos(0);
            asignaDatosIniciales();
            CargaFechas();
            CargaDatasources();
            AsignaCajaTerminalAccede();
            ActivaDesactivaEventos(1);

            // Runs after the handlers are reattached, so the change to dtpDesde it makes does
            // reach dtpDesde_EditValueChanged.
            MostrarTodoCajaAsignada();
            RevisarApertura();
            MostrarSaldo();
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, true);
            // The base form's refresh delegate is pointed at a method that only rechecks the
            // opening state.
            _refrescarForm = AsignaEventoAlTab;
            controladorHE = new ControladorGenerico<caj_caja_diaria_historico_encabezado>(true, true);
        }

        private void MostrarSaldo()
        {
            // Without permission to see the balance, the balance filter and column are hidden and
            // the cash-box lookup takes the filter's place on screen.
            if (!GestorUsuarios.UsuarioLogeado.VerSaldoCaja())
            {
                glkTipoSaldo.Visible = colSaldo.Visible = false;
                glkNCaja.Location = glkTipoSaldo.Location;
                lblNcaja.Visible = false;
                // The balance label is reused to caption the moved cash-box lookup; the leading
                // spaces shift its text, and lblNcaja already holds its text from
                // AsignarTextoControles.
                lblTipoSaldo.Text = "          " + lblNcaja.Text;
            }
        }

        private void AsignaEventoAlTab()
        {
            RevisarApertura();
        }

        private void AsignarTextoControles()
        {
            // Asignar texto a los controles del Formulario
            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnAnular.Text = StringFormsUtil._genTextoBotonAnular;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnArqueo.Text = StringFormsUtil._genTextoBotonArqueo;
            lblDesde.Text = StringFormsUtil.cajlblDesde;
            lblHasta.Text = StringFormsUtil.cjlblHasta;
            lblNcaja.Text = StringFormsUtil.cjlblNcaja;
            lblTipoMov.Text = StringFormsUtil.cjlblTipoMov;
            lblTipoSaldo.Text = StringFormsUtil.cjlblTipoSaldo;
            srhUsuario.Properties.NullValuePrompt = StringFormsUtil.cjNvpFiltraUser;
            srhComprobante.Properties.NullValuePrompt = StringFormsUtil.cjNvpFiltraComprobante;
            //Asignar texto a los ToolTip del Formulario
            btnAgregar.ToolTip = StringFormsUtil.cjTTMovManual;
            btnAnular.ToolTip = StringFormsUtil.cjTTAnularMov;
            btnImprimir.ToolTip = StringFormsUtil.cjTTImprimirListado;
            btnApertura.ToolTip = StringFormsUtil.cjTTApertura;
            btnArqueo.ToolTip = StringFormsUtil.cjTTArqueo;
            dtpDesde.ToolTip = StringFormsUtil.cjTTFdesde;
            dtpHasta.ToolTip = StringFormsUtil.cjTTFhasta;
            srhUsuario.ToolTip = StringFormsUtil.cjTTFiltroUsr;
            srhComprobante.ToolTip = StringFormsUtil.cjTTFiltraComprobante;
            glkNCaja.ToolTip = StringFormsUtil.cjTTFiltraNcaja;
            glkTipoMov.ToolTip = StringFormsUtil.cjTTTipoMov;
            //Columnas con Tooltip
            colEstado.ToolTip = StringFormsUtil.cjTTcolEstado;
            colFecha.ToolTip = StringFormsUtil.cjTTcolFecha;
            colTipoMov.ToolTip = StringFormsUtil.cjTTcolTipoMov;
            colComprobante.ToolTip = StringFormsUtil.cjTTcolComprobante;
            colUsuario.ToolTip = StringFormsUtil.cjTTcolNombreUsr;
            colImpTotal.ToolTip = StringFormsUtil.cjTTcolImporte;
            colSaldo.ToolTip = StringFormsUtil.cjTTcolSaldo;
            colConcepto.ToolTip = StringFormsUtil.cjTTcolConcepto;
            colFormaPago.ToolTip = StringFormsUtil.cjTTcolFormaPago;
            colMontoFp.ToolTip = StringFormsUtil.cjTTcolImportefp;
            colTipoCambio.ToolTip = StringFormsUtil.cjTTcolTipoCambiofp;
            colMoneda.ToolTip = StringFormsUtil.cjTTcolMonedafp;
            //Titulos de Columnas
            colEstado.Caption = StringFormsUtil.cjTextColEstado;
            colFecha.Caption = StringFormsUtil._genLblFecha;
            colTipoMov.Caption = StringFormsUtil.cjTextColTipoMov;
            colComprobante.Caption = StringFormsUtil._gebLblComprobante;
            colUsuario.Caption = StringFormsUtil.cjTextColUsuario;
            colImpTotal.Caption = StringFormsUtil.cjTextColImporte;
            colConcepto.Caption = StringFormsUtil.cjTextColConcepto;
            colFormaPago.Caption = StringFormsUtil.cjTextColFormaPago;
            colMontoFp.Caption = StringFormsUtil.cjTextColMontoFP;
            colTipoCambio.Caption = StringFormsUtil.cjTextColCambioFP;
            colMoneda.Caption = StringFormsUtil.cjTextColMonedaFP;
        }

        private void ActivaDesactivaEventos(int on)
        {
            // Only 1 attaches; any other value detaches. Calls must alternate, because attaching
            // twice would run each handler twice per change. The three lookups share one handler
            // and both date pickers share another.
            if (on == 1)
            {
                glkTipoMov.EditValueChanged += glkNCaja_EditValueChanged;
                glkNCaja.EditValueChanged += glkNCaja_EditValueChanged;
                dtpDesde.EditValueChanged += dtpDesde_EditValueChanged;
                dtpHasta.EditValueChanged += dtpDesde_EditValueChanged;
                glkTipoSaldo.EditValueChanged += glkNCaja_EditValueChanged;
            }
            else
            {
                glkTipoMov.EditValueChanged -= glkNCaja_EditValueChanged;
                glkNCaja.EditValueChanged -= glkNCaja_EditValueChanged;
                dtpDesde.EditValueChanged -= dtpDesde_EditValueChanged;
                dtpHasta.EditValueChanged -= dtpDesde_EditValueChanged;
                glkTipoSaldo.EditValueChanged -= glkNCaja_EditValueChanged;
            }
        }

        private void asignaDatosIniciales()
        {
            // Guid.Empty is also the value given to the "all" option added in CargaDatasources, so
            // these start out showing that option.
            glkTipoMov.EditValue = Guid.Empty;
            glkNCaja.EditValue = Guid.Empty;
            glkTipoSaldo.EditValue = Guid.Empty;
        }

        private void CargaFechas()
        {
            dtpDesde.EditValue = DateTime.Now;
            dtpHasta.EditValue = DateTime.Now;
        }

        private void TransformaConcaja()
        {
            // Reads every cash-box number row and keeps one lookup entry per distinct number.
            var qb = new ControladorGenerico<con_caja_diaria_numero_caja>(true, true);
            var conCajadiaria = qb.GetFuenteDatos().ToList();
            var list = new List<ConCajaId>();
            foreach (var item in conCajadiaria)
            {
                var newConCaja = new ConCajaId()
                {
                    valor = item.cnc_numero_caja_cte.ToString(),
                    idConCaja = item.cnc_id_idt
                };
                list.Add(newConCaja);
            }
            // The grouping replaces database ids with new Guids, for example rows numbered 1, 1
            // and 3 become two entries "1" and "3" with fresh ids. Those ids are only meaningful
            // against this list.
            list = list.GroupBy(p => new { p.valor }).Select(listt => new ConCajaId
            {
                idConCaja = Guid.NewGuid(),
                valor = listt.Key.valor
            }).ToList();
            //ordeno por valor para que muestre en orden por caja.
            conCajaIdBindingSource.DataSource = list.OrderBy(x => Convert.ToInt32(x.valor)).ToList();
        }

        private void AsignaCajaTerminalAccede()
        {
            _NumeroCaja = (Int16)GestorUsuarios.UsuarioLogeado.NumeroCaja;
            // Requires the user's box number to be present in the list; otherwise FirstOrDefault
            // returns null and the next line dereferences it.
            var cajaTerminal = (conCajaIdBindingSource.DataSource as List<ConCajaId>).Where(x => x.valor == _NumeroCaja.ToString()).FirstOrDefault();
            glkNCaja.EditValue = cajaTerminal.idConCaja;
        }

        private List<fac_tipo_pago> PagosFiltro()
        {
            var qb = new ControladorGenerico<fac_tipo_pago>(true, true);
            // Keeps only payment types whose code is "1", "2", "3" or "7", ordered by name, for
            // the balance-type filter.
            return qb.GetFuenteDatos().Where(x => x.tpg_codigo_cod == "3" || x.tpg_codigo_cod == "1" || x.tpg_codigo_cod == "2" || x.tpg_codigo_cod == "7").OrderBy(x => x.tpg_nombre_nbr).ToList();
        }

        private void CargaDatasources()
        {
            // Must run before the cash-box lookup receives its "all" option and before
            // AsignaCajaTerminalAccede searches the list.
            TransformaConcaja();
            var qb = new ControladorGenerico<con_caja_diaria_numero_caja>(true, true);
            factipopagoBindingSource.DataSource = PagosFiltro();
            // Each "all" option is given Guid.Empty, the value CargaCajaDiaria treats as "no
            // filter".
            GridLookUpUtil.AgregaOpcionNula<fac_tipo_pago>(glkTipoSaldo, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            ValidacionUtil.MejorTamanoColumna(glkTipoSaldo);
            GridLookUpUtil.AgregaOpcionNula<ConCajaId>(glkNCaja, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            ValidacionUtil.MejorTamanoColumna(glkNCaja);
            // Only movement types with tco_estado_boo equal to 1 and a nonzero
            // tco_tipo_operacion_cte are offered.
            factipocomprobanteBindingSource.DataSource = qb.ConexionDB.fac_tipo_comprobante.Where(x => x.tco_estado_boo == 1 && x.tco_tipo_operacion_cte != 0).OrderBy(x => x.tco_nombre_nbr).ToList();
            ValidacionUtil.MejorTamanoColumna(glkTipoMov);
            GridLookUpUtil.AgregaOpcionNula<fac_tipo_comprobante>(glkTipoMov, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            ValidacionUtil.PintarLineas(gridViewCajaDiaria);
            ValidacionUtil.PintarLineas(glkViewTp);
            ValidacionUtil.PintarLineas(gridViewFormaPago);
            ValidacionUtil.PintarLineas(glkeViewNcaja);
        }

        private void MostrarTodoCajaAsignada()
        {
            var qb = new ControladorGenerico<caj_caja_diaria>(true, true);
            // Earliest movement time for the terminal's box. DefaultIfEmpty supplies today's start
            // of day, so Min does not throw when the box has no movements.
            var menorFecha = qb.ConexionDB.caj_caja_diaria.Where(x => x.caj_id_cte == _NumeroCaja).Select(x => x.cad_fecha_hora_tmp).DefaultIfEmpty(DateUtil.HoraMinima(DateTime.Now)).Min();
            dtpDesde.DateTime = menorFecha;
        }

        private void CargaCajaDiaria()
        {
            // The end bound is the midnight after the chosen end day, for example the 5th to the
            // 7th gives the 5th 00:00 up to the 8th 00:00, and the <= comparison also includes
            // that last instant.
            DateTime fechaDesde = DateUtil.HoraMinima(dtpDesde.DateTime);
            DateTime fechaHasta = DateUtil.HoraMinima(dtpHasta.DateTime).AddDays(1);
            string comprobante = srhComprobante.Text;
            string usuario = srhUsuario.Text;
            // A null lookup value is treated as Guid.Empty, meaning no filter.
            var numeroCaja = glkNCaja.EditValue != null ? (Guid)glkNCaja.EditValue : Guid.Empty;
            var tipoMovimiento = glkTipoMov.EditValue != null ? (Guid)glkTipoMov.EditValue : Guid.Empty;
            Guid? tipoSaldo = null;
            // Translates the lookup's Guid back to the box number text; this works only against
            // the list built by TransformaConcaja.
            var itemCajaSeleccionado = (conCajaIdBindingSource.DataSource as List<ConCajaId>).Where(c => c.idConCaja == numeroCaja).FirstOrDefault();
            // -1 is what the stored procedure receives when "all" is chosen or the Guid matches no
            // entry.
            short? cajaFiltro = -1;
            if (itemCajaSeleccionado != null && itemCajaSeleccionado.idConCaja != Guid.Empty)
            {
                cajaFiltro = Convert.ToInt16(itemCajaSeleccionado.valor);
                _CajaSeleccionada = Convert.ToInt32(cajaFiltro);
            }
            // The payment-type filter stays null unless a real entry, not the Guid.Empty "all"
            // option, is selected.
            if (glkTipoSaldo.EditValue != null && ((Guid)glkTipoSaldo.EditValue) != Guid.Empty)
            {
                tipoSaldo = (Guid)glkTipoSaldo.EditValue;
            }
            ControladorGenerico<sp_ObtieneCajaDiaria_Result> qb = new ControladorGenerico<sp_ObtieneCajaDiaria_Result>(true, true);
            // The stored procedure filters only by box and payment type. The date range, receipt
            // text, user name and movement type are applied to its result in memory. The text
            // matches compare upper-cased values, so they ignore case, and an empty search box
            // skips that condition.
            List<sp_ObtieneCajaDiaria_Result> list = qb.ConexionDB.sp_ObtieneCajaDiaria(cajaFiltro, tipoSaldo).Where(x =>
                    x.cad_fecha_hora_tmp <= fechaHasta &&
                    x.cad_fecha_hora_tmp >= fechaDesde
                    && (comprobante != String.Empty ? x.cad_comprobante_cpb.ToUpper().Contains(comprobante.ToUpper()) : true)
                    && (usuario != String.Empty ? x.usr_nombre_nbr.ToUpper().Contains(usuario.ToUpper()) : true)
                    && (tipoMovimiento != Guid.Empty ? x.tco_id_idt == tipoMovimiento : true)
                ).OrderBy(x => x.cad_fecha_hora_tmp).ToList();
            // The filtered rows are bound in ascending time order.
            cajcajadiariaBindingSourceMemoria.DataSource = list;
            // The opening state is rechecked after every reload.
            RevisarApertura();

        }
    }
}
