/*
 * Builds and prints the closing ticket for one cash register. The constructor loads that
 * register's latest closing header and latest physical count header from the data source. It also
 * stores the card, cheque, cash and credit totals and the difference records that the caller
 * passes in. ArmarTicket reads all of this stored state to lay out the sales summary, the count
 * grouped by currency, optional shortages and surpluses, card and cheque totals, and signature
 * lines, then applies the configured blank lines and paper cut. Imprimir and ImprimirAsync each
 * build a fresh ticket and send it to the printer at the configured location.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketArqueoCierre
    {
        private short _NumeroCaja = 0;
        private decimal _importeVentasEfectivo = 0;
        private decimal _VentasCredito = 0;
        private System.Collections.Generic.List<TotalesMoneda> _listaTarjetaTotal = new System.Collections.Generic.List<TotalesMoneda>();
        private System.Collections.Generic.List<TotalesMoneda> _listaChequeTotal = new System.Collections.Generic.List<TotalesMoneda>();
        private caj_caja_diaria_historico_encabezado _Cierre = new caj_caja_diaria_historico_encabezado();
        private caj_arqueo_cabecera _Arqueo = new caj_arqueo_cabecera();
        private System.Collections.Generic.List<RevisionTotales> _listaRevisa = new System.Collections.Generic.List<RevisionTotales>();
        private System.Collections.Generic.List<string> _Comprobantes = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<Guid> _listaFacturasIds = new System.Collections.Generic.List<Guid>();
        private System.Collections.Generic.List<fac_nota_credito_pagos> _fpLista = new System.Collections.Generic.List<fac_nota_credito_pagos>();

        public TicketArqueoCierre(short NumeroCaja, System.Collections.Generic.List<TotalesMoneda> tarjeta, System.Collections.Generic.List<TotalesMoneda> cheque, decimal importeVentasEfectivo, decimal VentasCredito, System.Collections.Generic.List<RevisionTotales> listarevisa)
        {
            // The register number has to be assigned before AsignaCierre and AsignaArqueo run,
            // because both queries filter by it. Constructing the object therefore runs two
            // database reads synchronously.
            this._NumeroCaja = NumeroCaja;
            this.AsignaCierre();
            this.AsignaArqueo();
            // The lists are stored by reference, so changes the caller makes to them before
            // printing show up on the ticket.
            this._listaRevisa = listarevisa;
            this._listaChequeTotal = cheque;
            this._listaTarjetaTotal = tarjeta;
            this._importeVentasEfectivo = importeVentasEfectivo;
            this._VentasCredito = VentasCredito;
        }

        private void AsignaArqueo()
        {
            var controlador = new ControladorGenerico<caj_arqueo_cabecera>(true, true);
            // Eager-loads the count details with their currency and denomination so
            // ListaArqueoDetalle can read names and values from memory. Sorting by timestamp
            // descending and taking the first row picks the latest count, or null when the
            // register has none.
            this._Arqueo = controlador.GetFuenteDatos().Include("caj_arqueo_detalle").Include("caj_arqueo_detalle.par_moneda").Include("caj_arqueo_detalle.con_caja_diaria_moneda").Where(x => x.caj_id_cte == this._NumeroCaja).OrderByDescending(x => x.arc_fecha_hora_tmp).FirstOrDefault();
        }

        private void AsignaCierre()
        {
            var controlador = new ControladorGenerico<caj_caja_diaria_historico_encabezado>(true, true);
            // Same latest-row selection for the closing header, together with its history rows.
            this._Cierre = controlador.GetFuenteDatos().Include("caj_caja_diaria_historico").Where(x => x.che_numero_caja_cte == this._NumeroCaja).OrderByDescending(x => x.che_fecha_hora_tmp).FirstOrDefault();
        }

        /// <summary>
        /// Returns one inner list per currency in the count, with each inner list sorted by
        /// ascending denomination value. Every inner list has at least one item, because a group
        /// only exists for a currency that appears in the details.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<TotalesMonedaTipo>> ListaArqueoDetalle()
        {
            var DetalleFinalG = new System.Collections.Generic.List<System.Collections.Generic.List<TotalesMonedaTipo>>();
            // Each group key is converted through its string form into a Guid, and that Guid is
            // then used to filter the details again.
            foreach (Guid item in this._Arqueo.caj_arqueo_detalle.GroupBy(x => x.mon_id_idt).Select(x => new Guid(x.Key.ToString())).ToList())
            {
                // Monto is unit amount times count. For example, a denomination of 20 counted 3
                // times gives monto 60 and cantidad 3.
                var DetalleFinalMT = this._Arqueo.caj_arqueo_detalle.Where(x => x.mon_id_idt == item).OrderBy(v => v.con_caja_diaria_moneda.cdm_valor_imp).Select(x => new TotalesMonedaTipo() { denominacion = x.cdm_id_idt, moneda = item, monto = x.ard_importe_imp * x.ard_moneda_ent, cantidad = x.ard_moneda_ent, monedaNombre = x.par_moneda.mon_nombre_nbr, denominacionNombre = x.con_caja_diaria_moneda.cdm_nombre_moneda_nbr }).ToList();
                DetalleFinalG.Add(DetalleFinalMT);
            }
            return DetalleFinalG;
        }

        private Ticket ArmarTicket()
        {
            var ticket = new Ticket();
            ticket.AgregaEncabezadoTicket();
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.tknumeroCaja + ": " + this._NumeroCaja.ToString()));
            // Prints the user logged in when the ticket is built, which comes from the session
            // rather than from the closing record.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.tkusuario + ": " + GestorUsuarios.UsuarioLogeado.Nombre));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil.tknumeroCierre + this._Cierre.che_comprobante_cpb));
            // Uses the current local time and culture format, so this shows the print time, not
            // the closing timestamp.
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(DateTime.Now.ToString()));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoNegrita((ticket.TextoCentro("Resumen de Ventas"))));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Ventas gravadas", MascarasUtil.ToMaskedString(this._Cierre.che_importe_venta_gravada_imp)));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Ventas exentas", MascarasUtil.ToMaskedString(this._Cierre.che_importe_venta_exenta_imp)));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Impuestos", MascarasUtil.ToMaskedString(this._Cierre.che_importe_venta_impuestos_imp)));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Descuentos", MascarasUtil.ToMaskedString(this._Cierre.che_importe_venta_decuento_imp)));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Total Ventas", MascarasUtil.ToMaskedString(this._Cierre.che_total_venta_imp)));
            // A null credit-note total prints as zero.
            ticket.AgregaLineaTicket(ticket.TextoExtremosIzq("Importe NC aplicadas", this._Cierre.che_total_nota_credito_imp != null ? MascarasUtil.ToMaskedString(Convert.ToDecimal(this._Cierre.che_total_nota_credito_imp)) : MascarasUtil.ToMaskedString(decimal.Zero)));
            // This line uses the credit figure passed to the constructor, while the cash-sales
            // calculation below uses the credit amount stored on the closing header.
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Ventas a credito", MascarasUtil.ToMaskedString(this._VentasCredito)));
            // Cash sales are total sales minus credit sales minus applied credit notes, with a
            // null note total treated as zero. For example, 1000 − 200 − 50 = 750.
            decimal vta = (this._Cierre.che_total_venta_imp - this._Cierre.che_importe_venta_credito_imp) - (this._Cierre.che_total_nota_credito_imp ?? decimal.Zero);
            ticket.AgregaLineaTicket(ticket.TextoExtremosIzq("Total ventas contado", MascarasUtil.ToMaskedString(vta)));
            ticket.AgregaLineaTicket(ticket.TextoExtremosIzq("Abonos por apartado", this._Cierre.che_abonos_apartado_imp != null ? MascarasUtil.ToMaskedString(Convert.ToDecimal(this._Cierre.che_abonos_apartado_imp)) : MascarasUtil.ToMaskedString(decimal.Zero)));
            ticket.AgregaLineaTicket(ticket.TextoExtremosIzq("Abonos por recibo", MascarasUtil.ToMaskedString(this._Cierre.che_total_cobro_imp)));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Ventas anuladas", MascarasUtil.ToMaskedString(this._Cierre.che_importe_venta_anulada_imp)));
            // The net total adds layaway payments and receipt collections to total sales without
            // subtracting credit or credit notes. For example, 1000 + 100 + 50 = 1150.
            decimal totVta = this._Cierre.che_total_venta_imp + (this._Cierre.che_abonos_apartado_imp ?? decimal.Zero) + this._Cierre.che_total_cobro_imp;
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Total neto", MascarasUtil.ToMaskedString(totVta)));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Cantidad ventas", this._Cierre.che_numero_venta_ctg.ToString()));
            ticket.AgregaLineaTicket(ticket.TextoExtremosIzq("Cant ventas anuladas", this._Cierre.che_numero_venta_anulada_ctg.ToString()));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Apertura de caja", MascarasUtil.ToMaskedString(this._Cierre.che_importe_apertura_imp)));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Ventas en efectivo", MascarasUtil.ToMaskedString(this._importeVentasEfectivo)));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Ventas con tarjeta", MascarasUtil.ToMaskedString(this._Cierre.che_total_tarjeta_imp)));
            ticket.AgregaLineaTicket(ticket.TextoExtremos("Ventas con cheque", MascarasUtil.ToMaskedString(this._Cierre.che_total_cheque_imp)));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoNegrita((ticket.TextoCentro("Arqueo fisico de caja Diaria"))));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            // Each iteration prints one currency block: title, denomination table, total and, when
            // configured, the differences.
            foreach (var _moneda in this.ListaArqueoDetalle())
            {
                // The group is never empty, so the first item supplies the currency name for the
                // block.
                var buscaPrimero = _moneda.FirstOrDefault();
                var nombreMoneda = "Importe efectivo en " + buscaPrimero.monedaNombre;
                ticket.AgregaLineaTicket(ticket.TextoNegrita(ticket.TextoCentro(nombreMoneda)));
                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
                // The "Cantidad" header is 8 characters and overflows its width of 5, so the
                // header still lines up with the 18/8/12 row layout at 38 characters.
                ticket.AgregaLineaTicket(string.Format("{0,-18}{1,5}{2,12}", "Denominación", "Cantidad", "Total"));
                // The count is truncated to a whole number before printing, so 3.0 prints as "3".
                foreach (var det in _moneda) ticket.AgregaLineaTicket(string.Format("{0,-18}{1,8}{2,12}", det.denominacionNombre, Convert.ToInt32(Math.Truncate(det.cantidad)).ToString(), MascarasUtil.ToMaskedString(det.monto)));
                ticket.AgregaLineaTicket(ticket.TextoExtremosIzq(ticket.TextoNegrita("Total efectivo " + buscaPrimero.monedaNombre), MascarasUtil.ToMaskedString(_moneda.Sum(x => x.monto))));
                // Shortage and surplus lines appear only when this configuration flag is set.
                if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.MuestraDiferenciasArqueo)
                {
                    // Matches a revision entry whose name contains the currency name, ignoring
                    // case, and also begins with "Mz@", where case does matter. Only the first
                    // match is used.
                    var dif = this._listaRevisa.Where(l => l.NombreMoneda.ToUpper().Contains(buscaPrimero.monedaNombre.ToUpper()) && l.NombreMoneda.StartsWith("Mz@")).FirstOrDefault();
                    decimal sobran = 0, falta = 0;
                    if (dif != null)
                    {
                        // TipoDiferencia 1 fills the surplus and 2 fills the shortage. Any other
                        // value, or no match at all, prints both as zero.
                        sobran = dif.TipoDiferencia == 1 ? dif.valorDiferencia : decimal.Zero;
                        falta = dif.TipoDiferencia == 2 ? dif.valorDiferencia : decimal.Zero;
                    }
                    ticket.AgregaLineaTicket(ticket.TextoExtremosIzq(ticket.TextoNegrita("Faltante:"), MascarasUtil.ToMaskedString(falta)));
                    ticket.AgregaLineaTicket(ticket.TextoExtremosIzq(ticket.TextoNegrita("Sobrante:"), MascarasUtil.ToMaskedString(sobran)));
                }
                ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            }
            // Prints one line per currency in the card and cheque lists. An empty list adds no
            // lines.
            foreach (var tar in this._listaTarjetaTotal) ticket.AgregaLineaTicket(ticket.TextoExtremosIzq("Total tarjeta " + tar.NombreMoneda, MascarasUtil.ToMaskedString(tar.Total)));
            foreach (var chq in this._listaChequeTotal) ticket.AgregaLineaTicket(ticket.TextoExtremosIzq("Total cheque " + chq.NombreMoneda, MascarasUtil.ToMaskedString(chq.Total)));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda("Firma:______________________________"));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda("Usuario:____________________________"));
            // Blank lines are added only when the setting is present and converts to a value
            // greater than zero. The count is passed on as Int16.
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket != null && Convert.ToInt32(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket) > 0)
                ticket.AgregaLineasEnBlanco(Convert.ToInt16(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.LinesEnBlancoTicket));
            // The cut command is appended last, after the blank lines, so the feed comes before
            // the cut.
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.CortaPapel) ticket.AgregaLineaTicket(ticket.CortaTicket());
            return ticket;
        }

        public Boolean Imprimir()
        {
            // The ticket is rebuilt on every call, so the print time and the logged user are read
            // again each time.
            var ticket = this.ArmarTicket();
            var impre = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            // Returns whatever the printer reports for this ticket.
            return impre.Imprimir(ticket);
        }

        public Task<Boolean> ImprimirAsync()
        {
            // The ticket is built synchronously before the task is returned. Only the printing
            // itself runs asynchronously.
            Ticket ticket = this.ArmarTicket();
            Impresora impre = new Impresora(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora);
            return impre.ImprimirAsync(ticket);
        }
    }
}
