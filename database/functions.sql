-- The stored procedures of the CYLERIX model (ssdl Function elements) as PostgreSQL functions:
-- same names and parameters, in the order the model passes them, returning the columns of
-- their *_Result classes. stubs/SqlServer calls them as SELECT * FROM dbo.name(args); INOUT
-- parameters come back as columns of the one row.
SET search_path = dbo, public;
CREATE EXTENSION IF NOT EXISTS pgcrypto WITH SCHEMA public;
CREATE OR REPLACE FUNCTION "sp_aumenta_consecutivo_bitacora"() RETURNS bigint LANGUAGE plpgsql AS $f$
DECLARE v bigint;
BEGIN
  -- One counter row: the next number of the audit trail (bit_bitacora_trazabilidad.bit_consecutivo_idt).
  UPDATE "bit_consecutivo" SET "cst_consecutivo_idt" = "cst_consecutivo_idt" + 1 RETURNING "cst_consecutivo_idt" INTO v;
  IF v IS NULL THEN
    INSERT INTO "bit_consecutivo" ("cst_id_idt", "cst_consecutivo_idt") VALUES (gen_random_uuid(), 1);
    v := 1;
  END IF;
  RETURN v;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_aumenta_consecutivo"("codigo" smallint, INOUT "consecutivo" bigint) LANGUAGE plpgsql AS $f$
BEGIN
  -- Takes the next number of the sequence "codigo" (con_consecutivo, one row per Consecutivos code).
  UPDATE "con_consecutivo" SET "csc_consecutivo_ctg" = "csc_consecutivo_ctg" + 1 WHERE "csc_codigo_cte" = "codigo"
    RETURNING "csc_consecutivo_ctg" INTO "consecutivo";
  IF "consecutivo" IS NULL THEN
    INSERT INTO "con_consecutivo" ("csc_id_idt", "csc_consecutivo_ctg", "csc_codigo_cte") VALUES (gen_random_uuid(), 1, "codigo");
    "consecutivo" := 1;
  END IF;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_asigna_nuevo_consecutivo"("codigo" smallint, "consecutivo" bigint) RETURNS integer LANGUAGE plpgsql AS $f$
DECLARE n integer;
BEGIN
  -- Sets the last used number of sequence "codigo"; returns the rows changed.
  UPDATE "con_consecutivo" SET "csc_consecutivo_ctg" = "consecutivo" WHERE "csc_codigo_cte" = "codigo";
  GET DIAGNOSTICS n = ROW_COUNT;
  IF n = 0 THEN
    INSERT INTO "con_consecutivo" ("csc_id_idt", "csc_consecutivo_ctg", "csc_codigo_cte") VALUES (gen_random_uuid(), "consecutivo", "codigo");
    n := 1;
  END IF;
  RETURN n;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_tipo_cambio"("fechaMovimiento" timestamp) RETURNS TABLE("tca_monto_cambiario_imp" numeric, "tca_moneda_cambiaria_unidad_ctd" numeric, "tca_moneda_principal_unidad_ctd" numeric, "tca_moneda_principal_idt" uuid, "tca_fecha_rige_tmp" timestamp(3), "tca_fecha_hora_tmp" timestamp(3), "tca_moneda_cambiaria_idt" uuid, "monedaExt" uuid, "fecha" timestamp(3), "mon_id_idt" uuid, "mon_nombre_nbr" text, "mon_abreviatura_abr" text, "mon_simbolo_chr" text, "mon_estado_boo" smallint, "mon_codigo_iso_cte" smallint) LANGUAGE sql AS $f$
  -- Each active currency with the exchange rate in force on the given day (the latest that rules by then).
  SELECT coalesce(t."tca_monto_cambiario_imp", 1), coalesce(t."tca_moneda_cambiaria_unidad_ctd", 1), coalesce(t."tca_moneda_principal_unidad_ctd", 1),
         coalesce(t."tca_moneda_principal_idt", l."lcl_moneda_principal_idt"), coalesce(t."tca_fecha_rige_tmp", $1), coalesce(t."tca_fecha_hora_tmp", $1),
         coalesce(t."tca_moneda_cambiaria_idt", m."mon_id_idt"), m."mon_id_idt", t."tca_fecha_rige_tmp",
         m."mon_id_idt", m."mon_nombre_nbr", m."mon_abreviatura_abr", m."mon_simbolo_chr", m."mon_estado_boo", m."mon_codigo_iso_cte"
    FROM "par_moneda" m CROSS JOIN (SELECT "lcl_moneda_principal_idt" FROM "con_localizacion" LIMIT 1) l
    LEFT JOIN LATERAL (SELECT * FROM "par_tipo_cambio" c WHERE c."tca_moneda_cambiaria_idt" = m."mon_id_idt" AND c."tca_fecha_rige_tmp" <= $1
                        ORDER BY c."tca_fecha_rige_tmp" DESC, c."tca_fecha_hora_tmp" DESC LIMIT 1) t ON true
   WHERE m."mon_estado_boo" = 1
$f$;
CREATE OR REPLACE FUNCTION "sp_MonedasTipoCambioActual"() RETURNS TABLE("idMoneda" uuid, "montoCambiario" numeric, "nombreMoneda" text, "fechaUltimoCambio" timestamp(3), "simbolo" text) LANGUAGE sql AS $f$
  -- Each active currency with its latest exchange rate (1 for the main currency).
  SELECT m."mon_id_idt", coalesce(t."tca_monto_cambiario_imp", 1), m."mon_nombre_nbr", t."tca_fecha_rige_tmp", m."mon_simbolo_chr"
    FROM "par_moneda" m
    LEFT JOIN LATERAL (SELECT * FROM "par_tipo_cambio" c WHERE c."tca_moneda_cambiaria_idt" = m."mon_id_idt" AND c."tca_fecha_rige_tmp" <= localtimestamp
                        ORDER BY c."tca_fecha_rige_tmp" DESC, c."tca_fecha_hora_tmp" DESC LIMIT 1) t ON true
   WHERE m."mon_estado_boo" = 1
$f$;
CREATE OR REPLACE FUNCTION "sp_info_MonedaTipoCambio"() RETURNS TABLE("mon_id_idt" uuid, "mon_nombre_nbr" text, "mon_simbolo_chr" text, "tca_monto_cambiario_imp" numeric, "tca_fecha_rige_tmp" timestamp(3), "esPrincipal" boolean) LANGUAGE sql AS $f$
  -- Main and secondary currency of the installation with their current rate (the main one is 1).
  SELECT m."mon_id_idt", m."mon_nombre_nbr", m."mon_simbolo_chr", CASE WHEN m."mon_id_idt" = l."lcl_moneda_principal_idt" THEN 1 ELSE coalesce(t."tca_monto_cambiario_imp", 1) END,
         coalesce(t."tca_fecha_rige_tmp", localtimestamp(3)), m."mon_id_idt" = l."lcl_moneda_principal_idt"
    FROM (SELECT * FROM "con_localizacion" LIMIT 1) l JOIN "par_moneda" m ON m."mon_id_idt" IN (l."lcl_moneda_principal_idt", l."lcl_moneda_secundaria_idt")
    LEFT JOIN LATERAL (SELECT * FROM "par_tipo_cambio" c WHERE c."tca_moneda_cambiaria_idt" = m."mon_id_idt" AND c."tca_fecha_rige_tmp" <= localtimestamp
                        ORDER BY c."tca_fecha_rige_tmp" DESC, c."tca_fecha_hora_tmp" DESC LIMIT 1) t ON true
   ORDER BY 6 DESC
$f$;
CREATE OR REPLACE FUNCTION "sp_formas_pago_caja_diaria"("numeroCaja" integer) RETURNS TABLE("fpg_id_idt" uuid, "fpg_importe_imp" numeric, "fpg_tipo_cambio_imp" numeric, "tpg_nombre_nbr" text, "tpg_id_idt" uuid, "mon_id_idt" uuid, "mon_nombre_nbr" text, "tco_id_idt" uuid, "tco_nombre_nbr" text, "tco_codigo_cod" text, "tco_tipo_operacion_cte" smallint) LANGUAGE sql AS $f$
  -- Payments booked in the open till "numeroCaja", with type, currency and receipt type: each movement (opening,
  -- withdrawal, sale...) with its own payment type; a combined payment (type 8) gives the payments of its invoice.
  SELECT c."cad_id_idt", c."cad_importe_imp", c."cad_tipo_cambio_imp", p."tpg_nombre_nbr", c."tpg_id_idt", c."mon_id_idt", m."mon_nombre_nbr",
         c."tco_id_idt", t."tco_nombre_nbr", t."tco_codigo_cod", t."tco_tipo_operacion_cte"
    FROM "caj_caja_diaria" c
    JOIN "fac_tipo_pago" p ON p."tpg_id_idt" = c."tpg_id_idt" AND p."tpg_codigo_cod" <> '8'
    JOIN "par_moneda" m ON m."mon_id_idt" = c."mon_id_idt"
    JOIN "fac_tipo_comprobante" t ON t."tco_id_idt" = c."tco_id_idt"
   WHERE c."caj_id_cte" = $1 AND c."caj_anulado_boo" = 0
  UNION ALL
  SELECT f."fpg_id_idt", f."fpg_importe_imp", f."fpg_tipo_cambio_imp", p."tpg_nombre_nbr", f."tpg_id_idt", f."mon_id_idt", m."mon_nombre_nbr",
         c."tco_id_idt", t."tco_nombre_nbr", t."tco_codigo_cod", t."tco_tipo_operacion_cte"
    FROM "caj_caja_diaria" c
    JOIN "fac_tipo_pago" pc ON pc."tpg_id_idt" = c."tpg_id_idt" AND pc."tpg_codigo_cod" = '8'
    JOIN "fac_factura" x ON x."fac_comprobante_cpb" = c."cad_comprobante_cpb"
    JOIN "fac_forma_pago" f ON f."fpg_comprobante_idt" = x."fac_id_idt"
    JOIN "fac_tipo_pago" p ON p."tpg_id_idt" = f."tpg_id_idt"
    JOIN "par_moneda" m ON m."mon_id_idt" = f."mon_id_idt"
    JOIN "fac_tipo_comprobante" t ON t."tco_id_idt" = c."tco_id_idt"
   WHERE c."caj_id_cte" = $1 AND c."caj_anulado_boo" = 0
$f$;
CREATE OR REPLACE FUNCTION "sp_ObtieneCajaDiaria"("idCaja" smallint, "idMovimiento" uuid) RETURNS TABLE("cad_id_idt" uuid, "cad_importe_imp" double precision, "cad_fecha_hora_tmp" timestamp(3), "cad_comprobante_cpb" text, "cad_descripcion_dsl" text, "tpg_id_idt" uuid, "tco_id_idt" uuid, "mon_id_idt" uuid, "caj_anulado_boo" smallint, "usr_id_idt" uuid, "cad_tipo_cambio_imp" numeric, "caj_id_cte" smallint, "mtv_id_idt" uuid, "cad_terminal_nbr" text, "cad_comprobante_identificador_cpb" text, "saldo" double precision, "importe" double precision, "usr_nombre_nbr" text, "tco_nombre_nbr" text, "tco_codigo_cod" text, "tco_tipo_operacion_cte" smallint) LANGUAGE sql AS $f$
  -- Movements of till "idCaja" (or the single movement "idMovimiento"), with the running balance.
  SELECT c."cad_id_idt", c."cad_importe_imp"::float8, c."cad_fecha_hora_tmp", c."cad_comprobante_cpb", c."cad_descripcion_dsl", c."tpg_id_idt", c."tco_id_idt",
         c."mon_id_idt", c."caj_anulado_boo", c."usr_id_idt", c."cad_tipo_cambio_imp", c."caj_id_cte", c."mtv_id_idt", c."cad_terminal_nbr", c."cad_comprobante_identificador_cpb",
         (sum(CASE WHEN c."caj_anulado_boo" = 0 THEN c."cad_importe_imp" * c."cad_tipo_cambio_imp" * CASE t."tco_tipo_operacion_cte" WHEN 1 THEN 1 WHEN 0 THEN 0 ELSE -1 END ELSE 0 END)
            OVER (ORDER BY c."cad_fecha_hora_tmp", c."cad_id_idt"))::float8,
         (c."cad_importe_imp" * c."cad_tipo_cambio_imp")::float8, u."usr_nombre_nbr", t."tco_nombre_nbr", t."tco_codigo_cod", t."tco_tipo_operacion_cte"
    FROM "caj_caja_diaria" c JOIN "fac_tipo_comprobante" t ON t."tco_id_idt" = c."tco_id_idt" LEFT JOIN "seg_usuario" u ON u."usr_id_idt" = c."usr_id_idt"
   WHERE c."caj_id_cte" = $1 AND ($2 IS NULL OR c."cad_id_idt" = $2)
   ORDER BY c."cad_fecha_hora_tmp"
$f$;
CREATE OR REPLACE FUNCTION "sp_Limpia_CajaDiaria"("numeroCaja" integer) RETURNS void LANGUAGE sql AS $f$
  -- Empties till "numeroCaja" once its movements are in the history.
  DELETE FROM "caj_caja_diaria" WHERE "caj_id_cte" = $1
$f$;
DROP TYPE IF EXISTS "sp_obtiene_dependencias_registro_result" CASCADE;
CREATE TYPE "sp_obtiene_dependencias_registro_result" AS ("tabla" text, "cantidad" integer, "valor_pk" text, "campo_pk" text);
CREATE OR REPLACE FUNCTION "sp_obtiene_dependencias_registro"("tabla" text, "id" text, "todas" boolean) RETURNS SETOF "sp_obtiene_dependencias_registro_result" LANGUAGE plpgsql AS $f$
DECLARE r record; n integer; o dbo.sp_obtiene_dependencias_registro_result;
BEGIN
  -- For each foreign key that points at table "tabla", how many rows reference the row "id"
  -- ("todas": also tables with none).
  FOR r IN SELECT cl.relname AS dep, a.attname AS col, pa.attname AS pcol
             FROM pg_constraint k JOIN pg_class cl ON cl.oid = k.conrelid JOIN pg_class pc ON pc.oid = k.confrelid
             JOIN pg_attribute a ON a.attrelid = k.conrelid AND a.attnum = k.conkey[1]
             JOIN pg_attribute pa ON pa.attrelid = k.confrelid AND pa.attnum = k.confkey[1]
            WHERE k.contype = 'f' AND pc.relname = "tabla" AND pc.relnamespace = 'dbo'::regnamespace LOOP
    EXECUTE format('SELECT count(*) FROM dbo.%I WHERE %I::text = $1', r.dep, r.col) INTO n USING "id";
    IF n > 0 OR coalesce("todas", false) THEN
      o.tabla := r.dep; o.cantidad := n; o.valor_pk := "id"; o.campo_pk := r.pcol; RETURN NEXT o;
    END IF;
  END LOOP;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_borra_dependencias"("id" text, "tabla" text, "campo" text) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE r record;
BEGIN
  -- Deletes the rows of other tables that reference row "id" of "tabla" through column "campo".
  FOR r IN SELECT cl.relname AS dep, a.attname AS col
             FROM pg_constraint k JOIN pg_class cl ON cl.oid = k.conrelid JOIN pg_class pc ON pc.oid = k.confrelid
             JOIN pg_attribute a ON a.attrelid = k.conrelid AND a.attnum = k.conkey[1]
             JOIN pg_attribute pa ON pa.attrelid = k.confrelid AND pa.attnum = k.confkey[1]
            WHERE k.contype = 'f' AND pc.relname = "tabla" AND pa.attname = "campo" AND cl.relname <> "tabla" LOOP
    EXECUTE format('DELETE FROM dbo.%I WHERE %I::text = $1', r.dep, r.col) USING "id";
  END LOOP;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_clona_permisos_usuario"("id_origen" uuid, "id_destino" uuid) RETURNS void LANGUAGE sql AS $f$
  -- Copies the permissions of profile-store assignment "id_origen" to "id_destino" (replacing them).
  DELETE FROM "seg_permiso_usuario_tienda" WHERE "put_id_idt" = $2;
  INSERT INTO "seg_permiso_usuario_tienda" ("peu_id_idt", "per_id_idt", "fun_id_idt", "put_id_idt")
  SELECT gen_random_uuid(), "per_id_idt", "fun_id_idt", $2 FROM "seg_permiso_usuario_tienda" WHERE "put_id_idt" = $1
$f$;
CREATE OR REPLACE FUNCTION "sp_obtiene_stock_final"("idArticulo" uuid, "idBodega" uuid, "cantidad" numeric, INOUT "cantidadFinal" numeric) LANGUAGE sql AS $f$
  -- Stock article "idArticulo" will have in warehouse "idBodega" once the entry of "cantidad" being recorded is applied (the
  -- purchase movement of FrmProcesarTiposCompra: the movement's trigger adds it after this call).
  SELECT coalesce((SELECT sum(s."sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" s WHERE s."art_id_idt" = $1 AND s."bod_id_idt" = $2), 0) + coalesce($3, 0)
$f$;
CREATE OR REPLACE FUNCTION "sp_transaccion_puede_anularse"("IdTransaccion" uuid, INOUT "Resultado" integer) LANGUAGE sql AS $f$
  -- 1 when card transaction "IdTransaccion" is not voided yet, else 0.
  SELECT CASE WHEN EXISTS (SELECT 1 FROM "fac_transacciones_tarjeta" WHERE "trt_id_idt" = $1 AND "trt_anulado_boo" = 0) THEN 1 ELSE 0 END
$f$;
CREATE OR REPLACE FUNCTION "sp_rep_ReporteMonedas"("filtroEstado" smallint) RETURNS TABLE("ID" uuid, "Nombre" text, "Abreviatura" text, "Simbolo" text, "Estado" text) LANGUAGE sql AS $f$
  -- Currencies, all or those with state "filtroEstado".
  SELECT "mon_id_idt", "mon_nombre_nbr", "mon_abreviatura_abr", "mon_simbolo_chr", CASE "mon_estado_boo" WHEN 1 THEN 'Activo' ELSE 'Inactivo' END
    FROM "par_moneda" WHERE $1 IS NULL OR "mon_estado_boo" = $1 ORDER BY 2
$f$;
CREATE OR REPLACE FUNCTION "sp_rep_ReporteTiposImpuestos"("filtro" text) RETURNS TABLE("Id" uuid, "Codigo" text, "Nombre" text, "Abreviatura" text, "Porcentaje" text) LANGUAGE sql AS $f$
  -- Taxes of the chosen countries ("filtro": their ids as StringUtil.FormatearIdsParaSP lists them; empty: all).
  SELECT "imp_id_idt", "imp_codigo_cod", "imp_nombre_dsc", "imp_abreviatura_abr", to_char("imp_porcentaje_por", 'FM990.00')
    FROM "par_impuesto" WHERE btrim(coalesce($1, ''), ''' ,') = ''
       OR "pas_id_idt"::text IN (SELECT lower(btrim(x, ''' ')) FROM unnest(string_to_array($1, ',')) x) ORDER BY 2
$f$;
CREATE OR REPLACE FUNCTION "sp_consulta_articulos_facturacion"("IdBodega" uuid, "IdLista" uuid, "MuestraSoloVentaPeso" boolean, "ValidarActivoStock" boolean, "MuestraInactivos" boolean, "OcultaStockCero" boolean, "MuestraServicios" boolean, "Criterio" text) RETURNS TABLE("Id" uuid, "Nombre" text, "Codigo" text, "CodigoDos" text, "CodigoTres" text, "CodigoCuatro" text, "art_nombre_nbr" text, "art_sku_cod" text, "art_codigo_2_cod" text, "art_codigo_3_cod" text, "art_codigo_4_cod" text, "Activo" smallint, "Servicio" smallint, "VentaPeso" smallint, "Compuesto" smallint, "Presentacion" smallint, "Stock" numeric, "Ubicacion" text, "ListaPrecio" uuid, "PrecioConIV" numeric, "PrecioSinIV" numeric, "prv_porcentaje_ganancia_a_prc" numeric, "prv_porcentaje_ganancia_b_prc" numeric, "prv_redondeo_cte" integer, "prv_suma_fija_imp" numeric) LANGUAGE sql AS $f$
  -- Articles to sell from warehouse "IdBodega" at price book "IdLista" whose name or any code contains "Criterio"
  -- (upper case): price before tax = base + margin A % + margin B % on top + fixed amount (TipoCalculoPrecio.CalcularPrecio).
  SELECT a."art_id_idt", upper(a."art_nombre_nbr"), upper(a."art_sku_cod"), upper(a."art_codigo_2_cod"), upper(a."art_codigo_3_cod"), upper(a."art_codigo_4_cod"),
         a."art_nombre_nbr", a."art_sku_cod", a."art_codigo_2_cod", a."art_codigo_3_cod", a."art_codigo_4_cod", a."art_estado_boo", coalesce(p."prd_servicio_boo", 0::smallint),
         a."art_venta_peso_boo", a."art_compuesto_boo", a."art_presentacion_boo", coalesce(s."sab_cantidad_stock_ctd", 0), u."ubi_descripcion_dsc", v."lpv_id_idt",
         v."prv_precio_final_imp",
         round(v."prv_precio_base_imp" * (1 + coalesce(v."prv_porcentaje_ganancia_a_prc", 0) / 100) * (1 + coalesce(v."prv_porcentaje_ganancia_b_prc", 0) / 100) + coalesce(v."prv_suma_fija_imp", 0), 4),
         v."prv_porcentaje_ganancia_a_prc", v."prv_porcentaje_ganancia_b_prc", v."prv_redondeo_cte"::int, v."prv_suma_fija_imp"
    FROM "inv_articulo" a
    LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
    LEFT JOIN "inv_stock_articulo_bodega" s ON s."art_id_idt" = a."art_id_idt" AND s."bod_id_idt" = $1
    LEFT JOIN "inv_ubicacion" u ON u."ubi_id_idt" = s."ubi_id_idt"
    LEFT JOIN "inv_precio_venta" v ON v."art_id_idt" = a."art_id_idt" AND v."lpv_id_idt" = $2
   WHERE (NOT coalesce($3, false) OR a."art_venta_peso_boo" = 1)
     AND (coalesce($5, false) OR a."art_estado_boo" = 1)
     AND (coalesce($7, true) OR coalesce(p."prd_servicio_boo", 0) = 0)
     AND (NOT coalesce($6, false) OR coalesce(p."prd_servicio_boo", 0) = 1 OR coalesce(s."sab_cantidad_stock_ctd", 0) > 0)
     AND (coalesce($8, '') = '' OR upper(a."art_nombre_nbr") LIKE '%' || $8 || '%' OR upper(a."art_sku_cod") LIKE '%' || $8 || '%'
          OR upper(a."art_codigo_2_cod") LIKE '%' || $8 || '%' OR upper(a."art_codigo_3_cod") LIKE '%' || $8 || '%' OR upper(a."art_codigo_4_cod") LIKE '%' || $8 || '%')
   ORDER BY a."art_nombre_nbr"
$f$;
CREATE OR REPLACE FUNCTION "sp_Arqueo_Fisico"("nCaja" smallint) RETURNS TABLE("nombre" text, "idMonedaProviene" uuid, "valor" numeric, "NombrePadre" text, "cantidad" numeric, "total" numeric, "idMonedaPadre" uuid, "simbolo" text) LANGUAGE sql AS $f$
  -- The denominations set up for the till count (con_caja_diaria_moneda) with their currency; count and total start at 0.
  SELECT d."cdm_nombre_moneda_nbr", d."cdm_id_idt", d."cdm_valor_imp", m."mon_nombre_nbr", 0::numeric, 0::numeric, m."mon_id_idt", m."mon_simbolo_chr"
    FROM "con_caja_diaria_moneda" d JOIN "par_moneda" m ON m."mon_id_idt" = d."mon_id_idt"
   ORDER BY m."mon_nombre_nbr", d."cdm_valor_imp"
$f$;
CREATE OR REPLACE FUNCTION "sp_cierra_caja_diaria"("NumeroCaja" integer, "Faltante" numeric, "Sobrante" numeric, "comprobante" text, "IdUsuario" uuid) RETURNS TABLE("VentasGravadas" numeric, "VentasExcentas" numeric, "Impuestos" numeric, "Descuentos" numeric, "VentasNetas" numeric, "ImporteNotaCredito" numeric, "VentasCredito" numeric, "VentasContado" numeric, "AbonosApartado" numeric, "AbonosRecibos" numeric, "VentasAnuladas" numeric, "TotalNeto" numeric, "CantidadVentas" integer, "CantidadVentasAnuladas" integer, "Apertura" numeric, "Efectivo" numeric, "Tarjeta" numeric, "Cheque" numeric, "Transferencia" numeric, "RecibosProveedor" numeric, "Retiros" numeric, "Reintegros" numeric, "Compras" numeric, "Comprobante" text) LANGUAGE plpgsql AS $f$
DECLARE desde timestamp; r record; c record; enc uuid := gen_random_uuid();
BEGIN
  -- Closes till "NumeroCaja": sums its movements (caj_caja_diaria, amounts in the main currency) and the invoices
  -- of the till since it was opened, writes the closing header "comprobante" with the shortfall and surplus,
  -- moves the movements into the history under that header and empties the till. Returns the sums.
  SELECT min(d."cad_fecha_hora_tmp") INTO desde FROM "caj_caja_diaria" d WHERE d."caj_id_cte" = "NumeroCaja";
  SELECT coalesce(sum(f."fac_importe_gravado_imp") FILTER (WHERE f."fac_anulado_boo" = 0), 0) AS grav,
         coalesce(sum(f."fac_importe_exento_imp") FILTER (WHERE f."fac_anulado_boo" = 0), 0) AS exen,
         coalesce(sum(f."fac_importe_impuesto_imp") FILTER (WHERE f."fac_anulado_boo" = 0), 0) AS imp,
         coalesce(sum(f."fac_monto_descuento_imp") FILTER (WHERE f."fac_anulado_boo" = 0), 0) AS des,
         coalesce(sum(f."fac_monto_total_imp") FILTER (WHERE f."fac_anulado_boo" = 0), 0) AS neto,
         coalesce(sum(f."fac_monto_total_imp") FILTER (WHERE f."fac_anulado_boo" = 0 AND f."fac_factura_credito_boo" = 1), 0) AS cred,
         coalesce(sum(f."fac_monto_total_imp") FILTER (WHERE f."fac_anulado_boo" = 0 AND f."fac_factura_credito_boo" = 0), 0) AS cont,
         coalesce(sum(f."fac_monto_total_imp") FILTER (WHERE f."fac_anulado_boo" = 1), 0) AS anul,
         count(*) FILTER (WHERE f."fac_anulado_boo" = 0)::int AS n, count(*) FILTER (WHERE f."fac_anulado_boo" = 1)::int AS nanul
    INTO r FROM "fac_factura" f
   WHERE f."fac_numero_caja_cte" = "NumeroCaja" AND desde IS NOT NULL AND f."fac_fecha_hora_tmp" >= desde;
  SELECT coalesce(sum(v.imp) FILTER (WHERE v.tco = '13'), 0) AS nc, coalesce(sum(v.imp) FILTER (WHERE v.tco = '6'), 0) AS apa,
         coalesce(sum(v.imp) FILTER (WHERE v.tco = '17'), 0) AS rec, coalesce(sum(v.imp) FILTER (WHERE v.tco = '16'), 0) AS ape,
         coalesce(sum(v.imp) FILTER (WHERE v.tco = '12'), 0) AS prov, coalesce(sum(v.imp) FILTER (WHERE v.tco = '14'), 0) AS ret,
         coalesce(sum(v.imp) FILTER (WHERE v.tco = '15'), 0) AS rei, coalesce(sum(v.imp) FILTER (WHERE v.tco = '11'), 0) AS com,
         coalesce(sum(v.imp * v.sig) FILTER (WHERE v.tpg = '1'), 0) AS efe, coalesce(sum(v.imp * v.sig) FILTER (WHERE v.tpg = '2'), 0) AS tar,
         coalesce(sum(v.imp * v.sig) FILTER (WHERE v.tpg = '3'), 0) AS che, coalesce(sum(v.imp * v.sig) FILTER (WHERE v.tpg = '7'), 0) AS tra
    INTO c
    FROM (SELECT d."cad_importe_imp" * CASE WHEN d."mon_id_idt" = (SELECT "lcl_moneda_principal_idt" FROM "con_localizacion" LIMIT 1) THEN 1 ELSE d."cad_tipo_cambio_imp" END AS imp,
                 t."tco_codigo_cod" AS tco, p."tpg_codigo_cod" AS tpg,
                 CASE t."tco_tipo_operacion_cte" WHEN 1 THEN 1 WHEN 2 THEN -1 ELSE 0 END AS sig
            FROM "caj_caja_diaria" d JOIN "fac_tipo_comprobante" t ON t."tco_id_idt" = d."tco_id_idt"
            LEFT JOIN "fac_tipo_pago" p ON p."tpg_id_idt" = d."tpg_id_idt"
           WHERE d."caj_id_cte" = "NumeroCaja" AND d."caj_anulado_boo" = 0) v;
  INSERT INTO "caj_caja_diaria_historico_encabezado" ("che_id_idt", "che_fecha_hora_tmp", "che_numero_caja_cte", "usr_id_idt",
         "che_importe_venta_gravada_imp", "che_importe_venta_exenta_imp", "che_importe_venta_credito_imp", "che_importe_venta_decuento_imp",
         "che_importe_venta_impuestos_imp", "che_importe_venta_anulada_imp", "che_numero_venta_ctg", "che_numero_venta_anulada_ctg",
         "che_total_efectivo_imp", "che_total_tarjeta_imp", "che_total_cheque_imp", "che_total_credito_imp", "che_total_transferencia_imp",
         "che_total_venta_imp", "che_total_cobro_imp", "che_importe_apertura_imp", "che_total_pago_cuenta_imp", "che_total_reintegro_imp",
         "che_total_retiros_imp", "che_total_compra_imp", "che_total_recargas_imp", "che_total_faltante_imp", "che_total_sobrante_imp",
         "che_total_servicios_publicos_imp", "che_comprobante_cpb", "che_total_nota_credito_imp", "che_abonos_apartado_imp")
  VALUES (enc, localtimestamp(3), "NumeroCaja", "IdUsuario", r.grav, r.exen, r.cred, r.des, r.imp, r.anul, r.n, r.nanul,
          c.efe, c.tar, c.che, r.cred, c.tra, r.neto, c.rec, c.ape, c.prov, c.rei, c.ret, c.com, 0, coalesce("Faltante", 0), coalesce("Sobrante", 0),
          0, "comprobante", c.nc, c.apa);
  INSERT INTO "caj_caja_diaria_historico" ("cdh_id_idt", "cdh_importe_imp", "cdh_fecha_hora_tmp", "cdh_comprobante_cpb", "cdh_descripcion_dsl", "tpg_id_idt",
         "tco_id_idt", "mon_id_idt", "cdh_anulado_boo", "usr_id_idt", "cdh_tipo_cambio_imp", "che_id_idt", "caj_id_cte", "mtv_id_idt", "cdh_comprobante_identificador_cpb")
  SELECT d."cad_id_idt", d."cad_importe_imp", d."cad_fecha_hora_tmp", d."cad_comprobante_cpb", d."cad_descripcion_dsl", d."tpg_id_idt", d."tco_id_idt", d."mon_id_idt",
         d."caj_anulado_boo", d."usr_id_idt", d."cad_tipo_cambio_imp", enc, d."caj_id_cte", d."mtv_id_idt", d."cad_comprobante_identificador_cpb"
    FROM "caj_caja_diaria" d WHERE d."caj_id_cte" = "NumeroCaja";
  DELETE FROM "caj_caja_diaria" d WHERE d."caj_id_cte" = "NumeroCaja";
  RETURN QUERY SELECT r.grav, r.exen, r.imp, r.des, r.neto, c.nc, r.cred, r.cont, c.apa, c.rec, r.anul, r.neto - c.nc, r.n, r.nanul,
                      c.ape, c.efe, c.tar, c.che, c.tra, c.prov, c.ret, c.rei, c.com, "comprobante";
END
$f$;
CREATE OR REPLACE FUNCTION "sp_bancos_en_uso_proveedores"("IdProveedor" uuid) RETURNS TABLE("ban_id_idt" uuid, "ban_nombre_nbr" text, "ban_estado_boo" smallint, "pas_id_idt" uuid, "ban_email_dsc" text, "ban_contacto_dsc" text, "ban_abreviatura_abr" text, "ban_telefono_tel" text, "ban_inicio_relacion_fch" timestamp(3)) LANGUAGE sql AS $f$
  -- Banks the supplier's bank accounts may name: the active ones and those its accounts already use.
  SELECT b."ban_id_idt", b."ban_nombre_nbr", b."ban_estado_boo", b."pas_id_idt", b."ban_email_dsc", b."ban_contacto_dsc", b."ban_abreviatura_abr", b."ban_telefono_tel", b."ban_inicio_relacion_fch"
    FROM "par_banco" b
   WHERE b."ban_estado_boo" = 1 OR b."ban_id_idt" IN (SELECT c."ban_id_idt" FROM "com_cuenta_bancaria_proveedor" c WHERE c."pro_id_idt" = $1)
   ORDER BY b."ban_nombre_nbr"
$f$;
CREATE OR REPLACE FUNCTION "pv_efecto_movimiento"("tipo" smallint, "origen" uuid, "destino" uuid) RETURNS TABLE("bod" uuid, "stock" integer, "prefactura" integer, "apartado" integer) LANGUAGE sql IMMUTABLE AS $f$
  -- What one unit of a movement line of type "tipo" (TiposMovimiento code) does in each warehouse: +1/-1 to the stock,
  -- pre-invoiced and layaway quantities. The callers mark it by the warehouses they set: the origin gives, the destination
  -- gets; a reservation names the same warehouse as both and moves stock into its reserve (5 quotation, 6 layaway) or back
  -- (14, 12), and selling what was reserved (15, 11) takes it from the reserve. A warehouse transfer is two movements under
  -- one voucher: 9 (sent) takes it out of the origin, 10 (received) puts it into the destination.
  SELECT x.b, x.s, x.p, x.a
    FROM (SELECT $2, CASE WHEN $1 IN (12, 14) THEN 1 WHEN $1 IN (10, 11, 15) THEN 0 ELSE -1 END,
                 CASE $1 WHEN 5 THEN 1 WHEN 14 THEN -1 WHEN 15 THEN -1 ELSE 0 END, CASE $1 WHEN 6 THEN 1 WHEN 12 THEN -1 WHEN 11 THEN -1 ELSE 0 END
          UNION ALL
          SELECT $3, 1, 0, 0 WHERE coalesce($1, 0) NOT IN (5, 6, 9, 11, 12, 14, 15)) x(b, s, p, a)
   WHERE x.b IS NOT NULL AND (x.s, x.p, x.a) <> (0, 0, 0)
$f$;
CREATE OR REPLACE FUNCTION "pv_suma_stock"("articulo" uuid, "bodega" uuid, "stock" numeric, "prefactura" numeric, "apartado" numeric) RETURNS numeric LANGUAGE plpgsql AS $f$
DECLARE fila uuid; antes numeric;
BEGIN
  -- Adds the amounts to the stock, pre-invoiced and layaway quantities of article "articulo" in warehouse "bodega" (making
  -- its row when it has none); returns the stock it had before.
  SELECT "sab_id_idt", "sab_cantidad_stock_ctd" INTO fila, antes FROM "inv_stock_articulo_bodega"
   WHERE "art_id_idt" = "articulo" AND "bod_id_idt" = "bodega" LIMIT 1 FOR UPDATE;
  IF fila IS NULL THEN
    INSERT INTO "inv_stock_articulo_bodega" ("sab_id_idt", "bod_id_idt", "art_id_idt", "sab_cantidad_stock_ctd", "sab_cantidad_prefactura_ctd", "sab_cantidad_apartado_ctd")
    VALUES (gen_random_uuid(), "bodega", "articulo", "stock", "prefactura", "apartado");
    RETURN 0;
  END IF;
  UPDATE "inv_stock_articulo_bodega" SET "sab_cantidad_stock_ctd" = "sab_cantidad_stock_ctd" + "stock",
         "sab_cantidad_prefactura_ctd" = coalesce("sab_cantidad_prefactura_ctd", 0) + "prefactura", "sab_cantidad_apartado_ctd" = coalesce("sab_cantidad_apartado_ctd", 0) + "apartado"
   WHERE "sab_id_idt" = fila;
  RETURN antes;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_actualiza_stock_bodegas"("articulo" uuid, "origen" uuid, "destino" uuid, "cantidad" numeric, "id_movimiento_detalle" uuid, "fecha_movimiento" timestamp) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE tipo smallint; e record; antes numeric;
BEGIN
  -- Applies movement line "id_movimiento_detalle" ("cantidad" of "articulo" from warehouse "origen" to "destino", its header's
  -- date "fecha_movimiento") to the stock as pv_efecto_movimiento says for its type, and records on the line the stock before
  -- and after. An article that does not update its stock (art_actualiza_existencia_boo 0) is left alone. Run by the trigger
  -- on inv_movimiento_articulo_detalle for every line inserted.
  IF EXISTS (SELECT 1 FROM "inv_articulo" WHERE "art_id_idt" = "articulo" AND "art_actualiza_existencia_boo" = 0) THEN RETURN; END IF;
  SELECT t."tma_codigo_cte" INTO tipo FROM "inv_movimiento_articulo_detalle" d JOIN "inv_movimiento_articulo" m ON m."mar_id_idt" = d."mar_id_idt"
    JOIN "inv_tipo_moviento_articulo" t ON t."tma_id_idt" = m."tma_id_idt" WHERE d."mad_id_idt" = "id_movimiento_detalle";
  FOR e IN SELECT * FROM dbo."pv_efecto_movimiento"(tipo, "origen", "destino") LOOP
    antes := dbo."pv_suma_stock"("articulo", e."bod", e."stock" * "cantidad", e."prefactura" * "cantidad", e."apartado" * "cantidad");
    UPDATE "inv_movimiento_articulo_detalle" SET "mad_cantidad_inicial_ctd" = antes, "mad_cantidad_final_ctd" = antes + e."stock" * "cantidad"
     WHERE "mad_id_idt" = "id_movimiento_detalle";
  END LOOP;
END
$f$;
CREATE OR REPLACE FUNCTION "pv_stock_movimiento"() RETURNS trigger LANGUAGE plpgsql AS $f$
BEGIN
  -- Each movement line inserted moves the stock (sp_actualiza_stock_bodegas), unless the transaction has set pv.stock_aplicado
  -- to 'si' because its stock is already written (sp_agrega_movimiento_entrada).
  IF coalesce(current_setting('pv.stock_aplicado', true), '') <> 'si' THEN
    PERFORM dbo."sp_actualiza_stock_bodegas"(NEW."art_id_idt", m."mar_bodega_origen_idt", m."mar_bodega_destino_idt", NEW."mad_cantidad_ctd", NEW."mad_id_idt", m."mar_fecha_hora_tmp")
       FROM "inv_movimiento_articulo" m WHERE m."mar_id_idt" = NEW."mar_id_idt";
  END IF;
  RETURN NULL;
END
$f$;
CREATE OR REPLACE TRIGGER "pv_stock_movimiento" AFTER INSERT ON "inv_movimiento_articulo_detalle" FOR EACH ROW EXECUTE FUNCTION "pv_stock_movimiento"();
CREATE OR REPLACE FUNCTION "pv_comprobante_movimiento"() RETURNS trigger LANGUAGE plpgsql AS $f$
DECLARE tipo smallint; serie smallint;
BEGIN
  -- A stock entry (type 1), exit (2) or warehouse transfer (9 sent, 10 received) saved with no voucher takes the next number
  -- of its sequence, as Consecutivo.ObtieneultimoConsecutivoUsado reads them back (Consecutivos 1 entries, 2 exits, 4 types
  -- 9 and 10); the sent and received halves of one transfer, saved together, share the number (CtrlMovInventario.TraeConjunto
  -- pairs them by it). Movements of other documents carry that document's voucher.
  IF NEW."mar_comprobante_cmp" IS NOT NULL THEN RETURN NEW; END IF;
  SELECT "tma_codigo_cte" INTO tipo FROM "inv_tipo_moviento_articulo" WHERE "tma_id_idt" = NEW."tma_id_idt";
  serie := CASE WHEN tipo = 1 THEN 1 WHEN tipo = 2 THEN 2 WHEN tipo IN (9, 10) THEN 4 END;
  IF serie IS NULL THEN RETURN NEW; END IF;
  IF tipo IN (9, 10) THEN
    SELECT m."mar_comprobante_cmp" INTO NEW."mar_comprobante_cmp" FROM "inv_movimiento_articulo" m JOIN "inv_tipo_moviento_articulo" t ON t."tma_id_idt" = m."tma_id_idt"
     WHERE t."tma_codigo_cte" = 19 - tipo AND m."mar_bodega_origen_idt" IS NOT DISTINCT FROM NEW."mar_bodega_origen_idt"
       AND m."mar_bodega_destino_idt" IS NOT DISTINCT FROM NEW."mar_bodega_destino_idt" AND m.xmin::text::bigint = txid_current() % 4294967296
       AND NOT EXISTS (SELECT 1 FROM "inv_movimiento_articulo" o JOIN "inv_tipo_moviento_articulo" u ON u."tma_id_idt" = o."tma_id_idt"
                        WHERE o."mar_comprobante_cmp" = m."mar_comprobante_cmp" AND o."mar_id_idt" <> m."mar_id_idt" AND u."tma_codigo_cte" IN (9, 10))
     LIMIT 1;
  END IF;
  IF NEW."mar_comprobante_cmp" IS NULL THEN
    NEW."mar_comprobante_cmp" := (SELECT x."consecutivo" FROM dbo."sp_aumenta_consecutivo"(serie, NULL) x)::text;
  END IF;
  RETURN NEW;
END
$f$;
CREATE OR REPLACE TRIGGER "pv_comprobante_movimiento" BEFORE INSERT ON "inv_movimiento_articulo" FOR EACH ROW EXECUTE FUNCTION "pv_comprobante_movimiento"();
CREATE OR REPLACE FUNCTION "pv_abono_cuenta_pagar"() RETURNS trigger LANGUAGE plpgsql AS $f$
BEGIN
  -- A supplier receipt's payment on a payable lowers what it owes by its amount without interest (sp_anular_recibo_abono_proveedor
  -- gives it back when the receipt is voided).
  UPDATE "com_cuenta_pagar_proveedor" SET "cpp_saldo_imp" = "cpp_saldo_imp" - NEW."acp_subtotal_imp" WHERE "cpp_id_idt" = NEW."cpp_id_idt";
  RETURN NULL;
END
$f$;
CREATE OR REPLACE TRIGGER "pv_abono_cuenta_pagar" AFTER INSERT ON "com_abono_cuenta_pagar_proveedor" FOR EACH ROW EXECUTE FUNCTION "pv_abono_cuenta_pagar"();
CREATE OR REPLACE FUNCTION "sp_CerrarInventario"("comprobanteCierre" text, "idBodega" uuid, "idUsuario" uuid) RETURNS void LANGUAGE sql AS $f$
  -- Inventory closing "comprobanteCierre" of warehouse "idBodega": a header and the stock of each article there at this moment.
  WITH c AS (INSERT INTO "inv_cierre_inventario" ("cin_id_idt", "cin_comprobante_cpb", "cin_fecha_fch", "usr_id_idt", "bod_id_idt")
             VALUES (gen_random_uuid(), $1, localtimestamp(3), $3, $2) RETURNING "cin_id_idt")
  INSERT INTO "inv_cierre_inventario_detalle" ("cid_id_idt", "cin_id_idt", "art_id_idt", "cid_cantidad_stock_ctd", "cid_cantidad_prefactura_ctd", "cid_cantidad_aparatado_ctd")
  SELECT gen_random_uuid(), c."cin_id_idt", s."art_id_idt", sum(s."sab_cantidad_stock_ctd"), sum(coalesce(s."sab_cantidad_prefactura_ctd", 0)), sum(coalesce(s."sab_cantidad_apartado_ctd", 0))
    FROM c CROSS JOIN "inv_stock_articulo_bodega" s WHERE s."bod_id_idt" = $2 GROUP BY c."cin_id_idt", s."art_id_idt"
$f$;
CREATE OR REPLACE FUNCTION "sp_agrega_movimiento_entrada"("IdArticulo" uuid, "CantidadArticulos" numeric, "IdBodega" uuid, "IdTienda" uuid, "IdUsuario" uuid) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE m uuid := gen_random_uuid(); a record;
BEGIN
  -- Records the entry movement (type 1, Entrada) of the stock "CantidadArticulos" just given to the article in warehouse "IdBodega"
  -- from its file; the stock row itself is already saved by the caller, so the movement trigger leaves the stock alone here.
  SELECT * INTO a FROM "inv_articulo" WHERE "art_id_idt" = "IdArticulo";
  PERFORM set_config('pv.stock_aplicado', 'si', true);
  INSERT INTO "inv_movimiento_articulo" ("mar_id_idt", "tma_id_idt", "mar_bodega_origen_idt", "mar_bodega_destino_idt", "usr_id_idt", "mar_fecha_hora_tmp",
         "mar_anulado_boo", "mar_descripcion_dsc", "mar_comprobante_cmp", "mar_estado_boo", "tda_id_idt")
  VALUES (m, (SELECT "tma_id_idt" FROM "inv_tipo_moviento_articulo" WHERE "tma_codigo_cte" = 1 LIMIT 1), NULL, "IdBodega", "IdUsuario", localtimestamp(3),
          0, 'Entrada desde la ficha del artículo', NULL, 1, "IdTienda");
  INSERT INTO "inv_movimiento_articulo_detalle" ("mad_id_idt", "mar_id_idt", "art_id_idt", "mad_cantidad_ctd", "mad_cantidad_final_ctd", "mad_cantidad_inicial_ctd",
         "mad_precio_ultima_compra_imp", "mad_precio_promedio_ponderado_imp", "mad_numero_linea_cte")
  VALUES (gen_random_uuid(), m, "IdArticulo", "CantidadArticulos",
          coalesce((SELECT sum("sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" WHERE "art_id_idt" = "IdArticulo" AND "bod_id_idt" = "IdBodega"), 0),
          coalesce((SELECT sum("sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" WHERE "art_id_idt" = "IdArticulo" AND "bod_id_idt" = "IdBodega"), 0) - "CantidadArticulos",
          coalesce(a."art_precio_compra_imp", 0), coalesce(a."art_precio_compra_promedio_imp", 0), 1);
  PERFORM set_config('pv.stock_aplicado', '', true);
END
$f$;
CREATE OR REPLACE FUNCTION "sp_Anula_Entrada_Salida_Movs"("IDmovimiento" uuid, INOUT "codigoDevuelto" integer) LANGUAGE plpgsql AS $f$
DECLARE m record; x record; d record; e record; tipo smallint; hay numeric;
BEGIN
  -- Voids inventory movement "IDmovimiento" and undoes what its lines did to the stock (pv_efecto_movimiento, as the trigger
  -- applied it): what came into a warehouse leaves it again and what left one comes back. A transfer is voided whole: its
  -- sent (9) and received (10) halves share the voucher (CtrlMovInventario.TraeConjunto). 77 when a warehouse no longer
  -- holds what must leave it (nothing changes), else 1.
  SELECT * INTO m FROM "inv_movimiento_articulo" WHERE "mar_id_idt" = "IDmovimiento" FOR UPDATE;
  IF m IS NULL OR m."mar_anulado_boo" = 1 THEN "codigoDevuelto" := 0; RETURN; END IF;
  SELECT "tma_codigo_cte" INTO tipo FROM "inv_tipo_moviento_articulo" WHERE "tma_id_idt" = m."tma_id_idt";
  FOR x IN SELECT o.*, t."tma_codigo_cte" AS codigo FROM "inv_movimiento_articulo" o JOIN "inv_tipo_moviento_articulo" t ON t."tma_id_idt" = o."tma_id_idt"
            WHERE o."mar_id_idt" = "IDmovimiento"
               OR (tipo IN (9, 10) AND t."tma_codigo_cte" = 19 - tipo AND o."mar_comprobante_cmp" = m."mar_comprobante_cmp" AND o."mar_anulado_boo" = 0
                   AND o."mar_bodega_origen_idt" IS NOT DISTINCT FROM m."mar_bodega_origen_idt" AND o."mar_bodega_destino_idt" IS NOT DISTINCT FROM m."mar_bodega_destino_idt") LOOP
    FOR d IN SELECT l."art_id_idt", sum(l."mad_cantidad_ctd") AS q FROM "inv_movimiento_articulo_detalle" l JOIN "inv_articulo" a ON a."art_id_idt" = l."art_id_idt"
              WHERE l."mar_id_idt" = x."mar_id_idt" AND a."art_actualiza_existencia_boo" <> 0 GROUP BY 1 LOOP
      FOR e IN SELECT * FROM dbo."pv_efecto_movimiento"(x.codigo, x."mar_bodega_origen_idt", x."mar_bodega_destino_idt") LOOP
        IF e."stock" > 0 THEN
          SELECT sum("sab_cantidad_stock_ctd") INTO hay FROM "inv_stock_articulo_bodega" WHERE "art_id_idt" = d."art_id_idt" AND "bod_id_idt" = e."bod";
          IF coalesce(hay, 0) < d.q THEN "codigoDevuelto" := 77; RAISE EXCEPTION USING ERRCODE = 'P0077'; END IF;
        END IF;
        PERFORM dbo."pv_suma_stock"(d."art_id_idt", e."bod", -e."stock" * d.q, -e."prefactura" * d.q, -e."apartado" * d.q);
      END LOOP;
    END LOOP;
    UPDATE "inv_movimiento_articulo" SET "mar_anulado_boo" = 1 WHERE "mar_id_idt" = x."mar_id_idt";
    UPDATE "inv_movimiento_serie" SET "msr_anulado_boo" = 1 WHERE "mar_id_idt" = x."mar_id_idt";
  END LOOP;
  "codigoDevuelto" := 1;
EXCEPTION WHEN SQLSTATE 'P0077' THEN "codigoDevuelto" := 77;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_actualiza_comprobante_compra_anulada"("idCompra" uuid) RETURNS void LANGUAGE sql AS $f$
  -- After purchase "idCompra" was voided (its stock, payable and credit notes are put back by the caller): dates the void
  -- and voids the credit-note payments made on its voucher.
  UPDATE "com_compra" SET "com_fecha_anulacion_fch" = coalesce("com_fecha_anulacion_fch", localtimestamp(3)) WHERE "com_id_idt" = $1;
  UPDATE "com_pago_nota_credito_proveedor" p SET "pnc_anulado_boo" = 1, "pnc_fecha_anulacion_fch" = localtimestamp(3)
    FROM "com_compra" c WHERE c."com_id_idt" = $1 AND p."pnc_anulado_boo" = 0 AND p."pnc_comprobante_cmp" IN (c."com_comprobante_cpb", c."com_comprobante_visual_nbr")
$f$;
CREATE OR REPLACE FUNCTION "sp_anular_recibo_abono_proveedor"("IdRecibo" uuid) RETURNS void LANGUAGE sql AS $f$
  -- Voids supplier receipt "IdRecibo": what it paid off each payable (its amount without interest) is owed again.
  -- The money given back is recorded by the caller's refund dialog.
  UPDATE "com_cuenta_pagar_proveedor" c SET "cpp_saldo_imp" = c."cpp_saldo_imp" + a.pagado, "cpp_cancelada_boo" = 0
    FROM (SELECT "cpp_id_idt", sum("acp_subtotal_imp") AS pagado FROM "com_abono_cuenta_pagar_proveedor" a
           JOIN "com_recibo_abono" r ON r."rab_id_idt" = a."rab_id_idt" AND r."rab_anulado_boo" = 0 WHERE a."rab_id_idt" = $1 GROUP BY 1) a
   WHERE c."cpp_id_idt" = a."cpp_id_idt";
  UPDATE "com_pago_nota_credito_proveedor" p SET "pnc_anulado_boo" = 1, "pnc_fecha_anulacion_fch" = localtimestamp(3)
    FROM "com_recibo_abono" r WHERE r."rab_id_idt" = $1 AND r."rab_anulado_boo" = 0 AND p."pnc_anulado_boo" = 0 AND p."pnc_comprobante_cmp" = r."rab_comprobante_cpb";
  UPDATE "com_recibo_abono" SET "rab_anulado_boo" = 1, "rab_fecha_anulacion_fch" = localtimestamp(3) WHERE "rab_id_idt" = $1
$f$;
CREATE OR REPLACE FUNCTION "sp_anular_nota_credito_proveedor"("IdNota" uuid, "IdUsuario" uuid, "IdTienda" uuid) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE n record; bod uuid; m uuid := gen_random_uuid(); d record; linea smallint := 0;
BEGIN
  -- Voids supplier credit note "IdNota" (made by a purchase return): the returned articles come back into the purchase's
  -- warehouse (an entry movement of user "IdUsuario" at store "IdTienda", whose trigger moves the stock), a payment of the
  -- note on its own purchase is undone (the payable owes it again) and the note keeps no balance.
  SELECT * INTO n FROM "com_nota_credito_proveedor" WHERE "ncp_id_idt" = "IdNota" FOR UPDATE;
  IF n IS NULL OR n."ncp_anulada_boo" = 1 THEN RETURN; END IF;
  SELECT "bod_id_idt" INTO bod FROM "com_compra" WHERE "com_id_idt" = n."com_id_idt";
  IF bod IS NOT NULL AND EXISTS (SELECT 1 FROM "com_nota_credito_proveedor_detalle" WHERE "ncp_id_idt" = "IdNota") THEN
    INSERT INTO "inv_movimiento_articulo" ("mar_id_idt", "tma_id_idt", "mar_bodega_origen_idt", "mar_bodega_destino_idt", "usr_id_idt", "mar_fecha_hora_tmp",
           "mar_anulado_boo", "mar_descripcion_dsc", "mar_comprobante_cmp", "mar_estado_boo", "tda_id_idt")
    VALUES (m, (SELECT "tma_id_idt" FROM "inv_tipo_moviento_articulo" WHERE "tma_codigo_cte" = 1 LIMIT 1), NULL, bod, "IdUsuario", localtimestamp(3),
            0, 'Anulación de nota de crédito ' || coalesce(n."ncp_comprobante_cpb", ''), n."ncp_comprobante_cpb", 1, "IdTienda");
    FOR d IN SELECT x."art_id_idt", sum(x."ncd_cantidad_ctd") AS q, a."art_precio_compra_imp" AS pc, a."art_precio_compra_promedio_imp" AS pp
               FROM "com_nota_credito_proveedor_detalle" x JOIN "inv_articulo" a ON a."art_id_idt" = x."art_id_idt"
              WHERE x."ncp_id_idt" = "IdNota" GROUP BY 1, 3, 4 LOOP
      linea := linea + 1;
      INSERT INTO "inv_movimiento_articulo_detalle" ("mad_id_idt", "mar_id_idt", "art_id_idt", "mad_cantidad_ctd", "mad_cantidad_final_ctd", "mad_cantidad_inicial_ctd",
             "mad_precio_ultima_compra_imp", "mad_precio_promedio_ponderado_imp", "mad_numero_linea_cte")
      VALUES (gen_random_uuid(), m, d."art_id_idt", d.q,
              coalesce((SELECT sum("sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" WHERE "art_id_idt" = d."art_id_idt" AND "bod_id_idt" = bod), 0) + d.q,
              coalesce((SELECT sum("sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" WHERE "art_id_idt" = d."art_id_idt" AND "bod_id_idt" = bod), 0),
              coalesce(d.pc, 0), coalesce(d.pp, 0), linea);
    END LOOP;
  END IF;
  UPDATE "com_cuenta_pagar_proveedor" c SET "cpp_saldo_imp" = c."cpp_saldo_imp" + p."pnc_monto_imp", "cpp_cancelada_boo" = 0
    FROM "com_pago_nota_credito_proveedor" p
   WHERE p."ncp_id_idt" = "IdNota" AND p."pnc_anulado_boo" = 0 AND c."com_id_idt" = n."com_id_idt" AND c."cpp_anulada_boo" = 0;
  UPDATE "com_pago_nota_credito_proveedor" SET "pnc_anulado_boo" = 1, "pnc_fecha_anulacion_fch" = localtimestamp(3) WHERE "ncp_id_idt" = "IdNota" AND "pnc_anulado_boo" = 0;
  UPDATE "com_nota_credito_proveedor" SET "ncp_anulada_boo" = 1, "ncp_fecha_anulacion_fch" = localtimestamp(3), "ncp_saldo_imp" = 0 WHERE "ncp_id_idt" = "IdNota";
END
$f$;
CREATE OR REPLACE FUNCTION "sp_anular_recibo_cliente"("IdRecibo" uuid) RETURNS void LANGUAGE sql AS $f$
  -- Voids client receipt "IdRecibo": each instalment it paid owes again what went to its balance (the late interest paid
  -- with it is not owed again); the caller then recalculates the accounts.
  UPDATE "cli_cliente_cuota" q SET "ccu_saldo_cuota_imp" = q."ccu_saldo_cuota_imp" + r.pagado, "ccu_cancelada_boo" = CASE WHEN r.pagado > 0 THEN 0 ELSE q."ccu_cancelada_boo" END
    FROM (SELECT x."ccu_id_idt", sum(coalesce(x."rcu_importe_recibo_cuota_imp", 0) - coalesce(x."rcu_importe_mora_imp", 0)) AS pagado
            FROM "cli_recibo_cuota" x JOIN "cli_recibo" c ON c."crc_id_idt" = x."crc_id_idt" AND c."crc_anulado_boo" = 0
           WHERE x."crc_id_idt" = $1 GROUP BY 1) r
   WHERE q."ccu_id_idt" = r."ccu_id_idt";
  UPDATE "cli_recibo" SET "crc_anulado_boo" = 1, "crc_fecha_anulacion_fch" = localtimestamp(3) WHERE "crc_id_idt" = $1
$f$;
CREATE OR REPLACE FUNCTION "sp_ProcesaCompra"("idTemporal" uuid, "idUsuario" uuid, INOUT "idCompraProcesar" uuid, INOUT "estado" integer, "fechaVencimiento" timestamp, "MontoNotaCredito" numeric, "PagoCredito" smallint) LANGUAGE plpgsql AS $f$
DECLARE t record;
BEGIN
  -- Turns purchase in progress "idTemporal" (com_temporal_compra_*) into purchase com_compra with the same id, its lines
  -- (with the stock each will leave) and their taxes, and drops the temporary purchase. The bought quantities reach the
  -- warehouse through the purchase movement (type 4) the caller records next (FrmProcesarTiposCompra.realizaMovimientosInventario).
  -- estado 1 (EnumProcesarCompra.COMPRA_PROCESADA) with the purchase id, or 2 (ERROR_COMPRA_DUPLICADA) when the supplier
  -- already has a purchase (not voided) with that voucher, or 0 when there is no such temporary purchase.
  SELECT * INTO t FROM "com_temporal_compra_encabezado" WHERE "tce_id_idt" = "idTemporal" FOR UPDATE;
  IF t IS NULL THEN "estado" := 0; RETURN; END IF;
  IF EXISTS (SELECT 1 FROM "com_compra" c WHERE c."com_id_idt" = "idTemporal" OR (c."pro_id_idt" = t."pro_id_idt" AND c."com_anulada_boo" = 0
             AND c."com_comprobante_visual_nbr" = t."tce_comprobante_visual_nbr")) THEN
    "estado" := 2; RETURN;
  END IF;
  INSERT INTO "com_compra" ("com_id_idt", "com_fecha_hora_tmp", "pro_id_idt", "usr_id_idt", "com_comprobante_cpb", "com_importe_gravado_imp", "com_importe_excento_imp",
         "com_porcentaje_descuento_prc", "com_importe_descuento_imp", "com_porcentaje_impuesto_prc", "com_importe_impuesto_imp", "com_importe_total_imp", "com_anulada_boo",
         "bod_id_idt", "com_importe_nota_credito_imp", "com_factura_credito_boo", "com_factura_vencimiento_credito_tmp", "mon_id_idt", "tda_id_idt", "com_tipo_cambio_imp",
         "com_numeros_caja_cte", "com_importe_subtotal_imp", "com_fecha_hora_ingreso_tmp", "com_comprobante_visual_nbr")
  VALUES (t."tce_id_idt", t."tce_fecha_tmp", t."pro_id_idt", "idUsuario", t."tce_comprobante_cpb", coalesce(t."tce_importe_gravado_imp", 0), coalesce(t."tce_importe_excento_imp", 0),
          t."tce_porcentaje_descuento_prc", t."tce_importe_descuento_imp",
          CASE WHEN t."tce_subtotal_imp" <> 0 THEN round(coalesce(t."tce_importe_impuesto_imp", 0) * 100 / t."tce_subtotal_imp", 4) ELSE 0 END,
          t."tce_importe_impuesto_imp", t."tce_total_imp", 0, t."bod_id_idt", coalesce("MontoNotaCredito", 0), coalesce("PagoCredito", 0), "fechaVencimiento",
          (SELECT "lcl_moneda_principal_idt" FROM "con_localizacion" LIMIT 1), t."tda_id_idt", 1, t."tce_numeros_caja_cte", t."tce_subtotal_imp", localtimestamp(3),
          t."tce_comprobante_visual_nbr");
  INSERT INTO "com_compra_detalle" ("cpd_id_idt", "com_id_idt", "art_id_idr", "cpd_precio_unitario_imp", "cpd_descuento_por", "cpd_impuesto_por", "cpd_cantidad_ctd",
         "cpd_importe_total_imp", "cpd_importe_descuento_imp", "cpd_importe_impuesto_imp", "cpd_importe_subtotal_imp", "cpd_existencia_final_ctd", "cpd_precio_venta_imp", "cpd_numero_linea_cte")
  SELECT d."tcd_id_idt", t."tce_id_idt", d."art_id_idt", d."tdc_precio_imp", d."tdc_porcentaje_descuento_prc",
         coalesce((SELECT sum(i."tdi_porcentaje_prc") FROM "com_temporal_detalle_impuesto" i WHERE i."tcd_id_idt" = d."tcd_id_idt"), 0), d."tdc_cantidad_ctd",
         d."tdc_importe_total_imp", coalesce(d."tdc_monto_descuento_imp", 0),
         coalesce((SELECT sum(i."tdi_importe_total_imp") FROM "com_temporal_detalle_impuesto" i WHERE i."tcd_id_idt" = d."tcd_id_idt"), 0), d."tdc_importe_subtotal_imp",
         coalesce((SELECT sum(x."sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" x WHERE x."art_id_idt" = d."art_id_idt" AND x."bod_id_idt" = t."bod_id_idt"), 0)
           + (SELECT sum(x."tdc_cantidad_ctd") FROM "com_temporal_compra_detalle" x WHERE x."tce_id_idt" = "idTemporal" AND x."art_id_idt" = d."art_id_idt"),
         coalesce(d."tdc_importe_precio_venta_imp", 0), d."tdc_numero_linea_cte"
    FROM "com_temporal_compra_detalle" d WHERE d."tce_id_idt" = "idTemporal";
  INSERT INTO "com_compra_impuesto" ("cim_id_idt", "cpd_id_idt", "imp_id_idt", "cim_porcentaje_prc", "cim_importe_total_imp")
  SELECT i."tdi_id_idt", i."tcd_id_idt", i."imp_id_idt", i."tdi_porcentaje_prc", i."tdi_importe_total_imp"
    FROM "com_temporal_detalle_impuesto" i JOIN "com_temporal_compra_detalle" d ON d."tcd_id_idt" = i."tcd_id_idt" WHERE d."tce_id_idt" = "idTemporal";
  UPDATE "inv_articulo" SET "art_fecha_ultima_compra_fch" = t."tce_fecha_tmp"
   WHERE "art_id_idt" IN (SELECT "art_id_idt" FROM "com_temporal_compra_detalle" WHERE "tce_id_idt" = "idTemporal");
  DELETE FROM "com_temporal_detalle_impuesto" WHERE "tcd_id_idt" IN (SELECT "tcd_id_idt" FROM "com_temporal_compra_detalle" WHERE "tce_id_idt" = "idTemporal");
  DELETE FROM "com_temporal_compra_detalle" WHERE "tce_id_idt" = "idTemporal";
  DELETE FROM "com_temporal_compra_encabezado" WHERE "tce_id_idt" = "idTemporal";
  "idCompraProcesar" := t."tce_id_idt";
  "estado" := 1;
END
$f$;
CREATE OR REPLACE FUNCTION "pv_xml_filas"("xml" text) RETURNS SETOF jsonb LANGUAGE sql IMMUTABLE AS $f$
  -- The rows of an import grid as XmlSerializer writes them (ArrayOf{T}, one element per row and one per member), each
  -- as a JSON object member -> text, trimmed (the grid pads its cells to their width; null for an empty or xsi:nil member).
  -- Used by the sp_CargaInventario* procedures.
  SELECT (SELECT jsonb_object_agg((xpath('local-name(/*)', c))[1]::text,
                  nullif(trim(replace(replace(replace(replace(replace(array_to_string(xpath('/*/text()', c)::text[], ''), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&')), ''))
            FROM unnest(xpath('/*/*', f)) c)
    FROM unnest(xpath('/*/*', xmlparse(document $1))) f
$f$;
CREATE OR REPLACE FUNCTION "pv_carga_articulo"("r" jsonb, "reemplaza" boolean, "idUsuario" uuid, "idTienda" uuid, "codPrecio" text) RETURNS boolean LANGUAGE plpgsql AS $f$
DECLARE fam uuid; bod uuid; prd record; art uuid; nuevo boolean; ume uuid; tll uuid; clr uuid; imp record; imp2 record; lpv uuid; tcp uuid;
        antes numeric; despues numeric; m uuid; b text := r->>'BaseCalculo';
BEGIN
  -- One row of an article import (sp_CargaInventarioXML / sp_CargaInventarioAlternativaXML): product, article, taxes,
  -- supplier, price in price book "codPrecio", unit, stock (replaced or added to, with its movement) and serial number.
  -- False, with nothing written, when the row lacks a product or article code, or names an unknown department or warehouse.
  IF coalesce(trim(r->>'CodArticulo'), '') = '' OR coalesce(trim(r->>'CodProducto'), '') = '' THEN RETURN false; END IF;
  SELECT "fam_id_idt" INTO fam FROM "inv_familia" WHERE "fam_codigo_cod" = trim(r->>'CodDepartamento') LIMIT 1;
  IF fam IS NULL THEN RETURN false; END IF;
  IF r->>'Stock' IS NOT NULL THEN
    SELECT "bod_id_idt" INTO bod FROM "inv_bodega" WHERE "bod_codigo_cod" = trim(r->>'CodBodega') LIMIT 1;
    IF bod IS NULL THEN RETURN false; END IF;
  END IF;
  SELECT * INTO prd FROM "inv_producto" WHERE "prd_codigo_barras_cod" = trim(r->>'CodProducto') LIMIT 1;
  IF prd IS NULL THEN
    INSERT INTO "inv_producto" ("prd_id_idt", "prd_nombre_dsc", "prd_codigo_barras_cod", "fam_id_familia_idt", "prd_fecha_ingreso_tmp", "prd_estado_boo", "fmt_id_idt", "fmc_id_idt", "prd_servicio_boo")
    VALUES (gen_random_uuid(), coalesce(r->>'NombreProducto', r->>'NombreArticulo'), trim(r->>'CodProducto'), fam, localtimestamp(3), 1,
            (SELECT "fmt_id_idt" FROM "inv_familia_talla" WHERE "fmt_descripcion_dsc" = r->>'FamiliaTalla' LIMIT 1),
            (SELECT "fmc_id_idt" FROM "inv_familia_color" WHERE "fmc_descripcion_dsc" = r->>'FamiliaColor' LIMIT 1),
            CASE WHEN (r->>'EsServicio')::boolean THEN 1 ELSE 0 END)
    RETURNING * INTO prd;
  ELSIF "reemplaza" THEN
    UPDATE "inv_producto" SET "prd_nombre_dsc" = coalesce(r->>'NombreProducto', "prd_nombre_dsc"), "fam_id_familia_idt" = fam,
           "prd_servicio_boo" = coalesce(CASE (r->>'EsServicio')::boolean WHEN true THEN 1 WHEN false THEN 0 END, "prd_servicio_boo")
     WHERE "prd_id_idt" = prd."prd_id_idt";
  END IF;
  SELECT "tll_id_idt" INTO tll FROM "inv_talla" WHERE "tll_nombre_nbr" = r->>'Talla' AND "fmt_id_familia_talla_idt" = prd."fmt_id_idt" LIMIT 1;
  SELECT "clr_id_idt" INTO clr FROM "inv_color" WHERE "clr_nombre_nbr" = r->>'Color' AND "fmc_id_familia_color_idt" = prd."fmc_id_idt" LIMIT 1;
  SELECT "ume_id_idt" INTO ume FROM "inv_unidad_medida" WHERE r->>'UMedida' IN ("ume_abreviatura_abr", "ume_descripcion_dsc") LIMIT 1;
  SELECT "art_id_idt" INTO art FROM "inv_articulo" WHERE "art_sku_cod" = trim(r->>'CodArticulo') LIMIT 1;
  nuevo := art IS NULL;
  IF nuevo THEN
    art := gen_random_uuid();
    INSERT INTO "inv_articulo" ("art_id_idt", "art_sku_cod", "prd_id_idt", "clr_id_idt", "tll_id_idt", "art_compuesto_boo", "art_fecha_ingreso_tmp", "art_estado_boo",
           "art_codigo_2_cod", "art_codigo_3_cod", "art_codigo_4_cod", "art_descuento_limite_por", "art_gravado_boo", "art_precio_con_ivi_imp", "art_promocion_boo",
           "art_lote_vencimiento_boo", "art_venta_peso_boo", "art_actualiza_existencia_boo", "art_precio_compra_imp", "art_precio_compra_promedio_imp", "ume_id_idt",
           "art_maneja_series_boo", "art_nombre_nbr", "art_presentacion_boo", "art_presentacion_actualiza_cascada_boo", "art_compuesto_reserva_stock_boo")
    VALUES (art, trim(r->>'CodArticulo'), prd."prd_id_idt", clr, tll, 0, localtimestamp(3), 1, r->>'Codigo2', r->>'Codigo3', r->>'Codigo4',
            coalesce((r->>'MaxDesc')::numeric, 0), CASE WHEN (r->>'Gravado')::boolean THEN 1 ELSE 0 END, coalesce((r->>'PrecioFinal')::numeric, 0), 0, 0,
            CASE WHEN (r->>'VentaPeso')::boolean THEN 1 ELSE 0 END, CASE WHEN coalesce((r->>'Actualiza')::boolean, true) THEN 1 ELSE 0 END,
            coalesce((r->>'PrecioCompra')::numeric, 0), coalesce((r->>'PrecioCompra')::numeric, 0), ume,
            CASE WHEN coalesce(r->>'NSerie', '') <> '' THEN 1 ELSE 0 END, r->>'NombreArticulo', 0, 0, 0);
  ELSE
    UPDATE "inv_articulo" SET "prd_id_idt" = prd."prd_id_idt", "art_nombre_nbr" = coalesce(r->>'NombreArticulo', "art_nombre_nbr"),
           "art_codigo_2_cod" = coalesce(r->>'Codigo2', "art_codigo_2_cod"), "art_codigo_3_cod" = coalesce(r->>'Codigo3', "art_codigo_3_cod"),
           "art_codigo_4_cod" = coalesce(r->>'Codigo4', "art_codigo_4_cod"), "clr_id_idt" = coalesce(clr, "clr_id_idt"), "tll_id_idt" = coalesce(tll, "tll_id_idt"),
           "art_descuento_limite_por" = coalesce((r->>'MaxDesc')::numeric, "art_descuento_limite_por"),
           "art_gravado_boo" = coalesce(CASE (r->>'Gravado')::boolean WHEN true THEN 1 WHEN false THEN 0 END, "art_gravado_boo"),
           "art_venta_peso_boo" = coalesce(CASE (r->>'VentaPeso')::boolean WHEN true THEN 1 WHEN false THEN 0 END, "art_venta_peso_boo"),
           "art_actualiza_existencia_boo" = coalesce(CASE (r->>'Actualiza')::boolean WHEN true THEN 1 WHEN false THEN 0 END, "art_actualiza_existencia_boo"),
           "art_precio_compra_imp" = coalesce((r->>'PrecioCompra')::numeric, "art_precio_compra_imp"), "ume_id_idt" = coalesce(ume, "ume_id_idt"),
           "art_precio_con_ivi_imp" = coalesce((r->>'PrecioFinal')::numeric, "art_precio_con_ivi_imp")
     WHERE "art_id_idt" = art;
  END IF;
  -- Taxes: the installation's default tax when taxed (at IviPercent, or its own rate), and the second tax CodImp2.
  SELECT i.* INTO imp FROM "con_localizacion" l JOIN "par_impuesto" i ON i."imp_id_idt" = l."imp_id_idt" LIMIT 1;
  IF imp IS NOT NULL AND (r->>'Gravado') IS NOT NULL THEN
    DELETE FROM "inv_impuesto_articulo" WHERE "art_id_idt" = art AND "imp_id_idt" = imp."imp_id_idt";
    IF (r->>'Gravado')::boolean THEN
      INSERT INTO "inv_impuesto_articulo" ("ima_id_idt", "imp_id_idt", "art_id_idt", "ima_porcentaje_por", "ima_aplica_compra_boo")
      VALUES (gen_random_uuid(), imp."imp_id_idt", art, coalesce((r->>'IviPercent')::numeric, imp."imp_porcentaje_por"), 1);
    END IF;
  END IF;
  SELECT * INTO imp2 FROM "par_impuesto" WHERE "imp_codigo_cod" = r->>'CodImp2' LIMIT 1;
  IF imp2 IS NOT NULL THEN
    DELETE FROM "inv_impuesto_articulo" WHERE "art_id_idt" = art AND "imp_id_idt" = imp2."imp_id_idt";
    INSERT INTO "inv_impuesto_articulo" ("ima_id_idt", "imp_id_idt", "art_id_idt", "ima_porcentaje_por", "ima_aplica_compra_boo")
    VALUES (gen_random_uuid(), imp2."imp_id_idt", art, coalesce((r->>'Impuesto2')::numeric, imp2."imp_porcentaje_por"), 1);
  END IF;
  INSERT INTO "inv_proveedor_articulo" ("pra_id_idt", "pro_id_idt", "art_id_idt")
  SELECT gen_random_uuid(), p."pro_id_idt", art FROM "com_proveedor" p
   WHERE p."pro_codigo_cod" = r->>'CodProveedor' AND NOT EXISTS (SELECT 1 FROM "inv_proveedor_articulo" x WHERE x."pro_id_idt" = p."pro_id_idt" AND x."art_id_idt" = art)
   LIMIT 1;
  -- Price in price book "codPrecio" (its lpv_codigo_cte); BaseCalculo 1, 2, 3 is the calculation type code (inv_tipo_calculo_precio).
  SELECT "lpv_id_idt" INTO lpv FROM "inv_libro_precio_venta" WHERE "lpv_codigo_cte"::text = trim("codPrecio") LIMIT 1;
  SELECT "tcp_id_idt" INTO tcp FROM "inv_tipo_calculo_precio" WHERE "tcp_codigo_cte"::text = b LIMIT 1;
  IF lpv IS NOT NULL AND tcp IS NOT NULL THEN
    DELETE FROM "inv_precio_venta" WHERE "art_id_idt" = art AND "lpv_id_idt" = lpv;
    INSERT INTO "inv_precio_venta" ("prv_id_idt", "lpv_id_idt", "art_id_idt", "tcp_id_idt", "prv_precio_base_imp", "prv_porcentaje_ganancia_a_prc", "prv_porcentaje_ganancia_b_prc",
           "prv_suma_fija_imp", "prv_redondeo_cte", "prv_precio_final_imp")
    VALUES (gen_random_uuid(), lpv, art, tcp,
            CASE b WHEN '2' THEN coalesce((r->>'PrecioVenta')::numeric, 0) ELSE coalesce((r->>'PrecioCompra')::numeric, 0) END,
            CASE b WHEN '2' THEN 0 ELSE coalesce((r->>'Coeficiente1')::numeric, 0) END, CASE b WHEN '2' THEN 0 ELSE coalesce((r->>'Coeficiente2')::numeric, 0) END,
            CASE b WHEN '2' THEN 0 ELSE coalesce((r->>'SumaFija')::numeric, 0) END, coalesce((r->>'Redondeo')::smallint, 0), coalesce((r->>'PrecioFinal')::numeric, 0));
  END IF;
  -- Stock of warehouse CodBodega: replaced by Stock ("reemplaza") or increased by it, through an entry or exit movement of the change.
  IF bod IS NOT NULL THEN
    SELECT sum("sab_cantidad_stock_ctd") INTO antes FROM "inv_stock_articulo_bodega" WHERE "art_id_idt" = art AND "bod_id_idt" = bod;
    despues := CASE WHEN "reemplaza" THEN (r->>'Stock')::numeric ELSE coalesce(antes, 0) + (r->>'Stock')::numeric END;
    IF antes IS NULL THEN
      INSERT INTO "inv_stock_articulo_bodega" ("sab_id_idt", "bod_id_idt", "art_id_idt", "sab_cantidad_stock_ctd", "sab_cantidad_prefactura_ctd", "sab_cantidad_apartado_ctd", "sab_cantidad_inicial_ctd")
      VALUES (gen_random_uuid(), bod, art, 0, 0, 0, despues);
    END IF;
    IF despues <> coalesce(antes, 0) THEN
      m := gen_random_uuid();
      INSERT INTO "inv_movimiento_articulo" ("mar_id_idt", "tma_id_idt", "mar_bodega_origen_idt", "mar_bodega_destino_idt", "usr_id_idt", "mar_fecha_hora_tmp",
             "mar_anulado_boo", "mar_descripcion_dsc", "mar_estado_boo", "tda_id_idt")
      VALUES (m, (SELECT "tma_id_idt" FROM "inv_tipo_moviento_articulo" WHERE "tma_codigo_cte" = CASE WHEN despues > coalesce(antes, 0) THEN 1 ELSE 2 END LIMIT 1),
              CASE WHEN despues > coalesce(antes, 0) THEN NULL ELSE bod END, CASE WHEN despues > coalesce(antes, 0) THEN bod END, "idUsuario", localtimestamp(3),
              0, 'Carga de artículos', 1, "idTienda");
      INSERT INTO "inv_movimiento_articulo_detalle" ("mad_id_idt", "mar_id_idt", "art_id_idt", "mad_cantidad_ctd", "mad_cantidad_final_ctd", "mad_cantidad_inicial_ctd",
             "mad_precio_ultima_compra_imp", "mad_precio_promedio_ponderado_imp", "mad_numero_linea_cte")
      SELECT gen_random_uuid(), m, art, abs(despues - coalesce(antes, 0)), despues, coalesce(antes, 0), coalesce(a."art_precio_compra_imp", 0), coalesce(a."art_precio_compra_promedio_imp", 0), 1
        FROM "inv_articulo" a WHERE a."art_id_idt" = art;
    END IF;
    IF coalesce(r->>'NSerie', '') <> '' AND NOT EXISTS (SELECT 1 FROM "inv_serie_articulo" WHERE "art_id_idt" = art AND "ser_numero_serie_nbr" = r->>'NSerie') THEN
      INSERT INTO "inv_serie_articulo" ("ser_id_idt", "art_id_idt", "ser_numero_serie_nbr", "bod_id_idt", "mar_id_idt", "ser_serie_vendida_boo", "ser_fecha_compra_fch", "ser_ingresada_manual_boo")
      VALUES (gen_random_uuid(), art, r->>'NSerie', bod, m, 0, localtimestamp(3), 1);
    END IF;
  END IF;
  RETURN true;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_CargaInventarioXML"("xml" text, "reemplaza" boolean, "PIDuser" uuid, "PIDtienda" uuid, "CoddPrecio" text) RETURNS TABLE("CodProducto" text, "NombreProducto" text, "EsServicio" boolean, "CodDepartamento" text, "CodArticulo" text, "NombreArticulo" text, "Gravado" boolean, "IviPercent" numeric, "CodImp2" text, "Impuesto2" numeric, "CodProveedor" text, "CodBodega" text, "Stock" numeric, "BaseCalculo" text, "Coeficiente1" numeric, "Coeficiente2" numeric, "Redondeo" integer, "SumaFija" numeric, "PrecioVenta" numeric, "MaxDesc" numeric, "Actualiza" boolean, "VentaPeso" boolean, "PrecioCompra" numeric, "Codigo2" text, "UMedida" text, "NSerie" text, "ImpuestoIncluido" boolean, "FamiliaTalla" text, "Talla" text, "FamiliaColor" text, "Color" text, "PrecioFinal" numeric, "ConflictoTallas" boolean) LANGUAGE sql AS $f$
  -- Loads the article import grid (ImportarArticulos rows as XML) through pv_carga_articulo; returns the rows it could not
  -- load (text members '' instead of null: the grid's setters need a value).
  SELECT coalesce(r->>'CodProducto', ''), coalesce(r->>'NombreProducto', ''), (r->>'EsServicio')::boolean, coalesce(r->>'CodDepartamento', ''), coalesce(r->>'CodArticulo', ''),
         coalesce(r->>'NombreArticulo', ''), (r->>'Gravado')::boolean, (r->>'IviPercent')::numeric, coalesce(r->>'CodImp2', ''), (r->>'Impuesto2')::numeric,
         coalesce(r->>'CodProveedor', ''), coalesce(r->>'CodBodega', ''), (r->>'Stock')::numeric, coalesce(r->>'BaseCalculo', ''), (r->>'Coeficiente1')::numeric,
         (r->>'Coeficiente2')::numeric, (r->>'Redondeo')::integer, (r->>'SumaFija')::numeric, (r->>'PrecioVenta')::numeric, (r->>'MaxDesc')::numeric,
         (r->>'Actualiza')::boolean, (r->>'VentaPeso')::boolean, (r->>'PrecioCompra')::numeric, coalesce(r->>'Codigo2', ''), coalesce(r->>'UMedida', ''),
         coalesce(r->>'NSerie', ''), (r->>'ImpuestoIncluido')::boolean, coalesce(r->>'FamiliaTalla', ''), coalesce(r->>'Talla', ''), coalesce(r->>'FamiliaColor', ''),
         coalesce(r->>'Color', ''), (r->>'PrecioFinal')::numeric, coalesce((r->>'ConflictoTallas')::boolean, false)
    FROM dbo."pv_xml_filas"($1) WITH ORDINALITY AS x(r, n)
   WHERE NOT dbo."pv_carga_articulo"(r, coalesce($2, false), $3, $4, $5)
   ORDER BY n
$f$;
CREATE OR REPLACE FUNCTION "sp_CargaInventarioAlternativaXML"("xml" text, "reemplaza" boolean, "PIDuser" uuid, "PIDtienda" uuid, "CoddPrecio" text) RETURNS TABLE("EsServicio" boolean, "Codigo2" text, "Codigo3" text, "Codigo4" text, "CodDepartamento" text, "CodArticulo" text, "NombreArticulo" text, "Gravado" boolean, "IviPercent" numeric, "CodImp2" text, "Impuesto2" numeric, "CodProveedor" text, "CodBodega" text, "Stock" numeric, "BaseCalculo" text, "Coeficiente1" numeric, "Coeficiente2" numeric, "Redondeo" integer, "SumaFija" numeric, "PrecioVenta" numeric, "MaxDesc" numeric, "Actualiza" boolean, "VentaPeso" boolean, "PrecioCompra" numeric, "UMedida" text, "NSerie" text, "ImpuestoIncluido" boolean, "PrecioFinal" numeric, "ConflictoTallas" boolean, "NuevoDato" boolean, "CodProducto" text, "NombreProducto" text) LANGUAGE sql AS $f$
  -- The alternative layout (ImportarArticulosAlternativa: codes 2-4, no sizes or colours), loaded the same way; its product code and
  -- name are the article's (read-only members there, so absent from the XML).
  SELECT (r->>'EsServicio')::boolean, coalesce(r->>'Codigo2', ''), coalesce(r->>'Codigo3', ''), coalesce(r->>'Codigo4', ''), coalesce(r->>'CodDepartamento', ''),
         coalesce(r->>'CodArticulo', ''), coalesce(r->>'NombreArticulo', ''), (r->>'Gravado')::boolean, (r->>'IviPercent')::numeric, coalesce(r->>'CodImp2', ''),
         (r->>'Impuesto2')::numeric, coalesce(r->>'CodProveedor', ''), coalesce(r->>'CodBodega', ''), (r->>'Stock')::numeric, coalesce(r->>'BaseCalculo', ''),
         (r->>'Coeficiente1')::numeric, (r->>'Coeficiente2')::numeric, (r->>'Redondeo')::integer, (r->>'SumaFija')::numeric, (r->>'PrecioVenta')::numeric,
         (r->>'MaxDesc')::numeric, (r->>'Actualiza')::boolean, (r->>'VentaPeso')::boolean, (r->>'PrecioCompra')::numeric, coalesce(r->>'UMedida', ''),
         coalesce(r->>'NSerie', ''), (r->>'ImpuestoIncluido')::boolean, (r->>'PrecioFinal')::numeric, coalesce((r->>'ConflictoTallas')::boolean, false),
         coalesce((r->>'NuevoDato')::boolean, false), coalesce(r->>'CodProducto', ''), coalesce(r->>'NombreProducto', '')
    FROM dbo."pv_xml_filas"($1) WITH ORDINALITY AS x(r, n)
   WHERE NOT dbo."pv_carga_articulo"(r || jsonb_build_object('CodProducto', coalesce(r->>'CodProducto', r->>'CodArticulo'), 'NombreProducto', coalesce(r->>'NombreProducto', r->>'NombreArticulo')), coalesce($2, false), $3, $4, $5)
   ORDER BY n
$f$;
CREATE OR REPLACE FUNCTION "pv_movimientos_inventario"("FechaInicio" timestamp, "FechaFinal" timestamp, "TipoMovimiento" integer, "Talla" uuid, "Color" uuid, "Bodega" uuid, "NombreUsr" text, "CodArt" text, "Serie" text, "soloEntradasSalidas" boolean) RETURNS SETOF "inv_movimiento_entradas_salidas" LANGUAGE sql STABLE AS $f$
  -- One row per article line of each inventory movement, newest first, in the shape of inv_movimiento_entradas_salidas (used by
  -- sp_Consulta_Movimientos*). Filters left null (Bodega, Talla and Color also Guid.Empty, the forms' "Todos", TipoMovimiento also 99 "Todos") do not apply; "soloEntradasSalidas"
  -- keeps the types the movement form lists (1, 2, 9, 10, 16, 17). A missing warehouse or size/colour comes back as Guid.Empty. The
  -- model keys the rows by movement and article code.
  SELECT coalesce(m."mar_bodega_origen_idt", '00000000-0000-0000-0000-000000000000'), m."mar_bodega_destino_idt", m."mar_id_idt", m."mar_descripcion_dsc", t."tma_nombre_nbr",
         m."usr_id_idt", m."mar_fecha_hora_tmp", d."mad_cantidad_ctd", a."art_nombre_nbr", u."usr_nombre_nbr", coalesce(a."art_sku_cod", ''), m."mar_anulado_boo", t."tma_codigo_cte",
         coalesce(a."clr_id_idt", '00000000-0000-0000-0000-000000000000'), coalesce(a."tll_id_idt", '00000000-0000-0000-0000-000000000000'), m."mar_comprobante_cmp"
    FROM "inv_movimiento_articulo" m
    JOIN "inv_tipo_moviento_articulo" t ON t."tma_id_idt" = m."tma_id_idt"
    JOIN "inv_movimiento_articulo_detalle" d ON d."mar_id_idt" = m."mar_id_idt"
    JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "seg_usuario" u ON u."usr_id_idt" = m."usr_id_idt"
   WHERE ($1 IS NULL OR m."mar_fecha_hora_tmp" >= $1) AND ($2 IS NULL OR m."mar_fecha_hora_tmp" <= $2)
     AND (coalesce($3, 99) = 99 OR t."tma_codigo_cte" = $3) AND (NOT $10 OR t."tma_codigo_cte" IN (1, 2, 9, 10, 16, 17))
     AND ($4 IS NULL OR $4 = '00000000-0000-0000-0000-000000000000' OR a."tll_id_idt" = $4)
     AND ($5 IS NULL OR $5 = '00000000-0000-0000-0000-000000000000' OR a."clr_id_idt" = $5)
     AND ($6 IS NULL OR $6 = '00000000-0000-0000-0000-000000000000' OR $6 IN (m."mar_bodega_origen_idt", m."mar_bodega_destino_idt"))
     AND ($7 IS NULL OR upper(u."usr_nombre_nbr") LIKE '%' || $7 || '%' OR upper(u."usr_usuario_cre") LIKE '%' || $7 || '%')
     AND ($8 IS NULL OR upper(a."art_sku_cod") LIKE '%' || $8 || '%' OR upper(a."art_nombre_nbr") LIKE '%' || $8 || '%')
     AND ($9 IS NULL OR EXISTS (SELECT 1 FROM "inv_movimiento_serie" ms JOIN "inv_serie_articulo" s ON s."ser_id_idt" = ms."ser_id_idt"
                                 WHERE ms."mar_id_idt" = m."mar_id_idt" AND s."art_id_idt" = a."art_id_idt" AND s."ser_numero_serie_nbr" LIKE '%' || $9 || '%'))
   ORDER BY m."mar_fecha_hora_tmp" DESC, m."mar_id_idt", d."mad_numero_linea_cte"
$f$;
CREATE OR REPLACE FUNCTION "sp_Consulta_Paginacion_Movimientos"("FechaInicio" text, "FechaFinal" text, "TipoMovimiento" text, "Talla" text, "Color" text, "Bodega" text, "NombreUsr" text, "CodArt" text, "Serie" text) RETURNS integer LANGUAGE sql STABLE AS $f$
  -- How many rows sp_Consulta_Movimientos gives for these filters (all movement types). The four sp_Consulta_* take text: their caller
  -- (CtrlMovInventario) runs them as raw exec with DBNull for unset filters, which arrive as text nulls.
  SELECT count(*)::int FROM dbo."pv_movimientos_inventario"($1::timestamp, $2::timestamp, $3::int, $4::uuid, $5::uuid, $6::uuid, $7, $8, $9, false)
$f$;
CREATE OR REPLACE FUNCTION "sp_Consulta_Movimientos"("FechaInicio" text, "FechaFinal" text, "TipoMovimiento" text, "Talla" text, "Color" text, "Bodega" text, "NombreUsr" text, "CodArt" text, "Serie" text, "Start" text, "PageLimit" text) RETURNS SETOF "inv_movimiento_entradas_salidas" LANGUAGE sql STABLE AS $f$
  -- One page of movement lines: "PageLimit" rows from row offset "Start" (all movement types).
  SELECT * FROM dbo."pv_movimientos_inventario"($1::timestamp, $2::timestamp, $3::int, $4::uuid, $5::uuid, $6::uuid, $7, $8, $9, false) OFFSET coalesce($10::int, 0) LIMIT $11::int
$f$;
CREATE OR REPLACE FUNCTION "sp_Consulta_MovPrincipal"("FechaInicio" text, "FechaFinal" text, "TipoMovimiento" text, "Talla" text, "Color" text, "Bodega" text, "NombreUsr" text, "CodArt" text, "Serie" text) RETURNS integer LANGUAGE sql STABLE AS $f$
  -- How many rows sp_Consulta_Movimientos_principal gives for these filters (entries, exits and transfers).
  SELECT count(*)::int FROM dbo."pv_movimientos_inventario"($1::timestamp, $2::timestamp, $3::int, $4::uuid, $5::uuid, $6::uuid, $7, $8, $9, true)
$f$;
CREATE OR REPLACE FUNCTION "sp_Consulta_Movimientos_principal"("FechaInicio" text, "FechaFinal" text, "TipoMovimiento" text, "Talla" text, "Color" text, "Bodega" text, "NombreUsr" text, "CodArt" text, "Serie" text, "Start" text, "PageLimit" text) RETURNS SETOF "inv_movimiento_entradas_salidas" LANGUAGE sql STABLE AS $f$
  -- One page of the lines of entries, exits and transfers (the inventory movement form).
  SELECT * FROM dbo."pv_movimientos_inventario"($1::timestamp, $2::timestamp, $3::int, $4::uuid, $5::uuid, $6::uuid, $7, $8, $9, true) OFFSET coalesce($10::int, 0) LIMIT $11::int
$f$;
CREATE OR REPLACE FUNCTION "sp_realiza_conteo_fisico"("ConteoIdt" uuid, "IdTienda" uuid) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE c record; d record; ent uuid; sal uuid; antes numeric; ne smallint := 0; ns smallint := 0;
BEGIN
  -- Applies physical count "ConteoIdt" (saved by the caller): each counted article's stock in the count's warehouse becomes
  -- the counted quantity through its movements: what rose is booked as one entry movement and what fell as one exit movement,
  -- both under the count's voucher, of the count's user at store "IdTienda".
  SELECT * INTO c FROM "inv_conteo_fisico" WHERE "ctf_id_idt" = "ConteoIdt";
  IF c IS NULL THEN RETURN; END IF;
  FOR d IN SELECT x."art_id_idt", x."cfd_conteo_ctd" AS q, coalesce(a."art_precio_compra_imp", 0) AS pc, coalesce(a."art_precio_compra_promedio_imp", 0) AS pp
             FROM "inv_conteo_fisico_detalle" x JOIN "inv_articulo" a ON a."art_id_idt" = x."art_id_idt" WHERE x."ctf_id_idt" = "ConteoIdt" LOOP
    SELECT sum("sab_cantidad_stock_ctd") INTO antes FROM "inv_stock_articulo_bodega" WHERE "art_id_idt" = d."art_id_idt" AND "bod_id_idt" = c."bod_id_idt";
    IF antes IS NULL THEN
      INSERT INTO "inv_stock_articulo_bodega" ("sab_id_idt", "bod_id_idt", "art_id_idt", "sab_cantidad_stock_ctd", "sab_cantidad_prefactura_ctd", "sab_cantidad_apartado_ctd")
      VALUES (gen_random_uuid(), c."bod_id_idt", d."art_id_idt", 0, 0, 0);
    END IF;
    CONTINUE WHEN d.q = coalesce(antes, 0);
    IF d.q > coalesce(antes, 0) AND ent IS NULL OR d.q < coalesce(antes, 0) AND sal IS NULL THEN
      IF d.q > coalesce(antes, 0) THEN ent := gen_random_uuid(); ELSE sal := gen_random_uuid(); END IF;
      INSERT INTO "inv_movimiento_articulo" ("mar_id_idt", "tma_id_idt", "mar_bodega_origen_idt", "mar_bodega_destino_idt", "usr_id_idt", "mar_fecha_hora_tmp",
             "mar_anulado_boo", "mar_descripcion_dsc", "mar_comprobante_cmp", "mar_estado_boo", "tda_id_idt")
      VALUES (CASE WHEN d.q > coalesce(antes, 0) THEN ent ELSE sal END,
              (SELECT "tma_id_idt" FROM "inv_tipo_moviento_articulo" WHERE "tma_codigo_cte" = CASE WHEN d.q > coalesce(antes, 0) THEN 1 ELSE 2 END LIMIT 1),
              CASE WHEN d.q < coalesce(antes, 0) THEN c."bod_id_idt" END, CASE WHEN d.q > coalesce(antes, 0) THEN c."bod_id_idt" END, c."usr_id_idt", localtimestamp(3),
              0, 'Conteo físico ' || coalesce(c."ctf_comprobante_cpb", ''), c."ctf_comprobante_cpb", 1, "IdTienda");
    END IF;
    IF d.q > coalesce(antes, 0) THEN ne := ne + 1; ELSE ns := ns + 1; END IF;
    INSERT INTO "inv_movimiento_articulo_detalle" ("mad_id_idt", "mar_id_idt", "art_id_idt", "mad_cantidad_ctd", "mad_cantidad_final_ctd", "mad_cantidad_inicial_ctd",
           "mad_precio_ultima_compra_imp", "mad_precio_promedio_ponderado_imp", "mad_numero_linea_cte")
    VALUES (gen_random_uuid(), CASE WHEN d.q > coalesce(antes, 0) THEN ent ELSE sal END, d."art_id_idt", abs(d.q - coalesce(antes, 0)), d.q, coalesce(antes, 0), d.pc, d.pp,
            CASE WHEN d.q > coalesce(antes, 0) THEN ne ELSE ns END);
  END LOOP;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_Obtener_Factura"("importeCambio" numeric, "IdFactura" uuid) RETURNS TABLE("fac_id_idt" uuid, "cli_id_idt" uuid, "usr_id_idt" uuid, "fac_a_nombre_de_dsc" text, "fac_fecha_hora_tmp" timestamp(3), "fac_puntos_generados_cte" smallint, "fac_comprobante_cpb" text, "fac_clave_numerica_cpe" text, "fac_identificacion" text, "fac_transporte_dsc" text, "pas_id_idt" uuid, "fac_orden_compra_cpb" text, "fac_procentaje_descuento_prc" numeric, "fac_monto_descuento_imp" numeric, "fac_subtotal_sin_descuento_imp" numeric, "fac_subtotal_con_descuento_imp" numeric, "fac_monto_total_imp" numeric, "vnd_id_idt" uuid, "fac_tipo_cambio_imp" numeric, "mon_id_idt" uuid, "fac_anulado_boo" smallint, "fac_fecha_anulacion_fch" timestamp(3), "fac_numero_caja_cte" smallint, "fac_factura_credito_boo" smallint, "fac_comentario_dsl" text, "fac_porcentaje_impuesto_prc" numeric, "fac_importe_impuesto_imp" numeric, "fac_importe_exento_imp" numeric, "fac_importe_gravado_imp" numeric, "fac_costo_precio_compra_imp" numeric, "fac_costo_promedio_ponderado_imp" numeric, "fac_activa_promocion_boo" numeric, "fac_importe_nota_credito_imp" numeric, "cli_nombre_dsc" text, "TotalDevoluciones" numeric, "TotalRegisto" numeric, "vnd_nombre_nbr" text, "vnd_codigo_cod" text, "pas_nombre_nbr" text, "pas_abreviatura_abr" text, "fad_cantidad_ctd" numeric, "fad_precio_unitario_imp" numeric, "fad_monto_total_imp" numeric, "fad_comentario_dsl" text, "dcl_direccion_dsl" text, "art_sku_cod" text, "art_nombre_nbr" text, "cmc_comunicacion_dsl" text, "fpg_cantidad_cuotas_cte" smallint, "fpg_cantidad_dias_cte" smallint, "fpg_frecuencia_cte" smallint, "fad_compuesto_idt" uuid, "fad_es_composicion_boo" smallint, "fad_id_idt" uuid, "NumerosSerie" text, "MontoCuota" numeric, "ProximoPagoCuota" timestamp(3), "PorcentajeInteresCorriente" numeric, "MontoInteresCorriente" numeric, "fac_prefijo_comprobante" text, "cca_id_idt" uuid, "fad_numero_linea_cte" smallint, "fad_gravado_boo" smallint, "ubi_descripcion_dsc" text, "fad_porcentaje_impuesto_prc" numeric, "fad_porcentaje_descuento_prc" numeric, "cli_factura_electronica_boo" smallint, "fad_monto_descuento_imp" numeric) LANGUAGE sql STABLE AS $f$
  -- Invoice "IdFactura" for printing: one row per line with the header, client, seller, country, credit terms, serial numbers
  -- and location; amounts divided by "importeCambio" (the rate of the currency it is printed in; 1 or null: as stored).
  WITH k AS (SELECT coalesce(nullif($1, 0), 1) AS c)
  SELECT f."fac_id_idt", f."cli_id_idt", f."usr_id_idt", f."fac_a_nombre_de_dsc", f."fac_fecha_hora_tmp", coalesce(f."fac_puntos_generados_cte", 0::smallint), f."fac_comprobante_cpb",
         f."fac_clave_numerica_cpe", f."fac_identificacion", f."fac_transporte_dsc", f."pas_id_idt", f."fac_orden_compra_cpb", f."fac_procentaje_descuento_prc",
         f."fac_monto_descuento_imp" / k.c, f."fac_subtotal_sin_descuento_imp" / k.c, f."fac_subtotal_con_descuento_imp" / k.c, f."fac_monto_total_imp" / k.c, f."vnd_id_idt",
         f."fac_tipo_cambio_imp", f."mon_id_idt", f."fac_anulado_boo", f."fac_fecha_anulacion_fch", f."fac_numero_caja_cte", f."fac_factura_credito_boo", f."fac_comentario_dsl",
         f."fac_porcentaje_impuesto_prc", f."fac_importe_impuesto_imp" / k.c, f."fac_importe_exento_imp" / k.c, f."fac_importe_gravado_imp" / k.c,
         f."fac_costo_precio_compra_imp" / k.c, f."fac_costo_promedio_ponderado_imp" / k.c, f."fac_activa_promocion_boo", f."fac_importe_nota_credito_imp" / k.c,
         c."cli_nombre_dsc",
         (SELECT coalesce(sum(v."dev_importe_total_imp"), 0) FROM "fac_devolucion" v WHERE v."fac_id_idt" = f."fac_id_idt" AND v."dev_anulado_boo" = 0) / k.c,
         (SELECT count(*) FROM "fac_factura_detalle" x WHERE x."fac_id_idt" = f."fac_id_idt")::numeric,
         v."vnd_nombre_nbr", v."vnd_codigo_cod", p."pas_nombre_nbr", p."pas_abreviatura_abr",
         d."fad_cantidad_ctd", d."fad_precio_unitario_imp" / k.c, d."fad_monto_total_imp" / k.c, d."fad_comentario_dsl",
         (SELECT x."dcl_direccion_dsl" FROM "cli_cliente_direccion" x WHERE x."cli_id_cliente_idt" = f."cli_id_idt" LIMIT 1),
         a."art_sku_cod", coalesce(nullif(d."fad_nombre_articulo_dsl", ''), a."art_nombre_nbr"),
         (SELECT x."cmc_comunicacion_dsl" FROM "cli_cliente_comunicacion" x WHERE x."cli_id_cliente_idt" = f."cli_id_idt" LIMIT 1),
         g."fpg_cantidad_cuotas_cte", g."fpg_cantidad_dias_cte", g."fpg_frecuencia_cte", d."fad_compuesto_idt", d."fad_es_composicion_boo", d."fad_id_idt",
         (SELECT string_agg(s."ser_numero_serie_nbr", ', ') FROM "fac_detalle_series" ds JOIN "inv_serie_articulo" s ON s."ser_id_idt" = ds."ser_id_idt" WHERE ds."fad_id_idt" = d."fad_id_idt"),
         q."ccl_monto_proximo_pago_imp" / k.c, q."ccl_fecha_proximo_pago_fch", q."ccl_monto_interes_corriente_imp", q."ccl_importe_interes_imp" / k.c,
         f."fac_prefijo_comprobante_cpb", f."cca_id_idt", d."fad_numero_linea_cte", d."fad_gravado_boo", u."ubi_descripcion_dsc", d."fad_porcentaje_impuesto_prc",
         d."fad_porcentaje_descuento_prc", c."cli_factura_electronica_boo", d."fad_monto_descuento_imp" / k.c
    FROM k CROSS JOIN "fac_factura" f
    JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt"
    LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
    LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
    LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = f."vnd_id_idt"
    LEFT JOIN "zon_pais" p ON p."pas_id_idt" = f."pas_id_idt"
    LEFT JOIN LATERAL (SELECT * FROM "fac_forma_pago" x WHERE x."fpg_comprobante_idt" = f."fac_id_idt" ORDER BY x."fpg_cantidad_cuotas_cte" IS NULL, x."fpg_fecha_hora_tmp" LIMIT 1) g ON true
    LEFT JOIN LATERAL (SELECT * FROM "cli_cliente_cuenta" x WHERE x."fac_id_idt" = f."fac_id_idt" AND x."ccl_anulada_boo" = 0 LIMIT 1) q ON true
    LEFT JOIN LATERAL (SELECT i."ubi_descripcion_dsc" FROM "inv_stock_articulo_bodega" s JOIN "inv_ubicacion" i ON i."ubi_id_idt" = s."ubi_id_idt"
                        WHERE s."art_id_idt" = d."art_id_idt" AND s."bod_id_idt" = d."bod_id_idt" LIMIT 1) u ON true
   WHERE f."fac_id_idt" = $2
   ORDER BY d."fad_numero_linea_cte"
$f$;
CREATE OR REPLACE FUNCTION "sp_formas_pago_Historico"("IdHistorico" uuid) RETURNS TABLE("TipoComprobanteNombre" text, "TipoComprobanteCodigo" text, "TipoComprobanteId" uuid, "TipoComprobanteOperacion" smallint, "Comprobante" text, "Importe" numeric, "MonedaNombre" text, "MonedaAbreviatura" text, "MonedaId" uuid, "TipoCambio" numeric, "TipoPagoNombre" text, "TipoPagoCodigo" text, "TipoPagoId" uuid, "Anulada" integer, "ImporteDevolucion" numeric) LANGUAGE sql STABLE AS $f$
  -- The movements of till closing "IdHistorico" broken down by payment: a movement of an invoice, client receipt or layaway
  -- payment gives that document's payments (fac_forma_pago, credit left out), any other movement itself. ImporteDevolucion:
  -- what was given back on returns of that invoice.
  WITH h AS (SELECT x.*, coalesce((SELECT y."fac_id_idt" FROM "fac_factura" y WHERE y."fac_comprobante_cpb" = x."cdh_comprobante_cpb" LIMIT 1),
                                  (SELECT y."crc_id_idt" FROM "cli_recibo" y WHERE y."crc_comprobante_cpb" = x."cdh_comprobante_cpb" LIMIT 1),
                                  (SELECT y."aba_id_idt" FROM "fac_abono_apartado" y WHERE y."aba_comprobante_cpb" = x."cdh_comprobante_cpb" LIMIT 1)) AS doc
               FROM "caj_caja_diaria_historico" x WHERE x."che_id_idt" = $1),
       p AS (SELECT h."cdh_id_idt", h."tco_id_idt", h."cdh_comprobante_cpb", h."cdh_anulado_boo", h.doc, coalesce(f."fpg_importe_imp", h."cdh_importe_imp") AS imp,
                    coalesce(f."mon_id_idt", h."mon_id_idt") AS mon, coalesce(f."fpg_tipo_cambio_imp", h."cdh_tipo_cambio_imp") AS tc, coalesce(f."tpg_id_idt", h."tpg_id_idt") AS tpg
               FROM h LEFT JOIN "fac_forma_pago" f ON f."fpg_comprobante_idt" = h.doc AND f."tpg_id_idt" NOT IN (SELECT "tpg_id_idt" FROM "fac_tipo_pago" WHERE "tpg_codigo_cod" = '4'))
  SELECT t."tco_nombre_nbr", t."tco_codigo_cod", t."tco_id_idt", t."tco_tipo_operacion_cte", p."cdh_comprobante_cpb", p.imp, m."mon_nombre_nbr", m."mon_abreviatura_abr", p.mon, p.tc,
         g."tpg_nombre_nbr", g."tpg_codigo_cod", p.tpg, p."cdh_anulado_boo"::int,
         (SELECT sum(v."dev_importe_total_imp") FROM "fac_devolucion" v WHERE v."fac_id_idt" = p.doc AND v."dev_anulado_boo" = 0)
    FROM p JOIN "fac_tipo_comprobante" t ON t."tco_id_idt" = p."tco_id_idt" JOIN "par_moneda" m ON m."mon_id_idt" = p.mon LEFT JOIN "fac_tipo_pago" g ON g."tpg_id_idt" = p.tpg
$f$;
CREATE OR REPLACE FUNCTION "sp_recibos_cuentas_cliente"("comprobante" text, "tipoCambio" numeric) RETURNS TABLE("rcu_importe_intereses_imp" numeric, "totalCanceladoCuota" numeric, "ccu_id_idt" uuid, "ccu_importe_cancelar_imp" numeric, "ccu_saldo_cuota_imp" numeric, "rcu_importe_mora_imp" numeric, "NumeroCuota" bigint, "VencimientoCuota" timestamp(3), "CantidadCuotas" integer, "ImporteAbonadoRecibo" numeric, "fac_comprobante_cpb" text, "fac_fecha_hora_tmp" timestamp(3), "MontoDescuento" numeric, "TotalConDescuento" numeric, "SaldoCuenta" numeric, "cli_nombre_dsc" text, "ccl_id_idt" uuid, "crc_fecha_hora_tmp" timestamp(3), "efectivo" numeric, "tarjeta" numeric, "cheque" numeric, "NotaCredito" numeric, "Transferencia" numeric, "NumsCheques" text, "crc_id_idt" uuid, "NumsTranferencias" text, "cli_id_idt" uuid, "fac_clave_numerica_cpe" text) LANGUAGE sql STABLE AS $f$
  -- Client receipt "comprobante" for printing: one row per instalment it paid, with its account, invoice and the receipt's
  -- payments by kind; amounts divided by "tipoCambio" (1 or null: as stored).
  WITH k AS (SELECT coalesce(nullif($2, 0), 1) AS c)
  SELECT x."rcu_importe_intereses_imp" / k.c, x."rcu_importe_recibo_cuota_imp" / k.c, q."ccu_id_idt", q."ccu_importe_cancelar_imp" / k.c, q."ccu_saldo_cuota_imp" / k.c,
         x."rcu_importe_mora_imp" / k.c,
         (SELECT count(*) FROM "cli_cliente_cuota" z WHERE z."ccl_id_idt" = q."ccl_id_idt" AND (z."ccu_fecha_fch", z."ccu_id_idt") <= (q."ccu_fecha_fch", q."ccu_id_idt")),
         q."ccu_fecha_fch", (SELECT count(*) FROM "cli_cliente_cuota" z WHERE z."ccl_id_idt" = q."ccl_id_idt")::int, r."crc_importe_total_imp" / k.c,
         f."fac_comprobante_cpb", f."fac_fecha_hora_tmp", r."crc_importe_descuento_imp" / k.c, (r."crc_importe_total_imp" - r."crc_importe_descuento_imp") / k.c,
         a."ccl_importe_saldo_imp" / k.c, c."cli_nombre_dsc", a."ccl_id_idt", r."crc_fecha_hora_tmp",
         pg.efe / k.c, pg.tar / k.c, pg.che / k.c, pg.nc / k.c, pg.tra / k.c, pg.cheques, r."crc_id_idt", pg.transf, r."cli_id_idt", f."fac_clave_numerica_cpe"
    FROM k CROSS JOIN "cli_recibo" r
    JOIN "cli_recibo_cuota" x ON x."crc_id_idt" = r."crc_id_idt"
    JOIN "cli_cliente_cuota" q ON q."ccu_id_idt" = x."ccu_id_idt"
    JOIN "cli_cliente_cuenta" a ON a."ccl_id_idt" = q."ccl_id_idt"
    LEFT JOIN "fac_factura" f ON f."fac_id_idt" = a."fac_id_idt"
    LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = r."cli_id_idt"
    CROSS JOIN LATERAL (SELECT coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp") FILTER (WHERE t."tpg_codigo_cod" = '1'), 0) AS efe,
                               coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp") FILTER (WHERE t."tpg_codigo_cod" = '2'), 0) AS tar,
                               coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp") FILTER (WHERE t."tpg_codigo_cod" = '3'), 0) AS che,
                               coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp") FILTER (WHERE t."tpg_codigo_cod" = '5'), 0) AS nc,
                               coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp") FILTER (WHERE t."tpg_codigo_cod" = '7'), 0) AS tra,
                               string_agg(p."fpg_documento_cod", ', ') FILTER (WHERE t."tpg_codigo_cod" = '3') AS cheques,
                               string_agg(p."fpg_documento_cod", ', ') FILTER (WHERE t."tpg_codigo_cod" = '7') AS transf
                          FROM "fac_forma_pago" p JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = p."tpg_id_idt" WHERE p."fpg_comprobante_idt" = r."crc_id_idt") pg
   WHERE r."crc_comprobante_cpb" = $1
   ORDER BY q."ccu_fecha_fch"
$f$;
CREATE OR REPLACE FUNCTION "sp_documento_devolucion_venta"("comprobante" text) RETURNS TABLE("art_sku_cod" text, "art_nombre_nbr" text, "ded_importe_impuestos_imp" numeric, "ded_cantidad_ctd" numeric, "ded_importe_total_imp" numeric, "cli_nombre_dsc" text, "dev_fecha_hora_tmp" timestamp(3), "concepto" text, "cli_id_idt" uuid, "fac_id_idt" uuid, "art_id_idt" uuid, "fac_comprobante_cpb" text, "dev_comprobante_cpb" text, "cmc_comunicacion_dsl" text, "dev_importe_subtotal_imp" numeric, "dev_importe_impuestos_imp" numeric, "dev_importe_total_imp" numeric) LANGUAGE sql STABLE AS $f$
  -- Sale return "comprobante" for printing: one row per returned article with the return's totals, invoice and client.
  SELECT a."art_sku_cod", a."art_nombre_nbr", d."ded_importe_impuestos_imp", d."ded_cantidad_ctd", d."ded_importe_total_imp", c."cli_nombre_dsc", v."dev_fecha_hora_tmp",
         'Devolución de la factura ' || coalesce(f."fac_comprobante_cpb", ''), v."cli_id_idt", v."fac_id_idt", d."art_id_idt", f."fac_comprobante_cpb", v."dev_comprobante_cpb",
         (SELECT x."cmc_comunicacion_dsl" FROM "cli_cliente_comunicacion" x WHERE x."cli_id_cliente_idt" = v."cli_id_idt" LIMIT 1),
         v."dev_importe_subtotal_imp", v."dev_importe_impuestos_imp", v."dev_importe_total_imp"
    FROM "fac_devolucion" v JOIN "fac_devolucion_detalle" d ON d."dev_id_idt" = v."dev_id_idt"
    LEFT JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt" LEFT JOIN "fac_factura" f ON f."fac_id_idt" = v."fac_id_idt" LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = v."cli_id_idt"
   WHERE v."dev_comprobante_cpb" = $1
$f$;
CREATE OR REPLACE FUNCTION "sp_obtiene_und_art_comp"("artCompuesto" uuid, "BodegaId" uuid) RETURNS TABLE("idArt" uuid, "artSku" text, "artNombre" text, "quant" numeric, "stock" numeric, "CostoPromedio" numeric, "Compuesto" smallint) LANGUAGE sql STABLE AS $f$
  -- The parts of composite article "artCompuesto" (inv_compuesto_detalle): units of each per composite, its stock in warehouse
  -- "BodegaId", its average cost and whether it is itself composite.
  SELECT a."art_id_idt", a."art_sku_cod", a."art_nombre_nbr", d."cdt_cantidad_ctd",
         coalesce((SELECT sum(s."sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" s WHERE s."art_id_idt" = a."art_id_idt" AND s."bod_id_idt" = $2), 0),
         a."art_precio_compra_promedio_imp", a."art_compuesto_boo"
    FROM "inv_compuesto_detalle" d JOIN "inv_articulo" a ON a."art_id_idt" = d."sku_id_parte_compuesto_idt"
   WHERE d."sku_id_compuesto_idt" = $1
   ORDER BY a."art_nombre_nbr"
$f$;
CREATE OR REPLACE FUNCTION "sp_obtiene_und_art_descomp"("artDescomposicion" uuid, "BodegaId" uuid) RETURNS TABLE("artIDpadre" uuid, "artId" uuid, "artCantidadDescomposicion" numeric, "artCantidadConvertida" numeric, "artPadreStock" numeric, "artPadreSku" text, "artPadreNombre" text, "artCantidadRequerida" numeric, "CostoPromedio" numeric, "Compuesto" smallint) LANGUAGE sql STABLE AS $f$
  -- The articles that contain article "artDescomposicion" (its parents in inv_compuesto_detalle) and can be broken down into it:
  -- units of it per parent, the parent's stock in warehouse "BodegaId", average cost and composite flag; the quantity asked for starts at 0.
  SELECT p."art_id_idt", $1, d."cdt_cantidad_ctd", d."cdt_cantidad_ctd",
         coalesce((SELECT sum(s."sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" s WHERE s."art_id_idt" = p."art_id_idt" AND s."bod_id_idt" = $2), 0),
         p."art_sku_cod", p."art_nombre_nbr", 0::numeric, p."art_precio_compra_promedio_imp", p."art_compuesto_boo"
    FROM "inv_compuesto_detalle" d JOIN "inv_articulo" p ON p."art_id_idt" = d."sku_id_compuesto_idt"
   WHERE d."sku_id_parte_compuesto_idt" = $1
   ORDER BY p."art_nombre_nbr"
$f$;
CREATE OR REPLACE FUNCTION "pv_arma_compuesto"("idCompuesto" uuid, "idBodega" uuid, "cantidad" numeric, "idUsuario" uuid, "idTienda" uuid) RETURNS void LANGUAGE plpgsql AS $f$
DECLARE sal uuid := gen_random_uuid(); ent uuid := gen_random_uuid(); d record; n smallint := 0; q numeric;
BEGIN
  -- Assembles "cantidad" units of composite "idCompuesto" in warehouse "idBodega" from its parts (cantidad < 0: breaks that
  -- many down into its parts): what leaves is booked as an exit movement and what comes in as an entry movement of user
  -- "idUsuario" at store "idTienda", whose trigger moves the stock. Used by sp_comp_art, sp_descomp_art*, sp_reserva/devuelve_stock_compuestos.
  IF coalesce("cantidad", 0) = 0 THEN RETURN; END IF;
  INSERT INTO "inv_movimiento_articulo" ("mar_id_idt", "tma_id_idt", "mar_bodega_origen_idt", "mar_bodega_destino_idt", "usr_id_idt", "mar_fecha_hora_tmp",
         "mar_anulado_boo", "mar_descripcion_dsc", "mar_estado_boo", "tda_id_idt")
  SELECT x.id, (SELECT "tma_id_idt" FROM "inv_tipo_moviento_articulo" WHERE "tma_codigo_cte" = x.tipo LIMIT 1), CASE x.tipo WHEN 2 THEN "idBodega" END,
         CASE x.tipo WHEN 1 THEN "idBodega" END, "idUsuario", localtimestamp(3), 0, CASE WHEN "cantidad" > 0 THEN 'Composición de artículo' ELSE 'Descomposición de artículo' END, 1, "idTienda"
    FROM (VALUES (sal, 2::smallint), (ent, 1::smallint)) x(id, tipo);
  -- the composite gains "cantidad", each part loses "cantidad" times its units per composite
  FOR d IN SELECT "idCompuesto" AS art, "cantidad" AS q UNION ALL
           SELECT "sku_id_parte_compuesto_idt", -"cantidad" * "cdt_cantidad_ctd" FROM "inv_compuesto_detalle" WHERE "sku_id_compuesto_idt" = "idCompuesto" LOOP
    q := d.q;
    n := n + 1;
    INSERT INTO "inv_movimiento_articulo_detalle" ("mad_id_idt", "mar_id_idt", "art_id_idt", "mad_cantidad_ctd", "mad_cantidad_final_ctd", "mad_cantidad_inicial_ctd",
           "mad_precio_ultima_compra_imp", "mad_precio_promedio_ponderado_imp", "mad_numero_linea_cte")
    SELECT gen_random_uuid(), CASE WHEN q < 0 THEN sal ELSE ent END, d.art, abs(q), 0, 0, coalesce(a."art_precio_compra_imp", 0), coalesce(a."art_precio_compra_promedio_imp", 0), n
      FROM "inv_articulo" a WHERE a."art_id_idt" = d.art;
  END LOOP;
END
$f$;
CREATE OR REPLACE FUNCTION "sp_comp_art"("artCompuesto" uuid, "BodegaId" uuid, "CantidadComponer" numeric, "usrActua" uuid, "tiendaActua" uuid) RETURNS void LANGUAGE sql AS $f$
  -- Assembles "CantidadComponer" units of composite "artCompuesto" in warehouse "BodegaId" from its parts.
  SELECT dbo."pv_arma_compuesto"($1, $2, $3, $4, $5)
$f$;
CREATE OR REPLACE FUNCTION "sp_descomp_art"("artDescomposicion" uuid, "ArtCompuesto" uuid, "Cantidad" numeric, "Bodega" uuid, "usrActua" uuid, "tiendaActua" uuid) RETURNS TABLE("artIDpadre" uuid, "artId" uuid, "artCantidadDescomposicion" numeric, "artCantidadConvertida" numeric, "artPadreStock" numeric, "cantNecesaria" numeric, "identificadorTemp" integer, "cantSumar" numeric) LANGUAGE plpgsql AS $f$
DECLARE conv numeric; hay numeric; n numeric;
BEGIN
  -- Breaks down enough units of parent "ArtCompuesto" in warehouse "Bodega" to give "Cantidad" units of its part "artDescomposicion"
  -- (whole parents, at most its stock). One row per part of the parent: parents broken down (cantNecesaria), units of the part per
  -- parent (artCantidadConvertida) and units the part gained (cantSumar).
  SELECT "cdt_cantidad_ctd" INTO conv FROM "inv_compuesto_detalle" WHERE "sku_id_compuesto_idt" = "ArtCompuesto" AND "sku_id_parte_compuesto_idt" = "artDescomposicion" LIMIT 1;
  SELECT sum("sab_cantidad_stock_ctd") INTO hay FROM "inv_stock_articulo_bodega" WHERE "art_id_idt" = "ArtCompuesto" AND "bod_id_idt" = "Bodega";
  IF coalesce(conv, 0) <= 0 OR coalesce(hay, 0) <= 0 OR coalesce("Cantidad", 0) <= 0 THEN RETURN; END IF;
  n := least(ceil("Cantidad" / conv), floor(hay));
  PERFORM dbo."pv_arma_compuesto"("ArtCompuesto", "Bodega", -n, "usrActua", "tiendaActua");
  RETURN QUERY SELECT "ArtCompuesto", d."sku_id_parte_compuesto_idt", d."cdt_cantidad_ctd", d."cdt_cantidad_ctd", hay - n, n, (row_number() OVER ())::int, n * d."cdt_cantidad_ctd"
                 FROM "inv_compuesto_detalle" d WHERE d."sku_id_compuesto_idt" = "ArtCompuesto";
END
$f$;
CREATE OR REPLACE FUNCTION "sp_descomp_art_Compuesto"("artDescomposicion" uuid, "ArtCompuesto" uuid, "Cantidad" numeric, "Bodega" uuid, "usrActua" uuid, "tiendaActua" uuid) RETURNS TABLE("artIDpadre" uuid, "artId" uuid, "artCantidadDescomposicion" numeric, "artCantidadConvertida" numeric, "artPadreStock" numeric, "cantNecesaria" numeric, "identificadorTemp" integer, "cantSumar" numeric) LANGUAGE sql AS $f$
  -- The same for a parent that is a composite article (art_compuesto_boo 1).
  SELECT * FROM dbo."sp_descomp_art"($1, $2, $3, $4, $5, $6)
$f$;
CREATE OR REPLACE FUNCTION "sp_reserva_stock_compuestos"("IdArticulo" uuid, "IdUsuario" uuid, "IdTienda" uuid) RETURNS void LANGUAGE sql AS $f$
  -- Composite "IdArticulo" now reserves its parts' stock: in each warehouse as many whole units as the parts allow are assembled.
  SELECT dbo."pv_arma_compuesto"($1, b, n, $2, $3)
    FROM (SELECT s."bod_id_idt" AS b, floor(min(coalesce(s."sab_cantidad_stock_ctd", 0) / d."cdt_cantidad_ctd")) AS n
            FROM "inv_compuesto_detalle" d JOIN "inv_stock_articulo_bodega" s ON s."art_id_idt" = d."sku_id_parte_compuesto_idt"
           WHERE d."sku_id_compuesto_idt" = $1 AND d."cdt_cantidad_ctd" > 0
           GROUP BY s."bod_id_idt"
          HAVING count(DISTINCT d."sku_id_parte_compuesto_idt") = (SELECT count(DISTINCT "sku_id_parte_compuesto_idt") FROM "inv_compuesto_detalle" WHERE "sku_id_compuesto_idt" = $1 AND "cdt_cantidad_ctd" > 0)) x
   WHERE n > 0
$f$;
CREATE OR REPLACE FUNCTION "sp_devuelve_stock_compuestos"("IdArticulo" uuid, "IdUsuario" uuid, "IdTienda" uuid) RETURNS void LANGUAGE sql AS $f$
  -- Composite "IdArticulo" no longer reserves stock: its units in each warehouse are broken down into their parts again.
  SELECT dbo."pv_arma_compuesto"($1, s."bod_id_idt", -sum(s."sab_cantidad_stock_ctd"), $2, $3)
    FROM "inv_stock_articulo_bodega" s WHERE s."art_id_idt" = $1 GROUP BY s."bod_id_idt" HAVING sum(s."sab_cantidad_stock_ctd") > 0
$f$;
CREATE OR REPLACE FUNCTION "sp_grava_articulos_servicios"("actualizaArticulo" boolean, "actualizaServicio" boolean, "porcentajeGravadoArticulos" numeric, "porcentajeGravadoServicios" numeric) RETURNS void LANGUAGE sql AS $f$
  -- Puts every article ("actualizaArticulo") and/or every service ("actualizaServicio", products flagged prd_servicio_boo) under the
  -- installation's default tax at the given percentage: taxed with that rate, or untaxed (tax removed) when it is 0.
  WITH sel AS (SELECT a."art_id_idt", CASE WHEN p."prd_servicio_boo" = 1 THEN $4 ELSE $3 END AS pct
                 FROM "inv_articulo" a JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
                WHERE (p."prd_servicio_boo" = 1 AND coalesce($2, false)) OR (p."prd_servicio_boo" <> 1 AND coalesce($1, false))),
       imp AS (SELECT "imp_id_idt" FROM "con_localizacion" LIMIT 1),
       del AS (DELETE FROM "inv_impuesto_articulo" i USING sel, imp WHERE i."art_id_idt" = sel."art_id_idt" AND i."imp_id_idt" = imp."imp_id_idt" RETURNING i."art_id_idt"),
       ins AS (INSERT INTO "inv_impuesto_articulo" ("ima_id_idt", "imp_id_idt", "art_id_idt", "ima_porcentaje_por", "ima_aplica_compra_boo")
               SELECT gen_random_uuid(), imp."imp_id_idt", sel."art_id_idt", sel.pct, 1 FROM sel, imp WHERE coalesce(sel.pct, 0) > 0 RETURNING 1)
  UPDATE "inv_articulo" a SET "art_gravado_boo" = CASE WHEN coalesce(sel.pct, 0) > 0 THEN 1 ELSE 0 END FROM sel WHERE a."art_id_idt" = sel."art_id_idt"
$f$;
CREATE OR REPLACE FUNCTION "sp_VencimientosDia"("desde" timestamp, "hasta" timestamp, "comprobante" text, "proveedor" text) RETURNS TABLE("IdCompra" uuid, "CodProv" text, "FechaVence" timestamp(3), "FechaCreado" timestamp(3), "Comprobante" text, "Proveedor" text, "Monto" numeric, "Saldo" numeric, "DiasCredito" integer) LANGUAGE sql STABLE AS $f$
  -- Credit purchases still owed (payable neither voided nor paid off) entered between "desde" and "hasta", whose voucher and
  -- supplier name contain "comprobante" and "proveedor" (null: any), soonest due first.
  SELECT c."com_id_idt", p."pro_codigo_cod", c."com_factura_vencimiento_credito_tmp", c."com_fecha_hora_ingreso_tmp", c."com_comprobante_visual_nbr", p."pro_nombre_nbr",
         q."cpp_monto_imp", q."cpp_saldo_imp", (c."com_factura_vencimiento_credito_tmp"::date - c."com_fecha_hora_tmp"::date)
    FROM "com_compra" c JOIN "com_cuenta_pagar_proveedor" q ON q."com_id_idt" = c."com_id_idt" JOIN "com_proveedor" p ON p."pro_id_idt" = c."pro_id_idt"
   WHERE c."com_anulada_boo" = 0 AND q."cpp_anulada_boo" = 0 AND q."cpp_cancelada_boo" = 0 AND q."cpp_saldo_imp" > 0
     AND ($1 IS NULL OR c."com_fecha_hora_ingreso_tmp" >= $1::date) AND ($2 IS NULL OR c."com_fecha_hora_ingreso_tmp" < $2::date + 1)
     AND ($3 IS NULL OR upper(c."com_comprobante_visual_nbr") LIKE '%' || upper($3) || '%') AND ($4 IS NULL OR upper(p."pro_nombre_nbr") LIKE '%' || upper($4) || '%')
   ORDER BY c."com_factura_vencimiento_credito_tmp"
$f$;
CREATE OR REPLACE FUNCTION "sp_comision_vendedor_factura"("IdVendedor" uuid, "FechaDesde" timestamp, "FechaHasta" timestamp) RETURNS TABLE("fac_fecha_hora_tmp" timestamp(3), "Movimiento" text, "fac_comprobante_cpb" text, "Efectivo" numeric, "Cheque" numeric, "Tarjeta" numeric, "ComisionTarjeta" numeric, "Basecalculo" numeric, "Total" numeric) LANGUAGE sql STABLE AS $f$
  -- The seller's commission per invoice (not voided) between the dates: what was paid in cash, cheque and card, the card issuers'
  -- commission, the base (total, less taxes and card commission when the seller is set so) and the commission on it.
  SELECT f."fac_fecha_hora_tmp", 'Factura', f."fac_comprobante_cpb", x.efe, x.che, x.tar, x.com, b.base, round(b.base * coalesce(v."vnd_comision_prc", 0) / 100, 4)
    FROM "fac_factura" f JOIN "fac_vendedor" v ON v."vnd_id_idt" = f."vnd_id_idt"
    CROSS JOIN LATERAL (SELECT coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp") FILTER (WHERE t."tpg_codigo_cod" = '1'), 0) AS efe,
                               coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp") FILTER (WHERE t."tpg_codigo_cod" = '3'), 0) AS che,
                               coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp") FILTER (WHERE t."tpg_codigo_cod" = '2'), 0) AS tar,
                               coalesce(sum(p."fpg_importe_imp" * p."fpg_tipo_cambio_imp" * coalesce(e."emt_comision_prc", 0) / 100) FILTER (WHERE t."tpg_codigo_cod" = '2'), 0) AS com
                          FROM "fac_forma_pago" p JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = p."tpg_id_idt" LEFT JOIN "par_emisor_tarjeta" e ON e."emt_id_idt" = p."emt_id_idt"
                         WHERE p."fpg_comprobante_idt" = f."fac_id_idt") x
    CROSS JOIN LATERAL (SELECT f."fac_monto_total_imp" - CASE WHEN v."vnd_descuenta_impuestos_boo" = 1 THEN f."fac_importe_impuesto_imp" ELSE 0 END
                               - CASE WHEN v."vnd_descuenta_comision_tarjeta_boo" = 1 THEN x.com ELSE 0 END AS base) b
   WHERE f."vnd_id_idt" = $1 AND f."fac_anulado_boo" = 0 AND ($2 IS NULL OR f."fac_fecha_hora_tmp" >= $2) AND ($3 IS NULL OR f."fac_fecha_hora_tmp" <= $3)
   ORDER BY f."fac_fecha_hora_tmp"
$f$;
CREATE OR REPLACE FUNCTION "sp_cxc_saldos_resumen_cliente"("fecha" timestamp, "filtroClientes" text, "filtroVendedor" text, "filtrozona" text, "filtroMonto" numeric) RETURNS TABLE("cli_id_idt" uuid, "cli_codigo_cod" text, "cli_nombre_dsc" text, "SaldoCuenta" numeric, "SaldoNC" numeric, "ultimopago" timestamp(3)) LANGUAGE sql STABLE AS $f$
  -- Each client's balance before "fecha": its credit accounts (not voided, opened before then) less what receipts (not voided)
  -- paid on them before then, its open credit notes and its last payment. The filters are lists of ids as the report writes
  -- them ('id','id'; null: all); only balances of at least "filtroMonto" are listed.
  WITH s AS (
    SELECT c."cli_id_idt", c."cli_codigo_cod", c."cli_nombre_dsc",
           coalesce((SELECT sum(a."ccl_importe_total_imp" - coalesce((SELECT sum(d."rcd_importe_subtotal_imp") FROM "cli_recibo_detalle" d JOIN "cli_recibo" r ON r."crc_id_idt" = d."crc_id_idt"
                                                                      WHERE d."ccl_id_idt" = a."ccl_id_idt" AND r."crc_anulado_boo" = 0 AND r."crc_fecha_hora_tmp" < $1), 0))
                       FROM "cli_cliente_cuenta" a LEFT JOIN "fac_factura" f ON f."fac_id_idt" = a."fac_id_idt"
                      WHERE a."cli_id_idt" = c."cli_id_idt" AND a."ccl_anulada_boo" = 0 AND coalesce(f."fac_fecha_hora_tmp", a."ccl_fecha_vencimiento_fch") < $1), 0) AS saldo,
           coalesce((SELECT sum(n."ncr_importe_saldo_imp") FROM "fac_nota_credito" n WHERE n."cli_id_idt" = c."cli_id_idt" AND n."nrc_anulada_boo" = 0 AND n."ncr_fecha_hora_tmp" < $1), 0) AS nc,
           (SELECT max(r."crc_fecha_hora_tmp") FROM "cli_recibo" r WHERE r."cli_id_idt" = c."cli_id_idt" AND r."crc_anulado_boo" = 0 AND r."crc_fecha_hora_tmp" < $1) AS ultimo
      FROM "cli_cliente" c
     WHERE ($2 IS NULL OR c."cli_id_idt" = ANY (string_to_array(replace($2, '''', ''), ',')::uuid[]))
       AND ($3 IS NULL OR c."vnd_id_idt" = ANY (string_to_array(replace($3, '''', ''), ',')::uuid[]))
       AND ($4 IS NULL OR c."zon_id_zona_idt" = ANY (string_to_array(replace($4, '''', ''), ',')::uuid[])))
  SELECT s."cli_id_idt", s."cli_codigo_cod", s."cli_nombre_dsc", s.saldo, s.nc, s.ultimo FROM s
   WHERE s.saldo > 0 AND s.saldo >= coalesce($5, 0)
   ORDER BY s."cli_codigo_cod"
$f$;
CREATE OR REPLACE FUNCTION "sp_crea_venta_temporal_de_moviento"("MachineName" text, "IdLibroPrecio" uuid, "IdMovimiento" uuid[] DEFAULT NULL) RETURNS TABLE("tfd_id_idt" uuid) LANGUAGE plpgsql AS $f$
DECLARE e uuid := gen_random_uuid(); vnd uuid; pas uuid; imp numeric;
BEGIN
  -- Turns the store movements "IdMovimiento" (cen_movimiento_articulo_tienda, the caller's GuidList) into one pending invoice of
  -- terminal "MachineName" (fac_temporal_factura_*, client code 9999 as the invoicing form's module 1051 reads it) priced with
  -- price book "IdLibroPrecio": one line per moved article (the quantity received, else the quantity sent) with its taxes.
  -- Returns the lines made (the caller goes on when there are any).
  SELECT "vnd_id_idt" INTO vnd FROM "con_avanzadas_facturacion" LIMIT 1;
  SELECT "pas_id_idt" INTO pas FROM "con_localizacion" LIMIT 1;
  CREATE TEMP TABLE IF NOT EXISTS "pv_lineas" ("id" uuid, "art" uuid, "q" numeric, "precio" numeric, "pct" numeric, "bod" uuid, "n" smallint) ON COMMIT DROP;
  DELETE FROM "pv_lineas";
  INSERT INTO "pv_lineas"
  SELECT gen_random_uuid(), d."art_id_idt", coalesce(d."mda_cantidad_recibida_ctd", d."mda_cantidad_movimiento_ctd"),
         round(coalesce(v."prv_precio_final_imp", 0) / (1 + coalesce(t.pct, 0) / 100), 4), coalesce(t.pct, 0), d."bod_id_idt",
         (row_number() OVER (ORDER BY m."cen_fecha_hora_tmp", d."mda_id_idt"))::smallint
    FROM "cen_movimiento_articulo_tienda" m JOIN "cen_movimiento_articulo_tienda_detalle" d ON d."cen_id_idt" = m."cen_id_idt"
    LEFT JOIN "inv_precio_venta" v ON v."art_id_idt" = d."art_id_idt" AND v."lpv_id_idt" = "IdLibroPrecio"
    LEFT JOIN LATERAL (SELECT sum(i."ima_porcentaje_por") AS pct FROM "inv_impuesto_articulo" i WHERE i."art_id_idt" = d."art_id_idt") t ON true
   WHERE m."cen_id_idt" = ANY (coalesce("IdMovimiento", '{}'));
  IF NOT EXISTS (SELECT 1 FROM "pv_lineas") THEN RETURN; END IF;
  INSERT INTO "fac_temporal_factura_encabezado" ("tfe_id_idt", "tfe_codigo_cte", "cli_id_idt", "vnd_id_idt", "pas_id_idt", "tco_id_idt", "tfe_comprobante_cpb", "tfe_codigo_terminal",
         "tfe_porcentaje_descuento_prc", "lpv_id_idt", "tfe_comentario_dsl", "tfe_subtotal_sin_descuento_imp", "tfe_importe_descuento_imp", "tfe_importe_impuesto_imp",
         "tfe_porcentaje_impuesto_prc", "tfe_importe_gravado_imp", "tfe_importe_exento_imp", "tfe_costo_promedio_ponderado_imp", "tfe_costo_ultima_compra_imp")
  SELECT e, 9999, (SELECT "cli_id_idt" FROM "cli_cliente" WHERE "cli_codigo_cod" = '0' LIMIT 1), vnd, pas,
         (SELECT "tco_id_idt" FROM "fac_tipo_comprobante" WHERE "tco_codigo_cod" = '1' LIMIT 1), NULL, "MachineName", 0, "IdLibroPrecio",
         (SELECT string_agg("cen_comprobante_cmp", ', ') FROM "cen_movimiento_articulo_tienda" WHERE "cen_id_idt" = ANY ("IdMovimiento")),
         sum(l.q * l.precio), 0, sum(l.q * l.precio * l.pct / 100), coalesce(max(l.pct), 0),
         coalesce(sum(l.q * l.precio) FILTER (WHERE l.pct > 0), 0), coalesce(sum(l.q * l.precio) FILTER (WHERE l.pct = 0), 0),
         sum(l.q * coalesce(a."art_precio_compra_promedio_imp", 0)), sum(l.q * coalesce(a."art_precio_compra_imp", 0))
    FROM "pv_lineas" l JOIN "inv_articulo" a ON a."art_id_idt" = l.art;
  INSERT INTO "fac_temporal_factura_detalle" ("tfd_id_idt", "tfe_id_idt", "art_id_idt", "tfd_cantidad_ctd", "tfd_precio_unitario_sin_impuesto_imp", "tfd_porcentaje_descuento_prc",
         "tfd_importe_total_imp", "bod_id_idt", "lpv_id_idt", "vnd_id_idt", "tfd_es_composición_boo", "tfd_fecha_hora_ingreso_tmp", "tdf_numero_linea_cte", "tdf_monto_descuento_imp")
  SELECT l.id, e, l.art, l.q, l.precio, 0, round(l.q * l.precio * (1 + l.pct / 100), 4), l.bod, "IdLibroPrecio", vnd, 0, localtimestamp(3), l.n, 0 FROM "pv_lineas" l;
  INSERT INTO "fac_temporal_impuesto" ("fim_id_idt", "tfd_id_idt", "imp_id_idt", "fim_porcentaje_por")
  SELECT gen_random_uuid(), l.id, i."imp_id_idt", i."ima_porcentaje_por" FROM "pv_lineas" l JOIN "inv_impuesto_articulo" i ON i."art_id_idt" = l.art;
  RETURN QUERY SELECT l.id FROM "pv_lineas" l ORDER BY l.n;
END
$f$;
