-- The report procedures of the CYLERIX model (sp_rep_*, ssdl Function elements) as PostgreSQL
-- functions, like functions.sql: same names and parameters, in the order the model passes them,
-- returning the columns of their *_Result classes.
SET search_path = dbo, public;

-- Helpers. Report forms send dates as text, often wrapped in single quotes ('2026-01-31 23:59:59'),
-- and lists as StringUtil.FormatearIdsParaSP builds them ('id1','id2'); an empty or null list means all.
CREATE OR REPLACE FUNCTION "rep_fecha"("valor" text) RETURNS timestamp LANGUAGE sql STABLE AS $f$
  SELECT nullif(btrim(coalesce($1, ''), ''' '), '')::timestamp
$f$;
CREATE OR REPLACE FUNCTION "rep_lista"("valor" text) RETURNS text[] LANGUAGE sql IMMUTABLE AS $f$
  SELECT CASE WHEN btrim(coalesce($1, ''), ''' ,') = '' THEN NULL
              ELSE (SELECT array_agg(lower(btrim(x, ''' '))) FROM unnest(string_to_array($1, ',')) x) END
$f$;
-- Units of the main currency per unit of currency "moneda" on day "fecha" (1 for the main currency or when no rate is known).
CREATE OR REPLACE FUNCTION "rep_tipo_cambio"("moneda" uuid, "fecha" timestamp) RETURNS numeric LANGUAGE sql STABLE AS $f$
  SELECT coalesce((SELECT nullif(t."tca_monto_cambiario_imp", 0) FROM "par_tipo_cambio" t
                    WHERE t."tca_moneda_cambiaria_idt" = $1 AND t."tca_moneda_principal_idt" <> $1 AND t."tca_fecha_rige_tmp" <= coalesce($2, now())
                    ORDER BY t."tca_fecha_rige_tmp" DESC LIMIT 1), 1)
$f$;

-- ---------------------------------------------------------------- sales
CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentas"("filtroFechaDesde" text, "filtroFechaHasta" text) RETURNS TABLE("Fecha" timestamp, "NombreCliente" text, "Comprobante" text, "ImporteGrabado" numeric, "ImporteExento" numeric, "DescuentoArticulo" numeric, "ImpuestoArticulo" numeric, "TotalArticulo" numeric, "ImporteNC" numeric, "ImporteTotal" numeric, "ImporteCostoPrecioCompraPorFactura" numeric, "ImporteCostoPromedioPorFactura" numeric, "DescuentoGravadoBool" boolean, "DescuentoExentoBool" boolean) LANGUAGE sql STABLE AS $f$
  -- Invoice lines (not voided) between the dates, with the invoice totals.
  SELECT f."fac_fecha_hora_tmp", coalesce(f."fac_a_nombre_de_dsc", c."cli_nombre_dsc"), f."fac_comprobante_cpb", d."fad_importe_gravado_imp", d."fad_importe_exento_imp",
         d."fad_monto_descuento_imp", d."fad_importe_impuesto_imp", d."fad_monto_total_imp", f."fac_importe_nota_credito_imp", f."fac_monto_total_imp",
         f."fac_costo_precio_compra_imp", f."fac_costo_promedio_ponderado_imp",
         coalesce(d."fad_monto_descuento_imp", 0) <> 0 AND d."fad_gravado_boo" = 1, coalesce(d."fad_monto_descuento_imp", 0) <> 0 AND coalesce(d."fad_gravado_boo", 0) = 0
    FROM "fac_factura" f JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt" LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
   ORDER BY f."fac_fecha_hora_tmp", f."fac_comprobante_cpb", d."fad_numero_linea_cte"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasFechaResumido"("filtroFechaDesde" timestamp, "filtroFechaHasta" timestamp, "idMoneda" text) RETURNS TABLE("fac_id_idt" uuid, "cli_id_idt" uuid, "usr_id_idt" uuid, "fac_a_nombre_de_dsc" text, "fac_fecha_hora_tmp" timestamp, "fac_puntos_generados_cte" smallint, "fac_comprobante_cpb" text, "fac_identificacion" text, "fac_transporte_dsc" text, "pas_id_idt" uuid, "fac_orden_compra_cpb" text, "fac_procentaje_descuento_prc" numeric, "fac_monto_descuento_imp" numeric, "fac_subtotal_sin_descuento_imp" numeric, "fac_subtotal_con_descuento_imp" numeric, "fac_monto_total_imp" numeric, "vnd_id_idt" uuid, "fac_tipo_cambio_imp" numeric, "mon_id_idt" uuid, "fac_anulado_boo" smallint, "fac_fecha_anulacion_fch" timestamp, "fac_numero_caja_cte" smallint, "fac_factura_credito_boo" smallint, "fac_comentario_dsl" text, "fac_porcentaje_impuesto_prc" numeric, "fac_importe_impuesto_imp" numeric, "fac_importe_exento_imp" numeric, "fac_importe_gravado_imp" numeric, "fac_costo_precio_compra_imp" numeric, "fac_costo_promedio_ponderado_imp" numeric, "fac_activa_promocion_boo" smallint, "fac_importe_nota_credito_imp" numeric, "fac_total_noredondeo_imp" numeric, "fac_prefijo_comprobante_cpb" text, "fac_rtn_hn_dsl" text, "cli_nombre_dsc" text, "TotalDevoluciones" numeric, "TotalImpuestosDevoluciones" numeric, "TotalRegisto" numeric, "vnd_nombre_nbr" text, "vnd_codigo_cod" text, "pas_nombre_nbr" text, "pas_abreviatura_abr" text, "TotalGravado" numeric, "TotalExento" numeric, "DescuentoGravado" numeric, "DescuentoExento" numeric, "SubTotalImpuesto" numeric, "TotalDevolucionGravado" numeric, "TotalDevolucionExento" numeric, "TipoCambioMovimiento" numeric) LANGUAGE sql STABLE AS $f$
  -- One row per invoice between the dates, amounts in currency "idMoneda" (divided by its rate on the invoice day).
  SELECT f."fac_id_idt", f."cli_id_idt", f."usr_id_idt", f."fac_a_nombre_de_dsc", f."fac_fecha_hora_tmp", f."fac_puntos_generados_cte", f."fac_comprobante_cpb",
         f."fac_identificacion", f."fac_transporte_dsc", f."pas_id_idt", f."fac_orden_compra_cpb", coalesce(f."fac_procentaje_descuento_prc", 0),
         f."fac_monto_descuento_imp" / r.tc, f."fac_subtotal_sin_descuento_imp" / r.tc, f."fac_subtotal_con_descuento_imp" / r.tc, f."fac_monto_total_imp" / r.tc,
         f."vnd_id_idt", coalesce(f."fac_tipo_cambio_imp", 1), f."mon_id_idt", f."fac_anulado_boo", f."fac_fecha_anulacion_fch", f."fac_numero_caja_cte",
         f."fac_factura_credito_boo", f."fac_comentario_dsl", coalesce(f."fac_porcentaje_impuesto_prc", 0), f."fac_importe_impuesto_imp" / r.tc,
         f."fac_importe_exento_imp" / r.tc, f."fac_importe_gravado_imp" / r.tc, f."fac_costo_precio_compra_imp" / r.tc, f."fac_costo_promedio_ponderado_imp" / r.tc,
         coalesce(f."fac_activa_promocion_boo", 0::smallint), f."fac_importe_nota_credito_imp" / r.tc, f."fac_total_noredondeo_imp" / r.tc, f."fac_prefijo_comprobante_cpb",
         f."fac_rtn_hn_dsl", c."cli_nombre_dsc", dv.total / r.tc, dv.impuestos / r.tc, count(*) OVER (), v."vnd_nombre_nbr", v."vnd_codigo_cod", p."pas_nombre_nbr", p."pas_abreviatura_abr",
         ln.gravado / r.tc, ln.exento / r.tc, ln.desc_gravado / r.tc, ln.desc_exento / r.tc, ln.impuesto / r.tc, dv.gravado / r.tc, dv.exento / r.tc, r.tc
    FROM "fac_factura" f
    LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
    LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = f."vnd_id_idt"
    LEFT JOIN "zon_pais" p ON p."pas_id_idt" = f."pas_id_idt"
    CROSS JOIN LATERAL (SELECT "rep_tipo_cambio"(nullif($3, '')::uuid, f."fac_fecha_hora_tmp") AS tc) r
    LEFT JOIN LATERAL (SELECT sum(d."fad_importe_gravado_imp") AS gravado, sum(d."fad_importe_exento_imp") AS exento, sum(d."fad_importe_impuesto_imp") AS impuesto,
                              sum(CASE WHEN d."fad_gravado_boo" = 1 THEN d."fad_monto_descuento_imp" ELSE 0 END) AS desc_gravado,
                              sum(CASE WHEN d."fad_gravado_boo" = 1 THEN 0 ELSE d."fad_monto_descuento_imp" END) AS desc_exento
                         FROM "fac_factura_detalle" d WHERE d."fac_id_idt" = f."fac_id_idt") ln ON true
    LEFT JOIN LATERAL (SELECT coalesce(sum(x."dev_importe_total_imp"), 0) AS total, coalesce(sum(x."dev_importe_impuestos_imp"), 0) AS impuestos,
                              coalesce(sum((SELECT sum(y."ded_importe_gravado_imp") FROM "fac_devolucion_detalle" y WHERE y."dev_id_idt" = x."dev_id_idt")), 0) AS gravado,
                              coalesce(sum((SELECT sum(y."ded_importe_exento_imp") FROM "fac_devolucion_detalle" y WHERE y."dev_id_idt" = x."dev_id_idt")), 0) AS exento
                         FROM "fac_devolucion" x WHERE x."fac_id_idt" = f."fac_id_idt" AND x."dev_anulado_boo" = 0) dv ON true
   WHERE f."fac_fecha_hora_tmp" BETWEEN $1 AND $2
   ORDER BY f."fac_fecha_hora_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteSumatoriaImpuestos"("filtroFechaDesde" text, "filtroFechaHasta" text, "idMoneda" text) RETURNS TABLE("ImporteImpSuma" numeric, "ImpuestoNombre" text, "ImpuestoPorcentaje" numeric) LANGUAGE sql STABLE AS $f$
  -- Tax collected per tax between the dates (invoices not voided), in currency "idMoneda".
  SELECT sum(i."dim_monto_imp" / "rep_tipo_cambio"(nullif($3, '')::uuid, f."fac_fecha_hora_tmp")), p."imp_nombre_dsc", coalesce(i."dim_porcentaje_prc", p."imp_porcentaje_por")
    FROM "fac_detalle_impuesto" i
    JOIN "fac_factura" f ON f."fac_id_idt" = i."dim_comprobante_idt" AND f."fac_anulado_boo" = 0
    JOIN "par_impuesto" p ON p."imp_id_idt" = i."imp_id_idt"
   WHERE f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
   GROUP BY p."imp_nombre_dsc", coalesce(i."dim_porcentaje_prc", p."imp_porcentaje_por") ORDER BY 2, 3
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasTotales"("filtroFechaDesde" text, "filtroFechaHasta" text) RETURNS TABLE("ImporteGrabado" numeric, "ImporteExento" numeric, "Descuento" numeric, "Impuesto" numeric, "Total" numeric, "ImporteNC" numeric, "sumatotal" numeric, "ImporteCostoPrecioCompra" numeric, "ImporteCostoPromedio" numeric, "Devolucion" numeric) LANGUAGE sql STABLE AS $f$
  -- Totals of the invoices (not voided) between the dates, in the main currency; sumatotal is net of returns.
  SELECT coalesce(sum(f."fac_importe_gravado_imp"), 0), coalesce(sum(f."fac_importe_exento_imp"), 0), coalesce(sum(f."fac_monto_descuento_imp"), 0),
         coalesce(sum(f."fac_importe_impuesto_imp"), 0), coalesce(sum(f."fac_monto_total_imp"), 0), coalesce(sum(f."fac_importe_nota_credito_imp"), 0),
         coalesce(sum(f."fac_monto_total_imp"), 0) - coalesce(sum(dv.total), 0), coalesce(sum(f."fac_costo_precio_compra_imp"), 0),
         coalesce(sum(f."fac_costo_promedio_ponderado_imp"), 0), coalesce(sum(dv.total), 0)
    FROM "fac_factura" f
    LEFT JOIN LATERAL (SELECT sum(x."dev_importe_total_imp") AS total FROM "fac_devolucion" x WHERE x."fac_id_idt" = f."fac_id_idt" AND x."dev_anulado_boo" = 0) dv ON true
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteFormasPago"("filtroFechaDesde" text, "filtroFechaHasta" text) RETURNS TABLE("Comprobante" text, "ImporteEfectivo" numeric, "ImporteTarjeta" numeric, "ImporteCheque" numeric, "ImporteTransferencia" numeric, "ImporteNotaCredito" numeric, "ImporteCredito" numeric, "Moneda" text) LANGUAGE sql STABLE AS $f$
  -- Payments of the invoices (not voided) between the dates, one row per invoice and currency, one column per payment type (TiposPago codes).
  SELECT f."fac_comprobante_cpb",
         sum(CASE WHEN t."tpg_codigo_cod" IN ('1', '9') THEN p."fpg_importe_imp" END), sum(CASE WHEN t."tpg_codigo_cod" = '2' THEN p."fpg_importe_imp" END),
         sum(CASE WHEN t."tpg_codigo_cod" = '3' THEN p."fpg_importe_imp" END), sum(CASE WHEN t."tpg_codigo_cod" = '7' THEN p."fpg_importe_imp" END),
         sum(CASE WHEN t."tpg_codigo_cod" = '5' THEN p."fpg_importe_imp" END), sum(CASE WHEN t."tpg_codigo_cod" = '4' THEN p."fpg_importe_imp" END),
         m."mon_nombre_nbr"
    FROM "fac_factura" f
    JOIN "fac_forma_pago" p ON p."fpg_comprobante_idt" = f."fac_id_idt"
    JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = p."tpg_id_idt"
    LEFT JOIN "par_moneda" m ON m."mon_id_idt" = p."mon_id_idt"
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
   GROUP BY f."fac_fecha_hora_tmp", f."fac_comprobante_cpb", m."mon_nombre_nbr" ORDER BY f."fac_fecha_hora_tmp", 1
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasClientesVendedor"("filtroFechaDesde" timestamp, "filtroFechaHasta" timestamp, "filtroClientes" text, "filtroVendedor" text, "monedaFiltro" uuid) RETURNS TABLE("idCliente" uuid, "idVendedor" uuid, "Fecha" timestamp, "NombreCliente" text, "Comprobante" text, "ImporteGrabado" numeric, "ImporteExento" numeric, "Descuento" numeric, "Impuesto" numeric, "Total" numeric, "ImporteNC" numeric, "sumatotal" numeric, "NombreVendedor" text, "Estado" boolean) LANGUAGE sql STABLE AS $f$
  -- Invoices from "filtroFechaDesde" up to (not including) "filtroFechaHasta" of the chosen clients and sellers (null: all),
  -- amounts in currency "monedaFiltro" (null: main currency); Estado is true for valid (not voided) invoices, whose amounts count.
  SELECT f."cli_id_idt", f."vnd_id_idt", f."fac_fecha_hora_tmp", coalesce(f."fac_a_nombre_de_dsc", c."cli_nombre_dsc"), f."fac_comprobante_cpb",
         f."fac_importe_gravado_imp" / r.tc, f."fac_importe_exento_imp" / r.tc, f."fac_monto_descuento_imp" / r.tc, f."fac_importe_impuesto_imp" / r.tc,
         f."fac_monto_total_imp" / r.tc, coalesce(f."fac_importe_nota_credito_imp", 0) / r.tc, (f."fac_monto_total_imp" - coalesce(f."fac_importe_nota_credito_imp", 0)) / r.tc,
         v."vnd_nombre_nbr", f."fac_anulado_boo" = 0
    FROM "fac_factura" f
    LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
    LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = f."vnd_id_idt"
    CROSS JOIN LATERAL (SELECT "rep_tipo_cambio"($5, f."fac_fecha_hora_tmp") AS tc) r
   WHERE f."fac_fecha_hora_tmp" >= $1 AND f."fac_fecha_hora_tmp" < $2
     AND ("rep_lista"($3) IS NULL OR f."cli_id_idt"::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR f."vnd_id_idt"::text = ANY ("rep_lista"($4)))
   ORDER BY v."vnd_nombre_nbr", f."fac_fecha_hora_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasArtClientesVendedor"("filtroFechaDesde" text, "filtroFechaHasta" text, "filtroClientes" text, "filtroVendedor" text, "filtroArticulos" text) RETURNS TABLE("Fecha" timestamp, "NombreCliente" text, "Comprobante" text, "ImporteGrabado" numeric, "ImporteExento" numeric, "Descuento" numeric, "Impuesto" numeric, "Total" numeric, "NombreVendedor" text, "CodigoArticulo" text, "DescripcionArticulo" text, "Cantidad" numeric, "Anulado" text) LANGUAGE sql STABLE AS $f$
  -- Invoice lines between the dates of the chosen clients, sellers (of the line, else of the invoice) and articles (empty: all).
  SELECT f."fac_fecha_hora_tmp", coalesce(f."fac_a_nombre_de_dsc", c."cli_nombre_dsc"), f."fac_comprobante_cpb", d."fad_importe_gravado_imp", d."fad_importe_exento_imp",
         d."fad_monto_descuento_imp", d."fad_importe_impuesto_imp", d."fad_monto_total_imp", v."vnd_nombre_nbr", a."art_sku_cod",
         coalesce(d."fad_nombre_articulo_dsl", a."art_nombre_nbr"), d."fad_cantidad_ctd", CASE WHEN f."fac_anulado_boo" = 1 THEN 'Anulada' ELSE '' END
    FROM "fac_factura" f
    JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt"
    LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
    LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = coalesce(d."vnd_id_idt", f."vnd_id_idt")
   WHERE f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
     AND ("rep_lista"($3) IS NULL OR f."cli_id_idt"::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR v."vnd_id_idt"::text = ANY ("rep_lista"($4)))
     AND ("rep_lista"($5) IS NULL OR d."art_id_idt"::text = ANY ("rep_lista"($5)))
   ORDER BY f."fac_fecha_hora_tmp", f."fac_comprobante_cpb", d."fad_numero_linea_cte"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasClientesVendedorDepto"("filtroFechaDesde" text, "filtroFechaHasta" text, "filtroClientes" text, "filtroVendedor" text, "filtroDepartamento" text, "filtroArticulo" text) RETURNS TABLE("NombreCliente" text, "NombreVendedor" text, "NombreDepartamento" text, "CodigoDepartamento" text, "Fecha" timestamp, "CodigoArticulo" text, "DescripcionArticulo" text, "Comprobante" text, "Cantidad" numeric, "ImporteGrabado" numeric, "ImporteExento" numeric, "Descuento" numeric, "Impuesto" numeric, "Total" numeric, "ImporteNC" numeric, "sumatotal" numeric, "costoPrecioCompra" numeric, "costoPromedioPonderado" numeric) LANGUAGE sql STABLE AS $f$
  -- Lines of valid invoices between the dates by department (family of the article's product), filtered by client, seller,
  -- department and article (empty: all); ImporteNC and sumatotal are the invoice's credit notes and its net total.
  SELECT coalesce(f."fac_a_nombre_de_dsc", c."cli_nombre_dsc"), v."vnd_nombre_nbr", fa."fam_nombre_nbr", fa."fam_codigo_cod", f."fac_fecha_hora_tmp", a."art_sku_cod",
         coalesce(d."fad_nombre_articulo_dsl", a."art_nombre_nbr"), f."fac_comprobante_cpb", d."fad_cantidad_ctd", d."fad_importe_gravado_imp", d."fad_importe_exento_imp",
         d."fad_monto_descuento_imp", d."fad_importe_impuesto_imp", d."fad_monto_total_imp", coalesce(f."fac_importe_nota_credito_imp", 0),
         f."fac_monto_total_imp" - coalesce(f."fac_importe_nota_credito_imp", 0), d."fad_costo_precio_compra_imp", d."fad_costo_promedio_ponderado_imp"
    FROM "fac_factura" f
    JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt"
    LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_familia" fa ON fa."fam_id_idt" = p."fam_id_familia_idt"
    LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
    LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = coalesce(d."vnd_id_idt", f."vnd_id_idt")
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
     AND ("rep_lista"($3) IS NULL OR f."cli_id_idt"::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR v."vnd_id_idt"::text = ANY ("rep_lista"($4)))
     AND ("rep_lista"($5) IS NULL OR fa."fam_id_idt"::text = ANY ("rep_lista"($5)))
     AND ("rep_lista"($6) IS NULL OR d."art_id_idt"::text = ANY ("rep_lista"($6)))
   ORDER BY fa."fam_codigo_cod", f."fac_fecha_hora_tmp", f."fac_comprobante_cpb", d."fad_numero_linea_cte"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteResumenVentaDepto"("filtroFechaDesde" timestamp, "filtroFechaHasta" timestamp) RETURNS TABLE("CodigoDepartamento" text, "NombreDepartamento" text, "ImporteGravado" numeric, "DescuentoGravado" numeric, "TotalGravado" numeric, "Impuesto" numeric, "ImporteExento" numeric, "DescuentoExento" numeric, "ImporteTotal" numeric, "CostoPrecioCompra" numeric, "CostoPromedioPonderado" numeric, "DevolucionGravado" numeric, "DevolucionExento" numeric, "TotalExento" numeric) LANGUAGE sql STABLE AS $f$
  -- Sales of valid invoices from "filtroFechaDesde" up to (not including) "filtroFechaHasta" summed per department, less their returns.
  WITH v AS (
    SELECT p."fam_id_familia_idt" AS fam, d."fad_importe_gravado_imp" AS gra, CASE WHEN d."fad_gravado_boo" = 1 THEN d."fad_monto_descuento_imp" END AS dgra,
           d."fad_importe_impuesto_imp" AS imp, d."fad_importe_exento_imp" AS exe, CASE WHEN coalesce(d."fad_gravado_boo", 0) = 0 THEN d."fad_monto_descuento_imp" END AS dexe,
           d."fad_monto_total_imp" AS tot, d."fad_costo_precio_compra_imp" AS cpc, d."fad_costo_promedio_ponderado_imp" AS cpp, NULL::numeric AS devg, NULL::numeric AS deve
      FROM "fac_factura" f JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt"
      LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt" LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
     WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" >= $1 AND f."fac_fecha_hora_tmp" < $2
    UNION ALL
    SELECT p."fam_id_familia_idt", NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, x."ded_importe_gravado_imp", x."ded_importe_exento_imp"
      FROM "fac_devolucion" e JOIN "fac_devolucion_detalle" x ON x."dev_id_idt" = e."dev_id_idt"
      LEFT JOIN "inv_articulo" a ON a."art_id_idt" = x."art_id_idt" LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
     WHERE e."dev_anulado_boo" = 0 AND e."dev_fecha_hora_tmp" >= $1 AND e."dev_fecha_hora_tmp" < $2)
  SELECT fa."fam_codigo_cod", fa."fam_nombre_nbr", coalesce(sum(gra), 0), coalesce(sum(dgra), 0), coalesce(sum(gra), 0) - coalesce(sum(dgra), 0) - coalesce(sum(devg), 0),
         coalesce(sum(imp), 0), coalesce(sum(exe), 0), coalesce(sum(dexe), 0), coalesce(sum(tot), 0), coalesce(sum(cpc), 0), coalesce(sum(cpp), 0),
         coalesce(sum(devg), 0), coalesce(sum(deve), 0), coalesce(sum(exe), 0) - coalesce(sum(dexe), 0) - coalesce(sum(deve), 0)
    FROM v LEFT JOIN "inv_familia" fa ON fa."fam_id_idt" = v.fam
   GROUP BY fa."fam_codigo_cod", fa."fam_nombre_nbr" ORDER BY 1
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteGananciaPorArticulo"("filtroFechaDesde" text, "filtroFechaHasta" text, "filtroCliente" text, "filtroVendedor" text, "filtroDepto" text, "filtroArticulo" text, "TipoCalculo" integer) RETURNS TABLE("CodigoArticulo" text, "NombreArticulo" text, "Cantidad" numeric, "CostoTotal" numeric, "VentaTotal" numeric, "Ganancia" numeric) LANGUAGE sql STABLE AS $f$
  -- Profit per article on valid invoices between the dates: sales before tax less cost, the cost being the last purchase price
  -- (TipoCalculo 1) or the weighted average (3); filtered by client, seller, department and article (empty: all).
  SELECT a."art_sku_cod", a."art_nombre_nbr", sum(d."fad_cantidad_ctd"), sum(x.costo), sum(x.venta), sum(x.venta) - sum(x.costo)
    FROM "fac_factura" f
    JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt"
    JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    CROSS JOIN LATERAL (SELECT coalesce(CASE WHEN $7 = 3 THEN d."fad_costo_promedio_ponderado_imp" ELSE d."fad_costo_precio_compra_imp" END, 0) AS costo,
                               coalesce(d."fad_monto_total_imp", 0) - coalesce(d."fad_importe_impuesto_imp", 0) AS venta) x
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
     AND ("rep_lista"($3) IS NULL OR f."cli_id_idt"::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR coalesce(d."vnd_id_idt", f."vnd_id_idt")::text = ANY ("rep_lista"($4)))
     AND ("rep_lista"($5) IS NULL OR p."fam_id_familia_idt"::text = ANY ("rep_lista"($5)))
     AND ("rep_lista"($6) IS NULL OR a."art_id_idt"::text = ANY ("rep_lista"($6)))
   GROUP BY a."art_sku_cod", a."art_nombre_nbr" ORDER BY 1
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasPorProveedor"("filtroFechaDesde" text, "filtroFechaHasta" text, "filtroProveedor" text) RETURNS TABLE("NombreProveedor" text, "Fecha" timestamp, "Comprobante" text, "CodigoNombreArticulo" text, "Cantidad" numeric, "CostoPrecioCompra" numeric, "CostoPromedioPonderado" numeric, "MontoTotal" numeric) LANGUAGE sql STABLE AS $f$
  -- Lines of valid invoices between the dates for the articles of each supplier (inv_proveedor_articulo), of the chosen suppliers (empty: all).
  SELECT pr."pro_nombre_nbr", f."fac_fecha_hora_tmp", f."fac_comprobante_cpb", a."art_sku_cod" || ' - ' || a."art_nombre_nbr", d."fad_cantidad_ctd",
         d."fad_costo_precio_compra_imp", d."fad_costo_promedio_ponderado_imp", d."fad_monto_total_imp"
    FROM "fac_factura" f
    JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt"
    JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    JOIN "inv_proveedor_articulo" x ON x."art_id_idt" = a."art_id_idt"
    JOIN "com_proveedor" pr ON pr."pro_id_idt" = x."pro_id_idt"
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
     AND ("rep_lista"($3) IS NULL OR pr."pro_id_idt"::text = ANY ("rep_lista"($3)))
   ORDER BY pr."pro_nombre_nbr", f."fac_fecha_hora_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasNetas"("filtroFechaDesde" text, "filtroFechaHasta" text, "idMoneda" text) RETURNS TABLE("Fecha" timestamp, "NombreCliente" text, "Comprobante" text, "ImporteGravado" numeric, "ImporteExento" numeric, "Descuento" numeric, "Impuesto" numeric, "MontoTotal" numeric, "TipoComprobante" text) LANGUAGE sql STABLE AS $f$
  -- Valid invoices between the dates, and the valid client credit notes as negative amounts, in currency "idMoneda".
  SELECT f."fac_fecha_hora_tmp", coalesce(f."fac_a_nombre_de_dsc", c."cli_nombre_dsc"), f."fac_comprobante_cpb", f."fac_importe_gravado_imp" / r.tc,
         f."fac_importe_exento_imp" / r.tc, f."fac_monto_descuento_imp" / r.tc, f."fac_importe_impuesto_imp" / r.tc, f."fac_monto_total_imp" / r.tc, 'Factura'
    FROM "fac_factura" f LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
    CROSS JOIN LATERAL (SELECT "rep_tipo_cambio"(nullif($3, '')::uuid, f."fac_fecha_hora_tmp") AS tc) r
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
  UNION ALL
  SELECT n."ncr_fecha_hora_tmp", c."cli_nombre_dsc", n."nrc_comprobante_cpb",
         -coalesce((SELECT sum(d."ncd_importe_subtotal_imp") FROM "fac_nota_credito_detalle" d WHERE d."ncr_id_idt" = n."ncr_id_idt" AND coalesce(d."ncd_importe_impuestos_imp", 0) <> 0), 0) / r.tc,
         -coalesce((SELECT sum(d."ncd_importe_subtotal_imp") FROM "fac_nota_credito_detalle" d WHERE d."ncr_id_idt" = n."ncr_id_idt" AND coalesce(d."ncd_importe_impuestos_imp", 0) = 0), 0) / r.tc, 0,
         -n."ncr_importe_impuesto_imp" / r.tc, -n."ncr_importe_total_imp" / r.tc, 'Nota de crédito'
    FROM "fac_nota_credito" n LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = n."cli_id_idt"
    CROSS JOIN LATERAL (SELECT "rep_tipo_cambio"(nullif($3, '')::uuid, n."ncr_fecha_hora_tmp") AS tc) r
   WHERE coalesce(n."nrc_anulada_boo", 0) = 0 AND n."ncr_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
   ORDER BY 1
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteDesgloseSeries"("filtroFechaDesde" text, "filtroFechaHasta" text, "filtroComprobante" text) RETURNS TABLE("CodigoArticulo" text, "NombreArticulo" text, "Cantidad" numeric, "Comprobante" text, "NombreCliente" text, "NumeroSerie" text) LANGUAGE sql STABLE AS $f$
  -- Serial numbers sold on valid invoices between the dates, of the chosen invoice numbers (empty: all).
  SELECT a."art_sku_cod", a."art_nombre_nbr", d."fad_cantidad_ctd", f."fac_comprobante_cpb", coalesce(f."fac_a_nombre_de_dsc", c."cli_nombre_dsc"), s."ser_numero_serie_nbr"
    FROM "fac_factura" f
    JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt"
    JOIN "fac_detalle_series" x ON x."fad_id_idt" = d."fad_id_idt" AND coalesce(x."dse_devolucion_boo", 0) = 0
    JOIN "inv_serie_articulo" s ON s."ser_id_idt" = x."ser_id_idt"
    LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
     AND ("rep_lista"($3) IS NULL OR lower(f."fac_comprobante_cpb") = ANY ("rep_lista"($3)) OR f."fac_id_idt"::text = ANY ("rep_lista"($3)))
   ORDER BY f."fac_comprobante_cpb", a."art_sku_cod", s."ser_numero_serie_nbr"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasEmisorTarjeta"("filtroFechaDesde" text, "filtroFechaHasta" text) RETURNS TABLE("Fecha" timestamp, "TipoPago" text, "EmisorNombre" text, "ImportePorTarjeta" numeric, "ImporteTotalFactura" numeric, "Comprobante" text, "NumeroTarjeta" text) LANGUAGE sql STABLE AS $f$
  -- Card payments (payment type 2) of valid invoices between the dates, with the card issuer.
  SELECT f."fac_fecha_hora_tmp", t."tpg_nombre_nbr", e."emt_nombre_nbr", p."fpg_importe_imp", f."fac_monto_total_imp", f."fac_comprobante_cpb", p."fpg_numero_tarjeta_cod"
    FROM "fac_factura" f
    JOIN "fac_forma_pago" p ON p."fpg_comprobante_idt" = f."fac_id_idt"
    JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = p."tpg_id_idt" AND t."tpg_codigo_cod" = '2'
    LEFT JOIN "par_emisor_tarjeta" e ON e."emt_id_idt" = p."emt_id_idt"
   WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
   ORDER BY e."emt_nombre_nbr", f."fac_fecha_hora_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasCreditoResumido"("filtroCliente" text, "filtroFechaDesde" text, "filtroFechaHasta" text, "cantMontos" smallint) RETURNS TABLE("CodigoCliente" text, "NombreCliente" text, "ImporteGravado" numeric, "ImporteExento" numeric, "ImporteDescuento" numeric, "ImporteIV" numeric, "Total" numeric, "ImporteCredito" numeric) LANGUAGE sql STABLE AS $f$
  -- Valid credit invoices between the dates summed per client (empty: all), rounded to "cantMontos" decimals; ImporteCredito is the amount paid on credit.
  SELECT c."cli_codigo_cod", c."cli_nombre_dsc", round(sum(f."fac_importe_gravado_imp"), $4), round(sum(f."fac_importe_exento_imp"), $4),
         round(sum(f."fac_monto_descuento_imp"), $4), round(sum(f."fac_importe_impuesto_imp"), $4), round(sum(f."fac_monto_total_imp"), $4),
         round(coalesce(sum(cr.importe), 0), $4)
    FROM "fac_factura" f
    JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
    LEFT JOIN LATERAL (SELECT sum(p."fpg_importe_imp") AS importe FROM "fac_forma_pago" p JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = p."tpg_id_idt" AND t."tpg_codigo_cod" = '4'
                        WHERE p."fpg_comprobante_idt" = f."fac_id_idt") cr ON true
   WHERE f."fac_anulado_boo" = 0 AND f."fac_factura_credito_boo" = 1 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($2) AND "rep_fecha"($3)
     AND ("rep_lista"($1) IS NULL OR f."cli_id_idt"::text = ANY ("rep_lista"($1)))
   GROUP BY c."cli_codigo_cod", c."cli_nombre_dsc" ORDER BY 2
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasCreditoDetallado"("filtroCliente" text, "filtroFechaDesde" text, "filtroFechaHasta" text) RETURNS TABLE("CodigoCliente" text, "NombreCliente" text, "ImporteGravado" numeric, "ImporteExento" numeric, "ImporteDescuento" numeric, "ImporteIV" numeric, "ImporteTotal" numeric, "DiasCredito" smallint, "ImporteCredito" numeric, "FechaFactura" timestamp, "ComprobanteFactura" text, "Devoluciones" numeric) LANGUAGE sql STABLE AS $f$
  -- Valid credit invoices between the dates of the chosen clients (empty: all), with the credit part, its days and the returns.
  SELECT c."cli_codigo_cod", c."cli_nombre_dsc", f."fac_importe_gravado_imp", f."fac_importe_exento_imp", f."fac_monto_descuento_imp", f."fac_importe_impuesto_imp",
         f."fac_monto_total_imp", cr.dias, coalesce(cr.importe, 0), f."fac_fecha_hora_tmp", f."fac_comprobante_cpb",
         coalesce((SELECT sum(x."dev_importe_total_imp") FROM "fac_devolucion" x WHERE x."fac_id_idt" = f."fac_id_idt" AND x."dev_anulado_boo" = 0), 0)
    FROM "fac_factura" f
    JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
    LEFT JOIN LATERAL (SELECT sum(p."fpg_importe_imp") AS importe, max(p."fpg_cantidad_dias_cte") AS dias FROM "fac_forma_pago" p
                         JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = p."tpg_id_idt" AND t."tpg_codigo_cod" = '4' WHERE p."fpg_comprobante_idt" = f."fac_id_idt") cr ON true
   WHERE f."fac_anulado_boo" = 0 AND f."fac_factura_credito_boo" = 1 AND f."fac_fecha_hora_tmp" BETWEEN "rep_fecha"($2) AND "rep_fecha"($3)
     AND ("rep_lista"($1) IS NULL OR f."cli_id_idt"::text = ANY ("rep_lista"($1)))
   ORDER BY c."cli_nombre_dsc", f."fac_fecha_hora_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteVentasEstadisticaArticulo"("FechaDesde" timestamp, "FechaHasta" timestamp, "TopVenta" numeric, "Servicio" boolean, "MenorQue" boolean) RETURNS TABLE("art_sku_cod" text, "art_nombre_nbr" text, "sab_cantidad_stock_ctd" numeric, "bod_id_idt" uuid, "bod_descripcion_dsc" text, "Cantidad" numeric, "prd_servicio_boo" smallint) LANGUAGE sql STABLE AS $f$
  -- The "TopVenta" most sold articles (least sold when "MenorQue") on valid invoices from "FechaDesde" up to (not including) "FechaHasta",
  -- services only when "Servicio"; one row per warehouse holding the article's stock (services: none; an article without stock rows: the
  -- warehouse it was sold from, as the form needs a warehouse on every row that is not a service).
  WITH v AS (
    SELECT a."art_id_idt", a."art_sku_cod", a."art_nombre_nbr", coalesce(p."prd_servicio_boo", 0::smallint) AS servicio, sum(d."fad_cantidad_ctd") AS cantidad,
           (array_agg(d."bod_id_idt"))[1] AS bodega_venta
      FROM "fac_factura" f JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt"
      JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt" LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
     WHERE f."fac_anulado_boo" = 0 AND f."fac_fecha_hora_tmp" >= $1 AND f."fac_fecha_hora_tmp" < $2 AND (coalesce($4, false) OR coalesce(p."prd_servicio_boo", 0) = 0)
     GROUP BY a."art_id_idt", a."art_sku_cod", a."art_nombre_nbr", p."prd_servicio_boo"
     ORDER BY CASE WHEN coalesce($5, false) THEN sum(d."fad_cantidad_ctd") ELSE -sum(d."fad_cantidad_ctd") END, a."art_sku_cod"
     LIMIT CASE WHEN coalesce($3, 0) > 0 THEN $3::bigint END)
  SELECT v."art_sku_cod", v."art_nombre_nbr", s."sab_cantidad_stock_ctd", x.bodega, b."bod_descripcion_dsc", v.cantidad, v.servicio
    FROM v LEFT JOIN "inv_stock_articulo_bodega" s ON s."art_id_idt" = v."art_id_idt" AND v.servicio = 0
    CROSS JOIN LATERAL (SELECT coalesce(s."bod_id_idt", CASE WHEN v.servicio = 0 THEN v.bodega_venta END) AS bodega) x
    LEFT JOIN "inv_bodega" b ON b."bod_id_idt" = x.bodega
   ORDER BY CASE WHEN coalesce($5, false) THEN v.cantidad ELSE -v.cantidad END, v."art_sku_cod", b."bod_descripcion_dsc"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteApartados"("filtroFechaDesde" timestamp, "filtroFechaHasta" timestamp, "monedaImprime" uuid, "tipo" integer, "ordenamiento" integer) RETURNS TABLE("Fecha" timestamp, "Vencimiento" timestamp, "Comprobante" text, "Cliente" text, "Abonado" numeric, "Total" numeric, "Saldo" numeric, "Anulado" smallint, "numeroOrdenamiento" integer, "UltimoAbono" timestamp) LANGUAGE sql STABLE AS $f$
  -- Layaways created between the dates, amounts in currency "monedaImprime"; "tipo" as the form's list: 0 all, 1 overdue, 2 paid off,
  -- 3 voided, 4 pending; "ordenamiento" 0 by creation date, 1 by due date (numeroOrdenamiento gives the order).
  SELECT a."apa_fecha_hora_tmp", a."apa_fecha_vencimineto_fch", a."apa_comprobante_cpb", coalesce(a."apa_a_nombre_de_dsc", c."cli_nombre_dsc"),
         ab.total / r.tc, a."apa_importe_total_imp" / r.tc, a."apa_saldo_imp" / r.tc, a."apa_anulada_boo",
         (row_number() OVER (ORDER BY CASE WHEN $5 = 1 THEN a."apa_fecha_vencimineto_fch" ELSE a."apa_fecha_hora_tmp" END, a."apa_comprobante_cpb"))::int, ab.ultimo
    FROM "fac_apartado" a
    LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = a."cli_id_idt"
    CROSS JOIN LATERAL (SELECT "rep_tipo_cambio"($3, a."apa_fecha_hora_tmp") AS tc) r
    LEFT JOIN LATERAL (SELECT coalesce(sum(x."aba_importe_abono_imp"), 0) AS total, max(x."aba_fecha_hora_tmp") AS ultimo FROM "fac_abono_apartado" x
                        WHERE x."apa_id_idt" = a."apa_id_idt" AND coalesce(x."aba_anulado_boo", 0) = 0) ab ON true
   WHERE a."apa_fecha_hora_tmp" BETWEEN $1 AND $2
     AND CASE coalesce($4, 0)
           WHEN 1 THEN a."apa_anulada_boo" = 0 AND coalesce(a."apa_cancelado_boo", 0) = 0 AND a."apa_fecha_vencimineto_fch" < now()
           WHEN 2 THEN a."apa_anulada_boo" = 0 AND a."apa_cancelado_boo" = 1
           WHEN 3 THEN a."apa_anulada_boo" = 1
           WHEN 4 THEN a."apa_anulada_boo" = 0 AND coalesce(a."apa_cancelado_boo", 0) = 0 AND coalesce(a."apa_fecha_vencimineto_fch", now()) >= now()
           ELSE true END
   ORDER BY 9
$f$;

-- ---------------------------------------------------------------- clients and receivables
CREATE OR REPLACE FUNCTION "sp_rep_ReporteResumenEstadosCuentaCliente"("filtroFechaHasta" timestamp, "filtroClientes" text, "filtroVendedor" text, "filtrozona" text, "tipoCambio" numeric) RETURNS TABLE("cli_nombre_dsc" text, "cli_codigo_cod" text, "fecha" timestamp, "fac_comprobante_cpb" text, "tco_nombre_nbr" text, "ccl_importe_total_imp" numeric, "ccl_importe_saldo_imp" numeric, "cmc_comunicacion_dsl" text, "cli_id_idt" uuid, "ccl_id_idt" uuid) LANGUAGE sql STABLE AS $f$
  -- Open client accounts (not voided, with balance) of documents up to "filtroFechaHasta", of the chosen clients, sellers and zones (null: all),
  -- amounts divided by "tipoCambio".
  SELECT c."cli_nombre_dsc", c."cli_codigo_cod", coalesce(f."fac_fecha_hora_tmp", n."cnd_fecha_hora_tmp"), coalesce(f."fac_comprobante_cpb", n."cnd_comprobante_cpb"),
         t."tco_nombre_nbr", k."ccl_importe_total_imp" / coalesce(nullif($5, 0), 1), k."ccl_importe_saldo_imp" / coalesce(nullif($5, 0), 1),
         (SELECT m."cmc_comunicacion_dsl" FROM "cli_cliente_comunicacion" m WHERE m."cli_id_cliente_idt" = c."cli_id_idt" ORDER BY m."cmc_comunicacion_dsl" LIMIT 1),
         c."cli_id_idt", k."ccl_id_idt"
    FROM "cli_cliente_cuenta" k
    JOIN "cli_cliente" c ON c."cli_id_idt" = k."cli_id_idt"
    LEFT JOIN "fac_tipo_comprobante" t ON t."tco_id_idt" = k."tco_id_idt"
    LEFT JOIN "fac_factura" f ON f."fac_id_idt" = k."fac_id_idt"
    LEFT JOIN "cli_nota_debito" n ON n."cnd_id_idt" = k."fac_id_idt"
   WHERE coalesce(k."ccl_anulada_boo", 0) = 0 AND coalesce(k."ccl_importe_saldo_imp", 0) <> 0
     AND coalesce(f."fac_fecha_hora_tmp", n."cnd_fecha_hora_tmp", k."ccl_fecha_vencimiento_fch") <= coalesce($1, now())
     AND ("rep_lista"($2) IS NULL OR c."cli_id_idt"::text = ANY ("rep_lista"($2)))
     AND ("rep_lista"($3) IS NULL OR coalesce(f."vnd_id_idt", c."vnd_id_idt")::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR c."zon_id_zona_idt"::text = ANY ("rep_lista"($4)))
   ORDER BY c."cli_nombre_dsc", 3
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteFacturasVencidas"("filtroFechaHasta" timestamp, "filtroClientes" text, "filtroVendedor" text, "filtrozona" text, "tipoCambio" numeric) RETURNS TABLE("cli_nombre_dsc" text, "cli_codigo_cod" text, "fac_comprobante_cpb" text, "fac_fecha_hora_tmp" timestamp, "ccl_fecha_vencimiento_fch" timestamp, "ccl_importe_total_imp" numeric, "DiasCredito" smallint, "DiasVencido" integer, "ccl_saldo_con_interes_imp" numeric, "cmc_comunicacion_dsl" text, "cli_id_idt" uuid) LANGUAGE sql STABLE AS $f$
  -- Client accounts with balance whose due date is before "filtroFechaHasta", of the chosen clients, sellers and zones (null: all),
  -- amounts divided by "tipoCambio"; DiasVencido counts the days from the due date to "filtroFechaHasta".
  SELECT c."cli_nombre_dsc", c."cli_codigo_cod", coalesce(f."fac_comprobante_cpb", n."cnd_comprobante_cpb"), coalesce(f."fac_fecha_hora_tmp", n."cnd_fecha_hora_tmp"),
         k."ccl_fecha_vencimiento_fch", k."ccl_importe_total_imp" / coalesce(nullif($5, 0), 1),
         coalesce((SELECT max(p."fpg_cantidad_dias_cte") FROM "fac_forma_pago" p WHERE p."fpg_comprobante_idt" = f."fac_id_idt"),
                  (SELECT d."dfc_limite_dias_credito_cte" FROM "cli_cliente_dato_financiero" d WHERE d."cli_id_cliente_idt" = c."cli_id_idt" LIMIT 1)),
         (coalesce($1, now())::date - k."ccl_fecha_vencimiento_fch"::date),
         coalesce(k."ccl_saldo_con_interes_imp", k."ccl_importe_saldo_imp") / coalesce(nullif($5, 0), 1),
         (SELECT m."cmc_comunicacion_dsl" FROM "cli_cliente_comunicacion" m WHERE m."cli_id_cliente_idt" = c."cli_id_idt" ORDER BY m."cmc_comunicacion_dsl" LIMIT 1),
         c."cli_id_idt"
    FROM "cli_cliente_cuenta" k
    JOIN "cli_cliente" c ON c."cli_id_idt" = k."cli_id_idt"
    LEFT JOIN "fac_factura" f ON f."fac_id_idt" = k."fac_id_idt"
    LEFT JOIN "cli_nota_debito" n ON n."cnd_id_idt" = k."fac_id_idt"
   WHERE coalesce(k."ccl_anulada_boo", 0) = 0 AND coalesce(k."ccl_cancelada_boo", 0) = 0 AND coalesce(k."ccl_importe_saldo_imp", 0) > 0
     AND k."ccl_fecha_vencimiento_fch" < coalesce($1, now())
     AND ("rep_lista"($2) IS NULL OR c."cli_id_idt"::text = ANY ("rep_lista"($2)))
     AND ("rep_lista"($3) IS NULL OR coalesce(f."vnd_id_idt", c."vnd_id_idt")::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR c."zon_id_zona_idt"::text = ANY ("rep_lista"($4)))
   ORDER BY c."cli_nombre_dsc", k."ccl_fecha_vencimiento_fch"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteNotasCreditoCliente"("filtroFechaDesde" text, "filtroFechaHasta" text, "filtroCliente" text, "filtroEstado" text) RETURNS TABLE("Fecha" timestamp, "Comprobante" text, "Aplicada" smallint, "Anulada" smallint, "Total" numeric, "Saldo" numeric, "IdCliente" uuid, "NombreCliente" text, "CodigoCliente" text) LANGUAGE sql STABLE AS $f$
  -- Client credit notes between the dates of the chosen clients (empty: all); "filtroEstado" as the form's list: Todas, Anuladas, Aplicadas, Sin Aplicar.
  SELECT n."ncr_fecha_hora_tmp", n."nrc_comprobante_cpb", n."ncr_aplicada_boo", n."nrc_anulada_boo", n."ncr_importe_total_imp", n."ncr_importe_saldo_imp",
         n."cli_id_idt", c."cli_nombre_dsc", c."cli_codigo_cod"
    FROM "fac_nota_credito" n LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = n."cli_id_idt"
   WHERE n."ncr_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
     AND ("rep_lista"($3) IS NULL OR n."cli_id_idt"::text = ANY ("rep_lista"($3)))
     AND CASE coalesce($4, 'Todas')
           WHEN 'Anuladas' THEN n."nrc_anulada_boo" = 1
           WHEN 'Aplicadas' THEN coalesce(n."nrc_anulada_boo", 0) = 0 AND n."ncr_aplicada_boo" = 1
           WHEN 'Sin Aplicar' THEN coalesce(n."nrc_anulada_boo", 0) = 0 AND coalesce(n."ncr_aplicada_boo", 0) = 0
           ELSE true END
   ORDER BY n."ncr_fecha_hora_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteNotasCreditoCliente_detallado"("filtroFechaDesde" timestamp, "filtroFechaHasta" timestamp, "IncluyeAnuladas" boolean) RETURNS TABLE("ncr_fecha_hora_tmp" timestamp, "cli_nombre_dsc" text, "nrc_comprobante_cpb" text, "clave" text, "gravado" numeric, "exento" numeric, "impuestos" numeric, "total" numeric, "nrc_anulada_boo" smallint, "ncr_fecha_anulacion_fch" timestamp) LANGUAGE sql STABLE AS $f$
  -- Client credit notes between the dates (voided ones only with "IncluyeAnuladas"); taxed and exempt parts from their lines.
  SELECT n."ncr_fecha_hora_tmp", c."cli_nombre_dsc", n."nrc_comprobante_cpb", n."ncr_clave_numerica_cpe",
         coalesce((SELECT sum(d."ncd_importe_subtotal_imp") FROM "fac_nota_credito_detalle" d WHERE d."ncr_id_idt" = n."ncr_id_idt" AND coalesce(d."ncd_importe_impuestos_imp", 0) <> 0), 0),
         coalesce((SELECT sum(d."ncd_importe_subtotal_imp") FROM "fac_nota_credito_detalle" d WHERE d."ncr_id_idt" = n."ncr_id_idt" AND coalesce(d."ncd_importe_impuestos_imp", 0) = 0), 0),
         n."ncr_importe_impuesto_imp", n."ncr_importe_total_imp", coalesce(n."nrc_anulada_boo", 0::smallint), n."ncr_fecha_anulacion_fch"
    FROM "fac_nota_credito" n LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = n."cli_id_idt"
   WHERE n."ncr_fecha_hora_tmp" BETWEEN $1 AND $2 AND (coalesce($3, false) OR coalesce(n."nrc_anulada_boo", 0) = 0)
   ORDER BY n."ncr_fecha_hora_tmp"
$f$;

-- ---------------------------------------------------------------- suppliers and purchases
CREATE OR REPLACE FUNCTION "sp_rep_ReporteCompras"("filtroProveedor" text, "filtroFechaDesde" text, "filtroFechaHasta" text, "filtroEstado" text) RETURNS TABLE("FechaHora" timestamp, "ProveedorNombre" text, "Comprobante" text, "TotalCompra" numeric, "NombreArticulo" text, "CodigoArticulo" text, "Cantidad" numeric, "Precio" numeric, "TotalArticulo" numeric, "SubTotalGravado" numeric, "SubTotalNoGravado" numeric, "Descuento" numeric, "TotalGravado" numeric, "TotalNoGravado" numeric, "Impuesto" numeric, "NumeroLinea" integer, "IdCompra" uuid, "Anulada" smallint) LANGUAGE sql STABLE AS $f$
  -- Purchase lines between the dates of the chosen suppliers (empty: all); "filtroEstado" Procesado (not voided) or Anulado (voided), empty: both.
  SELECT c."com_fecha_hora_tmp", p."pro_nombre_nbr", coalesce(c."com_comprobante_visual_nbr", c."com_comprobante_cpb"), c."com_importe_total_imp", a."art_nombre_nbr",
         a."art_sku_cod", d."cpd_cantidad_ctd", d."cpd_precio_unitario_imp", d."cpd_importe_total_imp",
         CASE WHEN coalesce(d."cpd_impuesto_por", 0) <> 0 THEN d."cpd_importe_subtotal_imp" ELSE 0 END,
         CASE WHEN coalesce(d."cpd_impuesto_por", 0) = 0 THEN d."cpd_importe_subtotal_imp" ELSE 0 END,
         d."cpd_importe_descuento_imp", c."com_importe_gravado_imp", c."com_importe_excento_imp", d."cpd_importe_impuesto_imp", d."cpd_numero_linea_cte"::int,
         c."com_id_idt", c."com_anulada_boo"
    FROM "com_compra" c
    JOIN "com_compra_detalle" d ON d."com_id_idt" = c."com_id_idt"
    LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idr"
    LEFT JOIN "com_proveedor" p ON p."pro_id_idt" = c."pro_id_idt"
   WHERE c."com_fecha_hora_tmp" BETWEEN "rep_fecha"($2) AND "rep_fecha"($3)
     AND ("rep_lista"($1) IS NULL OR c."pro_id_idt"::text = ANY ("rep_lista"($1)))
     AND CASE coalesce($4, '') WHEN 'Procesado' THEN coalesce(c."com_anulada_boo", 0) = 0 WHEN 'Anulado' THEN c."com_anulada_boo" = 1 ELSE true END
   ORDER BY c."com_fecha_hora_tmp", c."com_id_idt", d."cpd_numero_linea_cte"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_CompraFormaPago"("filtroProveedor" text, "filtroFechaDesde" text, "filtroFechaHasta" text, "filtroFormaPago" text) RETURNS TABLE("FormaPago" text, "FechaHora" timestamp, "ProveedorNombre" text, "Comprobante" text, "TotalCompra" numeric) LANGUAGE sql STABLE AS $f$
  -- Payments of valid purchases between the dates by payment type, of the chosen suppliers and payment type (empty: all).
  SELECT t."tpg_nombre_nbr", c."com_fecha_hora_tmp", p."pro_nombre_nbr", coalesce(c."com_comprobante_visual_nbr", c."com_comprobante_cpb"), f."fpc_importe_imp"
    FROM "com_forma_pago_compra" f
    JOIN "com_compra" c ON c."com_comprobante_cpb" = f."fpc_comprobante_cpb"
    JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = f."tpg_id_idt"
    LEFT JOIN "com_proveedor" p ON p."pro_id_idt" = c."pro_id_idt"
   WHERE coalesce(c."com_anulada_boo", 0) = 0 AND c."com_fecha_hora_tmp" BETWEEN "rep_fecha"($2) AND "rep_fecha"($3)
     AND ("rep_lista"($1) IS NULL OR c."pro_id_idt"::text = ANY ("rep_lista"($1)))
     AND ("rep_lista"($4) IS NULL OR f."tpg_id_idt"::text = ANY ("rep_lista"($4)))
   ORDER BY t."tpg_nombre_nbr", c."com_fecha_hora_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_GeneralPedidos"("filtroProveedor" text, "filtroFechaDesde" text, "filtroFechaHasta" text, "filtroEstado" text) RETURNS TABLE("FechaHora" timestamp, "ProveedorNombre" text, "Comprobante" text, "Usuario" text, "Estado" text, "NombreArticulo" text, "CodigoArticulo" text, "Cantidad" text, "Precio" text, "TotalArticulo" numeric) LANGUAGE sql STABLE AS $f$
  -- Purchase order lines between the dates of the chosen suppliers (empty: all); "filtroEstado" Pendientes, Procesados or Anulados (empty: all).
  SELECT o."pdd_fecha_fch", p."pro_nombre_nbr", o."pdd_comprobante_cpb", u."usr_nombre_nbr", x.estado, a."art_nombre_nbr", a."art_sku_cod",
         d."ped_cantidad_ctd"::text, round(d."ped_importe_total_imp" / nullif(d."ped_cantidad_ctd", 0), 4)::text, d."ped_importe_total_imp"
    FROM "com_pedido" o
    JOIN "com_pedido_detalle" d ON d."pdd_id_idt" = o."pdd_id_idt"
    LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "com_proveedor" p ON p."pro_id_idt" = o."pro_id_idt"
    LEFT JOIN "seg_usuario" u ON u."usr_id_idt" = o."usr_id_idt"
    CROSS JOIN LATERAL (SELECT CASE WHEN o."pdd_anuladao_boo" = 1 THEN 'Anulado' WHEN o."pdd_procesado_boo" = 1 THEN 'Procesado' ELSE 'Pendiente' END AS estado) x
   WHERE o."pdd_fecha_fch" BETWEEN "rep_fecha"($2) AND "rep_fecha"($3)
     AND ("rep_lista"($1) IS NULL OR o."pro_id_idt"::text = ANY ("rep_lista"($1)))
     AND (coalesce($4, '') IN ('', 'Todos') OR x.estado || 's' = $4)
   ORDER BY o."pdd_fecha_fch", o."pdd_comprobante_cpb"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_GeneralProveedores"("filtroProveedor" text, "filtroFechaDesde" text, "filtroFechaHasta" text, "filtroCategoria" text) RETURNS TABLE("ProveedorCodigo" text, "ProveedorNombre" text, "FechaIngreso" timestamp, "CategoriaProveedor" text, "ProveedorEstado" text, "ContactoNombre" text, "ContactoDetalle" text, "TipoComunicacion" text, "CtaNombre" text, "CtaBanco" text, "CtaCorriente" text, "CtaCliente" text, "Contactos" text, "Cuentas" text) LANGUAGE sql STABLE AS $f$
  -- Suppliers registered between the dates of the chosen suppliers and category (empty: all), one row per communication and bank account
  -- (the form joins them into Contactos and Cuentas).
  SELECT p."pro_codigo_cod", p."pro_nombre_nbr", p."pro_fecha_alta_fch", k."cap_nombre_nbr", CASE WHEN p."pro_estado_boo" = 1 THEN 'Activo' ELSE 'Inactivo' END,
         p."pro_nombre_contacto_dsc", m."pcm_comunicacion_dsl", t."tcm_descripcion_dsc", b."cpr_nombre_cuenta_dsc", coalesce(b."ban_nombre_nbr", bn."ban_nombre_nbr"),
         b."cpr_numero_cuenta_corriente_dsc", b."cpr_numero_cuenta_cliente_dsc", NULL::text, NULL::text
    FROM "com_proveedor" p
    LEFT JOIN "com_categoria_proveedor" k ON k."cap_id_idt" = p."cap_id_idt"
    LEFT JOIN "com_proveedor_comunicacion" m ON m."pro_id_idt" = p."pro_id_idt"
    LEFT JOIN "par_tipo_comunicacion" t ON t."tcm_id_idt" = m."tmc_id_idt"
    LEFT JOIN "com_cuenta_bancaria_proveedor" b ON b."pro_id_idt" = p."pro_id_idt"
    LEFT JOIN "par_banco" bn ON bn."ban_id_idt" = b."ban_id_idt"
   WHERE p."pro_fecha_alta_fch" BETWEEN "rep_fecha"($2) AND "rep_fecha"($3)
     AND ("rep_lista"($1) IS NULL OR p."pro_id_idt"::text = ANY ("rep_lista"($1)))
     AND ("rep_lista"($4) IS NULL OR p."cap_id_idt"::text = ANY ("rep_lista"($4)))
   ORDER BY p."pro_nombre_nbr"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteResumenCuentasPagarProveedores"("filtroFechaHasta" text, "filtroProveedor" text) RETURNS TABLE("NombreProveedor" text, "Saldo" numeric, "UltimaFechaPago" timestamp, "FechaVencimientoProxima" timestamp) LANGUAGE sql STABLE AS $f$
  -- Balance owed to each supplier on open accounts of valid purchases made before "filtroFechaHasta", its last payment and next due date,
  -- of the chosen suppliers (empty: all).
  SELECT p."pro_nombre_nbr", sum(k."cpp_saldo_imp"),
         (SELECT max(r."rab_fecha_hora_tmp") FROM "com_recibo_abono" r WHERE r."pro_id_idt" = p."pro_id_idt" AND coalesce(r."rab_anulado_boo", 0) = 0 AND r."rab_fecha_hora_tmp" < "rep_fecha"($1)),
         min(c."com_factura_vencimiento_credito_tmp") FILTER (WHERE k."cpp_saldo_imp" > 0)
    FROM "com_cuenta_pagar_proveedor" k
    JOIN "com_compra" c ON c."com_id_idt" = k."com_id_idt"
    JOIN "com_proveedor" p ON p."pro_id_idt" = k."pro_id_idt"
   WHERE coalesce(k."cpp_anulada_boo", 0) = 0 AND coalesce(c."com_anulada_boo", 0) = 0 AND coalesce(k."cpp_saldo_imp", 0) > 0 AND c."com_fecha_hora_tmp" < "rep_fecha"($1)
     AND ("rep_lista"($2) IS NULL OR p."pro_id_idt"::text = ANY ("rep_lista"($2)))
   GROUP BY p."pro_id_idt", p."pro_nombre_nbr" ORDER BY 1
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteDetalleCuentasPagarProveedores"("filtroFechaDesde" text, "filtroFechaHasta" text, "filtroProveedor" text, "filtroComprobante" text) RETURNS TABLE("ComprobanteAbono" text, "FechaAbono" timestamp, "MontoAbono" numeric, "CodigoProveedor" text, "NombreProveedor" text, "IDProveedor" text, "ComprobanteCompra" text, "FechaCompra" timestamp, "FechaVencimientoCompra" timestamp, "MontoCompra" numeric, "SaldoCompra" numeric, "Tipo" text) LANGUAGE sql STABLE AS $f$
  -- Supplier accounts of valid purchases between the dates, of the chosen suppliers and purchases (empty: all), one row per valid payment
  -- (purchases without payment: one row with MontoAbono 0), rows of a purchase together in payment order.
  SELECT r."rab_comprobante_cpb", r."rab_fecha_hora_tmp", coalesce(a."acp_total_imp", 0), p."pro_codigo_cod", p."pro_nombre_nbr", p."pro_id_idt"::text,
         coalesce(c."com_comprobante_visual_nbr", c."com_comprobante_cpb"), c."com_fecha_hora_tmp", c."com_factura_vencimiento_credito_tmp", coalesce(k."cpp_monto_imp", 0),
         k."cpp_saldo_imp", CASE WHEN r."rab_id_idt" IS NULL THEN 'Compra' ELSE 'Abono' END
    FROM "com_cuenta_pagar_proveedor" k
    JOIN "com_compra" c ON c."com_id_idt" = k."com_id_idt"
    JOIN "com_proveedor" p ON p."pro_id_idt" = k."pro_id_idt"
    LEFT JOIN ("com_abono_cuenta_pagar_proveedor" a JOIN "com_recibo_abono" r ON r."rab_id_idt" = a."rab_id_idt" AND coalesce(r."rab_anulado_boo", 0) = 0)
           ON a."cpp_id_idt" = k."cpp_id_idt"
   WHERE coalesce(k."cpp_anulada_boo", 0) = 0 AND coalesce(c."com_anulada_boo", 0) = 0 AND c."com_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)
     AND ("rep_lista"($3) IS NULL OR p."pro_id_idt"::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR c."com_id_idt"::text = ANY ("rep_lista"($4)))
   ORDER BY p."pro_nombre_nbr", c."com_fecha_hora_tmp", c."com_id_idt", r."rab_fecha_hora_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_EstadoCuentaProveedor"("filtroFechaDesde" text, "filtroFechaHasta" text, "filtroProveedor" text, "filtroHistorico" boolean) RETURNS TABLE("CodigoProveedor" text, "NombreProveedor" text, "ComprobanteCompra" text, "FechaCompra" timestamp, "MontoCompra" numeric, "SaldoCompra" numeric, "EstadoCompra" text, "IDProveedor" text, "FechaVencimientoCompra" timestamp, "ComprobanteAplicado" text, "Tipo" text, "Comprobante" text, "Fecha" text, "Monto" numeric, "MontoAplicado" numeric, "Saldo" numeric, "Estado" text) LANGUAGE sql STABLE AS $f$
  -- Statement of the chosen supplier: its credit purchases with each payment (Tipo Abono, Saldo the purchase balance after it), then its
  -- credit notes (Tipo "Nota Crédito", MontoAplicado the part used, Saldo what is left); between the dates unless "filtroHistorico".
  WITH pr AS (SELECT * FROM "com_proveedor" p WHERE "rep_lista"($3) IS NULL OR p."pro_id_idt"::text = ANY ("rep_lista"($3))),
  cu AS (
    SELECT pr."pro_codigo_cod", pr."pro_nombre_nbr", coalesce(c."com_comprobante_visual_nbr", c."com_comprobante_cpb") AS compra, c."com_fecha_hora_tmp" AS fecha_compra,
           k."cpp_monto_imp", k."cpp_saldo_imp", CASE WHEN k."cpp_cancelada_boo" = 1 THEN 'Cancelada' ELSE 'Pendiente' END AS estado_compra, pr."pro_id_idt",
           c."com_factura_vencimiento_credito_tmp", r."rab_comprobante_cpb", r."rab_fecha_hora_tmp", a."acp_total_imp",
           k."cpp_monto_imp" - sum(coalesce(a."acp_total_imp", 0)) OVER (PARTITION BY k."cpp_id_idt" ORDER BY r."rab_fecha_hora_tmp", r."rab_comprobante_cpb") AS saldo
      FROM pr JOIN "com_cuenta_pagar_proveedor" k ON k."pro_id_idt" = pr."pro_id_idt" AND coalesce(k."cpp_anulada_boo", 0) = 0
      JOIN "com_compra" c ON c."com_id_idt" = k."com_id_idt" AND coalesce(c."com_anulada_boo", 0) = 0
      LEFT JOIN ("com_abono_cuenta_pagar_proveedor" a JOIN "com_recibo_abono" r ON r."rab_id_idt" = a."rab_id_idt" AND coalesce(r."rab_anulado_boo", 0) = 0)
             ON a."cpp_id_idt" = k."cpp_id_idt"
     WHERE coalesce($4, false) OR c."com_fecha_hora_tmp" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2))
  SELECT * FROM (
  SELECT "pro_codigo_cod", "pro_nombre_nbr" AS proveedor, compra, fecha_compra, "cpp_monto_imp", "cpp_saldo_imp", estado_compra, "pro_id_idt"::text, "com_factura_vencimiento_credito_tmp",
         CASE WHEN "rab_comprobante_cpb" IS NOT NULL THEN compra END, CASE WHEN "rab_comprobante_cpb" IS NOT NULL THEN 'Abono' END AS tipo, "rab_comprobante_cpb",
         to_char("rab_fecha_hora_tmp", 'YYYY-MM-DD HH24:MI:SS') AS fecha, "acp_total_imp", NULL::numeric, CASE WHEN "rab_comprobante_cpb" IS NOT NULL THEN saldo END,
         CASE WHEN "rab_comprobante_cpb" IS NOT NULL THEN 'Activo' END
    FROM cu
  UNION ALL
  SELECT pr."pro_codigo_cod", pr."pro_nombre_nbr", NULL, NULL, NULL, NULL, NULL, pr."pro_id_idt"::text, NULL, c."com_comprobante_cpb", 'Nota Crédito', n."ncp_comprobante_cpb",
         to_char(n."ncp_fecha_creacion_fch", 'YYYY-MM-DD HH24:MI:SS'), n."ncp_monto_imp", coalesce(n."ncp_monto_imp", 0) - coalesce(n."ncp_saldo_imp", 0), coalesce(n."ncp_saldo_imp", 0),
         CASE WHEN n."ncp_aplicada_boo" = 1 THEN 'Aplicada' ELSE 'Sin aplicar' END
    FROM pr JOIN "com_nota_credito_proveedor" n ON n."pro_id_idt" = pr."pro_id_idt" AND coalesce(n."ncp_anulada_boo", 0) = 0
    LEFT JOIN "com_compra" c ON c."com_id_idt" = n."com_id_idt"
   WHERE coalesce($4, false) OR n."ncp_fecha_creacion_fch" BETWEEN "rep_fecha"($1) AND "rep_fecha"($2)) s
   ORDER BY proveedor, coalesce(tipo, '') = 'Nota Crédito', fecha_compra, compra, fecha
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteListadoNotasCreditoProveedores"("aplicaFecha" boolean, "filtroFechaDesde" text, "filtroFechaHasta" text, "filtroProveedor" text) RETURNS TABLE("ProveedorCodigo" text, "ProveedorNombre" text, "NCFechaCreacion" timestamp, "NCComprobante" text, "NCEstadoAnulado" boolean, "NCAplicadoEstado" boolean, "NCMontoTotal" numeric, "NCSaldo" numeric) LANGUAGE sql STABLE AS $f$
  -- Credit notes of the chosen suppliers (empty: all); the form passes its "whole history" box as "aplicaFecha": when set, no date limit.
  SELECT p."pro_codigo_cod", p."pro_nombre_nbr", n."ncp_fecha_creacion_fch", n."ncp_comprobante_cpb", n."ncp_anulada_boo" = 1, n."ncp_aplicada_boo" = 1, n."ncp_monto_imp", n."ncp_saldo_imp"
    FROM "com_nota_credito_proveedor" n JOIN "com_proveedor" p ON p."pro_id_idt" = n."pro_id_idt"
   WHERE (coalesce($1, false) OR n."ncp_fecha_creacion_fch" BETWEEN "rep_fecha"($2) AND "rep_fecha"($3))
     AND ("rep_lista"($4) IS NULL OR p."pro_id_idt"::text = ANY ("rep_lista"($4)))
   ORDER BY p."pro_nombre_nbr", n."ncp_fecha_creacion_fch"
$f$;

-- ---------------------------------------------------------------- inventory and stock
CREATE OR REPLACE FUNCTION "sp_rep_GeneralInventario"("Departamento" text, "Articulo" text, "Producto" text, "FechaVencimientoDesde" timestamp, "FechaVencimientoHasta" timestamp, "UnidadMedida" text, "Talla" text, "Color" text, "FechaIngresoDesde" timestamp, "FechaIngresoHasta" timestamp, "ArticuloEnPromocion" boolean, "ArticuloEnConsignacion" boolean, "EstadoArticulo" boolean, "IdListaPrecio" uuid) RETURNS TABLE("id_articulo" uuid, "sku_articulo" text, "nombre_articulo" text, "id_proveedor" uuid, "id_color" uuid, "id_talla" uuid, "fecha_ingreso" timestamp, "estado_articulo" smallint, "codigo_2_articulo" text, "codigo_3_articulo" text, "codigo_4_articulo" text, "id_producto" uuid, "articulo_gravado" smallint, "id_unidad_medidad" uuid, "nombre_bodega" text, "codigo_bodega" text, "nombre_ubicacion" text, "color" text, "talla" text, "nombre_producto" text, "codigo_barras_producto" text, "nombre_familia" text, "codigo_familia" text, "nombre_libro_precio" text, "stock_articulo" numeric, "stock_prefacturas_articulo" numeric, "stock_articulos_articulo" numeric, "articulo_en_promocion" smallint, "activo" smallint, "precio_sin_iv" numeric, "precio_con_iv" numeric) LANGUAGE sql STABLE AS $f$
  -- Articles with their stock per warehouse and their price in book "IdListaPrecio", filtered by department, article, product, unit, size
  -- and colour lists (empty: all), entry date, promotion (true: only those on promotion, else all: the form's box is hidden) and state
  -- (null: all). The expiry range filters articles kept by lot when it spans more than one day (the form starts it at today..today).
  -- No column says consignment, so "ArticuloEnConsignacion" is not applied.
  SELECT a."art_id_idt", a."art_sku_cod", a."art_nombre_nbr", (SELECT x."pro_id_idt" FROM "inv_proveedor_articulo" x WHERE x."art_id_idt" = a."art_id_idt" LIMIT 1),
         a."clr_id_idt", a."tll_id_idt", a."art_fecha_ingreso_tmp", a."art_estado_boo", a."art_codigo_2_cod", a."art_codigo_3_cod", a."art_codigo_4_cod", a."prd_id_idt",
         a."art_gravado_boo", a."ume_id_idt", b."bod_descripcion_dsc", b."bod_codigo_cod", u."ubi_descripcion_dsc", c."clr_nombre_nbr", t."tll_nombre_nbr",
         p."prd_nombre_dsc", p."prd_codigo_barras_cod", f."fam_nombre_nbr", f."fam_codigo_cod", l."lpv_nombre_nbr", s."sab_cantidad_stock_ctd",
         s."sab_cantidad_prefactura_ctd", s."sab_cantidad_apartado_ctd", a."art_promocion_boo", a."art_estado_boo",
         round(v."prv_precio_base_imp" * (1 + coalesce(v."prv_porcentaje_ganancia_a_prc", 0) / 100) * (1 + coalesce(v."prv_porcentaje_ganancia_b_prc", 0) / 100) + coalesce(v."prv_suma_fija_imp", 0), 4),
         v."prv_precio_final_imp"
    FROM "inv_articulo" a
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_familia" f ON f."fam_id_idt" = p."fam_id_familia_idt"
    LEFT JOIN "inv_color" c ON c."clr_id_idt" = a."clr_id_idt"
    LEFT JOIN "inv_talla" t ON t."tll_id_idt" = a."tll_id_idt"
    LEFT JOIN "inv_stock_articulo_bodega" s ON s."art_id_idt" = a."art_id_idt"
    LEFT JOIN "inv_bodega" b ON b."bod_id_idt" = s."bod_id_idt"
    LEFT JOIN "inv_ubicacion" u ON u."ubi_id_idt" = s."ubi_id_idt"
    LEFT JOIN "inv_precio_venta" v ON v."art_id_idt" = a."art_id_idt" AND v."lpv_id_idt" = $14
    LEFT JOIN "inv_libro_precio_venta" l ON l."lpv_id_idt" = $14
   WHERE ("rep_lista"($1) IS NULL OR f."fam_id_idt"::text = ANY ("rep_lista"($1)))
     AND ("rep_lista"($2) IS NULL OR a."art_id_idt"::text = ANY ("rep_lista"($2)))
     AND ("rep_lista"($3) IS NULL OR a."prd_id_idt"::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($6) IS NULL OR a."ume_id_idt"::text = ANY ("rep_lista"($6)))
     AND ("rep_lista"($7) IS NULL OR a."tll_id_idt"::text = ANY ("rep_lista"($7)))
     AND ("rep_lista"($8) IS NULL OR a."clr_id_idt"::text = ANY ("rep_lista"($8)))
     AND ($9 IS NULL OR a."art_fecha_ingreso_tmp" >= $9::date) AND ($10 IS NULL OR a."art_fecha_ingreso_tmp" < $10::date + 1)
     AND ($11 IS NOT TRUE OR a."art_promocion_boo" = 1)
     AND ($13 IS NULL OR a."art_estado_boo" = $13::int)
     AND ($4 IS NULL OR $5 IS NULL OR $4::date = $5::date OR coalesce(a."art_lote_vencimiento_boo", 0) = 0
          OR EXISTS (SELECT 1 FROM "inv_lote_vencimiento" x WHERE x."art_id_idt" = a."art_id_idt" AND x."lve_fecha_vencimiento_fch" >= $4::date AND x."lve_fecha_vencimiento_fch" < $5::date + 1))
   ORDER BY a."art_nombre_nbr", b."bod_descripcion_dsc"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ExistenciaArticulos"("filtroDepto" text, "filtroExistenciaArt" text, "orden" text) RETURNS TABLE("BodegaCodigo" text, "BodegaNombre" text, "DepartamentoCodigo" text, "DepartamentoNombre" text, "ArticuloSku" text, "ArticuloNombre" text, "ReservadoApartado" numeric, "ReservadoPrefactura" numeric, "Disponible" numeric) LANGUAGE sql STABLE AS $f$
  -- Stock of each article (not services) per warehouse, of the chosen departments (empty: all); "filtroExistenciaArt" as the form's list:
  -- Todos, Con existencia, Sin existencia, Existencia negativa; "orden" codArt, existencia or empty (name).
  SELECT b."bod_codigo_cod", b."bod_descripcion_dsc", f."fam_codigo_cod", f."fam_nombre_nbr", a."art_sku_cod", a."art_nombre_nbr",
         coalesce(s."sab_cantidad_apartado_ctd", 0), coalesce(s."sab_cantidad_prefactura_ctd", 0), coalesce(s."sab_cantidad_stock_ctd", 0)
    FROM "inv_stock_articulo_bodega" s
    JOIN "inv_articulo" a ON a."art_id_idt" = s."art_id_idt"
    JOIN "inv_bodega" b ON b."bod_id_idt" = s."bod_id_idt"
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_familia" f ON f."fam_id_idt" = p."fam_id_familia_idt"
   WHERE coalesce(p."prd_servicio_boo", 0) = 0
     AND ("rep_lista"($1) IS NULL OR f."fam_id_idt"::text = ANY ("rep_lista"($1)))
     AND CASE coalesce($2, '') WHEN 'Con existencia' THEN s."sab_cantidad_stock_ctd" > 0 WHEN 'Sin existencia' THEN coalesce(s."sab_cantidad_stock_ctd", 0) = 0
                               WHEN 'Existencia negativa' THEN s."sab_cantidad_stock_ctd" < 0 ELSE true END
   ORDER BY b."bod_codigo_cod", CASE $3 WHEN 'codArt' THEN a."art_sku_cod" WHEN 'existencia' THEN NULL ELSE a."art_nombre_nbr" END,
            CASE WHEN $3 = 'existencia' THEN s."sab_cantidad_stock_ctd" END, a."art_nombre_nbr"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_InventarioValorizado"("filtroArticulo" text, "filtroProducto" text, "filtroDepartamento" text, "filtroBodega" text, "filtroCantUnitariaOpcion" text, "filtroCantUnitariaValor" text, "OpcionCalculo" integer, "IdLibroPrecio" uuid) RETURNS TABLE("idBodega" text, "codigoBodega" text, "nombreBodega" text, "idDepto" text, "codigoDepto" text, "nombreDepto" text, "idProducto" text, "codigobarProducto" text, "nombreProducto" text, "idArticulo" text, "codigoArticulo" text, "nombreArticulo" text, "Gravado" text, "Precio" numeric, "stockEnBodega" numeric, "PorcentajeImpuestos" numeric) LANGUAGE sql STABLE AS $f$
  -- Stock per warehouse valued at the unit price of calculation "OpcionCalculo" (inv_tipo_calculo_precio codes: 1 weighted average cost,
  -- 2 price before tax in book "IdLibroPrecio", 3 last purchase price), filtered by article, product, department and warehouse lists
  -- (empty: all) and by quantity "menorA"/"mayorA" the value "filtroCantUnitariaValor".
  SELECT b."bod_id_idt"::text, b."bod_codigo_cod", b."bod_descripcion_dsc", f."fam_id_idt"::text, f."fam_codigo_cod", f."fam_nombre_nbr", p."prd_id_idt"::text,
         p."prd_codigo_barras_cod", p."prd_nombre_dsc", a."art_id_idt"::text, a."art_sku_cod", a."art_nombre_nbr", CASE WHEN a."art_gravado_boo" = 1 THEN 'Sí' ELSE 'No' END,
         CASE $7 WHEN 1 THEN a."art_precio_compra_promedio_imp" WHEN 3 THEN a."art_precio_compra_imp"
                 ELSE round(v."prv_precio_base_imp" * (1 + coalesce(v."prv_porcentaje_ganancia_a_prc", 0) / 100) * (1 + coalesce(v."prv_porcentaje_ganancia_b_prc", 0) / 100) + coalesce(v."prv_suma_fija_imp", 0), 4) END,
         s."sab_cantidad_stock_ctd", (SELECT sum(i."ima_porcentaje_por") FROM "inv_impuesto_articulo" i WHERE i."art_id_idt" = a."art_id_idt")
    FROM "inv_stock_articulo_bodega" s
    JOIN "inv_articulo" a ON a."art_id_idt" = s."art_id_idt"
    JOIN "inv_bodega" b ON b."bod_id_idt" = s."bod_id_idt"
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_familia" f ON f."fam_id_idt" = p."fam_id_familia_idt"
    LEFT JOIN "inv_precio_venta" v ON v."art_id_idt" = a."art_id_idt" AND v."lpv_id_idt" = $8
   WHERE ("rep_lista"($1) IS NULL OR a."art_id_idt"::text = ANY ("rep_lista"($1)))
     AND ("rep_lista"($2) IS NULL OR p."prd_id_idt"::text = ANY ("rep_lista"($2)))
     AND ("rep_lista"($3) IS NULL OR f."fam_id_idt"::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR b."bod_id_idt"::text = ANY ("rep_lista"($4)))
     AND CASE WHEN coalesce($5, '') = '' OR btrim(coalesce($6, '')) !~ '^-?[0-9]+([.,][0-9]+)?$' THEN true
              WHEN $5 = 'menorA' THEN s."sab_cantidad_stock_ctd" < replace(btrim($6), ',', '.')::numeric
              WHEN $5 = 'mayorA' THEN s."sab_cantidad_stock_ctd" > replace(btrim($6), ',', '.')::numeric ELSE true END
   ORDER BY b."bod_codigo_cod", f."fam_codigo_cod", a."art_nombre_nbr"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_MovimientosArticulos"("filtroDepto" text, "filtroProd" text, "filtroArt" text, "filtroBodega" text, "filtroUsuario" text, "filtroFechaDesde" text, "filtroFechaHasta" text, "filtroTipoMov" text) RETURNS TABLE("FechaHora" timestamp, "ArticuloSku" text, "ArticuloNombre" text, "TipoMovimiento" text, "Comprobante" text, "CantidadUnitaria" numeric, "IdBodega" text, "NombreBodega" text) LANGUAGE sql STABLE AS $f$
  -- Lines of valid stock movements between the dates, filtered by department, product, article, warehouse (source or target), user and
  -- movement type (empty: all); the warehouse shown is the source, else the target.
  SELECT m."mar_fecha_hora_tmp", a."art_sku_cod", a."art_nombre_nbr", t."tma_nombre_nbr", m."mar_comprobante_cmp", d."mad_cantidad_ctd", b."bod_id_idt"::text, b."bod_descripcion_dsc"
    FROM "inv_movimiento_articulo" m
    JOIN "inv_movimiento_articulo_detalle" d ON d."mar_id_idt" = m."mar_id_idt"
    JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_tipo_moviento_articulo" t ON t."tma_id_idt" = m."tma_id_idt"
    LEFT JOIN "inv_bodega" b ON b."bod_id_idt" = coalesce(m."mar_bodega_origen_idt", m."mar_bodega_destino_idt")
   WHERE coalesce(m."mar_anulado_boo", 0) = 0 AND m."mar_fecha_hora_tmp" BETWEEN "rep_fecha"($6) AND "rep_fecha"($7)
     AND ("rep_lista"($1) IS NULL OR p."fam_id_familia_idt"::text = ANY ("rep_lista"($1)))
     AND ("rep_lista"($2) IS NULL OR a."prd_id_idt"::text = ANY ("rep_lista"($2)))
     AND ("rep_lista"($3) IS NULL OR a."art_id_idt"::text = ANY ("rep_lista"($3)))
     AND ("rep_lista"($4) IS NULL OR m."mar_bodega_origen_idt"::text = ANY ("rep_lista"($4)) OR m."mar_bodega_destino_idt"::text = ANY ("rep_lista"($4)))
     AND ("rep_lista"($5) IS NULL OR m."usr_id_idt"::text = ANY ("rep_lista"($5)))
     AND ("rep_lista"($8) IS NULL OR m."tma_id_idt"::text = ANY ("rep_lista"($8)))
   ORDER BY m."mar_fecha_hora_tmp", m."mar_comprobante_cmp", d."mad_numero_linea_cte"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_EstadisticaMovimientosArticulos"("filtroArt" text, "filtroFechaDesde" text, "filtroFechaHasta" text, "filtroTipoMov" text) RETURNS TABLE("FechaHora" timestamp, "ArticuloSku" text, "ArticuloNombre" text, "TipoMovimiento" text, "Comprobante" text, "CantidadUnitaria" numeric, "StockAnterior" numeric, "StockActual" numeric, "IdBodegaE" text, "BodegaDesde" text, "IdBodegaS" text, "BodegaHasta" text, "ProductoNombre" text, "ProductoCodigo" text, "DepartamentoNombre" text, "DepartamentoCodigo" text, "UsuarioNombre" text, "NuevoStock" numeric, "CodigoTipoMovimiento" text, "ActualProd" numeric) LANGUAGE sql STABLE AS $f$
  -- Lines of valid stock movements between the dates of the chosen articles and movement type (empty: all), with the stock before and after
  -- each line, the source and target warehouses, the article's stock now in the warehouse moved and in all warehouses.
  SELECT m."mar_fecha_hora_tmp", a."art_sku_cod", a."art_nombre_nbr", t."tma_nombre_nbr", m."mar_comprobante_cmp", d."mad_cantidad_ctd", d."mad_cantidad_inicial_ctd",
         d."mad_cantidad_final_ctd", m."mar_bodega_origen_idt"::text, bo."bod_descripcion_dsc", m."mar_bodega_destino_idt"::text, bd."bod_descripcion_dsc",
         p."prd_nombre_dsc", p."prd_codigo_barras_cod", f."fam_nombre_nbr", f."fam_codigo_cod", u."usr_nombre_nbr",
         (SELECT s."sab_cantidad_stock_ctd" FROM "inv_stock_articulo_bodega" s WHERE s."art_id_idt" = a."art_id_idt" AND s."bod_id_idt" = coalesce(m."mar_bodega_origen_idt", m."mar_bodega_destino_idt")),
         t."tma_codigo_cte"::text, (SELECT sum(s."sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" s WHERE s."art_id_idt" = a."art_id_idt")
    FROM "inv_movimiento_articulo" m
    JOIN "inv_movimiento_articulo_detalle" d ON d."mar_id_idt" = m."mar_id_idt"
    JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_familia" f ON f."fam_id_idt" = p."fam_id_familia_idt"
    LEFT JOIN "inv_tipo_moviento_articulo" t ON t."tma_id_idt" = m."tma_id_idt"
    LEFT JOIN "inv_bodega" bo ON bo."bod_id_idt" = m."mar_bodega_origen_idt"
    LEFT JOIN "inv_bodega" bd ON bd."bod_id_idt" = m."mar_bodega_destino_idt"
    LEFT JOIN "seg_usuario" u ON u."usr_id_idt" = m."usr_id_idt"
   WHERE coalesce(m."mar_anulado_boo", 0) = 0 AND m."mar_fecha_hora_tmp" BETWEEN "rep_fecha"($2) AND "rep_fecha"($3)
     AND ("rep_lista"($1) IS NULL OR a."art_id_idt"::text = ANY ("rep_lista"($1)))
     AND ("rep_lista"($4) IS NULL OR m."tma_id_idt"::text = ANY ("rep_lista"($4)))
   ORDER BY a."art_nombre_nbr", m."mar_fecha_hora_tmp", d."mad_numero_linea_cte"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteReposicionArticulos"("filtroDepto" text, "filtroBodega" text, "filtroPuntoMinimo" text) RETURNS TABLE("BodegaCodigo" text, "BodegaNombre" text, "DepartamentoCodigo" text, "DepartamentoNombre" text, "PedidoMinimo" numeric, "CodigoArticulo" text, "ArticuloNombre" text, "CantidadMinima" numeric, "CantidadDisponible" numeric, "CantidadReponer" numeric) LANGUAGE sql STABLE AS $f$
  -- Active articles (not services) per warehouse whose stock is at or below their reorder point (art_pedido_minimo_ctd), of the chosen
  -- departments and warehouses (empty: all); "filtroPuntoMinimo" 'Si' keeps only articles that have a reorder point.
  SELECT b."bod_codigo_cod", b."bod_descripcion_dsc", f."fam_codigo_cod", f."fam_nombre_nbr", a."art_pedido_minimo_ctd", a."art_sku_cod", a."art_nombre_nbr",
         a."art_pedido_minimo_ctd", coalesce(s."sab_cantidad_stock_ctd", 0),
         coalesce(nullif(a."art_cantidad_reponer_ctd", 0), greatest(coalesce(a."art_pedido_minimo_ctd", 0) - coalesce(s."sab_cantidad_stock_ctd", 0), 0))
    FROM "inv_stock_articulo_bodega" s
    JOIN "inv_articulo" a ON a."art_id_idt" = s."art_id_idt" AND a."art_estado_boo" = 1
    JOIN "inv_bodega" b ON b."bod_id_idt" = s."bod_id_idt"
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_familia" f ON f."fam_id_idt" = p."fam_id_familia_idt"
   WHERE coalesce(p."prd_servicio_boo", 0) = 0 AND coalesce(s."sab_cantidad_stock_ctd", 0) <= coalesce(a."art_pedido_minimo_ctd", 0)
     AND (coalesce($3, '') <> 'Si' OR coalesce(a."art_pedido_minimo_ctd", 0) > 0)
     AND ("rep_lista"($1) IS NULL OR f."fam_id_idt"::text = ANY ("rep_lista"($1)))
     AND ("rep_lista"($2) IS NULL OR b."bod_id_idt"::text = ANY ("rep_lista"($2)))
   ORDER BY b."bod_codigo_cod", f."fam_codigo_cod", a."art_nombre_nbr"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteConteoUbicacion"("orden" integer, "bodega" text, "ubicacion" text) RETURNS TABLE("ID_bodega" uuid, "NombreBodega" text, "NombreArticulo" text, "CodigoArticulo" text, "Ubicacion" text, "ID_ubicacion" uuid, "Cantidad" numeric, "UnidadMedida" text, "PrecioArt" numeric, "SimboloMoneda" text) LANGUAGE sql STABLE AS $f$
  -- Stock of the active articles (not services) per warehouse and location, of the chosen warehouses and locations (empty: all), priced
  -- in the default price book, ordered as "orden" (the form's list, from 1): location, article name, article code.
  SELECT b."bod_id_idt", b."bod_descripcion_dsc", a."art_nombre_nbr", a."art_sku_cod", u."ubi_descripcion_dsc", s."ubi_id_idt", s."sab_cantidad_stock_ctd",
         m."ume_abreviatura_abr", v."prv_precio_final_imp",
         (SELECT o."mon_simbolo_chr" FROM "con_localizacion" l JOIN "par_moneda" o ON o."mon_id_idt" = l."lcl_moneda_principal_idt" LIMIT 1)
    FROM "inv_stock_articulo_bodega" s
    JOIN "inv_articulo" a ON a."art_id_idt" = s."art_id_idt" AND a."art_estado_boo" = 1
    JOIN "inv_bodega" b ON b."bod_id_idt" = s."bod_id_idt"
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_ubicacion" u ON u."ubi_id_idt" = s."ubi_id_idt"
    LEFT JOIN "inv_unidad_medida" m ON m."ume_id_idt" = a."ume_id_idt"
    LEFT JOIN "inv_precio_venta" v ON v."art_id_idt" = a."art_id_idt" AND v."lpv_id_idt" = (SELECT d."lpv_id_idt" FROM "con_lista_precios_defecto" d LIMIT 1)
   WHERE coalesce(p."prd_servicio_boo", 0) = 0
     AND ("rep_lista"($2) IS NULL OR b."bod_id_idt"::text = ANY ("rep_lista"($2)))
     AND ("rep_lista"($3) IS NULL OR s."ubi_id_idt"::text = ANY ("rep_lista"($3)))
   ORDER BY b."bod_descripcion_dsc", CASE $1 WHEN 2 THEN a."art_nombre_nbr" WHEN 3 THEN a."art_sku_cod" ELSE u."ubi_descripcion_dsc" END, a."art_nombre_nbr"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteListasPrecios"("filtroLista" text, "filtroCodigo" text, "filtroDepartamento" text, "filtroOrdenamiento" text, "filtroValorCambiario" numeric) RETURNS TABLE("CodigoDepartamento" text, "NombreDepartamento" text, "CodigoArticulo" text, "NombreArticulo" text, "Listas" text, "PreciosSinIV" text, "PreciosConIV" text, "NumeroLinea" integer) LANGUAGE sql STABLE AS $f$
  -- One row per active article of the chosen departments (empty: all) priced in the chosen books: Listas holds the book names and
  -- PreciosSinIV / PreciosConIV hold "<book name> <price>" per book, separated by '¶' (what sp_rep_ReporteListasPrecios_Result.Lista1..3
  -- read back), prices divided by "filtroValorCambiario"; the code shown is "Código 1".."Código 4" of "filtroCodigo"; ordered by
  -- "filtroOrdenamiento" (Nombre de artículo, Código, Existencia), NumeroLinea numbering the rows.
  WITH l AS (SELECT x::uuid AS id, n::int AS pos FROM unnest("rep_lista"($1)) WITH ORDINALITY AS t(x, n)),
  a AS (
    SELECT f."fam_codigo_cod", f."fam_nombre_nbr", x.codigo, a."art_nombre_nbr", x.stock,
           string_agg(b."lpv_nombre_nbr", '¶' ORDER BY l.pos) AS listas,
           string_agg(b."lpv_nombre_nbr" || ' ' || to_char(round((v."prv_precio_base_imp" * (1 + coalesce(v."prv_porcentaje_ganancia_a_prc", 0) / 100)
                      * (1 + coalesce(v."prv_porcentaje_ganancia_b_prc", 0) / 100) + coalesce(v."prv_suma_fija_imp", 0)) / coalesce(nullif($5, 0), 1), 4), 'FM999999999990.0000'), '¶' ORDER BY l.pos) AS sin_iv,
           string_agg(b."lpv_nombre_nbr" || ' ' || to_char(round(v."prv_precio_final_imp" / coalesce(nullif($5, 0), 1), 4), 'FM999999999990.0000'), '¶' ORDER BY l.pos) AS con_iv
      FROM l
      JOIN "inv_libro_precio_venta" b ON b."lpv_id_idt" = l.id
      JOIN "inv_precio_venta" v ON v."lpv_id_idt" = l.id
      JOIN "inv_articulo" a ON a."art_id_idt" = v."art_id_idt" AND a."art_estado_boo" = 1
      LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
      LEFT JOIN "inv_familia" f ON f."fam_id_idt" = p."fam_id_familia_idt"
      CROSS JOIN LATERAL (SELECT CASE $2 WHEN 'Código 2' THEN a."art_codigo_2_cod" WHEN 'Código 3' THEN a."art_codigo_3_cod" WHEN 'Código 4' THEN a."art_codigo_4_cod"
                                         ELSE a."art_sku_cod" END AS codigo,
                                 (SELECT sum(s."sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" s WHERE s."art_id_idt" = a."art_id_idt") AS stock) x
     WHERE "rep_lista"($3) IS NULL OR f."fam_id_idt"::text = ANY ("rep_lista"($3))
     GROUP BY a."art_id_idt", f."fam_codigo_cod", f."fam_nombre_nbr", x.codigo, a."art_nombre_nbr", x.stock)
  SELECT "fam_codigo_cod", "fam_nombre_nbr", codigo, "art_nombre_nbr", listas, sin_iv, con_iv,
         (row_number() OVER (ORDER BY "fam_codigo_cod", CASE WHEN $4 = 'Código' THEN codigo WHEN $4 = 'Existencia' THEN NULL ELSE "art_nombre_nbr" END,
                                     CASE WHEN $4 = 'Existencia' THEN stock END, "art_nombre_nbr"))::int AS n
    FROM a ORDER BY n
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_DetallePromociones"("filtroTipoPromo" text, "filtroEstado" text, "filtroFechaDesde" text, "filtroFechaHasta" text, "filtroHoraDesde" text, "filtroHoraHasta" text, "filtroDiasEfectivos" text, "filtroPromocion" text, "filtroArticulo" text, "filtroProducto" text, "filtroDepartamento" text, "filtroDescuento" text, "filtroCupon" text, "filtroRegalias" text) RETURNS TABLE("PromocionNombre" text, "TipoPromocionNombre" text, "PromocionEstado" text, "MontoFactura" text, "LapsoDias" text, "FechaInicio" timestamp, "FechaFin" timestamp, "HoraInicio" timestamp, "HoraFin" timestamp, "DiasEfectivosPromocion" text, "ArticuloCodigo" text, "ArticuloNombre" text, "ArticuloCantidad" text, "ArticuloCondicion" text, "DepartamentoCodigo" text, "DepartamentoNombre" text, "DepartamentoCantidad" text, "DepartamentoCondicion" text, "ProductoCodigo" text, "ProductoNombre" text, "ProductoCantidad" text, "ProductoCondicion" text, "TieneDescuento" boolean, "TieneCupon" boolean, "TieneArticuloRegalia" boolean, "MontoFijo" text, "Porcentaje" text, "MontoCupon" text, "PeriodoValidez" text, "ArtRegaliaCodigo" text, "ArtRegaliaNombre" text, "ArtRegaliaCantidad" text, "ArtRegaliaDescuento" text) LANGUAGE sql STABLE AS $f$
  -- Promotions with their activating lines (article, product or department) and gift articles. Filters (empty: all): promotion type,
  -- state ('1' active, '0' inactive), validity overlapping the dates and hours (hours only when they differ), effective days (numbers 1
  -- Monday..7 Sunday, any in common), promotions, activating articles, products and departments, discount/coupon flag ('1'/'0') and gift articles.
  WITH p AS (
    SELECT m.*, nullif(btrim(coalesce($5, ''), ''' '), '')::time AS hd, nullif(btrim(coalesce($6, ''), ''' '), '')::time AS hh
      FROM "inv_promocion" m
     WHERE ("rep_lista"($1) IS NULL OR m."prt_id_idt"::text = ANY ("rep_lista"($1)))
       AND (nullif(btrim(coalesce($2, ''), ''' '), '') IS NULL OR m."prm_estado_boo" = btrim($2, ''' ')::smallint)
       AND ("rep_fecha"($3) IS NULL OR m."prm_fecha_final_fch" IS NULL OR m."prm_fecha_final_fch" >= "rep_fecha"($3)::date)
       AND ("rep_fecha"($4) IS NULL OR m."prm_fecha_inicio_fch" IS NULL OR m."prm_fecha_inicio_fch" < "rep_fecha"($4)::date + 1)
       AND ("rep_lista"($7) IS NULL OR string_to_array(replace(coalesce(m."prm_dias_csv", ''), ' ', ''), ',') && "rep_lista"($7))
       AND ("rep_lista"($8) IS NULL OR m."prm_id_idt"::text = ANY ("rep_lista"($8)))
       AND (nullif(btrim(coalesce($12, ''), ''' '), '') IS NULL OR coalesce(m."prm_descuento_boo", 0) = btrim($12, ''' ')::smallint)
       AND (nullif(btrim(coalesce($13, ''), ''' '), '') IS NULL OR coalesce(m."prm_cupon_boo", 0) = btrim($13, ''' ')::smallint)
       AND ("rep_lista"($14) IS NULL OR EXISTS (SELECT 1 FROM "inv_promocion_articulo_regalia" r WHERE r."prm_id_idt" = m."prm_id_idt" AND r."art_id_idt"::text = ANY ("rep_lista"($14))))
       AND ("rep_lista"($9) IS NULL OR EXISTS (SELECT 1 FROM "inv_promocion_detalle" d WHERE d."prm_id_idt" = m."prm_id_idt" AND d."art_id_idt"::text = ANY ("rep_lista"($9))))
       AND ("rep_lista"($10) IS NULL OR EXISTS (SELECT 1 FROM "inv_promocion_detalle" d WHERE d."prm_id_idt" = m."prm_id_idt" AND d."prd_id_idt"::text = ANY ("rep_lista"($10))))
       AND ("rep_lista"($11) IS NULL OR EXISTS (SELECT 1 FROM "inv_promocion_detalle" d WHERE d."prm_id_idt" = m."prm_id_idt" AND d."fam_id_idt"::text = ANY ("rep_lista"($11)))))
  SELECT p."prm_descripcion_dsc", t."prm_nombre_nbr", CASE WHEN p."prm_estado_boo" = 1 THEN 'Activo' ELSE 'Inactivo' END, p."prm_monto_factura_imp"::text,
         p."prm_dias_fecha_vecimiento_cte"::text, p."prm_fecha_inicio_fch", p."prm_fecha_final_fch", p."prm_fecha_inicio_fch"::date + p."prm_hora_inicio_tmp",
         p."prm_fecha_final_fch"::date + p."prm_hora_final_tmp",
         (SELECT string_agg((ARRAY['Lunes', 'Martes', 'Miércoles', 'Jueves', 'Viernes', 'Sábado', 'Domingo'])[x::int], ', ' ORDER BY x::int)
            FROM unnest(string_to_array(replace(coalesce(p."prm_dias_csv", ''), ' ', ''), ',')) x WHERE x ~ '^[1-7]$'),
         a."art_sku_cod", a."art_nombre_nbr", CASE WHEN d."art_id_idt" IS NOT NULL THEN d."pmd_cantidad_ctd"::text END,
         CASE WHEN d."art_id_idt" IS NOT NULL THEN CASE WHEN d."pmd_agregativo_boo" = 1 THEN 'Y' ELSE 'O' END END,
         f."fam_codigo_cod", f."fam_nombre_nbr", CASE WHEN d."fam_id_idt" IS NOT NULL THEN d."pmd_cantidad_ctd"::text END,
         CASE WHEN d."fam_id_idt" IS NOT NULL THEN CASE WHEN d."pmd_agregativo_boo" = 1 THEN 'Y' ELSE 'O' END END,
         pr."prd_codigo_barras_cod", pr."prd_nombre_dsc", CASE WHEN d."prd_id_idt" IS NOT NULL THEN d."pmd_cantidad_ctd"::text END,
         CASE WHEN d."prd_id_idt" IS NOT NULL THEN CASE WHEN d."pmd_agregativo_boo" = 1 THEN 'Y' ELSE 'O' END END,
         coalesce(p."prm_descuento_boo", 0) = 1, coalesce(p."prm_cupon_boo", 0) = 1, coalesce(p."prm_regalia_boo", 0) = 1,
         b."pbe_monto_fijo_imp"::text, b."pbe_descuento_prc"::text, b."pbe_cupon_imp"::text, b."pbe_validez_cupon_fch"::text,
         ra."art_sku_cod", ra."art_nombre_nbr", r."prr_cantidad_ctd"::text, r."prr_descuento_prc"::text
    FROM p
    LEFT JOIN "inv_promocion_tipo" t ON t."prt_id_idt" = p."prt_id_idt"
    LEFT JOIN "inv_promocion_beneficio" b ON b."prm_id_idt" = p."prm_id_idt"
    LEFT JOIN "inv_promocion_detalle" d ON d."prm_id_idt" = p."prm_id_idt"
    LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "inv_familia" f ON f."fam_id_idt" = d."fam_id_idt"
    LEFT JOIN "inv_producto" pr ON pr."prd_id_idt" = d."prd_id_idt"
    LEFT JOIN "inv_promocion_articulo_regalia" r ON r."prm_id_idt" = p."prm_id_idt"
    LEFT JOIN "inv_articulo" ra ON ra."art_id_idt" = r."art_id_idt"
   WHERE p.hd IS NULL OR p.hh IS NULL OR p.hd = p.hh OR p."prm_hora_inicio_tmp" IS NULL
      OR (p."prm_hora_inicio_tmp" <= p.hh AND coalesce(p."prm_hora_final_tmp", '24:00') >= p.hd)
   ORDER BY p."prm_descripcion_dsc", a."art_nombre_nbr", f."fam_nombre_nbr", pr."prd_nombre_dsc", ra."art_nombre_nbr"
$f$;

-- ---------------------------------------------------------------- catalogue lists and security
CREATE OR REPLACE FUNCTION "sp_rep_ReporteColores"("filtro" text) RETURNS TABLE("FamiliaColorDescripcion" text, "ColorCodigo" text, "ColorNombre" text, "ColorEstado" text) LANGUAGE sql STABLE AS $f$
  -- Colours by colour family, all or those with state "filtro" ('1' active, '0' inactive).
  SELECT fc."fmc_descripcion_dsc", c."clr_color_clr", c."clr_nombre_nbr", CASE WHEN c."clr_estado_boo" = 1 THEN 'Activo' ELSE 'Inactivo' END
    FROM "inv_color" c LEFT JOIN "inv_familia_color" fc ON fc."fmc_id_idt" = c."fmc_id_familia_color_idt"
   WHERE nullif(btrim(coalesce($1, ''), ''' '), '') IS NULL OR c."clr_estado_boo" = btrim($1, ''' ')::smallint
   ORDER BY 1, 3
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteTallas"("filtroEstado" text) RETURNS TABLE("ID" uuid, "Nombre" text, "Estado" text, "Fam_Id" uuid, "FamNombre" text, "EstadoFamilia" text) LANGUAGE sql STABLE AS $f$
  -- Sizes by size family, all or those with state "filtroEstado" ('1' active, '0' inactive, quoted or not).
  SELECT t."tll_id_idt", t."tll_nombre_nbr", CASE WHEN t."tll_estado_boo" = 1 THEN 'Activo' ELSE 'Inactivo' END, f."fmt_id_idt", f."fmt_descripcion_dsc",
         CASE WHEN f."fmt_estado_boo" = 1 THEN 'Activo' ELSE 'Inactivo' END
    FROM "inv_talla" t LEFT JOIN "inv_familia_talla" f ON f."fmt_id_idt" = t."fmt_id_familia_talla_idt"
   WHERE nullif(btrim(coalesce($1, ''), ''' '), '') IS NULL OR t."tll_estado_boo" = btrim($1, ''' ')::smallint
   ORDER BY 5, 2
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteDepartamentos"("filtroPadres" text, "filtroEstado" text) RETURNS TABLE("N1_fam_codigo_cod" text, "N1_fam_nombre_nbr" text, "N1_fam_color_clr" text, "N1_fam_estado_boo" boolean, "N2_fam_codigo_cod" text, "N2_fam_nombre_nbr" text, "N2_fam_color_clr" text, "N2_fam_estado_boo" boolean, "N3_fam_codigo_cod" text, "N3_fam_nombre_nbr" text, "N3_fam_color_clr" text, "N3_fam_estado_boo" boolean, "N4_fam_codigo_cod" text, "N4_fam_nombre_nbr" text, "N4_fam_color_clr" text, "N4_fam_estado_boo" boolean, "N5_fam_codigo_cod" text, "N5_fam_nombre_nbr" text, "N5_fam_color_clr" text, "N5_fam_estado_boo" boolean) LANGUAGE sql STABLE AS $f$
  -- The department tree flattened to five levels, one row per branch (a department without children ends its row), from the chosen top
  -- departments (empty: all roots); "filtroEstado" '1'/'0' keeps branches whose departments all have that state.
  WITH RECURSIVE r AS (
    SELECT ARRAY[f."fam_id_idt"] AS ruta, f."fam_id_idt" AS id, 1 AS nivel, f."fam_estado_boo" = coalesce(nullif(btrim(coalesce($2, ''), ''' '), '')::smallint, f."fam_estado_boo") AS ok
      FROM "inv_familia" f
     WHERE CASE WHEN "rep_lista"($1) IS NULL THEN f."fam_id_padre_idt" IS NULL OR f."fam_id_padre_idt" = f."fam_id_idt" ELSE f."fam_id_idt"::text = ANY ("rep_lista"($1)) END
    UNION ALL
    SELECT r.ruta || h."fam_id_idt", h."fam_id_idt", r.nivel + 1, r.ok AND h."fam_estado_boo" = coalesce(nullif(btrim(coalesce($2, ''), ''' '), '')::smallint, h."fam_estado_boo")
      FROM r JOIN "inv_familia" h ON h."fam_id_padre_idt" = r.id AND h."fam_id_idt" <> r.id WHERE r.nivel < 5)
  SELECT n1."fam_codigo_cod", n1."fam_nombre_nbr", n1."fam_color_clr", n1."fam_estado_boo" = 1, n2."fam_codigo_cod", n2."fam_nombre_nbr", n2."fam_color_clr", n2."fam_estado_boo" = 1,
         n3."fam_codigo_cod", n3."fam_nombre_nbr", n3."fam_color_clr", n3."fam_estado_boo" = 1, n4."fam_codigo_cod", n4."fam_nombre_nbr", n4."fam_color_clr", n4."fam_estado_boo" = 1,
         n5."fam_codigo_cod", n5."fam_nombre_nbr", n5."fam_color_clr", n5."fam_estado_boo" = 1
    FROM r
    LEFT JOIN "inv_familia" n1 ON n1."fam_id_idt" = r.ruta[1] LEFT JOIN "inv_familia" n2 ON n2."fam_id_idt" = r.ruta[2]
    LEFT JOIN "inv_familia" n3 ON n3."fam_id_idt" = r.ruta[3] LEFT JOIN "inv_familia" n4 ON n4."fam_id_idt" = r.ruta[4]
    LEFT JOIN "inv_familia" n5 ON n5."fam_id_idt" = r.ruta[5]
   WHERE r.ok AND (r.nivel = 5 OR NOT EXISTS (SELECT 1 FROM "inv_familia" h WHERE h."fam_id_padre_idt" = r.id AND h."fam_id_idt" <> r.id))
   ORDER BY 1, 5 NULLS FIRST, 9 NULLS FIRST, 13 NULLS FIRST, 17 NULLS FIRST
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteTipoCambio"("filtroMonedaCambiaria" text, "filtroFechaDesde" text, "filtroFechaHasta" text) RETURNS TABLE("MonedaPrincipal" text, "MonedaCambiaria" text, "Valor" numeric, "FechaRige" timestamp) LANGUAGE sql STABLE AS $f$
  -- Exchange rates in force between the dates, of the chosen currency (empty: all).
  SELECT p."mon_nombre_nbr", c."mon_nombre_nbr", t."tca_monto_cambiario_imp", t."tca_fecha_rige_tmp"
    FROM "par_tipo_cambio" t
    LEFT JOIN "par_moneda" p ON p."mon_id_idt" = t."tca_moneda_principal_idt"
    LEFT JOIN "par_moneda" c ON c."mon_id_idt" = t."tca_moneda_cambiaria_idt"
   WHERE t."tca_fecha_rige_tmp" >= "rep_fecha"($2)::date AND t."tca_fecha_rige_tmp" < "rep_fecha"($3)::date + 1
     AND ("rep_lista"($1) IS NULL OR t."tca_moneda_cambiaria_idt"::text = ANY ("rep_lista"($1)))
   ORDER BY c."mon_nombre_nbr", t."tca_fecha_rige_tmp"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteUsuariosTiendas"("filtroTienda" text, "filtroUsuario" text, "filtroPerfil" text) RETURNS TABLE("UsuarioId" uuid, "UsuarioCredencial" text, "UsuarioNombre" text, "PerfilId" uuid, "PerfilNombre" text, "TiendaId" uuid, "TiendaNombre" text, "estadoUsuario" boolean, "estadoPerfil" boolean, "CodTienda" text) LANGUAGE sql STABLE AS $f$
  -- The profile each user has in each store, of the chosen stores, users and profiles (empty: all). Users have no state column: always true.
  SELECT u."usr_id_idt", u."usr_usuario_cre", u."usr_nombre_nbr", p."pfl_id_idt", p."pfl_nombre_nbr", t."tda_id_idt", t."tda_nombre_nbr", true, p."pfl_estado_boo" = 1,
         t."tda_codigo_postal_cod"
    FROM "seg_perfil_usuario_tienda" x
    JOIN "seg_usuario" u ON u."usr_id_idt" = x."usr_id_idt"
    JOIN "seg_perfil" p ON p."pfl_id_idt" = x."pfl_id_idt"
    JOIN "seg_tienda" t ON t."tda_id_idt" = x."tda_id_idt"
   WHERE ("rep_lista"($1) IS NULL OR t."tda_id_idt"::text = ANY ("rep_lista"($1)))
     AND ("rep_lista"($2) IS NULL OR u."usr_id_idt"::text = ANY ("rep_lista"($2)))
     AND ("rep_lista"($3) IS NULL OR p."pfl_id_idt"::text = ANY ("rep_lista"($3)))
   ORDER BY t."tda_nombre_nbr", u."usr_nombre_nbr"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteDetallePerfiles"("filtro" text) RETURNS TABLE("PerfilId" uuid, "PerfilNombre" text, "PerfilEstado" boolean, "PerfilDescripcion" text, "FuncionalidadCodigo" integer, "FuncionalidadNombre" text, "PermisoCodigo" integer, "PermisoNombre" text) LANGUAGE sql STABLE AS $f$
  -- The permissions of each profile (seg_plantilla_perfil) by function, of the chosen profiles (empty: all).
  SELECT p."pfl_id_idt", p."pfl_nombre_nbr", p."pfl_estado_boo" = 1, p."pfl_descripcion_dsc", f."fun_codigo_cte"::int, f."fun_nombre_nbr", e."per_codigo_cte"::int, e."per_nombre_nbr"
    FROM "seg_perfil" p
    JOIN "seg_plantilla_perfil" x ON x."pfl_id_idt" = p."pfl_id_idt"
    JOIN "seg_funcionalidad" f ON f."fun_id_idt" = x."fun_id_idt"
    JOIN "seg_permiso" e ON e."per_id_idt" = x."per_id_idt"
   WHERE "rep_lista"($1) IS NULL OR p."pfl_id_idt"::text = ANY ("rep_lista"($1))
   ORDER BY p."pfl_nombre_nbr", f."fun_orden_cte", f."fun_nombre_nbr", e."per_codigo_cte"
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteZonasAdministraivas"("filtro" text) RETURNS TABLE("ZonaId" uuid, "ZonaNombre" text, "PaisNombre" text, "Nivel" smallint, "PadreNombre" text) LANGUAGE sql STABLE AS $f$
  -- Administrative zones with their country and parent, of the chosen countries (empty: all).
  SELECT z."zad_id_idt", z."zad_descripcion_dsc", p."pas_nombre_nbr", z."zad_nivel_cte", h."zad_descripcion_dsc"
    FROM "zon_zona_administrativa" z
    LEFT JOIN "zon_pais" p ON p."pas_id_idt" = z."pas_id_idt"
    LEFT JOIN "zon_zona_administrativa" h ON h."zad_id_idt" = z."zad_id_padre_idt"
   WHERE "rep_lista"($1) IS NULL OR z."pas_id_idt"::text = ANY ("rep_lista"($1))
   ORDER BY 3, 4, 2
$f$;

CREATE OR REPLACE FUNCTION "sp_rep_ReporteZonasGeograficas"("filtroPais" text, "filtroZonaAdmin" text) RETURNS TABLE("N1_zge_id_idt" uuid, "N1_zge_descripcion_dsc" text, "N1_zge_id_padre_idt" uuid, "N1_pas_nombre_nbr" text, "N1_zad_descripcion_dsc" text, "N2_zge_id_idt" uuid, "N2_zge_descripcion_dsc" text, "N2_zge_id_padre_idt" uuid, "N2_pas_nombre_nbr" text, "N2_zad_descripcion_dsc" text, "N3_zge_id_idt" uuid, "N3_zge_descripcion_dsc" text, "N3_zge_id_padre_idt" uuid, "N3_pas_nombre_nbr" text, "N3_zad_descripcion_dsc" text, "N4_zge_id_idt" uuid, "N4_zge_descripcion_dsc" text, "N4_zge_id_padre_idt" uuid, "N4_pas_nombre_nbr" text, "N4_zad_descripcion_dsc" text, "N5_zge_id_idt" uuid, "N5_zge_descripcion_dsc" text, "N5_zge_id_padre_idt" uuid, "N5_pas_nombre_nbr" text, "N5_zad_descripcion_dsc" text) LANGUAGE sql STABLE AS $f$
  -- The geographic zone tree flattened to five levels, one row per branch, of the chosen country and administrative zone (empty: all);
  -- a branch is kept when any of its zones matches both filters.
  WITH RECURSIVE r AS (
    SELECT ARRAY[z."zge_id_idt"] AS ruta, z."zge_id_idt" AS id, 1 AS nivel FROM "zon_zona_geografica" z WHERE z."zge_id_padre_idt" IS NULL OR z."zge_id_padre_idt" = z."zge_id_idt"
    UNION ALL
    SELECT r.ruta || h."zge_id_idt", h."zge_id_idt", r.nivel + 1 FROM r JOIN "zon_zona_geografica" h ON h."zge_id_padre_idt" = r.id AND h."zge_id_idt" <> r.id WHERE r.nivel < 5),
  n AS (SELECT z."zge_id_idt", z."zge_descripcion_dsc", z."zge_id_padre_idt", z."pas_id_idt", z."zad_id_idt", p."pas_nombre_nbr", a."zad_descripcion_dsc"
          FROM "zon_zona_geografica" z LEFT JOIN "zon_pais" p ON p."pas_id_idt" = z."pas_id_idt" LEFT JOIN "zon_zona_administrativa" a ON a."zad_id_idt" = z."zad_id_idt")
  SELECT n1."zge_id_idt", n1."zge_descripcion_dsc", n1."zge_id_padre_idt", n1."pas_nombre_nbr", n1."zad_descripcion_dsc",
         n2."zge_id_idt", n2."zge_descripcion_dsc", n2."zge_id_padre_idt", n2."pas_nombre_nbr", n2."zad_descripcion_dsc",
         n3."zge_id_idt", n3."zge_descripcion_dsc", n3."zge_id_padre_idt", n3."pas_nombre_nbr", n3."zad_descripcion_dsc",
         n4."zge_id_idt", n4."zge_descripcion_dsc", n4."zge_id_padre_idt", n4."pas_nombre_nbr", n4."zad_descripcion_dsc",
         n5."zge_id_idt", n5."zge_descripcion_dsc", n5."zge_id_padre_idt", n5."pas_nombre_nbr", n5."zad_descripcion_dsc"
    FROM r
    LEFT JOIN n n1 ON n1."zge_id_idt" = r.ruta[1] LEFT JOIN n n2 ON n2."zge_id_idt" = r.ruta[2] LEFT JOIN n n3 ON n3."zge_id_idt" = r.ruta[3]
    LEFT JOIN n n4 ON n4."zge_id_idt" = r.ruta[4] LEFT JOIN n n5 ON n5."zge_id_idt" = r.ruta[5]
   WHERE (r.nivel = 5 OR NOT EXISTS (SELECT 1 FROM "zon_zona_geografica" h WHERE h."zge_id_padre_idt" = r.id AND h."zge_id_idt" <> r.id))
     AND EXISTS (SELECT 1 FROM n x WHERE x."zge_id_idt" = ANY (r.ruta)
                    AND ("rep_lista"($1) IS NULL OR x."pas_id_idt"::text = ANY ("rep_lista"($1)))
                    AND ("rep_lista"($2) IS NULL OR x."zad_id_idt"::text = ANY ("rep_lista"($2))))
   ORDER BY 2, 7 NULLS FIRST, 12 NULLS FIRST, 17 NULLS FIRST, 22 NULLS FIRST
$f$;
