/*
 * One row per bank account movement (IdMovimiento), with its account, bank and movement type
 * joined in. NuevoSaldo arrives with the row and is not computed here.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Bank account movements with account, bank and movement type.
    /// </summary>
    public class view_movimientos_cuentas_bancarias
    {
        public Guid IdMovimiento { get; set; }
        public DateTime Fecha { get; set; }
        public Guid idTipoMovimiento { get; set; }
        /// <summary>
        /// The property name carries an accented letter and must be spelled with it.
        /// </summary>
        public string tmb_descripción_dsc { get; set; }
        public byte Suma { get; set; }
        public Guid IdCuenta { get; set; }
        public string NumeroCuenta { get; set; }
        public string DescripcionCuenta { get; set; }
        public Guid IdBanco { get; set; }
        public string NombreBanco { get; set; }
        public string Comprobante { get; set; }
        public string Beneficiario { get; set; }
        public string Concepto { get; set; }
        public decimal Importe { get; set; }
        public decimal NuevoSaldo { get; set; }
        public byte Anulado { get; set; }
    }
}
