using System;
using System.Collections.Generic;
using PuntoVentas.Common.Modelos;
using PuntoVentas.EntidadesAccesoDatos;
using Xunit;

namespace PuntoVentas.Tests.Clientes
{
    public class AbonoCuotaTests
    {
        /// <summary>A payment of 20 on an instalment with late interest 50 and current interest 30 (one
        /// account and, as Clientes > Cobro pays, a list of instalments): no current interest is charged
        /// (the negative remainder, -30, was recorded as current interest and cut the receipt's totals).</summary>
        [Fact]
        public void APaymentBelowTheLateInterestChargesNoCurrentInterest()
        {
            foreach (bool lista in new[] { false, true })
            {
                var cuenta = new cli_cliente_cuenta { MontoAbonar = 20m };
                var cuota = new cli_cliente_cuota { ccu_importe_mora_imp = 50m, ccu_importe_interes_imp = 30m,
                    ccu_importe_cancelar_imp = 200m, ccu_saldo_cuota_imp = 200m, cli_cliente_cuenta = cuenta };
                cuenta.cli_cliente_cuota.Add(cuota);
                var total = new TotalFacturaRecibo();
                var calculos = new CuentasCobrarCalculos(total, Guid.Empty);
                if (lista) calculos.RebajarSaldosCuentas(new List<cli_cliente_cuota> { cuota });
                else calculos.RebajarSaldosCuentas(cuenta, 20m);
                Assert.Equal(0m, total.TotalInteresCorriente);
            }
        }
    }
}
