/*
 * Prints a sale's invoice as a FastReport document and builds the printable ticket model for the
 * same sale. ImprimirFacturaGrafico reads the invoice rows through a stored procedure and takes
 * header values from the first row. It picks a template by the matricial flag, a custom file on
 * disk and the running country, fills report parameters and shows the report. ObtieneTikectFactura
 * maps a loaded fac_factura into a TicketFactura, dividing amounts by the exchange factor and
 * grouping its taxes and payments. Both paths read tax rows through ObtenerListaImpuestos, which
 * always queries this instance's own data context, and both write the instance fields pagosTarjeta
 * and montoImpuesto.
 */
using PuntoVentas.Common.Util;
using PuntoVentas.Impresion.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using entity = PuntoVentas.EntidadesAccesoDatos;

using PuntoVentas.Configuracion.Core;
using MoreLinq;
using PuntoVentas.Seguridad.Core;
using FastReport;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Impresion.Documentos
{
    using Configuracion = PuntoVentas.Configuracion.Core.Configuracion;

    public class DocumentoFactura
    {
        /// <summary>
        /// Read once when the instance is built and used by the graphic invoice path;
        /// ObtieneTikectFactura asks Configuracion.Instancia() again at each use instead.
        /// </summary>
        Configuracion _config = Configuracion.Instancia();

        /// <summary>
        /// Template paths are relative, so they resolve against the process working directory.
        /// </summary>
        private const string DIRECCION_FACTURA_MATRICIAL = @".\reportes\fac_FacturaMatricial.frx";
        private const string DIRECCION_FACTURA_GRAFICA = @".\reportes\fac_FacturaGrafica.frx";

        private const string DIRECCION_FACTURA_GRAFICA_HONDURAS = @".\reportes\fac_FacturaGraficaHN.frx";

        /// <summary>
        /// When this file exists, it replaces both country templates for every non-matricial print.
        /// </summary>
        private const string DIRECCION_FACTURA_GRAFICA_PERSONALIZADA = @".\reportes\fac_FacturaGrafica_Personalizada.frx";
        /// <summary>
        /// Created in the constructor and kept for the instance's lifetime; all queries here use it
        /// except those ObtieneTikectFactura sends through its conexion argument.
        /// </summary>
        private entity.CYLERIXEntities _conexionDatos;
        /// <summary>
        /// Set to true by AsignaDataSourceTransacciones and to false when a sale has no card
        /// transactions; sent to the report as "PagosTarjeta".
        /// </summary>
        Boolean pagosTarjeta;
        /// <summary>
        /// Holds only the tax total of the group being processed in ObtieneTikectFactura's tax loop
        /// and is overwritten for each group.
        /// </summary>
        decimal montoImpuesto;

        public DocumentoFactura()
        {
            _conexionDatos = DataBaseProvider.GetNewDBInstance();
        }

        /// <summary>
        /// Registers the sale's card transactions as the report's second data source and fills the
        /// voucher header and footer parameters. The caller invokes it only when the list is not
        /// empty.
        /// </summary>
        private void AsignaDataSourceTransacciones(List<entity.view_transacciones_factura> Transacciones, Report reporte)
        {
            pagosTarjeta = true;
            // enlace para reporte de factura grafica
            BindingSource bs = new BindingSource();
            bs.DataSource = typeof(entity.view_transacciones_factura);

            foreach (view_transacciones_factura tFactura in Transacciones)
            {
                // Only titles holding a comma are split; null, empty or comma-free titles, and
                // their PrintTags, are left as they are.
                if (tFactura.PrintTagsTitulo != null && tFactura.PrintTagsTitulo != string.Empty && tFactura.PrintTagsTitulo.IndexOf(',') >= 0)
                {
                    // PrintTags must be taken before the title is cut, because the cut removes the
                    // comma. Example: "Title,a,b" gives PrintTags "a,b" and then PrintTagsTitulo
                    // "Title".
                    tFactura.PrintTags = tFactura.PrintTagsTitulo.Remove(0, tFactura.PrintTagsTitulo.IndexOf(',') + 1);
                    tFactura.PrintTagsTitulo = tFactura.PrintTagsTitulo.Substring(0, tFactura.PrintTagsTitulo.IndexOf(','));
                }
            }

            bs.DataSource = Transacciones;
            // The templates look this list up by the name "facturaGraficaBindingSource2", so the
            // name must match the .frx files.
            reporte.RegisterData(bs, "facturaGraficaBindingSource2");

            // The voucher header and footer come from the first con_garmevia row, and the same
            // rows apply to every invoice.
            var Voucher = _conexionDatos.con_garmevia.FirstOrDefault();
            reporte.SetParameterValue("Encabezado1", Voucher.crd_encabezado_voucher_1_nbr);
            reporte.SetParameterValue("Encabezado2", Voucher.crd_encabezado_voucher_2_nbr);
            reporte.SetParameterValue("Encabezado3", Voucher.crd_encabezado_voucher_3_nbr);

            reporte.SetParameterValue("Pie1", Voucher.crd_pie_voucher_1_nbr);
            reporte.SetParameterValue("Pie2", Voucher.crd_pie_voucher_2_nbr);
            reporte.SetParameterValue("Pie3", Voucher.crd_pie_voucher_3_nbr);
            reporte.SetParameterValue("Pie4", Voucher.crd_pie_voucher_4_nbr);

            reporte.SetParameterValue("PagosTarjeta", pagosTarjeta);
        }

        /// <summary>
        /// Builds and shows the invoice report for idVenta. _valorCambiario is passed to the stored
        /// procedure and also chooses how the secondary-currency amount is computed. When matricial
        /// is true, only the dot-matrix template is loaded. In that case the secondary currency,
        /// client, frequency and card-transaction parameters are not set, and execution goes
        /// straight to the shared header and tax parameters.
        /// </summary>
        public void ImprimirFacturaGrafico(Guid idVenta, bool matricial, decimal _valorCambiario, string NombrePais, string simboloMoneda = "")
        {
            string Extension = string.Empty;
            string Mensaje = string.Empty;

            // Rows are ordered by line number so the report lists lines in order. Header fields,
            // such as date, totals, client and currency, are read from the first row.
            var DatosFactura = _conexionDatos.sp_Obtener_Factura(_valorCambiario, idVenta).OrderBy(d => d.fad_numero_linea_cte).ToList();

            //******************   //Carga de datos desde un procedimiento Almacenado *********************

            BindingSource bs = new BindingSource();
            bs.DataSource = typeof(entity.sp_Obtener_Factura_Result);
            bs.DataSource = DatosFactura;

            Report reporte = new Report();

            // The invoice date selects the exchange rate that was in effect when the sale was
            // made.
            var fecha = DatosFactura.FirstOrDefault().fac_fecha_hora_tmp;

            // The lookup is for the rate with the secondary currency as the exchange side and the
            // principal currency as the principal side; it is null when no such rate exists for
            // that date.
            var TipoCambio = _conexionDatos.sp_tipo_cambio(fecha).Where(x => x.tca_moneda_cambiaria_idt == _config.Localizacion.MonedaSecundaria.Id && x.tca_moneda_principal_idt == _config.Localizacion.MonedaPrincipal.Id).FirstOrDefault();

            // With no rate the factor is 1. When the exchange unit count is 1 the principal unit
            // count is used, otherwise the exchange unit count. Example: principal 500, exchange 1
            // gives 500; principal 1, exchange 2 gives 2.
            decimal TipoCambioFac = TipoCambio == null ? 1 : TipoCambio.tca_moneda_cambiaria_unidad_ctd == 1 ? TipoCambio.tca_moneda_principal_unidad_ctd : TipoCambio.tca_moneda_cambiaria_unidad_ctd;

            var MontoGravado = DatosFactura.FirstOrDefault().fac_importe_gravado_imp;

            // Only discounts on taxed top-level lines count, and component lines are left out, so
            // each discount is subtracted once.
            var DescuentoGravado = DatosFactura.Where(a => a.fad_gravado_boo == 1 && a.fad_es_composicion_boo == 0).Sum(a => a.fad_monto_descuento_imp);

            var TotalGravado = MontoGravado - DescuentoGravado;

            // The total is clamped at zero. Example: taxed amount 100 with discounts of 120 yields
            // 0, not -20.
            TotalGravado = TotalGravado > 0 ? TotalGravado : 0;

            // Each top-level line gets its own id as fad_compuesto_idt, the value its component
            // lines already carry. The report can then group a line with its components under one
            // key.
            foreach (var Linea in DatosFactura)
            {
                if (Linea.fad_es_composicion_boo == 0)
                    Linea.fad_compuesto_idt = Linea.fad_id_idt;
            }

            // The templates bind to this name, so it must match the data source name inside every
            // .frx file loaded below.
            reporte.RegisterData(bs, "facturaGraficaBindingSource");

            if (matricial)
            {
                reporte.Load(DIRECCION_FACTURA_MATRICIAL);
            }
            else
            {

                if (File.Exists(DIRECCION_FACTURA_GRAFICA_PERSONALIZADA))
                {
                    reporte.Load(DIRECCION_FACTURA_GRAFICA_PERSONALIZADA);
                }
                else
                {
                    // Costa Rica uses the standard graphic template, and every other country uses
                    // the Honduras layout.
                    if (PaisSistema.Pais == PaisEjecutando.CostaRica)
                    {
                        reporte.Load(DIRECCION_FACTURA_GRAFICA);
                    }
                    else
                    {
                        reporte.Load(DIRECCION_FACTURA_GRAFICA_HONDURAS);
                    }
                }



                decimal _montoSMoneda = 0;
                String _nombreSMoneda = _config.Localizacion.MonedaSecundaria.Nombre;

                // When no conversion was requested, a principal-currency invoice total is divided
                // by the stored rate, for example 10000 / 500 = 20. A secondary-currency invoice
                // is shown as is. An invoice in any other currency leaves the amount at 0.
                if (_valorCambiario == 1)
                {
                    if (DatosFactura.FirstOrDefault().mon_id_idt == _config.Localizacion.MonedaPrincipal.Id)
                    {

                        _montoSMoneda = Convert.ToDecimal(DatosFactura.FirstOrDefault().fac_monto_total_imp / (TipoCambio != null ? TipoCambio.tca_monto_cambiario_imp : 1));
                    }
                    else if (DatosFactura.FirstOrDefault().mon_id_idt == _config.Localizacion.MonedaSecundaria.Id)
                    {

                        _montoSMoneda = Convert.ToDecimal(DatosFactura.FirstOrDefault().fac_monto_total_imp);
                    }
                }
                else
                {
                    // When a conversion was requested, the secondary column shows the principal
                    // currency. Its amount is the unconverted total read directly from
                    // fac_factura.
                    _nombreSMoneda = _config.Localizacion.MonedaPrincipal.Nombre;

                    _montoSMoneda = _conexionDatos.fac_factura.Where(x => x.fac_id_idt == idVenta).FirstOrDefault().fac_monto_total_imp;
                }

                Guid idCliente = DatosFactura.FirstOrDefault().cli_id_idt;
                var facCredito = DatosFactura.FirstOrDefault().fac_factura_credito_boo;

                // "Frecuencia" is set only when the invoice has a payment frequency. Code 0 uses
                // the day count stored on the invoice, and any other code reads the day count from
                // fac_frecuencia_cuota.
                short? FrecuenciaPago = DatosFactura.FirstOrDefault().fpg_frecuencia_cte;
                var TipoCuota = new fac_frecuencia_cuota();
                if (FrecuenciaPago != null)
                {
                    if (FrecuenciaPago != 0)
                    {
                        TipoCuota = _conexionDatos.fac_frecuencia_cuota.Where(x => x.fcu_codigo_cte == FrecuenciaPago).FirstOrDefault();
                        reporte.SetParameterValue("Frecuencia", TipoCuota.fcu_cantidad_dias_cte);
                    }
                    else
                    {
                        TipoCuota.fcu_cantidad_dias_cte = Convert.ToInt16(DatosFactura.FirstOrDefault().fpg_cantidad_dias_cte);

                        reporte.SetParameterValue("Frecuencia", TipoCuota.fcu_cantidad_dias_cte);
                    }
                }

                if (PaisSistema.Pais == PaisEjecutando.Honduras)
                {
                    // The row is changed in place, and it is the same object the binding source
                    // holds, so the printed voucher number becomes the prefix followed by the
                    // number with its whitespace removed.
                    DatosFactura.FirstOrDefault().fac_comprobante_cpb = DatosFactura.FirstOrDefault().fac_prefijo_comprobante + StringUtil.RemoveWhitespace(DatosFactura.FirstOrDefault().fac_comprobante_cpb);
                }


                // Identifications and financial data are loaded eagerly because both are read
                // right below.
                var cliente = _conexionDatos.cli_cliente.Include(x => x.cli_cliente_identificacion).Include(x => x.cli_cliente_dato_financiero).Where(c => c.cli_id_idt == idCliente).FirstOrDefault();
                String _cedCliente = string.Empty;

                if (cliente != null)
                {
                    var ClienteIdentificacion = cliente.cli_cliente_identificacion.FirstOrDefault();

                    // The client's first identification wins, and the invoice's own identification
                    // is the fallback. The value stays empty when the client row is not found.
                    _cedCliente = ClienteIdentificacion != null ? ClienteIdentificacion.cid_identificacion_cod : DatosFactura.FirstOrDefault().fac_identificacion;

                    var _datosFinancieros = cliente.cli_cliente_dato_financiero.FirstOrDefault();

                    // The exemption parameters are filled only for exempt clients, and only when
                    // running in Honduras.
                    if (_datosFinancieros != null && _datosFinancieros.dfc_cliente_exento_boo == 1)
                    {
                        if (PaisSistema.Pais == PaisEjecutando.Honduras)
                        {
                            reporte.SetParameterValue("RegistroSAG", _datosFinancieros.dfc_institucion_exencion_dsc);
                            reporte.SetParameterValue("RegistroExonerado", _datosFinancieros.dfc_oficio_nbr);
                            reporte.SetParameterValue("OrdenCompraExenta", _datosFinancieros.dfc_orden_compra_exenta_nbr);
                            reporte.SetParameterValue("CarnetExonerado", _datosFinancieros.dfc_carnet_exonerado_hn_nbr);
                        }
                    }
                }

                // Transactions are ordered by authorization so the voucher lists them in a stable
                // order.
                List<view_transacciones_factura> Transacciones = _conexionDatos.view_transacciones_factura.Where(t => t.IdFactura == idVenta).OrderBy(t => t.Autorizacion).ToList();

                if (Transacciones.Count > 0)
                {
                    AsignaDataSourceTransacciones(Transacciones, reporte);
                }
                else
                {
                    pagosTarjeta = false;
                }
                reporte.SetParameterValue("CedCliente", _cedCliente);
                reporte.SetParameterValue("MontoSMoneda", _montoSMoneda);
                reporte.SetParameterValue("NombreSMoneda", _nombreSMoneda);
                reporte.SetParameterValue("MuestraSeries", _config.Impresion.ImprimeSeriesEnFactura);
                reporte.SetParameterValue("facCredito", facCredito);
                // An empty symbol argument falls back to the principal currency's symbol.
                reporte.SetParameterValue("Simbolo", simboloMoneda == string.Empty ? _config.Localizacion.MonedaPrincipal.SimboloMoneda : simboloMoneda);
                reporte.SetParameterValue("NombreMoneda", _config.Localizacion.MonedaPrincipal.Nombre.ToUpper());
                reporte.SetParameterValue("Gravado", _config.Impresion.ImprimeCaracterExentos);
                reporte.SetParameterValue("PagosTarjeta", pagosTarjeta);
            }

            // The masked values are written back into the first row, which the report reads
            // through the registered binding source, so the report prints the masked totals.
            var filaEncabezado = DatosFactura.FirstOrDefault();

            filaEncabezado.fac_subtotal_sin_descuento_imp = MascarasUtil.ToMaskedDecimal(filaEncabezado.fac_subtotal_sin_descuento_imp);
            filaEncabezado.fac_monto_descuento_imp = MascarasUtil.ToMaskedDecimal(filaEncabezado.fac_monto_descuento_imp);
            filaEncabezado.fac_subtotal_con_descuento_imp = MascarasUtil.ToMaskedDecimal(filaEncabezado.fac_subtotal_con_descuento_imp);
            filaEncabezado.fac_monto_total_imp = MascarasUtil.ToMaskedDecimal(filaEncabezado.fac_monto_total_imp);
            filaEncabezado.fac_importe_impuesto_imp = MascarasUtil.ToMaskedDecimal(filaEncabezado.fac_importe_impuesto_imp);

            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                ReporteExtensiones.CargarEncabezadoHonduras(reporte, "", "", TiposComprobante.Factura, filaEncabezado.cca_id_idt);
            }
            else
            {
                reporte.CargarEncabezado("", "");
            }

            reporte.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
            reporte.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());

            // The tax detail covers every row id, component lines included, and is converted by
            // the same _valorCambiario.
            reporte.SetParameterValue("detalle_imp", ObtenerDetalleImpuetos(DatosFactura.Select(d => d.fad_id_idt).ToList(), _valorCambiario, simboloMoneda));
            reporte.SetParameterValue("pPais", NombrePais);
            reporte.SetParameterValue("MontoLetras", _config.Impresion.ImprimeMontoLetras);
            // The symbol is the "other" currency: when the requested symbol is empty or is the
            // principal's, the secondary symbol is shown, otherwise the principal's.
            reporte.SetParameterValue("SimboloSMoneda", (simboloMoneda == string.Empty || simboloMoneda == _config.Localizacion.MonedaPrincipal.SimboloMoneda) ? _config.Localizacion.MonedaSecundaria.SimboloMoneda : _config.Localizacion.MonedaPrincipal.SimboloMoneda);
            reporte.SetParameterValue("AbreviaturaMoneda", ObtenerAbreviaturaMonedaFactura(filaEncabezado.mon_id_idt));
            reporte.SetParameterValue("MedioPago", ObtenerMediosPagos(filaEncabezado.fac_id_idt));
            reporte.SetParameterValue("RegimenSimplificado", _config.General.RegimenSimplificado);
            reporte.SetParameterValue("TipoCambio", TipoCambioFac);
            reporte.SetParameterValue("TotalGravado", TotalGravado);
            reporte.SetParameterValue("ResolucionHacienda", _config.FacturaElectronica.UtilizaFacturaElectronica ? StringFormsUtil._fadMsjResolucionHaciendaElectronica : StringFormsUtil._fadMsjResolucionHaciendaNormal);

            // With electronic invoicing on, the title depends on the client's flag: 1 prints the
            // electronic invoice title and any other value the electronic ticket title. With it
            // off, the plain invoice-number label is printed.
            if (_config.FacturaElectronica.UtilizaFacturaElectronica)
            {
                if (filaEncabezado.cli_factura_electronica_boo == 1)
                {
                    reporte.SetParameterValue("NombreComprobante", StringFormsUtil._impFacFacturaElectronica);
                }
                else
                {
                    reporte.SetParameterValue("NombreComprobante", StringFormsUtil._impFacTiqueteElectronico);
                }
            }
            else
            {
                reporte.SetParameterValue("NombreComprobante", StringFormsUtil._impFacNumeroFactura);
            }

            reporte.Show();
        }

        /// <summary>
        /// Builds fixed-width text with one line per tax and percentage pair, each ending in
        /// "\r\n". Each line holds the abbreviation right-aligned in 15 characters, "(%rate):" in
        /// 7, and the symbol plus amount in 15. It returns an empty string when none of the ids has
        /// tax rows.
        /// </summary>
        public string ObtenerDetalleImpuetos(List<Guid> idsDetalles, decimal _valorCambiario, string SimboloMoneda = "")
        {
            var impuestos = ObtenerListaImpuestos(idsDetalles);

            var maskDetalle = "{0,15}{1,7}{2,15}";

            string detalle = string.Empty;

            short decimales = _config.Personalizar.CantidadDecimalesMonto;

            if (impuestos.Count >= 1)
            {
                // Grouping by tax id and percentage keeps two rates of the same tax on separate
                // lines.
                var detallesImpuestos = impuestos.GroupBy(v => new { v.imp_id_idt, v.did_porcentaje_impuesto_prc });

                foreach (var item in detallesImpuestos)
                {
                    // Each row is rounded to the configured decimals, away from zero, before
                    // summing, and the sum is then divided by the exchange factor. Example with 2
                    // decimals: 1.125 and 2.125 give 1.13 + 2.13 = 3.26.
                    decimal montoConvertido = item.Sum(i => Math.Round(i.did_importe_impuesto_imp - i.did_importe_excento_imp, decimales, MidpointRounding.AwayFromZero)) / _valorCambiario;

                    var monto = MascarasUtil.ToMaskedString(montoConvertido.ToString(), "", "C5");

                    detalle += string.Format(maskDetalle, item.FirstOrDefault().par_impuesto.imp_abreviatura_abr, "(%" + item.Key.did_porcentaje_impuesto_prc + "):", (SimboloMoneda == string.Empty ? _config.Localizacion.MonedaPrincipal.SimboloMoneda : SimboloMoneda) + monto) + "\r\n";
                }

                return detalle;
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps a loaded invoice entity into the ticket model. Every amount is divided by
        /// valorCambiario; the ticket's TipoCambio takes the invoice's own stored rate. Navigation
        /// properties such as cli_cliente, fac_factura_detalle and each line's inv_articulo and
        /// series are read directly, so they must be loadable from the entity. Seller,
        /// identification type and payments are queried through conexion.
        /// </summary>
        public TicketFactura ObtieneTikectFactura(entity.fac_factura factura,decimal valorCambiario, entity.CYLERIXEntities conexion)
        {
            // A zero factor is replaced by 1, so all divisions below leave amounts unchanged
            // instead of dividing by zero.
            if (valorCambiario == 0)
            {
                valorCambiario = 1;
            }

            // These ids are matched against tmc_id_idt further down; the first client
            // communication row with either id becomes the ticket phone.
            var idtipoComunicacionTelefonoFijo = new Guid("86f43163-011a-4c3e-bd9e-ae372e405d30");
            var idtipoComunicacionCelular = new Guid("0cac026c-cace-4a32-a6d9-8ffcab7332dc");

            var Credito = new Guid("16C534EE-6E33-44FA-8253-1509F18DD0B2");

            TicketFactura ticketFactura = new TicketFactura();

            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                // In Honduras, the prefix and number are joined before whitespace is removed, so
                // spaces in either part are dropped.
                ticketFactura.Comprobante = StringUtil.RemoveWhitespace(factura.fac_prefijo_comprobante_cpb + factura.fac_comprobante_cpb);

                if (factura.fac_rtn_cliente_hn != null)
                {
                    // The RTN's identification type is queried and attached so the ticket can
                    // print it.
                    factura.fac_rtn_cliente_hn.cli_tipo_identificacion = conexion.cli_tipo_identificacion.Where(x => x.tdt_id_idt == factura.fac_rtn_cliente_hn.tdt_id_idt).FirstOrDefault();
                }

                ticketFactura.facrtn = factura.fac_rtn_cliente_hn;
            }
            else
            {
                ticketFactura.Comprobante = factura.fac_comprobante_cpb;
                ticketFactura.ClaveNumerica = factura.fac_clave_numerica_cpe;
            }

            // This is the first financial record, or null; ImporteExonerado below depends on it.
            ticketFactura.DatoFinanciero = factura.cli_cliente.cli_cliente_dato_financiero.FirstOrDefault();
            ticketFactura.IdFactura = factura.fac_id_idt;

            // Example: a discount of 1000 with factor 500 is printed as 2.
            ticketFactura.Descuento = factura.fac_monto_descuento_imp / valorCambiario;

            if (Configuracion.Instancia().Impresion.ImprimeDireccionCliente)
            {
                ticketFactura.DireccionCliente = ConsultaImpresion.ObtenerDireccionCliente(factura.cli_id_idt);
            }

            ticketFactura.Fecha = factura.fac_fecha_hora_tmp;
            // The name the invoice was issued to wins unless it is null or blank, and then the
            // client's name is used.
            ticketFactura.NombreCliente = factura.fac_a_nombre_de_dsc == null || factura.fac_a_nombre_de_dsc.Trim() == string.Empty ? factura.cli_cliente.cli_nombre_dsc : factura.fac_a_nombre_de_dsc;
            ticketFactura.CedulaCliente = factura.fac_identificacion;
            ticketFactura.NombreUsuario = GestorUsuarios.UsuarioLogeado.Nombre;

            entity.fac_vendedor vendedor = null;

            // The seller comes from the navigation property when it is loaded, otherwise from a
            // query by vnd_id_idt.
            if (factura.fac_vendedor == null)
            {
                vendedor = conexion.fac_vendedor.Where(v => v.vnd_id_idt == factura.vnd_id_idt).FirstOrDefault();
            }
            else
            {
                vendedor = factura.fac_vendedor;
            }

            var telefono = string.Empty;

            var telefonos = factura.cli_cliente.cli_cliente_comunicacion.Where(x => x.tmc_id_idt == idtipoComunicacionTelefonoFijo || x.tmc_id_idt == idtipoComunicacionCelular).FirstOrDefault();

            if (telefonos != null)
            {
                telefono = telefonos.cmc_comunicacion_dsl;
            }

            ticketFactura.TelefonoCliente = telefono;
            ticketFactura.NombreVendedor = vendedor.vnd_nombre_nbr;
            ticketFactura.NumeroCaja = factura.fac_numero_caja_cte;
            ticketFactura.OrdenCompra = factura.fac_orden_compra_cpb;
            // This flag also picks tax-inclusive unit prices and line totals for each ticket line
            // below.
            ticketFactura.RegimenSimplificado = Configuracion.Instancia().Impresion.ImprimeLineaTicketConImpuestos;
            ticketFactura.Reimpresion = false;

            ticketFactura.SubTotalGravado = factura.fac_importe_gravado_imp / valorCambiario;
            ticketFactura.SubTotalNoGravado = factura.fac_importe_exento_imp / valorCambiario;
            ticketFactura.TipoCambio = factura.fac_tipo_cambio_imp;

            var config = Configuracion.Instancia().Facturacion;

            // The total is converted first and then rounded with the billing configuration's
            // decimals and minimum unit.
            ticketFactura.Total = RedondeoFactura.Redondear(factura.fac_monto_total_imp / valorCambiario, config.DecimalesRedondeo, config.UnidadMinimoRedondeo);

            // The same rule as the graphic invoice: taxed amount minus the discounts of taxed
            // top-level lines, then converted. It is clamped to zero on the next line.
            ticketFactura.TotalGravado =
                (factura.fac_importe_gravado_imp
                    -
                    factura.fac_factura_detalle.Where(a => a.fad_gravado_boo == 1 && !a.EsComposicion).Sum(a => a.fad_monto_descuento_imp)) / valorCambiario;

            ticketFactura.TotalGravado = ticketFactura.TotalGravado > 0 ? ticketFactura.TotalGravado : 0;

            // Exempt amounts of all untaxed lines, components included, minus the discounts of
            // untaxed top-level lines. Unlike TotalGravado, this value is not clamped at zero.
            ticketFactura.TotalNoGravado = (factura.fac_factura_detalle.Where(x => x.fad_gravado_boo == 0).Sum(x => x.fad_importe_exento_imp) -
                                                 factura.fac_factura_detalle.Where(a => a.fad_gravado_boo == 0 && !a.EsComposicion).Sum(a => a.fad_monto_descuento_imp)) / valorCambiario;

            ticketFactura.TotalNoRedondeado = factura.fac_total_noredondeo_imp / valorCambiario;

            ticketFactura.Comentario = factura.fac_comentario_dsl;

            ticketFactura.IdCAI = factura.cca_id_idt;

            ticketFactura.ClienteFE = factura.cli_cliente.cli_factura_electronica_boo == 1;

            var facturadetallesGravados = factura.fac_factura_detalle.Where(x => x.fad_gravado_boo == 1 && x.fad_es_composicion_boo == 0).ToList();

            // For a client flagged exempt, the exonerated amount is the converted sum of the
            // totals of its taxed top-level lines; otherwise, or with no financial record, it is
            // 0.
            ticketFactura.ImporteExonerado = ticketFactura.DatoFinanciero != null ? 
                                                    ticketFactura.DatoFinanciero.dfc_cliente_exento_boo == 1 ? 
                                                        facturadetallesGravados.Sum(x => x.fad_monto_total_imp) / valorCambiario
                                                    : 0
                                                : 0;

            ticketFactura.ValorCambiario = valorCambiario;

            // Only top-level lines become ticket lines. Each line's components are attached to it
            // with zero price and total, so amounts are not counted twice.
            foreach (entity.fac_factura_detalle detalle in factura.fac_factura_detalle.Where(f => f.EsComposicion == false).ToList())
            {
                DetalleArticulosFactura det = new DetalleArticulosFactura()
                {
                    Cantidad = detalle.fad_cantidad_ctd,
                    CodigoArticulo = detalle.inv_articulo.art_sku_cod,
                    NombreArticulo = detalle.NombreArticulo,
                    Comentario = detalle.fad_comentario_dsl,
                    PorcentajeDescuento = detalle.fad_porcentaje_descuento_prc,
                    Gravado = Convert.ToBoolean(detalle.fad_gravado_boo),
                    PrecioUnitario = (ticketFactura.RegimenSimplificado ? Convert.ToDecimal(detalle.fad_precio_unitario_impuestos_imp) : detalle.fad_precio_unitario_imp) / valorCambiario,
                    Total = (ticketFactura.RegimenSimplificado ? Convert.ToDecimal(detalle.fad_importe_total_impuestos_imp) : detalle.fad_monto_total_imp) / valorCambiario,                    
                };

                if (Configuracion.Instancia().Impresion.ImprimeUbicacionArtTicket)
                {
                    det.Ubicacion = ConsultaImpresion.ObtenerUbicacionArticulo(detalle.art_id_idt, detalle.bod_id_idt);
                }

                det.NumeroLinea = detalle.fad_numero_linea_cte;

                foreach (entity.fac_detalle_series serie in detalle.fac_detalle_series)
                {
                    det.DetalleSeries.Add(new DetalleSeries() { NumeroSerie = serie.inv_serie_articulo.ser_numero_serie_nbr });
                }

                // A component belongs to this line when its fad_compuesto_idt equals the line's
                // id.
                det.DetalleCompuesto.AddRange(

                factura.fac_factura_detalle.Where(f => f.fad_compuesto_idt == detalle.fad_id_idt).Select(
                          a => new DetalleArticulosFactura()
                          {
                              Cantidad = a.fad_cantidad_ctd,
                              CodigoArticulo = a.inv_articulo.art_sku_cod,
                              NombreArticulo = a.NombreArticulo,
                              PrecioUnitario = 0,
                              Total = 0,
                              DetalleSeries = new List<DetalleSeries>(a.fac_detalle_series.Select(s => new DetalleSeries
                              {
                                  NumeroSerie = s.inv_serie_articulo.ser_numero_serie_nbr
                              })),
                              NumeroLinea = a.fad_numero_linea_cte
                          })
                        .ToList());

                ticketFactura.Detalle.Add(det);
            }

            // Tax rows are read through this instance's context, not the conexion argument. In
            // Honduras, only rows whose percentage is 15 or 18 are kept.
            var impuestos = ObtenerListaImpuestos(factura.fac_factura_detalle.Select(d => d.fad_id_idt).ToList());

            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                impuestos = impuestos.Where(d => d.did_porcentaje_impuesto_prc == 15 || d.did_porcentaje_impuesto_prc == 18).ToList();
            }

            if (impuestos.Count >= 1)
            {
                // There is one ticket tax entry per tax and percentage pair.
                var detallesImpuestos = impuestos.GroupBy(v => new { v.imp_id_idt, v.did_porcentaje_impuesto_prc });

                foreach (var imp in detallesImpuestos)
                {
                    var detImpuesto = new DetalleImpuesto();

                    detImpuesto.NombreImpuesto = imp.FirstOrDefault().par_impuesto.imp_nombre_dsc;
                    detImpuesto.Porcentaje = imp.Key.did_porcentaje_impuesto_prc;
                    detImpuesto.Abreviatura = imp.FirstOrDefault().par_impuesto.imp_abreviatura_abr;

                    // Outside Honduras, the exempt amount is subtracted. In Honduras, each row's
                    // tax is reduced by its exempt percentage; for example, tax 150 with 20%
                    // exempt gives 150 - 30 = 120.
                    if (PaisSistema.Pais != PaisEjecutando.Honduras)
                    {
                        montoImpuesto = imp.Sum(i => i.did_importe_impuesto_imp - i.did_importe_excento_imp);
                    }
                    else
                    {
                        montoImpuesto = imp.Sum(i => i.did_importe_impuesto_imp) - imp.Sum(i => i.did_importe_impuesto_imp * (i.did_porcentaje_excento_prc / 100));
                    }

                    detImpuesto.Monto = montoImpuesto / valorCambiario;

                    if (PaisSistema.Pais == PaisEjecutando.Honduras)
                    {
                        // Lines are matched by their own tax percentage against the group rate
                        // reduced by the first row's exempt percentage. For example, 15 with 0%
                        // matches 15, and 15 with 100% matches 0. Only lines with a positive taxed
                        // amount count, and each adds its taxed amount minus its discount.
                        detImpuesto.ImporteGravado = factura.fac_factura_detalle.Where(f => f.fad_porcentaje_impuesto_prc == imp.FirstOrDefault().did_porcentaje_impuesto_prc - (imp.FirstOrDefault().did_porcentaje_impuesto_prc * (imp.FirstOrDefault().did_porcentaje_excento_prc / 100))
                                                                                && f.fad_importe_gravado_imp > 0)
                                            .Sum(d => d.fad_importe_gravado_imp - d.fad_monto_descuento_imp) / valorCambiario;
                    }

                    ticketFactura.DetalleImpuestos.Add(detImpuesto);
                }
            }

            // Only payment rows of this invoice whose comprobante type code is "1" are listed.
            foreach (
                entity.fac_forma_pago fp in
                    conexion.fac_forma_pago.Include("fac_tipo_comprobante").Include("fac_tipo_pago").Include(x => x.par_moneda).Where(
                        fp => fp.fpg_comprobante_idt == factura.fac_id_idt && fp.fac_tipo_comprobante.tco_codigo_cod == "1")
                        .ToList())
            {
                DetalleFormaPago detForma = new DetalleFormaPago();

                // The rate is looked up per payment currency at the invoice date. The principal
                // unit count is used unless it is 1, and then the exchange unit count; with no
                // rate the factor is 1. Example: principal 1, exchange 500 gives 500.
                var tipoCambio = conexion.sp_tipo_cambio(factura.fac_fecha_hora_tmp).Where(x => x.tca_moneda_principal_idt == Configuracion.Instancia().Localizacion.MonedaPrincipal.Id && x.tca_moneda_cambiaria_idt == fp.mon_id_idt).FirstOrDefault();

                decimal tipoCambiolocal = tipoCambio != null ? tipoCambio.tca_moneda_principal_unidad_ctd != 1 ? tipoCambio.tca_moneda_principal_unidad_ctd : tipoCambio.tca_moneda_cambiaria_unidad_ctd : 1;

                // For code "1", which ObtenerMediosPagos maps to the cash text, the document field
                // holds the amount tendered. For example, tendered 5000 against 4200 gives change
                // 800 and PagaCon 5000.
                detForma.Cambio = fp.fac_tipo_pago.tpg_codigo_cod == "1" ? Convert.ToDecimal(fp.fpg_documento_cod) - fp.fpg_importe_imp : 0;
                detForma.CodTipoPago = Convert.ToInt32(fp.fac_tipo_pago.tpg_codigo_cod);
                // For code "2", which ObtenerMediosPagos maps to the card text, the card number is
                // printed instead of the document.
                detForma.Documento = fp.fac_tipo_pago.tpg_codigo_cod == "2" ? fp.fpg_numero_tarjeta_cod : fp.fpg_documento_cod;
                detForma.Monto = fp.fpg_importe_imp;
                detForma.PagaCon = fp.fac_tipo_pago.tpg_codigo_cod == "1" ? Convert.ToDecimal(fp.fpg_documento_cod) : fp.fpg_importe_imp;
                detForma.TipoCambio = tipoCambiolocal;
                detForma.IdTransaccion = fp.trt_id_idt;
                detForma.idMoneda = fp.mon_id_idt;
                detForma.MonedaNombre = fp.par_moneda.mon_nombre_nbr;

                ticketFactura.DetalleFormaPago.Add(detForma);

                // A credit payment (Crédito, as ConsultasRaw names this id) marks the sale as credit, which drives TipoVenta below.
                if (fp.tpg_id_idt == Credito)
                {
                    ticketFactura.PagoCredito = true;
                }
            }

            // PagoCredito stays unset unless a payment matched the Credito id, so any ticket
            // without such a payment prints the cash text.
            ticketFactura.TipoVenta = ticketFactura.PagoCredito == true ? StringFormsUtil._impFacCredito : StringFormsUtil._ipmFacContado;
            return ticketFactura;
        }

        /// <summary>
        /// Includes par_impuesto because both callers read the tax name and abbreviation from it.
        /// An empty id list yields an empty result.
        /// </summary>
        public List<entity.fac_detalle_impuesto_detalle> ObtenerListaImpuestos(List<Guid> idsDetalles)
        {

            return _conexionDatos.fac_detalle_impuesto_detalle.Include(f => f.par_impuesto).Where(c => idsDetalles.Contains(c.did_linea_detalle_idt)).ToList();

        }

        /// <summary>
        /// Returns the currency abbreviation for the given id. When the id is not found, it returns
        /// a fixed fallback code.
        /// </summary>
        private string ObtenerAbreviaturaMonedaFactura(Guid MonedaId)
        {
            var datosMoneda = _conexionDatos.par_moneda.Where(x => x.mon_id_idt == MonedaId).FirstOrDefault();

            if (datosMoneda == null)
            {
                return "CRC";
            }

            return datosMoneda.mon_abreviatura_abr;
        }

        /// <summary>
        /// Builds the payment-method text for the graphic invoice. Payments are grouped by type
        /// code, with groups in order of each code's first appearance, and one text is appended per
        /// distinct code. Code "1" and unknown codes use the cash text with a line break after it.
        /// The result is cut at its last comma, which drops that comma and anything after it.
        /// </summary>
        private string ObtenerMediosPagos(Guid FacturaId)
        {
            var medios = _conexionDatos.fac_forma_pago.Include(t => t.fac_tipo_pago).Where(x => x.fpg_comprobante_idt == FacturaId).ToList();

            if (medios.Count == 0)
            {
                // With no payment rows, the invoice is described as paid in cash.
                return StringFormsUtil._impFacGraficaMedioPagoEfectivo.Remove(StringFormsUtil._impFacGraficaMedioPagoEfectivo.LastIndexOf(","));
            }
            else
            {
                var msgMedios = new System.Text.StringBuilder();

                var groups = medios.GroupBy(x => x.fac_tipo_pago.tpg_codigo_cod);
                foreach (var item in groups)
                {
                    switch (item.Key)
                    {
                        case "2":
                            msgMedios.Append(StringFormsUtil._impFacGraficaMedioPagoTarjeta);
                            break;
                        case "3":
                            msgMedios.Append(StringFormsUtil._impFacGraficaMedioPagoCheque);
                            break;

                        case "4":
                            msgMedios.Append(StringFormsUtil._impFacGraficaMedioPagoCredito);
                            break;
                        case "5":
                            msgMedios.Append(StringFormsUtil._impFacGraficaMedioPagoNotaCredito);
                            break;

                        case "7":
                            msgMedios.Append(StringFormsUtil._impFacGraficaMedioPagoTransferenciaDeposito);
                            break;

                        case "1":
                        default:
                            msgMedios.AppendLine(StringFormsUtil._impFacGraficaMedioPagoEfectivo);
                            break;
                    }
                }


                if (msgMedios.Length > 0)
                {
                    return msgMedios.ToString().Remove(msgMedios.ToString().LastIndexOf(","));
                }

            }

            // This line is reached only when the payment rows produced no text at all.
            return StringFormsUtil._impFacGraficaMedioPagoEfectivo.Remove(StringFormsUtil._impFacGraficaMedioPagoEfectivo.LastIndexOf(","));
        }
    }
}
