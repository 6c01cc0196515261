/*
 * Entity Framework class for par_caja_registradora rows, with text columns, two required Guid
 * columns, and navigations to fac_talonario and seg_tienda.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_caja_registradora
    {
        public par_caja_registradora()
        {
            this.fac_talonario = new HashSet<fac_talonario>();
        }

        public System.Guid caj_id_idt { get; set; }
        public string caj_codigo_caja_cod { get; set; }
        public string caj_nombre_computadora_dsl { get; set; }
        public string caj_url_impresion_dsl { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public System.Guid tlo_id_idt { get; set; }

        public virtual ICollection<fac_talonario> fac_talonario { get; set; }
        /// <summary>
        /// A single fac_talonario reference, which is separate from the fac_talonario collection
        /// above.
        /// </summary>
        public virtual fac_talonario fac_talonario1 { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
    }
}
