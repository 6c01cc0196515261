/*
 * Data-loading helpers for the main invoicing form. They fill the active country and sale price
 * lists, load the voucher types for a set of codes, and reload unfinished temporary invoices for a
 * terminal, all through the form's shared _conexionDatos context. ValidaConsecutivosElectronicos
 * checks the electronic voucher sequence numbers and, when they are invalid, either repairs them
 * online or closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Controladores;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Facturacion.Models;
using Pais = PuntoVentas.Facturacion.Models.Pais;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.Seguridad;
using PuntoVentas.Impresion;
using FastReport;
using PuntoVentas.Licencia;
using PuntoVentas.Centralizacion;
using PuntoVentas.Bitacora;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        private List<Pais> TraerPaises()
        {
            // Only countries with pas_estado_boo equal to 1 are returned, projected to Pais and
            // sorted by name once the query runs.
            return (from zp in _conexionDatos.zon_pais
                     where zp.pas_estado_boo == 1
                     select new Pais()
                     {
                         Id = zp.pas_id_idt,
                         Nombre = zp.pas_nombre_nbr
                     }).OrderBy(zp => zp.Nombre).ToList();
        }

        private List<ListaPrecio> TraerListaPreciosVenta()
        {
            // Same pattern as TraerPaises: only price lists with lpv_estado_boo equal to 1 are
            // returned, sorted by name.
            return (from p in _conexionDatos.inv_libro_precio_venta
                where p.lpv_estado_boo == 1
                select new ListaPrecio()
                {
                    Id = p.lpv_id_idt,
                    Nombre = p.lpv_nombre_nbr
                }).OrderBy(x => x.Nombre).ToList();
        }

        /// <summary>
        /// Returns without doing anything unless the system runs for Costa Rica, electronic
        /// invoicing is enabled, the SISTEMA row has a client number and the sequence numbers are
        /// invalid; after that, every outcome except a successful adjustment ends with Close().
        /// </summary>
        private async Task ValidaConsecutivosElectronicos()
        {
            try
            {
                if (PaisSistema.Pais != PaisEjecutando.CostaRica)
                    return;

                if (!Configuracion.Core.Configuracion.Instancia().FacturaElectronica.UtilizaFacturaElectronica)
                    return;

                ControladorGenerico<SISTEMA> ctrlSistema = new ControladorGenerico<SISTEMA>();
                SISTEMA sistema = ctrlSistema.GetFuenteDatos().FirstOrDefault();
                if (string.IsNullOrWhiteSpace(sistema.NUMERO_CLIENTE))
                    return;

                CtrlFacturacionElectronica ctrlfe = new CtrlFacturacionElectronica();
                if (ctrlfe.EsValidoConsecutivosComprobanteElectronico())
                    return;

                // If another sequence-number configuration is in progress, the user is warned and
                // the form closes instead of starting a second one.
                if (ctrlfe.EnProcesoConfiguracionFE())
                {
                    FrmDialogo frmD = new FrmDialogo();
                    frmD.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertEsperarProcedimientoFacturacion,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    Close();
                    return;
                }

                if (ConecxionInternet.AccesoInternet())
                {
                    // The loading panel is shown and the form disabled while the awaited calls
                    // run, so the user cannot work in the form meanwhile.
                    prgpnlCargando.Visible = true;
                    this.Enabled = false;

                    // The in-progress flag is set before the adjustment; only a successful run
                    // clears it, after the vouchers, invoices and URL are updated, and then marks
                    // the sequence numbers as verified.
                    ctrlfe.ActualizarProcesoConsecutivo(true);
                    if (await ctrlfe.AjustarConsecutivos())
                    {
                        await ctrlfe.ActualizarComprobantesSinClave();
                        await ctrlfe.ActualizarFacturasSinClave();
                        ctrlfe.ActualizarUrlFE();
                        ctrlfe.ActualizarProcesoConsecutivo(false);
                        ctrlfe.ActualizarConsecutivoVerficado(true);
                    }
                    else
                    {
                        // If AjustarConsecutivos returns false, the form closes before the panel
                        // is hidden and the form re-enabled.
                        Close();
                        return;
                    }

                    prgpnlCargando.Visible = false;
                    this.Enabled = true;
                }
                else
                {
                    // Without internet access the sequence numbers cannot be adjusted, so the user
                    // is warned and the form closes.
                    FrmDialogo frmD = new FrmDialogo();
                    frmD.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjConsecutivosElectronicos,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    Close();
                    return;
                }

                ctrlfe = null;
            }
            catch (Exception)
            {
                // Any exception thrown after the form was disabled restores the panel and the form
                // first, then is rethrown to the caller.
                prgpnlCargando.Visible = false;
                this.Enabled = true;
                throw;
            }
        }

        private fac_temporal_factura_encabezado[] TraerComprobantesNoFinalizados(string codigoTerminal)
        {
            // Eager-loads details with their taxes, articles and article taxes, plus the seller
            // and the client with its financial data, so the returned headers carry their whole
            // graph; only headers for the given terminal are kept.
            var temporales = _conexionDatos.fac_temporal_factura_encabezado
                .Include("fac_temporal_factura_detalle.fac_temporal_factura_encabezado")
                .Include("fac_temporal_factura_detalle")
                .Include("fac_temporal_factura_detalle.fac_temporal_impuesto")
                .Include("fac_temporal_factura_detalle.inv_articulo")
                .Include("fac_temporal_factura_detalle.inv_articulo.inv_impuesto_articulo")
                .Include("fac_vendedor")
                .Include("cli_cliente").Include("cli_cliente.cli_cliente_dato_financiero")
                .Where(f => f.tfe_codigo_terminal == codigoTerminal).AsQueryable();
            if (Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS)
            {
                // In the Honduras invoicing module, only headers whose tfe_codigo_cte equals 9999
                // are returned.
                temporales = temporales.Where(d => d.tfe_codigo_cte == 9999);
            }
            return temporales.ToArray();
        }

        private List<TipoComprobante> TraerTipoComprobantes(string[] codigosComprobantes)
        {
            // Contains on the code array filters in the query; codes with no matching voucher type
            // produce no entry, and the result is sorted by name.
            return (from c in _conexionDatos.fac_tipo_comprobante
                                    where codigosComprobantes.Contains(c.tco_codigo_cod)
                                    select new TipoComprobante()
                                    {
                                        ID = c.tco_id_idt,
                                        Codigo = c.tco_codigo_cod,
                                        Nombre = c.tco_nombre_nbr,
                                    }).OrderBy(x => x.Nombre).ToList();
        }
    }
}
