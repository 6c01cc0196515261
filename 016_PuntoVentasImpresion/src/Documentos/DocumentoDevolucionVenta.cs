/*
 * Prints a sales-return receipt. The constructor stores the receipt number, and ImprimirReporte
 * runs the sp_documento_devolucion_venta procedure with it and shows the resulting rows through a
 * FastReport template.
 */
using System;
using System.Data.Entity;
using FastReport;
using PuntoVentas.Common.Core;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;


namespace PuntoVentas.Impresion.Documentos
{
    public class DocumentoDevolucionVenta
    {
        private string _comprobante;

        private const string REPORTE = @".\reportes\vent_ComprobanteDevolucion.frx";

        public DocumentoDevolucionVenta(string comprobante)
        {
            _comprobante = comprobante;
        }

        public void ImprimirReporte()
        {
            // The controller is used only for its database connection, to call the procedure.
            var controlador = new ControladorGenerico<fac_vendedor>(true, true);

            try
            {
                var resultado = controlador.ConexionDB.sp_documento_devolucion_venta(_comprobante);

                Report reporte = new Report();
                BindingSource bindingSourceReporte = new BindingSource();

                // The type is assigned first so that registering gives the report the row schema;
                // the procedure result replaces it before the template loads.
                bindingSourceReporte.DataSource = typeof(sp_documento_devolucion_venta_Result);
                reporte.RegisterData(bindingSourceReporte, "DevolucionVenta");

                bindingSourceReporte.DataSource = resultado;

                reporte.Load(REPORTE);

                ReporteExtensiones.CargarEncabezado(reporte, "", "");

                reporte.Prepare(false);

                reporte.Show();

            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers see the original error and its stack.
                throw;
            }
        }
    }
}
