/*
 * Builds and prints a sales-return receipt for one voucher number. The constructor only stores the
 * voucher; each print call runs ArmarTicket, which reads the return's detail rows from a stored
 * procedure and loads the original invoice for the seller and date. It then writes the header,
 * item lines, totals and signature lines into a Ticket, and adds the configured blank lines and
 * optional paper cut. Imprimir and ImprimirAsync send the finished ticket to the configured
 * printer. When the system country is Honduras, amounts get an "L" prefix.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Impresion.Modelos
{
    public class TicketComprobanteDevolucion
    {
        /// <summary>
        /// Holds the stored procedure's rows, one per returned item; it is replaced on every
        /// ArmarTicket call, so repeated prints re-query the database.
        /// </summary>
        private List<sp_documento_devolucion_venta_Result> ListaDatos;
        private string _Comprobante;
        /// <summary>
        /// Columns are 10 and 15 characters left-aligned, then 15 right-aligned, 40 in all. The
        /// detail lines pass widths 9 and 14 to TextFormateado for the first two cells, one below
        /// their column widths.
        /// </summary>
        private const string FORMATO_DETALLE = "{0,-10}{1,-15}{2,15}";
        public TicketComprobanteDevolucion(string comprobante)
        {
            this._Comprobante = comprobante;
        }
        private Ticket ArmarTicket()
        {
            Ticket ticket = new Ticket();
            ControladorGenerico<fac_factura> controlAdapter = new ControladorGenerico<fac_factura>();
            // An unknown voucher gives an empty list, so datoUno is null and every header field
            // below falls back to an empty string.
            ListaDatos = controlAdapter.ConexionDB.sp_documento_devolucion_venta(_Comprobante).ToList();
            var datoUno = ListaDatos.FirstOrDefault();
            ticket.AgregaLineaTicket(ticket.TextoCentro(StringFormsUtil._impDevolucionNro + (datoUno == null ? String.Empty : datoUno.dev_comprobante_cpb)));
            ticket.AgregaEncabezadoTicket();
            // Each row adds total minus tax, so a row with total 115 and tax 15 adds 100. Sum over
            // an empty list gives 0, and Subtotal plus iva equals the grand total printed later.
            decimal Subtotal = ListaDatos.Sum(x => x.ded_importe_total_imp - x.ded_importe_impuestos_imp);
            decimal iva = ListaDatos.Sum(x => x.ded_importe_impuestos_imp);

            // These defaults are printed when there are no rows: an empty seller name and the
            // current time as the invoice date.
            string datoEmpleado = String.Empty; DateTime fecPedido = DateTime.Now;
            if (datoUno != null)
            {
                // Include loads the seller in the same query. The seller name and date are then
                // read directly, so the invoice referenced by the first row must exist and have a
                // seller.
                var factura = controlAdapter.ConexionDB.fac_factura.Include("fac_vendedor").Where(x => x.fac_id_idt == datoUno.fac_id_idt).FirstOrDefault();
                datoEmpleado = factura.fac_vendedor.vnd_nombre_nbr;
                fecPedido = factura.fac_fecha_hora_tmp;
            }
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacVendedor + ": " + datoEmpleado));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impFacCliente + ": " + (datoUno == null ? String.Empty : datoUno.cli_nombre_dsc)));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impfactelefono + ": " + (datoUno == null ? String.Empty : datoUno.cmc_comunicacion_dsl)));
            ticket.AgregaLineaTicket(ticket.TextoIzquierda(StringFormsUtil._impDevolucionFecha + ": " + (datoUno == null ? String.Empty : datoUno.dev_fecha_hora_tmp.ToString())));
            ticket.AgregaLineaTicket(StringFormsUtil._impDevolucionPor);
            // The invoice number has its whitespace removed before printing.
            ticket.AgregaLineaTicket(StringFormsUtil._impPorDFactura + " " + (datoUno == null ? String.Empty : datoUno.fac_comprobante_cpb.RemoveWhitespace()));
            ticket.AgregaLineaTicket(StringFormsUtil._impFacturaDel + " " + fecPedido);
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(String.Format(FORMATO_DETALLE, StringFormsUtil._impFacCant, StringFormsUtil._impFacProducto, StringFormsUtil._impPrecio));
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            foreach (sp_documento_devolucion_venta_Result dt in ListaDatos)
            {
                // The two branches differ only in the "L" prefix on the amount.
                if (PaisSistema.Pais != PaisEjecutando.HONDURAS)
                {
                    ticket.AgregaLineaTicket(String.Format(FORMATO_DETALLE, MascarasUtil.TextFormateado(9, dt.ded_cantidad_ctd.ToString().ToMaskedCantString(), false),
                        MascarasUtil.TextFormateado(14, dt.art_nombre_nbr, false), MascarasUtil.TextFormateado(15, dt.ded_importe_total_imp.ToString().ToMaskedString("", "C5"), false)));
                }
                else
                {
                    ticket.AgregaLineaTicket(String.Format(FORMATO_DETALLE, MascarasUtil.TextFormateado(9, dt.ded_cantidad_ctd.ToString().ToMaskedCantString(), false),
                        MascarasUtil.TextFormateado(14, dt.art_nombre_nbr, false), MascarasUtil.TextFormateado(15, "L" + dt.ded_importe_total_imp.ToString().ToMaskedString("", "C5"), false)));
                }
            }

            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));

            // Subtotal and tax use the same country check as the detail lines, so amounts in one
            // ticket are prefixed consistently.
            if (PaisSistema.Pais != PaisEjecutando.HONDURAS)
            {
                ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impRecCuentaClienteSubTotal + ":" + Subtotal.ToString().ToMaskedString("", "C5")));
                ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impIV + ":" + iva.ToString().ToMaskedString("", "C5")));
            }
            else
            {
                ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impRecCuentaClienteSubTotal + ": L" + Subtotal.ToString().ToMaskedString("", "C5")));
                ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impIV + ": L" + iva.ToString().ToMaskedString("", "C5")));
            }
            ticket.AgregaLineaTicket(ticket.TextoDerecha("_________________"));
            if (PaisSistema.Pais != PaisEjecutando.HONDURAS)
            {
                // DefaultIfEmpty makes the total 0 when the return has no rows.
                ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impReciboProTotal + ":" +
                    ListaDatos.Select(x => x.ded_importe_total_imp).DefaultIfEmpty().Sum().ToString().ToMaskedString("", "C5")));
            }
            else
            {
                ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impReciboProTotal + ": L" +
                    ListaDatos.Select(x => x.ded_importe_total_imp).DefaultIfEmpty().Sum().ToString().ToMaskedString("", "C5")));
            }
            ticket.AgregaLineaTicket(ticket.LineaCarateres('-'));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impRecCuentaClienteFCliente + ":________________"));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impRecibidoPor + "________________"));
            ticket.AgregaLineaTicket(ticket.TextoDerecha(StringFormsUtil._impAutorizado + "________________"));
            ArmarLineasEnBlancoImpresion(ticket);
            return ticket;
        }


        /// <summary>
        /// Blank lines are added only when the setting has a value greater than zero, and the cut
        /// command follows them, so it comes after the padding.
        /// </summary>
        protected static void ArmarLineasEnBlancoImpresion(Ticket ticket)
        {
            short? lineasEnBlanco = Configuracion.Core.Configuracion.Instancia().Impresion.LinesEnBlancoTicket;
            if (lineasEnBlanco != null)
            {
                if (lineasEnBlanco > 0)
                {
                    ticket.AgregaLineasEnBlanco(Convert.ToInt16(lineasEnBlanco));
                }
            }
            if (Configuracion.Core.Configuracion.Instancia().Impresion.CortaPapel)
            {
                ticket.AgregaLineaTicket(ticket.CortaTicket());
            }
        }
        /// <summary>
        /// The ticket is rebuilt from the database on each call, then passed to the printer at the
        /// configured location.
        /// </summary>
        public  Boolean Imprimir()
        {
            Ticket ticket = this.ArmarTicket();
            Impresora impresora = new Impresora(Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return impresora.Imprimir(ticket, 2);
        }

        /// <summary>
        /// Only printing is asynchronous. The ticket and its database queries are built
        /// synchronously on the calling thread before the task is returned.
        /// </summary>
        public virtual Task<Boolean> ImprimirAsync()
        {
            Ticket ticket = this.ArmarTicket();
            Impresora impresora = new Impresora(Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora);
            return impresora.ImprimirAsync(ticket, 2);
        }
    }
}
