using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Reportes.UI.FiltrosReportesDinamicos
{
    /// <summary>
    /// Mismo filtro de fechas, sobre los documentos electrónicos recibidos de proveedores.
    /// </summary>
    public class FrmFiltrosDocumentosRecibidosFe : FrmFiltrosFechaDesdeHasta
    {
        protected override Task<List<object>> Consultar(DateTime desde, DateTime hasta)
        {
            return ConsultasRaw.ReporteDinamicoDocumentosRecibidos(desde, hasta);
        }
    }
}
