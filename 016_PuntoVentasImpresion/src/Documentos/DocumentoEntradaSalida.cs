/*
 * Prints inventory movement reports with FastReport. Each method binds a list of movement rows to
 * a .frx template and fills the template's parameters from one header record, mar, before showing
 * the report. ImprimeReporteEntradasSalidas also reads the main currency symbol, the
 * cost-visibility setting and the decimal masks from the configuration singleton.
 * ImprimeReporteMovimientosBodega uses a fixed title and only the date, warehouse and description
 * fields. Both load their templates by relative path, so the reportes folder must sit under the
 * working directory.
 */
namespace PuntoVentas.Impresion.Documentos
{
    #region |Using|
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using PuntoVentas.Common.Core;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Common.Reports;
    using PuntoVentas.Common.Util;
    using Modelos;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using MoreLinq;
    #endregion

    public class DocumentoEntradaSalida
    {
        const string REPORTEEntradasSalidas = @".\reportes\inv_ReporteEntradasSalidas.frx";
        const string REPORTEMovimientos = @".\reportes\inv_ReporteEntradasSalidasMovimientos.frx";


        /// <summary>
        /// mar supplies only header parameters, and the report rows come from movimientos. The
        /// title passed in Encabezado goes to CargarEncabezado with an empty second argument.
        /// </summary>
        public void ImprimeReporteEntradasSalidas(PuntoVentas.Impresion.Modelos.ListadoMovimientos mar, List<PuntoVentas.Impresion.Modelos.ListadoMovimientos> movimientos, string Encabezado)
        {
            string monedacpb = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda;
            var mostrarCostos = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Inventario.MuestraCostoEnEntradaSalida;

            FastReport.Report r = new FastReport.Report();
            BindingSource bs = new BindingSource();

            bs.DataSource = typeof(PuntoVentas.Impresion.Modelos.ListadoMovimientos.SerieLigada);
            bs.DataSource = movimientos;
            // The registered name is how the template refers to this data, so it must match the
            // name used inside the .frx file.
            r.RegisterData(bs, "listadEntradsSalidas");
            r.Load(REPORTEEntradasSalidas);

            r.CargarEncabezado(Encabezado, "");

            r.SetParameterValue("Decimales", MascarasUtil.DecimalesMontoReporte());
            r.SetParameterValue("DecCant", MascarasUtil.DecimalesCantidadReporte());
            r.SetParameterValue("FechaEncabezado", mar.fechhora);
            r.SetParameterValue("BodOrigen", mar.bodegaOrigen);
            r.SetParameterValue("Descripcion", mar.Descripcion);
            r.SetParameterValue("BodDestino", mar.bodegaDestino);
            r.SetParameterValue("MuestraCosto", mostrarCostos);
            r.SetParameterValue("Simbolo", monedacpb);
            // The comprobante is converted to a 64-bit integer and then formatted with the
            // country's digit count in the Remision series. mar.comprobante must therefore hold a
            // whole-number value, or Convert throws before the report is shown.
            r.SetParameterValue("Comprobante", PuntoVentas.Common.Util.StringUtil.FormatearConsecutivo(Convert.ToInt64(mar.comprobante), PaisSistema.CantidadDigitosComprobante, Consecutivos.Remision));

            try
            {
                // Any failure while showing the report is rethrown to the caller.
                r.Show();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public void ImprimeReporteMovimientosBodega(PuntoVentas.Impresion.Modelos.ListadoMovimientos mar, List<PuntoVentas.Impresion.Modelos.ListadoMovimientos> movimientos)
        {
            FastReport.Report r = new FastReport.Report();
            string Encabezado = "Movimientos entre bodegas";

            BindingSource bs = new BindingSource();
            bs.DataSource = typeof(PuntoVentas.Impresion.Modelos.ListadoMovimientos.SerieLigada);
            bs.DataSource = movimientos;
            // This uses the same registration pattern as above, but this template expects a
            // different data name.
            r.RegisterData(bs, "listadoMovimientosBindingSource");
            r.Load(REPORTEMovimientos);

            r.CargarEncabezado(Encabezado, "");

            r.SetParameterValue("FechaEncabezado", mar.fechhora);
            r.SetParameterValue("BodOrigen", mar.bodegaOrigen);
            r.SetParameterValue("Descripcion", mar.Descripcion);
            r.SetParameterValue("BodDestino", mar.bodegaDestino);

            try
            {
                r.Show();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
