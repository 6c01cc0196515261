/*
 * Looks up one remission by id, with its transport lines and the stock-movement detail lines and
 * their articles, then fills and shows a FastReport document for it. The remission object is bound
 * to the report as a data source; the vehicle table text, a total and the date parts are passed as
 * report parameters. If no remission matches, nothing is shown.
 */
using System;
using System.Linq;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common;
using PuntoVentas.Common.Reports;
using System.Windows.Forms;
using PuntoVentas.Common.Util;
using System.Data.Entity;
using FastReport;

namespace PuntoVentas.Impresion.Documentos
{
    public class DocumentoRemision
    {

        Guid _idRemision;
        const string REPORTE = @".\reportes\cli_DocumentoRemisionHonduras.frx";
        /// <summary>
        /// Three columns: an empty 6-wide left-aligned gap, a 13-wide left-aligned brand, and a
        /// 15-wide right-aligned plate whose width includes the appended line break.
        /// </summary>
        string formato = "{0,-6}{1,-13}{2,15}";
        
        public DocumentoRemision(Guid idRemision)
        {
            _idRemision = idRemision;
        }



        public void GenerarDocumento()
        {
            var controlador = new ControladorGenerico<inv_remision_hn>();
            // The Include calls preload transport lines and movement details with their articles,
            // which the loop and the total read later.
            var remision =
                controlador.GetFuenteDatos().Include(x => x.inv_detalle_transporte_remision)
                .Include(x=> x.inv_movimiento_articulo.inv_movimiento_articulo_detalle.Select(c => c.inv_articulo))
                .Where(x => x.rms_id_idt == _idRemision).FirstOrDefault();

            if (remision == null)
            {
                return;
            }
            // Changes only the in-memory entity the report binds to, so the printed voucher shows
            // the prefix; nothing here saves it.
            remision.rms_comprobante_cpb = remision.rms_prefijo_comprobante_cpb + remision.rms_comprobante_cpb;

            try
            {
                string simboloMoneda = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal
                    .SimboloMoneda;

                
                    Report reporte = new Report();
                    BindingSource bindingSourceRemision = new BindingSource();
                    // The binding source is registered under the name the report file expects,
                    // then pointed at the loaded remission.
                    bindingSourceRemision.DataSource = typeof(inv_remision_hn);
                    reporte.RegisterData(bindingSourceRemision, "bindingSourceRemision");
                    
                    bindingSourceRemision.DataSource = remision;
                    reporte.Load(REPORTE);
                    // The first row is the column heading; the loop below adds one row per
                    // vehicle.
                    string desgloseVehiculos =  string.Format(formato,string.Empty,StringFormsUtil._invRmsRpMarca,
                        StringFormsUtil._invRmsRpPlaca + "\r\n" );


                    foreach (var item in remision.inv_detalle_transporte_remision)
                    {
                        desgloseVehiculos+= string.Format(formato, string.Empty, item.trd_marca_dsc,
                     item.trd_placa_codigo +"\r\n");
                    }
        

                    // Sums quantity times purchase price, and a missing price counts as 0; for
                    // example, 2 units at 10 plus 3 units with no price gives 20. With no detail
                    // lines, DefaultIfEmpty yields 0.
                    decimal? sum = remision.inv_movimiento_articulo.inv_movimiento_articulo_detalle.ToList().Select(x => 
                                                                                                {
                                                                                                    decimal cant = x.mad_cantidad_ctd;
                                                                                                    decimal precio = x.inv_articulo.art_precio_compra_imp.HasValue ? x.inv_articulo.art_precio_compra_imp.Value : 0;
                                                                                                   return cant * precio;
                                                                                                

                                                                                                }).DefaultIfEmpty(0).Sum();


                    reporte.CargarEncabezadoHonduras("", "",
                        TiposComprobante.Remision, remision.cca_id_idt);

                    reporte.SetParameterValue("desgloseVehiculos", desgloseVehiculos);
                    // The start date is split into separate day, month and year strings for the
                    // layout.
                    reporte.SetParameterValue("Dia", remision.rms_fecha_inicio_fch.Day.ToString());
                    reporte.SetParameterValue("Mes", remision.rms_fecha_inicio_fch.Month.ToString());
                    reporte.SetParameterValue("year", remision.rms_fecha_inicio_fch.Year.ToString());
                    reporte.SetParameterValue("TotalDetalles", sum);
                    reporte.SetParameterValue("SimboloMoneda", simboloMoneda);
                    reporte.SetParameterValue("motivo", StringFormsUtil._invRmsMotivoReporte);
                    // Builds the pages before the preview window opens.
                    reporte.Prepare(false);

                    reporte.Show();
                

            }


            catch (Exception)
            {

                // Rethrows with the original stack trace.
                throw;
            }

        }

    }
}
