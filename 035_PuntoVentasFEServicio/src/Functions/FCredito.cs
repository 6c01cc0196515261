/*
 * Copies the credit terms of one sale from a reporting view into a new fae_condicion_credito row
 * linked to the given document. One overload reads the SQL view context and the other reads the
 * Firebird view context. Each returns null when the view has no row for the voucher number. Each
 * only stages the new row in db and leaves saving it to the caller.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorFb.Db;
using System;
using System.Linq;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FCredito
    {
        public static fae_condicion_credito NuevaCondicionCreditoTemporal(PVSFEEntities db, ViewsFEEntities DbVistas, string NumeroComprobante, Guid DocumentoId)
        {
            // If several view rows share the voucher number, the first one returned is used.
            var Condicion = DbVistas.view_condicion_credito.FirstOrDefault(x => x.Comprobante == NumeroComprobante);
            if (Condicion == null)
                return null;

            // CantidadCuotas.Value throws when the count is null, and the payment frequency goes
            // through Convert.ToInt32, so a value such as "02" is stored as "2".
            var NuevaCondicion = new fae_condicion_credito
            {
                ccr_id_idt = Guid.NewGuid(),
                crr_condiciones_dsl = Condicion.Condiciones,
                ccr_cantidad_cuotas_idt = (int)Condicion.CantidadCuotas.Value,
                crr_porc_interes_corriente = Condicion.PorcentajeInteresCorriente,
                ccr_interes_corriente = Condicion.InteresCorriente,
                crr_frecuencia_pago_dsc = Convert.ToInt32(Condicion.FrecuenciaPago).ToString(),
                crr_proximo_pago_tms = Condicion.ProximoPago,
                crr_monto_cuota = Condicion.MontoCuota,
                doc_id_idt = DocumentoId
            };
            db.fae_condicion_credito.Add(NuevaCondicion);
            return NuevaCondicion;
        }

        /// <summary>
        /// Unlike the SQL overload, this one needs an instance, and every nullable column is read
        /// with .Value, so a null count, rate, interest, next-payment date or installment amount
        /// throws.
        /// </summary>
        public fae_condicion_credito NuevaCondicionCreditoTemporal(PVSFEEntities db, ModeloVistasContainerFrb DbVistas, string NumeroComprobante, Guid DocumentoId)
        {
            var Condicion = DbVistas.VIEW_FE_CONDICION_CREDITO.FirstOrDefault(x => x.COMPROBANTE == NumeroComprobante);
            if (Condicion == null)
                return null;

            var NuevaCondicion = new fae_condicion_credito
            {
                ccr_id_idt = Guid.NewGuid(),
                crr_condiciones_dsl = Condicion.CONDICIONES,
                ccr_cantidad_cuotas_idt = Condicion.CANTIDADCUOTAS.Value,
                crr_porc_interes_corriente = (decimal)(Condicion.PORCENTAJEINTERESCORRIENTE.Value),
                ccr_interes_corriente = (decimal)(Condicion.INTERESCORRIENTE.Value),
                crr_frecuencia_pago_dsc = Convert.ToInt32(Condicion.FRECUENCIAPAGO).ToString(),
                crr_proximo_pago_tms = Condicion.PROXIMOPAGO.Value,
                crr_monto_cuota = Condicion.MONTOCUOTA.Value,
                doc_id_idt = DocumentoId
            };
            db.fae_condicion_credito.Add(NuevaCondicion);
            return NuevaCondicion;
        }
    }
}
