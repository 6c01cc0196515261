/*
 * Lets the user search units of measure (inv_unidad_medida records) by abbreviation or description
 * in a modal form, tick some, and publishes their ids and labels through EventoResultadoBusqueda.
 * The constructor connects the form's search request to OnBusquedaRequerida and its selection
 * callback to OnElementosSeleccionado. Buscar clears the form's previous ids before each modal
 * show, and LimpiarSeleccion hands the clearing to the form. The form gets null as its first
 * argument.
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
    public class BuscadorUnidadMedida : Buscador
    {
        FormularioBusquedaGenerico<TextoDobleUMedida> formulario;

        public BuscadorUnidadMedida()
        {
            formulario = new FormularioBusquedaGenerico<TextoDobleUMedida>(null, true);
            formulario.Text = StringFormsUtil._repTextoBuscadorUnidadMedida;

            formulario.OnBusquedaRequerida += OnBusquedaRequerida;
            formulario.OnElementosSeleccionados += OnElementosSeleccionado;
        }

        private bool OnElementosSeleccionado(TextoDoble[] elementos)
        {
            var idsSeleccionados = formulario.IdsSeleccion.ToArray();
            var controlador = new ControladorGenerico<inv_unidad_medida>(false, true);

            // Labels are rebuilt from the data source, not from elementos: a unit with
            // abbreviation KG and description KILOGRAMO yields "KG - KILOGRAMO".
            string[] textos = controlador.GetFuenteDatos()
                .Where(x => formulario.IdsSeleccion.Contains(x.ume_id_idt))
                .Select(x => x.ume_abreviatura_abr + " - " + x.ume_descripcion_dsc)
                .ToArray();

            if (EventoResultadoBusqueda != null)
                EventoResultadoBusqueda(idsSeleccionados, textos);

            return true;
        }

        private List<TextoDobleUMedida> OnBusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                var lectura = new ControladorGenerico<inv_unidad_medida>(false, true);
                // A row matches when the criterion occurs in either field, and the criterion is
                // used as given, with no trimming and no change of case.
                return lectura.GetFuenteDatos()
                    .Where(d => d.ume_descripcion_dsc.Contains(criterioBusqueda) || d.ume_abreviatura_abr.Contains(criterioBusqueda))
                    .Select(d => new TextoDobleUMedida() { Id = d.ume_id_idt, Texto = d.ume_abreviatura_abr, Texto_2 = d.ume_descripcion_dsc })
                    .ToList();
            }
            catch (Exception)
            {
                // Any exception while reading or filtering hands the form null instead of a list.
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
