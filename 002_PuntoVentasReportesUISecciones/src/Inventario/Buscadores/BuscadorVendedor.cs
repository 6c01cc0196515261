/*
 * Lets the user search sellers (fac_vendedor records) by code or name in a modal form, tick some,
 * and publishes their ids and "code - name" labels through EventoResultadoBusqueda. Unlike
 * BuscadorTalla, the constructor runs one search with string.Empty up front and passes its result
 * to the form. It then wires later search requests to BusquedaRequerida and the selection callback
 * to ElementosSeleccionados. Buscar clears the form's stored ids before every modal show.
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
    public class BuscadorVendedor : Buscador
    {
        #region Variables
        FormularioBusquedaGenerico<TextoSimpleVendedor> formularioBusqueda;
        #endregion

        #region Constructor
        public BuscadorVendedor()
        {
            // BusquedaRequerida catches its own exceptions, so if the read fails here the form
            // receives null and the constructor does not throw.
            formularioBusqueda = new FormularioBusquedaGenerico<TextoSimpleVendedor>(BusquedaRequerida(string.Empty), true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorVendedor;

            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }
        #endregion

        #region Metodos Privados
        private bool ElementosSeleccionados(TextoSimpleVendedor[] elementos)
        {
            var idsSeleccionados = formularioBusqueda.IdsSeleccion.ToArray();
            var datosControlador = new ControladorGenerico<fac_vendedor>(false, true);

            // The grid shows only names, but the published labels join code and name: code V01
            // with name NORTE gives "V01 - NORTE".
            string[] textos = datosControlador.GetFuenteDatos()
                .Where(x => formularioBusqueda.IdsSeleccion.Contains(x.vnd_id_idt))
                .Select(x => x.vnd_codigo_cod + " - " + x.vnd_nombre_nbr)
                .ToArray();

            if (EventoResultadoBusqueda != null)
                EventoResultadoBusqueda(idsSeleccionados, textos);

            return true;
        }

        private List<TextoSimpleVendedor> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                var controlador = new ControladorGenerico<fac_vendedor>(false, true);

                // Stored values are upper-cased, so the criterion is trimmed and upper-cased too.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                // Both fields are upper-cased on every row before matching, so a difference in
                // case alone does not stop a match, and the matches are then sorted by name.
                return controlador.GetFuenteDatos()
                    .Where(d => d.vnd_codigo_cod.ToUpper().Contains(criterioBusqueda) || d.vnd_nombre_nbr.ToUpper().Contains(criterioBusqueda))
                    .OrderBy(d => d.vnd_nombre_nbr)
                    .Select(d => new TextoSimpleVendedor() { Id = d.vnd_id_idt, Texto = d.vnd_nombre_nbr })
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
            // Because the ids are cleared first, a reopened dialog does not report ids that were
            // picked in an earlier search.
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
