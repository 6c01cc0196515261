-- Tables of the PVSFE database (the electronic documents the FE service copies from the sales
-- views, sends and follows, and the purchases received): the same names, columns and keys as
-- 031's ModeloPVSFE.ssdl. Run after compat.sql. The document senders (035 FEnvioDatosV2/V3) read
-- the same rows under other names: those columns are generated from the ones the service writes,
-- or kept by the triggers below from the document's principal row.
SET search_path = dbo, public;

CREATE TABLE "fae_cliente" (
  "cli_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cli_codigo_cod" text,
  "cli_identificacion_vrh" text,
  "cli_nombre_dsc" text,
  "cli_identificacion_hacienda_dsl" text,
  "cli_password_hacienda_dsl" text,
  "cli_certificado_vrh" text,
  "cli_pin_dsl" text,
  "cli_logo_vrh" text,
  "cli_token_vrh" text,
  PRIMARY KEY ("cli_id_idt")
);
CREATE TABLE "fae_tipo_documento" (
  "tpd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tpd_codigo_cod" text,
  "tpd_nombre_nbr" text,
  "tpd_descripcion_dsl" text,
  PRIMARY KEY ("tpd_id_idt")
);
CREATE TABLE "fae_tipo_estado" (
  "tpe_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tpe_codigo_cod" text,
  "tpe_nombre_nbr" text,
  "tpe_descripcion_dsl" text,
  PRIMARY KEY ("tpe_id_idt")
);
CREATE TABLE "fae_identificacion" (
  "idt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "idt_tipo_Identificacion_vrh" text,
  "idt_numero_Identificacion_vrh" text,
  "iden_id_idt" uuid GENERATED ALWAYS AS ("idt_id_idt") STORED,
  "idef_tipo_itf" text GENERATED ALWAYS AS ("idt_tipo_Identificacion_vrh") STORED,
  "idef_numero_vrh" text GENERATED ALWAYS AS ("idt_numero_Identificacion_vrh") STORED,
  PRIMARY KEY ("idt_id_idt")
);
CREATE TABLE "fae_telefono" (
  "tel_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tel_codigo_pais_vrh" integer NOT NULL,
  "tel_numero_telefono_vrh" integer NOT NULL,
  "tel_codigo_pais_ntg" integer GENERATED ALWAYS AS ("tel_codigo_pais_vrh") STORED,
  "tel_numero_vrh" bigint GENERATED ALWAYS AS ("tel_numero_telefono_vrh") STORED,
  PRIMARY KEY ("tel_id_idt")
);
CREATE TABLE "fae_ubicacion" (
  "ubc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ubc_provincia_vhr" text,
  "ubc_canton_vhr" text,
  "ubc_distrito_vhr" text,
  "ubc_barrio_vhr" text,
  "ubc_otras_sennas_vhr" text,
  "ubic_id_idt" uuid GENERATED ALWAYS AS ("ubc_id_idt") STORED,
  "ubic_provincia_nbr" text GENERATED ALWAYS AS ("ubc_provincia_vhr") STORED,
  "ubic_canton_nbr" text GENERATED ALWAYS AS ("ubc_canton_vhr") STORED,
  "ubic_distrito_nbr" text GENERATED ALWAYS AS ("ubc_distrito_vhr") STORED,
  "ubic_barrio_nbr" text GENERATED ALWAYS AS ("ubc_barrio_vhr") STORED,
  "ubic_senas_exactas_vrh" text GENERATED ALWAYS AS ("ubc_otras_sennas_vhr") STORED,
  PRIMARY KEY ("ubc_id_idt")
);
-- One party (issuer or receiver). The senders read a party's identification, phone and location
-- keys, name and e-mail under an issuer's name (emi_*, iden_id_idt…) and a receiver's (rcp_*, …1).
CREATE TABLE "fae_emisor_receptor" (
  "mer_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mer_nombre_nbr" text,
  "idt_id_idt" uuid,
  "mer_identificacion_extranjero_vrh" text,
  "mer_nombre_comercial_nbr" text,
  "ubc_id_idt" uuid,
  "tel_id_idt" uuid,
  "mer_fax_idt" uuid,
  "mer_correo_electronico_vrh" text,
  "ubic_otras_senas_extranjero_vrh" text,
  "rcp_ubic_otras_senas_extranjero_vrh" text,
  "emi_nombre_razon_social_nbr" text GENERATED ALWAYS AS ("mer_nombre_nbr") STORED,
  "emi_nombre_comercial_vrh" text GENERATED ALWAYS AS ("mer_nombre_comercial_nbr") STORED,
  "emi_correo_electronico_nbr" text GENERATED ALWAYS AS ("mer_correo_electronico_vrh") STORED,
  "emi_barr_instbancaria_ntg" text GENERATED ALWAYS AS ("mer_identificacion_extranjero_vrh") STORED,
  "iden_id_idt" uuid GENERATED ALWAYS AS ("idt_id_idt") STORED,
  "tel_id_fax" uuid GENERATED ALWAYS AS ("mer_fax_idt") STORED,
  "ubic_id_idt" uuid GENERATED ALWAYS AS ("ubc_id_idt") STORED,
  "rcp_nombre_razon_social_nbr" text GENERATED ALWAYS AS ("mer_nombre_nbr") STORED,
  "rcp_correo_electronico_nbr" text GENERATED ALWAYS AS ("mer_correo_electronico_vrh") STORED,
  "rcp_emi_barr_instbancaria_ntg" text GENERATED ALWAYS AS ("mer_identificacion_extranjero_vrh") STORED,
  "iden_id_idt1" uuid GENERATED ALWAYS AS ("idt_id_idt") STORED,
  "tel_id_idt1" uuid GENERATED ALWAYS AS ("tel_id_idt") STORED,
  "ubic_id_idt1" uuid GENERATED ALWAYS AS ("ubc_id_idt") STORED,
  PRIMARY KEY ("mer_id_idt")
);
CREATE TABLE "fae_referencia" (
  "ref_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ref_tipo_doc_vrh" text,
  "ref_numero_vrh" text,
  "ref_consecutivo_vrh" text,
  "ref_fecha_emision_vrh" text,
  "ref_codigo_cod" text,
  "ref_razon_vrh" text,
  PRIMARY KEY ("ref_id_idt")
);
CREATE TABLE "fae_resumen_documento" (
  "dtr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "dtr_codigo_moneda_cod" text,
  "dtr_tipo_cambio_cdt" numeric(18,5) NOT NULL,
  "dtr_total_serv_gravados_cdt" numeric(18,5) NOT NULL,
  "dtr_total_serv_exentos_cdt" numeric(18,5) NOT NULL,
  "dtr_total_mercancias_gravadas_cdt" numeric(18,5) NOT NULL,
  "dtr_total_mercancias_exentas_cdt" numeric(18,5) NOT NULL,
  "dtr_total_gravado_cdt" numeric(18,5) NOT NULL,
  "dtr_total_exento_cdt" numeric(18,5) NOT NULL,
  "dtr_total_venta_cdt" numeric(18,5) NOT NULL,
  "dtr_total_descuentos_cdt" numeric(18,5) NOT NULL,
  "dtr_total_venta_neta_cdt" numeric(18,5) NOT NULL,
  "dtr_total_impuesto_cdt" numeric(18,5) NOT NULL,
  "dtr_total_comprobante_cdt" numeric(18,5) NOT NULL,
  "dtr_total_serv_exonerados_ctd" numeric(18,5) NOT NULL,
  "dtr_total_mercancias_exonerados_ctd" numeric(18,5) NOT NULL,
  PRIMARY KEY ("dtr_id_idt")
);
-- The resolution each document follows (Normativa of the v4.2 format).
CREATE TABLE "fae_documento_version" (
  "dvs_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "dvs_numero_resolucion_nbr" text,
  PRIMARY KEY ("dvs_id_idt")
);
CREATE TABLE "fae_documento" (
  "doc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "doc_fecha_emision_vrh" text,
  "doc_emisor_idt" uuid NOT NULL,
  "doc_receptor_idt" uuid,
  "doc_condicion_venta_vrh" text,
  "doc_plazo_credito_vrh" text,
  "doc_medio_pago_1_vrh" text,
  "doc_medio_pago_2_vrh" text,
  "doc_medio_pago_3_vrh" text,
  "doc_medio_pago_4_vrh" text,
  "doc_orden_compra_vrh" text,
  "dtr_id_idt" uuid NOT NULL,
  "ref_id_idt" uuid,
  "doc_otro_texto_vrh" text,
  "doc_otro_contenido_vrh" text,
  "doc_nota_legal_int" text,
  "doc_nota_legal_vrh" text,
  "doc_poseedor_ntg" text,
  "dvs_id_idt" uuid,
  -- kept from the principal row and the client (fae_documento_principal trigger below)
  "doc_clave_cod" text,
  "doc_numero_int" text,
  "doc_codigo_int" text,
  "doc_actividad_int" text,
  "doc_token_cod" text,
  "emi_id_idt" uuid GENERATED ALWAYS AS ("doc_emisor_idt") STORED,
  "rcp_id_idt" uuid GENERATED ALWAYS AS ("doc_receptor_idt") STORED,
  "doc_condicion_cod" text GENERATED ALWAYS AS ("doc_condicion_venta_vrh") STORED,
  "doc_fecha_emision_datetime" text GENERATED ALWAYS AS ("doc_fecha_emision_vrh") STORED,
  "doc_nota_legal_nbr" text GENERATED ALWAYS AS ("doc_nota_legal_vrh") STORED,
  PRIMARY KEY ("doc_id_idt")
);
CREATE TABLE "fae_documento_principal" (
  "dcp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "dcp_numero_factura_vrh" text,
  "dcp_clave_numerica_vrh" text,
  "dcp_consecutivo_vrh" text,
  "dcp_situacion_int" integer NOT NULL,
  "dcp_codigo_respuesta_hacienda_int" integer,
  "dcp_descripcion_respuesta_hacienda_dsl" text,
  "tpd_id_idt" uuid NOT NULL,
  "tpe_id_idt" uuid NOT NULL,
  "doc_id_idt" uuid NOT NULL,
  "dcp_terminal_vrh" text,
  "dcp_casa_matriz_vrh" text,
  "dcp_codigo_cliente_cod" text,
  "dcp_conteo_descarga_int" integer NOT NULL,
  "dcp_fecha_descarga_tms" timestamp(3) NOT NULL,
  "dcp_actividad_economica_vrh" text,
  PRIMARY KEY ("dcp_id_idt")
);
-- The answers Hacienda gave on a document (ind-estado and its XML).
CREATE TABLE "fae_estado_hacienda" (
  "esh_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "doc_id_idt" uuid NOT NULL,
  "esh_ind_estado_vrh" text,
  "esh_estado_xml_txt" text,
  PRIMARY KEY ("esh_id_idt")
);
CREATE TABLE "fae_condicion_credito" (
  "ccr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "crr_condiciones_dsl" text,
  "ccr_cantidad_cuotas_idt" integer NOT NULL,
  "crr_porc_interes_corriente" numeric(18,5) NOT NULL,
  "ccr_interes_corriente" numeric(18,5) NOT NULL,
  "crr_frecuencia_pago_dsc" text,
  "crr_proximo_pago_tms" timestamp(3) NOT NULL,
  "crr_monto_cuota" numeric(18,5) NOT NULL,
  "doc_id_idt" uuid NOT NULL,
  "crd_plazo_credito_int" integer GENERATED ALWAYS AS ("ccr_cantidad_cuotas_idt") STORED,
  "crd_codigo_credito_cod" text GENERATED ALWAYS AS ("crr_frecuencia_pago_dsc") STORED,
  "crd_monto_intd" numeric(18,5) GENERATED ALWAYS AS ("crr_monto_cuota") STORED,
  "crd_detalle_credito_nbr" text GENERATED ALWAYS AS ("crr_condiciones_dsl") STORED,
  PRIMARY KEY ("ccr_id_idt")
);
CREATE TABLE "fae_detalle" (
  "det_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "det_numero_linea_cte" integer NOT NULL,
  "det_tipo_vrh" text,
  "det_codigo_cod" text,
  "det_cantidad_ctd" numeric(18,5) NOT NULL,
  "det_unidad_medida_vrh" text,
  "det_unidad_medida_comercial_vrh" text,
  "det_detalle_vrh" text,
  "det_comentario_vrh" text,
  "det_precio_unitario_ctd" numeric(18,5) NOT NULL,
  "det_monto_total_ctd" numeric(18,5) NOT NULL,
  "det_monto_descuento_ctd" numeric(18,5) NOT NULL,
  "det_naturaleza_descuento_vrh" text,
  "det_sub_total_ctd" numeric(18,5) NOT NULL,
  "det_monto_total_linea_ctd" numeric(18,5) NOT NULL,
  "doc_id_idt" uuid NOT NULL,
  "det_gravado_boo" boolean,
  PRIMARY KEY ("det_id_idt")
);
CREATE TABLE "fae_detalle_series" (
  "dsr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "dsr_numero_serie_nbr" text,
  "det_id_idt" uuid NOT NULL,
  PRIMARY KEY ("dsr_id_idt")
);
CREATE TABLE "fae_exoneracion" (
  "exo_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "exo_tipo_documento_vrh" text,
  "exo_numero_documento_vrh" text,
  "exo_nombre_institucion_vrh" text,
  "exo_fecha_emision_vrh" text,
  "exo_monto_impuesto_ctd" numeric(18,5) NOT NULL,
  "exo_porcentaje_compra_cte" integer NOT NULL,
  PRIMARY KEY ("exo_id_idt")
);
CREATE TABLE "fae_impuesto" (
  "imp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "imp_codigo_cod" text,
  "imp_tarifa_cdt" numeric(18,5) NOT NULL,
  "imp_monto_cdt" numeric(18,5) NOT NULL,
  "exo_id_idt" uuid,
  "det_id_idt" uuid NOT NULL,
  PRIMARY KEY ("imp_id_idt")
);
CREATE TABLE "fae_mensaje_receptor" (
  "mre_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mre_clave_vrh" text,
  "mre_numero_cedula_emisor_cte" integer NOT NULL,
  "mre_fecha_emision_doc_tms" timestamp(3) NOT NULL,
  "mre_mensaje_cte" integer NOT NULL,
  "mre_detalle_mensaje_vrh" text,
  "mre_monto_total_impuesto_ctd" numeric(18,5) NOT NULL,
  "mre_total_factura_ctd" numeric(18,5) NOT NULL,
  "mre_numero_cedula_receptor_cte" integer NOT NULL,
  "mre_numero_consecutivo_receptor_vrh" text,
  "mre_signature_vrh" text,
  PRIMARY KEY ("mre_id_idt")
);
CREATE TABLE "fae_recepcion_compra_principal" (
  "rcp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "rcp_clave_numerica_vrh" text,
  "rcp_consecutivo_vrh" text,
  "rcp_codigo_respuesta_hacienda_int" integer,
  "rcp_descripcion_respuesta_hacienda_dsl" text,
  "tpe_id_idt" uuid NOT NULL,
  "rcp_terminal_vrh" text,
  "rcp_casa_matriz_vrh" text,
  "rcp_codigo_cliente_cod" text,
  "rcp_conteo_descarga_int" integer NOT NULL,
  "rcp_fecha_descarga_tms" timestamp(3) NOT NULL,
  "rcp_schema_dsc" text,
  PRIMARY KEY ("rcp_id_idt")
);
CREATE TABLE "fae_recepcion_compra_detalle" (
  "rcd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "rcp_id_idt" uuid NOT NULL,
  "rcd_clave_numerica_vrh" text,
  "rcd_consecutivo_vrh" text,
  "rcd_nombre_emisor_vrh" text,
  "rcd_cedula_emisor_vrh" text,
  "rcd_correo_emisor_vrh" text,
  "rcd_fecha_emision_tms" timestamp(3) NOT NULL,
  "rcd_mensaje_int" integer NOT NULL,
  "rcd_detalle_mensaje_vrh" text,
  "rcd_monto_total_impuesto_ctd" numeric(18,5),
  "rcd_total_factura_ctd" numeric(18,5) NOT NULL,
  "rcd_cedula_receptor_vrh" text,
  "rcd_importe_descuento_ctd" numeric(18,5),
  "rcd_importe_gravado_ctd" numeric(18,5),
  "rcd_importe_exento_ctd" numeric(18,5),
  "rcd_codigo_moneda_vrh" text,
  "rcd_tipo_cambio_ctd" numeric(18,5),
  PRIMARY KEY ("rcd_id_idt")
);

ALTER TABLE "fae_emisor_receptor" ADD FOREIGN KEY ("idt_id_idt") REFERENCES "fae_identificacion" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_emisor_receptor" ADD FOREIGN KEY ("ubc_id_idt") REFERENCES "fae_ubicacion" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_emisor_receptor" ADD FOREIGN KEY ("tel_id_idt") REFERENCES "fae_telefono" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_emisor_receptor" ADD FOREIGN KEY ("mer_fax_idt") REFERENCES "fae_telefono" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_documento" ADD FOREIGN KEY ("doc_emisor_idt") REFERENCES "fae_emisor_receptor" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_documento" ADD FOREIGN KEY ("doc_receptor_idt") REFERENCES "fae_emisor_receptor" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_documento" ADD FOREIGN KEY ("dtr_id_idt") REFERENCES "fae_resumen_documento" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_documento" ADD FOREIGN KEY ("ref_id_idt") REFERENCES "fae_referencia" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_documento" ADD FOREIGN KEY ("dvs_id_idt") REFERENCES "fae_documento_version" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_documento_principal" ADD FOREIGN KEY ("doc_id_idt") REFERENCES "fae_documento" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_documento_principal" ADD FOREIGN KEY ("tpd_id_idt") REFERENCES "fae_tipo_documento" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_documento_principal" ADD FOREIGN KEY ("tpe_id_idt") REFERENCES "fae_tipo_estado" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_estado_hacienda" ADD FOREIGN KEY ("doc_id_idt") REFERENCES "fae_documento" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_condicion_credito" ADD FOREIGN KEY ("doc_id_idt") REFERENCES "fae_documento" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_detalle" ADD FOREIGN KEY ("doc_id_idt") REFERENCES "fae_documento" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_detalle_series" ADD FOREIGN KEY ("det_id_idt") REFERENCES "fae_detalle" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_impuesto" ADD FOREIGN KEY ("det_id_idt") REFERENCES "fae_detalle" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_impuesto" ADD FOREIGN KEY ("exo_id_idt") REFERENCES "fae_exoneracion" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_recepcion_compra_principal" ADD FOREIGN KEY ("tpe_id_idt") REFERENCES "fae_tipo_estado" DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fae_recepcion_compra_detalle" ADD FOREIGN KEY ("rcp_id_idt") REFERENCES "fae_recepcion_compra_principal" DEFERRABLE INITIALLY DEFERRED;

-- A new document follows the latest resolution.
CREATE OR REPLACE FUNCTION "fae_documento_version_actual"() RETURNS trigger LANGUAGE plpgsql AS $f$
BEGIN
  NEW."dvs_id_idt" := coalesce(NEW."dvs_id_idt", (SELECT "dvs_id_idt" FROM "fae_documento_version" ORDER BY "dvs_numero_resolucion_nbr" DESC LIMIT 1));
  RETURN NEW;
END
$f$;
CREATE TRIGGER "fae_documento_version_actual" BEFORE INSERT ON "fae_documento" FOR EACH ROW EXECUTE FUNCTION "fae_documento_version_actual"();

-- The document's key, consecutive, type code and economic activity as its principal row holds
-- them, and the client's API token the first time it is there.
CREATE OR REPLACE FUNCTION "fae_documento_principal_datos"() RETURNS trigger LANGUAGE plpgsql AS $f$
BEGIN
  UPDATE "fae_documento" d
     SET "doc_clave_cod" = NEW."dcp_clave_numerica_vrh", "doc_numero_int" = NEW."dcp_consecutivo_vrh",
         "doc_actividad_int" = NEW."dcp_actividad_economica_vrh",
         "doc_codigo_int" = (SELECT t."tpd_codigo_cod" FROM "fae_tipo_documento" t WHERE t."tpd_id_idt" = NEW."tpd_id_idt"),
         "doc_token_cod" = coalesce(d."doc_token_cod", (SELECT c."cli_token_vrh" FROM "fae_cliente" c LIMIT 1))
   WHERE d."doc_id_idt" = NEW."doc_id_idt";
  RETURN NULL;
END
$f$;
CREATE TRIGGER "fae_documento_principal_datos" AFTER INSERT OR UPDATE ON "fae_documento_principal" FOR EACH ROW EXECUTE FUNCTION "fae_documento_principal_datos"();

-- Received purchase documents as the received-documents report lists them: the supplier's
-- document, its amounts, the acceptance sent (1 accepted, 2 partly, 3 rejected) and Hacienda's
-- answer to it.
CREATE OR REPLACE VIEW "view_reporte_documentos_recibidos" AS
SELECT d."rcd_fecha_emision_tms" AS "Fecha", d."rcd_consecutivo_vrh" AS "ConsecutivoCompra", p."rcp_consecutivo_vrh" AS "ConsecutivoElectronico",
       d."rcd_nombre_emisor_vrh" AS "NombreEmisor", d."rcd_cedula_emisor_vrh" AS "CedulaEmisor", d."rcd_importe_gravado_ctd" AS "ImporteGravado",
       d."rcd_importe_exento_ctd" AS "ImporteExento", d."rcd_monto_total_impuesto_ctd" AS "ImporteImpuestos", d."rcd_total_factura_ctd" AS "ImporteTotal",
       d."rcd_codigo_moneda_vrh" AS "CodigoMoneda",
       CASE upper(d."rcd_codigo_moneda_vrh") WHEN 'CRC' THEN '₡' WHEN 'USD' THEN '$' WHEN 'EUR' THEN '€' ELSE d."rcd_codigo_moneda_vrh" END AS "SimboloMoneda",
       p."rcp_codigo_respuesta_hacienda_int" AS "CodigoRespuestaHacienda", p."rcp_descripcion_respuesta_hacienda_dsl" AS "RespuestaHacienda",
       d."rcd_mensaje_int" AS "CodigoAceptacion",
       CASE d."rcd_mensaje_int" WHEN 1 THEN 'Aceptado' WHEN 2 THEN 'Aceptado parcialmente' WHEN 3 THEN 'Rechazado' END AS "RespuestaAceptacion",
       d."rcd_importe_descuento_ctd" AS "ImporteDescuento"
  FROM "fae_recepcion_compra_detalle" d JOIN "fae_recepcion_compra_principal" p ON p."rcp_id_idt" = d."rcp_id_idt";

-- Ventas: what the issuer has sold the receiver in the documents held here (the same receiver
-- row or, for a receiver without identification, the same phone number); Compras: what the
-- issuer has bought from the receiver (received documents whose supplier has the receiver's
-- identification). One row; the sender puts both in Otros.
CREATE OR REPLACE FUNCTION "sp_fae_obtener_datos_documento"("documento" uuid, "emisor" uuid, "receptor" uuid, "telefono" uuid)
RETURNS TABLE("Ventas" numeric, "Compras" numeric) LANGUAGE sql STABLE AS $f$
  SELECT coalesce((SELECT sum(r."dtr_total_comprobante_cdt") FROM "fae_documento" d
                     JOIN "fae_resumen_documento" r ON r."dtr_id_idt" = d."dtr_id_idt"
                     LEFT JOIN "fae_emisor_receptor" e ON e."mer_id_idt" = d."doc_receptor_idt"
                     LEFT JOIN "fae_telefono" t ON t."tel_id_idt" = e."tel_id_idt"
                    WHERE d."doc_emisor_idt" = "emisor" AND d."doc_id_idt" <> "documento"
                      AND (d."doc_receptor_idt" = "receptor"
                           OR (e."idt_id_idt" IS NULL AND t."tel_numero_telefono_vrh" = (SELECT x."tel_numero_telefono_vrh" FROM "fae_telefono" x WHERE x."tel_id_idt" = "telefono")))), 0),
         coalesce((SELECT sum(c."rcd_total_factura_ctd") FROM "fae_recepcion_compra_detalle" c
                     JOIN "fae_emisor_receptor" e ON e."mer_id_idt" = "receptor"
                     JOIN "fae_identificacion" i ON i."idt_id_idt" = e."idt_id_idt"
                    WHERE ltrim(c."rcd_cedula_emisor_vrh", '0') = ltrim(i."idt_numero_Identificacion_vrh", '0')), 0)
$f$;
