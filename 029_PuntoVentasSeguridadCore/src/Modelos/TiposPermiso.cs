namespace PuntoVentas.Seguridad.Modelos
{
    /// <summary>
    /// Códigos de permiso (seg_permiso.per_codigo_cte) que se conceden sobre un módulo.
    /// 28 (superar el crédito del cliente) y 29 (eliminar línea de factura) los pide FrmLogin.
    /// </summary>
    public enum TiposPermiso
    {
        LISTAR = 1,
        AGREGAR = 2,
        MODIFICAR = 3,
        ELIMINAR = 4,
        DEVOLVER = 5,
        ANULAR = 6,
        IMPRIMIR = 7,
        FACTURAR = 8,
        APERTURA = 9,
        ARQUEO = 10,
        CIERRE = 11,
        VER_SALDO = 12,
        EDITAR_LINEA = 13,
        MODIFICAR_PRECIO = 14,
        EDITAR_INFORMACION_FINANCIERA = 15,
        EDITAR_LOTES = 16,
        ANULAR_ABONO = 17,
        IMPRIMIR_ABONO = 18,
        AGREGAR_DETALLE = 19,
        MODIFICAR_DETALLE = 20,
        ELIMINAR_DETALLE = 21,
        AGREGAR_PRECIO = 22,
        ELIMINAR_PRECIO = 23,
        AGREGAR_SERIE = 24,
        MODIFICAR_SERIE = 25,
        ELIMINAR_SERIE = 26,
        APLICAR_CIERRE = 27,
        SUPERAR_CREDITO = 28,
        ELIMINAR_LINEA = 29
    }

    public enum Permisos
    {
        Cargar = (int)TiposPermiso.LISTAR
    }

    public enum TiposPermisos
    {
        AplicarCierreInvenario = (int)TiposPermiso.APLICAR_CIERRE
    }

    /// <summary>Funcionalidad registrada en la trazabilidad de los accesos a datos.</summary>
    public enum Funcionalidades
    {
        REPORTES = Modulo.REPORTES
    }

    public enum Funcionabilidades
    {
        CierreCentralInventario = Modulo.CIERRE_INVENTARIO
    }
}

namespace PuntoVentas.Seguridad.ControlAcceso
{
    /// <summary>
    /// Module and permission of the supervisor authorisation asked when a document is voided
    /// without a refund (010 FrmRetiroAnulacion): invoicing and its void permission.
    /// </summary>
    public enum Formulario
    {
        AnularDocumentos = PuntoVentas.Seguridad.Modelos.Modulo.FACTURACION
    }

    public enum Opcion
    {
        Autorizar = PuntoVentas.Seguridad.Modelos.TiposPermiso.ANULAR
    }
}
