using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Pide el nuevo monto a cobrar por la factura. Parte del total y no acepta un monto menor
    /// que cero ni uno que deje a las lineas sin composicion con importe negativo (mayor rebaja
    /// que su importe real).
    /// </summary>
    public class FrmCambiaCobro : FormularioCaptura
    {
        private readonly decimal _totalSinComposiciones, _total;
        private readonly SpinEdit spnMonto;

        public decimal _nuevoMonto { get; private set; }

        public FrmCambiaCobro(decimal totalSinComposiciones, decimal total)
        {
            _totalSinComposiciones = totalSinComposiciones;
            _total = total;
            Agregar(StringFormsUtil._facColumnaTotal, new LabelControl { Text = total.ToMaskedString() });
            spnMonto = Agregar(StringFormsUtil._facTTCambiaCobro, new SpinEdit());
            spnMonto.Value = total;
        }

        protected override bool Aceptar()
        {
            // The amounts of the composition lines stay as they are, so the new amount has to
            // cover them.
            if (spnMonto.Value < 0 || spnMonto.Value < _total - _totalSinComposiciones)
            {
                Advertir(StringFormsUtil._facTTCambiaCobro);
                return false;
            }
            _nuevoMonto = spnMonto.Value;
            return true;
        }
    }
}
