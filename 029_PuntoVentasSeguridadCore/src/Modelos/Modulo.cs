/*
 * Menu functionality model and its numeric codes. The constants are the values stored in
 * fun_codigo_cte, and an instance is one node of a module tree loaded for a profile, with its
 * permissions and nested submodules. Usuario's permission checks walk this tree, matching Codigo
 * against these constants and each Permiso's Codigo against the permission asked for. Constants
 * follow no numeric order and some names share a value, so a new code must be checked against the
 * whole list, not just the neighbouring lines.
 */
using System;
using System.Collections.Generic;
using PuntoVentas.Licencia;

namespace PuntoVentas.Seguridad.Modelos
{
    /// <summary>
    /// Funcionalidad del menú (seg_funcionalidad). Las constantes son los fun_codigo_cte que
    /// InstanciadorFormularios despacha; la base de datos se siembra con estos mismos valores.
    /// Los que el código fija con literales (2, 13, 42, 51, 58, 1051 y los reportes de 002 que
    /// abren con su número) conservan ese valor; los demás son únicos y libres. 195 queda para
    /// Notificaciones (GestorUsuarios).
    /// </summary>
    public class Modulo
    {
        /// <summary>
        /// REP_GEN_APARTADOS is 1 while APARTADOS_PAGOS is 45, so the report and the operation for
        /// the same area carry separate codes.
        /// </summary>
        public const int REP_GEN_APARTADOS = 1;
        public const int CONFIGURACION = 58;
        public const int CATALOGO_ARTICULOS = 3;
        public const int MANTENIMIENTO_USUARIOS = 2;
        public const int CATALOGO_FAMILIA = 4;
        public const int CATALOGO_TALLAS = 5;
        public const int CATALOGO_COLORES = 6;
        public const int CATALOGO_UBICACIONES = 7;
        public const int CATALOGO_UNIDAD_MEDIDA = 8;
        public const int CARGA_ARTICULOS = 9;
        public const int CATALOGO_BODEGAS = 10;
        public const int INVENTARIO_DE_PRODUCTOS = 11;
        public const int CLIENTES = 13;
        public const int AJUSTES_DE_INVENTARIO = 12;
        public const int INGRESO_DE_INVENTARIO = 14;
        public const int MOVIMIENTO_ENTRE_TIENDAS = 15;
        public const int DES_DESCOMPOSICION_ARTICULOS = 16;
        public const int DES_COMPOSICION_ARTICULOS = 17;
        /// <summary>
        /// Distinct from INVENTARIO_DE_PRODUCTOS (11). Usuario.ModificarProducto checks this code,
        /// 18, so a permission granted on 11 does not count for it.
        /// </summary>
        public const int INVENTARIO_PRODUCTOS = 18;
        public const int CATALOGO_ARTICULOS_LEY = 19;
        public const int CIERRE_INVENTARIO = 20;
        public const int CAMBIO_MASIVO_IMPUESTO = 21;
        public const int DEVOLUCIONES = 22;
        public const int SALIDA_INVENTARIO = 23;
        public const int ENTRADA_INVENTARIO = 24;
        public const int PROMOCIONES = 25;
        public const int TIPOS_CAMBIO = 26;
        /// <summary>
        /// Declared among the 20s but valued 100; values do not follow declaration order.
        /// </summary>
        public const int REPORTES_COMPRAS = 100;
        public const int TOMA_INVENTARIO = 27;
        public const int CIERRE_INVENTARIO_REPORTE = 28;
        public const int MANTENIMIENTO_MOTIVO = 29;
        public const int REP_REPOSICION_ARTICULO = 30;
        public const int MANTENIMIENTO_TIPOS_CAMBIO = 31;
        public const int REPORTES = 32;
        public const int PROVEEDORES = 33;
        public const int COMPRAS = 34;
        /// <summary>
        /// FACTURACION and FACTURACION_HONDURAS are separate codes, 51 and 1051, and Usuario's
        /// invoice shortcuts check only 51.
        /// </summary>
        public const int FACTURACION = 51;
        public const int FACTURACION_HONDURAS = 1051;
        public const int REP_CXC_RESUMEN_SALDO_CLIE = 35;
        public const int ESTADO_DE_CUENTA_CLIENTE = 36;
        public const int FACTURAS_VENCIDAS_CLIENTE = 37;
        public const int ANTIGUEDAD_SALDOS_CLIENTE = 38;
        /// <summary>
        /// Valued 176, far from the client version at 38.
        /// </summary>
        public const int ANTIGUEDAD_SALDOS_PROVEEDOR = 176;
        public const int CATALOGO_COMENTARIOS_FAC = 39;
        /// <summary>
        /// RECIBOS_PROVEEDOR (40) and RECIBOS_CLIENTES (47) are separate modules, and Usuario
        /// checks ANULAR and IMPRIMIR on each one separately.
        /// </summary>
        public const int RECIBOS_PROVEEDOR = 40;
        /// <summary>
        /// Identifiers with accented letters, such as NOTAS_CRÉDITO_FACTURAS_PROVEEDOR and
        /// GUÍAS_REMISIÓN, must be written with those letters.
        /// </summary>
        public const int NOTAS_CRÉDITO_FACTURAS_PROVEEDOR = 41;
        public const int PEDIDOS_INVENTARIO = 43;
        public const int VENTAS = 42;
        public const int PROFORMAS = 44;
        public const int APARTADOS_PAGOS = 45;
        public const int ESTADO_DE_CUENTA_DOLARES = 46;
        public const int RECIBOS_CLIENTES = 47;
        public const int DEVOLUCION_VENTA = 48;
        public const int NOTAS_CRÉDITO_FACTURAS = 49;
        /// <summary>
        /// BANCOS is 50. The bank transactions report has its own code,
        /// REP_BAN_TRANSACCIONES_CUENTA (135).
        /// </summary>
        public const int BANCOS = 50;
        public const int TARJETAS = 52;
        public const int PREFACTURAS = 53;
        public const int CAJA_DIARIA = 54;
        public const int HISTORICO_CAJAS = 55;
        /// <summary>
        /// These three cash movement reports take 56, 57 and 59, skipping 58, which is
        /// CONFIGURACION.
        /// </summary>
        public const int REP_MOV_CONTADO_MT = 56;
        public const int REP_MOV_CREDITO_MT = 57;
        public const int REP_RETIROS_CAJA_MT = 59;
        public const int REP_GEN_INVENTARIO = 62;
        public const int REP_POR_PERFIL = 61;
        public const int REP_POR_USUARIO = 60;
        public const int REP_GEN_BODEGAS = 63;
        public const int REP_GEN_UBICACIONES = 64;
        public const int REP_CAT_ZONA = 73;
        public const int REP_CAT_TIPO_COMUNICACION = 72;
        public const int REP_CAT_ZONA_GEOGRAFICA = 74;
        public const int REP_CAT_ZONA_ADM = 75;
        public const int REP_CAT_PAISES = 71;
        public const int REP_CAT_DEPTO = 65;
        public const int REP_CAT_TIPO_MOVIMIENTOS = 66;
        public const int REP_CAT_BASES_CALCULO = 67;
        public const int REP_CAT_TIPO_IMPUESTOS = 68;
        public const int REP_CAT_MONEDAS = 69;
        public const int REP_CAT_COLORES = 70;
        public const int REP_ESTADISTICA_PERSONALIZADO = 76;
        public const int REP_GEN_MOVIMIENTO_ARTICULOS = 77;
        public const int REP_CAT_TALLAS = 78;
        public const int REP_ESTADISTICA_MOV_ART = 79;
        public const int REP_INV_PROMO_DETALLE = 80;
        public const int REP_INV_PROMO = 81;
        public const int REP_INV_PROMO_ARTICULO = 82;
        public const int REP_INV_PROMO_BENEFICIO = 83;
        public const int REP_PROV_GEN_COMPRAS = 93;
        public const int REP_VEND_FORMAS_PAGO = 84;
        public const int REP_VEND_FORM = 85;
        public const int CLASIFICACION_TIPOS_DE_MOVIMIENTO = 86;
        public const int CATALOGO_TIPOS_DE_MOVIMIENTO = 87;
        public const int CATALOGO_TIPOS_DE_CALCULO_DE_PRECIO = 88;
        public const int RESUMEN_MOVIMIENTOS_INVENTARIO = 89;
        public const int REP_EXISTENCIA_ARTICULO = 90;
        public const int MANTENIMIENTO_PAIS = 91;
        /// <summary>
        /// The help and support entries (92, then 94 to 96) sit among the report codes, and 93
        /// between them is REP_PROV_GEN_COMPRAS.
        /// </summary>
        public const int AYUDA = 92;
        public const int VIDEO_TUTORIALES = 94;
        public const int CHAT_LINEA = 95;
        public const int CITRIX = 96;
        public const int HERRAMIENTA_SUCURSALES = 97;
        public const int HERRAMIENTA_CAJAS_MENORES = 99;
        public const int TERMINOS_DE_USO = 103;
        public const int BITACORA_AUTORIZACIONES = 104;
        public const int CHAT = 105;
        public const int TICKET_SOPORTE = 106;
        public const int MANTENIMIENTO_ZONA = 113;
        public const int MANTENIMIENTO_ZONA_ADMINISTRATIVA = 114;
        public const int MANTENIMIENTO_TIPO_COMUNICACION = 122;
        public const int MANTENIMIENTO_IMPUESTOS = 127;
        public const int MANTENIMIENTO_ZONA_GEOGRAFICA = 128;
        public const int MANTENIMIENTO_VENDEDORES = 129;
        /// <summary>
        /// Shares the value 98 with REP_GEN_USUARIOS, so both names stand for one functionality
        /// code and cannot be two separate case labels in one switch.
        /// </summary>
        public const int REP_REPORTE_VENDEDOR = 98;
        public const int REP_VENTAS = 107;
        public const int REP_VENTAS_ARTICULOS_FACTURA = 108;
        public const int REP_VENTAS_ARTICULOS_CLIENTE = 109;
        public const int REP_VENTAS_ARTICULOS_VENDEDOR = 110;
        public const int REP_VENTAS_ARTICULOS_ZONA = 111;
        public const int REP_VENTAS_ARTICULOS_DEPTO = 112;
        public const int REP_VENTAS_DOCUMENTOS_FACTURA = 115;
        public const int REP_VENTAS_DOCUMENTOS_CLIENTE = 116;
        public const int REP_VENTAS_DOCUMENTOS_VENDEDOR = 117;
        public const int REP_VENT_ESTADISTICA_ARTICULOS = 118;
        public const int REP_VENTAS_DOCUMENTOS_ZONA = 119;
        public const int REP_VENTAS_DOCUMENTOS_DEPTO = 120;
        public const int REP_VENTAS_DOCUMENTOS_COMPARATIVOS = 121;
        /// <summary>
        /// Same value as REP_REPORTE_VENDEDOR, so a check on either name grants or denies both.
        /// </summary>
        public const int REP_GEN_USUARIOS = 98;
        public const int REP_COMPRAS_FACTURAS = 101;
        public const int REPORTE_PEDIDOS = 102;
        public const int REP_PROV_CUENTAS_X_PAGAR_AUTO = 123;
        public const int REP_PROV_CUENTAS_X_PAGAR_DIRECTO = 124;
        public const int REP_PROV_CUENTAS_X_PAGAR_EXTERNO = 125;
        public const int REP_PROV_CUENTAS_X_PAGAR = 126;
        public const int INVENTARIO_VALORIZADO = 130;
        /// <summary>
        /// Summary of client balances in USD (131); the plain version is REP_CXC_RESUMEN_SALDO_CLIE
        /// (35). Usuario.ReporteCxCSaldo checks this one.
        /// </summary>
        public const int REP_CXC_RESUMEN_SALDO_CLIE_USD = 131;
        public const int CONFIGURACION_TERMINALES = 132;
        public const int CENTRALIZACION = 133;
        public const int MANTENIMIENTO_TERMINAL_USUARIO = 134;
        public const int REP_BAN_TRANSACCIONES_CUENTA = 135;
        public const int CONSECUTIVOS = 136;
        public const int NOTAS_DÉBITO_FACTURAS = 137;
        public const int CONSULTAS_FE_COMPRAS = 138;
        public const int CONSULTAS_FE_VENTAS = 139;
        public const int REGISTRO_CAI = 140;
        public const int GUÍAS_REMISIÓN = 141;
        public const int REPORTES_DINAMICOS = 142;
        public const int CONTEO_FISICO = 143;
        public const int EXIST_LOTE_VENCIMIENTOS = 144;
        public const int REP_LISTA_PRECIO = 145;
        public const int MANT_EMISOR_TARJETA = 146;
        public const int REP_NC_NEGOCIADA = 147;
        public const int REP_ND_NEGOCIADA = 148;
        public const int REP_VENTA_CREDITO = 187;
        public const int REP_COMPRAS_NETAS = 188;
        /// <summary>
        /// Highest code declared here is 192.
        /// </summary>
        public const int CONS_REC_FACTURACION_ELECTRONICA = 192;
        // Alias de 002 (secciones de reportes): abren el mismo formulario que su par
        public const int MODULO_INVENTARIO = REP_GEN_INVENTARIO;
        /// <summary>
        /// Each alias is a compile-time copy of its peer's value, so changing the peer changes the
        /// alias too. A switch cannot list an alias and its peer as separate cases.
        /// </summary>
        public const int REP_BASECALCULO = REP_CAT_BASES_CALCULO;
        public const int REP_BODEGA = REP_GEN_BODEGAS;
        public const int REP_COLOR = REP_CAT_COLORES;
        public const int REP_DEPARTAMENTO = REP_CAT_DEPTO;
        public const int REP_INV_VALORIZADO = INVENTARIO_VALORIZADO;
        public const int REP_MONEDA = REP_CAT_MONEDAS;
        public const int REP_MOVARTICULO = REP_GEN_MOVIMIENTO_ARTICULOS;
        public const int REP_PROMOCION_ACTIVADOR = REP_INV_PROMO_ARTICULO;
        public const int REP_PROMOCION_BENEFICIO = REP_INV_PROMO_BENEFICIO;
        public const int REP_PROMOCION_DETALLE = REP_INV_PROMO_DETALLE;
        public const int REP_PROMOCION_INFO = REP_INV_PROMO;
        public const int REP_TALLA = REP_CAT_TALLAS;
        public const int REP_TIPOIMPUESTO = REP_CAT_TIPO_IMPUESTOS;
        public const int REP_TIPOMOVIMIENTO = REP_CAT_TIPO_MOVIMIENTOS;
        public const int REP_UBICACION = REP_GEN_UBICACIONES;
        /// <summary>Emisión de comprobantes: el módulo de facturación.</summary>
        public const int EmisionComprobantes = FACTURACION;

        public Guid Id { get; set; }
        /// <summary>
        /// Compared with the constants above, and with codModulo in Usuario.tienePermiso.
        /// </summary>
        public int Codigo { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Nullable, so a module may carry no sort position.
        /// </summary>
        public int? Orden { get; set; }
        /// <summary>
        /// Nested modules. Usuario.TienePermiso descends into them, so a permission on a submodule
        /// counts even when the parent has none.
        /// </summary>
        public List<Modulo> SubModulos { get; set; }
        /// <summary>
        /// Computed on each read: false when SubModulos is null or empty, true with at least one
        /// entry.
        /// </summary>
        public bool PoseeSubModulos { get { return SubModulos != null && SubModulos.Count > 0; } }
        /// <summary>
        /// Matched by Codigo against the permission code asked for; null or empty means this node
        /// grants nothing by itself.
        /// </summary>
        public List<Permiso> Permisos { get; set; }
        public byte[] Icono { get; set; }
        public Versiones VersionAccesible { get; set; }
    }
}
