/*
 * Dialog that records how money is handed back to a supplier when a purchase or payment receipt is
 * voided or goods are returned. The constructors fill a grid with one row per refund method (cash,
 * cheque, supplier credit note, foreign banknotes, and sometimes an applied credit note), and the
 * full amount starts on the cash row. The radio column moves the whole amount to a single row, and
 * each change refreshes the labels and turns the pay button on or off. On pay, the click handler
 * goes down one of two paths, depending on whether a purchase is attached. Each path adds refund,
 * cash-register and credit-note entities to the shared context it was given; nothing in this code
 * saves the context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.Proveedores.Modelos;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common.Core;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Proveedores.UI
{
    public partial class FrmFormaPagoAnulacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Context passed in by the caller. Every lookup and every new entity in this form goes
        /// through it, so what the dialog builds is persisted only if the caller saves this
        /// context.
        /// </summary>
        private CYLERIXEntities conexion;
        /// <summary>
        /// Amount to refund. Once the dialog has reached its total, the pay button is enabled only
        /// while the grid rows add up to at least this value.
        /// </summary>
        public decimal Monto { get; set; }
        private Guid tipoComp;
        /// <summary>
        /// Upper limit for the applied-credit-note row, copied from the purchase's payable balance
        /// in AgregaNCAplicada; it stays zero when that row is not added.
        /// </summary>
        private decimal MontoMaximoNC;

        public com_recibo_abono Recibo { get; set; }
        /// <summary>
        /// Resolved lazily and cached in tipoComp: a receipt wins over a purchase. If neither is
        /// set yet, the value stays Guid.Empty and is looked up again on the next read, which lets
        /// constructors that assign Compra or Recibo after setup still get the right type.
        /// </summary>
        public Guid IdTipoComprobante
        {
            get
            {
                if (tipoComp == Guid.Empty)
                {
                    if (Recibo != null)
                    {
                        tipoComp = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.PagoAbonoProveedor).ID;
                    }
                    else if (Compra != null)
                    {
                        tipoComp = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.PagoCompra).ID;
                    }
                }

                return tipoComp;
            }
        }

        public com_compra Compra { get; set; }
        /// <summary>
        /// These field initializers query the payment-type catalog before any constructor body
        /// runs, so the ids are ready when AgregarTiposPagos builds the rows.
        /// </summary>
        private Guid IdTipoEfectivo = TipoPago.ObtieneTipoPago(TiposPago.Efectivo).ID;
        private Guid IdTipoNota = TipoPago.ObtieneTipoPago(TiposPago.NotaCredito).ID;
        private Guid IdTipoCheque = TipoPago.ObtieneTipoPago(TiposPago.Cheque).ID;
        /// <summary>
        /// Fixed id used both for the extra lookup entry and for its grid row, so CurrentChanged,
        /// ProcesarDevolucionCompra and the lookup display can recognise that row.
        /// </summary>
        private Guid IdTipoNCAplicada = new Guid("11111111-1111-1111-1111-111111111111");
        private bool Devolucion;
        /// <summary>
        /// Set during a return to the amount taken from the applied-credit-note row, for callers to
        /// read after the dialog closes.
        /// </summary>
        public decimal MontoNCAplicada;

        /// <summary>
        /// Returned lines supplied by the caller; when present, each becomes a credit-note detail
        /// in ProcesarDevolucionCompra.
        /// </summary>
        public List<PuntoVentas.Common.Modelos.Devolucion> _listDevolucion { get; set; }
        /// <summary>
        /// Credit note built by ProcesarDevolucionCompra; it stays null on the receipt path.
        /// </summary>
        public com_nota_credito_proveedor notaCredito;
        /// <summary>
        /// Form that opened the payment dialog: 1 by default, 2 from purchase returns, 3 from a
        /// purchase void.
        /// </summary>
        public enum FormularioInvocante { General = 1, FrmDevoluciones = 2, FrmAnulacionCompra = 3 }
        /// <summary>
        /// Set to FrmAnulacionCompra only by the constructor that takes AnulaCompra; every other
        /// constructor leaves General.
        /// </summary>
        public FormularioInvocante _origenFormulario = FormularioInvocante.General;

        /// <summary>
        /// Return constructor: Compra and Devolucion are assigned before the setup calls, so
        /// AgregaNCAplicada can add the applied-credit-note row during AgregarTiposPagos.
        /// </summary>
        public FrmFormaPagoAnulacion(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, com_compra compra, bool devolucion, List<Common.Modelos.Devolucion> _listDevolucion)
        {
            conexion = cyleRixEntities;
            Monto = ImporteTotal;
            Devolucion = devolucion;
            Compra = compra;

            this._listDevolucion = _listDevolucion;

            // Order matters: the controls must exist before their texts are set, and the lookup
            // data sources must be loaded before AgregaNCAplicada appends to the payment-type
            // list. ActualizarLabels runs last, so the first totals include every row.
            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            CargarIcono();
            CargarDataSources();
            AgregarTiposPagos();
            CargaLabelMoneda();
            ActualizarLabels();


        }

        public FrmFormaPagoAnulacion(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, com_compra compra, bool devolucion)
        {
            conexion = cyleRixEntities;
            Monto = ImporteTotal;
            Devolucion = devolucion;
            Compra = compra;

            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            CargarIcono();
            CargarDataSources();
            AgregarTiposPagos();
            CargaLabelMoneda();
            ActualizarLabels();

        }

        /// <summary>
        /// Same setup as the return constructor, but it marks the origin as a purchase void and can
        /// rearrange the layout.
        /// </summary>
        public FrmFormaPagoAnulacion(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, com_compra compra, bool devolucion, bool AnulaCompra)
        {
            conexion = cyleRixEntities;
            Monto = ImporteTotal;
            Devolucion = devolucion;
            Compra = compra;

            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            CargarIcono();
            CargarDataSources();
            AgregarTiposPagos();
            CargaLabelMoneda();
            ActualizarLabels();

            _origenFormulario = FormularioInvocante.FrmAnulacionCompra;

            // For a purchase void, the change panel is hidden and the groups are placed by
            // absolute position, with anchors cleared first. With the designer values, grpCambio
            // sits at (14, 422), so grpAceptar moves to (14, 482) and the totals group moves from
            // y 316 to 336.
            if (AnulaCompra)
            {
                grdMetodos.Anchor = AnchorStyles.None;
                lblMoneda.Anchor = AnchorStyles.None;
                grpTotalCancelado.Anchor = AnchorStyles.None;
                grpAceptar.Anchor = AnchorStyles.None;
                btnPagar.Anchor = AnchorStyles.Bottom;

                lblTipoCambio.Anchor = AnchorStyles.None;
                grpMonto.Anchor = AnchorStyles.None;
                btnVolver.Anchor = AnchorStyles.None;
                grpCambio.Anchor = AnchorStyles.None;

                grpCambio.Visible = false;

                grpTotalCancelado.Location = new System.Drawing.Point(grpTotalCancelado.Location.X, grpTotalCancelado.Location.Y + 20);
                grpAceptar.Location = new System.Drawing.Point(grpCambio.Location.X, grpCambio.Location.Y + 60);
            }
        }

        /// <summary>
        /// Chains to the two-argument constructor, so the setup runs while Compra is still null and
        /// Devolucion is false. No applied-credit-note row is added, and Compra is only assigned
        /// afterwards.
        /// </summary>
        public FrmFormaPagoAnulacion(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, com_compra compra)
            : this(cyleRixEntities, ImporteTotal)
        {
            Compra = compra;
        }

        /// <summary>
        /// Receipt variant. Recibo is assigned after setup, so IdTipoComprobante resolves to the
        /// supplier payment type only on its first read after construction.
        /// </summary>
        public FrmFormaPagoAnulacion(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, com_recibo_abono Recibo)
            : this(cyleRixEntities, ImporteTotal)
        {
            this.Recibo = Recibo;
        }

        public FrmFormaPagoAnulacion(CYLERIXEntities cyleRixEntities, decimal ImporteTotal)
        {
            conexion = cyleRixEntities;
            Monto = ImporteTotal;

            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            CargarIcono();
            CargarDataSources();
            AgregarTiposPagos();
            CargaLabelMoneda();
            ActualizarLabels();
        }

        /// <summary>
        /// The exchange-rate label is filled only if view_tipo_cambio has a row for the secondary
        /// currency; otherwise it keeps its empty designer text.
        /// </summary>
        private void CargaLabelMoneda()
        {
            //Especifica moneda principal
            lblMoneda.Text = StringFormsUtil._fpaTextLblMoneda + " " + Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Nombre;

            Guid idSegundaMOn = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaSecundaria.Id;
            view_tipo_cambio tipoCam = conexion.view_tipo_cambio.Where(t => t.tca_moneda_cambiaria_idt == idSegundaMOn).FirstOrDefault();
            if (tipoCam != null)
            {
                lblTipoCambio.Text = StringFormsUtil._fpaTextLblTipoCambio + " " + tipoCam.tca_monto_cambiario_imp.ToString().ToMaskedString("", "C5");
            }
        }

        /// <summary>
        /// Both lookups are materialised as lists. AgregaNCAplicada casts the payment-type source
        /// back to List&lt;fac_tipo_pago&gt; to append to it.
        /// </summary>
        private void CargarDataSources()
        {
            cmbTipoPago.DataSource = conexion.fac_tipo_pago.ToList();
            cmbBancos.DataSource = conexion.par_banco.ToList();
        }

        /// <summary>
        /// Rows are added in a fixed order: cash 0, cheque 1, supplier note 2, banknotes 3, and the
        /// optional applied note 4. viewMetodos_CellValueChanged relies on that order through row
        /// handle 4. Only the cash row starts with the full amount and the selected flag.
        /// </summary>
        private void AgregarTiposPagos()
        {
            //Inicializa Efectivo
            PagosAnulacion pago = new PagosAnulacion();
            pago.TipoPago = IdTipoEfectivo;
            pago.Monto = Monto;
            pago.Seleccionada = true;
            pagosAnulacionBindingSource.Add(pago);

            //Inicializa Cheque
            PagosAnulacion chq = new PagosAnulacion();
            chq.TipoPago = IdTipoCheque;
            pagosAnulacionBindingSource.Add(chq);

            //Inicializa Nota Credito Proveedor
            PagosAnulacion NCP = new PagosAnulacion();
            NCP.TipoPago = IdTipoNota;
            pagosAnulacionBindingSource.Add(NCP);

            //Inicializa Billetes dolares
            PagosAnulacion billetesDolares = new PagosAnulacion();
            billetesDolares.TipoPago = TipoPago.ObtieneTipoPago(TiposPago.BilletesDolares).ID;
            pagosAnulacionBindingSource.Add(billetesDolares);

            AgregaNCAplicada();

        }

        /// <summary>
        /// Added only for a return on a credit purchase (com_factura_credito_boo == 1) that still
        /// has a payable account. The row's limit is that account's current balance; if no account
        /// exists, nothing is added and MontoMaximoNC stays zero.
        /// </summary>
        private void AgregaNCAplicada()
        {
            //Inicializa NC aplicada
            if (Devolucion && Compra != null && Compra.com_factura_credito_boo == 1)
            {
                com_cuenta_pagar_proveedor cuentaPP = conexion.com_cuenta_pagar_proveedor.Where(x => x.com_id_idt == Compra.com_id_idt).FirstOrDefault();

                if (cuentaPP == null)
                {
                    return;
                }

                fac_tipo_pago tpgNcAplicada = new fac_tipo_pago();
                //Le pongo el tipo de pago id 1111 a la NC pq no existe un tipo de pago con este nombre
                tpgNcAplicada.tpg_id_idt = IdTipoNCAplicada;
                tpgNcAplicada.tpg_nombre_nbr = "Nota crédito aplicada";

                // The synthetic entry is appended to the same list instance and reassigned, so the
                // grid lookup can show a name for the extra row's id.
                List<fac_tipo_pago> lstTp = cmbTipoPago.DataSource as List<fac_tipo_pago>;
                lstTp.Add(tpgNcAplicada);
                cmbTipoPago.DataSource = lstTp;

                PagosAnulacion NCP = new PagosAnulacion();
                NCP.TipoPago = IdTipoNCAplicada;
                pagosAnulacionBindingSource.Add(NCP);

                MontoMaximoNC = cuentaPP.cpp_saldo_imp;
            }

        }

        /// <summary>
        /// ObtenerTotal runs twice here, once inside ObtenerCambio and once directly; each call
        /// also sets the pay button state.
        /// </summary>
        private void ActualizarLabels()
        {
            //Aca actualiza los montos que muestra en pantalla

            lblMonto.Text = Monto.ToString().ToMaskedString("", "C5");
            lblCambio.Text = ObtenerCambio().ToString().ToMaskedString("", "C5");
            // This label shows the total of the entered payments. Example: Monto 100 and 60
            // entered gives 60. It exceeds Monto when cash overpays.
            lblTotalPagado.Text = ObtenerTotal().ToString().ToMaskedString("", "C5");
        }

        /// <summary>
        /// Sums Monto over every grid row, whether selected or not. Because it also sets
        /// btnPagar.Enabled, every caller updates the button as a side effect; for example, Monto
        /// 100 with rows 60 and 40 gives 100 and enables it.
        /// </summary>
        private decimal ObtenerTotal()
        {
            //Obtiene el monto total

            decimal Total = pagosAnulacionBindingSource.List
                                               .Cast<PagosAnulacion>()
                                               .ToList()
                                               .Sum(p => p.Monto);
            btnPagar.Enabled = Total >= Monto;

            return Total;
        }

        /// <summary>
        /// Change is the overpayment only, never negative. For example, a total of 120 on Monto 100
        /// gives 20, and a total of 80 gives 0.
        /// </summary>
        private decimal ObtenerCambio()
        {
            //Obtiene el cambio dependiendo de lo que se está pagando
            decimal TotalPagado = ObtenerTotal();
            if (TotalPagado > Monto)
            {
                return TotalPagado - Monto;
            }
            return 0;
        }

        private void CargarIcono()
        {
            Icon = PuntoVentas.Common.Properties.Resources.PV7;
        }

        /// <summary>
        /// The three large labels share one font three times the default size; the amount label
        /// also gets a blue colour.
        /// </summary>
        private void CargarControles()
        {
            viewMetodos.PintarLineas();

            cmbBancos.MejorTamanoColumna();
            MascarasUtil.AplicaMascaraImporte(edtMonto, false);

            Font fuente = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, DevExpress.Utils.AppearanceObject.DefaultFont.Size * 3);

            lblMonto.Font = new Font(fuente, FontStyle.Bold);
            lblMonto.ForeColor = Color.FromArgb(0, 145, 220);

            lblTotalPagado.Font = new Font(fuente, FontStyle.Bold);
            lblCambio.Font = new Font(fuente, FontStyle.Bold);

            lblMoneda.AutoSizeMode = LabelAutoSizeMode.Default;
            lblTipoCambio.AutoSizeMode = LabelAutoSizeMode.Default;
        }

        /// <summary>
        /// Radio descriptions join a resource prefix with the currency name from MonedaNombre, so
        /// both items read from the first localization record.
        /// </summary>
        private void AsignarTextosControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
            grpMonto.Text = StringFormsUtil._fpaTextGrpMonto;
            clmFormaPago.Caption = StringFormsUtil._fpaTextClmFormaPago;
            clmMonto.Caption = StringFormsUtil._fpaTextClmMonto;
            clmDocumento.Caption = StringFormsUtil._proTextClmDocumento;
            clmBanco.Caption = StringFormsUtil._proTextClmBanco;
            grpTotalCancelado.Text = StringFormsUtil._fpaTextGrpTotalCancelado;

            this.Text = StringFormsUtil._proTextFrmFormaPagoAnulacion;

            grpCambio.Text = StringFormsUtil._fpaTextGrpCambio;

            //asigno el nombre de las itemsradiogroup
            radioMoneda.Properties.Items[0].Description = StringFormsUtil._fpaTextRbuImprimeMonPrincipal + MonedaNombre(1);
            radioMoneda.Properties.Items[1].Description = StringFormsUtil._fpaTextRbuImprimeMonSecunda + MonedaNombre(2);

            btnPagar.Text = StringFormsUtil._proTextBtnPagar;

            lblMonto.ToolTip = StringFormsUtil._fpaTextLblTotalFactura;
            lblMoneda.ToolTip = StringFormsUtil._fpaTextLblMonedaFactura;
            lblTipoCambio.ToolTip = StringFormsUtil._fpaTextLblTipoCambio;

            clmFormaPago.ToolTip = StringFormsUtil._fpaToolTipClmFormaPago;
            clmMonto.ToolTip = StringFormsUtil._fpaToolTipClmMonto;
            clmBanco.ToolTip = StringFormsUtil._proToolTipClmBanco;
            clmDocumento.ToolTip = StringFormsUtil._proToolTipClmDocumento;

            btnPagar.ToolTip = StringFormsUtil._proToolTipBtnPagar;
            btnVolver.ToolTip = StringFormsUtil._proToolTipBtnVolverFactura;

            btnVolver.Text = StringFormsUtil._fpaTextBtnCerrar;
        }


        /// <summary>
        /// Receipt path, used when no purchase is attached. Each row with a positive amount becomes
        /// a refund record. A note row also creates a new supplier credit note for that amount, and
        /// cash or cheque rows also add a cash-register entry. The comprobante falls back to
        /// Recibo, so Recibo must be set on this path.
        /// </summary>
        private void RealizarPagos()
        {
            foreach (var pago in pagosAnulacionBindingSource.List
                                               .Cast<PagosAnulacion>()
                                               .Where(f => f.Monto > 0)
                                               .ToList())
            {
                if (pago.TipoPago == IdTipoNota)
                {
                    AgregarNotaCreditoProveedor(pago.Monto);
                }
                else if (pago.TipoPago == IdTipoEfectivo || pago.TipoPago == IdTipoCheque)
                {
                    AgregaReintegroCajaDiaria(pago.Monto, pago.TipoPago);

                }

                AgregaReintegroAnulacion(Compra != null ? Compra.com_comprobante_visual_nbr : Recibo.rab_comprobante_cpb, pago.TipoPago, pago.Documento, pago.Banco, pago.Monto, Compra);

            }
        }

        /// <summary>
        /// 1 maps to the main currency and 2 to the secondary one, both taken from the first
        /// localization row; any other value gives an empty string.
        /// </summary>
        private string MonedaNombre(int Moneda)
        {
            ControladorGenerico<con_localizacion> controlador = new ControladorGenerico<con_localizacion>(true, true);
            if (Moneda == 1)
            {
                return controlador.GetFuenteDatos().Select(x => x.par_moneda.mon_nombre_nbr).FirstOrDefault();
            }
            else if (Moneda == 2)
            {
                return controlador.GetFuenteDatos().Select(x => x.par_moneda1.mon_nombre_nbr).FirstOrDefault();
            }
            return string.Empty;
        }

        #region metodos

        /// <summary>
        /// Puts the whole refund on the current row: every amount is zeroed, the other rows are
        /// unselected, and the current row gets Monto. For example, with Monto 100, choosing the
        /// cheque row leaves cheque 100 and all others 0. The check editor's changing handler is
        /// detached while the flags change and attached again afterwards.
        /// </summary>
        private void AsignarTotalTipo()
        {
            var sel = pagosAnulacionBindingSource.Current as PagosAnulacion;

            if (sel != null)
            {
                pagosAnulacionBindingSource.List
                    .Cast<PagosAnulacion>()
                    .ToList()
                    .ForEach(x => x.Monto = 0);

                rptCheckSeleccionada.EditValueChanging -= rptCheckSeleccionada_EditValueChanging;

                pagosAnulacionBindingSource.List
                    .Cast<PagosAnulacion>()
                    .Where(x => x != sel)
                    .ToList()
                    .ForEach(x => x.Seleccionada = false);

                sel.Seleccionada = true;
                sel.Monto = Monto;

                rptCheckSeleccionada.EditValueChanging += rptCheckSeleccionada_EditValueChanging;
            }
        }

        /// <summary>
        /// Purchase path. A single credit note is created for the whole Monto, with balance 0 and
        /// marked applied. Note-type rows then add their amount to its balance and mark it
        /// unapplied. Cash and cheque rows add cash-register entries. The applied-note row records
        /// a payment against the note and lowers the payable balance. Every positive row also gets
        /// a refund record.
        /// </summary>
        private void ProcesarDevolucionCompra()
        {
            var Pagos = pagosAnulacionBindingSource.List
                                               .Cast<PagosAnulacion>()
                                               .Where(f => f.Monto > 0)
                                               .ToList();

            notaCredito = conexion.com_nota_credito_proveedor.Create();
            
            CrearNCDevolucion(Monto, notaCredito);


            
            foreach (var pago in Pagos)
            {
                if (pago.TipoPago == IdTipoNota)
                {
                    notaCredito.ncp_saldo_imp += pago.Monto;
                    notaCredito.ncp_aplicada_boo = 0;
                }
                else if (pago.TipoPago == IdTipoEfectivo || pago.TipoPago == IdTipoCheque)
                {
                    AgregaReintegroCajaDiaria(pago.Monto, pago.TipoPago);

                }
                else if (pago.TipoPago == IdTipoNCAplicada)
                {
                    this.MontoNCAplicada = pago.Monto;

                    AgregaPagoNcAplicada(pago.Monto, notaCredito);
                    //Se cambia para adelante en el agregareintegroano solo se tiene en cuenta ncapliadad si devolucion = true y compra != null
                    pago.TipoPago = IdTipoNota;
                }

                AgregaReintegroAnulacion(Compra != null ? Compra.com_comprobante_visual_nbr : Recibo.rab_comprobante_cpb, pago.TipoPago, pago.Documento, pago.Banco, pago.Monto, Compra);

            }

            // Each returned line becomes a detail on the same credit note, and its tax and
            // subtotal are added to the note's totals; both totals start at zero in
            // CrearNCDevolucion.
            if (_listDevolucion != null)
            {
                foreach (var item in _listDevolucion)
                {
                    com_nota_credito_proveedor_detalle notaCredDetalle = conexion.com_nota_credito_proveedor_detalle.Create();
                    conexion.com_nota_credito_proveedor_detalle.Add(notaCredDetalle);

                    notaCredDetalle.art_id_idt = item.idArt;
                    notaCredDetalle.ncd_cantidad_ctd = item.CantidadDevuelta;
                    notaCredDetalle.ncd_importe_impuesto_imp = item.ImporteImpuesto;
                    notaCredDetalle.ncd_importe_total_imp = item.Total;
                    notaCredDetalle.ncd_subtotal_sin_impuesto_imp = item.Subtotal;

                    notaCredito.ncp_impuesto_imp += notaCredDetalle.ncd_importe_impuesto_imp;
                    notaCredito.ncp_subtotal_sin_descuento_imp += notaCredDetalle.ncd_subtotal_sin_impuesto_imp;

                    notaCredito.com_nota_credito_proveedor_detalle.Add(notaCredDetalle);
                }
            }

        }




        /// <summary>
        /// Agregar un reintegro
        /// </summary>
        /// <param name="comprobante"></param>
        /// <param name="idTipoPago"></param>
        /// <param name="documento"></param>
        /// <param name="idBanco"></param>
        /// <param name="monto"></param>
        private void AgregaReintegroAnulacion(string comprobante, Guid idTipoPago, string documento, Guid? idBanco, decimal monto, com_compra compra = null)
        {
            Guid? comid = null;
            if(compra != null)
            {
                comid = compra.com_id_idt;
            }

            conexion.com_reintegro_anulacion.Add(new com_reintegro_anulacion()
            {
                rea_comprobante_cpb = comprobante,
                tco_id_idt = IdTipoComprobante,
                tpg_id_idt = idTipoPago,
                rea_documento_cod = documento,
                ban_id_idt = idBanco == null ? (Guid?)null : (idBanco == Guid.Empty ? (Guid?)null : idBanco),
                rea_importe_imp = monto,
                rea_motivo_reintegro_cte = Devolucion ? Convert.ToInt16(2) : Convert.ToInt16(1), // se agrega el motivo (1 -Anulacion) - (2 -Devolucion)
                com_id_idt = comid

            });
        }

        /// <summary>
        /// Agregar un reintegro a caja diaria
        /// </summary>
        /// <param name="monto"></param>
        /// <param name="IdTipoPago"></param>
        private void AgregaReintegroCajaDiaria(decimal monto, Guid IdTipoPago)
        {
            //La fk de caja, nameHost actual, fk formaPAGO, hora actual
            caj_caja_diaria caja = new caj_caja_diaria();

            short numCaja = conexion.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr.Equals(System.Environment.MachineName)).FirstOrDefault().cnc_numero_caja_cte;

            Guid TipoMovimiento = conexion.fac_tipo_comprobante.Where(x => x.tco_codigo_cod.Equals("15")).FirstOrDefault().tco_id_idt;


            caja.cad_comprobante_cpb = Compra != null ? Compra.com_comprobante_visual_nbr : Recibo.rab_comprobante_cpb;

            // Description and identifier are filled only when a purchase is attached; the wording
            // depends on whether this is a return.
            if (Compra != null)
            {
                caja.cad_descripcion_dsl = string.Format((Devolucion ? StringFormsUtil._fpaTextDevolucionCompra : StringFormsUtil._fpaTextReintegroCompra), Compra.com_comprobante_visual_nbr);
                caja.cad_comprobante_identificador_cpb = Compra.com_comprobante_cpb;
            }

            caja.cad_fecha_hora_tmp = DateTime.Now;
            caja.cad_importe_imp = monto;
            caja.caj_anulado_boo = 0;
            caja.caj_id_cte = numCaja;
            caja.mon_id_idt = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            caja.tco_id_idt = TipoMovimiento;
            caja.tpg_id_idt = IdTipoPago;
            caja.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            caja.cad_terminal_nbr = Environment.MachineName;

            conexion.caj_caja_diaria.Add(caja);
        }

        /// <summary>
        /// Receipt-path credit note: both amount and balance equal the refunded value, it is
        /// unapplied, and it is flagged as created by a void.
        /// </summary>
        private void AgregarNotaCreditoProveedor(decimal monto)
        {
            com_nota_credito_proveedor notaCredito = new com_nota_credito_proveedor();
            notaCredito.mon_id_idt = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;

            notaCredito.ncp_anulada_boo = 0;
            notaCredito.ncp_aplicada_boo = 0;
            notaCredito.ncp_comprobante_cpb = Compra != null ? Compra.com_comprobante_visual_nbr : Recibo.rab_comprobante_cpb;
            notaCredito.ncp_fecha_anulacion_fch = null;
            notaCredito.ncp_fecha_creacion_fch = DateTime.Now;
            notaCredito.ncp_monto_imp = monto;
            notaCredito.ncp_saldo_imp = monto;
            notaCredito.pro_id_idt = Compra != null ? Compra.pro_id_idt : Recibo.pro_id_idt;
            notaCredito.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            notaCredito.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            notaCredito.ncp_creada_por_anulacion_boo = 1;

            conexion.com_nota_credito_proveedor.Add(notaCredito);
        }

        /// <summary>
        /// Starts the return credit note with amount Monto and balance 0. ProcesarDevolucionCompra
        /// adds to the balance for note-type rows. It reads Compra.com_id_idt, so it needs a
        /// purchase, which btnPagar_Click ensures before calling this path.
        /// </summary>
        private void CrearNCDevolucion(decimal monto, com_nota_credito_proveedor nota)
        {
            nota.mon_id_idt = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;

            nota.ncp_anulada_boo = 0;
            //Le pongo aplicada por si habia NC aplicada se queda pagado
            nota.ncp_aplicada_boo = 1;
            nota.ncp_comprobante_cpb = Compra != null ? Compra.com_comprobante_visual_nbr : Recibo.rab_comprobante_cpb;
            nota.ncp_fecha_anulacion_fch = null;
            nota.ncp_fecha_creacion_fch = DateTime.Now;
            nota.ncp_monto_imp = monto;
            nota.ncp_saldo_imp = 0;
            nota.pro_id_idt = Compra != null ? Compra.pro_id_idt : Recibo.pro_id_idt;
            nota.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            nota.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            nota.ncp_creada_por_anulacion_boo = 0;
            nota.com_id_idt = Compra.com_id_idt;

            //Inicializa el subtotal y el importe de impuestos
            nota.ncp_subtotal_sin_descuento_imp = 0;
            nota.ncp_impuesto_imp = 0;
            conexion.com_nota_credito_proveedor.Add(nota);

        }

        /// <summary>
        /// The payment links to the note by navigation property, not by id. The payable balance is
        /// reduced but never below zero: for example, balance 50 minus 80 gives 0.
        /// </summary>
        private void AgregaPagoNcAplicada(decimal monto, com_nota_credito_proveedor nota)
        {
            com_pago_nota_credito_proveedor pagoNota = conexion.com_pago_nota_credito_proveedor.Create();
            pagoNota.com_nota_credito_proveedor = nota;
            pagoNota.tco_id_idt = IdTipoComprobante;
            pagoNota.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            pagoNota.pnc_monto_imp = monto;
            pagoNota.pnc_fecha_hora_fch = DateTime.Now;
            pagoNota.pnc_comprobante_cmp = Compra != null ? Compra.com_comprobante_visual_nbr : Recibo.rab_comprobante_cpb;
            conexion.com_pago_nota_credito_proveedor.Add(pagoNota);


            com_cuenta_pagar_proveedor cuentaPP = conexion.com_cuenta_pagar_proveedor.Where(x => x.com_id_idt == nota.com_id_idt).FirstOrDefault();
            cuentaPP.cpp_saldo_imp = Math.Max(cuentaPP.cpp_saldo_imp - monto , 0);                

        }
        #endregion

        #region eventosgrilla

        /// <summary>
        /// Runs only for the amount column. Non-cash rows are capped so the grid total cannot
        /// exceed Monto: with Monto 100 and cash at 100, entering 10 on the cheque row brings the
        /// total to 110, so the cheque amount goes back to its previous value and an alert is
        /// shown. Cash rows are not capped, which is how change can appear.
        /// </summary>
        private void viewMetodos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (viewMetodos.FocusedColumn == clmMonto)
            {
                PagosAnulacion pago = pagosAnulacionBindingSource.Current as PagosAnulacion;
                if (pago != null)
                {
                    decimal monto = 0;
                    if (decimal.TryParse(e.Value.ToString(), out monto))
                    {

                        if (pago.TipoPago != IdTipoEfectivo)
                        {
                            //Guardo el monto previo
                            decimal previo = pago.Monto;

                            pago.Monto = monto;
                            if (ObtenerTotal() > Monto)
                            {
                                monto = previo;//devuelvo al valor previo
                                FrmDialogo dlg = new FrmDialogo(); dlg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjMontoAlcanzado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                            }
                        }
                        pago.Monto = monto;
                        e.Value = monto;
                        ActualizarLabels();
                    }
                }
            }
        }

        /// <summary>
        /// Document and bank can be edited only on rows that are not cash, supplier note or applied
        /// note. The amount column is locked every time the current row changes, so amounts then
        /// change through the selection column.
        /// </summary>
        private void pagosAnulacionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            PagosAnulacion cur = pagosAnulacionBindingSource.Current as PagosAnulacion;
            if (cur != null)
            {
                clmDocumento.OptionsColumn.AllowEdit = clmBanco.OptionsColumn.AllowEdit = (cur.TipoPago != IdTipoEfectivo && cur.TipoPago != IdTipoNota && cur.TipoPago != IdTipoNCAplicada);
                clmMonto.OptionsColumn.AllowEdit = false;
            }

        }

        #endregion
        #region Eventos

        private void MsjCancela()
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnVolver_Click(object sender, EventArgs e)
        {
            MsjCancela();
        }

        /// <summary>
        /// Chooses the receipt path or the purchase path depending on whether a purchase is
        /// attached. Setting DialogResult to OK closes the modal dialog, which leaves the added
        /// entities in the context for the caller.
        /// </summary>
        private void btnPagar_Click(object sender, EventArgs e)
        {
            if (Compra == null)
            {
                RealizarPagos();
            }
            else
            {

                ProcesarDevolucionCompra();

            }

            DialogResult = DialogResult.OK;
        }


        //Esto es para que sin importar de que moneda sea la nota de credito o el reintegro se dersta lo q quedo en el saldo
        private void viewMetodos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Row handle 4 is the applied-credit-note row, which exists only for a return on a
            // credit purchase. A value above the payable balance is replaced by that balance after
            // an alert. For example, with a limit of 30, entering 45 becomes 30.
            if (Compra != null && e.RowHandle == 4 && Convert.ToDecimal(e.Value) > MontoMaximoNC)
            {
                FrmDialogo dlg = new FrmDialogo(); dlg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjMontoAlcanzadoCuentaPP + MontoMaximoNC, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);

                viewMetodos.SetRowCellValue(e.RowHandle, clmMonto, MontoMaximoNC);
            }
        }

        /// <summary>
        /// Unchecking is cancelled, so one row always stays selected; checking a row moves the full
        /// amount to it. The view is refreshed in both cases so the grid shows the new amounts and
        /// flags.
        /// </summary>
        private void rptCheckSeleccionada_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            bool sel = (bool)e.NewValue;
            if (sel)
            {
                AsignarTotalTipo();
            }
            else
            {
                e.Cancel = true;
            }

            viewMetodos.RefreshData();

        }

        #endregion


    }
}
