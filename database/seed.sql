-- What a fresh install holds (DESIGN.md "Model and schema"): the licence trial state, one
-- administrator, one store with its warehouse, profile and permissions, the menu, the one-row
-- configuration tables Configuracion.CargarDatos reads, Costa Rica, its currencies and tax.
-- psql variables (database/create.sh sets them): machine = the till's machine name
-- (Environment.MachineName), admin_password, pv_key and pv_iv = PasswordHash's key and IV (029).
SET search_path = dbo, public;
CREATE EXTENSION IF NOT EXISTS pgcrypto WITH SCHEMA public;
-- PasswordHash.EncriptarTexto in SQL: 3DES-CBC/PKCS7 over the UTF-16LE text, Base64 (023 clsTripleDesCrypto).
CREATE OR REPLACE FUNCTION pg_temp.pv_e(t text) RETURNS text LANGUAGE sql AS $f$
  SELECT replace(encode(public.encrypt_iv(
    (SELECT coalesce(string_agg(decode(lpad(to_hex(ascii(substr(t, i, 1)) & 255), 2, '0') || lpad(to_hex(ascii(substr(t, i, 1)) >> 8), 2, '0'), 'hex'), ''::bytea ORDER BY i), ''::bytea)
       FROM generate_series(1, length(t)) i),
    decode(current_setting('pv.key'), 'base64'), decode(current_setting('pv.iv'), 'base64'), '3des'), 'base64'), E'\n', '') $f$;
SET pv.key = :'pv_key';
SET pv.iv = :'pv_iv';
-- Licence: the trial of a fresh install (no state, no type, no serial); the first run counts from 0.
INSERT INTO "SISTEMA" ("ID", "FECHA_INDICE", "ULTIMA_FECHA", "TOTAL_EJECUCIONES", "MAX_USUARIOS", "ACEPTO_TERMINOS") VALUES (1, pg_temp.pv_e(to_char(localtimestamp, 'DD/MM/YYYY HH12:MI:SS')), pg_temp.pv_e(to_char(localtimestamp, 'DD/MM/YYYY HH24:MI:SS')), 0, 2, false);
-- Country, currencies, tax
INSERT INTO "zon_pais" ("pas_id_idt", "pas_nombre_nbr", "pas_abreviatura_abr", "pas_estado_boo") VALUES ('06194863-267a-4b9f-907f-c3ca9b836d62', 'Costa Rica', 'CR', 1);
INSERT INTO "par_moneda" ("mon_id_idt", "mon_nombre_nbr", "mon_abreviatura_abr", "mon_simbolo_chr", "mon_estado_boo", "mon_codigo_iso_cte") VALUES ('d87a74af-900f-9228-a7bd-5cfedf56df5f', 'Colón', 'CRC', '₡', 1, 188);
INSERT INTO "par_moneda" ("mon_id_idt", "mon_nombre_nbr", "mon_abreviatura_abr", "mon_simbolo_chr", "mon_estado_boo", "mon_codigo_iso_cte") VALUES ('263e5207-969c-4cd8-957b-4cf27c134736', 'Dólar', 'USD', '$', 1, 840);
INSERT INTO "par_impuesto" ("imp_id_idt", "imp_nombre_dsc", "imp_porcentaje_por", "imp_codigo_cod", "imp_abreviatura_abr", "pas_id_idt") VALUES ('00000000-0000-4000-8000-000000000010', 'Impuesto al Valor Agregado', 13, '01', 'IVA', '06194863-267a-4b9f-907f-c3ca9b836d62');
INSERT INTO "par_identificacion_tributaria" ("itr_id_idt", "itr_codigo_cod", "itr_nombre_nbr", "itr_estado_boo") VALUES ('00000000-0000-4000-8000-000000000011', '01', 'Cédula jurídica', 1);
-- Identification types: the codes of TiposIdentificacion (015), compared unpadded ("1".."5") by the sales and client code.
INSERT INTO "cli_tipo_identificacion" ("tdt_id_idt", "tdt_descripcion_nbr", "tdt_codigo_cod", "tdt_estado_boo") VALUES
  ('bbff07b8-841c-4001-a503-1730141b8764', 'Cédula física', '1', 1),
  ('a8d55783-546a-4be1-9b96-e42639d5d7bc', 'Cédula jurídica', '2', 1),
  ('00000000-0000-4000-8000-000000000018', 'DIMEX', '3', 1),
  ('00000000-0000-4000-8000-000000000019', 'NITE', '4', 1);
INSERT INTO "cli_tipo_persona" ("tpe_id_idt", "tpe_descripcion_dsc") VALUES ('65b9b3c3-1c6e-434a-9fcc-c03a75899c05', 'Física');
INSERT INTO "con_localizacion" ("lcl_id_idt", "pas_id_idt", "lcl_moneda_principal_idt", "lcl_moneda_secundaria_idt", "imp_id_idt", "itr_id_idt", "lcl_siglas_identificacion") VALUES ('00000000-0000-4000-8000-000000000020', '06194863-267a-4b9f-907f-c3ca9b836d62', 'd87a74af-900f-9228-a7bd-5cfedf56df5f', '263e5207-969c-4cd8-957b-4cf27c134736', '00000000-0000-4000-8000-000000000010', '00000000-0000-4000-8000-000000000011', 'CR');
-- Store, warehouse, price book (the id the general inventory report preselects, 002 ReporteGeneralInventario), seller, the counter client, the generic article (SKU "0", FrmPrincipalFacturacion)
INSERT INTO "seg_tienda" ("tda_id_idt", "tda_nombre_nbr", "pas_id_pais_idt") VALUES ('2b6116e5-af4c-4076-8c44-0deb311e6383', 'Tienda principal', '06194863-267a-4b9f-907f-c3ca9b836d62');
INSERT INTO "inv_bodega" ("bod_id_idt", "bod_descripcion_dsc", "bod_estado_boo", "bod_codigo_cod") VALUES ('00000000-0000-4000-8000-000000000005', 'Bodega principal', 1, '0');
INSERT INTO "inv_libro_precio_venta" ("lpv_id_idt", "lpv_nombre_nbr", "lpv_estado_boo", "lpv_codigo_cte") VALUES ('787f38c0-0c68-45b7-b7bc-365e2123d8c5', 'Precio general', 1, 1);
INSERT INTO "inv_tipo_calculo_precio" ("tcp_id_idt", "tcp_nombre_nbr", "tcp_codigo_cte", "tcp_activo_boo", "tcp_manual_boo") VALUES ('79572f00-9a6c-455c-8250-4405e0e0d956', 'Precio promedio', 1, 1, 0);
INSERT INTO "inv_tipo_calculo_precio" ("tcp_id_idt", "tcp_nombre_nbr", "tcp_codigo_cte", "tcp_activo_boo", "tcp_manual_boo") VALUES ('00000000-0000-4000-8000-000000000031', 'Manual', 2, 1, 1);
INSERT INTO "inv_tipo_calculo_precio" ("tcp_id_idt", "tcp_nombre_nbr", "tcp_codigo_cte", "tcp_activo_boo", "tcp_manual_boo") VALUES ('a5942a7e-3bb7-4432-b7a3-83a2b6a7c38a', 'Último precio de compra', 3, 1, 0);
-- The book's default price row (Configuración > Precios lists the books through it; the closing report prices with it)
INSERT INTO "con_lista_precios_defecto" ("lpd_id_idt", "lpv_id_idt", "tcp_id_idt", "lpd_porcentaje_ganancia_a_prc", "lpd_porcentaje_ganancia_b_prc", "lpd_suma_fija_imp", "lpd_redondeo_cte") VALUES ('00000000-0000-4000-8000-000000000032', '787f38c0-0c68-45b7-b7bc-365e2123d8c5', '00000000-0000-4000-8000-000000000031', 0, 0, 0, 2);
INSERT INTO "fac_vendedor" ("vnd_id_idt", "vnd_codigo_cod", "vnd_nombre_nbr", "vnd_comision_prc", "vnd_estado_boo", "vnd_max_desc_prc") VALUES ('00000000-0000-4000-8000-000000000007', '0', 'Sin vendedor', 0, 1, 0);
-- The default zone: AgregarCliente (015 FrmClientesPrincipal) gives each new client the first zone there is.
INSERT INTO "zon_zona" ("zon_id_idt", "zon_descripcion_dsc", "zon_color_clr") VALUES ('00000000-0000-4000-8000-000000000023', 'General', 'FFFFFF');
INSERT INTO "cli_cliente" ("cli_id_idt", "tpe_id_idt", "cli_nombre_dsc", "cli_codigo_cod", "cli_estado_boo", "lpv_id_idt", "cli_factura_electronica_boo") VALUES ('2300d2bd-2d6c-267a-076d-039d36d0cccc', '65b9b3c3-1c6e-434a-9fcc-c03a75899c05', 'Cliente contado', '0', 1, '787f38c0-0c68-45b7-b7bc-365e2123d8c5', 0);
INSERT INTO "inv_producto" ("prd_id_idt", "prd_nombre_dsc", "prd_codigo_barras_cod", "prd_fecha_ingreso_tmp", "prd_estado_boo", "prd_servicio_boo") VALUES ('00000000-0000-4000-8000-000000000060', 'Artículo genérico', '0', localtimestamp(3), 1, 0);
INSERT INTO "inv_articulo" ("art_id_idt", "art_sku_cod", "prd_id_idt", "art_nombre_nbr", "art_compuesto_boo", "art_fecha_ingreso_tmp", "art_estado_boo", "art_descuento_limite_por", "art_gravado_boo", "art_precio_con_ivi_imp", "art_promocion_boo", "art_lote_vencimiento_boo", "art_venta_peso_boo", "art_actualiza_existencia_boo", "art_maneja_series_boo", "art_presentacion_boo", "art_presentacion_actualiza_cascada_boo", "art_compuesto_reserva_stock_boo") VALUES ('aa72564e-9ba3-45df-97de-db7595da8c18', '0', '00000000-0000-4000-8000-000000000060', 'Artículo genérico', 0, localtimestamp(3), 1, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO "fac_frecuencia_cuota" ("fcu_id_idt", "fcu_nombre_nbr", "fcu_cantidad_dias_cte", "fcu_estado_boo", "fcu_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000015', 'Mensual', 30, 1, 1);
INSERT INTO "fac_frecuencia_cuota" ("fcu_id_idt", "fcu_nombre_nbr", "fcu_cantidad_dias_cte", "fcu_estado_boo", "fcu_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000016', 'Quincenal', 15, 1, 2);
-- Catalogues the code finds by code (their ids: ...0002NN receipt type NN, 0003NN payment type, 0004NN stock movement type,
-- 0005NN sequence, 0006NN bank movement type, 0007NN communication type, 0008NN promotion type), except the rows the
-- code names by id (ConsultasRaw, DocumentoFactura, FrmFichaArticulo, Apartado, FrmRecibosCliente, FrmPrincipalFacturacion,
-- the clients' identification and person types, DefinicionMonedas' built-in currencies, the store, counter client and
-- generic article), which carry the code's ids.
-- Receipt types: TiposComprobante (022); tco_tipo_operacion_cte 1 = money into the till, 2 = out of it, 0 = none.
INSERT INTO "fac_tipo_comprobante" ("tco_id_idt", "tco_nombre_nbr", "tco_codigo_cod", "tco_estado_boo", "tco_tipo_operacion_cte") VALUES
  ('2038e1d8-76d6-4194-8f83-0654dcc32337', 'Factura', '1', 1, 1),
  ('00000000-0000-4000-8000-000000000202', 'Apartado', '2', 1, 0),
  ('00000000-0000-4000-8000-000000000203', 'Proforma', '3', 1, 0),
  ('00000000-0000-4000-8000-000000000204', 'Prefactura', '4', 1, 0),
  ('00000000-0000-4000-8000-000000000205', 'Devolución', '5', 1, 2),
  ('0391793c-1abe-410b-83bb-ea4c65019efa', 'Abono apartado', '6', 1, 1),
  ('5cd6af03-24e1-45e0-b7c5-1eb6a6aa9261', 'Facturar proforma', '7', 1, 1),
  ('00000000-0000-4000-8000-000000000208', 'Facturar prefactura', '8', 1, 1),
  ('00000000-0000-4000-8000-000000000209', 'Facturar compra', '9', 1, 2),
  ('00000000-0000-4000-8000-000000000210', 'Refacturar anular', '10', 1, 0),
  ('00000000-0000-4000-8000-000000000211', 'Pago compra', '11', 1, 2),
  ('00000000-0000-4000-8000-000000000212', 'Pago abono proveedor', '12', 1, 2),
  ('00000000-0000-4000-8000-000000000213', 'Nota de crédito', '13', 1, 2),
  ('00000000-0000-4000-8000-000000000214', 'Retiro', '14', 1, 2),
  ('00000000-0000-4000-8000-000000000215', 'Reintegro', '15', 1, 1),
  ('00000000-0000-4000-8000-000000000216', 'Apertura', '16', 1, 1),
  ('184c031f-6197-478c-8dbe-216c94f67300', 'Recibo cliente', '17', 1, 1),
  ('00000000-0000-4000-8000-000000000220', 'Saldo inicial', '20', 1, 0),
  ('00000000-0000-4000-8000-000000000221', 'Nota de débito', '21', 1, 1),
  ('00000000-0000-4000-8000-000000000222', 'Remisión', '22', 1, 0),
  ('00000000-0000-4000-8000-000000000223', 'Refacturar', '23', 1, 1);
-- Payment types: TiposPago (010). 8 is the one till line of a payment in several types (MovimientosCajaDiaria), kept
-- out of the payment form's choices.
INSERT INTO "fac_tipo_pago" ("tpg_id_idt", "tpg_nombre_nbr", "tpg_codigo_cod", "tpg_estado_boo") VALUES
  ('17ce9818-892b-4c2e-84bf-aed2e22b19b6', 'Efectivo', '1', 1),
  ('0b990c92-e7e4-4abc-abfd-d4fc85f5c789', 'Tarjeta', '2', 1),
  ('3df1050c-150d-41e0-995b-233f8f6d12d0', 'Cheque', '3', 1),
  ('16c534ee-6e33-44fa-8253-1509f18dd0b2', 'Crédito', '4', 1),
  ('00000000-0000-4000-8000-000000000305', 'Nota de crédito', '5', 1),
  ('72a5f652-007f-4ce0-8927-9d3340039d73', 'Transferencia', '7', 1),
  ('00000000-0000-4000-8000-000000000308', 'Combinado', '8', 0),
  ('00000000-0000-4000-8000-000000000309', 'Billetes dólares', '9', 0);
-- Stock movement types: TiposMovimiento (022).
INSERT INTO "inv_tipo_moviento_articulo" ("tma_id_idt", "tma_nombre_nbr", "tma_codigo_cte", "tma_activo_boo") VALUES
  ('00000000-0000-4000-8000-000000000401', 'Entrada', 1, 1),
  ('00000000-0000-4000-8000-000000000402', 'Salida', 2, 1),
  ('00000000-0000-4000-8000-000000000403', 'Venta', 3, 1),
  ('00000000-0000-4000-8000-000000000404', 'Compra', 4, 1),
  ('00000000-0000-4000-8000-000000000405', 'Reserva prefactura', 5, 1),
  ('00000000-0000-4000-8000-000000000406', 'Reserva apartado', 6, 1),
  ('00000000-0000-4000-8000-000000000407', 'Devolución venta', 7, 1),
  ('00000000-0000-4000-8000-000000000408', 'Devolución compra', 8, 1),
  ('00000000-0000-4000-8000-000000000409', 'Enviado a bodega', 9, 1),
  ('00000000-0000-4000-8000-000000000410', 'Recibido de bodega', 10, 1),
  ('00000000-0000-4000-8000-000000000411', 'Venta apartado', 11, 1),
  ('00000000-0000-4000-8000-000000000412', 'Anulación apartado', 12, 1),
  ('00000000-0000-4000-8000-000000000413', 'Anulación venta', 13, 1),
  ('00000000-0000-4000-8000-000000000414', 'Anulación prefactura', 14, 1),
  ('00000000-0000-4000-8000-000000000415', 'Venta prefactura', 15, 1),
  ('00000000-0000-4000-8000-000000000416', 'Movimiento de inventario', 16, 1);
-- Document sequences: Consecutivos (022), none used yet.
INSERT INTO "con_consecutivo" ("csc_id_idt", "csc_consecutivo_ctg", "csc_codigo_cte", "csc_descripcion_dsl") VALUES
  ('00000000-0000-4000-8000-000000000501', 0, 1, 'Entrada de artículos'),
  ('00000000-0000-4000-8000-000000000502', 0, 2, 'Salida de artículos'),
  ('00000000-0000-4000-8000-000000000503', 0, 3, 'Movimientos de bodega'),
  ('00000000-0000-4000-8000-000000000504', 0, 4, 'Mermas'),
  ('00000000-0000-4000-8000-000000000505', 0, 5, 'Nota de crédito proveedor'),
  ('00000000-0000-4000-8000-000000000506', 0, 6, 'Apertura'),
  ('00000000-0000-4000-8000-000000000507', 0, 7, 'Factura'),
  ('00000000-0000-4000-8000-000000000508', 0, 8, 'Proforma'),
  ('00000000-0000-4000-8000-000000000509', 0, 9, 'Retiro de caja'),
  ('00000000-0000-4000-8000-000000000510', 0, 10, 'Reintegro de caja'),
  ('00000000-0000-4000-8000-000000000511', 0, 11, 'Cierre de caja'),
  ('00000000-0000-4000-8000-000000000512', 0, 12, 'Nota de crédito'),
  ('00000000-0000-4000-8000-000000000513', 0, 13, 'Cierre de inventario'),
  ('00000000-0000-4000-8000-000000000514', 0, 14, 'Código de cliente'),
  ('00000000-0000-4000-8000-000000000515', 0, 15, 'Apartado'),
  ('00000000-0000-4000-8000-000000000516', 0, 16, 'Recibos'),
  ('00000000-0000-4000-8000-000000000517', 0, 17, 'Cheques'),
  ('00000000-0000-4000-8000-000000000518', 0, 18, 'Prefactura'),
  ('00000000-0000-4000-8000-000000000519', 0, 19, 'Transacción'),
  ('00000000-0000-4000-8000-000000000520', 0, 20, 'Nota de débito cliente'),
  ('00000000-0000-4000-8000-000000000521', 0, 21, 'Remisión'),
  ('00000000-0000-4000-8000-000000000522', 0, 22, 'Conteo físico'),
  ('00000000-0000-4000-8000-000000000523', 0, 23, 'Factura electrónica'),
  ('00000000-0000-4000-8000-000000000524', 0, 24, 'Nota de crédito electrónica'),
  ('00000000-0000-4000-8000-000000000525', 0, 25, 'Tiquete electrónico');
-- No sequence has restarted yet (a Honduras install reads the repetition of 7, 12, 16, 20 and 21 at start).
UPDATE "con_consecutivo" SET "csc_repeticion_cte" = 0;
-- Bank movement types (FrmBancos): 1 credit adds to the balance, 2 debit takes from it.
INSERT INTO "par_tipo_movimiento_bancos" ("tmb_id_idt", "tmb_descripción_dsc", "tmb_estado_boo", "tmb_codigo_cod", "tmb_suma_boo") VALUES
  ('00000000-0000-4000-8000-000000000601', 'Crédito', 1, 1, 1),
  ('00000000-0000-4000-8000-000000000602', 'Débito', 1, 2, 0);
-- Communication types the code names (TiposComunicacion 1 phone, 2 mobile; 4 the e-mail a client needs), not deletable.
INSERT INTO "par_tipo_comunicacion" ("tcm_id_idt", "tcm_descripcion_dsc", "tmc_movil_boo", "tmc_correo_boo", "tmc_codigo_cte", "tmc_modificable_boo") VALUES
  ('86f43163-011a-4c3e-bd9e-ae372e405d30', 'Teléfono', 0, 0, 1, 0),
  ('0cac026c-cace-4a32-a6d9-8ffcab7332dc', 'Celular', 1, 0, 2, 0),
  ('d6920633-473c-4490-98c1-1a72a0d6e772', 'Correo electrónico', 0, 1, 4, 0);
-- Promotion types (FrmPromociones): 1 no trigger, 2 invoice amount, 3 span of days.
INSERT INTO "inv_promocion_tipo" ("prt_id_idt", "prm_nombre_nbr", "prm_codigo_cod", "prm_estado_boo") VALUES
  ('00000000-0000-4000-8000-000000000801', 'General', '1', 1),
  ('00000000-0000-4000-8000-000000000802', 'Monto de factura', '2', 1),
  ('00000000-0000-4000-8000-000000000803', 'Lapso de tiempo', '3', 1);
-- Users: the administrator (login admin) and the system identity every audited save uses
INSERT INTO "seg_usuario" ("usr_id_idt", "usr_nombre_nbr", "usr_usuario_cre", "usr_pass_cre", "usr_vendedor_boo", "usr_administrador_boo", "usr_porcentaje_comision_prc", "usr_ultima_actualizacion_password_tmp") VALUES ('00000000-0000-4000-8000-000000000001', 'Administrador', 'admin', pg_temp.pv_e(:'admin_password'), 0, 1, 0, localtimestamp(3));
INSERT INTO "seg_usuario" ("usr_id_idt", "usr_nombre_nbr", "usr_usuario_cre", "usr_vendedor_boo", "usr_administrador_boo", "usr_porcentaje_comision_prc", "usr_ultima_actualizacion_password_tmp") VALUES ('75825621-2925-4b98-ae7b-1d604453e071', 'Sistema', 'sistema', 0, 0, 0, localtimestamp(3));
-- The 1:1 rate that saving the localization (Localizacion.CrearTipoCambio) writes with the secondary currency
INSERT INTO "par_tipo_cambio" ("tca_id_idt", "usr_id_idt", "tca_moneda_principal_idt", "tca_moneda_cambiaria_idt", "tca_monto_cambiario_imp", "tca_fecha_hora_tmp", "tca_fecha_rige_tmp", "tca_moneda_principal_unidad_ctd", "tca_moneda_cambiaria_unidad_ctd") VALUES ('00000000-0000-4000-8000-000000000062', '00000000-0000-4000-8000-000000000001', 'd87a74af-900f-9228-a7bd-5cfedf56df5f', '263e5207-969c-4cd8-957b-4cf27c134736', 1, localtimestamp(3), localtimestamp(3), 1, 1);
INSERT INTO "seg_perfil" ("pfl_id_idt", "pfl_nombre_nbr", "pfl_estado_boo", "pfl_descripcion_dsc") VALUES ('00000000-0000-4000-8000-000000000003', 'Administrador', 1, 'Acceso a todos los módulos');
INSERT INTO "seg_perfil_usuario_tienda" ("put_id_idt", "pfl_id_idt", "usr_id_idt", "tda_id_idt") VALUES ('00000000-0000-4000-8000-000000000004', '00000000-0000-4000-8000-000000000003', '00000000-0000-4000-8000-000000000001', '2b6116e5-af4c-4076-8c44-0deb311e6383');
INSERT INTO "seg_bodega_tienda" ("bti_id_idt", "bod_id_idt", "tda_id_idt", "bti_principal_boo") VALUES ('00000000-0000-4000-8000-000000000021', '00000000-0000-4000-8000-000000000005', '2b6116e5-af4c-4076-8c44-0deb311e6383', 1);
INSERT INTO "seg_bodega_usuario" ("bus_id_idt", "bod_id_idt", "usr_id_idt", "tda_id_idt", "bus_principal_boo") VALUES ('00000000-0000-4000-8000-000000000022', '00000000-0000-4000-8000-000000000005', '00000000-0000-4000-8000-000000000001', '2b6116e5-af4c-4076-8c44-0deb311e6383', 1);
-- Permissions (TiposPermiso codes)
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('54f8937b-6e90-4002-99b6-4f463190dd74', 'Ver', 1);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000102', 'Agregar', 2);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000103', 'Modificar', 3);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000104', 'Eliminar', 4);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000105', 'Devolver', 5);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000106', 'Anular', 6);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000107', 'Imprimir', 7);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000108', 'Facturar', 8);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000109', 'Apertura', 9);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000110', 'Arqueo', 10);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000111', 'Cierre', 11);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000112', 'Ver saldo', 12);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000113', 'Editar linea', 13);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000114', 'Modificar precio', 14);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000115', 'Editar informacion financiera', 15);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000116', 'Editar lotes', 16);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000117', 'Anular abono', 17);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000118', 'Imprimir abono', 18);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000119', 'Agregar detalle', 19);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000120', 'Modificar detalle', 20);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000121', 'Eliminar detalle', 21);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000122', 'Agregar precio', 22);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000123', 'Eliminar precio', 23);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000124', 'Agregar serie', 24);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000125', 'Modificar serie', 25);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000126', 'Eliminar serie', 26);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000127', 'Aplicar cierre', 27);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000128', 'Superar credito', 28);
INSERT INTO "seg_permiso" ("per_id_idt", "per_nombre_nbr", "per_codigo_cte") VALUES ('00000000-0000-4000-8000-000000000129', 'Eliminar linea', 29);
-- Menu: one level-1 group per area, its modules below with the Modulo codes (029 Modulo.cs).
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_nivel_acceso_cte") VALUES ('c77ba0d3-afca-485c-9ed5-c6e0599c2b27', 'Sistema', 0, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001000', 'Seguridad', 2001, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001001', 'Mantenimiento usuarios', '00000000-0000-4000-8000-000000001000', 2, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001002', 'Bitacora autorizaciones', '00000000-0000-4000-8000-000000001000', 104, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001003', 'Mantenimiento terminal usuario', '00000000-0000-4000-8000-000000001000', 134, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001004', 'Inventario', 2002, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001005', 'Catalogo articulos', '00000000-0000-4000-8000-000000001004', 3, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001006', 'Catalogo familia', '00000000-0000-4000-8000-000000001004', 4, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001007', 'Catalogo tallas', '00000000-0000-4000-8000-000000001004', 5, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001008', 'Catalogo colores', '00000000-0000-4000-8000-000000001004', 6, 4, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001009', 'Catalogo ubicaciones', '00000000-0000-4000-8000-000000001004', 7, 5, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001010', 'Catalogo unidad medida', '00000000-0000-4000-8000-000000001004', 8, 6, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001011', 'Carga articulos', '00000000-0000-4000-8000-000000001004', 9, 7, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001012', 'Catalogo bodegas', '00000000-0000-4000-8000-000000001004', 10, 8, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001013', 'Inventario de productos', '00000000-0000-4000-8000-000000001004', 11, 9, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001014', 'Ajustes de inventario', '00000000-0000-4000-8000-000000001004', 12, 10, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001015', 'Ingreso de inventario', '00000000-0000-4000-8000-000000001004', 14, 11, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001016', 'Des descomposicion articulos', '00000000-0000-4000-8000-000000001004', 16, 12, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001017', 'Des composicion articulos', '00000000-0000-4000-8000-000000001004', 17, 13, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001018', 'Inventario productos', '00000000-0000-4000-8000-000000001004', 18, 14, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001019', 'Catalogo articulos ley', '00000000-0000-4000-8000-000000001004', 19, 15, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001020', 'Cierre inventario', '00000000-0000-4000-8000-000000001004', 20, 16, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001021', 'Cambio masivo impuesto', '00000000-0000-4000-8000-000000001004', 21, 17, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001022', 'Devoluciones', '00000000-0000-4000-8000-000000001004', 22, 18, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001023', 'Salida inventario', '00000000-0000-4000-8000-000000001004', 23, 19, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001024', 'Entrada inventario', '00000000-0000-4000-8000-000000001004', 24, 20, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001025', 'Promociones', '00000000-0000-4000-8000-000000001004', 25, 21, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001026', 'Clasificacion tipos de movimiento', '00000000-0000-4000-8000-000000001004', 86, 22, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001027', 'Catalogo tipos de movimiento', '00000000-0000-4000-8000-000000001004', 87, 23, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001028', 'Catalogo tipos de calculo de precio', '00000000-0000-4000-8000-000000001004', 88, 24, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001029', 'Resumen movimientos inventario', '00000000-0000-4000-8000-000000001004', 89, 25, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001030', 'Guías remisión', '00000000-0000-4000-8000-000000001004', 141, 26, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001031', 'Conteo fisico', '00000000-0000-4000-8000-000000001004', 143, 27, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001032', 'Clientes', 2003, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001033', 'Clientes', '00000000-0000-4000-8000-000000001032', 13, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001034', 'Notas crédito facturas', '00000000-0000-4000-8000-000000001032', 49, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001035', 'Notas débito facturas', '00000000-0000-4000-8000-000000001032', 137, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001036', 'Proveedores', 2004, 4, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001037', 'Proveedores', '00000000-0000-4000-8000-000000001036', 33, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001038', 'Notas crédito facturas proveedor', '00000000-0000-4000-8000-000000001036', 41, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001039', 'Compras', 2005, 5, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001040', 'Compras', '00000000-0000-4000-8000-000000001039', 34, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001041', 'Pedidos inventario', '00000000-0000-4000-8000-000000001039', 43, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001042', 'Ventas', 2006, 6, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001043', 'Facturacion', '00000000-0000-4000-8000-000000001042', 51, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001044', 'Facturacion honduras', '00000000-0000-4000-8000-000000001042', 1051, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001045', 'Catalogo comentarios fac', '00000000-0000-4000-8000-000000001042', 39, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001046', 'Ventas', '00000000-0000-4000-8000-000000001042', 42, 4, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001047', 'Proformas', '00000000-0000-4000-8000-000000001042', 44, 5, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001048', 'Apartados pagos', '00000000-0000-4000-8000-000000001042', 45, 6, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001049', 'Devolucion venta', '00000000-0000-4000-8000-000000001042', 48, 7, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001050', 'Prefacturas', '00000000-0000-4000-8000-000000001042', 53, 8, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001051', 'Mantenimiento vendedores', '00000000-0000-4000-8000-000000001042', 129, 9, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001052', 'Caja diaria', 2007, 7, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001053', 'Mantenimiento motivo', '00000000-0000-4000-8000-000000001052', 29, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001054', 'Caja diaria', '00000000-0000-4000-8000-000000001052', 54, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001055', 'Historico cajas', '00000000-0000-4000-8000-000000001052', 55, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001056', 'Bancos y pagos', 2008, 8, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001057', 'Recibos proveedor', '00000000-0000-4000-8000-000000001056', 40, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001058', 'Recibos clientes', '00000000-0000-4000-8000-000000001056', 47, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001059', 'Bancos', '00000000-0000-4000-8000-000000001056', 50, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001060', 'Tarjetas', '00000000-0000-4000-8000-000000001056', 52, 4, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001061', 'Configuracion terminales', '00000000-0000-4000-8000-000000001056', 132, 5, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001062', 'Mant emisor tarjeta', '00000000-0000-4000-8000-000000001056', 146, 6, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001063', 'Reportes', 2009, 9, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001064', 'Reportes', '00000000-0000-4000-8000-000000001063', 32, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001065', 'Estadistica personalizado', '00000000-0000-4000-8000-000000001063', 76, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001066', 'Reportes dinamicos', '00000000-0000-4000-8000-000000001063', 142, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001067', 'Toma inventario', '00000000-0000-4000-8000-000000001063', 27, 4, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001068', 'Cierre inventario reporte', '00000000-0000-4000-8000-000000001063', 28, 5, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001069', 'Reposicion articulo', '00000000-0000-4000-8000-000000001063', 30, 6, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001070', 'Gen inventario', '00000000-0000-4000-8000-000000001063', 62, 7, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001071', 'Gen movimiento articulos', '00000000-0000-4000-8000-000000001063', 77, 8, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001072', 'Estadistica mov art', '00000000-0000-4000-8000-000000001063', 79, 9, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001073', 'Inv promo detalle', '00000000-0000-4000-8000-000000001063', 80, 10, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001074', 'Inv promo', '00000000-0000-4000-8000-000000001063', 81, 11, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001075', 'Inv promo articulo', '00000000-0000-4000-8000-000000001063', 82, 12, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001076', 'Inv promo beneficio', '00000000-0000-4000-8000-000000001063', 83, 13, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001077', 'Existencia articulo', '00000000-0000-4000-8000-000000001063', 90, 14, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001078', 'Inventario valorizado', '00000000-0000-4000-8000-000000001063', 130, 15, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001079', 'Exist lote vencimientos', '00000000-0000-4000-8000-000000001063', 144, 16, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001080', 'Lista precio', '00000000-0000-4000-8000-000000001063', 145, 17, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001081', 'Tipos cambio', '00000000-0000-4000-8000-000000001063', 26, 18, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001082', 'Gen bodegas', '00000000-0000-4000-8000-000000001063', 63, 19, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001083', 'Gen ubicaciones', '00000000-0000-4000-8000-000000001063', 64, 20, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001084', 'Cat zona', '00000000-0000-4000-8000-000000001063', 73, 21, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001085', 'Cat tipo comunicacion', '00000000-0000-4000-8000-000000001063', 72, 22, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001086', 'Cat zona geografica', '00000000-0000-4000-8000-000000001063', 74, 23, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001087', 'Cat zona adm', '00000000-0000-4000-8000-000000001063', 75, 24, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001088', 'Cat paises', '00000000-0000-4000-8000-000000001063', 71, 25, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001089', 'Cat depto', '00000000-0000-4000-8000-000000001063', 65, 26, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001090', 'Cat tipo movimientos', '00000000-0000-4000-8000-000000001063', 66, 27, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001091', 'Cat bases calculo', '00000000-0000-4000-8000-000000001063', 67, 28, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001092', 'Cat tipo impuestos', '00000000-0000-4000-8000-000000001063', 68, 29, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001093', 'Cat monedas', '00000000-0000-4000-8000-000000001063', 69, 30, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001094', 'Cat colores', '00000000-0000-4000-8000-000000001063', 70, 31, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001095', 'Cat tallas', '00000000-0000-4000-8000-000000001063', 78, 32, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001096', 'Vend formas pago', '00000000-0000-4000-8000-000000001063', 84, 33, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001097', 'Vend form', '00000000-0000-4000-8000-000000001063', 85, 34, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001098', 'Por perfil', '00000000-0000-4000-8000-000000001063', 61, 35, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001099', 'Por usuario', '00000000-0000-4000-8000-000000001063', 60, 36, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001100', 'Gen usuarios', '00000000-0000-4000-8000-000000001063', 98, 37, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001101', 'Cxc resumen saldo clie', '00000000-0000-4000-8000-000000001063', 35, 38, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001102', 'Estado de cuenta cliente', '00000000-0000-4000-8000-000000001063', 36, 39, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001103', 'Facturas vencidas cliente', '00000000-0000-4000-8000-000000001063', 37, 40, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001104', 'Antiguedad saldos cliente', '00000000-0000-4000-8000-000000001063', 38, 41, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001105', 'Estado de cuenta dolares', '00000000-0000-4000-8000-000000001063', 46, 42, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001106', 'Cxc resumen saldo clie usd', '00000000-0000-4000-8000-000000001063', 131, 43, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001107', 'Nc negociada', '00000000-0000-4000-8000-000000001063', 147, 44, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001108', 'Nd negociada', '00000000-0000-4000-8000-000000001063', 148, 45, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001109', 'Reportes compras', '00000000-0000-4000-8000-000000001063', 100, 46, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001110', 'Antiguedad saldos proveedor', '00000000-0000-4000-8000-000000001063', 176, 47, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001111', 'Prov gen compras', '00000000-0000-4000-8000-000000001063', 93, 48, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001112', 'Compras facturas', '00000000-0000-4000-8000-000000001063', 101, 49, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001113', 'Reporte pedidos', '00000000-0000-4000-8000-000000001063', 102, 50, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001114', 'Prov cuentas x pagar auto', '00000000-0000-4000-8000-000000001063', 123, 51, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001115', 'Prov cuentas x pagar directo', '00000000-0000-4000-8000-000000001063', 124, 52, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001116', 'Prov cuentas x pagar externo', '00000000-0000-4000-8000-000000001063', 125, 53, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001117', 'Prov cuentas x pagar', '00000000-0000-4000-8000-000000001063', 126, 54, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001118', 'Compras netas', '00000000-0000-4000-8000-000000001063', 188, 55, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001119', 'Cons rec facturacion electronica', '00000000-0000-4000-8000-000000001063', 192, 56, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001120', 'Gen apartados', '00000000-0000-4000-8000-000000001063', 1, 57, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001121', 'Reporte vendedor', '00000000-0000-4000-8000-000000001063', 98, 58, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001122', 'Ventas', '00000000-0000-4000-8000-000000001063', 107, 59, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001123', 'Ventas articulos factura', '00000000-0000-4000-8000-000000001063', 108, 60, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001124', 'Ventas articulos cliente', '00000000-0000-4000-8000-000000001063', 109, 61, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001125', 'Ventas articulos vendedor', '00000000-0000-4000-8000-000000001063', 110, 62, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001126', 'Ventas articulos zona', '00000000-0000-4000-8000-000000001063', 111, 63, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001127', 'Ventas articulos depto', '00000000-0000-4000-8000-000000001063', 112, 64, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001128', 'Ventas documentos factura', '00000000-0000-4000-8000-000000001063', 115, 65, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001129', 'Ventas documentos cliente', '00000000-0000-4000-8000-000000001063', 116, 66, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001130', 'Ventas documentos vendedor', '00000000-0000-4000-8000-000000001063', 117, 67, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001131', 'Vent estadistica articulos', '00000000-0000-4000-8000-000000001063', 118, 68, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001132', 'Ventas documentos zona', '00000000-0000-4000-8000-000000001063', 119, 69, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001133', 'Ventas documentos depto', '00000000-0000-4000-8000-000000001063', 120, 70, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001134', 'Ventas documentos comparativos', '00000000-0000-4000-8000-000000001063', 121, 71, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001135', 'Venta credito', '00000000-0000-4000-8000-000000001063', 187, 72, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001136', 'Mov contado mt', '00000000-0000-4000-8000-000000001063', 56, 73, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001137', 'Mov credito mt', '00000000-0000-4000-8000-000000001063', 57, 74, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001138', 'Retiros caja mt', '00000000-0000-4000-8000-000000001063', 59, 75, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001139', 'Ban transacciones cuenta', '00000000-0000-4000-8000-000000001063', 135, 76, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001140', 'Configuración', 2010, 10, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001141', 'Configuracion', '00000000-0000-4000-8000-000000001140', 58, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001142', 'Mantenimiento tipos cambio', '00000000-0000-4000-8000-000000001140', 31, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001143', 'Mantenimiento pais', '00000000-0000-4000-8000-000000001140', 91, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001144', 'Mantenimiento zona', '00000000-0000-4000-8000-000000001140', 113, 4, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001145', 'Mantenimiento zona administrativa', '00000000-0000-4000-8000-000000001140', 114, 5, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001146', 'Mantenimiento tipo comunicacion', '00000000-0000-4000-8000-000000001140', 122, 6, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001147', 'Mantenimiento impuestos', '00000000-0000-4000-8000-000000001140', 127, 7, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001148', 'Mantenimiento zona geografica', '00000000-0000-4000-8000-000000001140', 128, 8, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001149', 'Consecutivos', '00000000-0000-4000-8000-000000001140', 136, 9, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001150', 'Registro cai', '00000000-0000-4000-8000-000000001140', 140, 10, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001151', 'Centralización', 2011, 11, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001152', 'Movimiento entre tiendas', '00000000-0000-4000-8000-000000001151', 15, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001153', 'Centralizacion', '00000000-0000-4000-8000-000000001151', 133, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001154', 'Facturación electrónica', 2012, 12, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001155', 'Consultas fe compras', '00000000-0000-4000-8000-000000001154', 138, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001156', 'Consultas fe ventas', '00000000-0000-4000-8000-000000001154', 139, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001157', 'Ayuda', 2013, 13, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001158', 'Ayuda', '00000000-0000-4000-8000-000000001157', 92, 1, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001159', 'Video tutoriales', '00000000-0000-4000-8000-000000001157', 94, 2, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001160', 'Chat linea', '00000000-0000-4000-8000-000000001157', 95, 3, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001161', 'Citrix', '00000000-0000-4000-8000-000000001157', 96, 4, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001162', 'Herramienta sucursales', '00000000-0000-4000-8000-000000001157', 97, 5, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001163', 'Herramienta cajas menores', '00000000-0000-4000-8000-000000001157', 99, 6, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001164', 'Terminos de uso', '00000000-0000-4000-8000-000000001157', 103, 7, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001165', 'Chat', '00000000-0000-4000-8000-000000001157', 105, 8, 3);
INSERT INTO "seg_funcionalidad" ("fun_id_idt", "fun_nombre_nbr", "fun_id_padre_idt", "fun_codigo_cte", "fun_orden_cte", "fun_nivel_acceso_cte") VALUES ('00000000-0000-4000-8000-000000001166', 'Ticket soporte', '00000000-0000-4000-8000-000000001157', 106, 9, 3);
-- Each menu row's icon (the ribbon button's glyph): the blank 32x32 placeholder, art/blank32.png.
UPDATE "seg_funcionalidad" SET "fun_icono_img" = decode('89504e470d0a1a0a0000000d4948445200000020000000200806000000737a7af40000001a4944415478daedc101010000008220ffaf6e484001000000ef0610200001c9b5c3b10000000049454e44ae426082', 'hex');
-- The permissions each functionality offers (the profiles' permission tree): a group only "Ver",
-- a module every permission. The administrator profile holds them all.
INSERT INTO "seg_permiso_funcionalidad" ("pfu_id_idt", "per_id_idt", "fun_id_idt")
SELECT gen_random_uuid(), p."per_id_idt", f."fun_id_idt" FROM "seg_funcionalidad" f JOIN "seg_permiso" p
  ON (f."fun_id_padre_idt" IS NULL AND p."per_codigo_cte" = 1) OR f."fun_id_padre_idt" IS NOT NULL;
INSERT INTO "seg_permiso_usuario_tienda" ("peu_id_idt", "per_id_idt", "fun_id_idt", "put_id_idt")
SELECT gen_random_uuid(), "per_id_idt", "fun_id_idt", '00000000-0000-4000-8000-000000000004' FROM "seg_permiso_funcionalidad"
 WHERE "fun_id_idt" <> 'c77ba0d3-afca-485c-9ed5-c6e0599c2b27';
-- Configuration rows (Configuracion.CargarDatos), the till of this machine
INSERT INTO "con_configuracion_FE" ("cfe_id_idt", "cfe_utilizaFE_boo", "cfe_tipo_firma_cte", "tdt_id_idt", "cfe_consecutivo_verificado_boo", "cfe_consecutivo_proceso_boo", "cfe_permite_segunda_moneda_boo") VALUES ('00000000-0000-4000-8000-000000000040', 0, 1, 'bbff07b8-841c-4001-a503-1730141b8764', 0, 0, 0);
INSERT INTO "con_personalizar" ("psl_id_idt", "psl_utiliza_imagen_fondo_boo", "psl_imagen_estirada_boo", "psl_decimales_monto_cte", "psl_decimales_cantidad_cte") VALUES ('00000000-0000-4000-8000-000000000041', 0, 0, 2, 2);
INSERT INTO "con_caja_diaria" ("cjd_id_idt", "cjd_imprime_cierre_boo", "cjd_imprime_forma_resumida_boo", "cjd_realiza_arqueo_boo", "cjd_trabaja_cajas_separadas_boo", "cjd_permite_facturar_sin_apertura_boo", "cjd_abre_cajon_arqueo_boo", "cjd_terminal_nbr", "cjd_muestra_diferencias_arqueo_boo", "cjd_abre_cajon_retiros_boo") VALUES ('00000000-0000-4000-8000-000000000042', 0, 0, 0, 0, 1, 0, :'machine', 0, 0);
INSERT INTO "con_caja_diaria_numero_caja" ("cnc_id_idt", "cnc_numero_caja_cte", "cnc_nombre_terminal_nbr", "cnc_url_impresion_dsl", "cnc_arqueo_realizado_boo") VALUES ('00000000-0000-4000-8000-000000000043', 1, :'machine', 'TICKET.TXT', 0);
INSERT INTO "con_garmevia" ("crd_id_idt", "crd_valida_tarjetas_credito_boo", "crd_tipo_impresion_cte", "crd_lineas_blanco_pie_cte", "crd_lineas_blanco_cabecera_cte", "crd_corta_papel_boo") VALUES ('00000000-0000-4000-8000-000000000044', 0, 1, 0, 0, 0);
INSERT INTO "con_avanzada_inventario" ("avi_id_idt", "avi_no_repite_codigo_2_3_articulos_boo", "avi_muestra_articulo_inactivo_boo", "avi_genera_codigo_automatico_boo", "avi_oculta_articulo_stock_cero_boo", "avi_rebaja_composicion_entradas_boo", "avi_tipo_costo_salidas_cte", "lpv_id_idt", "avi_articulo_gravado_boo", "avi_muestra_costo_entrada_salida_boo", "avi_costo_mostrar_entradas_salidas_cte", "avi_utiliza_sku_boo", "avi_editar_precio_costo_promedio_boo", "avi_nombre_articulo_repetido_boo", "avi_inlcuye_tallas_colores_excel_boo", "avi_carga_alternativa_excel_boo") VALUES ('00000000-0000-4000-8000-000000000045', 0, 0, 0, 0, 0, 1, '787f38c0-0c68-45b7-b7bc-365e2123d8c5', 1, 0, 1, 0, 0, 0, 0, 0);
INSERT INTO "con_avanzadas_balanzas" ("avb_id_idt", "avb_tipo_balanza_cte", "avb_informacion_codigo_cte", "avb_cantidad_digitos_articulo_cte", "avb_posicion_codigo_cte", "avb_cantidad_digitos_precio_cte", "avb_posicion_precio_cte", "avb_decimales_precio_cte", "avb_cantidad_decimales_cte") VALUES ('00000000-0000-4000-8000-000000000046', 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO "con_avanzadas_facturacion" ("avf_id_idt", "avf_verifica_existencia_boo", "avf_actualiza_existencia_boo", "avf_utiliza_scanner_boo", "vnd_id_idt", "avf_utiliza_usuario_logeado_defecto_boo", "avf_maximo_lineas_factura_cte", "avf_maximo_lienas_prefac_profor_cte", "avf_dias_defecto_apartado_cte", "avf_dias_defecto_prefactura_cte", "avf_redondea_total_factura_boo", "avf_decimales_redoendeo_cte", "avf_unidad_minima_redondeo_cte", "avf_mostrar_total_linea_ivi_boo", "avf_permite_facturas_adiconales_boo", "avf_solo_pago_efectivo_boo", "avf_permite_varias_tarjetas_boo", "avf_permite_pago_credito_boo", "avf_permite_pago_multi_moneda_boo", "avf_matiene_articulos_cargados_boo", "avf_acumula_reglones_boo", "avf_permite_impresion_multiple_moneda_boo", "avf_permite_facturar_importe_cero_boo", "avf_permite_eliminar_lineas_factura_boo", "avf_muestra_composicion_boo", "avf_ordena_lineas_dsc_boo", "avf_permite_refacturar_anular_boo", "avf_matiene_documento_boo", "avf_muestra_proforma_facturada_boo", "avf_activa_impresion_rapida_boo", "avf_usa_talonario_boo", "avf_requiere_confirmacion_devolucion_boo", "avf_apartado_primer_abono_boo", "avf_muestra_redondeo_ticket_boo") VALUES ('00000000-0000-4000-8000-000000000047', 1, 1, 0, '00000000-0000-4000-8000-000000000007', 0, 100, 100, 30, 8, 0, 2, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO "con_impresion" ("cim_id_idt", "cim_utiliza_factura_grafica_boo", "cim_selecciona_tipo_impresion_boo", "cim_imprime_prefacturas_boo", "cim_imprime_series_factura_boo", "cim_imprime_boleta_entrega_facturacion_boo", "cim_utiliza_impresora_ticket_boo", "cim_puerto_impresora_cte", "cim_corta_papel_boo", "cim_copias_ticket_cte", "cim_lineas_blanco_ticket_cte", "cim_accion_cajon_cte", "cim_imprime_entradas_salidas_ticket_boo", "cim_imprime_recibos_cli_ticket_boo", "cim_imprime_recibos_proveed_ticket_boo", "cim_imprime_cod_articulo_ticket_boo", "cim_imprime_nombre_art_completo_ticket_boo", "cim_imprime_ubicacion_art_ticket_boo", "cim_imprime_tipo_cambio_ticket_boo", "cim_imprime_totales_resumidos_ticket_boo", "cim_imprime_nombre_usr_logueado_ticket_boo", "cim_imprime_direccion_cliente_ticket_boo", "cim_imprime_desc_linea_ticket_boo", "cim_muestra_linea_con_impuesto_boo", "cim_tipo_impresora_ticket_cte") VALUES ('00000000-0000-4000-8000-000000000048', 0, 0, 0, 0, 0, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1);
INSERT INTO "con_avanzadas_compras" ("aco_id_idt", "aco_acumula_reglones_boo", "aco_guarda_precio_compra_descuento_boo") VALUES ('00000000-0000-4000-8000-000000000049', 0, 0);
INSERT INTO "con_encabezado" ("cen_id_idt", "cen_encabezado_1_nbr", "cen_tipo_formato_letra_1_cte", "cen_tipo_formato_letra_2_cte", "cen_tipo_formato_letra_3_cte", "cen_tipo_formato_letra_4_cte", "cen_tipo_formato_letra_5_cte", "cen_tipo_formato_pie_1_cte", "cen_tipo_formato_pie_2_cte", "cen_tipo_formato_pie_3_cte", "cen_tipo_formato_pie_4_cte", "cen_tipo_formato_pie_5_cte", "cen_tipo_formato_pie_6_cte", "cen_tipo_formato_pie_7_cte", "cen_tipo_formato_pie_8_cte") VALUES ('00000000-0000-4000-8000-000000000050', 'Tienda principal', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO "con_precio_articulo" ("prt_id_idt", "prt_solicita_precio_articulo_no_existe_boo") VALUES ('00000000-0000-4000-8000-000000000051', 0);
INSERT INTO "con_avanzadas_ventas" ("ave_id_idt", "ave_muestrar_ventas_usuario_log_boo", "ave_usa_base_calculo_comisiones_iv_boo") VALUES ('00000000-0000-4000-8000-000000000052', 0, 0);
INSERT INTO "con_avanzadas_clientes" ("acl_id_idt", "acl_genra_codigo_cliente_boo", "acl_utiliza_cliente_fijo_prefac_boo", "cli_id_idt", "acl_habilita_cliente_frecuente_boo") VALUES ('00000000-0000-4000-8000-000000000053', 0, 0, '2300d2bd-2d6c-267a-076d-039d36d0cccc', 0);
INSERT INTO "con_pago_rapido" ("cpr_id_idt", "cpr_utiliza_pago_rapido_boo", "cpr_monto_moneda_principal_imp", "cpr_monto_moneda_secundaria_imp") VALUES ('00000000-0000-4000-8000-000000000054', 0, 0, 0);
INSERT INTO "con_avanzadas_documentos" ("ado_id_idt", "ado_muestra_cuentas_cobrar_multi_moneda_boo", "ado_muestra_cuentas_pagar_multi_moneda__boo", "ado_permite_descuento_pago_recibos_boo", "ado_id_frecuencia_corriente_idt", "ado_id_frecuencia_mora_idt") VALUES ('00000000-0000-4000-8000-000000000055', 0, 0, 0, '00000000-0000-4000-8000-000000000015', '00000000-0000-4000-8000-000000000016');
INSERT INTO "seg_negocio" ("neg_id_idt", "neg_nombre_dsc", "neg_regimen", "neg_cedula_juridica", "neg_email", "neg_sitio_web", "neg_codigo_casa_matriz_cod", "neg_nombre_casa_matriz_nbr", "neg_direccion_casa_matriz_dsl") VALUES ('00000000-0000-4000-8000-000000000056', 'Mi negocio', 0, '', '', '', '', '', '');
INSERT INTO "con_correo_electronico" ("cce_id_idt", "cce_puerto_cte", "cce_utiliza_ssl_boo") VALUES ('00000000-0000-4000-8000-000000000057', 587, 0);
INSERT INTO "con_centralizacion" ("cct_id_idt", "cct_numero_tienda_cte", "cct_utiliza_centralizacion_boo", "cct_frecuencia_cte", "cct_restringe_agregar_articulos_boo") VALUES ('00000000-0000-4000-8000-000000000058', 1, 0, 5, 0);
-- Security and configuration: the administrator profile's template holds every permission
-- its user holds (Perfil seguridad shows it, a new user of the profile gets it), and the one row of
-- the secure-password settings that Configuración > Contraseñas seguras edits (off; the section's
-- own defaults: 45 days, 8 to 12 characters, 15 minutes).
INSERT INTO "seg_plantilla_perfil" ("pfl_id_idt", "fun_id_idt", "per_id_idt")
SELECT '00000000-0000-4000-8000-000000000003', "fun_id_idt", "per_id_idt" FROM "seg_permiso_usuario_tienda"
 WHERE "put_id_idt" = '00000000-0000-4000-8000-000000000004';
INSERT INTO "con_constrasena_segura" ("csg_usa_password_seguro_boo", "csg_dias_vencimiento_ctd", "csg_minimo_caracteres_ctd", "csg_maximo_caracteres_ctd", "csg_tiempo_inactividad_ctd") VALUES (0, 45, 8, 12, 15);
