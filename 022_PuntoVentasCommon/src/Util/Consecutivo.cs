/*
 * Manages numbered document sequences (consecutivos) kept in the con_consecutivo table. It loads
 * them into editable objects, shows and parses their numbers as padded text, checks and writes
 * back hand-edited values, draws the next number for electronic documents and builds their numeric
 * key. All database work goes through the one static _db controller, which every instance and
 * every static method shares. For every code except those in _consecutivosNoSumados, the table
 * stores the last number used while NumeroConsecutivo holds the next one, so values are read with
 * +1 and written back with -1. ObtieneultimoConsecutivoUsado checks edits against the highest
 * number already present in the document tables.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using Timer = System.Timers.Timer;

namespace PuntoVentas.Common.Util
{
    public class Consecutivo
    {
        /// <summary>
        /// Sequences whose number is not adjusted by hand (FrmConfiguracionConsecutivos). None of
        /// them is among the con_consecutivo codes of this install, so the values are kept apart.
        /// </summary>
        public enum TipoConsecutivo
        {
            ConsecutivoCreditoRodantes = 101,
            ConsecutivoCreditoVentaEspecial = 102,
            ConsecutivoNotaCreditoVentaCasettes = 103
        }

        public Guid Id { get; set; }
        public string TipoComprobante { get; set; }

        /// <summary>
        /// Variable que guarda el consecutivo actual para los comprobantes
        /// </summary>
        public long NumeroConsecutivo { get; set; }

        /// <summary>
        /// Variable que guarda el consecutivo que esta almacenado en la base de datos
        /// </summary>
        public long NumeroGuardado { get; set; }

        public string CodigoCliente { get; set; }

        public string ConsecutivoEnmascarado
        {
            get
            {
                // The three electronic document types always get 10 digits; every other type uses
                // the country's digit count, so the same number can render at different widths
                // depending on CodigoConsecutivo.
                var cantidadDigitos = CodigoConsecutivo == (short)Consecutivos.FacturaElectronica ||
                                      CodigoConsecutivo == (short)Consecutivos.NotaCreditoElectronica ||
                                      CodigoConsecutivo == (short)Consecutivos.TiqueteElectronico ? CANTIDAD_DIGITOS_COMPROBANTE_ELECTRONICO : PaisSistema.CantidadDigitosComprobante;
                return StringUtil.FormatearConsecutivo(NumeroConsecutivo, cantidadDigitos, Consecutivos.SinConsecutivo);
            }
            set
            {
                // Text that is null or blank, or that is not a whole number after cutting, leaves
                // NumeroConsecutivo unchanged, because TryParse fails and nothing is assigned.
                long consecutivoNuevo = 0;
                int cantidadDigitos = 0;
                if (!String.IsNullOrWhiteSpace(value))
                {
                    if (CodigoConsecutivo == (short)Consecutivos.FacturaElectronica ||
                        CodigoConsecutivo == (short)Consecutivos.NotaCreditoElectronica ||
                        CodigoConsecutivo == (short)Consecutivos.TiqueteElectronico)
                    {
                        cantidadDigitos = CANTIDAD_DIGITOS_COMPROBANTE_ELECTRONICO;
                    }
                    else
                    {
                        cantidadDigitos = PaisSistema.CantidadDigitosComprobante;
                    }
                    // Only the leading characters up to the digit count are kept: with 10 digits,
                    // "00000001234567" becomes "0000000123", which sets NumeroConsecutivo to 123.
                    if (value.Length > cantidadDigitos)
                        value = value.Substring(0, cantidadDigitos);
                }

                if (Int64.TryParse(value, out consecutivoNuevo))
                    NumeroConsecutivo = consecutivoNuevo;
            }
        }

        public bool ConsecutivoModificado
        {
            get
            {
                // Cheques show the stored number as is, so any difference counts as an edit. The
                // other codes show stored + 1, so a stored 41 with 42 on screen is unmodified,
                // while 43 is modified.
                return _consecutivosNoSumados.Contains(CodigoConsecutivo) ? NumeroGuardado != NumeroConsecutivo : NumeroGuardado + 1 != NumeroConsecutivo;
            }
        }

        public short CodigoConsecutivo { get; set; }

        private const int CANTIDAD_DIGITOS_COMPROBANTE_ELECTRONICO = 10;
        /// <summary>
        /// Static and shared by all instances and static methods; its ConexionDB is where the
        /// stored procedures are called.
        /// </summary>
        public static ControladorGenerico<con_consecutivo> _db = new ControladorGenerico<con_consecutivo>(true, true);
        /// <summary>
        /// Codes listed here are displayed and stored with the same value instead of stored + 1;
        /// the list holds only Cheques.
        /// </summary>
        private static short[] _consecutivosNoSumados = { (short)Consecutivos.Cheques };

        /// <summary>
        /// Ajusta el valor del consecutivo actual a el ultimo usado + 1
        /// </summary>
        public void Ajustar()
        {
            // For codes without a case in ObtieneultimoConsecutivoUsado, the last used value is 0,
            // so the result becomes 1.
            var ultimoConsecutivoUsado = ObtieneultimoConsecutivoUsado();
            NumeroConsecutivo = ultimoConsecutivoUsado + 1;
        }

        /// <summary>
        /// Generar la lista de Consecutivos
        /// </summary>
        /// <returns>Lista de consecutivos a partir de un arreglo de consecutivos de la interfaz</returns>
        public static List<Consecutivo> ObtieneListaConsecutivos(Consecutivos[] consecutivos)
        {
            var codigos = consecutivos.Select(c => (short) (c)).ToArray();
            // Rows whose code was not requested are dropped, and a requested code with no row
            // yields no element. NumeroGuardado keeps the raw stored value, so
            // ConsecutivoModificado and AsignarNuevoConsecutivo can compare against it later.
            return _db.GetFuenteDatos().Where(c => codigos.Contains(c.csc_codigo_cte)).Select(c => new Consecutivo
            {
                Id = c.csc_id_idt,
                TipoComprobante = c.csc_descripcion_dsl,
                NumeroConsecutivo = _consecutivosNoSumados.Contains(c.csc_codigo_cte) ? c.csc_consecutivo_ctg : c.csc_consecutivo_ctg + 1,
                NumeroGuardado = c.csc_consecutivo_ctg,
                CodigoConsecutivo = c.csc_codigo_cte
            }).ToList();
        }

        /// <returns>consecutivo para el tipo enviado</returns>
        public static long ObtenerConsecutivo(Consecutivos tipoConsecutivo)
        {
            try
            {
                long consecutivoValor = 0;

                // The stored procedure writes the incremented number into this output parameter,
                // so each call consumes one number in the database.
                System.Data.Entity.Core.Objects.ObjectParameter consecutivo = new System.Data.Entity.Core.Objects.ObjectParameter("consecutivo", consecutivoValor);

                Int16 tipoConsec = (short)tipoConsecutivo;

                _db.ConexionDB.sp_aumenta_consecutivo(
                     tipoConsec,
                     consecutivo);

                // If the returned value cannot be parsed as a long, the method returns 0.
                Int64.TryParse(consecutivo.Value.ToString(), out consecutivoValor);

                return consecutivoValor;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public bool ValorConsecutivoCorrecto(long nuevoConsecutivo)
        {
            // A new value is accepted only when it is strictly greater than the highest number on
            // a saved document: with documents up to 57, 58 passes and 57 fails.
            var ultimoConsecutivoUsado = ObtieneultimoConsecutivoUsado();
            return ultimoConsecutivoUsado < nuevoConsecutivo;
        }

        private long ObtieneultimoConsecutivoUsado()
        {
            long ultimoConsecutivoUsado = 0;
            // Each case reads the highest comprobante number in the document table behind that
            // sequence. Codes without a case, the electronic ones included, return 0.
            switch (CodigoConsecutivo)
            {
                case (short)Consecutivos.Facturas:
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("fac_factura", "fac_comprobante_cpb", _db.ConexionDB);
                    break;
                case (short)Consecutivos.Proformas:
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("fac_proforma", "prf_comprobante_cpb", _db.ConexionDB);
                    break;
                case (short)Consecutivos.Prefacturas:
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("fac_prefactura", "pre_comprobante_cpb", _db.ConexionDB);
                    break;
                case (short)Consecutivos.Apartados:
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("fac_apartado", "apa_comprobante_cpb", _db.ConexionDB);
                    break;
                case (short)Consecutivos.AbonosFacturas:
                    // Receipts and layaway payments share one sequence, so the highest number is
                    // taken across both tables.
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivoCompartido("cli_recibo", "fac_abono_apartado", "crc_comprobante_cpb", "aba_comprobante_cpb", _db.ConexionDB);
                    break;
                case (short)Consecutivos.NotasDeCredito:
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("fac_nota_credito", "nrc_comprobante_cpb", _db.ConexionDB);
                    break;
                case (short)Consecutivos.Entradas:
                    // Entradas, Salidas and Mermas share one movement table and differ only in the
                    // tma_codigo_cte values filtered in the join clause.
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("inv_movimiento_articulo m", "mar_comprobante_cmp", _db.ConexionDB, "JOIN inv_tipo_moviento_articulo t ON t.tma_id_idt = m.tma_id_idt where t.tma_codigo_cte = 1");
                    break;
                case (short)Consecutivos.Salidas:
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("inv_movimiento_articulo m", "mar_comprobante_cmp", _db.ConexionDB, "JOIN inv_tipo_moviento_articulo t ON t.tma_id_idt = m.tma_id_idt where t.tma_codigo_cte = 2");
                    break;
                case (short)Consecutivos.Mermas:
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("inv_movimiento_articulo m", "mar_comprobante_cmp", _db.ConexionDB, "JOIN inv_tipo_moviento_articulo t ON t.tma_id_idt = m.tma_id_idt where t.tma_codigo_cte in (9, 10)");
                    break;
                case (short)Consecutivos.Cheques:
                    ultimoConsecutivoUsado = ConsultasRaw.ObtenerConsecutivo("caj_caja_diaria_historico_encabezado", "che_comprobante_cpb", _db.ConexionDB);
                    break;
            }
            return ultimoConsecutivoUsado;
        }

        /// <summary>
        /// Actualiza el consecutivo a partir de un valor en la base de datos
        /// </summary>
        public void AsignarNuevoConsecutivo()
        {
            // Nothing is written while the value still equals what was loaded, so unchanged rows
            // never reach the database.
            if (!ConsecutivoModificado)
                return;
            long valor;
            // Converts back to the stored form: a displayed 50 is saved as 49 for summed codes,
            // while cheques save 50 as is.
            if (_consecutivosNoSumados.Contains(CodigoConsecutivo))
                valor = NumeroConsecutivo;
            else
                valor = NumeroConsecutivo - 1;

            _db.ConexionDB.sp_asigna_nuevo_consecutivo(CodigoConsecutivo, valor);
            // Updating NumeroGuardado makes ConsecutivoModificado false again, so a second call
            // writes nothing.
            NumeroGuardado = valor;
        }

        public static string CrearClaveNumerica(string IdentificacionCliente, string CasaMatriz, CodigoComprobantesElectronicos CodigoComprobante)
        {
            // Date parts come from the local clock at call time: day and month as two digits, and
            // the year as its last two digits.
            var dia = DateTime.Now.Day.ToString().PadLeft(2, '0');
            var mes = DateTime.Now.Month.ToString().PadLeft(2, '0');
            var anno = DateTime.Now.Year.ToString().Substring(2);
            var pais = "506";
            var situacion = "1";
            var consecutivo = "";
            var CodigoUnicoConsecutivo = "00001";
            // The identification is left-padded with zeros to 12 characters; a longer one is kept
            // whole and lengthens the key.
            var CedulaClave = IdentificacionCliente.PadLeft(12, '0');


            // Each supported type draws and consumes a new number through ObtenerConsecutivo,
            // padded to 10 digits. Other types leave consecutivo empty, so the method returns
            // null.
            switch (CodigoComprobante)
            {
                case CodigoComprobantesElectronicos.TiqueteElectronico:
                    consecutivo = ObtenerConsecutivo(Consecutivos.TiqueteElectronico).ToString().PadLeft(CANTIDAD_DIGITOS_COMPROBANTE_ELECTRONICO, '0');
                    break;
                case CodigoComprobantesElectronicos.FacturaElectronica:
                    consecutivo = ObtenerConsecutivo(Consecutivos.FacturaElectronica).ToString().PadLeft(CANTIDAD_DIGITOS_COMPROBANTE_ELECTRONICO, '0');
                    break;
                case CodigoComprobantesElectronicos.NotaCreditoElectronica:
                    consecutivo = ObtenerConsecutivo(Consecutivos.NotaCreditoElectronica).ToString().PadLeft(CANTIDAD_DIGITOS_COMPROBANTE_ELECTRONICO, '0');
                    break;
                default:
                    consecutivo = "";
                    break;
            }

            if (String.IsNullOrWhiteSpace(consecutivo))
                return null;

            // With a three-character CasaMatriz, the comprobante is 3 + 5 + 2 + 10 = 20
            // characters, and ObtenerCodigoSeguridad takes everything after its first 10
            // characters as the sequence number.
            var comprobante = string.Format("{0}{1}{2}{3}", CasaMatriz, CodigoUnicoConsecutivo, ((int)CodigoComprobante).ToString().PadLeft(2, '0'), consecutivo);
            var codigoSeg = ObtenerCodigoSeguridad(CedulaClave, comprobante);

            // The order is country, day, month, year, padded identification, comprobante,
            // situation digit and the 8-digit security code. With a 12-character identification
            // and a 20-character comprobante, the key is 50 characters.
            var clave = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", pais, dia, mes, anno, CedulaClave, comprobante, situacion, codigoSeg);
            return clave;
        }

        private static int ObtenerCodigoSeguridad(string IdCliente, string NumComprobante)
        {
            // Table whose entries are appended in order when the cleaned hash has fewer than 8
            // digits.
            int[] tmpCodigoSeguridad1 = new int[9] { 1, 2, 3, 5, 8, 1, 3, 2, 1 };
            int tmpCodigoSeguridad2;
            int Longitud;
            
            // Mono on Linux knows the zone only by its IANA name (as 030's FechaLocal does).
            DateTime dtFechaHoraTuanis = TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.GetSystemTimeZones().Any(z => z.Id == "Central Standard Time")
                ? TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time") : TimeZoneInfo.FindSystemTimeZoneById("America/Chicago"));
            try
            {
                // Built with the same Kind as the converted time, so the subtraction yields whole
                // seconds since the Unix epoch as read on the Central-time clock.
                DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, dtFechaHoraTuanis.Kind);

                String stEpochDate = Convert.ToString(Convert.ToInt64((dtFechaHoraTuanis - dtDateTime).TotalSeconds));
                // Skips the first 10 characters of the comprobante, which with a three-character
                // CasaMatriz are the casa matriz, the fixed 00001 and the two-digit type.
                String stNumeroConsecutivo = NumComprobante.Substring(10);
                PasswordHash Encrypt = new PasswordHash();

                // Keeps only the digits of the encrypted text and then drops every zero, so the
                // number never starts with 0 and keeps all 8 places when parsed.
                string stEncrypt = Regex.Replace(Encrypt.EncriptarTexto(IdCliente + stNumeroConsecutivo + stEpochDate), @"\D", "");
                stEncrypt = stEncrypt.Replace("0", "");
                Longitud = stEncrypt.Length;

                if (Longitud >= 8)
                {
                    // Takes the first 8 digits; a cleaned string of 14 digits yields its leading 8
                    // as an int.
                    tmpCodigoSeguridad2 = Convert.ToInt32(stEncrypt.Substring(0, 8));
                }
                else
                {
                    // Rellena del 1 al 8 de izquierda a derecha.
                    for (int i = 0; i < (8 - Longitud); i++)
                    {
                        // With 5 digits, the loop runs 3 times and appends the first 3 table
                        // entries, bringing the string to 8 digits.
                        stEncrypt += Convert.ToString(tmpCodigoSeguridad1[i]);
                    }
                    tmpCodigoSeguridad2 = Convert.ToInt32(stEncrypt);
                }
                return tmpCodigoSeguridad2;
            }
            catch (Exception)
            {
                
                // Any failure in hashing or conversion inside the try yields this fixed 8-digit
                // code instead of an exception, so the key keeps its length.
                return 12345678;
            }
        }

        /// <summary>
        /// Método para devolver en uso de un consecutivo debido a error en la generación
        /// del documento.
        /// </summary>
        public void DevolverConsecutivo(Consecutivos consecutivos)
        {
            // Overwrites CodigoConsecutivo on this instance, so later calls on the same object use
            // the given sequence.
            this.CodigoConsecutivo = (short)consecutivos;
            long valor = this.ObtieneultimoConsecutivoUsado();
            // Writes back the highest number present in the documents, so a number drawn for a
            // document that was never saved becomes available again. This uses a new database
            // instance rather than _db.
            DataBaseProvider.GetNewDBInstance().sp_asigna_nuevo_consecutivo(this.CodigoConsecutivo, valor);
        }
    }
}
