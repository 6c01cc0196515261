/*
 * Lets the user pick users (seg_usuario rows) in a generic search form and passes the picked ids
 * and names to EventoResultadoBusqueda. The constructor passes null as the initial list and
 * attaches BusquedaRequerida and ElementosSeleccionados. As a result, rows appear only when the
 * form requests a search. Buscar empties IdsSeleccion before opening the form, and
 * ElementosSeleccionados reads that set back when the user confirms.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores
{
    public class BuscadorUsuario : Buscador
    {
        /// <summary>
        /// Objeto formulario el cual se utilizara para  esta busqueda.
        /// </summary>
        FormularioBusquedaGenerico<TextoDobleUsuario> formularioBusqueda;
        public BuscadorUsuario()
        {
            // With null, no query runs at construction; the list is filled only through
            // OnBusquedaRequerida.
            formularioBusqueda = new FormularioBusquedaGenerico<TextoDobleUsuario>(null, true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorUsuario;
            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }
        /// <summary>
        /// Metodo callback que se ejecutara una vez se haya efectuado la seleccion
        /// de los elementos que se encuentran en el buscador seleccionados.
        /// </summary>
        bool ElementosSeleccionados(TextoDobleUsuario[] elementos)
        {
            // The ids are taken from IdsSeleccion rather than from the elementos argument, and
            // each one is looked up again in seg_usuario to get usr_nombre_nbr.
            Guid[] elementosSeleccion = formularioBusqueda.IdsSeleccion.ToArray();
            ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.seg_usuario> controladorSeguridad = new ControladorGenerico<EntidadesAccesoDatos.seg_usuario>(false, true);
            // Names come in data-source order, and an id with no row adds no name, so the two
            // arrays may differ in order and length.
            string[] descripciones = controladorSeguridad.
                GetFuenteDatos().
                Where(x => formularioBusqueda.IdsSeleccion.Contains(x.usr_id_idt)).
                Select(x => x.usr_nombre_nbr).
                ToArray();

            if (EventoResultadoBusqueda != null)
            {
                EventoResultadoBusqueda(elementosSeleccion, descripciones);
            }
            return true;
        }
        /// <summary>
        /// Metodo callback que se ejecutara una vez que
        /// una solicitud de busqueda se haya requerido.
        /// </summary>
        List<TextoDobleUsuario> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Matching is on the upper-cased name only, so "  ana " becomes "ANA" and matches
                // "Mariana". Texto_2 is always set to an empty string.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.seg_usuario> controladorSeguridad = new ControladorGenerico<EntidadesAccesoDatos.seg_usuario>(false, true);
                return controladorSeguridad
                    .GetFuenteDatos()
                    .Where(d => d.usr_nombre_nbr.ToUpper().Contains(criterioBusqueda))
                    .Select(d => new TextoDobleUsuario() { Id = d.usr_id_idt, Texto = d.usr_nombre_nbr, Texto_2 = "" })
                    .ToList();
            }
            catch (Exception ex)
            {
                // Any exception while querying returns null instead of a list.
                return null;
            }
        }

        public override void Buscar()
        {
            // Clearing first stops picks from a previous opening from leaking into this result.
            formularioBusqueda.IdsSeleccion.Clear();
            formularioBusqueda.ShowDialog();
        }

        public override void LimpiarSeleccion()
        {
            formularioBusqueda.LimpiarSeleccion();
        }
    }
}
