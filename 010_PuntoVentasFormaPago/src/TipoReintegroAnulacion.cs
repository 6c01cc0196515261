namespace PuntoVentas.FormaPago
{
    /// <summary>
    /// Why money goes back on an annulment (fac_retiro_anulacion.fra_motivo_reintegro_cte); 1 when
    /// the document was paid with a cheque that can be handed back.
    /// </summary>
    public enum TipoReintegroAnulacion
    {
        ChequeDePago = 1
    }
}
