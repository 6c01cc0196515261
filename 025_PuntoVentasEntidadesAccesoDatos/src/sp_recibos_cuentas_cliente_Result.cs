/*
 * Holds one flat record in twenty-eight properties spanning the ccu_, rcu_, crc_, fac_ and cli_
 * prefixes plus plainly named totals. ccu_saldo_cuota_imp, VencimientoCuota, ImporteAbonadoRecibo,
 * crc_fecha_hora_tmp and the Guid ids are non-nullable value types; every other value may be null.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_recibos_cuentas_cliente_Result
    {
        public Nullable<decimal> rcu_importe_intereses_imp { get; set; }
        public Nullable<decimal> totalCanceladoCuota { get; set; }
        public System.Guid ccu_id_idt { get; set; }
        public Nullable<decimal> ccu_importe_cancelar_imp { get; set; }
        public decimal ccu_saldo_cuota_imp { get; set; }
        public Nullable<decimal> rcu_importe_mora_imp { get; set; }
        /// <summary>
        /// NumeroCuota is Nullable&lt;long&gt; while CantidadCuotas is Nullable&lt;int&gt;.
        /// Comparing them promotes the int to long?, and the comparison is false if either side is
        /// null.
        /// </summary>
        public Nullable<long> NumeroCuota { get; set; }
        public System.DateTime VencimientoCuota { get; set; }
        public Nullable<int> CantidadCuotas { get; set; }
        public decimal ImporteAbonadoRecibo { get; set; }
        public string fac_comprobante_cpb { get; set; }
        public Nullable<System.DateTime> fac_fecha_hora_tmp { get; set; }
        public Nullable<decimal> MontoDescuento { get; set; }
        public Nullable<decimal> TotalConDescuento { get; set; }
        public Nullable<decimal> SaldoCuenta { get; set; }
        public string cli_nombre_dsc { get; set; }
        public System.Guid ccl_id_idt { get; set; }
        public System.DateTime crc_fecha_hora_tmp { get; set; }
        /// <summary>
        /// efectivo, tarjeta, cheque, NotaCredito and Transferencia are separate nullable amounts.
        /// Adding them with + gives null if any one is null (100 + null = null), so use
        /// GetValueOrDefault() when totalling.
        /// </summary>
        public Nullable<decimal> efectivo { get; set; }
        public Nullable<decimal> tarjeta { get; set; }
        public Nullable<decimal> cheque { get; set; }
        public Nullable<decimal> NotaCredito { get; set; }
        public Nullable<decimal> Transferencia { get; set; }
        /// <summary>
        /// NumsCheques and NumsTranferencias are single strings, and nothing on this type parses
        /// them.
        /// </summary>
        public string NumsCheques { get; set; }
        public System.Guid crc_id_idt { get; set; }
        public string NumsTranferencias { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public string fac_clave_numerica_cpe { get; set; }
    }
}
