/*
 * Holds one record in fourteen properties. Every property is a string except FechaIngreso, which
 * is DateTime? and may be null.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_rep_GeneralProveedores_Result
    {
        public string ProveedorCodigo { get; set; }
        public string ProveedorNombre { get; set; }
        public Nullable<System.DateTime> FechaIngreso { get; set; }
        public string CategoriaProveedor { get; set; }
        public string ProveedorEstado { get; set; }
        public string ContactoNombre { get; set; }
        public string ContactoDetalle { get; set; }
        public string TipoComunicacion { get; set; }
        public string CtaNombre { get; set; }
        public string CtaBanco { get; set; }
        public string CtaCorriente { get; set; }
        public string CtaCliente { get; set; }
        /// <summary>
        /// Contactos and Cuentas are single strings alongside the individual Contacto and Cta
        /// properties. Nothing on this type parses them or links them to those properties.
        /// </summary>
        public string Contactos { get; set; }
        public string Cuentas { get; set; }
    }
}
