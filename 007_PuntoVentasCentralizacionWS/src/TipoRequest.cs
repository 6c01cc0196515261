namespace PuntoVentas.Centralizacion.WS
{
    /// <summary>
    /// Verbo HTTP con que HttpManager.SendData envía los datos a la API de centralización.
    /// </summary>
    public enum TipoRequest
    {
        post,
        delete
    }
}
