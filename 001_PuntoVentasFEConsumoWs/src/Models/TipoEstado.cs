namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class TipoEstado
    {
        /// <summary>
        /// Local send states, which CompraEstado.Estado refers to.
        /// </summary>
        public enum EnumTipoEstado
        {
            Pendiente = 0,
            Enviado = 1,
            Fallido = 2,
            En_Proceso = 3
        }
    }
}
