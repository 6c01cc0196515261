/*
 * Pairs an inv_articulo and a fac_vendedor with a decimal commission percentage and exposes the
 * article name.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_comision_articulo_vendedor
    {
        public System.Guid cav_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public decimal cav_comision_prc { get; set; }

        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }

        #region Atributos No Mapeados
       
        private string _nombreArticulo;

        public string NombreArticulo
        {
            get
            {
                // Returns inv_articulo.art_nombre_nbr whenever the navigation is set and falls
                // back to the stored field only when it is null. A value written through the
                // setter therefore stays hidden while an article is attached.
                return this.inv_articulo != null ? this.inv_articulo.art_nombre_nbr:_nombreArticulo;
            }
            set
            {
                _nombreArticulo = value;
            }
        }
        #endregion
    }
}
