/*
 * Records a card voucher tied to an invoice, a terminal and a currency: card number and expiry,
 * authorization, reference and trace codes, amount, exchange rate, cardholder name, transaction
 * time and the creating user. Two byte flags mark the voucher as voided or closed, each with a
 * nullable timestamp. Voiding also has a nullable user.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class fac_vouchers_garmevia
    {
        public System.Guid fvc_id_idt { get; set; }
        public System.Guid ftc_id_idt { get; set; }
        public string fvc_numero_tarjeta_dsc { get; set; }
        public System.DateTime fvc_fecha_expiracion_tmp { get; set; }
        public System.Guid fac_id_idt { get; set; }
        /// <summary>
        /// This name and fvc_fechahora_transacción_tmp contain accented letters, which C# allows in
        /// identifiers; code that uses them must match the spelling exactly.
        /// </summary>
        public string fvc_autorización_cpb { get; set; }
        public string fvc_referencia_cpb { get; set; }
        public decimal fvc_importe_imp { get; set; }
        public string fvc_RRN_cpb { get; set; }
        public string fvc_nombre_usuario_tarjeta_nbr { get; set; }
        public System.DateTime fvc_fechahora_transacción_tmp { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public byte fvc_anulado_boo { get; set; }
        public Nullable<System.DateTime> fvc_fecha_anulacion_tmp { get; set; }
        public Nullable<System.Guid> fvc_usr_anulacion_id_idt { get; set; }
        public string fvc_system_trace_number_cpb { get; set; }
        public string fvc_nombre_terminal_nbr { get; set; }
        public short fvc_caja_id_cte { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public decimal fvc_tipo_cambio_imp { get; set; }
        public string fvc_print_tags_dsl { get; set; }
        public string fvc_invoice_nbr { get; set; }
        public byte fvc_cerrado_boo { get; set; }
        public Nullable<System.DateTime> fvc_fecha_cierre_tarjeta_tmp { get; set; }

        public virtual fac_factura fac_factura { get; set; }
        public virtual fac_terminales_garmevia fac_terminales_garmevia { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
