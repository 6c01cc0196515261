/*
 * Exposes a relational database to Entity Framework 6 as a DbContext. Its model comes from
 * metadata named in the connection string, not from Code First conventions. Each DbSet property
 * covers one mapped table or view, and each instance tracks the entities it loads or adds until
 * SaveChanges writes them back. Besides the sets, each instance has its own state: public fields
 * for the connected user's codes and ids, and private lists of Entity Framework entry objects.
 * Every new instance starts with Guid.Empty, zeros, an empty observados list and a null agregados
 * list, so these values must be set on each context that needs them.
 */
using Newtonsoft.Json;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.AdministradorDb.Db;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class CYLERIXEntities : DbContext
    {
        /// <summary>
        /// Being private and const, the single pilcrow character is fixed at compile time and only
        /// members of this class can use it.
        /// </summary>
        private const string Separador = "¶";

        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string called CYLERIXEntities
        /// in the application configuration. If that entry is missing, construction throws instead
        /// of falling back to a database named by convention. The entry must be an Entity Framework
        /// connection string that includes the model metadata, for the reason given on
        /// OnModelCreating.
        /// </summary>
        public CYLERIXEntities()
            : base("name=CYLERIXEntities")
        {

        }

        /// <summary>
        /// Holds DbPropertyEntry objects, which Entity Framework returns from a tracked entity's
        /// entry and which expose one property's current value, original value and modified flag.
        /// The initializer runs with each constructor call, so the list starts empty, not null, and
        /// belongs to this one context. An entry stays meaningful only while its entity is tracked
        /// by this same context.
        /// </summary>
        private List<DbPropertyEntry> observados = new List<DbPropertyEntry>();

        /// <summary>
        /// Has no initializer, so every new context starts it at 0; as a long it holds 64-bit
        /// values and is not shared between context instances.
        /// </summary>
        private long consecutivo;

        /// <summary>
        /// Starts as null, not as an empty string, because it has no initializer; reading Length or
        /// appending to it before something assigns a value must allow for null.
        /// </summary>
        private string texto;

        //Parámetros del usuario conectado
        public Guid Id_usuario = Guid.Empty;
        /// <summary>
        /// Like Id_usuario, these public int fields are plain fields with no validation. They start
        /// at 0 in every new context, so a context used without setting them carries zero codes.
        /// </summary>
        public int Cod_funcionalidad;
        public int Cod_permiso;
        /// <summary>
        /// These private Guid fields cannot be set by callers. They stay Guid.Empty until members
        /// of this class assign them, and they are kept separately from the public int codes above.
        /// </summary>
        private Guid Id_funcionalidad = Guid.Empty;
        private Guid Id_permiso = Guid.Empty;
        /// <summary>
        /// Holds DbEntityEntry values, which wrap tracked entities and expose their EntityState,
        /// such as Added or Modified. Unlike observados it has no initializer, so it is null until
        /// assigned, and calling Add on it or iterating it before then throws
        /// NullReferenceException.
        /// </summary>
        private List<DbEntityEntry> agregados;
        /// <summary>
        /// Entity Framework calls OnModelCreating only when it builds the model from the classes by
        /// Code First convention. That happens when the connection string is a plain provider
        /// string with no metadata. When the string names the csdl, ssdl and msl resources, the
        /// model is loaded from them and this method is not called. Throwing
        /// UnintentionalCodeFirstException therefore stops a wrong configuration entry from quietly
        /// producing a convention-built model that may not match the real schema.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The exception type comes from System.Data.Entity.Infrastructure. It surfaces only on
            // the Code First path, so seeing it at run time points to the configuration entry
            // rather than to this method.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each set is virtual and has a public setter. The DbContext base constructor therefore
        /// finds it and assigns a DbSet to it, and a derived test double can override it. The
        /// generic type argument ties the property to the model. If that entity type is missing
        /// from the loaded metadata, the first use of the set throws InvalidOperationException
        /// saying the type is not part of the model for the context.
        /// </summary>
        public virtual DbSet<bit_autorizacion> bit_autorizacion { get; set; }
        public virtual DbSet<bit_bitacora_carga_excel> bit_bitacora_carga_excel { get; set; }
        public virtual DbSet<bit_bitacora_correo> bit_bitacora_correo { get; set; }
        public virtual DbSet<bit_bitacora_trazabilidad> bit_bitacora_trazabilidad { get; set; }
        /// <summary>
        /// bit_consecutivo and con_consecutivo further down are distinct entity types, each with
        /// its own set, so a query on one never returns rows of the other.
        /// </summary>
        public virtual DbSet<bit_consecutivo> bit_consecutivo { get; set; }
        public virtual DbSet<bit_error> bit_error { get; set; }
        /// <summary>
        /// A LINQ query on a set runs against the database only when it is enumerated, for example
        /// by ToList or First. Find looks first among the entities this context already tracks and
        /// queries only when the key is not found there.
        /// </summary>
        public virtual DbSet<caj_arqueo_cabecera> caj_arqueo_cabecera { get; set; }
        public virtual DbSet<caj_arqueo_detalle> caj_arqueo_detalle { get; set; }
        public virtual DbSet<caj_caja_diaria> caj_caja_diaria { get; set; }
        public virtual DbSet<caj_caja_diaria_historico> caj_caja_diaria_historico { get; set; }
        public virtual DbSet<caj_caja_diaria_historico_encabezado> caj_caja_diaria_historico_encabezado { get; set; }
        public virtual DbSet<caj_motivo> caj_motivo { get; set; }
        /// <summary>
        /// Queries run with tracking by default, so loading the same key twice through one context
        /// returns the same object instance. That object keeps any unsaved edits rather than taking
        /// fresh database values.
        /// </summary>
        public virtual DbSet<cli_cliente> cli_cliente { get; set; }
        public virtual DbSet<cli_cliente_comunicacion> cli_cliente_comunicacion { get; set; }
        public virtual DbSet<cli_cliente_cuenta> cli_cliente_cuenta { get; set; }
        public virtual DbSet<cli_cliente_cuota> cli_cliente_cuota { get; set; }
        public virtual DbSet<cli_cliente_dato_financiero> cli_cliente_dato_financiero { get; set; }
        public virtual DbSet<cli_cliente_direccion> cli_cliente_direccion { get; set; }
        public virtual DbSet<cli_cliente_identificacion> cli_cliente_identificacion { get; set; }
        public virtual DbSet<cli_nota_debito> cli_nota_debito { get; set; }
        public virtual DbSet<cli_nota_debito_detalle> cli_nota_debito_detalle { get; set; }
        public virtual DbSet<cli_recibo> cli_recibo { get; set; }
        public virtual DbSet<cli_recibo_cuota> cli_recibo_cuota { get; set; }
        public virtual DbSet<cli_recibo_detalle> cli_recibo_detalle { get; set; }
        public virtual DbSet<cli_tipo_identificacion> cli_tipo_identificacion { get; set; }
        public virtual DbSet<cli_tipo_persona> cli_tipo_persona { get; set; }
        public virtual DbSet<com_abono_cuenta_pagar_proveedor> com_abono_cuenta_pagar_proveedor { get; set; }
        public virtual DbSet<com_categoria_proveedor> com_categoria_proveedor { get; set; }
        /// <summary>
        /// Header and detail sets, such as com_compra with com_compra_detalle, are written
        /// together. Entities added to both and saved in one SaveChanges call go in one
        /// transaction, so if any statement fails, none of that call's rows are kept.
        /// </summary>
        public virtual DbSet<com_compra> com_compra { get; set; }
        public virtual DbSet<com_compra_detalle> com_compra_detalle { get; set; }
        public virtual DbSet<com_compra_impuesto> com_compra_impuesto { get; set; }
        public virtual DbSet<com_contacto_proveedor> com_contacto_proveedor { get; set; }
        public virtual DbSet<com_cuenta_bancaria_proveedor> com_cuenta_bancaria_proveedor { get; set; }
        public virtual DbSet<com_cuenta_pagar_proveedor> com_cuenta_pagar_proveedor { get; set; }
        public virtual DbSet<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual DbSet<com_nota_credito_proveedor> com_nota_credito_proveedor { get; set; }
        public virtual DbSet<com_nota_credito_proveedor_detalle> com_nota_credito_proveedor_detalle { get; set; }
        public virtual DbSet<com_pago_nota_credito_proveedor> com_pago_nota_credito_proveedor { get; set; }
        public virtual DbSet<com_pedido> com_pedido { get; set; }
        public virtual DbSet<com_pedido_detalle> com_pedido_detalle { get; set; }
        public virtual DbSet<com_proveedor> com_proveedor { get; set; }
        public virtual DbSet<com_proveedor_comunicacion> com_proveedor_comunicacion { get; set; }
        public virtual DbSet<com_proveedor_couta> com_proveedor_couta { get; set; }
        public virtual DbSet<com_proveedor_direccion> com_proveedor_direccion { get; set; }
        public virtual DbSet<com_recibo_abono> com_recibo_abono { get; set; }
        public virtual DbSet<com_reintegro_anulacion> com_reintegro_anulacion { get; set; }
        public virtual DbSet<com_temporal_compra_detalle> com_temporal_compra_detalle { get; set; }
        public virtual DbSet<com_temporal_compra_encabezado> com_temporal_compra_encabezado { get; set; }
        public virtual DbSet<com_temporal_detalle_impuesto> com_temporal_detalle_impuesto { get; set; }
        public virtual DbSet<con_afiliado> con_afiliado { get; set; }
        public virtual DbSet<con_avanzada_inventario> con_avanzada_inventario { get; set; }
        public virtual DbSet<con_avanzadas_balanzas> con_avanzadas_balanzas { get; set; }
        public virtual DbSet<con_avanzadas_clientes> con_avanzadas_clientes { get; set; }
        public virtual DbSet<con_avanzadas_compras> con_avanzadas_compras { get; set; }
        public virtual DbSet<con_avanzadas_documentos> con_avanzadas_documentos { get; set; }
        public virtual DbSet<con_avanzadas_facturacion> con_avanzadas_facturacion { get; set; }
        public virtual DbSet<con_avanzadas_ventas> con_avanzadas_ventas { get; set; }
        public virtual DbSet<con_caja_diaria> con_caja_diaria { get; set; }
        public virtual DbSet<con_caja_diaria_moneda> con_caja_diaria_moneda { get; set; }
        public virtual DbSet<con_caja_diaria_numero_caja> con_caja_diaria_numero_caja { get; set; }
        public virtual DbSet<con_configuracion_cai> con_configuracion_cai { get; set; }
        public virtual DbSet<con_configuracion_FE> con_configuracion_FE { get; set; }
        public virtual DbSet<con_consecutivo> con_consecutivo { get; set; }
        public virtual DbSet<con_constrasena_segura> con_constrasena_segura { get; set; }
        public virtual DbSet<con_correo_electronico> con_correo_electronico { get; set; }
        public virtual DbSet<con_garmevia> con_garmevia { get; set; }
        public virtual DbSet<con_direccion_documento> con_direccion_documento { get; set; }
        public virtual DbSet<con_encabezado> con_encabezado { get; set; }
        public virtual DbSet<con_impresion> con_impresion { get; set; }
        public virtual DbSet<con_lista_precios_defecto> con_lista_precios_defecto { get; set; }
        public virtual DbSet<con_localizacion> con_localizacion { get; set; }
        public virtual DbSet<con_pago_rapido> con_pago_rapido { get; set; }
        public virtual DbSet<con_personalizar> con_personalizar { get; set; }
        public virtual DbSet<con_precio_articulo> con_precio_articulo { get; set; }
        public virtual DbSet<con_producto_terminal> con_producto_terminal { get; set; }
        public virtual DbSet<con_red_alo> con_red_alo { get; set; }
        public virtual DbSet<con_terminal> con_terminal { get; set; }
        public virtual DbSet<fac_abono_apartado> fac_abono_apartado { get; set; }
        public virtual DbSet<fac_apartado> fac_apartado { get; set; }
        public virtual DbSet<fac_apartado_detalle> fac_apartado_detalle { get; set; }
        public virtual DbSet<fac_apartado_factura> fac_apartado_factura { get; set; }
        public virtual DbSet<fac_comentario> fac_comentario { get; set; }
        public virtual DbSet<fac_detalle_impuesto> fac_detalle_impuesto { get; set; }
        public virtual DbSet<fac_detalle_impuesto_detalle> fac_detalle_impuesto_detalle { get; set; }
        public virtual DbSet<fac_detalle_series> fac_detalle_series { get; set; }
        public virtual DbSet<fac_devolucion> fac_devolucion { get; set; }
        public virtual DbSet<fac_devolucion_detalle> fac_devolucion_detalle { get; set; }
        /// <summary>
        /// Add on a set only marks the entity as Added in the change tracker. Nothing reaches the
        /// database until SaveChanges, which derives the insert order across sets from the model's
        /// relationships rather than from the order of the Add calls.
        /// </summary>
        public virtual DbSet<fac_factura> fac_factura { get; set; }
        public virtual DbSet<fac_factura_detalle> fac_factura_detalle { get; set; }
        public virtual DbSet<fac_forma_pago> fac_forma_pago { get; set; }
        public virtual DbSet<fac_frecuencia_cuota> fac_frecuencia_cuota { get; set; }
        public virtual DbSet<fac_nota_credito> fac_nota_credito { get; set; }
        public virtual DbSet<fac_nota_credito_detalle> fac_nota_credito_detalle { get; set; }
        public virtual DbSet<fac_nota_credito_pagos> fac_nota_credito_pagos { get; set; }
        public virtual DbSet<fac_prefactura> fac_prefactura { get; set; }
        public virtual DbSet<fac_prefactura_detalle> fac_prefactura_detalle { get; set; }
        public virtual DbSet<fac_proforma> fac_proforma { get; set; }
        public virtual DbSet<fac_proforma_detalle> fac_proforma_detalle { get; set; }
        public virtual DbSet<fac_promocion_factura> fac_promocion_factura { get; set; }
        public virtual DbSet<fac_retiro_anulacion> fac_retiro_anulacion { get; set; }
        public virtual DbSet<fac_talonario> fac_talonario { get; set; }
        /// <summary>
        /// Because every tracked entity stays in memory for the life of the context, a long-lived
        /// context that loads many rows grows with them. Queries built with AsNoTracking avoid
        /// that, but edits to their results are not saved by SaveChanges.
        /// </summary>
        public virtual DbSet<fac_temporal_factura_detalle> fac_temporal_factura_detalle { get; set; }
        public virtual DbSet<fac_temporal_factura_encabezado> fac_temporal_factura_encabezado { get; set; }
        public virtual DbSet<fac_temporal_impuesto> fac_temporal_impuesto { get; set; }
        public virtual DbSet<fac_terminales_garmevia> fac_terminales_garmevia { get; set; }
        public virtual DbSet<fac_tipo_comprobante> fac_tipo_comprobante { get; set; }
        public virtual DbSet<fac_tipo_pago> fac_tipo_pago { get; set; }
        public virtual DbSet<fac_transacciones_tarjeta> fac_transacciones_tarjeta { get; set; }
        public virtual DbSet<fac_vendedor> fac_vendedor { get; set; }
        public virtual DbSet<fac_vouchers_garmevia> fac_vouchers_garmevia { get; set; }
        public virtual DbSet<fel_comprobante> fel_comprobante { get; set; }
        public virtual DbSet<fel_condicion_venta> fel_condicion_venta { get; set; }
        public virtual DbSet<inv_articulo> inv_articulo { get; set; }
        public virtual DbSet<inv_articulo_imagen> inv_articulo_imagen { get; set; }
        public virtual DbSet<inv_bitacora_movimiento_compuesto> inv_bitacora_movimiento_compuesto { get; set; }
        public virtual DbSet<inv_bodega> inv_bodega { get; set; }
        public virtual DbSet<inv_cierre_inventario> inv_cierre_inventario { get; set; }
        public virtual DbSet<inv_cierre_inventario_detalle> inv_cierre_inventario_detalle { get; set; }
        public virtual DbSet<inv_clasificacion_tipo_movimiento_articulo> inv_clasificacion_tipo_movimiento_articulo { get; set; }
        public virtual DbSet<inv_color> inv_color { get; set; }
        public virtual DbSet<inv_compuesto_detalle> inv_compuesto_detalle { get; set; }
        public virtual DbSet<inv_detalle_bitacora_movimiento_compuesto> inv_detalle_bitacora_movimiento_compuesto { get; set; }
        public virtual DbSet<inv_familia> inv_familia { get; set; }
        public virtual DbSet<inv_familia_color> inv_familia_color { get; set; }
        public virtual DbSet<inv_familia_talla> inv_familia_talla { get; set; }
        public virtual DbSet<inv_impuesto_articulo> inv_impuesto_articulo { get; set; }
        public virtual DbSet<inv_libro_precio_venta> inv_libro_precio_venta { get; set; }
        public virtual DbSet<inv_lote_vencimiento> inv_lote_vencimiento { get; set; }
        public virtual DbSet<inv_marca> inv_marca { get; set; }
        public virtual DbSet<inv_movimiento_articulo> inv_movimiento_articulo { get; set; }
        public virtual DbSet<inv_movimiento_articulo_detalle> inv_movimiento_articulo_detalle { get; set; }
        public virtual DbSet<inv_movimiento_serie> inv_movimiento_serie { get; set; }
        public virtual DbSet<inv_precio_venta> inv_precio_venta { get; set; }
        public virtual DbSet<inv_producto> inv_producto { get; set; }
        public virtual DbSet<inv_promocion> inv_promocion { get; set; }
        public virtual DbSet<inv_promocion_articulo_regalia> inv_promocion_articulo_regalia { get; set; }
        public virtual DbSet<inv_promocion_beneficio> inv_promocion_beneficio { get; set; }
        public virtual DbSet<inv_promocion_detalle> inv_promocion_detalle { get; set; }
        public virtual DbSet<inv_promocion_tipo> inv_promocion_tipo { get; set; }
        public virtual DbSet<inv_proveedor_articulo> inv_proveedor_articulo { get; set; }
        public virtual DbSet<inv_serie_articulo> inv_serie_articulo { get; set; }
        public virtual DbSet<inv_stock_articulo_bodega> inv_stock_articulo_bodega { get; set; }
        public virtual DbSet<inv_talla> inv_talla { get; set; }
        public virtual DbSet<inv_tipo_calculo_precio> inv_tipo_calculo_precio { get; set; }
        public virtual DbSet<inv_tipo_moviento_articulo> inv_tipo_moviento_articulo { get; set; }
        public virtual DbSet<inv_ubicacion> inv_ubicacion { get; set; }
        public virtual DbSet<inv_unidad_medida> inv_unidad_medida { get; set; }
        public virtual DbSet<par_banco> par_banco { get; set; }
        public virtual DbSet<par_caja_registradora> par_caja_registradora { get; set; }
        public virtual DbSet<par_cheque_en_cartera> par_cheque_en_cartera { get; set; }
        public virtual DbSet<par_cuenta_bancaria> par_cuenta_bancaria { get; set; }
        public virtual DbSet<par_emisor_tarjeta> par_emisor_tarjeta { get; set; }
        public virtual DbSet<par_estado_cheque_cartera> par_estado_cheque_cartera { get; set; }
        public virtual DbSet<par_exencion_impuesto> par_exencion_impuesto { get; set; }
        public virtual DbSet<par_identificacion_tributaria> par_identificacion_tributaria { get; set; }
        public virtual DbSet<par_impuesto> par_impuesto { get; set; }
        /// <summary>
        /// Remove on a set marks a tracked entity as Deleted. The delete is only issued at
        /// SaveChanges, and it fails there if database constraints still reference the row.
        /// </summary>
        public virtual DbSet<par_moneda> par_moneda { get; set; }
        public virtual DbSet<par_movimiento_cuenta_bancaria> par_movimiento_cuenta_bancaria { get; set; }
        public virtual DbSet<par_multiproposito> par_multiproposito { get; set; }
        public virtual DbSet<par_multiproposito_detalle> par_multiproposito_detalle { get; set; }
        public virtual DbSet<par_reportes_editar> par_reportes_editar { get; set; }
        public virtual DbSet<par_tarjeta_credito> par_tarjeta_credito { get; set; }
        public virtual DbSet<par_tipo_cambio> par_tipo_cambio { get; set; }
        public virtual DbSet<par_tipo_comunicacion> par_tipo_comunicacion { get; set; }
        public virtual DbSet<par_tipo_movimiento_bancos> par_tipo_movimiento_bancos { get; set; }
        public virtual DbSet<seg_bodega_tienda> seg_bodega_tienda { get; set; }
        public virtual DbSet<seg_bodega_usuario> seg_bodega_usuario { get; set; }
        public virtual DbSet<seg_funcionalidad> seg_funcionalidad { get; set; }
        public virtual DbSet<seg_informacion_impositiva_hn> seg_informacion_impositiva_hn { get; set; }
        public virtual DbSet<seg_negocio> seg_negocio { get; set; }
        public virtual DbSet<seg_perfil> seg_perfil { get; set; }
        public virtual DbSet<seg_perfil_usuario_tienda> seg_perfil_usuario_tienda { get; set; }
        public virtual DbSet<seg_permiso> seg_permiso { get; set; }
        public virtual DbSet<seg_permiso_funcionalidad> seg_permiso_funcionalidad { get; set; }
        public virtual DbSet<seg_permiso_usuario_tienda> seg_permiso_usuario_tienda { get; set; }
        public virtual DbSet<seg_plantilla_perfil> seg_plantilla_perfil { get; set; }
        public virtual DbSet<seg_tienda> seg_tienda { get; set; }
        public virtual DbSet<seg_tienda_comunicacion> seg_tienda_comunicacion { get; set; }
        public virtual DbSet<seg_usuario> seg_usuario { get; set; }
        public virtual DbSet<seg_usuario_comunicacion> seg_usuario_comunicacion { get; set; }
        public virtual DbSet<seg_usuario_terminal> seg_usuario_terminal { get; set; }
        /// <summary>
        /// Property names here mix casings, such as SISTEMA and the View_ sets below. They compile
        /// and map because the binding to the model is made through the generic type argument, not
        /// through the property name.
        /// </summary>
        public virtual DbSet<SISTEMA> SISTEMA { get; set; }
        public virtual DbSet<zon_pais> zon_pais { get; set; }
        public virtual DbSet<zon_tipo_direccion> zon_tipo_direccion { get; set; }
        public virtual DbSet<zon_zona> zon_zona { get; set; }
        public virtual DbSet<zon_zona_administrativa> zon_zona_administrativa { get; set; }
        public virtual DbSet<zon_zona_geografica> zon_zona_geografica { get; set; }
        public virtual DbSet<inv_movimiento_entradas_salidas> inv_movimiento_entradas_salidas { get; set; }
        public virtual DbSet<transacciones_pendientes_impresion> transacciones_pendientes_impresion { get; set; }
        /// <summary>
        /// The view_ sets use DbSet just like the table sets, so Add and Remove compile on them.
        /// Whether SaveChanges succeeds for them depends on how the model maps them and on whether
        /// the database accepts writes to those objects.
        /// </summary>
        public virtual DbSet<view_abonos_recibos_proveedor> view_abonos_recibos_proveedor { get; set; }
        public virtual DbSet<view_antiguedad_saldos> view_antiguedad_saldos { get; set; }
        public virtual DbSet<view_apartado_grafico> view_apartado_grafico { get; set; }
        public virtual DbSet<view_bancos_en_uso_proveedores> view_bancos_en_uso_proveedores { get; set; }
        public virtual DbSet<view_bitacora_autorizaciones> view_bitacora_autorizaciones { get; set; }
        public virtual DbSet<View_CierreInventario> View_CierreInventario { get; set; }
        public virtual DbSet<view_comprobantes_sistema> view_comprobantes_sistema { get; set; }
        public virtual DbSet<view_condicion_credito> view_condicion_credito { get; set; }
        public virtual DbSet<view_factura_grafica> view_factura_grafica { get; set; }
        public virtual DbSet<view_fe_detalle_impuestos> view_fe_detalle_impuestos { get; set; }
        public virtual DbSet<view_fe_encabezados> view_fe_encabezados { get; set; }
        public virtual DbSet<view_fe_informacion_referencia> view_fe_informacion_referencia { get; set; }
        public virtual DbSet<view_fe_resumen_factura> view_fe_resumen_factura { get; set; }
        public virtual DbSet<view_formas_pago> view_formas_pago { get; set; }
        public virtual DbSet<view_formas_pago_caja_diaria> view_formas_pago_caja_diaria { get; set; }
        public virtual DbSet<view_formas_pago_compra> view_formas_pago_compra { get; set; }
        public virtual DbSet<view_movimientos_cuentas_bancarias> view_movimientos_cuentas_bancarias { get; set; }
        public virtual DbSet<view_pagos_cuenta_pagar_proveedor> view_pagos_cuenta_pagar_proveedor { get; set; }
        public virtual DbSet<view_pagos_cuentas_cobrar_clientes> view_pagos_cuentas_cobrar_clientes { get; set; }
        public virtual DbSet<view_permiso_usuario_terminal> view_permiso_usuario_terminal { get; set; }
        public virtual DbSet<view_prefactura_grafica> view_prefactura_grafica { get; set; }
        public virtual DbSet<view_principal_apartados> view_principal_apartados { get; set; }
        public virtual DbSet<view_principal_ventas> view_principal_ventas { get; set; }
        public virtual DbSet<view_reporte_compras_resumido> view_reporte_compras_resumido { get; set; }
        public virtual DbSet<view_reporte_estado_cuenta_cliente> view_reporte_estado_cuenta_cliente { get; set; }
        public virtual DbSet<View_Reporte_General_Inventario> View_Reporte_General_Inventario { get; set; }
        public virtual DbSet<View_ResumenMovimientoInventario> View_ResumenMovimientoInventario { get; set; }
        public virtual DbSet<view_tipo_cambio> view_tipo_cambio { get; set; }
        public virtual DbSet<view_reporte_existencias_proveedor> view_reporte_existencias_proveedor { get; set; }
        public virtual DbSet<view_antiguedad_saldos_proveedores> view_antiguedad_saldos_proveedores { get; set; }
        /// <summary>
        /// From here the sets are no longer in alphabetical order. Declaration order has no effect
        /// on mapping, on query results or on the order in which SaveChanges writes rows.
        /// </summary>
        public virtual DbSet<inv_detalle_transporte_remision> inv_detalle_transporte_remision { get; set; }
        public virtual DbSet<inv_remision_hn> inv_remision_hn { get; set; }
        public virtual DbSet<fac_rtn_cliente_hn> fac_rtn_cliente_hn { get; set; }
        public virtual DbSet<view_historico_cierre_caja> view_historico_cierre_caja { get; set; }
        public virtual DbSet<con_centralizacion> con_centralizacion { get; set; }
        public virtual DbSet<view_factura_centralizacion> view_factura_centralizacion { get; set; }
        public virtual DbSet<cen_movimiento_articulo_tienda> cen_movimiento_articulo_tienda { get; set; }
        public virtual DbSet<cen_movimiento_articulo_tienda_detalle> cen_movimiento_articulo_tienda_detalle { get; set; }
        public virtual DbSet<inv_conteo_fisico> inv_conteo_fisico { get; set; }
        public virtual DbSet<inv_conteo_fisico_detalle> inv_conteo_fisico_detalle { get; set; }
        public virtual DbSet<view_reporte_lotes_vencimiento> view_reporte_lotes_vencimiento { get; set; }
        public virtual DbSet<view_transacciones_factura> view_transacciones_factura { get; set; }
        public virtual DbSet<view_recibos_cliente_fecha> view_recibos_cliente_fecha { get; set; }
        public virtual DbSet<fac_comision_articulo_vendedor> fac_comision_articulo_vendedor { get; set; }
        public virtual DbSet<view_comision_vendedor_articulo> view_comision_vendedor_articulo { get; set; }
        public virtual DbSet<view_reporte_compras_netas> view_reporte_compras_netas { get; set; }
        public virtual DbSet<view_fe_detalle_series> view_fe_detalle_series { get; set; }
        /// <summary>
        /// Queries on this set and the others are translated to SQL when they run. A LINQ method or
        /// custom .NET call that Entity Framework cannot translate throws NotSupportedException at
        /// enumeration, not at compile time.
        /// </summary>
        public virtual DbSet<view_fe_detalles> view_fe_detalles { get; set; }
    }
}
