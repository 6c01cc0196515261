-- Tables of the CYLERIX database in PostgreSQL: the same names, columns and keys as the SSDL
-- (025 Model/ModeloPuntoVentas.ssdl). Foreign keys are deferred to the end of a transaction. A key
-- the program never sets (StoreGeneratedPattern Identity in the SSDL) gets a new uuid by default.
-- An article's own rows (stock, prices, taxes, suppliers, images, parts of a composite) go with it: the inventory
-- screens delete an article with no stock or no movements (EliminaObjeto) and expect them gone.
CREATE SCHEMA IF NOT EXISTS dbo;
SET search_path = dbo, public;
CREATE TABLE "bit_autorizacion" (
  "bau_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bau_usuario_autoriza_idt" uuid NOT NULL,
  "bau_usuario_autorizado_idt" uuid NOT NULL,
  "bau_fecha_hora_tmp" timestamp(3) NOT NULL,
  "fun_id_idt" uuid NOT NULL,
  "per_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  PRIMARY KEY ("bau_id_idt")
);
CREATE TABLE "bit_bitacora_carga_excel" (
  "bce_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bce_fecha_hora_tmp" timestamp(3) NOT NULL,
  "bce_usuario_dsc" text,
  "bce_formulario_dsc" text,
  "bce_computadora_dsc" text,
  "bce_cantidad_registros_cte" smallint NOT NULL,
  PRIMARY KEY ("bce_id_idt")
);
CREATE TABLE "bit_bitacora_correo" (
  "bbc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bbc_asunto_dsc" text,
  "bbc_mensaje_dsl" text,
  "bbc_comprobante_cpb" text,
  "bbc_tipo_documento_dsv" text,
  "usr_id_idt" uuid NOT NULL,
  "bbc_fecha_hora_tmp" timestamp(3) NOT NULL,
  "bbc_destinatarios_dsl" text,
  PRIMARY KEY ("bbc_id_idt")
);
CREATE TABLE "bit_bitacora_trazabilidad" (
  "bit_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bit_tabla_sys" text,
  "bit_pk_sys" text,
  "bit_fecha_hora_tmp" timestamp(3) NOT NULL,
  "fun_id_idt" uuid NOT NULL,
  "per_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "bit_tipo_movimiento_chr" text,
  "bit_datos_anteriores_sys" text,
  "bit_datos_nuevos_sys" text,
  "bit_columnas_sys" text,
  "bit_consecutivo_idt" bigint NOT NULL,
  "bit_campo_pk" text,
  PRIMARY KEY ("bit_id_idt")
);
CREATE TABLE "bit_consecutivo" (
  "cst_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cst_consecutivo_idt" bigint NOT NULL,
  PRIMARY KEY ("cst_id_idt")
);
CREATE TABLE "bit_error" (
  "err_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "err_descripcion_dsl" text,
  "err_fecha_hora_tmp" timestamp(3) NOT NULL,
  "usr_id_usuario_idt" uuid NOT NULL,
  PRIMARY KEY ("err_id_idt")
);
CREATE TABLE "caj_arqueo_cabecera" (
  "arc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "arc_fecha_hora_tmp" timestamp(3) NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "arc_terminal_nbr" text,
  "arc_importe_sobrante_imp" numeric(18,4) NOT NULL,
  "arc_importe_faltante_imp" numeric(18,4) NOT NULL,
  "arc_importe_tarjeta_imp" numeric(18,4) NOT NULL,
  "arc_importe_cheque_imp" numeric(18,4) NOT NULL,
  "arc_importe_efectivo_imp" numeric(18,4) NOT NULL,
  "caj_id_cte" smallint NOT NULL,
  PRIMARY KEY ("arc_id_idt")
);
CREATE TABLE "caj_arqueo_detalle" (
  "ard_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "arc_id_idt" uuid NOT NULL,
  "cdm_id_idt" uuid NOT NULL,
  "ard_moneda_ent" bigint NOT NULL,
  "ard_importe_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  PRIMARY KEY ("ard_id_idt")
);
CREATE TABLE "caj_caja_diaria" (
  "cad_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cad_importe_imp" numeric(18,4) NOT NULL,
  "cad_fecha_hora_tmp" timestamp(3) NOT NULL,
  "cad_comprobante_cpb" text,
  "cad_descripcion_dsl" text,
  "tpg_id_idt" uuid,
  "tco_id_idt" uuid NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "caj_anulado_boo" smallint NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "cad_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "caj_id_cte" smallint NOT NULL,
  "mtv_id_idt" uuid,
  "cad_terminal_nbr" text,
  "cad_comprobante_identificador_cpb" text,
  PRIMARY KEY ("cad_id_idt")
);
CREATE TABLE "caj_caja_diaria_historico" (
  "cdh_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cdh_importe_imp" numeric(18,4) NOT NULL,
  "cdh_fecha_hora_tmp" timestamp(3) NOT NULL,
  "cdh_comprobante_cpb" text,
  "cdh_descripcion_dsl" text,
  "tpg_id_idt" uuid,
  "tco_id_idt" uuid NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "cdh_anulado_boo" smallint NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "cdh_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "che_id_idt" uuid NOT NULL,
  "caj_id_cte" smallint NOT NULL,
  "mtv_id_idt" uuid,
  "cdh_comprobante_identificador_cpb" text,
  PRIMARY KEY ("cdh_id_idt")
);
CREATE TABLE "caj_caja_diaria_historico_encabezado" (
  "che_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "che_fecha_hora_tmp" timestamp(3) NOT NULL,
  "che_numero_caja_cte" smallint NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "che_importe_venta_gravada_imp" numeric(18,4) NOT NULL,
  "che_importe_venta_exenta_imp" numeric(18,4) NOT NULL,
  "che_importe_venta_credito_imp" numeric(18,4) NOT NULL,
  "che_importe_venta_decuento_imp" numeric(18,4) NOT NULL,
  "che_importe_venta_impuestos_imp" numeric(18,4) NOT NULL,
  "che_importe_venta_anulada_imp" numeric(18,4) NOT NULL,
  "che_numero_venta_ctg" bigint NOT NULL,
  "che_numero_venta_anulada_ctg" bigint NOT NULL,
  "che_total_efectivo_imp" numeric(18,4) NOT NULL,
  "che_total_tarjeta_imp" numeric(18,4) NOT NULL,
  "che_total_cheque_imp" numeric(18,4) NOT NULL,
  "che_total_credito_imp" numeric(18,4) NOT NULL,
  "che_total_transferencia_imp" numeric(18,4) NOT NULL,
  "che_total_venta_imp" numeric(18,4) NOT NULL,
  "che_total_cobro_imp" numeric(18,4) NOT NULL,
  "che_importe_apertura_imp" numeric(18,4) NOT NULL,
  "che_total_pago_cuenta_imp" numeric(18,4) NOT NULL,
  "che_total_reintegro_imp" numeric(18,4) NOT NULL,
  "che_total_retiros_imp" numeric(18,4) NOT NULL,
  "che_total_compra_imp" numeric(18,4) NOT NULL,
  "che_total_recargas_imp" numeric(18,4) NOT NULL,
  "che_total_faltante_imp" numeric(18,4),
  "che_total_sobrante_imp" numeric(18,4),
  "che_total_servicios_publicos_imp" numeric(18,4) NOT NULL,
  "che_comprobante_cpb" text,
  "che_total_nota_credito_imp" numeric(18,4),
  "che_abonos_apartado_imp" numeric(18,4),
  PRIMARY KEY ("che_id_idt")
);
CREATE TABLE "caj_motivo" (
  "mtv_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mtv_codigo_cte" smallint NOT NULL,
  "mtv_nombre_nbr" text,
  "mtv_tipo_motivo_cte" smallint NOT NULL,
  PRIMARY KEY ("mtv_id_idt")
);
CREATE TABLE "cli_cliente" (
  "cli_id_idt" uuid NOT NULL,
  "tpe_id_idt" uuid NOT NULL,
  "cli_nombre_dsc" text,
  "cli_nombre_contacto_dsc" text,
  "cli_codigo_cod" text,
  "cli_estado_boo" smallint NOT NULL,
  "cli_fecha_alta_fch" timestamp(3),
  "cli_fecha_nacimiento_fch" timestamp(3),
  "zon_id_zona_idt" uuid,
  "cli_frecuente_boo" smallint,
  "cli_puntos_cte" smallint,
  "lpv_id_idt" uuid,
  "vnd_id_idt" uuid,
  "cli_observaciones_dsl" text,
  "cli_maximo_descuento_prc" numeric(18,4),
  "cli_factura_electronica_boo" smallint NOT NULL,
  PRIMARY KEY ("cli_id_idt")
);
CREATE TABLE "cli_cliente_comunicacion" (
  "cmc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tmc_id_idt" uuid NOT NULL,
  "cli_id_cliente_idt" uuid NOT NULL,
  "cmc_comunicacion_dsl" text,
  "cmc_observacion_dsl" text,
  PRIMARY KEY ("cmc_id_idt")
);
CREATE TABLE "cli_cliente_cuenta" (
  "ccl_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cli_id_idt" uuid NOT NULL,
  "tco_id_idt" uuid NOT NULL,
  "fac_id_idt" uuid,
  "ccl_importe_total_imp" numeric(18,4) NOT NULL,
  "ccl_importe_saldo_imp" numeric(18,4) NOT NULL,
  "ccl_cancelada_boo" smallint NOT NULL,
  "ccl_fecha_vencimiento_fch" timestamp(3) NOT NULL,
  "ccl_frecuencia_cte" smallint NOT NULL,
  "ccl_cantidad_coutas_cte" smallint NOT NULL,
  "ccl_importe_interes_imp" numeric(18,4) NOT NULL,
  "ccl_importe_mora_imp" numeric(18,4) NOT NULL,
  "ccl_saldo_con_interes_imp" numeric(18,4) NOT NULL,
  "ccl_saldo_sin_interes_imp" numeric(18,4) NOT NULL,
  "ccl_anulada_boo" smallint NOT NULL,
  "ccl_fecha_proximo_pago_fch" timestamp(3) NOT NULL,
  "ccl_monto_proximo_pago_imp" numeric(18,4) NOT NULL,
  "ccl_tipo_interes_corriente_cte" smallint NOT NULL,
  "ccl_tipo_interes_mora_cte" smallint NOT NULL,
  "ccl_monto_interes_corriente_imp" numeric(18,4) NOT NULL,
  "ccl_monto_interes_mora_im" numeric(18,4) NOT NULL,
  "ccl_frecuencia_interes_corriente_cte" smallint NOT NULL,
  "ccl_frecuencia_interes_mora_cte" smallint NOT NULL,
  PRIMARY KEY ("ccl_id_idt")
);
CREATE TABLE "cli_cliente_cuota" (
  "ccu_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ccl_id_idt" uuid NOT NULL,
  "ccu_fecha_fch" timestamp(3) NOT NULL,
  "ccu_cancelada_boo" smallint NOT NULL,
  "ccu_importe_cancelar_imp" numeric(18,4) NOT NULL,
  "ccu_importe_mora_imp" numeric(18,4) NOT NULL,
  "ccu_importe_interes_imp" numeric(18,4) NOT NULL,
  "ccu_saldo_cuota_imp" numeric(18,4) NOT NULL,
  "ccu_saldo_cuenta_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("ccu_id_idt")
);
CREATE TABLE "cli_cliente_dato_financiero" (
  "dfc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "dfc_limite_credito_prc" numeric(18,4) NOT NULL,
  "dfc_limite_dias_credito_cte" smallint NOT NULL,
  "dfc_maximo_porcentaje_descuento_permitido_prc" numeric(18,4) NOT NULL,
  "dfc_porcentaje_defecto_prc" numeric(18,4) NOT NULL,
  "dfc_porcentaje_impuesto_cobrar_prc" numeric(18,4) NOT NULL,
  "cli_id_cliente_idt" uuid NOT NULL,
  "mon_id_moneda_idt" uuid NOT NULL,
  "dfc_sin_limite_credito_boo" smallint NOT NULL,
  "dfc_oficio_nbr" text,
  "dfc_tipo_interes_corriente_cte" smallint NOT NULL,
  "dfc_valor_monto_corriente_imp" numeric(18,4) NOT NULL,
  "dfc_tipo_interes_mora_cte" smallint NOT NULL,
  "dfc_valor_monto_mora_imp" numeric(18,4) NOT NULL,
  "dfc_maneja_credito_boo" smallint NOT NULL,
  "dfc_maneja_descuento_boo" smallint NOT NULL,
  "dfc_cliente_exento_boo" smallint NOT NULL,
  "dfc_id_frecuencia_corriente_idt" uuid NOT NULL,
  "dfc_id_frecuencia_mora_idt" uuid NOT NULL,
  "dfc_saldo_inicial_imp" numeric(18,4),
  "dfc_vencimiento_saldo_inicial_fch" timestamp(3),
  "dfc_fecha_exencion_fch" timestamp(3),
  "pei_id_idt" uuid,
  "dfc_institucion_exencion_dsc" text,
  "dfc_orden_compra_exenta_nbr" text,
  "dfc_carnet_exonerado_hn_nbr" text,
  PRIMARY KEY ("dfc_id_idt")
);
CREATE TABLE "cli_cliente_direccion" (
  "dcl_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "dcl_direccion_dsl" text,
  "tdr_id_tipo_direccion_idt" uuid NOT NULL,
  "zge_id_zona_geografica_idt" uuid NOT NULL,
  "cli_id_cliente_idt" uuid NOT NULL,
  PRIMARY KEY ("dcl_id_idt")
);
CREATE TABLE "cli_cliente_identificacion" (
  "cid_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cli_id_cliente_idt" uuid NOT NULL,
  "tdt_id_tipo_identificacion_idt" uuid NOT NULL,
  "cid_identificacion_cod" text,
  PRIMARY KEY ("cid_id_idt")
);
CREATE TABLE "cli_nota_debito" (
  "cnd_id_idt" uuid NOT NULL,
  "cnd_fecha_hora_tmp" timestamp(3) NOT NULL,
  "cnd_saldo_imp" numeric(18,4) NOT NULL,
  "cli_id_idt" uuid NOT NULL,
  "cnd_manual_boo" smallint NOT NULL,
  "cnd_descripcion_dsc" text,
  "cnd_anulada_boo" smallint NOT NULL,
  "cnd_comprobante_cpb" text,
  "cnd_importe_imp" numeric(18,4) NOT NULL,
  "ncr_id_idt" uuid,
  "cnd_pendiente_boo" smallint NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "cnd_prefijo_comprobante_cpb" text,
  "cnd_rtn_hn_dsl" text,
  "cnd_razon_social_hn_dsl" text,
  "fac_id_idt" uuid,
  "cca_id_idt" uuid,
  PRIMARY KEY ("cnd_id_idt")
);
CREATE TABLE "cli_nota_debito_detalle" (
  "ndd_id_idt" uuid NOT NULL,
  "ndd_cantidad_ctd" numeric(18,4) NOT NULL,
  "ndd_descripcion_dsc" text,
  "ndd_importe_imp" numeric(18,4) NOT NULL,
  "ndd_porcentaje_prc" numeric(18,4) NOT NULL,
  "cnd_id_idt" uuid NOT NULL,
  PRIMARY KEY ("ndd_id_idt")
);
CREATE TABLE "cli_recibo" (
  "crc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "crc_fecha_hora_tmp" timestamp(3) NOT NULL,
  "cli_id_idt" uuid NOT NULL,
  "crc_anulado_boo" smallint NOT NULL,
  "crc_comprobante_cpb" text,
  "crc_importe_subtotal_imp" numeric(18,4) NOT NULL,
  "crc_interes_corriente_imp" numeric(18,4) NOT NULL,
  "crc_interes_mora_imp" numeric(18,4) NOT NULL,
  "crc_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "crc_importe_descuento_imp" numeric(18,4) NOT NULL,
  "crc_importe_total_imp" numeric(18,4) NOT NULL,
  "crc_fecha_anulacion_fch" timestamp(3),
  "crc_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "crc_importe_saldo_anterior_imp" numeric(18,4) NOT NULL,
  "crc_importe_saldo_actual_imp" numeric(18,4) NOT NULL,
  "crc_motivo_anulacion_dsc" text,
  "crc_prefijo_comprobante_cpb" text,
  PRIMARY KEY ("crc_id_idt")
);
CREATE TABLE "cli_recibo_cuota" (
  "rcu_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ccu_id_idt" uuid NOT NULL,
  "crc_id_idt" uuid NOT NULL,
  "rcu_importe_intereses_imp" numeric(18,4) NOT NULL,
  "rcu_importe_mora_imp" numeric(18,4) NOT NULL,
  "rcu_importe_recibo_cuota_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("rcu_id_idt")
);
CREATE TABLE "cli_recibo_detalle" (
  "rcd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "crc_id_idt" uuid NOT NULL,
  "rcd_interes_corriente_imp" numeric(18,4) NOT NULL,
  "rcd_interes_mora_imp" numeric(18,4) NOT NULL,
  "rcd_importe_subtotal_imp" numeric(18,4) NOT NULL,
  "rcd_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "rcd_importe_descuento_imp" numeric(18,4) NOT NULL,
  "rcd_saldo_anterior_imp" numeric(18,4) NOT NULL,
  "ccl_id_idt" uuid NOT NULL,
  PRIMARY KEY ("rcd_id_idt")
);
CREATE TABLE "cli_tipo_identificacion" (
  "tdt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tdt_descripcion_nbr" text,
  "tdt_codigo_cod" text,
  "tdt_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("tdt_id_idt")
);
CREATE TABLE "cli_tipo_persona" (
  "tpe_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tpe_descripcion_dsc" text,
  PRIMARY KEY ("tpe_id_idt")
);
CREATE TABLE "com_abono_cuenta_pagar_proveedor" (
  "acp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cpp_id_idt" uuid NOT NULL,
  "acp_interes_corriente_imp" numeric(18,4),
  "acp_interes_mora_imp" numeric(18,4),
  "rab_id_idt" uuid NOT NULL,
  "acp_subtotal_imp" numeric(18,4) NOT NULL,
  "acp_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "acp_monto_descuento_imp" numeric(18,4) NOT NULL,
  "acp_total_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("acp_id_idt")
);
CREATE TABLE "com_categoria_proveedor" (
  "cap_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cap_nombre_nbr" text,
  "cap_codigo_cod" text,
  "cap_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("cap_id_idt")
);
CREATE TABLE "com_compra" (
  "com_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "com_fecha_hora_tmp" timestamp(3) NOT NULL,
  "pro_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "com_comprobante_cpb" text,
  "com_importe_gravado_imp" numeric(18,4) NOT NULL,
  "com_importe_excento_imp" numeric(18,4) NOT NULL,
  "com_porcentaje_descuento_prc" numeric(18,4),
  "com_importe_descuento_imp" numeric(18,4),
  "com_porcentaje_impuesto_prc" numeric(18,4),
  "com_importe_impuesto_imp" numeric(18,4),
  "com_importe_total_imp" numeric(18,4) NOT NULL,
  "com_anulada_boo" smallint NOT NULL,
  "com_fecha_anulacion_fch" timestamp(3),
  "bod_id_idt" uuid NOT NULL,
  "com_importe_nota_credito_imp" numeric(18,4),
  "com_factura_credito_boo" smallint NOT NULL,
  "com_factura_vencimiento_credito_tmp" timestamp(3),
  "mon_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "com_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "com_numeros_caja_cte" smallint NOT NULL,
  "com_importe_subtotal_imp" numeric(18,4) NOT NULL,
  "com_fecha_hora_ingreso_tmp" timestamp(3) NOT NULL,
  "com_comprobante_visual_nbr" text,
  PRIMARY KEY ("com_id_idt")
);
CREATE TABLE "com_compra_detalle" (
  "cpd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "com_id_idt" uuid NOT NULL,
  "art_id_idr" uuid NOT NULL,
  "cpd_precio_unitario_imp" numeric(18,4) NOT NULL,
  "cpd_descuento_por" numeric(18,4) NOT NULL,
  "cpd_impuesto_por" numeric(18,4) NOT NULL,
  "cpd_cantidad_ctd" numeric(18,4) NOT NULL,
  "cpd_importe_total_imp" numeric(18,4) NOT NULL,
  "cpd_importe_descuento_imp" numeric(18,4) NOT NULL,
  "cpd_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "cpd_importe_subtotal_imp" numeric(18,4) NOT NULL,
  "cpd_existencia_final_ctd" numeric(18,4) NOT NULL,
  "cpd_precio_venta_imp" numeric(18,4) NOT NULL,
  "cpd_numero_linea_cte" smallint NOT NULL,
  PRIMARY KEY ("cpd_id_idt")
);
CREATE TABLE "com_compra_impuesto" (
  "cim_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cpd_id_idt" uuid NOT NULL,
  "imp_id_idt" uuid NOT NULL,
  "cim_porcentaje_prc" numeric(18,4) NOT NULL,
  "cim_importe_total_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("cim_id_idt")
);
CREATE TABLE "com_contacto_proveedor" (
  "cpr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pro_id_idt" uuid NOT NULL,
  "cpr_nombre_contacto_nbr" text,
  "cpr_apellido_contacto_nbr" text,
  "cpr_email_cre" text,
  "cpr_telefono_tel" text,
  "cpr_celular_tel" text,
  "pas_id_idt" uuid NOT NULL,
  PRIMARY KEY ("cpr_id_idt")
);
CREATE TABLE "com_cuenta_bancaria_proveedor" (
  "cpr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ban_id_idt" uuid,
  "cpr_numero_cuenta_corriente_dsc" text,
  "cpr_numero_cuenta_cliente_dsc" text,
  "cpr_estado_boo" smallint NOT NULL,
  "pro_id_idt" uuid NOT NULL,
  "cpr_nombre_cuenta_dsc" text,
  "ban_nombre_nbr" text,
  PRIMARY KEY ("cpr_id_idt")
);
CREATE TABLE "com_cuenta_pagar_proveedor" (
  "cpp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pro_id_idt" uuid NOT NULL,
  "cpp_saldo_imp" numeric(18,4) NOT NULL,
  "cpp_monto_imp" numeric(18,4) NOT NULL,
  "com_id_idt" uuid NOT NULL,
  "cpp_anulada_boo" smallint NOT NULL,
  "cpp_cancelada_boo" smallint NOT NULL,
  PRIMARY KEY ("cpp_id_idt")
);
CREATE TABLE "com_forma_pago_compra" (
  "fpc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fpc_importe_imp" numeric(18,4) NOT NULL,
  "tpg_id_idt" uuid NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "fpc_fecha_hora_tmp" timestamp(3) NOT NULL,
  "ban_id_idt" uuid,
  "fpc_documento_cod" text,
  "ncp_id_idt" uuid,
  "tca_id_idt" uuid NOT NULL,
  "fpc_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "tco_id_idt" uuid NOT NULL,
  "emt_id_idt" uuid,
  "fpc_comprobante_cpb" text,
  "fpc_dias_credito_cte" smallint,
  "fpc_cuotas_cte" smallint,
  "fpc_frecuencia_cte" smallint,
  "fpc_otros_fondos_boo" smallint NOT NULL,
  "fpc_documento_autorizacion_cod" text,
  "cub_id_idt" uuid,
  PRIMARY KEY ("fpc_id_idt")
);
CREATE TABLE "com_nota_credito_proveedor" (
  "ncp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pro_id_idt" uuid NOT NULL,
  "ncp_monto_imp" numeric(18,4) NOT NULL,
  "ncp_fecha_creacion_fch" timestamp(3) NOT NULL,
  "ncp_aplicada_boo" smallint NOT NULL,
  "ncp_saldo_imp" numeric(18,4) NOT NULL,
  "ncp_anulada_boo" smallint NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "com_id_idt" uuid,
  "mon_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "ncp_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "ncp_comprobante_cpb" text,
  "ncp_fecha_anulacion_fch" timestamp(3),
  "ncp_impuesto_imp" numeric(18,4) NOT NULL,
  "ncp_subtotal_sin_descuento_imp" numeric(18,4) NOT NULL,
  "ncp_creada_por_anulacion_boo" smallint NOT NULL,
  PRIMARY KEY ("ncp_id_idt")
);
CREATE TABLE "com_nota_credito_proveedor_detalle" (
  "ncd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ncp_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "ncd_cantidad_ctd" numeric(18,4) NOT NULL,
  "ncd_subtotal_sin_impuesto_imp" numeric(18,4) NOT NULL,
  "ncd_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "ncd_importe_total_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("ncd_id_idt")
);
CREATE TABLE "com_pago_nota_credito_proveedor" (
  "pnc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ncp_id_idt" uuid NOT NULL,
  "pnc_fecha_hora_fch" timestamp(3) NOT NULL,
  "pnc_monto_imp" numeric(18,4) NOT NULL,
  "pnc_comprobante_cmp" text,
  "usr_id_idt" uuid NOT NULL,
  "pnc_anulado_boo" smallint NOT NULL,
  "pnc_fecha_anulacion_fch" timestamp(3),
  "tco_id_idt" uuid NOT NULL,
  PRIMARY KEY ("pnc_id_idt")
);
CREATE TABLE "com_pedido" (
  "pdd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pdd_comprobante_cpb" text,
  "pro_id_idt" uuid NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "pdd_fecha_fch" timestamp(3) NOT NULL,
  "pdd_importe_gravado_imp" numeric(18,4) NOT NULL,
  "pdd_importe_excento_imp" numeric(18,4) NOT NULL,
  "pdd_importe_total_imp" numeric(18,4) NOT NULL,
  "pdd_porcentaje_descuento_por" numeric(18,4),
  "pdd_importe_descuento_imp" numeric(18,4),
  "pdd_porcentaje_impuesto_por" numeric(18,4),
  "pdd_importe_impuesto_imp" numeric(18,4),
  "pdd_fecha_anulacion_fch" timestamp(3),
  "pdd_descripcion_dsl" text,
  "pdd_anuladao_boo" smallint NOT NULL,
  "pdd_procesado_boo" smallint NOT NULL,
  PRIMARY KEY ("pdd_id_idt")
);
CREATE TABLE "com_pedido_detalle" (
  "ped_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "art_id_idt" uuid NOT NULL,
  "ped_cantidad_ctd" numeric(18,4) NOT NULL,
  "ped_porcentaje_descuento_por" numeric(18,4) NOT NULL,
  "ped_porcentaje_impuesto_por" numeric(18,4) NOT NULL,
  "ped_importe_total_imp" numeric(18,4) NOT NULL,
  "pdd_id_idt" uuid NOT NULL,
  PRIMARY KEY ("ped_id_idt")
);
CREATE TABLE "com_proveedor" (
  "pro_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pro_nombre_nbr" text,
  "pro_codigo_cod" text,
  "pro_fecha_alta_fch" timestamp(3) NOT NULL,
  "pro_exento_boo" smallint NOT NULL,
  "pro_estado_boo" smallint NOT NULL,
  "pro_cedula_dsc" text,
  "pro_nombre_contacto_dsc" text,
  "cap_id_idt" uuid,
  "pro_observaciones_dsl" text,
  "pro_rtn_hn_dsc" text,
  PRIMARY KEY ("pro_id_idt")
);
CREATE TABLE "com_proveedor_comunicacion" (
  "pcm_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tmc_id_idt" uuid NOT NULL,
  "pro_id_idt" uuid NOT NULL,
  "pcm_comunicacion_dsl" text,
  "pcm_observacion_dsl" text,
  PRIMARY KEY ("pcm_id_idt")
);
CREATE TABLE "com_proveedor_couta" (
  "pcu_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pro_id_idt" uuid NOT NULL,
  "com_id_idt" uuid NOT NULL,
  "pcu_cancelada_boo" smallint NOT NULL,
  "pcu_importe_cancelado_impo" numeric(18,4) NOT NULL,
  "pcu_importe_mora_imp" numeric(18,4) NOT NULL,
  "pcu_importe_interes_imp" numeric(18,4) NOT NULL,
  "pcu_saldo_couta_imp" numeric(18,4) NOT NULL,
  "pcu_saldo_cuenta_imp" numeric(18,4) NOT NULL,
  "pcu_fecha_fch" timestamp(3) NOT NULL,
  PRIMARY KEY ("pcu_id_idt")
);
CREATE TABLE "com_proveedor_direccion" (
  "pdi_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pdi_direccion_dsl" text,
  "tdr_id_idt" uuid NOT NULL,
  "zge_id_idt" uuid NOT NULL,
  "pro_id_idt" uuid NOT NULL,
  PRIMARY KEY ("pdi_id_idt")
);
CREATE TABLE "com_recibo_abono" (
  "rab_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "rab_fecha_hora_tmp" timestamp(3) NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "rab_comprobante_cpb" text,
  "rab_interes_corriente_imp" numeric(18,4) NOT NULL,
  "rab_interes_mora_imp" numeric(18,4) NOT NULL,
  "rab_subtotal_imp" numeric(18,4) NOT NULL,
  "rab_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "rab_monto_descuento_imp" numeric(18,4) NOT NULL,
  "rab_total_imp" numeric(18,4) NOT NULL,
  "rab_anulado_boo" smallint NOT NULL,
  "rab_fecha_anulacion_fch" timestamp(3),
  "rab_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "pro_id_idt" uuid NOT NULL,
  "rab_monto_saldo_anterior_imp" numeric(18,4) NOT NULL,
  "rab_monto_saldo_actual_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("rab_id_idt")
);
CREATE TABLE "com_reintegro_anulacion" (
  "rea_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tco_id_idt" uuid NOT NULL,
  "rea_comprobante_cpb" text,
  "tpg_id_idt" uuid NOT NULL,
  "rea_documento_cod" text,
  "ban_id_idt" uuid,
  "rea_importe_imp" numeric(18,4) NOT NULL,
  "rea_motivo_reintegro_cte" smallint NOT NULL,
  "com_id_idt" uuid,
  PRIMARY KEY ("rea_id_idt")
);
CREATE TABLE "com_temporal_compra_detalle" (
  "tcd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tce_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "tdc_cantidad_ctd" numeric(18,4) NOT NULL,
  "tdc_precio_imp" numeric(18,4) NOT NULL,
  "tdc_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "tdc_importe_total_imp" numeric(18,4) NOT NULL,
  "tdc_monto_descuento_imp" numeric(18,4),
  "tdc_importe_precio_venta_imp" numeric(18,4),
  "tdc_importe_subtotal_imp" numeric(18,4) NOT NULL,
  "tdc_numero_linea_cte" smallint NOT NULL,
  PRIMARY KEY ("tcd_id_idt")
);
CREATE TABLE "com_temporal_compra_encabezado" (
  "tce_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pro_id_idt" uuid,
  "tce_comprobante_cpb" text,
  "tce_fecha_tmp" timestamp(3) NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "tce_numeros_caja_cte" smallint NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  "tce_porcentaje_descuento_prc" numeric(18,4),
  "tce_importe_descuento_imp" numeric(18,4),
  "tce_subtotal_imp" numeric(18,4) NOT NULL,
  "tce_total_imp" numeric(18,4) NOT NULL,
  "tce_importe_impuesto_imp" numeric(18,4),
  "tce_importe_gravado_imp" numeric(18,4),
  "tce_importe_excento_imp" numeric(18,4),
  "tce_precio_con_impuesto_boo" smallint NOT NULL,
  "tce_nombre_terminal_nbr" text,
  "tce_comprobante_visual_nbr" text,
  PRIMARY KEY ("tce_id_idt")
);
CREATE TABLE "com_temporal_detalle_impuesto" (
  "tdi_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tcd_id_idt" uuid NOT NULL,
  "imp_id_idt" uuid NOT NULL,
  "tdi_porcentaje_prc" numeric(18,4) NOT NULL,
  "tdi_importe_total_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("tdi_id_idt")
);
CREATE TABLE "con_afiliado" (
  "caf_id_idt" uuid NOT NULL,
  "caf_numero_afiliado_cpb" text,
  "caf_nombre_nbr" text,
  "caf_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("caf_id_idt")
);
CREATE TABLE "con_avanzada_inventario" (
  "avi_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "avi_no_repite_codigo_2_3_articulos_boo" smallint NOT NULL,
  "avi_muestra_articulo_inactivo_boo" smallint NOT NULL,
  "avi_genera_codigo_automatico_boo" smallint NOT NULL,
  "avi_oculta_articulo_stock_cero_boo" smallint NOT NULL,
  "avi_rebaja_composicion_entradas_boo" smallint NOT NULL,
  "avi_tipo_costo_salidas_cte" smallint NOT NULL,
  "avi_titulo_campo_adicional_1_nbr" text,
  "avi_titulo_campo_adicional_2_nbr" text,
  "avi_titulo_campo_adicional_3_nbr" text,
  "lpv_id_idt" uuid NOT NULL,
  "avi_articulo_gravado_boo" smallint NOT NULL,
  "avi_muestra_costo_entrada_salida_boo" smallint NOT NULL,
  "avi_costo_mostrar_entradas_salidas_cte" smallint NOT NULL,
  "avi_utiliza_sku_boo" smallint NOT NULL,
  "avi_editar_precio_costo_promedio_boo" smallint NOT NULL,
  "avi_nombre_articulo_repetido_boo" smallint NOT NULL,
  "avi_inlcuye_tallas_colores_excel_boo" smallint NOT NULL,
  "avi_carga_alternativa_excel_boo" smallint NOT NULL,
  PRIMARY KEY ("avi_id_idt")
);
CREATE TABLE "con_avanzadas_balanzas" (
  "avb_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "avb_tipo_balanza_cte" smallint NOT NULL,
  "avb_informacion_codigo_cte" smallint NOT NULL,
  "avb_cantidad_digitos_articulo_cte" smallint NOT NULL,
  "avb_posicion_codigo_cte" smallint NOT NULL,
  "avb_cantidad_digitos_precio_cte" smallint NOT NULL,
  "avb_posicion_precio_cte" smallint NOT NULL,
  "avb_decimales_precio_cte" smallint NOT NULL,
  "avb_cantidad_decimales_cte" smallint NOT NULL,
  PRIMARY KEY ("avb_id_idt")
);
CREATE TABLE "con_avanzadas_clientes" (
  "acl_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "acl_genra_codigo_cliente_boo" smallint NOT NULL,
  "acl_utiliza_cliente_fijo_prefac_boo" smallint NOT NULL,
  "cli_id_idt" uuid NOT NULL,
  "acl_habilita_cliente_frecuente_boo" smallint NOT NULL,
  "acl_valor_moneda_imp" numeric(18,4),
  "acl_cantidad_puntos_cte" smallint,
  PRIMARY KEY ("acl_id_idt")
);
CREATE TABLE "con_avanzadas_compras" (
  "aco_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "aco_acumula_reglones_boo" smallint NOT NULL,
  "aco_guarda_precio_compra_descuento_boo" smallint NOT NULL,
  PRIMARY KEY ("aco_id_idt")
);
CREATE TABLE "con_avanzadas_documentos" (
  "ado_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ado_muestra_cuentas_cobrar_multi_moneda_boo" smallint NOT NULL,
  "ado_muestra_cuentas_pagar_multi_moneda__boo" smallint NOT NULL,
  "ado_permite_descuento_pago_recibos_boo" smallint NOT NULL,
  "ado_tipo_interes_corriente_cte" smallint,
  "ado_monto_interes_corriente_imp" numeric(18,4),
  "ado_tipo_interes_mora_cte" smallint,
  "ado_monto_interes_mora_imp" numeric(18,4),
  "ado_id_frecuencia_corriente_idt" uuid NOT NULL,
  "ado_id_frecuencia_mora_idt" uuid NOT NULL,
  "ado_recibos_manuales_boo" smallint,
  PRIMARY KEY ("ado_id_idt")
);
CREATE TABLE "con_avanzadas_facturacion" (
  "avf_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "avf_verifica_existencia_boo" smallint NOT NULL,
  "avf_actualiza_existencia_boo" smallint NOT NULL,
  "avf_utiliza_scanner_boo" smallint NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "avf_utiliza_usuario_logeado_defecto_boo" smallint NOT NULL,
  "avf_maximo_lineas_factura_cte" smallint NOT NULL,
  "avf_maximo_lienas_prefac_profor_cte" smallint NOT NULL,
  "avf_dias_defecto_apartado_cte" smallint NOT NULL,
  "avf_dias_defecto_prefactura_cte" smallint NOT NULL,
  "avf_redondea_total_factura_boo" smallint NOT NULL,
  "avf_decimales_redoendeo_cte" smallint NOT NULL,
  "avf_unidad_minima_redondeo_cte" smallint NOT NULL,
  "avf_mostrar_total_linea_ivi_boo" smallint NOT NULL,
  "avf_permite_facturas_adiconales_boo" smallint NOT NULL,
  "avf_solo_pago_efectivo_boo" smallint NOT NULL,
  "avf_permite_varias_tarjetas_boo" smallint NOT NULL,
  "avf_permite_pago_credito_boo" smallint NOT NULL,
  "avf_permite_pago_multi_moneda_boo" smallint NOT NULL,
  "avf_matiene_articulos_cargados_boo" smallint NOT NULL,
  "avf_acumula_reglones_boo" smallint NOT NULL,
  "avf_permite_impresion_multiple_moneda_boo" smallint NOT NULL,
  "avf_permite_facturar_importe_cero_boo" smallint NOT NULL,
  "avf_permite_eliminar_lineas_factura_boo" smallint NOT NULL,
  "avf_muestra_composicion_boo" smallint NOT NULL,
  "avf_ordena_lineas_dsc_boo" smallint NOT NULL,
  "avf_permite_refacturar_anular_boo" smallint NOT NULL,
  "avf_matiene_documento_boo" smallint NOT NULL,
  "avf_muestra_proforma_facturada_boo" smallint NOT NULL,
  "avf_activa_impresion_rapida_boo" smallint NOT NULL,
  "avf_usa_talonario_boo" smallint NOT NULL,
  "avf_requiere_confirmacion_devolucion_boo" smallint NOT NULL,
  "avf_apartado_primer_abono_boo" smallint NOT NULL,
  "avf_muestra_redondeo_ticket_boo" smallint NOT NULL,
  PRIMARY KEY ("avf_id_idt")
);
CREATE TABLE "con_avanzadas_ventas" (
  "ave_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ave_muestrar_ventas_usuario_log_boo" smallint NOT NULL,
  "ave_usa_base_calculo_comisiones_iv_boo" smallint NOT NULL,
  PRIMARY KEY ("ave_id_idt")
);
CREATE TABLE "con_caja_diaria" (
  "cjd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cjd_imprime_cierre_boo" smallint NOT NULL,
  "cjd_imprime_forma_resumida_boo" smallint NOT NULL,
  "cjd_realiza_arqueo_boo" smallint NOT NULL,
  "cjd_trabaja_cajas_separadas_boo" smallint NOT NULL,
  "cjd_permite_facturar_sin_apertura_boo" smallint NOT NULL,
  "cjd_abre_cajon_arqueo_boo" smallint NOT NULL,
  "cjd_terminal_nbr" text,
  "cjd_muestra_diferencias_arqueo_boo" smallint NOT NULL,
  "cjd_abre_cajon_retiros_boo" smallint NOT NULL,
  PRIMARY KEY ("cjd_id_idt")
);
CREATE TABLE "con_caja_diaria_moneda" (
  "cdm_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cdm_nombre_moneda_nbr" text,
  "cdm_tipo_moneda_cte" smallint NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "cdm_valor_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("cdm_id_idt")
);
CREATE TABLE "con_caja_diaria_numero_caja" (
  "cnc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cnc_numero_caja_cte" smallint NOT NULL,
  "cnc_nombre_terminal_nbr" text,
  "cnc_url_impresion_dsl" text,
  "cnc_arqueo_realizado_boo" smallint,
  PRIMARY KEY ("cnc_id_idt")
);
CREATE TABLE "con_configuracion_cai" (
  "cca_id_idt" uuid NOT NULL,
  "tco_id_idt" uuid NOT NULL,
  "cca_cai_dsc" text,
  "cca_rango_inicial_ctg" bigint NOT NULL,
  "cca_rango_final_ctg" bigint NOT NULL,
  "cca_fecha_inicial_fch" timestamp(3) NOT NULL,
  "cca_fecha_final_fch" timestamp(3) NOT NULL,
  "cca_activo_boo" smallint NOT NULL,
  "cca_utilizado_boo" smallint NOT NULL,
  PRIMARY KEY ("cca_id_idt")
);
CREATE TABLE "con_configuracion_FE" (
  "cfe_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cfe_nombre_usuario_nbr" text,
  "cfe_password_cre" text,
  "cfe_utilizaFE_boo" smallint NOT NULL,
  "cfe_tipo_firma_cte" smallint NOT NULL,
  "cfe_certificado_vrh" text,
  "tdt_id_idt" uuid NOT NULL,
  "cfe_identificacion_nbr" text,
  "cfe_pin_cod" text,
  "cfe_correo_remitente_dsc" text,
  "cfe_fecha_inicio_fch" timestamp(3),
  "cfe_consecutivo_verificado_boo" smallint NOT NULL,
  "cfe_consecutivo_proceso_boo" smallint NOT NULL,
  "cfe_permite_segunda_moneda_boo" smallint NOT NULL,
  "cfe_actividad_economica" text,
  PRIMARY KEY ("cfe_id_idt")
);
CREATE TABLE "con_consecutivo" (
  "csc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "csc_consecutivo_ctg" bigint NOT NULL,
  "csc_codigo_cte" smallint NOT NULL,
  "csc_descripcion_dsl" text,
  "csc_repeticion_cte" smallint,
  PRIMARY KEY ("csc_id_idt")
);
CREATE TABLE "con_constrasena_segura" (
  "csg_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "csg_usa_password_seguro_boo" smallint NOT NULL,
  "csg_dias_vencimiento_ctd" smallint NOT NULL,
  "csg_minimo_caracteres_ctd" smallint NOT NULL,
  "csg_maximo_caracteres_ctd" smallint NOT NULL,
  "csg_tiempo_inactividad_ctd" smallint NOT NULL,
  PRIMARY KEY ("csg_id_idt")
);
CREATE TABLE "con_correo_electronico" (
  "cce_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cce_servidor_dsc" text,
  "cce_puerto_cte" smallint NOT NULL,
  "cce_usuario_dsc" text,
  "cce_password_dsc" text,
  "cce_utiliza_ssl_boo" smallint NOT NULL,
  "cce_correo_remitente_dsc" text,
  PRIMARY KEY ("cce_id_idt")
);
CREATE TABLE "con_garmevia" (
  "crd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "crd_valida_tarjetas_credito_boo" smallint,
  "crd_numero_comercio_nbr" text,
  "crd_encabezado_voucher_1_nbr" text,
  "crd_encabezado_voucher_2_nbr" text,
  "crd_encabezado_voucher_3_nbr" text,
  "crd_pie_voucher_1_nbr" text,
  "crd_pie_voucher_2_nbr" text,
  "crd_pie_voucher_3_nbr" text,
  "crd_pie_voucher_4_nbr" text,
  "crd_tipo_impresion_cte" smallint NOT NULL,
  "crd_lineas_blanco_pie_cte" smallint NOT NULL,
  "crd_lineas_blanco_cabecera_cte" smallint NOT NULL,
  "crd_corta_papel_boo" smallint NOT NULL,
  "crd_id_terminal_nbr" text,
  "crd_firma_adicional_boo" smallint,
  "crd_direccion_dsc" text,
  "crd_codigo_postal_cpb" text,
  "crd_imprime_auditoria_ticket_boo" smallint,
  "caf_id_idt" uuid,
  PRIMARY KEY ("crd_id_idt")
);
CREATE TABLE "con_direccion_documento" (
  "cdd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cdd_nombre_documento_nbr" text,
  "cdd_url_dsl" text,
  PRIMARY KEY ("cdd_id_idt")
);
CREATE TABLE "con_encabezado" (
  "cen_id_idt" uuid NOT NULL,
  "cen_encabezado_1_nbr" text,
  "cen_encabezado_2_nbr" text,
  "cen_encabezado_3_nbr" text,
  "cen_encabezado_4_nbr" text,
  "cen_encabezado_5_nbr" text,
  "cen_tipo_formato_letra_1_cte" smallint NOT NULL,
  "cen_tipo_formato_letra_2_cte" smallint NOT NULL,
  "cen_tipo_formato_letra_3_cte" smallint NOT NULL,
  "cen_tipo_formato_letra_4_cte" smallint NOT NULL,
  "cen_tipo_formato_letra_5_cte" smallint NOT NULL,
  "cen_pie_1_nbr" text,
  "cen_pie_2_nbr" text,
  "cen_pie_3_nbr" text,
  "cen_pie_4_nbr" text,
  "cen_pie_5_nbr" text,
  "cen_pie_6_nbr" text,
  "cen_pie_7_nbr" text,
  "cen_pie_8_nbr" text,
  "cen_tipo_formato_pie_1_cte" smallint NOT NULL,
  "cen_tipo_formato_pie_2_cte" smallint NOT NULL,
  "cen_tipo_formato_pie_3_cte" smallint NOT NULL,
  "cen_tipo_formato_pie_4_cte" smallint NOT NULL,
  "cen_tipo_formato_pie_5_cte" smallint NOT NULL,
  "cen_tipo_formato_pie_6_cte" smallint NOT NULL,
  "cen_tipo_formato_pie_7_cte" smallint NOT NULL,
  "cen_tipo_formato_pie_8_cte" smallint NOT NULL,
  "cen_encabzado_comprobante_1_dsl" text,
  "cen_encabzado_comprobante_2_dsl" text,
  "cen_encabzado_comprobante_3_dsl" text,
  "cen_encabzado_comprobante_4_dsl" text,
  "cen_encabzado_comprobante_5_dsl" text,
  "cen_encabzado_comprobante_6_dsl" text,
  "cen_encabezado_6_nbr" text,
  "cen_encabezado_7_nbr" text,
  "cen_encabezado_8_nbr" text,
  "cen_tipo_formato_letra_6_cte" smallint,
  "cen_tipo_formato_letra_7_cte" smallint,
  "cen_tipo_formato_letra_8_cte" smallint,
  PRIMARY KEY ("cen_id_idt")
);
CREATE TABLE "con_impresion" (
  "cim_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cim_utiliza_factura_grafica_boo" smallint NOT NULL,
  "cim_selecciona_tipo_impresion_boo" smallint NOT NULL,
  "cim_imprime_prefacturas_boo" smallint NOT NULL,
  "cim_imprime_series_factura_boo" smallint NOT NULL,
  "cim_imprime_boleta_entrega_facturacion_boo" smallint NOT NULL,
  "cim_utiliza_impresora_ticket_boo" smallint NOT NULL,
  "cim_puerto_impresora_cte" smallint NOT NULL,
  "cim_ubicacion_impresora_dsc" text,
  "cim_corta_papel_boo" smallint NOT NULL,
  "cim_copias_ticket_cte" smallint,
  "cim_lineas_blanco_ticket_cte" smallint,
  "cim_accion_cajon_cte" smallint NOT NULL,
  "cim_imprime_entradas_salidas_ticket_boo" smallint NOT NULL,
  "cim_imprime_recibos_cli_ticket_boo" smallint NOT NULL,
  "cim_imprime_recibos_proveed_ticket_boo" smallint NOT NULL,
  "cim_imprime_cod_articulo_ticket_boo" smallint NOT NULL,
  "cim_imprime_nombre_art_completo_ticket_boo" smallint NOT NULL,
  "cim_imprime_ubicacion_art_ticket_boo" smallint NOT NULL,
  "cim_imprime_tipo_cambio_ticket_boo" smallint NOT NULL,
  "cim_imprime_totales_resumidos_ticket_boo" smallint NOT NULL,
  "cim_imprime_nombre_usr_logueado_ticket_boo" smallint NOT NULL,
  "cim_imprime_direccion_cliente_ticket_boo" smallint NOT NULL,
  "cim_imprime_desc_linea_ticket_boo" smallint NOT NULL,
  "cim_imprime_monto_letras_boo" smallint,
  "cim_selecciona_moneda_factura_proforma_boo" smallint,
  "cim_imprime_simbolo_exentos" smallint,
  "cim_muestra_linea_con_impuesto_boo" smallint NOT NULL,
  "cim_tipo_impresora_ticket_cte" smallint NOT NULL,
  PRIMARY KEY ("cim_id_idt")
);
CREATE TABLE "con_lista_precios_defecto" (
  "lpd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "lpv_id_idt" uuid NOT NULL,
  "tcp_id_idt" uuid NOT NULL,
  "lpd_porcentaje_ganancia_a_prc" numeric(18,4) NOT NULL,
  "lpd_porcentaje_ganancia_b_prc" numeric(18,4) NOT NULL,
  "lpd_suma_fija_imp" numeric(18,4),
  "lpd_redondeo_cte" smallint NOT NULL,
  PRIMARY KEY ("lpd_id_idt")
);
CREATE TABLE "con_localizacion" (
  "lcl_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pas_id_idt" uuid NOT NULL,
  "lcl_moneda_principal_idt" uuid NOT NULL,
  "lcl_moneda_secundaria_idt" uuid NOT NULL,
  "imp_id_idt" uuid NOT NULL,
  "itr_id_idt" uuid NOT NULL,
  "lcl_siglas_identificacion" text,
  PRIMARY KEY ("lcl_id_idt")
);
CREATE TABLE "con_pago_rapido" (
  "cpr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cpr_utiliza_pago_rapido_boo" smallint NOT NULL,
  "cpr_monto_moneda_principal_imp" numeric(18,4) NOT NULL,
  "cpr_monto_moneda_secundaria_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("cpr_id_idt")
);
CREATE TABLE "con_personalizar" (
  "psl_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "psl_utiliza_imagen_fondo_boo" smallint NOT NULL,
  "psl_imagen_estirada_boo" smallint NOT NULL,
  "psl_imagen_img" bytea,
  "psl_decimales_monto_cte" smallint NOT NULL,
  "psl_decimales_cantidad_cte" smallint NOT NULL,
  PRIMARY KEY ("psl_id_idt")
);
CREATE TABLE "con_precio_articulo" (
  "prt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prt_solicita_precio_articulo_no_existe_boo" smallint NOT NULL,
  PRIMARY KEY ("prt_id_idt")
);
CREATE TABLE "con_producto_terminal" (
  "cpt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cpt_descripcion_dsc" text,
  "cpt_codigo_cte" smallint NOT NULL,
  "cpt_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("cpt_id_idt")
);
CREATE TABLE "con_red_alo" (
  "rda_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "rda_habilita_modulo_boo" smallint NOT NULL,
  "rda_entidad_dsc" text,
  "rda_usuario_dsc" text,
  "rda_password_dsc" text,
  "rda_nombre_entidad_dsc" text,
  "rda_url_recargas_dsc" text,
  "rda_url_servicios_dsc" text,
  "rda_abre_cajon_boo" smallint NOT NULL,
  PRIMARY KEY ("rda_id_idt")
);
CREATE TABLE "con_terminal" (
  "ctr_id_idt" uuid NOT NULL,
  "ctr_terminal_cod" text,
  "caf_id_idt" uuid NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "cpt_id_idt" uuid NOT NULL,
  "ctr_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("ctr_id_idt")
);
CREATE TABLE "fac_abono_apartado" (
  "aba_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "aba_fecha_hora_tmp" timestamp(3) NOT NULL,
  "aba_descripcion_dsc" text,
  "apa_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "aba_importe_abono_imp" numeric(18,4) NOT NULL,
  "aba_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "aba_comprobante_cpb" text,
  "aba_saldo_anterior_imp" numeric(18,4) NOT NULL,
  "aba_saldo_actual_imp" numeric(18,4) NOT NULL,
  "aba_anulado_boo" smallint NOT NULL,
  "cnc_id_idt" uuid NOT NULL,
  PRIMARY KEY ("aba_id_idt")
);
CREATE TABLE "fac_apartado" (
  "apa_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cli_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "apa_identificacion_cliente" text,
  "apa_transporte_dsc" text,
  "pas_id_idt" uuid NOT NULL,
  "apa_orden_compra_cpb" text,
  "apa_a_nombre_de_dsc" text,
  "apa_comprobante_cpb" text,
  "apa_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "lpv_id_idt" uuid NOT NULL,
  "apa_comentario_dsl" text,
  "apa_subtotal_sin_descuento_imp" numeric(18,4) NOT NULL,
  "apa_monto_descuento_imp" numeric(18,4) NOT NULL,
  "apa_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "apa_porcentaje_impuesto_prc" numeric(18,4) NOT NULL,
  "apa_importe_gravado_imp" numeric(18,4) NOT NULL,
  "apa_importe_exento_imp" numeric(18,4) NOT NULL,
  "apa_costo_promedio_ponderado_imp" numeric(18,4) NOT NULL,
  "apa_costo_ultima_compra_imp" numeric(18,4) NOT NULL,
  "apa_fecha_hora_tmp" timestamp(3) NOT NULL,
  "apa_anulada_boo" smallint NOT NULL,
  "apa_fecha_vencimineto_fch" timestamp(3) NOT NULL,
  "apa_saldo_imp" numeric(18,4) NOT NULL,
  "apa_importe_total_imp" numeric(18,4) NOT NULL,
  "apa_subtotal_con_descuento_imp" numeric(18,4) NOT NULL,
  "apa_cancelado_boo" smallint NOT NULL,
  "apa_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "apa_importe_cobrado_imp" numeric(18,4) NOT NULL,
  "fac_id_idt" uuid,
  PRIMARY KEY ("apa_id_idt")
);
CREATE TABLE "fac_apartado_detalle" (
  "apd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "apa_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "apa_cantidad_ctd" numeric(18,4) NOT NULL,
  "apa_precio_unitario_sin_impuesto_imp" numeric(18,4) NOT NULL,
  "apa_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "apa_importe_total_imp" numeric(18,4) NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  "apa_comentario_dsl" text,
  "lpv_id_idt" uuid NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "tfd_fecha_hora_ingreso_tmp" timestamp(3) NOT NULL,
  "apa_numero_linea_cte" smallint NOT NULL,
  "apa_monto_descuento_digitado_imp" numeric(18,4),
  PRIMARY KEY ("apd_id_idt")
);
CREATE TABLE "fac_apartado_factura" (
  "apf_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fac_id_idt" uuid NOT NULL,
  "apa_id_idt" uuid NOT NULL,
  PRIMARY KEY ("apf_id_idt")
);
CREATE TABLE "fac_comentario" (
  "cmt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cmt_comentario_dsc" text,
  "cmt_estado_boo" smallint NOT NULL,
  "cmt_codigo_cod" text,
  PRIMARY KEY ("cmt_id_idt")
);
CREATE TABLE "fac_detalle_impuesto" (
  "dim_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "dim_comprobante_idt" uuid NOT NULL,
  "tco_id_idt" uuid NOT NULL,
  "imp_id_idt" uuid NOT NULL,
  "dim_porcentaje_prc" numeric(18,4) NOT NULL,
  "dim_monto_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("dim_id_idt")
);
CREATE TABLE "fac_detalle_impuesto_detalle" (
  "did_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "did_linea_detalle_idt" uuid NOT NULL,
  "imp_id_idt" uuid NOT NULL,
  "did_porcentaje_impuesto_prc" numeric(18,4) NOT NULL,
  "did_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "did_porcentaje_excento_prc" numeric(18,4) NOT NULL,
  "did_importe_excento_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("did_id_idt")
);
CREATE TABLE "fac_detalle_series" (
  "dse_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fad_id_idt" uuid NOT NULL,
  "ser_id_idt" uuid NOT NULL,
  "dse_devolucion_boo" smallint NOT NULL,
  PRIMARY KEY ("dse_id_idt")
);
CREATE TABLE "fac_devolucion" (
  "dev_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fac_id_idt" uuid NOT NULL,
  "dev_fecha_hora_tmp" timestamp(3) NOT NULL,
  "cli_id_idt" uuid NOT NULL,
  "dev_importe_subtotal_imp" numeric(18,4) NOT NULL,
  "dev_importe_impuestos_imp" numeric(18,4) NOT NULL,
  "dev_importe_total_imp" numeric(18,4) NOT NULL,
  "dev_comprobante_cpb" text,
  "id_usuario_crea_idt" uuid NOT NULL,
  "dev_anulado_boo" smallint NOT NULL,
  "dev_fecha_anulado_fch" timestamp(3),
  "id_usuario_anula_idt" uuid,
  "mon_id_idt" uuid NOT NULL,
  PRIMARY KEY ("dev_id_idt")
);
CREATE TABLE "fac_devolucion_detalle" (
  "ded_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "dev_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "ded_imp_subtotal_imp" numeric(18,4) NOT NULL,
  "ded_importe_impuestos_imp" numeric(18,4) NOT NULL,
  "ded_importe_total_imp" numeric(18,4) NOT NULL,
  "ded_precio_unitario_imp" numeric(18,4) NOT NULL,
  "ded_cantidad_ctd" numeric(18,4) NOT NULL,
  "ded_importe_gravado_imp" numeric(18,4),
  "ded_importe_exento_imp" numeric(18,4),
  "fad_id_idt" uuid,
  PRIMARY KEY ("ded_id_idt")
);
CREATE TABLE "fac_factura" (
  "fac_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cli_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "fac_a_nombre_de_dsc" text,
  "fac_fecha_hora_tmp" timestamp(3) NOT NULL,
  "fac_puntos_generados_cte" smallint,
  "fac_comprobante_cpb" text,
  "fac_identificacion" text,
  "fac_transporte_dsc" text,
  "pas_id_idt" uuid NOT NULL,
  "fac_orden_compra_cpb" text,
  "fac_procentaje_descuento_prc" numeric(18,4) NOT NULL,
  "fac_monto_descuento_imp" numeric(18,4) NOT NULL,
  "fac_subtotal_sin_descuento_imp" numeric(18,4) NOT NULL,
  "fac_subtotal_con_descuento_imp" numeric(18,4) NOT NULL,
  "fac_monto_total_imp" numeric(18,4) NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "fac_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "fac_anulado_boo" smallint NOT NULL,
  "fac_fecha_anulacion_fch" timestamp(3),
  "fac_numero_caja_cte" smallint NOT NULL,
  "fac_factura_credito_boo" smallint NOT NULL,
  "fac_comentario_dsl" text,
  "fac_porcentaje_impuesto_prc" numeric(18,4) NOT NULL,
  "fac_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "fac_importe_exento_imp" numeric(18,4) NOT NULL,
  "fac_importe_gravado_imp" numeric(18,4) NOT NULL,
  "fac_costo_precio_compra_imp" numeric(18,4) NOT NULL,
  "fac_costo_promedio_ponderado_imp" numeric(18,4) NOT NULL,
  "fac_activa_promocion_boo" smallint NOT NULL,
  "fac_importe_nota_credito_imp" numeric(18,4) NOT NULL,
  "fac_total_noredondeo_imp" numeric(18,4),
  "fac_prefijo_comprobante_cpb" text,
  "fac_rtn_hn_dsl" text,
  "cca_id_idt" uuid,
  "frc_id_idt" uuid,
  "fac_clave_numerica_cpe" text,
  "fac_mon_id_fe_idt" uuid,
  PRIMARY KEY ("fac_id_idt")
);
CREATE TABLE "fac_factura_detalle" (
  "fad_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fac_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "fad_cantidad_ctd" numeric(18,4) NOT NULL,
  "fad_precio_unitario_imp" numeric(18,4) NOT NULL,
  "ser_id_idt" uuid,
  "fad_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "fad_monto_descuento_imp" numeric(18,4) NOT NULL,
  "fad_monto_total_imp" numeric(18,4) NOT NULL,
  "fad_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "fad_porcentaje_impuesto_prc" numeric(18,4) NOT NULL,
  "fad_importe_exento_imp" numeric(18,4) NOT NULL,
  "fad_importe_gravado_imp" numeric(18,4) NOT NULL,
  "fad_costo_precio_compra_imp" numeric(18,4) NOT NULL,
  "fad_costo_promedio_ponderado_imp" numeric(18,4) NOT NULL,
  "fad_gravado_boo" smallint NOT NULL,
  "fad_series_boo" smallint NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  "fad_comentario_dsl" text,
  "fad_es_composicion_boo" smallint NOT NULL,
  "fad_compuesto_idt" uuid,
  "vnd_id_idt" uuid,
  "fad_nombre_articulo_dsl" text,
  "fad_precio_unitario_impuestos_imp" numeric(18,4),
  "fad_importe_total_impuestos_imp" numeric(18,4),
  "fad_numero_linea_cte" smallint NOT NULL,
  "fad_monto_descuento_digitado_imp" numeric(18,4),
  PRIMARY KEY ("fad_id_idt")
);
CREATE TABLE "fac_forma_pago" (
  "fpg_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tpg_id_idt" uuid NOT NULL,
  "fpg_importe_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "tco_id_idt" uuid NOT NULL,
  "fpg_fecha_hora_tmp" timestamp(3) NOT NULL,
  "fpg_comprobante_idt" uuid NOT NULL,
  "ban_id_idt" uuid,
  "fpg_documento_cod" text,
  "fpg_numero_tarjeta_cod" text,
  "ncr_id_idt" uuid,
  "fpg_puntos_cte" smallint,
  "emt_id_idt" uuid,
  "usr_id_idt" uuid NOT NULL,
  "fpg_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "fpg_cantidad_dias_cte" smallint,
  "fpg_frecuencia_cte" smallint,
  "fpg_cantidad_cuotas_cte" smallint,
  "cub_id_idt" uuid,
  "trt_id_idt" uuid,
  PRIMARY KEY ("fpg_id_idt")
);
CREATE TABLE "fac_frecuencia_cuota" (
  "fcu_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fcu_nombre_nbr" text,
  "fcu_cantidad_dias_cte" smallint NOT NULL,
  "fcu_estado_boo" smallint NOT NULL,
  "fcu_codigo_cte" smallint NOT NULL,
  PRIMARY KEY ("fcu_id_idt")
);
CREATE TABLE "fac_nota_credito" (
  "ncr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ncr_factura_genera_idt" uuid,
  "usr_id_idt" uuid NOT NULL,
  "ncr_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "cli_id_idt" uuid,
  "ncr_numero_caja_cte" smallint NOT NULL,
  "ncr_fecha_hora_tmp" timestamp(3) NOT NULL,
  "ncr_importe_subtotal_imp" numeric(18,4) NOT NULL,
  "ncr_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "ncr_importe_total_imp" numeric(18,4) NOT NULL,
  "ncr_importe_saldo_imp" numeric(18,4) NOT NULL,
  "ncr_aplicada_boo" smallint NOT NULL,
  "nrc_comprobante_cpb" text,
  "nrc_anulada_boo" smallint NOT NULL,
  "ncr_fecha_anulacion_fch" timestamp(3),
  "vnd_id_idt" uuid NOT NULL,
  "ncr_usuario_autoriza" uuid,
  "ncr_ceado_por_anulacion_boo" smallint NOT NULL,
  "ncr_prefijo_comprobante_cpb" text,
  "dev_id_idt" uuid,
  "cca_id_idt" uuid,
  "ncr_clave_numerica_cpe" text,
  PRIMARY KEY ("ncr_id_idt")
);
CREATE TABLE "fac_nota_credito_detalle" (
  "ncd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ncr_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "ncd_cantidad_ctd" numeric(18,4) NOT NULL,
  "ncd_importe_subtotal_imp" numeric(18,4) NOT NULL,
  "ncd_importe_impuestos_imp" numeric(18,4) NOT NULL,
  "ncd_importe_total_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("ncd_id_idt")
);
CREATE TABLE "fac_nota_credito_pagos" (
  "ncp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ncr_id_idt" uuid NOT NULL,
  "ncp_comprobante_idt" uuid NOT NULL,
  "tco_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "ncp_importe_total_imp" numeric(18,4) NOT NULL,
  "ncp_anulado_boo" smallint NOT NULL,
  "ncp_fecha_anulacion_fch" timestamp(3),
  "ncp_fecha_fch" timestamp(3) NOT NULL,
  PRIMARY KEY ("ncp_id_idt")
);
CREATE TABLE "fac_prefactura" (
  "pre_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cli_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "pre_anulada_boo" smallint NOT NULL,
  "pre_facturada_boo" smallint NOT NULL,
  "pre_fecha_hora_tmp" timestamp(3) NOT NULL,
  "pre_descripcion_dsc" text,
  "pre_a_nombre_de_nbr" text,
  "pre_comprobante_cpb" text,
  "pre_importe_total_imp" numeric(18,4) NOT NULL,
  "pre_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "pre_subtotal_sin_descuento_imp" numeric(18,4) NOT NULL,
  "pre_monto_descuento_imp" numeric(18,4) NOT NULL,
  "pre_subtotal_con_descuento_imp" numeric(18,4) NOT NULL,
  "pre_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "pre_identificacion_cliente" text,
  "pre_transporte_dsc" text,
  "pas_id_idt" uuid NOT NULL,
  "pre_orden_compra_cpb" text,
  "pre_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "pre_porcentaje_impuesto_prc" numeric(18,4) NOT NULL,
  "pre_importe_gravado_imp" numeric(18,4) NOT NULL,
  "pre_importe_exento_imp" numeric(18,4) NOT NULL,
  "pre_costo_promedio_ponderado_imp" numeric(18,4) NOT NULL,
  "pre_costo_ultima_compra_imp" numeric(18,4) NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "fac_id_idt" uuid,
  "pre_fecha_vencimiento_fch" timestamp(3) NOT NULL,
  "pre_comentario_dsl" text,
  PRIMARY KEY ("pre_id_idt")
);
CREATE TABLE "fac_prefactura_detalle" (
  "pfd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prf_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "pfd_cantidad_ctd" numeric(18,4) NOT NULL,
  "pfd_precio_unitario_imp" numeric(18,4) NOT NULL,
  "pfd_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "pfd_porcentaje_impuesto_pec" numeric(18,4) NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  "pfd_comentario_dsl" text,
  "pfd_monto_descuento_imp" numeric(18,4) NOT NULL,
  "pfd_monto_impuesto_imp" numeric(18,4) NOT NULL,
  "pfd_monto_total_imp" numeric(18,4) NOT NULL,
  "pfd_numero_linea_cte" smallint NOT NULL,
  "pfd_monto_descuento_digitado_imp" numeric(18,4),
  PRIMARY KEY ("pfd_id_idt")
);
CREATE TABLE "fac_proforma" (
  "prf_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prf_fecha_hora_tmp" timestamp(3) NOT NULL,
  "pfr_fecha_vencimiento_tmp" timestamp(3) NOT NULL,
  "prf_comentario_dsl" text,
  "prf_a_nombre_nbr" text,
  "cli_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "prf_estado_boo" smallint NOT NULL,
  "prf_importe_total_imp" numeric(18,4) NOT NULL,
  "prf_atencion_a_dsc" text,
  "prf_condiciones_pago_dsc" text,
  "prf_tiempo_entrega_dsc" text,
  "prf_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "tda_id_dt" uuid NOT NULL,
  "prf_identificacion_cliente_" text,
  "prf_transporte_dsc" text,
  "pas_id_idt" uuid NOT NULL,
  "prf_orden_compra_cpb" text,
  "prf_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "prf_subtotal_sin_descuento_imp" numeric(18,4) NOT NULL,
  "prf_importe_descuento_mp" numeric(18,4) NOT NULL,
  "prf_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "prf_porcentaje_impuesto_prc" numeric(18,4) NOT NULL,
  "prf_importe_gravado_imp" numeric(18,4) NOT NULL,
  "prf_importe_exento_imp" numeric(18,4) NOT NULL,
  "prf_costo_promedio_ponderado_imp" numeric(18,4) NOT NULL,
  "prf_costo_ultima_compra_imp" numeric(18,4) NOT NULL,
  "prf_comprobante_cpb" text,
  "prf_subtotal_con_descuento_imp" numeric(18,4) NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "prf_procesada_boo" smallint NOT NULL,
  PRIMARY KEY ("prf_id_idt")
);
CREATE TABLE "fac_proforma_detalle" (
  "prd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prf_id_idt" uuid NOT NULL,
  "prd_cantidad_ctd" numeric(18,4) NOT NULL,
  "prd_precio_unitario_imp" numeric(18,4) NOT NULL,
  "prd_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "prd_porcentaje_impuesto_prc" numeric(18,4) NOT NULL,
  "prd_gravado_boo" smallint NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  "prd_comentario_dsl" text,
  "prd_monto_total_imp" numeric(18,4) NOT NULL,
  "prd_monto_descuento_imp" numeric(18,4) NOT NULL,
  "prd_monto_impuesto_imp" numeric(18,4) NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "prd_numero_linea_cte" smallint NOT NULL,
  "prd_monto_descuento_digitado_imp" numeric(18,4),
  PRIMARY KEY ("prd_id_idt")
);
CREATE TABLE "fac_promocion_factura" (
  "ppf_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fac_id_idt" uuid NOT NULL,
  "prm_id_idt" uuid NOT NULL,
  PRIMARY KEY ("ppf_id_idt")
);
CREATE TABLE "fac_retiro_anulacion" (
  "fra_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tco_id_idt" uuid NOT NULL,
  "fra_documento_cod" text,
  "tpg_id_idt" uuid NOT NULL,
  "fra_comprobante_cpb" text,
  "fra_importe_imp" numeric(18,4) NOT NULL,
  "fra_motivo_reintegro_cte" smallint NOT NULL,
  PRIMARY KEY ("fra_id_idt")
);
CREATE TABLE "fac_talonario" (
  "tlo_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tlo_prefijo_abr" text,
  "tlo_inicio_cte" smallint NOT NULL,
  "tlo_fin_cte" smallint NOT NULL,
  "tlo_consecutivo_idt" smallint NOT NULL,
  "caj_id_idt" uuid NOT NULL,
  PRIMARY KEY ("tlo_id_idt")
);
CREATE TABLE "fac_temporal_factura_detalle" (
  "tfd_id_idt" uuid NOT NULL,
  "tfe_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "tfd_nombre_articulo_generico_nbr" text,
  "tfd_cantidad_ctd" numeric(18,4) NOT NULL,
  "tfd_precio_unitario_sin_impuesto_imp" numeric(18,4) NOT NULL,
  "tfd_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "tfd_importe_total_imp" numeric(18,4) NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  "lpv_id_idt" uuid NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "tfd_comentario_dsl" text,
  "tfd_compuesto_idt" uuid,
  "tfd_es_composición_boo" smallint NOT NULL,
  "tfd_fecha_hora_ingreso_tmp" timestamp(3) NOT NULL,
  "tdf_numero_linea_cte" smallint NOT NULL,
  "tdf_monto_descuento_imp" numeric(18,4),
  PRIMARY KEY ("tfd_id_idt")
);
CREATE TABLE "fac_temporal_factura_encabezado" (
  "tfe_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tfe_codigo_cte" smallint NOT NULL,
  "cli_id_idt" uuid NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "tfe_identificacion_ced" text,
  "tfe_transporte_dsc" text,
  "pas_id_idt" uuid NOT NULL,
  "tfe_orden_compra_cpb" text,
  "tfe_a_nombre_de_dsc" text,
  "tco_id_idt" uuid NOT NULL,
  "tfe_comprobante_cpb" text,
  "tfe_codigo_terminal" text,
  "tfe_porcentaje_descuento_prc" numeric(18,4) NOT NULL,
  "lpv_id_idt" uuid NOT NULL,
  "tfe_comentario_dsl" text,
  "tfe_subtotal_sin_descuento_imp" numeric(18,4) NOT NULL,
  "tfe_importe_descuento_imp" numeric(18,4) NOT NULL,
  "tfe_importe_impuesto_imp" numeric(18,4) NOT NULL,
  "tfe_porcentaje_impuesto_prc" numeric(18,4) NOT NULL,
  "tfe_importe_gravado_imp" numeric(18,4) NOT NULL,
  "tfe_importe_exento_imp" numeric(18,4) NOT NULL,
  "tfe_costo_promedio_ponderado_imp" numeric(18,4) NOT NULL,
  "tfe_costo_ultima_compra_imp" numeric(18,4) NOT NULL,
  "tfe_rtn_hn_dsl" text,
  "frc_id_idt" uuid,
  "fac_mon_id_fe_idt" uuid,
  PRIMARY KEY ("tfe_id_idt")
);
CREATE TABLE "fac_temporal_impuesto" (
  "fim_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tfd_id_idt" uuid NOT NULL,
  "imp_id_idt" uuid NOT NULL,
  "fim_porcentaje_por" numeric(18,4) NOT NULL,
  PRIMARY KEY ("fim_id_idt")
);
CREATE TABLE "fac_terminales_garmevia" (
  "ftc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ftc_nombre_terminal_nbr" text,
  PRIMARY KEY ("ftc_id_idt")
);
CREATE TABLE "fac_tipo_comprobante" (
  "tco_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tco_nombre_nbr" text,
  "tco_codigo_cod" text,
  "tco_estado_boo" smallint NOT NULL,
  "tco_tipo_operacion_cte" smallint NOT NULL,
  "tco_codigo_honduras_cod" text,
  PRIMARY KEY ("tco_id_idt")
);
CREATE TABLE "fac_tipo_pago" (
  "tpg_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tpg_nombre_nbr" text,
  "tpg_codigo_cod" text,
  "tpg_estado_boo" smallint NOT NULL,
  "tpg_fe_codigo_cod" text,
  PRIMARY KEY ("tpg_id_idt")
);
CREATE TABLE "fac_transacciones_tarjeta" (
  "trt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ctr_id_idt" uuid NOT NULL,
  "trt_numero_tarjeta_cod" text,
  "trt_autorizacion_cod" text,
  "trt_referencia_cod" text,
  "trt_rrn_cod" text,
  "trt_fecha_hora_autoriza_tmp" timestamp(3) NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "trt_fecha_hora_creado_tmp" timestamp(3) NOT NULL,
  "trt_anulado_boo" smallint NOT NULL,
  "trt_fecha_hora_anulado_tmp" timestamp(3),
  "trt_systemtracenumber_cod" text,
  "trt_usuario_anula_idt" uuid,
  "cnc_id_idt" uuid,
  "mon_id_idt" uuid NOT NULL,
  "trt_print_tags_dsl" text,
  "trt_invoice_cod" text,
  "trt_importe_imp" numeric(18,4) NOT NULL,
  "trt_estado_cte" smallint NOT NULL,
  "trt_print_tags_anulacion_dsl" text,
  "trt_descuento_impuesto_imp" numeric(18,4),
  "trt_importe_impuesto_imp" numeric(18,4),
  PRIMARY KEY ("trt_id_idt")
);
CREATE TABLE "fac_vendedor" (
  "vnd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "vnd_codigo_cod" text,
  "vnd_nombre_nbr" text,
  "vnd_identificacion" text,
  "vnd_contacto_dsl" text,
  "vnd_domicilio_dsl" text,
  "vnd_comision_prc" numeric(18,4) NOT NULL,
  "vnd_estado_boo" smallint NOT NULL,
  "vnd_max_desc_prc" numeric(18,4) NOT NULL,
  "vnd_comision_servicio_prc" numeric(18,4),
  "vnd_descuenta_comision_tarjeta_boo" smallint,
  "vnd_descuenta_impuestos_boo" smallint,
  PRIMARY KEY ("vnd_id_idt")
);
CREATE TABLE "fac_vouchers_garmevia" (
  "fvc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ftc_id_idt" uuid NOT NULL,
  "fvc_numero_tarjeta_dsc" text,
  "fvc_fecha_expiracion_tmp" timestamp(3) NOT NULL,
  "fac_id_idt" uuid NOT NULL,
  "fvc_autorización_cpb" text,
  "fvc_referencia_cpb" text,
  "fvc_importe_imp" numeric(18,4) NOT NULL,
  "fvc_RRN_cpb" text,
  "fvc_nombre_usuario_tarjeta_nbr" text,
  "fvc_fechahora_transacción_tmp" timestamp(3) NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "fvc_anulado_boo" smallint NOT NULL,
  "fvc_fecha_anulacion_tmp" timestamp(3),
  "fvc_usr_anulacion_id_idt" uuid,
  "fvc_system_trace_number_cpb" text,
  "fvc_nombre_terminal_nbr" text,
  "fvc_caja_id_cte" smallint NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "fvc_tipo_cambio_imp" numeric(18,4) NOT NULL,
  "fvc_print_tags_dsl" text,
  "fvc_invoice_nbr" text,
  "fvc_cerrado_boo" smallint NOT NULL,
  "fvc_fecha_cierre_tarjeta_tmp" timestamp(3),
  PRIMARY KEY ("fvc_id_idt")
);
CREATE TABLE "fel_comprobante" (
  "fec_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fec_codigo_fe_cod" text,
  "fec_nombre_dsc" text,
  "fac_codigo_pv_cod" text,
  PRIMARY KEY ("fec_id_idt")
);
CREATE TABLE "fel_condicion_venta" (
  "cve_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cve_codigo_cod" text,
  "cve_nombre_dsc" text,
  PRIMARY KEY ("cve_id_idt")
);
CREATE TABLE "inv_articulo" (
  "art_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "art_sku_cod" text,
  "art_descripcion_dsl" text,
  "prd_id_idt" uuid NOT NULL,
  "clr_id_idt" uuid,
  "tll_id_idt" uuid,
  "mrc_id_idt" uuid,
  "art_compuesto_boo" smallint NOT NULL,
  "art_fecha_ingreso_tmp" timestamp(3) NOT NULL,
  "art_estado_boo" smallint NOT NULL,
  "art_codigo_2_cod" text,
  "art_codigo_3_cod" text,
  "art_codigo_4_cod" text,
  "art_observacion_dsl" text,
  "art_descuento_limite_por" numeric(18,4) NOT NULL,
  "art_gravado_boo" smallint NOT NULL,
  "art_precio_con_ivi_imp" numeric(18,4) NOT NULL,
  "art_promocion_boo" smallint NOT NULL,
  "art_lote_vencimiento_boo" smallint NOT NULL,
  "art_venta_peso_boo" smallint NOT NULL,
  "art_actualiza_existencia_boo" smallint NOT NULL,
  "art_campo_adicional_dsc" text,
  "art_campo_adicional_1_dsc" text,
  "art_campo_adicional_2_dsc" text,
  "art_fecha_ultima_compra_fch" timestamp(3),
  "art_precio_compra_imp" numeric(18,4),
  "art_precio_compra_promedio_imp" numeric(18,4),
  "ume_id_idt" uuid,
  "art_maneja_series_boo" smallint NOT NULL,
  "art_nombre_nbr" text,
  "art_pedido_minimo_ctd" numeric(18,4),
  "art_cantidad_reponer_ctd" numeric(18,4),
  "art_presentacion_boo" smallint NOT NULL,
  "art_presentacion_actualiza_cascada_boo" smallint NOT NULL,
  "art_compuesto_reserva_stock_boo" smallint NOT NULL,
  PRIMARY KEY ("art_id_idt")
);
CREATE TABLE "inv_articulo_imagen" (
  "img_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "img_imagen_img" bytea,
  "art_id_idt" uuid NOT NULL,
  PRIMARY KEY ("img_id_idt")
);
CREATE TABLE "inv_bitacora_movimiento_compuesto" (
  "bmc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bmc_fecha_hora_tmp" timestamp(3) NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "bmc_cantidad_unitaria_ctd" numeric(18,4) NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  "bmc_cantidad_final_ctd" numeric(18,4) NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "bmc_tipo_cte" smallint NOT NULL,
  PRIMARY KEY ("bmc_id_idt")
);
CREATE TABLE "inv_bodega" (
  "bod_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bod_descripcion_dsc" text,
  "bod_estado_boo" smallint NOT NULL,
  "bod_codigo_cod" text,
  "bod_observacion_dsl" text,
  PRIMARY KEY ("bod_id_idt")
);
CREATE TABLE "inv_cierre_inventario" (
  "cin_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cin_comprobante_cpb" text,
  "cin_fecha_fch" timestamp(3) NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  PRIMARY KEY ("cin_id_idt")
);
CREATE TABLE "inv_cierre_inventario_detalle" (
  "cid_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cin_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "cid_cantidad_stock_ctd" numeric(18,4) NOT NULL,
  "cid_cantidad_prefactura_ctd" numeric(18,4),
  "cid_cantidad_aparatado_ctd" numeric(18,4),
  PRIMARY KEY ("cid_id_idt")
);
CREATE TABLE "inv_clasificacion_tipo_movimiento_articulo" (
  "ctm_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ctm_descripcion_nbr" text,
  "ctm_activo_boo" smallint NOT NULL,
  "ctm_codigo_clasificacion_cod" text,
  PRIMARY KEY ("ctm_id_idt")
);
CREATE TABLE "inv_color" (
  "clr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "clr_color_clr" text,
  "clr_nombre_nbr" text,
  "fmc_id_familia_color_idt" uuid NOT NULL,
  "clr_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("clr_id_idt")
);
CREATE TABLE "inv_compuesto_detalle" (
  "cdt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "sku_id_compuesto_idt" uuid NOT NULL,
  "cdt_cantidad_ctd" numeric(18,4) NOT NULL,
  "sku_id_parte_compuesto_idt" uuid NOT NULL,
  PRIMARY KEY ("cdt_id_idt")
);
CREATE TABLE "inv_detalle_bitacora_movimiento_compuesto" (
  "dmc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bmc_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "dmc_cantidad_unitaria" numeric(18,4) NOT NULL,
  "dmc_cantidad_final_ctd" numeric(18,4) NOT NULL,
  PRIMARY KEY ("dmc_id_idt")
);
CREATE TABLE "inv_familia" (
  "fam_id_idt" uuid NOT NULL,
  "fam_nombre_nbr" text,
  "fam_id_padre_idt" uuid,
  "fam_codigo_cod" text,
  "fam_estado_boo" smallint NOT NULL,
  "fam_color_clr" text,
  PRIMARY KEY ("fam_id_idt")
);
CREATE TABLE "inv_familia_color" (
  "fmc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fmc_descripcion_dsc" text,
  "fmc_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("fmc_id_idt")
);
CREATE TABLE "inv_familia_talla" (
  "fmt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fmt_descripcion_dsc" text,
  "fmt_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("fmt_id_idt")
);
CREATE TABLE "inv_impuesto_articulo" (
  "ima_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "imp_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "ima_porcentaje_por" numeric(18,4) NOT NULL,
  "ima_aplica_compra_boo" smallint NOT NULL,
  PRIMARY KEY ("ima_id_idt")
);
CREATE TABLE "inv_libro_precio_venta" (
  "lpv_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "lpv_nombre_nbr" text,
  "lpv_estado_boo" smallint NOT NULL,
  "lpv_codigo_cte" smallint,
  PRIMARY KEY ("lpv_id_idt")
);
CREATE TABLE "inv_lote_vencimiento" (
  "lve_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "lve_codigo_dsc" text,
  "lve_nombre_dsc" text,
  "lve_fecha_vencimiento_fch" timestamp(3) NOT NULL,
  "lve_cantidad_inicial_ctd" numeric(18,4) NOT NULL,
  "lve_cantidad_actual_ctd" numeric(18,4) NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  PRIMARY KEY ("lve_id_idt")
);
CREATE TABLE "inv_marca" (
  "mrc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mrc_descripcion_dsc" text,
  PRIMARY KEY ("mrc_id_idt")
);
CREATE TABLE "inv_movimiento_articulo" (
  "mar_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tma_id_idt" uuid NOT NULL,
  "mar_bodega_origen_idt" uuid,
  "mar_bodega_destino_idt" uuid,
  "usr_id_idt" uuid NOT NULL,
  "mar_fecha_hora_tmp" timestamp(3) NOT NULL,
  "mar_anulado_boo" smallint NOT NULL,
  "mar_descripcion_dsc" text,
  "mar_comprobante_cmp" text,
  "mar_estado_boo" smallint NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "ctm_id_idt" uuid,
  PRIMARY KEY ("mar_id_idt")
);
CREATE TABLE "inv_movimiento_articulo_detalle" (
  "mad_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mar_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "mad_cantidad_ctd" numeric(18,4) NOT NULL,
  "mad_cantidad_final_ctd" numeric(18,4) NOT NULL,
  "mad_cantidad_inicial_ctd" numeric(18,4) NOT NULL,
  "mad_precio_ultima_compra_imp" numeric(18,4) NOT NULL,
  "mad_precio_promedio_ponderado_imp" numeric(18,4) NOT NULL,
  "mad_numero_linea_cte" smallint NOT NULL,
  PRIMARY KEY ("mad_id_idt")
);
CREATE TABLE "inv_movimiento_serie" (
  "msr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mar_id_idt" uuid NOT NULL,
  "ser_id_idt" uuid NOT NULL,
  "msr_anulado_boo" smallint NOT NULL,
  PRIMARY KEY ("msr_id_idt")
);
CREATE TABLE "inv_precio_venta" (
  "prv_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "lpv_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "tcp_id_idt" uuid NOT NULL,
  "prv_precio_base_imp" numeric(18,4) NOT NULL,
  "prv_porcentaje_ganancia_a_prc" numeric(18,4) NOT NULL,
  "prv_porcentaje_ganancia_b_prc" numeric(18,4) NOT NULL,
  "prv_suma_fija_imp" numeric(18,4),
  "prv_redondeo_cte" smallint NOT NULL,
  "prv_precio_final_imp" numeric(18,4) NOT NULL,
  PRIMARY KEY ("prv_id_idt")
);
CREATE TABLE "inv_producto" (
  "prd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prd_nombre_dsc" text,
  "prd_codigo_barras_cod" text,
  "fam_id_familia_idt" uuid,
  "prd_color_clr" text,
  "prd_fecha_ingreso_tmp" timestamp(3) NOT NULL,
  "prd_estado_boo" smallint NOT NULL,
  "prd_codigo_2_cod" text,
  "prd_descripcion_dsc" text,
  "fmt_id_idt" uuid,
  "fmc_id_idt" uuid,
  "prd_servicio_boo" smallint NOT NULL,
  PRIMARY KEY ("prd_id_idt")
);
CREATE TABLE "inv_promocion" (
  "prm_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tda_id_idt" uuid NOT NULL,
  "prm_descripcion_dsc" text,
  "prm_fecha_creacion_fch" timestamp(3) NOT NULL,
  "prm_estado_boo" smallint NOT NULL,
  "prt_id_idt" uuid NOT NULL,
  "prm_dias_csv" text,
  "prm_monto_factura_imp" numeric(18,4),
  "prm_dias_fecha_vecimiento_cte" smallint,
  "prm_fecha_inicio_fch" timestamp(3) NOT NULL,
  "prm_fecha_final_fch" timestamp(3) NOT NULL,
  "prm_hora_inicio_tmp" time NOT NULL,
  "prm_hora_final_tmp" time NOT NULL,
  "prm_descuento_boo" smallint NOT NULL,
  "prm_cupon_boo" smallint NOT NULL,
  "prm_regalia_boo" smallint NOT NULL,
  PRIMARY KEY ("prm_id_idt")
);
CREATE TABLE "inv_promocion_articulo_regalia" (
  "prr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prm_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "prr_cantidad_ctd" numeric(18,4) NOT NULL,
  "prr_descuento_prc" numeric(18,4) NOT NULL,
  PRIMARY KEY ("prr_id_idt")
);
CREATE TABLE "inv_promocion_beneficio" (
  "pbe_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prm_id_idt" uuid NOT NULL,
  "pbe_descuento_prc" numeric(18,4),
  "pbe_monto_fijo_imp" numeric(18,4),
  "pbe_cupon_imp" numeric(18,4),
  "pbe_validez_cupon_fch" smallint,
  PRIMARY KEY ("pbe_id_idt")
);
CREATE TABLE "inv_promocion_detalle" (
  "pmd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prm_id_idt" uuid NOT NULL,
  "art_id_idt" uuid,
  "fam_id_idt" uuid,
  "prd_id_idt" uuid,
  "pmd_cantidad_ctd" numeric(18,4) NOT NULL,
  "pmd_agregativo_boo" smallint NOT NULL,
  PRIMARY KEY ("pmd_id_idt")
);
CREATE TABLE "inv_promocion_tipo" (
  "prt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "prm_nombre_nbr" text,
  "prm_codigo_cod" text,
  "prm_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("prt_id_idt")
);
CREATE TABLE "inv_proveedor_articulo" (
  "pra_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pro_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  PRIMARY KEY ("pra_id_idt")
);
CREATE TABLE "inv_serie_articulo" (
  "ser_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "art_id_idt" uuid NOT NULL,
  "ser_numero_serie_nbr" text,
  "bod_id_idt" uuid NOT NULL,
  "com_id_idt" uuid,
  "mar_id_idt" uuid,
  "ser_serie_vendida_boo" smallint NOT NULL,
  "ser_comprobante_compra_cpb" text,
  "ser_fecha_compra_fch" timestamp(3),
  "ser_ingresada_manual_boo" smallint NOT NULL,
  PRIMARY KEY ("ser_id_idt")
);
CREATE TABLE "inv_stock_articulo_bodega" (
  "sab_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bod_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "sab_cantidad_stock_ctd" numeric(18,4) NOT NULL,
  "sab_cantidad_prefactura_ctd" numeric(18,4),
  "sab_cantidad_apartado_ctd" numeric(18,4),
  "ubi_id_idt" uuid,
  "sab_cantidad_inicial_ctd" numeric(18,4),
  PRIMARY KEY ("sab_id_idt")
);
CREATE TABLE "inv_talla" (
  "tll_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tll_nombre_nbr" text,
  "fmt_id_familia_talla_idt" uuid NOT NULL,
  "tll_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("tll_id_idt")
);
CREATE TABLE "inv_tipo_calculo_precio" (
  "tcp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tcp_nombre_nbr" text,
  "tcp_codigo_cte" smallint NOT NULL,
  "tcp_activo_boo" smallint NOT NULL,
  "tcp_manual_boo" smallint NOT NULL DEFAULT 0,
  PRIMARY KEY ("tcp_id_idt")
);
CREATE TABLE "inv_tipo_moviento_articulo" (
  "tma_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tma_nombre_nbr" text,
  "tma_codigo_cte" smallint NOT NULL,
  "tma_activo_boo" smallint NOT NULL,
  PRIMARY KEY ("tma_id_idt")
);
CREATE TABLE "inv_ubicacion" (
  "ubi_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ubi_descripcion_dsc" text,
  "ubi_observacion_dsl" text,
  "ubi_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("ubi_id_idt")
);
CREATE TABLE "inv_unidad_medida" (
  "ume_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ume_descripcion_dsc" text,
  "ume_abreviatura_abr" text,
  "ume_observacion_dsl" text,
  "ume_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("ume_id_idt")
);
CREATE TABLE "par_banco" (
  "ban_id_idt" uuid NOT NULL,
  "ban_nombre_nbr" text,
  "ban_estado_boo" smallint NOT NULL,
  "pas_id_idt" uuid,
  "ban_email_dsc" text,
  "ban_contacto_dsc" text,
  "ban_abreviatura_abr" text,
  "ban_telefono_tel" text,
  "ban_inicio_relacion_fch" timestamp(3),
  PRIMARY KEY ("ban_id_idt")
);
CREATE TABLE "par_caja_registradora" (
  "caj_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "caj_codigo_caja_cod" text,
  "caj_nombre_computadora_dsl" text,
  "caj_url_impresion_dsl" text,
  "tda_id_idt" uuid NOT NULL,
  "tlo_id_idt" uuid NOT NULL,
  PRIMARY KEY ("caj_id_idt")
);
CREATE TABLE "par_cheque_en_cartera" (
  "cec_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cec_fecha_hora_tmp" timestamp(3) NOT NULL,
  "ecc_id_idt" uuid NOT NULL,
  "cec_numero_cheque_dsc" text,
  "cec_fecha_acreditacion_fch" timestamp(3) NOT NULL,
  "cec_concepto_dsl" text,
  "cec_importe_imp" numeric(18,4) NOT NULL,
  "cub_id_idt" uuid,
  "cec_cobrador_dsc" text,
  "cec_entregado_por_dsc" text,
  "ban_id_idt" uuid,
  "cec_anulado_boo" smallint NOT NULL,
  PRIMARY KEY ("cec_id_idt")
);
CREATE TABLE "par_cuenta_bancaria" (
  "cub_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cub_numero_cuenta_dsc" text,
  "cub_saldo_inicial_imp" numeric(18,4) NOT NULL,
  "mon_id_idt" uuid NOT NULL,
  "ban_id_idt" uuid NOT NULL,
  "cub_descripcion_dsl" text,
  "cub_saldo_actual_imp" numeric(18,4) NOT NULL,
  "cub_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("cub_id_idt")
);
CREATE TABLE "par_emisor_tarjeta" (
  "emt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "emt_nombre_nbr" text,
  "emt_comision_prc" numeric(18,4) NOT NULL,
  "emt_retencion_prc" numeric(18,4) NOT NULL,
  "emt_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("emt_id_idt")
);
CREATE TABLE "par_estado_cheque_cartera" (
  "ecc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ecc_descripción_dsc" text,
  "ecc_codigo_cod" text,
  "ecc_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("ecc_id_idt")
);
CREATE TABLE "par_exencion_impuesto" (
  "pei_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pei_codigo_cod" text,
  "pei_nombre_nbr" text,
  PRIMARY KEY ("pei_id_idt")
);
CREATE TABLE "par_identificacion_tributaria" (
  "itr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "itr_codigo_cod" text,
  "itr_nombre_nbr" text,
  "itr_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("itr_id_idt")
);
CREATE TABLE "par_impuesto" (
  "imp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "imp_nombre_dsc" text,
  "imp_porcentaje_por" numeric(18,4) NOT NULL,
  "imp_codigo_cod" text,
  "imp_abreviatura_abr" text,
  "pas_id_idt" uuid NOT NULL,
  PRIMARY KEY ("imp_id_idt")
);
CREATE TABLE "par_moneda" (
  "mon_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mon_nombre_nbr" text,
  "mon_abreviatura_abr" text,
  "mon_simbolo_chr" text,
  "mon_estado_boo" smallint NOT NULL,
  "mon_codigo_iso_cte" smallint,
  PRIMARY KEY ("mon_id_idt")
);
CREATE TABLE "par_movimiento_cuenta_bancaria" (
  "mcb_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mcb_fecha_hora_tmp" timestamp(3) NOT NULL,
  "tmb_id_idt" uuid NOT NULL,
  "mcb_comprobante_dsc" text,
  "mcb_fecha_acreditación_fch" timestamp(3),
  "mcb_beneficiario_dsc" text,
  "mcb_concepto_dsl" text,
  "mcb_importe_imp" numeric(18,4) NOT NULL,
  "mcb_nuevo_saldo_cuenta_imp" numeric(18,4) NOT NULL,
  "cub_id_idt" uuid NOT NULL,
  "mcb_anulado_boo" smallint NOT NULL,
  "mcb_movimiento_manual_boo" smallint NOT NULL,
  PRIMARY KEY ("mcb_id_idt")
);
CREATE TABLE "par_multiproposito" (
  "mul_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mul_descripcion_dsc" text,
  PRIMARY KEY ("mul_id_idt")
);
CREATE TABLE "par_multiproposito_detalle" (
  "mud_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "mul_id_idt" uuid NOT NULL,
  "mud_valor_dsc" text,
  "mud_texto_dsl" text,
  PRIMARY KEY ("mud_id_idt")
);
CREATE TABLE "par_reportes_editar" (
  "ree_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ree_nombre_reporte_nbr" text,
  "ree_estado_boo" smallint NOT NULL,
  "ree_nombre_archivo_dsl" text,
  PRIMARY KEY ("ree_id_idt")
);
CREATE TABLE "par_tarjeta_credito" (
  "tac_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tac_nombre_nbr" text,
  "tac_comision_prc" numeric(18,4) NOT NULL,
  "tac_retencion_prc" numeric(18,4) NOT NULL,
  PRIMARY KEY ("tac_id_idt")
);
CREATE TABLE "par_tipo_cambio" (
  "tca_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "usr_id_idt" uuid NOT NULL,
  "tca_moneda_principal_idt" uuid NOT NULL,
  "tca_moneda_cambiaria_idt" uuid NOT NULL,
  "tca_monto_cambiario_imp" numeric(18,4) NOT NULL,
  "tca_fecha_hora_tmp" timestamp(3) NOT NULL,
  "tca_fecha_rige_tmp" timestamp(3) NOT NULL,
  "tca_moneda_principal_unidad_ctd" numeric(18,4),
  "tca_moneda_cambiaria_unidad_ctd" numeric(18,4),
  PRIMARY KEY ("tca_id_idt")
);
CREATE TABLE "par_tipo_comunicacion" (
  "tcm_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tcm_descripcion_dsc" text,
  "tmc_movil_boo" smallint,
  "tmc_correo_boo" smallint,
  "tmc_codigo_cte" smallint NOT NULL,
  "tmc_modificable_boo" smallint NOT NULL,
  PRIMARY KEY ("tcm_id_idt")
);
CREATE TABLE "par_tipo_movimiento_bancos" (
  "tmb_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tmb_descripción_dsc" text,
  "tmb_estado_boo" smallint NOT NULL,
  "tmb_codigo_cod" smallint NOT NULL,
  "tmb_suma_boo" smallint NOT NULL,
  PRIMARY KEY ("tmb_id_idt")
);
CREATE TABLE "seg_bodega_tienda" (
  "bti_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bod_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "bti_principal_boo" smallint NOT NULL,
  PRIMARY KEY ("bti_id_idt")
);
CREATE TABLE "seg_bodega_usuario" (
  "bus_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "bod_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "bus_principal_boo" smallint NOT NULL,
  PRIMARY KEY ("bus_id_idt")
);
CREATE TABLE "seg_funcionalidad" (
  "fun_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fun_nombre_nbr" text,
  "fun_id_padre_idt" uuid,
  "fun_codigo_cte" smallint NOT NULL,
  "fun_orden_cte" smallint,
  "fun_icono_img" bytea,
  "fun_nivel_acceso_cte" smallint NOT NULL,
  PRIMARY KEY ("fun_id_idt")
);
CREATE TABLE "seg_informacion_impositiva_hn" (
  "iih_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "iih_obligado_tributario_cod" text,
  "iih_rtn_cod" text,
  "iih_nombre_comercial_dsl" text,
  "iih_razon_social_dsl" text,
  "iih_direccion_dsl" text,
  "iih_telefono_tel" text,
  "iih_correo_dsc" text,
  "tda_id_idt" uuid NOT NULL,
  PRIMARY KEY ("iih_id_idt")
);
CREATE TABLE "seg_negocio" (
  "neg_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "neg_nombre_dsc" text,
  "neg_cedula_juridica" text,
  "neg_regimen" smallint NOT NULL,
  "neg_email" text,
  "neg_sitio_web" text,
  "neg_logotipo_img" bytea,
  "neg_codigo_casa_matriz_cod" text,
  "neg_nombre_casa_matriz_nbr" text,
  "neg_direccion_casa_matriz_dsl" text,
  PRIMARY KEY ("neg_id_idt")
);
CREATE TABLE "seg_perfil" (
  "pfl_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pfl_nombre_nbr" text,
  "pfl_perfil_origen_idt" uuid,
  "pfl_estado_boo" smallint NOT NULL,
  "pfl_descripcion_dsc" text,
  PRIMARY KEY ("pfl_id_idt")
);
CREATE TABLE "seg_perfil_usuario_tienda" (
  "put_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pfl_id_idt" uuid,
  "usr_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  PRIMARY KEY ("put_id_idt")
);
CREATE TABLE "seg_permiso" (
  "per_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "per_nombre_nbr" text,
  "per_codigo_cte" smallint NOT NULL,
  PRIMARY KEY ("per_id_idt")
);
CREATE TABLE "seg_permiso_funcionalidad" (
  "pfu_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "per_id_idt" uuid NOT NULL,
  "fun_id_idt" uuid NOT NULL,
  PRIMARY KEY ("pfu_id_idt")
);
CREATE TABLE "seg_permiso_usuario_tienda" (
  "peu_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "per_id_idt" uuid NOT NULL,
  "fun_id_idt" uuid NOT NULL,
  "put_id_idt" uuid NOT NULL,
  PRIMARY KEY ("peu_id_idt")
);
CREATE TABLE "seg_plantilla_perfil" (
  "plp_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pfl_id_idt" uuid NOT NULL,
  "fun_id_idt" uuid NOT NULL,
  "per_id_idt" uuid NOT NULL,
  PRIMARY KEY ("plp_id_idt")
);
CREATE TABLE "seg_tienda" (
  "tda_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tda_nombre_nbr" text,
  "pas_id_pais_idt" uuid NOT NULL,
  "zon_id_idt" uuid,
  "tda_direccion_dsl" text,
  "tda_codigo_postal_cod" text,
  "tda_nombre_comercial_nbr" text,
  "zge_id_idt" uuid,
  PRIMARY KEY ("tda_id_idt")
);
CREATE TABLE "seg_tienda_comunicacion" (
  "tdc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tcm_id_idt" uuid NOT NULL,
  "tda_id_idt" uuid NOT NULL,
  "tdc_comunicacin_dsl" text,
  "tdc_observacion_dsl" text,
  PRIMARY KEY ("tdc_id_idt")
);
CREATE TABLE "seg_usuario" (
  "usr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "usr_nombre_nbr" text,
  "usr_usuario_cre" text,
  "usr_pass_cre" text,
  "zon_id_zona_idt" uuid,
  "usr_vendedor_boo" smallint NOT NULL,
  "usr_administrador_boo" smallint NOT NULL,
  "usr_porcentaje_comision_prc" numeric(18,4) NOT NULL,
  "usr_imagen_img" bytea,
  "usr_ultima_actualizacion_password_tmp" timestamp(3) NOT NULL,
  "vnd_id_idt" uuid,
  PRIMARY KEY ("usr_id_idt")
);
CREATE TABLE "seg_usuario_comunicacion" (
  "ucm_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tcm_id_idt" uuid NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "ucm_comunicacion_dsl" text,
  "ucm_observacion_dsl" text,
  PRIMARY KEY ("ucm_id_idt")
);
CREATE TABLE "seg_usuario_terminal" (
  "ust_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "usr_id_idt" uuid NOT NULL,
  "cpt_id_idt" uuid NOT NULL,
  PRIMARY KEY ("ust_id_idt")
);
CREATE TABLE "SISTEMA" (
  "ID" integer NOT NULL,
  "VALOR_INDICE" text,
  "FECHA_INDICE" text,
  "CODIGO_INDICE" text,
  "ULTIMA_FECHA" text,
  "SERIAL_SISTEMA" text,
  "VENCIMIENTO_CONTRATO" timestamp(3),
  "VENCIMIENTO_LICENCIA" text,
  "ULTIMA_ACTIVACION" bytea,
  "LICENCIA_ESTADO" text,
  "USUARIO_ACTIVACION" text,
  "SERVER_ACTIV_1" text,
  "SERVER_ACTIV_2" text,
  "PUERTO_ACTIV_1" integer,
  "PUERTO_ACTIV_2" integer,
  "TOTAL_EJECUCIONES" integer,
  "TIPO_LICENCIA" text,
  "MOTHER_PROC_SERIAL" text,
  "EMAIL" text,
  "MOTHER_PROC_SERIAL_LAST" text,
  "NUMERO_CLIENTE" text,
  "MAX_USUARIOS" integer,
  "ULTIMA_VERIFICACION" timestamp(3),
  "AUTOPV6" text,
  "ACEPTO_TERMINOS" boolean NOT NULL,
  PRIMARY KEY ("ID")
);
CREATE TABLE "zon_pais" (
  "pas_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "pas_nombre_nbr" text,
  "pas_abreviatura_abr" text,
  "pas_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("pas_id_idt")
);
CREATE TABLE "zon_tipo_direccion" (
  "tdr_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tdr_descripcion_dsc" text,
  "tdr_codigo_cod" text,
  "tdr_estado_boo" smallint NOT NULL,
  PRIMARY KEY ("tdr_id_idt")
);
CREATE TABLE "zon_zona" (
  "zon_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "zon_descripcion_dsc" text,
  "zon_color_clr" text,
  PRIMARY KEY ("zon_id_idt")
);
CREATE TABLE "zon_zona_administrativa" (
  "zad_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "zad_descripcion_dsc" text,
  "zad_nivel_cte" smallint NOT NULL,
  "pas_id_idt" uuid NOT NULL,
  "zad_id_padre_idt" uuid,
  PRIMARY KEY ("zad_id_idt")
);
CREATE TABLE "zon_zona_geografica" (
  "zge_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "zge_descripcion_dsc" text,
  "zge_id_padre_idt" uuid,
  "pas_id_idt" uuid NOT NULL,
  "zad_id_idt" uuid NOT NULL,
  "zge_codigo_cte" smallint NOT NULL,
  PRIMARY KEY ("zge_id_idt")
);
CREATE TABLE "inv_movimiento_entradas_salidas" (
  "mar_bodega_origen_idt" uuid NOT NULL,
  "mar_bodega_destino_idt" uuid,
  "id" uuid NOT NULL,
  "comentario" text,
  "tipo_movimiento" text,
  "Iduser" uuid NOT NULL,
  "fecha" timestamp(3) NOT NULL,
  "cantidad" numeric(18,4) NOT NULL,
  "articulo" text,
  "usrnomb" text,
  "cod_articulo" text NOT NULL,
  "anulada" smallint NOT NULL,
  "codigo" smallint NOT NULL,
  "color" uuid NOT NULL,
  "talla" uuid NOT NULL,
  "ComprobanteT" text,
  PRIMARY KEY ("id", "cod_articulo")
);
CREATE TABLE "transacciones_pendientes_impresion" (
  "trt_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "fac_comprobante_cpb" text,
  "tco_nombre_nbr" text,
  "trt_importe_imp" numeric(18,4) NOT NULL,
  "trt_autorizacion_cod" text,
  "trt_numero_tarjeta_cod" text,
  "mon_nombre_nbr" text,
  "ctr_terminal_cod" text,
  "caf_numero_afiliado_cpb" text,
  "trt_fecha_hora_creado_tmp" timestamp(3) NOT NULL,
  "trt_anulado_boo" smallint NOT NULL,
  "comprobante" text,
  PRIMARY KEY ("trt_id_idt")
);
CREATE TABLE "inv_detalle_transporte_remision" (
  "trd_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "trd_marca_dsc" text,
  "trd_placa_codigo" text,
  "rms_id_idt" uuid NOT NULL,
  PRIMARY KEY ("trd_id_idt")
);
CREATE TABLE "inv_remision_hn" (
  "rms_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "rms_remitente_rtn_cod" text,
  "rms_razon_social_remitente_dsc" text,
  "rms_direccion_inicio_dsl" text,
  "rms_destinatario_rtn_cod" text,
  "rms_razon_social_destinatario_dsc" text,
  "rms_direccion_destino_dsl" text,
  "rms_transportista_rtn_cod" text,
  "rms_razon_social_transportista_dsc" text,
  "rms_conductor_rtn_cod" text,
  "rms_razon_social_conductor_dsc" text,
  "rms_fecha_inicio_fch" timestamp(3) NOT NULL,
  "rms_fecha_fin_fch" timestamp(3) NOT NULL,
  "mar_id_idt" uuid NOT NULL,
  "rms_comprobante_cpb" text,
  "rms_prefijo_comprobante_cpb" text,
  "usr_id_idt" uuid NOT NULL,
  "cca_id_idt" uuid,
  PRIMARY KEY ("rms_id_idt")
);
CREATE TABLE "fac_rtn_cliente_hn" (
  "frc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "tpe_id_idt" uuid NOT NULL,
  "tdt_id_idt" uuid NOT NULL,
  "frc_nombre_dsc" text,
  "frc_documento_cod" text,
  PRIMARY KEY ("frc_id_idt")
);
CREATE TABLE "con_centralizacion" (
  "cct_id_idt" uuid NOT NULL,
  "cct_nombre_empresa_cre" text,
  "cct_usuario_cre" text,
  "cct_password_cre" text,
  "cct_numero_tienda_cte" smallint NOT NULL,
  "cct_utiliza_centralizacion_boo" smallint NOT NULL,
  "cct_token_accesso_cre" text,
  "cct_frecuencia_cte" smallint NOT NULL,
  "cct_restringe_agregar_articulos_boo" smallint NOT NULL,
  PRIMARY KEY ("cct_id_idt")
);
CREATE TABLE "cen_movimiento_articulo_tienda" (
  "cen_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "cen_comprobante_cmp" text,
  "cen_fecha_hora_tmp" timestamp(3) NOT NULL,
  "cen_tipo_movimiento" text,
  "cen_tienda_idt" uuid,
  "usr_id_idt" uuid NOT NULL,
  "cen_procesado_boo" smallint NOT NULL,
  "cen_tienda_nombre_dsl" text,
  "cen_tienda_local_nombre_dsl" text,
  PRIMARY KEY ("cen_id_idt")
);
CREATE TABLE "cen_movimiento_articulo_tienda_detalle" (
  "mda_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "art_id_idt" uuid NOT NULL,
  "mda_cantidad_movimiento_ctd" numeric(18,4) NOT NULL,
  "mda_cantidad_recibida_ctd" numeric(18,4),
  "bod_id_idt" uuid NOT NULL,
  "cen_id_idt" uuid NOT NULL,
  PRIMARY KEY ("mda_id_idt")
);
CREATE TABLE "inv_conteo_fisico" (
  "ctf_id_idt" uuid NOT NULL,
  "ctf_comprobante_cpb" text,
  "ctf_fecha_hora_tmp" timestamp(3) NOT NULL,
  "usr_id_idt" uuid NOT NULL,
  "tcp_id_idt" uuid NOT NULL,
  "bod_id_idt" uuid NOT NULL,
  PRIMARY KEY ("ctf_id_idt")
);
CREATE TABLE "inv_conteo_fisico_detalle" (
  "cfd_id_idt" uuid NOT NULL,
  "art_id_idt" uuid NOT NULL,
  "cfd_codigo_cod" text,
  "cfd_nombre_cod" text,
  "cfd_conteo_ctd" numeric(18,4) NOT NULL,
  "cfd_existencia_actual_ctd" numeric(18,4) NOT NULL,
  "cfd_diferencia_ctd" numeric(18,4) NOT NULL,
  "cfd_costo_unitario_imp" numeric(18,4) NOT NULL,
  "cfd_costo_total_diferencia_imp" numeric(18,4) NOT NULL,
  "ctf_id_idt" uuid NOT NULL,
  PRIMARY KEY ("cfd_id_idt")
);
CREATE TABLE "fac_comision_articulo_vendedor" (
  "cav_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "art_id_idt" uuid NOT NULL,
  "vnd_id_idt" uuid NOT NULL,
  "cav_comision_prc" numeric(18,4) NOT NULL,
  PRIMARY KEY ("cav_id_idt")
);
CREATE TABLE "fac_detalle_serie_comprobante" (
  "dsc_id_idt" uuid NOT NULL DEFAULT gen_random_uuid(),
  "ser_id_idt" uuid NOT NULL,
  "dsc_linea_detalle_idt" uuid NOT NULL,
  PRIMARY KEY ("dsc_id_idt")
);
ALTER TABLE "bit_autorizacion" ADD CONSTRAINT "FK_bit_autorizacion_fun_id_idt" FOREIGN KEY ("fun_id_idt") REFERENCES "seg_funcionalidad" ("fun_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_autorizacion" ADD CONSTRAINT "FK_bit_autorizacion_per_id_idt" FOREIGN KEY ("per_id_idt") REFERENCES "seg_permiso" ("per_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_autorizacion" ADD CONSTRAINT "FK_bit_autorizacion_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_bitacora_correo" ADD CONSTRAINT "FK_bit_bitacora_correo_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_bitacora_trazabilidad" ADD CONSTRAINT "FK_bit_bitacora_trazabilidad_fun_id_idt" FOREIGN KEY ("fun_id_idt") REFERENCES "seg_funcionalidad" ("fun_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_bitacora_trazabilidad" ADD CONSTRAINT "FK_bit_bitacora_trazabilidad_per_id_idt" FOREIGN KEY ("per_id_idt") REFERENCES "seg_permiso" ("per_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_bitacora_trazabilidad" ADD CONSTRAINT "FK_bit_bitacora_trazabilidad_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_error" ADD CONSTRAINT "FK_bit_error_usr_id_usuario_idt" FOREIGN KEY ("usr_id_usuario_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_arqueo_cabecera" ADD CONSTRAINT "FK_caj_arqueo_cabecera_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_arqueo_detalle" ADD CONSTRAINT "FK_caj_arqueo_detalle_arc_id_idt" FOREIGN KEY ("arc_id_idt") REFERENCES "caj_arqueo_cabecera" ("arc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_arqueo_detalle" ADD CONSTRAINT "FK_caj_arqueo_detalle_cdm_id_idt" FOREIGN KEY ("cdm_id_idt") REFERENCES "con_caja_diaria_moneda" ("cdm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_arqueo_detalle" ADD CONSTRAINT "FK_caj_arqueo_detalle_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria" ADD CONSTRAINT "FK_caj_caja_diaria_mtv_id_idt" FOREIGN KEY ("mtv_id_idt") REFERENCES "caj_motivo" ("mtv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria" ADD CONSTRAINT "FK_caj_caja_diaria_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria" ADD CONSTRAINT "FK_caj_caja_diaria_tpg_id_idt" FOREIGN KEY ("tpg_id_idt") REFERENCES "fac_tipo_pago" ("tpg_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria" ADD CONSTRAINT "FK_caj_caja_diaria_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria" ADD CONSTRAINT "FK_caj_caja_diaria_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria_historico" ADD CONSTRAINT "FK_caj_caja_diaria_historico_che_id_idt" FOREIGN KEY ("che_id_idt") REFERENCES "caj_caja_diaria_historico_encabezado" ("che_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria_historico" ADD CONSTRAINT "FK_caj_caja_diaria_historico_mtv_id_idt" FOREIGN KEY ("mtv_id_idt") REFERENCES "caj_motivo" ("mtv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria_historico" ADD CONSTRAINT "FK_caj_caja_diaria_historico_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria_historico" ADD CONSTRAINT "FK_caj_caja_diaria_historico_tpg_id_idt" FOREIGN KEY ("tpg_id_idt") REFERENCES "fac_tipo_pago" ("tpg_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria_historico" ADD CONSTRAINT "FK_caj_caja_diaria_historico_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "caj_caja_diaria_historico" ADD CONSTRAINT "FK_caj_caja_diaria_historico_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cen_movimiento_articulo_tienda" ADD CONSTRAINT "FK_cen_movimiento_articulo_tienda_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cen_movimiento_articulo_tienda_detalle" ADD CONSTRAINT "FK_cen_movimiento_articulo_tienda_detalle_cen_id_idt" FOREIGN KEY ("cen_id_idt") REFERENCES "cen_movimiento_articulo_tienda" ("cen_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cen_movimiento_articulo_tienda_detalle" ADD CONSTRAINT "FK_cen_movimiento_articulo_tienda_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cen_movimiento_articulo_tienda_detalle" ADD CONSTRAINT "FK_cen_movimiento_articulo_tienda_detalle_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente" ADD CONSTRAINT "FK_cli_cliente_tpe_id_idt" FOREIGN KEY ("tpe_id_idt") REFERENCES "cli_tipo_persona" ("tpe_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente" ADD CONSTRAINT "FK_cli_cliente_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente" ADD CONSTRAINT "FK_cli_cliente_lpv_id_idt" FOREIGN KEY ("lpv_id_idt") REFERENCES "inv_libro_precio_venta" ("lpv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente" ADD CONSTRAINT "FK_cli_cliente_zon_id_zona_idt" FOREIGN KEY ("zon_id_zona_idt") REFERENCES "zon_zona" ("zon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_comunicacion" ADD CONSTRAINT "FK_cli_cliente_comunicacion_cli_id_cliente_idt" FOREIGN KEY ("cli_id_cliente_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_cuenta" ADD CONSTRAINT "FK_cli_cliente_cuenta_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_cuenta" ADD CONSTRAINT "FK_cli_cliente_cuenta_fac_id_idt" FOREIGN KEY ("fac_id_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_cuenta" ADD CONSTRAINT "FK_cli_cliente_cuenta_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_cuota" ADD CONSTRAINT "FK_cli_cliente_cuota_ccl_id_idt" FOREIGN KEY ("ccl_id_idt") REFERENCES "cli_cliente_cuenta" ("ccl_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_dato_financiero" ADD CONSTRAINT "FK_cli_cliente_dato_financiero_cli_id_cliente_idt" FOREIGN KEY ("cli_id_cliente_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_dato_financiero" ADD CONSTRAINT "FK_cli_cliente_dato_financiero_pei_id_idt" FOREIGN KEY ("pei_id_idt") REFERENCES "par_exencion_impuesto" ("pei_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_dato_financiero" ADD CONSTRAINT "FK_cli_cliente_dato_financiero_mon_id_moneda_idt" FOREIGN KEY ("mon_id_moneda_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_direccion" ADD CONSTRAINT "FK_cli_cliente_direccion_cli_id_cliente_idt" FOREIGN KEY ("cli_id_cliente_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_direccion" ADD CONSTRAINT "FK_cli_cliente_direccion_tdr_id_tipo_direccion_idt" FOREIGN KEY ("tdr_id_tipo_direccion_idt") REFERENCES "zon_tipo_direccion" ("tdr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_direccion" ADD CONSTRAINT "FK_cli_cliente_direccion_zge_id_zona_geografica_idt" FOREIGN KEY ("zge_id_zona_geografica_idt") REFERENCES "zon_zona_geografica" ("zge_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_identificacion" ADD CONSTRAINT "FK_cli_cliente_identificacion_cli_id_cliente_idt" FOREIGN KEY ("cli_id_cliente_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_identificacion" ADD CONSTRAINT "FK_cli_cliente_identificacion_tdt_id_tipo_identificacion_idt" FOREIGN KEY ("tdt_id_tipo_identificacion_idt") REFERENCES "cli_tipo_identificacion" ("tdt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_nota_debito" ADD CONSTRAINT "FK_cli_nota_debito_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_nota_debito" ADD CONSTRAINT "FK_cli_nota_debito_ncr_id_idt" FOREIGN KEY ("ncr_id_idt") REFERENCES "fac_nota_credito" ("ncr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_nota_debito" ADD CONSTRAINT "FK_cli_nota_debito_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_nota_debito" ADD CONSTRAINT "FK_cli_nota_debito_fac_id_idt" FOREIGN KEY ("fac_id_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_nota_debito" ADD CONSTRAINT "FK_cli_nota_debito_cca_id_idt" FOREIGN KEY ("cca_id_idt") REFERENCES "con_configuracion_cai" ("cca_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_nota_debito_detalle" ADD CONSTRAINT "FK_cli_nota_debito_detalle_cnd_id_idt" FOREIGN KEY ("cnd_id_idt") REFERENCES "cli_nota_debito" ("cnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_recibo" ADD CONSTRAINT "FK_cli_recibo_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_recibo" ADD CONSTRAINT "FK_cli_recibo_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_recibo_cuota" ADD CONSTRAINT "FK_cli_recibo_cuota_ccu_id_idt" FOREIGN KEY ("ccu_id_idt") REFERENCES "cli_cliente_cuota" ("ccu_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_recibo_cuota" ADD CONSTRAINT "FK_cli_recibo_cuota_crc_id_idt" FOREIGN KEY ("crc_id_idt") REFERENCES "cli_recibo" ("crc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_recibo_detalle" ADD CONSTRAINT "FK_cli_recibo_detalle_ccl_id_idt" FOREIGN KEY ("ccl_id_idt") REFERENCES "cli_cliente_cuenta" ("ccl_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_recibo_detalle" ADD CONSTRAINT "FK_cli_recibo_detalle_crc_id_idt" FOREIGN KEY ("crc_id_idt") REFERENCES "cli_recibo" ("crc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_abono_cuenta_pagar_proveedor" ADD CONSTRAINT "FK_com_abono_cuenta_pagar_proveedor_cpp_id_idt" FOREIGN KEY ("cpp_id_idt") REFERENCES "com_cuenta_pagar_proveedor" ("cpp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_abono_cuenta_pagar_proveedor" ADD CONSTRAINT "FK_com_abono_cuenta_pagar_proveedor_rab_id_idt" FOREIGN KEY ("rab_id_idt") REFERENCES "com_recibo_abono" ("rab_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra" ADD CONSTRAINT "FK_com_compra_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra" ADD CONSTRAINT "FK_com_compra_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra" ADD CONSTRAINT "FK_com_compra_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra" ADD CONSTRAINT "FK_com_compra_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra" ADD CONSTRAINT "FK_com_compra_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra_detalle" ADD CONSTRAINT "FK_com_compra_detalle_com_id_idt" FOREIGN KEY ("com_id_idt") REFERENCES "com_compra" ("com_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra_impuesto" ADD CONSTRAINT "FK_com_compra_impuesto_cpd_id_idt" FOREIGN KEY ("cpd_id_idt") REFERENCES "com_compra_detalle" ("cpd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra_impuesto" ADD CONSTRAINT "FK_com_compra_impuesto_imp_id_idt" FOREIGN KEY ("imp_id_idt") REFERENCES "par_impuesto" ("imp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_contacto_proveedor" ADD CONSTRAINT "FK_com_contacto_proveedor_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_contacto_proveedor" ADD CONSTRAINT "FK_com_contacto_proveedor_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_cuenta_bancaria_proveedor" ADD CONSTRAINT "FK_com_cuenta_bancaria_proveedor_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_cuenta_bancaria_proveedor" ADD CONSTRAINT "FK_com_cuenta_bancaria_proveedor_ban_id_idt" FOREIGN KEY ("ban_id_idt") REFERENCES "par_banco" ("ban_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_cuenta_pagar_proveedor" ADD CONSTRAINT "FK_com_cuenta_pagar_proveedor_com_id_idt" FOREIGN KEY ("com_id_idt") REFERENCES "com_compra" ("com_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_cuenta_pagar_proveedor" ADD CONSTRAINT "FK_com_cuenta_pagar_proveedor_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_forma_pago_compra" ADD CONSTRAINT "FK_com_forma_pago_compra_ban_id_idt" FOREIGN KEY ("ban_id_idt") REFERENCES "par_banco" ("ban_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_forma_pago_compra" ADD CONSTRAINT "FK_com_forma_pago_compra_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_forma_pago_compra" ADD CONSTRAINT "FK_com_forma_pago_compra_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_forma_pago_compra" ADD CONSTRAINT "FK_com_forma_pago_compra_ncp_id_idt" FOREIGN KEY ("ncp_id_idt") REFERENCES "com_nota_credito_proveedor" ("ncp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_forma_pago_compra" ADD CONSTRAINT "FK_com_forma_pago_compra_cub_id_idt" FOREIGN KEY ("cub_id_idt") REFERENCES "par_cuenta_bancaria" ("cub_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_forma_pago_compra" ADD CONSTRAINT "FK_com_forma_pago_compra_emt_id_idt" FOREIGN KEY ("emt_id_idt") REFERENCES "par_emisor_tarjeta" ("emt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_forma_pago_compra" ADD CONSTRAINT "FK_com_forma_pago_compra_tca_id_idt" FOREIGN KEY ("tca_id_idt") REFERENCES "par_tipo_cambio" ("tca_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_forma_pago_compra" ADD CONSTRAINT "FK_com_forma_pago_compra_tpg_id_idt" FOREIGN KEY ("tpg_id_idt") REFERENCES "fac_tipo_pago" ("tpg_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_nota_credito_proveedor" ADD CONSTRAINT "FK_com_nota_credito_proveedor_com_id_idt" FOREIGN KEY ("com_id_idt") REFERENCES "com_compra" ("com_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_nota_credito_proveedor" ADD CONSTRAINT "FK_com_nota_credito_proveedor_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_nota_credito_proveedor" ADD CONSTRAINT "FK_com_nota_credito_proveedor_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_nota_credito_proveedor" ADD CONSTRAINT "FK_com_nota_credito_proveedor_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_nota_credito_proveedor" ADD CONSTRAINT "FK_com_nota_credito_proveedor_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_nota_credito_proveedor_detalle" ADD CONSTRAINT "FK_com_nota_credito_proveedor_detalle_ncp_id_idt" FOREIGN KEY ("ncp_id_idt") REFERENCES "com_nota_credito_proveedor" ("ncp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_nota_credito_proveedor_detalle" ADD CONSTRAINT "FK_com_nota_credito_proveedor_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_pago_nota_credito_proveedor" ADD CONSTRAINT "FK_com_pago_nota_credito_proveedor_ncp_id_idt" FOREIGN KEY ("ncp_id_idt") REFERENCES "com_nota_credito_proveedor" ("ncp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_pago_nota_credito_proveedor" ADD CONSTRAINT "FK_com_pago_nota_credito_proveedor_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_pago_nota_credito_proveedor" ADD CONSTRAINT "FK_com_pago_nota_credito_proveedor_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_pedido" ADD CONSTRAINT "FK_com_pedido_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_pedido" ADD CONSTRAINT "FK_com_pedido_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_pedido" ADD CONSTRAINT "FK_com_pedido_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_pedido_detalle" ADD CONSTRAINT "FK_com_pedido_detalle_pdd_id_idt" FOREIGN KEY ("pdd_id_idt") REFERENCES "com_pedido" ("pdd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_pedido_detalle" ADD CONSTRAINT "FK_com_pedido_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_proveedor" ADD CONSTRAINT "FK_com_proveedor_cap_id_idt" FOREIGN KEY ("cap_id_idt") REFERENCES "com_categoria_proveedor" ("cap_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_proveedor_comunicacion" ADD CONSTRAINT "FK_com_proveedor_comunicacion_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_proveedor_direccion" ADD CONSTRAINT "FK_com_proveedor_direccion_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_proveedor_direccion" ADD CONSTRAINT "FK_com_proveedor_direccion_tdr_id_idt" FOREIGN KEY ("tdr_id_idt") REFERENCES "zon_tipo_direccion" ("tdr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_proveedor_direccion" ADD CONSTRAINT "FK_com_proveedor_direccion_zge_id_idt" FOREIGN KEY ("zge_id_idt") REFERENCES "zon_zona_geografica" ("zge_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_recibo_abono" ADD CONSTRAINT "FK_com_recibo_abono_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_recibo_abono" ADD CONSTRAINT "FK_com_recibo_abono_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_recibo_abono" ADD CONSTRAINT "FK_com_recibo_abono_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_reintegro_anulacion" ADD CONSTRAINT "FK_com_reintegro_anulacion_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_reintegro_anulacion" ADD CONSTRAINT "FK_com_reintegro_anulacion_tpg_id_idt" FOREIGN KEY ("tpg_id_idt") REFERENCES "fac_tipo_pago" ("tpg_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_reintegro_anulacion" ADD CONSTRAINT "FK_com_reintegro_anulacion_ban_id_idt" FOREIGN KEY ("ban_id_idt") REFERENCES "par_banco" ("ban_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_reintegro_anulacion" ADD CONSTRAINT "FK_com_reintegro_anulacion_com_id_idt" FOREIGN KEY ("com_id_idt") REFERENCES "com_compra" ("com_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_temporal_compra_detalle" ADD CONSTRAINT "FK_com_temporal_compra_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_temporal_compra_detalle" ADD CONSTRAINT "FK_com_temporal_compra_detalle_tce_id_idt" FOREIGN KEY ("tce_id_idt") REFERENCES "com_temporal_compra_encabezado" ("tce_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_temporal_compra_encabezado" ADD CONSTRAINT "FK_com_temporal_compra_encabezado_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_temporal_compra_encabezado" ADD CONSTRAINT "FK_com_temporal_compra_encabezado_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_temporal_compra_encabezado" ADD CONSTRAINT "FK_com_temporal_compra_encabezado_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_temporal_detalle_impuesto" ADD CONSTRAINT "FK_com_temporal_detalle_impuesto_tcd_id_idt" FOREIGN KEY ("tcd_id_idt") REFERENCES "com_temporal_compra_detalle" ("tcd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_temporal_detalle_impuesto" ADD CONSTRAINT "FK_com_temporal_detalle_impuesto_imp_id_idt" FOREIGN KEY ("imp_id_idt") REFERENCES "par_impuesto" ("imp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_avanzada_inventario" ADD CONSTRAINT "FK_con_avanzada_inventario_lpv_id_idt" FOREIGN KEY ("lpv_id_idt") REFERENCES "inv_libro_precio_venta" ("lpv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_avanzadas_clientes" ADD CONSTRAINT "FK_con_avanzadas_clientes_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_avanzadas_facturacion" ADD CONSTRAINT "FK_con_avanzadas_facturacion_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_caja_diaria_moneda" ADD CONSTRAINT "FK_con_caja_diaria_moneda_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_configuracion_FE" ADD CONSTRAINT "FK_con_configuracion_FE_tdt_id_idt" FOREIGN KEY ("tdt_id_idt") REFERENCES "cli_tipo_identificacion" ("tdt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_configuracion_cai" ADD CONSTRAINT "FK_con_configuracion_cai_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_lista_precios_defecto" ADD CONSTRAINT "FK_con_lista_precios_defecto_lpv_id_idt" FOREIGN KEY ("lpv_id_idt") REFERENCES "inv_libro_precio_venta" ("lpv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_lista_precios_defecto" ADD CONSTRAINT "FK_con_lista_precios_defecto_tcp_id_idt" FOREIGN KEY ("tcp_id_idt") REFERENCES "inv_tipo_calculo_precio" ("tcp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_localizacion" ADD CONSTRAINT "FK_con_localizacion_itr_id_idt" FOREIGN KEY ("itr_id_idt") REFERENCES "par_identificacion_tributaria" ("itr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_localizacion" ADD CONSTRAINT "FK_con_localizacion_imp_id_idt" FOREIGN KEY ("imp_id_idt") REFERENCES "par_impuesto" ("imp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_localizacion" ADD CONSTRAINT "FK_con_localizacion_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_terminal" ADD CONSTRAINT "FK_con_terminal_caf_id_idt" FOREIGN KEY ("caf_id_idt") REFERENCES "con_afiliado" ("caf_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_terminal" ADD CONSTRAINT "FK_con_terminal_cpt_id_idt" FOREIGN KEY ("cpt_id_idt") REFERENCES "con_producto_terminal" ("cpt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_terminal" ADD CONSTRAINT "FK_con_terminal_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_abono_apartado" ADD CONSTRAINT "FK_fac_abono_apartado_cnc_id_idt" FOREIGN KEY ("cnc_id_idt") REFERENCES "con_caja_diaria_numero_caja" ("cnc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_abono_apartado" ADD CONSTRAINT "FK_fac_abono_apartado_apa_id_idt" FOREIGN KEY ("apa_id_idt") REFERENCES "fac_apartado" ("apa_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_abono_apartado" ADD CONSTRAINT "FK_fac_abono_apartado_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_abono_apartado" ADD CONSTRAINT "FK_fac_abono_apartado_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_abono_apartado" ADD CONSTRAINT "FK_fac_abono_apartado_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado" ADD CONSTRAINT "FK_fac_apartado_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado" ADD CONSTRAINT "FK_fac_apartado_fac_id_idt" FOREIGN KEY ("fac_id_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado" ADD CONSTRAINT "FK_fac_apartado_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado" ADD CONSTRAINT "FK_fac_apartado_lpv_id_idt" FOREIGN KEY ("lpv_id_idt") REFERENCES "inv_libro_precio_venta" ("lpv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado" ADD CONSTRAINT "FK_fac_apartado_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado" ADD CONSTRAINT "FK_fac_apartado_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado" ADD CONSTRAINT "FK_fac_apartado_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado" ADD CONSTRAINT "FK_fac_apartado_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado_detalle" ADD CONSTRAINT "FK_fac_apartado_detalle_apa_id_idt" FOREIGN KEY ("apa_id_idt") REFERENCES "fac_apartado" ("apa_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado_detalle" ADD CONSTRAINT "FK_fac_apartado_detalle_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado_detalle" ADD CONSTRAINT "FK_fac_apartado_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado_detalle" ADD CONSTRAINT "FK_fac_apartado_detalle_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado_detalle" ADD CONSTRAINT "FK_fac_apartado_detalle_lpv_id_idt" FOREIGN KEY ("lpv_id_idt") REFERENCES "inv_libro_precio_venta" ("lpv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado_factura" ADD CONSTRAINT "FK_fac_apartado_factura_apa_id_idt" FOREIGN KEY ("apa_id_idt") REFERENCES "fac_apartado" ("apa_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_apartado_factura" ADD CONSTRAINT "FK_fac_apartado_factura_fac_id_idt" FOREIGN KEY ("fac_id_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_comision_articulo_vendedor" ADD CONSTRAINT "FK_fac_comision_articulo_vendedor_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_comision_articulo_vendedor" ADD CONSTRAINT "FK_fac_comision_articulo_vendedor_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_detalle_impuesto" ADD CONSTRAINT "FK_fac_detalle_impuesto_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_detalle_impuesto" ADD CONSTRAINT "FK_fac_detalle_impuesto_imp_id_idt" FOREIGN KEY ("imp_id_idt") REFERENCES "par_impuesto" ("imp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_detalle_impuesto_detalle" ADD CONSTRAINT "FK_fac_detalle_impuesto_detalle_imp_id_idt" FOREIGN KEY ("imp_id_idt") REFERENCES "par_impuesto" ("imp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_detalle_serie_comprobante" ADD CONSTRAINT "FK_fac_detalle_serie_comprobante_ser_id_idt" FOREIGN KEY ("ser_id_idt") REFERENCES "inv_serie_articulo" ("ser_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_detalle_series" ADD CONSTRAINT "FK_fac_detalle_series_fad_id_idt" FOREIGN KEY ("fad_id_idt") REFERENCES "fac_factura_detalle" ("fad_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_detalle_series" ADD CONSTRAINT "FK_fac_detalle_series_ser_id_idt" FOREIGN KEY ("ser_id_idt") REFERENCES "inv_serie_articulo" ("ser_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_devolucion" ADD CONSTRAINT "FK_fac_devolucion_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_devolucion" ADD CONSTRAINT "FK_fac_devolucion_fac_id_idt" FOREIGN KEY ("fac_id_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_devolucion" ADD CONSTRAINT "FK_fac_devolucion_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_devolucion_detalle" ADD CONSTRAINT "FK_fac_devolucion_detalle_dev_id_idt" FOREIGN KEY ("dev_id_idt") REFERENCES "fac_devolucion" ("dev_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_devolucion_detalle" ADD CONSTRAINT "FK_fac_devolucion_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_devolucion_detalle" ADD CONSTRAINT "FK_fac_devolucion_detalle_fad_id_idt" FOREIGN KEY ("fad_id_idt") REFERENCES "fac_factura_detalle" ("fad_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura" ADD CONSTRAINT "FK_fac_factura_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura" ADD CONSTRAINT "FK_fac_factura_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura" ADD CONSTRAINT "FK_fac_factura_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura" ADD CONSTRAINT "FK_fac_factura_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura" ADD CONSTRAINT "FK_fac_factura_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura" ADD CONSTRAINT "FK_fac_factura_cca_id_idt" FOREIGN KEY ("cca_id_idt") REFERENCES "con_configuracion_cai" ("cca_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura" ADD CONSTRAINT "FK_fac_factura_frc_id_idt" FOREIGN KEY ("frc_id_idt") REFERENCES "fac_rtn_cliente_hn" ("frc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura_detalle" ADD CONSTRAINT "FK_fac_factura_detalle_fac_id_idt" FOREIGN KEY ("fac_id_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura_detalle" ADD CONSTRAINT "FK_fac_factura_detalle_fad_compuesto_idt" FOREIGN KEY ("fad_compuesto_idt") REFERENCES "fac_factura_detalle" ("fad_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura_detalle" ADD CONSTRAINT "FK_fac_factura_detalle_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura_detalle" ADD CONSTRAINT "FK_fac_factura_detalle_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura_detalle" ADD CONSTRAINT "FK_fac_factura_detalle_ser_id_idt" FOREIGN KEY ("ser_id_idt") REFERENCES "inv_serie_articulo" ("ser_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_factura_detalle" ADD CONSTRAINT "FK_fac_factura_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_ncr_id_idt" FOREIGN KEY ("ncr_id_idt") REFERENCES "fac_nota_credito" ("ncr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_tpg_id_idt" FOREIGN KEY ("tpg_id_idt") REFERENCES "fac_tipo_pago" ("tpg_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_trt_id_idt" FOREIGN KEY ("trt_id_idt") REFERENCES "fac_transacciones_tarjeta" ("trt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_ban_id_idt" FOREIGN KEY ("ban_id_idt") REFERENCES "par_banco" ("ban_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_cub_id_idt" FOREIGN KEY ("cub_id_idt") REFERENCES "par_cuenta_bancaria" ("cub_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_emt_id_idt" FOREIGN KEY ("emt_id_idt") REFERENCES "par_emisor_tarjeta" ("emt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_forma_pago" ADD CONSTRAINT "FK_fac_forma_pago_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito" ADD CONSTRAINT "FK_fac_nota_credito_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito" ADD CONSTRAINT "FK_fac_nota_credito_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito" ADD CONSTRAINT "FK_fac_nota_credito_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito" ADD CONSTRAINT "FK_fac_nota_credito_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito" ADD CONSTRAINT "FK_fac_nota_credito_dev_id_idt" FOREIGN KEY ("dev_id_idt") REFERENCES "fac_devolucion" ("dev_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito" ADD CONSTRAINT "FK_fac_nota_credito_cca_id_idt" FOREIGN KEY ("cca_id_idt") REFERENCES "con_configuracion_cai" ("cca_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito_detalle" ADD CONSTRAINT "FK_fac_nota_credito_detalle_ncr_id_idt" FOREIGN KEY ("ncr_id_idt") REFERENCES "fac_nota_credito" ("ncr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito_detalle" ADD CONSTRAINT "FK_fac_nota_credito_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito_pagos" ADD CONSTRAINT "FK_fac_nota_credito_pagos_ncr_id_idt" FOREIGN KEY ("ncr_id_idt") REFERENCES "fac_nota_credito" ("ncr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito_pagos" ADD CONSTRAINT "FK_fac_nota_credito_pagos_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito_pagos" ADD CONSTRAINT "FK_fac_nota_credito_pagos_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura" ADD CONSTRAINT "FK_fac_prefactura_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura" ADD CONSTRAINT "FK_fac_prefactura_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura" ADD CONSTRAINT "FK_fac_prefactura_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura" ADD CONSTRAINT "FK_fac_prefactura_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura" ADD CONSTRAINT "FK_fac_prefactura_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura" ADD CONSTRAINT "FK_fac_prefactura_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura_detalle" ADD CONSTRAINT "FK_fac_prefactura_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura_detalle" ADD CONSTRAINT "FK_fac_prefactura_detalle_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_proforma" ADD CONSTRAINT "FK_fac_proforma_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_proforma" ADD CONSTRAINT "FK_fac_proforma_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_proforma" ADD CONSTRAINT "FK_fac_proforma_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_proforma" ADD CONSTRAINT "FK_fac_proforma_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_proforma" ADD CONSTRAINT "FK_fac_proforma_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_proforma_detalle" ADD CONSTRAINT "FK_fac_proforma_detalle_prf_id_idt" FOREIGN KEY ("prf_id_idt") REFERENCES "fac_proforma" ("prf_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_proforma_detalle" ADD CONSTRAINT "FK_fac_proforma_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_proforma_detalle" ADD CONSTRAINT "FK_fac_proforma_detalle_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_promocion_factura" ADD CONSTRAINT "FK_fac_promocion_factura_fac_id_idt" FOREIGN KEY ("fac_id_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_promocion_factura" ADD CONSTRAINT "FK_fac_promocion_factura_prm_id_idt" FOREIGN KEY ("prm_id_idt") REFERENCES "inv_promocion" ("prm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_retiro_anulacion" ADD CONSTRAINT "FK_fac_retiro_anulacion_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_retiro_anulacion" ADD CONSTRAINT "FK_fac_retiro_anulacion_tpg_id_idt" FOREIGN KEY ("tpg_id_idt") REFERENCES "fac_tipo_pago" ("tpg_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_rtn_cliente_hn" ADD CONSTRAINT "FK_fac_rtn_cliente_hn_tdt_id_idt" FOREIGN KEY ("tdt_id_idt") REFERENCES "cli_tipo_identificacion" ("tdt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_rtn_cliente_hn" ADD CONSTRAINT "FK_fac_rtn_cliente_hn_tpe_id_idt" FOREIGN KEY ("tpe_id_idt") REFERENCES "cli_tipo_persona" ("tpe_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_talonario" ADD CONSTRAINT "FK_fac_talonario_caj_id_idt" FOREIGN KEY ("caj_id_idt") REFERENCES "par_caja_registradora" ("caj_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_detalle" ADD CONSTRAINT "FK_fac_temporal_factura_detalle_tfd_compuesto_idt" FOREIGN KEY ("tfd_compuesto_idt") REFERENCES "fac_temporal_factura_detalle" ("tfd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_detalle" ADD CONSTRAINT "FK_fac_temporal_factura_detalle_tfe_id_idt" FOREIGN KEY ("tfe_id_idt") REFERENCES "fac_temporal_factura_encabezado" ("tfe_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_detalle" ADD CONSTRAINT "FK_fac_temporal_factura_detalle_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_detalle" ADD CONSTRAINT "FK_fac_temporal_factura_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_detalle" ADD CONSTRAINT "FK_fac_temporal_factura_detalle_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_detalle" ADD CONSTRAINT "FK_fac_temporal_factura_detalle_lpv_id_idt" FOREIGN KEY ("lpv_id_idt") REFERENCES "inv_libro_precio_venta" ("lpv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_encabezado" ADD CONSTRAINT "FK_fac_temporal_factura_encabezado_cli_id_idt" FOREIGN KEY ("cli_id_idt") REFERENCES "cli_cliente" ("cli_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_encabezado" ADD CONSTRAINT "FK_fac_temporal_factura_encabezado_tco_id_idt" FOREIGN KEY ("tco_id_idt") REFERENCES "fac_tipo_comprobante" ("tco_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_encabezado" ADD CONSTRAINT "FK_fac_temporal_factura_encabezado_vnd_id_idt" FOREIGN KEY ("vnd_id_idt") REFERENCES "fac_vendedor" ("vnd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_encabezado" ADD CONSTRAINT "FK_fac_temporal_factura_encabezado_lpv_id_idt" FOREIGN KEY ("lpv_id_idt") REFERENCES "inv_libro_precio_venta" ("lpv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_encabezado" ADD CONSTRAINT "FK_fac_temporal_factura_encabezado_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_factura_encabezado" ADD CONSTRAINT "FK_fac_temporal_factura_encabezado_frc_id_idt" FOREIGN KEY ("frc_id_idt") REFERENCES "fac_rtn_cliente_hn" ("frc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_impuesto" ADD CONSTRAINT "FK_fac_temporal_impuesto_tfd_id_idt" FOREIGN KEY ("tfd_id_idt") REFERENCES "fac_temporal_factura_detalle" ("tfd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_temporal_impuesto" ADD CONSTRAINT "FK_fac_temporal_impuesto_imp_id_idt" FOREIGN KEY ("imp_id_idt") REFERENCES "par_impuesto" ("imp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_transacciones_tarjeta" ADD CONSTRAINT "FK_fac_transacciones_tarjeta_cnc_id_idt" FOREIGN KEY ("cnc_id_idt") REFERENCES "con_caja_diaria_numero_caja" ("cnc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_transacciones_tarjeta" ADD CONSTRAINT "FK_fac_transacciones_tarjeta_ctr_id_idt" FOREIGN KEY ("ctr_id_idt") REFERENCES "con_terminal" ("ctr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_transacciones_tarjeta" ADD CONSTRAINT "FK_fac_transacciones_tarjeta_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_vouchers_garmevia" ADD CONSTRAINT "FK_fac_vouchers_garmevia_fac_id_idt" FOREIGN KEY ("fac_id_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_vouchers_garmevia" ADD CONSTRAINT "FK_fac_vouchers_garmevia_ftc_id_idt" FOREIGN KEY ("ftc_id_idt") REFERENCES "fac_terminales_garmevia" ("ftc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_vouchers_garmevia" ADD CONSTRAINT "FK_fac_vouchers_garmevia_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_vouchers_garmevia" ADD CONSTRAINT "FK_fac_vouchers_garmevia_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_articulo" ADD CONSTRAINT "FK_inv_articulo_ume_id_idt" FOREIGN KEY ("ume_id_idt") REFERENCES "inv_unidad_medida" ("ume_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_articulo" ADD CONSTRAINT "FK_inv_articulo_prd_id_idt" FOREIGN KEY ("prd_id_idt") REFERENCES "inv_producto" ("prd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_articulo" ADD CONSTRAINT "FK_inv_articulo_clr_id_idt" FOREIGN KEY ("clr_id_idt") REFERENCES "inv_color" ("clr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_articulo" ADD CONSTRAINT "FK_inv_articulo_mrc_id_idt" FOREIGN KEY ("mrc_id_idt") REFERENCES "inv_marca" ("mrc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_articulo" ADD CONSTRAINT "FK_inv_articulo_tll_id_idt" FOREIGN KEY ("tll_id_idt") REFERENCES "inv_talla" ("tll_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_articulo_imagen" ADD CONSTRAINT "FK_inv_articulo_imagen_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_bitacora_movimiento_compuesto" ADD CONSTRAINT "FK_inv_bitacora_movimiento_compuesto_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_bitacora_movimiento_compuesto" ADD CONSTRAINT "FK_inv_bitacora_movimiento_compuesto_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_bitacora_movimiento_compuesto" ADD CONSTRAINT "FK_inv_bitacora_movimiento_compuesto_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_cierre_inventario" ADD CONSTRAINT "FK_inv_cierre_inventario_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_cierre_inventario" ADD CONSTRAINT "FK_inv_cierre_inventario_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_cierre_inventario_detalle" ADD CONSTRAINT "FK_inv_cierre_inventario_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_cierre_inventario_detalle" ADD CONSTRAINT "FK_inv_cierre_inventario_detalle_cin_id_idt" FOREIGN KEY ("cin_id_idt") REFERENCES "inv_cierre_inventario" ("cin_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_color" ADD CONSTRAINT "FK_inv_color_fmc_id_familia_color_idt" FOREIGN KEY ("fmc_id_familia_color_idt") REFERENCES "inv_familia_color" ("fmc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_conteo_fisico" ADD CONSTRAINT "FK_inv_conteo_fisico_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_conteo_fisico" ADD CONSTRAINT "FK_inv_conteo_fisico_tcp_id_idt" FOREIGN KEY ("tcp_id_idt") REFERENCES "inv_tipo_calculo_precio" ("tcp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_conteo_fisico" ADD CONSTRAINT "FK_inv_conteo_fisico_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_conteo_fisico_detalle" ADD CONSTRAINT "FK_inv_conteo_fisico_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_conteo_fisico_detalle" ADD CONSTRAINT "FK_inv_conteo_fisico_detalle_ctf_id_idt" FOREIGN KEY ("ctf_id_idt") REFERENCES "inv_conteo_fisico" ("ctf_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_detalle_bitacora_movimiento_compuesto" ADD CONSTRAINT "FK_inv_detalle_bitacora_movimiento_compuesto_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_detalle_bitacora_movimiento_compuesto" ADD CONSTRAINT "FK_inv_detalle_bitacora_movimiento_compuesto_bmc_id_idt" FOREIGN KEY ("bmc_id_idt") REFERENCES "inv_bitacora_movimiento_compuesto" ("bmc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_detalle_transporte_remision" ADD CONSTRAINT "FK_inv_detalle_transporte_remision_rms_id_idt" FOREIGN KEY ("rms_id_idt") REFERENCES "inv_remision_hn" ("rms_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_familia" ADD CONSTRAINT "FK_inv_familia_fam_id_padre_idt" FOREIGN KEY ("fam_id_padre_idt") REFERENCES "inv_familia" ("fam_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_impuesto_articulo" ADD CONSTRAINT "FK_inv_impuesto_articulo_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_impuesto_articulo" ADD CONSTRAINT "FK_inv_impuesto_articulo_imp_id_idt" FOREIGN KEY ("imp_id_idt") REFERENCES "par_impuesto" ("imp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_lote_vencimiento" ADD CONSTRAINT "FK_inv_lote_vencimiento_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_lote_vencimiento" ADD CONSTRAINT "FK_inv_lote_vencimiento_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_articulo" ADD CONSTRAINT "FK_inv_movimiento_articulo_ctm_id_idt" FOREIGN KEY ("ctm_id_idt") REFERENCES "inv_clasificacion_tipo_movimiento_articulo" ("ctm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_articulo" ADD CONSTRAINT "FK_inv_movimiento_articulo_tma_id_idt" FOREIGN KEY ("tma_id_idt") REFERENCES "inv_tipo_moviento_articulo" ("tma_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_articulo" ADD CONSTRAINT "FK_inv_movimiento_articulo_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_articulo" ADD CONSTRAINT "FK_inv_movimiento_articulo_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_articulo_detalle" ADD CONSTRAINT "FK_inv_movimiento_articulo_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_articulo_detalle" ADD CONSTRAINT "FK_inv_movimiento_articulo_detalle_mar_id_idt" FOREIGN KEY ("mar_id_idt") REFERENCES "inv_movimiento_articulo" ("mar_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_serie" ADD CONSTRAINT "FK_inv_movimiento_serie_mar_id_idt" FOREIGN KEY ("mar_id_idt") REFERENCES "inv_movimiento_articulo" ("mar_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_serie" ADD CONSTRAINT "FK_inv_movimiento_serie_ser_id_idt" FOREIGN KEY ("ser_id_idt") REFERENCES "inv_serie_articulo" ("ser_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_precio_venta" ADD CONSTRAINT "FK_inv_precio_venta_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_precio_venta" ADD CONSTRAINT "FK_inv_precio_venta_lpv_id_idt" FOREIGN KEY ("lpv_id_idt") REFERENCES "inv_libro_precio_venta" ("lpv_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_precio_venta" ADD CONSTRAINT "FK_inv_precio_venta_tcp_id_idt" FOREIGN KEY ("tcp_id_idt") REFERENCES "inv_tipo_calculo_precio" ("tcp_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_producto" ADD CONSTRAINT "FK_inv_producto_fam_id_familia_idt" FOREIGN KEY ("fam_id_familia_idt") REFERENCES "inv_familia" ("fam_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_producto" ADD CONSTRAINT "FK_inv_producto_fmc_id_idt" FOREIGN KEY ("fmc_id_idt") REFERENCES "inv_familia_color" ("fmc_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_producto" ADD CONSTRAINT "FK_inv_producto_fmt_id_idt" FOREIGN KEY ("fmt_id_idt") REFERENCES "inv_familia_talla" ("fmt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion" ADD CONSTRAINT "FK_inv_promocion_prt_id_idt" FOREIGN KEY ("prt_id_idt") REFERENCES "inv_promocion_tipo" ("prt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion" ADD CONSTRAINT "FK_inv_promocion_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion_articulo_regalia" ADD CONSTRAINT "FK_inv_promocion_articulo_regalia_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion_articulo_regalia" ADD CONSTRAINT "FK_inv_promocion_articulo_regalia_prm_id_idt" FOREIGN KEY ("prm_id_idt") REFERENCES "inv_promocion" ("prm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion_beneficio" ADD CONSTRAINT "FK_inv_promocion_beneficio_prm_id_idt" FOREIGN KEY ("prm_id_idt") REFERENCES "inv_promocion" ("prm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion_detalle" ADD CONSTRAINT "FK_inv_promocion_detalle_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion_detalle" ADD CONSTRAINT "FK_inv_promocion_detalle_fam_id_idt" FOREIGN KEY ("fam_id_idt") REFERENCES "inv_familia" ("fam_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion_detalle" ADD CONSTRAINT "FK_inv_promocion_detalle_prd_id_idt" FOREIGN KEY ("prd_id_idt") REFERENCES "inv_producto" ("prd_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_promocion_detalle" ADD CONSTRAINT "FK_inv_promocion_detalle_prm_id_idt" FOREIGN KEY ("prm_id_idt") REFERENCES "inv_promocion" ("prm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_proveedor_articulo" ADD CONSTRAINT "FK_inv_proveedor_articulo_pro_id_idt" FOREIGN KEY ("pro_id_idt") REFERENCES "com_proveedor" ("pro_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_proveedor_articulo" ADD CONSTRAINT "FK_inv_proveedor_articulo_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_remision_hn" ADD CONSTRAINT "FK_inv_remision_hn_mar_id_idt" FOREIGN KEY ("mar_id_idt") REFERENCES "inv_movimiento_articulo" ("mar_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_remision_hn" ADD CONSTRAINT "FK_inv_remision_hn_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_remision_hn" ADD CONSTRAINT "FK_inv_remision_hn_cca_id_idt" FOREIGN KEY ("cca_id_idt") REFERENCES "con_configuracion_cai" ("cca_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_serie_articulo" ADD CONSTRAINT "FK_inv_serie_articulo_com_id_idt" FOREIGN KEY ("com_id_idt") REFERENCES "com_compra" ("com_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_serie_articulo" ADD CONSTRAINT "FK_inv_serie_articulo_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_serie_articulo" ADD CONSTRAINT "FK_inv_serie_articulo_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_serie_articulo" ADD CONSTRAINT "FK_inv_serie_articulo_mar_id_idt" FOREIGN KEY ("mar_id_idt") REFERENCES "inv_movimiento_articulo" ("mar_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_stock_articulo_bodega" ADD CONSTRAINT "FK_inv_stock_articulo_bodega_art_id_idt" FOREIGN KEY ("art_id_idt") REFERENCES "inv_articulo" ("art_id_idt") ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_stock_articulo_bodega" ADD CONSTRAINT "FK_inv_stock_articulo_bodega_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_stock_articulo_bodega" ADD CONSTRAINT "FK_inv_stock_articulo_bodega_ubi_id_idt" FOREIGN KEY ("ubi_id_idt") REFERENCES "inv_ubicacion" ("ubi_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_talla" ADD CONSTRAINT "FK_inv_talla_fmt_id_familia_talla_idt" FOREIGN KEY ("fmt_id_familia_talla_idt") REFERENCES "inv_familia_talla" ("fmt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_banco" ADD CONSTRAINT "FK_par_banco_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_caja_registradora" ADD CONSTRAINT "FK_par_caja_registradora_tlo_id_idt" FOREIGN KEY ("tlo_id_idt") REFERENCES "fac_talonario" ("tlo_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_caja_registradora" ADD CONSTRAINT "FK_par_caja_registradora_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_cheque_en_cartera" ADD CONSTRAINT "FK_par_cheque_en_cartera_ban_id_idt" FOREIGN KEY ("ban_id_idt") REFERENCES "par_banco" ("ban_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_cheque_en_cartera" ADD CONSTRAINT "FK_par_cheque_en_cartera_cub_id_idt" FOREIGN KEY ("cub_id_idt") REFERENCES "par_cuenta_bancaria" ("cub_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_cuenta_bancaria" ADD CONSTRAINT "FK_par_cuenta_bancaria_ban_id_idt" FOREIGN KEY ("ban_id_idt") REFERENCES "par_banco" ("ban_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_cuenta_bancaria" ADD CONSTRAINT "FK_par_cuenta_bancaria_mon_id_idt" FOREIGN KEY ("mon_id_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_impuesto" ADD CONSTRAINT "FK_par_impuesto_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_movimiento_cuenta_bancaria" ADD CONSTRAINT "FK_par_movimiento_cuenta_bancaria_cub_id_idt" FOREIGN KEY ("cub_id_idt") REFERENCES "par_cuenta_bancaria" ("cub_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_movimiento_cuenta_bancaria" ADD CONSTRAINT "FK_par_movimiento_cuenta_bancaria_tmb_id_idt" FOREIGN KEY ("tmb_id_idt") REFERENCES "par_tipo_movimiento_bancos" ("tmb_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_multiproposito_detalle" ADD CONSTRAINT "FK_par_multiproposito_detalle_mul_id_idt" FOREIGN KEY ("mul_id_idt") REFERENCES "par_multiproposito" ("mul_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_tipo_cambio" ADD CONSTRAINT "FK_par_tipo_cambio_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_bodega_tienda" ADD CONSTRAINT "FK_seg_bodega_tienda_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_bodega_tienda" ADD CONSTRAINT "FK_seg_bodega_tienda_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_bodega_usuario" ADD CONSTRAINT "FK_seg_bodega_usuario_bod_id_idt" FOREIGN KEY ("bod_id_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_bodega_usuario" ADD CONSTRAINT "FK_seg_bodega_usuario_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_bodega_usuario" ADD CONSTRAINT "FK_seg_bodega_usuario_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_funcionalidad" ADD CONSTRAINT "FK_seg_funcionalidad_fun_id_padre_idt" FOREIGN KEY ("fun_id_padre_idt") REFERENCES "seg_funcionalidad" ("fun_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_informacion_impositiva_hn" ADD CONSTRAINT "FK_seg_informacion_impositiva_hn_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_perfil_usuario_tienda" ADD CONSTRAINT "FK_seg_perfil_usuario_tienda_pfl_id_idt" FOREIGN KEY ("pfl_id_idt") REFERENCES "seg_perfil" ("pfl_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_perfil_usuario_tienda" ADD CONSTRAINT "FK_seg_perfil_usuario_tienda_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_perfil_usuario_tienda" ADD CONSTRAINT "FK_seg_perfil_usuario_tienda_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_permiso_funcionalidad" ADD CONSTRAINT "FK_seg_permiso_funcionalidad_fun_id_idt" FOREIGN KEY ("fun_id_idt") REFERENCES "seg_funcionalidad" ("fun_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_permiso_funcionalidad" ADD CONSTRAINT "FK_seg_permiso_funcionalidad_per_id_idt" FOREIGN KEY ("per_id_idt") REFERENCES "seg_permiso" ("per_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_permiso_usuario_tienda" ADD CONSTRAINT "FK_seg_permiso_usuario_tienda_fun_id_idt" FOREIGN KEY ("fun_id_idt") REFERENCES "seg_funcionalidad" ("fun_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_permiso_usuario_tienda" ADD CONSTRAINT "FK_seg_permiso_usuario_tienda_put_id_idt" FOREIGN KEY ("put_id_idt") REFERENCES "seg_perfil_usuario_tienda" ("put_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_permiso_usuario_tienda" ADD CONSTRAINT "FK_seg_permiso_usuario_tienda_per_id_idt" FOREIGN KEY ("per_id_idt") REFERENCES "seg_permiso" ("per_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_plantilla_perfil" ADD CONSTRAINT "FK_seg_plantilla_perfil_fun_id_idt" FOREIGN KEY ("fun_id_idt") REFERENCES "seg_funcionalidad" ("fun_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_plantilla_perfil" ADD CONSTRAINT "FK_seg_plantilla_perfil_pfl_id_idt" FOREIGN KEY ("pfl_id_idt") REFERENCES "seg_perfil" ("pfl_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_plantilla_perfil" ADD CONSTRAINT "FK_seg_plantilla_perfil_per_id_idt" FOREIGN KEY ("per_id_idt") REFERENCES "seg_permiso" ("per_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_tienda" ADD CONSTRAINT "FK_seg_tienda_zon_id_idt" FOREIGN KEY ("zon_id_idt") REFERENCES "zon_zona" ("zon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_tienda" ADD CONSTRAINT "FK_seg_tienda_zge_id_idt" FOREIGN KEY ("zge_id_idt") REFERENCES "zon_zona_geografica" ("zge_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_tienda" ADD CONSTRAINT "FK_seg_tienda_pas_id_pais_idt" FOREIGN KEY ("pas_id_pais_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_tienda_comunicacion" ADD CONSTRAINT "FK_seg_tienda_comunicacion_tcm_id_idt" FOREIGN KEY ("tcm_id_idt") REFERENCES "par_tipo_comunicacion" ("tcm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_tienda_comunicacion" ADD CONSTRAINT "FK_seg_tienda_comunicacion_tda_id_idt" FOREIGN KEY ("tda_id_idt") REFERENCES "seg_tienda" ("tda_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_usuario" ADD CONSTRAINT "FK_seg_usuario_zon_id_zona_idt" FOREIGN KEY ("zon_id_zona_idt") REFERENCES "zon_zona" ("zon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_usuario_comunicacion" ADD CONSTRAINT "FK_seg_usuario_comunicacion_tcm_id_idt" FOREIGN KEY ("tcm_id_idt") REFERENCES "par_tipo_comunicacion" ("tcm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_usuario_comunicacion" ADD CONSTRAINT "FK_seg_usuario_comunicacion_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_usuario_terminal" ADD CONSTRAINT "FK_seg_usuario_terminal_cpt_id_idt" FOREIGN KEY ("cpt_id_idt") REFERENCES "con_producto_terminal" ("cpt_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "seg_usuario_terminal" ADD CONSTRAINT "FK_seg_usuario_terminal_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "zon_zona_administrativa" ADD CONSTRAINT "FK_zon_zona_administrativa_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "zon_zona_administrativa" ADD CONSTRAINT "FK_zon_zona_administrativa_zad_id_padre_idt" FOREIGN KEY ("zad_id_padre_idt") REFERENCES "zon_zona_administrativa" ("zad_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "zon_zona_geografica" ADD CONSTRAINT "FK_zon_zona_geografica_pas_id_idt" FOREIGN KEY ("pas_id_idt") REFERENCES "zon_pais" ("pas_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "zon_zona_geografica" ADD CONSTRAINT "FK_zon_zona_geografica_zad_id_idt" FOREIGN KEY ("zad_id_idt") REFERENCES "zon_zona_administrativa" ("zad_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "zon_zona_geografica" ADD CONSTRAINT "FK_zon_zona_geografica_zge_id_padre_idt" FOREIGN KEY ("zge_id_padre_idt") REFERENCES "zon_zona_geografica" ("zge_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_autorizacion" ADD CONSTRAINT "FK_bit_autorizacion_bau_usuario_autoriza_idt" FOREIGN KEY ("bau_usuario_autoriza_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "bit_autorizacion" ADD CONSTRAINT "FK_bit_autorizacion_bau_usuario_autorizado_idt" FOREIGN KEY ("bau_usuario_autorizado_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_comunicacion" ADD CONSTRAINT "FK_cli_cliente_comunicacion_tmc_id_idt" FOREIGN KEY ("tmc_id_idt") REFERENCES "par_tipo_comunicacion" ("tcm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_dato_financiero" ADD CONSTRAINT "FK_cli_cliente_dato_financiero_dfc_id_frecuencia_corriente_idt" FOREIGN KEY ("dfc_id_frecuencia_corriente_idt") REFERENCES "fac_frecuencia_cuota" ("fcu_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "cli_cliente_dato_financiero" ADD CONSTRAINT "FK_cli_cliente_dato_financiero_dfc_id_frecuencia_mora_idt" FOREIGN KEY ("dfc_id_frecuencia_mora_idt") REFERENCES "fac_frecuencia_cuota" ("fcu_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_compra_detalle" ADD CONSTRAINT "FK_com_compra_detalle_art_id_idr" FOREIGN KEY ("art_id_idr") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "com_proveedor_comunicacion" ADD CONSTRAINT "FK_com_proveedor_comunicacion_tmc_id_idt" FOREIGN KEY ("tmc_id_idt") REFERENCES "par_tipo_comunicacion" ("tcm_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_avanzadas_documentos" ADD CONSTRAINT "FK_con_avanzadas_documentos_ado_id_frecuencia_corriente_idt" FOREIGN KEY ("ado_id_frecuencia_corriente_idt") REFERENCES "fac_frecuencia_cuota" ("fcu_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_avanzadas_documentos" ADD CONSTRAINT "FK_con_avanzadas_documentos_ado_id_frecuencia_mora_idt" FOREIGN KEY ("ado_id_frecuencia_mora_idt") REFERENCES "fac_frecuencia_cuota" ("fcu_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_localizacion" ADD CONSTRAINT "FK_con_localizacion_lcl_moneda_principal_idt" FOREIGN KEY ("lcl_moneda_principal_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "con_localizacion" ADD CONSTRAINT "FK_con_localizacion_lcl_moneda_secundaria_idt" FOREIGN KEY ("lcl_moneda_secundaria_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_devolucion" ADD CONSTRAINT "FK_fac_devolucion_id_usuario_crea_idt" FOREIGN KEY ("id_usuario_crea_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_devolucion" ADD CONSTRAINT "FK_fac_devolucion_id_usuario_anula_idt" FOREIGN KEY ("id_usuario_anula_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_nota_credito" ADD CONSTRAINT "FK_fac_nota_credito_ncr_factura_genera_idt" FOREIGN KEY ("ncr_factura_genera_idt") REFERENCES "fac_factura" ("fac_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_prefactura_detalle" ADD CONSTRAINT "FK_fac_prefactura_detalle_prf_id_idt" FOREIGN KEY ("prf_id_idt") REFERENCES "fac_prefactura" ("pre_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_transacciones_tarjeta" ADD CONSTRAINT "FK_fac_transacciones_tarjeta_usr_id_idt" FOREIGN KEY ("usr_id_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "fac_transacciones_tarjeta" ADD CONSTRAINT "FK_fac_transacciones_tarjeta_trt_usuario_anula_idt" FOREIGN KEY ("trt_usuario_anula_idt") REFERENCES "seg_usuario" ("usr_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_compuesto_detalle" ADD CONSTRAINT "FK_inv_compuesto_detalle_sku_id_compuesto_idt" FOREIGN KEY ("sku_id_compuesto_idt") REFERENCES "inv_articulo" ("art_id_idt") ON DELETE CASCADE DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_compuesto_detalle" ADD CONSTRAINT "FK_inv_compuesto_detalle_sku_id_parte_compuesto_idt" FOREIGN KEY ("sku_id_parte_compuesto_idt") REFERENCES "inv_articulo" ("art_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_articulo" ADD CONSTRAINT "FK_inv_movimiento_articulo_mar_bodega_origen_idt" FOREIGN KEY ("mar_bodega_origen_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "inv_movimiento_articulo" ADD CONSTRAINT "FK_inv_movimiento_articulo_mar_bodega_destino_idt" FOREIGN KEY ("mar_bodega_destino_idt") REFERENCES "inv_bodega" ("bod_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_tipo_cambio" ADD CONSTRAINT "FK_par_tipo_cambio_tca_moneda_principal_idt" FOREIGN KEY ("tca_moneda_principal_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
ALTER TABLE "par_tipo_cambio" ADD CONSTRAINT "FK_par_tipo_cambio_tca_moneda_cambiaria_idt" FOREIGN KEY ("tca_moneda_cambiaria_idt") REFERENCES "par_moneda" ("mon_id_idt") DEFERRABLE INITIALLY DEFERRED;
