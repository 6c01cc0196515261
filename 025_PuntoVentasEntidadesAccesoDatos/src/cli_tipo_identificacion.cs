/*
 * Maps an identification type with its code, description and byte state, plus the three
 * collections that reference it. It adds a display name that depends on the country the system
 * runs for.
 */
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class cli_tipo_identificacion
    {
        public cli_tipo_identificacion()
        {
            // All three collections start empty and non-null, so new items can be added right
            // away.
            this.cli_cliente_identificacion = new HashSet<cli_cliente_identificacion>();
            this.con_configuracion_FE = new HashSet<con_configuracion_FE>();
            this.fac_rtn_cliente_hn = new HashSet<fac_rtn_cliente_hn>();
        }

        public System.Guid tdt_id_idt { get; set; }
        public string tdt_descripcion_nbr { get; set; }
        public string tdt_codigo_cod { get; set; }
        public byte tdt_estado_boo { get; set; }

        public virtual ICollection<cli_cliente_identificacion> cli_cliente_identificacion { get; set; }
        public virtual ICollection<con_configuracion_FE> con_configuracion_FE { get; set; }
        public virtual ICollection<fac_rtn_cliente_hn> fac_rtn_cliente_hn { get; set; }
        public string TipoIdentificacionHonduras
        {
            get
            {
                if (this != null)
                {
                    // The fixed label is returned only when PaisSistema.Pais is Honduras and
                    // tdt_codigo_cod is exactly "1". Every other case returns tdt_descripcion_nbr
                    // unchanged, which can be null. String equality here is ordinal and
                    // case-sensitive, so " 1" does not match.
                    if (PaisSistema.Pais == PaisEjecutando.Honduras)
                    {
                        if (this.tdt_codigo_cod == "1")
                            return "Documento de identidad";
                        else
                            return this.tdt_descripcion_nbr;
                    }
                    else
                        return this.tdt_descripcion_nbr;
                }
                return string.Empty;
            }

        }
    }
}
