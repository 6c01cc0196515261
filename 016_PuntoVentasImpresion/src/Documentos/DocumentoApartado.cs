/*
 * Turns an apartado record into printable output in three forms: a text ticket for the apartado, a
 * receipt for a payment made on it, and a FastReport document shown in a preview window. The
 * ticket paths either load the record by id, with its seller, client, user and detail lines, or
 * take an entity the caller already loaded. They then copy its fields into a TicketApartado,
 * dividing money amounts by the exchange rate found for the record's currency. The payment receipt
 * is built only when the receipt setting is on, and it resolves each payment's type code to work
 * out the cash handed over and the change. An instance flag stops the graphical path from starting
 * again while a report is being built and shown.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Modelos;
using FastReport;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Impresion.Documentos
{
    public class DocumentoApartado
    {
        #region Propiedades

        /// <summary>
        /// Read once when the object is created and used only for the exempt-character report
        /// parameter; the other methods call Instancia(false) afresh each time.
        /// </summary>
        private Configuracion.Core.Configuracion _config = Configuracion.Core.Configuracion.Instancia(false);

        #endregion

        #region Metodos

        /// <summary>
        /// The path is relative to the process working directory, so the template must sit in a
        /// reportes folder under the directory the program runs from.
        /// </summary>
        public const string REPORTE = @".\reportes\fac_ApartadoGrafico.frx";

        /// <summary>
        /// Loads the record by id together with the navigation properties the ticket reads, so the
        /// building overload finds them already filled.
        /// </summary>
        public TicketApartado ObtenerTicketApartado(Guid IdApartado, int numeroCaja)
        {
            var controladorApartado = new ControladorGenerico<fac_apartado>(true, true);
            // The nested Include pulls each detail line's article, which the ticket needs for the
            // SKU, the name and the taxable flag.
            var apartado = controladorApartado.GetFuenteDatos().Include(a => a.fac_vendedor).Include(a => a.cli_cliente).Include(a => a.seg_usuario)
                .Include(a => a.fac_apartado_detalle).Include(a => a.fac_apartado_detalle.Select(d => d.inv_articulo))
                .Where(a => a.apa_id_idt == IdApartado)
                .FirstOrDefault();

            if (apartado != null)
            {
                return ObtenerTicketApartado(apartado, numeroCaja);
            }

            // When no record has that id the caller gets a blank ticket rather than null, so
            // printing through the Guid overload still goes ahead with empty fields.
            return new TicketApartado();
        }

        /// <summary>
        /// Expects the caller's entity to have its detail lines and their articles reachable,
        /// because ticket building reads them without checks.
        /// </summary>
        public void ImprimirTicketApartado(fac_apartado apartado, int numeroCaja, bool reimpresionApartado)
        {
            var ticket = ObtenerTicketApartado(apartado, numeroCaja);

            // Set after building, because ObtenerTicketApartado does not know whether this is a
            // reprint.
            ticket.Reimpresion = reimpresionApartado;

            ticket.ImprimirAsync();

        }

        public void ImprimirTicketApartado(Guid IdApartado, int numeroCaja)
        {
            this.ObtenerTicketApartado(IdApartado, numeroCaja).ImprimirAsync();
        }

        /// <summary>
        /// The rate starts at 1, so amounts in the main currency print unchanged. For any other
        /// currency, the first view_tipo_cambio row for that currency supplies the divisor, and
        /// with no such row the amounts print undivided.
        /// </summary>
        public TicketApartado ObtenerTicketApartado(fac_apartado apartado, int numeroCaja)
        {
            var ticket = new TicketApartado();

            //Moneda actual
            var monActual = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;

            //Mirar el tipo de cambio
            decimal valorCambioActual = 1;
            if (!apartado.mon_id_idt.Equals(monActual))
            {
                var contCambio = new PuntoVentas.Common.Core.ControladorGenerico<view_tipo_cambio>(true, true);
                var datoMon = contCambio.GetFuenteDatos().Where(x => x.tca_moneda_cambiaria_idt == apartado.mon_id_idt).FirstOrDefault();
                if (datoMon != null)
                    valorCambioActual = datoMon.tca_monto_cambiario_imp;
            }

            ticket.Comprobante = apartado.apa_comprobante_cpb;
            if (apartado.fac_vendedor != null)
                ticket.NombreVendedor = apartado.fac_vendedor.vnd_nombre_nbr;
            ticket.NumeroCaja = numeroCaja;
            //Que agarre el nombreUsuario
            if (apartado.seg_usuario != null)
                ticket.NombreUsuario = apartado.seg_usuario.usr_nombre_nbr;
            // The name typed on the apartado wins when it has any non-blank text, otherwise the
            // client's own name is used; with no client loaded the name is left unset.
            if (apartado.cli_cliente != null)
                ticket.NombreCliente = string.IsNullOrEmpty(apartado.apa_a_nombre_de_dsc) || string.IsNullOrWhiteSpace(apartado.apa_a_nombre_de_dsc) ? apartado.cli_cliente.cli_nombre_dsc : apartado.apa_a_nombre_de_dsc;

            string direccionCliente = string.Empty;

            // The address lookup runs only when the print setting asks for it; otherwise the
            // ticket carries an empty string.
            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeDireccionCliente)
                direccionCliente = ConsultaImpresion.ObtenerDireccionCliente(apartado.cli_id_idt);

            ticket.DireccionCliente = direccionCliente;

            ticket.Fecha = apartado.apa_fecha_hora_tmp;
            // This replaces the name taken from the record's user, so the ticket shows whoever is
            // logged in at print time.
            ticket.NombreUsuario = GestorUsuarios.UsuarioLogeado.Nombre;
            // The unit price and the line total are both divided by the rate, for printing only.
            // With a rate of 500, a price of 10000 prints as 20, and the line total likewise.
            ticket.Detalle = apartado.fac_apartado_detalle.Select(d => new DetalleArticulosFactura()
            {
                Cantidad = d.apa_cantidad_ctd,
                CodigoArticulo = d.inv_articulo.art_sku_cod,
                NombreArticulo = d.inv_articulo.art_nombre_nbr,
                PrecioUnitario = d.apa_precio_unitario_sin_impuesto_imp / valorCambioActual, //Es solo para imprimir
                Ubicacion = Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeUbicacionArtTicket ? ConsultaImpresion.ObtenerUbicacionArticulo(d.art_id_idt, d.bod_id_idt) : string.Empty,
                PorcentajeDescuento = d.apa_porcentaje_descuento_prc,
                Gravado = Convert.ToBoolean(d.inv_articulo.art_gravado_boo),
                Total = d.apa_importe_total_imp / valorCambioActual //Es solo para imprimir
            }).ToList();

            // Uses the header total rather than a sum of the lines, with the same division as the
            // detail lines.
            ticket.Total = apartado.apa_importe_total_imp / valorCambioActual; //Es solo para imprimir

            ticket.FechaVencimiento = apartado.apa_fecha_vencimineto_fch;

            return ticket;
        }

        #endregion

        /// <summary>
        /// Returns without doing anything when receipt printing is switched off in the settings.
        /// </summary>
        public void ImprimirAbonoApartado(fac_apartado apartado, string comprobanteAbono, decimal pago, List<fac_forma_pago> formasPago)
        {
            if(!Configuracion.Core.Configuracion.Instancia(false).Impresion.ImprimeRecibosTicket){
                return;
            }
            ObternerTicketAbonoApartado(apartado, comprobanteAbono, pago, formasPago).ImprimirAsync();
        }

        /// <summary>
        /// Unlike the apartado ticket, seller and client are read here without null checks, so both
        /// navigation properties must be loaded. Fecha is the moment of printing. Total and
        /// PagoCuenta show the payment as passed in, and only the remaining balance is divided by
        /// the rate.
        /// </summary>
        private TicketAbonoApartado ObternerTicketAbonoApartado(fac_apartado apartado, string comprobanteAbono, decimal pago, List<fac_forma_pago> formasPago)
        {
            TicketAbonoApartado ticket = new TicketAbonoApartado();

            var monedaPrincipal = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            decimal valorCambioActual = 1;

            if (!apartado.mon_id_idt.Equals(monedaPrincipal))
            {
                var contCambio = new PuntoVentas.Common.Core.ControladorGenerico<view_tipo_cambio>(true, true);
                var datoMon = contCambio.GetFuenteDatos().Where(x => x.tca_moneda_cambiaria_idt == apartado.mon_id_idt).FirstOrDefault();
                if (datoMon != null)
                    valorCambioActual = datoMon.tca_monto_cambiario_imp;
            }

            ticket.Comprobante = comprobanteAbono;
            ticket.NombreVendedor = apartado.fac_vendedor.vnd_nombre_nbr;
            ticket.NombreCliente = string.IsNullOrEmpty(apartado.apa_a_nombre_de_dsc) || string.IsNullOrWhiteSpace(apartado.apa_a_nombre_de_dsc) ? apartado.cli_cliente.cli_nombre_dsc : apartado.apa_a_nombre_de_dsc;
            ticket.Fecha = DateTime.Now;
            ticket.FechaVencimiento = apartado.apa_fecha_vencimineto_fch;
            ticket.ComprobanteApartado = apartado.apa_comprobante_cpb;
            ticket.Total = pago;
            ticket.PagoCuenta = pago;
            ticket.Saldo = apartado.apa_saldo_imp / valorCambioActual;//Es solo para imprimir
            // cod is overwritten inside each element's initializer. CodTipoPago is assigned first,
            // so Cambio and PagaCon read that element's own code. ToList runs the projection at
            // once, in list order. For a cash payment of 80 whose document holds 100, PagaCon is
            // 100 and Cambio is 20.
            int cod = 1;
            ticket.DetalleFormaPago = formasPago.Select(f => new DetalleFormaPago()
            {
                CodTipoPago = cod = ObternerCodigoTipoPago(f),
                Cambio = ObtenerPagaCon(cod, f.fpg_documento_cod) - f.fpg_importe_imp,
                Documento = f.fpg_documento_cod,
                Monto = f.fpg_importe_imp,
                PagaCon = ObtenerPagaCon(cod, f.fpg_documento_cod),
                TipoCambio = f.fpg_tipo_cambio_imp,
                IdTransaccion = f.trt_id_idt
            }).ToList();
            return ticket;
        }

        /// <summary>
        /// Uses the loaded payment type when present, otherwise queries its code by id. A missing
        /// row gives a null string, which Convert.ToInt32 turns into 0; a non-numeric code throws
        /// FormatException.
        /// </summary>
        private int ObternerCodigoTipoPago(fac_forma_pago f)
        {
            if (f.fac_tipo_pago != null)
            {
                return Convert.ToInt32(f.fac_tipo_pago.tpg_codigo_cod);
            }
            else
            {
                var contTPag = new PuntoVentas.Common.Core.ControladorGenerico<fac_tipo_pago>(true, true);
                return Convert.ToInt32(contTPag.GetFuenteDatos().Where(t => t.tpg_id_idt == f.tpg_id_idt).Select(t => t.tpg_codigo_cod).FirstOrDefault());
            }
        }

        /// <summary>
        /// For cash payments the document field carries the amount handed over and is parsed with
        /// the current culture. Any other payment type, or text that does not parse, gives zero.
        /// </summary>
        private decimal ObtenerPagaCon(int codigoTipoPago, string documento)
        {
            decimal respuesta = default(decimal);
            if (codigoTipoPago == (int)Aplicacion.TipoPago.TipoPagoEnum.Efectivo)
            {
                if (decimal.TryParse(documento, out respuesta))
                {
                    return respuesta;
                }
            }
            return decimal.Zero;
        }

        #region Impresion Grafica
        /// <summary>
        /// Set while a graphical report is built and shown, so a second call on the same instance
        /// returns at once. It is cleared on both success and failure.
        /// </summary>
        private bool emitiendoReporte = false;
        public void ImprimirApartadoGrafico(Guid IdApartado)
        {
            if (this.emitiendoReporte)
            {
                return;
            }

            try
            {
                ControladorGenerico<view_apartado_grafico> controlador = new ControladorGenerico<view_apartado_grafico>(
                        true, true);
                this.emitiendoReporte = true;
                Report reporte = new Report();
                // The type is assigned first so that registering gives the report the column
                // schema; the real list replaces it after the amounts are converted.
                BindingSource bindingSourceReporte = new BindingSource();

                //Obtenemos el tipo de dato enviado
                bindingSourceReporte.DataSource = typeof(view_apartado_grafico);

                //Registramos los datos de la factura
                reporte.RegisterData(bindingSourceReporte, "apartadosBindingSource");


                // Each row is one detail line that also repeats the header fields, which is why
                // the rate and the currency are read from the first row. With no rows the
                // dereference throws, the catch clears the flag and nothing is shown.
                List<view_apartado_grafico> apartados = controlador.GetFuenteDatos().Where(a => a.apa_id_idt == IdApartado).ToList();

                //Mirar el tipo de cambio
                decimal tipoCambio_imp = apartados.FirstOrDefault().apa_tipo_cambio_imp;

                Guid datoMoneda = apartados.FirstOrDefault().mon_id_idt;
                // The symbol is looked up by the apartado's own currency id.
                var simboloMonedaPrincipal = controlador.ConexionDB.par_moneda.Where(x => x.mon_id_idt == datoMoneda).FirstOrDefault().mon_simbolo_chr;

                // A stored rate of 0 is treated as 1 so the divisions below stay valid. With a
                // rate of 500, a total of 10000 prints as 20.
                decimal valorCambioActual = tipoCambio_imp != 0 ? tipoCambio_imp : 1;

                // Header amounts such as balance and amount collected are divided on every row as
                // well, since each row carries its own copy of them.
                foreach (var detalle in apartados)
                {
                    detalle.apa_precio_unitario_sin_impuesto_imp = detalle.apa_precio_unitario_sin_impuesto_imp / valorCambioActual;
                    detalle.TotalDetalle = detalle.TotalDetalle / valorCambioActual;
                    detalle.apa_subtotal_sin_descuento_imp = detalle.apa_subtotal_sin_descuento_imp / valorCambioActual;
                    detalle.apa_monto_descuento_imp = detalle.apa_monto_descuento_imp / valorCambioActual;
                    detalle.apa_subtotal_con_descuento_imp = detalle.apa_subtotal_con_descuento_imp / valorCambioActual;
                    detalle.apa_importe_impuesto_imp = detalle.apa_importe_impuesto_imp / valorCambioActual;
                    detalle.apa_importe_total_imp = detalle.apa_importe_total_imp / valorCambioActual;
                    detalle.apa_importe_cobrado_imp = detalle.apa_importe_cobrado_imp / valorCambioActual;
                    detalle.apa_saldo_imp = detalle.apa_saldo_imp / valorCambioActual;
                }


                bindingSourceReporte.DataSource = apartados;

                //Carga del documento
                reporte.Load(REPORTE);

                // Se llaman a la funciones de encabezado, imagen y pie de pagina que utilizan todos los reportes
                ReporteExtensiones.CargarEncabezado(reporte
                                                    , ""
                                                    , "");

                // Se adjuntan los parametros personalizados. Parametros adicionales
                reporte.SetParameterValue("Simbolo", simboloMonedaPrincipal);
                // The decimal places for amounts and quantities come from the shared mask
                // settings.
                reporte.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
                reporte.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
                // Passes the configured exempt-character option to the template under the name
                // Gravado.
                reporte.SetParameterValue("Gravado", _config.Impresion.ImprimeCaracterExentos);

                // Prepare(false) builds fresh pages instead of appending to earlier ones, and Show
                // opens the preview.
                reporte.Prepare(false);
                reporte.Show();

                this.emitiendoReporte = false;
            }
            catch (Exception)
            {
                // The error is swallowed after the flag is reset, so the caller gets no sign that
                // the report was not shown.
                this.emitiendoReporte = false;
            }
        }

        #endregion
    }
}
