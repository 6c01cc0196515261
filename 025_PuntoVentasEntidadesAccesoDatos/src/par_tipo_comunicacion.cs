/*
 * Entity Framework class for par_tipo_comunicacion rows, with a description, optional and required
 * byte flags, a short code and the communication rows of clients, suppliers, stores and users.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_tipo_comunicacion
    {
        /// <summary>
        /// All four collections start empty.
        /// </summary>
        public par_tipo_comunicacion()
        {
            this.cli_cliente_comunicacion = new HashSet<cli_cliente_comunicacion>();
            this.com_proveedor_comunicacion = new HashSet<com_proveedor_comunicacion>();
            this.seg_tienda_comunicacion = new HashSet<seg_tienda_comunicacion>();
            this.seg_usuario_comunicacion = new HashSet<seg_usuario_comunicacion>();
        }

        public System.Guid tcm_id_idt { get; set; }
        public string tcm_descripcion_dsc { get; set; }
        /// <summary>
        /// Nullable bytes, so null is distinct from 0; the audit text shows null as empty.
        /// </summary>
        public Nullable<byte> tmc_movil_boo { get; set; }
        public Nullable<byte> tmc_correo_boo { get; set; }
        /// <summary>
        /// Required, unlike the nullable flags above.
        /// </summary>
        public short tmc_codigo_cte { get; set; }
        public byte tmc_modificable_boo { get; set; }

        public virtual ICollection<cli_cliente_comunicacion> cli_cliente_comunicacion { get; set; }
        public virtual ICollection<com_proveedor_comunicacion> com_proveedor_comunicacion { get; set; }
        public virtual ICollection<seg_tienda_comunicacion> seg_tienda_comunicacion { get; set; }
        public virtual ICollection<seg_usuario_comunicacion> seg_usuario_comunicacion { get; set; }
    }
}
