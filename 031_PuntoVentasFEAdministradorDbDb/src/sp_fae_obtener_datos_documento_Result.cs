namespace PuntoVentas.FE.AdministradorDb.Db
{
    /// <summary>
    /// The row of dbo.sp_fae_obtener_datos_documento: what the issuer has sold the receiver and
    /// bought from them.
    /// </summary>
    public class sp_fae_obtener_datos_documento_Result
    {
        public decimal Ventas { get; set; }
        public decimal Compras { get; set; }
    }
}
