/*
 * This is the advanced configuration section. It fills the captions and tooltips of its panels,
 * covering inventory, purchases, billing, scales, sales, accounts and email. It also keeps the
 * email boxes in step with the first row of con_correo_electronico. CargaDatosConfiguracion copies
 * that row into the boxes and decrypts the password. ActualizaDatosConfiguracion copies the boxes
 * back onto the row and creates the row if none exists; it runs when the server or port box loses
 * focus. Each method builds its own ControladorGenerico, so the two share only the table row and
 * no in-memory object. AgregaControlesRequeridos needs the section to be hosted inside the
 * configuration form, because it walks up the parent chain to reach it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using System.Data.Entity;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal partial class  Avanzadas : SeccionConfiguracion
    {
        /// <summary>
        /// Changes only display text: labels, checkbox captions, editor tooltips, radio
        /// descriptions and the titles of the expanding panels, mostly taken from StringFormsUtil.
        /// The one exception is the vendor radio group, which also gets its items added here. No
        /// data is read or written, apart from the FechaIVA() check.
        /// </summary>
        private void  AsignarTextoControles()
        {
            lblServidor.Text = StringFormsUtil._conAlblServidor;
            lblPuerto.Text = StringFormsUtil._conAlblPuerto;
            lblUsuario.Text = StringFormsUtil._conAlblUsuario;
            lblContrasena.Text = StringFormsUtil._conAlblContrasena;
            lblCorreo.Text = StringFormsUtil._conAlblCorreo;
            chkSSL.Text = StringFormsUtil._conAtxtCheckSSL;
            edtServidor.ToolTip = StringFormsUtil._conATooltipServido;
            edtUsuario.ToolTip = StringFormsUtil._conATooltipUsuario;
            edtCorreo.ToolTip = StringFormsUtil._conATooltipCorreo;
            edtContrasena.ToolTip = StringFormsUtil._conATooltipContrasena;
            chkSSL.ToolTip = StringFormsUtil._conATooltipSSL;
            edtPuerto.ToolTip = StringFormsUtil._conATooltipPuerto;
            chkPermiteRepeticionCodigo.Text = StringFormsUtil._conTextChkPermiteRepeticionCodigo;
            chkMostrarArticulosInactivos.Text = StringFormsUtil._conTextChkMostrarArticulosInactivos;
            chkOcultaStockCero.Text = StringFormsUtil._conTextChkOcultaStockCero;
            chkGeneraCodigoArticulo.Text = StringFormsUtil._conTextChkGeneraCodigoArticulo;
            chkRebajaComposicion.Text = StringFormsUtil._conTextChkRebajaComposicion;
            chkEditarCostoPromedio.Text = StringFormsUtil._conTextChkEditarCostoPromedio;
            chkNombreArticuloRepetido.Text = StringFormsUtil._conTextchkNombreArticuloRepetido;
            lblTipoCosto.Text = StringFormsUtil._conTextLblTipoCosto;
            lblTitulo1.Text = StringFormsUtil._conTextlblTitulo1;
            lblTitulo2.Text = StringFormsUtil._conTextLblTitulo2;
            lblTitulo3.Text = StringFormsUtil._conTextLblTitulo3;
            lblLibroPrecio.Text = StringFormsUtil._conTextLblLibroPrecio;
            chkMostrarCostoArticulosEntradasSalidas.Text = StringFormsUtil._conTextMostrarCostoArticulosEntradaSalida;
            chkArticulosGravados.Text = StringFormsUtil._conTextArticulosGravados;
            chkSku.Text = StringFormsUtil._conTextUsaSku;
            chkSku.ToolTip = StringFormsUtil._conTextUsaSku;
            chkPermiteRepeticionCodigo.ToolTip = StringFormsUtil._conToolTipChkPermiteRepeticionCodigo;
            chkMostrarArticulosInactivos.ToolTip = StringFormsUtil._conToolTipChkMostrarArticulosInactivos;
            chkOcultaStockCero.ToolTip = StringFormsUtil._conToolTipChkOcultaStockCero;
            chkGeneraCodigoArticulo.ToolTip = StringFormsUtil._conToolTipChkGeneraCodigoArticulo;
            chkRebajaComposicion.ToolTip = StringFormsUtil._conToolTipChkRebajaComposicion;
            cmbTipodCosto.ToolTip = StringFormsUtil._conToolTipCmbTipodCosto;
            edtTitulo1.ToolTip = StringFormsUtil._conToolTipEdtTitulo1;
            edtTitulo2.ToolTip = StringFormsUtil._conToolTipEdtTitulo2;
            edtTitulo3.ToolTip = StringFormsUtil._conToolTipEdtTitulo3;
            cmbLibroPrecios.ToolTip = StringFormsUtil._conToolTipCmbLibroPrecios;
            chkMostrarCostoArticulosEntradasSalidas.ToolTip = StringFormsUtil._conToolTipMostrarCostoArticulosEntradaSalida;
            chkArticulosGravados.ToolTip = StringFormsUtil._conToolTipArticulosGravados;
            chkEditarCostoPromedio.ToolTip = StringFormsUtil._conToolTipChkEditaCostoPromedio;
            chkNombreArticuloRepetido.ToolTip = StringFormsUtil._conToolTipchkNombreArticuloRepetido;
            // This caption, and the interest captions and radio descriptions further down, are
            // fixed Spanish text. They do not come from StringFormsUtil, so changing that class
            // leaves them as they are.
            chkTallasColoresExcel.Text = "Incluir tallas y colores en la carga de Excel";
            chkAcumulaReglones.Text = StringFormsUtil._conTextChkAcumulaReglones;
            chkAlmacenaPrecioDescuentos.Text = StringFormsUtil._conTextChklmacenaPrecioDescuentos;
            chkAcumulaReglones.ToolTip = StringFormsUtil._conToolTipChkAcumulaReglones;
            chkAlmacenaPrecioDescuentos.ToolTip = StringFormsUtil._conToolTipChklmacenaPrecioDescuentos;
            chkMuestraVentaUsuarioLog.Text = StringFormsUtil._conTextChkMuestraVentaUsuarioLog;
            // When FechaIVA() returns true the checkbox shows the IVA caption, and when it returns
            // false it shows the IVI caption. The tooltip set a few lines below is the same in
            // both cases.
            chkUsaBaseCalculoComisionIVI.Text = !FechaIVA() ? StringFormsUtil._conTextChkUsaBaseCalculoComisionIVI : StringFormsUtil._conTextChkUsaBaseCalculoComisionIVA;
            lblVentas.Text = StringFormsUtil._conTextGrpVentas;
            lblVendedor.Text = StringFormsUtil._conTextGrpVendedores;
            chkMuestraVentaUsuarioLog.ToolTip = StringFormsUtil._conToolTipChkMuestraVentaUsuarioLog;
            chkUsaBaseCalculoComisionIVI.ToolTip = StringFormsUtil._conToolTipChkUsaBaseCalculoComisionIV;
            chkMuestraCuentasCobrarMultiMon.Text = StringFormsUtil._conTextChkMuestraCuentasCobrarMultiMon;
            chkMuestraCuentasPagarMultiMon.Text = StringFormsUtil._conTextChkMuestraCuentasPagarMultiMon;
            chkAplicaDescProntoPago.Text = StringFormsUtil._conTextChkAplicaDescProntoPago;
            lblCuentas.Text = StringFormsUtil._conTextLblCuentas;
            lblRecibos.Text = StringFormsUtil._conTextLblRecibos;
            lblinteresCorriente.Text = "Interés corriente";
            lblInteresMora.Text = "Interés por mora";
            // The chained assignment gives both interest radio groups the same pair of
            // descriptions. Indexing items 0 and 1 only works if each group already holds at least
            // two items from the designer; with fewer, the indexer fails and the rest of the
            // captions are never set.
            radiointeresCorriente.Properties.Items[0].Description = radioInteresMora.Properties.Items[0].Description = "Monto fijo";
            radiointeresCorriente.Properties.Items[1].Description = radioInteresMora.Properties.Items[1].Description = "Porcentaje";
            chkMuestraCuentasCobrarMultiMon.ToolTip = StringFormsUtil._conToolTipChkMuestraCuentasCobrarMultiMon;
            chkMuestraCuentasPagarMultiMon.ToolTip = StringFormsUtil._conToolTipChkMuestraCuentasPagarMultiMon;
            chkAplicaDescProntoPago.ToolTip = StringFormsUtil.ChkAplicaDescProntoPago;
            edtMontoCorriente.ToolTip = StringFormsUtil._cliPrinToolTipMontoInteresCorriente;
            edtMontoMora.ToolTip = StringFormsUtil._cliPrinToolTipMontoInteresmora;
            edtPorcentajeCorriente.ToolTip = StringFormsUtil._cliPrinToolTipPorcentajeInteresCorriente;
            edtPorcentajeMora.ToolTip = StringFormsUtil._cliPrinToolTipPorcentajeInteresmora;
            chkUtilizaBalanza.Text = StringFormsUtil._conTextChkUtilizaBalanza;
            lblCodigoIncluye.Text = StringFormsUtil._conTextRgCodigoIncluye;
            // Relies on rgTipoTicket already having two designer items. Item 0 describes a code
            // that carries weight, and item 1 one that carries price.
            rgTipoTicket.Properties.Items[0].Description = StringFormsUtil._conTextOptIncluyePeso;
            rgTipoTicket.Properties.Items[1].Description = StringFormsUtil._conTextOptIncluyePrecio;
            lblCantidadDigitosTicket.Text = StringFormsUtil._conTextLblCanDigitosTicket;
            // One caption serves both position labels, the one for the article digits and the one
            // for the other digit group.
            lblPosicionDigitosArticulo.Text = lblPosicionDigitosP.Text = StringFormsUtil._conTextLblPosicion;
            lblCantidadDigitosArticulo.Text = StringFormsUtil._conTextLblCantDigitosArticulo;
            lblTextEjemploCodigo.Text = StringFormsUtil._conTextLblEjemploCodigo;
            lblTextEjemploCodArt.Text = StringFormsUtil._conTextLblEjemploCodigoArt;
            xpInventario.Text = StringFormsUtil._conTitAvanInventario;
            xpCompras.Text = StringFormsUtil._contxtCompras;
            xpFacturacion.Text = StringFormsUtil._contxtFacturacion;
            xpBalanzas.Text = StringFormsUtil._contxtBalanzas;
            xpVentas.Text = StringFormsUtil._contxtVentas;
            xpEmail.Text = StringFormsUtil._contxtCorreoElec;
            chkVerificarExistencias.Text = StringFormsUtil._conAFacVerificarExistenciaFacturar;
            chkActualizarExistencias.Text = StringFormsUtil._conAFacActualizarExistencias;
            chkUtilizarEscaner.Text = StringFormsUtil._conAFacUtilizarScanner;
            // With a Store license the vendor radio group gets no options from this method. In
            // every other case two items are appended, with values 1 and 2. The items are added
            // rather than replaced, so every call appends another pair, which means this should
            // run once per section instance.
            if (VersionPV7.VersionLic != Versiones.Store)
            {
                rdgrpVendedor.Properties.Items.Add(new RadioGroupItem() { Description = StringFormsUtil._conAFacUtilizarVendedorLogeado, Value = 1 });
                rdgrpVendedor.Properties.Items.Add(new RadioGroupItem() { Description = StringFormsUtil._conAFacUtilizarVendedorDefecto, Value = 2 });
            }
            lblCantidadMaximaLineas.Text = StringFormsUtil._conAFacCantidadMaximaLineas;
            lblCantidadMaximaPrefacturaProforma.Text = StringFormsUtil._conAFacCantidadMaximaProformaPrefactura;
            lblDiasApartados.Text = StringFormsUtil._conAFacDiasApartado;
            lblDiasPrefacturas.Text = StringFormsUtil._conAFacDiasPrefacturas;
            chkRedondearTotal.Text = StringFormsUtil._conAFacRedondearTotal;
            lblDecimales.Text = StringFormsUtil._conAFacDecimales;
            lblUnidadMinima.Text = StringFormsUtil._conAFacUnidadMinima;
            lblIngresarValor.Text = StringFormsUtil._conAFacIngresarValor;
            chkLineasIV.Text = StringFormsUtil._conAFacMostrarTotalPorLinea;
            chkMultiplesFacturas.Text = StringFormsUtil._conAFacUsaFacturasAdicionales;
            chkSoloEfectivo.Text = StringFormsUtil._conAFacUsaSoloPagoEfectivo;
            chkVariasTarjetas.Text = StringFormsUtil._conAFacCobrarVariasTarjetas;
            chkPagoCredito.Text = StringFormsUtil._conAFacPagoCredito;
            chkMultiplesMonedas.Text = StringFormsUtil._conAFacPagoMultipleMoneda;
            chkMantenerArticulosCargados.Text = StringFormsUtil._conAFacMantenerArticulosCargados;
            chkAcumularRenglones.Text = StringFormsUtil._conAFacAcumularReglones;
            chkImprimirMultimonedas.Text = StringFormsUtil._conAFacImpresionMultiplesMonedas;
            chkFacturarArticulosCero.Text = StringFormsUtil._conAFacFacturarImporteCero;
            chkEliminaLineaFactura.Text = StringFormsUtil._conAFacPermiteEliminarLineaFactura;
            chkMostrarComposicion.Text = StringFormsUtil._conAFacMostrarComposicion;
            chkOrdenarLineas.Text = StringFormsUtil._conAFacOrdenarLineas;
            chkPermitirRefacturarAnular.Text = StringFormsUtil._conAFacPermitirRefacturarAnular;
            chkMantenerTipoDocumento.Text = StringFormsUtil._conAFacMantenerTipoDocumento;
            chkMostrarProformasFacturadas.Text = StringFormsUtil._conAFacMostrarProformasFacturadas;
            chkActivarImpresionRapida.Text = StringFormsUtil._conAFacFacturacionRapida;
            chkMuestraRedondeo.Text = StringFormsUtil._conAFacMuestraRedondeo;
            chkCreaApartadosS1erAbono.Text = StringFormsUtil._conFacApartadoSinAbono;
            chkCreaApartadosS1erAbono.ToolTip = StringFormsUtil._conFacApartadoSinAbono;
            rdgrpVendedor.ToolTip = StringFormsUtil._conAFacTTUtilizarVendedorLogeado;
            chkVerificarExistencias.ToolTip = StringFormsUtil._conAFacTTVerificarExistenciaFacturar;
            chkActualizarExistencias.ToolTip = StringFormsUtil._conAFacTTActualizarExistencias;
            chkUtilizarEscaner.ToolTip = StringFormsUtil._conAFacTTUtilizarScanner;
            edtCantidadMaximaLineas.ToolTip = StringFormsUtil._conAFacTTCantidadMaximaLineas;
            edtMaximaProformaPrefactura.ToolTip = StringFormsUtil._conAFacTTCantidadMaximaProformaPrefactura;
            edtDiasApartados.ToolTip = StringFormsUtil._conAFacTTDiasApartado;
            edtDiasPrefacturas.ToolTip = StringFormsUtil._conAFacTTDiasPrefacturas;
            chkRedondearTotal.ToolTip = StringFormsUtil._conAFacTTRedondearTotal;
            edtDecimales.ToolTip = StringFormsUtil._conAFacTTDecimales;
            edtUnidadMinima.ToolTip = StringFormsUtil._conAFacTTUnidadMinima;
            edtIngresarValor.ToolTip = StringFormsUtil._conAFacTTIngresarValor;
            chkLineasIV.ToolTip = StringFormsUtil._conAFacTTMostrarTotalPorLinea;
            chkMultiplesFacturas.ToolTip = StringFormsUtil._conAFacTTUsaFacturasAdicionales;
            chkSoloEfectivo.ToolTip = StringFormsUtil._conAFacTTUsaSoloPagoEfectivo;
            chkVariasTarjetas.ToolTip = StringFormsUtil._conAFacTTCobrarVariasTarjetas;
            chkPagoCredito.ToolTip = StringFormsUtil._conAFacTTPagoCredito;
            chkMultiplesMonedas.ToolTip = StringFormsUtil._conAFacTTPagoMultipleMoneda;
            chkMantenerArticulosCargados.ToolTip = StringFormsUtil._conAFacTTMantenerArticulosCargados;
            chkAcumularRenglones.ToolTip = StringFormsUtil._conAFacTTAcumularReglones;
            chkImprimirMultimonedas.ToolTip = StringFormsUtil._conAFacTTImpresionMultiplesMonedas;
            chkFacturarArticulosCero.ToolTip = StringFormsUtil._conAFacTTFacturarImporteCero;
            chkEliminaLineaFactura.ToolTip = StringFormsUtil._conAFacTTPermiteEliminarLineaFactura;
            chkMostrarComposicion .ToolTip = StringFormsUtil._conAFacTTMostrarComposicion;
            chkOrdenarLineas.ToolTip = StringFormsUtil._conAFacTTOrdenarLineas;
            chkPermitirRefacturarAnular.ToolTip = StringFormsUtil._conAFacTTPermitirRefacturarAnular;
            chkMantenerTipoDocumento.ToolTip = StringFormsUtil._conAFacTTMantenerTipoDocumento;
            chkMostrarProformasFacturadas.ToolTip = StringFormsUtil._conAFacTTMostrarProformasFacturadas;
            chkActivarImpresionRapida.ToolTip = StringFormsUtil._conAFacTTFacturacionRapida;
            chkMuestraRedondeo.ToolTip = StringFormsUtil._conAFacTTMuestraRedondeo;
            
        }

        /// <summary>
        /// Fills the email boxes from the first con_correo_electronico row. It reads nothing more
        /// than that first row.
        /// </summary>
        private void CargaDatosConfiguracion()
        {
            var datoscorreo =
                new ControladorGenerico<con_correo_electronico>(ConexionDB).GetFuenteDatos().FirstOrDefault();
            // With no row stored, the boxes keep whatever they held before, and the SSL box is not
            // touched either.
            if (datoscorreo == null)
                return;
            edtPuerto.Text = datoscorreo.cce_puerto_cte.ToString();
            edtServidor.Text = datoscorreo.cce_servidor_dsc;
            edtUsuario.Text = datoscorreo.cce_usuario_dsc;
            // Only a stored value of exactly 1 checks SSL. A 0, or any other value such as 2,
            // leaves it unchecked.
            if (datoscorreo.cce_utiliza_ssl_boo == 1)
                chkSSL.Checked = true;
            else
                chkSSL.Checked = false;
            edtCorreo.Text = datoscorreo.cce_correo_remitente_dsc;
            var enc = new PasswordHash();
            // The password is stored encrypted and shown decrypted in the box.
            // ActualizaDatosConfiguracion encrypts it again with the same PasswordHash class when
            // writing it back.
            edtContrasena.Text = enc.DesencriptarTexto(datoscorreo.cce_password_dsc);
        }

        
        /// <summary>
        /// Copies the email boxes onto the first con_correo_electronico row, and creates that row
        /// first when the table is empty. The method does not save anything itself; it only assigns
        /// the entity's fields.
        /// </summary>
        private void ActualizaDatosConfiguracion()
        {
            string codigo = "";
            byte utilizassl = 0;
            if (chkSSL.Checked)
                utilizassl = 1;
            // Like the load, this treats the table as holding a single settings row: only the
            // first row returned is updated.
            con_correo_electronico emailconf =
                new ControladorGenerico<con_correo_electronico>(ConexionDB).GetFuenteDatos().FirstOrDefault();
            // CrearEntrada supplies the new entity that the following fields are written into. Its
            // out parameter fills codigo.
            if (emailconf == null)
                emailconf = new ControladorGenerico<con_correo_electronico>(ConexionDB).CrearEntrada(out codigo);

            // SSL is stored as a byte, 1 for checked and 0 for unchecked, which matches the test
            // made when loading.
            emailconf.cce_utiliza_ssl_boo = utilizassl;
            emailconf.cce_usuario_dsc = edtUsuario.Text;
            emailconf.cce_servidor_dsc = edtServidor.Text;
            // An empty, non-numeric or out-of-range port (the column holds -32768..32767, so not
            // "70000") keeps the stored port, which the box shows again; the other fields are
            // still taken.
            short puerto;
            if (short.TryParse(edtPuerto.Text, out puerto))
                emailconf.cce_puerto_cte = puerto;
            else
                edtPuerto.Text = emailconf.cce_puerto_cte.ToString();
            emailconf.cce_correo_remitente_dsc = edtCorreo.Text;
            // A blank or whitespace-only password box keeps the stored cipher text, so clearing
            // the box never erases the saved password. A non-blank entry is encrypted exactly as
            // typed, with any leading or trailing spaces left in.
            if (edtContrasena.Text.Trim().Length > 0)
            {
                var enc = new PasswordHash();
                emailconf.cce_password_dsc = enc.EncriptarTexto(edtContrasena.Text);
            }
        }

        /// <summary>
        /// Leaving the server box pushes every email field onto the entity, not just the server.
        /// </summary>
        private void edtServidor_Leave(object sender, EventArgs e)
        {
            ActualizaDatosConfiguracion();
        }

        private void edtPuerto_Leave(object sender, EventArgs e)
        {
            // A blank box becomes "0" before the update, so TryParse succeeds and the port is set
            // to 0 instead of keeping the stored one. For example, "   " becomes "0", which is
            // saved as port 0. Non-numeric text is left for ActualizaDatosConfiguracion to handle.
            if (edtPuerto.Text.Trim().Length == 0)
                edtPuerto.Text = 0.ToString();
            ActualizaDatosConfiguracion();
        }

        /// <summary>
        /// Registers the five email boxes and the price book combo as required fields with the host
        /// form. It then asks the form to check all registered controls.
        /// </summary>
        private void AgregaControlesRequeridos()
        {

            // Assumes the section sits in an XtraPanel, inside a PanelControl, inside a
            // FrmConfiguracion. If any link in that chain differs, an 'as' cast yields null and
            // the next line fails with a null reference.
            FrmConfiguracion frmconfi = ((base.Parent as XtraPanel).Parent as PanelControl).Parent as FrmConfiguracion;
            frmconfi.AgregaControlesRequeridosCnfiguracion(edtContrasena);
            frmconfi.AgregaControlesRequeridosCnfiguracion(edtCorreo);
            frmconfi.AgregaControlesRequeridosCnfiguracion(edtPuerto);
            frmconfi.AgregaControlesRequeridosCnfiguracion(edtServidor);
            frmconfi.AgregaControlesRequeridosCnfiguracion(edtUsuario);
            frmconfi.AgregaControlesRequeridosCnfiguracion(cmbLibroPrecios);
            // The check runs only after all six registrations, so it covers these controls
            // together with any the form already held.
            frmconfi.RevisaControlesRequeridos();
      }

        /// <summary>
        /// Reads the first con_avanzadas_documentos row and locks chkRecibosAbonosManuales when
        /// that row's ado_recibos_manuales_boo flag is 1.
        /// </summary>
        private void HabilitarReciboManulaes()
        {
                var controlador = new ControladorGenerico<con_avanzadas_documentos>(true,true);
                // Expects the table to hold at least one row, since the flag is read straight from
                // FirstOrDefault(). A value of 1 disables the checkbox; any other value leaves its
                // Enabled state unchanged, and nothing here enables it again.
                if(controlador.GetFuenteDatos().FirstOrDefault().ado_recibos_manuales_boo == 1)
                    chkRecibosAbonosManuales.Enabled = false;
        }
   }
}
