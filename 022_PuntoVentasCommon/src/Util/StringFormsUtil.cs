/*
 * Holds fixed Spanish texts for the point-of-sale forms: Excel column headers for the inventory
 * load, grid headers and validation messages for the physical count, invoice-search tooltips,
 * labels and tooltips for the client maintenance screen, labels for the client summary print, and
 * one inventory label. Every member is a public const string, so there is no state, no method and
 * no call order. Forms read the values directly. C# copies const values into each assembly that
 * uses them at compile time, so an edited text only reaches other projects after they are rebuilt.
 * Several constants share the same text, as noted below, so changing one does not change the
 * other.
 */
namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Clase utilitaria para definir los strings estaticos que se utilizan en los formularios.
    /// </summary>
    public static partial class StringFormsUtil
    {



        //columnas de excel
        public const string _invCargaCodEstilo = "Estilo";
        /// <summary>
        /// Same text as _invCargaColor further down. A comparison by header text sees one name for
        /// both, and editing only one of them makes them differ.
        /// </summary>
        public const string _invCargaCodColor = "Color";
        /// <summary>
        /// Same text as _invCargaTalla. The two stay interchangeable only while both values are
        /// kept equal.
        /// </summary>
        public const string _invCargaCodTalla = "Talla";
        /// <summary>
        /// Headers in this group contain accents and periods. The source file's encoding must keep
        /// these characters, and a header typed elsewhere is equal only if it matches character for
        /// character.
        /// </summary>
        public const string _invCargaCodProducto = "Cód.Producto";
        public const string _invCargaNombreProducto = "Nombre Prod.";
        public const string _invCargaEsServicio = "Es Servicio";
        public const string _invCargaCodDepartamento = "Cód.Departamento";
        public const string _invCargaCodArticulo = "Cód.Artículo";
        public const string _invCargaNombreArticulo = "Nombre Art.";
        public const string _invCargaGravado = "Gravado";
        public const string _invCargaProcIVI = "IV Porcentaje";
        public const string _invCargaCofImp2 = "Cód.Impto 2";
        public const string _invCargaImpuesto2 = "Impuesto 2";
        public const string _invCargaCodProveedor = "Cód.Proveedor";
        public const string _invCargaCodBodega = "Cód.Bodega";
        public const string _invCargaExistencia = "Existencias";
        public const string _invCargaBaseCalculo = "Base Cálculo";
        /// <summary>
        /// The "(%)" is literal header text. It is not a format placeholder, since composite
        /// formatting treats only braces specially.
        /// </summary>
        public const string _invCargaCoefA = "Coeficiente 1(%)";
        public const string _invCargaCoefB = "Coeficiente 2(%)";
        public const string _invCargaRedondeo = "Redondeo";
        public const string _invCargaSumaFija = "Suma Fija";
        public const string _invCargaPrecioVenta = "Precio Venta";
        public const string _invCargaMaxDesc = "Máx.Descuento";
        public const string _invCargaActualizaExis = "Actualiza existencia";
        public const string _invCargaVentaAlPeso = "Venta al Peso";
        public const string _invCargaPrecioCompra = "Precio Compra";
        public const string _invCargaCodigo2 = "Código 2";
        /// <summary>
        /// This is a notice, not a column name. It refers to blue highlighting after the
        /// verify-codes button, so changing that highlight colour in the form leaves this text out
        /// of step.
        /// </summary>
        public const string _invAvisoCargaAlternativaText =
                  "Los datos resaltados en color azul, luego de presionar el botón de verificar códigos, representan nuevos ingresos.";
        public const string _invCargaUnidadMedida = "Ud.Medida";

        /// <summary>
        /// N° uses the degree-style sign. Saving the file in an encoding without that character
        /// would change the stored header.
        /// </summary>
        public const string _invCargaNumeroSerie = "N° Serie";

        public const string _invCargaPrecioManualSinImpuesto = "Precio manual sin impuesto incluido";
        public const string _invCargaSinImpIncluido = "Sin Imp. incluido";

        public const string _invCargaVerManual = "Ver manual";

        public const string _invCargaVerVideo = "Ver vídeo";

        /// <summary>
        /// These four family, talla and color headers go with the size-and-colour option that
        /// _invConfigParametroTallasColores names. The plain Talla and Color values equal the
        /// earlier _invCargaCodTalla and _invCargaCodColor.
        /// </summary>
        public const string _invCargaFamTalla = "Familia Talla";
        public const string _invCargaTalla = "Talla";
        public const string _invCargaFamColor = "Familia Color";
        public const string _invCargaColor = "Color";
        public const string _invConfigParametroTallasColores = "Incluir tallas y colores en la carga de Excel";
        /// <summary>
        /// The two pieces are joined at compile time into one constant. The space after the comma
        /// in the first piece is what separates "producto," from "contienen".
        /// </summary>
        public const string _invValidacionTallasColoresProductoUnico = "Dos o más artículos de un mismo producto, "
                                                + "contienen la misma combinación de talla y color.";
        /// <summary>
        /// The pieces are joined at compile time, and the second one opens with the comma so the
        /// text reads "producto, deben". The \n breaks the message onto a second line wherever it
        /// is shown as plain text.
        /// </summary>
        public const string _invValidacionInconsistenciaDatos = "Todos los artículos relacionados con un mismo producto"
            + ", deben tener la misma familia de tallas y colores.\nAdemás la talla o color deben estar creados en el sistema.";
    
    


    #region Constantes para contines

    /// <summary>
    /// Column headers for the physical inventory count grid.
    /// </summary>
    public const string _invContFisicoCodArticulo = "Código Artículo";
    public const string _invContFisicoNombreArticulo = "Nombre Artículo";
    public const string _invContFisicoConteo = "Conteo";
    public const string _invContFisicoExistenciaActual = "Existencia Actual";
    public const string _invContFisicoEstado = "Estado";
    public const string _invContFisicoDiferencia = "Diferencia";
    public const string _invContFisicoCostoUnitario = "Costo Unitario";
    public const string _invContFisicoCostoTotal = "Costo Total Diferencia";

    /// <summary>
    /// Each of the four count messages starts with a hyphen. A new message in this group keeps them
    /// uniform only if it uses the same prefix.
    /// </summary>
    public const string _invContFisicoMsjCodigoArticuloNulo = "-El código del artículo es requerido.";
    /// <summary>
    /// The text rejects only negative counts, so a count of zero is described as acceptable.
    /// </summary>
    public const string _invContFisicoMsjConteoMenorCero = "-El conteo no puede ser negativo.";
    /// <summary>
    /// One message covers two cases: an unknown code, and a code that is not in the chosen bodega.
    /// A user cannot tell from this text which case applied.
    /// </summary>
    public const string _invContFisicoMsjArticuloNoExiste =
    "-No existe un artículo con ese código o no existe en la bodega seleccionada.";
    public const string _invContFisicoMsjNombreArticuloNulo = "-El nombre del artículo es requerido.";
    #endregion Constantes para contines

    #region Constantes para facBuscadorFactura
    /// <summary>
    /// Paired label and tooltip texts for the invoice search columns.
    /// </summary>
    public const string _facBuscadorClienteNombre = "Nombre";
    public const string _facBuscadorClienteNombreTooltip = "Nombre del cliente";
    public const string _facBuscadorFacturaComprobanteToolTip = "Número de comprobante de la factura";
    public const string _facBuscadorFacturaFechaToolTip = "Fecha en la que se emitió la factura";
    public const string _facBuscadorClenteCod = "Código";
    public const string _facBuscadorClienteCodTooltip = "Código del cliente";
    #endregion Constantes para facBuscadorFactura



    /// <summary>
    /// A standalone date label outside any region.
    /// </summary>
    public const string _CatFecha = "Fecha";

  
    #region Constantes para ClientesPrin
    //Constantes he Información personal
    #region Constantes he Información personal
    public const string _cliPrinTextAgregarCliente = "Nuevo";
    /// <summary>
    /// Button captions for the client screen. Tooltips with the same action words follow in the
    /// _cliPrinToolTip group, so renaming an action means editing both groups to keep them
    /// consistent.
    /// </summary>
    public const string _cliPrinTextImportarCliente = "Importar";
    public const string _cliPrinTextGuardar = "Guardar";
    public const string _cliPrinTextEliminarCliente = "Borrar";
    public const string _cliPrinTextInfoCliente = "Información Personal";
    /// <summary>
    /// Same text as _cliPrinToolTipBuscaCliente, so the caption and the tooltip of the client
    /// filter read identically.
    /// </summary>
    public const string _cliPrinTextBuscarCliente = "Filtrar clientes por nombre o código";
    public const string _cliPrinTextNombreCompleto = "Nombre completo";
    public const string _cliPrinTextCodigoCliente = "Código";
    public const string _cliPrinTextFechaInicio = "Inicio de relación";
    public const string _cliPrinTextFechaCumple = "Fecha de cumpleaños";
    public const string _cliPrinTextContactoCliente = "Contacto";
    public const string _cliPrinTextCategoriaCliente = "Tipo de persona";
    public const string _cliPrinTextTipoIdentificacion = "Tipo identificación";
    public const string _cliPrinTextIdentificacion = "Identificación";
    public const string _cliPrinTextObservaciones = "Observaciones";
    public const string _cliPrinTextMuestraPorCobrar = "Mostrar solo cuentas con saldo pendiente";


    public const string _cliPrinToolTipAgregarCliente = "Agregar cliente";
    public const string _cliPrinToolTipImportarCliente = "Cargar clientes desde Excel";
    public const string _cliPrinToolTipGuardar = "Almacenar la información";
    public const string _cliPrinToolTipEliminarCliente = "Borrar clientes del sistema";
    public const string _cliPrinToolTipInfoCliente = "Información personal del cliente";
    public const string _cliPrinToolTipBuscaCliente = "Filtrar clientes por nombre o código";
    public const string _cliPrinToolTipListaCliente = "Lista de clientes registrados en el sistema";
    public const string _cliPrinToolTipNombreCompleto = "Nombre completo del cliente";
    public const string _cliPrinToolTipCodigoCliente = "Código del cliente";
    public const string _cliPrinToolTipFechaInicio = "Fecha de inicio de relaciones con el cliente";
    public const string _cliPrinToolTipCumpl = "Fecha de nacimiento del cliente";
    public const string _cliPrinToolTipContactoCliente = "Nombre de contacto del cliente";
    public const string _cliPrinToolTipCategoriaCliente = "Tipo de identificación de persona";
    public const string _cliPrinToolTipTipoIdentificacion = "Tipo de identificación del cliente";
    public const string _cliPrinToolTipIdentificacion = "Número de identificación del cliente";
    public const string _cliPrinToolTipEliminarIdetificacion = "Eliminar identificación de la lista";
    public const string _cliPrinToolTipAgregarIdentificacion = "Agregar identificación al cliente";
    public const string _cliPrinToolTipObservaciones = "Datos relevantes del cliente";

    //cliPrinTabPagePanelCliComunicaion
    public const string _cliPrinTextBuscaContacto = "Filtrar registros por tipo o contacto...";
    public const string _cliPrinToolTipBuscaContacto = "Filtrar comunicaciones";
    public const string _cliPrinToolTipTipoContacto = "Tipo de contacto";
    public const string _cliPrinToolTipContato = "Valor del contacto";
    public const string _cliPrinToolTipDetalleContacto = "Datos adicionales del contacto";
    public const string _cliPrinToolTipEliminarContacto = "Borrar contacto del cliente";
    public const string _cliPrinToolTipAgregarContacto = "Agregar información al contacto";
    public const string _cliPrinToolTipTabComunicaciones = "Comunicaciones del cliente";
    public const string _cliPrinTextTabComunicaciones = "Comunicaciones";

    //cliPrinTabPagePanelCliDirecciones
    public const string _cliprinTextBuscarDireccion = "Filtrar direcciones por zona administrativa u otras señas...";
    public const string _cliPrinToolTipBuscaDireccion = "Filtrar direcciones";
    public const string _cliPrinToolTipPaisDireccion = "País de la dirección";
    /// <summary>
    /// Same text as _cliPrinToolTipZona in the credit tooltips below.
    /// </summary>
    public const string _cliPrinToolTipZonaGeo = "Zona asignada al cliente";
    public const string _cliPrinToolTIpOtraSena = "Datos adicionales de la dirección";
    public const string _cliPrinToolTipRecidencia = "Tipo de residencia";
    public const string _cliPrinToolTipEliminarDireccion = "Borrar dirección del cliente";
    public const string _cliPrinToolTipAgregarDireccion = "Agregar información a la dirección";
    public const string _cliPrinToolTipTabDirecciones = "Direcciones del cliente";
    #endregion
    /// <summary>
    /// Many labels here have a _cliPrinToolTip counterpart further down with the same suffix. The
    /// interest, fixed-amount, percentage, opening-balance and balance-due labels have none.
    /// </summary>
    public const string _cliPrinTextVentaACredtio = "Ventas a crédito";
    public const string _cliPrinTextSinLimite = "Sin límite en monto de crédito";
    public const string _cliPrinTextLimiteCredito = "Límite de crédito";
    public const string _cliPrinTextDiasCredito = "Días de crédito";
    public const string _cliPrinTextInteresCorriente = "Interés corriente";
    public const string _cliPrinTextInteresMora = "Interés por mora";
    public const string _cliPrinTextMontoFijo = "Monto fijo";
    public const string _cliPrinTextPorcentaje = "Porcentaje";
    //Exenciones
    public const string _cliPrinTextExentoImp = "Exento de impuestos";
    public const string _cliPrinTextImpuestoVenta = "Porcentaje de exoneración";
    public const string _cliPrinTextOficio = "N° de documento";
    public const string _cliPrinTextConstanciaExonerado = "No. Registro de Exonerado";
    public const string _cliPrinTextManejoDescuento = "Manejo de descuento";
    public const string _cliPrinTextRestriccionDescuento = "Restricción de descuento";
    public const string _cliPrinTextDescuentoDefecto = "Descuento por defecto";
    public const string _cliPrinTextTabInfoCredito = "Información Financiera";
    public const string _cliPrinTextLibroPrecio = "Libro de precios";
    public const string _cliPrinTextVendedor = "Vendedor";
    public const string _cliPrinTextZona = "Zona";
    public const string _cliPrinTextSaldoInicial = "Saldo inicial";
    public const string _cliPrinTextVenceSaldo = "Vencimiento saldo";

    /// <summary>
    /// _cliPrinTTFechaEmision holds the longer description that goes with this emission-date label.
    /// </summary>
    public const string _cliPrinTextFechaEmision = "Fecha de emisión";
    public const string _cliPrinTTFechaEmision = "Fecha en que se emitió el folio de exención";
    public const string _cliPrinTextExencion = "Tipo de exención";
    /// <summary>
    /// Same text as _cliPrinTextExencion, so the label and its longer text read the same.
    /// </summary>
    public const string _cliPrinTTExencion = "Tipo de exención";
    public const string _cliPrinTextIstitucion = "Institución";
    /// <summary>
    /// Same text as _cliPrinTextIstitucion.
    /// </summary>
    public const string _cliPrinText = "Institución";
    public const string _cliPrinTextIdentificativoSAG = "No. de registro SAG";
    public const string _cliPrinTextOrdenCompraExenta = "No. orden de compra exenta";
    public const string _cliPrinTextCarnetExonerado = "No. carnet de exonerado";
    public const string _cliPrinTTInstitucion = "Institución que emite la exención";
    /// <summary>
    /// The pieces are joined at compile time, and the space at the end of the first piece keeps
    /// "de" and "Agricultura" apart.
    /// </summary>
    public const string _cliPrinTToolTipIdentificativoSAG = "Número identificativo del Registro de la Secretaría de Estado en el Despacho de "
        + "Agricultura y Ganadería";
    public const string _cliPrinTToolTipOrdenCompraExenta = "Número de la orden de compra exenta";
    public const string _cliPrinTToolTipCarnetExonerado = "Número del carnet de exonerado";

    //Factura electronica
    public const string _cliChkFacElectronica = "Cliente receptor de factura electrónica";
    public const string _cliChkTTFacelectronica = "Habilita factura electrónica para este cliente";


    //falta correo y cedula
    public const string _cliMsjCorreoFalta = "El cliente debe tener un correo electrónico asociado.";
    public const string _cliMsjCedulaFalta = "El cliente debe tener una identificación asociada.";



    //ToolTip
    //Descuento
    public const string _cliPrinToolTipVentaACredtio = "Autorizar al cliente manejar crédito";
    public const string _cliPrinToolTipSinLimite = "No limitar monto de crédito al cliente";
    public const string _cliPrinToolTipLimiteCredito = "Límite de monto de crédito";
    /// <summary>
    /// This tooltip tells users that a value of zero means no day limit. The text must change if
    /// that meaning of zero changes.
    /// </summary>
    public const string _cliPrinToolTipDiasCredito = "Días de crédito por defecto, cero representa 'sin límite de días'";
    //Exenciones
    public const string _cliPrinToolTipExentoImp = "Exonerar de impuestos al cliente";
    public const string _cliPrinToolTipImpuestoVenta = "Porcentaje de exención de impuesto";
    public const string _cliPrinToolTipOficio = "Número de documento/oficio del exonerado";
    public const string _cliPrinToolTipConstanciaExonerado = "Número correlativo del registro de exonerado";
    public const string _cliPrinToolTipManejoDescuento = "El cliente maneja descuento";
    /// <summary>
    /// The texts describe the restriction as the maximum discount allowed and the default as the
    /// starting discount value.
    /// </summary>
    public const string _cliPrinToolTipRestriccionDescuento = "Valor máximo de descuento permitido";
    public const string _cliPrinToolTipDescuentoDefecto = "Valor de descuento por defecto";
    public const string _cliPrinToolTipTabInfoCredito = "Créditos e información financiera del cliente";
    public const string _cliPrinToolTipLibroPrecio = "Lista de precio por defecto para el cliente";
    public const string _cliPrinToolTipVendedor = "Vendedor por defecto para el cliente";
    /// <summary>
    /// Same text as _cliPrinToolTipZonaGeo above.
    /// </summary>
    public const string _cliPrinToolTipZona = "Zona asignada al cliente";

    #endregion Constantes para ClientesPrin

    #region Constantes para Clientes impacrorAResumidoPorDocumento
    /// <summary>
    /// The trailing space is part of the value, so any exact comparison or width measurement
    /// includes it.
    /// </summary>
    public const string _cliImpTextTelefono = "Teléfono ";
    public const string _cliImpTextCelular = "Celular (móvil)";
    public const string _cliImpTextCorreo = "Correo";
    public const string _cliImpTextZonaGeo = "Zona geográfica";
    public const string _cliImpTextOtraSena = "Otras señas";
    public const string _cliImpTextLibroPrecio = "Nombre libro de precios";
    /// <summary>
    /// The % sign is literal label text.
    /// </summary>
    public const string _cliImpTextPorcExento = "% exención";
    public const string _cliImpToolTipTelefono = "Número de teléfono del cliente";
    public const string _cliImpToolTipCelular = "Número de celular del cliente";
    public const string _cliImpToolTipCorreo = "Dirección de correo electrónico del cliente";
    #endregion Constantes para Clientes impacrorAResumidoPorDocumento

    #region Constantes para Inv rms
    /// <summary>
    /// The only label in this region.
    /// </summary>
    public const string _invRmsComprobante = "Comprobante";
    #endregion Constantes para Inv rms
}
}
