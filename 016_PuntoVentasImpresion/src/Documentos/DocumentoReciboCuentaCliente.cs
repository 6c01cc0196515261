/*
 * Prints a client account receipt with FastReport. The rows come from the
 * sp_recibos_cuentas_cliente stored procedure for the receipt number and exchange rate. Each row's
 * amount to cancel is reduced by its interest, and the receipt prefix is added for Costa Rica. The
 * client's first telephone is looked up and all of this is passed to a template shown on screen.
 * The constructor opens its own context, and ObtenerDatosRecibo reads through it.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;

namespace PuntoVentas.Impresion.Documentos
{
    public class DocumentoReciboCuentaCliente
    {
        Configuracion.Core.Configuracion _config = Configuracion.Core.Configuracion.Instancia();

        private CYLERIXEntities _conexionDatos;
        private const string RECIBO_GRAFICO = ".\\reportes\\cli_ReciboCuenta.frx";
        private const string RECIBO_GRAFICO_PERSONALIZADO = ".\\reportes\\cli_ReciboCuenta_Personalizado.frx";
        /// <summary>
        /// Receipt number given to the constructor. It keys the procedure call and the cli_recibo
        /// lookups.
        /// </summary>
        private string Comprobante;
        public DocumentoReciboCuentaCliente(string comprobante)
        {
                this._conexionDatos = new ControladorGenerico<cli_recibo>(true, true).ConexionDB;
                this.Comprobante = comprobante;
        }


        public void ObtenerDatosRecibo(decimal tipoCambio, string simboloMoneda)
        {
            try
            {
                var prefijoImpresion = "";
                List<sp_recibos_cuentas_cliente_Result> datos = this._conexionDatos.sp_recibos_cuentas_cliente(this.Comprobante, tipoCambio).ToList();

                foreach (var item in datos)
                {
                    // Both values pass through MascarasUtil.ToMaskedString and back to decimal
                    // before the subtraction. The stored amount to cancel is therefore replaced by
                    // the difference of the formatted values.
                    item.ccu_importe_cancelar_imp = Convert.ToDecimal(MascarasUtil.ToMaskedString(item.ccu_importe_cancelar_imp)) - Convert.ToDecimal(MascarasUtil.ToMaskedString(item.rcu_importe_intereses_imp));
                }
                // The prefix is taken from the receipt row only for Costa Rica. Elsewhere it stays
                // empty and the number is printed alone.
                if (EntidadesAccesoDatos.PaisSistema.Pais == EntidadesAccesoDatos.PaisEjecutando.COSTARICA)
                {
                    prefijoImpresion = this._conexionDatos.cli_recibo.Where(x => x.crc_comprobante_cpb == this.Comprobante).FirstOrDefault().crc_prefijo_comprobante_cpb;
                }
                var telefono = string.Empty;
                // The telephone is looked up only when the procedure returned rows. The first
                // communication of type Telefono is used, and none leaves it empty.
                if (datos.Count>0)
                {
                    var idcliente = this._conexionDatos.cli_recibo.Where(x => x.crc_comprobante_cpb == this.Comprobante).FirstOrDefault().cli_id_idt;
                    var comunicaciones = this._conexionDatos.cli_cliente_comunicacion.Where(x => x.cli_id_cliente_idt == idcliente && x.par_tipo_comunicacion.tmc_codigo_cte ==(int)TiposComunicacion.Telefono ).FirstOrDefault();
                    telefono = comunicaciones != null ? comunicaciones.cmc_comunicacion_dsl : string.Empty;
                }


                BindingSource datosBinding = new BindingSource();
                datosBinding.DataSource = typeof(sp_recibos_cuentas_cliente_Result);
                datosBinding.DataSource = datos;
                Report report = new Report();

                if (File.Exists(RECIBO_GRAFICO_PERSONALIZADO))
                {
                    report.Load(RECIBO_GRAFICO_PERSONALIZADO);
                }
                else
                {
                    report.Load(RECIBO_GRAFICO);
                }

                // The name ReciboCliente is the data source name the template refers to.
                report.RegisterData(datosBinding, "ReciboCliente");

                // Whitespace is removed from the receipt number before the prefix is joined to it.
                report.SetParameterValue("Comprobante", prefijoImpresion+this.Comprobante.RemoveWhitespace());
                report.SetParameterValue("Telefono", telefono);
                report.SetParameterValue("MontoLetras", Configuracion.Core.Configuracion.Instancia().Impresion.ImprimeMontoLetras);
                report.SetParameterValue("simbolo", simboloMoneda);
                report.CargarEncabezado("", "");
                report.Show();
            }
            catch (Exception e)
            {

                // Exceptions are passed on to the caller.
                throw e;
            }


        }

    }
}
