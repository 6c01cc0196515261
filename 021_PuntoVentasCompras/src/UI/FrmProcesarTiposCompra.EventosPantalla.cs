using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Compras.UI
{
    public partial class FrmProcesarTiposCompra : DevExpress.XtraEditors.XtraForm
    {
        #region eventos de pantalla
        private void rpbtnEliminar_Click(object sender, EventArgs e)
        {
            Common.UI.FrmDialogo dig = new Common.UI.FrmDialogo();
            DialogResult dr = dig.Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._comEliminaDetalle, Common.UI.FrmDialogo.ImagenDialogo.Question, Common.UI.FrmDialogo.BotonDialogo.SiNo);
            if (dr == DialogResult.Yes)
            {
                EntidadesAccesoDatos.com_temporal_compra_detalle detalle = viewDetalleCompra.GetFocusedRow() as EntidadesAccesoDatos.com_temporal_compra_detalle;
                EntidadesAccesoDatos.com_temporal_compra_detalle dc = compraActual.com_temporal_compra_detalle.Where(x => x.tcd_id_idt == detalle.tcd_id_idt).FirstOrDefault();
                EntidadesAccesoDatos.inv_articulo art = compraActual.com_temporal_compra_detalle.Where(x => x.inv_articulo == detalle.inv_articulo).FirstOrDefault().inv_articulo;
                if (dc.com_temporal_detalle_impuesto.Count > 0)
                {
                    EliminaImpuestosDetalle(dc.com_temporal_detalle_impuesto.ToList());
                }
                controladorCompra.DesAdjuntarEntidad(detalle);
                controladorCompra.EliminarEntradaListaDetalle(detalle);
                compraActual.com_temporal_compra_detalle.Remove(detalle);
                CalculaTotalProcesado(compraActual.com_temporal_compra_detalle.ToList());
                if (SalvarCambios())
                {
                    comtemporalcompradetalleBindingSource.Remove(detalle);
                    viewDetalleCompra.RefreshData();
                    if (compraActual.com_temporal_compra_detalle.Count == 0)
                    {
                        LimpiaTprocesado();
                        edtProveedor.Enabled = true;
                        btnElegirProveedor.Enabled = true;
                        ViewCalculosCompra.RefreshData();
                    }
                }
            }
        }


        private void AnularCompra()
        {
            if (compraActual != null)
            {
                if (Common.Util.EliminaObjeto.EliminarObjeto("com_temporal_compra_encabezado", compraActual.tce_id_idt.ToString(), "tce_id_idt"))
                {
                    compraActual = null;
                    proveedorSeleccionado = null;
                    articuloSeleccionado = null;
                    this.edtProveedor.Text = string.Empty;
                    this.edtComprobante.Text = string.Empty;
                    this.dtpFechaCompra.EditValue = DateTime.Now;
                    this.cmbBodega.EditValue = null;
                    comtemporalcompradetalleBindingSource.Clear();
                    LimpiaTprocesado();
                    ViewCalculosCompra.RefreshData();
                    viewDetalleCompra.RefreshData();
                }
            }
        }

        private void LimpiaTprocesado()
        {
            TProcesados.ImpDescuento = 0;
            TProcesados.ImpExcento = 0;
            TProcesados.ImpGravado = 0;
            TProcesados.ImpImpuesto = 0;
            TProcesados.PorDescuento = 0;
            TProcesados.PorImpuesto = 0;
            TProcesados.Subtotal = 0;
            TProcesados.Suma = 0;
            TProcesados.Total = 0;
            this.edtPorcentajeDescuento.EditValueChanged -= new System.EventHandler(this.edtPorcentajeDescuento_EditValueChanged);
            this.edtPorcentajeDescuento.EditValue = 0;
            this.edtPorcentajeDescuento.EditValueChanged += new System.EventHandler(this.edtPorcentajeDescuento_EditValueChanged);
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            Common.UI.FrmDialogo dig = new Common.UI.FrmDialogo();
            DialogResult dr = dig.Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._comVerificaEliminar, Common.UI.FrmDialogo.ImagenDialogo.Question, Common.UI.FrmDialogo.BotonDialogo.SiNo);
            if (dr == DialogResult.Yes)
            {
                AnularCompra();
                this.iniciarControlador();
                this.chkPrecioIVIS.Enabled = true;
                this.edtProveedor.Enabled = true;
                this.btnElegirProveedor.Enabled = true;
                Guid bodega = controladorCompra.ConexionDB.seg_bodega_usuario.Where(x => x.usr_id_idt == Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id && x.bus_principal_boo == 1).FirstOrDefault().bod_id_idt;
                cmbBodega.EditValue = bodega;

                new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._comEliminaExito, Common.UI.FrmDialogo.ImagenDialogo.Information, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                this.ValidarImportarExcel();
                this.chkPrecioIVIS.Checked=false;
            }
        }

        private void btnCerrarForm_Click(object sender, EventArgs e)
        {
            Common.UI.FrmDialogo dig = new Common.UI.FrmDialogo();
            DialogResult dr = dig.Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._comValidarCerrar, Common.UI.FrmDialogo.ImagenDialogo.Information, Common.UI.FrmDialogo.BotonDialogo.SiNo);
            if (dr == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #region Eventos controles
        private void edtPorcentajeDescuento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)Keys.Enter))
            {

                decimal porcentajeDesc = Convert.ToDecimal(edtPorcentajeDescuento.EditValue);
                if (porcentajeDesc > 100)
                {
                    new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._comMsjDescuentoMaximo, Common.UI.FrmDialogo.ImagenDialogo.Warning, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                    this.edtPorcentajeDescuento.Text = 100.ToString();
                    return;
                }
                //Se buscan los articulos a aplicar los descuentos
                AsignaDescuentoGlobal(porcentajeDesc);

                this.SalvarCambios();
            }
        }

        private void chkPrecioIVIS_CheckedChanged(object sender, EventArgs e)
        {
            if (compraActual != null)
            {
                this.compraActual.tce_precio_con_impuesto_boo = Convert.ToByte(chkPrecioIVIS.Checked ? 1 : 0);
            }
        }

        private void rpedtCantidad_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit c = sender as DevExpress.XtraEditors.TextEdit;
            EntidadesAccesoDatos.com_temporal_compra_detalle d = this.viewDetalleCompra.GetFocusedRow() as EntidadesAccesoDatos.com_temporal_compra_detalle;
            d.tdc_cantidad_ctd = Convert.ToDecimal(c.EditValue);
            d.tdc_monto_descuento_imp = this.CalcularImporteDescuentoDetalle(d.tdc_porcentaje_descuento_prc, d.tdc_precio_imp, d.tdc_cantidad_ctd);
            d.tdc_importe_total_imp = modificaImporteTotalDetalle(d);
        }

        private void rpedtPrecioUnitario_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit c = sender as DevExpress.XtraEditors.TextEdit;
            EntidadesAccesoDatos.com_temporal_compra_detalle d = this.viewDetalleCompra.GetFocusedRow() as EntidadesAccesoDatos.com_temporal_compra_detalle;
            d.tdc_precio_imp = Convert.ToDecimal(c.EditValue);
            d.tdc_monto_descuento_imp = this.CalcularImporteDescuentoDetalle(d.tdc_porcentaje_descuento_prc, d.tdc_precio_imp, d.tdc_cantidad_ctd);
            d.tdc_importe_total_imp = modificaImporteTotalDetalle(d);
            if (!EsArticuloConPrecioManual(d))
            {
                decimal precioconDescuentoIVI = d.tdc_precio_imp - (d.tdc_precio_imp * (d.tdc_porcentaje_descuento_prc / 100));
                d.tdc_importe_precio_venta_imp = obtnerPrecioVenta(d, precioconDescuentoIVI, d.tdc_cantidad_ctd);
            }
        }

        private void edtPorcentajeDescuento_Leave(object sender, EventArgs e)
        {
        }

        private void rpedtPrecioVenta_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void FrmProcesarTiposCompra_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void BusquedaProveedorDirecta(string criterioBusqueda)
        {

            Common.Modelos.BusquedaProveedor prv = new Common.Core.ControladorGenerico<EntidadesAccesoDatos.com_proveedor>(true, true).GetFuenteDatos()
                .Where(p => p.pro_nombre_nbr.Equals(criterioBusqueda))
                .Select(p => new Common.Modelos.BusquedaProveedor() { Id = p.pro_id_idt, Nombre = p.pro_nombre_nbr, Codigo = p.pro_codigo_cod })
                .OrderBy(x => x.Nombre)
                .FirstOrDefault();
            if (prv != null)
            {
                this.DatoSeleccionadoProveedor(prv);
            }
            else
            {
                this.proveedorSeleccionado = null;
            }
        }

        private void edtProveedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)Keys.Enter))
            {
                this.BusquedaProveedorDirecta(edtProveedor.Text);
            }
        }

        private void FrmProcesarTiposCompra_Load(object sender, EventArgs e)
        {

        }
        private void FrmProcesarTiposCompra_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void edtComprobante_Leave(object sender, EventArgs e)
        {
            if (compraActual != null)
            {
                this.procesarNuevaCompra();
            }
            this.ValidarImportarExcel();
        }

        private void edtProveedor_EditValueChanged(object sender, EventArgs e)
        {
            ArticulosNoCumplenFiltro.Clear();
        }

        private void btnSeries_Click(object sender, EventArgs e)
        {
            EntidadesAccesoDatos.com_temporal_compra_detalle detalle = comtemporalcompradetalleBindingSource.Current as EntidadesAccesoDatos.com_temporal_compra_detalle;
            this.CargarSeries(detalle);
        }

        private void CargarSeries(EntidadesAccesoDatos.com_temporal_compra_detalle detalle)
        {
            if (detalle == null)
            { return; }
            inv_articulo articulo = detalle.inv_articulo;
            if (articulo != null && articulo.art_maneja_series_boo == 1)
            {
                Common.Modelos.CargaSerie serie = SeriesAsignadas.Where(k => k.Articulo == articulo).FirstOrDefault();
                if (serie == null)
                {
                    serie = new Common.Modelos.CargaSerie(articulo);
                    SeriesAsignadas.Add(serie);
                }
                Common.UI.FrmCargaSeries frm = new Common.UI.FrmCargaSeries(serie, detalle.tdc_cantidad_ctd);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    serie.Series = frm.Series.Series;
                }
            }
        }

        private void comtemporalcompradetalleBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var focusedEntity = comtemporalcompradetalleBindingSource.Current as EntidadesAccesoDatos.com_temporal_compra_detalle;
            this.btnSeries.Enabled = focusedEntity != null && focusedEntity.inv_articulo != null && focusedEntity.inv_articulo.art_maneja_series_boo == 1;
        }

        private bool EsArticuloConPrecioManual(EntidadesAccesoDatos.com_temporal_compra_detalle detalle)
        {
            Guid LPVconfiguracion = Configuracion.Core.Configuracion.Instancia(false).Inventario.LibroPrecioDefecto;
            return Task.Run(() =>
            {
                return new Common.Core.ControladorGenerico<EntidadesAccesoDatos.inv_precio_venta>(true, true).GetFuenteDatos().Include(p => p.inv_tipo_calculo_precio).Where(p => p.art_id_idt == detalle.art_id_idt &&
                p.lpv_id_idt == LPVconfiguracion).FirstOrDefault();
            }).GetAwaiter().GetResult().inv_tipo_calculo_precio.tcp_codigo_cte == (int)TiposCalculoPrecio.Manual;

        }
        private void rpedtPrecioVenta_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            EntidadesAccesoDatos.com_temporal_compra_detalle detalle = this.viewDetalleCompra.GetFocusedRow() as EntidadesAccesoDatos.com_temporal_compra_detalle;
            if (detalle == null)
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = !EsArticuloConPrecioManual(detalle);
        }
        private bool ValidaArticulosProductosInactivos(Guid idArt)
        {

            Common.Core.ControladorGenerico<inv_articulo> p = new Common.Core.ControladorGenerico<inv_articulo>(true, true);
            inv_articulo nuevoArt = p.ConexionDB.inv_articulo.Include("inv_producto").Where(x => x.art_id_idt == idArt).FirstOrDefault();
            if (((nuevoArt.inv_producto.prd_estado_boo != 0) && (nuevoArt.art_estado_boo != 0)) || (nuevoArt.inv_producto.prd_servicio_boo != 0))
            {
                return false;
            }
            return true;
        }

        private void btnAgregarArticulo_Click(object sender, EventArgs e)
        {
            this.AgregarNuevoArticulo();
        }

        private void AgregarNuevoArticulo()
        {
            Inventario.UI.FrmFichaArticulo frm = new Inventario.UI.FrmFichaArticulo(false);
            frm.btnAceptar.DialogResult = DialogResult.OK;
            frm.ShowDialog();
            if ((frm.producto != null) && (frm.producto.prd_id_idt != Guid.Empty))
            {
                this.edtCodigoArticulo.Text = frm.producto.prd_codigo_barras_cod;
                edtCodigoArticulo.Focus();
                this.edtCodigoArticulo_KeyPress(edtCodigoArticulo, new KeyPressEventArgs((char)Keys.Enter));
            }
        }
        #endregion
        #endregion


    }
}
