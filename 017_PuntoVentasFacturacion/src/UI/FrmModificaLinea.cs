/*
 * Builds the line editor's rows from the passed line and writes the accepted values straight back
 * into that same line object, with no save here. The name row exists only for one kind of article,
 * so later code must allow it to be absent.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Modifica una linea de la factura: el nombre si es el articulo generico, el porcentaje de
    /// descuento (por AplicaDescuentoLinea, que pide autorizacion si supera el maximo) y el
    /// comentario. Un descuento no autorizado deja el dialogo abierto.
    /// </summary>
    public class FrmModificaLinea : FormularioCaptura
    {
        private readonly fac_temporal_factura_detalle _linea;
        private readonly TextEdit edtNombre;
        private readonly SpinEdit spnDescuento;
        private readonly MemoEdit memComentario;

        public FrmModificaLinea(fac_temporal_factura_detalle linea, CYLERIXEntities conexion, Configuracion.Core.Configuracion config)
        {
            _linea = linea;
            Agregar(StringFormsUtil._facColumnaPrecioUnitario, new LabelControl { Text = linea.PrecioUnitario.ToMaskedString() });
            // The name row is added only when the article's SKU is "0"; otherwise edtNombre stays
            // null, which Aceptar checks.
            if (linea.inv_articulo != null && linea.inv_articulo.art_sku_cod == "0")
            {
                edtNombre = Agregar(StringFormsUtil._facSelSkuTextLblNombreArticulo, new TextEdit());
                edtNombre.Text = linea.tfd_nombre_articulo_generico_nbr;
            }
            spnDescuento = Agregar(StringFormsUtil._facColumnaPorcDescuento, new SpinEdit());
            spnDescuento.Value = linea.tfd_porcentaje_descuento_prc;
            memComentario = Agregar(StringFormsUtil._facBtnComentario, new MemoEdit(), 60);
            memComentario.Text = linea.tfd_comentario_dsl;
        }

        protected override bool Aceptar()
        {
            // The discount is applied before the name and comment, so a refused authorization
            // leaves both of them unchanged.
            if (_linea.AplicaDescuentoLinea(spnDescuento.Value) == RespuestaAutorizacion.SolicitoYNoAutorizo)
            {
                // This puts the spinner back to the percentage the line still holds.
                spnDescuento.Value = _linea.tfd_porcentaje_descuento_prc;
                return false;
            }
            // A blank name keeps the line's previous generic name.
            if (edtNombre != null && !string.IsNullOrWhiteSpace(edtNombre.Text))
                _linea.tfd_nombre_articulo_generico_nbr = edtNombre.Text.Trim();
            _linea.tfd_comentario_dsl = memComentario.Text;
            return true;
        }
    }
}
