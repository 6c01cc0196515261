/*
 * Event handlers and helpers for the article sheet form keep sale prices, taxes, SKUs, names and
 * composite-stock reservation in step as the user edits. They also map function keys to save, add,
 * duplicate, delete, cancel and close. Price rows in invprecioventaBindingSource are recalculated
 * through CalcularPrecios when the calculation basis, purchase cost or tax set changes, and the
 * affected grid row is refreshed afterwards. The article being edited is held in this.articulo,
 * and this.articulos lists every SKU of the product. listaArtDevolverStock and reservarStock
 * collect articles whose reservation flag is being switched off or on.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Datos;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PuntoVentas.Inventario.UI
{
	public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
	{
		/// <summary>
		/// Returns true only when another price row already uses the chosen price book, after
		/// warning the user; otherwise it returns false. For a price row not yet saved (empty id),
		/// it copies the calculation type, margins, fixed sum and rounding from the default
		/// configuration that matches the book. It then reruns the basis-change handler so the base
		/// price and totals are recalculated.
		/// </summary>
		private bool AgregaValorPorConfiguracion(inv_precio_venta precio, Guid idLibroPrecio)
		{
			if (precio != null)
			{
				Guid valorNuevoPrecio = idLibroPrecio;
				if (this.existeListaLibroPrecioDuplicado(valorNuevoPrecio, precio))
				{
					new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertLibroPrecioSelecFichArt, FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.aceptar);
					return true;
				}
				if (precio.prv_id_idt == Guid.Empty)
				{
					// If no default configuration matches this book, the row is left as it is.
					ConfiguracionPrecioDefecto configuracionPrecioDefecto = Configuracion.Core.Configuracion.Instancia(false).ListaPrecioDefecto.Where((ConfiguracionPrecioDefecto l) => l.IdLibroPrecio == valorNuevoPrecio).FirstOrDefault<ConfiguracionPrecioDefecto>();
					if (configuracionPrecioDefecto != null)
					{
						precio.lpv_id_idt = valorNuevoPrecio;
						precio.tcp_id_idt = configuracionPrecioDefecto.IdTipoCalculoPrecio;
						precio.prv_porcentaje_ganancia_a_prc = configuracionPrecioDefecto.PorcentajeGananciaA;
						precio.prv_porcentaje_ganancia_b_prc = configuracionPrecioDefecto.PorcentajeGananciaB;
						precio.prv_suma_fija_imp = configuracionPrecioDefecto.SumaFija;
						precio.prv_redondeo_cte = configuracionPrecioDefecto.Redondeo;
						// The handler called below reads the row from
						// invprecioventaBindingSource.Current, not the precio passed here.
						// Focusing the basis column and opening its editor first keeps the grid on
						// that row.
						this.viewListaPrecios.FocusedColumn = this.colBaseCalcPrecios;
						this.viewListaPrecios.ShowEditor();
						// Only NewValue is read by the handler, so Guid.Empty as the old value has
						// no effect.
						this.cmbBaseCalculo_EditValueChanging(this.cmbBaseCalculo, new ChangingEventArgs(Guid.Empty, precio.tcp_id_idt, false));
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The comparison is by reference, so the row being edited is skipped and any other row
		/// with the same book counts. If the binding source does not hold a
		/// List&lt;inv_precio_venta&gt;, no duplicate is reported.
		/// </summary>
		private bool existeListaLibroPrecioDuplicado(Guid idLibro, inv_precio_venta precio)
		{
			List<inv_precio_venta> precios = this.invprecioventaBindingSource.DataSource as List<inv_precio_venta>;
			if (precios != null)
			{
				foreach (inv_precio_venta precioExistente in precios)
				{
					if (precioExistente.lpv_id_idt == idLibro && precioExistente != precio)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Keeps listaArtDevolverStock in step with the checkbox for saved articles only.
		/// Unchecking an article stored with reservation on queues it, and any other change removes
		/// it from the list.
		/// </summary>
		private void chkReservaStockCompuesto_CheckedChanged(object sender, EventArgs e)
		{
			if (this.articulo != null && this.articulo.art_id_idt != Guid.Empty)
			{
				if (!this.chkReservaStockCompuesto.Checked && this.articulo.art_compuesto_reserva_stock_boo == 1)
				{
					this.listaArtDevolverStock.Add(this.articulo);
					return;
				}
				this.listaArtDevolverStock.Remove(this.articulo);
			}
		}

		/// <summary>
		/// Reads the article fresh through a new ControladorGenerico. First throws when no row has
		/// that id, and callers use it only with non-empty ids.
		/// </summary>
		private inv_articulo ArticuloDB(Guid IdArt)
		{
			return new ControladorGenerico<inv_articulo>(true, true).GetFuenteDatos().Where((inv_articulo a) => a.art_id_idt == IdArt).First<inv_articulo>();
		}

		/// <summary>
		/// Asks for confirmation before reservation is switched off, and only when both the
		/// in-memory article and its stored row have the flag set. Short-circuiting means the
		/// database read and the dialog happen only on an uncheck. Answering Cancel keeps the box
		/// checked.
		/// </summary>
		private void chkReservaStockCompuesto_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (this.articulo != null && this.articulo.art_id_idt != Guid.Empty && this.articulo.art_compuesto_reserva_stock_boo == 1 && !(bool)e.NewValue && this.ArticuloDB(this.articulo.art_id_idt).art_compuesto_reserva_stock_boo == 1 && new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjReservaStockUnCheked, FrmDialogo.ImagenDialogo.pregunta, FrmDialogo.BotonDialogo.aceptarCancelar) == DialogResult.Cancel)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Applies a new calculation type to the current price row. CambioEnBaseCalculo runs only
		/// with the modify-price right, or with the add-price right for an unsaved row. The base
		/// price, type assignment and recalculation below run in either case.
		/// </summary>
		private void cmbBaseCalculo_EditValueChanging(object sender, ChangingEventArgs e)
		{
			inv_precio_venta precio = this.invprecioventaBindingSource.Current as inv_precio_venta;
			if (precio != null)
			{
				Guid idTipoCalculo = (Guid)e.NewValue;
				if (this._permisoModificarPrecio || (this._permisoAgregarPrecio && precio.prv_id_idt == Guid.Empty))
				{
					this.CambioEnBaseCalculo(idTipoCalculo);
				}
				if (idTipoCalculo == this.tipoCalPrecioPorm)
				{
					// Empty text gives a base of 0; any other text goes through Convert.ToDecimal.
					precio.prv_precio_base_imp = ((this.edtCostoPromedio.Text != string.Empty) ? Convert.ToDecimal(this.edtCostoPromedio.Text) : 0.0000m);
				}
				else if (idTipoCalculo == this.tipoCalUltPrecioCompra)
				{
					precio.prv_precio_base_imp = ((this.edtPrecioCompraArticulo.Text != string.Empty) ? Convert.ToDecimal(this.edtPrecioCompraArticulo.Text) : 0.0000m);
				}
				else if (idTipoCalculo == this.tipoCalManual)
				{
					// Manual pricing clears both margins and the fixed sum and sets rounding to 2,
					// leaving the base price as it was.
					precio.prv_porcentaje_ganancia_a_prc = 0.00m;
					precio.prv_porcentaje_ganancia_b_prc = 0.00m;
					precio.prv_suma_fija_imp = new decimal?(0.0000m);
					precio.prv_redondeo_cte = 2;
				}
				precio.tcp_id_idt = idTipoCalculo;
				// Recomputes the row with the new type and base, then redraws the focused row in
				// the grid.
				this.CalcularPrecios(precio.prv_precio_base_imp, precio, this.colBaseCalcPrecios);
				this.viewListaPrecios.RefreshRow(this.viewListaPrecios.FocusedRowHandle);
			}
		}

		/// <summary>
		/// Checks that a component has at least the given quantity in a warehouse. When no stock
		/// row exists, a new one for that article and warehouse is added to the context (not saved
		/// here) and the check passes.
		/// </summary>
		private bool verificaStockComposiciones(Guid IdArticulo, Guid IdBodega, decimal cantidad)
		{
			inv_stock_articulo_bodega stock = (from s in this.controladorArticulo.ConexionDB.inv_stock_articulo_bodega
			where s.art_id_idt == IdArticulo && s.bod_id_idt == IdBodega
			select s).FirstOrDefault<inv_stock_articulo_bodega>();
			if (stock == null)
			{
				this.controladorArticulo.ConexionDB.inv_stock_articulo_bodega.Add(new inv_stock_articulo_bodega
				{
					art_id_idt = IdArticulo,
					bod_id_idt = IdBodega
				});
				return true;
			}
			return stock.sab_cantidad_stock_ctd >= cantidad;
		}

		/// <summary>
		/// Validates stock for each composite article whose reservation is being turned on: new
		/// articles, or saved ones whose stored flag is still 0. For each component and each
		/// warehouse where the composite has a stock row, the component needs the composite's stock
		/// times the component quantity. For example, 10 units of the composite in a warehouse with
		/// a component quantity of 2 requires 20 of the component there. On the first shortfall,
		/// reservarStock is reset, the failing article is selected in lstArticulos and false is
		/// returned. Otherwise each qualifying article is appended to reservarStock.
		/// </summary>
		private bool composicionesCorrectas()
		{
			foreach (inv_articulo art in this.articulos)
			{
				if (art.art_compuesto_boo == 1 && art.art_compuesto_reserva_stock_boo == 1 && (art.art_id_idt == Guid.Empty || this.ArticuloDB(art.art_id_idt).art_compuesto_reserva_stock_boo == 0))
				{
					foreach (inv_compuesto_detalle detalle in art.inv_compuesto_detalle.ToList<inv_compuesto_detalle>())
					{
						foreach (inv_stock_articulo_bodega stock in art.inv_stock_articulo_bodega.ToList<inv_stock_articulo_bodega>())
						{
							if (!this.verificaStockComposiciones(detalle.sku_id_parte_compuesto_idt, stock.bod_id_idt, stock.sab_cantidad_stock_ctd * detalle.cdt_cantidad_ctd))
							{
								this.reservarStock = new List<inv_articulo>();
								this.lstArticulos.SelectedValue = art.art_id_idt;
								return false;
							}
						}
					}
					this.reservarStock.Add(art);
				}
			}
			return true;
		}

		/// <summary>
		/// Locks the component quantity column for already saved components of a saved article with
		/// reservation on. New components, and all components of other articles, stay editable.
		/// </summary>
		private void invcompuestodetalleBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			if (this.articulo != null && this.articulo.art_id_idt != Guid.Empty && this.articulo.art_compuesto_reserva_stock_boo == 1)
			{
				inv_compuesto_detalle detalle = this.invcompuestodetalleBindingSource.Current as inv_compuesto_detalle;
				if (detalle != null && detalle.cdt_id_idt != Guid.Empty)
				{
					this.colCantArtComp.OptionsColumn.AllowEdit = false;
					return;
				}
			}
			this.colCantArtComp.OptionsColumn.AllowEdit = true;
		}

		/// <summary>
		/// When automatic codes are on, renames unsaved SKUs that follow the pattern old barcode,
		/// hyphen, 1-based position in articulos. For example, with old code 123 and new code 456,
		/// an unsaved second article coded 123-2 becomes 456-2. Saved articles and codes off the
		/// pattern keep their SKU but still advance the position counter.
		/// </summary>
		private void GenerarSKU(string codigoBarrasViejo, string codigoBarrasNuevo)
		{
			if (Configuracion.Core.Configuracion.Instancia(false).Inventario.GeneraCodigoAutomatico)
			{
				int posicion = 0;
				foreach (inv_articulo art in this.articulos)
				{
					if (art.art_id_idt == Guid.Empty && art.art_sku_cod == string.Concat(new string[]
					{
						codigoBarrasViejo,
						"-",
						(posicion + 1).ToString()
					}))
					{
						art.art_sku_cod = codigoBarrasNuevo + "-" + (posicion + 1).ToString();
						// Keeps the SKU editor in step when the renamed article is the selected
						// one.
						if (posicion == this.lstArticulos.SelectedIndex)
						{
							this.edtSKU.Text = art.art_sku_cod;
						}
					}
					posicion++;
				}
				this.lstArticulos.Refresh();
			}
		}

		/// <summary>
		/// If the SKU editor still mirrors the old barcode, it follows the new one. Generated SKUs
		/// in articulos are renamed whenever both the old and new values are present.
		/// </summary>
		private void edtCodigoBarras_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (this.UtilizaSKU && e.OldValue != null && e.NewValue != null && this.edtSKU.Text == e.OldValue.ToString())
			{
				this.edtSKU.Text = e.NewValue.ToString();
			}
			if (e.OldValue != null && e.NewValue != null)
			{
				this.GenerarSKU(e.OldValue.ToString(), e.NewValue.ToString());
			}
		}

		/// <summary>
		/// Copies the percentage of the chosen tax from the tax catalogue into the current article
		/// tax row, then redraws the row. A tax id not found in parimpuestoBindingSource leaves the
		/// row unchanged.
		/// </summary>
		private void cmbImpuestos_EditValueChanging(object sender, ChangingEventArgs e)
		{
			inv_impuesto_articulo impuestoArticulo = this.invimpuestoarticuloBindingSource.Current as inv_impuesto_articulo;
			if (impuestoArticulo != null)
			{
				Guid? idImp = new Guid?((Guid)e.NewValue);
				if (idImp != null)
				{
					par_impuesto impuesto = (from i in this.parimpuestoBindingSource.DataSource as List<par_impuesto>
					where i.imp_id_idt == idImp
					select i).FirstOrDefault<par_impuesto>();
					if (impuesto != null)
					{
						impuestoArticulo.ima_porcentaje_por = impuesto.imp_porcentaje_por;
						this.viewImpuestos.RefreshRow(this.viewImpuestos.FocusedRowHandle);
					}
				}
			}
		}

		/// <summary>
		/// For an unsaved article, the typed purchase price seeds both the purchase price and the
		/// average cost, and is shown in the average-cost box. Text that fails to parse gives 0.
		/// </summary>
		private void edtPrecioCompraArticulo_EditValueChanged(object sender, EventArgs e)
		{
			if (this.articulo != null && this.articulo.art_id_idt == Guid.Empty)
			{
				decimal precioCompra = 0m;
				decimal.TryParse(this.edtPrecioCompraArticulo.Text, out precioCompra);
				this.articulo.art_precio_compra_promedio_imp = new decimal?(precioCompra);
				this.edtCostoPromedio.Text = precioCompra.ToString();
				this.articulo.art_precio_compra_imp = new decimal?(precioCompra);
			}
		}

		/// <summary>
		/// Pressing Enter in the search box runs the filter.
		/// </summary>
		private void srhBuscaArticulo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.Filtrar();
			}
		}

		private void viewStockBodega_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			// The row is rejected while EsNuevoStock reports true.
			e.Valid = !this.EsNuevoStock();
		}

		private void viewImpuestos_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			// A tax row that passes validation triggers a rebuild of the price list, so prices
			// that depend on taxes are shown again.
			e.Valid = !this.EsNuevoImpuesto();
			if (e.Valid)
			{
				this.RefrescarCalculosPrecios();
			}
		}

		/// <summary>
		/// Setting DataSource to null first forces a full rebind to a fresh list copied from the
		/// article's prices.
		/// </summary>
		private void RefrescarCalculosPrecios()
		{
			this.invprecioventaBindingSource.DataSource = null;
			this.invprecioventaBindingSource.DataSource = this.articulo.inv_precio_venta.ToList<inv_precio_venta>();
		}

		private void viewListaPrecios_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			e.Valid = !this.EsNuevoPrecio();
		}

		/// <summary>
		/// Returns false without a message when the product barcode or name is null. Otherwise it
		/// counts the product name and each article name shorter than 3 characters. For example,
		/// product name AB plus one article named X gives 2, shows the warning once and returns
		/// false.
		/// </summary>
		private bool ValidarCantidadCaracteresCodNombre()
		{
			int nombresCortos = 0;
			if (this.producto.prd_codigo_barras_cod == null || this.producto.prd_nombre_dsc == null)
			{
				return false;
			}
			if (this.producto.prd_nombre_dsc.Length < 3)
			{
				nombresCortos++;
			}
			foreach (inv_articulo art in this.producto.inv_articulo)
			{
				if (art.art_nombre_nbr.Length < 3)
				{
					nombresCortos++;
				}
			}
			if (nombresCortos >= 1)
			{
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjCantidadCaracteresMenorTres, FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.aceptar);
			}
			return nombresCortos == 0;
		}

		/// <summary>
		/// Discards edits and reloads general values, then refreshes every tracked entity with
		/// StoreWins so database values overwrite local changes. Product and article values are
		/// then bound again. The form closes with Cancel only if the user answers Yes.
		/// </summary>
		private void AtajoCancelar()
		{
			this.CancelarCambios();
			this.cargaValoresGenerales();
			RefrescaObjeto.RefreshAllEntites(this.controladorArticulo.ConexionDB, RefreshMode.StoreWins);
			this.AsignaValorProducto();
			this.AsignaValorArticulo();
			if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjCambiosCancelados, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.siNo) == DialogResult.Yes)
			{
				base.DialogResult = DialogResult.Cancel;
				base.Close();
			}
		}

		/// <summary>
		/// GuardaValores is called before Guardar here, and likewise before duplicating and
		/// deleting.
		/// </summary>
		private void AtajoGuardar()
		{
			this.GuardaValores();
			this.Guardar();
		}

		private void AtajoAgregar()
		{
			inv_articulo artAAgregar = new inv_articulo();
			this.agregarArticulo(artAAgregar);
		}

		private void AtajoDuplicar()
		{
			this.GuardaValores();
			this.duplicarArticulo();
		}

		/// <summary>
		/// After confirmation, a saved article cannot be deleted while centralization is enabled.
		/// Otherwise eliminarArticulo decides, and only on success is the row removed from the
		/// binding source and a confirmation shown.
		/// </summary>
		private void AtajoEliminar()
		{
			if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregEliminaArtInvArt, FrmDialogo.ImagenDialogo.pregunta, FrmDialogo.BotonDialogo.siNo) == DialogResult.Yes)
			{
				this.GuardaValores();
				inv_articulo art = this.lstArticulos.SelectedItem as inv_articulo;
				if (art.art_id_idt != Guid.Empty && Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
				{
					new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.aceptar);
					return;
				}
				if (this.eliminarArticulo(art))
				{
					this.invarticuloBindingSource.RemoveCurrent();
					new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoArtEliminadoCorrectInvArt, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.aceptar);
				}
			}
		}

		/// <summary>
		/// F9 saves. F2 adds only when SKUs are used. F3 duplicates only with SKUs and add-article
		/// permission, and F12 deletes only with SKUs and delete permission. F10 clicks the cancel
		/// button and Escape closes the form. Each matched key returns, so each key release
		/// triggers at most one action.
		/// </summary>
		private void FrmFichaArticulo_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F9)
			{
				this.AtajoGuardar();
				return;
			}
			if (e.KeyCode == Keys.F2 && this.UtilizaSKU)
			{
				this.AtajoAgregar();
				return;
			}
			if (e.KeyCode == Keys.F3 && this.UtilizaSKU && this._permisoAgregarArticulo)
			{
				this.AtajoDuplicar();
				return;
			}
			if (e.KeyCode == Keys.F12 && this.UtilizaSKU && this._permisoEliminarArticulo)
			{
				this.AtajoEliminar();
				return;
			}
			if (e.KeyCode == Keys.F10)
			{
				this.btnCancelar.PerformClick();
				e.SuppressKeyPress = true;
				return;
			}
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
				e.SuppressKeyPress = true;
				return;
			}
		}

		private void edtNombreProducto_EditValueChanged_1(object sender, EventArgs e)
		{
			// Without SKUs, the article name and SKU editors copy the product name and barcode.
			// The form title is updated in both cases.
			if (!this.UtilizaSKU)
			{
				this.edtNombreArticulo.Text = this.edtNombreProducto.Text;
				this.edtSKU.Text = this.edtCodigoBarras.Text;
			}
			this.cambiarNombreFormulario();
		}

		private void edtNombreProducto_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// With SKUs, the article name follows the product name only while it still equals the
			// old product name, so a name the user typed for the article is kept.
			if (this.UtilizaSKU && e.OldValue != null && e.NewValue != null && this.edtNombreArticulo.Text == e.OldValue.ToString())
			{
				this.edtNombreArticulo.Text = e.NewValue.ToString();
			}
		}

		/// <summary>
		/// When the box is checked and the article lacks the default tax from Localizacion, the tax
		/// is added and each price row is recomputed. Rows of two fixed calculation types first
		/// take their base from the average purchase price or the last purchase price, using 0 when
		/// that value is null.
		/// </summary>
		private void chkGravado_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkGravado.Checked)
			{
				if (!this.articulo.inv_impuesto_articulo.Where((inv_impuesto_articulo i) => i.imp_id_idt == Configuracion.Core.Configuracion.Instancia(false).Localizacion.ImpuestoPorDefecto.Id).Any<inv_impuesto_articulo>())
				{
					this.agregarImpuesto(true);
					using (IEnumerator<inv_precio_venta> enumerator = this.invprecioventaBindingSource.Cast<inv_precio_venta>().ToList<inv_precio_venta>().GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							inv_precio_venta precioVenta = enumerator.Current;
							if (precioVenta.tcp_id_idt == new Guid("79572F00-9A6C-455C-8250-4405E0E0D956"))
							{
								precioVenta.prv_precio_base_imp = (this.articulo.art_precio_compra_promedio_imp.HasValue ? Convert.ToDecimal(this.articulo.art_precio_compra_promedio_imp) : decimal.Zero);
							}
							else if (precioVenta.tcp_id_idt == new Guid("A5942A7E-3BB7-4432-B7A3-83A2B6A7C38A"))
							{
								precioVenta.prv_precio_base_imp = (this.articulo.art_precio_compra_imp.HasValue ? Convert.ToDecimal(this.articulo.art_precio_compra_imp) : decimal.Zero);
							}
							this.CalcularPrecios(precioVenta.prv_precio_base_imp, precioVenta, this.colBaseCalcPrecios);
						}
						return;
					}
				}
			}
			// Every other path removes a tax through eliminarImpuesto and recomputes the prices in
			// the same way.
			this.eliminarImpuesto();
			using (IEnumerator<inv_precio_venta> enumerator = this.invprecioventaBindingSource.Cast<inv_precio_venta>().ToList<inv_precio_venta>().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					inv_precio_venta precioVenta = enumerator.Current;
					if (precioVenta.tcp_id_idt == new Guid("79572F00-9A6C-455C-8250-4405E0E0D956"))
					{
						precioVenta.prv_precio_base_imp = (this.articulo.art_precio_compra_promedio_imp.HasValue ? Convert.ToDecimal(this.articulo.art_precio_compra_promedio_imp) : decimal.Zero);
					}
					else if (precioVenta.tcp_id_idt == new Guid("A5942A7E-3BB7-4432-B7A3-83A2B6A7C38A"))
					{
						precioVenta.prv_precio_base_imp = (this.articulo.art_precio_compra_imp.HasValue ? Convert.ToDecimal(this.articulo.art_precio_compra_imp) : decimal.Zero);
					}
					this.CalcularPrecios(precioVenta.prv_precio_base_imp, precioVenta, this.colBaseCalcPrecios);
				}
			}
		}

		private void edtPrecioCompraArticulo_Leave(object sender, EventArgs e)
		{
			// Refreshes the last purchase price only when an article is selected and the license
			// version is not Desechable.
			if (this.lstArticulos.SelectedItem is inv_articulo && VersionPV7.VersionLic != Versiones.Desechable)
			{
				this.RefrescarPrecioUltimaCompra();
			}
		}

		/// <summary>
		/// Opens the sales module at the given receipt, which requires the sales list permission.
		/// The form closes first, and navigation continues only if _PermiteCerrar is true
		/// afterwards. The receipt and its invoice timestamp are stored in AccesoMetodosExpuestos
		/// as shared state before the sales tab is added. For an unknown receipt, the method stops
		/// after storing the receipt.
		/// </summary>
		private void MostrarDetalleVenta(string comprobante)
		{
			if (!GestorUsuarios.UsuarioLogeado.tienePermiso(Modulo.VENTAS, (int)TiposPermiso.LISTAR))
			{
				return;
			}
			base.Close();
			if (this._PermiteCerrar)
			{
				AccesoMetodosExpuestos.ComprobanteVenta = comprobante;
				ControladorGenerico<seg_funcionalidad> controladorFuncionalidad = new ControladorGenerico<seg_funcionalidad>(true, true);
				fac_factura factura = controladorFuncionalidad.ConexionDB.fac_factura.Where((fac_factura x) => x.fac_comprobante_cpb.Equals(comprobante)).FirstOrDefault<fac_factura>();
				if (factura != null)
				{
					AccesoMetodosExpuestos.FechaInicioVenta = factura.fac_fecha_hora_tmp;
				}
				else
				{
					return;
				}
				seg_funcionalidad funcionalidad = controladorFuncionalidad.GetFuenteDatos().Where((seg_funcionalidad x) => x.fun_codigo_cte == Modulo.VENTAS).FirstOrDefault<seg_funcionalidad>();
				Modulo modulo = new Modulo();
				modulo.Id = funcionalidad.fun_id_idt;
				modulo.Codigo = Modulo.VENTAS;
				modulo.Nombre = funcionalidad.fun_nombre_nbr;
				AccesoMetodosExpuestos.LLamandoFormulario = true;
				AccesoMetodosExpuestos.AgregarTabFormulario(modulo, GestorUsuarios.UsuarioLogeado);
			}
		}

		private void repositoryItemHyperLinkComprobante_Click(object sender, EventArgs e)
		{
			// The focused cell value of viewNumSeries is taken as the receipt number.
			string comprobante = this.viewNumSeries.GetFocusedValue().ToString();
			this.MostrarDetalleVenta(comprobante);
		}

		private void viewNumSeries_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			inv_serie_articulo serie = this.viewNumSeries.GetFocusedRow() as inv_serie_articulo;
			if (serie != null)
			{
				// The receipt link column is editable only for serials whose movement is a sale or
				// a pre-invoice sale. With no focused serial, the column keeps its previous
				// setting.
				this.clmComprobanteMovimiento.OptionsColumn.AllowEdit = (serie.inv_movimiento_articulo != null && (serie.inv_movimiento_articulo.inv_tipo_moviento_articulo.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.Venta || serie.inv_movimiento_articulo.inv_tipo_moviento_articulo.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.VentaPrefactura));
				return;
			}
		}

		private void chkLotesExistencia_CheckedChanged(object sender, EventArgs e)
		{
			this.CargarLotesVencimiento(this.srhBuscaLoteVencimiento.Text, (this.cmbVerVencimiento.EditValue != null) ? ((TipoVistaLoteVencimiento)this.cmbVerVencimiento.EditValue) : TipoVistaLoteVencimiento.Todo);
		}
	}
}
