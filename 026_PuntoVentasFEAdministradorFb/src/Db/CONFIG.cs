/*
 * Holds one settings record as a flat set of public get/set auto-properties, with no methods,
 * constructors or validation of its own. Callers read and assign each property directly, so this
 * class imposes no call order and no shared state beyond the values held on each instance. Each
 * property's type decides what "not set" looks like: value types such as int, decimal and short
 * read as zero on a new instance, while Nullable types, strings and byte arrays can hold null. The
 * class is declared partial, so other declarations in the same namespace can add members to it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace PuntoVentas.FE.AdministradorFb.Db
{
    using System;
    
    public partial class CONFIG
    {
        /// <summary>
        /// An int named ID fits Entity Framework's default key convention; being non-nullable, it
        /// reads 0 on a freshly constructed instance until something assigns it.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Many on/off style settings here are typed as string rather than bool, and this class
        /// restricts none of them, so null, empty or any other text is stored as given and its
        /// meaning is left to the code that reads it.
        /// </summary>
        public string USA_SCANNER { get; set; }
        public string ACUMULA_LINEAS { get; set; }
        public string VERIFICA_EXIST { get; set; }
        /// <summary>
        /// A non-nullable decimal, so a new instance holds 0m here; decimal keeps base-10 values
        /// exact, so a stored 13.5 reads back as 13.5 with no binary rounding.
        /// </summary>
        public decimal PORCENTAJE_IV { get; set; }
        public string USA_VENDEDOR_DEFECTO { get; set; }
        public string VENDEDOR_DEFECTO { get; set; }
        public string CAMBIA_VENDEDOR { get; set; }
        public string EMITE_TICKET { get; set; }
        public string ACTUALIZA_EXIST { get; set; }
        /// <summary>
        /// C_TICKET1 through C_TICKET5 form a numbered run of five string slots; a reader that
        /// loops over them has to name each property, since there is no array or indexer.
        /// </summary>
        public string C_TICKET1 { get; set; }
        public string C_TICKET2 { get; set; }
        public string C_TICKET3 { get; set; }
        public string C_TICKET4 { get; set; }
        public string C_TICKET5 { get; set; }
        /// <summary>
        /// P_TICKET1 through P_TICKET8 are a separate run of eight string slots, distinct in count
        /// from the five C_TICKET slots above.
        /// </summary>
        public string P_TICKET1 { get; set; }
        public string P_TICKET2 { get; set; }
        public string P_TICKET3 { get; set; }
        public string P_TICKET4 { get; set; }
        public string P_TICKET5 { get; set; }
        public string P_TICKET6 { get; set; }
        public string P_TICKET7 { get; set; }
        public string P_TICKET8 { get; set; }
        public string T_ABRE_CAJON_CAMBIO { get; set; }
        public string T_ABRE_CAJON_INICIO { get; set; }
        public string T_ABRE_CAJON_FINAL { get; set; }
        public string T_CORTA_PAPEL { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; lets "no value" be told apart from 0: HasValue is false for null,
        /// while a stored 0 has HasValue true and Value 0.
        /// </summary>
        public Nullable<int> T_LINEAS_PIE { get; set; }
        public string T_PUERTO { get; set; }
        public string T_MUESTRA_CODIGO { get; set; }
        public string T_PIE_RESUMIDO { get; set; }
        public string PREVIEW_FACTURA { get; set; }
        /// <summary>
        /// A plain int with no bounds here, so 0 is the default and a negative count is accepted as
        /// readily as a positive one.
        /// </summary>
        public int COPIAS_TICKET { get; set; }
        public int COPIAS_FACTURA { get; set; }
        public string DENOMINACION_MONEDA { get; set; }
        public string SIGNO_MONEDA { get; set; }
        public string IMPRESORA_FACTURA { get; set; }
        /// <summary>
        /// C_PROFORMA1 through C_PROFORMA5 are another run of five numbered strings, matching the
        /// C_TICKET run in count.
        /// </summary>
        public string C_PROFORMA1 { get; set; }
        public string C_PROFORMA2 { get; set; }
        public string C_PROFORMA3 { get; set; }
        public string C_PROFORMA4 { get; set; }
        public string C_PROFORMA5 { get; set; }
        /// <summary>
        /// This row count is Nullable&lt;int&gt;, while RENGLONES_PROFORMA further down is a plain
        /// int, so only this one can be null and a new instance reads 0 for the other.
        /// </summary>
        public Nullable<int> RENGLONES_FACTURA { get; set; }
        public string CAJA_TICKET { get; set; }
        public string DESCUENTOS_FACTURA { get; set; }
        public string RESTRINGE_DESCUENTO { get; set; }
        /// <summary>
        /// Arithmetic on Nullable&lt;decimal&gt; is lifted: if this is null, an expression like
        /// value * 2m yields null rather than 0, so code that needs a number must test HasValue or
        /// call GetValueOrDefault.
        /// </summary>
        public Nullable<decimal> RESTRICCION_DESCUENTO { get; set; }
        public string APARTADO_FINAL { get; set; }
        /// <summary>
        /// BASE, INC1_PRE, INC2_PRE, SUMA_FIJA and REDONDEO each come as four numbered properties
        /// suffixed 1 to 4, all nullable, so any slot in any of the five sets may be absent on its
        /// own.
        /// </summary>
        public Nullable<int> BASE1 { get; set; }
        public Nullable<int> BASE2 { get; set; }
        public Nullable<int> BASE3 { get; set; }
        public Nullable<int> BASE4 { get; set; }
        /// <summary>
        /// A worked case of lifting: with INC1_PRE1 = 10m and a base of 100m, 100m * INC1_PRE1
        /// gives 1000m, but if INC1_PRE1 is null the same expression gives null.
        /// </summary>
        public Nullable<decimal> INC1_PRE1 { get; set; }
        public Nullable<decimal> INC1_PRE2 { get; set; }
        public Nullable<decimal> INC1_PRE3 { get; set; }
        public Nullable<decimal> INC1_PRE4 { get; set; }
        public Nullable<decimal> INC2_PRE1 { get; set; }
        public Nullable<decimal> INC2_PRE2 { get; set; }
        public Nullable<decimal> INC2_PRE3 { get; set; }
        public Nullable<decimal> INC2_PRE4 { get; set; }
        public Nullable<decimal> SUMA_FIJA1 { get; set; }
        public Nullable<decimal> SUMA_FIJA2 { get; set; }
        public Nullable<decimal> SUMA_FIJA3 { get; set; }
        public Nullable<decimal> SUMA_FIJA4 { get; set; }
        public Nullable<int> REDONDEO1 { get; set; }
        public Nullable<int> REDONDEO2 { get; set; }
        public Nullable<int> REDONDEO3 { get; set; }
        public Nullable<int> REDONDEO4 { get; set; }
        /// <summary>
        /// Both day counts are Nullable&lt;int&gt;; comparing a null one with &lt;, &gt; or &lt;=
        /// returns false for every operand, so a null never passes a "days elapsed &gt; limit"
        /// test.
        /// </summary>
        public Nullable<int> DIAS_VENCE_APARTADO { get; set; }
        public Nullable<int> DIAS_VENCE_PREFACTURA { get; set; }
        public string VENTA_CUOTAS { get; set; }
        public string CONTA_EXPORTA { get; set; }
        public Nullable<int> CONTA_TIPO { get; set; }
        public string CONTA_SERVIDOR { get; set; }
        public string CONTA_CAMINO { get; set; }
        public string CONTA_A_VENTA { get; set; }
        public string CONTA_A_COMPRA { get; set; }
        public string CONTA_A_COBRO { get; set; }
        public string CONTA_A_PAGO { get; set; }
        public string CONTA_A_DEBITO { get; set; }
        /// <summary>
        /// The identifier pair here is Nullable&lt;int&gt;, whereas the CONTA_EMPRESA and
        /// CONTA_PERIODO properties just below are strings, so the numeric and text forms are
        /// stored independently.
        /// </summary>
        public Nullable<int> CONTA_ID_EMPRESA { get; set; }
        public Nullable<int> CONTA_ID_PERIODO { get; set; }
        public string CONTA_EMPRESA { get; set; }
        public string CONTA_PERIODO { get; set; }
        public string CONTA_VALIDA_BASE { get; set; }
        public string CONTA_VALIDA_EMPRESA { get; set; }
        public string CONTA_VALIDA_PERIODO { get; set; }
        public string FAC_IVI { get; set; }
        /// <summary>
        /// FAC_REDONDEA_TOTAL is a string, while FAC_REDONDEO_TOTAL further down is a separate int;
        /// the names differ by one word form, so edits must target the intended one.
        /// </summary>
        public string FAC_REDONDEA_TOTAL { get; set; }
        public string TALLER_MOTOS { get; set; }
        public string REGISTRA_CHEQUES { get; set; }
        public string REGISTRA_CUPONES { get; set; }
        public string FACTURA_BODEGA { get; set; }
        public string ADICIONAL_INVENTARIO { get; set; }
        public string NOMBRE_LIBRE1 { get; set; }
        public string NOMBRE_LIBRE2 { get; set; }
        public string NOMBRE_LIBRE3 { get; set; }
        public string NOMBRE_LIBRE4 { get; set; }
        public string IMPRIMIR_REMITO { get; set; }
        public string IMPRESORA_REMITO { get; set; }
        public string PRECIO_GRAVADO { get; set; }
        public string PRECIO_IVI { get; set; }
        /// <summary>
        /// A non-nullable decimal, unlike the nullable RESTRICCION_DESCUENTO above, so it always
        /// holds a number, 0m when never assigned.
        /// </summary>
        public decimal FAC_DESC_MAX_TARJETA { get; set; }
        public string FAC_DESC_TARJETA { get; set; }
        public string FAC_INVERTIR_ORDEN { get; set; }
        public string FACTURA_SIMPLE { get; set; }
        public string FACTURA_CAMPOS_LIBRES { get; set; }
        public string IMPRESORA_CAMPOS_LIBRES { get; set; }
        public string IMPRESORA_EPSON { get; set; }
        public string CONTA_A_E_AJUSTE { get; set; }
        public string CONTA_A_E_REGALIA { get; set; }
        public string CONTA_A_S_AJUSTE { get; set; }
        public string CONTA_A_S_GARANTIA { get; set; }
        public string CONTA_A_S_REGALIA { get; set; }
        public string CONTA_A_S_USOPROPIO { get; set; }
        /// <summary>
        /// Three plain int rounding settings; each defaults to 0 and nothing here limits their
        /// range.
        /// </summary>
        public int FAC_REDONDEO_TOTAL { get; set; }
        public int FAC_REDONDEO_UNIDAD { get; set; }
        public int UNIDAD_REDONDEO { get; set; }
        public string MOVISTOCK_TICKET { get; set; }
        public string CONTA_A_E_OTRO { get; set; }
        public string CONTA_A_S_OTRO { get; set; }
        public string IMG_USA { get; set; }
        /// <summary>
        /// byte[] is a reference type, so assigning this property to another variable shares the
        /// same array, and changing a byte through either reference changes it for both.
        /// </summary>
        public byte[] IMG_FONDO { get; set; }
        public string IMG_ESTIRADA { get; set; }
        public string FACTURA_GRAFICA { get; set; }
        public string FACTURA_ADICIONAL { get; set; }
        public string DENOMINACION_MONEDA2 { get; set; }
        public string SIGNO_MONEDA2 { get; set; }
        public string COBRO_SEGUNDA_MONEDA { get; set; }
        public string IMPRIME_FACTURA_MONEDA2 { get; set; }
        public string CUENTAS_MULTIMONEDA { get; set; }
        /// <summary>
        /// Typed as int although INV_CAMBIA_PRECIO next to it is a string, so the two settings are
        /// read with different types.
        /// </summary>
        public int INV_MOSTRAR_PRECIO { get; set; }
        public string INV_CAMBIA_PRECIO { get; set; }
        public string IMPRIME_RECIBOS_TICKET { get; set; }
        public string PUERTO_RECIBOS_TICKET { get; set; }
        public string COMPRA_MULTIMONEDA { get; set; }
        public string COMPRAS_BODEGA { get; set; }
        public string CONTA_A_IMP_RTV { get; set; }
        public string CONTA_A_IMP_OTROS { get; set; }
        public string GARMEVIA { get; set; }
        public string GARMEVIA_ID_TERMIAL { get; set; }
        public string GARMEVIA_NRO_NEGOCIO { get; set; }
        public string GARMEVIA_LINEA1 { get; set; }
        public string GARMEVIA_LINEA2 { get; set; }
        public string GARMEVIA_LINEA3 { get; set; }
        public string GARMEVIA_FIRMA_ADICIONAL { get; set; }
        public string CENTRALIZA { get; set; }
        public string ENVIOS_WEB { get; set; }
        /// <summary>
        /// A plain int store number, 0 on a new instance; a real value must be assigned before it
        /// can be told apart from the default.
        /// </summary>
        public int NRO_TIENDA { get; set; }
        public string IP_SERVIDOR_CENTRAL { get; set; }
        public string DB_SERVIDOR_CENTRAL { get; set; }
        public string ALERTA_ENVIOS { get; set; }
        public int TIMER_ALERTA { get; set; }
        public string GARMEVIA_DIRECCION { get; set; }
        public string GARMEVIA_CODPOST { get; set; }
        public string GARMEVIA_PIE1 { get; set; }
        public string GARMEVIA_PIE2 { get; set; }
        public string GARMEVIA_PIE3 { get; set; }
        public string GARMEVIA_PIE4 { get; set; }
        public string MODELO_EPSON { get; set; }
        public string GARMEVIA_OP_TICKET { get; set; }
        /// <summary>
        /// CRED_B_LINEAS_1, CRED_B_LINEAS_2 and CRED_C_LINEAS are non-nullable line counts, each
        /// paired in the listing with a string _CORTE setting.
        /// </summary>
        public int CRED_B_LINEAS_1 { get; set; }
        public int CRED_B_LINEAS_2 { get; set; }
        public string CRED_B_CORTE { get; set; }
        public int CRED_C_LINEAS { get; set; }
        public string CRED_C_CORTE { get; set; }
        public string CHEQUEA_INVENTARIO { get; set; }
        public string ALERTA_MOD_INVENTARIO { get; set; }
        public string CRED_AUDITORIA_TICKET { get; set; }
        public string CIERRE_CAJA_RESUMEN { get; set; }
        /// <summary>
        /// GARMEVIA_CIERRE_ANTERIOR and GARMEVIA_CIERRE_ULTIMO are required ints. Only
        /// GARMEVIA_CIERRE_FECHA, declared further down, may be null.
        /// </summary>
        public int GARMEVIA_CIERRE_ANTERIOR { get; set; }
        public int GARMEVIA_CIERRE_ULTIMO { get; set; }
        public string ENVIA_DB_CENTRAL { get; set; }
        public string FTP_HOST { get; set; }
        public string FTP_USUARIO { get; set; }
        public string FTP_PASSWORD { get; set; }
        /// <summary>
        /// FTP_PUERTO is a plain int, while NTP_PORT and SMTP_PORT later are Nullable&lt;int&gt;;
        /// only the latter two can record "no port".
        /// </summary>
        public int FTP_PUERTO { get; set; }
        public string FTP_CARPETA { get; set; }
        public int MODO_ENVIO_FTP { get; set; }
        public int TIMER_FTP { get; set; }
        /// <summary>
        /// Reading .Value on this Nullable&lt;DateTime&gt; while it is null throws
        /// InvalidOperationException, so readers check HasValue first or use GetValueOrDefault,
        /// which yields DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> GARMEVIA_CIERRE_FECHA { get; set; }
        public string PAGO_TARJETA_MULTIPLE { get; set; }
        /// <summary>
        /// DIAS_CICLICO and CONTEO_CICLICO are plain ints defaulting to 0, while the related
        /// FECHA_CICLICO further down is nullable.
        /// </summary>
        public int DIAS_CICLICO { get; set; }
        public string PROMO_IMPORTE { get; set; }
        public string RECIBE_ADELANTOS { get; set; }
        public string CAMBIA_NRO_RECIBO { get; set; }
        public string COMENTARIOS_FACTURA { get; set; }
        /// <summary>
        /// The client code is a non-nullable int and the name a separate string, so the two are set
        /// independently and nothing here keeps them consistent.
        /// </summary>
        public int COD_CLIENTE_PREFACTURA { get; set; }
        public string NOM_CLIENTE_PREFACTURA { get; set; }
        public string CLIENTE_FIJO_PREFACTURA { get; set; }
        public string MANTENER_TIPO_COMPROB { get; set; }
        public string REFACTURAR_ANULAR { get; set; }
        public int CONTEO_CICLICO { get; set; }
        public string IMPRIMIR_PREFACTURAS { get; set; }
        public string PREGUNTA_IMPRIME_PREFA { get; set; }
        /// <summary>
        /// A plain int with no range check; a negative value would pass through this class
        /// unchanged.
        /// </summary>
        public int DECIMALES_CANTIDADES { get; set; }
        public string OCULTA_COL_ENTRADA { get; set; }
        public string MANTENER_LINEAS_FAC { get; set; }
        public string CIERRE_CON_ARQUEO { get; set; }
        public string VERIF_PROMO_EMISION { get; set; }
        public string DESCUENTO_PRONTO_PAGO { get; set; }
        public string PRIORIDAD_PROMO_IMP { get; set; }
        public string PROMOCIONES_ARTICULOS { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt;; two null values compare equal with ==, while a null compared
        /// with any date using &lt; or &gt; gives false.
        /// </summary>
        public Nullable<System.DateTime> FECHA_CICLICO { get; set; }
        public string VERIF_CICLICO_CIERRE { get; set; }
        public string ENVIA_DB_CIERRE { get; set; }
        public string REDONDEA_PRECIO_FINAL { get; set; }
        public string NO_IMPRIMIR_CIERRE { get; set; }
        public string VER_TODO_DETALLE_ARTI { get; set; }
        public int RENGLONES_PROFORMA { get; set; }
        /// <summary>
        /// Nullable&lt;short&gt; holds -32768 to 32767 or null; assigning an int outside that range
        /// needs an explicit cast, which wraps unless checked, e.g. (short)40000 becomes -25536.
        /// </summary>
        public Nullable<short> NUMERO_LINEAS_SERIES { get; set; }
        public Nullable<short> NUMERO_SERIES_POR_LINEA { get; set; }
        public string IMPRIME_FACTURA_SERIES { get; set; }
        /// <summary>
        /// ESTILO_ENC_1 to _5 give five strings and ESTILO_PIE_1 to _8 give eight, the same counts
        /// as the C_TICKET and P_TICKET runs.
        /// </summary>
        public string ESTILO_ENC_1 { get; set; }
        public string ESTILO_ENC_2 { get; set; }
        public string ESTILO_ENC_3 { get; set; }
        public string ESTILO_ENC_4 { get; set; }
        public string ESTILO_ENC_5 { get; set; }
        public string ESTILO_PIE_1 { get; set; }
        public string ESTILO_PIE_2 { get; set; }
        public string ESTILO_PIE_3 { get; set; }
        public string ESTILO_PIE_4 { get; set; }
        public string ESTILO_PIE_5 { get; set; }
        public string ESTILO_PIE_6 { get; set; }
        public string ESTILO_PIE_7 { get; set; }
        public string ESTILO_PIE_8 { get; set; }
        public string REL_USUARIO_VEND { get; set; }
        public string DESCUENTO_EN_PRECIO_COMPRA { get; set; }
        public string SELECCION_TIPO_IMPRESION { get; set; }
        public string COD_ARTICULO_AUTOMATICO { get; set; }
        public string NO_REPETIR_COD2_3 { get; set; }
        public string REGIMEN_SIMPLIFICADO { get; set; }
        public string INV_QUITAR_ELIMINAR { get; set; }
        public string COD_CLIENTE_AUTOMATICO { get; set; }
        public string IMPORTA_INV_PRECIOS { get; set; }
        public string REDONDEA_TOT_VEN_XLS { get; set; }
        /// <summary>
        /// A non-nullable int, so a new instance selects list 0 unless assigned.
        /// </summary>
        public int LISTA_PRECIOS_DEFAULT { get; set; }
        public string MULTIPLES_CAJAS { get; set; }
        public string IMPRIME_USUARIO_TICKET { get; set; }
        public string IMPRIME_HORA_TICKET { get; set; }
        public string MODULO_FARMACIA { get; set; }
        public string MODULO_ALQUILERES { get; set; }
        public string IMPRIME_DIR_TICKET { get; set; }
        public string USUARIO_ES_VENDEDOR { get; set; }
        public string SELECCION_TIPO_IMPRESION_RECIBO { get; set; }
        public string VENTAS_USUARIO_LOGUEADO { get; set; }
        public string ANULA_FAC_DIAS_ANTER { get; set; }
        public string TIPO_CAMBIO_EN_TICKET { get; set; }
        public string PIDE_PRECIO_SI_ART_NO_EXISTE { get; set; }
        public string IMPRIME_TICKET_PAGO_PROVEDORES { get; set; }
        public string OCULTAR_CANT_CERO_INV { get; set; }
        public string REBAJA_CANT_ENTINV { get; set; }
        public string URL_CHAT { get; set; }
        public string FACTU_RAPIDA { get; set; }
        public string CIERRE_CAJA_ABRECAJON { get; set; }
        public string CONSECUTIVO_AUTOMATICO_INCIO { get; set; }
        public string GESTIONCC_ALCERRARCAJA { get; set; }
        public string HARD_PASS { get; set; }

        /// <summary>
        /// NTP_SERVER is a string and NTP_PORT a Nullable&lt;int&gt;, so a server can be set while
        /// the port stays null.
        /// </summary>
        public string NTP_SERVER { get; set; }
        public Nullable<int> NTP_PORT { get; set; }
        public string SINCRONIZA_HORA { get; set; }

        #region Correo SMTP
        public string SMTP_SERVER { get; set; }
        /// <summary>
        /// Nullable port: a null here is distinct from port 0, and code building a connection from
        /// it must decide what null means.
        /// </summary>
        public Nullable<int> SMTP_PORT { get; set; }
        public string SMTP_USER { get; set; }
        public string SMTP_PASS { get; set; }
        public string SERVER_DESATENDIDO { get; set; }
        public string EMAIL_ADMIN { get; set; }
        public string CARGAR_COMPOSICION_FAC { get; set; }
        public string MUESTRA_PROFORMAS_FAC { get; set; }
        public string IMPRIMIR_UBICACION { get; set; }
        public string USA_BASE_CALCULO_COMISIONES_IVI { get; set; }
        public string MOSTRAR_COSTO_ENT_SAL { get; set; }
        public string FACTURA_A_XML { get; set; }
        public string FILTRO_VENTA_AL_PESO { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt;, so an instance can report that no date has been recorded.
        /// </summary>
        public Nullable<System.DateTime> ULTIMO_MANTENIMIENTO { get; set; }
        public string RED_ALO_ENTIDAD { get; set; }
        public string RED_ALO_USUARIO { get; set; }
        public string RED_ALO_PASSWORD { get; set; }
        public string RED_ALO_NOMBRE_ENTIDAD { get; set; }
        public string RED_ALO_URL_CONEXION { get; set; }
        public string UTILIZA_RECARGAS_RED_ALO { get; set; }
        public string URLCC1 { get; set; }
        public string URLCC2 { get; set; }
        public string UTILIZA_ENVIOS_MULTITIENDA { get; set; }
        public string RED_ALO_URL_CONEXION2 { get; set; }
        public string PAGO_RAPIDO { get; set; }
        /// <summary>
        /// Two independent Nullable&lt;decimal&gt; amounts; either can be null while the other
        /// holds a value.
        /// </summary>
        public Nullable<decimal> MONTO_PAGO_RAPIDO { get; set; }
        public Nullable<decimal> MONTO_PAGO_RAPIDO_MONEDA_2 { get; set; }
        public string UTILIZA_ASIENTO_RESUMEN { get; set; }
        /// <summary>
        /// Both limits are Nullable&lt;int&gt;, so "no limit recorded" is a null rather than 0.
        /// </summary>
        public Nullable<int> LIMITE_FACTURAS_PVLITE { get; set; }
        public Nullable<int> LIMITE_ARTICULOS_PVLITE { get; set; }
        public Nullable<short> TIPO_CALCULO_SALIDA_INVENTARIO { get; set; }
        public string GARMEVIA_WEB_SERVICE { get; set; }
        public string MUESTRA_BOTON_RSE { get; set; }
        public Nullable<short> VERSION_VCONTA { get; set; }
        public Nullable<short> HARD_PASS_DAYS { get; set; }
        public Nullable<short> FIN_SESION_MINUTOS { get; set; }
        public string CFE_NOMBRE_USUARIO_NBR { get; set; }
        public string CFE_PASSWORD_CRE { get; set; }
        /// <summary>
        /// CFE_UTILIZAFE_BOO is a non-nullable short, unlike the nullable shorts around it, so it
        /// reads 0 on a new instance.
        /// </summary>
        public short CFE_UTILIZAFE_BOO { get; set; }
        public Nullable<short> CFE_TIPO_FIRMA_CTE { get; set; }
        public string CFE_IDENTIFICACION_NBR { get; set; }
        public string CFE_PIN_COD { get; set; }
        public string NEG_CODIGO_CASA_MATRIZ_COD { get; set; }
        public string NEG_NOMBRE_CASA_MATRIZ_NBR { get; set; }
        public Nullable<short> CFE_TIPO_IDENTIFICACION_CTE { get; set; }
        /// <summary>
        /// The starting consecutive numbers are Nullable&lt;int&gt;, holding up to 2,147,483,647 or
        /// null when not set.
        /// </summary>
        public Nullable<int> CFE_CONSECUTIVO_NC_INICIAL { get; set; }
        public Nullable<int> CFE_CONSECUTIVO_FA_INICIAL { get; set; }
        public string CFE_IMPRIMIR_CLAVE_NUMERICA { get; set; }
        /// <summary>
        /// A second byte[] property; as with IMG_FONDO, the array is shared by reference with
        /// whatever assigns or reads it.
        /// </summary>
        public byte[] CFE_CERTIFICADO_VRH { get; set; }

        #endregion



    }
}
