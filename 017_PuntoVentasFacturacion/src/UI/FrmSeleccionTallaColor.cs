/*
 * Offers the product's active articles in a lookup, along with a quantity starting at 1. Aceptar
 * copies both out only when an article is chosen and the quantity is positive.
 */
using System.Linq;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Eleccion del articulo (talla y color) de un producto y de la cantidad a facturar (1 por
    /// defecto, mayor que cero).
    /// </summary>
    public class FrmSeleccionTallaColor : FormularioCaptura
    {
        private readonly LookUpEdit lkeArticulo;
        private readonly SpinEdit spnCantidad;

        public inv_articulo ArticuloSeleccinado { get; private set; }
        public decimal Cantidad { get; private set; }

        public FrmSeleccionTallaColor(inv_producto producto)
        {
            Text = StringFormsUtil._facSelSkuTexFrmSeleccionTallaColor;
            Agregar(StringFormsUtil._facSelSkuTextLblTextoNombreProducto, new LabelControl { Text = producto.prd_nombre_dsc });
            lkeArticulo = Agregar(StringFormsUtil._facSelSkuTextClmNombreArticulo, new LookUpEdit());
            // Only articles with art_estado_boo equal to 1 are offered, sorted by name. The list
            // is copied here, so later changes to the product's collection do not reach the
            // lookup.
            lkeArticulo.Properties.DataSource = producto.inv_articulo.Where(a => a.art_estado_boo == 1).OrderBy(a => a.art_nombre_nbr).ToList();
            lkeArticulo.Properties.DisplayMember = "art_nombre_nbr";
            spnCantidad = Agregar(StringFormsUtil._genTextCantidad, new SpinEdit());
            spnCantidad.Value = 1;
        }

        protected override bool Aceptar()
        {
            // Set before the check, so a refused attempt can leave the chosen article here while
            // Cantidad keeps its old value.
            ArticuloSeleccinado = lkeArticulo.EditValue as inv_articulo;
            if (ArticuloSeleccinado == null || spnCantidad.Value <= 0)
            {
                Advertir(StringFormsUtil._facSelSkuTextClmNombreArticulo);
                return false;
            }
            Cantidad = spnCantidad.Value;
            return true;
        }
    }
}
