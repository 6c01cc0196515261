/*
 * Builds invoice and proforma print tickets by passing the record, exchange rate and connection to
 * each document class, and declares callbacks reporting the processing outcome.
 */
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Documentos;

namespace PuntoVentas.Facturacion.Core
{
    /// <summary>
    /// Clase que se encarga de crear los documentos de impresion para facturas y proformas
    /// </summary>
    public class AdministradorImpresion
    {
        public static Impresion.Modelos.TicketFactura CrearTicketFactura( fac_factura nuevaEntrada, CYLERIXEntities conexion, decimal valorCambiario)
        {
            DocumentoFactura ticketCreado = new DocumentoFactura();
            // The connection goes with each call, whereas the proforma document receives it at
            // construction.
            return ticketCreado.ObtieneTikectFactura(nuevaEntrada, valorCambiario,conexion);
        }
        internal static Impresion.Modelos.TicketProforma CrearTicketProforma(fac_proforma nuevaEntrada, CYLERIXEntities conexion, decimal valorCambiario)
        {
            DocumentoProforma ticketCreado = new DocumentoProforma(conexion);
            return ticketCreado.ObtenerTicketProforma(nuevaEntrada, valorCambiario, "");
        }
    }

    /// <summary>
    /// Callback carrying an error text, a success flag and the affected entry.
    /// </summary>
    public delegate void FacturaProcesada(string error, bool procesada, fac_factura nuevaEntrada);
    public delegate void ProformaProcesada(string error, bool procesada, fac_proforma nuevaEntrada);
}
