using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Ventas.UI
{
    /// <summary>
    /// Nombre de una frecuencia de cuotas (fac_frecuencia_cuota) por su codigo; vacio si no hay
    /// codigo o no existe. Los nombres se leen una vez.
    /// </summary>
    public static class NombreFrecuencia
    {
        private static Dictionary<short, string> _nombres;

        public static string ObtieneNombreFrecuencia(short? codigo)
        {
            if (codigo == null)
                return string.Empty;
            if (_nombres == null)
                _nombres = new ControladorGenerico<fac_frecuencia_cuota>(true, true).GetFuenteDatos().ToList()
                    .GroupBy(f => f.fcu_codigo_cte).ToDictionary(g => g.Key, g => g.First().fcu_nombre_nbr);
            string nombre;
            return _nombres.TryGetValue(codigo.Value, out nombre) ? nombre : string.Empty;
        }
    }
}
