/*
 * Builds and prints the receipt for a customer's account payment, identified by a receipt number
 * (comprobante). The constructor opens the data context and runs DatosRecibo at once. DatosRecibo
 * loads the receipt rows from the sp_recibos_cuentas_cliente stored procedure, plus the customer's
 * phone and the seller's name, into fields. Imprimir and ImprimirAsync rebuild the Ticket from
 * those cached fields on every call and send it to the printer. The Ticket is built in a fixed
 * order: header, instalment body, payment breakdown and signatures, standard footer, then the card
 * voucher.
 */
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketReciboCuentaCliente
    {
        /// <summary>
        /// Detail row of 40 characters: instalment number left-aligned in 12, interest
        /// right-aligned in 13, total right-aligned in 15.
        /// </summary>
        private const string FORMATO_DETALLE = "{0,-12}{1,13}{2,15}";
        private CYLERIXEntities _conexionDatos;
        private string _Comprobante = string.Empty;
        private Guid _idCliente = Guid.Empty;
        private List<sp_recibos_cuentas_cliente_Result> _ListaRecibo = new List<sp_recibos_cuentas_cliente_Result>();
        private string _NombreCliente = string.Empty;
        private string _tel = string.Empty;
        private PuntoVentas.Configuracion.Core.Configuracion _Config = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
        private string _vendedor = string.Empty;
        private VoucherTarjeta voucher;

        /// <summary>
        /// All database reads for the receipt happen here, so an instance holds a snapshot;
        /// printing later reuses the rows loaded now instead of querying them again.
        /// </summary>
        public TicketReciboCuentaCliente(string comprobante, decimal tipoCambio)
        {
            _Comprobante = comprobante;
            var Controladorcld = new Common.Core.ControladorGenerico<cli_cliente>(true, true);
            _conexionDatos = Controladorcld.ConexionDB;
            DatosRecibo(tipoCambio);
        }

        private void Encabezado()
        {
        }

        /// <summary>
        /// When the procedure returns no rows, the customer name, phone and seller stay empty
        /// strings, and the ticket still prints with zero totals.
        /// </summary>
        private void DatosRecibo(decimal tipoCambio)
        {
            _ListaRecibo = (_conexionDatos.sp_recibos_cuentas_cliente(_Comprobante, tipoCambio)).ToList();
            if (_ListaRecibo.Count > 0)
            {
                // The customer and name come from the first row, which assumes every row belongs
                // to the same customer.
                _idCliente = _ListaRecibo.FirstOrDefault().cli_id_idt;
                // Takes the first communication entry of the telephone type; a customer without
                // one prints an empty phone.
                var comunica = _conexionDatos.cli_cliente_comunicacion.Where(x => x.cli_id_cliente_idt == _idCliente && x.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono).FirstOrDefault();
                _tel = comunica != null ? comunica.cmc_comunicacion_dsl : string.Empty;
                _NombreCliente = _ListaRecibo.FirstOrDefault().cli_nombre_dsc;
                // Uses the logged-in user's seller id when it has one, and otherwise the default
                // seller from the billing configuration.
                Guid? idvnd = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.IdVendedor.HasValue ? PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.IdVendedor :
                 _Config.Facturacion.VendedorPorDefecto.Id;
                _vendedor = _conexionDatos.fac_vendedor.Where(x => x.vnd_id_idt == idvnd).FirstOrDefault().vnd_nombre_nbr;
            }
        }

        public bool Imprimir()
        {
            Ticket ticket = ArmarTicket();
            Impresora impresora = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.
            Instancia(false).Impresion.UbicacionImpresora);
            return impresora.Imprimir(ticket);
        }

        public virtual System.Threading.Tasks.Task<bool> ImprimirAsync()
        {
            Ticket ticket = ArmarTicket();
            Impresora impresora = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.
            Instancia(false).Impresion.UbicacionImpresora);
            return impresora.ImprimirAsync(ticket);
        }

        /// <summary>
        /// Runs the header, the body and then the footer. Because the rows were cached in the
        /// constructor, repeated calls print the same data, but the receipt date is taken fresh
        /// each time.
        /// </summary>
        private Ticket ArmarTicket()
        {
            var impfacCliente = Common.Util.StringFormsUtil._impFacNumeroFactura;
            var ticket = new Ticket();

            ArmarEncabezadoImpresion(ticket);

            ArmarCuerpoImpresion(ticket);

            ticket.AgregaPieTicket();

            sp_recibos_cuentas_cliente_Result recibo = _ListaRecibo.FirstOrDefault() ?? new sp_recibos_cuentas_cliente_Result();

            // Collects the non-null card ids (trt_id_idt) of the payment rows linked to this
            // receipt's id. With no rows, the empty placeholder receipt supplies the id used in
            // the filter.
            List<Guid?> _codigos = _conexionDatos.fac_forma_pago.Where(f => f.fpg_comprobante_idt == recibo.crc_id_idt &&
            f.trt_id_idt != null).Select(f => f.trt_id_idt).ToList();
            // The voucher gets the same ticket after the footer, so anything it adds comes after
            // the receipt proper.
            voucher = new VoucherTarjeta(_codigos, ticket, recibo.fac_comprobante_cpb, true);
            return ticket;
        }

        private void ArmarCuerpoImpresion(Ticket ticket)
        {
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE, StringFormsUtil._impRecCuentaClienteNCuota,
                StringFormsUtil._impRecCuentaClienteInterese, StringFormsUtil._impRecCuentaClienteTotal));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            decimal? _descuentoTotal, _totalCobrado, _importeNeto;
            decimal _auxiliar;
            foreach (sp_recibos_cuentas_cliente_Result item in _ListaRecibo)
            {
                // Interest shown per instalment is regular interest plus late-payment interest.
                // Example: interest 5 and late charge 3 print 8.
                var _totalMora = item.rcu_importe_intereses_imp + item.rcu_importe_mora_imp;
                // The total column is the amount paid on the instalment minus that interest.
                // Example: 108 paid with 8 of interest prints 100.
                _auxiliar = Convert.ToDecimal(MascarasUtil.ToMaskedString(item.totalCanceladoCuota)) - Convert.ToDecimal(MascarasUtil.ToMaskedString(_totalMora));
                ticket.AgregaLineaTicket(string.Format(FORMATO_DETALLE,
                    item.NumeroCuota + "/" + item.CantidadCuotas,
                    MascarasUtil.ToMaskedString(_totalMora.ToString(), "", "C5"),
                    MascarasUtil.ToMaskedString(_auxiliar.ToString(), "", "C5")));
            }
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            _auxiliar = 0;
            // The discount is read from the first row only, while the subtotal below sums
            // totalCanceladoCuota over every row. On an empty list DefaultIfEmpty supplies 0 for
            // both. Example: rows paying 100 and 50 with a discount of 10 give a subtotal of 150
            // and a total of 140.
            _descuentoTotal = _ListaRecibo.Select(x => x.MontoDescuento).DefaultIfEmpty(_auxiliar).FirstOrDefault();
            _totalCobrado = _ListaRecibo.Select(x => x.totalCanceladoCuota).DefaultIfEmpty(_auxiliar).Sum();
            _importeNeto = _totalCobrado - _descuentoTotal;
            // The summary lines are 40 wide: the label is cut to 20 characters and the amount to
            // 16, and each is right-aligned in a 20-wide column.
            ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                TextFormateado(20, StringFormsUtil._impRecCuentaClienteSubTotal + ":"),
                TextFormateado(16, MascarasUtil.ToMaskedString(_totalCobrado.ToString(), "", "C5"))));

            ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                TextFormateado(20, StringFormsUtil._impRecCuentaClienteDescuento + ":"),
                TextFormateado(16, MascarasUtil.ToMaskedString(_descuentoTotal.ToString(), "", "C5"))));

            ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                TextFormateado(20, StringFormsUtil._impRecCuentaClienteTotal + ":"),
                TextFormateado(16, MascarasUtil.ToMaskedString(_importeNeto.ToString(), "", "C5"))));
            // One block per instalment row: invoice number, an optional key excerpt, balances and
            // due date.
            foreach (sp_recibos_cuentas_cliente_Result row in _ListaRecibo)
            {
                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
                ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impRecCuentaClienteFacNd + row.fac_comprobante_cpb));

                // Only keys of at least 50 characters are printed, and only the 20 characters
                // starting at index 21; shorter keys are skipped entirely.
                if (!string.IsNullOrEmpty(row.fac_clave_numerica_cpe) && row.fac_clave_numerica_cpe.Length >= 50)
                {
                    ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impRecCuentaClienteClaveNum + row.fac_clave_numerica_cpe.Substring(21, 20)));
                }

                // The printed current balance is the instalment balance after this payment.
                decimal _montoAbono = row.ccu_saldo_cuota_imp;
                // The previous balance is rebuilt as the current balance plus this payment.
                // Example: a balance of 300 after paying 200 prints a previous balance of 500.
                var resulSum = (row.ccu_saldo_cuota_imp + row.totalCanceladoCuota);

                ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                    StringFormsUtil._impRecCuentaClienteSaldoAnterior,
                    TextFormateado(20, MascarasUtil.ToMaskedString(resulSum.ToString(), "", "C5"))));

                ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                    TextFormateado(20, StringFormsUtil._impRecCuentaClienteEsteAbono + ":"),
                    TextFormateado(16, MascarasUtil.ToMaskedString(row.totalCanceladoCuota.ToString(), "", "C5"))));

                ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                    TextFormateado(20, StringFormsUtil._impRecCuentaClienteSaldoActual + ":"),
                    TextFormateado(16, MascarasUtil.ToMaskedString(_montoAbono.ToString(), "", "C5"))));

                ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                    TextFormateado(20, StringFormsUtil._impRecCuentaClienteFechaVencimiento + ":"),
                    TextFormateado(16, row.VencimientoCuota.ToShortDateString())
                    ));
            }
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            // Payment-method amounts are receipt-level and come from the first row; with no rows,
            // a blank result object supplies its default values.
            sp_recibos_cuentas_cliente_Result primero = _ListaRecibo.FirstOrDefault() ?? new sp_recibos_cuentas_cliente_Result();
            ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                TextFormateado(20, StringFormsUtil._impRecCuentaClientePEfectivo + ":"),
                TextFormateado(16, MascarasUtil.ToMaskedString(primero.efectivo.ToString(), "", "C5"))));

            ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                TextFormateado(20, StringFormsUtil._impRecCuentaClientePTarjeta + ":"),
                TextFormateado(16, MascarasUtil.ToMaskedString(primero.tarjeta.ToString(), "", "C5"))));

            ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                TextFormateado(20, StringFormsUtil._impRecCuentaClientePCheque + ":"),
                TextFormateado(16, MascarasUtil.ToMaskedString(primero.cheque.ToString(), "", "C5"))));
            // Cheque document numbers are listed right under the cheque amount, one per line.
            var NumsCheques = primero.NumsCheques;
            if (!string.IsNullOrWhiteSpace(NumsCheques))
            {
                FormateoChequesTransferencia(ticket, NumsCheques);
            }

            ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                TextFormateado(20, StringFormsUtil._impRecCuentaClientePTransferencia + ":"),
                TextFormateado(16, MascarasUtil.ToMaskedString(primero.Transferencia.ToString(), "", "C5"))));

            var NumsTranferencias = primero.NumsTranferencias;
            if (!string.IsNullOrWhiteSpace(NumsTranferencias))
            {
                FormateoChequesTransferencia(ticket, NumsTranferencias);
            }

            ticket.AgregaLineaTicket(string.Format("{0,20}{1,20}",
                TextFormateado(20, StringFormsUtil._impRecCuentaClientePNc + ":"),
                TextFormateado(16, MascarasUtil.ToMaskedString(primero.NotaCredito.ToString(), "", "C5"))));

            // Signature area: a blank line, two dashed lines at the left and right edges, then the
            // customer and company captions under them.
            ticket.AgregaLineasEnBlanco(1);

            ticket.AgregaLineaTicket(ticket.TextoExtremos("-------------------",
                "-------------------"));

            ticket.AgregaLineaTicket(ticket.TextoExtremos(StringFormsUtil._impRecCuentaClienteFCliente,
                StringFormsUtil._impRecCuentaClienteFEmpresa));

            // The number of trailing blank lines comes from the printing configuration; when it is
            // null, none are added.
            if (_Config.Impresion.LinesEnBlancoTicket != null)
                ticket.AgregaLineasEnBlanco(Convert.ToInt32(_Config.Impresion.LinesEnBlancoTicket));

            if (_Config.Impresion.CortaPapel)
                ticket.AgregaLineaTicket(ticket.CortaTicket());
        }

        /// <summary>
        /// Prints one document-number line for each comma-separated piece, calling itself on the
        /// text after the first comma until no comma remains. Example: "12, 34,56" prints 12, 34
        /// and 56 on three lines. A trailing comma leads to a final call with an empty string,
        /// which prints the label alone. Each printed line is cut to 20 characters, label included.
        /// </summary>
        private void FormateoChequesTransferencia(Ticket ticket, string TextoAfomatear)
        {
            int _espacioCaracter = TextoAfomatear.IndexOf(',', 0);

            if (_espacioCaracter == -1)
            {
                ticket.AgregaLineaTicket(string.Format("{0,20}", TextFormateado(20, StringFormsUtil._impRecCuentaClienteNumeroDocumento + TextoAfomatear.Trim())));
                return;
            }
            else
            {
                string _texto = TextoAfomatear.Substring(0, _espacioCaracter);
                ticket.AgregaLineaTicket(string.Format("{0,20}", TextFormateado(20, StringFormsUtil._impRecCuentaClienteNumeroDocumento + _texto.Trim())));
            }
            FormateoChequesTransferencia(ticket, TextoAfomatear.Substring(_espacioCaracter + 1));
        }

        /// <summary>
        /// Cuts text to at most cantDigitos characters and turns null into an empty string.
        /// Example: (16, "1234567890123456789") returns the first 16 characters, and shorter text
        /// is returned unchanged.
        /// </summary>
        protected string TextFormateado(int cantDigitos, string texto)
        {
            string _texto = string.Empty;

            if (texto != null)
            {
                _texto = texto;
                if (texto.Length > cantDigitos)
                {
                    _texto = texto.Substring(0, cantDigitos);
                }
            }

            return _texto;
        }

        private void ArmarEncabezadoImpresion(Ticket ticket)
        {
            ticket.AgregaEncabezadoTicket();

            var valor = _Comprobante;

            cli_recibo _recibo = _conexionDatos.cli_recibo.FirstOrDefault(x => x.crc_comprobante_cpb == _Comprobante);
            // In Paraguay the printed number is the stored receipt prefix followed by the receipt
            // number with its whitespace removed. Everywhere else the number is printed exactly as
            // it was passed in.
            if (EntidadesAccesoDatos.PaisSistema.Pais == PaisEjecutando.Paraguay)
                valor = _recibo.crc_prefijo_comprobante_cpb + Common.Util.StringUtil.RemoveWhitespace(_Comprobante);

            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impRecCuentaClienteRecibo + valor));
            // The date printed is the moment of printing, not a date read from the receipt.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impRecCuentaClienteFecha + DateTime.Now));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impRecCuentaClienteCli + _NombreCliente));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impRecCuentaClienteTel + _tel));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impRecCuentaClienteVnd + _vendedor));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impRecCuentaClienteConcepto + StringFormsUtil._impRecCuentaClienteDetalleConcepto));
        }
    }
}
