/*
 * Each editor is added as a labelled row through Agregar. The public properties keep their
 * defaults until Aceptar passes, so a refused price keeps the dialog open with nothing copied out.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Datos de un articulo generico (codigo inexistente): nombre, precio, si es gravado, vendedor
    /// (por defecto el de la factura) y comentarios. El precio debe ser mayor que cero.
    /// </summary>
    public class FrmArticuloGenerico : FormularioCaptura
    {
        private readonly TextEdit edtNombre;
        private readonly SpinEdit spnPrecio;
        private readonly CheckEdit chkGravado;
        private readonly LookUpEdit lkeVendedor;
        private readonly MemoEdit memComentarios;

        public string NombreArticulo { get; private set; }
        public decimal PrecioArticulo { get; private set; }
        public bool Gravado { get; private set; }
        public Guid? IdVendedor { get; private set; }
        public string Comentarios { get; private set; }

        /// <summary>
        /// idVendedor preselects the salesperson in the lookup and is matched against the Id of
        /// each entry in vendedores.
        /// </summary>
        public FrmArticuloGenerico(List<BuscadorVendedor.Vendedor> vendedores, Guid idVendedor)
        {
            edtNombre = Agregar(StringFormsUtil._facSelSkuTextLblNombreArticulo, new TextEdit());
            spnPrecio = Agregar(StringFormsUtil._facColumnaPrecioUnitarioIV, new SpinEdit());
            // Starts checked, so the item counts as taxed unless the user unticks it.
            chkGravado = Agregar(StringFormsUtil._comRFETotalGravado, new CheckEdit { Checked = true });
            lkeVendedor = Agregar(StringFormsUtil._facVendedorPrompt, new LookUpEdit());
            lkeVendedor.Properties.DataSource = vendedores;
            lkeVendedor.Properties.ValueMember = "Id";
            lkeVendedor.Properties.DisplayMember = "Nombre";
            lkeVendedor.EditValue = idVendedor;
            // Three times the default row height, so comments can span several lines.
            memComentarios = Agregar(StringFormsUtil._facBtnComentario, new MemoEdit(), 60);
        }

        protected override bool Aceptar()
        {
            // Zero is refused as well as negative prices.
            if (spnPrecio.Value <= 0)
            {
                Advertir(StringFormsUtil._facColumnaPrecioUnitarioIV);
                return false;
            }
            // A blank or whitespace-only name becomes null rather than an empty string; any other
            // name has its surrounding spaces trimmed.
            NombreArticulo = string.IsNullOrWhiteSpace(edtNombre.Text) ? null : edtNombre.Text.Trim();
            PrecioArticulo = spnPrecio.Value;
            Gravado = chkGravado.Checked;
            // Null when no salesperson is chosen or the value is not a Guid.
            IdVendedor = lkeVendedor.EditValue as Guid?;
            Comentarios = memComentarios.Text;
            return true;
        }
    }
}
