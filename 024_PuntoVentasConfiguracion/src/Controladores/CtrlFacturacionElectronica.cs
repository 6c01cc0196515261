/*
 * Keeps the point-of-sale's electronic-invoicing data in step with a remote service and with
 * itself. It reads and sets two byte flags on the first con_configuracion_FE row. It raises local
 * consecutive counters to the values that LFConsecutivo reports, and it writes numeric keys onto
 * stored invoices and credit notes that have none. All queries and saves in this class share the
 * one context, _db, so one SaveChanges commits every change that context is tracking.
 * ActualizarFacturasSinClave handles invoices before credit notes, and GenerarClaveNumerica picks
 * the document type for each record.
 */
using System;
using System.Data.Entity;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System.Collections.Generic;
using System.Threading.Tasks;
using PuntoVentas.Common.Util;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.FE.ConsumoWs.Functions;
using PuntoVentas.FE.ConsumoWs.Models;

namespace PuntoVentas.Configuracion.Controladores
{
    public class CtrlFacturacionElectronica
    {
        /// <summary>
        /// Shared by every method of this instance, so changes tracked by one call can be committed
        /// by a later SaveChanges in another call.
        /// </summary>
        internal CYLERIXEntities _db;
        /// <summary>
        /// Invoices for this client id get a tiquete key straight away, without reading the client
        /// row.
        /// </summary>
        private Guid ClienteContado = new Guid("2300d2bd-2d6c-267a-076d-039d36d0cccc");
        public CtrlFacturacionElectronica()
        {
            // The user id and the fixed codes 1 and 2 are set on the context before any query, so
            // every later call on this instance runs with them.
            _db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            _db.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            _db.Cod_permiso = 1;
            _db.Cod_funcionalidad = 2;
        }
        /// <summary>
        /// Returns true only if a configuration row exists and its verified flag is exactly 1. A
        /// missing row, or any other byte value such as 0, gives false.
        /// </summary>
        public bool EsValidoConsecutivosComprobanteElectronico()
        {
            var ObjtConfiguracionFE = _db.con_configuracion_FE.FirstOrDefault();
            if (ObjtConfiguracionFE == null)
            {
                return false;
            }
            else
            {
                return ObjtConfiguracionFE.cfe_consecutivo_verificado_boo == 1;
            }
        }
        /// <summary>
        /// Same test as above, but on the in-process flag, which ActualizarProcesoConsecutivo sets.
        /// </summary>
        public bool EnProcesoConfiguracionFE()
        {
            var ObjtConfiguracionFE = _db.con_configuracion_FE.FirstOrDefault();
            if (ObjtConfiguracionFE == null)
            {
                return false;
            }
            else
            {
                return ObjtConfiguracionFE.cfe_consecutivo_proceso_boo == 1;
            }
        }

        /// <summary>
        /// Runs the same steps for factura, tiquete and nota de crédito in turn. It finds the local
        /// counter row by its Consecutivos code, then asks LFConsecutivo for the remote value using
        /// the decrypted NUMERO_CLIENTE of the first SISTEMA row. If any remote value is null, it
        /// returns false before SaveChanges, but counters raised earlier in the call stay tracked
        /// in _db.
        /// </summary>
        public async Task<bool> AjustarConsecutivos()
        {

            var Codigo = (int)Consecutivos.FacturaElectronica;
            var ConsecutivoFE =_db.con_consecutivo.Where(x => x.csc_codigo_cte == Codigo).FirstOrDefault();
            // The comprobante code is padded to two characters, so 1 becomes "01"; a two-digit
            // code is left as it is.
            var VConsecutivoFE = await new LFConsecutivo().ObtenerConsecutivo(new PasswordHash()
                .DesencriptarTexto(_db.SISTEMA.FirstOrDefault().NUMERO_CLIENTE), ((int)CodigoComprobantesElectronicos.FacturaElectronica).ToString().PadLeft(2, '0'));
            int RConsecutivoFE;
            if (VConsecutivoFE == null)
            {
                return false;
            }
            else
            {
                RConsecutivoFE = (int) VConsecutivoFE;
            }
            // The counter only moves up. A local 120 with a remote 118 stays 120, while a remote
            // 125 sets it to 125.
            if (ConsecutivoFE.csc_consecutivo_ctg < RConsecutivoFE)
            {
                ConsecutivoFE.csc_consecutivo_ctg = RConsecutivoFE;
            }

            Codigo = (int)Consecutivos.TiqueteElectronico;
            var ConsecutivoTE = _db.con_consecutivo.Where(x => x.csc_codigo_cte == Codigo).FirstOrDefault();
            var VConsecutivoTE = await new LFConsecutivo().ObtenerConsecutivo(new PasswordHash()
                .DesencriptarTexto(_db.SISTEMA.FirstOrDefault().NUMERO_CLIENTE), ((int)CodigoComprobantesElectronicos.TiqueteElectronico).ToString().PadLeft(2, '0'));
            int RConsecutivoTE;
            if (VConsecutivoTE == null)
            {
                return false;
            }
            else
            {
                RConsecutivoTE = (int) VConsecutivoTE;
            }
            if (ConsecutivoTE.csc_consecutivo_ctg < RConsecutivoTE)
            {
                ConsecutivoTE.csc_consecutivo_ctg = RConsecutivoTE;
            }

            Codigo = (int)Consecutivos.NotaCreditoElectronica;
            var ConsecutivoNC = _db.con_consecutivo.Where(x => x.csc_codigo_cte == Codigo).FirstOrDefault();
            var VConsecutivoNC = await new LFConsecutivo().ObtenerConsecutivo(new PasswordHash()
                .DesencriptarTexto(_db.SISTEMA.FirstOrDefault().NUMERO_CLIENTE), ((int)CodigoComprobantesElectronicos.NotaCreditoElectronica).ToString().PadLeft(2, '0'));
            int RConsecutivoNC;
            if (VConsecutivoNC == null)
            {
                return false;
            }
            else
            {
                RConsecutivoNC = (int) VConsecutivoNC;
            }
            if (ConsecutivoNC.csc_consecutivo_ctg < RConsecutivoNC)
            {
                ConsecutivoNC.csc_consecutivo_ctg = RConsecutivoNC;
            }

            // Commits the adjusted counters in one save, and only after all three remote lookups
            // have succeeded.
            _db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Builds a key for each comprobante that LDocumento lists as lacking one. "01" gets a
        /// factura key, "03" a nota de crédito key and "04" a tiquete key; any other code is
        /// skipped. The configuration is read once, before the loop. Each update is awaited before
        /// the next one starts, so records are handled one at a time in list order.
        /// </summary>
        public async Task ActualizarComprobantesSinClave()
        {
            var Lista = new LDocumento().ObtenerComprobantesSinClave();
            var ObjtConfiguracion = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            foreach (var comprobante in Lista)
            {
                switch (comprobante.CodigoComprobanteElectronico)
                {
                    case "01":
                        await Task.Run(() =>
                        {
                            new LDocumento().ActualizarComprobanteConClave(comprobante.ComprobanteIdt,
                                PuntoVentas.Common.Util.Consecutivo.CrearClaveNumerica(
                                    ObjtConfiguracion.FacturaElectronica.Identificacion,
                                    ObjtConfiguracion.General.CodigoCasaMatriz,
                                    CodigoComprobantesElectronicos.FacturaElectronica));
                        });
                        break;
                    case "03":
                        await Task.Run(() =>
                        {
                            new LDocumento().ActualizarComprobanteConClave(comprobante.ComprobanteIdt,
                                PuntoVentas.Common.Util.Consecutivo.CrearClaveNumerica(
                                    ObjtConfiguracion.FacturaElectronica.Identificacion,
                                    ObjtConfiguracion.General.CodigoCasaMatriz,
                                    CodigoComprobantesElectronicos.NotaCreditoElectronica));
                        });
                        break;
                    case "04":
                        await Task.Run(() =>
                        {
                            new LDocumento().ActualizarComprobanteConClave(comprobante.ComprobanteIdt,
                                PuntoVentas.Common.Util.Consecutivo.CrearClaveNumerica(
                                    ObjtConfiguracion.FacturaElectronica.Identificacion,
                                    ObjtConfiguracion.General.CodigoCasaMatriz,
                                    CodigoComprobantesElectronicos.TiqueteElectronico));
                        });
                        break;
                }

            }
        }
        /// <summary>
        /// If UltimoComprobanteFE(false) returns blank, the method stops early and credit notes are
        /// not processed either. Otherwise invoices are stamped first, and then the credit-note
        /// number is fetched with true.
        /// </summary>
        public async Task ActualizarFacturasSinClave()
        {
            var NumeroComprobanteFE = new LDocumento().UltimoComprobanteFE(false);
            if (string.IsNullOrWhiteSpace(NumeroComprobanteFE))
            {
                return;
            }

            await ActualizaFacturasConClave(NumeroComprobanteFE);
            NumeroComprobanteFE = new LDocumento().UltimoComprobanteFE(true);
            if (string.IsNullOrWhiteSpace(NumeroComprobanteFE))
            {
                return;
            }
            await ActualizaNotasCreditoConClave(NumeroComprobanteFE);
        }

        public void ActualizarUrlFE()
        {
            new LDocumento().ActualizarUrl();
        }

        /// <summary>
        /// Convert.ToByte stores true as 1 and false as 0, the value that EnProcesoConfiguracionFE
        /// compares with 1. If there is no configuration row, nothing is written.
        /// </summary>
        public void ActualizarProcesoConsecutivo(bool ActivarProceso)
        {
            var ObjtConfiguracionFE = _db.con_configuracion_FE.FirstOrDefault();
            if (ObjtConfiguracionFE == null)
            {
                return;
            }

            ObjtConfiguracionFE.cfe_consecutivo_proceso_boo = Convert.ToByte(ActivarProceso);
            _db.SaveChanges();
        }

        /// <summary>
        /// Sets the flag that EsValidoConsecutivosComprobanteElectronico reads, in the same way as
        /// the setter above.
        /// </summary>
        public void ActualizarConsecutivoVerficado(bool verificado)
        {
            var ObjtConfiguracionFE = _db.con_configuracion_FE.FirstOrDefault();
            if (ObjtConfiguracionFE == null)
            {
                return;
            }

            ObjtConfiguracionFE.cfe_consecutivo_verificado_boo = Convert.ToByte(verificado);
            _db.SaveChanges();
        }
        /// <summary>
        /// The twelve-zero number selects keyless invoices dated from today's local midnight. Any
        /// other number selects keyless invoices whose comprobante sorts after it as a string; for
        /// example, "000000000105" follows "000000000104". That string order matches numeric order
        /// only when the numbers have equal length.
        /// </summary>
        private async Task ActualizaFacturasConClave(string NumeroComprobante)
        {
            List<fac_factura> ListaFacturaElectronica;
            if (NumeroComprobante == "000000000000")
            {
                var FechaHoy = DateTime.Now.Date;
                ListaFacturaElectronica = await _db.fac_factura.Include(x => x.cli_cliente)
                    .OrderBy(x => x.fac_comprobante_cpb)
                    .Where(x => x.fac_fecha_hora_tmp >= FechaHoy
                                && x.fac_clave_numerica_cpe == null
                    ).ToListAsync();
            }
            else
            {
                ListaFacturaElectronica = await _db.fac_factura.Include(x => x.cli_cliente)
                    .OrderBy(x => x.fac_comprobante_cpb)
                    .Where(x => String.Compare(x.fac_comprobante_cpb, NumeroComprobante) > 0
                                && x.fac_clave_numerica_cpe == null
                    ).ToListAsync();
            }

            // Saving after each record keeps the keys already written if a later save fails.
            foreach (var ObjtFacturaElectronica in ListaFacturaElectronica)
            {
                // GenerarClaveNumerica returns null for an unknown client, so such an invoice
                // stays keyless and is picked up again on the next run.
                ObjtFacturaElectronica.fac_clave_numerica_cpe =
                    GenerarClaveNumerica(ObjtFacturaElectronica.cli_id_idt);
                await _db.SaveChangesAsync();
            }
        }
        /// <summary>
        /// Uses the same selection rules as the invoice version, but no client is loaded, because
        /// every credit note gets a nota de crédito key.
        /// </summary>
        private async Task ActualizaNotasCreditoConClave(string NumeroComprobante)
        {
            List<fac_nota_credito> ListaNotaCreditoElectronica;
            if (NumeroComprobante == "000000000000")
            {
                var FechaHoy = DateTime.Now.Date;
                ListaNotaCreditoElectronica = await _db.fac_nota_credito.OrderBy(x => x.nrc_comprobante_cpb)
                    .Where(x => x.ncr_fecha_hora_tmp >= FechaHoy
                                && x.ncr_clave_numerica_cpe == null
                    ).ToListAsync();
            }
            else
            {
                ListaNotaCreditoElectronica = await _db.fac_nota_credito.OrderBy(x => x.nrc_comprobante_cpb)
                                            .Where(x => String.Compare(x.nrc_comprobante_cpb, NumeroComprobante) > 0
                                                        && x.ncr_clave_numerica_cpe == null
                                            ).ToListAsync();
            }

            foreach (var ObjtNotaCreditoElectronica in ListaNotaCreditoElectronica)
            {
                ObjtNotaCreditoElectronica.ncr_clave_numerica_cpe = GenerarClaveNumerica(null, true);
                await _db.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Chooses the key type in this order. A credit note gets a nota de crédito key. The
        /// ClienteContado id gets a tiquete key. An unknown client gets null. A client whose
        /// cli_factura_electronica_boo is 1 gets a factura key, and every other client gets a
        /// tiquete key.
        /// </summary>
        private string GenerarClaveNumerica(Guid? ClienteIdt, bool EsNc = false)
        {
            var Configuracion = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            if (EsNc)
            {
                return PuntoVentas.Common.Util.Consecutivo.CrearClaveNumerica(
                    Configuracion.FacturaElectronica.Identificacion,
                    Configuracion.General.CodigoCasaMatriz, CodigoComprobantesElectronicos.NotaCreditoElectronica);
            }
            else
            {
                if (ClienteContado == ClienteIdt)
                {
                    return PuntoVentas.Common.Util.Consecutivo.CrearClaveNumerica(
                        Configuracion.FacturaElectronica.Identificacion,
                        Configuracion.General.CodigoCasaMatriz, CodigoComprobantesElectronicos.TiqueteElectronico);
                }

                // Waits synchronously for the lookup, so this method returns a plain string to the
                // async loops that call it.
                var Cliente = _db.cli_cliente.FindAsync(ClienteIdt).GetAwaiter().GetResult();
                if (Cliente == null)
                {
                    return null;
                }
                if (Cliente.cli_factura_electronica_boo == 1)
                {
                    return PuntoVentas.Common.Util.Consecutivo.CrearClaveNumerica(
                        Configuracion.FacturaElectronica.Identificacion,
                        Configuracion.General.CodigoCasaMatriz, CodigoComprobantesElectronicos.FacturaElectronica);
                }
                else
                {
                    return PuntoVentas.Common.Util.Consecutivo.CrearClaveNumerica(
                        Configuracion.FacturaElectronica.Identificacion,
                        Configuracion.General.CodigoCasaMatriz, CodigoComprobantesElectronicos.TiqueteElectronico);
                }
            }

        }
    }
}
