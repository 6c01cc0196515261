/*
 * Ties one inv_bodega, one seg_usuario and one seg_tienda together in a single row; each of the
 * three Guid keys has a virtual reference of its own type.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_bodega_usuario
    {
        public System.Guid bus_id_idt { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        /// <summary>
        /// A byte flag, the same type as bti_principal_boo in seg_bodega_tienda, so the type allows
        /// values beyond 0 and 1.
        /// </summary>
        public byte bus_principal_boo { get; set; }
    
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
