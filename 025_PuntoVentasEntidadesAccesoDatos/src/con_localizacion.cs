/*
 * Locale settings: country, main and secondary currency, tax and tax-id keys, each with a
 * reference, plus an id-prefix string.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_localizacion
    {
        public System.Guid lcl_id_idt { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public System.Guid lcl_moneda_principal_idt { get; set; }
        public System.Guid lcl_moneda_secundaria_idt { get; set; }
        public System.Guid imp_id_idt { get; set; }
        public System.Guid itr_id_idt { get; set; }
        public string lcl_siglas_identificacion { get; set; }
    
        public virtual par_identificacion_tributaria par_identificacion_tributaria { get; set; }
        public virtual par_impuesto par_impuesto { get; set; }
        /// <summary>
        /// Two par_moneda references; the class does not say which one matches
        /// lcl_moneda_principal_idt and which matches lcl_moneda_secundaria_idt.
        /// </summary>
        public virtual par_moneda par_moneda { get; set; }
        public virtual par_moneda par_moneda1 { get; set; }
        public virtual zon_pais zon_pais { get; set; }
    }
}
