using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// One row per layaway with client and seller names and the amount still owed.
    /// </summary>
    public class view_principal_apartados
    {
        public Guid apa_id_idt { get; set; }
        public string apa_comprobante_cpb { get; set; }
        public DateTime apa_fecha_hora_tmp { get; set; }
        public Guid cli_id_idt { get; set; }
        public string cli_nombre_dsc { get; set; }
        public Guid vnd_id_idt { get; set; }
        public string vnd_nombre_nbr { get; set; }
        public byte apa_anulada_boo { get; set; }
        public byte apa_cancelado_boo { get; set; }
        public decimal apa_importe_total_imp { get; set; }
        public decimal apa_saldo_imp { get; set; }
    }
}
