namespace PuntoVentas.Configuracion.Core
{
    /// <summary>Valor de las columnas *_estado_boo de terminales, afiliados, monedas y productos.</summary>
    public enum Estado : byte
    {
        Inactivo = 0,
        Activo = 1
    }
}
