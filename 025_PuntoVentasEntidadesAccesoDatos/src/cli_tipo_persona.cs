/*
 * Maps a person type with its description and the cli_cliente and fac_rtn_cliente_hn rows that use
 * it, and adds a display name chosen by country.
 */
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class cli_tipo_persona
    {
        public cli_tipo_persona()
        {
            this.cli_cliente = new HashSet<cli_cliente>();
            this.fac_rtn_cliente_hn = new HashSet<fac_rtn_cliente_hn>();
        }

        public Guid tpe_id_idt { get; set; }
        public string tpe_descripcion_dsc { get; set; }

        public virtual ICollection<cli_cliente> cli_cliente { get; set; }
        public virtual ICollection<fac_rtn_cliente_hn> fac_rtn_cliente_hn { get; set; }
        public string TipoPersonaHonduras
        {
            get
            {
                if (this != null)
                {
                    if (PaisSistema.Pais == PaisEjecutando.Honduras)
                    {
                        // When running for Honduras, the row whose tpe_id_idt equals this fixed
                        // Guid shows a fixed label. Other rows, and every row in any other
                        // country, show tpe_descripcion_dsc. The Guid text is parsed again on each
                        // read.
                        if (this.tpe_id_idt == new Guid("65B9B3C3-1C6E-434A-9FCC-C03A75899C05"))
                            return "Persona Natural";
                        else
                            return this.tpe_descripcion_dsc;                        
                    }
                    else
                        return this.tpe_descripcion_dsc;
                }
                return string.Empty;
            }
        }
    }
}
