/*
 * Lets the user pick departments, read from inv_familia, in a search dialog and hands the selected
 * ids with "code - name" labels to EventoResultadoBusqueda. The constructor preloads every
 * department by running an empty search, then wires BusquedaRequerida for later searches and
 * ElementosSeleccionados for the confirmed choice. Buscar resets IdsSeleccion before showing the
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
    public class BuscadorDepartamento : Buscador
    {
          private FormularioBusquedaGenerico<TextoSimpleDepartamento> formularioBusqueda;

          public BuscadorDepartamento()
          {
               formularioBusqueda = new FormularioBusquedaGenerico<TextoSimpleDepartamento>(BusquedaRequerida(string.Empty), true);

               formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorDepartamento;
                    
               formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
               formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
          }

          private bool ElementosSeleccionados(TextoSimpleDepartamento[] elementos)
          {
               Guid[] ids = formularioBusqueda.IdsSeleccion.ToArray();

               var contenidoDepartamentos = new ControladorGenerico<inv_familia>(false, true);

               // Labels use fam_codigo_cod even though the rows show only the name, and they
               // follow the data source's order, not the order of ids.
               string[] nombres = contenidoDepartamentos.GetFuenteDatos().Where(x => formularioBusqueda.IdsSeleccion.Contains(x.fam_id_idt)).Select(x => x.fam_codigo_cod + " - " + x.fam_nombre_nbr).ToArray();


               if (EventoResultadoBusqueda != null)
                    EventoResultadoBusqueda(ids, nombres);

               return true;
          }

          private List<TextoSimpleDepartamento> BusquedaRequerida(string criterioBusqueda)
          {
               try
               {
                    var contenidoDepartamentos = new ControladorGenerico<inv_familia>(false, true);

                    // An empty criterion skips the filter. Any other criterion is trimmed and
                    // upper-cased, then compared with the upper-cased name. So "  " passes the
                    // empty check, becomes "" and still matches everything, and "ropa" finds "ROPA
                    // INFANTIL". Results are sorted by name, and any exception yields null.
                    return contenidoDepartamentos.GetFuenteDatos().
                                        Where(d => criterioBusqueda != string.Empty ? d.fam_nombre_nbr.ToUpper().Contains(criterioBusqueda.ToUpper().Trim()) : true)
                                        .OrderBy(d => d.fam_nombre_nbr)
                                        .Select(d => new TextoSimpleDepartamento
                                        {
                                             Id = d.fam_id_idt,
                                             Texto = d.fam_nombre_nbr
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
               formularioBusqueda.IdsSeleccion.Clear();
               formularioBusqueda.ShowDialog();
          }

          public override void LimpiarSeleccion()
          {
               formularioBusqueda.LimpiarSeleccion();
          }
    }
}
