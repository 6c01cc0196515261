/*
 * Runs hand-written SQL against the entity context's database for point-of-sale data. It moves
 * rows from a temporary document identifier to the final one, searches articles, reads the highest
 * numeric document number, deletes temporary invoice details and recalculates sale prices. It also
 * builds dynamic reports. Each report method composes a T-SQL batch as a string and hands it to
 * DynamicSqlQuery, which runs it once to read the column schema, emits a runtime type with one
 * property per column, then runs it again through SqlQuery to load rows of that type. All members
 * are static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PuntoVentas.FE.ConsumoWs;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public static class ConsultasRaw
    {
        /// <summary>
        /// Actualiza el identificador de un comprobante en fac_forma_pago
        /// por un nuevo GUID
        /// </summary>
        public static void ActualizarIdentificadorFormasPago(Guid idTemporal, Guid nuevoGuid, CYLERIXEntities conexion)
        {
            // ExecuteSqlCommand sends {0} and {1} as command parameters, so the GUIDs are not
            // spliced into the text. Every payment row still carrying the temporary id is moved at
            // once; if none match, the statement changes nothing and raises no error.
            conexion.Database.ExecuteSqlCommand("update fac_forma_pago set fpg_comprobante_idt = {0} where fpg_comprobante_idt = {1}", nuevoGuid, idTemporal);
        }

        /// <summary>
        /// Actualiza el identificador de comprobante en fac_nota_credito_pagos
        /// por un nuevo GUID
        /// </summary>
        public static void ActualizarIdentificadorPagosNotaCredito(Guid idTemporal, Guid nuevoGuid, CYLERIXEntities conexion)
        {
            // Same retargeting as the payment-method update, applied to credit-note payment rows.
            // Run both when a temporary document gets its final GUID, or one table keeps pointing
            // at the old id.
            conexion.Database.ExecuteSqlCommand("update fac_nota_credito_pagos set ncp_comprobante_idt = {0} where ncp_comprobante_idt = {1}", nuevoGuid, idTemporal);
        }

        /// <summary>
        /// Actualiza un comprobante de movimiento en caja diaria, reemplazando
        /// el comprobante temporal por el nuevo
        /// </summary>
        public static void ActualizarComprobanteCajDiaria(string comprobanteTemporal, string nuevoComprobante, CYLERIXEntities conexion)
        {
            // Matches the document string exactly, not by pattern, so the temporary value must be
            // written here byte-for-byte as it was stored in caj_caja_diaria.
            conexion.Database.ExecuteSqlCommand("update caj_caja_diaria set cad_comprobante_cpb = {0} where cad_comprobante_cpb = {1}", nuevoComprobante, comprobanteTemporal);
        }

        /// <summary>
        /// Overwrites the entire concept text of each bank-account movement whose concept contains
        /// the temporary GUID anywhere inside it, not only the GUID part.
        /// </summary>
        public static void ActualizaConceptoCuentaBancaria(Guid idTemporal, string Concepto, CYLERIXEntities conexion)
        {
            // The GUID is rendered with Guid.ToString(), the hyphenated "D" format, and wrapped as
            // '%'+id+'%'; a concept holding the id in another format is not matched. A null
            // Concepto is stored as an empty string.
            conexion.Database.ExecuteSqlCommand("update par_movimiento_cuenta_bancaria set mcb_concepto_dsl = {0} where mcb_concepto_dsl like '%' + {1} + '%'", Concepto ?? "", idTemporal.ToString());
        }

        /// <summary>
        /// Only rows of this terminal that are currently in antiguoEstado (0 when omitted) change
        /// state; rows in any other state are left untouched, so a second call with the same
        /// arguments updates nothing.
        /// </summary>
        public static void ActualizaEstadoTransaccionTerminales(Guid IdTerminal, short nuevoEstado, CYLERIXEntities conexion, short antiguoEstado = 0)
        {
            conexion.Database.ExecuteSqlCommand("update fac_transacciones_tarjeta set trt_estado_cte = {0} where ctr_id_idt = {1} and trt_estado_cte = {2}", nuevoEstado, IdTerminal, antiguoEstado);
        }

        /// <summary>
        /// Unlike the terminal variant, this moves every card transaction in state estado to
        /// nuevoEstado, across all terminals.
        /// </summary>
        public static void ActualizaEstadoTrasaccion(short estado, short nuevoEstado, CYLERIXEntities conexion)
        {
            conexion.Database.ExecuteSqlCommand("update fac_transacciones_tarjeta set trt_estado_cte = {0} where trt_estado_cte = {1}", nuevoEstado, estado);
        }

        /// <summary>
        /// Returns full inv_articulo rows, ordered by article name, excluding the article whose SKU
        /// is '0'. The product filter admits every article whose product has prd_servicio_boo = 0;
        /// the composite/stock-reserve clause is contained in that condition.
        /// </summary>
        public static List<inv_articulo> FiltrarArticulosCompras(string CriterioBusqueda, CYLERIXEntities conexion)
        {
            // The criterion is uppercased and cast to varchar(200), so longer input is cut at 200
            // characters. Each searched column is uppercased under the same collation, which makes
            // the match case-insensitive: "ab" becomes "AB" and finds "Tabla" via "TABLA". A null
            // or empty criterion takes the first branch and lists every eligible article
            // unfiltered.
            return conexion.Database.SqlQuery<inv_articulo>("declare @criterioBusqueda varchar(max)\r\nset @criterioBusqueda=(cast(Upper({0}) as varchar(200)) collate SQL_Latin1_General_Cp1251_CS_AS)\r\nif(isnull(@criterioBusqueda,'')='')\r\nbegin\r\n\tselect g.* from inv_articulo g \r\n\tjoin inv_producto p on g.prd_id_idt = p.prd_id_idt\r\n\twhere ((p.prd_servicio_boo =0 and g.art_compuesto_boo=1\r\n\tand g.art_compuesto_reserva_stock_boo=1) or (p.prd_servicio_boo=0))\r\n    and g.art_sku_cod != '0'\r\n\torder by g.art_nombre_nbr\r\nend\r\nelse\r\nbegin\r\n   select g.* from inv_articulo g\r\n   join inv_producto p on p.prd_id_idt = g.prd_id_idt\r\n   where ((p.prd_servicio_boo =0 and g.art_compuesto_boo=1\r\n   and g.art_compuesto_reserva_stock_boo=1) or (p.prd_servicio_boo=0))\r\n   and (   upper(CAST(g.art_nombre_nbr AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like\t\t\t'%'+ @criterioBusqueda +'%'\r\n       or upper(CAST(g.art_descripcion_dsl AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like\t    '%'+ @criterioBusqueda +'%'\r\n\t   or upper(CAST(g.art_sku_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like\t\t\t\t'%'+ @criterioBusqueda +'%'\r\n\t   or upper(CAST(g.art_codigo_2_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like\t\t\t'%'+ @criterioBusqueda +'%'\r\n\t   or upper(CAST(g.art_codigo_3_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like\t\t\t'%'+ @criterioBusqueda +'%'\r\n\t   or upper(CAST(g.art_codigo_4_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like   \t\t'%'+ @criterioBusqueda +'%'\r\n\t   or upper(CAST(p.prd_codigo_barras_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like \t'%'+ @criterioBusqueda +'%'\r\n\t   or upper(CAST(p.prd_nombre_dsc AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like\t\t\t'%'+ @criterioBusqueda +'%'\r\n\t   or upper(CAST(p.prd_descripcion_dsc AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) like\t\t'%'+ @criterioBusqueda +'%'\r\n\t   )\r\n   and g.art_sku_cod != '0'\r\n\torder by g.art_nombre_nbr\r\nend", CriterioBusqueda ?? "").ToList();
        }

        /// <summary>
        /// Returns only article and product id pairs, with no service filter, no empty-criterion
        /// branch and no ordering. An empty criterion yields the pattern '%%', which matches any
        /// row with at least one non-null searched column. It also searches prd_codigo_2_cod, which
        /// the purchase search does not.
        /// </summary>
        public static List<DatosArticulosProductos> FiltrarArticulosInventario(string CriterioBusqueda, CYLERIXEntities conexion)
        {
            return conexion.Database.SqlQuery<DatosArticulosProductos>("declare @Criterio nvarchar(max)\r\nset @Criterio =CAST(upper({0}) AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS\r\nSELECT \r\n a.art_id_idt,\r\n p.prd_id_idt\r\nFROM inv_articulo a\r\nJOIN inv_producto p ON p.prd_id_idt = a.prd_id_idt\r\nWHERE a.art_sku_cod != '0' and(\r\nUpper(CAST(a.art_nombre_nbr AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS) LIKE '%' + @Criterio + '%' OR\t\t\r\nUpper(CAST(a.art_sku_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS)\t\tLIKE '%' + @Criterio + '%' OR\r\nUpper(CAST(a.art_codigo_2_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS)\tLIKE '%' + @Criterio + '%' OR\r\nUpper(CAST(a.art_codigo_3_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS)\tLIKE '%' + @Criterio + '%' OR\r\nUpper(CAST(a.art_codigo_4_cod AS VARCHAR(200)) COLLATE SQL_Latin1_General_Cp1251_CS_AS)\tLIKE '%' + @Criterio + '%' OR\r\nUpper(CAST(a.art_descripcion_dsl as varchar(200)) collate SQL_Latin1_General_Cp1251_CS_AS) LIKE '%' + @Criterio + '%' OR\r\nUpper(CAST(p.prd_codigo_barras_cod as varchar(200)) collate SQL_Latin1_General_Cp1251_CS_AS) LIKE '%' + @Criterio + '%' OR\r\nUpper(CAST(p.prd_codigo_2_cod as varchar(200)) collate SQL_Latin1_General_Cp1251_CS_AS) LIKE '%' + @Criterio + '%' OR\r\nUpper(CAST(p.prd_nombre_dsc as varchar(200)) collate SQL_Latin1_General_Cp1251_CS_AS) LIKE '%' + @Criterio + '%' OR\r\nUpper(CAST(p.prd_descripcion_dsc as varchar(200)) collate SQL_Latin1_General_Cp1251_CS_AS) LIKE '%' + @Criterio + '%'\r\n)", CriterioBusqueda ?? "").ToList();
        }

        /// <summary>
        /// Obtiene el consecutivo para un comprobante, utilizando un
        /// MAX con IIF(ISNUMERIC(campo)=1 , CAST(campo AS BIGINT),0),
        /// considerando en Honduras el inicio del rango del CAI vigente
        /// </summary>
        public static long ObtenerConsecutivo(string tabla, string campo, CYLERIXEntities conexion, string sqlAdicional = "")
        {
            // tabla, campo and sqlAdicional are interpolated into the SQL text, and sqlAdicional
            // follows the FROM clause, for example as a WHERE. Non-numeric values count as 0 and
            // an empty table yields 0 through COALESCE. Values "7", "12" and "A-3" give 12,
            // because the cast compares numbers rather than text. The result is the current
            // maximum; nothing here adds one.
            var registro = conexion.Database.SqlQuery<long>($"select COALESCE(MAX(IIF(ISNUMERIC({campo}) = 1, CAST({campo} as bigint), 0)), 0) from {tabla} {sqlAdicional}").ToList();
            // FirstOrDefault gives 0 if the query returns no row.
            var consecutivoAnterior = registro.FirstOrDefault();
            // The table test compares against the literal name fac_factura produced by nameof, so
            // callers must pass exactly that string for the CAI floor to apply.
            if(PaisSistema.Pais == PaisEjecutando.Honduras && tabla.Equals(nameof(fac_factura)))
            {
                // FLOOR of GETDATE cast to float truncates to midnight. The query takes the
                // smallest initial range among CAI rows of one fixed document type whose validity
                // window covers today; start dates up to tomorrow are accepted. With no matching
                // row it yields 1.
                registro = conexion.Database.SqlQuery<long>(@"DECLARE @today datetime = FLOOR(CAST(GETDATE() as float))
                                                          SELECT COALESCE(MIN(c.cca_rango_inicial_ctg), 1)
                                                          FROM con_configuracion_cai c
                                                          WHERE c.tco_id_idt = '2038E1D8-76D6-4194-8F83-0654DCC32337' AND  
                                                          c.cca_fecha_final_fch >= @today AND c.cca_fecha_inicial_fch <= DATEADD(day, 1, @today)").ToList();
                // FirstOrDefault yields 0 only if no row comes back; COALESCE already turns an
                // empty match into 1.
                var primerConsecutivoCai = registro.FirstOrDefault();
                // El consecutivo es el máximo considerando uno menos que el primer consecutivo del CAI
                return Math.Max(consecutivoAnterior, primerConsecutivoCai - 1);
            }
            return consecutivoAnterior;
        }

        /// <summary>
        /// Obtiene el consecutivo en forma compartida entre dos tablas
        /// </summary>
        public static long ObtenerConsecutivoCompartido(string tabla1, string tabla2, string campo1, string campo2, CYLERIXEntities conexion, string sqlAdicional = "")
        {
            // Values starting with 'A-' are ignored in both tables. Each value is cast to bigint
            // before the maximum is taken, as in ObtenerConsecutivo, so "10" ranks above "9".
            var consulta = $"SELECT CAST(COALESCE(MAX(v), 0) as bigint) FROM ( " +
                $"SELECT MAX(IIF(ISNUMERIC({campo1}) = 1, CAST({campo1} as bigint), 0)) AS v FROM {tabla1} a " +
                $" WHERE {campo1} NOT LIKE 'A-%' " +
                $"UNION SELECT MAX (IIF(ISNUMERIC({campo2}) = 1, CAST({campo2} as bigint), 0)) FROM {tabla2} WHERE {campo2} NOT LIKE 'A-%' ) T " + sqlAdicional;
            // Each inner MAX yields NULL for a table with no qualifying rows, and the outer
            // COALESCE turns two NULLs into 0. Maxima of 40 and 55 give 55. sqlAdicional is
            // appended after the derived table T, so it applies to the outer select and not to
            // each table.
            var registro = conexion.Database.SqlQuery<long>(consulta).ToList();
            // 0 when no row is returned.
            return registro.FirstOrDefault();
        }

        /// <summary>
        /// Both statements run in one command and reuse parameter {0}. Tax rows go first because
        /// they are found through a join on the detail rows; deleting the details first would leave
        /// that join with nothing to match, and those taxes would stay behind.
        /// </summary>
        public static void EliminarDetalleTemporalFactura(Guid idFacturaTemp, CYLERIXEntities conexion)
        {
            conexion.Database.ExecuteSqlCommand(@"DELETE i FROM fac_temporal_impuesto i
                                                  JOIN fac_temporal_factura_detalle d on i.tfd_id_idt = d.tfd_id_idt
                                                  WHERE d.tfe_id_idt = {0} 
                                                  DELETE FROM fac_temporal_factura_detalle 
                                                  WHERE tfe_id_idt = {0}", idFacturaTemp);
        }

        public static Task<List<object>> ReporteDinamicoVentasTotales(DateTime fechaInicio, DateTime fechaFin, CYLERIXEntities conexion)
        {
            // The two halves are identical except for the date format spliced into the WHERE:
            // year-month-day in the first and year-day-month in the second. The server picks the
            // half according to whether ISDATE accepts the fixed literal under the session's
            // current language and date format. The start bound is forced to midnight and the end
            // keeps its time. SET LANGUAGE spanish makes DATENAME return Spanish weekday and month
            // names; us_english is restored afterwards. Payment columns are NULL, not 0, when an
            // invoice has no payment of that type.
            string Consulta = @"
if(isdate('2018-13-11 12:00:00')=1)

begin
set language spanish

select    
fac.fac_fecha_hora_tmp as Fecha,
fac.fac_comprobante_cpb as Comprobante,
datename(WEEKDAY,fac.fac_fecha_hora_tmp) as Día,
DATENAME(MONTH,fac.fac_fecha_hora_tmp) as Mes,
DATENAME(YEAR, fac.fac_fecha_hora_tmp) as Año,
cli.cli_codigo_cod  as 'Código de Cliente',
cli.cli_nombre_dsc as 'Nombre de Cliente',
fv.vnd_codigo_cod as 'Código de Vendedor',
fv.vnd_nombre_nbr as 'Nombre de Vendedor',
cast(dev.importeDevolucion as decimal(18,4)) as 'Importe de Devolución',
cast(dev.importeImpuestosDevolucion as decimal(18,4)) as 'Importe de Impuestos en Devolución',
cast(fac.fac_importe_impuesto_imp as decimal(18,4)) as 'Importe de Impuestos',
cast(fac.fac_monto_descuento_imp as decimal(18,4)) as 'Importe de Descuento',
cast(fac.fac_costo_precio_compra_imp as decimal(18,4)) as 'Costo basado en compra',
cast(fac.fac_costo_promedio_ponderado_imp as decimal(18,4)) as 'Costo promedio',
cast(fac.fac_monto_total_imp as decimal(18,4)) as 'Importe de Factura',
cast(fpEfectivo.efectivo as decimal(18,4)) as 'Pago en Efectivo',
cast(fpCheque.cheque as decimal(18,4)) as 'Pago en Cheque',
cast(fpTarjeta.tarjeta as decimal(18,4)) as 'Pago en Tarjeta',
cast(fpCredito.credito as decimal(18,4)) as 'Pago a Crédito',
cast(fpTransferencia.transferencia as decimal(18,4)) as 'Pago en Transferencia',
cast((fac.fac_monto_total_imp - fac.fac_importe_impuesto_imp - fac.fac_costo_precio_compra_imp) as decimal(18,4)) as 'Utilidad basada en compra',
cast((fac.fac_monto_total_imp - fac.fac_importe_impuesto_imp - fac.fac_costo_promedio_ponderado_imp) as decimal(18,4)) as 'Utilidad basada en costo promedio',
su.usr_nombre_nbr as 'Usuario',
iif(fac.fac_anulado_boo=1,'Sí','No') as 'Anulada'
from 
fac_factura fac
left join cli_cliente cli on cli.cli_id_idt=fac.cli_id_idt
left join seg_usuario su on su.usr_id_idt=fac.usr_id_idt
left join fac_vendedor fv on fv.vnd_id_idt = fac.vnd_id_idt
	outer apply(
	select sum(fd.dev_importe_total_imp)as importeDevolucion, sum(fd.dev_importe_impuestos_imp) importeImpuestosDevolucion 
	 from fac_devolucion fd where fd.fac_id_idt = fac.fac_id_idt
	) as dev
	outer apply(
	select sum(fp.fpg_importe_imp) as efectivo 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '17CE9818-892B-4C2E-84BF-AED2E22B19B6'
	) fpEfectivo
	outer apply(
	select sum(fp.fpg_importe_imp) as cheque 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '3DF1050C-150D-41E0-995B-233F8F6D12D0'
	) fpCheque
	outer apply(
	select sum(fp.fpg_importe_imp) as tarjeta 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '0B990C92-E7E4-4ABC-ABFD-D4FC85F5C789'
	) fpTarjeta
	outer apply(
	select sum(fp.fpg_importe_imp) as credito 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '16C534EE-6E33-44FA-8253-1509F18DD0B2'
	) fpCredito
	outer apply(
	select sum(fp.fpg_importe_imp) as transferencia 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '72A5F652-007F-4CE0-8927-9D3340039D73'
	) fpTransferencia
where fac.fac_fecha_hora_tmp<='" + fechaFin.ToString("yyyy-MM-dd HH:mm:ss") + @"' and fac.fac_fecha_hora_tmp>='" + fechaInicio.ToString("yyyy-MM-dd 00:00:00") + @"' order by fac.fac_fecha_hora_tmp desc 
set language us_english
end
else 
begin

set language spanish

select    
fac.fac_fecha_hora_tmp as Fecha,
fac.fac_comprobante_cpb as Comprobante,
datename(WEEKDAY,fac.fac_fecha_hora_tmp) as Día,
DATENAME(MONTH,fac.fac_fecha_hora_tmp) as Mes,
DATENAME(YEAR, fac.fac_fecha_hora_tmp) as Año,
cli.cli_codigo_cod  as 'Código de Cliente',
cli.cli_nombre_dsc as 'Nombre de Cliente',
fv.vnd_codigo_cod as 'Código de Vendedor',
fv.vnd_nombre_nbr as 'Nombre de Vendedor',
cast(dev.importeDevolucion as decimal(18,4)) as 'Importe de Devolución',
cast(dev.importeImpuestosDevolucion as decimal(18,4)) as 'Importe de Impuestos en Devolución',
cast(fac.fac_importe_impuesto_imp as decimal(18,4)) as 'Importe de Impuestos',
cast(fac.fac_monto_descuento_imp as decimal(18,4)) as 'Importe de Descuento',
cast(fac.fac_costo_precio_compra_imp as decimal(18,4)) as 'Costo basado en compra',
cast(fac.fac_costo_promedio_ponderado_imp as decimal(18,4)) as 'Costo promedio',
cast(fac.fac_monto_total_imp as decimal(18,4)) as 'Importe de Factura',
cast(fpEfectivo.efectivo as decimal(18,4)) as 'Pago en Efectivo',
cast(fpCheque.cheque as decimal(18,4)) as 'Pago en Cheque',
cast(fpTarjeta.tarjeta as decimal(18,4)) as 'Pago en Tarjeta',
cast(fpCredito.credito as decimal(18,4)) as 'Pago a Crédito',
cast(fpTransferencia.transferencia as decimal(18,4)) as 'Pago en Transferencia',
cast((fac.fac_monto_total_imp - fac.fac_importe_impuesto_imp - fac.fac_costo_precio_compra_imp) as decimal(18,4)) as 'Utilidad basada en compra',
cast((fac.fac_monto_total_imp - fac.fac_importe_impuesto_imp - fac.fac_costo_promedio_ponderado_imp) as decimal(18,4)) as 'Utilidad basada en costo promedio',
su.usr_nombre_nbr as 'Usuario',
iif(fac.fac_anulado_boo=1,'Sí','No') as 'Anulada'
from 
fac_factura fac
left join cli_cliente cli on cli.cli_id_idt=fac.cli_id_idt
left join seg_usuario su on su.usr_id_idt=fac.usr_id_idt
left join fac_vendedor fv on fv.vnd_id_idt = fac.vnd_id_idt
	outer apply(
	select sum(fd.dev_importe_total_imp)as importeDevolucion, sum(fd.dev_importe_impuestos_imp) importeImpuestosDevolucion 
	 from fac_devolucion fd where fd.fac_id_idt = fac.fac_id_idt
	) as dev
	outer apply(
	select sum(fp.fpg_importe_imp) as efectivo 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '17CE9818-892B-4C2E-84BF-AED2E22B19B6'
	) fpEfectivo
	outer apply(
	select sum(fp.fpg_importe_imp) as cheque 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '3DF1050C-150D-41E0-995B-233F8F6D12D0'
	) fpCheque
	outer apply(
	select sum(fp.fpg_importe_imp) as tarjeta 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '0B990C92-E7E4-4ABC-ABFD-D4FC85F5C789'
	) fpTarjeta
	outer apply(
	select sum(fp.fpg_importe_imp) as credito 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '16C534EE-6E33-44FA-8253-1509F18DD0B2'
	) fpCredito
	outer apply(
	select sum(fp.fpg_importe_imp) as transferencia 
	from fac_forma_pago fp 
	where fp.fpg_comprobante_idt = fac.fac_id_idt and fp.tpg_id_idt = '72A5F652-007F-4CE0-8927-9D3340039D73'
	) fpTransferencia
where fac.fac_fecha_hora_tmp<='" + fechaFin.ToString("yyyy-dd-MM HH:mm:ss") + @"' and fac.fac_fecha_hora_tmp>='" + fechaInicio.ToString("yyyy-dd-MM 00:00:00") + @"' order by fac.fac_fecha_hora_tmp desc 

set language us_english

end";
            // The column aliases, with their spaces and accents, become the property names of the
            // runtime row type. DynamicSqlQuery executes the batch twice: once for the schema and
            // once for the rows.
            return DynamicSqlQuery(conexion.Database, Consulta);
        }

        public static Task<List<object>> ReporteDinamicoInventario(Guid idBodega, bool Servicios, CYLERIXEntities conexion)
        {
            // The batch builds its column lists from every distinct price-book name via FOR XML
            // PATH, with STUFF removing the leading comma. Each book gives a pivoted "sin IV"
            // column from the base price and a "con IV" column from the final price. For
            // suppliers, the two with the lowest ids are pivoted as code and name joined by '?',
            // then split at the first '?'. Margins come from the book in con_avanzada_inventario,
            // and that subquery must yield one value. The warehouse GUID is spliced inside doubled
            // quotes, leaving the literal open for the branch below.
            string Consulta = @"DECLARE @cols NVARCHAR(MAX) = STUFF((SELECT distinct ',' + QUOTENAME(c.lpv_nombre_nbr) 
            FROM inv_libro_precio_venta c
            FOR XML PATH(''), TYPE
            ).value('.', 'NVARCHAR(MAX)') 
        ,1,1,'')
DECLARE @colsSelect NVARCHAR(MAX) = STUFF((SELECT distinct ', pre.' + QUOTENAME(c.lpv_nombre_nbr) + ' as ' + QUOTENAME(c.lpv_nombre_nbr + ' sin IV')
            FROM inv_libro_precio_venta c
            FOR XML PATH(''), TYPE
            ).value('.', 'NVARCHAR(MAX)') 
        ,1,1,'')
DECLARE @colsSelectIV NVARCHAR(MAX) = STUFF((SELECT distinct ', preIV.' + QUOTENAME(c.lpv_nombre_nbr) + ' as ' + QUOTENAME(c.lpv_nombre_nbr + ' con IV')
            FROM inv_libro_precio_venta c
            FOR XML PATH(''), TYPE
            ).value('.', 'NVARCHAR(MAX)') 
        ,1,1,'')

DECLARE @query NVARCHAR(MAX) =
'SELECT
 a.art_sku_cod as [Código de Artículo] 
,a.art_nombre_nbr as [Nombre de Artículo]
,p.prd_codigo_barras_cod as [Código de Producto]
,p.prd_nombre_dsc as [Nombre de Producto]
,a.art_fecha_ingreso_tmp as [Fecha de Ingreso]
,a.art_codigo_2_cod as [Código 2 Artículo]
,a.art_codigo_3_cod as [Código 3 Artículo]
,a.art_codigo_4_cod as [Código 4 Artículo]
,IIF(p.prd_servicio_boo = 1, ''Si'', ''No'') as [Es Servicio]
,d.fam_codigo_cod as [Código Departamento]
,d.fam_nombre_nbr as [Nombre Departamento]
,ub.ubi_descripcion_dsc as [Nombre Ubicación]
,un.ume_abreviatura_abr as [Abreviatura Unidad Medida]
,un.ume_descripcion_dsc as [Nombre Unidad Medida]
,pro.CódigoProveedor1 as [Código Proveedor 1]
,pro.NombreProveedor1 as [Nombre Proveedor 1]
,pro.CódigoProveedor2 as [Código Proveedor 2]
,pro.NombreProveedor2 as [Nombre Proveedor 2]
,imp.IV as [% IV]
,IIF(a.art_gravado_boo = 1, ''Si'', ''No'') as Gravado
,IIF(a.art_compuesto_boo = 1, ''Si'', ''No'') as Compuesto
,IIF(a.art_maneja_series_boo = 1, ''Si'', ''No'') as [Tiene Series]
,sa.sab_cantidad_stock_ctd as [Cantidad Stock]
,sa.sab_cantidad_apartado_ctd as [Reserva Apartados]
,sa.sab_cantidad_prefactura_ctd as [Reserva Prefacturas]
,IIF(a.art_actualiza_existencia_boo = 1, ''Si'', ''No'')  as [Actualiza Existencias]
,a.art_precio_compra_imp as [Precio Compra]
,a.art_precio_compra_promedio_imp as [Costo Promedio]
,a.art_fecha_ultima_compra_fch as [Fecha Ultima Compra]
,'+@colsSelect+ '
,'+ @colsSelectIV +'
,ganancia.prv_porcentaje_ganancia_a_prc as [Ganancia 1]
,ganancia.prv_porcentaje_ganancia_b_prc [Ganancia 2]
FROM inv_articulo a
LEFT JOIN inv_stock_articulo_bodega sa  ON a.art_id_idt = sa.art_id_idt
JOIN inv_producto p ON p.prd_id_idt = a.prd_id_idt
LEFT JOIN inv_familia d ON d.fam_id_idt = p.fam_id_familia_idt
LEFT JOIN inv_ubicacion ub ON ub.ubi_id_idt = sa.ubi_id_idt
LEFT JOIN inv_unidad_medida un ON un.ume_id_idt = a.ume_id_idt
OUTER APPLY(
SELECT 
 SUBSTRING([1], 0,CHARINDEX(''?'', [1])) as CódigoProveedor1
,SUBSTRING([1],CHARINDEX(''?'', [1])+1, LEN([1])) as NombreProveedor1
,SUBSTRING([2], 0,CHARINDEX(''?'', [2])) as CódigoProveedor2
,SUBSTRING([2],CHARINDEX(''?'', [2])+1, LEN([2])) as NombreProveedor2
FROM(
SELECT TOP 2
 (pr.pro_codigo_cod + ''?'' + pr.pro_nombre_nbr) as CodigoNombre
,ROW_NUMBER() OVER ( ORDER BY pr.pro_id_idt) AS CódigoProveedor
FROM inv_proveedor_articulo pa 
JOIN com_proveedor pr ON pr.pro_id_idt = pa.pro_id_idt
WHERE pa.art_id_idt = a.art_id_idt
) as T
PIVOT(
 MAX(CodigoNombre)
 FOR CódigoProveedor IN ([1],[2])
) as P1
) as pro
OUTER APPLY(
SELECT SUM(ia.ima_porcentaje_por) as IV
FROM inv_impuesto_articulo ia 
JOIN con_localizacion cl ON cl.imp_id_idt = ia.imp_id_idt
WHERE ia.art_id_idt = a.art_id_idt
) as imp'



SET @query += '
OUTER APPLY(
SELECT ' + @cols + '
FROM 
(SELECT l.lpv_nombre_nbr, p.prv_precio_base_imp as PrecioSinIV
from inv_precio_venta p
JOIN inv_libro_precio_venta l ON l.lpv_id_idt = p.lpv_id_idt
WHERE p.art_id_idt = a.art_id_idt) as pre
PIVOT(
	SUM(PrecioSinIV)
	for lpv_nombre_nbr in (' + @cols + ')
) as p) as pre
' 
SET @query += '
OUTER APPLY(
SELECT ' + @cols + '
FROM 
(SELECT l.lpv_nombre_nbr, p.prv_precio_final_imp
from inv_precio_venta p
JOIN inv_libro_precio_venta l ON l.lpv_id_idt = p.lpv_id_idt
WHERE p.art_id_idt = a.art_id_idt) as pre
PIVOT(
	SUM(prv_precio_final_imp)for lpv_nombre_nbr in (' + @cols + ')
) as p) as preIV
'
DECLARE @idPrecioPrincipal NVARCHAR(MAX) = (SELECT distinct lpv_id_idt FROM con_avanzada_inventario)
SET @query += '
OUTER APPLY(
SELECT p.prv_porcentaje_ganancia_a_prc, p.prv_porcentaje_ganancia_b_prc
from inv_precio_venta p
where '''+@idPrecioPrincipal+''' = p.lpv_id_idt and p.art_id_idt = a.art_id_idt) as ganancia
'
Set @query+=' where sa.bod_id_idt=''"+idBodega+"''";
            // Servicios widens the filter to rows where the stock left join found nothing. That
            // takes in every article with no stock row in any warehouse, not only services.
            if (Servicios)
            {
                // Both branches must close the quoted literal opened by the final SET @query and
                // then EXECUTE it. This text has to be appended last, or the dynamic query is left
                // unterminated.
                Consulta += @" or sa.bod_id_idt is null ' EXECUTE(@query)";
            }
            else
            {
                Consulta += @" ' EXECUTE(@query)";
            }

            // The schema pass reads the columns that the dynamic EXECUTE returns, and the per-book
            // price columns vary with the price books present at run time.
            return DynamicSqlQuery(conexion.Database, Consulta);
        }

        public static Task<List<object>> ReporteDinamicoClientes(CYLERIXEntities _conexion)
        {
            // The first and second e-mail come from one communication type id via OFFSET 0 and
            // OFFSET 1 over cmc_id_idt. Phones accept either of two type ids in the same way, and
            // a missing entry yields NULL. The client coded '0' is excluded. A client with several
            // financial-data rows appears once per row.
            string Consulta = @"SELECT 
 c.cli_nombre_dsc as Nombre
,c.cli_codigo_cod as [Código]
,c.cli_fecha_alta_fch as [Inicio de relación]
,l.lpv_nombre_nbr as [Libro de precios]
,v.vnd_nombre_nbr as [Vendedor asignado]
,c.cli_nombre_contacto_dsc as Contacto
,tp.tpe_descripcion_dsc as [Tipo de persona]
,IIF(c.cli_factura_electronica_boo = 1, 'Si', 'No') as [Receptor de factura electrónica]
,Correo1.cmc_comunicacion_dsl as [Correo electrónico 1]
,Correo2.cmc_comunicacion_dsl as [Correo electrónico 2]
,Telefono1.cmc_comunicacion_dsl as [Teléfono 1]
,Telefono2.cmc_comunicacion_dsl as [Teléfono 2]
,z.zon_descripcion_dsc as Zona
,IIF(d.dfc_maneja_credito_boo = 1, 'Si', 'No') as [Ventas a crédito]
,d.dfc_limite_credito_prc as [Limite de crédito]
,d.dfc_porcentaje_defecto_prc as [Descuento por defecto]
FROM cli_cliente c
LEFT JOIN inv_libro_precio_venta l ON l.lpv_id_idt = c.lpv_id_idt
LEFT JOIN fac_vendedor v on v.vnd_id_idt = c.vnd_id_idt
LEFT JOIN cli_tipo_persona tp on tp.tpe_id_idt = c.tpe_id_idt
OUTER APPLY(
SELECT  cc.cmc_comunicacion_dsl 
FROM cli_cliente_comunicacion cc
WHERE cc.tmc_id_idt = 'D6920633-473C-4490-98C1-1A72A0D6E772' 
AND c.cli_id_idt = cc.cli_id_cliente_idt
ORDER BY cc.cmc_id_idt
OFFSET 0 ROWS 
FETCH NEXT 1 ROWS ONLY) as Correo1
OUTER APPLY(
SELECT  cc.cmc_comunicacion_dsl 
FROM cli_cliente_comunicacion cc
WHERE cc.tmc_id_idt = 'D6920633-473C-4490-98C1-1A72A0D6E772' 
AND c.cli_id_idt = cc.cli_id_cliente_idt
ORDER BY cc.cmc_id_idt
OFFSET 1 ROWS 
FETCH NEXT 1 ROWS ONLY) as Correo2
OUTER APPLY(
SELECT  cc.cmc_comunicacion_dsl 
FROM cli_cliente_comunicacion cc
WHERE (cc.tmc_id_idt = '0CAC026C-CACE-4A32-A6D9-8FFCAB7332DC' OR cc.tmc_id_idt = '86F43163-011A-4C3E-BD9E-AE372E405D30')
AND c.cli_id_idt = cc.cli_id_cliente_idt
ORDER BY cc.cmc_id_idt
OFFSET 0 ROWS 
FETCH NEXT 1 ROWS ONLY) as Telefono1
OUTER APPLY(
SELECT  cc.cmc_comunicacion_dsl 
FROM cli_cliente_comunicacion cc
WHERE (cc.tmc_id_idt = '0CAC026C-CACE-4A32-A6D9-8FFCAB7332DC' OR cc.tmc_id_idt = '86F43163-011A-4C3E-BD9E-AE372E405D30')
AND c.cli_id_idt = cc.cli_id_cliente_idt
ORDER BY cc.cmc_id_idt
OFFSET 1 ROWS 
FETCH NEXT 1 ROWS ONLY) as Telefono2
LEFT JOIN zon_zona z ON z.zon_id_idt = c.zon_id_zona_idt
LEFT JOIN cli_cliente_dato_financiero d ON d.cli_id_cliente_idt = c.cli_id_idt 
WHERE c.cli_codigo_cod != '0'";
            // The row type is rebuilt on every call, so a column added to the SELECT needs no
            // other code change.
            return DynamicSqlQuery(_conexion.Database, Consulta);
        }

        /// <summary>
        /// Receives no context; the work goes entirely to LDocumento, and the task it returns is
        /// passed through as is.
        /// </summary>
        public static Task<List<object>> ReporteDinamicoDocumentosRecibidos(DateTime fechaInicio, DateTime fechaFin)
        {
            LDocumento documento = new LDocumento();
            return documento.ObtenerReporteDinamicoDocumentosRecibidos(fechaInicio, fechaFin);
        }

        /// <summary>
        /// The context's connection must be closed on entry, because ADO.NET's Open throws on an
        /// already open connection. The finally block closes it again whatever happens.
        /// </summary>
        public static Task<List<Object>> DynamicSqlQuery(this Database database, string sql, params object[] parameters)
        {
            // A new dynamic assembly is defined on every call, so reusing the same assembly,
            // module and type names never collides with a type built by an earlier call.
            var builder = createTypeBuilder("MyDynamicAssembly", "MyDynamicModule", "MyDynamicType");

            using (IDbCommand cmd = database.Connection.CreateCommand())
            {
                try
                {
                    database.Connection.Open();

                    cmd.CommandText = sql;
                    // A timeout of 0 lets the schema pass wait without limit; the second execution
                    // through SqlQuery uses the context's own timeout.
                    cmd.CommandTimeout = 0;
                    // The same parameter objects are passed again to SqlQuery below. A DbParameter
                    // can belong to only one command's collection at a time, which is why the
                    // finally block clears them from this command first.
                    foreach (var p in parameters)
                        cmd.Parameters.Add(p);

                    using (var dataReader = cmd.ExecuteReader())
                    {
                        // GetSchemaTable describes only the first result set, one row per column,
                        // with ColumnName, DataType and AllowDBNull. The data rows are never read
                        // in this pass.
                        var schemaTable = dataReader.GetSchemaTable();

                        foreach (DataRow row in schemaTable.Rows)
                        {
                            string propertyName = (string)row["ColumnName"];
                            Type type = (Type)row["DataType"];

                            // Value-type columns that allow NULL become Nullable<T>. Without this,
                            // a NULL value could not be stored in a value-type property during
                            // materialization. Reference types such as strings already accept null.
                            if (type.IsValueType && (bool)row.ItemArray[schemaTable.Columns.IndexOf("AllowDbNull")])
                                type = typeof(Nullable<>).MakeGenericType(type);

                            createAutoImplementedProperty(builder, propertyName, type);
                        }
                    }
                }
                finally
                {
                    database.Connection.Close();
                    cmd.Parameters.Clear();
                }

                // CreateType seals the type after all properties are defined; no property can be
                // added afterwards.
                var resultType = builder.CreateType();

                // SqlQuery executes the SQL a second time and maps each column to the property
                // with the same name. The returned task completes once ToListAsync has loaded
                // every row.
                return database.SqlQuery(resultType, sql, parameters).ToListAsync();
            }
        }

        /// <summary>
        /// Builds a public type with a public parameterless constructor. SqlQuery creates each row
        /// instance through that constructor before setting its properties.
        /// </summary>
        private static TypeBuilder createTypeBuilder(
            string assemblyName, string moduleName, string typeName)
        {
            TypeBuilder typeBuilder = AppDomain
                .CurrentDomain
                .DefineDynamicAssembly(new AssemblyName(assemblyName),
                    AssemblyBuilderAccess.Run)
                .DefineDynamicModule(moduleName)
                .DefineType(typeName, TypeAttributes.Public);
            typeBuilder.DefineDefaultConstructor(MethodAttributes.Public);
            return typeBuilder;
        }

        /// <summary>
        /// Emits a private field named "m_" plus the column name, a getter and a setter, and binds
        /// both accessors to a property with the column's name and type.
        /// </summary>
        private static void createAutoImplementedProperty(
            TypeBuilder builder, string propertyName, Type propertyType)
        {
            const string PrivateFieldPrefix = "m_";
            const string GetterPrefix = "get_";
            const string SetterPrefix = "set_";

            // Generate the field.
            FieldBuilder fieldBuilder = builder.DefineField(
                string.Concat(PrivateFieldPrefix, propertyName),
                          propertyType, FieldAttributes.Private);

            // Generate the property
            PropertyBuilder propertyBuilder = builder.DefineProperty(
                propertyName, System.Reflection.PropertyAttributes.HasDefault, propertyType, null);

            // Property getter and setter attributes.
            MethodAttributes propertyMethodAttributes =
                MethodAttributes.FamANDAssem | MethodAttributes.Family |
                MethodAttributes.HideBySig | MethodAttributes.SpecialName;

            // Define the getter method.
            MethodBuilder getterMethod = builder.DefineMethod(
                string.Concat(GetterPrefix, propertyName),
                propertyMethodAttributes, propertyType, Type.EmptyTypes);

            // Emit the IL code.
            // ldarg.0
            // ldfld,_field
            // ret
            ILGenerator getterILCode = getterMethod.GetILGenerator();
            getterILCode.Emit(OpCodes.Ldarg_0);
            getterILCode.Emit(OpCodes.Ldfld, fieldBuilder);
            getterILCode.Emit(OpCodes.Ret);

            // Define the setter method.
            MethodBuilder setterMethod = builder.DefineMethod(
                string.Concat(SetterPrefix, propertyName),
                propertyMethodAttributes, null, new Type[] { propertyType });

            // Emit the IL code.
            // ldarg.0
            // ldarg.1
            // stfld,_field
            // ret
            ILGenerator setterILCode = setterMethod.GetILGenerator();
            setterILCode.Emit(OpCodes.Ldarg_0);
            setterILCode.Emit(OpCodes.Ldarg_1);
            setterILCode.Emit(OpCodes.Stfld, fieldBuilder);
            setterILCode.Emit(OpCodes.Ret);

            // Attaching the accessors makes the property readable and writable by reflection.
            // FamANDAssem (2) OR Family (4) equals 6, the value of Public, so SqlQuery's
            // materializer can call the setters.
            propertyBuilder.SetGetMethod(getterMethod);
            propertyBuilder.SetSetMethod(setterMethod);
        }

        public static void RecalculoPrecios(CYLERIXEntities conexion)
        {
            // First, each composite article's purchase and average costs become the sum of
            // component cost times quantity. A component with a null cost adds 0, and a composite
            // with no components gets NULL. Next, a cursor walks the prices of one calculation
            // type: base = cost + A% of cost + B% of (cost + gain A) + fixed sum. Cost 100 with
            // A=20, B=10 and sum 5 gives 100+20+12+5 = 137. A taxed article at 13% gives 154.81.
            // That is truncated to four decimals, then cut to steps of 1/(2·10^r): with r=0,
            // 154.81·2 = 309.62 becomes 309, giving 154.5, and the final ROUND makes it 155.
            string CadenaActualizacion = @"UPDATE a
SET a.art_precio_compra_imp = cde.CostoCompra
, a.art_precio_compra_promedio_imp = cde.CostoPromedio
FROM inv_articulo a
OUTER APPLY(
SELECT SUM(COALESCE(c.art_precio_compra_imp * cd.cdt_cantidad_ctd, 0)) as CostoCompra
, SUM(COALESCE(c.art_precio_compra_promedio_imp * cd.cdt_cantidad_ctd, 0)) as CostoPromedio
FROM inv_compuesto_detalle cd
JOIN inv_articulo c ON c.art_id_idt = cd.sku_id_parte_compuesto_idt
WHERE cd.sku_id_compuesto_idt = a.art_id_idt) as cde
WHERE a.art_compuesto_boo = 1

declare @idPrecio identificador 
declare @idArticulo identificador
declare @precioCompra importe
declare @gravado booleano
declare @porcentajeA porcentaje 
declare @porcentajeB porcentaje 
declare @sumaFija importe
declare @redondeo cantidades_enteras

declare c cursor for 

select p.prv_id_idt, a.art_id_idt, a.art_precio_compra_imp, a.art_gravado_boo, p.prv_porcentaje_ganancia_a_prc, p.prv_porcentaje_ganancia_b_prc, p.prv_suma_fija_imp, p.prv_redondeo_cte  from inv_precio_venta p
join inv_articulo a on a.art_id_idt = p.art_id_idt
where p.tcp_id_idt = 'A5942A7E-3BB7-4432-B7A3-83A2B6A7C38A'

open c 

fetch next from c into @idPrecio, @idArticulo, @precioCompra, @gravado, @porcentajeA, @porcentajeB, @sumaFija, @redondeo

while @@FETCH_STATUS  = 0
begin 
	
	declare @porcentajeImpuestos porcentaje

	select @porcentajeImpuestos = SUM(i.ima_porcentaje_por)  from inv_impuesto_articulo i where i.art_id_idt = @idArticulo

	if(@porcentajeImpuestos is null)
		set @porcentajeImpuestos = 0;

	declare @gananciaA importe = (@porcentajeA / 100) * @precioCompra
	declare @gananciaB importe = (@porcentajeB / 100) * (@gananciaA + @precioCompra)
	declare @precioSinImp importe =  @precioCompra + @gananciaA + @gananciaB + (IIF(@sumaFija is not null, @sumaFija, 0))

	declare @precioFinal importe
	if(@gravado = 1)
	begin 
		set @precioFinal = (1 + (@porcentajeImpuestos / 100)) * @precioSinImp
	end
	else 
	begin 
		set @precioFinal = @precioSinImp
	end

	set @precioFinal = ROUND(@precioFinal, 4, 1)
	declare @valorNumero float = 2 * POWER(10 * 1.0000 , @redondeo * 1.0000) 
	set @precioFinal = ROUND(@precioFinal * @valorNumero, 0, 1) / @valorNumero

	update inv_precio_venta set
	 prv_precio_final_imp = round(@precioFinal,@redondeo,0), 
	 prv_precio_base_imp = @precioSinImp
	 where prv_id_idt = @idPrecio

	fetch next from c into @idPrecio, @idArticulo, @precioCompra, @gravado, @porcentajeA, @porcentajeB, @sumaFija, @redondeo
end

close c
deallocate c 


UPDATE p
set p.prv_precio_base_imp = coalesce(coalesce(a.art_precio_compra_promedio_imp,a.art_precio_compra_imp),0)
from inv_precio_venta p
join inv_articulo a on a.art_id_idt = p.art_id_idt 
where p.tcp_id_idt = '79572f00-9a6c-455c-8250-4405e0e0d956'

declare @CPidPrecio identificador 
declare @CPidArticulo identificador
declare @CPprecioCompra importe
declare @CPgravado booleano
declare @CPporcentajeA porcentaje 
declare @CPporcentajeB porcentaje 
declare @CPsumaFija importe
declare @CPredondeo cantidades_enteras

declare c cursor for 

select p.prv_id_idt, a.art_id_idt, p.prv_precio_base_imp, a.art_gravado_boo, p.prv_porcentaje_ganancia_a_prc, p.prv_porcentaje_ganancia_b_prc, p.prv_suma_fija_imp, p.prv_redondeo_cte  from inv_precio_venta p
join inv_articulo a on a.art_id_idt = p.art_id_idt
where p.tcp_id_idt = '79572f00-9a6c-455c-8250-4405e0e0d956'

open c 

fetch next from c into @CPidPrecio, @CPidArticulo, @CPprecioCompra, @CPgravado, @CPporcentajeA, @CPporcentajeB, @CPsumaFija, @CPredondeo

while @@FETCH_STATUS  = 0
begin 
	
	declare @CPporcentajeImpuestos porcentaje

	select @CPporcentajeImpuestos = SUM(i.ima_porcentaje_por)  from inv_impuesto_articulo i where i.art_id_idt = @CPidArticulo

	if(@CPporcentajeImpuestos is null)
		set @CPporcentajeImpuestos = 0;

	declare @CPgananciaA importe = (@CPporcentajeA / 100) * @CPprecioCompra
	declare @CPgananciaB importe = (@CPporcentajeB / 100) * (@CPgananciaA + @CPprecioCompra)
	declare @CPprecioSinImp importe =  @CPprecioCompra + @CPgananciaA + @CPgananciaB + (IIF(@CPsumaFija is not null, @CPsumaFija, 0))

	declare @CPprecioFinal importe
	if(@CPgravado = 1)
	begin 
		set @CPprecioFinal = (1 + (@CPporcentajeImpuestos / 100)) * @CPprecioSinImp
	end
	else 
	begin 
		set @CPprecioFinal = @CPprecioSinImp
	end

	set @CPprecioFinal = ROUND(@CPprecioFinal, 4, 1)
	declare @CPvalorNumero float = 2 * POWER(10 * 1.0000 , @CPredondeo * 1.0000) 
	set @CPprecioFinal = ROUND(@CPprecioFinal * @CPvalorNumero, 0, 1) / @CPvalorNumero

	update inv_precio_venta set 
	prv_precio_final_imp =round( @CPprecioFinal,@CPredondeo,0 ),
	prv_precio_base_imp = @CPprecioSinImp
	where prv_id_idt = @CPidPrecio

	fetch next from c into @CPidPrecio, @CPidArticulo, @CPprecioCompra, @CPgravado, @CPporcentajeA, @CPporcentajeB, @CPsumaFija, @CPredondeo
end

close c
deallocate c  
";
            // The whole batch runs as one command. After the first cursor is deallocated, the name
            // c can be declared again. The second price type first sets its base from the average
            // cost, falling back to the purchase cost and then to 0. Its cursor then applies the
            // same margin, tax and rounding steps using that base instead of the purchase cost.
            conexion.Database.ExecuteSqlCommand(CadenaActualizacion);
        }
    }
}
