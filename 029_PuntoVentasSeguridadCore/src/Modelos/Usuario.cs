/*
 * Session user model that answers permission questions. tienePermiso keeps the profiles that apply
 * to the current store, then searches each profile's module tree recursively for a module with the
 * requested code that holds a permission with the requested code. Puede turns a TiposPermiso value
 * into that int code. Every shortcut below is one fixed pair of a Modulo constant and a
 * TiposPermiso member, imported through the static usings. The lists start empty, so the checks
 * and BodegaPrincipal work on a fresh instance before anything is loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static PuntoVentas.Seguridad.Modelos.Modulo;
using static PuntoVentas.Seguridad.Modelos.TiposPermiso;

namespace PuntoVentas.Seguridad.Modelos
{
    /// <summary>Usuario que inició sesión, con sus perfiles, tienda, bodegas y caja.</summary>
    public class Usuario
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public string Correo { get; set; }
        public string NombreUsuario { get; set; }
        public string PasswordHash { get; set; }
        /// <summary>
        /// Profiles for every store the user has; tienePermiso picks the ones that apply.
        /// </summary>
        public List<Perfil> Perfiles { get; set; } = new List<Perfil>();
        public bool UsuarioActivo { get; set; }
        public bool EsVendedor { get; set; }
        public bool UsuarioEspecial { get; set; }
        public bool CajaAbierta { get; set; }
        public decimal PorcentajeComision { get; set; }
        /// <summary>
        /// NumeroCaja and idCajaRegistradora are kept apart; nothing here derives one from the
        /// other.
        /// </summary>
        public int NumeroCaja { get; set; }
        public Guid? idCajaRegistradora { get; set; }
        public Guid? IdVendedor { get; set; }
        public List<PermisoTerminal> PermisosTerminales { get; set; } = new List<PermisoTerminal>();
        /// <summary>
        /// Current store. It is null before one is chosen, and then every profile counts in
        /// tienePermiso.
        /// </summary>
        public Tienda tienda { get; set; }
        public List<Bodega> bodegas { get; set; } = new List<Bodega>();
        /// <summary>
        /// Stored on its own and not derived from bodegas, so it can differ from BodegaPrincipal.
        /// </summary>
        public Guid Id_bodega { get; set; }
        /// <summary>
        /// First warehouse flagged as principal, in list order. It is null when bodegas is null or
        /// empty, or when no entry is flagged.
        /// </summary>
        public Bodega BodegaPrincipal { get { return bodegas?.FirstOrDefault(b => b.EsBodegaPrincipal); } }

        /// <summary>
        /// Busca el módulo (y sus submódulos) en los perfiles de la tienda actual (todos si aún no
        /// hay tienda) y dice si tiene concedido el permiso.
        /// </summary>
        public bool tienePermiso(int codModulo, int codPermiso)
        {
            // A profile counts when there is no current store, when it has no store, or when its
            // store id matches. Example: with current store A and profiles for A, for B and with
            // no store, only the A profile and the storeless one are searched, and Any stops at
            // the first that grants. A null Perfiles list yields false.
            return (Perfiles ?? new List<Perfil>())
                .Where(p => tienda == null || p.Tienda == null || p.Tienda.Id == tienda.Id)
                .Any(p => TienePermiso(p.Modulos, codModulo, codPermiso));
        }

        /// <summary>
        /// A node matches when its Codigo equals codModulo and one of its Permisos has codPermiso.
        /// Otherwise every SubModulos branch is searched, even under a node that has the right code
        /// but lacks the permission. Example: FACTURACION (51) with a child PREFACTURAS (53)
        /// holding ANULAR makes AnularPrefactura true, though 51 itself has no permissions. A null
        /// list ends its branch as false.
        /// </summary>
        private static bool TienePermiso(List<Modulo> modulos, int codModulo, int codPermiso)
        {
            return modulos != null && modulos.Any(m =>
                (m.Codigo == codModulo && m.Permisos != null && m.Permisos.Any(x => x.Codigo == codPermiso))
                || TienePermiso(m.SubModulos, codModulo, codPermiso));
        }

        /// <summary>Solo un administrador (usr_administrador_boo) o el usuario especial autorizan.</summary>
        public bool Autoriza()
        {
            return UsuarioActivo || UsuarioEspecial;
        }

        /// <summary>
        /// The cast means each TiposPermiso value must equal the permission code stored in
        /// Permiso.Codigo.
        /// </summary>
        private bool Puede(int modulo, TiposPermiso permiso) => tienePermiso(modulo, (int)permiso);

        // Atajos de permisos: módulo del formulario que los consulta y código de permiso.
        public bool AgregarArticulos() => Puede(CATALOGO_ARTICULOS, AGREGAR);
        /// <summary>
        /// The article shortcuts, from AgregarArticulos down to EditarLotesVencimiento, all check
        /// CATALOGO_ARTICULOS (3), each with its own permission code. Price, series and lot rights
        /// are therefore granted apart from plain edits.
        /// </summary>
        public bool ModificarArticulos() => Puede(CATALOGO_ARTICULOS, MODIFICAR);
        public bool EliminarArticulos() => Puede(CATALOGO_ARTICULOS, ELIMINAR);
        public bool AgregarPrecios() => Puede(CATALOGO_ARTICULOS, AGREGAR_PRECIO);
        public bool ModificarPrecios() => Puede(CATALOGO_ARTICULOS, MODIFICAR_PRECIO);
        public bool EliminarPrecios() => Puede(CATALOGO_ARTICULOS, ELIMINAR_PRECIO);
        public bool AgregarSeries() => Puede(CATALOGO_ARTICULOS, AGREGAR_SERIE);
        public bool ModificarSerie() => Puede(CATALOGO_ARTICULOS, MODIFICAR_SERIE);
        public bool EliminarSerie() => Puede(CATALOGO_ARTICULOS, ELIMINAR_SERIE);
        public bool EditarLotesVencimiento() => Puede(CATALOGO_ARTICULOS, EDITAR_LOTES);
        /// <summary>
        /// Checks INVENTARIO_PRODUCTOS (18), not INVENTARIO_DE_PRODUCTOS (11).
        /// </summary>
        public bool ModificarProducto() => Puede(INVENTARIO_PRODUCTOS, MODIFICAR);
        public bool AgregarBancos() => Puede(BANCOS, AGREGAR);
        public bool ModificarBancos() => Puede(BANCOS, MODIFICAR);
        public bool EliminarBancos() => Puede(BANCOS, ELIMINAR);
        public bool AgregarBodegas() => Puede(CATALOGO_BODEGAS, AGREGAR);
        public bool ModificarBodegas() => Puede(CATALOGO_BODEGAS, MODIFICAR);
        public bool EliminarBodegas() => Puede(CATALOGO_BODEGAS, ELIMINAR);
        public bool AgregarClientes() => Puede(CLIENTES, AGREGAR);
        public bool ModificarClientes() => Puede(CLIENTES, MODIFICAR);
        public bool EliminarClientes() => Puede(CLIENTES, ELIMINAR);
        /// <summary>
        /// A separate permission on CLIENTES, so a user can modify clients without editing their
        /// financial data, or the reverse.
        /// </summary>
        public bool EditarInformacionFinanciera() => Puede(CLIENTES, EDITAR_INFORMACION_FINANCIERA);
        public bool AgregarColores() => Puede(CATALOGO_COLORES, AGREGAR);
        public bool ModificarColores() => Puede(CATALOGO_COLORES, MODIFICAR);
        public bool EliminarColores() => Puede(CATALOGO_COLORES, ELIMINAR);
        public bool AgregarDetalleColores() => Puede(CATALOGO_COLORES, AGREGAR_DETALLE);
        public bool ModificarDetalleColores() => Puede(CATALOGO_COLORES, MODIFICAR_DETALLE);
        public bool EliminarDetalleColores() => Puede(CATALOGO_COLORES, ELIMINAR_DETALLE);
        /// <summary>
        /// Departments are checked on CATALOGO_FAMILIA (4).
        /// </summary>
        public bool AgregarDepartamentos() => Puede(CATALOGO_FAMILIA, AGREGAR);
        public bool ModificarDepartamentos() => Puede(CATALOGO_FAMILIA, MODIFICAR);
        public bool EliminarDepartamentos() => Puede(CATALOGO_FAMILIA, ELIMINAR);
        public bool AgregarEmisor() => Puede(MANT_EMISOR_TARJETA, AGREGAR);
        public bool ModificarEmisor() => Puede(MANT_EMISOR_TARJETA, MODIFICAR);
        public bool EliminarEmisor() => Puede(MANT_EMISOR_TARJETA, ELIMINAR);
        public bool AgregarImpuesto() => Puede(MANTENIMIENTO_IMPUESTOS, AGREGAR);
        public bool ModificarImpuesto() => Puede(MANTENIMIENTO_IMPUESTOS, MODIFICAR);
        public bool EliminarImpuesto() => Puede(MANTENIMIENTO_IMPUESTOS, ELIMINAR);
        public bool AgregarMotivo() => Puede(MANTENIMIENTO_MOTIVO, AGREGAR);
        public bool ModificarMotivo() => Puede(MANTENIMIENTO_MOTIVO, MODIFICAR);
        public bool EliminarMotivo() => Puede(MANTENIMIENTO_MOTIVO, ELIMINAR);
        public bool AgregarPais() => Puede(MANTENIMIENTO_PAIS, AGREGAR);
        public bool ModificarPais() => Puede(MANTENIMIENTO_PAIS, MODIFICAR);
        public bool EliminarPais() => Puede(MANTENIMIENTO_PAIS, ELIMINAR);
        public bool AgregarPromociones() => Puede(PROMOCIONES, AGREGAR);
        public bool ModificarPromociones() => Puede(PROMOCIONES, MODIFICAR);
        public bool EliminarPromociones() => Puede(PROMOCIONES, ELIMINAR);
        public bool AgregarProveedores() => Puede(PROVEEDORES, AGREGAR);
        public bool ModificarProveedores() => Puede(PROVEEDORES, MODIFICAR);
        public bool EliminarProveedores() => Puede(PROVEEDORES, ELIMINAR);
        /// <summary>
        /// Exchange rate shortcuts check MANTENIMIENTO_TIPOS_CAMBIO (31), not TIPOS_CAMBIO (26).
        /// </summary>
        public bool AgregarTipoCambio() => Puede(MANTENIMIENTO_TIPOS_CAMBIO, AGREGAR);
        public bool ModificarTiposCambio() => Puede(MANTENIMIENTO_TIPOS_CAMBIO, MODIFICAR);
        public bool AgregarTipoComunicacion() => Puede(MANTENIMIENTO_TIPO_COMUNICACION, AGREGAR);
        public bool ModificarTipoComunicacion() => Puede(MANTENIMIENTO_TIPO_COMUNICACION, MODIFICAR);
        public bool EliminarTipoComunicacion() => Puede(MANTENIMIENTO_TIPO_COMUNICACION, ELIMINAR);
        public bool AgregarUbicaciones() => Puede(CATALOGO_UBICACIONES, AGREGAR);
        public bool ModificarUbicaciones() => Puede(CATALOGO_UBICACIONES, MODIFICAR);
        public bool EliminarUbicaciones() => Puede(CATALOGO_UBICACIONES, ELIMINAR);
        public bool AgregarUnidadesMedida() => Puede(CATALOGO_UNIDAD_MEDIDA, AGREGAR);
        public bool ModificarUnidadesMedida() => Puede(CATALOGO_UNIDAD_MEDIDA, MODIFICAR);
        public bool EliminarUnidadesMedida() => Puede(CATALOGO_UNIDAD_MEDIDA, ELIMINAR);
        public bool AgregarVendedor() => Puede(MANTENIMIENTO_VENDEDORES, AGREGAR);
        public bool ModificarVendedor() => Puede(MANTENIMIENTO_VENDEDORES, MODIFICAR);
        public bool EliminarVendedor() => Puede(MANTENIMIENTO_VENDEDORES, ELIMINAR);
        public bool AgregarZona() => Puede(MANTENIMIENTO_ZONA, AGREGAR);
        public bool EliminarZona() => Puede(MANTENIMIENTO_ZONA, ELIMINAR);
        public bool AgregarZonaAdministrativa() => Puede(MANTENIMIENTO_ZONA_ADMINISTRATIVA, AGREGAR);
        public bool ModificarZonaAdministrativa() => Puede(MANTENIMIENTO_ZONA_ADMINISTRATIVA, MODIFICAR);
        public bool EliminarZonaAdministrativa() => Puede(MANTENIMIENTO_ZONA_ADMINISTRATIVA, ELIMINAR);
        public bool AgregarZonasGeograficas() => Puede(MANTENIMIENTO_ZONA_GEOGRAFICA, AGREGAR);
        public bool ModificarZonasGeograficas() => Puede(MANTENIMIENTO_ZONA_GEOGRAFICA, MODIFICAR);
        public bool EliminarZonasGeograficas() => Puede(MANTENIMIENTO_ZONA_GEOGRAFICA, ELIMINAR);
        public bool AgregarRemision() => Puede(GUÍAS_REMISIÓN, AGREGAR);
        public bool ReimprirRemision() => Puede(GUÍAS_REMISIÓN, IMPRIMIR);
        /// <summary>
        /// Checks ANULAR on AJUSTES_DE_INVENTARIO (12) and no other inventory module.
        /// </summary>
        public bool AnularMovimientos() => Puede(AJUSTES_DE_INVENTARIO, ANULAR);
        public bool AgregarCompra() => Puede(COMPRAS, AGREGAR);
        public bool AnularCompra() => Puede(COMPRAS, ANULAR);
        public bool DevolverCompra() => Puede(COMPRAS, DEVOLVER);
        /// <summary>
        /// Invoice shortcuts check FACTURACION (51) only, so rights held on FACTURACION_HONDURAS
        /// (1051) alone make them false.
        /// </summary>
        public bool AnularFactura() => Puede(FACTURACION, ANULAR);
        public bool EditarLineaFactura() => Puede(FACTURACION, EDITAR_LINEA);
        public bool EliminarLineasFactura() => Puede(FACTURACION, ELIMINAR_LINEA);
        public bool ModificarPrecioFactura() => Puede(FACTURACION, MODIFICAR_PRECIO);
        /// <summary>
        /// Returns are checked as DEVOLVER on VENTAS (42). ImprimirDevolucion instead checks
        /// IMPRIMIR on the separate DEVOLUCION_VENTA module (48).
        /// </summary>
        public bool DevolucionVenta() => Puede(VENTAS, DEVOLVER);
        public bool ReimprimirVenta() => Puede(VENTAS, IMPRIMIR);
        public bool ImprimirDevolucion() => Puede(DEVOLUCION_VENTA, IMPRIMIR);
        /// <summary>
        /// Apartado shortcuts check APARTADOS_PAGOS (45). Voiding or printing a payment uses its
        /// own permission codes, not ANULAR or IMPRIMIR.
        /// </summary>
        public bool AnularApartado() => Puede(APARTADOS_PAGOS, ANULAR);
        public bool ImprimirApartado() => Puede(APARTADOS_PAGOS, IMPRIMIR);
        public bool AnularAbonoApartado() => Puede(APARTADOS_PAGOS, ANULAR_ABONO);
        public bool ImprimirAbonoApartado() => Puede(APARTADOS_PAGOS, IMPRIMIR_ABONO);
        public bool AnularPrefactura() => Puede(PREFACTURAS, ANULAR);
        /// <summary>
        /// FACTURAR on PREFACTURAS (53) is independent of the rights on FACTURACION (51).
        /// </summary>
        public bool FacturarPrefactura() => Puede(PREFACTURAS, FACTURAR);
        public bool ImprimirPrefactura() => Puede(PREFACTURAS, IMPRIMIR);
        public bool AnularProforma() => Puede(PROFORMAS, ANULAR);
        public bool ReimprimirProforma() => Puede(PROFORMAS, IMPRIMIR);
        public bool AnularNotaCreditoCliente() => Puede(NOTAS_CRÉDITO_FACTURAS, ANULAR);
        public bool ImprimirNotaCredito() => Puede(NOTAS_CRÉDITO_FACTURAS, IMPRIMIR);
        public bool AnularNotaCreditoProveedor() => Puede(NOTAS_CRÉDITO_FACTURAS_PROVEEDOR, ANULAR);
        public bool ReimprimirNotaCreditoProveedor() => Puede(NOTAS_CRÉDITO_FACTURAS_PROVEEDOR, IMPRIMIR);
        public bool AnularNotaDebito() => Puede(NOTAS_DÉBITO_FACTURAS, ANULAR);
        public bool ReimprimirNotaDebito() => Puede(NOTAS_DÉBITO_FACTURAS, IMPRIMIR);
        public bool AnularReciboCliente() => Puede(RECIBOS_CLIENTES, ANULAR);
        public bool ImprimirReciboCliente() => Puede(RECIBOS_CLIENTES, IMPRIMIR);
        public bool AnularReciboProveedor() => Puede(RECIBOS_PROVEEDOR, ANULAR);
        public bool ReimprimirReciboProveedor() => Puede(RECIBOS_PROVEEDOR, IMPRIMIR);
        /// <summary>
        /// Card shortcuts check TARJETAS (52). Closing uses the same CIERRE code as the till's
        /// closing, but on a different module.
        /// </summary>
        public bool AnularTransaccionTarjeta() => Puede(TARJETAS, ANULAR);
        public bool CerrarTransaccionTarjeta() => Puede(TARJETAS, CIERRE);
        public bool ImprimirTransaccioTarjeta() => Puede(TARJETAS, IMPRIMIR);
        /// <summary>
        /// All till shortcuts check CAJA_DIARIA (54). AgregarRetiroReintegro and
        /// AnularRetiroReintegro use the generic AGREGAR and ANULAR codes, so any profile holding
        /// those on the till gets them.
        /// </summary>
        public bool AperturaCajaDiaria() => Puede(CAJA_DIARIA, APERTURA);
        public bool ArqueoCajaDiaria() => Puede(CAJA_DIARIA, ARQUEO);
        public bool CierreCajaDiaria() => Puede(CAJA_DIARIA, CIERRE);
        public bool ImprimirCajaDiaria() => Puede(CAJA_DIARIA, IMPRIMIR);
        public bool VerSaldoCaja() => Puede(CAJA_DIARIA, VER_SALDO);
        public bool AgregarRetiroReintegro() => Puede(CAJA_DIARIA, AGREGAR);
        public bool AnularRetiroReintegro() => Puede(CAJA_DIARIA, ANULAR);
        // Reportes de las secciones de FrmPrincipalReportes: acceso (LISTAR) al módulo del reporte.
        public bool ReporteConteoUbicacion() => Puede(TOMA_INVENTARIO, LISTAR);
        /// <summary>
        /// Both existence reports check the same pair, REP_EXISTENCIA_ARTICULO with LISTAR, so they
        /// always return the same value.
        /// </summary>
        public bool ReporteExistenciasProveedor() => Puede(REP_EXISTENCIA_ARTICULO, LISTAR);
        public bool ReporteExistenciaArticulos() => Puede(REP_EXISTENCIA_ARTICULO, LISTAR);
        public bool ReporteEstadisticasMovsArticulos() => Puede(REP_ESTADISTICA_MOV_ART, LISTAR);
        public bool ReporteListasPrecios() => Puede(REP_LISTA_PRECIO, LISTAR);
        public bool ReporteLotesVencimiento() => Puede(EXIST_LOTE_VENCIMIENTOS, LISTAR);
        /// <summary>
        /// These three check the codes 56, 57 and 59 (REP_MOV_CONTADO_MT, REP_MOV_CREDITO_MT,
        /// REP_RETIROS_CAJA_MT), so granting LISTAR on those modules grants them.
        /// </summary>
        public bool ReporteDetalladofecha() => Puede(REP_MOV_CONTADO_MT, LISTAR);
        public bool ReporteDetalladoTotalDias() => Puede(REP_MOV_CREDITO_MT, LISTAR);
        public bool ReporteResumidoTotalDias() => Puede(REP_RETIROS_CAJA_MT, LISTAR);
        /// <summary>
        /// Uses the USD balance module (131); the plain summary (35) is checked by
        /// ReporteResumenEstadosCuentaCliente.
        /// </summary>
        public bool ReporteCxCSaldo() => Puede(REP_CXC_RESUMEN_SALDO_CLIE_USD, LISTAR);
        public bool ReporteResumenEstadosCuentaCliente() => Puede(REP_CXC_RESUMEN_SALDO_CLIE, LISTAR);
        /// <summary>
        /// ReporteEstadoCuentaCliente checks ESTADO_DE_CUENTA_DOLARES (46), and
        /// ReporteRecibosFechaCliente checks ESTADO_DE_CUENTA_CLIENTE (36).
        /// </summary>
        public bool ReporteEstadoCuentaCliente() => Puede(ESTADO_DE_CUENTA_DOLARES, LISTAR);
        public bool ReporteRecibosFechaCliente() => Puede(ESTADO_DE_CUENTA_CLIENTE, LISTAR);
        public bool ReporteFacturasVencidas() => Puede(FACTURAS_VENCIDAS_CLIENTE, LISTAR);
        /// <summary>
        /// The two credit note reports check REP_NC_NEGOCIADA (147) and REP_ND_NEGOCIADA (148)
        /// respectively.
        /// </summary>
        public bool ReporteNotasCreditoCliente() => Puede(REP_NC_NEGOCIADA, LISTAR);
        public bool ReporteNotasCreditoDetalladoCliente() => Puede(REP_ND_NEGOCIADA, LISTAR);
        /// <summary>
        /// Checks REP_BAN_TRANSACCIONES_CUENTA (135), not BANCOS (50), so the right to maintain
        /// banks does not grant this report.
        /// </summary>
        public bool ReporteMovimientosCuentasBancarias() => Puede(REP_BAN_TRANSACCIONES_CUENTA, LISTAR);
    }
}
