/*
 * Prints the shipment voucher for goods moved between stores. One movement entity is bound as the
 * data source, the caller's title fills the header, and the logged-in user's store name is added
 * as a parameter before the report is shown.
 */
namespace PuntoVentas.Impresion.Documentos
{
    #region |Using|
    using System;
    using System.Windows.Forms;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Common.Reports;
    #endregion

    public class DocumentoEnvioEntreTiendas
    {
        const string REPORTEMovimientoEntreTiendas = @".\reportes\cen_ComprobanteEnvioEntreTiendas.frx";

        public void ImprimeReporteEnvio(cen_movimiento_articulo_tienda mar, string Encabezado)
        {
            FastReport.Report r = new FastReport.Report();
            BindingSource bs = new BindingSource();

            bs.DataSource = typeof(cen_movimiento_articulo_tienda);
            bs.DataSource = mar;
            r.RegisterData(bs, "bindingSourcerpt");
            r.Load(REPORTEMovimientoEntreTiendas);

            r.CargarEncabezado(Encabezado, "");

            // The store is read through the logged-in user, so a user with a store attached must
            // be signed in before printing.
            r.SetParameterValue("NombreTienda", PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.tienda.Nombre);

            try
            {
                r.Show();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
