/*
 * Checks that ConsultaClaveCRM turns a date into a monthly code counted from 001 in the first
 * month. Thirteen months later the code is 014, and the 120th month gives 120. The month after the
 * last one gives null.
 */
using System;
using CRMConecction.Consultas;
using Xunit;

namespace PuntoVentas.Tests.Side
{
    public class CrmClaveTests
    {
        [Fact]
        public void MonthlyCodeRunsFromMay2012ToApril2022()
        {
            var claves = new ConsultaClaveCRM();
            Assert.Equal("CLAVE_001", claves.ObtenerClave(new DateTime(2012, 5, 20)));
            Assert.Equal("CLAVE_014", claves.ObtenerClave(new DateTime(2013, 6, 1)));
            Assert.Equal("CLAVE_120", claves.ObtenerClave(new DateTime(2022, 4, 30)));
            Assert.Null(claves.ObtenerClave(new DateTime(2022, 5, 1)));
        }
    }
}
