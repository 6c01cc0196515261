using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Inventario.Controladores
{
    /// <summary>
    /// Reads for FrmInventarioBodegas: the warehouses and the stock each one holds.
    /// </summary>
    public class CtrlInvBodegas
    {
        public CYLERIXEntities entidades;

        public CtrlInvBodegas()
        {
            entidades = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
        }

        /// <summary>Warehouses whose description contains the criterion, by description.</summary>
        public List<inv_bodega> CargarBodegas(string criterio)
        {
            return entidades.inv_bodega.Where(b => b.bod_descripcion_dsc.Contains(criterio ?? ""))
                .OrderBy(b => b.bod_descripcion_dsc).ToList();
        }

        /// <summary>Stock rows of one warehouse with their article; none when no warehouse is given.</summary>
        public List<inv_stock_articulo_bodega> CargarInvBodega(Guid? idBodega)
        {
            return entidades.inv_stock_articulo_bodega.Include(s => s.inv_articulo)
                .Where(s => s.bod_id_idt == idBodega).ToList();
        }
    }
}
