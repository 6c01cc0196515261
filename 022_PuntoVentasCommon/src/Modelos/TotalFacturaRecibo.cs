/*
 * Keeps a receipt payment's paid amount, discount percentage and discount amount consistent as any
 * of them is set. Setting the percentage or the paid amount recomputes the discount amount, and
 * setting the discount amount recomputes the percentage. TotalPagar reads as paid minus discount,
 * floored at zero, and writing it solves back for the paid amount. The interest totals are only
 * stored.
 */
using static PuntoVentas.EntidadesAccesoDatos.PaisSistema;

namespace PuntoVentas.Common.Modelos
{
    /// <summary>
    /// Esta clase la uso para manuplear los totales de las facturas recibo en el pos
    /// </summary>
    public class TotalFacturaRecibo
    {
        decimal porcentajeDescuento;
        public decimal PorcentajeDescuento
        {
            get
            {
                return porcentajeDescuento;
            }
            set
            {
                // The discount amount is computed from the incoming value, not the stored field,
                // so it comes out right whichever order the two lines run in.
                AplicarDescuento(value);
                porcentajeDescuento = value;
            }
        }

        decimal importeDescuento;
        public decimal ImporteDecuento
        {
            get
            {
                return importeDescuento;
            }
            set
            {
                importeDescuento = value;
                // Example: paid 200 and a discount amount of 30 give 15 percent. With a paid
                // amount of 0 or less, the percentage keeps its old value.
                AplicaImporteDescuento(value);
            }
        }

        decimal importeAbonado;
        public decimal ImporteAbonadp
        {
            get
            {
                return importeAbonado;
            }
            set
            {
                importeAbonado = value;
                // Reapplies the stored percentage, so the discount amount follows the new paid
                // amount.
                AplicarDescuento(porcentajeDescuento);
            }
        }

        decimal totalPagar=0;
        public decimal TotalPagar
        {
            get
            {
                // Recomputed on each read, so the value stored by the setter is never returned as
                // it was set.
                totalPagar = importeAbonado - importeDescuento;
                if (totalPagar < 0)
                {
                    totalPagar = 0;
                }
                return totalPagar;
            }
            set
            {
                totalPagar = value;
                
                // Solves paid × (1 − p/100) = total. Example: 10 percent and a total of 90 give
                // paid 100 and a discount of 10. At 100 percent the divisor is zero, and decimal
                // division throws DivideByZeroException.
                importeAbonado = 100*totalPagar / (100 - porcentajeDescuento);
                AplicarDescuento(porcentajeDescuento);
            }
        }

        decimal totalInteresCorriente;
        public decimal TotalInteresCorriente
        {
            get
            {
                return totalInteresCorriente;
            }
            set
            {
                totalInteresCorriente = value;
            }
        }

        decimal totalInteresMora;
        public decimal TotalInteresMora
        {
            get
            {
                return totalInteresMora;
            }
            set
            {
                totalInteresMora = value;
            }
        }

        private void AplicaImporteDescuento(decimal importe)
        {
            if (importeAbonado>0)
            {
                porcentajeDescuento = (importe / importeAbonado)*100;
            }
        }

        private void AplicarDescuento(decimal value)
        {
            importeDescuento = importeAbonado*(value / 100);
        }
    }
}
