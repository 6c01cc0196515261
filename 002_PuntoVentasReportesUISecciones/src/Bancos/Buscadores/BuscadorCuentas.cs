/*
 * Lets the user pick bank accounts for a report filter, optionally limited to the banks listed in
 * IdsBancos. The constructor loads the dialog with an empty search and wires later search requests
 * to BusquedaRequerida. That method reads the account data source on each call and keeps active
 * accounts whose description or number contains the upper-cased criterion, sorted by description.
 * Confirming a selection raises EventoResultadoBusqueda with the account ids and the matching
 * "description - number" texts.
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
    public class BuscadorCuentas : Inventario.Buscadores.Buscador
    {
        private readonly FormularioBusquedaGenerico<TextoDobleCuenta> formularioBusqueda;

        /// <summary>
        /// Read on every search, so changing it between calls changes later results; an empty array
        /// means no bank restriction.
        /// </summary>
        public Guid[] IdsBancos { get; set; }   

        public BuscadorCuentas()
        {
            formularioBusqueda = new FormularioBusquedaGenerico<TextoDobleCuenta>(BusquedaRequerida(string.Empty), true)
            {
                Text = StringFormsUtil._repTextoBuscadorCuentaBanco
            };

            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }

        private bool ElementosSeleccionados(TextoDobleCuenta[] elementos)
        {
            var idsElementos = elementos.Select(x => x.Id).ToArray();
            var descripciones = elementos.Select(x => x.Texto + " - " + x.Texto_2).ToArray();

            if(EventoResultadoBusqueda != null)
            {
                EventoResultadoBusqueda(idsElementos, descripciones);
            }
            return true;
        }

        private List<TextoDobleCuenta> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {
                // Trimming and upper-casing let " 0012 " match account number "0012", and let a
                // lower-case criterion match a description in any case.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
                var cBanco = new ControladorGenerico<par_cuenta_bancaria>(false, true);

                return cBanco.GetFuenteDatos().Where(d =>
                        (d.cub_descripcion_dsl.ToUpper().Contains(criterioBusqueda) ||
                         d.cub_numero_cuenta_dsc.ToUpper().Contains(criterioBusqueda)) &&
                             d.cub_estado_boo == 1 &&
                                 (IdsBancos.Count() > 0 ? IdsBancos.Contains(d.ban_id_idt) : true))
                                                .OrderBy(d => d.cub_descripcion_dsl)
                                                .Select(d => new TextoDobleCuenta()
                    {
                        Id = d.cub_id_idt,
                        Texto = d.cub_descripcion_dsl,
                        Texto_2 = d.cub_numero_cuenta_dsc
                    }).ToList();
            }
            catch (Exception)
            {
                // Any exception raised in the query returns null rather than a list.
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
