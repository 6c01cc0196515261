/*
 * Sets every display text on the article form: button captions, editor tooltips, tab titles, grid
 * column captions, search prompts and the option lists of two combo boxes. Almost every string
 * comes from StringFormsUtil; many are passed through string.Format with the form's
 * _ArticuloServicio, _ProductoServicio or _ArticulosServicios strings, so those fields must be set
 * before this runs. The three additional-field labels are the only texts read from Configuracion
 * rather than StringFormsUtil. Most assignments are independent of each other, but
 * lblVerVencimiento copies lblVerSeries.Text, so that copy must stay after the assignment it
 * reads.
 */
#region

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Inventario.Models;

#endregion

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        #region Aplicar textos a controles de UI

        #region AsignarTextosAControles()

        /// <summary>
        ///     asigna los tooltips a cada control
        /// </summary>
        private void AsignarTextosAControles()
        {
            // Runs before any text is written and receives the whole control collection of
            // grpArticulo, so whatever it does to those controls happens before the captions below
            // are assigned.
            DisenoLabels.CambiaPropiedadesLabel(grpArticulo.Controls);
            // string.Format puts _ArticuloServicio wherever the resource text has {0}. A text that
            // refers to a placeholder index with no matching argument makes string.Format throw
            // FormatException, so each resource must match the number of arguments passed here.
            btnAgregar.ToolTip = string.Format(StringFormsUtil._invTooltipBtnAgregarArtFichaArt, _ArticuloServicio);
            btnAgregar.Text = StringFormsUtil._invbtnTextAgregar;
            btnDuplicar.ToolTip = string.Format(StringFormsUtil._invTooltipBtnDuplicArtFichaArt, _ArticuloServicio);
            btnDuplicar.Text = StringFormsUtil._invbtnTextDuplicar;
            // Two arguments are passed, so in this resource text {0} is _ProductoServicio and {1}
            // is _ArticuloServicio. Swapping them changes which noun appears in each slot.
            btnEliminar.ToolTip = string.Format(StringFormsUtil._invTooltipBtnBorraArtFichaArt, _ProductoServicio, _ArticuloServicio);
            btnEliminar.Text = StringFormsUtil._invbtnTextEliminar;
            btnCancelar.ToolTip = StringFormsUtil._genTooltipBtnCancelar;
            btnCancelar.Text = StringFormsUtil._invbtnTextCancelar;
            btnAceptar.ToolTip = StringFormsUtil._genTooltipBtnAceptar;
            btnAceptar.Text = StringFormsUtil._invbtnTextGuardar;
            // Only the tooltip is set for the close button; its Text is left as it is.
            btnCerrarForm.ToolTip = StringFormsUtil._genTooltipBtnCerrar;

            // tooltip capturar datos 
            edtNombreProducto.ToolTip = string.Format(StringFormsUtil._invTooltipEdtNombProdFichaArt, _ProductoServicio);
            // The two product code editors take separate resources, so each tooltip can name a
            // different code slot while still using the same _ProductoServicio argument.
            edtCodigoBarras.ToolTip = string.Format(StringFormsUtil._invTooltipEdtCodProd1FichaArt, _ProductoServicio);
            edtCodigo2.ToolTip = string.Format(StringFormsUtil._invTooltipEdtCodProd2FichaArt, _ProductoServicio);
            // Constants assigned directly, with no string.Format, show their text as stored, so
            // any braces in them stay literal.
            dtpFechaIngresoProducto.ToolTip = StringFormsUtil._invTooltipDtpIngProdFichaArt;
            memDescripcion.ToolTip = string.Format(StringFormsUtil._invTooltipMemDescProdFichArt, _ProductoServicio);
            cmbFamilia.ToolTip = string.Format(StringFormsUtil._invTooltipCmbFamFichArt, _ProductoServicio);
            cmbFamiliaColores.ToolTip = string.Format(StringFormsUtil._invTooltipCmbFamColProdFichArt, _ProductoServicio);
            cmbFamilaTallas.ToolTip = string.Format(StringFormsUtil._invTooltipCmbFamTalProdFichArt, _ProductoServicio);
            clpColor.ToolTip = string.Format(StringFormsUtil._invTooltipClpColProdFichArt, _ProductoServicio);

            // labels control // grp Lista articulos
            srhBuscaArticulo.ToolTip = string.Format(StringFormsUtil._invTooltipSrhBuscaArtFichArt, _ArticuloServicio);
            // The list tooltip takes two arguments: the raw product string as {0} and the
            // capitalized plural article string as {1}.
            lstArticulos.ToolTip = string.Format(StringFormsUtil._invTooltipLstArtsProdFichArt, _ProductoServicio, StringUtil.Capitalize(_ArticulosServicios));

            // tab general
            tabGeneral.Tooltip = string.Format(StringFormsUtil._invTooltipTabGenFichArt, _ArticuloServicio);
            // tab caracteristicas
            tabCaracteristicas.Tooltip = string.Format(StringFormsUtil._invTooltipTabCarFichArt, _ArticuloServicio);
            // tab configuracion
            tabConfiguracion.Tooltip = string.Format(StringFormsUtil._invTooltipTabConfFichArt, _ArticuloServicio);
            // tab precios
            TabPrecios.Tooltip = string.Format(StringFormsUtil._invTooltipTabPrecFichArt, _ArticuloServicio);
            // tab articulo compuesto
            TabArtComp.Tooltip = string.Format(StringFormsUtil._invTooltipTabCompFichArt, _ArticuloServicio);
            // tab adicionales
            TabCampAd.Tooltip = string.Format(StringFormsUtil._invTooltipTabAdicFichArt, _ArticuloServicio);

            // Unlike the other tab tooltips above, the serial number tab uses a constant with no
            // formatted argument.
            tabNumeroSerie.Tooltip = StringFormsUtil._invToolTipTabNumSerieFichArt;


            // capturar los datos
            edtSKU.ToolTip = string.Format(StringFormsUtil._invTooltipEdtCodArt1FichArt, _ArticuloServicio);
            edtCodigoArticulo2.ToolTip = string.Format(StringFormsUtil._invTooltipEdtCodArt2FichArt, _ArticuloServicio);
            edtCodigoArticulo3.ToolTip = string.Format(StringFormsUtil._invTooltipEdtCodArt3FichArt, _ArticuloServicio);
            edtCodigoArticulo4.ToolTip = string.Format(StringFormsUtil._invTooltipEdtCodArt4FichArt, _ArticuloServicio);
            memDescripcionArticulo.ToolTip = string.Format(StringFormsUtil._invTooltipMemDescArtFichArt, _ArticuloServicio);
            // The chained assignment gives the supplier code column and the supplier name column
            // the same formatted tooltip. Their captions differ and are set further down.
            clmProveedroCodigo.ToolTip = clmProveedorNombre.ToolTip = string.Format(StringFormsUtil._invTooltipCmbProvArtFichArt, _ArticuloServicio);
            memObservacionesArticulo.ToolTip = StringFormsUtil._invTooltipMemObsArtFichArt;
            imgImagenArticulo.ToolTip = string.Format(StringFormsUtil._invTooltipImgArtFichaArt, _ArticuloServicio);
            btnAgregaImagen.ToolTip = string.Format(StringFormsUtil._invTooltipBtnAgregImgArtFichArt, _ArticuloServicio);
            btnEliminaImagen.ToolTip = StringFormsUtil._invTooltipBtnBorrarImgArtFichArt;
            chkUtilizaNumeroSerie.ToolTip = StringFormsUtil._invTooltipEdtNumSerArtFichArt;
            cmbTallaArticulo.ToolTip = StringFormsUtil._invTooltipCmbTallaArtFichArt;
            cmbUnidadMedida.ToolTip = StringFormsUtil._invTooltipCmbUniMedArtFichArt;
            clpColorArticulo.ToolTip = StringFormsUtil._invTooltipClpColArtFichArt;

            // grid stock
            chkActualizaExistencia.ToolTip = StringFormsUtil._invTooltipChkActExistFichArt;
            // These are only the tooltips of the stock grid columns; their captions are assigned
            // in the labels region below, so one column's text is split across two places.
            colBodCaract.ToolTip = StringFormsUtil._invTooltipColBodGridStockFichArt;
            colUbiCaract.ToolTip = StringFormsUtil._invTooltipColUbiGridStockFichArt;
            colStockCaract.ToolTip = StringFormsUtil._invTooltipColExistGridStockFichArt;
            colApartCaract.ToolTip = StringFormsUtil._invTooltipColApartGridStockFichArt;
            colPrefCaract.ToolTip = StringFormsUtil._invTooltipColPrefGridStockFichArt;
            colElimCaract.ToolTip = StringFormsUtil._invTooltipColElimRegGridStockFichArt;
            btnAgregaStockBodega.ToolTip = StringFormsUtil._invTooltipBtnAgregStockFichArt;

            // costos
            dtpFechaUltimaCompraArticulo.ToolTip = StringFormsUtil._invTooltipDtpUltCompFichArt;
            // The average cost tooltip names the article through _ArticuloServicio, while the
            // purchase date tooltip before it is a fixed constant.
            edtCostoPromedio.ToolTip = string.Format(StringFormsUtil._invTooltipEdtCostPromFichArt, _ArticuloServicio);
            chkGravado.ToolTip = StringFormsUtil._invTooltipChkGravFichaArt;
            edtPrecioCompraArticulo.ToolTip = string.Format(StringFormsUtil._invTooltipEdtPrecCompraFichArt, _ArticuloServicio);
            chkArticuloPromocion.ToolTip = string.Format(StringFormsUtil._invTooltipChkArtPromFichArt, _ArticuloServicio);
            chkControlLotes.ToolTip = StringFormsUtil._invTooltipChkLotVencFichArt;
            chkVentaAlPeso.ToolTip = StringFormsUtil._invTooltipChkVentPesoFichArt;
            // Tooltip of the maximum discount editor; the matching label lblArtDescMax gets its
            // text in the costs part of the labels region.
            edMaximoDescuento.ToolTip = string.Format(StringFormsUtil._invTooltipEdtDescMaxFichArt, _ArticuloServicio);

            // grid precios
            colPrecioPrecios.ToolTip = StringFormsUtil._invTooltipColPrecGridPrecFichArt;
            colBaseCalcPrecios.ToolTip = StringFormsUtil._invTooltipColBaseGridPrecFichArt;
            colCoef1Precios.ToolTip = StringFormsUtil._invTooltipColCoef1GridPrecFichArt;
            colCoef2Precios.ToolTip = StringFormsUtil._invTooltipColCoef2GridPrecFichArt;
            colRedPrecios.ToolTip = StringFormsUtil._invTooltipColRedGridPrecFichArt;
            colSumFijPrecios.ToolTip = StringFormsUtil._invTooltipColSumFijGridPrecFichArt;
            colPrecioFinal.ToolTip = StringFormsUtil._invTooltipColPrecConIVGridPrecFichArt;
            colPrecioBase.ToolTip = StringFormsUtil._invTooltipColPrecSinIVGridPrecFichArt;
            // This column belongs to the composite article grid even though it sits among the
            // price grid tooltips; its caption is set near the end of the labels region.
            colPrecioUnitarioArtComp.ToolTip = string.Format(StringFormsUtil._invToolTipColPrecioUnitarioArtComp, _ArticuloServicio);

            colTotalArtComp.ToolTip = StringFormsUtil._invToolTipColTotalArtComp;
            colElimPrecios.ToolTip = string.Format(StringFormsUtil._invTooltipColElimPrecGridPrecFichArt, _ArticuloServicio);
            btnAgregarPrecio.ToolTip = string.Format(StringFormsUtil._invTooltipBtnAgregPrecioFichArt, _ArticuloServicio);

            // grid articulos compuestos
            srhBuscaArticuloComposicion.ToolTip = string.Format(StringFormsUtil._invTooltipSrhBuscArtCompFichArt, _ArticulosServicios);
            // Both composite search texts use the plural _ArticulosServicios, the list one in
            // capitalized form and the search editor one as stored.
            lstArticuloComposicion.ToolTip = string.Format(StringFormsUtil._invTooltipLstArtCompFichArt, StringUtil.Capitalize(_ArticulosServicios));

            // grid presentacion
            lstListaArtPresentacion.ToolTip = StringFormsUtil._invToolTiplstListaArtPresentacion;

            // grid de articulo compuesto 
            colCodArtComp.ToolTip = string.Format(StringFormsUtil._invTooltipColCodGridCompFichArt, _ArticuloServicio);
            colDescArtComp.ToolTip = string.Format(StringFormsUtil._invTooltipColNombGridCompFichArt, _ArticuloServicio);
            colCantArtComp.ToolTip = StringFormsUtil._invTooltipColCantGridCompFichArt;
            colElimArtComp.ToolTip = string.Format(StringFormsUtil._invTooltipColElimGridCompFichArt, _ArticuloServicio);

            // campos adicionales
            edtCampo3.ToolTip = edtCampo2.ToolTip = edtCampo1.ToolTip = string.Format(StringFormsUtil._invTooltipEdtAdicFichArt, _ArticuloServicio);

            //Lista de numeros de serie.
            srcBuscaNumSerie.ToolTip = StringFormsUtil._invToolTipSrhBuscaNumSerie;

            srhBuscaComprobante.ToolTip = StringFormsUtil._invToolTipSrhBuscaComprobante;

            // The article name editor is named after _ArticuloServicio; its label
            // lblNombreArticulo uses a fixed text set later.
            edtNombreArticulo.ToolTip = string.Format(StringFormsUtil._invToolTipEdtNombreArticulo, _ArticuloServicio);

            // The tax grid name and delete columns format the article string; the percentage
            // column uses a constant.
            clmNombreImpuesto.ToolTip = string.Format(StringFormsUtil._invToolTipColNombreImpuesto, _ArticuloServicio);
            clmPorcentajeImpuesto.ToolTip = StringFormsUtil._invToolTipColPorcentajeImpuesto;
            clmEliminarImpuesto.ToolTip = string.Format(StringFormsUtil._invToolTipColEliminarImpuesto, _ArticuloServicio);

            btnAgregarImpuesto.ToolTip = string.Format(StringFormsUtil._invToolTipBtnAgregarImpuestoArt, _ArticuloServicio);
            // Tooltips take _ProductoServicio as stored. The checkbox caption set further down
            // capitalizes its first letter instead.
            chkEstadoProducto.ToolTip = string.Format(StringFormsUtil._invToolTipChkEstadoProducto, _ProductoServicio);
            chkEstadoArticulo.ToolTip = string.Format(StringFormsUtil._invTooltipChaEstadoArticulo, _ArticuloServicio);

            clmBodegaMovSerie.ToolTip = StringFormsUtil._invToolTipClmBodegaMovSerie;
            clmTipoMovMovSerie.ToolTip = StringFormsUtil._invToolTipClmTipoMovMovSerie;
            clmFechaMovSerie.ToolTip = StringFormsUtil._invToolTipClmFechaMovSerie;
            clmComprobanteMovSerie.ToolTip = StringFormsUtil._invToolTipClmComprobanteMovSerie;
            btnAgregaNumSerie.ToolTip = StringFormsUtil._invTextBtnAgregaNumSerie;
            btnAgregarProveedor.ToolTip = string.Format(StringFormsUtil._invToolTipBtnAgregarProveedor, _ArticuloServicio);
            chkReservaStockCompuesto.ToolTip = StringFormsUtil._invToolTipChkReservaStockCompuesto;
            clmAplicaCompraImpuesto.ToolTip = StringFormsUtil._invToolTipClmAplicaCompraImpuesto;

            //LABELS
            #region LABELS CONTROLES

            // tab general
            lblNombProd.Text = string.Format(StringFormsUtil._invTextLblNombProdFichArt, _ProductoServicio);
            // The code labels are built by concatenation. A base text X becomes "X 1" and "X 2"
            // for the product codes.
            lblCodProd1.Text = StringFormsUtil._invTextLblCodigo +" 1";
            lblCodProd2.Text = StringFormsUtil._invTextLblCodigo + " 2";
            lblRegProd.Text = StringFormsUtil._invTextLblProdReg;
            lblProdDesc.Text = StringFormsUtil._invTextLblDesc;
            lblProdDep.Text = StringFormsUtil._invTextLblProdDep;
            lblProdTalla.Text = StringFormsUtil._invTextLblProdTalla;
            lblProdColor.Text = StringFormsUtil._invTextLblProdColor;
            // The four article code labels share the same base text numbered 1 to 4, matching the
            // four article code editors whose tooltips were set above.
            lblCodArt1.Text = StringFormsUtil._invTextLblCodigo + " 1";
            lblCodArt2.Text = StringFormsUtil._invTextLblCodigo + " 2";
            lblCodArt3.Text = StringFormsUtil._invTextLblCodigo + " 3";
            lblCodArt4.Text = StringFormsUtil._invTextLblCodigo + " 4";
            lblArtDesc.Text = StringFormsUtil._invTextLblDesc;
            lblArtProv.Text = StringFormsUtil._invTextLblArtProv;
            lblArtObs.Text = StringFormsUtil._invTextLblArtObs;
            lblArtTalla.Text = StringFormsUtil._invTextLblArtTalla;
            lblArtUniMed.Text = StringFormsUtil._invTextLblArtUniMed;
            lblColor.Text = StringFormsUtil._invTextLblArtColor;

            // grid stock
            chkActualizaExistencia.Text = StringFormsUtil._invTextChkActExist;
            // The warehouse column of the stock grid and the warehouse column of the lot grid show
            // the same caption, so changing this resource renames both.
            colBodCaract.Caption = StringFormsUtil._invTextColBodGriCaract;
            clmBodegaLoteVencimiento.Caption = StringFormsUtil._invTextColBodGriCaract;
            colUbiCaract.Caption = StringFormsUtil._invTextColUbiGriCaract;
            colStockCaract.Caption = StringFormsUtil._invTextColStoGriCaract;
            colApartCaract.Caption = StringFormsUtil._invTextColApaGriCaract;
            colPrefCaract.Caption = StringFormsUtil._invTextColPreGriCaract;

            // costos
            lblArtUltComp.Text = StringFormsUtil._invTextLblArtUltComp;
            lblArtCostProm.Text = StringFormsUtil._invTextLblArtCostProm;
            chkGravado.Text = StringFormsUtil._invTextChkArtGravado;
            lblArtPreComp.Text = StringFormsUtil._invTextLblArtPreComp;
            // Captions pass the article string through StringUtil.Capitalize, while the tooltips
            // above use it unchanged.
            chkArticuloPromocion.Text = string.Format(StringFormsUtil._invTextChkArtProm, StringUtil.Capitalize(_ArticuloServicio));
            chkControlLotes.Text = StringFormsUtil._invTextChkArtLotVenc;
            chkVentaAlPeso.Text = StringFormsUtil._invTextChkArtVentPeso;
            lblArtDescMax.Text = StringFormsUtil._invTextLblArtDescMax;
            
            // grid precios
            colPrecioPrecios.Caption = StringFormsUtil._invTextColPreGriPrec;
            colBaseCalcPrecios.Caption = StringFormsUtil._invTextColBasCalcGriPre;
            colCoef1Precios.Caption = StringFormsUtil._invTextColCoef1GriPre;
            colCoef2Precios.Caption = StringFormsUtil._invTextColCoef2GriPre;
            colRedPrecios.Caption = StringFormsUtil._invTextColRedGriPre;
            colSumFijPrecios.Caption = StringFormsUtil._invTextColSumFijGriPre;
            colPrecioFinal.Caption = StringFormsUtil._invTextColPreConIVGriPre;
            colPrecioBase.Caption = StringFormsUtil._invTextColPreSinIVGriPre;

            // grid de articulo compuesto
            colCantArtComp.Caption = StringFormsUtil._genTextCantidad;

            // campos adicionales
            lblArtAdic1.Text = Configuracion.Core.Configuracion.Instancia(false).Inventario.TituloCampoAdicional1;
            lblArtAdic2.Text = Configuracion.Core.Configuracion.Instancia(false).Inventario.TituloCampoAdicional2;
            lblArtAdic3.Text = Configuracion.Core.Configuracion.Instancia(false).Inventario.TituloCampoAdicional3;

            // tabs
            tabGeneral.Text = StringFormsUtil._invTextTabGenFichArt;
            tabCaracteristicas.Text = StringFormsUtil._invTextTabCarFichArt;
            tabConfiguracion.Text = StringFormsUtil._invTextTabConFichArt;
            TabPrecios.Text = StringFormsUtil._invTextTabPreFichArt;
            // The composite tab title embeds the capitalized article string, while the other tab
            // titles here are fixed constants.
            TabArtComp.Text = string.Format(StringFormsUtil._invTextTabArtComFichArt, StringUtil.Capitalize(_ArticuloServicio));
            TabCampAd.Text = StringFormsUtil._invTextTabAdiFichArt;
            tabNumeroSerie.Text = StringFormsUtil._invTextTabNumSerie;

            // grp
            grpArticulo.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_ArticulosServicios.ToLower());

            //Numeros de serie.
            lblOrdenarSeries.Text = StringFormsUtil._invTextLblOrdenarSeries;
            // The sort label and the column shown in the sort combo use the same resource. The
            // view label and column two lines below do the same.
            clmTextOrdenar.Caption = StringFormsUtil._invTextLblOrdenarSeries;
            lblVerSeries.Text = StringFormsUtil._invTextLblVerSeries;
            clmVistaSeries.Caption = StringFormsUtil._invTextLblVerSeries;

            lblNombreArticulo.Text = StringFormsUtil._invTextLblNombreArticulo;

            clmBorrarProveedor.ToolTip = StringFormsUtil._invToolTipClmBorrarProveedor;

            //Inicializacion del combobox de ordenamiento de numeros de serie.
            List<OrdenamientoNumerosSeries> listaOrdenamiento = new List<OrdenamientoNumerosSeries>();
            // Each option pairs a display text with a TipoOrdenNumeroSerie value. There are five
            // options, and they are added in the order they appear in the list.
            listaOrdenamiento.Add(new OrdenamientoNumerosSeries(StringFormsUtil._invTextOpcOrdenNumSerie, OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.NumSerie));
            listaOrdenamiento.Add(new OrdenamientoNumerosSeries(StringFormsUtil._invTextOpcOrdenFechaCompra, OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.FechaCompra));
            listaOrdenamiento.Add(new OrdenamientoNumerosSeries(StringFormsUtil._invTextOpcOrdenFechaMovimiento, OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.FechaMovimiento));
            listaOrdenamiento.Add(new OrdenamientoNumerosSeries(StringFormsUtil._invTextOpcOrdenCompCompra, OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.ComprobanteCompra));
            listaOrdenamiento.Add(new OrdenamientoNumerosSeries(StringFormsUtil._invTextOpcOrdenCompMovimiento, OrdenamientoNumerosSeries.TipoOrdenNumeroSerie.ComprobanteMovimiento));
            // The whole list is assigned at once as the combo's data source, so adding an option
            // means adding a line above this assignment.
            cmbOrdenaSeries.Properties.DataSource = listaOrdenamiento;

            //Inicializacion del combobox de filtrado de las series de un numero de serie.
            List<VistaNumeroSerie> listaVistaNumeroSerie = new List<VistaNumeroSerie>();
            // Three view options pair a display text with a TipoVistaNumeroSerie value: all
            // series, sold series and unsold series.
            listaVistaNumeroSerie.Add(new VistaNumeroSerie(StringFormsUtil._invTextOpcVistaTodas, VistaNumeroSerie.TipoVistaNumeroSerie.Todo));
            listaVistaNumeroSerie.Add(new VistaNumeroSerie(StringFormsUtil._invTextOpcVistaVendidas, VistaNumeroSerie.TipoVistaNumeroSerie.SerieVendida));
            listaVistaNumeroSerie.Add(new VistaNumeroSerie(StringFormsUtil._invTextOpcVistaSinVender, VistaNumeroSerie.TipoVistaNumeroSerie.SinVender));
            // The view list is bound the same way as the sort list, replacing any earlier data
            // source of cmbVerSeries.
            cmbVerSeries.Properties.DataSource = listaVistaNumeroSerie;

            //Cambio en los labels del grid de numeros de serie.
            clmNumSerie.Caption = StringFormsUtil._invTextColNumserie;
            clmBoddegaNumserie.Caption = StringFormsUtil._invTextColNumSerieBodega;
            clmNumSerieFechaCompra.Caption = StringFormsUtil._invTextColNumSerieFechaCompra;
            clmNumSerieFacCompra.Caption = StringFormsUtil._invTextColNumSerieFacCompra;
            clmNumSerieMovimiento.Caption = StringFormsUtil._invTextColNumSerieMovimiento;
            clmComprobanteMovimiento.Caption = StringFormsUtil._invTextColNumSerieFechaMovimiento;
            clmComprobanteMovimiento.ToolTip = StringFormsUtil._invTtColNumSerieComprobante;

            // labes clmProveedorNombre
            clmProveedorNombre.Caption = StringFormsUtil._invTextColNombreProveedor;
            // Caption of the supplier code column; the name column caption is on the line before,
            // and both share the tooltip set earlier.
            clmProveedroCodigo.Caption = StringFormsUtil._invTextColCodigoeProveedor;

            //Labels del grid de asociación de impuestos por artículo.
            clmNombreImpuesto.Caption = StringFormsUtil._invTextColNombreImpuesto;
            clmPorcentajeImpuesto.Caption = StringFormsUtil._invTextColPorcentajeImpiesto;
            // The plain name column and the combo name column of the tax grid show the same
            // caption resource.
            clmNombreImpuestoCombo.Caption = StringFormsUtil._invTextColNombreImpuesto;

            // The product string is capitalized inline. Its first character goes through ToUpper
            // with the current culture and is joined to the rest, so "producto" becomes
            // "Producto". Enumerable.First throws on an empty string, so _ProductoServicio must
            // hold at least one character.
            chkEstadoProducto.Text = string.Format(StringFormsUtil._invTextChkEstadoProducto, _ProductoServicio.First().ToString().ToUpper() + _ProductoServicio.Substring(1));
            chkEstadoArticulo.Text = string.Format(StringFormsUtil._invTextChkEstadoArticulo, StringUtil.Capitalize(_ArticuloServicio));

            clmBodegaMovSerie.Caption = StringFormsUtil._invTextColNumSerieBodega;
            clmTipoMovMovSerie.Caption = StringFormsUtil._invTextClmTipoMovMovSerie;
            clmFechaMovSerie.Caption = StringFormsUtil._invTextClmFechaMovSerie;
            clmComprobanteMovSerie.Caption = StringFormsUtil._gebLblComprobante;

            chkArticuloCompuesto.Text = string.Format(StringFormsUtil._invTextChkArticuloCompuesto, StringUtil.Capitalize(_ArticuloServicio));
            chkArticuloPresentacion.Text = StringFormsUtil._invTextChkArticuloPresentacion;
            // Two arguments are passed: the singular article string as {0} and the plural as {1}.
            chkArticuloCompuesto.ToolTip = string.Format(StringFormsUtil._invToolTipChkArticuloCompuesto, _ArticuloServicio, _ArticulosServicios);
            chkArticuloPresentacion.ToolTip = StringFormsUtil._invToolTipChkArticuloPresentacion;
            tabPresentacion.Text = StringFormsUtil._invTextTabPresentacion;
            chkActualizaPrecioCompraPresentacion.Text = StringFormsUtil._invTextChkActualizaPrecioCompraPresentacion;
            chkActualizaPrecioCompraPresentacion.ToolTip = StringFormsUtil._invToolTipChkActualizaPrecioCompraPresentacion;

            #region panel datos presentacion

            // Texts of the presentation group. The code and name labels reuse the generic code and
            // article name resources, and the quantity label reuses the generic quantity text.
            grpPresentacion.Text = StringFormsUtil._invTextGrpPresentacion;
            lblCodigoPresentacion.Text = StringFormsUtil._invTextLblCodigo;
            lblNombrePresentacion.Text = StringFormsUtil._invTextLblNombreArticulo;
            lblCantidadPresentacion.Text = StringFormsUtil._genTextCantidad;
            edtCantidadPresentacion.ToolTip = StringFormsUtil._invToolTipEdtCantidadPresentacion;

            // The reserve checkbox caption formats the article string without capitalizing it,
            // unlike the other checkbox captions above.
            chkReservaStockCompuesto.Text = string.Format(StringFormsUtil._invTextChkReservaStockCompuesto, _ArticuloServicio);

            //Manejo de articulos por lotes de vencimiento.
            lblVerVencimiento.Text = lblVerSeries.Text;
            cmbVerVencimiento.ToolTip = StringFormsUtil._invToolTipCmbVerVencimiento;
            clmCodigoLoteVencimiento.Caption = StringFormsUtil._invTextClmCodigoLoteVencimiento;
            clmNombreLoteVencimiento.Caption = StringFormsUtil._invTextClmNombreLoteVencimiento;
            clmFechaLoteVencimiento.Caption = StringFormsUtil._invTextClmFechaLoteVencimiento;
            clmCantidadInicialVencimiento.Caption = StringFormsUtil._invTextClmCantidadInicialVencimiento;
            clmCantidadActualVencimiento.Caption = StringFormsUtil._invTextClmCantidadActualVencimiento;

            // The lot grid column tooltips follow the same order as the captions just above. The
            // warehouse column only gets a tooltip here because its caption was set in the stock
            // grid section.
            clmCodigoLoteVencimiento.ToolTip = StringFormsUtil._invToolTipClmCodigoLoteVencimiento;
            clmNombreLoteVencimiento.ToolTip = StringFormsUtil._invToolTipClmNombreLoteVencimiento;
            clmFechaLoteVencimiento.ToolTip = StringFormsUtil._invToolTipClmFechaLoteVencimiento;
            clmBodegaLoteVencimiento.ToolTip = StringFormsUtil._invToolTipClmBodegaLoteVencimiento;
            clmCantidadInicialVencimiento.ToolTip = StringFormsUtil._invToolTipClmCantidadInicialVencimiento;
            clmCantidadActualVencimiento.ToolTip = StringFormsUtil._invToolTipClmCantidadActualVencimiento;
            // Unlike the other lot columns, the delete column gets both its caption and tooltip
            // here.
            clmBorrarVencimiento.Caption = StringFormsUtil._invTextClmBorrarVencimiento;
            clmBorrarVencimiento.ToolTip = StringFormsUtil._invToolTipClmBorrarVencimiento;
            btnAgregarVencimiento.ToolTip = StringFormsUtil._invToolTipBtnAgregarVencimiento;
            tabLotesVencimiento.Text = StringFormsUtil._invTextTabLotesVencimiento;

            #endregion

            //tab Articulo compuesto
            colPrecioUnitarioArtComp.Caption = StringFormsUtil._invTextColPrecioUnitarioArtComp;
            colTotalArtComp.Caption = StringFormsUtil._invTextColTotalArtComp;

            // The serial number checkbox caption is set here, while its tooltip was assigned in
            // the tooltip block above.
            chkUtilizaNumeroSerie.Text = StringFormsUtil._invTextChkUtilizaNumeroSerie;

            clmAplicaCompraImpuesto.Caption = StringFormsUtil._invTextClmAplicaCompraImpuesto;

            #region Pedido

            // The minimum order and reorder quantity fields each get a label text and an editor
            // tooltip.
            lblPedidoMinimo.Text = StringFormsUtil._invTextLblPedidoMinimo;
            edtPedidoMinimo.ToolTip = StringFormsUtil._invToolTipEdtPedidoMinimo;
            lblCantidadReponer.Text = StringFormsUtil._invTextLblCantidadReponer;
            edtCantidadReponer.ToolTip = StringFormsUtil._invToolTipEdtCantidadReponer;

            #endregion

            #endregion

            #region Textos de busqueda

            // NullValuePrompt is the hint shown while a search editor is empty. The article,
            // composition and presentation searches all use the same formatted resource with
            // _ArticuloServicio.
            srhBuscaArticulo.Properties.NullValuePrompt = string.Format(StringFormsUtil._invNvpSrhBuscaArtFichArt, _ArticuloServicio);
            srhBuscaArticuloComposicion.Properties.NullValuePrompt = string.Format(StringFormsUtil._invNvpSrhBuscaArtFichArt, _ArticuloServicio);

            srhBuscaArticuloPresentacion.Properties.NullValuePrompt = string.Format(StringFormsUtil._invNvpSrhBuscaArtFichArt, _ArticuloServicio);
            // The serial number, voucher and lot searches use fixed prompts with no formatted
            // argument.
            srcBuscaNumSerie.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaNumSerie;
            srhBuscaComprobante.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaComprobante;
            srhBuscaLoteVencimiento.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaLoteVencimiento;
            // The lot stock checkbox and the purchase price checkbox get their caption and tooltip
            // in this region, even though neither is a search editor.
            chkLotesExistencia.Text = StringFormsUtil._invChkLoteVencimiento;
            chkLotesExistencia.ToolTip = StringFormsUtil._invChkTTLoteVencimiento;
            chkActualizaPrecio.Text = StringFormsUtil._invTextChkActualizaPrecioCompras;
            chkActualizaPrecio.ToolTip = StringFormsUtil._invToolTipChkActualizaPrecioCompras;

            #endregion
        }

        #endregion

        #endregion

    }
}
