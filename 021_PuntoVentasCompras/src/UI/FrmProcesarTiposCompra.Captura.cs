/*
 * Handles the capture side of a purchase form: picking a supplier and articles through search
 * callbacks, adding lines on Enter, and turning a validated purchase into an inventory movement.
 * Lines live in two places, the grid's binding source and the
 * compraActual.com_temporal_compra_detalle collection, and the helpers read whichever one they
 * need. Entering a line goes code, then Enter, then unit price, then quantity and Enter, after
 * which the supplier and tax-inclusive checkbox lock. Saving copies header fields and TProcesados
 * totals onto compraActual, commits it, then posts one purchase movement whose details carry each
 * article's stock level as returned by a stored procedure.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Compras.Models;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

#endregion

namespace PuntoVentas.Compras.UI
{
    public partial class FrmProcesarTiposCompra : XtraForm
    {
        /// <summary>
        /// Looks for the article among the rows bound to the grid by art_id_idt. On a match, the
        /// returned detalle comes from compraActual's own collection, not from the grid row, so
        /// callers edit the tracked entity; it is null when that collection holds no matching line.
        /// </summary>
        private bool articuloEstaEnLista(inv_articulo articulo, out com_temporal_compra_detalle detalle)
        {

            List<com_temporal_compra_detalle> detallesGrid =
                comtemporalcompradetalleBindingSource.List.Cast<com_temporal_compra_detalle>().ToList();
            if (detallesGrid != null)
            {
                foreach (com_temporal_compra_detalle detalleGrid in detallesGrid)
                {
                    if (detalleGrid.art_id_idt == articulo.art_id_idt)
                    {
                        detalle = compraActual.com_temporal_compra_detalle.Where(x => x.art_id_idt == detalleGrid.art_id_idt).FirstOrDefault();
                        return true;
                    }
                }
            }
            detalle = null;
            return false;
        }

        /// <summary>
        /// Builds a new purchase through controladorCompra and keeps it in compraActual; the
        /// message returned by CrearEntrada is not read.
        /// </summary>
        private void crearCompra()
        {
            string mensaje;
            compraActual = controladorCompra.CrearEntrada(out mensaje);
        }
        /// <summary>
        /// Clears articuloSeleccionado as well as the entry boxes, so the next line has to go
        /// through a fresh article selection.
        /// </summary>
        private void limpiarDatosDetalle()
        {
            edtCodigoArticulo.Text = string.Empty;
            edtPrecioUnitario.Text = string.Empty;
            edtCantidad.Text = string.Empty;
            edtCodigoArticulo.Focus();
            articuloSeleccionado = null;
        }

        /// <summary>
        /// Turns a discount amount typed by the user into a percentage of the line gross. Example:
        /// amount "15", price 50, quantity 3 gives 15 * 100 / 150 = 10. Text that does not parse
        /// counts as an amount of 0.
        /// </summary>
        private void calcularProcentajeDescuentoDeImporte(com_temporal_compra_detalle detalle, string importeDescuento)
        {
            decimal importesDescuento;
            importesDescuento = 0;
            decimal.TryParse(importeDescuento, out importesDescuento);

            detalle.tdc_porcentaje_descuento_prc = (importesDescuento * 100) / (detalle.tdc_precio_imp * detalle.tdc_cantidad_ctd);
        }

        /// <summary>
        /// Totals tdc_importe_total_imp over the lines currently in the grid, giving zero when the
        /// grid is empty.
        /// </summary>
        private decimal calcularSuma()
        {
            var detallesGrid = comtemporalcompradetalleBindingSource.List.Cast<com_temporal_compra_detalle>().ToList();
            if (detallesGrid.Count > 0)
            {
                return detallesGrid.Sum(d => d.tdc_importe_total_imp);
            }
            else
            {
                return decimal.Zero;
            }
        }
        /// <summary>
        /// Applies the header discount percentage to the grid total. The '%' sign is trimmed before
        /// parsing, so "10%" on a total of 250.00 gives 25.00; unparsable text yields 0. The result
        /// is rounded to two decimals.
        /// </summary>
        private decimal calcularImporteDescuentoTotal()
        {
            decimal porcentajeDescuento;
            porcentajeDescuento = 0;
            decimal.TryParse(edtPorcentajeDescuento.Text.Trim('%'), out porcentajeDescuento);
            return Math.Round((calcularSuma() * (porcentajeDescuento / 100)), 2);
        }

        /// <summary>
        /// Returns every tax row for the article, without the ima_aplica_compra_boo filter that
        /// edtCantidad_KeyPress applies.
        /// </summary>
        private List<inv_impuesto_articulo> obtieneListaImpuestosArticulo(Guid idArticulo)
        {
            return new ControladorGenerico<inv_impuesto_articulo>(true, true).GetFuenteDatos().Where(i => i.art_id_idt == idArticulo).ToList();
        }
        /// <summary>
        /// Returns true only when the form passes formularioValido and controladorCompra commits;
        /// the commit message is discarded.
        /// </summary>
        private bool procesarNuevaCompra()
        {
            if (formularioValido())
            {
                decimal porcentajeCompra;
                // Reads EditValue rather than Text, stripping any '%' sign; unparsable input
                // stores 0 as the discount percentage.
                decimal.TryParse(Convert.ToString(edtPorcentajeDescuento.EditValue).Trim('%'), out porcentajeCompra);
                compraActual.tce_porcentaje_descuento_prc = porcentajeCompra;
                compraActual.tce_fecha_tmp = dtpFechaCompra.DateTime;
                compraActual.pro_id_idt = proveedorSeleccionado.pro_id_idt;
                compraActual.tce_comprobante_visual_nbr = edtComprobante.Text;
                compraActual.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                compraActual.tce_numeros_caja_cte = Convert.ToInt16(GestorUsuarios.UsuarioLogeado.NumeroCaja);
                compraActual.bod_id_idt = (Guid)cmbBodega.EditValue;
                // Header totals come from TProcesados, not from calcularSuma, so they must already
                // be up to date when this runs.
                compraActual.tce_subtotal_imp = Convert.ToDecimal(TProcesados.Subtotal);
                compraActual.tce_total_imp = Convert.ToDecimal(TProcesados.Total);
                compraActual.tce_importe_impuesto_imp = Convert.ToDecimal(TProcesados.ImpImpuesto);
                compraActual.tce_importe_descuento_imp = Convert.ToDecimal(TProcesados.ImpDescuento);
                compraActual.tce_importe_excento_imp = Convert.ToDecimal(TProcesados.ImpExcento);
                compraActual.tce_importe_gravado_imp = Convert.ToDecimal(TProcesados.ImpGravado);
                compraActual.tce_nombre_terminal_nbr = Environment.MachineName;
                // A purchase without a document key receives a new GUID string, leaving an
                // existing key untouched when the same purchase is saved again.
                if (string.IsNullOrEmpty(compraActual.tce_comprobante_cpb))
                {
                   compraActual.tce_comprobante_cpb = Guid.NewGuid().ToString();
                }
                string msg;
                if (controladorCompra.AceptarCambios(out msg))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Marks the required controls before the alert so they stay highlighted once it is
                // dismissed.
                pintarControlesRequeridos(true);
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    
                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
        }


        /// <summary>
        /// Creates one purchase-type movement into the selected warehouse with no origin warehouse,
        /// using the form's date and the visible document number. All detail rows are added to the
        /// same context and committed by the single AceptarCambios call after the loop.
        /// </summary>
        private void realizaMovimientosInventario()
        {
            ControladorGenerico<inv_movimiento_articulo> controladorMov = new ControladorGenerico<inv_movimiento_articulo>(true, true);
            string msg;
            inv_movimiento_articulo movimiento = controladorMov.CrearEntrada(out msg);
            movimiento.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Compra);
            movimiento.mar_bodega_origen_idt = null;
            movimiento.mar_bodega_destino_idt = (Guid)cmbBodega.EditValue;
            movimiento.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            movimiento.mar_fecha_hora_tmp = dtpFechaCompra.DateTime;
            movimiento.mar_anulado_boo = 0;
            movimiento.mar_estado_boo = 1;
            movimiento.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            movimiento.ctm_id_idt = null;
            movimiento.mar_comprobante_cmp = compraActual.tce_comprobante_visual_nbr;

            foreach (com_temporal_compra_detalle detalle in compraActual.com_temporal_compra_detalle)
            {
                // The detail is added to the context before its fields are filled and is tied to
                // the header through the navigation property, so it is saved together with the
                // movement.
                inv_movimiento_articulo_detalle detalleMovimiento = controladorMov.ConexionDB.inv_movimiento_articulo_detalle.Create();
                controladorMov.ConexionDB.inv_movimiento_articulo_detalle.Add(detalleMovimiento);
                detalleMovimiento.art_id_idt = detalle.art_id_idt;
                detalleMovimiento.mad_cantidad_ctd = detalle.tdc_cantidad_ctd;
                // The stored procedure writes the resulting stock into the cantidadFinal output
                // parameter, given article, destination warehouse and quantity moved.
                ObjectParameter cantidad = new ObjectParameter("cantidadFinal", typeof (decimal));
                controladorMov.ConexionDB.sp_obtiene_stock_final(detalle.art_id_idt, movimiento.mar_bodega_destino_idt,
                    detalleMovimiento.mad_cantidad_ctd, cantidad);
                decimal cantidadDecimal;
                cantidadDecimal = detalleMovimiento.mad_cantidad_ctd;
                decimal.TryParse(cantidad.Value.ToString(), out cantidadDecimal);
                detalleMovimiento.mad_cantidad_final_ctd = cantidadDecimal;
                detalleMovimiento.inv_movimiento_articulo = movimiento;
                // Series are matched by reference against detalle.inv_articulo, so only series
                // registered with that same article object are found; a null result is still
                // passed on.
                var seriesCargadas = SeriesAsignadas.Where(ser => ser.Articulo == detalle.inv_articulo).FirstOrDefault();
                GuardaSeriesCargadas(seriesCargadas, movimiento, controladorMov);
            }
            // A failed commit is reported to the user.
            if (!controladorMov.AceptarCambios(out msg))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, msg, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }
        /// <summary>
        /// Shows a yes/no box and reports success only when the user answers Yes.
        /// </summary>
        private bool emiteCompra()
        {
            DialogResult respuesta = MessageBox.Show("Este es un mesaje para prueba, que emula el formulario de emision\n¿Se emitio bien el pago?", "Prueba", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return respuesta == System.Windows.Forms.DialogResult.Yes;
        }
        /// <summary>
        /// True when the grid shows at least one purchase line.
        /// </summary>
        private bool hayArticulos()
        {
            var detallesGrid = comtemporalcompradetalleBindingSource.List.Cast<com_temporal_compra_detalle>();
            return detallesGrid != null && detallesGrid.Count() > 0;
        }
        /// <summary>
        /// Requires a supplier, a document number, a warehouse whose value is non-blank and a date
        /// later than DateTime.MinValue.
        /// </summary>
        private bool formularioValido()
        {
            return (proveedorSeleccionado != null && ValidacionUtil.TieneValor(edtComprobante) && cmbBodega.EditValue != null && cmbBodega.EditValue.ToString().Trim() != string.Empty &&
                   dtpFechaCompra.DateTime > DateTime.MinValue);
        }
        /// <summary>
        /// Supplier choice comes first so ValidarImportarExcel sees the updated selection.
        /// </summary>
        private void btnElegirProveedor_Click(object sender, EventArgs e)
        {
            this.elegirProveedor();
            ValidarImportarExcel();
        }

        /// <summary>
        /// Builds a detached com_proveedor holding only id, code and name from the search row; a
        /// null selection leaves the previous supplier in place and returns false.
        /// </summary>
        private bool DatoSeleccionadoProveedor(BusquedaProveedor seleccionado)
        {
            if (seleccionado != null)
            {
                com_proveedor prov = new com_proveedor();

                prov.pro_id_idt = seleccionado.Id;
                prov.pro_codigo_cod = seleccionado.Codigo;
                prov.pro_nombre_nbr = seleccionado.Nombre;

                this.proveedorSeleccionado = prov;
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty criterion lists every supplier; otherwise code or name must contain the text,
        /// compared in upper case after trimming the stored values. Results are sorted by name.
        /// </summary>
        private List<BusquedaProveedor> EventoBusquedaProveedor(string criterioBusqueda)
        {
            if (criterioBusqueda != string.Empty)
            {
                return new ControladorGenerico<com_proveedor>(true, true).GetFuenteDatos().Where(p => (p.pro_codigo_cod.Trim().ToUpper().Contains(criterioBusqueda.ToUpper()) || p.pro_nombre_nbr.Trim().ToUpper().Contains(criterioBusqueda.ToUpper()))).Select(p => new BusquedaProveedor() { Id = p.pro_id_idt, Nombre = p.pro_nombre_nbr, Codigo = p.pro_codigo_cod }).OrderBy(x => x.Nombre).ToList();
            }
            else
            {
                return new ControladorGenerico<com_proveedor>(true, true).GetFuenteDatos().Select(p => new BusquedaProveedor() { Id = p.pro_id_idt, Nombre = p.pro_nombre_nbr, Codigo = p.pro_codigo_cod }).OrderBy(x => x.Nombre).ToList();
            }

        }

        private void btnElegirArticulo_Click(object sender, EventArgs e)
        {
            this.elegirArticuloBusqueda(null, null);
        }

        /// <summary>
        /// The article is loaded through controladorCompra's own context, so it is tracked there,
        /// and the search row's id, SKU, name and purchase price are then written over it.
        /// </summary>
        private bool DatoSeleccionadoArticulo(BusquedaArticulo seleccionado)
        {
            if (seleccionado != null)
            {
                inv_articulo art = controladorCompra.ConexionDB.inv_articulo.Where(x => x.art_id_idt == seleccionado.Id).FirstOrDefault();
                art.art_id_idt = seleccionado.Id;
                art.art_sku_cod = seleccionado.Codigo;
                art.art_nombre_nbr = seleccionado.Nombre;
                art.art_precio_compra_imp = seleccionado.Precio;

                this.articuloSeleccionado = art;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The criterion is upper-cased and trimmed before filtering. The article with SKU "0" is
        /// looked up first so that its id can be filtered out of the results.
        /// </summary>
        private List<BusquedaArticulo> EventoBusquedaArticulo(string criterioBusqueda)
        {
            if (criterioBusqueda != null)
            {
                criterioBusqueda = criterioBusqueda.ToUpper().Trim();
            }
            CYLERIXEntities entidad = new ControladorGenerico<inv_articulo>(true, true).ConexionDB;

            var articuloGenerico = entidad.inv_articulo.Where(x => x.art_sku_cod == "0").FirstOrDefault();
            Guid idGenerico = articuloGenerico.art_id_idt;
                entidad.Configuration.LazyLoadingEnabled = false;
                // The second operand alone admits every article whose product has prd_servicio_boo
                // 0, so the result is all non-service articles.
                var listaArticulos = from a in entidad.inv_articulo
                                     where (a.inv_producto.prd_servicio_boo == 0 && a.art_compuesto_boo == 1 && a.art_compuesto_reserva_stock_boo == 1) || a.inv_producto.prd_servicio_boo == 0
                select a;
                if (!string.IsNullOrEmpty(criterioBusqueda))
                {
                    listaArticulos = listaArticulos.Where(c => c.art_sku_cod.ToUpper().Contains(criterioBusqueda) 
                        || c.art_codigo_2_cod.Contains(criterioBusqueda) || c.art_codigo_3_cod.Contains(criterioBusqueda) || c.art_codigo_4_cod.Contains(criterioBusqueda)
                        || c.art_nombre_nbr.ToUpper().Contains(criterioBusqueda.ToUpper()) 
                        || (c.inv_producto.prd_codigo_barras_cod.ToUpper().Contains(criterioBusqueda) || c.inv_producto.prd_codigo_2_cod.ToUpper().Contains(criterioBusqueda))
                        && c.art_id_idt != idGenerico
                        ).OrderBy(x => x.art_nombre_nbr);
                }
                else 
                {
                    // With no criterion, all non-service articles except the SKU "0" one are
                    // returned, ordered by name.
                    listaArticulos = listaArticulos.Where(x => x.art_id_idt != idGenerico).OrderBy(x => x.art_nombre_nbr);
                }
                return listaArticulos.Select(p => new BusquedaArticulo() { Id = p.art_id_idt, Nombre = p.art_nombre_nbr, Codigo = p.art_sku_cod, Precio = p.art_precio_compra_imp }).ToList();
        }

        /// <summary>
        /// On Enter, a found article that is active moves focus to the price box; an inactive one
        /// is rejected and the code and price boxes are cleared.
        /// </summary>
        private void edtCodigoArticulo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (elegirArticuloBusqueda(edtCodigoArticulo.Text, false))
                {
                    if (ValidaArticulosProductosInactivos(articuloSeleccionado.art_id_idt))
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjPrdArtInac, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                        edtCodigoArticulo.Text = string.Empty;
                        edtPrecioUnitario.Text = string.Empty;
                        edtCodigoArticulo.Focus();
                        return;
                    }
                    this.edtPrecioUnitario.Focus();
                    this.edtPrecioUnitario.SelectAll();
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjCodigoArtNoEncontrado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    this.edtCodigoArticulo.SelectAll();
                }
            }
        }

        /// <summary>
        /// An empty price box receives Convert.ToString(0.00), which formats as "0".
        /// </summary>
        private void edtPrecioUnitario_Enter(object sender, EventArgs e)
        {
            var textbox = (TextEdit)sender;

            if (textbox != null)
            {
                if (textbox.Text == string.Empty)
                {
                    textbox.Text = Convert.ToString(0.00);
                }
            }
        }
        /// <summary>
        /// Enter only runs verificarPrecioUnitario; focus handling is left to that method.
        /// </summary>
        private void edtPrecioUnitario_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                verificarPrecioUnitario();
            }
        }

        /// <summary>
        /// When chkPrecioIVIS is checked, the typed price includes taxes and is divided by 1 plus
        /// the summed tax rates. Example: rates 13 and 2 give 1.15, so 115 becomes 100. With no tax
        /// rows the divisor stays 1; unchecked, the price passes through unchanged.
        /// </summary>
        private void AdministraPrecioIngresado(decimal precioIngresado, List<inv_impuesto_articulo> ListadetalleImpuesto, out decimal precioReal)
        {
            decimal sumatoriaPorcentaje = decimal.One;
            if (ListadetalleImpuesto.Count > 0)
            {
                sumatoriaPorcentaje = ListadetalleImpuesto.Sum(x => x.ima_porcentaje_por) / 100 + decimal.One;
            }
            if (chkPrecioIVIS.Checked)
            {
                precioReal = precioIngresado / sumatoriaPorcentaje;
            }
            else
            {
                precioReal = precioIngresado;
            }
        }


        /// <summary>
        /// The checks run left to right and stop at the first failure, so only that check's dialog
        /// appears before the fields are highlighted.
        /// </summary>
        private void edtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (verificaComprobante() && validaProveedor() && validaBodega() && verificaArticloSeleccionado() && verificarPrecioUnitario() && verificarCantidadArticulos())
                {
                    decimal precioReal ;
                    precioReal = 0;
                    // Only taxes flagged with ima_aplica_compra_boo 1 are used to remove tax from
                    // the entered price.
                    var impuestos = new ControladorGenerico<inv_impuesto_articulo>(true, true).GetFuenteDatos().Where(x => x.art_id_idt == articuloSeleccionado.art_id_idt && x.ima_aplica_compra_boo == 1).ToList();
                    AdministraPrecioIngresado(Convert.ToDecimal(edtPrecioUnitario.Text), impuestos, out precioReal);
                    this.agregarDetalleCompra(articuloSeleccionado, precioReal , Convert.ToDecimal(edtCantidad.Text));
                    // After the first line is added, the tax-inclusive mode and the supplier are
                    // locked, so later lines are entered under the same settings.
                    chkPrecioIVIS.Enabled = false;
                    edtProveedor.Enabled = false;
                    btnElegirProveedor.Enabled = false;
                }
                else
                {
                    ResaltaCamposRojo();
                }
            }
        }

        /// <summary>
        /// Highlights all five capture controls whatever check failed.
        /// </summary>
        private void ResaltaCamposRojo()
        {
            ValidacionUtil.ResaltaControlRequerido(edtProveedor);
            ValidacionUtil.ResaltaControlRequerido(edtComprobante);
            ValidacionUtil.ResaltaControlRequerido(dtpFechaCompra);
            ValidacionUtil.ResaltaControlRequerido(cmbBodega);
            ValidacionUtil.ResaltaControlRequerido(edtCodigoArticulo);
        }
        private bool validaProveedor()
        {
            if (proveedorSeleccionado == null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,StringFormsUtil._comMsjAgregarProveedor
                    +StringFormsUtil._comCampoRequerido, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Only a null EditValue is rejected here; formularioValido also rejects a blank value.
        /// </summary>
        private bool validaBodega()
        {
            if (cmbBodega.EditValue == null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,StringFormsUtil._comMsjAgregarBodega
                    +StringFormsUtil._comCampoRequerido, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The document number counts as missing when it is empty after trimming spaces.
        /// </summary>
        private bool verificaComprobante()
        {
            if (edtComprobante.Text.Trim() == string.Empty)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,StringFormsUtil._comMsjAgregarComprobante
                    + StringFormsUtil._comCampoRequerido, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
