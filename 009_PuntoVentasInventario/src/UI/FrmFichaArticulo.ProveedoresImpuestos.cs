/*
 * Runs the supplier and tax tabs of the item form, along with several handlers for the price and
 * stock grids. Editing suppliers opens a multi-select search that lists every supplier and
 * pre-ticks the ones already linked. When the user confirms, links left out of the selection are
 * deleted first and newly ticked suppliers are added after. Each change goes both to the item's
 * entity collection and to the grid's binding source. Tax rows are updated the same two ways, with
 * guards for the default tax and for saved rows under centralization. Grid handlers set column
 * editability from the user's permissions and from whether the row is unsaved, meaning its Guid id
 * is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Drawing;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using FastReport;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;


namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        private void cmbVerSeries_SelectedValueChanged(object sender, EventArgs e)
        {                                                                     
            // Reloads the serial numbers using the current text of both search boxes, so changing
            // the combo keeps any filter already typed.
            cargarNumeroSerie(srcBuscaNumSerie.Text, srhBuscaComprobante.Text); 
        }         

        private void btnEliminarProveedor_Click(object sender, EventArgs e)
        {
            // Only an OK answer deletes the current supplier link; any other dialog result leaves
            // the list untouched.
            DialogResult resultado = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoConfirmacionBorradoEntidad);
            if (resultado == DialogResult.OK)
                eliminarProveedor(invproveedorarticuloBindingSource.Current as inv_proveedor_articulo);
        }

        private void eliminarProveedor(inv_proveedor_articulo proveedor)
        {
            // The link is removed through the controller and from the binding source, so the
            // pending entity changes and the grid stay in step.
            controladorArticulo.EliminarEntradaListaDetalle(proveedor);
            invproveedorarticuloBindingSource.Remove(proveedor);
        }

        private void btnAgregarProveedor_Click(object sender, EventArgs e)
        {
            // Stored in the field so that EventoBusqueda filters the same objects the dialog
            // displays and ticks.
            _listaProveedor = obtieneListaMarcadaProveedores(articulo.inv_proveedor_articulo.ToList());

            FormularioBusquedaGenerico<BusquedaProveedorMultiSeleccion> formBusqueda =
                new FormularioBusquedaGenerico<BusquedaProveedorMultiSeleccion>(_listaProveedor, true) { FiltraAntesMultiseleccion = true, Text = StringFormsUtil._invFormNameBuscProvInvArt };

            // The dialog reports search text and the final selection through these two callbacks;
            // ShowDialog blocks until it closes.
            formBusqueda.OnBusquedaRequerida += EventoBusqueda;
            formBusqueda.OnElementosSeleccionados += ElementoSeleccionados;
            formBusqueda.ShowDialog();
        }

        /// <summary>
        /// Produces one entry per supplier in the data source, ticked when its id appears in
        /// marcados. For example, with suppliers A, B and C and an existing link only to B, only B
        /// comes back with Seleccionar true.
        /// </summary>
        private List<BusquedaProveedorMultiSeleccion> obtieneListaMarcadaProveedores(List<inv_proveedor_articulo> marcados)
        {
            ControladorGenerico<com_proveedor> controladorGenerico = new ControladorGenerico<com_proveedor>(true, true);
            DbSet<com_proveedor> fuenteDatosProveedores = controladorGenerico.GetFuenteDatos();

            List<BusquedaProveedorMultiSeleccion> listaProveedor = fuenteDatosProveedores.Select(p => new BusquedaProveedorMultiSeleccion()
            {
                Id = p.pro_id_idt,
                Codigo = p.pro_codigo_cod,
                Nombre = p.pro_nombre_nbr,
                Seleccionar = false,
            }).ToList();

            foreach (BusquedaProveedorMultiSeleccion proveedor in listaProveedor)
            {
                // Matches on supplier id alone, so two links to the same supplier still yield a
                // single ticked entry.
                proveedor.Seleccionar = marcados.Where(p => p.pro_id_idt == proveedor.Id).FirstOrDefault() != null;
            }

            return listaProveedor;
        }

        private bool ElementoSeleccionados(BusquedaProveedorMultiSeleccion[] elementos)
        {
            // Removal runs before addition, and each call gets a fresh ToList snapshot, so the
            // second pass sees the collection after deletions. The method returns true in every
            // case.
            eliminarProveedoresFaltantes(elementos, articulo.inv_proveedor_articulo.ToList());
            agregarProveedormarcado(elementos, articulo.inv_proveedor_articulo.ToList());
            return true;
        }

        /// <summary>
        /// Adds only ids that are not already linked, so confirming the same selection twice
        /// creates no duplicate rows.
        /// </summary>
        private void agregarProveedormarcado(BusquedaProveedorMultiSeleccion[] elementos, List<inv_proveedor_articulo> listaProveedores)
        {
            foreach (BusquedaProveedorMultiSeleccion p in elementos)
            {
                if (listaProveedores.Where(e => e.pro_id_idt == p.Id).FirstOrDefault() == null)
                {
                    // A transient supplier carrying only id, name and code; agregarProveedor
                    // copies just its id onto the new link.
                    agregarProveedor(new com_proveedor { pro_id_idt = p.Id, pro_nombre_nbr = p.Nombre, pro_codigo_cod = p.Codigo });
                }
            }
        }

        /// <summary>
        /// The new link goes into both the item's collection and the binding source. Its
        /// com_proveedor navigation is then loaded through the controller's context so the row can
        /// show supplier data rather than only an id.
        /// </summary>
        private void agregarProveedor(com_proveedor proveedor)
        {
            inv_proveedor_articulo proveedorArticulo = new inv_proveedor_articulo();
            proveedorArticulo.pro_id_idt = proveedor.pro_id_idt;
            articulo.inv_proveedor_articulo.Add(proveedorArticulo);
            invproveedorarticuloBindingSource.Add(proveedorArticulo);
            controladorArticulo.ConexionDB.Entry(proveedorArticulo).Reference(a => a.com_proveedor).Load();
        }

        private void eliminarProveedoresFaltantes(BusquedaProveedorMultiSeleccion[] elementos, List<inv_proveedor_articulo> listaProveedores)
        {
            // listaProveedores is a copy, so deleting links inside the loop does not alter the
            // sequence being walked.
            foreach (inv_proveedor_articulo p in listaProveedores)
            {
                if (elementos.Where(e => e.Id == p.pro_id_idt).FirstOrDefault() == null)
                {
                    eliminarProveedor(p);
                }
            }
        }

        /// <summary>
        /// Does a case-insensitive substring match on code or name over the cached list. For
        /// example, "ab" matches code "XAB1". An empty criterion matches every supplier, because
        /// Contains("") is true.
        /// </summary>
        private List<BusquedaProveedorMultiSeleccion> EventoBusqueda(string criterioBusqueda)
        {
            return _listaProveedor.Where(proveedor =>
                proveedor.Codigo.ToUpper().Contains(criterioBusqueda.ToUpper()) ||
                proveedor.Nombre.ToUpper().Contains(criterioBusqueda.ToUpper())
            ).ToList();
        }

        private void btnEliminarImpuesto_Click(object sender, ButtonPressedEventArgs e)
        {
            // The confirmation text is built by inserting _ArticuloServicio into the tax-removal
            // message.
            DialogResult resultado = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, String.Format(StringFormsUtil._invMsjEliminarImpuesto, _ArticuloServicio), FrmDialogo.ImagenDialogo.Advertencia);
            if (resultado == DialogResult.OK)
                eliminarImpuesto();
        }

        private void eliminarImpuesto()
        {
            inv_impuesto_articulo imp = invimpuestoarticuloBindingSource.Current as inv_impuesto_articulo;
            // With no current row there is nothing to delete.
            if (imp == null)
                return;

            // While the item is marked taxed, the configured default tax cannot be removed; this
            // check applies only when a default tax is configured.
            if (chkGravado.Checked && Configuracion.Core.Configuracion.Instancia().Localizacion.ImpuestoPorDefecto != null && imp.imp_id_idt == Configuracion.Core.Configuracion.Instancia().Localizacion.ImpuestoPorDefecto.Id)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjEliminarImpuestoGravado, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Cerrar);
                return;
            }

            // A saved tax row under centralization forces the item back to taxed and shows a
            // warning, and the row is kept.
            if (imp.ima_id_idt != Guid.Empty && Configuracion.Core.Configuracion.Instancia().Centralizacion.Centraliza)
            {
                chkGravado.Checked = true;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Cerrar);
                return;
            }

            // Prices are recomputed after removal because final prices depend on the item's taxes.
            controladorArticulo.EliminarEntradaListaDetalle(imp);
            invimpuestoarticuloBindingSource.Remove(imp);
            RefrescarCalculosPrecios();
        }

        private void btnAgregarImpuesto_Click(object sender, EventArgs e)
        {
            agregarImpuesto();
        }

        private void agregarImpuesto()
        {
            // A manual add starts from a blank row with no tax id.
            agregarImpuesto(false);
        }

        /// <summary>
        /// When gravado is true and a default tax exists, the row is prefilled with that tax's id
        /// and percentage and the purchase flag is set to 1. Otherwise the row keeps its default
        /// values.
        /// </summary>
        private void agregarImpuesto(bool gravado)
        {
            inv_impuesto_articulo impuesto = new inv_impuesto_articulo();
            if (gravado)
            {
                Impuesto imp = Configuracion.Core.Configuracion.Instancia().Localizacion.ImpuestoPorDefecto;
                if (imp != null)
                {
                    impuesto.imp_id_idt = imp.Id;
                    impuesto.ima_porcentaje_por = imp.Porcentaje;
                    impuesto.ima_aplica_compra_boo = 1;
                }
            }

            // The first row with an empty tax id is dropped, so a new add replaces a pending blank
            // row instead of stacking another one.
            if (articulo.inv_impuesto_articulo.Count > 0)
            {
                inv_impuesto_articulo impuestoSinAsignar = articulo.inv_impuesto_articulo.Where(x => x.imp_id_idt == Guid.Empty).FirstOrDefault();
                if (impuestoSinAsignar != null)
                {
                    articulo.inv_impuesto_articulo.Remove(impuestoSinAsignar);
                    invimpuestoarticuloBindingSource.Remove(impuestoSinAsignar);
                }
            }

            articulo.inv_impuesto_articulo.Add(impuesto);
            invimpuestoarticuloBindingSource.Add(impuesto);

            // Opens the editor on the percentage column and writes the row's percentage into it,
            // first setting the text to null and then to the value. Focus then moves to the tax
            // name column for the user's choice.
            viewImpuestos.FocusedColumn = clmPorcentajeImpuesto;
            viewImpuestos.ShowEditor();
            if (viewImpuestos.ActiveEditor != null)
            {
                viewImpuestos.ActiveEditor.Text = null;
                viewImpuestos.ActiveEditor.Text = impuesto.ima_porcentaje_por.ToString();
            }

            viewImpuestos.FocusedColumn = clmNombreImpuesto;
            viewImpuestos.RefreshData();
        }

        private par_impuesto obtienePrimerImpuesto()
        {
            // The result is null when the list is empty.
            List<par_impuesto> impuestos = parimpuestoBindingSource.DataSource as List<par_impuesto>;

            return impuestos.FirstOrDefault();
        }

        private void invstockarticulobodegaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            inv_stock_articulo_bodega stock = invstockarticulobodegaBindingSource.Current as inv_stock_articulo_bodega;
            if (stock != null)
            {
                // The warehouse and stock columns can be edited only on unsaved rows, whose id is
                // Guid.Empty.
                bool edita = stock.sab_id_idt == Guid.Empty;
                colBodCaract.OptionsColumn.AllowEdit = edita;
                colStockCaract.OptionsColumn.AllowEdit = edita;
            }
            // The location column follows the modify permission whatever row is current, even when
            // there is none.
            colUbiCaract.OptionsColumn.AllowEdit = _permisoModificarArticulo;
        }

        private void FrmFichaArticulo_Load(object sender, EventArgs e)
        {
            // The unbound-data handler is detached while the prices tab is selected. It is then
            // reattached and the general tab shown, so the form always opens on the general tab.
            viewListaPrecios.CustomUnboundColumnData -=
                new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(viewListaPrecios_CustomUnboundColumnData);

            tabControl.SelectedTabPage = TabPrecios;
            viewListaPrecios.CustomUnboundColumnData +=
                new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(viewListaPrecios_CustomUnboundColumnData);
            tabControl.SelectedTabPage = tabGeneral;

            // When _cerrarFormulario is set, the form closes right after loading.
            if (_cerrarFormulario)
            {
                Close();
            }
        }

        private void invprecioventaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            inv_precio_venta precio = invprecioventaBindingSource.Current as inv_precio_venta;
            if (precio != null)
            {
                foreach (GridColumn column in viewListaPrecios.Columns)
                {
                    // A column is editable when the user may modify prices, or when the user may
                    // add prices and the row is unsaved.
                    column.OptionsColumn.AllowEdit = _permisoModificarPrecio || (_permisoAgregarPrecio && precio.prv_id_idt == Guid.Empty);
                }
                // The final price column stays read-only whatever the permissions, and the delete
                // column follows only the delete permission.
                colPrecioFinal.OptionsColumn.AllowEdit = false;

                colElimPrecios.OptionsColumn.AllowEdit = _permisoEliminarPrecio;

                // Because && binds tighter than ||, the condition reads as: modify, or (add and
                // unsaved and not null). In either case the row's calculation type is passed to
                // CambioEnBaseCalculo.
                if (_permisoModificarPrecio || (_permisoAgregarPrecio && precio.prv_id_idt == Guid.Empty) && precio != null)
                {
                    CambioEnBaseCalculo(precio.tcp_id_idt);
                }

                // Rows whose calculation type is Manual get their rounding field set to 2.
                if ((precio != null) && precio.inv_tipo_calculo_precio != null && precio.inv_tipo_calculo_precio.tcp_codigo_cte == (int)TiposCalculoPrecio.Manual)
                {
                    precio.prv_redondeo_cte = 2;
                }
            }
        }

        /// <summary>
        /// Rows using the last-purchase type are recomputed from the purchase price text, and rows
        /// using the average-cost type from the average cost text, both against the base column.
        /// Convert.ToDecimal parses with the current culture.
        /// </summary>
        private void RefrescarPrecioUltimaCompra()
        {
            inv_tipo_calculo_precio ultimoPrecioCompra = invtipocalculoprecioBindingSource.Cast<inv_tipo_calculo_precio>().Where(x => x.tcp_codigo_cte == (int)TiposCalculoPrecio.UltimoPrecioCompra).FirstOrDefault();
            inv_tipo_calculo_precio precioPromedio = invtipocalculoprecioBindingSource.Cast<inv_tipo_calculo_precio>().Where(x => x.tcp_codigo_cte == (int)TiposCalculoPrecio.PrecioPromedio).FirstOrDefault();
            List<inv_precio_venta> preciosUltimaCompra = invprecioventaBindingSource.Cast<inv_precio_venta>().Where(x => x.tcp_id_idt == ultimoPrecioCompra.tcp_id_idt).ToList();
            List<inv_precio_venta> preciosPromedio = invprecioventaBindingSource.Cast<inv_precio_venta>().Where(x => x.tcp_id_idt == precioPromedio.tcp_id_idt).ToList();
            foreach (inv_precio_venta p in preciosUltimaCompra)
            {
                CalcularPrecios(Convert.ToDecimal(edtPrecioCompraArticulo.Text), p, colBaseCalcPrecios);
            }
            foreach (inv_precio_venta p in preciosPromedio)
            {
                CalcularPrecios(Convert.ToDecimal(edtCostoPromedio.Text), p, colBaseCalcPrecios);
            }
            viewListaPrecios.RefreshData();
        }

        private void RefrescarPrecioManual()
        {
            inv_tipo_calculo_precio precioManual = invtipocalculoprecioBindingSource.Cast<inv_tipo_calculo_precio>().Where(x => x.tcp_manual_boo == 1).FirstOrDefault();
            // Manual rows are recomputed from their own final price, passing colPrecioFinal as the
            // driving column.
            foreach (inv_precio_venta p in invprecioventaBindingSource.Cast<inv_precio_venta>().Where(x => x.tcp_id_idt == precioManual.tcp_id_idt).ToList())
            {
                CalcularPrecios(p.prv_precio_final_imp, p, colPrecioFinal);
            }
            viewListaPrecios.RefreshData();
        }

        private decimal CalcularPrecioVentaSinImpuestos(decimal coeficiente1, decimal coeficiente2, decimal? sumafija, decimal precio, bool gravado, decimal porcImp, int redondeo)
        {
            // Delegates to TipoCalculoPrecio.CalcularPrecio, which receives gravado, price, both
            // coefficients, the fixed sum and the tax percentage in that order.
            return TipoCalculoPrecio.CalcularPrecio(gravado, precio, coeficiente1, coeficiente2, sumafija, porcImp);
        }

        private void viewListaPrecios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }
    }
}
