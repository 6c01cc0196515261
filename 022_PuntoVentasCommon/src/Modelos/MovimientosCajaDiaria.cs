/*
 * Records daily cash-box movements for the current user's box and checks whether the box can cover
 * a payment. GeneraMovimientoCaja only adds a caj_caja_diaria row to the shared context, so the
 * code that supplied the context must call SaveChanges. The two RealizarRevisionPagos overloads
 * collapse a sale's or purchase's payment list into one such row in the principal currency.
 * RevisaFondosCajaDiaria reads balances through the sp_formas_pago_caja_diaria procedure on a
 * controller's connection, and when funds are short it may open a dialog to add a manual movement.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

using PuntoVentas.Common.UI;

namespace PuntoVentas.Common.Modelos
{
    public class MovimientosCajaDiaria
    {
        CYLERIXEntities _conexionDb;

        public MovimientosCajaDiaria(CYLERIXEntities conexion)
        {
            _conexionDb = conexion;
        }

        /// <summary>
        /// Genera los movimientos contables para la revision de caja diaria.
        /// </summary>
        public void GeneraMovimientoCaja(string comprobante, string descripcion, decimal importe, decimal tipoCambio, Guid TipoComprobanteID, Guid tipoPagoID, Guid MonedaID, string comprobanteIdentificador = "")
        {
            var movimiento = _conexionDb.caj_caja_diaria.Create();
            // The box number goes through its string form, and Convert.ToInt16 throws if that text
            // is not a number within Int16 range.
            var numerocaja = Convert.ToInt16(GestorUsuarios.UsuarioLogeado.NumeroCaja.ToString());
            movimiento.cad_comprobante_cpb = comprobante;
            movimiento.cad_descripcion_dsl = descripcion;
            movimiento.cad_fecha_hora_tmp = DateTime.Now;
            movimiento.cad_importe_imp = importe;
            movimiento.cad_tipo_cambio_imp = tipoCambio;
            // Stored as 0, which marks the movement as not voided.
            movimiento.caj_anulado_boo = Convert.ToByte(false);
            movimiento.tco_id_idt = TipoComprobanteID;
            movimiento.tpg_id_idt = tipoPagoID;
            movimiento.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            movimiento.mon_id_idt = MonedaID;
            movimiento.caj_id_cte = numerocaja;
            movimiento.cad_terminal_nbr = Environment.MachineName;
            movimiento.cad_comprobante_identificador_cpb = comprobanteIdentificador;
            // Nothing is saved here; the row stays pending in the context.
            _conexionDb.caj_caja_diaria.Add(movimiento);
        }

        /// <summary>
        /// Genera los movimientos de caja para revision, apartir de la forma de pago de la factura.
        /// </summary>
        public void RealizarRevisionPagos(List<fac_forma_pago> ListaPagos, string comprobante, string descripcion, Guid TipoComprobanteID)
        {
            // Payments whose type code is "5" or "4" are left out of the revision entirely.
            var tiposPago = _conexionDb.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "5" || x.tpg_codigo_cod == "4").Select(t => t.tpg_id_idt).ToArray();
            // This expects at least one localization row. Its principal currency is used for every
            // generated movement, always with exchange rate 1.
            var MonedaPrincipal = _conexionDb.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;

            ListaPagos = ListaPagos.Where(p => !tiposPago.Contains(p.tpg_id_idt)).ToList();
            var formasPago = ListaPagos.GroupBy(x => x.tpg_id_idt).Select(x => x.Key).ToList();

            // Foreign-currency payments contribute MontoOriginal, and principal-currency ones
            // contribute their recorded amount.
            var monto = ListaPagos.Sum(x => x.mon_id_idt != MonedaPrincipal ? x.MontoOriginal : x.fpg_importe_imp);

            // Several distinct payment types are merged into a single movement under the type
            // coded "8". A single type keeps its own id, and an empty filtered list writes
            // nothing.
            if (formasPago.Count > 1)
            {
                var nota = _conexionDb.fac_tipo_pago.Where(x => x.tpg_codigo_cod.Equals("8")).FirstOrDefault().tpg_id_idt;
                GeneraMovimientoCaja(comprobante, descripcion, monto, 1, TipoComprobanteID, nota, MonedaPrincipal);
            }
            else if (ListaPagos.Count > 0)
            {
                GeneraMovimientoCaja(comprobante, descripcion, monto, 1, TipoComprobanteID, ListaPagos.FirstOrDefault().tpg_id_idt, MonedaPrincipal);
            }
        }

        /// <summary>
        /// Genera los movimientos de caja para revision, apartir de la forma de pago de la factura.
        /// </summary>
        public void RealizarRevisionPagos(List<com_forma_pago_compra> ListaPagos, string comprobante, string descripcion, Guid TipoComprobanteID)
        {
            var formasPago = ListaPagos.GroupBy(x => x.tpg_id_idt).Select(x => x.Key).ToList();
            var MonedaPrincipal = _conexionDb.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;

            // Unlike the sales overload, nothing is filtered out, and foreign amounts are
            // converted here, so 100 at rate 1.5 counts as 150.
            var monto = ListaPagos.Sum(x => x.mon_id_idt != MonedaPrincipal ? x.fpc_importe_imp * x.fpc_tipo_cambio_imp : x.fpc_importe_imp);

            if (formasPago.Count > 1)
            {
                var nota = _conexionDb.fac_tipo_pago.Where(x => x.tpg_codigo_cod.Equals("8")).FirstOrDefault().tpg_id_idt;
                GeneraMovimientoCaja(comprobante, descripcion, monto, 1, TipoComprobanteID, nota, MonedaPrincipal);
            }
            else if (ListaPagos.Count > 0)
            {
                var tpgID = ListaPagos.FirstOrDefault().tpg_id_idt;
                GeneraMovimientoCaja(comprobante, descripcion, monto, 1, TipoComprobanteID, tpgID, MonedaPrincipal);
            }
        }

        /// <summary>
        /// Revisa si hay fondos disponibles para pagar alguna operacion en la caja diaria
        /// </summary>
        public bool RevisaFondosCajaDiaria(FrmAgregaMovimientoManual.ImprimeTicket impr, decimal montoPagar, bool ImprimeTiket, Guid IDTipoPago)
        {
            // Balances are read through this controller's ConexionDB, not through _conexionDb.
            var controlador = new Core.ControladorGenerico<sp_formas_pago_caja_diaria_Result>(true, true);
            Guid MonedaPrincipalID = controlador.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;
            // This only checks whether the box has any row for this payment type, in any currency.
            // Without one, the available balance stays 0.
            sp_formas_pago_caja_diaria_Result montonopagar = controlador.ConexionDB.sp_formas_pago_caja_diaria(GestorUsuarios.UsuarioLogeado.NumeroCaja).Where(x => x.tpg_id_idt == IDTipoPago).FirstOrDefault();

            // The balance uses only principal-currency rows of this payment type: operation type 1
            // counts as income and type 2 as outgo.
            var MonedaInicial = controlador.ConexionDB.sp_formas_pago_caja_diaria(GestorUsuarios.UsuarioLogeado.NumeroCaja).Where(x => x.tpg_id_idt == IDTipoPago && x.mon_id_idt == MonedaPrincipalID && x.tco_tipo_operacion_cte == 1).ToList();
            var MonedaFinal = controlador.ConexionDB.sp_formas_pago_caja_diaria(GestorUsuarios.UsuarioLogeado.NumeroCaja).Where(x => x.tpg_id_idt == IDTipoPago && x.mon_id_idt == MonedaPrincipalID && x.tco_tipo_operacion_cte == 2).ToList();
            decimal TotalIngreso = 0;
            decimal TotalEgreso = 0;

            if (MonedaInicial.Count > 0)
                TotalIngreso = MonedaInicial.Sum(x => x.fpg_importe_imp) ?? 0;
            if (MonedaFinal.Count > 0)
                TotalEgreso = MonedaFinal.Sum(x => x.fpg_importe_imp) ?? 0;

            decimal TotalCajaDiaria = 0;

            if (montonopagar != null)
                TotalCajaDiaria = TotalIngreso - TotalEgreso;

            // A non-positive amount, or one the balance covers, returns true without any prompt.
            if (montoPagar > 0 && montoPagar > TotalCajaDiaria)
            {
                #region En la caja no hay fondos para pagar

                FrmDialogo msg = new FrmDialogo();
                msg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMontoNoDisponibleCaja,
                    FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);

                if (msg.DialogResult == DialogResult.Yes)
                {
                    // The shortfall is rounded half away from zero to cents, so paying 250.005
                    // with 100 available offers 150.01.
                    decimal monto = Math.Round(montoPagar - TotalCajaDiaria, 2, MidpointRounding.AwayFromZero);

                    var frmamm = new FrmAgregaMovimientoManual(impr, 0, monto);
                    frmamm.IprimeTicketParam = ImprimeTiket;
                    // The payment may proceed only if the manual movement form closes with OK;
                    // answering No to the prompt returns false.
                    return frmamm.ShowDialog() == DialogResult.OK;
                }
                else
                    return false; 

                #endregion 
            }

            return true;
        }

        

    }
}
