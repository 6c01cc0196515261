/*
 * Prints a proforma (quote) with FastReport and builds its ticket model. The two-argument graphic
 * method loads a report template, binds the proforma's detail lines and fills header parameters
 * from the proforma, its client and the configuration. The overload with an exchange rate reloads
 * the proforma with its client, seller, details and articles, divides the stored amounts by the
 * rate and then hands the result to the two-argument method. ObtenerTicketProforma works
 * separately: it reads through the context passed to the constructor and loads only the related
 * data that is still empty.
 */
using PuntoVentas.EntidadesAccesoDatos;
using System.IO;
using System.Data.Entity;
using System.Linq;
using System;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using FastReport;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Impresion.Documentos
{
    public class DocumentoProforma
    {
        /// <summary>
        /// Context used by ObtenerTicketProforma for every lookup. The graphic methods do not use
        /// it: the rate overload opens its own context through ControladorGenerico.
        /// </summary>
        private CYLERIXEntities cyleRixEntities;
        Configuracion.Core.Configuracion _config = Configuracion.Core.Configuracion.Instancia();

        public DocumentoProforma(CYLERIXEntities cyleRixEntities)
        {
            this.cyleRixEntities = cyleRixEntities;
        }


        private const string REPORTE = ".\\reportes\\fac_Proforma.frx";
        private const string REPORTE_PERSONALIZADO = ".\\reportes\\fac_Proforma_Personalizada.frx";


        /// <summary>
        /// Shows the report on screen from whatever values the given proforma already holds,
        /// without reloading it. Its client and seller navigation properties must already be
        /// loaded. Any exception is written to the console and the method returns normally, so the
        /// caller gets no error.
        /// </summary>
        public void ImprimirProformaGrafica(fac_proforma proforma, string simbolo = "")
        {
            try
            {
                string contactoCliente = string.Empty;

                // The contact is read by client id. It is passed to the report further down as the
                // ContactoCliente parameter.
                contactoCliente = ConsultaImpresion.ObtenerContactoCliente(proforma.cli_id_idt);

                Report report = new Report();
                BindingSource reporteBindingSource = new BindingSource();
                // The item type is assigned before registration, so the registered source exposes
                // the columns of fac_proforma_detalle. The list assigned afterwards then supplies
                // the actual rows.
                reporteBindingSource.DataSource = typeof(fac_proforma_detalle);
                report.RegisterData(reporteBindingSource, "reporteBindingSource");
                reporteBindingSource.DataSource = proforma.fac_proforma_detalle.ToList();

                // A personalised template is used when it exists, relative to the working
                // directory. Otherwise the standard template is loaded.
                if (System.IO.File.Exists(REPORTE_PERSONALIZADO))
                { report.Load(REPORTE_PERSONALIZADO); }
                else
                {
                    report.Load(REPORTE);
                }

            

                report.CargarEncabezado("", "");
                report.SetParameterValue("Decimales", Common.Util.MascarasUtil.DecimalesMontoReporte());
                report.SetParameterValue("DecCant", Common.Util.MascarasUtil.DecimalesCantidadReporte());
                report.SetParameterValue("DireccionCliente", ConsultaImpresion.ObtenerDireccionCliente(proforma.cli_id_idt));
                report.SetParameterValue("Cliente", proforma.cli_cliente.cli_nombre_dsc);
                report.SetParameterValue("ContactoCliente", contactoCliente);
                // An empty simbolo falls back to the symbol of the principal currency in the
                // configuration.
                report.SetParameterValue("Simbolo", simbolo == string.Empty ? Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda : simbolo);
                report.SetParameterValue("NombreVendedor", proforma.fac_vendedor.vnd_nombre_nbr);
                // The report's Gravado parameter takes the ImprimeCaracterExentos printing
                // setting.
                report.SetParameterValue("Gravado", _config.Impresion.ImprimeCaracterExentos);

                // The report must be prepared before Show can display the generated pages.
                report.Prepare(false);
                report.Show();

            }
            catch (Exception e)
            {
                Console.Write(e.Message);

            }


        }


        /// <summary>
        /// Only the id of the incoming proforma is used. The entity is replaced by a fresh copy
        /// from a new context, so any unsaved changes on the caller's object are not printed.
        /// </summary>
        public void ImprimirProformaGrafica(fac_proforma proforma, decimal _valorCambiario, string simbolo = "")
        {

            ControladorGenerico<fac_proforma> controlador = new ControladorGenerico<fac_proforma>(true, true);

            // Each Include loads one navigation property used later: cli_cliente and fac_vendedor
            // by the two-argument method, the detail lines for the data source, and the articles
            // in each line.
            proforma = controlador
                .ConexionDB
                .fac_proforma
                .Include(x => x.cli_cliente)
                .Include(x => x.fac_vendedor)
                .Include(x => x.fac_proforma_detalle)
                .Include(x => x.fac_proforma_detalle.Select(c => c.inv_articulo))
                .Where(x => x.prf_id_idt == proforma.prf_id_idt).FirstOrDefault();


            // A zero rate becomes 1, which leaves all amounts unchanged. This also prevents
            // division by zero.
            if (_valorCambiario == 0)
            {
                _valorCambiario = 1;
            }

            // Each amount is divided by the rate. For example, a total of 5000 at a rate of 500
            // becomes 10. The values are only changed in memory on the entity loaded above, and
            // this method calls no save.
            proforma.prf_importe_total_imp = proforma.prf_importe_total_imp / _valorCambiario;
            proforma.prf_importe_impuesto_imp = proforma.prf_importe_impuesto_imp / _valorCambiario;
            proforma.prf_importe_gravado_imp = proforma.prf_importe_gravado_imp / _valorCambiario;
            proforma.prf_importe_exento_imp = proforma.prf_importe_exento_imp / _valorCambiario;
            proforma.prf_importe_descuento_mp = proforma.prf_importe_descuento_mp / _valorCambiario;
            proforma.prf_subtotal_con_descuento_imp = proforma.prf_subtotal_con_descuento_imp / _valorCambiario;
            proforma.prf_subtotal_sin_descuento_imp = proforma.prf_subtotal_sin_descuento_imp / _valorCambiario;

            // The per-line amounts are converted with the same rate, so the line figures match the
            // converted header totals.
            foreach (var detalle in proforma.fac_proforma_detalle)
            {
                detalle.prd_monto_descuento_imp = detalle.prd_monto_descuento_imp / _valorCambiario;
                detalle.prd_monto_impuesto_imp = detalle.prd_monto_impuesto_imp / _valorCambiario;
                detalle.prd_monto_total_imp = detalle.prd_monto_total_imp / _valorCambiario;
                detalle.prd_precio_unitario_imp = detalle.prd_precio_unitario_imp / _valorCambiario;
            }

            // The converted entity goes to the two-argument overload, which binds the detail lines
            // and shows the report.
            ImprimirProformaGrafica(proforma, simbolo);

        }


        /// <summary>
        /// Builds the ticket model, dividing all amounts by valorCambiario; as in the graphic
        /// overload, a zero rate is treated as 1.
        /// </summary>
        public TicketProforma ObtenerTicketProforma(fac_proforma nuevaEntrada, decimal valorCambiario, string Moneda = "")
        {

            // An entity with no detail lines is reloaded by id, together with its client, the
            // client's addresses, the lines and their articles. An entity that already has lines
            // is used as passed.
            if (nuevaEntrada.fac_proforma_detalle.Count == 0)
            {
                nuevaEntrada =
                    cyleRixEntities.fac_proforma
                    .Include(x => x.cli_cliente)
                    .Include(x => x.cli_cliente.cli_cliente_direccion)
                    .Include(x => x.fac_proforma_detalle)
                    .Include(x => x.fac_proforma_detalle.Select(c => c.inv_articulo)).Where(x => x.prf_id_idt == nuevaEntrada.prf_id_idt).FirstOrDefault();
            }



            if (nuevaEntrada.cli_cliente != null)
            {
                // Addresses and identifications are queried only when their collections are empty,
                // so collections that are already loaded are not queried again.
                if (nuevaEntrada.cli_cliente.cli_cliente_direccion.Count == 0)
                {
                    nuevaEntrada.cli_cliente.cli_cliente_direccion =
                               cyleRixEntities.cli_cliente_direccion
                               .Where(x => x.cli_id_cliente_idt == nuevaEntrada.cli_id_idt)
                               .ToList();
                }
                if (nuevaEntrada.cli_cliente.cli_cliente_identificacion.Count == 0)
                {
                    nuevaEntrada.cli_cliente.cli_cliente_identificacion =
                        cyleRixEntities.cli_cliente_identificacion
                                .Where(x => x.cli_id_cliente_idt == nuevaEntrada.cli_id_idt)
                                .ToList();
                }
            }

            string direccionCliente = string.Empty;
            string cedulaCliente = string.Empty;

            // Only the first address and the first identification are printed. Both stay empty
            // when none exist.
            if (nuevaEntrada.cli_cliente.cli_cliente_direccion != null && nuevaEntrada.cli_cliente.cli_cliente_direccion.Count > 0)
            {
                direccionCliente = nuevaEntrada.cli_cliente.cli_cliente_direccion.FirstOrDefault().dcl_direccion_dsl;
            }

            if (nuevaEntrada.cli_cliente.cli_cliente_identificacion != null && nuevaEntrada.cli_cliente.cli_cliente_identificacion.Count > 0)
            {
                cedulaCliente = nuevaEntrada.cli_cliente.cli_cliente_identificacion.FirstOrDefault().cid_identificacion_cod;
            }

            if (valorCambiario == 0)
            {
                valorCambiario = 1;
            }

            var moneda = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal;

            var ticketProforma = new TicketProforma();
            ticketProforma.Comprobante = nuevaEntrada.prf_comprobante_cpb;
            ticketProforma.Descuento = nuevaEntrada.prf_importe_descuento_mp / valorCambiario;
            ticketProforma.DireccionCliente = direccionCliente;
            ticketProforma.Fecha = nuevaEntrada.prf_fecha_hora_tmp;
            ticketProforma.CedulaCliente = cedulaCliente;
            ticketProforma.Moneda = Moneda == string.Empty ? moneda.Nombre : Moneda;
            // A blank or whitespace-only "a nombre" value falls back to the client's name.
            ticketProforma.NombreCliente = (nuevaEntrada.prf_a_nombre_nbr == null || nuevaEntrada.prf_a_nombre_nbr.Trim() == string.Empty) ? nuevaEntrada.cli_cliente.cli_nombre_dsc : nuevaEntrada.prf_a_nombre_nbr;
            // The ticket shows the user who is logged in now, not the user who created the
            // proforma.
            ticketProforma.NombreUsuario = GestorUsuarios.UsuarioLogeado.Nombre;
            // The seller is looked up by id rather than through navigation, because none of the
            // loads above include it.
            var vendedorfirst = cyleRixEntities.fac_vendedor.Where(v => v.vnd_id_idt == nuevaEntrada.vnd_id_idt).FirstOrDefault();
            ticketProforma.NombreVendedor = vendedorfirst.vnd_nombre_nbr;
            ticketProforma.OrdenCompra = nuevaEntrada.prf_orden_compra_cpb;
            ticketProforma.RegimenSimplificado = false;
            ticketProforma.Reimpresion = false;
            ticketProforma.SubTotalGravado = nuevaEntrada.prf_importe_gravado_imp / valorCambiario;
            ticketProforma.SubTotalNoGravado = nuevaEntrada.prf_importe_exento_imp / valorCambiario;
            ticketProforma.TipoCambio = nuevaEntrada.prf_tipo_cambio_imp;
            var configFacturacion = Configuracion.Core.Configuracion.Instancia().Facturacion;
            // Total is rounded with the billing settings for decimals and minimum unit.
            // TotalNoRedondeado keeps the same converted amount without rounding.
            ticketProforma.Total = ticketProforma.Total = RedondeoFactura.Redondear(nuevaEntrada.prf_importe_total_imp / valorCambiario, configFacturacion.DecimalesRedondeo, configFacturacion.UnidadMinimoRedondeo);
            // Each total subtracts the discount of its own lines, split as the subtotals are by the
            // article's taxed flag; taxes are added only to the gravado total.
            ticketProforma.TotalGravado = (nuevaEntrada.prf_importe_gravado_imp - nuevaEntrada.fac_proforma_detalle.Where(d => d.inv_articulo.art_gravado_boo == 1).Sum(d => d.prd_monto_descuento_imp) + nuevaEntrada.prf_importe_impuesto_imp) / valorCambiario;
            // Example with a rate of 1: an exempt amount of 100 and discounts of 10 on untaxed
            // articles give 90.
            ticketProforma.TotalNoGravado = (nuevaEntrada.prf_importe_exento_imp - nuevaEntrada.fac_proforma_detalle.Where(d => d.inv_articulo.art_gravado_boo == 0).Sum(d => d.prd_monto_descuento_imp)) / valorCambiario;
            ticketProforma.TotalNoRedondeado = nuevaEntrada.prf_importe_total_imp / valorCambiario;

            foreach (var detalle in nuevaEntrada.fac_proforma_detalle)
            {
                var detalleFactura = new DetalleArticulosFactura();
                detalleFactura.Cantidad = detalle.prd_cantidad_ctd;
                detalleFactura.CodigoArticulo = detalle.inv_articulo.art_sku_cod;
                detalleFactura.NombreArticulo = detalle.inv_articulo.art_nombre_nbr;
                detalleFactura.Comentario = detalle.prd_comentario_dsl;
                detalleFactura.PorcentajeDescuento = detalle.prd_porcentaje_descuento_prc;
                detalleFactura.PrecioUnitario = detalle.prd_precio_unitario_imp / valorCambiario;
                detalleFactura.Total = detalle.prd_monto_total_imp / valorCambiario;
                // The line's Gravado flag comes from the line's own prd_gravado_boo. The totals
                // above split by the article's art_gravado_boo instead.
                detalleFactura.Gravado = Convert.ToBoolean(detalle.prd_gravado_boo);
                // The storage location is looked up by article and warehouse only when the
                // configuration asks for it on tickets.
                if (Configuracion.Core.Configuracion.Instancia().Impresion.ImprimeUbicacionArtTicket)
                {
                    detalleFactura.Ubicacion = ConsultaImpresion.ObtenerUbicacionArticulo(detalle.art_id_idt, detalle.bod_id_idt);
                }
                ticketProforma.Detalle.Add(detalleFactura);

            }

            // Tax rows are matched on the proforma id together with the comprobante type code "1".
            // Each row's amount is converted with the same rate.
            var query = cyleRixEntities.fac_detalle_impuesto
                                     .Include("par_impuesto")
                                     .Include("fac_tipo_comprobante")
                                     .Where(i => i.dim_comprobante_idt == nuevaEntrada.prf_id_idt && i.fac_tipo_comprobante.tco_codigo_cod == "1").ToList();
            foreach (var itemImpuesto in query.ToList())
            {
                var itemDetImp = new DetalleImpuesto();
                itemDetImp.NombreImpuesto = itemImpuesto.par_impuesto.imp_nombre_dsc;
                itemDetImp.Monto = itemImpuesto.dim_monto_imp / valorCambiario;
                itemDetImp.Porcentaje = itemImpuesto.dim_porcentaje_prc;
                ticketProforma.DetalleImpuestos.Add(itemDetImp);
            }

            // The validity date is formatted with the current culture's short date pattern.
            ticketProforma.Vigencia = nuevaEntrada.pfr_fecha_vencimiento_tmp.ToShortDateString();
            ticketProforma.Atencion = nuevaEntrada.prf_atencion_a_dsc;
            ticketProforma.Condicion = nuevaEntrada.prf_condiciones_pago_dsc;
            ticketProforma.TiempoDeEntrega = nuevaEntrada.prf_tiempo_entrega_dsc;
            ticketProforma.Observaciones = nuevaEntrada.prf_comentario_dsl;


            return ticketProforma;
        }
    }
}
