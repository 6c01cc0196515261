/*
 * Holds one record of six strings and three nullable decimal quantities. Nothing here relates
 * Disponible to ReservadoApartado or ReservadoPrefactura.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_rep_ExistenciaArticulos_Result
    {
        public string BodegaCodigo { get; set; }
        public string BodegaNombre { get; set; }
        public string DepartamentoCodigo { get; set; }
        public string DepartamentoNombre { get; set; }
        public string ArticuloSku { get; set; }
        public string ArticuloNombre { get; set; }
        public Nullable<decimal> ReservadoApartado { get; set; }
        public Nullable<decimal> ReservadoPrefactura { get; set; }
        public Nullable<decimal> Disponible { get; set; }
    }
}
