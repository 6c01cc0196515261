/*
 * Computes a weighted average purchase cost for one article when a new quantity arrives, then
 * either writes it to the article's art_precio_compra_promedio_imp or keeps it in
 * PreCalculoCostoPromedio without touching the article. Both parameterised constructors run the
 * calculation immediately, after CargaIds has loaded the two price-calculation type ids that
 * RecalcularPrecios filters on. The public Ajusta methods push purchase costs from one article to
 * composite articles or presentations and call RecalcularPrecios to refresh their sale prices. All
 * changes are made on entities tracked by the given context, and nothing here saves them.
 */
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
namespace PuntoVentas.Common.Util
{
    public class CostoPromedio
	{
		#region Propiedades
		private inv_articulo _articulo { get; set; }
		private decimal _precioCompra { get; set; }
		private decimal _cantidadNueva { get; set; }

		private CYLERIXEntities _conexion { get; set; }

		/// <summary>
		/// Only the precalculating path sets this, so it stays null when the cost was written to
		/// the article instead.
		/// </summary>
		private decimal? _PreCalculoCostoPromedio { get; set; }
		#endregion

		#region Getters
		public decimal? PreCalculoCostoPromedio
		{
			get
			{
				return _PreCalculoCostoPromedio;
			}
		}
		#endregion
		/// <summary>
		/// Both ids start as Guid.Empty and must be filled by CargaIds before RecalcularPrecios can
		/// match any sale price row.
		/// </summary>
		Guid tipoCalPrecioPorm = Guid.Empty;
		Guid tipoCalUltPrecioCompra = Guid.Empty;
		//Constructor
		public CostoPromedio()
		{
			CargaIds();
		}
		/// <summary>
		/// Each lookup gets its own new database instance rather than the context passed to the
		/// constructor.
		/// </summary>
		private void CargaIds()
		{
			tipoCalPrecioPorm = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(
				TiposCalculoPrecio.ConPrecioPromedio,
				DataBaseProvider.GetNewDBInstance()
			);
			tipoCalUltPrecioCompra = TipoCalculoPrecio.obtieneIdTipoCalculoPrecio(
				TiposCalculoPrecio.ConUltimoPrecio,
				DataBaseProvider.GetNewDBInstance()
			);
		}
		public CostoPromedio(inv_articulo articulo, decimal preciocompra, decimal cantidadNueva, CYLERIXEntities conexion, bool Precalcular = false)
		{
			CargaIds();
			this._articulo = articulo;
			this._precioCompra = preciocompra;
			this._cantidadNueva = cantidadNueva;
			this._conexion = conexion;
			if(!Precalcular)
				CalculaCostoCompra();
			else
				PreCalculaCostoCompra();
		}
		/// <summary>
		/// If the id matches no article, FirstOrDefault leaves _articulo null. The mov argument
		/// only matters when Precalcular is false.
		/// </summary>
		public CostoPromedio(Guid idArticulo, decimal preciocompra, decimal cantidadNueva, CYLERIXEntities conexion, bool Precalcular = false, FormularioMovimiento mov = FormularioMovimiento.MovimientosBodegas)
		{
			CargaIds();
			this._articulo = conexion.inv_articulo.Where(a => a.art_id_idt == idArticulo).FirstOrDefault();
			this._precioCompra = preciocompra;
			this._cantidadNueva = cantidadNueva;
			this._conexion = conexion;
			if (!Precalcular)
				if(mov == FormularioMovimiento.MovimientosBodegas)
					CalculaCostoCompra();
				else
					CalculaCostoCompraMovimientosEntreTiendas();
			else
				PreCalculaCostoCompra();
		}
        

		#region Metodos Privados

		private void PreCalculaCostoCompra()
		{
            List<inv_stock_articulo_bodega> stockArticuloBodegas = _conexion.inv_stock_articulo_bodega.Include("inv_articulo").Where(x => x.art_id_idt == _articulo.art_id_idt).ToList();
			// Null stock quantities add nothing, so totalStock is the summed stock of the article
			// across every warehouse row, or 0 when there are none.
			decimal? totalStock = stockArticuloBodegas.Select(x => x.sab_cantidad_stock_ctd).DefaultIfEmpty(0).Sum();
			if (stockArticuloBodegas.Count > 0)
			{
				decimal? Cu = _articulo.art_precio_compra_promedio_imp;
				decimal? NuevoCu = 0;
				try
				{
					// Here the stored stock is taken to exclude the new units. For example, Cu 10,
					// stock 20, 5 new units at 16 gives (200 + 80) / 25 = 11.2.
					NuevoCu = (((Cu * totalStock) + (_precioCompra * _cantidadNueva)) / (totalStock + _cantidadNueva));

				}
				catch
				{
					// A total of zero with non-null operands throws DivideByZeroException, and the
					// current average is kept.
					NuevoCu = Cu;
				}
				this._PreCalculoCostoPromedio = NuevoCu;
			}
			else
			{
				// With no stock rows, the new purchase price becomes the average as is.
				this._PreCalculoCostoPromedio = _precioCompra;
			}
		}

		private void CalculaCostoCompra()
		{
            List<inv_stock_articulo_bodega> stockArticuloBodegas = _conexion.inv_stock_articulo_bodega.Include("inv_articulo").Where(x => x.art_id_idt == _articulo.art_id_idt).ToList();
			// The new quantity is subtracted because stock is assumed to already include it. A
			// summed stock of 25 with 5 new units gives 20, and then the same 11.2 as the example
			// above.
			decimal? totalStock = stockArticuloBodegas.Select(x => x.sab_cantidad_stock_ctd).DefaultIfEmpty(0).Sum() -  _cantidadNueva;
            if (stockArticuloBodegas.Count > 0)
            {
				decimal? Cu = _articulo.art_precio_compra_promedio_imp;
				decimal? NuevoCu = 0;
				try
				{
					NuevoCu = (((Cu * totalStock) + (_precioCompra * _cantidadNueva)) / (totalStock + _cantidadNueva));

				}
				catch
				{
					NuevoCu = Cu;
				}

                // A negative average is clamped to 0. A null average is left null because null < 0
                // is false.
                _articulo.art_precio_compra_promedio_imp = NuevoCu < 0 ? 0 : NuevoCu;
            }
            else
            {
                _articulo.art_precio_compra_promedio_imp = _precioCompra;
            }
		}

		private void CalculaCostoCompraMovimientosEntreTiendas()
		{
			List<inv_stock_articulo_bodega> stockArticuloBodegas = _conexion.inv_stock_articulo_bodega.Include("inv_articulo").Where(x => x.art_id_idt == _articulo.art_id_idt).ToList();
			decimal? totalStock = stockArticuloBodegas.Select(x => x.sab_cantidad_stock_ctd).DefaultIfEmpty(0).Sum();
			totalStock = totalStock == null ? 0 : totalStock;
			if (stockArticuloBodegas.Count > 0)
			{
				// A missing average counts as 0, so the first purchase into existing stock is
				// weighted against zero cost.
				decimal? Cu = _articulo.art_precio_compra_promedio_imp == null ? 0 : _articulo.art_precio_compra_promedio_imp;
				decimal? NuevoCu = 0;
				try
				{
					NuevoCu = (((Cu * totalStock) + (_precioCompra * _cantidadNueva)) / (totalStock + _cantidadNueva));

				}
				catch
				{
					NuevoCu = Cu;
				}
				_articulo.art_precio_compra_promedio_imp = NuevoCu < 0 ? 0 : NuevoCu;
			}
			else
			{
				_articulo.art_precio_compra_promedio_imp = _precioCompra;
			}
		}

		#endregion

		#region Metodos para Ajustar Precio en Articulos Compuestos, Actualización en Cascada y Recalculo de Precio Promedio

		/// <summary>
		/// Runs only for a non-composite article. It finds every composite that lists the article
		/// as a part and recomputes each composite's costs from all of that composite's parts.
		/// </summary>
		public void AjustaPreciosCompraCompuestos(inv_articulo articulo, CYLERIXEntities cyleRixEntities)
		{
			//Si no es un articulo compuesto
			if (articulo.art_compuesto_boo != 1)
			{
				foreach (inv_compuesto_detalle compuesto in cyleRixEntities.inv_compuesto_detalle.Include(c=> c.inv_articulo).Where(c=> c.sku_id_parte_compuesto_idt == articulo.art_id_idt).ToList())
				{
					List<inv_compuesto_detalle> detalles = cyleRixEntities.inv_compuesto_detalle.Include(c => c.inv_articulo1).Where(c => c.sku_id_compuesto_idt == compuesto.sku_id_compuesto_idt).ToList();
					// The composite's cost is the sum of part cost times quantity, with a missing
					// cost counted as 0. For example, 2 × 3 + 1 × 4 = 10.
					compuesto.inv_articulo.art_precio_compra_imp = detalles.Sum(c => (c.inv_articulo1.art_precio_compra_imp.GetValueOrDefault(0)*c.cdt_cantidad_ctd));
					compuesto.inv_articulo.art_precio_compra_promedio_imp = detalles.Sum(c => (c.inv_articulo1.art_precio_compra_promedio_imp.GetValueOrDefault(0) * c.cdt_cantidad_ctd));
					RecalcularPrecios(compuesto.inv_articulo, cyleRixEntities);
				}
			}
		}

		/// <summary>
		/// The stored procedure lists presentation articles for the warehouse, each with the
		/// quantity it divides by.
		/// </summary>
		public void AjustaPreciosCompraPresentaciones(inv_articulo articulo, CYLERIXEntities cyleRixEntities, Guid idBodega)
		{
			//Si es un articulo en presentaciones
			if (articulo.art_presentacion_boo != 0)
			{ 
				
				//Recalcular artyiculos presentaicones
				foreach (var presentacion in cyleRixEntities.sp_obtiene_und_art_comp(articulo.art_id_idt,idBodega).ToList())
				{
					var articuloPresentaicon = cyleRixEntities.inv_articulo.Find(presentacion.idArt);
					// The cascade flag is read from the article being spread from, so each level
					// of the recursion checks its own parent.
					if (articuloPresentaicon != null && articulo.art_presentacion_actualiza_cascada_boo == 1)
					{						
						// For example, a purchase price of 120 with quant 12 gives each unit 10.
						articuloPresentaicon.art_precio_compra_imp = articulo.art_precio_compra_imp / presentacion.quant;
						articuloPresentaicon.art_precio_compra_promedio_imp = articulo.art_precio_compra_promedio_imp / presentacion.quant;
						RecalcularPrecios(articuloPresentaicon, cyleRixEntities);
						// The recursion goes down to presentations of presentations. It stops
						// where an article has no presentation flag or the procedure returns no
						// rows.
						AjustaPreciosCompraPresentaciones(articuloPresentaicon, cyleRixEntities, idBodega);
					}
				}

			}
		}
        
        /// <summary>
        /// Updates only sale price rows whose calculation type is last purchase price or average
        /// price, using the ids loaded by CargaIds.
        /// </summary>
        public void RecalcularPrecios(inv_articulo articuloPresentacion, CYLERIXEntities cyleRixEntities)
        {
			//Recalcular precios si afecta lista de precios
			foreach (inv_precio_venta precioVenta in cyleRixEntities.inv_precio_venta.Where(p => p.art_id_idt == articuloPresentacion.art_id_idt &&
																										(p.tcp_id_idt == tipoCalUltPrecioCompra ||
																											p.tcp_id_idt == tipoCalPrecioPorm)).ToList())
			{
				decimal? precioPromedioCompra = 0;
				decimal porcentajeImpuesto = 0;
				bool Gravado = articuloPresentacion.art_gravado_boo == 1;
				if (Gravado)
					porcentajeImpuesto = cyleRixEntities.inv_impuesto_articulo.Where(x => x.art_id_idt == articuloPresentacion.art_id_idt).Select(x => x.ima_porcentaje_por).DefaultIfEmpty(0).Sum();
				if (precioVenta.tcp_id_idt == tipoCalPrecioPorm)
					precioPromedioCompra = articuloPresentacion.art_precio_compra_promedio_imp;
				else if (precioVenta.tcp_id_idt == tipoCalUltPrecioCompra)
					precioPromedioCompra = articuloPresentacion.art_precio_compra_imp;
				
				// Average-type rows use the average cost and last-price rows use the purchase
				// price. For taxed articles the calculated price is then multiplied by 1 +
				// tax/100.
				precioVenta.prv_precio_base_imp = TipoCalculoPrecio.CalcularPrecio(Gravado,
					precioPromedioCompra.HasValue ? precioPromedioCompra.Value : 0,
					precioVenta.prv_porcentaje_ganancia_a_prc,
					precioVenta.prv_porcentaje_ganancia_b_prc,
					precioVenta.prv_suma_fija_imp,
					porcentajeImpuesto)* (Gravado ? 1 + (porcentajeImpuesto / 100) : 1);
				// Tax is added again on the base price before rounding. For example, a calculated
				// price of 100 at 13% gives a base of 113 and a final of 127.69 before RoundTo.
				precioVenta.prv_precio_final_imp =
					MathRoundNegative.RoundTo(precioVenta.prv_precio_base_imp 
						+ (precioVenta.prv_precio_base_imp 
						* (porcentajeImpuesto / 100))
						, precioVenta.prv_redondeo_cte);
			}
        }
		#endregion
	}
}
