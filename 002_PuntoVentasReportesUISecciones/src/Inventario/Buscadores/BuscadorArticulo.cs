/*
 * Lets the user pick inventory articles in a search dialog and passes the chosen ids with "SKU -
 * name" labels to EventoResultadoBusqueda. The constructor preloads the dialog with the result of
 * an empty search, then wires BusquedaRequerida for later searches and ElementosSeleccionados for
 * the final choice. Buscar clears the previous selection before showing the dialog, so each call
 * starts empty.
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
    public class BuscadorArticulo : Buscador
    {
          private FormularioBusquedaGenerico<TextoDobleArticulo> formularioBusqueda;

          public BuscadorArticulo()
          {
               // An empty criterion matches every name, so the dialog opens listing all articles
               // whose SKU is not "0"; if the query throws, null is passed instead.
               formularioBusqueda = new FormularioBusquedaGenerico<TextoDobleArticulo>(BusquedaRequerida(string.Empty), true);

               formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorArticulo;

               formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
               formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
          }

          private bool ElementosSeleccionados(TextoDobleArticulo[] elementos)
          {
               Guid[] ids = formularioBusqueda.IdsSeleccion.ToArray();

               var contenidoArticulos = new ControladorGenerico<inv_articulo>(false, true);

               // Labels are rebuilt from a fresh read of inv_articulo filtered by the selected
               // ids, so they follow the data source's order rather than the order of ids.
               string[] nombres = contenidoArticulos.GetFuenteDatos().Where(x => formularioBusqueda.IdsSeleccion.Contains(x.art_id_idt)).Select(x => x.art_sku_cod + " - " + x.art_nombre_nbr).ToArray();


               if (EventoResultadoBusqueda != null)
                    EventoResultadoBusqueda(ids, nombres);

               return true;
          }

          private List<TextoDobleArticulo> BusquedaRequerida(string criterioBusqueda)
          {
               try
               {
                    // The criterion is upper-cased and trimmed so that matching ignores case. For
                    // example, " ab " becomes "AB" and matches a name such as "Tabla". A null
                    // criterion throws here, inside the try, and the method returns null.
                    criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                    var contenidoArticulos = new ControladorGenerico<inv_articulo>(false, true);

                    return contenidoArticulos.GetFuenteDatos().
                         Where(d => (d.art_nombre_nbr.ToUpper().Contains(criterioBusqueda)
                         || d.art_sku_cod.ToUpper().Contains(criterioBusqueda)) && !d.art_sku_cod.Equals("0"))
                         .OrderBy(d => d.art_nombre_nbr)
                         .Select(d => new TextoDobleArticulo
                    {
                         Id = d.art_id_idt,
                         Texto = d.art_sku_cod,
                         Texto_2 = d.art_nombre_nbr
                    }).ToList();

               }
               catch (Exception)
               {
                    return null;
               }
          }

          public override void Buscar()
          {
               formularioBusqueda.IdsSeleccion.Clear();
               formularioBusqueda.ShowDialog();
          }
          public override void LimpiarSeleccion()
          {
               formularioBusqueda.LimpiarSeleccion();
          }
    }
}
