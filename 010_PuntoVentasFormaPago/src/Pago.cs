using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Linq;

namespace PuntoVentas.FormaPago
{
    /// <summary>
    /// One payment row of a Factura. Monto and PagaCon are in the invoice currency; when the row
    /// is paid in another currency, MontoOtraMoneda and PagoOtraMoneda hold the same amounts in
    /// that currency and setting them converts into Monto and PagaCon.
    /// </summary>
    public class Pago
    {
        private Guid idMoneda;
        private decimal monto;
        private decimal montoOtraMoneda;
        private decimal pagoOtraMoneda;

        public Pago(Guid idMoneda, Guid idMonedaFactura)
        {
            IdMonedaFactura = idMonedaFactura;
            this.idMoneda = idMoneda;
        }

        public TipoPago TipoPago { get; set; }

        public object Detalles { get; set; }

        public Guid IdMonedaFactura { get; private set; }

        /// <summary>
        /// Changing the currency keeps Monto and restates the foreign amount in the new currency.
        /// </summary>
        public Guid IdMoneda
        {
            get { return idMoneda; }
            set
            {
                idMoneda = value;
                montoOtraMoneda = TransformarMoneda(IdMonedaFactura, idMoneda, monto);
            }
        }

        public bool EsMonedaExtranjera { get { return IdMoneda != IdMonedaFactura; } }

        public decimal Monto
        {
            get { return monto; }
            set
            {
                monto = value;
                montoOtraMoneda = TransformarMoneda(IdMonedaFactura, IdMoneda, value);
            }
        }

        public decimal PagaCon { get; set; }

        public decimal MontoOtraMoneda
        {
            get { return montoOtraMoneda; }
            set
            {
                montoOtraMoneda = value;
                monto = TransformarMoneda(IdMoneda, IdMonedaFactura, value);
            }
        }

        public decimal PagoOtraMoneda
        {
            get { return pagoOtraMoneda; }
            set
            {
                pagoOtraMoneda = value;
                if (EsMonedaExtranjera)
                    PagaCon = TransformarMoneda(IdMoneda, IdMonedaFactura, value);
            }
        }

        public decimal ValorOriginalMonedaPrincipal { get; set; }

        /// <summary>
        /// Main-currency units per unit of the given currency (1 for the main currency), the
        /// factor stored as tipo de cambio with each payment.
        /// </summary>
        public decimal ObtenerTipoCambio(Guid idMoneda, bool redondear = true)
        {
            view_tipo_cambio tipo = ObtenerRegistroTipoCambio(idMoneda);
            if (tipo == null || tipo.tca_moneda_cambiaria_unidad_ctd == 0)
                return 1;
            decimal factor = tipo.tca_moneda_principal_unidad_ctd / tipo.tca_moneda_cambiaria_unidad_ctd;
            return redondear ? Math.Round(factor, 5) : factor;
        }

        public decimal ObtenerTipoCambio()
        {
            return ObtenerTipoCambio(IdMoneda);
        }

        /// <summary>
        /// The rate row a purchase payment records (a key it must have): the one of the payment's
        /// currency, or for the main currency the secondary currency's rate in force.
        /// </summary>
        public Guid ObtieneIdTipoCambio()
        {
            view_tipo_cambio tipo = ObtenerRegistroTipoCambio(IdMoneda)
                ?? ObtenerRegistroTipoCambio(Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaSecundaria.Id);
            return tipo != null ? tipo.tca_id_idt : Guid.Empty;
        }

        public bool MonedaTienetipoCambio(Guid idMoneda)
        {
            return idMoneda == IdMonedaPrincipal || ObtenerRegistroTipoCambio(idMoneda) != null;
        }

        /// <summary>
        /// Converts through the main currency, e.g. 10 at a factor of 600 gives 6000.
        /// </summary>
        public decimal TransformarMoneda(Guid deMoneda, Guid aMoneda, decimal monto)
        {
            if (deMoneda == aMoneda)
                return monto;
            decimal principal = deMoneda == IdMonedaPrincipal ? monto : monto * ObtenerTipoCambio(deMoneda, false);
            return Math.Round(aMoneda == IdMonedaPrincipal ? principal : principal / ObtenerTipoCambio(aMoneda, false), 4);
        }

        /// <summary>
        /// An amount typed in this payment's currency, restated in the invoice currency.
        /// </summary>
        public decimal CalcularMontoPrincipal(decimal monto)
        {
            return TransformarMoneda(IdMoneda, IdMonedaFactura, monto);
        }

        /// <summary>
        /// The text must be a positive amount in this payment's currency that does not exceed
        /// what this row already holds plus what is still owed.
        /// </summary>
        public bool PagoValidoParaFormaPago(string monto, decimal montoACancelar)
        {
            decimal valor;
            if (!decimal.TryParse(monto, out valor) || valor <= 0)
                return false;
            return CalcularMontoPrincipal(valor) <= Monto + montoACancelar;
        }

        private static Guid IdMonedaPrincipal
        {
            get { return Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id; }
        }

        private static view_tipo_cambio ObtenerRegistroTipoCambio(Guid idMoneda)
        {
            Guid principal = IdMonedaPrincipal;
            return new ControladorGenerico<view_tipo_cambio>(true, true).GetFuenteDatos()
                .Where(t => t.tca_moneda_principal_idt == principal && t.tca_moneda_cambiaria_idt == idMoneda).FirstOrDefault();
        }
    }
}
