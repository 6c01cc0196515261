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
       CASE WHEN p."tpg_codigo_cod" = '7' THEN h."cdh_importe_imp" END AS "Transferencia",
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
       round(m."com_importe_gravado_imp" - coalesce(m."com_importe_descuento_imp", 0) * CASE WHEN m."com_importe_gravado_imp" + m."com_importe_excento_imp" = 0 THEN 0 ELSE m."com_importe_gravado_imp" / (m."com_importe_gravado_imp" + m."com_importe_excento_imp") END, 4) AS "TotalGravado",
       round(m."com_importe_excento_imp" - coalesce(m."com_importe_descuento_imp", 0) * CASE WHEN m."com_importe_gravado_imp" + m."com_importe_excento_imp" = 0 THEN 0 ELSE m."com_importe_excento_imp" / (m."com_importe_gravado_imp" + m."com_importe_excento_imp") END, 4) AS "TotalExento",
       coalesce(m."com_importe_impuesto_imp", 0) AS "Impuestos", m."com_importe_total_imp" AS "ImporteTotal", m."pro_id_idt" AS "IdProveedor", m."com_anulada_boo" AS "Anulada", m."com_id_idt" AS "IdCompra"
  FROM "com_compra" m JOIN "com_proveedor" p ON p."pro_id_idt" = m."pro_id_idt";

-- Net purchases: purchases less supplier credit notes.
CREATE OR REPLACE VIEW "view_reporte_compras_netas" AS
SELECT r."FechaHora", 'Compra' AS "Movimiento", p."pro_codigo_cod" AS "ProveedorCodigo", r."ProveedorNombre", r."Comprobante", r."TotalGravado", r."TotalExento", r."Impuestos", r."ImporteTotal", r."IdProveedor"
  FROM "view_reporte_compras_resumido" r JOIN "com_proveedor" p ON p."pro_id_idt" = r."IdProveedor" WHERE r."Anulada" = 0
UNION ALL
SELECT n."ncp_fecha_creacion_fch", 'Nota de crédito', p."pro_codigo_cod", p."pro_nombre_nbr", n."ncp_comprobante_cpb", -n."ncp_subtotal_sin_descuento_imp", 0, -n."ncp_impuesto_imp", -n."ncp_monto_imp", n."pro_id_idt"
  FROM "com_nota_credito_proveedor" n JOIN "com_proveedor" p ON p."pro_id_idt" = n."pro_id_idt" WHERE n."ncp_anulada_boo" = 0;

-- Client receipts by date with the amount per payment kind (TiposPago codes 1 cash, 2 card, 3 cheque, 7 transfer, else credit note).
CREATE OR REPLACE VIEW "view_recibos_cliente_fecha" AS
SELECT r."crc_fecha_hora_tmp", r."crc_comprobante_cpb",
       sum(CASE WHEN t."tpg_codigo_cod" = '1' THEN f."fpg_importe_imp" END) AS "efectivo", sum(CASE WHEN t."tpg_codigo_cod" = '3' THEN f."fpg_importe_imp" END) AS "cheque",
       sum(CASE WHEN t."tpg_codigo_cod" = '2' THEN f."fpg_importe_imp" END) AS "tarjeta",
       sum(CASE WHEN t."tpg_codigo_cod" NOT IN ('1', '2', '3', '7') THEN f."fpg_importe_imp" END) AS "NotaCredito", r."crc_importe_total_imp" AS "total",
       max(CASE WHEN t."tpg_codigo_cod" = '3' THEN f."fpg_documento_cod" END) AS "numeroCheque", c."cli_codigo_cod", c."cli_nombre_dsc", r."cli_id_idt",
       sum(CASE WHEN t."tpg_codigo_cod" = '7' THEN f."fpg_importe_imp" END) AS "transferencia"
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

-- Electronic documents (Costa Rica) as the FE service (035) reads them: fe_* are helpers, the view_fe_* views are the model's.
-- Comprobante is the document's own number (fac_comprobante_cpb etc.), TipoComprobante FE/TE/NC/ND. The numeric key is
-- 506 + ddmmyy + id(12) + consecutive(20: branch 3, terminal 5, type 2, number 10) + situation(1) + security code(8);
-- an invoice is FE when its key's type is 01 (or, keyless, when the client takes electronic invoices), else TE.
CREATE OR REPLACE VIEW "fe_documentos" AS
SELECT f."fac_id_idt" AS "id", f."fac_comprobante_cpb" AS "Comprobante",
       CASE coalesce(substr(f."fac_clave_numerica_cpe", 30, 2), CASE WHEN c."cli_factura_electronica_boo" = 1 THEN '01' END) WHEN '01' THEN 'FE' ELSE 'TE' END AS "TipoComprobante",
       f."fac_clave_numerica_cpe" AS "clave", f."fac_fecha_hora_tmp" AS "fecha", f."cli_id_idt", f."fac_a_nombre_de_dsc" AS "a_nombre_de", f."fac_factura_credito_boo" AS "credito",
       f."fac_orden_compra_cpb" AS "orden_compra", coalesce(f."fac_mon_id_fe_idt", f."mon_id_idt") AS "mon_id_idt", f."fac_tipo_cambio_imp" AS "tipo_cambio",
       f."fac_numero_caja_cte" AS "caja", NULL::uuid AS "factura_referida", 0 AS "anulacion", NULL::text AS "razon"
  FROM "fac_factura" f LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = f."cli_id_idt"
UNION ALL
SELECT n."ncr_id_idt", n."nrc_comprobante_cpb", 'NC', n."ncr_clave_numerica_cpe", n."ncr_fecha_hora_tmp", coalesce(n."cli_id_idt", f."cli_id_idt"), NULL, 0, NULL,
       n."mon_id_idt", n."ncr_tipo_cambio_imp", n."ncr_numero_caja_cte", f."fac_id_idt", n."ncr_ceado_por_anulacion_boo",
       CASE WHEN n."ncr_ceado_por_anulacion_boo" = 1 THEN 'Anulación de la factura' ELSE 'Devolución de mercadería' END
  FROM "fac_nota_credito" n LEFT JOIN "fac_devolucion" v ON v."dev_id_idt" = n."dev_id_idt"
  LEFT JOIN "fac_factura" f ON f."fac_id_idt" = coalesce(n."ncr_factura_genera_idt", v."fac_id_idt")
 WHERE n."nrc_anulada_boo" = 0
UNION ALL
SELECT d."cnd_id_idt", d."cnd_comprobante_cpb", 'ND', NULL, d."cnd_fecha_hora_tmp", d."cli_id_idt", NULL, 0, NULL,
       (SELECT l."lcl_moneda_principal_idt" FROM "con_localizacion" l LIMIT 1), 1, NULL, d."fac_id_idt", 0, d."cnd_descripcion_dsc"
  FROM "cli_nota_debito" d WHERE d."cnd_anulada_boo" = 0;

-- Lines of those documents, numbered as printed (notes number theirs in id order); prices before tax.
CREATE OR REPLACE VIEW "fe_lineas" AS
SELECT x.*, round(x."cantidad" * x."precio", 5) AS "monto_total", round(x."cantidad" * x."precio", 5) - x."descuento" AS "subtotal"
  FROM (SELECT d."id", d."Comprobante", d."TipoComprobante", l."fad_id_idt" AS "linea", l."fad_numero_linea_cte"::bigint AS "numero", a."art_sku_cod" AS "codigo",
               coalesce(l."fad_nombre_articulo_dsl", a."art_nombre_nbr") AS "detalle", l."fad_comentario_dsl" AS "comentario", l."fad_cantidad_ctd" AS "cantidad",
               l."fad_precio_unitario_imp" AS "precio", l."fad_monto_descuento_imp" AS "descuento", l."fad_importe_impuesto_imp" AS "impuesto",
               l."fad_porcentaje_impuesto_prc" AS "tarifa", l."fad_gravado_boo"::int AS "gravado", p."prd_servicio_boo" AS "servicio", u."ume_abreviatura_abr" AS "unidad"
          FROM "fe_documentos" d JOIN "fac_factura_detalle" l ON l."fac_id_idt" = d."id" JOIN "inv_articulo" a ON a."art_id_idt" = l."art_id_idt"
          LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt" LEFT JOIN "inv_unidad_medida" u ON u."ume_id_idt" = a."ume_id_idt"
         WHERE d."TipoComprobante" IN ('FE', 'TE')
        UNION ALL
        SELECT d."id", d."Comprobante", d."TipoComprobante", l."ncd_id_idt", row_number() OVER (PARTITION BY l."ncr_id_idt" ORDER BY l."ncd_id_idt"), a."art_sku_cod", a."art_nombre_nbr", NULL,
               l."ncd_cantidad_ctd", round(l."ncd_importe_subtotal_imp" / nullif(l."ncd_cantidad_ctd", 0), 5), 0, l."ncd_importe_impuestos_imp",
               round(l."ncd_importe_impuestos_imp" * 100 / nullif(l."ncd_importe_subtotal_imp", 0), 2), (l."ncd_importe_impuestos_imp" <> 0)::int, p."prd_servicio_boo", u."ume_abreviatura_abr"
          FROM "fe_documentos" d JOIN "fac_nota_credito_detalle" l ON l."ncr_id_idt" = d."id" JOIN "inv_articulo" a ON a."art_id_idt" = l."art_id_idt"
          LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt" LEFT JOIN "inv_unidad_medida" u ON u."ume_id_idt" = a."ume_id_idt"
         WHERE d."TipoComprobante" = 'NC'
        UNION ALL
        SELECT d."id", d."Comprobante", d."TipoComprobante", l."ndd_id_idt", row_number() OVER (PARTITION BY l."cnd_id_idt" ORDER BY l."ndd_id_idt"), NULL, l."ndd_descripcion_dsc", NULL,
               l."ndd_cantidad_ctd", round(l."ndd_importe_imp" / nullif(l."ndd_cantidad_ctd", 0), 5), 0, round(l."ndd_importe_imp" * l."ndd_porcentaje_prc" / 100, 5),
               l."ndd_porcentaje_prc", (l."ndd_porcentaje_prc" <> 0)::int, 1, NULL
          FROM "fe_documentos" d JOIN "cli_nota_debito_detalle" l ON l."cnd_id_idt" = d."id"
         WHERE d."TipoComprobante" = 'ND') x;

-- Province, canton, district and neighbourhood codes (administrative levels 1-4) of each geographic zone and its parents.
CREATE OR REPLACE VIEW "fe_ubicaciones" AS
WITH RECURSIVE z("id", "ancestro") AS (
  SELECT g."zge_id_idt", g."zge_id_idt" FROM "zon_zona_geografica" g
  UNION ALL
  SELECT z."id", g."zge_id_padre_idt" FROM z JOIN "zon_zona_geografica" g ON g."zge_id_idt" = z."ancestro" WHERE g."zge_id_padre_idt" IS NOT NULL)
SELECT z."id", max(CASE WHEN a."zad_nivel_cte" = 1 THEN g."zge_codigo_cte"::text END) AS "provincia",
       max(CASE WHEN a."zad_nivel_cte" = 2 THEN lpad(g."zge_codigo_cte"::text, 2, '0') END) AS "canton",
       max(CASE WHEN a."zad_nivel_cte" = 3 THEN lpad(g."zge_codigo_cte"::text, 2, '0') END) AS "distrito",
       max(CASE WHEN a."zad_nivel_cte" = 4 THEN lpad(g."zge_codigo_cte"::text, 2, '0') END) AS "barrio"
  FROM z JOIN "zon_zona_geografica" g ON g."zge_id_idt" = z."ancestro" JOIN "zon_zona_administrativa" a ON a."zad_id_idt" = g."zad_id_idt"
 GROUP BY z."id";

-- Header: issuer (business, FE settings, the till's store), receiver (client's first identification, address, phone and e-mail),
-- sale condition 01 cash / 02 credit, up to four payment means (TiposPago 1-4 as Hacienda's 01-04, others 99).
CREATE OR REPLACE VIEW "view_fe_encabezados" AS
SELECT d."Comprobante" AS "NumeroConsecutivo", d."clave" AS "ClaveNumerica", to_char(d."fecha", 'YYYY-MM-DD"T"HH24:MI:SS') || '-06:00' AS "FechaEmision",
       n."neg_nombre_dsc" AS "EmisorNombre", lpad(ti."tdt_codigo_cod", 2, '0') AS "EmisorIdentificacionTipo", coalesce(nullif(fe."cfe_identificacion_nbr", ''), n."neg_cedula_juridica") AS "EmisorIdentificacionNumero",
       t."tda_nombre_comercial_nbr" AS "NombreComercial", ut."provincia" AS "EmisorUbicacionProvincia", ut."canton" AS "EmisorUbicacionCanton",
       ut."distrito" AS "EmisorUbicacionDistrito", ut."barrio" AS "EmisorUbicacionBarrio", t."tda_direccion_dsl" AS "EmisorUbicacionOtrasSenas",
       CASE WHEN tt."tel" IS NOT NULL THEN '506' END AS "EmisorTelefonoCodigo", tt."tel" AS "EmisorTelefonoNumTelefono", NULL::text AS "EmisorFaxCodigo",
       NULL::text AS "EmisorFaxNumTelefono", coalesce(nullif(n."neg_email", ''), tt."correo", fe."cfe_correo_remitente_dsc") AS "EmisorCorreoElectronico",
       coalesce(nullif(d."a_nombre_de", ''), c."cli_nombre_dsc") AS "ReceptorNombre", ci."tipo" AS "ReceptorIdentificacionTipo", ci."numero" AS "ReceptorIdentificacionNumero",
       NULL::text AS "ReceptorIdentificacionExtranjero", NULL::text AS "ReceptorNombreComercial", uc."provincia" AS "ReceptorUbicacionProvincia",
       uc."canton" AS "ReceptorUbicacionCanton", uc."distrito" AS "ReceptorUbicacionDistrito", uc."barrio" AS "ReceptorUbicacionBarrio",
       cd."dcl_direccion_dsl" AS "ReceptorUbicacionOtrasSenas", CASE WHEN ct."tel" IS NOT NULL THEN '506' END AS "ReceptorTelefonoCodigoPais",
       ct."tel" AS "ReceptorTelefonoNumTelefono", NULL::text AS "ReceptorFaxCodigoPais", NULL::text AS "ReceptorFaxNumTelefono", ct."correo" AS "ReceptorCorreoElectronico",
       CASE WHEN d."credito" = 1 THEN '02' ELSE '01' END AS "CondicionVenta",
       CASE WHEN d."credito" = 1 THEN (SELECT max(k."ccl_fecha_vencimiento_fch"::date - d."fecha"::date) FROM "cli_cliente_cuenta" k WHERE k."fac_id_idt" = d."id") END::int AS "PlazoCredito",
       mp."medios"[1] AS "MedioPago1", mp."medios"[2] AS "MedioPago2", mp."medios"[3] AS "MedioPago3", mp."medios"[4] AS "MedioPago4", d."orden_compra" AS "OrdenCompra",
       d."TipoComprobante", coalesce(substr(d."clave", 22, 3), n."neg_codigo_casa_matriz_cod") AS "CodigoCasaMatriz", substr(d."clave", 25, 5) AS "Terminal",
       coalesce(nullif(substr(d."clave", 42, 1), '')::int, 1) AS "Situacion", (SELECT s."NUMERO_CLIENTE" FROM "SISTEMA" s ORDER BY s."ID" LIMIT 1) AS "NumeroCliente",
       fe."cfe_actividad_economica" AS "ActividadEconomica"
  FROM "fe_documentos" d
  LEFT JOIN "cli_cliente" c ON c."cli_id_idt" = d."cli_id_idt"
  LEFT JOIN LATERAL (SELECT * FROM "seg_negocio" LIMIT 1) n ON true
  LEFT JOIN LATERAL (SELECT * FROM "con_configuracion_FE" LIMIT 1) fe ON true
  LEFT JOIN "cli_tipo_identificacion" ti ON ti."tdt_id_idt" = fe."tdt_id_idt"
  LEFT JOIN LATERAL (SELECT s.* FROM "seg_tienda" s
                      ORDER BY s."tda_id_idt" = (SELECT r."tda_id_idt" FROM "par_caja_registradora" r WHERE r."caj_codigo_caja_cod" = d."caja"::text LIMIT 1) DESC NULLS LAST
                      LIMIT 1) t ON true
  LEFT JOIN "fe_ubicaciones" ut ON ut."id" = t."zge_id_idt"
  LEFT JOIN LATERAL (SELECT min(CASE WHEN coalesce(p."tmc_correo_boo", 0) = 0 THEN x."tdc_comunicacin_dsl" END) AS "tel",
                            min(CASE WHEN p."tmc_correo_boo" = 1 THEN x."tdc_comunicacin_dsl" END) AS "correo"
                       FROM "seg_tienda_comunicacion" x JOIN "par_tipo_comunicacion" p ON p."tcm_id_idt" = x."tcm_id_idt" WHERE x."tda_id_idt" = t."tda_id_idt") tt ON true
  LEFT JOIN LATERAL (SELECT lpad(y."tdt_codigo_cod", 2, '0') AS "tipo", x."cid_identificacion_cod" AS "numero" FROM "cli_cliente_identificacion" x
                       JOIN "cli_tipo_identificacion" y ON y."tdt_id_idt" = x."tdt_id_tipo_identificacion_idt" WHERE x."cli_id_cliente_idt" = d."cli_id_idt" LIMIT 1) ci ON true
  LEFT JOIN LATERAL (SELECT x.* FROM "cli_cliente_direccion" x WHERE x."cli_id_cliente_idt" = d."cli_id_idt" LIMIT 1) cd ON true
  LEFT JOIN "fe_ubicaciones" uc ON uc."id" = cd."zge_id_zona_geografica_idt"
  LEFT JOIN LATERAL (SELECT min(CASE WHEN coalesce(p."tmc_correo_boo", 0) = 0 THEN x."cmc_comunicacion_dsl" END) AS "tel",
                            min(CASE WHEN p."tmc_correo_boo" = 1 THEN x."cmc_comunicacion_dsl" END) AS "correo"
                       FROM "cli_cliente_comunicacion" x JOIN "par_tipo_comunicacion" p ON p."tcm_id_idt" = x."tmc_id_idt" WHERE x."cli_id_cliente_idt" = d."cli_id_idt") ct ON true
  LEFT JOIN LATERAL (SELECT array_agg(m ORDER BY m) AS "medios"
                       FROM (SELECT DISTINCT CASE p."tpg_codigo_cod" WHEN '1' THEN '01' WHEN '2' THEN '02' WHEN '3' THEN '03' WHEN '7' THEN '04' ELSE '99' END AS m
                               FROM "fac_forma_pago" x JOIN "fac_tipo_pago" p ON p."tpg_id_idt" = x."tpg_id_idt" WHERE x."fpg_comprobante_idt" = d."id") q) mp ON true;

-- Lines (code type 01: the seller's code; unit Sp for services, else the article's unit or Unid).
CREATE OR REPLACE VIEW "view_fe_detalles" AS
SELECT l."numero" AS "NumeroLinea", '01'::text AS "CodigoTipo", coalesce(l."codigo", '') AS "CodigoCodigo", l."cantidad" AS "Cantidad",
       CASE WHEN l."servicio" = 1 THEN 'Sp' ELSE coalesce(l."unidad", 'Unid') END AS "UnidadMedida", l."detalle" AS "Detalle", l."gravado" AS "Gravado",
       l."comentario" AS "Comentario", l."precio" AS "PrecioUnitario", l."monto_total" AS "MontoTotal", l."descuento" AS "MontoDescuento",
       CASE WHEN l."descuento" <> 0 THEN 'Descuento comercial' END AS "NaturalezaDescuento", l."subtotal" AS "SubTotal", l."subtotal" + l."impuesto" AS "MontoTotalLinea",
       l."Comprobante", l."TipoComprobante"
  FROM "fe_lineas" l;

-- Taxes of each line: its tax detail rows, or, for a taxed line without them, one row with the localisation's tax.
CREATE OR REPLACE VIEW "view_fe_detalle_impuestos" AS
SELECT p."imp_codigo_cod" AS "Codigo", t."did_porcentaje_impuesto_prc" AS "Tarifa", t."did_importe_impuesto_imp" AS "Monto", NULL::text AS "ExoneracionTipoDocumento",
       NULL::text AS "ExoneracionNumeroDocumento", NULL::text AS "ExoneracionNombreInstitucion", NULL::text AS "ExoneracionFechaEmision",
       t."did_importe_excento_imp" AS "ExoneracionMontoImpuesto", t."did_porcentaje_excento_prc" AS "ExoneracionPorcentajeCompra", l."Comprobante", l."TipoComprobante",
       l."numero" AS "NumeroLinea"
  FROM "fe_lineas" l JOIN "fac_detalle_impuesto_detalle" t ON t."did_linea_detalle_idt" = l."linea" LEFT JOIN "par_impuesto" p ON p."imp_id_idt" = t."imp_id_idt"
UNION ALL
SELECT (SELECT p."imp_codigo_cod" FROM "con_localizacion" c JOIN "par_impuesto" p ON p."imp_id_idt" = c."imp_id_idt" LIMIT 1), l."tarifa", l."impuesto", NULL, NULL, NULL, NULL,
       0, 0, l."Comprobante", l."TipoComprobante", l."numero"
  FROM "fe_lineas" l
 WHERE l."impuesto" <> 0 AND NOT EXISTS (SELECT 1 FROM "fac_detalle_impuesto_detalle" t WHERE t."did_linea_detalle_idt" = l."linea");

-- Serial numbers sold on each line.
CREATE OR REPLACE VIEW "view_fe_detalle_series" AS
SELECT l."numero"::smallint AS "NumeroLinea", a."ser_numero_serie_nbr" AS "Serie", l."Comprobante", l."TipoComprobante"
  FROM "fe_lineas" l
  JOIN (SELECT "fad_id_idt" AS "linea", "ser_id_idt" FROM "fac_detalle_series"
        UNION SELECT "fad_id_idt", "ser_id_idt" FROM "fac_factura_detalle" WHERE "ser_id_idt" IS NOT NULL
        UNION SELECT "dsc_linea_detalle_idt", "ser_id_idt" FROM "fac_detalle_serie_comprobante") s ON s."linea" = l."linea"
  JOIN "inv_serie_articulo" a ON a."ser_id_idt" = s."ser_id_idt";

-- The invoice a credit or debit note refers to: its type (01 FE, 04 TE), number and date; code 01 annuls it, 03 corrects the amount.
CREATE OR REPLACE VIEW "view_fe_informacion_referencia" AS
SELECT CASE r."TipoComprobante" WHEN 'FE' THEN '01' ELSE '04' END AS "TipoDoc", r."Comprobante" AS "Numero",
       to_char(r."fecha", 'YYYY-MM-DD"T"HH24:MI:SS') || '-06:00' AS "FechaEmision", CASE WHEN d."anulacion" = 1 THEN '01' ELSE '03' END AS "Codigo",
       d."razon" AS "Razon", d."Comprobante", d."TipoComprobante"
  FROM "fe_documentos" d JOIN "fe_documentos" r ON r."id" = d."factura_referida" AND r."TipoComprobante" IN ('FE', 'TE');

-- Totals of each document from its lines: goods and services, taxed and exempt, before discount; net sale, tax and total.
CREATE OR REPLACE VIEW "view_fe_resumen_factura" AS
SELECT m."mon_abreviatura_abr" AS "CodigoMoneda", d."tipo_cambio" AS "TipoCambio",
       coalesce(sum(l."monto_total") FILTER (WHERE l."servicio" = 1 AND l."gravado" = 1), 0) AS "TotalServGravados",
       coalesce(sum(l."monto_total") FILTER (WHERE l."servicio" = 1 AND l."gravado" = 0), 0) AS "TotalServExentos",
       coalesce(sum(l."monto_total") FILTER (WHERE coalesce(l."servicio", 0) = 0 AND l."gravado" = 1), 0) AS "TotalMercanciasGravadas",
       coalesce(sum(l."monto_total") FILTER (WHERE coalesce(l."servicio", 0) = 0 AND l."gravado" = 0), 0) AS "TotalMercanciasExentas",
       coalesce(sum(l."monto_total") FILTER (WHERE l."gravado" = 1), 0) AS "TotalGravado", coalesce(sum(l."monto_total") FILTER (WHERE l."gravado" = 0), 0) AS "TotalExento",
       coalesce(sum(l."monto_total"), 0) AS "TotalVenta", coalesce(sum(l."descuento"), 0) AS "TotalDescuentos", coalesce(sum(l."subtotal"), 0) AS "TotalVentaNeta",
       coalesce(sum(l."impuesto"), 0) AS "TotalImpuesto", coalesce(sum(l."subtotal" + l."impuesto"), 0) AS "TotalComprobante", d."Comprobante", d."TipoComprobante"
  FROM "fe_documentos" d LEFT JOIN "fe_lineas" l ON l."id" = d."id" LEFT JOIN "par_moneda" m ON m."mon_id_idt" = d."mon_id_idt"
 GROUP BY d."id", d."Comprobante", d."TipoComprobante", d."tipo_cambio", m."mon_abreviatura_abr";

-- Stock per article and warehouse with the movements since the warehouse's last inventory closing (all when none), by
-- TiposMovimiento code: sales 3/11/15, purchases 4, sale returns 7/13, purchase returns 8, entries 1/10, exits 2/9; the
-- reservations are the current ones; stock_inicial is the closing's stock, else the initial stock. The model keys its rows by
-- article code and warehouse.
CREATE OR REPLACE VIEW "View_ResumenMovimientoInventario" AS
SELECT coalesce(a."art_sku_cod", '') AS "sku_articulo", a."art_nombre_nbr" AS "nombre_articulo", p."prd_codigo_barras_cod" AS "codigo_producto", p."prd_nombre_dsc" AS "nombre_producto",
       s."sab_cantidad_stock_ctd" AS "stock", coalesce(m."venta", 0) AS "venta", coalesce(m."compra", 0) AS "compra", coalesce(m."devolucion_venta", 0) AS "devolucion_venta",
       coalesce(m."devolucion_compra", 0) AS "devolucion_compra", coalesce(s."sab_cantidad_apartado_ctd", 0) AS "reserva_apartado",
       coalesce(s."sab_cantidad_prefactura_ctd", 0) AS "reserva_prefactura", coalesce(m."entradas", 0) AS "entradas", coalesce(m."salidas", 0) AS "salidas",
       s."bod_id_idt" AS "bodega_articulo", ci."cin_fecha_fch" AS "fecha_ultimo_cierre", f."fam_codigo_cod" AS "codigo_familia", f."fam_nombre_nbr" AS "nombre_familia",
       coalesce(cd."cid_cantidad_stock_ctd", s."sab_cantidad_inicial_ctd", 0) AS "stock_inicial", a."art_actualiza_existencia_boo" AS "actualiza_existencia",
       b."bod_descripcion_dsc" AS "NombreBodega"
  FROM "inv_stock_articulo_bodega" s
  JOIN "inv_articulo" a ON a."art_id_idt" = s."art_id_idt"
  JOIN "inv_bodega" b ON b."bod_id_idt" = s."bod_id_idt"
  LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
  LEFT JOIN "inv_familia" f ON f."fam_id_idt" = p."fam_id_familia_idt"
  LEFT JOIN LATERAL (SELECT c.* FROM "inv_cierre_inventario" c WHERE c."bod_id_idt" = s."bod_id_idt" ORDER BY c."cin_fecha_fch" DESC LIMIT 1) ci ON true
  LEFT JOIN "inv_cierre_inventario_detalle" cd ON cd."cin_id_idt" = ci."cin_id_idt" AND cd."art_id_idt" = s."art_id_idt"
  LEFT JOIN LATERAL (
    SELECT sum(d."mad_cantidad_ctd") FILTER (WHERE t."tma_codigo_cte" IN (3, 11, 15)) AS "venta",
           sum(d."mad_cantidad_ctd") FILTER (WHERE t."tma_codigo_cte" = 4) AS "compra",
           sum(d."mad_cantidad_ctd") FILTER (WHERE t."tma_codigo_cte" IN (7, 13)) AS "devolucion_venta",
           sum(d."mad_cantidad_ctd") FILTER (WHERE t."tma_codigo_cte" = 8) AS "devolucion_compra",
           sum(d."mad_cantidad_ctd") FILTER (WHERE t."tma_codigo_cte" IN (1, 10) AND coalesce(x."mar_bodega_destino_idt", x."mar_bodega_origen_idt") = s."bod_id_idt") AS "entradas",
           sum(d."mad_cantidad_ctd") FILTER (WHERE t."tma_codigo_cte" IN (2, 9) AND coalesce(x."mar_bodega_origen_idt", x."mar_bodega_destino_idt") = s."bod_id_idt") AS "salidas"
      FROM "inv_movimiento_articulo" x
      JOIN "inv_movimiento_articulo_detalle" d ON d."mar_id_idt" = x."mar_id_idt" AND d."art_id_idt" = s."art_id_idt"
      JOIN "inv_tipo_moviento_articulo" t ON t."tma_id_idt" = x."tma_id_idt"
     WHERE x."mar_anulado_boo" = 0 AND s."bod_id_idt" IN (x."mar_bodega_origen_idt", x."mar_bodega_destino_idt")
       AND (ci."cin_fecha_fch" IS NULL OR x."mar_fecha_hora_tmp" > ci."cin_fecha_fch")) m ON true;

-- Articles of each supplier with their stock per warehouse and location, and their price in each price book (with the
-- article's taxes added when it is taxed).
CREATE OR REPLACE VIEW "View_Reporte_General_Inventario" AS
SELECT a."art_id_idt" AS "id_articulo", a."art_sku_cod" AS "sku_articulo", a."art_nombre_nbr" AS "nombre_articulo", r."pro_id_idt" AS "id_proveedor",
       a."clr_id_idt" AS "id_color", a."tll_id_idt" AS "id_talla", a."art_fecha_ingreso_tmp" AS "fecha_ingreso", a."art_estado_boo" AS "estado_articulo",
       a."art_codigo_2_cod" AS "codigo_2_articulo", a."art_codigo_3_cod" AS "codigo_3_articulo", a."art_codigo_4_cod" AS "codigo_4_articulo", a."prd_id_idt" AS "id_producto",
       a."art_gravado_boo" AS "articulo_gravado", a."ume_id_idt" AS "id_unidad_medida", b."bod_descripcion_dsc" AS "nombre_bodega", b."bod_codigo_cod" AS "codigo_bodega",
       u."ubi_descripcion_dsc" AS "nombre_ubicacion", c."clr_nombre_nbr" AS "color", t."tll_nombre_nbr" AS "talla", p."prd_nombre_dsc" AS "nombre_producto",
       p."prd_codigo_barras_cod" AS "codigo_barras_producto", f."fam_nombre_nbr" AS "nombre_familia", f."fam_id_idt" AS "codigo_familia", l."lpv_nombre_nbr" AS "nombre_libro_precio",
       s."sab_cantidad_stock_ctd" AS "stock_articulo", s."sab_cantidad_prefactura_ctd" AS "stock_prefacturas_articulo", s."sab_cantidad_apartado_ctd" AS "stock_apartados_articulo",
       a."art_promocion_boo" AS "articulo_en_promocion", coalesce(p."prd_estado_boo", a."art_estado_boo") AS "activo", v."prv_precio_final_imp" AS "precio_sin_iv",
       round(v."prv_precio_final_imp" * (1 + CASE WHEN a."art_gravado_boo" = 1 THEN coalesce((SELECT sum(i."ima_porcentaje_por") FROM "inv_impuesto_articulo" i WHERE i."art_id_idt" = a."art_id_idt"), 0) ELSE 0 END / 100), 4) AS "precio_con_iv",
       v."lpv_id_idt" AS "idLibroPrecio"
  FROM "inv_articulo" a
  JOIN "inv_proveedor_articulo" r ON r."art_id_idt" = a."art_id_idt"
  LEFT JOIN "inv_stock_articulo_bodega" s ON s."art_id_idt" = a."art_id_idt"
  LEFT JOIN "inv_bodega" b ON b."bod_id_idt" = s."bod_id_idt"
  LEFT JOIN "inv_ubicacion" u ON u."ubi_id_idt" = s."ubi_id_idt"
  LEFT JOIN "inv_color" c ON c."clr_id_idt" = a."clr_id_idt"
  LEFT JOIN "inv_talla" t ON t."tll_id_idt" = a."tll_id_idt"
  LEFT JOIN "inv_producto" p ON p."prd_id_idt" = a."prd_id_idt"
  LEFT JOIN "inv_familia" f ON f."fam_id_idt" = p."fam_id_familia_idt"
  LEFT JOIN "inv_precio_venta" v ON v."art_id_idt" = a."art_id_idt"
  LEFT JOIN "inv_libro_precio_venta" l ON l."lpv_id_idt" = v."lpv_id_idt";

-- Whether electronic invoicing is on, as the FE service (035 SqlFeContainer.UtilizaFE) reads it.
CREATE OR REPLACE VIEW "view_fe_configuracion" AS
SELECT c."cfe_utilizaFE_boo" AS "UtilizaFacturacionElectronica" FROM "con_configuracion_FE" c;
