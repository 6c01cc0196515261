/*
 * Maps a menu module to the screen or action that serves it. InstanciarFormulario compares
 * modulo.Codigo against a long run of Modulo constants and builds the result for the first branch
 * that matches. Some branches check things before opening: they read the Configuracion singleton,
 * the user held by GestorUsuarios, or database rows through the two private helpers, which serve
 * the Honduras billing branch. When such a check fails, the branch shows a FrmDialogo and returns
 * null. Other branches open a stored address or a local executable with Process.Start and also
 * return null. A code that no branch returns for ends in FormularioNoExistenteException, so
 * callers must handle both a null result and that exception.
 */
using FrmEstadoComprasFE = FacturacionElectronica.UI.FrmEstadoComprasFE;
using System;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using FastReport;
using PuntoVentas.Clientes.IU;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Compras.UI;
using PuntoVentas.Configuracion.UI;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Proveedores.UI;
using PuntoVentas.Reportes.UI;
using PuntoVentas.Reportes.UI.Secciones.Cliente;
using PuntoVentas.Reportes.UI.Secciones.CajaDiaria;
using PuntoVentas.Reportes.UI.Secciones.Compras;
using PuntoVentas.Reportes.UI.Secciones.Configuracion;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;
using PuntoVentas.Reportes.UI.Secciones.Apartados;
using PuntoVentas.Reportes.UI.Secciones.Bancos;
using PuntoVentas.Reportes.UI.Secciones.Proveedores;
using PuntoVentas.Reportes.UI.Secciones.Vendedores;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Ventas.UI;
using PuntoVentas.Centralizacion.UI;
using PuntoVentas.CajaDiaria.UI;

namespace PuntoVentas.UI.Util
{
    /// <summary>
    /// Holds no state, so every call builds new objects and two requests for the same module give
    /// two separate forms. The if statements are tested top to bottom and the first match returns,
    /// so moving a branch changes behaviour only if two constants share a value. The usuarioLogeado
    /// parameter is passed on only in the REPORTES branch. Every permission, caja and tienda check
    /// below reads Seguridad.Core.GestorUsuarios.UsuarioLogeado instead.
    /// </summary>
    public static class InstanciadorFormularios
    {
        /// <summary>
        /// Controla la instanciación de todos y cada uno de los formularios.
        /// </summary>
        /// <param name="modulo"></param>
        /// <param name="usuarioLogeado"></param>
        /// <returns></returns>
        public static FormularioUsuarioAutenticado InstanciarFormulario(Modulo modulo, Usuario usuarioLogeado)
        {
            //Módulo de reportes de apartados
            if (modulo.Codigo == Modulo.REP_GEN_APARTADOS)
            {
                // Many report screens, like this one, are built without the modulo argument, while
                // most catalog and maintenance screens receive it in their constructor.
                return new FrmReportesApartados();
            }

            // Plain branches like this one do no permission or configuration check in this method;
            // they only build the form and hand it back.
            if (modulo.Codigo == Modulo.CONFIGURACION)
            {
                return new FrmConfiguracion(modulo);
            }

            //Catalogo de Articulos
            if (modulo.Codigo == Modulo.CATALOGO_ARTICULOS)
            {
                // CATALOGO_ARTICULOS_LEY further down builds this same FrmInventarioPrincipal
                // class. Within this method, the modulo passed in is the only difference between
                // the two.
                return new FrmInventarioPrincipal(modulo);
            }

            //Mantenimiento de usuarios
            if (modulo.Codigo == Modulo.MANTENIMIENTO_USUARIOS)
            {
                return new FrmSeguridad(modulo);
            }

            //Catalogo Familias
            if (modulo.Codigo == Modulo.CATALOGO_FAMILIA)
            {
                return new FrmFamilias(modulo);
            }

            //Catalogo Tallas
            if (modulo.Codigo == Modulo.CATALOGO_TALLAS)
            {
                return new FrmCatTallas(modulo);
            }

            //Catalogo Colores
            if (modulo.Codigo == Modulo.CATALOGO_COLORES)
            {
                return new FrmCatColores(modulo);
            }

            //Catalogo Ubicaciones
            if (modulo.Codigo == Modulo.CATALOGO_UBICACIONES)
            {
                return new FrmUbicaciones(modulo);
            }

            //Catalogo Alternativo de Unidades de Medida
            if (modulo.Codigo == Modulo.CATALOGO_UNIDAD_MEDIDA)
            {
                return new FrmUnidadesMedida(modulo);
            }

            //Carga de Articulos
            if (modulo.Codigo == Modulo.CARGA_ARTICULOS)
            {
                // Two flags from the Configuracion singleton decide this branch. If centralización
                // restricts adding articles, no loader is built at all. Otherwise
                // CargaAlternativaExcel chooses between the alternative Excel loader and the
                // standard one. Example: restriction false and CargaAlternativaExcel true gives
                // FrmCargaArticulosAlternativa.
                if (!Configuracion.Core.Configuracion.Instancia().Centralizacion.RestringeAgregarArticulos)
                {
                    if (Configuracion.Core.Configuracion.Instancia().Inventario.CargaAlternativaExcel)
                    {
                        //Carga alternativa
                        return new FrmCargaArticulosAlternativa(modulo);
                    }
                    else
                    {
                        //Carga de Articulos
                        return new FrmCargaArticulos(modulo);
                    }
                }
                else
                {
                    // In the restricted case a warning dialog with a single accept button is
                    // shown, and the method returns null instead of throwing, so the caller must
                    // treat null as nothing to open.
                    FrmDialogo alerta = new FrmDialogo();
                    alerta.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._MsjNoHabilitadoCargaExcel, 
                                FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
                    return null;
                }
            }

            //Catalogo Bodegas
            if (modulo.Codigo == Modulo.CATALOGO_BODEGAS)
            {
                return new FrmBodegas(modulo);
            }

            //Inventario de Productos
            if (modulo.Codigo == Modulo.INVENTARIO_DE_PRODUCTOS)
            {
                return new FrmInventarioBodegas(modulo);
            }

            //Catalogo de clientes
            if (modulo.Codigo == Modulo.CLIENTES)
            {
                return new FrmClientesPrincipal(modulo);
            }

            //Ajustes de Inventario
            if (modulo.Codigo == Modulo.AJUSTES_DE_INVENTARIO)
            {
                // FrmMovimientoInventario serves both adjustments and inventory entries. The
                // TipoFormulario argument, NORMAL here and INGRESO in the next branch, is the only
                // difference.
                return new FrmMovimientoInventario(modulo, FrmMovimientoInventario.TipoFormulario.NORMAL);
            }

            //Ingreso de Inventario
            if (modulo.Codigo == Modulo.INGRESO_DE_INVENTARIO)
            {
                return new FrmMovimientoInventario(modulo, FrmMovimientoInventario.TipoFormulario.INGRESO);
            }

            //Movimiento entre tiendas
            if (modulo.Codigo == Modulo.MOVIMIENTO_ENTRE_TIENDAS)
            {
                // Movements between stores use their own form class, separate from the
                // FrmMovimientoInventario and FrmMovimientoBodega variants built nearby.
                return new FrmMovimientoEntreTiendas(modulo);
            }

            //Descomposición de Artículos
            if (modulo.Codigo == Modulo.DES_DESCOMPOSICION_ARTICULOS)
            {
                // Decomposition and the composition branch that follows use two different form
                // classes, each given the module.
                return new FrmDescomposicionArticulos(modulo);
            }

            //Composición de Artículos
            if (modulo.Codigo == Modulo.DES_COMPOSICION_ARTICULOS)
            {
                return new FrmComponeArticulos(modulo);
            }

            //Inventario de Productos
            if (modulo.Codigo == Modulo.INVENTARIO_PRODUCTOS)
            {
                return new FrmInventarioProductos(modulo);
            }

            //Catalogo de Articulos
            if (modulo.Codigo == Modulo.CATALOGO_ARTICULOS_LEY)
            {
                return new FrmInventarioPrincipal(modulo);
            }

            //Cierre de Inventario
            if (modulo.Codigo == Modulo.CIERRE_INVENTARIO)
            {
                return new FrmCierreInventario(modulo);
            }
            
            //Cambio masivo de porcentaje de impuesto
            if (modulo.Codigo == Modulo.CAMBIO_MASIVO_IMPUESTO)
            {
                return new FrmEdicionPorcentajesImpuesto(modulo);
            }

            //Devoluciones
            if (modulo.Codigo == Modulo.DEVOLUCIONES)
            {
                // Devoluciones, salidas and entradas share FrmMovimientoBodega. Each branch passes
                // a different TiposMovimiento value, which is the only thing that tells the three
                // modules apart here.
                return new FrmMovimientoBodega(modulo, TiposMovimiento.DEVOLUCION_ARTICULO);
            }

            //Salida inventario
            if (modulo.Codigo == Modulo.SALIDA_INVENTARIO)
            {
                return new FrmMovimientoBodega(modulo, TiposMovimiento.SALIDA_BODEGA);
            }

            //Entrada inventario
            if (modulo.Codigo == Modulo.ENTRADA_INVENTARIO)
            {
                return new FrmMovimientoBodega(modulo, TiposMovimiento.ENTRADA_BODEGA);
            }

            //Promociones
            if (modulo.Codigo == Modulo.PROMOCIONES)
            {
                return new FrmPromociones(modulo);
            }
            
            //Tipos de Cambio
            if (modulo.Codigo == Modulo.TIPOS_CAMBIO)
            {
                // Report classes are returned through the FormularioUsuarioAutenticado return
                // type, so each of them must derive from it for this method to compile.
                return new ReporteTipoCambio();
            }
            
            //Reporte de compras
            if (modulo.Codigo == Modulo.REPORTES_COMPRAS)
            {
                return new ReporteGeneralCompras();
            }

            //Toma de Inventario
            if (modulo.Codigo == Modulo.TOMA_INVENTARIO)
            {
                // ReporteConteoUbicacion backs both the stock-take report here and the closing
                // report in the next branch. The TipoReporte value chooses which one.
                return new ReporteConteoUbicacion(ReporteConteoUbicacion.TipoReporte.TOMA_INVENTARIO);
            }

            //Cierre de Inventario
            if (modulo.Codigo == Modulo.CIERRE_INVENTARIO_REPORTE)
            {
                return new ReporteConteoUbicacion(ReporteConteoUbicacion.TipoReporte.CIERRE_INVENTARIO);
            }

            //Motivos
            if (modulo.Codigo == Modulo.MANTENIMIENTO_MOTIVO)
            {
                return new FrmMotivos(modulo);
            }
            
            //Reposición de articulos por bodega
            if (modulo.Codigo == Modulo.REP_REPOSICION_ARTICULO)
            {
                return new ReporteReposicionArticulosBodega();
            }

            //Mantenimiento de tipos de cambio
            if (modulo.Codigo == Modulo.MANTENIMIENTO_TIPOS_CAMBIO)
            {
                return new FrmTiposCambio(modulo);
            }

            //Módulo de reportes principales
            if (modulo.Codigo == Modulo.REPORTES)
            {
                // The one branch that forwards the caller's usuarioLogeado argument; the main
                // reports form gets that user along with the module.
                return new FrmPrincipalReportes(usuarioLogeado, modulo);
            }
            
            //Catalogo de proveedores
            if (modulo.Codigo == Modulo.PROVEEDORES)
            {
                return new FrmProveedoresPrincipal(modulo);
            }

            //Módulo de compras principal
            if (modulo.Codigo == Modulo.COMPRAS)
            {
                return new FrmComprasPrincipal(modulo);
            }

            //Módulo de facturación principal
            if ((modulo.Codigo == Modulo.FACTURACION || modulo.Codigo == Modulo.FACTURACION_HONDURAS))
            {
                // Billing passes up to three gates in order, and each failure shows an error
                // dialog and returns null. When PaisSistema.Pais is HN, the head-office address
                // check runs first and the tax-information check second. The && short-circuits, so
                // in other countries neither helper queries the database. Example: a Honduras
                // install with an address but no tax record passes the first test and stops at the
                // second.
                if (PaisSistema.Pais == PaisEjecutando.HN && !ValidaCasaMatrizHonduras())
                {
                    FrmDialogo alerta = new FrmDialogo();
                    alerta.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjHondurasSinDireccionCasaMatriz,
                        FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                    return null;
                }

                // ValidaInfoImpositiva reads the logged-in user's tienda, so in Honduras this step
                // needs GestorUsuarios.UsuarioLogeado and its tienda to be set.
                if (PaisSistema.Pais == PaisEjecutando.HN && !ValidaInfoImpositiva())
                {
                    FrmDialogo alerta = new FrmDialogo();
                    alerta.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjCompletarInfoImpositivaHonduras,
                        FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                    return null;
                }

                // This last gate applies in every country. The billing form opens when the
                // configuration allows billing without an opened caja, or when the logged-in user
                // has CajaAbierta set. If FacturaSinApertura is true, the short-circuit || never
                // reads the user's flag.
                if (Configuracion.Core.Configuracion.Instancia().CajaDiaria.FacturaSinApertura || Seguridad.Core.GestorUsuarios.UsuarioLogeado.CajaAbierta)
                {
                    return new FrmPrincipalFacturacion(modulo);
                }
                // Reached only when both conditions above are false: the user sees the no-opening
                // message and the caller gets null.
                FrmDialogo mensajeAviso = new FrmDialogo();
                mensajeAviso.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjCajaSinApertura,
                    FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                return null;
            }

            //Reporte resumen de estado de cuenta de clientes
            if (modulo.Codigo == Modulo.REP_CXC_RESUMEN_SALDO_CLIE)
            {
                return new FrmReporteResumenEstadoCuenta(modulo);
            }

            //Reporte de estado de cuenta para clientes
            if (modulo.Codigo == Modulo.ESTADO_DE_CUENTA_CLIENTE)
            {
                // FrmReporteEstadoCuenta takes a boolean: true here, and false in the
                // ESTADO_DE_CUENTA_DOLARES branch. That flag is the only difference this method
                // makes between the two modules.
                return new FrmReporteEstadoCuenta(true);
            }

            //Reporte de facturas vencidas por cliente
            if (modulo.Codigo == Modulo.FACTURAS_VENCIDAS_CLIENTE)
            {
                return new FrmReporteFacturasVencidas(modulo);
            }

            //Reporte de antigüedad de saldos de clientes
            if (modulo.Codigo == Modulo.ANTIGUEDAD_SALDOS_CLIENTE)
            {
                return new FrmReporteAntiguedadSaldo();
            }

            //Reporte de antigüedad de saldos de proveedores
            if (modulo.Codigo == Modulo.ANTIGUEDAD_SALDOS_PROVEEDOR)
            {
                return new FrmReporteAntiguedadSaldoProv();
            }

            //Catalogo de comentarios para la facturacion
            if (modulo.Codigo == Modulo.CATALOGO_COMENTARIOS_FAC)
            {
                // The generic catalog branches read the user from GestorUsuarios rather than from
                // the parameter. With no user logged in they throw ArgumentException instead of
                // returning null, because the permission flags below are computed from that user.
                Usuario usuarioLogeadoEnFacturas = Seguridad.Core.GestorUsuarios.UsuarioLogeado;
                if(usuarioLogeadoEnFacturas==null){
                    throw new ArgumentException("Se debe tener un usuario logeado para instanciar el formulario");
                }
                // The data provider for the generic screen gets this module's code and the AGREGAR
                // permission value cast to int.
                facturacionCatalogosFacturas proveedor = new facturacionCatalogosFacturas(Modulo.CATALOGO_COMENTARIOS_FAC, (int)TiposPermiso.AGREGAR);
                // MantenimientoGenerico is typed by the fac_comentario entity and receives three
                // field-name strings, three tienePermiso results (AGREGAR, MODIFICAR and ELIMINAR,
                // in that order) and the provider. The object initializer sets the caption after
                // construction. Example: a user holding only MODIFICAR produces false, true,
                // false.
                return new MantenimientoGenerico<fac_comentario>("cmt_codigo_cod", 
                    "cmt_comentario_dsc",
                    "cmt_estado_boo", usuarioLogeadoEnFacturas.tienePermiso(Modulo.CATALOGO_COMENTARIOS_FAC, (int)TiposPermiso.AGREGAR),
                    usuarioLogeadoEnFacturas.tienePermiso(Modulo.CATALOGO_COMENTARIOS_FAC, (int)TiposPermiso.MODIFICAR),
                    usuarioLogeadoEnFacturas.tienePermiso(Modulo.CATALOGO_COMENTARIOS_FAC, (int)TiposPermiso.ELIMINAR),
                    proveedor) { Text = "Catálogo de comentarios" };
            }
            
            //Recibos Proveedor
            if (modulo.Codigo == Modulo.RECIBOS_PROVEEDOR)
            {
                // Supplier receipts and the supplier credit notes below each get their own form
                // built with the module.
                return new frmRecibosProveedor(modulo);
            }

            //Notas de crédito de facturas de compra a proveedor
            if (modulo.Codigo == Modulo.NOTAS_CRÉDITO_FACTURAS_PROVEEDOR)
            {
                return new FrmNotasCreditoProveedor(modulo);
            }

            //Pedidos de Inventario
            if (modulo.Codigo == Modulo.PEDIDOS_INVENTARIO)
            {
                return new FrmPedidosInventario(modulo);
            }

            //Módulo de ventas principal
            if (modulo.Codigo == Modulo.VENTAS)
            {
                return new FrmPrincipalVentas(modulo);
            }

            if (modulo.Codigo == Modulo.PROFORMAS)
            {
                // Proformas and the main sales form above are separate classes, each built with
                // the module.
                return new FrmPrincipalProformas(modulo);
            }

            //Módulo de apartados principal
            if (modulo.Codigo == Modulo.APARTADOS_PAGOS)
            {
                return new FrmPrincipalApartados(modulo);
            }

            //Reporte de estado de cuenta para clientes en dólares
            if (modulo.Codigo == Modulo.ESTADO_DE_CUENTA_DOLARES)
            {
                return new FrmReporteEstadoCuenta(false);
            }

            //Recibos Cliente
            if (modulo.Codigo == Modulo.RECIBOS_CLIENTES)
            {
                // Client receipts, sales returns and credit notes are built without the module
                // argument.
                return new FrmRecibosCliente();
            }

            if (modulo.Codigo == Modulo.DEVOLUCION_VENTA)
            {
                return new FrmPrincipalDevolucion();
            }

            //Mantenimiento de notas de crédito
            if (modulo.Codigo == Modulo.NOTAS_CRÉDITO_FACTURAS)
            {
                return new FrmNotasCredito();
            }

            //Mantenimiento de bancos
            if (modulo.Codigo == Modulo.BANCOS)
            {
                return new FrmBancos();
            }

            //Mantenimiento de tarjetas
            if (modulo.Codigo == Modulo.TARJETAS)
            {
                // Card transactions open through their own form, which is built without the
                // module.
                return new frmTransaccionesTarjetas();
            }

            //Módulo de Prefacturas
            if (modulo.Codigo == Modulo.PREFACTURAS)
            {
                return new FrmPrincipalPrefacturas(modulo);
            }

            //Módulo de Caja diaria
            if (modulo.Codigo == Modulo.CAJA_DIARIA)
            {
                // The caja screen and the caja history screen are both given the module. The
                // open-caja state that billing checks comes from GestorUsuarios, not from this
                // method.
                return new FrmCajaDiariaPrincipal(modulo);
            }

            //Consulta historico cajas
            if (modulo.Codigo == Modulo.HISTORICO_CAJAS)
            {
                return new FrmHistoricoCajas(modulo);
            }

            //Reporte movimientos al contado
            if (modulo.Codigo == Modulo.REP_MOV_CONTADO_MT)
            {
                // frmReporteHistoricoDetallado serves three caja movement modules. TipoReporte
                // CONTADO, CREDITO or RETIROS_CAJA chooses which, here and in the next two
                // branches.
                return new frmReporteHistoricoDetallado(frmReporteHistoricoDetallado.TipoReporte.CONTADO);
            }

            //Reporte movimientos a credito
            if (modulo.Codigo == Modulo.REP_MOV_CREDITO_MT)
            {
                return new frmReporteHistoricoDetallado(frmReporteHistoricoDetallado.TipoReporte.CREDITO);
            }

            //Reporte retiros de caja
            if (modulo.Codigo == Modulo.REP_RETIROS_CAJA_MT)
            {
                return new frmReporteHistoricoDetallado(frmReporteHistoricoDetallado.TipoReporte.RETIROS_CAJA);
            }

            //Reporte General del inventario
            if (modulo.Codigo == Modulo.REP_GEN_INVENTARIO)
            {
                // From here on, the general and catalog report branches each build a distinct
                // report class with no arguments.
                return new ReporteGeneralInventario();
            }

            //Reporte de movimientos por perfil
            if (modulo.Codigo == Modulo.REP_POR_PERFIL)
            {
                return new ReporteDetallePerfiles();
            }

            //Reporte de movimientos por usuario
            if (modulo.Codigo == Modulo.REP_POR_USUARIO)
            {
                return new ReporteUsuariosTienda();
            }

            //Reporte general de bodegas
            if (modulo.Codigo == Modulo.REP_GEN_BODEGAS)
            {
                return new ReporteBodegas();
            }
            //Reporte general de ubicaciones
            if (modulo.Codigo == Modulo.REP_GEN_UBICACIONES)
            {
                return new ReporteUbicaciones();
            }

            //Reporte general de zonas
            if (modulo.Codigo == Modulo.REP_CAT_ZONA)
            {
                return new ReporteZonas();
            }

            //Reporte general de tipo de comunicacion
            if (modulo.Codigo == Modulo.REP_CAT_TIPO_COMUNICACION)
            {
                return new ReporteTiposComunicacion();
            }

            //Reporte zonas geograficas
            if (modulo.Codigo == Modulo.REP_CAT_ZONA_GEOGRAFICA)
            {
                return new ReporteZonasGeograficas();
            }

            //Reporte de zonas administrativas
            if (modulo.Codigo == Modulo.REP_CAT_ZONA_ADM)
            {
                return new ReporteZonasAdministrativas();
            }

            //Reporte general de paises
            if (modulo.Codigo == Modulo.REP_CAT_PAISES)
            {
                return new ReportePaises();
            }

            //Reporte general de departamentos
            if (modulo.Codigo == Modulo.REP_CAT_DEPTO)
            {
                return new ReporteDepartamentos();
            }

            //Reporte general de tipo de movimientos
            if (modulo.Codigo == Modulo.REP_CAT_TIPO_MOVIMIENTOS)
            {
                return new ReporteTipoMovimientos();
            }

            //Reporte general de bases de calculo
            if (modulo.Codigo == Modulo.REP_CAT_BASES_CALCULO)
            {
                return new ReporteBasesCalculo();
            }
            //Reporte general de tipo de impuesto
            if (modulo.Codigo == Modulo.REP_CAT_TIPO_IMPUESTOS)
            {
                return new ReporteTiposImpuestos();
            }

            //Reporte general de monedas
            if (modulo.Codigo == Modulo.REP_CAT_MONEDAS)
            {
                return new ReporteMonedas();
            }
            //Reporte general de colores
            if (modulo.Codigo == Modulo.REP_CAT_COLORES)
            {
                return new ReporteColores();
            }
            //Reporte personalizado
            if (modulo.Codigo == Modulo.REP_ESTADISTICA_PERSONALIZADO)
            {
                // The custom statistics module opens the report editor, ReportesEdicion, rather
                // than a fixed report.
                return new ReportesEdicion();
            }
            //Reporte general de movimientos de articulos
            if (modulo.Codigo == Modulo.REP_GEN_MOVIMIENTO_ARTICULOS)
            {
                return new ReporteMovimientosArticulos();
            }
            //Reporte general de tallas
            if (modulo.Codigo == Modulo.REP_CAT_TALLAS)
            {
                return new ReporteTallas();
            }
            //Reporte de movimientos de articulos detallado
            if (modulo.Codigo == Modulo.REP_ESTADISTICA_MOV_ART)
            {
                return new ReporteEstadisticaMovimientoArticulos();
            }
            //Reporte detallado de promociones
            if (modulo.Codigo == Modulo.REP_INV_PROMO_DETALLE)
            {
                // One class serves two modules: true here for the detailed promotions report, and
                // false in the next branch for the general one.
                return new ReporteDetallePromociones (true);
            }

            //Reporte general de promociones
            if (modulo.Codigo == Modulo.REP_INV_PROMO)
            {
                return new ReporteDetallePromociones(false);
            }

            //Reporte de activadores de promociones
            if (modulo.Codigo == Modulo.REP_INV_PROMO_ARTICULO)
            {
                return new ReporteActivadoresDePromocion();
            }

            //Reporte de beneficios de promociones
            if (modulo.Codigo == Modulo.REP_INV_PROMO_BENEFICIO)
            {
                return new ReporteBeneficiosPorPromocion();
            }

            //Reporte general de compras
            if (modulo.Codigo == Modulo.REP_PROV_GEN_COMPRAS)
            {
                return new ReporteGeneralProveedores();
            }

            //Reporte de formas de pago
            if (modulo.Codigo == Modulo.REP_VEND_FORMAS_PAGO)
            {
                return new ReporteFormasDePago();
            }

            //Reporte de tipos de documento
            if (modulo.Codigo == Modulo.REP_VEND_FORM)
            {
                // The document-type report is built with no arguments, like the payment-form
                // report above it.
                return new ReporteTipoDocumento();
            }

            //Catalogo de clasificacion de los tipos de movimiento
            if (modulo.Codigo == Modulo.CLASIFICACION_TIPOS_DE_MOVIMIENTO)
            {
                // Same pattern as the comments catalog: a logged-in user is required, and the
                // three permission flags are checked against this module's code.
                Usuario usuarioLogeadoEnInventario = Seguridad.Core.GestorUsuarios.UsuarioLogeado;
                if (usuarioLogeadoEnInventario == null)
                {
                    throw new ArgumentException("Se debe tener un usuario logeado para instanciar el formulario");
                }
                // This provider gets fixed integer arguments, while the comments provider gets a
                // module code and a permission value.
                ProveedorClasifTipoMovimientoInventario proveedor = new ProveedorClasifTipoMovimientoInventario(23, 2);
                // The three strings name fields of inv_clasificacion_tipo_movimiento_articulo.
                // They are plain strings, so the compiler does not check them against the entity.
                return new MantenimientoGenerico<inv_clasificacion_tipo_movimiento_articulo>("ctm_codigo_clasificacion_cod",
                    "ctm_descripcion_nbr",
                    "ctm_activo_boo", usuarioLogeadoEnInventario.tienePermiso(Modulo.CLASIFICACION_TIPOS_DE_MOVIMIENTO, (int)TiposPermiso.AGREGAR),
                    usuarioLogeadoEnInventario.tienePermiso(Modulo.CLASIFICACION_TIPOS_DE_MOVIMIENTO, (int)TiposPermiso.MODIFICAR),
                    usuarioLogeadoEnInventario.tienePermiso(Modulo.CLASIFICACION_TIPOS_DE_MOVIMIENTO, (int)TiposPermiso.ELIMINAR),
                    proveedor) { Text = "Clasificación Movimientos de Inventario"};
            }    
            //Catalogo de Tipos de movimientos
            if (modulo.Codigo == Modulo.CATALOGO_TIPOS_DE_MOVIMIENTO)
            {
                // Tipos de movimiento repeats the logged-in-user check; without a user it throws
                // instead of building a form.
                Usuario usuarioLogeadoEnInventario = Seguridad.Core.GestorUsuarios.UsuarioLogeado;
                if(usuarioLogeadoEnInventario==null){
                    throw new ArgumentException("Se debe tener un usuario logeado para instanciar el formulario");
                }
                // Built with the same fixed integer arguments as the classification provider
                // above.
                ProveedorTipoMovimientoInventario proveedor = new ProveedorTipoMovimientoInventario(23, 2);
                // Entity inv_tipo_moviento_articulo is named exactly as written here; the
                // field-name strings are not checked by the compiler.
                return new MantenimientoGenerico<inv_tipo_moviento_articulo>("tma_codigo_cte", 
                    "tma_nombre_nbr", 
                    "tma_activo_boo", usuarioLogeadoEnInventario.tienePermiso(Modulo.CATALOGO_TIPOS_DE_MOVIMIENTO, (int)TiposPermiso.AGREGAR),
                    usuarioLogeadoEnInventario.tienePermiso(Modulo.CATALOGO_TIPOS_DE_MOVIMIENTO, (int)TiposPermiso.MODIFICAR),
                    usuarioLogeadoEnInventario.tienePermiso(Modulo.CATALOGO_TIPOS_DE_MOVIMIENTO, (int)TiposPermiso.ELIMINAR),
                    proveedor) { Text = "Tipos de Movimiento" };
            }

            //Catálogo Tipos de Cálculo Precio
            if (modulo.Codigo == Modulo.CATALOGO_TIPOS_DE_CALCULO_DE_PRECIO)
            {
                // The third generic catalog, with the same user requirement and the same
                // ArgumentException when nobody is logged in.
                Usuario usuarioLogeadoEnInventario = Seguridad.Core.GestorUsuarios.UsuarioLogeado;
                if (usuarioLogeadoEnInventario == null)
                {
                    throw new ArgumentException("Se debe tener un usuario logeado para instanciar el formulario");
                }
                // Uses the same fixed integer arguments as the other two inventory catalog
                // providers.
                ProveedorTipoCalculoPrecio proveedor = new ProveedorTipoCalculoPrecio(23, 2);
                return new MantenimientoGenerico<inv_tipo_calculo_precio>("tcp_codigo_cte",
                    "tcp_nombre_nbr",
                    "tcp_activo_boo", usuarioLogeadoEnInventario.tienePermiso(Modulo.CATALOGO_TIPOS_DE_CALCULO_DE_PRECIO, (int)TiposPermiso.AGREGAR),
                    usuarioLogeadoEnInventario.tienePermiso(Modulo.CATALOGO_TIPOS_DE_CALCULO_DE_PRECIO, (int)TiposPermiso.MODIFICAR),
                    usuarioLogeadoEnInventario.tienePermiso(Modulo.CATALOGO_TIPOS_DE_CALCULO_DE_PRECIO, (int)TiposPermiso.ELIMINAR),
                    proveedor)
                {
                    // The caption is set through the object initializer, so it overrides whatever
                    // the constructor assigned to Text.
                    Text = "Tipos de cálculo precio"
                };
            }

            //Consulta de resumen de movimientos de inventario.
            if (modulo.Codigo == Modulo.RESUMEN_MOVIMIENTOS_INVENTARIO)
            {
                // The inventory movement summary is built with no arguments.
                return new FrmResumenMovimientoInventario();
            }

            //Reporte de existencias
            if (modulo.Codigo == Modulo.REP_EXISTENCIA_ARTICULO)
            {
                return new ReporteExistenciaArticulos();
            }

            //País del sistema
            if (modulo.Codigo == Modulo.MANTENIMIENTO_PAIS)
            {
                return new FrmPaises(modulo);
            }

            //Ayuda
            if (modulo.Codigo == Modulo.AYUDA)
            {
                // MuestraDialogo is set through an object initializer, so it takes effect after
                // the constructor has run.
                return new FrmAyuda() { MuestraDialogo = true };
            }

            //Video Tutoriales
            if (modulo.Codigo == Modulo.VIDEO_TUTORIALES)
            {
                // The link branches look up con_direccion_documento by exact document name, take
                // the first match and pass its cdd_url_dsl to Process.Start, returning null
                // because no form is opened. If no row has that name, the if is skipped and
                // control falls through the later checks. Unless a later code matches, it reaches
                // FormularioNoExistenteException.
                var direcciones = new ControladorGenerico<con_direccion_documento>();
                // FirstOrDefault yields null when nothing matches. If several rows share the name,
                // only the first one returned is used.
                var videoTutoriales = direcciones.GetFuenteDatos().Where(x => x.cdd_nombre_documento_nbr.Equals("Tutoriales")).FirstOrDefault();

                if (videoTutoriales != null)
                {
                    Process.Start(new ProcessStartInfo(videoTutoriales.cdd_url_dsl));
                    return null;
                }
            }

            //Chat en Línea
            if (modulo.Codigo == Modulo.CHAT_LINEA)
            {
                var direcciones = new ControladorGenerico<con_direccion_documento>();
                // Same lookup-and-launch pattern as the tutorials branch, keyed by the chat
                // document name.
                var chatLinea = direcciones.GetFuenteDatos().Where(x => x.cdd_nombre_documento_nbr.Equals("Chat en Línea")).FirstOrDefault();

                if (chatLinea != null)
                {
                    Process.Start(new ProcessStartInfo(chatLinea.cdd_url_dsl));
                    return null;
                }
            }
            //Citrix
            if (modulo.Codigo == Modulo.CITRIX)
            {
                var direcciones = new ControladorGenerico<con_direccion_documento>();
                // Same lookup pattern, keyed by the support-center document name; a missing row
                // falls through like the others.
                var citrix = direcciones.GetFuenteDatos().Where(x => x.cdd_nombre_documento_nbr.Equals("Centro de soporte")).FirstOrDefault();

                if (citrix != null)
                {
                    Process.Start(new ProcessStartInfo(citrix.cdd_url_dsl));
                    return null;
                }
            }

            //Herramienta Sucursales
            if (modulo.Codigo == Modulo.HERRAMIENTA_SUCURSALES)
            {
                // The path is built by appending a relative soporte subfolder path to
                // Application.StartupPath, the folder of the running executable.
                ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + @"\soporte\Soporte Torleto.exe");

                //Verificando archivo
                if (File.Exists(info.FileName))
                {
                    // Launched only when File.Exists finds the file. A missing file skips this
                    // return, so the method goes on and, unless a later code matches, ends in
                    // FormularioNoExistenteException instead of a message.
                    Process.Start(info);
                    return null;
                }
            }

            //Herramienta caja menor
            if (modulo.Codigo == Modulo.HERRAMIENTA_CAJAS_MENORES)
            {
                // Same as the branch above but for a different executable in the same soporte
                // folder, with the same fall-through when it is absent.
                ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + @"\soporte\Soporte.exe");

                //Verificando archivo
                if (File.Exists(info.FileName))
                {
                    Process.Start(info);
                    return null;
                }
            }

            //Terminos de Uso
            if (modulo.Codigo == Modulo.TERMINOS_DE_USO)
            {
                var direcciones = new ControladorGenerico<con_direccion_documento>();
                // The key here begins with a space, and Equals needs the stored name to match it
                // character for character, space included.
                var terminosUso = direcciones.GetFuenteDatos().Where(x => x.cdd_nombre_documento_nbr.Equals(" Términos de uso")).FirstOrDefault();

                if (terminosUso != null)
                {
                    Process.Start(new ProcessStartInfo(terminosUso.cdd_url_dsl));
                    return null;
                }
            }

            //Bitácora  autorizaciones
            if (modulo.Codigo == Modulo.BITACORA_AUTORIZACIONES)
            {
                // The authorization log form is built with no arguments.
                return new FrmBitacoraAutorizacion();
            }

            //Chat corporativo
            if (modulo.Codigo == Modulo.CHAT)
            {
                var direcciones = new ControladorGenerico<con_direccion_documento>();
                // Same document lookup, keyed by the corporate chat name.
                var chatCorporativo = direcciones.GetFuenteDatos().Where(x => x.cdd_nombre_documento_nbr.Equals("Chat")).FirstOrDefault();

                if (chatCorporativo != null)
                {
                    Process.Start(new ProcessStartInfo(chatCorporativo.cdd_url_dsl));
                    return null;
                }
            }

            //Ticket de soporte
            if (modulo.Codigo == Modulo.TICKET_SOPORTE)
            {
                var direcciones = new ControladorGenerico<con_direccion_documento>();
                // Same document lookup, keyed by the support ticket name; on no match, control
                // continues to the catalog branches below.
                var ticketSoporte = direcciones.GetFuenteDatos().Where(x => x.cdd_nombre_documento_nbr.Equals("Ticket de soporte")).FirstOrDefault();

                if (ticketSoporte != null)
                {
                    Process.Start(new ProcessStartInfo(ticketSoporte.cdd_url_dsl));
                    return null;
                }
            }

            //Catalogo de zona
            if (modulo.Codigo == Modulo.MANTENIMIENTO_ZONA)
            {
                return new FrmZonas(modulo);
            }

            //Catalogo de zona administrativa
            if (modulo.Codigo == Modulo.MANTENIMIENTO_ZONA_ADMINISTRATIVA)
            {
                return new FrmZonasAdministrativas(modulo);
            }

            //Catalogo de tipos de comunicación
            if (modulo.Codigo == Modulo.MANTENIMIENTO_TIPO_COMUNICACION)
            {
                return new FrmTiposComunicacion(modulo);
            }

            //Catalogo de impuestos
            if (modulo.Codigo == Modulo.MANTENIMIENTO_IMPUESTOS)
            {
                return new FrmMantenimientoImpuestos(modulo);
            }

            //Catalogo de zona Geografica
            if (modulo.Codigo == Modulo.MANTENIMIENTO_ZONA_GEOGRAFICA)
            {
                return new FrmZonasGeograficas(modulo);
            }

            //Catalogo de vendedores
            if (modulo.Codigo == Modulo.MANTENIMIENTO_VENDEDORES)
            {
                // Catalog maintenance forms for zones, taxes and sellers all receive the module.
                return new FrmVendedores(modulo);
            }
            
            //Reporte detallado de venta por vendedor
            if (modulo.Codigo == Modulo.REP_REPORTE_VENDEDOR)
            {
                return new ReporteVendedores();
            }
            
            //Reporte de ventas 
            if (modulo.Codigo == Modulo.REP_VENTAS)
            {
                return new ReporteVentas();
            }

            //Reporte de ventas por artículo
            if (modulo.Codigo == Modulo.REP_VENTAS_ARTICULOS_FACTURA)
            {
                // ReporteVentasArticulos serves five modules: FACTURA, CLIENTE, VENDEDOR, ZONA and
                // DEPTO. Each branch sets moduloCargado after construction, and that value is the
                // only thing setting them apart here.
                return new ReporteVentasArticulos() { moduloCargado = Modulo.REP_VENTAS_ARTICULOS_FACTURA };
            }

            if (modulo.Codigo == Modulo.REP_VENTAS_ARTICULOS_CLIENTE)
            {
                return new ReporteVentasArticulos() { moduloCargado = Modulo.REP_VENTAS_ARTICULOS_CLIENTE };
            }

            if (modulo.Codigo == Modulo.REP_VENTAS_ARTICULOS_VENDEDOR)
            {
                return new ReporteVentasArticulos() { moduloCargado = Modulo.REP_VENTAS_ARTICULOS_VENDEDOR };
            }

            if (modulo.Codigo == Modulo.REP_VENTAS_ARTICULOS_ZONA)
            {
                return new ReporteVentasArticulos() { moduloCargado = Modulo.REP_VENTAS_ARTICULOS_ZONA };
            }

            if (modulo.Codigo == Modulo.REP_VENTAS_ARTICULOS_DEPTO)
            {
                return new ReporteVentasArticulos() { moduloCargado = Modulo.REP_VENTAS_ARTICULOS_DEPTO };
            }

            //Reporte de ventas por documento
            if (modulo.Codigo == Modulo.REP_VENTAS_DOCUMENTOS_FACTURA)
            {
                // ReporteVentasExt serves six modules in the same way: FACTURA, CLIENTE, VENDEDOR,
                // ZONA, DEPTO and COMPARATIVOS. The statistics branch in between uses a different
                // class.
                return new ReporteVentasExt() { moduloCargado = Modulo.REP_VENTAS_DOCUMENTOS_FACTURA };
            }

            if (modulo.Codigo == Modulo.REP_VENTAS_DOCUMENTOS_CLIENTE)
            {
                return new ReporteVentasExt() { moduloCargado = Modulo.REP_VENTAS_DOCUMENTOS_CLIENTE };
            }

            if (modulo.Codigo == Modulo.REP_VENTAS_DOCUMENTOS_VENDEDOR)
            {
                return new ReporteVentasExt() { moduloCargado = Modulo.REP_VENTAS_DOCUMENTOS_VENDEDOR };
            }

            //Reporte de estadísticas de artículos por usuario que realizó la venta
            if (modulo.Codigo == Modulo.REP_VENT_ESTADISTICA_ARTICULOS)
            {
                return new ReporteVentasEstadisticaArticulos();
            }

            if (modulo.Codigo == Modulo.REP_VENTAS_DOCUMENTOS_ZONA)
            {
                return new ReporteVentasExt() { moduloCargado = Modulo.REP_VENTAS_DOCUMENTOS_ZONA };
            }
            if (modulo.Codigo == Modulo.REP_VENTAS_DOCUMENTOS_DEPTO)
            {
                return new ReporteVentasExt() { moduloCargado = Modulo.REP_VENTAS_DOCUMENTOS_DEPTO };
            }
            if (modulo.Codigo == Modulo.REP_VENTAS_DOCUMENTOS_COMPARATIVOS)
            {
                return new ReporteVentasExt() { moduloCargado = Modulo.REP_VENTAS_DOCUMENTOS_COMPARATIVOS }; 
            }

            //Reporte general de usuarios
            if (modulo.Codigo == Modulo.REP_GEN_USUARIOS)
            {
                // REP_GEN_USUARIOS builds ReporteVendedores exactly as the REP_REPORTE_VENDEDOR
                // branch does, so both modules get an identically constructed form.
                return new ReporteVendedores();
            }

            //Reporte de compras por forma de pago
            if (modulo.Codigo == Modulo.REP_COMPRAS_FACTURAS)
            {
                return new ReporteComprasFormaPago();
            }

            //Reporte de pedidos
            if (modulo.Codigo == Modulo.REPORTE_PEDIDOS)
            {
                return new ReporteGeneralPedidos();
            }

            //Reporte general de cuentas por pagar compras automáticas
            if (modulo.Codigo == Modulo.REP_PROV_CUENTAS_X_PAGAR_AUTO)
            {
                // ReporteCuentasProveedores serves four payables modules (automatic, direct,
                // external and combined), told apart only by moduloCargado.
                return new ReporteCuentasProveedores() { moduloCargado = Modulo.REP_PROV_CUENTAS_X_PAGAR_AUTO };
            }

            //Reporte general de cuentas por pagar compras directas
            if (modulo.Codigo == Modulo.REP_PROV_CUENTAS_X_PAGAR_DIRECTO)
            {
                return new ReporteCuentasProveedores() { moduloCargado = Modulo.REP_PROV_CUENTAS_X_PAGAR_DIRECTO };
            }

            //Reporte general de cuentas por pagar a proveedores por compras externas a vendedores
            if (modulo.Codigo == Modulo.REP_PROV_CUENTAS_X_PAGAR_EXTERNO)
            {
                return new ReporteCuentasProveedores() { moduloCargado = Modulo.REP_PROV_CUENTAS_X_PAGAR_EXTERNO };
            }

            //Reporte general cuentas por pagar compras automaticas y directas
            if (modulo.Codigo == Modulo.REP_PROV_CUENTAS_X_PAGAR)
            {
                return new ReporteCuentasProveedores() { moduloCargado = Modulo.REP_PROV_CUENTAS_X_PAGAR };
            }

            //Reporte de inventario valorizado por sku
            if (modulo.Codigo == Modulo.INVENTARIO_VALORIZADO)
            {
                return new ReporteInventarioValorizado();
            }

            //Reporte resumen de estado de cuenta de clientes por clientes en USD
            if (modulo.Codigo == Modulo.REP_CXC_RESUMEN_SALDO_CLIE_USD)
            {
                return new FrmReporteResumenSaldoClienteCxC();
            }

            //Herramienta configuración de terminales
            if (modulo.Codigo == Modulo.CONFIGURACION_TERMINALES)
            {
                // The terminal, centralización and terminal/user configuration forms are built
                // without the module.
                return new FrmConfiguracionTerminales();
            }
            //Configuración de centralización
            if (modulo.Codigo == Modulo.CENTRALIZACION)
            {
                return new FrmConfiguracionCentralizacion();
            }

            //Administra terminal/usuario
            if (modulo.Codigo == Modulo.MANTENIMIENTO_TERMINAL_USUARIO)
            {
                return new FrmTerminalUsuario();
            }

            //Reporte de movimientos de cuentas
            if (modulo.Codigo == Modulo.REP_BAN_TRANSACCIONES_CUENTA)
            {
                return new FrmReporteMovimientosCuenta();
            }

            //Configuración de consecutivos de documentos
            if (modulo.Codigo == Modulo.CONSECUTIVOS)
            {
                return new FrmConfiguracionConsecutivos();
            }

            //Notas de debito de facturas de ventas a clientes
            if (modulo.Codigo == Modulo.NOTAS_DÉBITO_FACTURAS)
            {
                return new FrmNotasDebito();
            }

            //Consultas de compras fe
            if (modulo.Codigo == Modulo.CONSULTAS_FE_COMPRAS)
            {
                // FrmEstadoComprasFE resolves through the alias at the top of the file to the
                // class in FacturacionElectronica.UI.
                return new FrmEstadoComprasFE();
            }

            //Consultas de facturas de ventas fe
            if (modulo.Codigo == Modulo.CONSULTAS_FE_VENTAS)
            {
                return new FrmEstadoFacturasFE();
            }

            //Configuración de CAI
            if (modulo.Codigo == Modulo.REGISTRO_CAI)
            {
                // The CAI registration form is built with no arguments; the Honduras billing
                // checks above do not depend on it.
                return new FrmConfiguracionCAI();
            }

            //Guia de remisión
            if (modulo.Codigo == Modulo.GUÍAS_REMISIÓN)
            {
                return new FrmGuiaRemision();
            }
            //Reportes dinámicos
            if (modulo.Codigo == Modulo.REPORTES_DINAMICOS)
            {
                return new FrmPrincipalReportesDinamicos();
            }

            //Conteo Fisico
            if (modulo.Codigo == Modulo.CONTEO_FISICO)
            {
                return new FrmConteoFisico();
            }

            //Reporte existencias de lotes y vencimientos
            if (modulo.Codigo == Modulo.EXIST_LOTE_VENCIMIENTOS)
            {
                return new ReporteLotesVencimiento();
            }

            //Reporte de inventario por lista de precios
            if (modulo.Codigo == Modulo.REP_LISTA_PRECIO)
            {
                return new ReporteListasPrecios();
            }

            //Cat. Emisor de tarjeta de crédito/débito
            if (modulo.Codigo == Modulo.MANT_EMISOR_TARJETA)
            {
                return new FrmEmisorTarjeta();
            }

            //Reporte negociado nota de crédito
            if (modulo.Codigo == Modulo.REP_NC_NEGOCIADA)
            {
                // FrmReporteNotasCredito serves both negotiated reports. TipoReporteNotaCredito
                // NEGOCIADO here and NOTA_DEBITO in the next branch choose credit or debit notes.
                return new FrmReporteNotasCredito(modulo, FrmReporteNotasCredito.TipoReporteNotaCredito.NEGOCIADO);
            }

             //Reporte negociado nota de débito
            if (modulo.Codigo == Modulo.REP_ND_NEGOCIADA)
            {
                return new FrmReporteNotasCredito(modulo, FrmReporteNotasCredito.TipoReporteNotaCredito.NOTA_DEBITO);
            }

            //Reporte de ventas a crédito y abonos
            if (modulo.Codigo == Modulo.REP_VENTA_CREDITO)
            { 
                return new FrmReporteVentasCredito(modulo);
            }

            //Reporte de compras netas
            if (modulo.Codigo == Modulo.REP_COMPRAS_NETAS)
            {
                return new ReporteComprasNetas();
            }

            //Reporte de documentos recibidos fe
            if (modulo.Codigo == Modulo.CONS_REC_FACTURACION_ELECTRONICA)
            {
                return new ReporteDocumentosRecibidosFE();
            }

            // Reached when no branch returned, including the link and executable branches whose
            // lookup or file check failed. Callers must be ready for this exception as well as for
            // null.
            throw new FormularioNoExistenteException("El formulario no existe no debe implementar en el sistema");
        }


        /// <summary>
        /// Reaches the seg_negocio set through the ConexionDB of a ControladorGenerico built for
        /// con_localizacion. Returns false when there is no business row or its
        /// neg_direccion_casa_matriz_dsl is null or empty. A whitespace-only address passes,
        /// because IsNullOrEmpty does not trim.
        /// </summary>
        private static bool ValidaCasaMatrizHonduras()
        {
            // Only the first row returned is examined; if there are other business rows, they are
            // never checked.
            var negocio = new ControladorGenerico<con_localizacion>().ConexionDB.seg_negocio.FirstOrDefault();

            if (negocio == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(negocio.neg_direccion_casa_matriz_dsl))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when at least one seg_informacion_impositiva_hn row has the logged-in
        /// user's store id. Only the row's presence matters; none of its other fields are read.
        /// </summary>
        private static bool ValidaInfoImpositiva()
        {
            var controlador = new ControladorGenerico<seg_informacion_impositiva_hn>();
            // Needs GestorUsuarios.UsuarioLogeado and its tienda to be non-null. The id is read
            // once, before the query is built.
            var idTienda = Seguridad.Core.GestorUsuarios.UsuarioLogeado.tienda.Id;
            // Filters on tda_id_idt. If the store has several rows, FirstOrDefault returns one of
            // them and the check succeeds all the same.
            var infoHN = controlador.ConexionDB.seg_informacion_impositiva_hn.Where(x => x.tda_id_idt == idTienda).FirstOrDefault();

            if (infoHN == null)
            {
                return false;
            }
            return true;
        }
    }
}
