/*
 * Event arguments carrying one Autorizado flag that handlers can set.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class MaximoDescuentoSuperadoArg : EventArgs
    {
        public bool Autorizado {
            get;
            set;
        }
    }
}
