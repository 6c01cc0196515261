/*
 * Simple code-and-label record for card transaction states; ListaEstados builds a new list of
 * three states each time it is called.
 */
using PuntoVentas.Common.Util;
using System.Collections.Generic;

namespace PuntoVentas.Common.Modelos
{
    public class EstadoTransaccionesTarjeta
    {
        public string Tipo { get; set; }
        public int Codigo { get; set; }

        public EstadoTransaccionesTarjeta() { }

        /// <summary>
        /// Returns codes 0, 1 and 2 in that order; it reads no instance state, so any instance
        /// gives the same list.
        /// </summary>
        public List<EstadoTransaccionesTarjeta> ListaEstados()
        {
            EstadoTransaccionesTarjeta Pendientes = new EstadoTransaccionesTarjeta() { Codigo = 0, Tipo = "Pendientes" };
            EstadoTransaccionesTarjeta Cerradas = new EstadoTransaccionesTarjeta() { Codigo = 1, Tipo = "Cerradas" };
            EstadoTransaccionesTarjeta Anuladas = new EstadoTransaccionesTarjeta() { Codigo = 2, Tipo = "Anuladas" };

            return new List<EstadoTransaccionesTarjeta>(){ Pendientes, Cerradas, Anuladas};
        }
    }
}
