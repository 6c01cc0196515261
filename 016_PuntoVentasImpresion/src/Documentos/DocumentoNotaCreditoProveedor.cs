/*
 * Prints a supplier credit note. The note entity is converted to a print model on a worker thread,
 * then its detail lines are bound to the template and its header fields and totals are passed as
 * parameters. Errors in the conversion or in printing do not reach the caller; they end in a
 * console message and an error box.
 */
namespace PuntoVentas.Impresion.Documentos
{
    #region |Using|
    using PuntoVentas.Common;
    using PuntoVentas.Common.Core;
    using PuntoVentas.Common.Reports;
    using PuntoVentas.Common.Util;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Impresion.Modelos;
    using PuntoVentas.Seguridad.Core;
    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    #endregion 
    public class DocumentoNotaCreditoProveedor
    {
        private const string REPORTE = @".\reportes\pro_NotaCreditoGrafica.frx";

        /// <summary>
        /// async void: the caller cannot await this call or observe its failures. Any exception is
        /// written to the console and shown to the user in a message box.
        /// </summary>
        public async void ImprimirDocumento(com_nota_credito_proveedor nota)
        {
            var notaCreditoGrafica = new FastReport.Report();
            try
            {
                // The conversion runs through Task.Run, off the calling thread. When the call
                // starts on the UI thread, the code after await resumes there, so the report
                // window is created on that thread.
                var notaProveedor = await Task.Run(() => new NotaCreditoProveedor().ConvertirAModelo(nota));
                var informacion = notaProveedor;

                var bs = new BindingSource();
                bs.DataSource = typeof(DetalleArticulosGenerico);
                // Only the detail lines feed the report's data band; the header fields go in as
                // parameters below.
                bs.DataSource = informacion.Detalles;
                notaCreditoGrafica.RegisterData(bs, "detalleReporteBindingSource");
                notaCreditoGrafica.Load(REPORTE);

                notaCreditoGrafica.CargarEncabezado("", "");

                notaCreditoGrafica.SetParameterValue("FechaNota", informacion.Fecha);
                notaCreditoGrafica.SetParameterValue("Comprobante", informacion.Comprobante);
                notaCreditoGrafica.SetParameterValue("NombreProveedor", informacion.NombreProveedor);
                notaCreditoGrafica.SetParameterValue("ContactoProveedor", informacion.ContactoProveedor);
                notaCreditoGrafica.SetParameterValue("Concepto", informacion.Concepto);
                notaCreditoGrafica.SetParameterValue("Compra", informacion.ComprobanteFactura);
                // The three amounts are passed as text formatted by ToStringTicket rather than as
                // numbers.
                notaCreditoGrafica.SetParameterValue("SubTotal", informacion.SubTotal.ToStringTicket());
                notaCreditoGrafica.SetParameterValue("Impuestos", informacion.Impuestos.ToStringTicket());
                notaCreditoGrafica.SetParameterValue("Total", informacion.Total.ToStringTicket());

                // Prepare builds the pages from the bound data and the current parameter values,
                // so every SetParameterValue call must come before it to appear in the output.
                notaCreditoGrafica.Prepare();
                notaCreditoGrafica.Show();
            }
            catch(Exception e)
            {
                Console.Write(e.Message);
                MessageBox.Show(StringFormsUtil._genMsjErrorImprimirDocumento, StringFormsUtil._genTitMsjCYLERIX, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
