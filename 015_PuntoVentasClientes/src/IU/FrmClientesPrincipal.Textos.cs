/*
 * Sets the visible wording of the client maintenance form: button and label text, grid column
 * captions, search box prompts and tooltips. Some strings are written here and others are read
 * from the shared StringFormsUtil members. The exemption fields get different labels when the
 * running country is Honduras. The zone label is then moved to sit beside its combo box. The
 * partial class holds only this one method, and every control it touches must already exist when
 * it runs.
 */
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using StringResources = PuntoVentas.Common.Util.StringFormsUtil;

namespace PuntoVentas.Clientes.IU
{
    public partial class FrmClientesPrincipal : Common.UI.FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Works by assignment only and reads no client data, so it can run again without side
        /// effects. A control that has not been created yet would throw a null reference here, so
        /// the call has to come after the designer has built the controls.
        /// </summary>
        private void AsignarTextosAControles()
        {
            // Toolbar buttons and the personal-information tab come first. Each one's tooltip is
            // set much further down, in the block that begins with the toolbar tooltips.
            btnAgregarNuevoCliente.Text = "Nuevo";
            btnImportar.Text = "Importar";
            btnGuardar.Text = "Guardar";
            btnEliminarCliente.Text = "Borrar";
            tabInfoCliente.Text = "Información Personal";
            tabComunicacionCliente.Text = "Comunicaciones";
            // Text taken from StringFormsUtil is shared, so editing that member changes every
            // screen that reads it. A literal string here affects only this form.
            tabDirecciones.Text = StringResources._proTextTabDireccionesPro;
            srhBuscaCliente.Properties.NullValuePrompt = "Filtrar clientes por nombre o código";
            lblNombreCompleto.Text = "Nombre completo";
            lblCodigoCliente.Text = "Código";
            lblFechaInicio.Text = "Inicio de relación";
            lblFechaCumpleanos.Text = "Fecha de cumpleaños";
            lblContactoCliente.Text = "Contacto";
            lblCategoriaCliente.Text = "Tipo de persona";
            // Captions for the identification grid. Its delete column has only a tooltip, set
            // further down, and no caption here.
            clmTipoIdentificacion.Caption = "Tipo identificación";
            clmIdentificacion.Caption = "Identificación";
            lblObservacionesCliente.Text = "Observaciones";
            tabObservaciones.Text = "Observaciones";

            // The communications grid and its search box. The three column captions come from
            // shared resources.
            srhBuscaContactoCliente.Properties.NullValuePrompt = "Filtrar registros por tipo o contacto...";
            clmComunicacionTipo.Caption = StringResources._proTextClmTipo;
            clmComunicacionContacto.Caption = StringResources._proTextClmContacto;
            clmComunicacionDetalle.Caption = StringResources._proTextClmDetalle;

            srhBuscaDireccion.Properties.NullValuePrompt = "Filtrar direcciones por zona administrativa u otras señas...";
            clmDireccionesPais.Caption = StringResources._proTextLblPais;
            clmDireccionesZonaAdmi.Caption = StringResources._proTextClmZonaAdmin;
            clmDireccionesOtraSena.Caption = StringResources._proTextLblOtraSena;
            clmDireccionesResidencia.Caption = StringResources._proTextClmResidencia;
            // The delete column's caption is a shared resource constant and not literal text, so
            // its header follows whatever that member holds.
            clmDireccionesBorrar.Caption = StringResources._genVacio;
            // Uses the same resource as the administrative-zone column two lines above, so both
            // columns show the same header. Only their tooltips, set later, tell them apart.
            clmZonaGeografica.Caption = StringResources._proTextClmZonaAdmin;

            // Wording for the financial tab: credit, interest, tax exemption and discount fields.
            chkVentasCredito.Text = "Ventas a crédito";
            chkSinLimite.Text = "Sin límite en monto de crédito";
            lblLimiteCredito.Text = "Límite de crédito";
            lblDiasCredito.Text = "Días de crédito";
            lblinteresCorriente.Text = "Interés corriente";
            lblInteresMora.Text = "Interés por mora";
            // The chained assignment gives the same description to matching items in both interest
            // radio groups, so item 0 reads "Monto fijo" and item 1 reads "Porcentaje" in each.
            // Both groups need at least two items, or the index lookup throws. If the order of
            // their items is changed, these descriptions no longer match the options.
            radiointeresCorriente.Properties.Items[0].Description = radioInteresMora.Properties.Items[0].Description = "Monto fijo";
            radiointeresCorriente.Properties.Items[1].Description = radioInteresMora.Properties.Items[1].Description = "Porcentaje";
            chkExentoImpuestos.Text = "Exento de impuestos";
            lblImpuestoVentas.Text = "Porcentaje de exoneración";
            // Only the labels and tooltips of the two exemption document fields depend on the
            // country. A Honduras installation sees registry-number wording, and every other
            // country falls to the generic document and institution wording in the else branch.
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                lblOficio.Text = "No. Registro de Exonerado";
                edtOficio.ToolTip = "Número correlativo del registro de exonerado";
                lblInstitucion.Text = "No. de registro SAG";
                edtInstitucion.ToolTip = "Número identificativo del Registro de la Secretaría de Estado en el Despacho de Agricultura y Ganadería";
            }
            else
            {
                lblOficio.Text = "N° de documento";
                edtOficio.ToolTip = "Número de documento/oficio del exonerado";
                lblInstitucion.Text = "Institución";
                edtInstitucion.ToolTip = "Institución que emite la exención";
            }
            // Set the same way for every country, after the country-specific branch.
            lblOrdenCompraExenta.Text = "No. orden de compra exenta";
            edtOrdenCompraExenta.ToolTip = "Número de la orden de compra exenta";
            lblCarnetExonerado.Text = "No. carnet de exonerado";
            edtCarnetExonerado.ToolTip = "Número del carnet de exonerado";
            chkManejoImpuestos.Text = "Manejo de descuento";
            lblRestriccionDescuento.Text = "Restricción de descuento";
            lblDescuentoDefecto.Text = "Descuento por defecto";
            tabInfoCredito.Text = "Información Financiera";
            lblLibroPrecio.Text = "Libro de precios";
            lblVendedor.Text = "Vendedor";
            lblZona.Text = "Zona";
            lblSaldoInicial.Text = "Saldo inicial";
            lblFechaVenceSaldoInicial.Text = "Vencimiento saldo";
            lblFechaEmision.Text = "Fecha de emisión";
            dtpEmisionExento.ToolTip = "Fecha en que se emitió el folio de exención";
            lblExencion.Text = "Tipo de exención";
            glkExencion.ToolTip = "Tipo de exención";

            // The electronic-invoice checkbox gets both its text and its tooltip here, next to
            // each other.
            chkFacturaElectronica.Text = "Cliente receptor de factura electrónica";
            chkFacturaElectronica.ToolTip = "Habilita factura electrónica para este cliente";

            // Tooltips for the financial tab. Their text is set here, apart from where the label
            // text is set above.
            chkVentasCredito.ToolTip = "Autorizar al cliente manejar crédito";
            chkSinLimite.ToolTip = "No limitar monto de crédito al cliente";
            edtLimiteCredito.ToolTip = "Límite de monto de crédito";
            edtDiasCredito.ToolTip = "Días de crédito por defecto, cero representa 'sin límite de días'";
            chkExentoImpuestos.ToolTip = "Exonerar de impuestos al cliente";
            edtImpuestoVentas.ToolTip = "Porcentaje de exención de impuesto";
            chkManejoImpuestos.ToolTip = "El cliente maneja descuento";
            edtRestriccionDescuento.ToolTip = "Valor máximo de descuento permitido";
            edtDescuentoDefecto.ToolTip = "Valor de descuento por defecto";
            tabInfoCredito.Tooltip = "Créditos e información financiera del cliente";
            // The four interest amount and percentage editors take their tooltips from resources,
            // one for each pairing of fixed amount or percentage with current or late interest.
            edtMontoCorriente.ToolTip = StringResources._cliPrinToolTipMontoInteresCorriente;
            edtMontoMora.ToolTip = StringResources._cliPrinToolTipMontoInteresmora;
            edtPorcentajeCorriente.ToolTip = StringResources._cliPrinToolTipPorcentajeInteresCorriente;
            edtPorcentajeMora.ToolTip = StringResources._cliPrinToolTipPorcentajeInteresmora;

            // Only the first button of this button editor gets a caption. The editor must have at
            // least one button, or the index throws.
            btnPagarCuenta.Buttons[0].Caption = StringResources._proTextBtnPagarCuenta;
            clmAbnonoCuentaMonto.Caption = StringResources._proTextClmAbonoCuentaMonto;
            clmAbonoCuentaComprobante.Caption = StringResources._gebLblComprobante;
            clmAbonoCuentaTipo.Caption = StringResources._proTextClmAbonoCuentaTipo;
            // The same three payment-grid columns, given tooltips from resources right after their
            // captions.
            clmAbnonoCuentaMonto.ToolTip = StringResources._cliPrinToolTipClmMontoAbonoCuenta;
            clmAbonoCuentaComprobante.ToolTip = StringResources._cliPrinToolTipClmComprobanteAbonoCuenta;
            clmAbonoCuentaTipo.ToolTip = StringResources._cliPrinToolTipClmTipoAbonoCuenta;

            // Labels for the date-range filter and the receivables grid. Most of them come from
            // resources, except the "show only pending" checkbox text, which is a literal.
            lblFechaDesde.Text = StringResources._genLblFiltroFechaDesde;
            lblFechaHasta.Text = StringResources._genLblFiltroFechaHasta;
            clmCuentaCobrarPagar.Caption = StringResources._proTextClmCuentaPagarPagar;
            srhBuscaCuentaCobrar.Properties.NullValuePrompt = StringResources._cliPrinNullPromtBuscarComprobante;
            srhBuscaCuentaCobrar.ToolTip = StringResources._cliPrinToolTipBuscarComprobante;
            chkMostarPorCobrar.Text = "Mostrar solo cuentas con saldo pendiente";
            clmCuentaCobrarFecha.Caption = StringResources._genLblFecha;
            clmCuentaCobrarComprobante.Caption = StringResources._gebLblComprobante;
            clmCuentaCobrarMonto.Caption = StringResources._proTextClmCuentaPagarMonto;
            clmCuentaCobrarSaldo.Caption = StringResources._proTextClmCuentaPagarSaldo;
            clmCuentaCobrarFecha.ToolTip = StringResources._cliPrinToolTipClmFechaCuenta;
            clmCuentaCobrarComprobante.ToolTip = StringResources._cliPrinToolTipClmComprobanteCuenta;
            clmCuentaCobrarMonto.ToolTip = StringResources._cliPrinToolTipClmMontoCuenta;
            clmCuentaCobrarSaldo.ToolTip = StringResources._cliPrinToolTipClmSaldoCuenta;
            clmCuentaCobrarPagar.ToolTip = StringResources._cliPrinToolTipClmPagarCuenta;
            chkMostarPorCobrar.ToolTip = StringResources._cliPrinToolTipMostrarPorCobrar;
            lblSaldo.ToolTip = StringResources._cliPrinToolTipSaldoCuentas;
            lblNotasCredito.ToolTip = StringResources._cliPrinToolTipSaldoNotasCredito;
            edtSaldoInicial.ToolTip = StringResources._cliPrinToolTipSaldoInicial;
            dtpFechaVenceSaldo.ToolTip = StringResources._cliPrinToolTipVencimientoSaldo;
            // The tab's caption comes from a resource member named for receivables, so the tab
            // shows whatever wording that member holds.
            tabCuentasPorPagar.Text = StringResources._cliPrinTextTabCuentaPorCobrar;

            // Tooltips for the toolbar and the personal-information tab. The captions for these
            // controls were set in the first block.
            btnAgregarNuevoCliente.ToolTip = "Agregar cliente";
            btnImportar.ToolTip = "Cargar clientes desde Excel";
            btnGuardar.ToolTip = "Almacenar la información";
            btnEliminarCliente.ToolTip = "Borrar clientes del sistema";
            tabInfoCliente.Tooltip = "Información personal del cliente";
            tabComunicacionCliente.Tooltip = "Comunicaciones del cliente";
            tabDirecciones.Tooltip = "Direcciones del cliente";
            srhBuscaCliente.ToolTip = "Filtrar clientes por nombre o código";
            lstClientes.ToolTip = "Lista de clientes registrados en el sistema";
            edtNombreCompleto.ToolTip = "Nombre completo del cliente";
            edtCodigoCliente.ToolTip = "Código del cliente";
            dtpFechaProveedor.ToolTip = "Fecha de inicio de relaciones con el cliente";
            dtpCumpleanos.ToolTip = "Fecha de nacimiento del cliente";
            edtContactoCliente.ToolTip = "Nombre de contacto del cliente";
            cmbCategoriaCliente.ToolTip = "Tipo de identificación de persona";
            clmTipoIdentificacion.ToolTip = "Tipo de identificación del cliente";
            clmIdentificacion.ToolTip = "Número de identificación del cliente";
            clmEliminarIdentificacion.ToolTip = "Eliminar identificación de la lista";
            btnAgregarIdenficacion.ToolTip = "Agregar identificación al cliente";
            memObservacionesCliente.ToolTip = "Datos relevantes del cliente";

            // Tooltips for the communications grid. Its delete column has a tooltip but no
            // caption.
            clmComunicacionTipo.ToolTip = "Tipo de contacto";
            clmComunicacionContacto.ToolTip = "Valor del contacto";
            clmComunicacionDetalle.ToolTip = "Datos adicionales del contacto";
            clmComunicacionBorrar.ToolTip = "Borrar contacto del cliente";
            btnAgregaComunicacion.ToolTip = "Agregar información al contacto";
            srhBuscaContactoCliente.ToolTip = "Filtrar comunicaciones";

            // Tooltips for the address grid. The geographic-zone column takes its tooltip from a
            // resource, while its neighbours use literals.
            srhBuscaDireccion.ToolTip = "Filtrar direcciones";
            clmDireccionesPais.ToolTip = "País de la dirección";
            clmDireccionesZonaAdmi.ToolTip = "Zona asignada al cliente";
            clmDireccionesOtraSena.ToolTip = "Datos adicionales de la dirección";
            clmDireccionesResidencia.ToolTip = "Tipo de residencia";
            clmDireccionesBorrar.ToolTip = "Borrar dirección del cliente";
            btnAgregaDireccion.ToolTip = "Agregar información a la dirección";
            clmZonaGeografica.ToolTip = StringResources._proToolTipClmZonaGeografica;

            // The combo boxes for default price list, salesperson and zone. The zone text repeats
            // the address column's tooltip word for word.
            cmbLibroPrecio.ToolTip = "Lista de precio por defecto para el cliente";
            cmbVendedor.ToolTip = "Vendedor por defecto para el cliente";
            cmbZona.ToolTip = "Zona asignada al cliente";

            //Reubicando el label de zonaControl
            lblZona.Location = new System.Drawing.Point(cmbZona.Location.X - lblZona.Width - 6, cmbZona.Location.Y + 3);
            // The line above places the label from the combo box's position and the label's
            // current width. It runs after all text is set, so it reads the width the label has
            // with its final text. Example: combo at (300, 120), label 40 wide gives X = 300 − 40
            // − 6 = 254 and Y = 123, which leaves a 6-pixel gap and lowers the label 3 pixels.
            // Anchoring to the bottom and left then keeps it at that offset when the form is
            // resized.
            lblZona.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);

        }

    }
}
