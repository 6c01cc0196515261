/*
 * Lets the user pick products in a search dialog and reports the chosen ids with "barcode - name"
 * labels through EventoResultadoBusqueda. The constructor fills the dialog with an empty search,
 * which lists every product whose barcode is not "0". It then wires OnBusquedaRequerida for new
 * searches and OnElementosSeleccionados for the final selection. Buscar clears the previous ids
 * before each showing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores
{
    public class BuscadorProducto : Buscador
    {
          private FormularioBusquedaGenerico<TextoDobleProducto> formulario;

          public BuscadorProducto()
          {
               formulario = new FormularioBusquedaGenerico<TextoDobleProducto>(OnBusquedaRequerida(string.Empty), true);

               formulario.Text = StringFormsUtil._repTextoBuscadorProducto;

               formulario.OnBusquedaRequerida += OnBusquedaRequerida;
               formulario.OnElementosSeleccionados += OnElementosSeleccionados;
          }

          private bool OnElementosSeleccionados(TextoDobleProducto[] elementos)
          {
               Guid[] ids = formulario.IdsSeleccion.ToArray();

               var contenidoProductos = new ControladorGenerico<inv_producto>(false, true);

               // Labels come from a second read of inv_producto filtered by the selected ids, in
               // the data source's order rather than the order of ids.
               string[] nombres = contenidoProductos.GetFuenteDatos().Where(x => formulario.IdsSeleccion.Contains(x.prd_id_idt)).Select(x => x.prd_codigo_barras_cod + " - " + x.prd_nombre_dsc).ToArray();


               if (EventoResultadoBusqueda != null)
                    EventoResultadoBusqueda(ids,nombres);

               return true;
          }

          private List<TextoDobleProducto> OnBusquedaRequerida(string criterioBusqueda)
          {
               try
               {
                    var contenidoProductos = new ControladorGenerico<inv_producto>(false, true);

                    // The criterion is used as typed, with no trimming or upper-casing, and is
                    // matched against either the barcode or the name. Rows with barcode "0" are
                    // dropped and the rest are sorted by name. Any exception returns null.
                    return contenidoProductos.GetFuenteDatos().
                                        Where(d => (d.prd_codigo_barras_cod.Contains(criterioBusqueda)
                                        || d.prd_nombre_dsc.Contains(criterioBusqueda)) && !d.prd_codigo_barras_cod.Equals("0"))
                                        .OrderBy(d => d.prd_nombre_dsc).Select(d => new TextoDobleProducto
                                        {
                                             Id = d.prd_id_idt,
                                             Texto = d.prd_codigo_barras_cod,
                                             Texto_2 = d.prd_nombre_dsc
                                        }).ToList();

               }
               catch (Exception)
               {
                    return null;
               }
          }

          public override void Buscar()
          {
               // Clearing first means each dialog starts with no ids selected.
               formulario.IdsSeleccion.Clear();
               formulario.ShowDialog();
          }

          

          public override void LimpiarSeleccion()
          {
               formulario.LimpiarSeleccion();
          }
    }
}
