using System;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Datos para emitir un apartado: dias de plazo (por defecto los de la configuracion), primer
    /// abono y numero de recibo digitado. El abono no puede pasar del total y, si la
    /// configuracion no permite apartados sin primer abono, debe ser mayor que cero.
    /// </summary>
    public class FrmEmisionApartado : FormularioCaptura
    {
        private readonly decimal _montoTotal;
        private readonly SpinEdit spnDias, spnMonto;
        private readonly TextEdit edtComprobante;

        public int _dias { get; private set; }
        public decimal _Monto { get; private set; }
        public string _comprobanteDigitado { get; private set; }
        public Guid IdMoneda { get; private set; }

        public FrmEmisionApartado(decimal montoTotal, Guid idMoneda, string cliente)
        {
            _montoTotal = montoTotal;
            IdMoneda = idMoneda;
            var config = Configuracion.Core.Configuracion.Instancia();
            Agregar(StringFormsUtil._ApartadoCtextCliente, new LabelControl { Text = cliente });
            Agregar(StringFormsUtil._apaTextPrinTotal, new LabelControl { Text = montoTotal.ToMaskedString() });
            spnDias = Agregar(StringFormsUtil._apaTextEmiDiasVencimiento, new SpinEdit());
            spnDias.Value = config.Facturacion.DiasPorDefectoApartado;
            spnMonto = Agregar(StringFormsUtil._apaTextPrinTotalAbono, new SpinEdit());
            edtComprobante = Agregar(StringFormsUtil._apaToolTipPriComprobanteAbono, new TextEdit());
            edtComprobante.Properties.MaxLength = 12;
        }

        protected override bool Aceptar()
        {
            bool sinAbono = Configuracion.Core.Configuracion.Instancia().Facturacion.PermiteApartadoSinPrimerAbono;
            if (spnDias.Value < 1 || spnMonto.Value < 0 || spnMonto.Value > _montoTotal || (!sinAbono && spnMonto.Value == 0))
            {
                Advertir(StringFormsUtil._apaTextPrinTotalAbono);
                return false;
            }
            _dias = (int)spnDias.Value;
            _Monto = spnMonto.Value;
            _comprobanteDigitado = edtComprobante.Text.Trim();
            return true;
        }
    }
}
