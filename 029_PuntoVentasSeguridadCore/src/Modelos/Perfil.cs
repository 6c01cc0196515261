using System;
using System.Collections.Generic;

namespace PuntoVentas.Seguridad.Modelos
{
    /// <summary>Perfil del usuario en una tienda, con los módulos a los que da acceso.</summary>
    public class Perfil
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public Tienda Tienda { get; set; }
        public List<Modulo> Modulos { get; set; }
    }

    public class Tienda
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }

    public class Bodega
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public bool EsBodegaPrincipal { get; set; }

        /// <summary>Texto mostrado cuando la bodega se agrega a un combo.</summary>
        public override string ToString()
        {
            return Nombre;
        }
    }

    /// <summary>Permiso (seg_permiso) concedido sobre un módulo.</summary>
    public class Permiso
    {
        public Guid Id { get; set; }
        public int Codigo { get; set; }
        public string Nombre { get; set; }
    }

    /// <summary>Terminal de tarjetas que el usuario puede usar (view_permiso_usuario_terminal).</summary>
    public class PermisoTerminal
    {
        public string CodigoTerminal { get; set; }
        public Guid IdAfiliado { get; set; }
        public Guid IdMoneda { get; set; }
        public Guid IdProducto { get; set; }
        public Guid IdTerminal { get; set; }
        public string NombreAfiliado { get; set; }
        public string NombreProducto { get; set; }
    }
}
