/*
 * Lets the user pick promotions (inv_promocion rows) in a generic search form and passes the
 * picked ids and their descriptions to EventoResultadoBusqueda. The constructor passes null as the
 * initial list, so no query runs until the form raises OnBusquedaRequerida, which
 * BusquedaRequerida answers. Buscar empties IdsSeleccion before opening the form, and
 * ElementosSeleccionados reads that set back afterwards.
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
    public class BuscadorPromociones : Buscador
    {
        /// <summary>
        /// Objeto formulario el cual se utilizara para  esta busqueda.
        /// </summary>
        FormularioBusquedaGenerico<TextoDoblePromociones> formularioBusqueda;
        public BuscadorPromociones()
        {
            // Passing null means nothing is queried at construction. Rows appear only once the
            // form asks BusquedaRequerida for them.
            formularioBusqueda = new FormularioBusquedaGenerico<TextoDoblePromociones>(null, true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorPromocion;
            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }
        /// <summary>
        /// Metodo callback que se ejecutara una vez se haya efectuado la seleccion
        /// de los elementos que se encuentran en el buscador seleccionados.
        /// </summary>
        bool ElementosSeleccionados(TextoDoble[] elementos)
        {
            // The ids are taken from IdsSeleccion, not from the elementos argument, and each one
            // is looked up in inv_promocion. The label is the description alone.
            Guid[] elementosSeleccion = formularioBusqueda.IdsSeleccion.ToArray();
            ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.inv_promocion> controladorInventario = new ControladorGenerico<EntidadesAccesoDatos.inv_promocion>(false, true);
            // Descriptions follow data-source order, and an id with no row yields none, so they
            // need not line up with elementosSeleccion.
            string[] descripciones = controladorInventario.
                GetFuenteDatos().
                Where(x => formularioBusqueda.IdsSeleccion.Contains(x.prm_id_idt)).
                Select(x => x.prm_descripcion_dsc).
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
        List<TextoDoblePromociones> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Only the description is searched, ignoring case: "  2x1 " becomes "2X1". Texto_2
                // carries prm_dias_csv, and with no OrderBy the rows keep source order.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.inv_promocion> controladorInventario = new ControladorGenerico<EntidadesAccesoDatos.inv_promocion>(false, true);
                return controladorInventario
                    .GetFuenteDatos()
                    .Where(d => d.prm_descripcion_dsc.ToUpper().Contains(criterioBusqueda))
                    .Select(d => new TextoDoblePromociones() { Id = d.prm_id_idt, Texto = d.prm_descripcion_dsc, Texto_2 = d.prm_dias_csv })
                    .ToList();
            }
            catch (Exception ex)
            {
                // Any exception during the query returns null instead of a list.
                return null;
            }
        }

        public override void Buscar()
        {
            // Clearing first stops earlier picks from carrying into this opening.
            formularioBusqueda.IdsSeleccion.Clear();
            formularioBusqueda.ShowDialog();
        }

        public override void LimpiarSeleccion()
        {
            formularioBusqueda.LimpiarSeleccion();
        }
    }
}
