/*
 * Holds one record in four properties. cantidad is Nullable<int>, and valor_pk and campo_pk are
 * plain strings.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_obtiene_dependencias_registro_Result
    {
        public string tabla { get; set; }
        public Nullable<int> cantidad { get; set; }
        public string valor_pk { get; set; }
        public string campo_pk { get; set; }
    }
}
