namespace PuntoVentas.FE.Common.Enums
{
    /// <summary>
    /// How the FE service left a document it did not send (fae_documento_principal.dcp_situacion_int,
    /// after Hacienda's situations 1 normal, 2 contingency, 3 without internet): nothing to send
    /// (a proforma, quote or internal document), or Hacienda rejected it.
    /// </summary>
    public enum EnumSituacion
    {
        ProcesadoOK = 4,
        ProcesadoMalMH = 5
    }
}
