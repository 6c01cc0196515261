/*
 * Supplier row for reports, with basic supplier fields, a nullable entry date and lists of
 * contacts and accounts.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.Reportes.UI.Secciones.Proveedores
{
   public class ProveedorReporte
    {
        public String ProveedorCodigo { get; set; }
        public String ProveedorNombre { get; set; }
        public DateTime? FechaIngreso { get; set; }
        public String CategoriaProveedor { get; set; }
        public String ProveedorEstado { get; set; }
        public List<ContactoProveedor> listaContacto { get; set; }
        public List<CuentaProveedor> listaCuenta { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so report code can iterate them without checks.
        /// </summary>
        public ProveedorReporte()
        {
            listaContacto = new List<ContactoProveedor>();
            listaCuenta = new List<CuentaProveedor>();
        }
    }
}
