/*
 * Holds one bank account record: its number, initial and current balances, Guid links to a
 * par_moneda and a par_banco, and four collections that start empty. DescripcionCuenta is computed
 * each time it is read from the account number and the linked bank, and has no stored value of its
 * own.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class par_cuenta_bancaria
    {
        /// <summary>
        /// Returns an empty string unless the account number is non-null, non-empty and par_banco
        /// is set. Otherwise it joins the bank abbreviation and the number with a hyphen: "BK" and
        /// "123" give "BK-123". A null abbreviation gives "-123".
        /// </summary>
        public string DescripcionCuenta
        {
            get 
            {
                if (cub_numero_cuenta_dsc != null && cub_numero_cuenta_dsc != string.Empty && par_banco != null)
                {
                    return par_banco.ban_abreviatura_abr + "-" + cub_numero_cuenta_dsc;
                }
                else
                {
                    return "";
                }

            }
            // Assigning does nothing, so the property always reflects the current account number
            // and bank.
            set { }
        
        }
        public par_cuenta_bancaria()
        {
            this.com_forma_pago_compra = new HashSet<com_forma_pago_compra>();
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
            this.par_cheque_en_cartera = new HashSet<par_cheque_en_cartera>();
            this.par_movimiento_cuenta_bancaria = new HashSet<par_movimiento_cuenta_bancaria>();
        }
    
        public System.Guid cub_id_idt { get; set; }
        public string cub_numero_cuenta_dsc { get; set; }
        public decimal cub_saldo_inicial_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid ban_id_idt { get; set; }
        public string cub_descripcion_dsl { get; set; }
        public decimal cub_saldo_actual_imp { get; set; }
        public byte cub_estado_boo { get; set; }
    
        public virtual ICollection<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
        public virtual par_banco par_banco { get; set; }
        public virtual ICollection<par_cheque_en_cartera> par_cheque_en_cartera { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual ICollection<par_movimiento_cuenta_bancaria> par_movimiento_cuenta_bancaria { get; set; }
    }
}
