namespace PuntoVentas.Ventas.UI
{
    /// <summary>
    /// Motivo de reintegro que se pasa a FrmRetiroAnulacion: Anulacion vale 1, el mismo codigo
    /// que TipoReintegroAnulacion.ChequeDePago, para que los cheques del documento anulado se
    /// reintegren a la caja.
    /// </summary>
    public enum TipoDevolucionFactura : short
    {
        Anulacion = 1
    }
}
