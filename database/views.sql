-- Views of the CYLERIX model (entity sets named view_*), worked out from their columns and callers.
SET search_path = dbo, public;

-- Card terminals each user may use (GestorUsuarios.ObtenerPermisosTerminales).
CREATE OR REPLACE VIEW "view_permiso_usuario_terminal" AS
SELECT ut."usr_id_idt", t."ctr_id_idt", t."ctr_terminal_cod", a."caf_id_idt", a."caf_nombre_nbr", t."mon_id_idt", p."cpt_id_idt", p."cpt_descripcion_dsc"
  FROM "seg_usuario_terminal" ut
  JOIN "con_producto_terminal" p ON p."cpt_id_idt" = ut."cpt_id_idt"
  JOIN "con_terminal" t ON t."cpt_id_idt" = p."cpt_id_idt" AND t."ctr_estado_boo" = 1
  JOIN "con_afiliado" a ON a."caf_id_idt" = t."caf_id_idt";

-- Exchange rates with the currency they price and the installation's localisation (one row).
CREATE OR REPLACE VIEW "view_tipo_cambio" AS
SELECT c."tca_id_idt", c."usr_id_idt", c."tca_moneda_principal_idt", c."tca_moneda_cambiaria_idt", c."tca_monto_cambiario_imp", c."tca_fecha_hora_tmp", c."tca_fecha_rige_tmp",
       c."tca_moneda_cambiaria_idt" AS "monedaExt", c."tca_fecha_rige_tmp" AS "fecha",
       m."mon_id_idt", m."mon_nombre_nbr", m."mon_abreviatura_abr", m."mon_simbolo_chr", m."mon_estado_boo", m."mon_codigo_iso_cte",
       c."tca_moneda_principal_unidad_ctd", c."tca_moneda_cambiaria_unidad_ctd",
       l."lcl_id_idt", l."pas_id_idt", l."lcl_moneda_principal_idt", l."lcl_moneda_secundaria_idt", l."imp_id_idt", l."itr_id_idt", l."lcl_siglas_identificacion"
  FROM "par_tipo_cambio" c JOIN "par_moneda" m ON m."mon_id_idt" = c."tca_moneda_cambiaria_idt"
  LEFT JOIN "con_localizacion" l ON true;

-- One row per invoice with names, the electronic receipt number (digits 22-41 of the numeric key) and its returns.
CREATE OR REPLACE VIEW "view_principal_ventas" AS
SELECT f."fac_id_idt", f."fac_comprobante_cpb", f."fac_fecha_hora_tmp", f."cli_id_idt", c."cli_nombre_dsc", f."vnd_id_idt", v."vnd_nombre_nbr", f."usr_id_idt",
       f."pas_id_idt", p."pas_nombre_nbr", f."fac_transporte_dsc", f."fac_comentario_dsl", f."fac_anulado_boo", f."fac_factura_credito_boo",
       f."fac_procentaje_descuento_prc", f."fac_monto_descuento_imp", f."fac_subtotal_sin_descuento_imp", f."fac_subtotal_con_descuento_imp",
       f."fac_importe_impuesto_imp", f."fac_monto_total_imp", f."fac_total_noredondeo_imp",
       substr(f."fac_clave_numerica_cpe", 22, 20) AS "ComprobanteFE", d."total" AS "TotalDevoluciones", d."ultima" AS "UltimaFechaDevolucion"
  FROM "fac_factura" f
  LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
  LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = f."vnd_id_idt"
  LEFT JOIN "zon_pais" p ON p."pas_id_idt" = f."pas_id_idt"
  LEFT JOIN LATERAL (SELECT coalesce(sum(x."dev_importe_total_imp"), 0) AS "total", max(x."dev_fecha_hora_tmp") AS "ultima"
                       FROM "fac_devolucion" x WHERE x."fac_id_idt" = f."fac_id_idt" AND x."dev_anulado_boo" = 0) d ON true;

-- Layaways with client and seller names.
CREATE OR REPLACE VIEW "view_principal_apartados" AS
SELECT a."apa_id_idt", a."apa_comprobante_cpb", a."apa_fecha_hora_tmp", a."cli_id_idt", c."cli_nombre_dsc", a."vnd_id_idt", v."vnd_nombre_nbr",
       a."apa_anulada_boo", a."apa_cancelado_boo", a."apa_importe_total_imp", a."apa_saldo_imp"
  FROM "fac_apartado" a LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = a."cli_id_idt" LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = a."vnd_id_idt";

-- Payments of a receipt; instalment dates from the payment day, frequency and count.
CREATE OR REPLACE VIEW "view_formas_pago" AS
SELECT f."fpg_id_idt", f."fpg_comprobante_idt", f."tpg_id_idt", t."tpg_codigo_cod", t."tpg_nombre_nbr", f."fpg_importe_imp", f."fpg_fecha_hora_tmp",
       f."fpg_documento_cod", f."fpg_numero_tarjeta_cod", b."ban_nombre_nbr", e."emt_nombre_nbr", f."fpg_cantidad_cuotas_cte", f."fpg_frecuencia_cte",
       f."fpg_cantidad_dias_cte", q."fcu_nombre_nbr",
       (f."fpg_fecha_hora_tmp" + make_interval(days => coalesce(q."fcu_cantidad_dias_cte", f."fpg_cantidad_dias_cte", 0)))::timestamp(3) AS "fecha_primer_pago",
       (f."fpg_fecha_hora_tmp" + make_interval(days => coalesce(f."fpg_cantidad_dias_cte", coalesce(q."fcu_cantidad_dias_cte", 0) * coalesce(f."fpg_cantidad_cuotas_cte", 1))))::timestamp(3) AS "fecha_vencimiento"
  FROM "fac_forma_pago" f
  JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = f."tpg_id_idt"
  LEFT JOIN "par_banco" b ON b."ban_id_idt" = f."ban_id_idt"
  LEFT JOIN "par_emisor_tarjeta" e ON e."emt_id_idt" = f."emt_id_idt"
  LEFT JOIN "fac_frecuencia_cuota" q ON q."fcu_codigo_cte" = f."fpg_frecuencia_cte";

-- Movements of the open tills by payment type and currency.
CREATE OR REPLACE VIEW "view_formas_pago_caja_diaria" AS
SELECT c."cad_id_idt", c."caj_id_cte", c."cad_fecha_hora_tmp", c."cad_comprobante_cpb", c."tpg_id_idt", t."tpg_codigo_cod", t."tpg_nombre_nbr", c."mon_id_idt", m."mon_nombre_nbr", c."cad_importe_imp"
  FROM "caj_caja_diaria" c LEFT JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = c."tpg_id_idt" JOIN "par_moneda" m ON m."mon_id_idt" = c."mon_id_idt"
 WHERE c."caj_anulado_boo" = 0;

-- Payments of purchases.
CREATE OR REPLACE VIEW "view_formas_pago_compra" AS
SELECT f."fpc_id_idt", c."com_id_idt", f."tpg_id_idt", t."tpg_codigo_cod", t."tpg_nombre_nbr", f."fpc_importe_imp", b."ban_nombre_nbr"
  FROM "com_forma_pago_compra" f JOIN "com_compra" c ON c."com_comprobante_cpb" = f."fpc_comprobante_cpb"
  JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = f."tpg_id_idt" LEFT JOIN "par_banco" b ON b."ban_id_idt" = f."ban_id_idt";

-- Till history lines with the closing, receipt type, user and the amount by payment kind (codes of TiposPago: 1 cash, 2 card, 3 cheque, 4 transfer).
CREATE OR REPLACE VIEW "view_historico_cierre_caja" AS
SELECT h."cdh_id_idt", h."che_id_idt", e."che_comprobante_cpb", e."che_fecha_hora_tmp", e."che_numero_caja_cte", h."cdh_fecha_hora_tmp", h."cdh_comprobante_cpb",
       h."cdh_descripcion_dsl", h."cdh_importe_imp", h."cdh_anulado_boo", h."cdh_anulado_boo" AS "Anulado", h."tco_id_idt", t."tco_codigo_cod", t."tco_nombre_nbr",
       t."tco_tipo_operacion_cte", h."usr_id_idt", u."usr_nombre_nbr", h."tpg_id_idt", p."tpg_nombre_nbr" AS "nombreFP", h."cdh_importe_imp" AS "montoFP",
       CASE WHEN p."tpg_codigo_cod" = '1' OR t."tco_codigo_cod" = '16' THEN h."cdh_importe_imp" END AS "Efectivo",
       CASE WHEN p."tpg_codigo_cod" = '2' THEN h."cdh_importe_imp" END AS "Tarjeta",
       CASE WHEN p."tpg_codigo_cod" = '4' THEN h."cdh_importe_imp" END AS "Transferencia",
       CASE WHEN p."tpg_codigo_cod" = '3' THEN h."cdh_importe_imp" END AS "Cheque"
  FROM "caj_caja_diaria_historico" h
  JOIN "caj_caja_diaria_historico_encabezado" e ON e."che_id_idt" = h."che_id_idt"
  JOIN "fac_tipo_comprobante" t ON t."tco_id_idt" = h."tco_id_idt"
  LEFT JOIN "seg_usuario" u ON u."usr_id_idt" = h."usr_id_idt"
  LEFT JOIN "fac_tipo_pago" p ON p."tpg_id_idt" = h."tpg_id_idt";

-- Bank account movements.
CREATE OR REPLACE VIEW "view_movimientos_cuentas_bancarias" AS
SELECT m."mcb_id_idt" AS "IdMovimiento", m."mcb_fecha_hora_tmp" AS "Fecha", m."tmb_id_idt" AS "idTipoMovimiento", t."tmb_descripción_dsc", t."tmb_suma_boo" AS "Suma",
       c."cub_id_idt" AS "IdCuenta", c."cub_numero_cuenta_dsc" AS "NumeroCuenta", c."cub_descripcion_dsl" AS "DescripcionCuenta", b."ban_id_idt" AS "IdBanco",
       b."ban_nombre_nbr" AS "NombreBanco", m."mcb_comprobante_dsc" AS "Comprobante", m."mcb_beneficiario_dsc" AS "Beneficiario", m."mcb_concepto_dsl" AS "Concepto",
       m."mcb_importe_imp" AS "Importe", m."mcb_nuevo_saldo_cuenta_imp" AS "NuevoSaldo", m."mcb_anulado_boo" AS "Anulado"
  FROM "par_movimiento_cuenta_bancaria" m
  JOIN "par_tipo_movimiento_bancos" t ON t."tmb_id_idt" = m."tmb_id_idt"
  JOIN "par_cuenta_bancaria" c ON c."cub_id_idt" = m."cub_id_idt"
  JOIN "par_banco" b ON b."ban_id_idt" = c."ban_id_idt";

-- Payments on a supplier payable: receipts (tipo 2) and credit notes (tipo 1).
CREATE OR REPLACE VIEW "view_pagos_cuenta_pagar_proveedor" AS
SELECT a."acp_id_idt" AS "Id", a."cpp_id_idt" AS "IdCuenta", 2 AS "tipo", r."rab_comprobante_cpb" AS "comprobante", r."rab_fecha_hora_tmp" AS "fecha", a."acp_total_imp" AS "monto"
  FROM "com_abono_cuenta_pagar_proveedor" a JOIN "com_recibo_abono" r ON r."rab_id_idt" = a."rab_id_idt" WHERE r."rab_anulado_boo" = 0
UNION ALL
SELECT p."pnc_id_idt", c."cpp_id_idt", 1, p."pnc_comprobante_cmp", p."pnc_fecha_hora_fch", p."pnc_monto_imp"
  FROM "com_pago_nota_credito_proveedor" p JOIN "com_nota_credito_proveedor" n ON n."ncp_id_idt" = p."ncp_id_idt"
  JOIN "com_cuenta_pagar_proveedor" c ON c."com_id_idt" = n."com_id_idt" WHERE p."pnc_anulado_boo" = 0;

-- Payments on a client receivable: receipts (Tipo 2) and credit notes applied (Tipo 1).
CREATE OR REPLACE VIEW "view_pagos_cuentas_cobrar_clientes" AS
SELECT d."rcd_id_idt" AS "Id", d."ccl_id_idt" AS "IdCuenta", 2 AS "Tipo", r."crc_comprobante_cpb" AS "Comprobante", r."crc_fecha_hora_tmp" AS "Fecha",
       d."rcd_importe_subtotal_imp" AS "Monto"
  FROM "cli_recibo_detalle" d JOIN "cli_recibo" r ON r."crc_id_idt" = d."crc_id_idt" WHERE r."crc_anulado_boo" = 0
UNION ALL
SELECT p."ncp_id_idt", p."ncp_comprobante_idt", 1, n."nrc_comprobante_cpb", p."ncp_fecha_fch", p."ncp_importe_total_imp"
  FROM "fac_nota_credito_pagos" p JOIN "fac_nota_credito" n ON n."ncr_id_idt" = p."ncr_id_idt" WHERE p."ncp_anulado_boo" = 0;

-- Pre-invoice lines as the graphic pre-invoice prints them (header totals repeated on each line).
CREATE OR REPLACE VIEW "view_prefactura_grafica" AS
SELECT p."pre_id_idt" AS "ID", d."pfd_id_idt" AS "IdDetalle", p."cli_id_idt" AS "IdCliente", p."pre_comprobante_cpb" AS "Comprobante", p."pre_fecha_hora_tmp" AS "Fecha",
       coalesce(p."pre_a_nombre_de_nbr", c."cli_nombre_dsc") AS "NombreCliente", p."pre_identificacion_cliente" AS "Identificacion", v."vnd_nombre_nbr" AS "Vendedor",
       p."pre_comentario_dsl" AS "Comentario", d."pfd_numero_linea_cte" AS "NumeroLinea", a."art_sku_cod" AS "CodigoArticulo", a."art_nombre_nbr" AS "NombreArticulo",
       d."pfd_comentario_dsl" AS "ComentarioDetalle", d."pfd_cantidad_ctd" AS "Cantidad", d."pfd_precio_unitario_imp" AS "PrecioUnitario",
       d."pfd_monto_descuento_imp" AS "Descuento", d."pfd_monto_total_imp" AS "MontoTotal", p."pre_subtotal_sin_descuento_imp" AS "SubTotalSinDescuento",
       p."pre_monto_descuento_imp" AS "TotalDescuento", p."pre_subtotal_con_descuento_imp" AS "SubTotalConDescuento", d."pfd_monto_impuesto_imp" AS "Impuestos",
       p."pre_importe_impuesto_imp" AS "TotalImpuestos", p."pre_importe_total_imp" AS "ImporteTotal"
  FROM "fac_prefactura" p JOIN "fac_prefactura_detalle" d ON d."prf_id_idt" = p."pre_id_idt" JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
  LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = p."cli_id_idt" LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = p."vnd_id_idt";

-- Invoice lines as the graphic invoice prints them.
CREATE OR REPLACE VIEW "view_factura_grafica" AS
SELECT f."fac_id_idt" AS "ID", d."fad_id_idt" AS "IdDetalle", f."cli_id_idt" AS "IdCliente", f."fac_comprobante_cpb" AS "Comprobante", f."fac_fecha_hora_tmp" AS "Fecha",
       coalesce(f."fac_a_nombre_de_dsc", c."cli_nombre_dsc") AS "NombreCliente", f."fac_identificacion" AS "Identificacion", v."vnd_nombre_nbr" AS "Vendedor",
       f."fac_comentario_dsl" AS "Comentario", d."fad_numero_linea_cte" AS "NumeroLinea", a."art_sku_cod" AS "CodigoArticulo",
       coalesce(d."fad_nombre_articulo_dsl", a."art_nombre_nbr") AS "NombreArticulo", d."fad_comentario_dsl" AS "ComentarioDetalle", d."fad_cantidad_ctd" AS "Cantidad",
       d."fad_precio_unitario_imp" AS "PrecioUnitario", d."fad_monto_descuento_imp" AS "Descuento", d."fad_monto_total_imp" AS "MontoTotal",
       f."fac_subtotal_sin_descuento_imp" AS "SubTotalSinDescuento", f."fac_monto_descuento_imp" AS "TotalDescuento", f."fac_subtotal_con_descuento_imp" AS "SubTotalConDescuento",
       d."fad_importe_impuesto_imp" AS "Impuestos", f."fac_importe_impuesto_imp" AS "TotalImpuestos", f."fac_monto_total_imp" AS "ImporteTotal"
  FROM "fac_factura" f JOIN "fac_factura_detalle" d ON d."fac_id_idt" = f."fac_id_idt" JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
  LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt" LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = f."vnd_id_idt";

-- Banks a supplier's accounts use.
CREATE OR REPLACE VIEW "view_bancos_en_uso_proveedores" AS
SELECT DISTINCT b."ban_id_idt", b."ban_nombre_nbr", b."ban_estado_boo", b."pas_id_idt", b."ban_email_dsc", b."ban_contacto_dsc", b."ban_abreviatura_abr", b."ban_telefono_tel", b."ban_inicio_relacion_fch"
  FROM "par_banco" b JOIN "com_cuenta_bancaria_proveedor" c ON c."ban_id_idt" = b."ban_id_idt";

-- Supervisor authorisations with module, permission and both users.
CREATE OR REPLACE VIEW "view_bitacora_autorizaciones" AS
SELECT a."fun_id_idt", f."fun_nombre_nbr", a."per_id_idt", p."per_nombre_nbr", a."bau_fecha_hora_tmp", a."bau_usuario_autorizado_idt" AS "IdUsuarioAutorizado",
       ud."usr_nombre_nbr" AS "UsuarioAutorizado", a."bau_usuario_autoriza_idt" AS "IdUsuarioAutorizador", ua."usr_nombre_nbr" AS "UsuarioAutorizador"
  FROM "bit_autorizacion" a JOIN "seg_funcionalidad" f ON f."fun_id_idt" = a."fun_id_idt" JOIN "seg_permiso" p ON p."per_id_idt" = a."per_id_idt"
  JOIN "seg_usuario" ud ON ud."usr_id_idt" = a."bau_usuario_autorizado_idt" JOIN "seg_usuario" ua ON ua."usr_id_idt" = a."bau_usuario_autoriza_idt";

-- Card transactions paid on an invoice (through its payments).
CREATE OR REPLACE VIEW "view_transacciones_factura" AS
SELECT ct."ctr_terminal_cod" AS "Terminal", t."trt_rrn_cod" AS "RNN", t."trt_autorizacion_cod" AS "Autorizacion", t."trt_importe_imp" AS "Total",
       t."trt_numero_tarjeta_cod" AS "Tarjeta", t."trt_id_idt" AS "ID", f."fpg_comprobante_idt" AS "IdFactura", t."trt_print_tags_dsl" AS "PrintTagsTitulo",
       NULL::text AS "PrintTags", t."trt_descuento_impuesto_imp", t."trt_importe_impuesto_imp"
  FROM "fac_transacciones_tarjeta" t JOIN "fac_forma_pago" f ON f."trt_id_idt" = t."trt_id_idt" LEFT JOIN "con_terminal" ct ON ct."ctr_id_idt" = t."ctr_id_idt";

-- Documents a payment can belong to, with their receipt-type code (TiposComprobante).
CREATE OR REPLACE VIEW "view_comprobantes_sistema" AS
SELECT d."ID", d."Comprobante", t."tco_id_idt"::text AS "IdTipo", d."CodigoTipo", d."Anulado"
  FROM (SELECT "fac_id_idt" AS "ID", "fac_comprobante_cpb" AS "Comprobante", 1 AS "CodigoTipo", "fac_anulado_boo"::int AS "Anulado" FROM "fac_factura"
        UNION ALL SELECT "apa_id_idt", "apa_comprobante_cpb", 2, "apa_anulada_boo"::int FROM "fac_apartado"
        UNION ALL SELECT "crc_id_idt", "crc_comprobante_cpb", 17, "crc_anulado_boo"::int FROM "cli_recibo"
        UNION ALL SELECT "cnd_id_idt", "cnd_comprobante_cpb", 21, "cnd_anulada_boo"::int FROM "cli_nota_debito") d
  LEFT JOIN "fac_tipo_comprobante" t ON t."tco_codigo_cod" = d."CodigoTipo"::text;

-- Credit terms of invoiced receivables.
CREATE OR REPLACE VIEW "view_condicion_credito" AS
SELECT 'Crédito ' || c."ccl_cantidad_coutas_cte" || ' cuotas' AS "Condiciones", c."ccl_cantidad_coutas_cte" AS "CantidadCuotas",
       c."ccl_monto_interes_corriente_imp" AS "PorcentajeInteresCorriente", c."ccl_importe_interes_imp" AS "InteresCorriente", c."ccl_frecuencia_cte" AS "FrecuenciaPago",
       c."ccl_fecha_proximo_pago_fch" AS "ProximoPago", c."ccl_monto_proximo_pago_imp" AS "MontoCuota", f."fac_comprobante_cpb" AS "Comprobante"
  FROM "cli_cliente_cuenta" c JOIN "fac_factura" f ON f."fac_id_idt" = c."fac_id_idt";

-- Open client receivables with their age in days.
CREATE OR REPLACE VIEW "view_antiguedad_saldos" AS
SELECT f."fac_fecha_hora_tmp" AS "Fecha", f."fac_comprobante_cpb" AS "Comprobante", c."ccl_fecha_vencimiento_fch" AS "Vencimiento", c."ccl_importe_total_imp" AS "Importe",
       c."ccl_importe_saldo_imp" AS "Saldo", (current_date - c."ccl_fecha_vencimiento_fch"::date) AS "diasVencido", c."cli_id_idt" AS "IdCliente",
       l."cli_nombre_dsc" AS "NombreCliente", l."cli_codigo_cod" AS "CodigoCliente", f."vnd_id_idt" AS "IdVendedor"
  FROM "cli_cliente_cuenta" c JOIN "cli_cliente" l ON l."cli_id_idt" = c."cli_id_idt" LEFT JOIN "fac_factura" f ON f."fac_id_idt" = c."fac_id_idt"
 WHERE c."ccl_anulada_boo" = 0 AND c."ccl_cancelada_boo" = 0;

-- Open supplier payables with their age in days.
CREATE OR REPLACE VIEW "view_antiguedad_saldos_proveedores" AS
SELECT m."com_fecha_hora_tmp" AS "Fecha", m."com_comprobante_cpb" AS "Comprobante", m."com_factura_vencimiento_credito_tmp" AS "Vencimiento", c."cpp_monto_imp" AS "Importe",
       c."cpp_saldo_imp" AS "Saldo", (current_date - m."com_factura_vencimiento_credito_tmp"::date) AS "diasVencido", p."pro_nombre_nbr" AS "NombreProveedor",
       p."pro_codigo_cod" AS "CodigoProveedor", c."pro_id_idt" AS "IdProveedor"
  FROM "com_cuenta_pagar_proveedor" c JOIN "com_compra" m ON m."com_id_idt" = c."com_id_idt" JOIN "com_proveedor" p ON p."pro_id_idt" = c."pro_id_idt"
 WHERE c."cpp_anulada_boo" = 0 AND c."cpp_cancelada_boo" = 0;

-- Supplier payments applied to each purchase.
CREATE OR REPLACE VIEW "view_abonos_recibos_proveedor" AS
SELECT m."com_comprobante_cpb", m."com_fecha_hora_tmp", m."com_factura_vencimiento_credito_tmp", a."acp_subtotal_imp", a."acp_interes_corriente_imp", a."acp_interes_mora_imp",
       a."acp_total_imp", a."rab_id_idt", a."acp_id_idt", m."com_comprobante_visual_nbr"
  FROM "com_abono_cuenta_pagar_proveedor" a JOIN "com_cuenta_pagar_proveedor" c ON c."cpp_id_idt" = a."cpp_id_idt" JOIN "com_compra" m ON m."com_id_idt" = c."com_id_idt";

-- Articles each supplier provides, with their stock per warehouse.
CREATE OR REPLACE VIEW "view_articulos_proveedor" AS
SELECT p."pro_id_idt" AS "IdProveedor", p."pro_nombre_nbr" AS "NombreProveedor", a."art_id_idt" AS "IdArticulo", a."art_nombre_nbr" AS "NombreArticulo", a."art_sku_cod" AS "Codigo",
       a."art_pedido_minimo_ctd" AS "PedidoMinimo", a."art_cantidad_reponer_ctd" AS "CantidadReponar", s."bod_id_idt" AS "IdBodega", s."sab_cantidad_stock_ctd" AS "Stock"
  FROM "inv_proveedor_articulo" r JOIN "com_proveedor" p ON p."pro_id_idt" = r."pro_id_idt" JOIN "inv_articulo" a ON a."art_id_idt" = r."art_id_idt"
  JOIN "inv_stock_articulo_bodega" s ON s."art_id_idt" = a."art_id_idt";

-- Invoices with user, client and seller names (centralisation upload).
CREATE OR REPLACE VIEW "view_factura_centralizacion" AS
SELECT f."fac_id_idt", f."cli_id_idt", f."usr_id_idt", f."fac_a_nombre_de_dsc", f."fac_fecha_hora_tmp", f."fac_puntos_generados_cte", f."fac_comprobante_cpb", f."fac_identificacion",
       f."fac_transporte_dsc", f."pas_id_idt", f."fac_orden_compra_cpb", f."fac_procentaje_descuento_prc", f."fac_monto_descuento_imp", f."fac_subtotal_sin_descuento_imp",
       f."fac_subtotal_con_descuento_imp", f."fac_monto_total_imp", f."vnd_id_idt", f."fac_tipo_cambio_imp", f."mon_id_idt", f."fac_anulado_boo", f."fac_fecha_anulacion_fch",
       f."fac_numero_caja_cte", f."fac_factura_credito_boo", f."fac_comentario_dsl", f."fac_porcentaje_impuesto_prc", f."fac_importe_impuesto_imp", f."fac_importe_exento_imp",
       f."fac_importe_gravado_imp", f."fac_costo_precio_compra_imp", f."fac_costo_promedio_ponderado_imp", f."fac_activa_promocion_boo", f."fac_importe_nota_credito_imp",
       f."fac_total_noredondeo_imp", f."fac_prefijo_comprobante_cpb", f."fac_rtn_hn_dsl", f."cca_id_idt", f."frc_id_idt", u."usr_nombre_nbr", c."cli_nombre_dsc", c."cli_codigo_cod",
       v."vnd_nombre_nbr", v."vnd_codigo_cod", f."fac_clave_numerica_cpe", f."fac_mon_id_fe_idt"
  FROM "fac_factura" f LEFT JOIN "seg_usuario" u ON u."usr_id_idt" = f."usr_id_idt" LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
  LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = f."vnd_id_idt";

-- Purchases, one row each.
CREATE OR REPLACE VIEW "view_reporte_compras_resumido" AS
SELECT m."com_fecha_hora_tmp" AS "FechaHora", p."pro_nombre_nbr" AS "ProveedorNombre", m."com_comprobante_cpb" AS "Comprobante", m."com_importe_gravado_imp" AS "SubttotalGravado",
       m."com_importe_excento_imp" AS "SubtotalExento", m."com_importe_descuento_imp" AS "Descuento",
       m."com_importe_gravado_imp" - m."com_importe_descuento_imp" * CASE WHEN m."com_importe_gravado_imp" + m."com_importe_excento_imp" = 0 THEN 0 ELSE m."com_importe_gravado_imp" / (m."com_importe_gravado_imp" + m."com_importe_excento_imp") END AS "TotalGravado",
       m."com_importe_excento_imp" - m."com_importe_descuento_imp" * CASE WHEN m."com_importe_gravado_imp" + m."com_importe_excento_imp" = 0 THEN 0 ELSE m."com_importe_excento_imp" / (m."com_importe_gravado_imp" + m."com_importe_excento_imp") END AS "TotalExento",
       m."com_importe_impuesto_imp" AS "Impuestos", m."com_importe_total_imp" AS "ImporteTotal", m."pro_id_idt" AS "IdProveedor", m."com_anulada_boo" AS "Anulada", m."com_id_idt" AS "IdCompra"
  FROM "com_compra" m JOIN "com_proveedor" p ON p."pro_id_idt" = m."pro_id_idt";

-- Net purchases: purchases less supplier credit notes.
CREATE OR REPLACE VIEW "view_reporte_compras_netas" AS
SELECT r."FechaHora", 'Compra' AS "Movimiento", p."pro_codigo_cod" AS "ProveedorCodigo", r."ProveedorNombre", r."Comprobante", r."TotalGravado", r."TotalExento", r."Impuestos", r."ImporteTotal", r."IdProveedor"
  FROM "view_reporte_compras_resumido" r JOIN "com_proveedor" p ON p."pro_id_idt" = r."IdProveedor" WHERE r."Anulada" = 0
UNION ALL
SELECT n."ncp_fecha_creacion_fch", 'Nota de crédito', p."pro_codigo_cod", p."pro_nombre_nbr", n."ncp_comprobante_cpb", -n."ncp_subtotal_sin_descuento_imp", 0, -n."ncp_impuesto_imp", -n."ncp_monto_imp", n."pro_id_idt"
  FROM "com_nota_credito_proveedor" n JOIN "com_proveedor" p ON p."pro_id_idt" = n."pro_id_idt" WHERE n."ncp_anulada_boo" = 0;

-- Client receipts by date with the amount per payment kind (TiposPago codes 1 cash, 2 card, 3 cheque, 4 transfer, else credit note).
CREATE OR REPLACE VIEW "view_recibos_cliente_fecha" AS
SELECT r."crc_fecha_hora_tmp", r."crc_comprobante_cpb",
       sum(CASE WHEN t."tpg_codigo_cod" = '1' THEN f."fpg_importe_imp" END) AS "efectivo", sum(CASE WHEN t."tpg_codigo_cod" = '3' THEN f."fpg_importe_imp" END) AS "cheque",
       sum(CASE WHEN t."tpg_codigo_cod" = '2' THEN f."fpg_importe_imp" END) AS "tarjeta",
       sum(CASE WHEN t."tpg_codigo_cod" NOT IN ('1', '2', '3', '4') THEN f."fpg_importe_imp" END) AS "NotaCredito", r."crc_importe_total_imp" AS "total",
       max(CASE WHEN t."tpg_codigo_cod" = '3' THEN f."fpg_documento_cod" END) AS "numeroCheque", c."cli_codigo_cod", c."cli_nombre_dsc", r."cli_id_idt",
       sum(CASE WHEN t."tpg_codigo_cod" = '4' THEN f."fpg_importe_imp" END) AS "transferencia"
  FROM "cli_recibo" r JOIN "cli_cliente" c ON c."cli_id_idt" = r."cli_id_idt"
  LEFT JOIN "fac_forma_pago" f ON f."fpg_comprobante_idt" = r."crc_id_idt" LEFT JOIN "fac_tipo_pago" t ON t."tpg_id_idt" = f."tpg_id_idt"
 WHERE r."crc_anulado_boo" = 0
 GROUP BY r."crc_id_idt", r."crc_fecha_hora_tmp", r."crc_comprobante_cpb", r."crc_importe_total_imp", c."cli_codigo_cod", c."cli_nombre_dsc", r."cli_id_idt";

-- Lots with their expiry, per warehouse and department.
CREATE OR REPLACE VIEW "view_reporte_lotes_vencimiento" AS
SELECT b."bod_id_idt" AS "IdBodega", b."bod_descripcion_dsc" AS "NombreBodega", fa."fam_id_idt" AS "IdDepartamento", fa."fam_nombre_nbr" AS "NombreDepartamento",
       a."art_id_idt" AS "IdArticulo", a."art_sku_cod" AS "CodigoArticulo", a."art_nombre_nbr" AS "NombreArticulo", l."lve_codigo_dsc" AS "Lote",
       l."lve_fecha_vencimiento_fch" AS "FechaVencimiento", l."lve_cantidad_inicial_ctd" AS "Cantidadinicial", l."lve_cantidad_actual_ctd" AS "CantidadActual"
  FROM "inv_lote_vencimiento" l JOIN "inv_articulo" a ON a."art_id_idt" = l."art_id_idt" JOIN "inv_bodega" b ON b."bod_id_idt" = l."bod_id_idt"
  LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt" LEFT JOIN "inv_familia" fa ON fa."fam_id_idt" = p."fam_id_familia_idt";

-- Client statement: receivables (debe) and their receipts (haber).
CREATE OR REPLACE VIEW "view_reporte_estado_cuenta_cliente" AS
SELECT c."ccl_id_idt" AS "Id", c."cli_id_idt" AS "IdCliente", l."cli_nombre_dsc" AS "NombreCliente", coalesce(f."fac_fecha_hora_tmp", c."ccl_fecha_vencimiento_fch") AS "Fecha",
       'Factura' AS "Movimiento", f."fac_comprobante_cpb" AS "Comprobante", NULL::text AS "Nota", c."ccl_importe_total_imp" AS "Debe", 0::numeric AS "Haber", c."ccl_importe_saldo_imp" AS "SaldoFactura"
  FROM "cli_cliente_cuenta" c JOIN "cli_cliente" l ON l."cli_id_idt" = c."cli_id_idt" LEFT JOIN "fac_factura" f ON f."fac_id_idt" = c."fac_id_idt" WHERE c."ccl_anulada_boo" = 0
UNION ALL
SELECT d."rcd_id_idt", r."cli_id_idt", l."cli_nombre_dsc", r."crc_fecha_hora_tmp", 'Recibo', r."crc_comprobante_cpb", f."fac_comprobante_cpb", 0, d."rcd_importe_subtotal_imp", c."ccl_importe_saldo_imp"
  FROM "cli_recibo_detalle" d JOIN "cli_recibo" r ON r."crc_id_idt" = d."crc_id_idt" JOIN "cli_cliente" l ON l."cli_id_idt" = r."cli_id_idt"
  JOIN "cli_cliente_cuenta" c ON c."ccl_id_idt" = d."ccl_id_idt" LEFT JOIN "fac_factura" f ON f."fac_id_idt" = c."fac_id_idt" WHERE r."crc_anulado_boo" = 0;

-- Inventory closings, one row per article.
CREATE OR REPLACE VIEW "View_CierreInventario" AS
SELECT row_number() OVER (ORDER BY c."cin_fecha_fch", a."art_sku_cod") AS "id", c."cin_comprobante_cpb" AS "comprobante", c."cin_fecha_fch" AS "fecha", a."art_sku_cod" AS "codigo",
       a."art_nombre_nbr" AS "nombre", d."cid_cantidad_stock_ctd" AS "cantidad", d."cid_cantidad_prefactura_ctd" AS "reservado_prefactura",
       d."cid_cantidad_aparatado_ctd" AS "reservado_apartado", c."bod_id_idt" AS "id_bodega"
  FROM "inv_cierre_inventario" c JOIN "inv_cierre_inventario_detalle" d ON d."cin_id_idt" = c."cin_id_idt" JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt";

-- Seller commission per invoice line: the article's commission for the seller, or the seller's own rate.
CREATE OR REPLACE VIEW "view_comision_vendedor_articulo" AS
SELECT f."fac_fecha_hora_tmp" AS "Fecha", 'Factura' AS "Movimiento", f."fac_comprobante_cpb" AS "Comprobante", a."art_sku_cod" AS "CodigoArticulo", a."art_nombre_nbr" AS "NombreArticulo",
       d."fad_monto_total_imp" AS "Monto", d."fad_monto_total_imp" - d."fad_importe_impuesto_imp" AS "BaseCalculo", coalesce(d."vnd_id_idt", f."vnd_id_idt") AS "IdVendedor",
       coalesce(k."cav_comision_prc", v."vnd_comision_prc") AS "Comision", d."fad_id_idt" AS "Id", 0::numeric AS "ImporteTarjeta"
  FROM "fac_factura_detalle" d JOIN "fac_factura" f ON f."fac_id_idt" = d."fac_id_idt" AND f."fac_anulado_boo" = 0 JOIN "inv_articulo" a ON a."art_id_idt" = d."art_id_idt"
  LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = coalesce(d."vnd_id_idt", f."vnd_id_idt")
  LEFT JOIN "fac_comision_articulo_vendedor" k ON k."art_id_idt" = d."art_id_idt" AND k."vnd_id_idt" = v."vnd_id_idt";

-- Stock per warehouse and supplier.
CREATE OR REPLACE VIEW "view_reporte_existencias_proveedor" AS
SELECT a."art_sku_cod" AS "CodigoArticulo", a."art_nombre_nbr" AS "NombreArticulo", fa."fam_nombre_nbr" AS "NombreDepartamento", u."ume_descripcion_dsc" AS "UnidadMedida",
       s."sab_cantidad_stock_ctd" AS "CantidadStock", s."sab_cantidad_stock_ctd" AS "CantidadStockConReservado", b."bod_descripcion_dsc" AS "NombreBodega",
       p."pro_nombre_nbr" AS "NombreProveedor", b."bod_codigo_cod" AS "CodigoBodega", p."pro_codigo_cod" AS "CodigoProveedor", b."bod_id_idt" AS "IDBodega", p."pro_id_idt" AS "IDProveedor"
  FROM "inv_stock_articulo_bodega" s JOIN "inv_articulo" a ON a."art_id_idt" = s."art_id_idt" JOIN "inv_bodega" b ON b."bod_id_idt" = s."bod_id_idt"
  LEFT JOIN "inv_producto" pr ON pr."prd_id_idt" = a."prd_id_idt" LEFT JOIN "inv_familia" fa ON fa."fam_id_idt" = pr."fam_id_familia_idt"
  LEFT JOIN "inv_unidad_medida" u ON u."ume_id_idt" = a."ume_id_idt"
  LEFT JOIN "inv_proveedor_articulo" r ON r."art_id_idt" = a."art_id_idt" LEFT JOIN "com_proveedor" p ON p."pro_id_idt" = r."pro_id_idt";

-- Layaway header and lines as the graphic layaway prints them, with the client's first address and contact.
CREATE OR REPLACE VIEW "view_apartado_grafico" AS
SELECT a."apa_id_idt", a."cli_id_idt", a."usr_id_idt", a."vnd_id_idt", a."apa_identificacion_cliente", a."apa_transporte_dsc", a."pas_id_idt", a."apa_orden_compra_cpb",
       a."apa_a_nombre_de_dsc", a."apa_comprobante_cpb", a."apa_porcentaje_descuento_prc", a."lpv_id_idt", a."apa_comentario_dsl", a."apa_subtotal_sin_descuento_imp",
       a."apa_monto_descuento_imp", a."apa_importe_impuesto_imp", a."apa_porcentaje_impuesto_prc", a."apa_importe_gravado_imp", a."apa_importe_exento_imp",
       a."apa_costo_promedio_ponderado_imp", a."apa_costo_ultima_compra_imp", a."apa_fecha_hora_tmp", a."apa_anulada_boo", a."apa_fecha_vencimineto_fch", a."apa_saldo_imp",
       a."apa_importe_total_imp", a."apa_subtotal_con_descuento_imp", a."apa_cancelado_boo", a."apa_tipo_cambio_imp", a."mon_id_idt", a."tda_id_idt", a."apa_importe_cobrado_imp",
       a."fac_id_idt", c."cli_nombre_dsc", v."vnd_nombre_nbr", v."vnd_codigo_cod", p."pas_nombre_nbr", p."pas_abreviatura_abr", d."apa_cantidad_ctd",
       d."apa_precio_unitario_sin_impuesto_imp", coalesce(d."apa_monto_descuento_digitado_imp", 0) AS "DescuentoDetalle", d."apa_importe_total_imp" AS "TotalDetalle",
       d."apa_comentario_dsl" AS "ComentarioDetalle",
       (SELECT x."dcl_direccion_dsl" FROM "cli_cliente_direccion" x WHERE x."cli_id_cliente_idt" = a."cli_id_idt" LIMIT 1) AS "dcl_direccion_dsl",
       r."art_sku_cod", r."art_nombre_nbr",
       (SELECT x."cmc_comunicacion_dsl" FROM "cli_cliente_comunicacion" x WHERE x."cli_id_cliente_idt" = a."cli_id_idt" LIMIT 1) AS "cmc_comunicacion_dsl",
       r."art_gravado_boo", d."apa_numero_linea_cte"
  FROM "fac_apartado" a JOIN "fac_apartado_detalle" d ON d."apa_id_idt" = a."apa_id_idt" JOIN "inv_articulo" r ON r."art_id_idt" = d."art_id_idt"
  LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = a."cli_id_idt" LEFT JOIN "fac_vendedor" v ON v."vnd_id_idt" = a."vnd_id_idt" LEFT JOIN "zon_pais" p ON p."pas_id_idt" = a."pas_id_idt";
