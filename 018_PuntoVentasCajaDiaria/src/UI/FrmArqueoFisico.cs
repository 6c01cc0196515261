/*
 * Runs the physical cash count for the logged user's register: the cashier enters a count for each
 * denomination plus card and check totals per currency, and the form compares them with totals
 * built from the register's recorded payments. The constructors load denominations and currencies
 * from sp_Arqueo_Fisico into six parallel lists, an entered list and an expected list for each of
 * cash, card and check, all filled in the same order so they pair by index. Editing a count
 * recomputes the cash totals. The process button collects mismatches into ListaRevisa, then
 * RevisaTotales confirms them and, in closing mode, stores the count and builds the closing
 * history before a ticket or FastReport report is produced.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using FastReport;
using MoreLinq;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmArqueoFisico : DevExpress.XtraEditors.XtraForm
    {
        #region Constructores
        /// <summary>
        /// Default construction runs the count without a closing, because _ArqueoCierre keeps its
        /// default of false.
        /// </summary>
        public FrmArqueoFisico()
        {
            InitializeComponent();
            // Must run first, because every load below filters by _NumeroCaja.
            AsignaCaja();
            // Needs the repository editors that InitializeComponent created.
            AsignarMascaras();
            // Keeps every row of the procedure, one per denomination, while CargaArqueoMoneda
            // keeps one per currency.
            CargaListaArqueo();
            // Fills the six currency lists that AsignaTotalesGrid binds and
            // obtenerTotalesDenominacion fills with expected totals.
            CargaArqueoMoneda();
            AsignaTotalesGrid();
            // Expected totals are computed only here, at construction, so payments recorded after
            // the form opens are not part of the comparison.
            obtenerTotalesDenominacion();
        }

        /// <summary>
        /// Passing true makes the process button also store the count and create the register
        /// closing; the load sequence is the same as in the default constructor.
        /// </summary>
        public FrmArqueoFisico(bool ArqueoCierre)
        {
            InitializeComponent();
            _ArqueoCierre = ArqueoCierre;
            AsignaCaja();
            AsignarMascaras();
            CargaListaArqueo();
            CargaArqueoMoneda();
            AsignaTotalesGrid();
            obtenerTotalesDenominacion();
        }
        #endregion Constructores

        #region Variables globales
        /// <summary>
        /// Register number that scopes every query, the stored count and the closing.
        /// </summary>
        private short _NumeroCaja;
        /// <summary>
        /// Net surplus and shortage in the principal currency, set by AlmacenaArqueo and handed to
        /// CierreCaja.
        /// </summary>
        private decimal sobrante;
        private decimal faltante;
        /// <summary>
        /// Filled by CreaHistorico and passed to the closing ticket.
        /// </summary>
        private decimal importeVentasEfectivo;
        /// <summary>
        /// Chooses between the closing path and the count-only path in btnArqueo_Click.
        /// </summary>
        private bool _ArqueoCierre;
        /// <summary>
        /// Both report paths are relative to the process's current working directory.
        /// </summary>
        private const string REPORTESINDB = @".\reportes\caj_ArqueoFisico.frx";
        private const string REPORTE = @".\reportes\caj_CierreArqueo.frx";

        /// <summary>
        /// One entry per denomination; the detail grid edits these same objects, and
        /// CalculaTProcesados writes each Total from Valor times Cantidad.
        /// </summary>
        List<ArqueoFisico> ListaArqueos = new List<ArqueoFisico>();
        /// <summary>
        /// Entered totals per currency bound to the three bottom grids; cash totals are read-only
        /// and computed, while the card and check Total columns are editable so the cashier types
        /// them.
        /// </summary>
        List<TotalesMoneda> ListaMoneda = new List<TotalesMoneda>();
        List<TotalesMoneda> ListaTarjeta = new List<TotalesMoneda>();
        List<TotalesMoneda> ListaCheque = new List<TotalesMoneda>();
        /// <summary>
        /// Expected totals per currency, filled by obtenerTotalesDenominacion and paired by index
        /// with the entered lists.
        /// </summary>
        List<TotalesMoneda> ListaMonedaTotal = new List<TotalesMoneda>();
        List<TotalesMoneda> ListaTarjetaTotal = new List<TotalesMoneda>();
        List<TotalesMoneda> ListaChequeTotal = new List<TotalesMoneda>();
        /// <summary>
        /// One entry per currency and category whose entered total differs from the expected one,
        /// rebuilt by ComparaTotalesArqueo.
        /// </summary>
        List<RevisionTotales> ListaRevisa = new List<RevisionTotales>();
        /// <summary>
        /// Replaced by the header that CreaHistorico returns; the closing report and ticket read
        /// their sales figures from it.
        /// </summary>
        public caj_caja_diaria_historico_encabezado CierreEncabezado = new caj_caja_diaria_historico_encabezado();
        List<string> ListaComprobantesCaja = new List<string>();
        #endregion Variables globales

        #region Personalizados
        /// <summary>
        /// Cash counts get a decimal quantity mask; every total column gets an amount mask.
        /// </summary>
        private void AsignarMascaras()
        {
            MascarasUtil.AplicaMascaraCantidadesDecimales(rpdCantidadLista);
            MascarasUtil.AplicaMascaraImporte(rpdCantidadTMoneda, false);
            MascarasUtil.AplicaMascaraImporte(rpdTotalCheque, false);
            MascarasUtil.AplicaMascaraImporte(rpdTotalTarjeta, false);
            MascarasUtil.AplicaMascaraImporte(rpdTotal, false);
        }

        private void AsignaCaja()
        {
            ControladorGenerico<con_caja_diaria_numero_caja> CtrlCaja = new ControladorGenerico<con_caja_diaria_numero_caja>(true, true);
            // Takes the register row whose number matches the logged user's register, so
            // _NumeroCaja ends up equal to that user's NumeroCaja.
            _NumeroCaja = CtrlCaja.GetFuenteDatos().Where(x => x.cnc_numero_caja_cte == GestorUsuarios.UsuarioLogeado.NumeroCaja).FirstOrDefault().cnc_numero_caja_cte;
        }

        private void CargaListaArqueo()
        {
            ControladorGenerico<sp_Arqueo_Fisico_Result> ctrlSp = new ControladorGenerico<sp_Arqueo_Fisico_Result>(true, true);
            // The procedure returns one row per denomination, with idMonedaPadre naming the
            // currency and idMonedaProviene naming the denomination.
            foreach (var data in ctrlSp.ConexionDB.sp_Arqueo_Fisico(_NumeroCaja).ToList())
            {
                ArqueoFisico CargaValores = new ArqueoFisico()
                {
                    Cantidad = 0,
                    NombreDenominacion = data.nombre,
                    NombrePadre = data.NombrePadre,
                    Total = decimal.Zero,
                    Valor = Convert.ToDecimal(data.valor)
                };
                ArqueoFisico temparqueo;
                CargaValores.IdDenominacion = data.idMonedaProviene.Value;
                // A row without a parent currency is grouped under Guid.Empty;
                // ObtieneDenominaciones and the currency lists use the same substitution so the
                // keys still match.
                CargaValores.Padre = data.idMonedaPadre.HasValue ? data.idMonedaPadre.Value : Guid.Empty;
                CargaValores.simbolo = data.simbolo;
                temparqueo = CargaValores;
                ListaArqueos.Add(temparqueo);
            }
        }

        /// <summary>
        /// Returns the denominations of one currency, cheapest first; the parameter is compared
        /// with Padre, so callers pass the parent currency id.
        /// </summary>
        private List<ArqueoFisico> ObtieneDenominaciones(Guid idMonedaProviene)
        {
            return ListaArqueos.Where(p => p.Padre == idMonedaProviene).OrderBy(x => x.Valor).ToList();
        }

        /// <summary>
        /// The grids hold the list objects themselves, so later changes to item Total values show
        /// after a refresh.
        /// </summary>
        private void AsignaTotalesGrid()
        {
            grdTotalesCheque.DataSource = ListaCheque;
            grdTotalesMoneda.DataSource = ListaMoneda;
            grdTotalesTarjeta.DataSource = ListaTarjeta;
        }

        private void CargaArqueoMoneda()
        {
            ControladorGenerico<sp_Arqueo_Fisico_Result> ctrlArqueo = new ControladorGenerico<sp_Arqueo_Fisico_Result>(true, true);
            // DistinctBy keeps the first row for each idMonedaPadre, giving one row per currency,
            // including one for rows with no parent.
            List<sp_Arqueo_Fisico_Result> ListaAux = ctrlArqueo.ConexionDB.sp_Arqueo_Fisico(_NumeroCaja).DistinctBy(x => x.idMonedaPadre).ToList();

            // Each currency gets six separate objects, an entered and an expected total for cash,
            // card and check. All are appended in the same iteration, so index i refers to the
            // same currency in every list.
            foreach (var item in ListaAux)
            {
                TotalesMoneda TotalMon = new TotalesMoneda()
                {
                    IdMoneda = item.idMonedaProviene.Value,
                    NombreMoneda = item.NombrePadre,
                    Total = decimal.Zero,
                    IdMonedaPadre = item.idMonedaPadre.HasValue ? item.idMonedaPadre.Value : Guid.Empty,
                    simbolo = item.simbolo
                },
                TotMonTotal = new TotalesMoneda()
                {
                    IdMoneda = item.idMonedaProviene.Value,
                    NombreMoneda = item.NombrePadre,
                    Total = decimal.Zero,
                    IdMonedaPadre = item.idMonedaPadre.HasValue ? item.idMonedaPadre.Value : Guid.Empty,
                    simbolo = item.simbolo
                },
                TotMonTar = new TotalesMoneda()
                {
                    IdMoneda = item.idMonedaProviene.Value,
                    NombreMoneda = item.NombrePadre,
                    Total = decimal.Zero,
                    IdMonedaPadre = item.idMonedaPadre.HasValue ? item.idMonedaPadre.Value : Guid.Empty,
                    simbolo = item.simbolo
                },
                TotMonTarTotal = new TotalesMoneda()
                {
                    IdMoneda = item.idMonedaProviene.Value,
                    NombreMoneda = item.NombrePadre,
                    Total = decimal.Zero,
                    IdMonedaPadre = item.idMonedaPadre.HasValue ? item.idMonedaPadre.Value : Guid.Empty,
                    simbolo = item.simbolo
                },
                TotMonChe = new TotalesMoneda()
                {
                    IdMoneda = item.idMonedaProviene.Value,
                    NombreMoneda = item.NombrePadre,
                    Total = decimal.Zero,
                    IdMonedaPadre = item.idMonedaPadre.HasValue ? item.idMonedaPadre.Value : Guid.Empty,
                    simbolo = item.simbolo
                },
                TotMonCheTotal = new TotalesMoneda()
                {
                    IdMoneda = item.idMonedaProviene.Value,
                    NombreMoneda = item.NombrePadre,
                    Total = decimal.Zero,
                    IdMonedaPadre = item.idMonedaPadre.HasValue ? item.idMonedaPadre.Value : Guid.Empty,
                    simbolo = item.simbolo
                };

                ListaMonedaTotal.Add(TotMonTotal);
                ListaMoneda.Add(TotalMon);
                ListaTarjetaTotal.Add(TotMonTarTotal);
                ListaTarjeta.Add(TotMonTar);
                ListaChequeTotal.Add(TotMonCheTotal);
                ListaCheque.Add(TotMonChe);
            }
            // The master grid shows one row per currency, ordered by the valor of the
            // representative row kept for that currency.
            spArqueoFisicoResultBindingSource.DataSource = ListaAux.OrderBy(x => x.valor).ToList();
        }

        private void obtenerTotalesDenominacion()
        {
            ControladorGenerico<caj_caja_diaria> Ctrl = new ControladorGenerico<caj_caja_diaria>(true, true);
            List<string> ListaComprobantesCajaDiaria = Ctrl.ConexionDB.caj_caja_diaria.Where(x => x.caj_id_cte.Equals(_NumeroCaja) && x.caj_anulado_boo == 0).Select(x => x.cad_comprobante_cpb).ToList();
            List<Guid> ListaFacturasCajaDiaria = Ctrl.ConexionDB.fac_factura.Where(x => ListaComprobantesCajaDiaria.Contains(x.fac_comprobante_cpb)).Select(x => x.fac_id_idt).ToList();
            var VerDatosFormasPago = Ctrl.ConexionDB.fac_forma_pago.Include("fac_tipo_pago").Where(x => ListaFacturasCajaDiaria.Contains(x.fpg_comprobante_idt)).ToList();
            // The expected totals below are computed from these per-register payment rows alone.
            var RegistrosCajaDiaria = Ctrl.ConexionDB.sp_formas_pago_caja_diaria(_NumeroCaja).ToList();
            Guid idMonedaPrincipal = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            // The payment-type rows with codes "1", "2" and "3" are held as the cash, card and
            // check filters used below.
            var tpgEfectivo = Ctrl.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "1").FirstOrDefault();
            var tpgTarjeta = Ctrl.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "2").FirstOrDefault();
            var tpgCheque = Ctrl.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "3").FirstOrDefault();
            decimal? IngresosEfectivo;
            decimal? RemesasEfectivo;
            // Cash expected total = operation-type 1 cash rows in that currency minus
            // operation-type 2 cash rows. For example, 500 in and 120 out gives 380.
            foreach (var item in ListaMonedaTotal)
            {
                // Rows whose operation code is "15" or "16" count only when the currency is the
                // principal one; all other type-1 cash rows in the currency count.
                // DefaultIfEmpty(0) makes an empty match sum to zero.
                IngresosEfectivo = RegistrosCajaDiaria.Where(x => x.tco_tipo_operacion_cte == 1 && (x.tco_codigo_cod != "16" && x.tco_codigo_cod != "15" ? 1 == 1 : item.IdMonedaPadre == idMonedaPrincipal) && x.mon_id_idt == item.IdMonedaPadre && x.tpg_id_idt == tpgEfectivo.tpg_id_idt).Select(x => x.fpg_importe_imp).DefaultIfEmpty(0).Sum() ?? 0;
                RemesasEfectivo = 0;
                // Type-2 cash rows are subtracted only from the principal currency, and they are
                // summed across every currency.
                if (item.IdMonedaPadre == idMonedaPrincipal)
                    RemesasEfectivo = RegistrosCajaDiaria.Where(x => x.tco_tipo_operacion_cte == 2 && x.tpg_id_idt == tpgEfectivo.tpg_id_idt).Select(x => x.fpg_importe_imp).DefaultIfEmpty(0).Sum();
                if (IngresosEfectivo != null && RemesasEfectivo != null)
                    item.Total = Convert.ToDecimal(IngresosEfectivo - RemesasEfectivo);
                else
                    item.Total = 0;
            }

            // Card and check expected totals add only type-1 rows in the matching currency and
            // payment type, with nothing subtracted.
            foreach (var item in ListaTarjetaTotal)
                item.Total = Convert.ToDecimal(RegistrosCajaDiaria.Where(x => x.mon_id_idt == item.IdMonedaPadre && x.tpg_id_idt == tpgTarjeta.tpg_id_idt && x.tco_tipo_operacion_cte == 1).Select(x => x.fpg_importe_imp).DefaultIfEmpty(0).Sum());

            foreach (var item in ListaChequeTotal)
                item.Total = Convert.ToDecimal(RegistrosCajaDiaria.Where(x => x.mon_id_idt == item.IdMonedaPadre && x.tpg_id_idt == tpgCheque.tpg_id_idt && x.tco_tipo_operacion_cte == 1).Select(x => x.fpg_importe_imp).DefaultIfEmpty(0).Sum());
        }

        /// <summary>
        /// Pairs each expected list with its entered list by index. This relies on
        /// CargaArqueoMoneda having filled all six lists in the same order.
        /// </summary>
        private void ComparaTotalesArqueo()
        {
            int NumeroTotales = ListaChequeTotal.Count;
            // Cleared so that pressing the button again does not keep mismatches from an earlier
            // attempt.
            ListaRevisa.Clear();
            for (int i = 1; i <= NumeroTotales; i++)
            {
                TotalesMoneda TotalesMemoria = ListaMonedaTotal[i - 1];
                TotalesMoneda TotalesUsuario = ListaMoneda[i - 1];
                // Only currencies whose entered and expected totals differ are recorded. Equal
                // totals add nothing, so an exact count leaves ListaRevisa empty.
                if (TotalesMemoria.Total != TotalesUsuario.Total)
                {
                    RevisionTotales rev = new RevisionTotales()
                    {
                        IDMoneda = ListaMonedaTotal[i - 1].IdMonedaPadre,
                        NombreMoneda = "Mz@" + TotalesMemoria.NombreMoneda,
                        valorDigitado = TotalesUsuario.Total,
                        valorMemoria = TotalesMemoria.Total,
                        Simbolo=TotalesMemoria.simbolo
                    };
                    ListaRevisa.Add(rev);
                }

                TotalesMoneda TotalesMemoriaTarjeta = ListaTarjetaTotal[i - 1];
                TotalesMoneda TotalesUsuarioTarjeta = ListaTarjeta[i - 1];
                if (TotalesMemoriaTarjeta.Total != TotalesUsuarioTarjeta.Total)
                {
                    RevisionTotales rev = new RevisionTotales()
                    {
                        IDMoneda = ListaTarjetaTotal[i - 1].IdMonedaPadre,
                        NombreMoneda = "Tz@" + TotalesMemoriaTarjeta.NombreMoneda,
                        valorDigitado = TotalesUsuarioTarjeta.Total,
                        valorMemoria = TotalesMemoriaTarjeta.Total,
                        Simbolo = TotalesMemoria.simbolo
                    };
                    ListaRevisa.Add(rev);
                }

                TotalesMoneda TotalesMemoriaCheque = ListaChequeTotal[i - 1];
                TotalesMoneda TotalesUsuarioCheque = ListaCheque[i - 1];
                if (TotalesMemoriaCheque.Total != TotalesUsuarioCheque.Total)
                {
                    RevisionTotales rev = new RevisionTotales()
                    {
                        IDMoneda = ListaChequeTotal[i - 1].IdMonedaPadre,
                        NombreMoneda = "Cz@" + TotalesMemoriaCheque.NombreMoneda,
                        valorDigitado = TotalesUsuarioCheque.Total,
                        valorMemoria = TotalesMemoriaCheque.Total,
                        Simbolo = TotalesMemoria.simbolo
                    };
                    ListaRevisa.Add(rev);
                }
            }
        }

        /// <summary>
        /// Rebuilds every cash total from scratch, so changing a count never double-counts. For
        /// example, 3 pieces of 20 and 4 pieces of 0.5 in one currency give 60 + 2 = 62.
        /// </summary>
        private void CalculaTProcesados()
        {
            foreach (var item in ListaMoneda)
            {
                item.Total = decimal.Zero;
            }

            foreach (var item in ListaArqueos)
            {
                decimal Total = item.Valor * item.Cantidad;
                // The denomination's Padre matches IdMonedaPadre because both come from
                // idMonedaPadre with the same Guid.Empty substitution.
                TotalesMoneda TotalMoneda = ListaMoneda.Where(x => x.IdMonedaPadre == item.Padre).FirstOrDefault();
                item.Total = Total;
                TotalMoneda.Total += Total;
            }
            // Rebinding and RefreshData make the read-only cash grid show the new sums.
            grdTotalesMoneda.DataSource = ListaMoneda;
            bandedGridViewMoneda.RefreshData();
        }

        /// <summary>
        /// Decides whether the count goes ahead: acepto is 1 only on the success paths. When
        /// CrearCierre is false, nothing is stored and resp stays 1, so only the dialogs and the
        /// register flag are involved.
        /// </summary>
        private void RevisaTotales(ControladorGenerico<caj_arqueo_cabecera> ctrl, out int acepto, bool CrearCierre = true)
        {
            acepto = 0;
            //Coloca en uso el registro de caja
            ControladorGenerico<con_caja_diaria_numero_caja> ctrlCaja = new ControladorGenerico<con_caja_diaria_numero_caja>(true, true);
            con_caja_diaria_numero_caja NumeroCaja = ctrlCaja.ConexionDB.con_caja_diaria_numero_caja.Where(x => x.cnc_numero_caja_cte == _NumeroCaja).FirstOrDefault();
            string retorno = string.Empty;
            if (ListaRevisa.Count > 0)
            {
                // The first attempt that finds differences asks for confirmation and saves the
                // register flag as 1 whatever the answer. If the cashier answers No, the method
                // returns with acepto 0, and the next attempt then goes straight to the second
                // block because the flag is 1.
                if (NumeroCaja.cnc_arqueo_realizado_boo == null || NumeroCaja.cnc_arqueo_realizado_boo == 0)
                {
                    FrmDialogo frmdiag = new FrmDialogo();
                    frmdiag.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjExistenDiferencias, FrmDialogo.ImagenDialogo.SinImagen, FrmDialogo.BotonDialogo.YesNo);
                    NumeroCaja.cnc_arqueo_realizado_boo = 1;
                    ctrlCaja.AceptarCambios(out retorno);
                    if (frmdiag.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        int resp = 1;
                        if (CrearCierre)
                        {
                            // AlmacenaArqueo also sets sobrante and faltante, which must be ready
                            // before CierreCaja is built with them. Its header and details are
                            // added to ctrl's context, and the same ctrl is handed to CierreCaja.
                            AlmacenaArqueo(ctrl);
                            CierreCaja cierre = new CierreCaja(ctrl, _NumeroCaja, faltante, sobrante);
                            resp = 0;
                            //Procesamiento del cierre de caja
                            cierre.CreaHistorico(out resp, out importeVentasEfectivo, out CierreEncabezado);
                        }

                        // A resp of 1 from CreaHistorico is treated as success: acepto becomes 1
                        // and the flag is saved back to 0, so a later count with differences asks
                        // again.
                        if (resp == 1)
                        {
                            if (ListaRevisa.Count == 0)
                            {
                                FrmDialogo nfrmdiag = new FrmDialogo();
                                nfrmdiag.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjArqueoExitoso, FrmDialogo.ImagenDialogo.SinImagen, FrmDialogo.BotonDialogo.Aceptar);
                            }
                            acepto = 1;
                            NumeroCaja.cnc_arqueo_realizado_boo = 0;
                            ctrlCaja.AceptarCambios(out retorno);
                            return;
                        }
                        else
                        {
                            FrmDialogo nfrmdiag = new FrmDialogo();
                            nfrmdiag.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjArqueoError, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.YesNo);
                            return;
                        }
                    }
                    return;
                }
            }

            // Reached with no differences, or when the flag was left at 1 by a declined
            // confirmation. Either way the count proceeds without asking.
            if (ListaRevisa.Count == 0 || (NumeroCaja.cnc_arqueo_realizado_boo == null || NumeroCaja.cnc_arqueo_realizado_boo == 1))
            {
                int resp = 1;
                if (CrearCierre)
                {
                    AlmacenaArqueo(ctrl);
                    CierreCaja cierre = new CierreCaja(ctrl, _NumeroCaja, faltante, sobrante);
                    resp = 0;
                    //Procesamiento del cierre de caja
                    cierre.CreaHistorico(out resp, out importeVentasEfectivo, out CierreEncabezado);
                }

                if (resp == 1)
                {
                    // The success message appears only when every total matched.
                    if (ListaRevisa.Count == 0)
                    {
                        FrmDialogo nfrmdiag = new FrmDialogo();
                        nfrmdiag.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjArqueoExitoso, FrmDialogo.ImagenDialogo.SinImagen, FrmDialogo.BotonDialogo.Aceptar);
                    }
                    acepto = 1;
                    NumeroCaja.cnc_arqueo_realizado_boo = 0;
                    ctrlCaja.AceptarCambios(out retorno);
                    return;
                }
                else
                {
                    FrmDialogo nfrmdiag = new FrmDialogo();
                    nfrmdiag.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjArqueoError, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.YesNo);
                    return;
                }
            }
        }
        #endregion Personalizados

        #region Eventos
        private void gridViewTipoMoneda_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // Matches the RelationName of the grid level node, so the designer's child view is
            // used as the detail template.
            e.RelationName = "Denominaciones";
        }

        private void gridViewTipoMoneda_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // Every currency row has exactly one detail level, its denominations.
            e.RelationCount = 1;
        }

        /// <summary>
        /// Uses the expanded row to pick the currency whose denominations fill the detail level.
        /// </summary>
        private void gridViewTipoMoneda_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            sp_Arqueo_Fisico_Result detail = gridViewTipoMoneda.GetRow(e.RowHandle) as sp_Arqueo_Fisico_Result;
            if (detail != null)
            {
                // The child list holds the same ArqueoFisico objects as ListaArqueos, so counts
                // typed in the detail grid change those objects directly.
                e.ChildList = ObtieneDenominaciones(detail.idMonedaPadre ?? Guid.Empty);
            }
        }

        private void gridViewChildTipoMoneda_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell edit recomputes all cash totals; only Cantidad is editable in the child
            // view.
            CalculaTProcesados();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel in the designer, so a modal caller sees Cancel.
            this.Close();
        }

        /// <summary>
        /// Converts the entered totals into the principal currency, nets cash differences into one
        /// surplus or shortage, and adds a count header with one detail line per denomination to
        /// ctrl's context.
        /// </summary>
        private void AlmacenaArqueo(ControladorGenerico<caj_arqueo_cabecera> ctrl)
        {
            decimal totalTarjetas = 0;
            decimal totalCheques = 0;
            decimal totalEfectivo = 0;
            Dictionary<Guid, decimal> DiccionarioCambio = new Dictionary<Guid, decimal>();
            foreach (var item in ListaMoneda)
            {
                ControladorGenerico<par_tipo_cambio> ctrlTCambio = new ControladorGenerico<par_tipo_cambio>(true, true);
                // The principal currency and the Guid.Empty group use a rate of 1. Every other
                // currency takes the first tca_monto_cambiario_imp from view_tipo_cambio for it.
                // Keys are unique because ListaMoneda holds one entry per IdMonedaPadre, which
                // Dictionary.Add requires.
                if (item.IdMonedaPadre != Guid.Empty && item.IdMonedaPadre != ctrl.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt)
                {
                    decimal cambio = ctrlTCambio.ConexionDB.view_tipo_cambio.Where(x => x.tca_moneda_cambiaria_idt == item.IdMonedaPadre).FirstOrDefault().tca_monto_cambiario_imp;
                    DiccionarioCambio.Add(item.IdMonedaPadre, cambio);
                }
                else
                {
                    DiccionarioCambio.Add(item.IdMonedaPadre, 1);
                }
            }
            // Each category total is summed in principal-currency units. For example, 100 in a
            // currency with a rate of 7.5 adds 750.
            foreach (var item in DiccionarioCambio)
            {
                totalCheques += ListaCheque.Where(x => x.IdMonedaPadre == item.Key).FirstOrDefault().Total * item.Value;
                totalTarjetas += ListaTarjeta.Where(x => x.IdMonedaPadre == item.Key).FirstOrDefault().Total * item.Value;
                totalEfectivo += ListaMoneda.Where(x => x.IdMonedaPadre == item.Key).FirstOrDefault().Total * item.Value;
            }

            // Only cash differences feed surplus and shortage; card and check differences are
            // recorded in the review list but not here. Both fields start from zero on each call.
            sobrante = 0;
            faltante = 0;
            foreach (var item in ListaRevisa)
            {
                if (item.NombreMoneda.Contains("Mz@"))
                {
                    if (item.TipoDiferencia == 1)
                        sobrante += item.valorDiferencia * DiccionarioCambio.Where(x => x.Key == item.IDMoneda).FirstOrDefault().Value;
                    else if (item.TipoDiferencia == 2)
                        faltante += item.valorDiferencia * DiccionarioCambio.Where(x => x.Key == item.IDMoneda).FirstOrDefault().Value;
                }
            }

            // Only the net remains. For example, a surplus of 50 and a shortage of 20 leave a
            // surplus of 30 and a shortage of 0, and equal amounts leave both at zero.
            if (sobrante > faltante)
            {
                sobrante = sobrante - faltante;
                faltante = 0;
            }
            else if (sobrante < faltante)
            {
                faltante = faltante - sobrante;
                sobrante = 0;
            }
            else
            {
                faltante = 0;
                sobrante = 0;
            }

            //Crea la cabecera
            caj_arqueo_cabecera Cabecera = ctrl.ConexionDB.caj_arqueo_cabecera.Create();
            ctrl.ConexionDB.caj_arqueo_cabecera.Add(Cabecera);
            Cabecera.arc_fecha_hora_tmp = DateTime.Now;
            Cabecera.arc_importe_cheque_imp = totalCheques;
            Cabecera.arc_importe_efectivo_imp = totalEfectivo;
            Cabecera.arc_importe_tarjeta_imp = totalTarjetas;
            Cabecera.arc_terminal_nbr = System.Environment.MachineName;
            Cabecera.arc_importe_sobrante_imp = sobrante;
            Cabecera.arc_importe_faltante_imp = faltante;
            Cabecera.caj_id_cte = _NumeroCaja;
            Cabecera.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            //Crea el detalle del arqueo
            foreach (var item in ListaArqueos)
            {
                caj_arqueo_detalle Detalle = ctrl.ConexionDB.caj_arqueo_detalle.Create();
                ctrl.ConexionDB.caj_arqueo_detalle.Add(Detalle);
                Detalle.ard_importe_imp = item.Valor;
                // Each count is stored as an integer on its detail line, next to the
                // denomination's unit value.
                Detalle.ard_moneda_ent = Convert.ToInt32(item.Cantidad);
                Detalle.mon_id_idt = item.Padre;
                Detalle.cdm_id_idt = item.IdDenominacion;
                // The detail line is linked to the header as well as added to the context, so it
                // is related to that header.
                Cabecera.caj_arqueo_detalle.Add(Detalle);
            }
        }

        /// <summary>
        /// Count report for the path without a closing, built from the in-memory lists only.
        /// </summary>
        private void reporteArqueoSinDB()
        {
            // Clearing before reassigning makes the binding source pick up the current list
            // contents.
            arqueoFisicoBindingSource.DataSource = null;
            arqueoFisicoBindingSource.DataSource = ListaArqueos;
            caj_ArqueoFisicosinDB.Load(REPORTESINDB);
            caj_ArqueoFisicosinDB.CargarEncabezado("","");
            List<string> ListaAuxiliar = new List<string>();
            // Produces one text per currency, such as "Total en <currency> <amount>", from the
            // denomination Totals set by CalculaTProcesados. The texts are joined with commas into
            // ttMoneda.
            foreach (var item in ListaArqueos.GroupBy(x => x.Padre).Select(x => x.Key).ToList())
            {
                List<ArqueoFisico> Lista1 = ListaArqueos.Where(x => x.Padre == item).ToList();
                decimal Total = Lista1.Sum(x => x.Total);
                string aux = "Total en " + Lista1.FirstOrDefault().NombrePadre + " " + MascarasUtil.ToMaskedString(Total.ToString(), "", "C5");
                ListaAuxiliar.Add(aux);
            }
            string s = "";
            s = String.Join(",", ListaAuxiliar);

            // Card and check totals are plain sums of the entered values across currencies,
            // without conversion.
            caj_ArqueoFisicosinDB.SetParameterValue("TotalTarjeta", ListaTarjeta.Sum(x => x.Total));
            caj_ArqueoFisicosinDB.SetParameterValue("TotalCheque", ListaCheque.Sum(x => x.Total));
            caj_ArqueoFisicosinDB.SetParameterValue("ttMoneda", s);

            // Only when the configuration asks for differences does the report receive the three
            // per-category difference texts.
            if (Configuracion.Core.Configuracion.Instancia().CajaDiaria.MuestraDiferenciasArqueo)
            {
                List<string> ListaEfectivo = new List<string>();
                // Inside this block, ListaTarjeta and ListaCheque are local string lists that hide
                // the fields of the same names.
                List<string> ListaTarjeta = new List<string>();
                List<string> ListaCheque = new List<string>();
                foreach (var item in ListaRevisa)
                {
                    if (item.NombreMoneda.Contains("Mz@"))
                    {
                        // Drops the three-character category prefix to recover the currency name.
                        var aux2 = (item.NombreMoneda.Length - 3);
                        string aux = item.TipoDiferenciaNombre + StringFormsUtil.cjAMsjefectivo + item.NombreMoneda.Substring(3, aux2) + " " + MascarasUtil.ToMaskedString(item.valorDiferencia.ToString(), "", "C5");
                        ListaEfectivo.Add(aux);
                    }
                    else if (item.NombreMoneda.Contains("Tz@"))
                    {
                        string aux = item.TipoDiferenciaNombre + StringFormsUtil.cjMsjtarjeta + item.NombreMoneda.Substring(3, item.NombreMoneda.Length - 3) + " " + MascarasUtil.ToMaskedString(item.valorDiferencia.ToString(), "", "C5");
                        ListaTarjeta.Add(aux);
                    }
                    else if (item.NombreMoneda.Contains("Cz@"))
                    {
                        string aux = item.TipoDiferenciaNombre + StringFormsUtil.cjMsjcheque + item.NombreMoneda.Substring(3, item.NombreMoneda.Length - 3) + " " + MascarasUtil.ToMaskedString(item.valorDiferencia.ToString(), "", "C5");
                        ListaCheque.Add(aux);
                    }
                }
                string sobrantef = "";
                sobrantef = String.Join(",", ListaEfectivo);
                string faltantet = "";
                faltantet = String.Join(",", ListaTarjeta);
                string faltantec = "";
                faltantec = String.Join(",", ListaCheque);
                // FaltanteMoneda receives the cash texts, FaltanteCheque the check texts and
                // FaltanteTarjeta the card texts.
                caj_ArqueoFisicosinDB.SetParameterValue("FaltanteMoneda", sobrantef);
                caj_ArqueoFisicosinDB.SetParameterValue("FaltanteCheque", faltantec);
                caj_ArqueoFisicosinDB.SetParameterValue("FaltanteTarjeta", faltantet);
            }

            try
            {
                // A failure while showing the report is ignored, so the caller still sets the
                // dialog result and closes the form.
                caj_ArqueoFisicosinDB.Show();
            }
            catch { }
        }

        /// <summary>
        /// Report after a closing; its figures come from the header that CreaHistorico returned
        /// for this register.
        /// </summary>
        private void AsignaMonedasReporte()
        {
            ControladorGenerico<caj_caja_diaria_historico_encabezado> ctrlADH = new ControladorGenerico<caj_caja_diaria_historico_encabezado>(true, true);
            caj_caja_diaria_historico_encabezado Cabecera = ctrlADH.ConexionDB.caj_caja_diaria_historico_encabezado.OrderByDescending(p => p.che_fecha_hora_tmp).FirstOrDefault();
            List<caj_caja_diaria_historico_encabezado> ListaCab = new List<caj_caja_diaria_historico_encabezado>();
            ListaCab.Add(Cabecera);
            cajcajadiariahistoricoencabezadoBindingSource.DataSource = null;
            cajcajadiariahistoricoencabezadoBindingSource.DataSource = ListaCab;
            arqueoFisicoBindingSource.DataSource = ListaArqueos;
            var encabezadosVacios = new List<caj_caja_diaria_historico_encabezado>();
            // CierreEncabezado is set by CreaHistorico inside RevisaTotales, so this report is
            // meaningful only after a successful closing.
            var cierre = CierreEncabezado;
            cajcajadiariahistoricoencabezadoBindingSource.DataSource = encabezadosVacios;
            rptArqueoFisico.Load(REPORTE);
            rptArqueoFisico.CargarEncabezado("","");
            rptArqueoFisico.SetParameterValue("ppVentasGravadas", cierre.che_importe_venta_gravada_imp);
            rptArqueoFisico.SetParameterValue("ppVentasExentas", cierre.che_importe_venta_exenta_imp);
            // The credit-sales figure is not a stored field; it is computed by CierreCaja from the
            // closing header.
            rptArqueoFisico.SetParameterValue("ppVentasCredito", new CierreCaja().ObtenerMontoTotalFacturasCredito(cierre));
            rptArqueoFisico.SetParameterValue("ppDescuentos", cierre.che_importe_venta_decuento_imp);
            rptArqueoFisico.SetParameterValue("ppImpuestos", cierre.che_importe_venta_impuestos_imp);
            rptArqueoFisico.SetParameterValue("ppVentasAnuladas", cierre.che_importe_venta_anulada_imp);
            rptArqueoFisico.SetParameterValue("ppqVentasRealizadas", cierre.che_numero_venta_ctg);
            rptArqueoFisico.SetParameterValue("ppqVentasAnuladas", cierre.che_numero_venta_anulada_ctg);
            rptArqueoFisico.SetParameterValue("ppImporteEfectivo", cierre.che_total_efectivo_imp);
            rptArqueoFisico.SetParameterValue("ppImporteTarjeta", cierre.che_total_tarjeta_imp);
            rptArqueoFisico.SetParameterValue("ppImporteCheque", cierre.che_total_cheque_imp);
            rptArqueoFisico.SetParameterValue("ppImporteTransferencias", cierre.che_total_transferencia_imp);
            rptArqueoFisico.SetParameterValue("TotalTarjeta", ListaTarjeta.Sum(x => x.Total));
            rptArqueoFisico.SetParameterValue("TotalCheque", ListaCheque.Sum(x => x.Total));
            // The closing date printed is the current time when the report is built.
            rptArqueoFisico.SetParameterValue("FechaCierre", DateTime.Now);
            if (Configuracion.Core.Configuracion.Instancia().CajaDiaria.MuestraDiferenciasArqueo)
            {
                List<string> ListaEfectivo = new List<string>();
                // These local lists hide the ListaTarjeta and ListaCheque fields inside this
                // block, as in reporteArqueoSinDB.
                List<string> ListaTarjeta = new List<string>();
                List<string> ListaCheque = new List<string>();
                foreach (var item in ListaRevisa)
                {
                    if (item.NombreMoneda.Contains("Mz@"))
                    {
                        var aux2 = (item.NombreMoneda.Length - 3);
                        string aux = item.TipoDiferenciaNombre + StringFormsUtil.cjAMsjefectivo + item.NombreMoneda.Substring(3, aux2) + " " + MascarasUtil.ToMaskedString(item.valorDiferencia.ToString(), "", "C5");
                        ListaEfectivo.Add(aux);
                    }
                    else if (item.NombreMoneda.Contains("Tz@"))
                    {
                        string aux = item.TipoDiferenciaNombre + StringFormsUtil.cjMsjtarjeta + item.NombreMoneda.Substring(3, item.NombreMoneda.Length - 3) + " " + MascarasUtil.ToMaskedString(item.valorDiferencia.ToString(), "", "C5");
                        ListaTarjeta.Add(aux);
                    }
                    else if (item.NombreMoneda.Contains("Cz@"))
                    {
                        string aux = item.TipoDiferenciaNombre + StringFormsUtil.cjMsjcheque + item.NombreMoneda.Substring(3, item.NombreMoneda.Length - 3) + " " + MascarasUtil.ToMaskedString(item.valorDiferencia.ToString(), "", "C5");
                        ListaCheque.Add(aux);
                    }
                }
                string sobrantef = "";
                sobrantef = String.Join(",", ListaEfectivo);
                string faltantet = "";
                faltantet = String.Join(",", ListaTarjeta);
                string faltantec = "";
                faltantec = String.Join(",", ListaCheque);
                rptArqueoFisico.SetParameterValue("FaltanteMoneda", sobrantef);
                rptArqueoFisico.SetParameterValue("FaltanteCheque", faltantec);
                rptArqueoFisico.SetParameterValue("FaltanteTarjeta", faltantet);
            }
            try
            {
                // A failure while showing the report is ignored, as in reporteArqueoSinDB.
                rptArqueoFisico.Show();
            }
            catch { }
        }

        /// <summary>
        /// Both modes first rebuild ListaRevisa and then run RevisaTotales. Only the closing mode
        /// lets it store the count and create the closing, and the form stays open whenever acepto
        /// comes back 0.
        /// </summary>
        private void btnArqueo_Click(object sender, EventArgs e)
        {
            ControladorGenerico<caj_arqueo_cabecera> ctrl = new ControladorGenerico<caj_arqueo_cabecera>(true, true);
            if (_ArqueoCierre)
            {
                //Comparamos totales
                ComparaTotalesArqueo();
                int acepto = 0;
                //También crea el cierre
                RevisaTotales(ctrl, out acepto);
                if (acepto == 1)
                {
                    if (Configuracion.Core.Configuracion.Instancia().CajaDiaria.ImprimeCierre)
                    {
                        // The closing ticket uses the entered card and check lists, the cash sales
                        // figure from CreaHistorico, and credit sales computed from the new
                        // closing header.
                        TicketArqueoCierre tiArqueoCierre = new TicketArqueoCierre(_NumeroCaja, ListaTarjeta, ListaCheque, importeVentasEfectivo, new CierreCaja().ObtenerMontoTotalFacturasCredito(CierreEncabezado), ListaRevisa);
                        try
                        {
                            tiArqueoCierre.ImprimirAsync();
                        }
                        catch
                        {
                            FrmDialogo frmdiag = new FrmDialogo();
                            frmdiag.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjArqueoTicketError, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        }
                    }
                    else
                    {
                        AsignaMonedasReporte();
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                //Comparamos totales
                ComparaTotalesArqueo();
                int acepto = 0;

                RevisaTotales(ctrl, out acepto, false);

                // A declined confirmation keeps the form open for corrections.
                if (acepto == 0)
                {
                    return;
                }

                if (Configuracion.Core.Configuracion.Instancia().CajaDiaria.ImprimeCierre)
                {
                    try
                    {
                        // The ticket shows only the principal currency's cash difference, taken as
                        // either a surplus or a shortage from its review entry. With no such
                        // entry, both stay zero.
                        RevisionTotales rt = ListaRevisa.Where(l => l.IDMoneda == Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id && l.NombreMoneda.StartsWith("Mz@")).FirstOrDefault();
                        decimal sobrante = 0, faltante = 0;
                        if (rt != null)
                        {
                            sobrante = rt.TipoDiferencia == (short)TipoSobranteFaltante.Sobrante ? rt.valorDiferencia : 0;
                            faltante = rt.TipoDiferencia == (short)TipoSobranteFaltante.Faltante ? rt.valorDiferencia : 0;
                        }
                        TicketArqueo arqueoticket = new TicketArqueo(ListaArqueos, ListaTarjeta, ListaCheque, _NumeroCaja, sobrante, faltante, ListaRevisa);
                        arqueoticket.ImprimirAsync();
                    }
                    catch
                    {
                        FrmDialogo frmdiag = new FrmDialogo();
                        frmdiag.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjArqueoTicketError, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    }
                }
                else
                {
                    reporteArqueoSinDB();
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Opening the cash drawer on display is optional configuration, and it is awaited off the
        /// event so the form stays responsive.
        /// </summary>
        private async void FrmArqueoFisico_Shown(object sender, EventArgs e)
        {
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia().CajaDiaria.AbreCajonArqueo)
            {
                await Impresion.Ticket.AbrirCajon();
            }
        }
        #endregion Eventos
    }
}
