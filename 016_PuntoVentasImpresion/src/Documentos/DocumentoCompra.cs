/*
 * Prints a purchase invoice as a FastReport document in a preview window. The public method loads
 * the purchase's details, supplier and articles through the context given to the constructor. It
 * then gathers the purchase's payment rows and the supplier's phone numbers and reduces the
 * payments to cash, credit and cheque amounts. The private overload binds the purchase as a
 * one-row list and hands those figures to the template as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using FastReport;
using System.Windows.Forms;
using System.Data.Entity;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Impresion.Documentos
{
    public class DocumentoCompra
    {
        /// <summary>
        /// Context supplied by the caller. Detail, supplier and article loading goes through it,
        /// while payments and supplier contacts are read through their own controllers.
        /// </summary>
        CYLERIXEntities cyleRixEntities;
        public DocumentoCompra(CYLERIXEntities cyleRixEntities)
        {
            this.cyleRixEntities = cyleRixEntities;
        }


        private const string REPORTE = @".\reportes\FacturaCompra.frx";
        public void ImprimirFacturaCompra(com_compra compra)
        {
            //Se carga el detalle de la factura en la compra
            var contCom = new ControladorGenerico<com_compra>(cyleRixEntities);
            // Loading happens on the caller's entity, so its detail lines and articles must be
            // reachable through this context before the report reads them.
            contCom.CargarDetalle(compra, c => c.com_compra_detalle);
            contCom.CargarPropiedad(compra, c => c.com_proveedor);
            contCom.CargarPropiedad(compra.com_compra_detalle.ToList(), c => c.inv_articulo);
            ControladorGenerico<com_forma_pago_compra> contFormaPago = new ControladorGenerico<com_forma_pago_compra>(true, true);
            // Payments are matched by the purchase's receipt number, with the payment type
            // included so its code can be tested in the loop.
            var formaPagos = contFormaPago.GetFuenteDatos().Include("fac_tipo_pago").Where(x => x.fpc_comprobante_cpb == compra.com_comprobante_cpb).ToList();

            ControladorGenerico<com_proveedor_comunicacion> contProvCom = new ControladorGenerico<com_proveedor_comunicacion>(true, true);
            var telefonosCorreos = contProvCom.GetFuenteDatos().Where(x => x.pro_id_idt == compra.pro_id_idt && (x.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Celular || x.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono)).Select(x => x.pcm_comunicacion_dsl).ToList();
            // Joined with a bare comma; with no matching contacts the parameter is an empty
            // string.
            string telefonos = string.Join(",", telefonosCorreos);

            decimal importeEfectivo = 0;
            decimal importeCredito = 0;
            // Stays 0 when no payment row carries credit days.
            short? diasCredito = 0;
            decimal importeCheque = 0;
            string numeroCheque = string.Empty;

            //Se recorre las formas de pago
            foreach (var fpago in formaPagos)
            {
                // For each kind, only the last matching row's amount is kept. The tests are
                // independent, so a row with credit days counts as credit and can also match one
                // of the code checks.
                if (fpago.fpc_dias_credito_cte != null)
                {
                    diasCredito = fpago.fpc_dias_credito_cte;
                    importeCredito = fpago.fpc_importe_imp;
                }

                if (fpago.fac_tipo_pago.tpg_codigo_cod == "1")
                {
                    importeEfectivo = fpago.fpc_importe_imp;
                }

                if (fpago.fac_tipo_pago.tpg_codigo_cod == "3")
                {
                    importeCheque = fpago.fpc_importe_imp;
                    numeroCheque = fpago.fpc_documento_cod;
                }

            }

            ImprimirFacturaCompra(compra, importeEfectivo, importeCredito, diasCredito, importeCheque, numeroCheque, telefonos);
        }

        /// <summary>
        /// Any failure is written to the console and then passed on, so the caller learns that the
        /// invoice was not shown.
        /// </summary>
        private void ImprimirFacturaCompra(com_compra compra, decimal importeEfectivo, decimal importeCredito, short? diasCredito, decimal importeCheque, string numeroCheque, string telefonos)
        {
            try
            {
                Report reporte = new Report();

                BindingSource bindingSourceReporte = new BindingSource();
                bindingSourceReporte.DataSource = typeof(com_compra);
                reporte.RegisterData(bindingSourceReporte, "ReporteBindingSource");

                //Se cargan los datos de  los subtotales           
                decimal? SubTotalSinDescuento = (compra.com_importe_descuento_imp + compra.com_importe_subtotal_imp) ?? 0;

                // The discount-plus-subtotal sum above is null when either part is null and then
                // becomes 0; a discount of 5 and a subtotal of 95 give 100. The template's data
                // source expects a list, so the single purchase is wrapped in one.
                var reportes = new List<com_compra>();

                reportes.Add(compra);

                var Simbolo = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.SimboloMoneda;
                var paisEjecutando = PaisSistema.Pais.ToString();
                bindingSourceReporte.DataSource = reportes;
                reporte.Load(@REPORTE);

                // Se llaman a la funciones de encabezado, imagen y pie de pagina que utilizan todos los reportes
                ReporteExtensiones.CargarEncabezado(reporte
                                                    , ""
                                                    , "");

                reporte.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
                reporte.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
                reporte.SetParameterValue("importeEfectivo", importeEfectivo);
                reporte.SetParameterValue("importeCredito", importeCredito);
                reporte.SetParameterValue("diasCredito", diasCredito);
                reporte.SetParameterValue("importeCheque", importeCheque);
                reporte.SetParameterValue("numeroCheque", numeroCheque);
                reporte.SetParameterValue("Telefono", telefonos);
                reporte.SetParameterValue("simbolo", Simbolo);
                reporte.SetParameterValue("SubSinDescuento", SubTotalSinDescuento);

                reporte.SetParameterValue("paisEjecutando", paisEjecutando);
                // Prepare(false) builds fresh pages rather than appending to earlier ones, and
                // Show opens the preview.
                reporte.Prepare(false);

                reporte.Show();
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
                throw;
            }
        }
    }
}
