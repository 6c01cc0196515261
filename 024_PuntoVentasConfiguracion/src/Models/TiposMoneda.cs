namespace PuntoVentas.Configuracion.Models
{
    /// <summary>
    /// Tipo de denominación de la caja (billete o moneda) que lista el combo de CajaDiaria;
    /// CodigoMoneda es el valor guardado en cdm_tipo_moneda_cte.
    /// </summary>
    public class TiposMoneda
    {
        public string NombreMoneda { get; set; }
        public short CodigoMoneda { get; set; }
    }
}
