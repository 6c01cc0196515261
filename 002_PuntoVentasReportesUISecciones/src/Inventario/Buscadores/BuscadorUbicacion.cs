/*
 * Lets the user pick locations (inv_ubicacion rows) in a generic search form and passes the picked
 * ids and their labels to EventoResultadoBusqueda. The constructor fills the form up front by
 * running BusquedaRequerida with an empty criterion. It then attaches that method to answer later
 * searches and ElementosSeleccionados to handle the pick. Buscar empties the form's IdsSeleccion
 * before opening it, and ElementosSeleccionados reads that set back.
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
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class BuscadorUbicacion : Buscador
    {
        /// <summary>
        /// Objeto formulario el cual se utilizara para  esta busqueda.
        /// </summary>
        FormularioBusquedaGenerico<TextoSimpleUbicacion> formularioBusqueda;
        public BuscadorUbicacion()
        {
            // The empty criterion matches every location, so the form starts with all of them
            // sorted by description. A failed query passes null instead.
            formularioBusqueda = new FormularioBusquedaGenerico<TextoSimpleUbicacion>(BusquedaRequerida(string.Empty), true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorArticulo;
            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }
        /// <summary>
        /// Metodo callback que se ejecutara una vez que
        /// una solicitud de busqueda se haya requerido.
        /// </summary>
        List<TextoSimpleUbicacion> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Only ubi_descripcion_dsc is searched, compared in upper case, so "  pasillo "
                // matches "Pasillo 3".
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.inv_ubicacion> controladorInventario =
                    new ControladorGenerico<EntidadesAccesoDatos.inv_ubicacion>(false, true);

                return controladorInventario.GetFuenteDatos()
                    .Where(d => d.ubi_descripcion_dsc.ToUpper().Contains(criterioBusqueda))
                    .OrderBy(d => d.ubi_descripcion_dsc)
                    .Select(d => new TextoSimpleUbicacion
                    {
                        Id = d.ubi_id_idt,
                        Texto = d.ubi_descripcion_dsc
                    }).ToList();
            }
            catch (Exception ex)
            {
                // Any exception in the query yields null rather than a list.
                return null;
            }
        }
        /// <summary>
        /// Metodo callback que se ejecutara una vez se haya efectuado la seleccion
        /// de los elementos que se encuentran en el buscador seleccionados.
        /// </summary>
        bool ElementosSeleccionados(TextoSimpleUbicacion[] elementos)
        {
            // The ids come from IdsSeleccion, not from elementos. Each label joins description and
            // observation, so "Pasillo 3" with "Frio" becomes "Pasillo 3 - Frio".
            Guid[] elementosSeleccion = formularioBusqueda.IdsSeleccion.ToArray();
            ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.inv_ubicacion> controladorInventario = new ControladorGenerico<EntidadesAccesoDatos.inv_ubicacion>(false, true);
            // Labels follow data-source order, and an id with no row yields no label, so positions
            // need not match elementosSeleccion.
            string[] descripciones = controladorInventario.GetFuenteDatos()
                .Where(x => formularioBusqueda.IdsSeleccion.Contains(x.ubi_id_idt))
                .Select(x => x.ubi_descripcion_dsc + " - " + x.ubi_observacion_dsl)
                .ToArray();

            if (EventoResultadoBusqueda != null)
            {
                EventoResultadoBusqueda(elementosSeleccion, descripciones);
            }
            return true;
        }

        public override void Buscar()
        {
            // Clearing first keeps selections from an earlier opening out of the new result.
            formularioBusqueda.IdsSeleccion.Clear();
            formularioBusqueda.ShowDialog();
        }

        public override void LimpiarSeleccion()
        {
            formularioBusqueda.LimpiarSeleccion();
        }
    }
}
