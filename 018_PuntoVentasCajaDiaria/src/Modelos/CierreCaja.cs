/*
 * Closes a register's daily cash session and sums credit-invoice payments for a closing.
 * CreaHistorico runs the closing stored procedure with the register number, shortage, surplus, a
 * formatted closing consecutive and the logged-in user. It then fetches the history header that
 * the procedure produced and saves through the shared controller. ObtenerMontoTotalFacturasCredito
 * takes such a header, finds the time window it covers and totals the type "4" payments of its
 * non-voided credit invoices.
 */
using PuntoVentas.Common.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.CajaDiaria.Modelos
{
    public class CierreCaja
    {
        private short NumeroCaja { get; set; }
        private ControladorGenerico<caj_arqueo_cabecera> ctrl { get; set; }
        private decimal faltante { get; set; }
        private decimal sobrante { get; set; }

        public CierreCaja() { }
        /// <summary>
        /// Stores the controller and the values CreaHistorico sends to the procedure; the
        /// parameterless constructor leaves the controller null, so CreaHistorico would end in its
        /// catch branch.
        /// </summary>
        public CierreCaja(ControladorGenerico<caj_arqueo_cabecera> ctrl, short numerocaja, decimal faltante, decimal sobrante)
        {
            NumeroCaja = numerocaja;
            this.ctrl = ctrl;
            this.faltante = faltante;
            this.sobrante = sobrante;
        }

        public void CreaHistorico(out int registrado, out decimal importeVentasEfectivo, out caj_caja_diaria_historico_encabezado encabezadoCierre)
        {
            try
            {
                sp_cierra_caja_diaria_Result Resultado;
                // ObtenerConsecutivo is called on every attempt; when the procedure returns no
                // row, an empty result is used, so cash becomes 0 below.
                Resultado = ctrl.ConexionDB.sp_cierra_caja_diaria((int)this.NumeroCaja, faltante, sobrante, StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.CierreCaja), PaisSistema.CantidadDigitosComprobante, Consecutivos.CierreCaja), GestorUsuarios.UsuarioLogeado.Id).FirstOrDefault() ?? new sp_cierra_caja_diaria_Result();

                String mensaje;
                importeVentasEfectivo = Resultado.Efectivo ?? 0;
                encabezadoCierre = ctrl.ConexionDB.caj_caja_diaria_historico_encabezado.Where(e => e.che_comprobante_cpb == Resultado.Comprobante).FirstOrDefault();
                ctrl.AceptarCambios(out mensaje);
                registrado = 1;
            }
            catch (Exception)
            {
                // Any exception, including one raised while saving, reports failure as 0, with -1
                // cash and no header.
                registrado = 0;
                importeVentasEfectivo = -1;
                encabezadoCierre = null;
            }
        }

        public decimal ObtenerMontoTotalFacturasCredito(caj_caja_diaria_historico_encabezado EncCajaDiaria)
        {
            ControladorGenerico<fac_factura> ctrl = new ControladorGenerico<fac_factura>(true, true);
            // SingleOrDefault throws if a header has several type "16" rows and yields
            // DateTime.MinValue if it has none.
            DateTime FechaMinima = ctrl.ConexionDB.caj_caja_diaria_historico.Include(x => x.caj_caja_diaria_historico_encabezado).Include(x => x.fac_tipo_comprobante)
                            .Where(x => x.che_id_idt == EncCajaDiaria.che_id_idt && x.fac_tipo_comprobante.tco_codigo_cod == "16")
                            .Select(x => x.cdh_fecha_hora_tmp)
                            .SingleOrDefault();

            DateTime FechaMaxima = EncCajaDiaria.che_fecha_hora_tmp;

            // With no type "16" row the window starts at the latest earlier closing of the same
            // register, or stays at DateTime.MinValue if none exists.
            if (FechaMinima == DateTime.MinValue)
            {
                FechaMinima = ctrl.ConexionDB.caj_caja_diaria_historico_encabezado.Where(x => x.che_fecha_hora_tmp < FechaMaxima && x.che_numero_caja_cte == EncCajaDiaria.che_numero_caja_cte)
                               .OrderByDescending(x => x.che_fecha_hora_tmp)
                               .Select(x => x.che_fecha_hora_tmp)
                               .FirstOrDefault();
            }

            // Both bounds are inclusive: with a previous closing at 08:00 and this one at 18:00,
            // credit invoices stamped exactly 08:00 and 18:00 both count.
            List<Guid> ListaFacturaCredito = ctrl.GetFuenteDatos().Include(x => x.seg_usuario).Where(x => x.fac_fecha_hora_tmp >= FechaMinima && x.fac_fecha_hora_tmp <= FechaMaxima && x.fac_numero_caja_cte == EncCajaDiaria.che_numero_caja_cte && x.fac_factura_credito_boo == 1 && x.fac_anulado_boo == 0).Select(x => x.fac_id_idt).ToList();
            if (ListaFacturaCredito.Count == 0)
            {
                return 0;
            }

            // The cast to decimal? makes an empty match sum to null, which then becomes 0.
            return ctrl.ConexionDB.fac_forma_pago.Include(x => x.fac_tipo_pago).Where(x => x.fac_tipo_pago.tpg_codigo_cod == "4" 
                && ListaFacturaCredito.Contains(x.fpg_comprobante_idt)).Sum(x => (decimal?)x.fpg_importe_imp) ?? 0;
        }
    }
}
