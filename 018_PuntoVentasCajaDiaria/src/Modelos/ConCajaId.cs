/*
 * Pairs a text value with a Guid identifier as settable properties, with no logic of its own.
 */
using System;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;

namespace PuntoVentas.CajaDiaria.Modelos
{
    public class ConCajaId
    {
        public string valor { get; set; }
        public Guid idConCaja { get; set; }

        public ConCajaId() { }
    }
}
