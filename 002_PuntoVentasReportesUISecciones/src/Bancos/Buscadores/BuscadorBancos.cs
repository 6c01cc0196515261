/*
 * Lets the user pick banks for a report filter through a generic search dialog. The constructor
 * fills the dialog with the result of an empty search. It also wires the dialog's search request
 * back to BusquedaRequerida, so each new criterion rebuilds the list from the bank data source.
 * When the user confirms, ElementosSeleccionados turns the picked rows into parallel arrays of ids
 * and "abbreviation - name" texts and raises EventoResultadoBusqueda. Buscar opens the dialog and
 * LimpiarSeleccion clears its selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos;

namespace PuntoVentas.Reportes.UI.Secciones.Bancos.Buscadores
{
    public class BuscadorBancos : Inventario.Buscadores.Buscador
    {
        private readonly FormularioBusquedaGenerico<TextoDobleBanco> formularioBusqueda;

        public BuscadorBancos()
        {
            formularioBusqueda = new FormularioBusquedaGenerico<TextoDobleBanco>(BusquedaRequerida(string.Empty), true)
            {
                Text = StringFormsUtil._repTextoBuscadorBancos
            };

            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }

        private bool ElementosSeleccionados(TextoDobleBanco[] elementos)
        {
            var idsElementos = elementos.Select(x => x.Id).ToArray();
            // Descriptions stay index-aligned with the ids, e.g. abbreviation "XY" and name "Banco
            // XY" give "XY - Banco XY".
            var descripciones = elementos.Select(x => x.Texto + " - " + x.Texto_2).ToArray();

            if(EventoResultadoBusqueda != null)
            {
                EventoResultadoBusqueda(idsElementos, descripciones);
            }
            return true;
        }

        private List<TextoDobleBanco> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Both sides are upper-cased, so matching ignores case, and trimming turns " xy "
                // into "XY". An empty criterion matches every active bank because any string
                // contains the empty string.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                var cBanco = new ControladorGenerico<par_banco>(false, true);

                return (cBanco.GetFuenteDatos()).Where(d =>
                        (d.ban_nombre_nbr.ToUpper().Contains(criterioBusqueda) ||
                         d.ban_abreviatura_abr.ToUpper().Contains(criterioBusqueda)) && 
                            d.ban_estado_boo == 1)
                                                .OrderBy(d => d.ban_nombre_nbr)
                                                .Select(d => new TextoDobleBanco()
                    {
                        Id = d.ban_id_idt,
                        Texto = d.ban_abreviatura_abr,
                        Texto_2 = d.ban_nombre_nbr
                    }).ToList();
            }
            catch (Exception)
            {
                // Any exception raised during the query yields null instead of a list.
                return null;
            }
        }

        public override void Buscar()
        {
            formularioBusqueda.ShowDialog();
        }

        public override void LimpiarSeleccion()
        {
            formularioBusqueda.LimpiarSeleccion();
        }
    }
}
