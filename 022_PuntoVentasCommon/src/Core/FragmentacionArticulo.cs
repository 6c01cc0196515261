/*
 * Gets a required quantity of an article in a warehouse by breaking down parent articles that
 * contain it and, if that is not enough, by building it from its component articles, all through
 * stored procedures on a database context opened in the constructor. DesarmarArticulo drives the
 * work: it first computes the stock available by breaking down, which fills listaCompuestos, and
 * only when that falls short computes the stock available by building, which fills
 * listaComposiciones. Desarmar and Armar read those lists, so each must run after its matching
 * Obtener method. CantidadObtenida adds up across both steps and is the value returned.
 */
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using StockRebajado = System.Action<System.Guid, System.Guid, decimal>;

namespace PuntoVentas.Common.Core
{
    public class FragmentacionArticulo
    {
        public Guid IdArticulo { get; set; }
        public Guid IdBodega { get; set; }
        public decimal CantidadRequerida { get; set; }
        /// <summary>
        /// Recomputed on every read, so it shrinks as Desarmar and Armar add to CantidadObtenida.
        /// </summary>
        public decimal CantidadRequeridaRestante { get { return CantidadRequerida - CantidadObtenida; } }
        public CalcularStockEnFactura CalculaStockFactura { get; set; }
        public StockRebajado StockRebajado { get; set; }
        
        private CYLERIXEntities Conexion;
        private List<sp_obtiene_und_art_descomp_Result> listaCompuestos;
        private List<sp_obtiene_und_art_comp_Result> listaComposiciones;
        private decimal CantidadObtenida;
        /// <summary>
        /// Taken from the logged-in user when the object is created and passed to every stored
        /// procedure call.
        /// </summary>
        private Guid IdUsuario = GestorUsuarios.UsuarioLogeado.Id;
        private Guid IdTienda = GestorUsuarios.UsuarioLogeado.tienda.Id;

        public FragmentacionArticulo(Guid idArticulo, Guid idBodega, decimal cantidadRequerida, CalcularStockEnFactura calculaStock, StockRebajado stockRebajado)
        {
            this.IdArticulo = idArticulo;
            this.IdBodega = idBodega;
            this.CantidadRequerida = cantidadRequerida;
            this.CalculaStockFactura = calculaStock;
            this.StockRebajado = stockRebajado;
            Conexion = DataBaseProvider.GetNewDBInstance();
        }

        /// <summary>
        /// All or nothing: with 10 required, 6 from breaking down and 5 from building, 10 &lt;= 11,
        /// so both run and building covers only the 4 still missing. With 3 from building, 10 &gt;
        /// 9, nothing runs and 0 is returned.
        /// </summary>
        public decimal DesarmarArticulo()
        {
            CantidadObtenida = 0;
            decimal StockMaximoDesarmando = ObtenerStockDisponibleDesarmando();
            if (CantidadRequerida <= StockMaximoDesarmando)
            {
                Desarmar(StockMaximoDesarmando);
            }
            else
            {
                decimal StockMaximoArmando = ObtenerStockDisponibleArmando();
                if (CantidadRequerida <= StockMaximoDesarmando + StockMaximoArmando)
                {
                    Desarmar(StockMaximoDesarmando);
                    Armar(StockMaximoArmando);
                }
            }
            return CantidadObtenida;
        }

        private void Armar(decimal stockMaximoArmando)
        {
            // Builds the smaller of the remaining quantity and the building maximum in one
            // sp_comp_art call. Each component is then reported as QArmar times its per-unit
            // quant, so building 4 with quant 2 reports 8.
            if (CantidadObtenida < CantidadRequerida && stockMaximoArmando > 0)
            {
                decimal QArmar = 0;
                if (stockMaximoArmando >= CantidadRequeridaRestante)
                {
                    Conexion.sp_comp_art(IdArticulo, IdBodega, CantidadRequeridaRestante, IdUsuario, IdTienda);
                    CantidadObtenida += CantidadRequeridaRestante;
                    QArmar = CantidadRequeridaRestante;
                }
                else
                {
                    Conexion.sp_comp_art(IdArticulo, IdBodega, stockMaximoArmando, IdUsuario, IdTienda);
                    CantidadObtenida += stockMaximoArmando;
                    QArmar = stockMaximoArmando;
                }

                foreach (sp_obtiene_und_art_comp_Result art in listaComposiciones)
                {
                    if (this.StockRebajado != null)
                    {
                        StockRebajado(art.idArt, IdBodega, QArmar * (decimal)art.quant);
                    }
                    
                }
            }
        }

        private void Desarmar(decimal stockDesarmando)
        {
            // Parents are tried cheapest CostoPromedio first, then smallest conversion factor.
            // Once the requirement is met, the guard skips the remaining parents.
            foreach (sp_obtiene_und_art_descomp_Result c in listaCompuestos.OrderBy(c => c.CostoPromedio).ThenBy(c => c.artCantidadConvertida))
            {
                if (CantidadObtenida < CantidadRequerida && stockDesarmando > 0)
                {
                    // Parent units needed, rounded up. With 7 remaining and a factor of 3 that
                    // gives 3 parents. If only 2 parents are in stock, the request becomes 2 * 3 =
                    // 6 units; otherwise it is the 7 remaining.
                    decimal cantidadXDesarmar = Math.Ceiling(CantidadRequeridaRestante / Convert.ToDecimal(c.artCantidadConvertida));
                    decimal maximoXDesarmar = 0;
                    if (cantidadXDesarmar > c.artPadreStock)
                    {
                        maximoXDesarmar = Convert.ToDecimal(c.artPadreStock * c.artCantidadConvertida);
                    }
                    else
                    {
                        maximoXDesarmar = CantidadRequeridaRestante;
                    }
                    if (c.Compuesto == 0)
                    {
                        // Only the result rows for this article count, as cantNecesaria times the
                        // conversion factor, giving the units actually obtained.
                        decimal cantidad = Convert.ToDecimal(Conexion.sp_descomp_art(IdArticulo, c.artIDpadre, maximoXDesarmar, IdBodega, IdUsuario, IdTienda).ToList().Where(d => d.artId == IdArticulo).Sum(d => d.cantNecesaria * d.artCantidadConvertida));

                        CantidadObtenida += cantidad;

                        if (this.StockRebajado != null)
                        {
                            // Converts the units obtained back into parent units for the callback,
                            // so 6 units at a factor of 3 reports 2 parents.
                            StockRebajado(c.artIDpadre, IdBodega, cantidad / (decimal)c.artCantidadConvertida);
                        }
                        
                    }
                }
            }
        }

        private decimal ObtenerStockDisponibleDesarmando()
        {
            // When CalculaStockFactura is set, it reduces each parent's stock by what the loaded
            // invoice already uses.
            listaCompuestos = Conexion.sp_obtiene_und_art_descomp(IdArticulo, IdBodega).ToList();

            //---- si tiene cargada la factura se le pela su stock consumido
            if (CalculaStockFactura != null)
                listaCompuestos.ForEach((item)=> item.artPadreStock = item.artPadreStock - CalculaStockFactura(item.artIDpadre,IdBodega));

            // Keeps parents with positive remaining stock and Compuesto == 0. Desarmar relies on
            // this filtered list.
            listaCompuestos = listaCompuestos.Where(c => c.artPadreStock > 0 && c.Compuesto == 0).ToList();

            decimal? stockXDesarmar = 0;
            if (listaCompuestos.Count > 0)
            {
                // Total units reachable, for example 2 parents at factor 3 plus 1 parent at factor
                // 5 gives 11.
                stockXDesarmar= listaCompuestos.Sum(a => a.artPadreStock*a.artCantidadConvertida);
            }
            return stockXDesarmar != null ? Convert.ToDecimal(stockXDesarmar) : 0;
        }

        private decimal ObtenerStockDisponibleArmando()
        {
            listaComposiciones = Conexion.sp_obtiene_und_art_comp(IdArticulo, IdBodega).Where(c => c.Compuesto == 0).ToList();
            // Stays null when there are no components, which makes the method return 0.
            int? stockXArmar = null;

            foreach (sp_obtiene_und_art_comp_Result art in listaComposiciones)
            {

                //---- si tiene cargada la factura se le pela su stock consumido
                if (CalculaStockFactura != null)
                    art.stock = art.stock - CalculaStockFactura(art.idArt, IdBodega);
               
                // A single component with less stock than one unit needs rules out building
                // entirely.
                if (art.stock < art.quant)
                {
                    return 0;
                }

                // Units buildable from this component, keeping the minimum across all components.
                // With stocks 10 and 7 and quants 2 and 3, that is 5 and 2, so 2.
                decimal stockXArmarActual = Math.Floor(Convert.ToDecimal(art.stock / art.quant));
                if (stockXArmar == null)
                {
                    stockXArmar = Convert.ToInt32(stockXArmarActual);
                }
                else if (stockXArmarActual < stockXArmar)
                {
                    stockXArmar = Convert.ToInt32(stockXArmarActual);
                }
            }
            return stockXArmar != null ? Convert.ToDecimal(stockXArmar) : 0;
        }
    }
}
