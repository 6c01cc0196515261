/*
 * Declares an internal class whose only member is an empty constructor; it holds no state.
 */
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using FastReport;
using System.Windows.Forms;
using System.Data.Entity;

namespace PuntoVentas.CajaDiaria.Modelos
{
    class ReporteDetalladoCaja
    {
        public ReporteDetalladoCaja()
        {
        }
    }
}
