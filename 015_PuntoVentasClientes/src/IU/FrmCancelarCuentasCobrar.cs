/*
 * Lets the user pay several open accounts of one customer with a single receipt. Filtrar rebuilds
 * _cuentas from the customer's loaded accounts on every date or search change and binds it to the
 * grid, where only the amount-to-pay column is editable, and Pagar reads those amounts back. The
 * entity context of _controlador is shared state: Filtrar loads instalments into it, and Pagar
 * stages the receipt and payments in it, then either saves it or marks the new entries deleted and
 * rolls back. The grid is empty until Filtrar runs, so DispararFiltro or a filter change must come
 * before Pagar can find anything to pay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;

namespace PuntoVentas.Clientes.IU
{
    /// <summary>
    /// Cobro de cuentas por cobrar de un cliente: lista sus cuentas abiertas (vencimiento entre
    /// las fechas, comprobante con el texto buscado), toma el monto a abonar de cada una, rebaja
    /// las cuotas y crea un recibo con CuentasCobrarCalculos, pide la forma de pago (sus filas y
    /// el movimiento de caja) y guarda todo junto. Si el pago no se acepta, los cambios se deshacen.
    /// </summary>
    public class FrmCancelarCuentasCobrar : XtraForm
    {
        /// <summary>
        /// Public so the caller can preset the range. The change handlers are attached in the
        /// constructor, so every later assignment already runs Filtrar.
        /// </summary>
        public DateEdit dtpFechaDesde = new DateEdit();
        public DateEdit dtpFechaHasta = new DateEdit();
        public SearchControl srhBuscaCuenta = new SearchControl();
        /// <summary>
        /// Read only when the form is first shown: true runs Filtrar once at that point, and false
        /// leaves the grid empty until a filter changes.
        /// </summary>
        public bool DispararFiltro { get; set; }

        private readonly cli_cliente _cliente;
        /// <summary>
        /// Listed whatever its due date, as long as it is neither voided nor paid off and it
        /// matches the search text.
        /// </summary>
        private readonly cli_cliente_cuenta _cuentaInicial;
        /// <summary>
        /// Its ConexionDB loads the instalments and tracks the staged receipt; AceptarCambios saves
        /// the changes and Rollback discards them.
        /// </summary>
        private readonly ControladorGenerico<cli_cliente> _controlador;
        private readonly GridControl grdCuentas = new GridControl();
        private readonly GridView viewCuentas = new GridView();
        /// <summary>
        /// Grid data source and the list Pagar reads; each Filtrar replaces it rather than editing
        /// it.
        /// </summary>
        private List<cli_cliente_cuenta> _cuentas = new List<cli_cliente_cuenta>();

        public FrmCancelarCuentasCobrar(cli_cliente cliente, cli_cliente_cuenta cuenta, ControladorGenerico<cli_cliente> controlador)
        {
            _cliente = cliente;
            _cuentaInicial = cuenta;
            _controlador = controlador;
            Text = cliente.cli_nombre_dsc;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(720, 420);
            dtpFechaDesde.SetBounds(10, 10, 120, 20);
            dtpFechaHasta.SetBounds(140, 10, 120, 20);
            srhBuscaCuenta.SetBounds(270, 10, 200, 20);
            grdCuentas.SetBounds(10, 40, 685, 290);
            grdCuentas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdCuentas.MainView = viewCuentas;
            viewCuentas.Columns.AddVisible("ccl_fecha_vencimiento_fch", StringFormsUtil._cliPrinToolTipClmFechaCuenta).OptionsColumn.AllowEdit = false;
            viewCuentas.Columns.AddVisible("ccl_importe_total_imp", StringFormsUtil._cliPrinToolTipClmMontoCuenta).OptionsColumn.AllowEdit = false;
            viewCuentas.Columns.AddVisible("SaldoConInteres", StringFormsUtil._cliPrinToolTipClmSaldoCuenta).OptionsColumn.AllowEdit = false;
            // The only editable column, so MontoAbonar is the one value the user changes before
            // Pagar.
            viewCuentas.Columns.AddVisible("MontoAbonar", StringFormsUtil._cliPrinToolTipClmPagarCuenta);
            var btnPagar = new SimpleButton { Text = StringFormsUtil._genTextBtnAceptar, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var btnCancelar = new SimpleButton { Text = StringFormsUtil._genTextBtnCancelar, DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnPagar.SetBounds(520, 345, 85, 25);
            btnCancelar.SetBounds(610, 345, 85, 25);
            btnPagar.Click += (s, e) => Pagar();
            // Each refilter resets every typed amount, so changing a filter discards the amounts
            // already entered.
            dtpFechaDesde.EditValueChanged += (s, e) => Filtrar();
            dtpFechaHasta.EditValueChanged += (s, e) => Filtrar();
            srhBuscaCuenta.EditValueChanged += (s, e) => Filtrar();
            Controls.AddRange(new Control[] { dtpFechaDesde, dtpFechaHasta, srhBuscaCuenta, grdCuentas, btnPagar, btnCancelar });
            CancelButton = btnCancelar;
            Shown += (s, e) => { if (DispararFiltro) Filtrar(); };
        }

        private void Filtrar()
        {
            // The end bound is exclusive and moved on by one day. With both dates on the same day,
            // the range is that whole day, from midnight up to the next midnight.
            DateTime desde = dtpFechaDesde.DateTime.Date, hasta = dtpFechaHasta.DateTime.Date.AddDays(1);
            // Compared in upper case, so the search ignores case. An empty text skips the test;
            // any other text drops accounts that have no invoice.
            string texto = srhBuscaCuenta.Text.Trim().ToUpper();
            _cuentas = _cliente.cli_cliente_cuenta
                .Where(c => c.ccl_anulada_boo == 0 && c.ccl_cancelada_boo == 0
                    && (c == _cuentaInicial || (c.ccl_fecha_vencimiento_fch >= desde && c.ccl_fecha_vencimiento_fch < hasta))
                    && (texto == "" || (c.fac_factura != null && c.fac_factura.fac_comprobante_cpb.ToUpper().Contains(texto))))
                .OrderBy(c => c.ccl_fecha_vencimiento_fch).ToList();
            // The instalments are loaded here (the context has no lazy loading); only the account
            // chosen on the main screen starts with its whole balance to pay.
            foreach (var c in _cuentas)
            {
                var cuotas = _controlador.ConexionDB.Entry(c).Collection(x => x.cli_cliente_cuota);
                if (!cuotas.IsLoaded)
                    cuotas.Load();
                c.ActualizarMontoPermanente = true;
                c.MontoAbonar = c == _cuentaInicial ? c.SaldoConInteres : 0;
            }
            grdCuentas.DataSource = _cuentas;
        }

        private void Pagar()
        {
            // Commits the cell still being edited; otherwise the last amount typed would not be in
            // MontoAbonar yet.
            viewCuentas.PostEditor();
            var pagar = _cuentas.Where(c => c.MontoAbonar > 0).ToList();
            // Zero and negative amounts are already left out above, and the rest must fit their
            // balance. For example, 60 against a balance of 50 shows the warning and nothing is
            // staged.
            if (pagar.Count == 0 || pagar.Any(c => c.MontoAbonar > c.SaldoConInteres))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliPrinToolTipClmPagarCuenta,
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            var total = new TotalFacturaRecibo { ImporteAbonadp = pagar.Sum(c => c.MontoAbonar) };
            var calculos = new CuentasCobrarCalculos(total, Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id);
            // Taken before the instalments are reduced, so it holds the balance as it stood before
            // this payment.
            decimal saldoAnterior = pagar.Sum(c => c.SaldoConInteres);
            // The instalments of every selected account are passed together in one list.
            calculos.RebajarSaldosCuentas(pagar.SelectMany(c => c.cli_cliente_cuota).ToList());
            // The second amount is summed after the reduction, so it is the balance left. For
            // example, instalments owing 100 reduced by a payment of 40 leave 60.
            cli_recibo recibo = calculos.CreaRecibo(pagar, pagar.Sum(c => c.cli_cliente_cuota.Sum(q => q.ccu_saldo_cuota_imp)), saldoAnterior);
            calculos.LigarRecibosCuota(recibo);
            calculos.RecalcularCuenta(pagar);
            // The payments are staged under a temporary id (the receipt's id is given by the
            // database on saving) and moved to the receipt once it is saved, as a sale's are.
            var idTemporal = Guid.NewGuid();
            var formaPago = new frmFormaPago(_controlador.ConexionDB, recibo.crc_importe_total_imp, TiposComprobante.ReciboCliente, _cliente.cli_id_idt, idTemporal, recibo.mon_id_idt) { Comprobante = recibo.crc_comprobante_cpb };
            string mensaje;
            // AceptarCambios runs only after the payment dialog returns OK; a cancelled dialog
            // goes straight to the undo branch without saving.
            if (formaPago.ShowDialog() == DialogResult.OK && _controlador.AceptarCambios(out mensaje))
            {
                // crc_id_idt is known only after saving, so this is where the staged payments and
                // credit-note payments are moved off the temporary id.
                ConsultasRaw.ActualizarIdentificadorFormasPago(idTemporal, recibo.crc_id_idt, _controlador.ConexionDB);
                ConsultasRaw.ActualizarIdentificadorPagosNotaCredito(idTemporal, recibo.crc_id_idt, _controlador.ConexionDB);
                // Normal prints the full document and any other choice prints the ticket; both are
                // given the receipt number.
                if (SeleccionaTipoImpresion.SeleccionarTipo("") == TipoImpresion.Normal)
                    new DocumentoReciboCuentaCliente(recibo.crc_comprobante_cpb).ObtenerDatosRecibo(1, Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda);
                else
                    new TicketReciboCuentaCliente(recibo.crc_comprobante_cpb, 1).Imprimir();
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The receipt and its lines are dropped and the instalments read again from the database.
                foreach (var entrada in _controlador.ConexionDB.ChangeTracker.Entries().Where(x => x.State == System.Data.Entity.EntityState.Added).ToList())
                    entrada.State = System.Data.Entity.EntityState.Deleted;
                _controlador.Rollback();
                // Rebuilds the list after the rollback and resets every amount to pay, the initial
                // account again to its full balance.
                Filtrar();
            }
        }
    }
}
