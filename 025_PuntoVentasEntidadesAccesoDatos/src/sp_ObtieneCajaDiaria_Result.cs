/*
 * Holds one record in twenty-one properties. The amounts cad_importe_imp, saldo and importe are
 * Nullable<double>, while cad_tipo_cambio_imp is decimal, so mixing them needs explicit
 * conversions.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_ObtieneCajaDiaria_Result
    {
        public System.Guid cad_id_idt { get; set; }
        /// <summary>
        /// double cannot represent values such as 0.1 exactly, so sums of these amounts can drift
        /// by small fractions. Multiplying by the decimal cad_tipo_cambio_imp requires a cast,
        /// because C# has no implicit conversion between double and decimal.
        /// </summary>
        public Nullable<double> cad_importe_imp { get; set; }
        public System.DateTime cad_fecha_hora_tmp { get; set; }
        public string cad_comprobante_cpb { get; set; }
        public string cad_descripcion_dsl { get; set; }
        public Nullable<System.Guid> tpg_id_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
        /// <summary>
        /// caj_anulado_boo is a non-nullable byte, so it reads 0 when unset and is tested
        /// numerically.
        /// </summary>
        public byte caj_anulado_boo { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public decimal cad_tipo_cambio_imp { get; set; }
        public short caj_id_cte { get; set; }
        public Nullable<System.Guid> mtv_id_idt { get; set; }
        public string cad_terminal_nbr { get; set; }
        public string cad_comprobante_identificador_cpb { get; set; }
        public Nullable<double> saldo { get; set; }
        public Nullable<double> importe { get; set; }
        public string usr_nombre_nbr { get; set; }
        public string tco_nombre_nbr { get; set; }
        public string tco_codigo_cod { get; set; }
        public short tco_tipo_operacion_cte { get; set; }
    }
}
