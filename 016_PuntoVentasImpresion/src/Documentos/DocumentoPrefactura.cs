/*
 * Prints a pre-invoice from rows of a reporting view, one row per line. The Guid overload loads
 * the matching rows and hands them to the list overload. The list overload divides every amount by
 * the exchange rate, chooses the currency symbol, binds the rows, and fills in the customer's
 * phone and address before showing the report. A customized template is used instead of the
 * default one when it exists. A flag on the instance stops a second print from starting while one
 * is in progress.
 */
namespace PuntoVentas.Impresion.Documentos
{
    #region |Using|
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using PuntoVentas.Common.Core;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Common.Reports;
    using PuntoVentas.Common.Util;
    using PuntoVentas.Configuracion.Core;
    using System.Linq;
    using System.IO;
    using MoreLinq;
    #endregion

    public class DocumentoPrefactura
    {
        const string REPORTE = @".\reportes\fac_PrefacturaGrafica.frx";
        const string REPORTE_PERSONALIZADO = @".\reportes\fac_PrefacturaGrafica_Personalizada.frx";
        private bool emitiendoReporte;

        /// <summary>
        /// Imprimir prefactura grafica
        /// </summary>
        /// <param name="IDPrefactura">Identificador de prefactura</param>
        public void ImprimirPrefacturaGrafica(Guid IDPrefactura, decimal tipoCambio)
        {
            ControladorGenerico<view_prefactura_grafica> ctrl = new ControladorGenerico<view_prefactura_grafica>(true, true);
            // Every view row with this ID is passed on; an unknown ID gives an empty list.
            List<view_prefactura_grafica> prefacturaGrafica = ctrl.GetFuenteDatos().Where(v => v.ID == IDPrefactura).ToList();

            ImprimirPrefacturaGrafica(prefacturaGrafica, tipoCambio);
        }

        public void ImprimirPrefacturaGrafica(List<view_prefactura_grafica> prefacturaGrafica, decimal tipoCambio)
        {
            // Returns silently while this instance is already printing. The flag is reset on both
            // success and exception, so a failed print does not block later ones.
            if (emitiendoReporte)
            {
                return;
            }

            try
            {
                emitiendoReporte = true;
                FastReport.Report r = new FastReport.Report();
                BindingSource bs = new BindingSource();

                bs.DataSource = typeof(view_prefactura_grafica);
                // The source is registered while it still holds only the row type. The list is
                // assigned to the same instance below, before the template is loaded.
                r.RegisterData(bs, "prefacturasBindingSource");
                // Amounts are changed in place on the caller's objects before binding.
                ConvertirMontos(prefacturaGrafica, tipoCambio);
                string simbolo;
                // A rate above 1 selects the secondary currency symbol; a rate of 1 or less,
                // including 0, selects the main one.
                if (tipoCambio > 1)
                    simbolo = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaSecundaria.SimboloMoneda;
                else
                   simbolo = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda;

                bs.DataSource = prefacturaGrafica;

                // The relative path resolves against the current working directory, and a
                // customized template found there takes precedence over the standard one.
                if (File.Exists(REPORTE_PERSONALIZADO))
                    r.Load(REPORTE_PERSONALIZADO);
                else
                    r.Load(REPORTE);

                r.CargarEncabezado("", "");
                r.SetParameterValue("Simbolo", simbolo);
                // Customer contact and address are looked up from the first row's customer id.
                r.SetParameterValue("TelefonoCliente", ConsultaImpresion.ObtenerContactoCliente(prefacturaGrafica.FirstOrDefault().IdCliente));
                r.SetParameterValue("DireccionCliente", ConsultaImpresion.ObtenerDireccionCliente(prefacturaGrafica.FirstOrDefault().IdCliente));

                r.Prepare();
                r.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                throw ex;
            }
        }

        private void ConvertirMontos(List<view_prefactura_grafica> prefacturaGrafica, decimal tipoCambio)
        {
            // A rate of 0 is turned into 1, so the loop leaves amounts unchanged instead of
            // dividing by zero.
            if (tipoCambio == 0)
                tipoCambio = 1;

            // Each row's amounts are divided by the rate; for example, with a rate of 500 a unit
            // price of 10000 becomes 20. Running this twice on the same list divides twice.
            foreach (var prefactura in prefacturaGrafica)
            {
                prefactura.Descuento = prefactura.Descuento / tipoCambio;
                prefactura.ImporteTotal = prefactura.ImporteTotal / tipoCambio;
                prefactura.Impuestos = prefactura.Impuestos / tipoCambio;
                prefactura.MontoTotal = prefactura.MontoTotal / tipoCambio;
                prefactura.PrecioUnitario = prefactura.PrecioUnitario / tipoCambio;
                prefactura.SubTotalConDescuento = prefactura.SubTotalConDescuento / tipoCambio;
                prefactura.SubTotalSinDescuento = prefactura.SubTotalSinDescuento / tipoCambio;
                prefactura.TotalDescuento = prefactura.TotalDescuento / tipoCambio;
                prefactura.TotalImpuestos = prefactura.TotalImpuestos / tipoCambio;
            }
        }
    }
}
