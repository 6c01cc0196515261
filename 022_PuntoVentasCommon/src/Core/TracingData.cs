/*
 * Value type grouping two integer ids and a Guid, copied on every assignment.
 */
using System;

namespace PuntoVentas.Common.Core
{
    public struct TracingData
    {
        public int idFuncionabilidad;
        public int idPermiso;
        public Guid idUsuario;
    }
}
