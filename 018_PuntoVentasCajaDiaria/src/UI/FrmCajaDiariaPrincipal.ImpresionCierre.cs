/*
 * Handles what happens after a daily cash register close: printing the closing report and
 * totalling credit invoices. ImpresionCierre checks the close result, lets the user pick a
 * detailed or summarized report, and prints it as a ticket or as a listing depending on the
 * ImprimeCierre setting. It then confirms the close and reloads the register view.
 * MontoTotalFacturasCreditoMemoria sums the payments coded "4" on non-voided credit invoices for
 * one register within a time window, also filtered by the user and voucher search boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Common.Core;
using DevExpress.XtraPrinting;
using FastReport;
using System.Data.Entity;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmCajaDiariaPrincipal : FormularioUsuarioAutenticado
    {
        #region Metodos

        private void ImpresionCierre(int registro, caj_caja_diaria_historico_encabezado encabezado)
        {

            // Any registro other than 1 shows the close-error warning and skips printing, the
            // confirmation and the reload.
            if (registro == 1)
            {
                FrmSeleccionaReporte frmdialog = new FrmSeleccionaReporte();

                frmdialog.ShowDialog();

                // If the dialog is not accepted, nothing is printed, but the close is still
                // confirmed and the view reloaded below.
                if (frmdialog.DialogResult == DialogResult.OK)
                {
                    // The credit total is computed once and passed to whichever ticket is built.
                    decimal monto = new CierreCaja().ObtenerMontoTotalFacturasCredito(encabezado);

                    // valor 0 selects the detailed report and 1 the summarized one; any other
                    // value prints nothing.
                    if (frmdialog.valor == 0)
                    {
                        // When ImprimeCierre is off, a listing is printed instead of a ticket.
                        if (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.ImprimeCierre)
                        {
                            TicketListCajaDetallado arqueoCajaDetalladoTicket =
     new TicketListCajaDetallado(encabezado.che_id_idt, monto);
                            try
                            {
                                arqueoCajaDetalladoTicket.ImprimirAsync();
                            }
                            catch
                            {
                                FrmDialogo dialogo = new FrmDialogo();
                                // A print failure only shows a warning; the close is still
                                // reported as done afterwards.
                                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjArqueoTicketError, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                            }
                        }
                        else
                        {
                            ImprimeListadoCajaDetallado();
                        }
                    }
                    else if (frmdialog.valor == 1)
                    {
                        if (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.ImprimeCierre)
                        {
                            // Unlike the detailed ticket, the summarized ticket also receives the
                            // register number as text.
                            TicketListCajaResumido arqueoCajaResumidoTicket =
      new TicketListCajaResumido(_NumeroCaja.ToString(), encabezado.che_id_idt, monto);
                            try
                            {
                                arqueoCajaResumidoTicket.ImprimirAsync();
                            }
                            catch
                            {
                                FrmDialogo dialogo = new FrmDialogo();
                                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjArqueoTicketError, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                            }
                        }
                        else
                        {
                        ImprimeListadoCajaResumido();

                        }
                    }
                }

                // Reached for every successful close, whether the user printed, cancelled or
                // picked an unlisted option.
                FrmDialogo dialogo2 = new FrmDialogo();
                dialogo2.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjCierreRealizado, FrmDialogo.ImagenDialogo.Correcto, FrmDialogo.BotonDialogo.Aceptar);
                CargaCajaDiaria();
            }
            else
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjErrorCierre, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// The opening record is looked up with the _NumeroCaja field, while invoices are filtered
        /// with the NumeroCaja parameter.
        /// </summary>
        private decimal MontoTotalFacturasCreditoMemoria(DateTime FechaMinima, DateTime FechaMaxima, short NumeroCaja)
        {
            ControladorGenerico<fac_factura> agenteFactura = new ControladorGenerico<fac_factura>(true, true);
            ControladorGenerico<caj_caja_diaria> agenteCaja = new ControladorGenerico<caj_caja_diaria>(true, true);
            // SingleOrDefault throws if more than one opening record matches, and returns null if
            // none does.
            caj_caja_diaria aperturaCaja = agenteCaja.GetFuenteDatos().Where(x => x.fac_tipo_comprobante.tco_codigo_cod == "16" && x.caj_id_cte == _NumeroCaja).SingleOrDefault();

            if (aperturaCaja != null)
            {
                // The window starts at the later of the two times. For example, with FechaMinima
                // at 08:00 and the register opened at 09:30, only invoices from 09:30 on count.
                if (aperturaCaja.cad_fecha_hora_tmp > FechaMinima)
                    FechaMinima = aperturaCaja.cad_fecha_hora_tmp;
            }
            else
            {
                // With no opening record, the total is 0 and no invoice query is run.
                return 0;
            }


            // An empty search box adds no filter. Otherwise the match is a case-insensitive
            // substring on the user name or the voucher.
            var ListaFacturaCredito =
                (from factura in agenteFactura.GetFuenteDatos().Include(x => x.seg_usuario)
                 where (factura.fac_fecha_hora_tmp >= FechaMinima
                 && factura.fac_fecha_hora_tmp <= FechaMaxima
                 && factura.fac_numero_caja_cte == NumeroCaja
                 && factura.fac_factura_credito_boo == (short)1
                 && factura.fac_anulado_boo == (short)0
                 && (srhUsuario.Text != string.Empty ? factura.seg_usuario.usr_nombre_nbr.ToUpper().Contains(srhUsuario.Text.ToUpper()) : true)
                && (srhComprobante.Text != string.Empty ? factura.fac_comprobante_cpb.ToUpper().Contains(srhComprobante.Text.ToUpper()) : true))
                 select factura.fac_id_idt).ToList<Guid>();


            // With no matching invoices, the payment query is skipped.
            if (ListaFacturaCredito.Count == 0) return 0;
            else
            {


                // The importe is cast to decimal? so that summing no rows yields null, which ??
                // turns into 0.
                return (from tipopago in agenteFactura.ConexionDB.fac_forma_pago.Include(x => x.fac_tipo_pago)
                              where (tipopago.fac_tipo_pago.tpg_codigo_cod == "4" && ListaFacturaCredito.Contains(tipopago.fpg_comprobante_idt))
                              select (decimal?)tipopago.fpg_importe_imp).Sum() ?? 0;
            }
        }

        #endregion
    }
}
