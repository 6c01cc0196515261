/*
 * Decides whether a numbered document sequence (invoice, credit note, receipt, debit note or
 * remission) can still be used under its CAI settings, and applies the check only when the system
 * country is Honduras. For any other country, or any other sequence type, it answers true. For
 * each type it loads the current consecutive row and the active CAI configuration for the matching
 * voucher code, then passes them with the limits from PaisSistema to EjecutarValidaciones. That
 * method may call AjustaConsecutivosHonduras.ActualizarConsecutivo and then call ConsecutivoValido
 * again with actualizar false, so the recursion goes at most one level deep.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Data.Entity;
using System.Linq;

namespace PuntoVentas.Common.Core
{
    public static class ValidaConsecutivoHonduras
    {
        /// <summary>
        /// actualizar is true on the first pass, which lets a reached limit trigger an update; the
        /// follow-up pass uses false.
        /// </summary>
        public static bool ConsecutivoValido(Consecutivos consecutivo, bool actualizar = true)
        {
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                ControladorGenerico<con_consecutivo> admConsecutivo = new ControladorGenerico<con_consecutivo>();
                // The enum value is cast to short to match csc_codigo_cte.
                short consecutivoCodigo = (short)consecutivo;
                con_consecutivo actualRango = admConsecutivo.GetFuenteDatos().Where(x => x.csc_codigo_cte == consecutivoCodigo).FirstOrDefault();
                switch (consecutivo)
                {
                    case Consecutivos.Factura:
                        // The voucher type code is compared as the string form of the enum's
                        // integer value.
                        string tipo = ((int)FacturasElectronicas.Tipo.Factura).ToString();
                        // Include loads the voucher type for the filter. Only an active
                        // configuration (cca_activo_boo == 1) is taken, and the first one if there
                        // are several.
                        con_configuracion_cai actualFecha = admConsecutivo.ConexionDB.con_configuracion_cai.Include(x => x.fac_tipo_comprobante)
                            .Where(x => x.cca_activo_boo == 1 && x.fac_tipo_comprobante.tco_codigo_cod == tipo).FirstOrDefault();

                        return EjecutarValidaciones(consecutivo, TiposComprobante.Factura, PaisSistema.CAIFacturas.FechaMaxima, PaisSistema.CAIFacturas.RangoMaximo, actualRango, actualFecha, actualizar);
                    case Consecutivos.NotaCredito:
                        string tipoNc = ((int)NotasCreditoElectronicas.Tipo.NotaCredito).ToString();
                        con_configuracion_cai actualFechaNc = admConsecutivo.ConexionDB.con_configuracion_cai.Include(x => x.fac_tipo_comprobante)
                                    .Where(x => x.cca_activo_boo == 1 && x.fac_tipo_comprobante.tco_codigo_cod == tipoNc).FirstOrDefault();

                        return EjecutarValidaciones(consecutivo, TiposComprobante.NotaCredito, PaisSistema.CAINotaCredito.FechaMaxima, PaisSistema.CAINotaCredito.RangoMaximo, actualRango, actualFechaNc, actualizar);
                    case Consecutivos.Recibos:
                        string tipoRec = ((int)Recibos.Tipo.Recibo).ToString();
                        con_configuracion_cai actualFechaRec = admConsecutivo.ConexionDB.con_configuracion_cai.Include(x => x.fac_tipo_comprobante)
                                    .Where(x => x.cca_activo_boo == 1 && x.fac_tipo_comprobante.tco_codigo_cod == tipoRec).FirstOrDefault();

                        return EjecutarValidaciones(consecutivo, TiposComprobante.ReciboCliente, PaisSistema.CAIRecibo.FechaMaxima, PaisSistema.CAIRecibo.RangoMaximo, actualRango, actualFechaRec, actualizar);
                    case Consecutivos.NotaDebitoCliente:
                        string tipoND = ((int)NotasDebitoCliente.TipoND.ND).ToString();
                        con_configuracion_cai actualFechaND = admConsecutivo.ConexionDB.con_configuracion_cai.Include(x => x.fac_tipo_comprobante)
                                    .Where(x => x.cca_activo_boo == 1 && x.fac_tipo_comprobante.tco_codigo_cod == tipoND).FirstOrDefault();

                        return EjecutarValidaciones(consecutivo, TiposComprobante.NotaDebito, PaisSistema.CAINotaDebito.FechaMaxima, PaisSistema.CAINotaDebito.RangoMaximo, actualRango, actualFechaND, actualizar);
                    case Consecutivos.Remision:
                        string tipoRem = ((int)Remisiones.Tipo.Remision).ToString();
                        var actualFechaRem = admConsecutivo.ConexionDB.con_configuracion_cai.Include(x => x.fac_tipo_comprobante)
                                    .Where(x => x.cca_activo_boo == 1 && x.fac_tipo_comprobante.tco_codigo_cod == tipoRem).FirstOrDefault();

                        return EjecutarValidaciones(consecutivo, TiposComprobante.Remision, PaisSistema.CAIRemision.FechaMaxima, PaisSistema.CAIRemision.RangoMaximo, actualRango, actualFechaRem, actualizar);
                }
            }
            // Reached for non-Honduras systems and for sequence types without a case.
            return true;
        }

        /// <summary>
        /// Metodo que realiza validaciones por tipo de comprobante. Determina si acutlizar o no para saber si es la segunda vez que se ejecuta 
        /// o no, por lo cual no vuelve a ejecutar de nuevo.
        /// </summary>        
        private static bool EjecutarValidaciones(Consecutivos consecutivo, TiposComprobante tipoComp, DateTime? fechaMaxima, long? rangoMaximo, 
            con_consecutivo actualRango, con_configuracion_cai actualFecha, bool actualizar)
        {
            // A missing maximum date, missing range or missing active CAI row shows a warning and
            // returns false without trying an update.
            if (!fechaMaxima.HasValue || !rangoMaximo.HasValue || actualFecha == null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genCaiValidoNOExiste, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
            return false;
            }

            // Updates when the consecutive has reached the range maximum or the CAI final date is
            // on or before the maximum date, comparing dates only. For example, with a range
            // maximum of 500 and a consecutive of 500, an update runs.
            if (actualizar && (actualRango.csc_consecutivo_ctg >= rangoMaximo || actualFecha.cca_fecha_final_fch.Date <= fechaMaxima.Value.Date))
            {
                AjustaConsecutivosHonduras.ActualizarConsecutivo(tipoComp);
                //llamar esta misma validacion para que termine de crear sus consecutivos y NO valide de nuevo la fecha/rango
                //false = Indica que ya se actualizo todo y no hay que actualizar mas adelante
                return ConsecutivoValido(consecutivo, false);
            }
            else
            {
                //Mensajes si excedio su rango o caducidad
                if (!actualizar)
                {
                    // Second pass only: no further update is attempted, so a limit still reached
                    // means the sequence is rejected.
                    if (actualRango.csc_consecutivo_ctg >= rangoMaximo)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genRangoMaximoAlcanzadoHonduras, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                        return false;
                    }
                    else if (actualFecha.cca_fecha_final_fch.Date < fechaMaxima.Value.Date)
                    {
                        // Uses a strict comparison, unlike the first pass: a final date equal to
                        // the maximum date triggers an update on the first pass but passes on the
                        // second.
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genRangoMaximoAlcanzadoHonduras, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                        return false;
                    }
                }
            }
            // Also reached on the first pass when neither limit has been hit.
            return true;
        }
    }
}
