/*
 * Defines the row types shown in lookup grids for articles, clients, departments, providers, users
 * and sellers, where ColumnaGrid attributes set each visible column's order, title and optional
 * width or tooltip. The client, user and seller types also carry a search method that builds its
 * own ControladorGenerico, filters its data source by a text criterion and projects each match
 * into a new row of the same type. Each call returns a fresh list, and the search uses no state
 * from the instance it is called on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Common.Modelos
{
    /// <summary>
    /// Article lookup row; Id and Precio have no ColumnaGrid attribute, unlike Codigo and Nombre.
    /// </summary>
    public class BusquedaArticulo
    {
        public Guid Id { get; set; }

        [ColumnaGrid(Index = 0, TituloColumna = "Código", AnchoColumna = 120)]
        public String Codigo { get; set; }

        [ColumnaGrid(Index = 1, TituloColumna = "Artículo")]
        public String Nombre { get; set; }

        public Decimal? Precio { get; set; }
    }

    public class BusquedaCliente
    {
        public Guid Id { get; set; }

        [ColumnaGrid(Index = 0, TituloColumna = "Código", AnchoColumna = 120, Tootip="Indica el código del cliente")]
        public String Codigo { get; set; }

        [ColumnaGrid(Index = 1, TituloColumna = "Nombre", Tootip="Indica el nombre del cliente")]
        public String Nombre { get; set; }

        /// <summary>
        /// Keeps a client when either its code or its name contains criterioBusqueda, so searching
        /// "10" matches code "A100" as well as a name containing "10"; ToList runs the query and
        /// copies the matches into new rows.
        /// </summary>
        public List<BusquedaCliente> EventoBusquedaCliente(String criterioBusqueda)
        {
            ControladorGenerico<cli_cliente> ctrl = new ControladorGenerico<cli_cliente>(true ,true);

            return ctrl.GetFuenteDatos()
                   .Where(cliente => cliente.cli_codigo_cod.Contains(criterioBusqueda)
                             || cliente.cli_nombre_dsc.Contains(criterioBusqueda))
                   .Select(cliente => new BusquedaCliente
                   {
                       Id = cliente.cli_id_idt,
                       Codigo = cliente.cli_codigo_cod,
                       Nombre = cliente.cli_nombre_dsc,
                   })
                 .ToList();
        }

    }

    public class BusquedaDepartamento
    {
        public Guid Id { get; set; }

        [ColumnaGrid(Index = 0, TituloColumna = "Codigo", AnchoColumna = 120)]
        public String Codigo { get; set; }

        [ColumnaGrid(Index = 1, TituloColumna = "Departamento")]
        public String Nombre { get; set; }
    }

    public class BusquedaProveedor
    {
        public Guid Id { get; set; }

        [ColumnaGrid(Index = 0, TituloColumna = "Código", AnchoColumna = 120,  Tootip="Indica el código del proveedor")]
        public String Codigo { get; set; }

        [ColumnaGrid(Index = 1, TituloColumna = "Nombre", Tootip="Indica el nombre del proveedor")]
        public String Nombre { get; set; }
    }

    /// <summary>
    /// Adds a ColumnaCheck boolean so each provider row carries its own selection flag.
    /// </summary>
    public class BusquedaProveedorMultiSeleccion : BusquedaProveedor
    {
        [ColumnaCheck]
        public bool Seleccionar { get; set; }
    }

    public class BusquedaUsuario
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Only Nombre has a ColumnaGrid attribute here, and its Index is 1 with no Index 0 column
        /// declared.
        /// </summary>
        [ColumnaGrid(Index = 1, TituloColumna = "Nombre", Tootip="Indica el nombre del usuario")]
        public String Nombre { get; set; }

        /// <summary>
        /// Matches on the user name only, since this row type has no code field.
        /// </summary>
        public List<BusquedaUsuario> EventoBusquedaUsuario(String criterioBusqueda)
        {
            ControladorGenerico<seg_usuario> ctrl = new ControladorGenerico<seg_usuario>(true, true);

            return ctrl.GetFuenteDatos()
                   .Where(usuario => usuario.usr_nombre_nbr.Contains(criterioBusqueda))
                   .Select(usuario => new BusquedaUsuario
                   {
                       Id = usuario.usr_id_idt,
                       Nombre = usuario.usr_nombre_nbr,
                   })
                 .ToList();
        }

        /// <summary>
        /// Builds a placeholder row with an empty Guid and an empty name instead of null values.
        /// </summary>
        public static BusquedaUsuario CrearVacio()
        {
            return new BusquedaUsuario
            {
                Id = Guid.Empty,
                Nombre = string.Empty
            };
        }
    }

    public class BusquedaVendedor
    {
        public Guid Id { get; set; }

        [ColumnaGrid(Index = 0, TituloColumna = "Código", AnchoColumna = 120, Tootip="Indica el código del vendedor")]
        public String Codigo { get; set; }

        [ColumnaGrid(Index = 1, TituloColumna = "Nombre", Tootip="Indica el nombre del vendedor")]
        public String Nombre { get; set; }

        /// <summary>
        /// Same search shape as the client lookup: a seller is kept when its code or its name
        /// contains the criterion, and each match is projected into a new seller row.
        /// </summary>
        public List<BusquedaVendedor> EventoBusquedaVendedor(String criterioBusqueda)
        {
            ControladorGenerico<fac_vendedor> ctrl = new ControladorGenerico<fac_vendedor>(true, true);

            return ctrl.GetFuenteDatos()
                   .Where(vendedor => vendedor.vnd_codigo_cod.Contains(criterioBusqueda)
                             || vendedor.vnd_nombre_nbr.Contains(criterioBusqueda))
                   .Select(vendedor => new BusquedaVendedor
                   {
                       Id = vendedor.vnd_id_idt,
                       Codigo = vendedor.vnd_codigo_cod,
                       Nombre = vendedor.vnd_nombre_nbr,
                   })
                 .ToList();
        }
    }
}
