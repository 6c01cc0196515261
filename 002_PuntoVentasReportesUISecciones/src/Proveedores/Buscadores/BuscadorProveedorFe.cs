/*
 * Lets the user pick suppliers from the list returned by the PuntoVentas.FE.ConsumoWs.Proveedor
 * client, keyed by their Cedula string rather than a Guid. The constructor builds the form once
 * and wires two handlers. BusquedaRequerida filters the client's supplier list on each search, and
 * ElementosSeleccionados passes the chosen IDs and names to EventoResultadoBusquedaFE.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores
{
    public class BuscadorProveedorFe : Buscador
    {
        private FormularioBusquedaGenerico<TextoSimpleProveedorFe> formularioBusqueda;
        /// <summary>
        /// Kept apart from the inherited callback because the IDs here are strings. It receives the
        /// selected IDs as a list and their names as an array.
        /// </summary>
        public ResultadoBusqueda EventoResultadoBusquedaFE { get; set; }

        /// <summary>
        /// One client instance is kept and queried anew on every search.
        /// </summary>
        PuntoVentas.FE.ConsumoWs.Proveedor _ObjProveedor;

        public BuscadorProveedorFe()
        {
            _ObjProveedor = new PuntoVentas.FE.ConsumoWs.Proveedor();
            formularioBusqueda = new FormularioBusquedaGenerico<TextoSimpleProveedorFe>(null, true);
            formularioBusqueda.Text = StringFormsUtil._repTextoBuscadorProveedor;
            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
        }


        private Boolean ElementosSeleccionados(TextoSimpleProveedorFe[] elementos)
        {
            // Reads the selected elements directly, so IDs and names stay in the same order.
            List<string> lstIds = elementos.Select(x => x.Id).ToList();

            string[] lstTextos = elementos.Select(x => x.Texto).ToArray();

            if (EventoResultadoBusquedaFE != null)
            {
                EventoResultadoBusquedaFE.Invoke(lstIds, lstTextos);
            }

            return true;
        }

        private List<TextoSimpleProveedorFe> BusquedaRequerida(string criterioBusqueda)
        {
            try
            {

                // Upper case and trimmed, so an empty criterion matches every supplier. Results
                // are sorted by name, then Cedula.
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();

                return _ObjProveedor.ObtenerListaProveedoresDocumentos()
                                                              .Where(d => d.Cedula.ToUpper().Contains(criterioBusqueda) ||
                                                                 d.Nombre.ToUpper().Contains(criterioBusqueda))
                                                                 .OrderBy(d => d.Nombre)
                                                         .ThenBy(d => d.Cedula)
                                                         .Select(d =>

                                                       new TextoSimpleProveedorFe
                                                       {
                                                           Texto = d.Nombre,
                                                           Id = d.Cedula

                                                       }).ToList();
            }
            catch (Exception)
            {
                // Any failure, including one in the service call, yields null.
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
