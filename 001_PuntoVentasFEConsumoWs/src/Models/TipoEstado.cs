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
            En_Proceso = 3,

            // Names 017 and 032 use for the same state.
            Proceso = En_Proceso,
            EnProceso = En_Proceso
        }
    }
}
