/*
 * Lets the user search zones (zon_zona records) by description in a modal form, tick some, and
 * publishes their ids and descriptions through EventoResultadoBusqueda. The constructor runs a
 * search with string.Empty and passes its result to the form as the first argument. It then routes
 * later searches to BusquedaRequerida and the selection callback to ElementosSeleccionados. Buscar
 * empties the form's selected ids before each modal show, and LimpiarSeleccion hands the clearing
 * to the form.
 */
using System;
using System.Linq;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System.Collections.Generic;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores
{
    public class BuscadorZona : Buscador
    {
        #region Variables
        FormularioBusquedaGenerico<TextoSimpleZona> formularioBusqueda;
        #endregion

        #region Constructor
        public BuscadorZona()
        {
            // If this first read throws, BusquedaRequerida returns null, and that null is what the
            // form receives.
            formularioBusqueda = new FormularioBusquedaGenerico<TextoSimpleZona>(BusquedaRequerida(string.Empty), true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorCliente;

            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }
        #endregion

        #region Metodos Privados
        private bool ElementosSeleccionados(TextoSimpleZona[] elementos)
        {
            var idsSeleccionados = formularioBusqueda.IdsSeleccion.ToArray();
            var datosControlador = new ControladorGenerico<zon_zona>(false, true);

            // Descriptions are looked up again by the form's selected ids, so they come in
            // data-source order, which may differ from the order of idsSeleccionados.
            string[] textos = datosControlador.GetFuenteDatos()
                .Where(x => formularioBusqueda.IdsSeleccion.Contains(x.zon_id_idt))
                .Select(x => x.zon_descripcion_dsc)
                .ToArray();

            if (EventoResultadoBusqueda != null)
                EventoResultadoBusqueda(idsSeleccionados, textos);

            return true;
        }

        private List<TextoSimpleZona> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                var controlador = new ControladorGenerico<zon_zona>(false, true);

                // Descriptions are upper-cased before matching, so the criterion is too.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                // Each description is upper-cased before Contains. A criterion of " norte "
                // becomes NORTE, so it still matches a stored Norte. Matches are sorted by
                // description.
                return controlador.GetFuenteDatos()
                    .Where(d => d.zon_descripcion_dsc.ToUpper().Contains(criterioBusqueda))
                    .OrderBy(d => d.zon_descripcion_dsc)
                    .Select(d => new TextoSimpleZona() { Id = d.zon_id_idt, Texto = d.zon_descripcion_dsc })
                    .ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region Metodos Publicos
        public override void Buscar()
        {
            formularioBusqueda.IdsSeleccion.Clear();
            formularioBusqueda.ShowDialog();
        }

        public override void LimpiarSeleccion()
        {
            formularioBusqueda.LimpiarSeleccion();
        }
        #endregion
    }
}
