/*
 * Holds a trd_marca_dsc and a trd_placa_codigo string for one inv_remision_hn, joined through
 * rms_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class inv_detalle_transporte_remision
    {
        public System.Guid trd_id_idt { get; set; }
        public string trd_marca_dsc { get; set; }
        public string trd_placa_codigo { get; set; }
        public System.Guid rms_id_idt { get; set; }
    
        public virtual inv_remision_hn inv_remision_hn { get; set; }
    }
}
