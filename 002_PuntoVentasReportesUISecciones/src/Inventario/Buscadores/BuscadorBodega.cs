/*
 * Lets the user pick warehouses (inv_bodega rows) in a generic search form and passes the picked
 * ids and their labels to EventoResultadoBusqueda. The constructor fills the form with every
 * warehouse by calling BusquedaRequerida with an empty criterion. It then attaches that same
 * method as the form's search callback and ElementosSeleccionados as its selection callback.
 * Buscar empties the form's IdsSeleccion before opening it, and ElementosSeleccionados reads that
 * set back to build the result.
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
    public class BuscadorBodega : Buscador
    {
        /// <summary>
        /// Objeto formulario el cual se utilizara para  esta busqueda.
        /// </summary>
        FormularioBusquedaGenerico<TextoDobleBodega> formularioBusqueda;
        public BuscadorBodega()
        {
            // BusquedaRequerida runs here before the handlers are attached. An empty criterion
            // matches every warehouse, because Contains with an empty string is true, so the first
            // list holds all warehouses ordered by description. If that query throws, null is
            // passed in.
            formularioBusqueda = new FormularioBusquedaGenerico<TextoDobleBodega>(BusquedaRequerida(string.Empty), true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorBodega;
            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }
        /// <summary>
        /// Metodo callback que se ejecutara una vez se haya efectuado la seleccion
        /// de los elementos que se encuentran en el buscador seleccionados.
        /// </summary>
        bool ElementosSeleccionados(TextoDobleBodega[] elementos)
        {
            // The ids come from the form's IdsSeleccion, not from the elementos argument, and each
            // one is looked up again in inv_bodega. For example, code B01 with description Central
            // gives the label "B01 - Central".
            Guid[] elementosSeleccion = formularioBusqueda.IdsSeleccion.ToArray();
            ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.inv_bodega> controladorInventario = new ControladorGenerico<EntidadesAccesoDatos.inv_bodega>(false, true);
            // Labels come out in data-source order, not selection order. An id with no matching
            // row yields no label, so the ids and labels need not match position for position.
            string[] descripciones = controladorInventario.GetFuenteDatos()
                .Where(x => formularioBusqueda.IdsSeleccion.Contains(x.bod_id_idt))
                .Select(x => x.bod_codigo_cod + " - " + x.bod_descripcion_dsc)
                .ToArray();
            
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
        List<TextoDobleBodega> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Both the criterion and the two fields are upper-cased, so matching ignores case.
                // For example, "  b01 " becomes "B01" and matches code b01 or any description
                // containing those letters.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.inv_bodega> controladorInventario =
                    new ControladorGenerico<EntidadesAccesoDatos.inv_bodega>(false, true);

                return controladorInventario.GetFuenteDatos()
                    .Where(d => d.bod_descripcion_dsc.ToUpper().Contains(criterioBusqueda) || d.bod_codigo_cod.ToUpper().Contains(criterioBusqueda))
                    .OrderBy(d => d.bod_descripcion_dsc)
                    .Select(d => new TextoDobleBodega
                    {
                        Id = d.bod_id_idt,
                        Texto = d.bod_codigo_cod,
                        Texto_2 = d.bod_descripcion_dsc                       
                    }).ToList();
            }
            catch (Exception ex)
            {
                // Any exception raised while querying gives null in place of a list.
                return null;
            }
        }

        public override void Buscar()
        {
            // Clearing first keeps picks from an earlier opening out of this one.
            formularioBusqueda.IdsSeleccion.Clear();
            formularioBusqueda.ShowDialog();
        }


        public override void LimpiarSeleccion()
        {
            formularioBusqueda.LimpiarSeleccion();
        }
    }
}
