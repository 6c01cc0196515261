using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Payments recorded in the open till (caj_caja_diaria) with the payment type and currency.
    /// </summary>
    public class view_formas_pago_caja_diaria
    {
        public Guid cad_id_idt { get; set; }
        public short caj_id_cte { get; set; }
        public DateTime cad_fecha_hora_tmp { get; set; }
        public string cad_comprobante_cpb { get; set; }
        public Guid tpg_id_idt { get; set; }
        public string tpg_codigo_cod { get; set; }
        public string tpg_nombre_nbr { get; set; }
        public Guid mon_id_idt { get; set; }
        public string mon_nombre_nbr { get; set; }
        public decimal cad_importe_imp { get; set; }
    }
}
