/*
 * Holds one record in seven properties, where idArt is the only non-nullable value type. Compuesto
 * is Nullable<byte>, unlike the non-nullable byte of the same name in
 * sp_consulta_articulos_facturacion_Result.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_obtiene_und_art_comp_Result
    {
        public System.Guid idArt { get; set; }
        public string artSku { get; set; }
        public string artNombre { get; set; }
        public Nullable<decimal> quant { get; set; }
        public Nullable<decimal> stock { get; set; }
        public Nullable<decimal> CostoPromedio { get; set; }
        public Nullable<byte> Compuesto { get; set; }
    }
}
