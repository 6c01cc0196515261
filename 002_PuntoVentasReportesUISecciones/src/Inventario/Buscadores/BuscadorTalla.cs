/*
 * Lets the user search sizes (inv_talla records) in a modal form, tick some, and publishes the
 * chosen ids and names through EventoResultadoBusqueda. The constructor hooks the form's search
 * request to OnBusquedaRequerida and its selection callback to OnDatosSeleccionados, so the form
 * drives both steps. Buscar has to be called to show the dialog, and it clears the previous
 * selection first. The form gets null as its first argument, whereas BuscadorVendedor passes an
 * initial search result there.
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
    public class BuscadorTalla : Buscador
    {
        FormularioBusquedaGenerico<TextoSimpleTalla> formulario;

        public BuscadorTalla()
        {
            formulario = new FormularioBusquedaGenerico<TextoSimpleTalla>(null, true);
            formulario.Text = StringFormsUtil._repTextoBuscadorTalla;

            formulario.OnBusquedaRequerida += OnBusquedaRequerida;
            formulario.OnElementosSeleccionados += OnDatosSeleccionados;
        }

        private bool OnDatosSeleccionados(TextoSimpleTalla[] elementos)
        {
            var idsSeleccionados = formulario.IdsSeleccion.ToArray();
            var controlador = new ControladorGenerico<inv_talla>(false, true);

            // Names are read again from the full size list, filtered by the form's selected ids,
            // so textos comes in data-source order, which may differ from the order of
            // idsSeleccionados.
            string[] textos = controlador.GetFuenteDatos()
                .Where(x => formulario.IdsSeleccion.Contains(x.tll_id_idt))
                .Select(x => x.tll_nombre_nbr)
                .ToArray();

            if (EventoResultadoBusqueda != null)
                EventoResultadoBusqueda(idsSeleccionados, textos);

            return true;
        }

        private List<TextoSimpleTalla> OnBusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                var lectura = new ControladorGenerico<inv_talla>(false, true);
                return lectura.GetFuenteDatos()
                    .Where(d => d.tll_nombre_nbr.Contains(criterioBusqueda))
                    .Select(d => new TextoSimpleTalla() { Id = d.tll_id_idt, Texto = d.tll_nombre_nbr })
                    .ToList();
            }
            catch (Exception)
            {
                // Any exception while reading or filtering gives the form null instead of a list.
                return null;
            }
        }

        public override void Buscar()
        {
            formulario.IdsSeleccion.Clear();
            formulario.ShowDialog();
        }

        public override void LimpiarSeleccion()
        {
            formulario.LimpiarSeleccion();
        }

    }
}
