/*
 * Supplies SQL Server query text for article lookup and for exchange rates. The two constants are
 * templates with {0} and {1} slots, so they need string.Format-style filling before they are run.
 * The method builds a complete batch itself by writing its arguments into T-SQL variable
 * assignments. It then selects from a union of stocked articles in one warehouse and service
 * articles, filtered by search text and flags.
 */
using System;
using PuntoVentas.Facturacion.UI;

namespace PuntoVentas.Facturacion.UI
{
    internal static class RawSQLsScripts
    {

        /// <summary>
        /// {0} is the warehouse id and {1} is the price-list id. The first branch lists articles
        /// with a stock row in that warehouse, and the second lists service products with Stock 0
        /// and Ubicacion 'Es Servicio'. A UNION takes its column names from its first select, and
        /// it drops duplicate rows. Prices fall back to 0 when the article has no price in that
        /// list.
        /// </summary>
        public const string FiltroArticulo =
            @"select art.art_id_idt as Id, art.art_nombre_nbr as Nombre ,asb.sab_cantidad_stock_ctd as Stock, ubi.ubi_descripcion_dsc as Ubicacion, art.art_sku_cod as Codigo ,art.art_estado_boo as Activo,0 as Servicio, isnull(ipv.prv_precio_final_imp,0) as PrecioConIV , ipv.lpv_id_idt as ListaPrecio, art.art_venta_peso_boo VentaPeso, isnull(ipv.prv_precio_base_imp,0) as PrecioSinIV from inv_articulo art inner join inv_stock_articulo_bodega asb on art.art_id_idt = asb.art_id_idt left join inv_precio_venta ipv on ipv.art_id_idt = art.art_id_idt and ipv.lpv_id_idt ={1} inner join inv_bodega bod on asb.bod_id_idt = bod.bod_id_idt left join inv_ubicacion ubi on ubi.ubi_id_idt= asb.ubi_id_idt where bod.bod_id_idt = {0} union select art.art_id_idt as Id, art.art_nombre_nbr as Nombre ,0 as Stock, 'Es Servicio' as Ubicacion, art.art_sku_cod as Codigo ,art.art_estado_boo as Activo, 1 as Servicio, isnull(ipv.prv_precio_final_imp,0) as PrecioSinIV , ipv.lpv_id_idt as ListaPrecio, art.art_venta_peso_boo, isnull(ipv.prv_precio_base_imp,0)  from inv_articulo art left join inv_precio_venta ipv on ipv.art_id_idt = art.art_id_idt and ipv.lpv_id_idt ={1} ,inv_producto prd where art.prd_id_idt = prd.prd_id_idt and prd.prd_servicio_boo=1 ";

        /// <summary>
        /// {0} is the currency id. Each rate row is turned so that this currency comes out as
        /// principal. When it is stored as the other side, the ids and names are swapped and the
        /// rate is inverted. For example, a stored rate of 4 comes back as 0.25, and a stored rate
        /// of 0 or less comes back as 1 because the divisor is forced to 1. A reversed row is kept
        /// only when no row exists in the direct direction, which avoids returning the same pair
        /// twice.
        /// </summary>
        public const string FiltroTipoCambio =
            @"declare @id identificador = {0}
select  iif(vtc.tca_moneda_principal_idt = @id,vtc.tca_moneda_principal_idt,vtc.tca_moneda_cambiaria_idt)  as IdMonedaPrincipal,
 iif(vtc.tca_moneda_principal_idt = @id,pmon.mon_nombre_nbr,pmons.mon_nombre_nbr) as NombreMonedaPrincipal,
 iif(vtc.tca_moneda_principal_idt = @id,vtc.tca_moneda_cambiaria_idt,vtc.tca_moneda_principal_idt) as IdMonedaCambiaria,
 iif(vtc.tca_moneda_principal_idt = @id,pmons.mon_nombre_nbr,pmon.mon_nombre_nbr) as NombreMonedaCambiaria,
 vtc.fecha as Fecha,
 iif(vtc.tca_moneda_principal_idt = @id,vtc.tca_monto_cambiario_imp, 1/iif(vtc.tca_monto_cambiario_imp>0,vtc.tca_monto_cambiario_imp,1)) as MontoCambiario
 from view_tipo_cambio vtc
 inner join par_moneda pmon on vtc.tca_moneda_principal_idt = pmon.mon_id_idt
 inner join par_moneda pmons on vtc.tca_moneda_cambiaria_idt = pmons.mon_id_idt
 where vtc.tca_moneda_principal_idt = @id
  OR (vtc.tca_moneda_cambiaria_idt = @id and
  not EXISTS(select * from view_tipo_cambio v where v.tca_moneda_principal_idt = vtc.tca_moneda_cambiaria_idt and v.tca_moneda_cambiaria_idt = vtc.tca_moneda_principal_idt )
 )";

        /// <summary>
        /// The flags are written into tinyint variables and compared with 0 or 1 in SQL. Any other
        /// value behaves as "not 0" or "not 1" in each CASE. A null criterio throws at the first
        /// Replace.
        /// </summary>
        public static string FIltroArticuloValidaciones(Guid bodega, Guid libroPrecio, int muestraServicios, int validarActivos, int muestraInactivos, int ocultaStockCero, int muestraSoloVentaPeso, string criterio) {
            // "[" becomes "[[]" so that LIKE reads it as a literal bracket, and each quote is
            // doubled so the text stays inside its T-SQL string literal.
            criterio = criterio.Replace("[", "[[]").Replace("'", "''");
            // The Guids are written in their default hyphenated form. The criterio is upper-cased
            // here, and each column is upper-cased too, because the collation used is
            // case-sensitive. With an empty criterio, each column is compared with itself, so any
            // row with a non-null searched column passes. A row must be Servicio 0 only when
            // @MuestraServicios is 0, and Activo 1 only when @ValidarActivoStock is 1 and
            // @MuestraInactivos is 0. For a non-service row with @OcultaStockCero not 0, Stock
            // must be above 0, so stock 0 is dropped and stock 3 is kept. Otherwise Stock >
            // Stock-1 always holds.
            return @" declare @LibroPrecio uniqueidentifier declare @Bodega uniqueidentifier
 declare @MuestraServicios tinyint
 declare @ValidarActivoStock tinyint
 declare @MuestraInactivos tinyint
 declare @OcultaStockCero tinyint
 declare @MuestraSoloVentaPeso tinyint
 declare @CriterioBusqueda varchar(max)
 
 set @LibroPrecio='" + libroPrecio + @"' 
 set @Bodega ='" + bodega + @"'
 set @MuestraServicios =" + muestraServicios + @"
set @ValidarActivoStock =" + validarActivos + @"
set @MuestraInactivos =" + muestraInactivos + @"
set @OcultaStockCero =" + ocultaStockCero + @"
set @MuestraSoloVentaPeso =" + muestraSoloVentaPeso + @"
set @CriterioBusqueda='" + criterio.ToUpper() + @"'

select * from(

select art.art_id_idt as Id, art.art_nombre_nbr as Nombre ,asb.sab_cantidad_stock_ctd as Stock, ubi.ubi_descripcion_dsc as Ubicacion, art.art_sku_cod as Codigo, art.art_codigo_2_cod as CodigoDos, art.art_codigo_3_cod as CodigoTres, art.art_codigo_4_cod as CodigoCuatro  ,art.art_estado_boo as Activo,0 as Servicio, isnull(ipv.prv_precio_final_imp,0) as PrecioConIV , ipv.lpv_id_idt as ListaPrecio, art.art_venta_peso_boo VentaPeso,  isnull(ipv.prv_precio_base_imp,0) as PrecioSinIV 

   ,coalesce(ipv.prv_porcentaje_ganancia_a_prc,0) as prv_porcentaje_ganancia_a_prc ,coalesce(ipv.prv_porcentaje_ganancia_b_prc,0) as prv_porcentaje_ganancia_b_prc,coalesce( ipv.prv_redondeo_cte,0) as prv_redondeo_cte, coalesce (ipv.prv_suma_fija_imp,0) as prv_suma_fija_imp
 from inv_articulo art

 inner join inv_stock_articulo_bodega asb on art.art_id_idt = asb.art_id_idt 
  left join inv_precio_venta ipv on ipv.art_id_idt = art.art_id_idt and ipv.lpv_id_idt =@LibroPrecio 
  inner join inv_bodega bod on asb.bod_id_idt = bod.bod_id_idt 
  left join inv_ubicacion ubi on ubi.ubi_id_idt= asb.ubi_id_idt 
  where bod.bod_id_idt = @Bodega
 and (UPPER( cast( art.art_nombre_nbr as varchar(max)))  collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then  '%'+@CriterioBusqueda+'%' 
	else Upper( cast( art.art_nombre_nbr as varchar(max)))  collate SQL_Latin1_General_Cp1251_CS_AS end 

 or UPPER( cast( art.art_sku_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then  '%'+@CriterioBusqueda+'%'  else UPPER( cast( art.art_sku_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS  end 
 or UPPER( cast( art.art_codigo_2_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then 
 '%'+@CriterioBusqueda+'%'  else UPPER( cast( art.art_codigo_2_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS end
 or UPPER(  cast( art.art_codigo_3_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then  '%'+@CriterioBusqueda+'%'
 else UPPER (cast( art.art_codigo_3_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS end 
 or UPPER(  cast( art.art_codigo_4_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then 
 '%'+@CriterioBusqueda+'%'  else UPPER( cast( art.art_codigo_4_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS end
 )
 
 union 
 
 select   art.art_id_idt as Id,  art.art_nombre_nbr as Nombre ,0 as Stock, 'Es Servicio' as Ubicacion, art.art_sku_cod as Codigo , art.art_codigo_2_cod as CodigoDos, art.art_codigo_3_cod as CodigoTres, art.art_codigo_4_cod as CodigoCuatro, art.art_estado_boo as Activo, 1 as Servicio,  isnull(ipv.prv_precio_final_imp,0) as PrecioConIV , ipv.lpv_id_idt as ListaPrecio, art.art_venta_peso_boo, isnull(ipv.prv_precio_base_imp,0)  
    ,coalesce(ipv.prv_porcentaje_ganancia_a_prc,0),coalesce(ipv.prv_porcentaje_ganancia_b_prc,0),coalesce( ipv.prv_redondeo_cte,0), coalesce (ipv.prv_suma_fija_imp,0)
  from inv_articulo art 
  left join inv_precio_venta ipv on ipv.art_id_idt = art.art_id_idt and ipv.lpv_id_idt =@LibroPrecio ,inv_producto prd 
  where art.prd_id_idt = prd.prd_id_idt 
 and prd.prd_servicio_boo=1 
 and (UPPER( cast( art.art_nombre_nbr as varchar(max)))  collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then 
 '%'+@CriterioBusqueda+'%' 	else Upper( cast( art.art_nombre_nbr as varchar(max)))  collate SQL_Latin1_General_Cp1251_CS_AS end 
 
 or UPPER( cast( art.art_sku_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then  '%'+@CriterioBusqueda+'%'  
 else UPPER( cast( art.art_sku_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS  end 
 or UPPER( cast( art.art_codigo_2_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then  '%'+@CriterioBusqueda+'%' 
 else UPPER( cast( art.art_codigo_2_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS end
 or UPPER(  cast( art.art_codigo_3_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then  '%'+@CriterioBusqueda+'%' 
 else UPPER (cast( art.art_codigo_3_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS end 
 or UPPER(  cast( art.art_codigo_4_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS like case when @CriterioBusqueda <>'' then  '%'+@CriterioBusqueda+'%' 
 else UPPER( cast( art.art_codigo_4_cod as varchar(max))) collate SQL_Latin1_General_Cp1251_CS_AS end
 )
 
 ) art 
 where 
 art.Servicio = case when @MuestraServicios=0 then  0
 else art.Servicio end 
 and 
 art.Activo = case when @ValidarActivoStock=1 then case when @MuestraInactivos=0 then 1
 else art.Activo end
 else art.Activo end 
 and 
 art.Stock> case when art.Servicio=1 then art.Stock-1
 else case when @OcultaStockCero=0 then 
 case when  @ValidarActivoStock=0 then art.Stock-1 
	else art.Stock-1 end
 else 0 end end 
 and
 art.VentaPeso = case when @MuestraSoloVentaPeso=1 then 1
 else art.VentaPeso end ";
        }
    }
}
