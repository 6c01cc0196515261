/*
 * Lets the user pick suppliers from the local supplier table in a generic search form. It reports
 * the picks as Guid IDs plus "code - name" labels. The constructor builds the form once and hooks
 * two handlers. The form asks BusquedaRequerida for matching rows on each search and calls
 * ElementosSeleccionados when items are chosen, which forwards the result to the inherited
 * EventoResultadoBusqueda callback. BuscarYSeleccionarPrimerRegistro takes the same route without
 * the form, reusing the search with an empty criterion.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores
{
    public class BuscadorProveedor : Inventario.Buscadores.Buscador
    {
        private FormularioBusquedaGenerico<TextoDobleProveedor> formularioBusqueda;

        public BuscadorProveedor()
        {
            formularioBusqueda = new FormularioBusquedaGenerico<TextoDobleProveedor>(null, true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorProveedor;
            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }

        /// <summary>
        /// Ignores the elements argument and reads the form's IdsSeleccion instead. Labels come
        /// from a fresh read of the whole supplier source, filtered to those IDs and formatted as
        /// code, " - ", name.
        /// </summary>
        private Boolean ElementosSeleccionados(TextoDobleProveedor[] elementos)
        {
            Guid[] ConjuntoIdsSeleccion = formularioBusqueda.IdsSeleccion.ToArray();
            ControladorGenerico<com_proveedor> controladorProveedor = new ControladorGenerico<com_proveedor>(false, true);
            string[] ConjuntoTextos = controladorProveedor.GetFuenteDatos().Where(x => formularioBusqueda.IdsSeleccion.Contains(x.pro_id_idt)).Select(x => x.pro_codigo_cod + " - " + x.pro_nombre_nbr).ToArray();
            // With no callback attached nothing is raised, but the form still gets true.
            if (EventoResultadoBusqueda != null)
            {
                EventoResultadoBusqueda.Invoke(ConjuntoIdsSeleccion, ConjuntoTextos);
            }
            return true;
        }

        private List<TextoDobleProveedor> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Normalizing once makes matching ignore case and surrounding spaces, e.g. "  abc
                // " becomes "ABC" and matches a name like "Abc Ltda". An empty criterion matches
                // every supplier, because Contains with an empty string is always true.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                ControladorGenerico<com_proveedor> controladorProveedor = new ControladorGenerico<com_proveedor>(false, true);
                return controladorProveedor.GetFuenteDatos().Where(d => d.pro_nombre_nbr.ToUpper().Contains(criterioBusqueda) || d.pro_codigo_cod.ToUpper().Contains(criterioBusqueda))
                                                         .OrderBy(d => d.pro_nombre_nbr)
                                                         .ThenBy(d => d.pro_codigo_cod)
                                                         .Select(d => new TextoDobleProveedor()
                                                                                  {
                                                                                      Id = d.pro_id_idt,
                                                                                      Texto = d.pro_codigo_cod,
                                                                                      Texto_2 = d.pro_nombre_nbr
                                                                                  }).ToList();
            }
            catch (Exception)
            {
                // Any failure while reading or filtering yields null instead of a list, so callers
                // must check for it.
                return null;
            }
        }

        public void BuscarYSeleccionarPrimerRegistro()
        {
            List<Guid> ConjuntoIdsSeleccion = new List<Guid>();
            List<string> ConjuntoTextos = new List<string>();

            // The empty criterion returns all suppliers ordered by name then code, so the first is
            // the alphabetically first name. A null or empty result raises nothing.
            List<TextoDobleProveedor> Listado = BusquedaRequerida(String.Empty);
            if (Listado != null && Listado.Any())
            {
                var Seleccion = Listado.First();
                Guid ProveedorId = Seleccion.Id;
                var ProveedorDescripcion = Seleccion.Texto + " - " + Seleccion.Texto_2;
                ConjuntoIdsSeleccion.Add(ProveedorId);
                ConjuntoTextos.Add(ProveedorDescripcion);
                EventoResultadoBusqueda(ConjuntoIdsSeleccion.ToArray(), ConjuntoTextos.ToArray());
            }
        }

        public override void Buscar()
        {
            // Clearing first keeps IDs from an earlier search out of what ElementosSeleccionados
            // reports.
            formularioBusqueda.IdsSeleccion.Clear();
            formularioBusqueda.ShowDialog();
        }


        public override void LimpiarSeleccion()
        {
            formularioBusqueda.LimpiarSeleccion();
        }
    }
}
