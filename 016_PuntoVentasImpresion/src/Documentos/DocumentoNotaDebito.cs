/*
 * Prints a customer debit note in a country-specific layout. The constructor loads the note with
 * its detail lines, invoice and customer through a generic controller. GenerarDocumento then picks
 * the Honduras or Costa Rica routine from the system country; other countries print nothing. Both
 * routines look up the customer's first phone or mobile contact, bind the note as the single data
 * item, and set parameters before preparing and showing the report. The Honduras routine also
 * builds the invoice reference, the identification values, the date parts and the currency name.
 */
namespace PuntoVentas.Impresion.Documentos
{
    #region |Using|
    using System;
    using System.Windows.Forms;
    using PuntoVentas.Common.Core;
    using PuntoVentas.EntidadesAccesoDatos;
    using System.Linq;
    using MoreLinq;
    using PuntoVentas.Common;
    using PuntoVentas.Common.Util;
    using PuntoVentas.Common.Reports;
    using PuntoVentas.Configuracion.Core;
    #endregion

    public class DocumentoNotaDebito
    {
        /// <summary>
        /// Loaded once in the constructor and shared by both routines. It is null when no note
        /// matches the id.
        /// </summary>
        private cli_nota_debito _nota;
        /// <summary>
        /// Default template path. GenerarDocumento replaces it for Honduras, and the new path stays
        /// on this instance.
        /// </summary>
        private string Reporte = @".\reportes\cli_NotaDebito.frx";
        private ControladorGenerico<cli_nota_debito> ctrl = new ControladorGenerico<cli_nota_debito>(true, true);
        /// <summary>
        /// Set to true while a report is being built and back to false on both success and failure.
        /// </summary>
        private bool emitiendoReporte;

        public DocumentoNotaDebito(Guid? idNota)
        {
            // The includes load the detail rows, invoice and customer in the same query. The
            // Honduras routine reads the invoice through _nota.fac_factura.
            _nota = ctrl.ConexionDB.cli_nota_debito
                .Include("cli_nota_debito_detalle")
                .Include("fac_factura")
                .Include("cli_cliente")
                .Where(x=>x.cnd_id_idt == idNota)
                .FirstOrDefault();

        }

        public void GenerarDocumento()
        {
            // The Honduras template path is assigned before the call because
            // GenerarDocumentoHonduras loads whatever Reporte holds.
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                Reporte = @".\reportes\cli_DocumentoNotaDebitoHonduras.frx";
                GenerarDocumentoHonduras();
            }
            else if (PaisSistema.Pais == PaisEjecutando.CostaRica)
                GenerarDocumentoCostaRica();
        }

        private void GenerarDocumentoHonduras()
        {
            try
            {
                emitiendoReporte = true;
                FastReport.Report r = new FastReport.Report();
                BindingSource bs = new BindingSource();
                bs.DataSource = typeof(cli_nota_debito);

                var configuracion = PuntoVentas.Configuracion.Core.Configuracion.Instancia();
                // Takes the customer's first communication record whose type is mobile or phone.
                // When none exists, the Tel parameter gets an empty string.
                var telefono = ctrl.ConexionDB.cli_cliente_comunicacion
                          .Where(c => c.cli_id_cliente_idt == _nota.cli_id_idt && (c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Celular || c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono)).FirstOrDefault();
                var comunicacion = telefono != null ? telefono.cmc_comunicacion_dsl : string.Empty;
                bool montoLetras = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.ImprimeMontoLetras;
                // Takes the first customer identification whose type code is "1"; without one,
                // IdentificacionCliente is empty. The RTN parameter comes instead from the note's
                // own field.
                var rtnCliente = ctrl.ConexionDB.cli_cliente_identificacion.Where(x=>x.cli_id_cliente_idt == _nota.cli_id_idt && x.cli_tipo_identificacion.tdt_codigo_cod == "1").FirstOrDefault();
                var rtn = _nota.cnd_rtn_hn_dsl;
                var CiCliente = rtnCliente != null ? rtnCliente.cid_identificacion_cod: string.Empty;
                var NombreMoneda = configuracion.Localizacion.MonedaPrincipal.Nombre;

                // Prepends the prefix to the number on the loaded entity itself; for example,
                // prefix "001-" and number "45" give "001-45". A second call on the same instance
                // prepends the prefix again.
                _nota.cnd_comprobante_cpb = _nota.cnd_prefijo_comprobante_cpb + _nota.cnd_comprobante_cpb;

                // Builds the invoice reference from the invoice prefix and number, a comma, the
                // text in StringFormsUtil._gentextoDel and the invoice date in short format. It
                // depends on fac_factura having been included in the constructor.
                var facturaComprobante = _nota.fac_factura.fac_prefijo_comprobante_cpb + _nota.fac_factura.fac_comprobante_cpb + ", "+ StringFormsUtil._gentextoDel +_nota.fac_factura.fac_fecha_hora_tmp.ToShortDateString();

                bs.DataSource = _nota;
                r.RegisterData(bs, "NotaDebitoBinding");
                r.Load(Reporte);

                r.CargarEncabezadoHonduras("", "", TiposComprobante.NotaDebito, _nota.cca_id_idt);

                r.SetParameterValue("Tel", comunicacion);
                r.SetParameterValue("MontoLetras", montoLetras);
                // Day, month and year go in as separate unpadded numbers, so a single-digit day or
                // month prints as one digit.
                r.SetParameterValue("Dia", _nota.cnd_fecha_hora_tmp.Day.ToString());
                r.SetParameterValue("Mes", _nota.cnd_fecha_hora_tmp.Month.ToString());
                r.SetParameterValue("year", _nota.cnd_fecha_hora_tmp.Year.ToString());
                r.SetParameterValue("comprobanteFactura", facturaComprobante);
                r.SetParameterValue("SimboloMoneda",configuracion.Localizacion.MonedaPrincipal.SimboloMoneda);

                r.SetParameterValue("RTN", rtn);
                r.SetParameterValue("IdentificacionCliente", CiCliente);
                // The currency name is upper-cased for printing.
                r.SetParameterValue("NombreMoneda", NombreMoneda.ToUpper());

                r.Prepare();
                r.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                throw ex;
            }
        }

        private void GenerarDocumentoCostaRica()
        {
            try
            {
                emitiendoReporte = true;
                FastReport.Report r = new FastReport.Report();
                BindingSource bs = new BindingSource();
                bs.DataSource = typeof(cli_nota_debito);

                // Same contact lookup as the Honduras routine, but here the record itself, or
                // null, is passed as the Telefono parameter rather than its text.
                var telefono = ctrl.ConexionDB.cli_cliente_comunicacion
                           .Where(c => c.cli_id_cliente_idt == _nota.cli_id_idt && (c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Celular || c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono)).FirstOrDefault();

                bool montoLetras = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.ImprimeMontoLetras;

                bs.DataSource = _nota;
                r.RegisterData(bs, "NotaDebitoBinding");
                r.Load(Reporte);

                r.CargarEncabezado("", "");

                r.SetParameterValue("Telefono", telefono);
                r.SetParameterValue("MontoLetras", montoLetras);

                r.Prepare();
                r.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                throw ex;
            }
        }
    }
}
