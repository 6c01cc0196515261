/*
 * Lets the user pay down a supplier's open payable accounts with one receipt, and optionally print
 * a ticket for it. After a supplier is chosen, the accounts with a positive balance whose purchase
 * is not annulled are loaded into the left grid. Moving an account to the right grid adds a
 * payment line to the receipt created in the constructor. The total label and the receipt totals
 * are recalculated from those lines. Processing validates the receipt and rejects a repeated
 * receipt number, then opens the payment-method dialog. On OK it commits the receipt, may flag an
 * account as cancelled, and closes. The fields recibo, lista, proveedorSeleccionado and
 * idCuentaPorPagar are shared by almost every method, so the order of calls matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data.Entity;
using PuntoVentas.Common.Util;
using fr = FastReport;
using System.Threading.Tasks;
using PuntoVentas.Impresion.Modelos;
using System.Data;
using PuntoVentas.Seguridad.Core;
using DevExpress.XtraEditors.DXErrorProvider;
using PuntoVentas.Common;
using PuntoVentas.Common.Modelos;

namespace PuntoVentas.Proveedores.UI
{
    /// <summary>
    /// A form that holds one receipt entity for its whole life. Every payment line the user builds
    /// is attached to that receipt, and it is committed once through controladorRecibo.
    /// </summary>
    public class FrmCancelaCuentasPagar : XtraForm
    {
        #region DECLARACION

        /// <summary>
        /// Loads the supplier's open accounts and saves the cancelled flag. Its ConexionDB is also
        /// used by ComprobanteDuplicado to query stored receipts.
        /// </summary>
        private ControladorGenerico<com_cuenta_pagar_proveedor> controladorCuentas = new ControladorGenerico<com_cuenta_pagar_proveedor>(true, true);
        private ControladorGenerico<com_proveedor> controladorProveedor = new ControladorGenerico<com_proveedor>(true, true);
        /// <summary>
        /// Creates the receipt, removes payment lines from it and commits it. Its ConexionDB is
        /// handed to the payment-method form, so both work on the same connection.
        /// </summary>
        private ControladorGenerico<com_recibo_abono> controladorRecibo = new ControladorGenerico<com_recibo_abono>(true, true);
        /// <summary>
        /// Accounts of the selected supplier, loaded by cargarCuentas. It stays null until a
        /// supplier is chosen. filtrarCuentas and the unbound grid columns read it in memory.
        /// </summary>
        private List<com_cuenta_pagar_proveedor> lista;
        private com_proveedor proveedorSeleccionado;
        private com_recibo_abono recibo;
        /// <summary>
        /// String form of the account id passed to cancelarCuenta. It is set only when that id has
        /// a value, and procesarAbonos matches it against cpp_id_idt.ToString().
        /// </summary>
        private string idCuentaPorPagar;
        /// <summary>
        /// Purchase voucher of the most recently moved account, passed on to the payment-method
        /// form.
        /// </summary>
        private string _ComprobanteCompra = "";

        #endregion DECLARACION

        #region CONSTRUCTORES

        /// <summary>
        /// InitializeComponent must run first because every later step touches the controls it
        /// creates. CrearRecibo runs last so the bound editors show the new receipt.
        /// </summary>
        public FrmCancelaCuentasPagar()
        {
            InitializeComponent();
            cargarControles();
            AsignarTextosAControles();
            CargarIcono();
            CrearRecibo();
        }

        /// <summary>
        /// Builds the receipt in the main currency, not annulled, stamped with the current time and
        /// the logged-in user. It is then bound so that edtRecibo and dtpFecha write straight into
        /// it.
        /// </summary>
        private void CrearRecibo()
        {
            string mensaje;
            recibo = controladorRecibo.CrearEntrada(out mensaje);
            recibo.mon_id_idt = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            recibo.rab_anulado_boo = 0;
            recibo.rab_fecha_anulacion_fch = null;
            recibo.rab_fecha_hora_tmp = DateTime.Now;
            recibo.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            // The designer binds edtRecibo and dtpFecha with OnPropertyChanged, so each keystroke
            // or date pick updates recibo at once.
            comreciboabonoBindingSource.DataSource = recibo;
        }

        private void CargarIcono()
        {
            this.Icon = PuntoVentas.Common.Properties.Resources.PV7;
        }

        //Constructor usado para cancelar una cuenta específica de un proveedor
        public FrmCancelaCuentasPagar(Guid idproveedor, Guid? idCuenta = null)
            : this()
        {
            // If no supplier has this id, seleccionarProveedor ignores the null, but cargarCuentas
            // still runs with the given id.
            com_proveedor proveedor = controladorProveedor.GetFuenteDatos().Where(p => p.pro_id_idt == idproveedor).FirstOrDefault();
            seleccionarProveedor(proveedor);
            cargarCuentas(idproveedor);
            // With idCuenta null no line is added, and the form opens with only the accounts
            // listed.
            cancelarCuenta(idCuenta);
        }

        /// <summary>
        /// A null supplier leaves the display and proveedorSeleccionado as they were.
        /// </summary>
        private void seleccionarProveedor(com_proveedor proveedor)
        {
            if (proveedor != null)
            {
                // Shows the supplier as "code - name" in the read-only box.
                edtProveedor.Text = string.Format("{0} - {1}", proveedor.pro_codigo_cod, proveedor.pro_nombre_nbr);
                proveedorSeleccionado = proveedor;
            }
        }

        #endregion CONSTRUCTORES

        #region METODOS/FUNCIONES

        /// <summary>
        /// Método para colocar los textos en los controles del formulario del presentador.
        /// </summary>
        private void AsignarTextosAControles()
        {
            srhBuscaCuenta.Properties.NullValuePrompt = StringFormsUtil._proTextSrhBuscaCuentaPagar;
            lblFechaDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblFechaHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblProveedor.Text = StringFormsUtil._prolblCuentaPagarProv;
            lblRecibo.Text = StringFormsUtil._proLblCuentaPagarRecibo;
            lblFecha.Text = StringFormsUtil._genLblFecha;
            srhBuscaCuenta.ToolTip = StringFormsUtil._proToolTipBuscaCuetaPagar;
            dtpFechaDesde.ToolTip = StringFormsUtil._proToolTipDtpBuscaDesde;
            dtpFechaHasta.ToolTip = StringFormsUtil._proToolTipDtpBuscaHasta;
            clmFechaCuenta.Caption = StringFormsUtil._genLblFecha;
            clmComprobanteCuenta.Caption = StringFormsUtil._gebLblComprobante;
            clmsaldoCuenta.Caption = StringFormsUtil._protextClmSaldoCuenta;
            clmFechaCuenta.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarFecha;
            clmComprobanteCuenta.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarComprobante;
            clmsaldoCuenta.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarSaldo;
            edtRecibo.ToolTip = StringFormsUtil._proToolTipEdtRecibo;
            clmComprobanteCuentaAbono.Caption = StringFormsUtil._gebLblComprobante;
            clmComprobanteCuentaAbono.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarComprobante;
            clmFechaCuentaAbono.Caption = StringFormsUtil._genLblFecha;
            clmFechaCuentaAbono.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarFecha;
            clmVencimientoCuentaAbono.Caption = StringFormsUtil._proTextClmCuentaVencimiento;
            clmVencimientoCuentaAbono.ToolTip = StringFormsUtil._proToolTipClmCuentaVencimiento;
            clmImporteAbono.Caption = StringFormsUtil._proTextClmCuentaAbonoImporte;
            clmImporteAbono.ToolTip = StringFormsUtil._proToolTipClmCuentaAbonoimporte;
            clmInteresCorrienteAbono.Caption = StringFormsUtil._proTextClmCuentaAbonoInteresCorriente;
            clmInteresCorrienteAbono.ToolTip = StringFormsUtil._proToolTipClmCuentaAbonoInteresCorriente;
            clmInteresMoraAbono.Caption = StringFormsUtil._proTextClmCuentaAbonoInteresMora;
            clmInteresMoraAbono.ToolTip = StringFormsUtil._proToolTipClmCuentaAbonoInteresMora;
            clmTotalAbono.Caption = StringFormsUtil._proTextClmCuentaAbonoTotal;
            clmTotalAbono.ToolTip = StringFormsUtil._proToolTipClmCuentaAbonoTotal;
            clmCancelarCuenta.ToolTip = StringFormsUtil._proTooTipClmCancelarCuenta;
            clmEliminarAbono.ToolTip = StringFormsUtil._proToolTipClmEliminarAbono;
            dtpFecha.ToolTip = StringFormsUtil._proToolTipDtpFechaCuenta;
            edtProveedor.ToolTip = StringFormsUtil._proToolTipEdtProveedorSelec;
            btnProcesar.ToolTip = StringFormsUtil._proToolTipBtnProcesar;
            btnLimpiar.ToolTip = StringFormsUtil._proToolTipBtnLimpiar;
            lblTotal.ToolTip = StringFormsUtil._proToolTipLblTotal;
            btnElegirProveedor.ToolTip = StringFormsUtil._proTooltipBtnElegirProv;
            // The cancel button uses the same string for its text and its tooltip.
            btnCancelar.Text = btnCancelar.ToolTip = StringFormsUtil._genTextBtnCancelar;

            // The window title comes from the string table, replacing the designer text.
            Text = StringFormsUtil._proCancelarCuentasProTit;
            btnLimpiar.Text = StringFormsUtil._genTextoBotonLimpiar;
        }

        /// <summary>
        /// Método para cargar los controles del formulario.
        /// </summary>
        private void cargarControles()
        {
            // Applies the shared line painting to both grids before any data is bound.
            ValidacionUtil.PintarLineas(viewCancelacion);
            ValidacionUtil.PintarLineas(viewCuentas);
            DisenoLabels.CambiaPropiedadesLabel(pnlPrincipal.Controls);
            lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Makes the total label twice the default font size, in bold; a default size of 8.25
            // gives 16.5.
            Font fuenteGrande = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, (float)(DevExpress.Utils.AppearanceObject.DefaultFont.Size * 2), FontStyle.Bold);
            lblTotal.Font = fuenteGrande;
            pintaControlesRequeridos();
            MascarasUtil.AplicaMascaraImporte(edtImporte, false);
            MascarasUtil.AplicaMascaraImporte(edtInteres, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte2, false);
            // Both filter dates start at today. lista is still null at this point, so the
            // EditValueChanged handlers that call filtrarCuentas do nothing yet.
            dtpFechaDesde.DateTime = dtpFechaHasta.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Marks the receipt number, date and amount editors as required before any input;
        /// pintaControlesObligatorios is the value check made after a failed validation.
        /// </summary>
        private void pintaControlesRequeridos()
        {
            ValidacionUtil.ControlRequerido(edtRecibo);
            ValidacionUtil.ControlRequerido(dtpFecha);
            ValidacionUtil.ControlRequerido(edtImporte);
        }

        /// <summary>
        /// Include loads each account's purchase, which the grid columns, the filter and the
        /// unbound columns read. Ordering by purchase date lists the oldest debt first.
        /// </summary>
        private void cargarCuentas(Guid idProveedor)
        {
            lista = controladorCuentas.GetFuenteDatos()
                                .Where(c => c.pro_id_idt == idProveedor && c.cpp_saldo_imp > 0 && c.com_compra.com_anulada_boo == 0)
                                .Include(c => c.com_compra)
                                .OrderBy(x => x.com_compra.com_fecha_hora_tmp)
                                .ToList();
            // Binds the full list, so any search text or date range typed earlier is not applied
            // until filtrarCuentas runs again.
            comcuentapagarproveedorBindingSource.DataSource = lista;
        }

        /// <summary>
        /// Moves one account into the payment grid as a new line whose amount starts at the whole
        /// balance. The line is added to the receipt's collection, which is persisted, and to the
        /// grid's binding source.
        /// </summary>
        private void cancelarCuenta(Guid? idCuenta)
        {
            if (idCuenta.HasValue)
            {
                idCuentaPorPagar = idCuenta.ToString();
            }
            // A null idCuenta matches no Guid, so nothing is added in that case.
            com_cuenta_pagar_proveedor cuenta = lista.Where(c => c.cpp_id_idt == idCuenta).FirstOrDefault();
            if (cuenta != null)
            {
                com_abono_cuenta_pagar_proveedor abono = new com_abono_cuenta_pagar_proveedor();
                abono.cpp_id_idt = cuenta.cpp_id_idt;
                // The amount defaults to the full balance; the user may lower it in the grid, and
                // viewCancelacion_ValidatingEditor keeps it from exceeding the stored balance.
                abono.acp_subtotal_imp = cuenta.cpp_saldo_imp;
                recibo.com_abono_cuenta_pagar_proveedor.Add(abono);
                comabonocuentapagarproveedorBindingSource.Add(abono);
                _ComprobanteCompra = cuenta.com_compra.com_comprobante_cpb;
                // Re-filtering hides the moved account from the left grid, because its id is now
                // in the receipt's payment lines.
                filtrarCuentas(srhBuscaCuenta.Text, dtpFechaDesde.DateTime, dtpFechaHasta.DateTime);
                // Focuses the amount cell and opens its editor so the user can change the amount
                // straight away.
                viewCancelacion.FocusedColumn = clmImporteAbono;
                viewCancelacion.ShowEditor();
                calcularTotal();
            }
        }

        /// <summary>
        /// Filters lista in memory by voucher text, date range and absence from the receipt's
        /// lines. The result is a new list, and lista itself is left unchanged.
        /// </summary>
        private void filtrarCuentas(string criterio, DateTime desde, DateTime hasta)
        {
            desde = desde.HoraMinima();
            // hasta is moved forward one day before HoraMinima is applied, and the upper
            // comparison below is inclusive (<=).
            hasta = hasta.AddDays(1).HoraMinima();
            if (lista != null)
            {
                // Blank search text or a MinValue bound turns that condition off. The text match
                // ignores case because both sides go through ToUpper.
                comcuentapagarproveedorBindingSource.DataSource = lista.Where(c => (criterio.Trim().Length > 0 ? c.com_compra.com_comprobante_visual_nbr.ToUpper().Contains(criterio.ToUpper()) : true)
                                                                                && (desde != DateTime.MinValue ? c.com_compra.com_fecha_hora_tmp >= desde : true)
                                                                                && (hasta != DateTime.MinValue ? c.com_compra.com_fecha_hora_tmp <= hasta : true)
                                                                                && !recibo.com_abono_cuenta_pagar_proveedor.Select(a => a.cpp_id_idt).Contains(c.cpp_id_idt)
                                                                                ).ToList();
            }
        }

        /// <summary>
        /// Before checking, this stamps the selected supplier on the receipt and zeroes both
        /// balance fields. The check passes only when the total is positive, the receipt number is
        /// not blank, the date is set and the supplier id is not empty. With no supplier chosen,
        /// the supplier id stays empty and the check fails.
        /// </summary>
        private bool VerificaRecibo()
        {
            recibo.pro_id_idt = proveedorSeleccionado != null ? proveedorSeleccionado.pro_id_idt : Guid.Empty;
            recibo.rab_monto_saldo_actual_imp = 0;
            recibo.rab_monto_saldo_anterior_imp = 0;
            if (recibo.rab_total_imp > 0)
                if (recibo.rab_comprobante_cpb != null && recibo.rab_comprobante_cpb.Trim().Length > 0 && recibo.rab_fecha_hora_tmp != DateTime.MinValue)
                    if (recibo.pro_id_idt != Guid.Empty)
                        return true;
            return false;
        }

        /// <summary>
        /// Rebuilds the receipt totals from the rows currently in the payment grid, treating null
        /// interest as 0, and returns the total. The local lista here hides the field of the same
        /// name.
        /// </summary>
        private decimal calcularTotal()
        {
            List<com_abono_cuenta_pagar_proveedor> lista = comabonocuentapagarproveedorBindingSource.Cast<com_abono_cuenta_pagar_proveedor>().ToList();
            if (lista != null)
            {
                // acp_total_imp is not computed here but by
                // viewCancelacion_CustomUnboundColumnData. For example, lines of 105 and 40 give a
                // total of 145.
                recibo.rab_total_imp = lista.Sum(a => a.acp_total_imp);
                recibo.rab_interes_corriente_imp = lista.Sum(a => (a.acp_interes_corriente_imp != null ? Convert.ToDecimal(a.acp_interes_corriente_imp) : 0));
                recibo.rab_interes_mora_imp = lista.Sum(a => (a.acp_interes_mora_imp != null ? Convert.ToDecimal(a.acp_interes_mora_imp) : 0));
                recibo.rab_subtotal_imp = lista.Sum(a => a.acp_subtotal_imp);
                // A total of zero or less clears the label instead of showing "Total : 0".
                if (recibo.rab_total_imp > 0)
                {
                    lblTotal.Text = "Total : " + recibo.rab_total_imp.ToString().ToMaskedString("", "C5");
                }
                else
                {
                    lblTotal.Text = string.Empty;
                }
            }
            else
            {
                lblTotal.Text = string.Empty;
            }
            return recibo.rab_total_imp;
        }

        /// <summary>
        /// A null line is ignored. Otherwise the line leaves the receipt's details and the grid,
        /// the account reappears in the left grid through filtrarCuentas, and the total is
        /// recalculated.
        /// </summary>
        private void eliminarAbono(com_abono_cuenta_pagar_proveedor abono)
        {
            if (abono != null)
            {
                controladorRecibo.EliminarEntradaListaDetalle(abono);
                comabonocuentapagarproveedorBindingSource.Remove(abono);
                filtrarCuentas(srhBuscaCuenta.Text, dtpFechaDesde.DateTime, dtpFechaHasta.DateTime);
                calcularTotal();
            }
        }

        /// <summary>
        /// Runs after VerificaRecibo fails, to flag the required editors that lack a value.
        /// </summary>
        private void pintaControlesObligatorios()
        {
            ValidacionUtil.ValorRequerido(edtRecibo);
            ValidacionUtil.ValorRequerido(dtpFecha);
            ValidacionUtil.ValorRequerido(edtImporte);
        }

        /// <summary>
        /// Flow is: recalculate, validate, check that the receipt number is unique, open the
        /// payment-method dialog, commit the receipt, and maybe cancel an account. Then it prints
        /// and closes. Any failed step shows a message and leaves the form open.
        /// </summary>
        private void procesarAbonos()
        {
            // Recalculates first so that VerificaRecibo sees the current rab_total_imp.
            calcularTotal();
            
            if (VerificaRecibo())
            {
                if (!ComprobanteDuplicado())
                {
                    // The dialog gets the shared connection, the freshly computed total, the
                    // supplier, the receipt number and the last moved purchase voucher.
                    PuntoVentas.FormaPago.UI.frmFormaPago frm = new PuntoVentas.FormaPago.UI.frmFormaPago(controladorRecibo.ConexionDB, calcularTotal(), TiposComprobante.PagoAbonoProveedor, proveedorSeleccionado.pro_id_idt, recibo.rab_comprobante_cpb, _ComprobanteCompra);

                    string mensaje;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Nothing is saved unless the payment dialog returns OK; any other result
                        // leaves the form as it is.
                        if (controladorRecibo.AceptarCambios(out mensaje))
                        {
                            // Looks up the account whose id was last passed with a value to
                            // cancelarCuenta.
                            com_cuenta_pagar_proveedor cuenta = lista.Where(c => c.cpp_id_idt.ToString().Equals(idCuentaPorPagar)).FirstOrDefault();
                            decimal saldo = cuenta.cpp_saldo_imp;
                            decimal abono = this.calcularTotal();

                            // Compares that account's balance with the whole receipt total,
                            // interest included. With a balance of 500, a total of 500 flags it
                            // cancelled, while 300 leaves it open.
                            if (saldo <= abono)
                            {
                                cuenta.cpp_cancelada_boo = 1;
                                if (!controladorCuentas.AceptarCambios(out mensaje))
                                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                            }
                            // Printing is started without waiting for it, and the form then closes
                            // with OK.
                            ImprimirRecibo();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        }
                    }
                }
                else
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjComprobanteDuplicado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                }

            }
            else
            {
                pintaControlesObligatorios();

                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// async void, so the caller cannot wait for it. It prints only when the ticket printer and
        /// supplier-receipt printing are both enabled in the configuration.
        /// </summary>
        private async void ImprimirRecibo()
        {
            //antes de imprimir hay que verificar q este marcado para q se imprima el recibo.
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.UtilizaImpresoraTickets && Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeRecibosProveedor)
            {
                await ImprimirTicketRecibo(recibo);
            }
        }

        /// <summary>
        /// Refreshes the receipt from the store before reading it, then loads the supplier and
        /// fills the print model. The model holds one detail row per payment line and one row per
        /// payment method stored under the receipt number.
        /// </summary>
        private async Task<bool> ImprimirTicketRecibo(com_recibo_abono recibo)
        {
            controladorRecibo.RefrescarEntidad(recibo);
            com_proveedor proveedor = ObtieneProveedor(recibo.pro_id_idt);

            ReciboPagoProveedor reciboAbonoProveedor = new ReciboPagoProveedor()
            {
                Abono = recibo.rab_subtotal_imp,
                Concepto = StringFormsUtil._proTextMotivoRecibo,
                ContactoProveedor = proveedor.pro_nombre_contacto_dsc,
                FechaEmision = recibo.rab_fecha_hora_tmp,
                NombreProveedor = proveedor.pro_nombre_nbr,
                NumeroRecibo = recibo.rab_comprobante_cpb,
                SaldoActual = recibo.rab_monto_saldo_actual_imp,
                SaldoAnterior = recibo.rab_monto_saldo_anterior_imp,
                Total = recibo.rab_total_imp
            };

            // Payment lines are read from a view keyed by the receipt id, which supplies the
            // visible purchase voucher of each line.
            var abonos = ObternerListaAbonos(recibo.rab_id_idt);
            foreach (var abono in abonos)
            {
                reciboAbonoProveedor.DetallePagos.Add(new DetallePagoReciboProveedor()
                {
                    Comprobante = abono.com_comprobante_visual_nbr,
                    MontoAbono = abono.acp_subtotal_imp,
                    MontoInteres = (abono.acp_interes_corriente_imp != null ? Convert.ToDecimal(abono.acp_interes_corriente_imp) : 0) + (abono.acp_interes_mora_imp != null ? Convert.ToDecimal(abono.acp_interes_mora_imp) : 0),
                    MontoTotal = abono.acp_total_imp
                });
            }

            // Payment methods are linked by the receipt number, not by the receipt id.
            var formaspagos = ObtenerListaFormaPago(recibo.rab_comprobante_cpb);

            for (int i = 0; i < formaspagos.Count; i++)
            {
                var forma = formaspagos[i];
                DetalleFormaPago detallesformaspagos = new DetalleFormaPago();
                // The payment-type code is converted to an integer for the print model.
                detallesformaspagos.CodTipoPago = Convert.ToInt32(forma.fac_tipo_pago.tpg_codigo_cod);
                detallesformaspagos.Monto = forma.fpc_importe_imp;
                detallesformaspagos.Documento = forma.fpc_documento_cod;
                // The bank name stays null when the payment method has no bank.
                detallesformaspagos.Banco = (forma.par_banco == null ) ? null : forma.par_banco.ban_nombre_nbr;
                reciboAbonoProveedor.DetalleFormaPago.Add(detallesformaspagos);
            }

            return await reciboAbonoProveedor.ImprimirAsync();
        }

        /// <summary>
        /// Uses a new controller on each call and loads bank and payment type with each row,
        /// because the print loop reads both.
        /// </summary>
        private List<com_forma_pago_compra> ObtenerListaFormaPago(string NumeroRecibo)
        {
            ControladorGenerico<com_forma_pago_compra> controladorFormaPago =
                new ControladorGenerico<com_forma_pago_compra>(true, true);
            return controladorFormaPago.GetFuenteDatos()
                .Include(x => x.par_banco)
                .Include(x=>x.fac_tipo_pago)
                .Where(x => x.fpc_comprobante_cpb == NumeroRecibo).ToList();
        }

        private com_proveedor ObtieneProveedor(Guid IdProveedor)
        {
            return controladorProveedor.GetFuenteDatos().Where(p => p.pro_id_idt == IdProveedor).FirstOrDefault();
        }

        /// <summary>
        /// A separate controller reads the payment-line view filtered by receipt id.
        /// </summary>
        private List<view_abonos_recibos_proveedor> ObternerListaAbonos(Guid IdRecibo)
        {
            ControladorGenerico<view_abonos_recibos_proveedor> controladoAbonos = new ControladorGenerico<view_abonos_recibos_proveedor>(true, true);

            return controladoAbonos.GetFuenteDatos().Where(a => a.rab_id_idt == IdRecibo).ToList();
        }

        /// <summary>
        /// True when any stored receipt has the same number, ignoring case. The check runs before
        /// AceptarCambios and queries the database.
        /// </summary>
        private bool ComprobanteDuplicado()
        {
            return controladorCuentas.ConexionDB.com_recibo_abono.Where(r => r.rab_comprobante_cpb.ToUpper() == recibo.rab_comprobante_cpb.ToUpper()).FirstOrDefault() != null;
        }

        #region FORMULARIOSDESBUSQUEDA

        /// <summary>
        /// Opens the generic search dialog. EventoBusqueda supplies its rows and DatoSeleccionado
        /// handles the chosen row.
        /// </summary>
        private void buscarProveedor()
        {
            FormularioBusquedaGenerico<BusquedaProveedor> busquedaProveedorGenerica = new FormularioBusquedaGenerico<BusquedaProveedor>(null);
            busquedaProveedorGenerica.OnBusquedaRequerida += EventoBusqueda; //Carga datos
            busquedaProveedorGenerica.OnDatoSeleccionado += DatoSeleccionado; //Evento de cuando se seleccione algo
            busquedaProveedorGenerica.ShowDialog();
        }

        //Resultado de la busqueda
        private bool DatoSeleccionado(Common.Modelos.BusquedaProveedor seleccionado)
        {
            if (proveedorSeleccionado == null || proveedorSeleccionado.pro_codigo_cod != seleccionado.Codigo)
            {
                DialogResult dialogResult = DialogResult.Yes;
                if (this.comabonocuentapagarproveedorBindingSource.List.Count > 0)
                {
                    dialogResult = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                                  StringFormsUtil._proMsjHayAbonos + "\n" + StringFormsUtil._proMsjLimpiarAbonos,
                                                  FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);
                }
                if (dialogResult == DialogResult.Yes)
                {
                    limpiarAbonos();
                    com_proveedor proveedor = controladorProveedor.GetFuenteDatos().Where(p => p.pro_codigo_cod == seleccionado.Codigo).FirstOrDefault();
                    seleccionarProveedor(proveedor);
                    cargarCuentas(proveedor.pro_id_idt);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the rows with ToList first, because eliminarAbono removes each one from the same
        /// binding source during the loop.
        /// </summary>
        private void limpiarAbonos()
        {
            foreach (com_abono_cuenta_pagar_proveedor abono in comabonocuentapagarproveedorBindingSource.List.Cast<com_abono_cuenta_pagar_proveedor>().ToList())
            {
                eliminarAbono(abono);
            }
        }

        //Criterio de la busqueda
        private List<BusquedaProveedor> EventoBusqueda(string criterioBusqueda)
        {
            return controladorProveedor.GetFuenteDatos().Where(
                                                  proveedor =>
                                                    proveedor.pro_codigo_cod.Contains(criterioBusqueda)
                                                    || proveedor.pro_nombre_nbr.Contains(criterioBusqueda)
                                            ).Select(proveedor => new BusquedaProveedor
                                            {
                                                Id = proveedor.pro_id_idt,
                                                Codigo = proveedor.pro_codigo_cod,
                                                Nombre = proveedor.pro_nombre_nbr,
                                            }).ToList();
        }

        #endregion FORMULARIOSDESBUSQUEDA

        #endregion METODOS/FUNCIONES

        #region EVENTOS

        /// <summary>
        /// Keeps the main panel centred when the window is resized.
        /// </summary>
        private void FrmCancelaCuentasPagar_Resize(object sender, EventArgs e)
        {
            PuntoVentas.Common.Util.Alineado.CentrarPanel(pnlPrincipal);
        }

        /// <summary>
        /// Moves the account on the current row of the left grid to the payment grid.
        /// </summary>
        private void btnCancelarCuenta_Click(object sender, EventArgs e)
        {
            cancelarCuenta((comcuentapagarproveedorBindingSource.Current as com_cuenta_pagar_proveedor).cpp_id_idt);
        }

        /// <summary>
        /// Also wired to the EditValueChanged of both date editors, so any change to the search
        /// text or dates re-filters the list.
        /// </summary>
        private void srhBuscaCuenta_EditValueChanged(object sender, EventArgs e)
        {
            filtrarCuentas(srhBuscaCuenta.Text, dtpFechaDesde.DateTime, dtpFechaHasta.DateTime);
        }

        /// <summary>
        /// Repaints the required-field marks whenever the current payment line changes.
        /// </summary>
        private void comabonocuentapagarproveedorBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            pintaControlesRequeridos();
        }

        /// <summary>
        /// Shared by the amount editor and the interest editor, so editing any of them updates the
        /// total.
        /// </summary>
        private void edtImporte_EditValueChanged(object sender, EventArgs e)
        {
            calcularTotal();
        }

        /// <summary>
        /// Supplies the unbound columns of the payment grid. Voucher, date and due date come from
        /// the matching account in lista; when no account matches, those cells stay empty.
        /// </summary>
        private void viewCancelacion_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                var abono = viewCancelacion.GetRow(e.ListSourceRowIndex) as com_abono_cuenta_pagar_proveedor;
                com_cuenta_pagar_proveedor cuenta = lista.Where(c => c.cpp_id_idt == abono.cpp_id_idt).FirstOrDefault();
                if (e.Column == clmTotalAbono)
                {
                    // Total is the amount plus both interests, with null counted as 0; for example
                    // 100 + 5 + null gives 105.
                    decimal valor = Convert.ToDecimal(abono.acp_subtotal_imp + (abono.acp_interes_corriente_imp ?? 0) + (abono.acp_interes_mora_imp ?? 0));
                    e.Value = valor;
                    calcularTotal();
                    // Stores the value on the line, because calcularTotal sums acp_total_imp.
                    abono.acp_total_imp = valor;
                }
                else if (e.Column == clmComprobanteCuentaAbono)
                {
                    if (cuenta != null)
                        e.Value = cuenta.com_compra.com_comprobante_visual_nbr;
                }
                else if (e.Column == clmFechaCuentaAbono)
                {
                    if (cuenta != null)
                        e.Value = cuenta.com_compra.com_fecha_hora_tmp;
                }
                else if (e.Column == clmVencimientoCuentaAbono)
                {
                    if (cuenta != null)
                        e.Value = cuenta.com_compra.com_factura_vencimiento_credito_tmp;
                }
            }
        }

        private void btnEliminaAbono_Click(object sender, EventArgs e)
        {
            eliminarAbono(comabonocuentapagarproveedorBindingSource.Current as com_abono_cuenta_pagar_proveedor);
        }

        private void btnProcesar_Click(object sender, EventArgs e)
        {
            procesarAbonos();
        }

        /// <summary>
        /// Checks only the amount column and re-reads the account balance from the store. Entering
        /// 600 against a balance of 500 fails, shows the balance in the error text and puts 500
        /// back in the cell.
        /// </summary>
        private void viewCancelacion_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            //validar importe no sea superior al Saldo de la cuenta.
            decimal ValorImporte;
            if (viewCancelacion.FocusedColumn == clmImporteAbono && decimal.TryParse(e.Value.ToString(), out ValorImporte))
            {
                com_abono_cuenta_pagar_proveedor abono = comabonocuentapagarproveedorBindingSource.Current as com_abono_cuenta_pagar_proveedor;
                decimal SaldoCuenta = controladorCuentas.GetFuenteDatos().Where(c => c.cpp_id_idt == abono.cpp_id_idt).FirstOrDefault().cpp_saldo_imp;

                e.Valid = ValorImporte <= SaldoCuenta;
                if (!e.Valid)
                {
                    e.ErrorText = StringFormsUtil._proMsjImporteMayorSaldo + " : " + SaldoCuenta;
                    e.Value = SaldoCuenta;
                }
            }
        }

        private void btnElegirProveedor_Click(object sender, EventArgs e)
        {
            buscarProveedor();
        }

        /// <summary>
        /// Clears all payment lines only after the user confirms.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            FrmDialogo dialogo = new FrmDialogo();
            DialogResult dialogResult = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjLimpiarAbonos, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);

            if (dialogResult == DialogResult.Yes)
            {
                limpiarAbonos();
            }
        }

        /// <summary>
        /// Keeps the range consistent as either date changes: a new start date becomes the minimum
        /// of the end date, and a new end date becomes the maximum of the start date.
        /// </summary>
        private void Fechas_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                CustomDateEdit date = sender as CustomDateEdit;
                if (date == dtpFechaDesde)
                {
                    dtpFechaHasta.Properties.MinValue = (DateTime)e.NewValue;
                }
                else if (date == dtpFechaHasta)
                {
                    dtpFechaDesde.Properties.MaxValue = (DateTime)e.NewValue;
                }
            }
        }

        #endregion EVENTOS

        #region ACCESOSRAPIDOS

        /// <summary>
        /// Checks the shortcut first and then passes the key on to the base class, so normal key
        /// handling still happens.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            AtajosTeclado(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// F9 runs the same path as the Procesar button, but only while that button is enabled.
        /// </summary>
        private void AtajosTeclado(Keys tecla)
        {
            if (tecla == Keys.F9)
                if (btnProcesar.Enabled)
                {
                    procesarAbonos();
                }
        }

        #endregion ACCESOSRAPIDOS

        /// <summary>
        /// Recalculates on first display so the label shows the line that the supplier-and-account
        /// constructor may have added.
        /// </summary>
        private void FrmCancelaCuentasPagar_Shown(object sender, EventArgs e)
        {
            calcularTotal();
        }

        private void lblTotal_Click(object sender, EventArgs e)
        {
        }

        #region DISENO

        /// <summary>
        /// Holds designer-created components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private System.Windows.Forms.BindingSource comcuentapagarproveedorBindingSource;
        private System.Windows.Forms.BindingSource comabonocuentapagarproveedorBindingSource;
        private System.Windows.Forms.BindingSource comreciboabonoBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchControl srhBuscaCuenta;
        private DevExpress.XtraGrid.GridControl grdCuentas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCuentas;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn clmComprobanteCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn clmsaldoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn clmCancelarCuenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnCancelarCuenta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl grdAbonos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCancelacion;
        private DevExpress.XtraGrid.Columns.GridColumn clmComprobanteCuentaAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaCuentaAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmVencimientoCuentaAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteAbono;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
        private DevExpress.XtraGrid.Columns.GridColumn clmInteresCorrienteAbono;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtInteres;
        private DevExpress.XtraGrid.Columns.GridColumn clmInteresMoraAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmTotalAbono;
        private DevExpress.XtraGrid.Columns.GridColumn clmEliminarAbono;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminaAbono;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl lblFechaDesde;
        private DevExpress.XtraEditors.LabelControl lblFechaHasta;
        private DevExpress.XtraEditors.LabelControl lblRecibo;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpFecha;
        private DevExpress.XtraEditors.TextEdit edtProveedor;
        private DevExpress.XtraEditors.TextEdit edtRecibo;
        private DevExpress.XtraEditors.SimpleButton btnElegirProveedor;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnProcesar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte2;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: both date editors share the filter and range
        /// handlers. edtInteres serves both interest columns, and edtRecibo limits the receipt
        /// number to 12 characters. btnCancelar returns Cancel and is the form's CancelButton, so
        /// Escape closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCancelaCuentasPagar));
            this.comreciboabonoBindingSource = new System.Windows.Forms.BindingSource();
            this.comabonocuentapagarproveedorBindingSource = new System.Windows.Forms.BindingSource();
            this.comcuentapagarproveedorBindingSource = new System.Windows.Forms.BindingSource();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.srhBuscaCuenta = new DevExpress.XtraEditors.SearchControl();
            this.grdCuentas = new DevExpress.XtraGrid.GridControl();
            this.viewCuentas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFechaCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmsaldoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCancelarCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelarCuenta = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdAbonos = new DevExpress.XtraGrid.GridControl();
            this.viewCancelacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmComprobanteCuentaAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFechaCuentaAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmVencimientoCuentaAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImporteAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmInteresCorrienteAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtInteres = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmInteresMoraAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTotalAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmEliminarAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminaAbono = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblFechaDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblRecibo = new DevExpress.XtraEditors.LabelControl();
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.dtpFechaDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFechaHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFecha = new DevExpress.XtraEditors.CustomDateEdit();
            this.edtProveedor = new DevExpress.XtraEditors.TextEdit();
            this.edtRecibo = new DevExpress.XtraEditors.TextEdit();
            this.btnElegirProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comreciboabonoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comabonocuentapagarproveedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comcuentapagarproveedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelarCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAbonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCancelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInteres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaAbono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRecibo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // comreciboabonoBindingSource
            // 
            this.comreciboabonoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_recibo_abono);
            // 
            // comabonocuentapagarproveedorBindingSource
            // 
            this.comabonocuentapagarproveedorBindingSource.CurrentChanged += new System.EventHandler(this.comabonocuentapagarproveedorBindingSource_CurrentChanged);
            // 
            // comcuentapagarproveedorBindingSource
            // 
            this.comcuentapagarproveedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_cuenta_pagar_proveedor);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancelar);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.btnLimpiar);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1008, 64);
            this.panelControl2.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Yu Gothic Light", 30F);
            this.labelControl1.Location = new System.Drawing.Point(558, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 52);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "l";
            this.labelControl1.Visible = false;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiar.Image = global::PuntoVentas.Proveedores.Properties.Resources._64_Limpiar;
            this.btnLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLimpiar.Location = new System.Drawing.Point(942, 5);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(54, 54);
            this.btnLimpiar.TabIndex = 8;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // srhBuscaCuenta
            // 
            this.srhBuscaCuenta.Location = new System.Drawing.Point(15, 4);
            this.srhBuscaCuenta.Name = "srhBuscaCuenta";
            this.srhBuscaCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaCuenta.Size = new System.Drawing.Size(348, 20);
            this.srhBuscaCuenta.TabIndex = 0;
            this.srhBuscaCuenta.EditValueChanged += new System.EventHandler(this.srhBuscaCuenta_EditValueChanged);
            // 
            // grdCuentas
            // 
            this.grdCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCuentas.DataSource = this.comcuentapagarproveedorBindingSource;
            this.grdCuentas.Location = new System.Drawing.Point(15, 68);
            this.grdCuentas.MainView = this.viewCuentas;
            this.grdCuentas.Name = "grdCuentas";
            this.grdCuentas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnCancelarCuenta,
            this.repositoryItemTxtImporte});
            this.grdCuentas.Size = new System.Drawing.Size(348, 231);
            this.grdCuentas.TabIndex = 3;
            this.grdCuentas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCuentas,
            this.gridView1});
            // 
            // viewCuentas
            // 
            this.viewCuentas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmFechaCuenta,
            this.clmComprobanteCuenta,
            this.clmsaldoCuenta,
            this.clmCancelarCuenta});
            this.viewCuentas.GridControl = this.grdCuentas;
            this.viewCuentas.Name = "viewCuentas";
            this.viewCuentas.OptionsMenu.EnableColumnMenu = false;
            this.viewCuentas.OptionsView.ShowGroupPanel = false;
            // 
            // clmFechaCuenta
            // 
            this.clmFechaCuenta.FieldName = "com_compra.com_fecha_hora_tmp";
            this.clmFechaCuenta.Name = "clmFechaCuenta";
            this.clmFechaCuenta.OptionsColumn.AllowEdit = false;
            this.clmFechaCuenta.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaCuenta.OptionsColumn.AllowMove = false;
            this.clmFechaCuenta.OptionsFilter.AllowFilter = false;
            this.clmFechaCuenta.Visible = true;
            this.clmFechaCuenta.VisibleIndex = 0;
            this.clmFechaCuenta.Width = 82;
            // 
            // clmComprobanteCuenta
            // 
            this.clmComprobanteCuenta.FieldName = "com_compra.com_comprobante_visual_nbr";
            this.clmComprobanteCuenta.Name = "clmComprobanteCuenta";
            this.clmComprobanteCuenta.OptionsColumn.AllowEdit = false;
            this.clmComprobanteCuenta.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteCuenta.OptionsColumn.AllowMove = false;
            this.clmComprobanteCuenta.OptionsFilter.AllowFilter = false;
            this.clmComprobanteCuenta.Visible = true;
            this.clmComprobanteCuenta.VisibleIndex = 1;
            this.clmComprobanteCuenta.Width = 82;
            // 
            // clmsaldoCuenta
            // 
            this.clmsaldoCuenta.ColumnEdit = this.repositoryItemTxtImporte;
            this.clmsaldoCuenta.FieldName = "cpp_saldo_imp";
            this.clmsaldoCuenta.Name = "clmsaldoCuenta";
            this.clmsaldoCuenta.OptionsColumn.AllowEdit = false;
            this.clmsaldoCuenta.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmsaldoCuenta.OptionsColumn.AllowMove = false;
            this.clmsaldoCuenta.OptionsFilter.AllowFilter = false;
            this.clmsaldoCuenta.Visible = true;
            this.clmsaldoCuenta.VisibleIndex = 2;
            this.clmsaldoCuenta.Width = 82;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // clmCancelarCuenta
            // 
            this.clmCancelarCuenta.Caption = "  ";
            this.clmCancelarCuenta.ColumnEdit = this.btnCancelarCuenta;
            this.clmCancelarCuenta.MaxWidth = 25;
            this.clmCancelarCuenta.Name = "clmCancelarCuenta";
            this.clmCancelarCuenta.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCancelarCuenta.OptionsColumn.AllowMove = false;
            this.clmCancelarCuenta.OptionsFilter.AllowFilter = false;
            this.clmCancelarCuenta.Visible = true;
            this.clmCancelarCuenta.VisibleIndex = 3;
            this.clmCancelarCuenta.Width = 25;
            // 
            // btnCancelarCuenta
            // 
            this.btnCancelarCuenta.AutoHeight = false;
            this.btnCancelarCuenta.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Proveedores.Properties.Resources._43_MoverDerecha, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnCancelarCuenta.Name = "btnCancelarCuenta";
            this.btnCancelarCuenta.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnCancelarCuenta.Click += new System.EventHandler(this.btnCancelarCuenta_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdCuentas;
            this.gridView1.Name = "gridView1";
            // 
            // grdAbonos
            // 
            this.grdAbonos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdAbonos.DataSource = this.comabonocuentapagarproveedorBindingSource;
            this.grdAbonos.Location = new System.Drawing.Point(386, 68);
            this.grdAbonos.MainView = this.viewCancelacion;
            this.grdAbonos.Name = "grdAbonos";
            this.grdAbonos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminaAbono,
            this.edtImporte,
            this.edtInteres,
            this.repositoryItemTxtImporte2});
            this.grdAbonos.Size = new System.Drawing.Size(594, 231);
            this.grdAbonos.TabIndex = 7;
            this.grdAbonos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCancelacion,
            this.gridView2});
            // 
            // viewCancelacion
            // 
            this.viewCancelacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmComprobanteCuentaAbono,
            this.clmFechaCuentaAbono,
            this.clmVencimientoCuentaAbono,
            this.clmImporteAbono,
            this.clmInteresCorrienteAbono,
            this.clmInteresMoraAbono,
            this.clmTotalAbono,
            this.clmEliminarAbono});
            this.viewCancelacion.GridControl = this.grdAbonos;
            this.viewCancelacion.Name = "viewCancelacion";
            this.viewCancelacion.OptionsMenu.EnableColumnMenu = false;
            this.viewCancelacion.OptionsNavigation.AutoFocusNewRow = true;
            this.viewCancelacion.OptionsView.ShowGroupPanel = false;
            this.viewCancelacion.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewCancelacion_CustomUnboundColumnData);
            this.viewCancelacion.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewCancelacion_ValidatingEditor);
            // 
            // clmComprobanteCuentaAbono
            // 
            this.clmComprobanteCuentaAbono.Caption = "gridColumn1";
            this.clmComprobanteCuentaAbono.FieldName = "clmComprobanteCuentaAbono";
            this.clmComprobanteCuentaAbono.Name = "clmComprobanteCuentaAbono";
            this.clmComprobanteCuentaAbono.OptionsColumn.AllowEdit = false;
            this.clmComprobanteCuentaAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteCuentaAbono.OptionsColumn.AllowMove = false;
            this.clmComprobanteCuentaAbono.OptionsFilter.AllowFilter = false;
            this.clmComprobanteCuentaAbono.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.clmComprobanteCuentaAbono.Visible = true;
            this.clmComprobanteCuentaAbono.VisibleIndex = 0;
            this.clmComprobanteCuentaAbono.Width = 78;
            // 
            // clmFechaCuentaAbono
            // 
            this.clmFechaCuentaAbono.Caption = "gridColumn2";
            this.clmFechaCuentaAbono.FieldName = "clmFechaCuentaAbono";
            this.clmFechaCuentaAbono.Name = "clmFechaCuentaAbono";
            this.clmFechaCuentaAbono.OptionsColumn.AllowEdit = false;
            this.clmFechaCuentaAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaCuentaAbono.OptionsColumn.AllowMove = false;
            this.clmFechaCuentaAbono.OptionsFilter.AllowFilter = false;
            this.clmFechaCuentaAbono.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.clmFechaCuentaAbono.Visible = true;
            this.clmFechaCuentaAbono.VisibleIndex = 1;
            this.clmFechaCuentaAbono.Width = 70;
            // 
            // clmVencimientoCuentaAbono
            // 
            this.clmVencimientoCuentaAbono.Caption = "gridColumn3";
            this.clmVencimientoCuentaAbono.FieldName = "clmVencimientoCuentaAbono";
            this.clmVencimientoCuentaAbono.Name = "clmVencimientoCuentaAbono";
            this.clmVencimientoCuentaAbono.OptionsColumn.AllowEdit = false;
            this.clmVencimientoCuentaAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmVencimientoCuentaAbono.OptionsColumn.AllowMove = false;
            this.clmVencimientoCuentaAbono.OptionsFilter.AllowFilter = false;
            this.clmVencimientoCuentaAbono.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.clmVencimientoCuentaAbono.Visible = true;
            this.clmVencimientoCuentaAbono.VisibleIndex = 2;
            this.clmVencimientoCuentaAbono.Width = 70;
            // 
            // clmImporteAbono
            // 
            this.clmImporteAbono.Caption = "gridColumn4";
            this.clmImporteAbono.ColumnEdit = this.edtImporte;
            this.clmImporteAbono.FieldName = "acp_subtotal_imp";
            this.clmImporteAbono.Name = "clmImporteAbono";
            this.clmImporteAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteAbono.OptionsColumn.AllowMove = false;
            this.clmImporteAbono.OptionsFilter.AllowFilter = false;
            this.clmImporteAbono.Visible = true;
            this.clmImporteAbono.VisibleIndex = 3;
            this.clmImporteAbono.Width = 78;
            // 
            // edtImporte
            // 
            this.edtImporte.AutoHeight = false;
            this.edtImporte.Name = "edtImporte";
            this.edtImporte.EditValueChanged += new System.EventHandler(this.edtImporte_EditValueChanged);
            // 
            // clmInteresCorrienteAbono
            // 
            this.clmInteresCorrienteAbono.Caption = "gridColumn5";
            this.clmInteresCorrienteAbono.ColumnEdit = this.edtInteres;
            this.clmInteresCorrienteAbono.FieldName = "acp_interes_corriente_imp";
            this.clmInteresCorrienteAbono.Name = "clmInteresCorrienteAbono";
            this.clmInteresCorrienteAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmInteresCorrienteAbono.OptionsColumn.AllowMove = false;
            this.clmInteresCorrienteAbono.OptionsFilter.AllowFilter = false;
            this.clmInteresCorrienteAbono.Visible = true;
            this.clmInteresCorrienteAbono.VisibleIndex = 4;
            this.clmInteresCorrienteAbono.Width = 93;
            // 
            // edtInteres
            // 
            this.edtInteres.AutoHeight = false;
            this.edtInteres.Name = "edtInteres";
            this.edtInteres.EditValueChanged += new System.EventHandler(this.edtImporte_EditValueChanged);
            // 
            // clmInteresMoraAbono
            // 
            this.clmInteresMoraAbono.Caption = "gridColumn6";
            this.clmInteresMoraAbono.ColumnEdit = this.edtInteres;
            this.clmInteresMoraAbono.FieldName = "acp_interes_mora_imp";
            this.clmInteresMoraAbono.Name = "clmInteresMoraAbono";
            this.clmInteresMoraAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmInteresMoraAbono.OptionsColumn.AllowMove = false;
            this.clmInteresMoraAbono.OptionsFilter.AllowFilter = false;
            this.clmInteresMoraAbono.Visible = true;
            this.clmInteresMoraAbono.VisibleIndex = 5;
            this.clmInteresMoraAbono.Width = 85;
            // 
            // clmTotalAbono
            // 
            this.clmTotalAbono.Caption = "gridColumn7";
            this.clmTotalAbono.ColumnEdit = this.repositoryItemTxtImporte2;
            this.clmTotalAbono.FieldName = "total";
            this.clmTotalAbono.Name = "clmTotalAbono";
            this.clmTotalAbono.OptionsColumn.AllowEdit = false;
            this.clmTotalAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmTotalAbono.OptionsColumn.AllowMove = false;
            this.clmTotalAbono.OptionsFilter.AllowFilter = false;
            this.clmTotalAbono.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmTotalAbono.Visible = true;
            this.clmTotalAbono.VisibleIndex = 6;
            this.clmTotalAbono.Width = 77;
            // 
            // repositoryItemTxtImporte2
            // 
            this.repositoryItemTxtImporte2.AutoHeight = false;
            this.repositoryItemTxtImporte2.Name = "repositoryItemTxtImporte2";
            // 
            // clmEliminarAbono
            // 
            this.clmEliminarAbono.Caption = "  ";
            this.clmEliminarAbono.ColumnEdit = this.btnEliminaAbono;
            this.clmEliminarAbono.MaxWidth = 25;
            this.clmEliminarAbono.MinWidth = 25;
            this.clmEliminarAbono.Name = "clmEliminarAbono";
            this.clmEliminarAbono.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmEliminarAbono.OptionsColumn.AllowMove = false;
            this.clmEliminarAbono.OptionsFilter.AllowFilter = false;
            this.clmEliminarAbono.Visible = true;
            this.clmEliminarAbono.VisibleIndex = 7;
            this.clmEliminarAbono.Width = 25;
            // 
            // btnEliminaAbono
            // 
            this.btnEliminaAbono.AutoHeight = false;
            this.btnEliminaAbono.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Proveedores.Properties.Resources._44_MoverIzquierda, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnEliminaAbono.Name = "btnEliminaAbono";
            this.btnEliminaAbono.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminaAbono.Click += new System.EventHandler(this.btnEliminaAbono_Click);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdAbonos;
            this.gridView2.Name = "gridView2";
            // 
            // lblFechaDesde
            // 
            this.lblFechaDesde.Location = new System.Drawing.Point(15, 39);
            this.lblFechaDesde.Name = "lblFechaDesde";
            this.lblFechaDesde.Size = new System.Drawing.Size(63, 13);
            this.lblFechaDesde.TabIndex = 96;
            this.lblFechaDesde.Text = "labelControl1";
            // 
            // lblFechaHasta
            // 
            this.lblFechaHasta.Location = new System.Drawing.Point(194, 39);
            this.lblFechaHasta.Name = "lblFechaHasta";
            this.lblFechaHasta.Size = new System.Drawing.Size(63, 13);
            this.lblFechaHasta.TabIndex = 95;
            this.lblFechaHasta.Text = "labelControl1";
            // 
            // lblRecibo
            // 
            this.lblRecibo.Location = new System.Drawing.Point(711, 7);
            this.lblRecibo.Name = "lblRecibo";
            this.lblRecibo.Size = new System.Drawing.Size(63, 13);
            this.lblRecibo.TabIndex = 94;
            this.lblRecibo.Text = "labelControl1";
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(386, 7);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(63, 13);
            this.lblProveedor.TabIndex = 93;
            this.lblProveedor.Text = "labelControl1";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(386, 39);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(63, 13);
            this.lblFecha.TabIndex = 92;
            this.lblFecha.Text = "labelControl1";
            // 
            // dtpFechaDesde
            // 
            this.dtpFechaDesde.EditValue = null;
            this.dtpFechaDesde.Location = new System.Drawing.Point(84, 36);
            this.dtpFechaDesde.Name = "dtpFechaDesde";
            this.dtpFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaDesde.TabIndex = 1;
            this.dtpFechaDesde.EditValueChanged += new System.EventHandler(this.srhBuscaCuenta_EditValueChanged);
            this.dtpFechaDesde.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // dtpFechaHasta
            // 
            this.dtpFechaHasta.EditValue = null;
            this.dtpFechaHasta.Location = new System.Drawing.Point(263, 36);
            this.dtpFechaHasta.Name = "dtpFechaHasta";
            this.dtpFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaHasta.TabIndex = 2;
            this.dtpFechaHasta.EditValueChanged += new System.EventHandler(this.srhBuscaCuenta_EditValueChanged);
            this.dtpFechaHasta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.Fechas_EditValueChanging);
            // 
            // dtpFecha
            // 
            this.dtpFecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.comreciboabonoBindingSource, "rab_fecha_hora_tmp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "d"));
            this.dtpFecha.EditValue = null;
            this.dtpFecha.Location = new System.Drawing.Point(455, 36);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFecha.Size = new System.Drawing.Size(100, 20);
            this.dtpFecha.TabIndex = 6;
            // 
            // edtProveedor
            // 
            this.edtProveedor.Location = new System.Drawing.Point(455, 4);
            this.edtProveedor.Name = "edtProveedor";
            this.edtProveedor.Properties.ReadOnly = true;
            this.edtProveedor.Size = new System.Drawing.Size(200, 20);
            this.edtProveedor.TabIndex = 101;
            // 
            // edtRecibo
            // 
            this.edtRecibo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.comreciboabonoBindingSource, "rab_comprobante_cpb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edtRecibo.Location = new System.Drawing.Point(780, 4);
            this.edtRecibo.Name = "edtRecibo";
            this.edtRecibo.Properties.MaxLength = 12;
            this.edtRecibo.Size = new System.Drawing.Size(200, 20);
            this.edtRecibo.TabIndex = 5;
            // 
            // btnElegirProveedor
            // 
            this.btnElegirProveedor.Image = global::PuntoVentas.Proveedores.Properties.Resources._13_Busqueda;
            this.btnElegirProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirProveedor.Location = new System.Drawing.Point(661, 4);
            this.btnElegirProveedor.Name = "btnElegirProveedor";
            this.btnElegirProveedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirProveedor.TabIndex = 4;
            this.btnElegirProveedor.Text = "btnVerDepartamentos";
            this.btnElegirProveedor.Click += new System.EventHandler(this.btnElegirProveedor_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotal.Location = new System.Drawing.Point(194, 305);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(686, 32);
            this.lblTotal.TabIndex = 10;
            this.lblTotal.Text = resources.GetString("lblTotal.Text");
            this.lblTotal.Click += new System.EventHandler(this.lblTotal_Click);
            // 
            // btnProcesar
            // 
            this.btnProcesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcesar.Location = new System.Drawing.Point(896, 305);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(84, 30);
            this.btnProcesar.TabIndex = 9;
            this.btnProcesar.Text = "Procesar [F9]";
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.btnProcesar);
            this.pnlPrincipal.Controls.Add(this.lblTotal);
            this.pnlPrincipal.Controls.Add(this.btnElegirProveedor);
            this.pnlPrincipal.Controls.Add(this.edtRecibo);
            this.pnlPrincipal.Controls.Add(this.edtProveedor);
            this.pnlPrincipal.Controls.Add(this.dtpFecha);
            this.pnlPrincipal.Controls.Add(this.dtpFechaHasta);
            this.pnlPrincipal.Controls.Add(this.dtpFechaDesde);
            this.pnlPrincipal.Controls.Add(this.lblFecha);
            this.pnlPrincipal.Controls.Add(this.lblProveedor);
            this.pnlPrincipal.Controls.Add(this.lblRecibo);
            this.pnlPrincipal.Controls.Add(this.lblFechaHasta);
            this.pnlPrincipal.Controls.Add(this.lblFechaDesde);
            this.pnlPrincipal.Controls.Add(this.grdAbonos);
            this.pnlPrincipal.Controls.Add(this.grdCuentas);
            this.pnlPrincipal.Controls.Add(this.srhBuscaCuenta);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 70);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(983, 351);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(882, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(54, 54);
            this.btnCancelar.TabIndex = 50;
            // 
            // FrmCancelaCuentasPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(1008, 446);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 485);
            this.Name = "FrmCancelaCuentasPagar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmCancelaCuentasPagar";
            this.Shown += new System.EventHandler(this.FrmCancelaCuentasPagar_Shown);
            this.Resize += new System.EventHandler(this.FrmCancelaCuentasPagar_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.comreciboabonoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comabonocuentapagarproveedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comcuentapagarproveedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelarCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAbonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCancelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInteres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaAbono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRecibo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion DISENO
    }
}
