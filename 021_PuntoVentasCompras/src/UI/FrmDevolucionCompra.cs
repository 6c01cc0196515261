/*
 * Shows the lines of a purchase so the user can enter how much of each to return, then records the
 * return as a supplier credit note and a stock movement. The second constructor loads the supplier
 * name and the purchase lines into a shared list of Devolucion rows, and the grid edits those same
 * objects. Each valid quantity edit recalculates every row's amounts and the single
 * TotalesProcesados object bound to the totals grid. On accept, the payment form takes the same
 * list and database context; the purchase's credit amount is saved, then the stock movement is
 * added and saved, and the note is printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Compras.Models;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common;

namespace PuntoVentas.Compras.UI
{
    public partial class FrmDevolucionCompra : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos
        
        /// <summary>
        /// The purchase being returned; only the constructor that takes a purchase sets it, and
        /// every loading and saving step reads its ids from it.
        /// </summary>
        private EntidadesAccesoDatos.com_compra Compra;
        
        /// <summary>
        /// One row per purchase detail, used as the details grid's data source; CalculaTotales
        /// writes its amount fields in place, so the grid, the payment form and RetornaStock all
        /// see the same values.
        /// </summary>
        private List<Devolucion> _listDevolucion = new List<Devolucion>();
        
        /// <summary>
        /// Single instance placed in a one-item list for the totals grid; refrescaTotales
        /// overwrites its fields instead of replacing it, so the binding keeps pointing at it.
        /// </summary>
        private TotalesProcesados TProcesados = new TotalesProcesados();
        
        private bool emitiendoReporte;

        private EntidadesAccesoDatos.com_proveedor proveedor;

        private const String REPORTE = ".\\reportes\\pro_NotaCreditoGrafica.frx";        

        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the controls and sets the captions; Compra stays null and no data is loaded.
        /// </summary>
        public FrmDevolucionCompra()
        {
            InitializeComponent();

            AsignaTextosControles();
        }

        public FrmDevolucionCompra(EntidadesAccesoDatos.com_compra compra)
        {
            InitializeComponent();
            this.Compra = compra;
            // Masks are applied before CargaDatosIniciales binds data, so values appear formatted
            // from the first display; AsignaTextosControles runs last and replaces the designer's
            // captions.
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            CargaDatosIniciales();
            AsignaTextosControles();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Order matters: TransformaDetalles must fill _listDevolucion before it is bound, and
        /// IniciaTotales must bind TProcesados before refrescaTotales writes into it.
        /// </summary>
        private void CargaDatosIniciales()
        {
            ControladorGenerico<EntidadesAccesoDatos.com_proveedor> controladorProveedores = new ControladorGenerico<EntidadesAccesoDatos.com_proveedor>(true, true);
            
            // If no supplier matches the purchase's supplier id, FirstOrDefault gives null and the
            // label gets that value.
            var nombre = controladorProveedores.GetFuenteDatos().Where(x => x.pro_id_idt == Compra.pro_id_idt).Select(x => x.pro_nombre_nbr).FirstOrDefault();
            lblValProveedor.Text = nombre;
            lblValComprobante.Text = Compra.com_comprobante_visual_nbr;
            TransformaDetalles();
            grdDetalles.DataSource = devolucionBindingSource;
            devolucionBindingSource.DataSource = _listDevolucion;
            IniciaTotales();
            refrescaTotales();
        }

        void AsignaTextosControles()
        {
            lblProveedor.Text = StringFormsUtil._comlblProveedorNombre;
            lblFactura.Text = StringFormsUtil._comlblComprobanteFactura;
            colSku.Caption = StringFormsUtil._comColCodigo;
            colSku.ToolTip = StringFormsUtil._comTooltipSKu;            
            colNombre.Caption = StringFormsUtil._comColNombArt;
            colNombre.ToolTip = StringFormsUtil._comTooltipArticulo;            
            colCantidadTotal.Caption = StringFormsUtil._comColCanComprada;
            colCantidadTotal.ToolTip = StringFormsUtil._comTooltipCantidadesPosibles;            
            colCantidadDevuelta.Caption = StringFormsUtil._comCantDevolver;
            colCantidadDevuelta.ToolTip = StringFormsUtil._comTooltipCantidadesDevueltas;            
            colSubtotal.Caption = StringFormsUtil._comColSubtotal;
            colSubtotal.ToolTip = StringFormsUtil._comTooltipSubtotal;
            colTotal.Caption = StringFormsUtil._comColTotal;
            colTotal.ToolTip = StringFormsUtil._comTooltipTotal;
            colImpImpuesto.Caption = StringFormsUtil._comColImpImpuesto;
            colImpImpuesto.ToolTip = StringFormsUtil._comTooltipImpImpuesto;
            btnAceptar.Text = StringFormsUtil._combtnAceptar;
            btnAceptar.ToolTip = StringFormsUtil._comTooltipbtnAceptar;
            btnCancelar.Text = StringFormsUtil._combtnCancelar;
            btnCancelar.ToolTip = StringFormsUtil._comTooltipbtnCancelar;
            this.Text = StringFormsUtil._comDevFrmText;
        }

        /// <summary>
        /// Zeroes the shared totals object and makes it the only row of the totals grid.
        /// </summary>
        private void IniciaTotales()
        {
            List<TotalesProcesados> list = new List<TotalesProcesados>();
            TProcesados.ImpImpuesto = decimal.Zero;
            TProcesados.Subtotal = decimal.Zero;
            TProcesados.Total = decimal.Zero;
            list.Add(TProcesados);
            totalesProcesadosBindingSource.DataSource = list;

        }

        /// <summary>
        /// For each row, the discount percent is applied to quantity times price, then the tax
        /// percent to that subtotal. Example: quantity 2, price 50, discount 10 gives 100 - 10 =
        /// 90; tax 12 gives 10.8; row total 100.8. Row amounts are written back onto the Devolucion
        /// objects and also summed. With an empty list, all three outputs stay zero.
        /// </summary>
        private void CalculaTotales(out decimal _subtotal, out decimal _impImpuesto, out decimal _total)
        {
            decimal subtotal = decimal.Zero;
            decimal impImpue = decimal.Zero;
            decimal total = decimal.Zero;
            foreach (Devolucion item in _listDevolucion)
            {
                decimal subT = item.CantidadDevuelta * item.Precio - item.CantidadDevuelta * item.Precio * (item.Descuento / 100m);
                item.Subtotal = subT;
                decimal imp = subT * (item.Impuesto / 100m);
                item.ImporteImpuesto = imp;
                item.Total = subT + imp;
                subtotal += subT;
                impImpue += imp;
                // Recomputed on every pass, so after the loop it equals the summed subtotal plus
                // summed tax.
                total = subtotal + impImpue;
            }
            _subtotal = subtotal;
            _impImpuesto = impImpue;
            _total = total;

        }

        /// <summary>
        /// Checks the value against the focused row's CantidadTotal, which is the quantity still
        /// returnable. Equal is accepted: with 5 left, 5 passes and 7 fails with max set to 5; max
        /// is zero whenever the check passes.
        /// </summary>
        private bool ValidaCantidad(decimal cantidad, out decimal max)
        {
            Devolucion dev = viewDetalles.GetFocusedRow() as Devolucion;
            if (dev.CantidadTotal < cantidad)
            {
                max = dev.CantidadTotal;
                return false;
            }
            max = decimal.Zero;
            return true;
        }

        /// <summary>
        /// Totals are recalculated from every row, not just the edited one, and RefreshData makes
        /// the totals grid reread the mutated TProcesados.
        /// </summary>
        private void refrescaTotales()
        {
            decimal subtotal = decimal.Zero;
            decimal total = decimal.Zero;
            decimal imp = decimal.Zero;
            CalculaTotales(out subtotal, out imp, out total);
            TProcesados.Subtotal = subtotal;
            TProcesados.Total = total;
            TProcesados.ImpImpuesto = imp;
            viewTotales.RefreshData();
        }

        /// <summary>
        /// Builds one Devolucion per purchase detail. The returnable quantity is the purchased
        /// quantity minus what non-annulled credit notes for this purchase and article already
        /// returned. Example: 10 bought, earlier notes of 3 and 2, so 5 remain. Returned quantity
        /// starts at zero, so initial totals are zero.
        /// </summary>
        private void TransformaDetalles()
        {
            foreach (EntidadesAccesoDatos.com_compra_detalle item in Compra.com_compra_detalle)
            {
                ControladorGenerico < EntidadesAccesoDatos.inv_articulo> controladorArticulo = new ControladorGenerico<EntidadesAccesoDatos.inv_articulo>(true, true);
                EntidadesAccesoDatos.inv_articulo art = controladorArticulo.GetFuenteDatos().Where(x => x.art_id_idt == item.art_id_idr).FirstOrDefault();
                List<EntidadesAccesoDatos.com_nota_credito_proveedor_detalle> notaCDetalles = new ControladorGenerico<EntidadesAccesoDatos.com_nota_credito_proveedor_detalle>(true, true).GetFuenteDatos()
                    .Where(x => x.com_nota_credito_proveedor.com_id_idt == Compra.com_id_idt && x.art_id_idt == item.art_id_idr && x.com_nota_credito_proveedor.ncp_anulada_boo == 0).ToList();
                decimal cantDevueltas = decimal.Zero;
                if (notaCDetalles.Count > 0)
                {
                    // Adds up only the notes matched above; a line with no earlier notes keeps
                    // zero returned.
                    cantDevueltas = notaCDetalles.Sum(x => x.ncd_cantidad_ctd);
                }
                Devolucion devAdd = new Devolucion()
                {
                    Sku = art.art_sku_cod,
                    Nombre = art.art_nombre_nbr,
                    CantidadDevuelta = decimal.Zero,
                    CantidadTotal = item.cpd_cantidad_ctd - cantDevueltas,
                    Impuesto = item.cpd_impuesto_por,
                    Descuento = item.cpd_descuento_por,
                    Precio = item.cpd_precio_unitario_imp,
                    idArt = art.art_id_idt,
                    ImporteImpuesto = decimal.Zero
                };
                _listDevolucion.Add(devAdd);
            }
        }

        

        /// <summary>
        /// Maps the computed totals onto a new credit note and one detail per row, including rows
        /// with zero quantity. The balance starts equal to the amount, and each detail's pre-tax
        /// subtotal is derived as total minus tax, e.g. 100.8 - 10.8 = 90. The entities are only
        /// added to this controller's context here.
        /// </summary>
        private void ProcesaDevolucion()
        {
            //Metodo procesador de los datos de la devolucion para covertirlos en datos
            //para proceder con la escritura sobre la base de datos
            //crea un nuevo controlador generico de la entidad nota credito del proveedor
            //crea la nueva nota de credito
            ControladorGenerico<EntidadesAccesoDatos.com_nota_credito_proveedor> controSoloLec = new ControladorGenerico<EntidadesAccesoDatos.com_nota_credito_proveedor>(true, true);
            EntidadesAccesoDatos.com_nota_credito_proveedor nCreditoProveedor = controSoloLec.ConexionDB.com_nota_credito_proveedor.Create();
            controSoloLec.ConexionDB.com_nota_credito_proveedor.Add(nCreditoProveedor);
            
            nCreditoProveedor.com_id_idt = Compra.com_id_idt;
            nCreditoProveedor.pro_id_idt = Compra.pro_id_idt;
            nCreditoProveedor.tda_id_idt = Compra.tda_id_idt;
            nCreditoProveedor.mon_id_idt = Compra.mon_id_idt;
            nCreditoProveedor.ncp_comprobante_cpb = string.Empty;
            nCreditoProveedor.ncp_monto_imp = Convert.ToDecimal(TProcesados.Total);
            nCreditoProveedor.ncp_saldo_imp = nCreditoProveedor.ncp_monto_imp;
            nCreditoProveedor.ncp_subtotal_sin_descuento_imp = Convert.ToDecimal(TProcesados.Subtotal);
            nCreditoProveedor.ncp_tipo_cambio_imp = Compra.com_tipo_cambio_imp;
            nCreditoProveedor.usr_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;
            nCreditoProveedor.ncp_fecha_creacion_fch = DateTime.Now;            
            nCreditoProveedor.ncp_impuesto_imp = Convert.ToDecimal(TProcesados.ImpImpuesto);
            nCreditoProveedor.ncp_creada_por_anulacion_boo = 0;
            nCreditoProveedor.ncp_aplicada_boo = 0;

            foreach (Devolucion item in this._listDevolucion)
            {
                //crea los objetos de la entidad para asignarles los datos y guardarlo en la base
                EntidadesAccesoDatos.com_nota_credito_proveedor_detalle nDetalle = controSoloLec.ConexionDB.com_nota_credito_proveedor_detalle.Create();
                nDetalle.art_id_idt = item.idArt;
                nDetalle.ncd_cantidad_ctd = item.CantidadDevuelta;
                nDetalle.ncd_importe_impuesto_imp = item.ImporteImpuesto;
                nDetalle.ncd_importe_total_imp = item.Total;
                nDetalle.ncd_subtotal_sin_impuesto_imp = item.Total - item.ImporteImpuesto;

                //se asigna el detalle a la entidad maestro junto con el articulo asociado con el id
                //pero sin guardarse hasta que todo el proceso haya terminado
                nCreditoProveedor.com_nota_credito_proveedor_detalle.Add(nDetalle);
            }
        }

        /// <summary>
        /// Only the return quantity column is editable (the designer marks the others read-only),
        /// so e.Value is the new quantity. An over-limit value is replaced by the maximum;
        /// SetRowCellValue raises this event again, and the clamped value then passes and refreshes
        /// the totals.
        /// </summary>
        private void viewDetalles_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            decimal max = decimal.Zero;
            if (ValidaCantidad(Convert.ToDecimal(e.Value), out max))
            {
                refrescaTotales();
            }
            else
            {
                viewDetalles.SetRowCellValue(e.RowHandle, colCantidadDevuelta, max); 
            }
        }

        /// <summary>
        /// Adds one movement of the purchase-return type leaving the purchase's warehouse with no
        /// destination, carrying the note's comprobante. Only rows with a quantity above zero get a
        /// detail. Nothing is saved here; the caller's second AceptarCambios persists it.
        /// </summary>
        private void RetornaStock(ControladorGenerico<EntidadesAccesoDatos.com_compra> controladorMovimientos, EntidadesAccesoDatos.com_nota_credito_proveedor nota)
        {
            EntidadesAccesoDatos.inv_tipo_moviento_articulo tipoMov = controladorMovimientos.ConexionDB.inv_tipo_moviento_articulo.Where(x => x.tma_codigo_cte == (Byte)Common.Modelos.TiposMovimiento.DevolucionCompra).FirstOrDefault();
            EntidadesAccesoDatos.inv_movimiento_articulo mov = controladorMovimientos.ConexionDB.inv_movimiento_articulo.Create();
            mov.tma_id_idt = tipoMov.tma_id_idt;
            mov.mar_bodega_origen_idt = Compra.bod_id_idt;
            mov.mar_bodega_destino_idt = null;
            mov.usr_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;
            mov.mar_fecha_hora_tmp = DateTime.Now;
            mov.mar_anulado_boo = 0;
            mov.mar_estado_boo = 1;
            mov.tda_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.tienda.Id;
            mov.ctm_id_idt = null;
            mov.mar_comprobante_cmp = nota.ncp_comprobante_cpb;
            foreach (Devolucion devolucion in _listDevolucion.Where(x => x.CantidadDevuelta > 0))
            {
                EntidadesAccesoDatos.inv_movimiento_articulo_detalle movDetalle = new EntidadesAccesoDatos.inv_movimiento_articulo_detalle();
                movDetalle.art_id_idt = devolucion.idArt;
                movDetalle.mad_cantidad_ctd = devolucion.CantidadDevuelta;
                // Final quantity is the current stock of the article in that warehouse minus the
                // returned amount, e.g. 20 - 3 = 17; with no stock row, FirstOrDefault yields 0
                // and the result is negative.
                decimal cantFinal = controladorMovimientos.ConexionDB.inv_stock_articulo_bodega.Where(p=>p.art_id_idt == movDetalle.art_id_idt && p.bod_id_idt == Compra.bod_id_idt).Select(p=>p.sab_cantidad_stock_ctd).FirstOrDefault();
                cantFinal = cantFinal - devolucion.CantidadDevuelta;
                movDetalle.mad_cantidad_final_ctd = cantFinal;
                mov.inv_movimiento_articulo_detalle.Add(movDetalle);
            }

            controladorMovimientos.ConexionDB.inv_movimiento_articulo.Add(mov);
        }
        #endregion

        #region Eventos
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // A total of zero means no quantities were entered, so the click does nothing.
            if (TProcesados.Total > decimal.Zero)
            {
                decimal monto = decimal.Zero;
                ControladorGenerico<EntidadesAccesoDatos.com_compra> controlador = new ControladorGenerico<EntidadesAccesoDatos.com_compra>(true, true);
                // The payment form receives this controller's context, so its work and the changes
                // below are saved together by AceptarCambios.
                Proveedores.UI.FrmFormaPagoAnulacion frmFormaP = new Proveedores.UI.FrmFormaPagoAnulacion(controlador.ConexionDB,
                    Convert.ToDecimal(TProcesados.Total), Compra, true, _listDevolucion);
                frmFormaP._origenFormulario = Proveedores.UI.FrmFormaPagoAnulacion.FormularioInvocante.FrmDevoluciones;
                frmFormaP.Text = StringFormsUtil._comProcesarPagoDevolucion;
                frmFormaP.ShowDialog();
                if (frmFormaP.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    monto = frmFormaP.MontoNCAplicada;
                    // The purchase is read again through this controller rather than using the
                    // Compra field, so the credit amount change is made on an entity of the
                    // context being saved.
                    EntidadesAccesoDatos.com_compra CompraActual = controlador.ConexionDB.com_compra.Where(x => x.com_id_idt == Compra.com_id_idt).FirstOrDefault();
                    decimal? importeNotaCredito = CompraActual.com_importe_nota_credito_imp;
                    CompraActual.com_importe_nota_credito_imp = importeNotaCredito + monto;
                    string mensaje = "";
                    // Saving happens in two steps: first the note and the purchase's credit
                    // amount, then the stock movement. If the second save fails, the first stays
                    // committed, so the error is shown and the form closes.
                    if (controlador.AceptarCambios(out mensaje))
                    {
                        // The note is passed to RefrescarEntidad after the first save and before
                        // RetornaStock copies its comprobante into the movement.
                        controlador.RefrescarEntidad(frmFormaP.notaCredito);
                        RetornaStock(controlador, frmFormaP.notaCredito);
                        if (controlador.AceptarCambios(out mensaje))
                        {
                            new Common.UI.FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comMsjCompraDevueltaExito,
                                Common.UI.FrmDialogo.ImagenDialogo.Exito, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                            // DialogResult is set before printing, so the caller gets OK even if
                            // printing is interrupted.
                            DialogResult = DialogResult.OK;
                            var doc = new Impresion.Documentos.DocumentoNotaCreditoProveedor();
                            // When the configuration asks for a choice, the user picks ticket or
                            // full document; otherwise the document is always printed.
                            if (Configuracion.Core.Configuracion.Instancia(false).Impresion.SeleccionaTipoImpresion)
                            {
                                var _tipo = SeleccionaTipoImpresion.SeleccionarTipo();
                                if (_tipo == TipoImpresion.Ticket)
                                {
                                    TicketDevolucionCompra _ticket = new TicketDevolucionCompra(frmFormaP.notaCredito);
                                    _ticket.Imprimir();
                                }
                                else
                                {
                                    doc.ImprimirDocumento(frmFormaP.notaCredito);
                                }
                            }
                            else
                            {
                                doc.ImprimirDocumento(frmFormaP.notaCredito);
                            }
                            this.Close();
                        }
                        else
                        {
                            new Common.UI.FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente,
                                Common.UI.FrmDialogo.ImagenDialogo.Error, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                            this.Close();
                        }
                    }
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        
    }
}
