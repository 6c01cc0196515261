/*
 * Shows the history of daily cash register movements for a date range, lets the user filter it,
 * expand each movement into its payments, and print the result. Every filter editor leads to
 * CargaCajaDiaria. It queries caj_caja_diaria_historico, attaches per-day totals through
 * AsignaTotalDias, and binds the list to the master grid. Expanding a master row calls
 * ObtieneChildList, which picks a payment table by the movement's comprobante type code. Printing
 * reads the bound rows' ids back from a reporting view and sends them to a ticket printer or a
 * FastReport report, depending on configuration. The register list built by TransformaConcaja is
 * shared state: both the terminal preselection and every query look up register numbers in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.CajaDiaria.Properties;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmHistoricoCajas : FormularioUsuarioAutenticado
    {

        #region variables de reportes
        /// <summary>
        /// Relative to the process's current directory, so the report files must sit in a reportes
        /// folder below wherever the application starts. Both layouts are loaded into the same
        /// reporteDetallado component.
        /// </summary>
        private const string REPORTE = @".\reportes\caj_HistoricoDetallado.frx";
        private const string REPORTERESUMEN = @".\reportes\caj_HistoricoResumenCaja.frx";
        #endregion
        #region CONSTRUCTORES
        /// <summary>
        /// The steps run in a fixed order. Filter events are detached first because, until
        /// CargaDatasources runs, conCajaIdBindingSource.DataSource is still the design-time Type,
        /// and the "as List&lt;ConCajaId&gt;" cast in CargaCajaDiaria would give null. Detaching
        /// also stops each initial assignment from running its own query. AsignaCajaTerminalAccede
        /// needs the register list that CargaDatasources builds. Events are reattached before the
        /// single explicit load.
        /// </summary>
        public FrmHistoricoCajas(Modulo modulo) : base(modulo)
        {
            InitializeComponent();
            // Formats the amount editor shared by the total column and the payment amount column.
            MascarasUtil.AplicaMascaraImporte(repositoryItemimporte, false);
            AsignarTextoControles();
            ActivaDesactivaEventos(0);
            asignaDatosIniciales();
            CargaFechas();
            CargaDatasources();
            AsignaCajaTerminalAccede();
            ActivaDesactivaEventos(1);

            CargaCajaDiaria();
        }


        #endregion

        #region METODOS
        /// <summary>
        /// Preselects the register assigned to this machine. The first con_caja_diaria_numero_caja
        /// row whose terminal name equals Environment.MachineName gives a register number, which is
        /// matched by text against the grouped list. Matching goes by valor, not by id, because
        /// TransformaConcaja gives each grouped entry a new Guid. If there is no terminal row or no
        /// matching entry, the "all" value set earlier stays.
        /// </summary>
        private void AsignaCajaTerminalAccede()
        {
            con_caja_diaria_numero_caja ctrl =
                new ControladorGenerico<con_caja_diaria_numero_caja>()
                    .GetFuenteDatos()
                    .Where(x => x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName))
                    .FirstOrDefault();
            if (ctrl == null)
                return;
            var row =
                (conCajaIdBindingSource.DataSource as List<ConCajaId>)
                .Where(x => x.valor == ctrl.cnc_numero_caja_cte.ToString())
                .FirstOrDefault();
            if (row != null)
                glkNCaja.EditValue = row.idConCaja;
        }
        /// <summary>
        /// Replaces the designer's placeholder texts, such as the "gridColumn1" captions, with the
        /// captions, prompts and tooltips from StringFormsUtil.
        /// </summary>
        private void AsignarTextoControles()
        {
            lblDesde.Text = StringFormsUtil.cajlblDesde;
            lblHasta.Text = StringFormsUtil.cjlblHasta;
            lblNCaja.Text = StringFormsUtil.cjlblNcaja;
            lblTipoMov.Text = StringFormsUtil.cjlblTipoMov;
            srhUsuario.Properties.NullValuePrompt = StringFormsUtil.cjNvpFiltraUser;
            srhComprobante.Properties.NullValuePrompt = StringFormsUtil.cjNvpFiltraComprobante;

            colEstado.Caption = StringFormsUtil.cjTextColEstado;
            colFecha.Caption = StringFormsUtil._genLblFecha;
            colTipoMov.Caption = StringFormsUtil.cjTextColTipoMov;
            colComprobante.Caption = StringFormsUtil._gebLblComprobante;
            colUsuario.Caption = StringFormsUtil.cjTextColUsuario;
            colImpTotal.Caption = StringFormsUtil.cjTextColImporte;
            colConcepto.Caption = StringFormsUtil.cjTextColConcepto;
            colFormaPago.Caption = StringFormsUtil.cjTextColFormaPago;
            colMontoFp.Caption = StringFormsUtil.cjTextColMontoFP;

            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonRefrescar;

            btnImprimir.ToolTip = StringFormsUtil.cjTTImprimirListado;
            dtpDesde.ToolTip = StringFormsUtil.cjTTFdesde;
            dtpHasta.ToolTip = StringFormsUtil.cjTTFhasta;
            srhUsuario.ToolTip = StringFormsUtil.cjTTFiltroUsr;
            srhComprobante.ToolTip = StringFormsUtil.cjTTFiltraComprobante;
            btnRefrescar.ToolTip = StringFormsUtil.cjTTLimpiaFormulario;
            glkNCaja.ToolTip = StringFormsUtil.cjTTFiltraNcaja;
            glkTipoMov.ToolTip = StringFormsUtil.cjTTTipoMov;

            colEstado.ToolTip = StringFormsUtil.cjTTcolEstado;
            colFecha.ToolTip = StringFormsUtil.cjTTcolFecha;
            colTipoMov.ToolTip = StringFormsUtil.cjTTcolTipoMov;
            colComprobante.ToolTip = StringFormsUtil.cjTTcolComprobante;
            colUsuario.ToolTip = StringFormsUtil.cjTTcolNombreUsr;
            colImpTotal.ToolTip = StringFormsUtil.cjTTcolImporte;
            colConcepto.ToolTip = StringFormsUtil.cjTTcolConcepto;
            colFormaPago.ToolTip = StringFormsUtil.cjTTcolFormaPago;
            colMontoFp.ToolTip = StringFormsUtil.cjTTcolImportefp;
        }
        /// <summary>
        /// TransformaConcaja must run first so the register lookup has its list before its null
        /// option is added. Movement types are limited to rows with tco_estado_boo 1 and a nonzero
        /// tco_tipo_operacion_cte, sorted by name. Both lookups get their "all" option with
        /// Guid.Empty, the value CargaCajaDiaria reads as no filter.
        /// </summary>
        private void CargaDatasources()
        {
            TransformaConcaja();
            var controlCaja =
                new ControladorGenerico<con_caja_diaria_numero_caja>();
            GridLookUpUtil.AgregaOpcionNula<ConCajaId>(glkNCaja, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            ValidacionUtil.MejorTamanoColumna(glkNCaja);

            factipocomprobanteBindingSource.DataSource =
                                controlCaja.ConexionDB.fac_tipo_comprobante.Where(x => x.tco_estado_boo == 1 && x.tco_tipo_operacion_cte != 0)
                                     .OrderBy(x => x.tco_nombre_nbr)
                                     .ToList();
            ValidacionUtil.MejorTamanoColumna(glkTipoMov);
            GridLookUpUtil.AgregaOpcionNula<fac_tipo_comprobante>(glkTipoMov, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            ValidacionUtil.PintarLineas(gridViewEncabezado);
            ValidacionUtil.PintarLineas(glkViewTp); 
            ValidacionUtil.PintarLineas(gridViewDetalle);
            ValidacionUtil.PintarLineas(glkViewNcaja);
        }
        /// <summary>
        /// Both branches use the same handler the designer attaches, so a 0 call followed by a 1
        /// call leaves exactly one subscription per editor. Two 1 calls in a row would make each
        /// change run the query twice.
        /// </summary>
        private void ActivaDesactivaEventos(int on) //al 0 apagar ese si el 1 encender
        {
            if (on == 1)
            {
                glkTipoMov.EditValueChanged += glkNCaja_EditValueChanged;
                glkNCaja.EditValueChanged += glkNCaja_EditValueChanged;
                dtpDesde.EditValueChanged += glkNCaja_EditValueChanged;
                dtpHasta.EditValueChanged += glkNCaja_EditValueChanged;
            }
            else
            {
                glkTipoMov.EditValueChanged -= glkNCaja_EditValueChanged;
                glkNCaja.EditValueChanged -= glkNCaja_EditValueChanged;
                dtpDesde.EditValueChanged -= glkNCaja_EditValueChanged;
                dtpHasta.EditValueChanged -= glkNCaja_EditValueChanged;
            }
        }
        /// <summary>
        /// Guid.Empty is the value of the "all" options, so the grid starts unfiltered by register
        /// and type. AsignaCajaTerminalAccede may then override the register.
        /// </summary>
        private void asignaDatosIniciales()
        {
            glkTipoMov.EditValue = Guid.Empty;
            glkNCaja.EditValue = Guid.Empty;
        }
        private void CargaFechas()
        {
            dtpDesde.EditValue = DateTime.Now;
            dtpHasta.EditValue = DateTime.Now;
        }
        /// <summary>
        /// Builds the register lookup with one entry per distinct register number, however many
        /// terminal rows share it. Example: rows numbered 2, 1 and 2 give entries "1" and "2". Each
        /// entry gets a fresh Guid on every load, so these ids are valid only within this form and
        /// refer to no database row.
        /// </summary>
        private void TransformaConcaja()
        {
            var qb = new ControladorGenerico<con_caja_diaria_numero_caja>();
            var cajas = qb.GetFuenteDatos().ToList();

            var concajaidList = new List<ConCajaId>();
            foreach (var caja in cajas)
            {
                var cid = new ConCajaId
                {
                    valor = caja.cnc_numero_caja_cte.ToString(),
                    idConCaja = caja.cnc_id_idt
                };
                concajaidList.Add(cid);
            }
            concajaidList =
                concajaidList.GroupBy(p => new { p.valor })
                .Select(listt => new ConCajaId
                {
                    idConCaja = Guid.NewGuid(),
                    valor = listt.Key.valor
                })
                .ToList();
            // Sorting converts valor back to int so that "10" follows "9" instead of coming before
            // "2".
            conCajaIdBindingSource.DataSource = concajaidList.OrderBy(x => Convert.ToInt32(x.valor)).ToList();
        }
        /// <summary>
        /// Returns one movement's payment lines, chosen by its comprobante type code. "11" and "12"
        /// read com_forma_pago_compra by the movement's comprobante identifier. "1" resolves the
        /// invoice by comprobante number and reads fac_forma_pago by its id, and "6" does the same
        /// through fac_abono_apartado. Any other code gives an empty list. It needs
        /// caja.fac_tipo_comprobante loaded, and it queries the database on each call: once per
        /// expanded row and once per movement in AsignaTotalDias.
        /// </summary>
        private List<FormaPago> ObtieneChildList(caj_caja_diaria_historico caja)
        {
            ControladorGenerico<fac_forma_pago> qb = new ControladorGenerico<fac_forma_pago>();
            List<FormaPago> fp = new List<FormaPago>();
            if (caja.fac_tipo_comprobante.tco_codigo_cod == "11" || caja.fac_tipo_comprobante.tco_codigo_cod == "12")
            {
                // The Includes load the payment type and comprobante type with each payment, so
                // tipo and accion can be read after ToList.
                foreach (var p in qb.ConexionDB.com_forma_pago_compra
                                        .Include(fpg => fpg.fac_tipo_pago)
                                        .Include(fpg => fpg.fac_tipo_comprobante)
                                        .Where(x => x.fpc_comprobante_cpb == caja.cdh_comprobante_identificador_cpb).ToList())
                {
                    FormaPago f = new FormaPago { nombreFP = p.fac_tipo_pago.tpg_nombre_nbr, montoFP = p.fpc_importe_imp, tipo = p.fac_tipo_pago.tpg_codigo_cod, accion = p.fac_tipo_comprobante.tco_tipo_operacion_cte };
                    fp.Add(f);
                }
            }
            else if (caja.fac_tipo_comprobante.tco_codigo_cod == "1")
            {
                // FirstOrDefault gives Guid.Empty when no invoice has this comprobante number, and
                // the payment query then runs with that value.
                Guid facid = qb.ConexionDB.fac_factura.Where(x => x.fac_comprobante_cpb == caja.cdh_comprobante_cpb).Select(x => x.fac_id_idt).FirstOrDefault();
                foreach (var p in qb.ConexionDB.fac_forma_pago
                    .Include(f => f.fac_tipo_pago)
                    .Include(f => f.fac_tipo_comprobante)
                    .Where(x => x.fpg_comprobante_idt == facid).ToList())
                {
                    FormaPago f = new FormaPago { nombreFP = p.fac_tipo_pago.tpg_nombre_nbr, montoFP = p.fpg_importe_imp, tipo = p.fac_tipo_pago.tpg_codigo_cod, accion = p.fac_tipo_comprobante.tco_tipo_operacion_cte };
                    fp.Add(f);
                }
            }
            else if (caja.fac_tipo_comprobante.tco_codigo_cod == "6" )//cobro
            {
                Guid facid = qb.ConexionDB.fac_abono_apartado.Where(x => x.aba_comprobante_cpb == caja.cdh_comprobante_cpb).Select(x => x.aba_id_idt).FirstOrDefault();
                foreach (var p in qb.ConexionDB.fac_forma_pago
                    .Include(f => f.fac_tipo_pago)
                    .Include(f => f.fac_tipo_comprobante)
                    .Include(f => f.par_moneda).Where(x => x.fpg_comprobante_idt == facid).ToList())
                {
                    // This branch fills moneda as well as tipo, so its rows match the tipo
                    // filters used for the daily totals.
                    FormaPago f = new FormaPago { nombreFP = p.fac_tipo_pago.tpg_nombre_nbr, montoFP = p.fpg_importe_imp, moneda = p.par_moneda.mon_nombre_nbr, tipo = p.fac_tipo_pago.tpg_codigo_cod, accion = p.fac_tipo_comprobante.tco_tipo_operacion_cte };
                    fp.Add(f);
                }
            }
            return fp;
        }
        /// <summary>
        /// Reads every filter, queries the movements and binds them to the master grid. Empty
        /// search text and the Guid.Empty or -1 markers turn their condition into true, so that
        /// filter is skipped. Text filters compare in upper case with Contains, so "ab" matches
        /// "XAB12".
        /// </summary>
        private void CargaCajaDiaria()
        {
            // Both bounds go through DateUtil.HoraMinima, the same day key AsignaTotalDias groups
            // by. The upper bound is then moved one day later and compared with <=, so movements
            // late on the Hasta day are still included.
            DateTime fechaDesde = DateUtil.HoraMinima(this.dtpDesde.DateTime);
            DateTime fechaHasta = DateUtil.HoraMinima(this.dtpHasta.DateTime).AddDays(1);
            string comprobante = srhComprobante.Text;
            string usuario = srhUsuario.Text;
            // The casts work because both lookups use Guid value members. After btnRefrescar sets
            // the lookups to null, these fall back to Guid.Empty.
            Guid numeroCaja = glkNCaja.EditValue != null ? (Guid)glkNCaja.EditValue : Guid.Empty;
            Guid tipoMovimiento = glkTipoMov.EditValue != null ? (Guid)glkTipoMov.EditValue : Guid.Empty;

            var itemCajaSeleccionado = (conCajaIdBindingSource.DataSource as List<ConCajaId>)
                .Where(x => x.idConCaja == numeroCaja)
                .FirstOrDefault();

            // -1 means no register filter. The "all" option carries Guid.Empty, and an unmatched
            // Guid also leaves itemCajaSeleccionado null, so both end up unfiltered.
            int ncaja = -1;
            if (itemCajaSeleccionado != null && itemCajaSeleccionado.idConCaja != Guid.Empty)
            {
                ncaja = Convert.ToInt32(itemCajaSeleccionado.valor);
            }
            // The includes serve later readers: seg_usuario and fac_tipo_comprobante for the grid
            // columns, ObtieneChildList and the day totals, and
            // caj_caja_diaria_historico_encabezado for AsignaTotalDias, which reads its fields on
            // every row.
            var qb = new ControladorGenerico<caj_caja_diaria_historico>();
            List<caj_caja_diaria_historico> caja = qb.GetFuenteDatos()
                .Include(a => a.seg_usuario)
                .Include(a => a.fac_tipo_comprobante)
                .Include(a => a.fac_tipo_pago)
                .Include(a => a.caj_caja_diaria_historico_encabezado)
                .Where(x => x.cdh_fecha_hora_tmp <= fechaHasta &&
                                            x.cdh_fecha_hora_tmp >= fechaDesde &&
                                            (comprobante != string.Empty ? x.cdh_comprobante_cpb.ToUpper().Contains(comprobante.ToUpper()) : true) &&
                                            (usuario != string.Empty ? x.seg_usuario.usr_nombre_nbr.ToUpper().Contains(usuario.ToUpper()) : true) &&
                                            (ncaja != -1 ? x.caj_id_cte == ncaja : true) &&
                                            (tipoMovimiento != Guid.Empty ? x.tco_id_idt == tipoMovimiento : true))
                .OrderBy(x => x.cdh_fecha_hora_tmp)
                .ToList();
            // Totals are attached before binding, so the grid sees them on the same entity
            // instances.
            AsignaTotalDias(caja);
            cajcajadiariahistoricoBindingSource.DataSource = caja;
        }
        /// <summary>
        /// Adds computed values to the loaded entities. It sorts a new list by comprobante text, so
        /// the caller's time-ordered list keeps its order, but the objects are shared and their
        /// changes show in the grid. Every row gets TotalEfectivo (card plus cheque plus cash of
        /// its header), fechaMinimaMovimiento, and IdentificadorMemoria, its position in
        /// comprobante order.
        /// </summary>
        public void AsignaTotalDias(List<caj_caja_diaria_historico> ctrl) //el local controla los totales por dia en la conslta de caja diaria
        {
            List<DateTime> listadias = new List<DateTime>();//en lista se guardan los dias
            int id = 0;
            ctrl = ctrl.OrderBy(x => x.cdh_comprobante_cpb).ToList();
            foreach (var item in ctrl)
                {
                    item.caj_caja_diaria_historico_encabezado.TotalEfectivo = item.caj_caja_diaria_historico_encabezado.che_total_tarjeta_imp + item.caj_caja_diaria_historico_encabezado.che_total_cheque_imp + item.caj_caja_diaria_historico_encabezado.che_total_efectivo_imp;
                    // Days are collected by their HoraMinima value, so several movements on one
                    // day add a single entry.
                    if (!listadias.Contains(DateUtil.HoraMinima(item.cdh_fecha_hora_tmp)))
                    {
                        listadias.Add(DateUtil.HoraMinima(item.cdh_fecha_hora_tmp));
                    }//en este se agregan los dias a la lista
                    item.caj_caja_diaria_historico_encabezado.fechaMinimaMovimiento = DateUtil.HoraMinima(item.caj_caja_diaria_historico_encabezado.che_fecha_hora_tmp);
                    item.IdentificadorMemoria = id;
                    id++;
                }
                foreach (var fech in listadias) //este se encarga de iterar entre las fechas
                {
                // Each day's totals go only on the row with the highest IdentificadorMemoria,
                // which is the last by comprobante text, not by time. Example: "A-10" and "A-9" on
                // the same day sort as "A-10", "A-9", so "A-9" receives the totals.
                var ultimoenorden= ctrl.Where(x=>DateUtil.HoraMinima(x.cdh_fecha_hora_tmp)==fech).OrderBy(x=>x.IdentificadorMemoria).LastOrDefault();
                DetalleDia encabezado = new DetalleDia{
                    ddTotal=0,
                    ddTotalCheque=0,
                    ddTotalEfectivo=0,
                    ddTotalTarjeta=0,
                };
                DateTime maxdat = DateUtil.HoraMaxima(fech);
                List<caj_caja_diaria_historico> dataxdia = ctrl.Where(x => x.cdh_fecha_hora_tmp >= fech && x.cdh_fecha_hora_tmp <= maxdat).ToList();//en este se obtienen los datos de ese dia 
                // Payment tipo "1", "3" and "2" feed cash, cheque and card, counting only lines
                // whose accion is 1. Example: a code "1" movement with a tipo "1" line of 100 and
                // a tipo "2" line of 50, both with accion 1, adds 100 to cash and 50 to card.
                foreach (var item in dataxdia)
                {
                    List<FormaPago> fpagos = ObtieneChildList(item);//en este se obtienen las formas de pago
                    encabezado.ddTotalEfectivo +=
                        fpagos.Where(x => x.tipo == "1" && x.accion == 1).Select(x => x.montoFP).DefaultIfEmpty(0).Sum();
                    encabezado.ddTotalCheque +=
                        fpagos.Where(x => x.tipo == "3" && x.accion == 1).Select(x => x.montoFP).DefaultIfEmpty(0).Sum();
                    encabezado.ddTotalTarjeta +=
                        fpagos.Where(x => x.tipo == "2" && x.accion == 1).Select(x => x.montoFP).DefaultIfEmpty(0).Sum();
                }
                // Movements of type codes "16", "15" and "19" add their own importe to cash,
                // because ObtieneChildList returns no payment lines for those codes. Continuing
                // the example, a "15" movement of 20 makes cash 120 and ddTotal 170.
                var totalcobros = dataxdia.Where(x => x.fac_tipo_comprobante.tco_codigo_cod.Equals("16") || x.fac_tipo_comprobante.tco_codigo_cod.Equals("15") || x.fac_tipo_comprobante.tco_codigo_cod.Equals("19")).Select(x => x.cdh_importe_imp).DefaultIfEmpty(0).Sum();
                encabezado.ddTotalEfectivo += totalcobros;
                encabezado.ddTotal = encabezado.ddTotalCheque + encabezado.ddTotalEfectivo + encabezado.ddTotalTarjeta;
                ultimoenorden.TotalesDia = new List<DetalleDia>();
                ultimoenorden.TotalesDia.Add(encabezado);
                }

        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// The grid calls this for each master row. A single relation is reported, and it is named
        /// "lvlFP" by the next handler.
        /// </summary>
        private void gridViewEncabezado_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }
        private void gridViewEncabezado_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // This name matches the designer's level node, which makes gridViewDetalle the
            // template for every detail.
            e.RelationName = "lvlFP";
        }
        /// <summary>
        /// Reads the row of e.RowHandle, so the detail shows the expanded movement's payments.
        /// </summary>
        private void gridViewEncabezado_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            caj_caja_diaria_historico caja = gridViewEncabezado.GetRow(e.RowHandle) as caj_caja_diaria_historico;

            if (caja != null)
                e.ChildList = ObtieneChildList(caja);
        }
        //metodos que consulta los datos de acuerdo de lso filtros puestos 

        private void glkNCaja_EditValueChanged(object sender, EventArgs e)
        {
            // Handles changes to both lookups and both date editors; each change runs a full query
            // again.
            CargaCajaDiaria();
        }
        /// <summary>
        /// Shared by both search boxes: their text filters only when Enter (character 13) is
        /// pressed, not on each keystroke.
        /// </summary>
        private void srhUsuario_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar==Convert.ToChar(13))
            {
                CargaCajaDiaria();
            }
        }

        #endregion

        #region Dibujar icono de estado movimiento
        /// <summary>
        /// Replaces the default drawing of the status column. A value of "0" gets the processed
        /// icon and any other value the annulled one; the focused row gets "Sel" variants on a
        /// #AFC8E1 background. An expand marker is drawn 15 pixels left of the cell and switches to
        /// the desolegado image while the row is expanded. Setting Handled stops the default text
        /// from being drawn.
        /// </summary>
        private void gridViewEncabezado_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colEstado)
            {
                Size s = new Size(16, 16);
                Point p = new Point(e.Bounds.X + 18, e.Bounds.Y);
                GridView gv = sender as GridView;
                Bitmap img = new Bitmap(16, 16);
                if (e.CellValue.ToString() == "0")
                {
                    img = Resources.PedidoPros;
                }
                else
                {
                    img = Resources.PedidoAnul;
                }

                Point pUnplegado = new Point(e.Bounds.X - 15, e.Bounds.Y);
                Bitmap plegado = new Bitmap(12, 12);
                if (e.RowHandle == gv.FocusedRowHandle)
                {
                    var bgr = new SolidBrush(ColorTranslator.FromHtml("#AFC8E1"));
                    e.Graphics.FillRectangle(bgr, e.Bounds);
                    plegado = Resources.plegado;
                    if (e.CellValue.ToString() == "0")
                    {
                        img = Resources.PedidoProsSel;
                    }
                    else
                    {
                        img = Resources.PedidoAnulSel;
                    }
                }
                else
                {
                    plegado = Resources.plegado;
                }
                if (gv.GetMasterRowExpanded(e.RowHandle))
                {
                    plegado = Resources.desolegado;
                }
                e.Graphics.DrawImage(plegado, new Rectangle(pUnplegado, s));
                e.Graphics.DrawImage(img, new Rectangle(p, s));
                e.Handled = true;
            }
        }
        #endregion

        #region redimensionalabel en resize
        private void FrmHistoricoCajas_Resize(object sender, EventArgs e)
        {
            // Recenters the panel holding the filters and the grid whenever the form size changes.
            Alineado.CentrarPanel(panelPrincipal);
        }
        #endregion

        #region reportes
        /// <summary>
        /// viewHistoricoBindingSource is bound first because the designer registers it with the
        /// report under that name. The title covers the Desde day through the Hasta day: fechaFinal
        /// becomes one millisecond before the day after Hasta, so the Hasta day itself is printed.
        /// Decimal places for amounts and quantities are passed as report parameters.
        /// </summary>
        private void ImprimirReporteDetallado(List<view_historico_cierre_caja> datos)
        {
            viewHistoricoBindingSource.DataSource = datos;
            DateTime fechaInicial;
            DateTime fechaFinal;
            fechaInicial = Convert.ToDateTime(this.dtpDesde.EditValue);
            fechaInicial = DateUtil.HoraMinima(fechaInicial.Date);
            fechaFinal = Convert.ToDateTime(this.dtpHasta.EditValue);
            fechaFinal = fechaFinal.Date;
            fechaFinal = fechaFinal.AddDays(1);
            fechaFinal = fechaFinal.AddMilliseconds(-1);
            reporteDetallado.Load(REPORTE);
            reporteDetallado.CargarEncabezado($"Histórico de cierre detallado del {fechaInicial.ToString("dd/MM/yyyy")} al {fechaFinal.ToString("dd/MM/yyyy")}");
            reporteDetallado.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
            reporteDetallado.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
            try
            {
                reporteDetallado.Show();
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Loads the summary layout into the same report component, with an empty header and the
        /// raw Hasta value as FechaFinal. Exceptions from Show are caught and ignored here.
        /// </summary>
        private void ImprimirReporteResumido(List<view_historico_cierre_caja> datos)
        {
            viewHistoricoBindingSource.DataSource = datos;
            reporteDetallado.Load(REPORTERESUMEN);
            reporteDetallado.CargarEncabezado("");
            DateTime fechaFinal;
            fechaFinal = this.dtpHasta.DateTime;
            reporteDetallado.SetParameterValue("FechaFinal", fechaFinal);
            reporteDetallado.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
            reporteDetallado.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
            try
            {
                reporteDetallado.Show();
            }
            catch
            {
            }

        }
        #endregion

        #region Impresion
        /// <summary>
        /// Prints what is currently bound. The ids of the rows from the last CargaCajaDiaria are
        /// matched in view_historico_cierre_caja, which LINQ to Entities turns into an IN list,
        /// then ordered by closing time and movement time. ImprimeCierre chooses ticket printing
        /// over FastReport, and ImprimeFormaResumida picks the summary or detailed form in either
        /// path.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The cast expects a List<caj_caja_diaria_historico>, which CargaCajaDiaria binds and
            // the constructor loads at least once.
            var historicos = (cajcajadiariahistoricoBindingSource.DataSource as List<caj_caja_diaria_historico>).Select(h => h.cdh_id_idt).ToArray();
            var datos = PuntoVentas.Common.Core.DataBaseProvider.GetNewDBInstance()
                .view_historico_cierre_caja
                .Where(v => historicos.Contains(v.cdh_id_idt))
                .OrderBy(h => h.che_fecha_hora_tmp)
                .ThenBy(h => h.cdh_fecha_hora_tmp)
                .ToList();
            if (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.ImprimeCierre)
            {
                if (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.ImprimeFormaResumida)
                {
                    var ticket = new Impresion.Modelos.TicketHistoricoResumido(datos,dtpDesde.DateTime,dtpHasta.DateTime);
                    ticket.Imprimir();
                }
                else
                {
                    var ticket = new Impresion.Modelos.TicketHistoricoDetallado(datos,dtpDesde.DateTime,dtpHasta.DateTime);
                    ticket.Imprimir();
                }
            }
            else
            {
                if (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.ImprimeFormaResumida)
                {
                    ImprimirReporteResumido(datos);
                }
                else
                {
                    ImprimirReporteDetallado(datos);
                }
            }
           
          
        }
        /// <summary>
        /// Reporting every row as non-empty shows the expand button on all movements without
        /// querying their payments first. A row with no payments expands to an empty detail.
        /// </summary>
        private void gridViewEncabezado_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = false;
        }
        #endregion
        #region refrescar
        /// <summary>
        /// Events are detached while the filters reset, so the four editor changes don't each run a
        /// query. The lookups are set to null, which CargaCajaDiaria reads as Guid.Empty, and a
        /// single load follows. Clearing the search boxes does not reload on its own, since they
        /// only react to Enter.
        /// </summary>
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            ActivaDesactivaEventos(0);
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            srhComprobante.Text = string.Empty;
            srhUsuario.Text = string.Empty;
            this.glkNCaja.EditValue = null;
            this.glkTipoMov.EditValue = null;
            ActivaDesactivaEventos(1);
            CargaCajaDiaria();
        }
        #endregion
    }
}
