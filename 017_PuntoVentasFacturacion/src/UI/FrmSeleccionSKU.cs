/*
 * Dialog that lists the articles of one product with their stock in one warehouse and lets the
 * user pick one. The constructor binds the product's articles to the grid after clearing any stock
 * stored on them. The grid then fills each stock cell through the unbound-column event, which asks
 * the owning FrmPrincipalFacturacion once per article and stores the result on the article.
 * Changes of the binding source's current row update ArticuloSeleccinado, which also enables or
 * disables the accept button, so the caller reads the chosen article from that property after the
 * dialog closes with OK.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Clase para mostrar una lista de articulos con su stock
    /// </summary>
    public partial class FrmSeleccionSKU : XtraForm
    {
        #region Declaracion de variables

        /// <summary>
        /// El producto seleccionado
        /// </summary>
        private inv_producto _producto;

        #endregion

        #region Constructor
        public FrmSeleccionSKU(inv_producto producto, Guid idBodega)
        {
            InitializeComponent();

            this._producto = producto;
            // The stock cells read this warehouse id. Changing it later does not clear stocks
            // already stored on the articles.
            IdBodega = idBodega;

            // The check runs after InitializeComponent but before every step that reads _producto,
            // because CargarArticulo and AsignaTextosControles both dereference it.
            if (_producto == null)
            {
                throw new InvalidOperationException();
            }

            //Inicializa los controles
            CargaControles();

            //Cargar el articulo
            CargarArticulo(_producto.inv_articulo.ToList());
            AsignaTextosControles();

        }

        /// <summary>
        /// Sets captions and tooltips from StringFormsUtil, then puts the product's name and
        /// barcode into the bold value labels.
        /// </summary>
        private void AsignaTextosControles()
        {
            lblTextoCodigoProducto.Text = StringFormsUtil._facSelSkuTextLblTextoCodigoProducto;
            lblCodigoProducto.ToolTip = StringFormsUtil._facSelSkuTextLOblCodigoProducto;

            lblTextoNombreProducto.Text = StringFormsUtil._facSelSkuTextLblTextoNombreProducto;
            lblNombreProducto.ToolTip = StringFormsUtil._facSelSkuTextLblNombreProducto;

            //Columnas de la grilla
            clmCodigoArticulo.Caption = StringFormsUtil._facSelSkuTextClmCodigoArticulo;
            clmCodigoArticulo.ToolTip = StringFormsUtil._facSelSkuToolTipClmCodigoArticulo;
            
            clmNombreArticulo.Caption = StringFormsUtil._facSelSkuTextClmNombreArticulo;
            clmNombreArticulo.ToolTip = StringFormsUtil._facSelSkuTextLblNombreArticulo;

            clmStock.Caption = StringFormsUtil._facSelSkuTextClmStock;
            clmStock.ToolTip = StringFormsUtil._facSelSkuToolTip;

            //Botones
            btnAceptar.Text = StringFormsUtil._facSelSkuTextBtnAceptar;
            btnAceptar.ToolTip = StringFormsUtil._facSelSkuToolTipBtnAceptar;

            btnCancelar.Text = StringFormsUtil._facSelSkuTextBtnCancelar;
            btnCancelar.ToolTip = StringFormsUtil._facSelSkuToolTipBtnCancelar;

            //Titulo del formulario
            Text = StringFormsUtil._facSelSkuTexFrmSeleccionTallaColor;

            //Valor de controles
            lblNombreProducto.Text = _producto.prd_nombre_dsc;
            lblCodigoProducto.Text = _producto.prd_codigo_barras_cod;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Resetting Stock to null makes the stock column query each article again instead of
        /// showing a value stored on a previous load. Binding the list normally moves the current
        /// item, which raises CurrentChanged and sets the selection. With an empty list there is no
        /// current article, so the accept button stays disabled.
        /// </summary>
        private void CargarArticulo(List<inv_articulo> articulos)
        {
            //Limpiar el stock
            articulos.ForEach(a => a.Stock = null);
            invarticuloBindingSource.DataSource = articulos;
        }

        /// <summary>
        /// Fixes the value labels' size and makes them bold, sets the icon, and applies the
        /// decimal-quantity mask to the editor that the stock column uses.
        /// </summary>
        private void CargaControles()
        {
            //Dejar los label control en la misma altura del boton y texto
            lblNombreProducto.Anchor = lblCodigoProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));

            //Otra forma de cambiar el alto
            lblNombreProducto.AutoSizeMode = lblCodigoProducto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;

            //Bold..
            lblNombreProducto.Font = lblCodigoProducto.Font = new System.Drawing.Font(lblNombreProducto.Font, System.Drawing.FontStyle.Bold);

            Icon = Resources.PV7;

            ValidacionUtil.PintarLineas(viewArticulos);

            MascarasUtil.AplicaMascaraCantidadesDecimales(edtStock);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Supplies values for the stock column, which has no backing field on the article.
        /// </summary>
        private void viewArticulos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == clmStock && e.IsGetData)
            {
                // Stock is looked up through the owning main form. If the dialog's owner is not
                // that form, the cell gets no value.
                FrmPrincipalFacturacion frmPrincipal = Owner as FrmPrincipalFacturacion;

                if (frmPrincipal != null)
                {
                    inv_articulo articulo = e.Row as inv_articulo;

                    if (articulo != null)
                    {
                        // A null Stock means the article has not been queried yet. The first query
                        // stores its result on the article, so later repaints reuse it. For
                        // example, an article with no stock record in IdBodega shows 0 and is not
                        // queried again.
                        if (!articulo.Stock.HasValue)
                        {
                            inv_stock_articulo_bodega stock = frmPrincipal.ConsultaStock(articulo.art_id_idt, IdBodega);

                            if (stock != null)
                            {
                                e.Value = articulo.Stock = stock.sab_cantidad_stock_ctd;
                            }
                            else
                            {
                                e.Value = articulo.Stock = 0;
                            } 
                        }
                    }
                    
                    e.Value = articulo.Stock;
                }
            }
        }

        /// <summary>
        /// Keeps the selection in step with the grid's focused row.
        /// </summary>
        private void invarticuloBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            ArticuloSeleccinado = invarticuloBindingSource.Current as inv_articulo;
        }

        #endregion

        public inv_articulo ArticuloSeleccinado
        {
            get { return _articuloSeleccionado; }
            set
            {
                // Enabling accept only for a non-null article stops OK from closing the dialog
                // without a selection.
                if (value == null)
                {
                    btnAceptar.Enabled= false;
                }
                else
                {
                    btnAceptar.Enabled = true;
                }
                _articuloSeleccionado = value;
            }
        }
        private inv_articulo _articuloSeleccionado;


        /// <summary>
        /// Id de la bodega sobre la que consultar los stocks
        /// </summary>
        public Guid IdBodega { get; set; }

        /// <summary>
        /// The button's DialogResult is OK, so a click closes the modal dialog with OK even though
        /// this handler is empty.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The button's DialogResult is Cancel, and it is also the form's CancelButton, so Escape
        /// closes the dialog the same way.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
        }
    }
}
