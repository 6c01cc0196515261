/*
 * Keeps the active CAI authorization range of each voucher type in step with today's date and the
 * voucher counter. ActualizarConsecutivo loads the type's CAI rows ordered by start and end date
 * and hands them to listaReviso. listaReviso numbers the rows, counts overlaps, activates or
 * retires rows, resets the counter to a new range's start through ActualizarRangoConsecutivo, and
 * saves. ModificarRangoFechasCai publishes the chosen range end, date and id into the static
 * holders used when printing, or clears them when no range applies.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using static PuntoVentas.EntidadesAccesoDatos.PaisSistema;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Common.Core
{
    public static class AjustaConsecutivosHonduras
    {
        /// <summary>
        /// Expects lista in the order ActualizarConsecutivo gives it, by start date and then end
        /// date, because that order decides which row counts as the next one. The same controlador
        /// is used for the lookups and for the final save.
        /// </summary>
        public static void listaReviso(List<con_configuracion_cai> lista, Consecutivos consecutivo, ControladorGenerico<con_consecutivo> controlador)
        {
            int i = 0;
            int codigoCons = (int)consecutivo;
            // This is the counter row for the voucher type, found by the enum's integer code. Its
            // current number is compared against a range end below, and it receives the repetition
            // count of whichever row becomes active.
            con_consecutivo con_con = controlador.ConexionDB.con_consecutivo.Where(x => x.csc_codigo_cte == codigoCons).FirstOrDefault();
            // Numbers the rows 0, 1, 2 and so on in list order; the successor lookups below find
            // the next row as ordenamiento + 1.
            foreach (var item in lista)
            {
                item.ordenamiento=i;
                i++;
            }
            foreach (var item in lista)
            {
                // Counts earlier rows whose range contains this row's start or end. Example: A
                // [1,100], B [50,150], C [1,100] gives B 1 (A holds 50) and C 2 (A holds 1, B
                // holds 100). An earlier range lying wholly inside this one touches neither
                // endpoint and is not counted.
                var repticiones=lista.Where(x => 
                    x.ordenamiento < item.ordenamiento &&
                    ((x.cca_rango_inicial_ctg <= item.cca_rango_inicial_ctg && x.cca_rango_final_ctg >= item.cca_rango_inicial_ctg) ||
                    (x.cca_rango_inicial_ctg <= item.cca_rango_final_ctg && x.cca_rango_final_ctg >= item.cca_rango_final_ctg))
                    ).ToList();
                if (repticiones.Count > 0)
                {
                    item.repeticiones = Convert.ToInt16(repticiones.Count);
                }
                else
                {
                    item.repeticiones = 0;
                }
            }
            // AceptaCambios records whether any entity was changed, so the save at the end runs
            // only in that case.
            bool AceptaCambios = false;
            //Obtengo la lista de defincion
            List<Guid> listaDef=lista.Select(c=> c.cca_id_idt).ToList();
            //Obtengo el cai que esta en este momento en la definicion general del consecutivo, segun la lista a modificar
            con_configuracion_cai consecutivoActual = controlador.ConexionDB.con_configuracion_cai.Where(x => listaDef.Contains(x.cca_id_idt) && x.cca_activo_boo == 1).FirstOrDefault();
            // With no row marked active in the database, the earliest-starting unused row whose
            // dates cover today becomes the active one.
            if (consecutivoActual == null)
            {
                con_configuracion_cai consecutivoActivar = lista.Where(x =>
                                                                            x.cca_fecha_inicial_fch.Date <= DateTime.Now.Date &&
                                                                            x.cca_fecha_final_fch.Date >= DateTime.Now.Date &&
                                                                            x.cca_utilizado_boo==0
                                                                            ).OrderBy(x => x.cca_fecha_inicial_fch).ThenBy(x => x.cca_fecha_final_fch).FirstOrDefault();
                // No row qualifies, so the printing limits are cleared and the method returns
                // without saving.
                if (consecutivoActivar == null)
                {
                    AjustaConsecutivosHonduras.ModificarRangoFechasCai(consecutivo);
                    return;
                }
                else
                {
                    // ordenamiento and repeticiones were set only on the list items, so they are
                    // present on this object only when the query returns the same instance as the
                    // list item.
                    consecutivoActual = controlador.ConexionDB.con_configuracion_cai.Where(x => x.cca_id_idt == consecutivoActivar.cca_id_idt).FirstOrDefault();
                    consecutivoActual.cca_activo_boo = 1;
                    // Restarts the voucher counter at the first number of the newly active range.
                    AjustaConsecutivosHonduras.ActualizarRangoConsecutivo(consecutivoActual, consecutivo);
                    con_con.csc_repeticion_cte = (consecutivoActual.repeticiones!=null ? consecutivoActual.repeticiones: 0);
                    AceptaCambios = true;
                    AjustaConsecutivosHonduras.ModificarRangoFechasCai(consecutivo, consecutivoActual.cca_rango_final_ctg, consecutivoActual.cca_fecha_inicial_fch,consecutivoActual.cca_id_idt);
                }
            }

            //Busco el elemnte siguiente a la posicion del actual, para una posterior verificacion de si está activo
            con_configuracion_cai elementoSiguiente = lista.Where(x => x.ordenamiento == consecutivoActual.ordenamiento + 1 &&
                                                                            x.cca_fecha_inicial_fch.Date <= DateTime.Now.Date &&
                                                                            x.cca_fecha_final_fch.Date >= DateTime.Now.Date &&
                                                                            x.cca_utilizado_boo == 0
                                                                            ).FirstOrDefault();
            // The successor must be the row right after the current one in list order, valid today
            // and unused. Only then is its database row loaded; elementoDB stays null otherwise,
            // and the checks below read null as no successor.
            con_configuracion_cai elementoDB = null;
            if (elementoSiguiente != null)
            {
                elementoDB = controlador.ConexionDB.con_configuracion_cai.Where(x => x.cca_id_idt == elementoSiguiente.cca_id_idt).FirstOrDefault();
            }
            // A range is finished when its end moment has passed or the counter equals its final
            // number, e.g. range [1,500] with counter 500. cambioSiguiente keeps the retire-only
            // step below from running again after a switch.
            bool cambioSiguiente = false;
            //Pregunto si la fecha del cai que se está utilizando vencio su fecha final, que ya no se puede uutilizar sin cambiar su rango final si no que el rango final sea el actual del consecutivo
            if ((consecutivoActual.cca_fecha_final_fch < DateTime.Now ||consecutivoActual.cca_rango_final_ctg==con_con.csc_consecutivo_ctg) && elementoDB != null)
            {
                // The switch happens once the next range's start date has been reached.
                if (elementoDB.cca_fecha_inicial_fch.Date<=DateTime.Now.Date)
                {
                    // The current row is closed and marked used first. The successor then takes
                    // over the counter, its repetition count and the printing limits with its own
                    // end date and id.
                    consecutivoActual.cca_activo_boo = 0;
                    consecutivoActual.cca_utilizado_boo = 1;
                    // This is the same successor row taken from the list without the date filters.
                    // Its range end, end date and id feed the printing limits.
                    con_configuracion_cai elementoProcesoDB = lista.Where(x => x.ordenamiento == consecutivoActual.ordenamiento + 1).FirstOrDefault();
                    AjustaConsecutivosHonduras.ActualizarRangoConsecutivo(elementoDB, consecutivo);
                    con_con.csc_repeticion_cte = (elementoDB.repeticiones != null ? elementoDB.repeticiones : 0);
                    elementoDB.cca_activo_boo = 1;
                    AjustaConsecutivosHonduras.ModificarRangoFechasCai(consecutivo, elementoProcesoDB.cca_rango_final_ctg, elementoProcesoDB.cca_fecha_final_fch, elementoProcesoDB.cca_id_idt);
                    AceptaCambios = true;
                    cambioSiguiente = true;
                }
            }
            // Without a switch, a finished row is still retired. This date test compares calendar
            // days, while the one above compares full timestamps, so a row whose end date is today
            // is retired here only from the next day.
            if (!cambioSiguiente && (consecutivoActual.cca_fecha_final_fch.Date < DateTime.Now.Date || consecutivoActual.cca_rango_final_ctg == con_con.csc_consecutivo_ctg))
            {
                consecutivoActual.cca_activo_boo = 0;
                consecutivoActual.cca_utilizado_boo = 1;
                AceptaCambios = true;
            }

            // A retired row with no successor leaves nothing to print, so the limits are cleared.
            if (consecutivoActual.cca_activo_boo == 0 && elementoDB == null)
            {
                AjustaConsecutivosHonduras.ModificarRangoFechasCai(consecutivo);
            }

            // An active row publishes its range end and end date. After the first-activation
            // branch this replaces the start date that was passed there.
            if (consecutivoActual != null && consecutivoActual.cca_activo_boo == 1)
                AjustaConsecutivosHonduras.ModificarRangoFechasCai(consecutivo, consecutivoActual.cca_rango_final_ctg, consecutivoActual.cca_fecha_final_fch, consecutivoActual.cca_id_idt);

            // Saves only when something changed. Any exception from the save is caught and
            // discarded, so callers receive no error.
            if (AceptaCambios)
            {
                try
                {
                    string mensaje = string.Empty;
                    controlador.AceptarCambios(out mensaje);
                }
                catch { }
            }

        }

        /// <summary>
        /// Modifica el rango del cai y la fecha de los CAI para mostrarlos en la impresión de la factura
        /// </summary>
        /// <param name="consecutivo"></param>
        /// <param name="rangoMaximo"></param>
        /// <param name="fechaMaxima"></param>
        public static void ModificarRangoFechasCai(Consecutivos consecutivo, long? rangoMaximo = null, DateTime? fechaMaxima = null, Guid? IdCai=null)
        {
            // Each case writes only its own holder, and Consecutivos values without a case leave
            // every holder as it was. Range and date are published only together: if either is
            // missing, both become null. ID is always overwritten, so a call with just the type
            // clears all three.
            switch (consecutivo)
            {
                case Consecutivos.Factura:
                    if (!rangoMaximo.HasValue || !fechaMaxima.HasValue)
                    {
                        CAIFacturas.RangoMaximo = null;
                        CAIFacturas.FechaMaxima = null;
                    }
                    else
                    {
                        CAIFacturas.RangoMaximo = rangoMaximo;
                        CAIFacturas.FechaMaxima = fechaMaxima;
                    }
                    CAIFacturas.ID = IdCai;
                    break;
                case Consecutivos.NotaCredito:
                    if (!rangoMaximo.HasValue || !fechaMaxima.HasValue)
                    {
                        CAINotaCredito.RangoMaximo = null;
                        CAINotaCredito.FechaMaxima = null;
                    }
                    else
                    {
                        CAINotaCredito.RangoMaximo = rangoMaximo;
                        CAINotaCredito.FechaMaxima = fechaMaxima;
                    }
                    CAINotaCredito.ID = IdCai;
                    break;
                case Consecutivos.Recibos:
                    if (!rangoMaximo.HasValue || !fechaMaxima.HasValue)
                    {
                        CAIRecibo.RangoMaximo = null;
                        CAIRecibo.FechaMaxima = null;
                    }
                    else
                    {
                        CAIRecibo.RangoMaximo = rangoMaximo;
                        CAIRecibo.FechaMaxima = fechaMaxima;
                    }
                    CAIRecibo.ID = IdCai;
                    break;
                case Consecutivos.NotaDebitoCliente:
                    if (!rangoMaximo.HasValue || !fechaMaxima.HasValue)
                    {
                        CAINotaDebito.RangoMaximo = null;
                        CAINotaDebito.FechaMaxima = null;
                    }
                    else
                    {
                        CAINotaDebito.RangoMaximo = rangoMaximo;
                        CAINotaDebito.FechaMaxima = fechaMaxima;
                    }
                    CAINotaDebito.ID = IdCai;
                    break;
                case Consecutivos.Remision:
                    if (!rangoMaximo.HasValue || !fechaMaxima.HasValue)
                    {
                        CAIRemision.RangoMaximo = null;
                        CAIRemision.FechaMaxima = null;
                    }
                    else
                    {
                        CAIRemision.RangoMaximo = rangoMaximo;
                        CAIRemision.FechaMaxima = fechaMaxima;
                    }
                    CAIRemision.ID = IdCai;
                    break;
            }
        }

        /// <summary>
        /// Actualiza el consecutivo que está en la tabla del consecutivo
        /// </summary>
        public static void ActualizarRangoConsecutivo(con_configuracion_cai consecutivoActual, Consecutivos consecutivo)
        {
            // The counter restarts at the range's first number, and the enum value is narrowed to
            // short to serve as the counter code.
            Consecutivo con = new Consecutivo() { NumeroConsecutivo = consecutivoActual.cca_rango_inicial_ctg, CodigoConsecutivo = (short)consecutivo };
            con.AsignarNuevoConsecutivo();
            // Afterwards the shared static controller on Consecutivo is replaced with a new
            // instance.
            Consecutivo._db = new ControladorGenerico<con_consecutivo>(true, true);
        }

        public static void ActualizarConsecutivo(TiposComprobante tipo)
        {
            // Builds its own controller, so the rows that listaReviso loads, edits and saves all
            // go through this one controller.
            ControladorGenerico<con_consecutivo> control = new ControladorGenerico<con_consecutivo>(true, true);
            int codigo = (int)tipo;
            List<con_configuracion_cai> lista = new List<con_configuracion_cai>();
            // Each handled type loads its CAI rows by matching the type code to the enum's integer
            // as text, ordered by start date and then end date; listaReviso walks the rows in that
            // order. An empty result skips the review and leaves the printing limits unchanged.
            // Types without a case do nothing.
            switch (tipo)
            {
                case TiposComprobante.NotaCredito:
                    lista = (from c in control.ConexionDB.con_configuracion_cai.Include(nameof(fac_tipo_comprobante)).Where(x => x.fac_tipo_comprobante.tco_codigo_cod == codigo.ToString()).OrderBy(x => x.cca_fecha_inicial_fch).ThenBy(x => x.cca_fecha_final_fch) select c).ToList();
                    if (lista.Count > 0)
                        listaReviso(lista, Consecutivos.NotaCredito, control);
                    break;
                case TiposComprobante.Factura:
                    lista = (from c in control.ConexionDB.con_configuracion_cai.Include(nameof(fac_tipo_comprobante)).Where(x => x.fac_tipo_comprobante.tco_codigo_cod == codigo.ToString()).OrderBy(x => x.cca_fecha_inicial_fch).ThenBy(x => x.cca_fecha_final_fch) select c).ToList();
                    if (lista.Count > 0)
                        listaReviso(lista, Consecutivos.Factura, control);
                    break;
                case TiposComprobante.ReciboCliente:
                    lista = (from c in control.ConexionDB.con_configuracion_cai.Include(nameof(fac_tipo_comprobante)).Where(x => x.fac_tipo_comprobante.tco_codigo_cod == codigo.ToString()).OrderBy(x => x.cca_fecha_inicial_fch).ThenBy(x => x.cca_fecha_final_fch) select c).ToList();
                    if (lista.Count > 0)
                        listaReviso(lista, Consecutivos.Recibos, control);
                    break;
                case TiposComprobante.Remision:
                    lista = (from c in control.ConexionDB.con_configuracion_cai.Include(nameof(fac_tipo_comprobante)).Where(x => x.fac_tipo_comprobante.tco_codigo_cod == codigo.ToString()).OrderBy(x => x.cca_fecha_inicial_fch).ThenBy(x => x.cca_fecha_final_fch) select c).ToList();
                    if (lista.Count > 0)
                        listaReviso(lista, Consecutivos.Remision, control);
                    break;
                case TiposComprobante.NotaDebito:
                    lista = (from c in control.ConexionDB.con_configuracion_cai.Include(nameof(fac_tipo_comprobante)).Where(x => x.fac_tipo_comprobante.tco_codigo_cod == codigo.ToString()).OrderBy(x => x.cca_fecha_inicial_fch).ThenBy(x => x.cca_fecha_final_fch) select c).ToList();
                    if (lista.Count > 0)
                        listaReviso(lista, Consecutivos.NotaDebitoCliente, control);
                    break;
            }
        }
    }
}
