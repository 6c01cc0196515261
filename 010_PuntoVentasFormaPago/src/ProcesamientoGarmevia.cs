/*
 * Drives card payments through an EMV pin-pad terminal: sale, void, batch settlement and echo
 * test. Each operation builds a request with CrearRequest, which takes the terminal code from
 * Permiso, then sets the transaction type and sends the request through EnviarRequest.
 * EnviarRequest deserializes the XML reply, trims the card number to its last four characters and
 * appends the reply to a local log. A response code of "00" counts as approved: an approved sale
 * is stored as a fac_transacciones_tarjeta row, an approved void updates the given row, and in
 * both cases the row is exposed through Transaccion. ProcesarVenta and AnularTransaccion report
 * terminal failures in dialogs, while CerrarTarjetas returns its message to the caller.
 */
using PELNODEX.EMV.InteropStream;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using PuntoVentas.Common.Util;
using StringUtil = PuntoVentas.Common.Util.StringUtil;

namespace PuntoVentas.FormaPago {
    public class ProcesamientoGarmevia {
        /// <summary>
        /// Values written to request.transactionType to select the terminal operation.
        /// </summary>
        private const string TRANSACCION_ECHO_TEST = "ECHO_TEST";
        private const string TRANSACCION_VENTA = "SALE";
        private const string TRANSACCION_ANULACION = "VOID";
        private const string TRANSACCION_REVERSION = "REVERSE";
        private const string TRANSACCION_REPORTE_CIERRE = "BATCH_INQUIRY";
        private const string TRANSACCION_CIERRE_TERMINAL = "BATCH_SETTLEMENT";

        /// <summary>
        /// The only response code treated as approval; any other code is reported through
        /// responseCodeDescription.
        /// </summary>
        private const string RESPONSE_CODE_APROVED = "00";

        public PermisoTerminal Permiso { get; set; }

        /// <summary>
        /// Set only after an approved void or a successfully saved sale; otherwise it keeps its
        /// previous value.
        /// </summary>
        public fac_transacciones_tarjeta Transaccion { get;  private set; }

        /// <summary>
        /// A null permission is replaced by a default PermisoTerminal, so CrearRequest and
        /// GuardarTransaccion can read Permiso without null checks.
        /// </summary>
        public ProcesamientoGarmevia(PermisoTerminal permiso) {
            if(permiso == null) {                
                Permiso = new PermisoTerminal();
            } else
                Permiso = permiso;
        }

        #region ProcesarTransacciones

        public void EchoTest() {
            EMVStreamRequest request = CrearRequest();
            request.transactionType = TRANSACCION_ECHO_TEST;

            // The reply is discarded; the only lasting effect of this call is the log entry
            // written by EnviarRequest.
            var result = EnviarRequest(request);            
        }

        /// <summary>
        /// Returns true with an empty msj on approval. Otherwise msj begins with a newline and
        /// names the terminal along with the error text.
        /// </summary>
        public bool CerrarTarjetas(string CodTerminal, out string msj) {
            EMVStreamRequest request = CrearRequest();
            // Replaces the terminal code taken from Permiso with the one passed in.
            request.terminalId = CodTerminal;
            request.transactionType = TRANSACCION_CIERRE_TERMINAL; 

            EMVStreamResponse result = EnviarRequest(request);
            if (result == null) {
                msj = string.Format("\nLa terminal {0} presentó el siguiente error: {1}", CodTerminal, StringFormsUtil._fpaMsjPinPadNoRespues);
                return false;
            }

            if (result.responseCode.Equals(RESPONSE_CODE_APROVED)) {
                msj = string.Empty;
                return true;
            }

            msj = string.Format("\nLa terminal {0} presentó el siguiente error: {1}", CodTerminal, result.responseCodeDescription);
            return false;
        }
 
        public Boolean AnularTransaccion(fac_transacciones_tarjeta transaccion) {
            if(transaccion == null)
                return false;

            // The row must carry its con_terminal navigation, because the void is sent to that
            // terminal. Without it, the method returns false without contacting the terminal or
            // showing a dialog.
            if (transaccion.con_terminal == null)
                return false;

            EMVStreamRequest request = CrearRequest();
            request.terminalId = transaccion.con_terminal.ctr_terminal_cod;
            request.transactionType = TRANSACCION_ANULACION;
            // The void identifies the original sale by the authorization, reference and system
            // trace numbers that GuardarTransaccion stored.
            request.authorizationNumber = transaccion.trt_autorizacion_cod;
            request.referenceNumber = transaccion.trt_referencia_cod;
            request.systemTraceNumber = transaccion.trt_systemtracenumber_cod;
            EMVStreamResponse result = EnviarRequest(request);

            if(result == null) {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjPinPadNoRespues, FrmDialogo.ImagenDialogo.Informacion,
                    FrmDialogo.BotonDialogo.Cerrar);
                return false;
            }

            // On approval, the row is marked voided with the time and current user. Nothing is
            // saved here, so persisting these changes is left to the caller.
            if (result.responseCode.Equals(RESPONSE_CODE_APROVED)) {
                transaccion.trt_anulado_boo = 1;
                transaccion.trt_fecha_hora_anulado_tmp = DateTime.Now;
                transaccion.trt_usuario_anula_idt = GestorUsuarios.UsuarioLogeado.Id;
                // Print tags are joined with commas, the same way GuardarTransaccion stores a
                // sale's tags.
                if (result.printTags.Count > 0)
                    transaccion.trt_print_tags_anulacion_dsl = String.Join(",", result.printTags);

                Transaccion = transaccion;
                return true;
            }

            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._fpaMsjPinPadTransacioDenegada, result.responseCodeDescription),
                FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Cerrar);
            return false;
        }

        public Boolean ProcesarVenta(decimal montoTotal, decimal montoImpuesto) {
            EMVStreamRequest request = CrearRequest();
            request.transactionType = TRANSACCION_VENTA;
            // The invoice is the next Transaccion consecutive, passed through
            // StringUtil.FormatearConsecutivo with 12.
            request.invoice = StringUtil.FormatearConsecutivo(
                Consecutivo.ObtenerConsecutivo(Consecutivos.Transaccion), 12, Consecutivos.Transaccion);

            // Zero or negative totals are refused with a dialog before anything is sent to the
            // terminal.
            if (montoTotal <= 0) {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMontoNovalidoPinpad,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Cerrar);
                return false;
            }

            // decimal.ToString uses the current culture, so the decimal separator in totalAmount
            // follows the machine's settings.
            request.totalAmount = montoTotal.ToString();

            // The tax amount is sent only when the system runs for Guatemala; GuardarTransaccion
            // stores tax data under the same condition.
            if (PaisSistema.Pais == PaisEjecutando.Guatemala) {
                request.taxAmount = montoImpuesto.ToString();
            }

            EMVStreamResponse result = EnviarRequest(request);
            
            if(result == null) {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjPinPadNoRespues, FrmDialogo.ImagenDialogo.Informacion,
                    FrmDialogo.BotonDialogo.Cerrar);
                return false;
            }

            if (result.responseCode.Equals(RESPONSE_CODE_APROVED)) {
                // Once the terminal approves, the method returns true even if saving fails. A
                // failed save only shows a warning, and Transaccion is then not updated.
                if (!GuardarTransaccion(result, montoTotal, montoImpuesto))
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjPinPadNoGuardad,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Cerrar);
                return true;
            }

            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._fpaMsjPinPadTransacioDenegada, result.responseCodeDescription),
                FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Cerrar);
            
            return false;
        }

        /// <summary>
        /// Builds a new card transaction row from the approved response and the current session,
        /// saves it and returns the save result.
        /// </summary>
        private Boolean GuardarTransaccion(EMVStreamResponse response, decimal monto, decimal montoImpuesto) {
            ControladorGenerico<fac_transacciones_tarjeta> controlador = new ControladorGenerico<fac_transacciones_tarjeta>(true, true);
            String errores = string.Empty;

            fac_transacciones_tarjeta Entrada = controlador.CrearEntrada(out errores);

            Entrada.cnc_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.idCajaRegistradora;
            Entrada.ctr_id_idt = Permiso.IdTerminal;
            Entrada.mon_id_idt = Permiso.IdMoneda;
            // New rows start not voided and with estado 0, the state that
            // ObtieneTransaccionesPinPad selects.
            Entrada.trt_anulado_boo = 0;
            Entrada.trt_autorizacion_cod = response.authorizationNumber;
            Entrada.trt_estado_cte = (short)0;

            // The host date and time are joined and first parsed as "MMddyyyy hhmmss" with a
            // 12-hour hour field; an hour above 12 fails that pattern and is retried with the
            // 24-hour HH pattern.
            try {                
                Entrada.trt_fecha_hora_autoriza_tmp = DateTime.ParseExact(
                string.Format("{0} {1}", response.hostDate, response.hostTime), "MMddyyyy hhmmss", CultureInfo.CurrentCulture);
            } catch(Exception) {
                try {
                    // If both patterns fail, the exception is swallowed and the field keeps the
                    // value CrearEntrada gave it.
                    Entrada.trt_fecha_hora_autoriza_tmp = DateTime.ParseExact(
                    string.Format("{0} {1}", response.hostDate, response.hostTime), "MMddyyyy HHmmss", CultureInfo.CurrentCulture);
                } catch (Exception) {
                }
            }

            Entrada.trt_fecha_hora_creado_tmp = DateTime.Now;            
            Entrada.trt_importe_imp = monto;
            if (PaisSistema.Pais == PaisEjecutando.Guatemala) {
                decimal descuentoImpuesto = 0M;                
                if (!String.IsNullOrEmpty(response.taxDiscount)) {                    
                    // taxDiscount arrives as digits with two implied decimals: "5" is padded to
                    // "005" and becomes "0.05", and "1250" becomes "12.50".
                    string taxDiscount = response.taxDiscount.PadLeft(3, '0');
                    // A value that TryParse rejects leaves descuentoImpuesto at 0.
                    Decimal.TryParse(taxDiscount.Insert(taxDiscount.Length - 2, "."), out descuentoImpuesto);
                }

                Entrada.trt_descuento_impuesto_imp = descuentoImpuesto;
                Entrada.trt_importe_impuesto_imp = montoImpuesto;
            }           

            Entrada.trt_invoice_cod = response.invoice;
            Entrada.trt_numero_tarjeta_cod = response.maskedCardNumber;

            // With no print tags, the column gets an empty string rather than null.
            if (response.printTags.Count > 0) {
                Entrada.trt_print_tags_dsl = String.Join(",", response.printTags);
            } else { Entrada.trt_print_tags_dsl = ""; }

            Entrada.trt_referencia_cod = response.referenceNumber;
            // The terminal's reference number fills both the reference column and the RRN column.
            Entrada.trt_rrn_cod = response.referenceNumber;
            Entrada.trt_systemtracenumber_cod = response.systemTraceNumber;
            Entrada.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            
            bool result = controlador.AceptarCambios(out errores);

            // Transaccion changes only when the save succeeds.
            if (result)
                Transaccion = Entrada;

            return result;
        }

        #endregion ProcesarTransacciones

        #region EnviarMensaje

        private EMVStreamResponse EnviarRequest(EMVStreamRequest request) {
            // sendData returns the reply as XML text, which is deserialized into EMVStreamResponse
            // below.
            String msg = request.sendData();
            XmlSerializer MSerializer = new XmlSerializer(typeof(EMVStreamResponse));
            StringReader MReader = new StringReader(msg);

            EMVStreamResponse result = (EMVStreamResponse)MSerializer.Deserialize(MReader);

            // The full card number is kept so it can be replaced in the raw text. A number of four
            // characters or fewer stays whole, and a missing number becomes an empty string.
            String maskedCardNumber = result.maskedCardNumber;
            if (result.maskedCardNumber != null)
                result.maskedCardNumber = result.maskedCardNumber.Substring(Math.Max(0, result.maskedCardNumber.Length - 4));
            else
                result.maskedCardNumber = "";

            // Replaces every occurrence of the full number in the raw XML with its last four
            // characters, so the log holds only those.
            if (maskedCardNumber != null)
                msg = msg.Replace(maskedCardNumber, result.maskedCardNumber);

            // The log gets the edited text, while the caller gets the parsed object with the
            // shortened card number.
            LogResultado(msg);
            return result;
        }

        private void LogResultado(string response) {
            try {
                // Appends to Log_SolsaTec.txt relative to the working directory, and each entry
                // starts with a separator line carrying the local time. Any exception, such as a
                // locked file, is swallowed, so a logging error does not reach the payment flow.
                using (StreamWriter writer = new StreamWriter("Log_SolsaTec.txt", true)) {
                    String lineaLog = "<--------------------------------" + DateTime.Now.ToString() + " ----------------------------------> \n \n";

                    lineaLog += response;
                    writer.WriteLine(lineaLog);
                }
            } catch (System.Exception) { }
        }

        #endregion EnviarMensaje

        #region Auxiliares

        /// <summary>
        /// Every request starts with the terminal code from Permiso; CerrarTarjetas overwrites it
        /// afterwards.
        /// </summary>
        private EMVStreamRequest CrearRequest() {
            return new EMVStreamRequest() {
                terminalId = Permiso.CodigoTerminal
            };
        }

        #endregion Auxiliares

        #region Metodos Estaticos

        /// <summary>
        /// Returns the card transactions attached to a receipt's payment rows that have estado 0,
        /// each with its terminal loaded.
        /// </summary>
        public static List<fac_transacciones_tarjeta> ObtieneTransaccionesPinPad(CYLERIXEntities contexto, Guid idComprobante) {
            // ToList runs the query with both includes, so the projection to
            // fac_transacciones_tarjeta runs in memory. As a result, every returned row keeps its
            // loaded con_terminal, which AnularTransaccion requires.
            return contexto.fac_forma_pago.Include(t => t.fac_transacciones_tarjeta).Include(t => t.fac_transacciones_tarjeta.con_terminal).Where(t => t.fpg_comprobante_idt == idComprobante 
                && t.fac_transacciones_tarjeta.trt_estado_cte == 0).ToList().Select(t => t.fac_transacciones_tarjeta).ToList();
        }

        #endregion Metodos Estaticos
    }
}
