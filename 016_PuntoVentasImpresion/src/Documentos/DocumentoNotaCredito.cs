/*
 * Loads one credit note by its voucher number through Entity Framework, together with its return
 * lines and their articles, its customer and its invoice. It then gathers the customer's phone,
 * the display name and the related voucher. These feed a FastReport template, with the entity
 * registered as a data source and the rest passed as parameters, and the report is previewed. For
 * Honduras it also uses a country-specific template, joins prefixes to voucher numbers, loads a
 * Honduras header and builds a tax breakdown grouped by percentage. ImprimirDocumento may
 * overwrite _TipoConcepto and _ReciboComprobante, so a later call on the same instance sees those
 * values.
 */
using System;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using System.IO;
using FastReport;
using PuntoVentas.Common;
using PuntoVentas.Common.Util;
using System.Linq;
using System.Collections.Generic;
using PuntoVentas.Common.Core;
using System.Data.Entity;
using MoreLinq;
using PuntoVentas.Common.Reports;

namespace PuntoVentas.Impresion.Documentos
{

    public class DocumentoNotaCredito
    {
        string _comprobante;
        int _TipoConcepto;
        /// <summary>
        /// Relative to the process working directory; the constructor replaces it for Honduras.
        /// </summary>
        string REPORTE = @".\reportes\cli_DocumentoNotaCredito.frx";
        /// <summary>
        /// When a file exists at this path, it is loaded instead of REPORTE for every country.
        /// </summary>
        string REPORTE_PERSONALIZADO = @".\reportes\cli_DocumentoNotaCredito_Personalizado.frx";
        string _ReciboComprobante = "";

        /// <summary>
        /// An empty ReciboComprobante is read by ImprimirDocumento as meaning no receipt voucher
        /// was given.
        /// </summary>
        public DocumentoNotaCredito(string comprobante, int tipoConcepto, string ReciboComprobante = "")
        {
            _comprobante = comprobante;
            _TipoConcepto = tipoConcepto;
            _ReciboComprobante = ReciboComprobante;
            if (PaisSistema.Pais==PaisEjecutando.Honduras)
            {
                REPORTE = @".\reportes\cli_DocumentoNotaCreditoHonduras.frx";
            }
        }

        public void ImprimirDocumento()
        {
            ControladorGenerico<fac_nota_credito> cfac_nota_credito = new ControladorGenerico<fac_nota_credito>();
            fac_nota_credito NotaCredito;

            // FirstOrDefault yields null when no credit note has this voucher, and the code below
            // accesses NotaCredito without a check, so a matching voucher is required.
            NotaCredito = cfac_nota_credito.ConexionDB.fac_nota_credito.Include(x=>x.fac_devolucion.fac_devolucion_detalle)
                .Include(x => x.fac_devolucion.fac_devolucion_detalle.Select(c=>c.inv_articulo))
                .Include("cli_cliente")
                .Include("fac_factura")
                .Where(x => x.nrc_comprobante_cpb == _comprobante).FirstOrDefault() ;

            // Only telephone and mobile entries are kept, ordered by type code, so the first entry
            // taken further down is the one with the lowest code.
            List<cli_cliente_comunicacion> comunicacion = cfac_nota_credito.ConexionDB.cli_cliente_comunicacion.Include("par_tipo_comunicacion")
                .Where(x => x.cli_id_cliente_idt == NotaCredito.cli_id_idt && (x.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono || x.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Celular))
                    .OrderBy(x => x.par_tipo_comunicacion.tmc_codigo_cte).ToList();

            string nombreCliente = string.Empty;

            // With a linked invoice, its "in the name of" text takes priority over the customer
            // name when it is not empty, and the invoice voucher replaces any receipt voucher
            // passed to the constructor.
            if (NotaCredito.fac_factura != null)
            {
                nombreCliente = string.IsNullOrEmpty(NotaCredito.fac_factura.fac_a_nombre_de_dsc) ? NotaCredito.cli_cliente.cli_nombre_dsc : NotaCredito.fac_factura.fac_a_nombre_de_dsc;
                _ReciboComprobante = NotaCredito.fac_factura.fac_comprobante_cpb;
            }
            else
            {
                nombreCliente = NotaCredito.cli_cliente.cli_nombre_dsc;
                // With neither an invoice nor a receipt voucher, the concept type is forced to 3,
                // overriding the constructor argument.
                if (_ReciboComprobante == string.Empty)
                {
                    _TipoConcepto = 3;
                }
            }

            string Comunicacion = string.Empty;
            var configuracion = PuntoVentas.Configuracion.Core.Configuracion.Instancia();
            
            if (comunicacion.Count > 0)
            {
                Comunicacion = comunicacion.FirstOrDefault().cmc_comunicacion_dsl;
            }

            try
            {
                //AJUSTANDO LOS COMPROBANTES AL FORMATO CON GUIONES.
                if (PaisSistema.Pais == PaisEjecutando.Honduras)
                {
                    // Prefix and number are joined and whitespace is then removed from the whole
                    // result. For the invoice only the number loses its whitespace before the
                    // prefix is added. Both changes alter the loaded entities that the report
                    // displays.
                    NotaCredito.nrc_comprobante_cpb = (NotaCredito.ncr_prefijo_comprobante_cpb + NotaCredito.nrc_comprobante_cpb).RemoveWhitespace();
                    if (NotaCredito.fac_factura != null)
                    {
                        NotaCredito.fac_factura.fac_comprobante_cpb = NotaCredito.fac_factura.fac_prefijo_comprobante_cpb + NotaCredito.fac_factura.fac_comprobante_cpb.RemoveWhitespace();
                    }
                }

                Report report = new Report();
                BindingSource FacturaBindingSource = new BindingSource();
                // Registering the type first gives FastReport the data schema, and the actual
                // entity is assigned afterwards.
                FacturaBindingSource.DataSource = typeof(fac_nota_credito);
                report.RegisterData(FacturaBindingSource, "NotaCredito");
                FacturaBindingSource.DataSource = NotaCredito;

                if (File.Exists(REPORTE_PERSONALIZADO))
                {
                    report.Load(REPORTE_PERSONALIZADO);
                }
                else
                {
                    report.Load(REPORTE);
                }

                report.SetParameterValue("MontoLetras", PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.ImprimeMontoLetras);
                report.SetParameterValue("Dia", NotaCredito.ncr_fecha_hora_tmp.Day.ToString());
                report.SetParameterValue("Mes", NotaCredito.ncr_fecha_hora_tmp.Month.ToString());
                report.SetParameterValue("year", NotaCredito.ncr_fecha_hora_tmp.Year.ToString());
                report.SetParameterValue("Tel", Comunicacion);
                report.SetParameterValue("TipoConcepto", _TipoConcepto);
                report.SetParameterValue("ReciboComprobante", _ReciboComprobante);
                report.SetParameterValue("NombreCliente", nombreCliente);

                // Each tax line has the abbreviation left-aligned in 6 characters, the percentage
                // label left-aligned in 13 and the amount right-aligned in 15, for 34 characters
                // per line.
                string NewLine = "{0,-6}{1,-13}{2,15}";

                if (PaisSistema.Pais == PaisEjecutando.El_Salvador)
                {
                    report.CargarEncabezado("", "");
                }
                else if (PaisSistema.Pais == PaisEjecutando.Honduras)
                {
                 
                    report.CargarEncabezadoHonduras("", "", TiposComprobante.NotaCredito,NotaCredito.cca_id_idt);
                
                    string desgloseImpuestos = string.Empty;

                    var detallesDev = NotaCredito.fac_devolucion.fac_devolucion_detalle;
                  
                    string rtn = NotaCredito.fac_factura != null ? NotaCredito.fac_factura.fac_rtn_hn_dsl : string.Empty;
                    string Identificacion = NotaCredito.fac_factura != null ? NotaCredito.fac_factura.fac_identificacion : string.Empty;

                    // The ids of the return lines let one query fetch all their tax detail rows.
                    List<Guid> detallesLinea = detallesDev.Select(x => x.ded_id_idt).ToList();

                    var lInpuesto = cfac_nota_credito.ConexionDB.fac_detalle_impuesto_detalle
                        .Include(x => x.par_impuesto).Where(x => detallesLinea.Contains(x.did_linea_detalle_idt)).ToList();

                    // One line is written per distinct percentage, using the abbreviation of the
                    // first row with that percentage. Its amount is the sum of every row sharing
                    // it. For example, rows at 15% with 10 and 5 and one row at 18% with 3 give
                    // two lines, totalling 15 and 3.
                    foreach (var imp in lInpuesto.DistinctBy(x=>x.did_porcentaje_impuesto_prc))
                    {
                        desgloseImpuestos += string.Format(NewLine, imp.par_impuesto.imp_abreviatura_abr, "(%" + imp.did_porcentaje_impuesto_prc + "):", configuracion.Localizacion.MonedaPrincipal.SimboloMoneda
                        + (lInpuesto.Where(x => x.did_porcentaje_impuesto_prc == imp.did_porcentaje_impuesto_prc).Select(x => x.did_importe_impuesto_imp).DefaultIfEmpty(0).Sum())
                            .ToMaskedString()) + Environment.NewLine;
                    }


                    report.SetParameterValue("RTNCliente", rtn);
                    report.SetParameterValue("IdentificacionCliente", Identificacion);
                    report.SetParameterValue("desgloseImpuestos", desgloseImpuestos);
                    report.SetParameterValue("NombreMoneda", configuracion.Localizacion.MonedaPrincipal.Nombre.ToUpper());
                }

                report.SetParameterValue("SimboloMoneda", configuracion.Localizacion.MonedaPrincipal.SimboloMoneda);
              

                // Prepare(false) builds the pages without appending to earlier prepared pages, and
                // Show then opens the preview window.
                report.Prepare(false);
                report.Show();
             
            }
            catch (Exception)
            {
                // Rethrows the same exception, keeping its original stack trace.
                throw;
            }

        }

    }
}
