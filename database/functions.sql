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
  -- Payments of the receipts booked in the open till "numeroCaja", with type, currency and receipt type.
  SELECT f."fpg_id_idt", f."fpg_importe_imp", f."fpg_tipo_cambio_imp", p."tpg_nombre_nbr", f."tpg_id_idt", f."mon_id_idt", m."mon_nombre_nbr",
         f."tco_id_idt", t."tco_nombre_nbr", t."tco_codigo_cod", t."tco_tipo_operacion_cte"
    FROM "fac_forma_pago" f
    JOIN "caj_caja_diaria" c ON c."cad_id_idt" = f."fpg_comprobante_idt" AND c."caj_id_cte" = $1 AND c."caj_anulado_boo" = 0
    JOIN "fac_tipo_pago" p ON p."tpg_id_idt" = f."tpg_id_idt"
    JOIN "par_moneda" m ON m."mon_id_idt" = f."mon_id_idt"
    JOIN "fac_tipo_comprobante" t ON t."tco_id_idt" = f."tco_id_idt"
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
  -- Stock article "idArticulo" would have in warehouse "idBodega" after taking "cantidad" out.
  SELECT coalesce((SELECT sum(s."sab_cantidad_stock_ctd") FROM "inv_stock_articulo_bodega" s WHERE s."art_id_idt" = $1 AND s."bod_id_idt" = $2), 0) - coalesce($3, 0)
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
  -- Taxes whose name or code contains "filtro".
  SELECT "imp_id_idt", "imp_codigo_cod", "imp_nombre_dsc", "imp_abreviatura_abr", to_char("imp_porcentaje_por", 'FM990.00')
    FROM "par_impuesto" WHERE coalesce($1, '') = '' OR "imp_nombre_dsc" ILIKE '%' || $1 || '%' OR "imp_codigo_cod" = $1 ORDER BY 2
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
