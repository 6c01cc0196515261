/*
 * Lets the user pick colors in a search dialog and sends the chosen ids with "color - name" labels
 * to EventoResultadoBusqueda. Unlike the other pickers it opens with no preloaded list, so rows
 * appear only after OnBusquedRequerida answers a search. Buscar empties IdsSeleccion before each
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores
{
     public class BuscadorColor : Buscador
     {
          private FormularioBusquedaGenerico<TextoSimpleColor> formulario;

          public BuscadorColor()
          {
               formulario = new FormularioBusquedaGenerico<TextoSimpleColor>((List<TextoSimpleColor>)null, true);

               formulario.Text = StringFormsUtil._repTextoBuscadorColor;

               // OnBusquedRequerida supplies the rows for each search entered in the dialog.
               formulario.OnBusquedaRequerida += OnBusquedRequerida;
               formulario.OnElementosSeleccionados += OnElementosSeleccionados;
          }

          private bool OnElementosSeleccionados(TextoSimpleColor[] elementos)
          {
               Guid[] ids = formulario.IdsSeleccion.ToArray();

               var contenidoColores = new ControladorGenerico<inv_color>(false, true);

               // Labels are read again from inv_color by the selected ids and come back in the
               // data source's order, not the order of ids.
               string[] nombres = contenidoColores.GetFuenteDatos().Where(x => formulario.IdsSeleccion.Contains(x.clr_id_idt)).Select(x => x.clr_color_clr + " - " + x.clr_nombre_nbr).ToArray();


               if (EventoResultadoBusqueda != null)
                    EventoResultadoBusqueda(ids, nombres);

               return true;
          }

          private List<TextoSimpleColor> OnBusquedRequerida(string criterioBusqueda)
          {
               try
               {
                    var contenidoColores = new ControladorGenerico<inv_color>(false, true);

                    // Unlike the article and department pickers, the criterion is neither
                    // upper-cased nor trimmed, and the results are not sorted by name. Any
                    // exception returns null.
                    return contenidoColores.GetFuenteDatos().
                                        Where(d => d.clr_nombre_nbr.Contains(criterioBusqueda))
                                        .Select(d => new TextoSimpleColor
                                        {
                                             Id = d.clr_id_idt,
                                             Texto = d.clr_nombre_nbr
                                        }).ToList();

               }
               catch (Exception)
               {
                    return null;
               }
          }

          public override void Buscar()
          {
               // Clearing IdsSeleccion before ShowDialog means each dialog starts with no ids
               // selected.
               formulario.IdsSeleccion.Clear();
               formulario.ShowDialog();
          }
          public override void LimpiarSeleccion()
          {
               formulario.LimpiarSeleccion();
          }
     }
}
