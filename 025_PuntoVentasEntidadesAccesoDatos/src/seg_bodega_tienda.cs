/*
 * Links one inv_bodega to one seg_tienda through the Guid keys bod_id_idt and tda_id_idt, with a
 * virtual reference of each type beside them.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_bodega_tienda
    {
        public System.Guid bti_id_idt { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public System.Guid tda_id_idt { get; set; }
        /// <summary>
        /// A byte, not a bool, so the type allows any value from 0 to 255.
        /// </summary>
        public byte bti_principal_boo { get; set; }
    
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
    }
}
