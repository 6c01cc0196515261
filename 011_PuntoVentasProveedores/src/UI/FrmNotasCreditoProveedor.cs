/*
 * Lists a supplier's credit notes in a master-detail grid, and lets the user void or reprint the
 * selected note. Date range, supplier, void-state view and voucher search feed one query in
 * CargarListaNotas, which every filter change triggers. Nothing loads until the Shown event sets
 * IsShowing, so the control setup in the constructor triggers no queries. Expanding a note fetches
 * its detail lines on demand, and the same detail query feeds the printed report. Voiding goes
 * through NotaSePuedeAnular, a confirmation dialog and a stored procedure, and then the list
 * reloads.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.Proveedores.UI
{
    public partial class FrmNotasCreditoProveedor : FormularioUsuarioAutenticado
    {
        #region variables
        /// <summary>
        /// Set once from the user's permissions; CurrentChanged combines it with the note's void
        /// flag to enable the void button.
        /// </summary>
        bool _permisoAnular;
        /// <summary>
        /// Gate for CargarListaNotas: while false, filter events change controls without querying.
        /// It is set by Shown and briefly cleared by LimpiarFiltros.
        /// </summary>
        bool IsShowing;
        /// <summary>
        /// True while a graphic report is being built, so a second print request made during the
        /// await is ignored.
        /// </summary>
        bool emitiendoReporte;
        com_proveedor proveedor;
        /// <summary>
        /// Relative path, so the report file is resolved against the process working directory.
        /// </summary>
        const string REPORTE = @".\reportes\pro_NotaCreditoGrafica.frx";
        #endregion
        #region propiedades
        public com_proveedor proveedorSeleccionado
        {
            get
            {
                // With no supplier chosen, a placeholder with Guid.Empty is returned instead of
                // null. CargarListaNotas reads Guid.Empty as no supplier filter, and
                // DatoSeleccionado can read its code without a null check.
                if (proveedor == null)
                {
                    return new com_proveedor { pro_id_idt = Guid.Empty };
                }

                return proveedor;
            }
            set
            {
                // Assigning null clears the text box but does not reload the list; assigning a
                // supplier reloads it through CargarListaNotas.
                proveedor = value;

                if (proveedor != null)
                {
                    edtProveedor.Text = proveedor.pro_nombre_nbr;
                    CargarListaNotas();
                }
                else
                {
                    edtProveedor.Text = string.Empty;
                }
            }
        }

        TipoVistaRecibo vista=TipoVistaRecibo.Todos;
        public TipoVistaRecibo TipoVista
        {
            get
            {
                return vista;
            }
            set
            {
                // The list is reloaded only when the view really changes. The constructor assigns
                // the current view to cmbVista, which calls back into this setter with the same
                // value and so starts no extra query.
                if (vista != value)
                {
                    vista = value;
                    CargarListaNotas();
                }
                else
                {
                    vista = value;
                }
            }
        }
        #endregion

        #region constructores
        public FrmNotasCreditoProveedor(Modulo modulo) : base(modulo)
        {
            // Order matters here. The view options must be the combo's data source before
            // CargaControles selects one, and the edit masks apply to repository items that
            // InitializeComponent creates.
            this.InitializeComponent();
            AsignarTextosControles();
            CargarTiposVista();
            this.CargaControles();
            CargarPermisos();
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
        }
        #endregion
        #region metodos

        void CargarListaNotas()
        {
            if (IsShowing)
            {
                // Both bounds come from the pickers normalized by DateUtil.HoraMinima. The upper
                // bound is moved one day forward and compared inclusively, so notes created later
                // on the Hasta date are still included.
                DateTime desde = DateUtil.HoraMinima(dtpDesde.DateTime);
                DateTime hasta = DateUtil.HoraMinima(dtpHasta.DateTime).AddDays(1);
                ControladorGenerico<com_nota_credito_proveedor> controlador = new ControladorGenerico<com_nota_credito_proveedor>(true, true);

                // Each filter drops out when empty. Guid.Empty means any supplier, a view of -1
                // means any void state, and blank search text means any voucher. Otherwise the
                // view's integer value is compared with the void flag, and the voucher is matched
                // as a case-insensitive substring by upper-casing both sides. Include loads the
                // supplier for the grid's supplier-name column and for the report, and ToList
                // binds an in-memory list.
                comnotacreditoproveedorBindingSource.DataSource = controlador.GetFuenteDatos()
                    .Where(r => r.ncp_fecha_creacion_fch >= desde && r.ncp_fecha_creacion_fch <= hasta
                    && (proveedorSeleccionado.pro_id_idt != Guid.Empty ? r.pro_id_idt == proveedorSeleccionado.pro_id_idt : true)
                    && ((int)TipoVista == -1 ? true : r.ncp_anulada_boo == (int)TipoVista)
                    && (srhBuscaComprobanteNotas.Text != string.Empty ? r.ncp_comprobante_cpb.ToUpper().Contains(srhBuscaComprobanteNotas.Text.ToUpper()) : true))
                    .Include(r => r.com_proveedor)
                    .ToList();
            }
        }

        /// <summary>
        /// Includes the article so the detail grid's code and name columns and the report can read
        /// them. Each call opens a new controller and queries again.
        /// </summary>
        List<com_nota_credito_proveedor_detalle> ObternerListaDetalle(Guid IdNota)
        {
            ControladorGenerico<com_nota_credito_proveedor_detalle> controlador = new ControladorGenerico<com_nota_credito_proveedor_detalle>(true, true);

            return controlador.GetFuenteDatos().Where(a => a.ncp_id_idt == IdNota).Include(a => a.inv_articulo).ToList();

        }

        void LimpiarFiltros()
        {
            // Clearing IsShowing first keeps the date, combo, supplier and search changes below
            // from each firing a reload. The single reload at the end then applies every reset
            // together.
            IsShowing = false;
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            cmbVista.EditValue = TipoVistaRecibo.Todos;
            proveedorSeleccionado = null;
            srhBuscaComprobanteNotas.Text = string.Empty;
            IsShowing = true;
            CargarListaNotas();
        }

        void CargarPermisos()
        {
            // Printing is allowed or denied once here. Voiding is decided per note in the
            // CurrentChanged handler, using this flag.
            _permisoAnular = GestorUsuarios.UsuarioLogeado.AnularNotaCreditoProveedor();
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ReimprimirNotaCreditoProveedor();
        }
        /// <summary>
        /// Establece configuración inicial de los controles
        /// </summary>
        void CargaControles()
        {
            // These assignments fire Filtro_Cambiado, but IsShowing is still false during
            // construction, so no query runs yet.
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            cmbVista.MejorTamanoColumna();
            viewNotas.PintarLineas();
            viewDetalles.PintarLineas();
            cmbVista.EditValue = TipoVista;
            dtpDesde.Focus();
        }

        void CargarTiposVista()
        {
            List<VistaRecibo> listaVistas = new List<VistaRecibo>();
            // The combo shows Texto and stores Tipo, so its EditValue is a TipoVistaRecibo value
            // that cmbVista_EditValueChanged casts back.
            listaVistas.Add(new VistaRecibo(TipoVistaRecibo.Todos, StringFormsUtil._proOpcVistaTodos));
            listaVistas.Add(new VistaRecibo(TipoVistaRecibo.Anulados, StringFormsUtil._proOpcVistaAnulados));
            listaVistas.Add(new VistaRecibo(TipoVistaRecibo.NoAnulados, StringFormsUtil._proOpcVistaNoAnulados));
            
            cmbVista.Properties.DataSource = listaVistas;
        }

        void AsignarTextosControles()
        {
            // Applies shared label styling first; the texts set below then take priority over the
            // designer's placeholder captions.
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
            dtpDesde.ToolTip = StringFormsUtil._proToolTipDtpDesdeNotas;
            dtpHasta.ToolTip = StringFormsUtil._proToolTipDtpBuscaHastaNotas;
            edtProveedor.ToolTip = StringFormsUtil._proToolTipEdtProveedorSelecNotas;
            btnElegirProveedor.ToolTip = StringFormsUtil._proToolTipEdtProveedorSelecNotas;
            cmbVista.ToolTip = StringFormsUtil._proToolTipCmbVistaNotas;
            clmNotaAnulado.ToolTip = StringFormsUtil._proToolTipClmNotaAnulado;
            clmNotaAplicada.ToolTip = StringFormsUtil._proToolTipClmNotaAplicada;
            clmNotaFecha.ToolTip = StringFormsUtil._proToolTipClmNotaFecha;
            clmNotaComprobante.ToolTip = StringFormsUtil._proToolTipClmNotaComprobante;
            clmNotaProveedor.ToolTip = StringFormsUtil._proToolTipClmNotaProveedor;
            clmNotaSubtotal.ToolTip = StringFormsUtil._proToolTipClmNotaSubtotal;
            clmNotaImpuesto.ToolTip = StringFormsUtil._proToolTipClmNotaImpuesto;
            clmNotaImporteTotal.ToolTip = StringFormsUtil._proToolTipClmNotaImporteTotal;
            clmDetalleCodigo.ToolTip = StringFormsUtil._proToolTipClmDetalleCodigo;
            clmDetalleNombreArt.ToolTip = StringFormsUtil._proToolTipClmDetalleNombreArt;
            clmDetallePrecio.ToolTip = StringFormsUtil._proToolTipClmDetallePrecio;
            clmDetalleCantidad.ToolTip = StringFormsUtil._proToolTipClmDetalleCantidad;
            clmDetalleTotal.ToolTip = StringFormsUtil._proToolTipClmDetalleTotal;
            btnAnular.ToolTip = StringFormsUtil._proToolTipBtnAnularNotas;
            btnImprimir.ToolTip = StringFormsUtil._proToolTipBtnImprimirNotas;
            btnRefrescar.ToolTip = StringFormsUtil._proToolTipBtnRefrescar;
            srhBuscaComprobanteNotas.ToolTip = StringFormsUtil._proToolTipSrhBuscaComprobanteNotas;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            clmNotaAnulado.Caption = StringFormsUtil._proTextClmNotaAnulado;
            clmNotaAplicada.Caption = StringFormsUtil._proTextClmNotaAplicada;
            clmNotaFecha.Caption = StringFormsUtil._proTextClmNotaFecha;
            clmNotaComprobante.Caption = StringFormsUtil._gebLblComprobante;
            clmNotaProveedor.Caption = StringFormsUtil._proTextClmNotaProveedor;
            clmNotaSubtotal.Caption = StringFormsUtil._proTextClmNotaSubtotal;
            clmNotaImpuesto.Caption = StringFormsUtil._proTextClmNotaImpuesto;
            clmNotaImporteTotal.Caption = StringFormsUtil._proTextClmNotaImporteTotal;
            clmDetalleCodigo.Caption = StringFormsUtil._proTextClmDetalleCodigo;
            clmDetalleNombreArt.Caption = StringFormsUtil._proTextClmDetalleNombreArt;
            clmDetallePrecio.Caption = StringFormsUtil._proTextClmDetallePrecio;
            clmDetalleCantidad.Caption = StringFormsUtil._genTextCantidad;
            clmDetalleTotal.Caption = StringFormsUtil._proTextClmDetalleTotal;
            btnAnular.Text = StringFormsUtil._genTextoBotonAnular;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;
            srhBuscaComprobanteNotas.Properties.NullValuePrompt = StringFormsUtil._proNullPropsrhBuscaComprobanteNotas;
        }

        void BuscarProveedor()
        {
            // The dialog opens already filled with the result for an empty criterion. An empty
            // Contains matches every code, so every supplier is listed.
            FormularioBusquedaGenerico<BusquedaProveedor> busqueda = new FormularioBusquedaGenerico<BusquedaProveedor>(EventoBusqueda(""));
            // Later searches typed in the dialog call back into EventoBusqueda, and a pick goes to
            // DatoSeleccionado, which may set the supplier and reload the list.
            busqueda.OnBusquedaRequerida += new FormularioBusquedaGenerico<BusquedaProveedor>.EventoBusqueda(EventoBusqueda);
            busqueda.OnDatoSeleccionado += new FormularioBusquedaGenerico<BusquedaProveedor>.EventoSeleccionado(DatoSeleccionado);
            busqueda.Text = StringFormsUtil._genTextBuscarProveedor;
            busqueda.ShowDialog();
        }

        void AnularNotaCredito(com_nota_credito_proveedor nota)
        {
            if (!NotaSePuedeAnular(nota))
            {
                return;
            }

            // The void runs only when the answer is Sí (Yes). Any other answer leaves the note
            // untouched.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjConfirmaAnularRecibo,
                FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The void is carried out by a stored procedure. It receives the note id and the
                // logged user's id and store id.
                ControladorGenerico<com_nota_credito_proveedor> controlador = new ControladorGenerico<com_nota_credito_proveedor>(true, true);

                controlador.ConexionDB.sp_anular_nota_credito_proveedor(nota.ncp_id_idt, GestorUsuarios.UsuarioLogeado.Id,
                    GestorUsuarios.UsuarioLogeado.tienda.Id);

                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjAnuladoExitoso,
                            FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);

                // The list is reloaded so the grid and the void button show the note's new state.
                CargarListaNotas();
            }
        }

        bool NotaSePuedeAnular(com_nota_credito_proveedor nota)
        {
            // Rule 1: a note created by voiding a purchase can never be voided here.
            if (nota.ncp_creada_por_anulacion_boo == 1) //No se puede anular una nota que es creada por la anular una compra
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjNotaPorAnulacion,
                       FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                return false;
            }
            // Rule 2, zero balance: the note was consumed as payment. It may still be voided if it
            // has no payment records, or if its only payment is on the purchase that created the
            // note.
            if (nota.ncp_saldo_imp == 0)//Si el saldo es cero quiere decir que esta siendo usado como pago, excepto si solo fue usado en la misma
            {                           //compra que genero la nota credito
                ControladorGenerico<com_pago_nota_credito_proveedor> contPagosNota = new ControladorGenerico<com_pago_nota_credito_proveedor>(true, true);

                List<com_pago_nota_credito_proveedor> listaPagosNota = contPagosNota.GetFuenteDatos()
                    .Include(x => x.com_nota_credito_proveedor.com_compra)
                    .Where(c => c.ncp_id_idt == nota.ncp_id_idt).ToList();

                // Example: a 500 note with balance 0 and one payment whose voucher matches the
                // note's own purchase returns true. With two payments the count check fails and
                // control falls to rule 3, where 0 differs from 500 and the note is refused.
                if (listaPagosNota.Count == 1)
                {
                    //primero se obtiene el numero de la compra en la cual se hizo el pago
                    string comprobantePago = listaPagosNota.FirstOrDefault().pnc_comprobante_cmp;

                    //luego se busca la compra y se compra si es la misma que se obtuvo en nota.
                    com_compra compra = new ControladorGenerico<com_compra>(true, true).GetFuenteDatos().Where(c => c.com_comprobante_cpb == comprobantePago).FirstOrDefault();

                    // A voucher that matches no purchase, or a different purchase, is not accepted
                    // here and falls through to rule 3.
                    if (compra != null)
                    {
                        if ((compra.com_id_idt == nota.com_id_idt))
                        {
                            return true;
                        }
                    }
                }

                // A zero balance with no payment rows at all is accepted.
                if (listaPagosNota.Count == 0)//Significa que se le salto un pago a la nota.
                {
                    return true;
                }
            }
            
            //se anula si el saldo es igual al monto
            if (nota.ncp_saldo_imp != nota.ncp_monto_imp)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjNotUtilizada,
                                FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                return false;
            }

            return true;
        }

        async void ImprimirNotaCredito(com_nota_credito_proveedor nota)
        {
            if (emitiendoReporte)
            {
                return;
            }
            try
            {

                // The flag is cleared on both the success path and the failure path.
                emitiendoReporte = true;

                // The model's database lookups run on a worker thread. After the await, the form's
                // controls and the report are used on the UI thread.
                var modelo = await Task.Run(() => { return ConvertirAModelo(nota); });
                // The report registered this binding source when the form was built, so the detail
                // rows must be assigned before Prepare runs.
                detalleReporteBindingSource.DataSource = modelo.Detalles;
                notaCreditoGrafica.Load(REPORTE);
                notaCreditoGrafica.CargarEncabezado("", "");
                notaCreditoGrafica.SetParameterValue("FechaNota", modelo.Fecha);
                notaCreditoGrafica.SetParameterValue("Comprobante", modelo.Comprobante);
                notaCreditoGrafica.SetParameterValue("NombreProveedor", modelo.NombreProveedor);
                notaCreditoGrafica.SetParameterValue("ContactoProveedor", modelo.ContactoProveedor);
                notaCreditoGrafica.SetParameterValue("Concepto", modelo.Concepto);
                notaCreditoGrafica.SetParameterValue("Compra", modelo.ComprobanteFactura);
                // Amounts are passed to the report already formatted as strings by
                // DecimalString.ToStringTicket.
                notaCreditoGrafica.SetParameterValue("SubTotal", DecimalString.ToStringTicket(modelo.SubTotal));
                notaCreditoGrafica.SetParameterValue("Impuestos", DecimalString.ToStringTicket(modelo.Impuestos));
                notaCreditoGrafica.SetParameterValue("Total", DecimalString.ToStringTicket(modelo.Total));
                notaCreditoGrafica.Prepare(false);
                notaCreditoGrafica.Show();
                emitiendoReporte = false;
            }
            catch (Exception e)
            {
                // A failure is written only to the console; the user sees no message.
                emitiendoReporte = false;
                Console.Write(e.Message);
            }
        }

        async void ImprimirNotaCreditoTicket(com_nota_credito_proveedor nota)
        {
            TicketDevolucionCompra ticket = new TicketDevolucionCompra(nota);
            // Marks the ticket as a reprint of an existing note.
            ticket.Reimpresion = true;
            await ticket.ImprimirAsync();
        }

        /// <summary>
        /// Runs on a worker thread from ImprimirNotaCredito. It expects nota.com_proveedor to be
        /// loaded, which the Include in CargarListaNotas does for notes taken from the grid.
        /// </summary>
        NotaCreditoProveedor ConvertirAModelo(com_nota_credito_proveedor nota)
        {
            return new NotaCreditoProveedor()
            {
                Comprobante = nota.ncp_comprobante_cpb,
                ComprobanteFactura = ObtenerComprobanteCompra(nota.com_id_idt),
                Concepto = StringFormsUtil._proTextConceptonota,
                ContactoProveedor = ObtenerContactoProveedor(nota.pro_id_idt),
                Fecha = nota.ncp_fecha_creacion_fch,
                Impuestos = nota.ncp_impuesto_imp,
                NombreProveedor = nota.com_proveedor.pro_nombre_nbr,
                SubTotal = nota.ncp_subtotal_sin_descuento_imp,
                Total = nota.ncp_monto_imp,
                

                Detalles = ObtenerDetalleNota(nota.ncp_id_idt)
            };
        }

        List<PuntoVentas.Impresion.Modelos.DetalleArticulosGenerico> ObtenerDetalleNota(Guid IdNota)
        {
            List<PuntoVentas.Impresion.Modelos.DetalleArticulosGenerico> lista = new List<PuntoVentas.Impresion.Modelos.DetalleArticulosGenerico>();
            foreach (var item in ObternerListaDetalle(IdNota))
            {
                // Lines with zero or negative quantity are left out of the report, which also
                // keeps the unit-price division below from dividing by zero.
                if (item.ncd_cantidad_ctd <= 0)
                {
                    continue;
                }
                // The unit price is derived as subtotal divided by quantity. Example: subtotal 150
                // over quantity 3 gives 50, while Total keeps the stored line total.
                lista.Add(new DetalleArticulosGenerico()
                {
                    Cantidad = item.ncd_cantidad_ctd,
                    CodigoArticulo = item.inv_articulo.art_sku_cod,
                    NombreArticulo = item.inv_articulo.art_nombre_nbr,
                    PrecioUnitario = item.ncd_subtotal_sin_impuesto_imp / item.ncd_cantidad_ctd,
                    Total = item.ncd_importe_total_imp
                });
            }

            return lista;
        }

        string ObtenerContactoProveedor(Guid IdProveedor)
        {
            com_proveedor_comunicacion comunicacion;
            ControladorGenerico<com_proveedor_comunicacion> controlador = new ControladorGenerico<com_proveedor_comunicacion>(true, true);
            // Takes the first phone or mobile entry for the supplier. With no ordering, which
            // entry wins among several is not fixed by the query.
            comunicacion = controlador.GetFuenteDatos().Where(c => (c.pro_id_idt == IdProveedor && (c.par_tipo_comunicacion.tmc_codigo_cte == (int)PuntoVentas.Impresion.TiposComunicacion.Telefono ||
            c.par_tipo_comunicacion.tmc_codigo_cte == (int)PuntoVentas.Impresion.TiposComunicacion.Celular))).Include(c => c.par_tipo_comunicacion).FirstOrDefault();
            if (comunicacion != null)
            {
                return comunicacion.pcm_comunicacion_dsl;
            }
            return string.Empty;
        }

        string ObtenerComprobanteCompra(Guid? IdCompra)
        {
            // A null purchase id or an unknown purchase both yield an empty string. The display
            // voucher is returned, not com_comprobante_cpb.
            if (IdCompra.HasValue)
            {
                com_compra compra;
                ControladorGenerico<com_compra> controlador = new ControladorGenerico<com_compra>(true, true);

                compra = controlador.GetFuenteDatos().Where(c => (c.com_id_idt == IdCompra)).FirstOrDefault();
                if (compra != null)
                {
                    return compra.com_comprobante_visual_nbr;
                }
            }
            return string.Empty;
        }
        #endregion
        #region eventos
        private void Fechas_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            CustomDateEdit tipofecha = sender as CustomDateEdit;
            // Non-date values, such as a cleared picker, leave the limits as they are.
            if (!(e.NewValue is DateTime))
                return;

            // Each picker bounds the other, so Desde can never be set past Hasta, or Hasta before
            // Desde.
            if (tipofecha == dtpDesde)
            {
                dtpHasta.Properties.MinValue = (DateTime)e.NewValue;
            }
            else if (tipofecha == dtpHasta)
            {
                dtpDesde.Properties.MaxValue = (DateTime)e.NewValue;
            }
        }

        private void FrmNotasCreditoProveedor_Resize(object sender, EventArgs e)
        {
            // Keeps the main panel centered whenever the form is resized.
            Alineado.CentrarPanel(pnlPrincipal);
        }

        private void Filtro_Cambiado(object sender, EventArgs e)
        {
            // Shared by both date pickers and the voucher search box; it does nothing until
            // IsShowing is true.
            CargarListaNotas();
        }

        private void FrmNotasCreditoProveedor_Shown(object sender, EventArgs e)
        {
            // The first load happens here, after every control has its starting value.
            IsShowing = true;
            CargarListaNotas();
            dtpDesde.Focus();
        }

        private void cmbVista_EditValueChanged(object sender, EventArgs e)
        {
            // The setter reloads only when the chosen view differs from the current one.
            TipoVista = (TipoVistaRecibo)cmbVista.EditValue;
        }

        private void viewNotas_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            // Called when a note row is expanded; its detail lines are queried afresh each time.
            com_nota_credito_proveedor nota = viewNotas.GetRow(e.RowHandle) as com_nota_credito_proveedor;
            if (nota != null)
            {
                e.ChildList = ObternerListaDetalle(nota.ncp_id_idt);
            }
        }

        private void viewNotas_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // Each note has exactly one child level, the detail lines.
            e.RelationCount = 1;
        }

        private void viewNotas_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // Must match the relation name of the grid's level node, so that viewDetalles is used
            // to show the child rows.
            e.RelationName = "IdNotaCredito";
        }

        bool DatoSeleccionado(PuntoVentas.Common.Modelos.BusquedaProveedor seleccionado)
        {
            // Compares by code, so choosing the current supplier again causes no reload.
            if (proveedorSeleccionado.pro_codigo_cod != seleccionado.Codigo)
            {
                // Builds a partial supplier with only id, name and code, which is enough for the
                // filter and the text box. The setter then reloads the list.
                proveedorSeleccionado = new EntidadesAccesoDatos.com_proveedor() { pro_id_idt = seleccionado.Id, pro_nombre_nbr = seleccionado.Nombre, pro_codigo_cod = seleccionado.Codigo };
            }
            return true;
        }

        List<PuntoVentas.Common.Modelos.BusquedaProveedor> EventoBusqueda(string criterioBusqueda)
        {

            ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.com_proveedor> controlador = new ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.com_proveedor>(true, true);

            // Matches the criterion as a substring of either code or name; an empty criterion
            // returns every supplier.
            return controlador.GetFuenteDatos().Where(proveedor => proveedor.pro_codigo_cod.Contains(criterioBusqueda) || proveedor.pro_nombre_nbr.Contains(criterioBusqueda))
            .Select(proveedor => new PuntoVentas.Common.Modelos.BusquedaProveedor
            {
                Id = proveedor.pro_id_idt,
                Codigo = proveedor.pro_codigo_cod,
                Nombre = proveedor.pro_nombre_nbr
            }).ToList();
        }

        private void btnElegirProveedor_Click(object sender, EventArgs e)
        {
            BuscarProveedor();
        }

        private void comnotacreditoproveedorBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            com_nota_credito_proveedor nota = comnotacreditoproveedorBindingSource.Current as com_nota_credito_proveedor;

            if (nota != null)
            {
                // Voiding is enabled only for a note not yet voided, and only when the user has
                // the void permission.
                btnAnular.Enabled = nota.ncp_anulada_boo == 0 && _permisoAnular;
            }
            else
            {
                btnAnular.Enabled = false;
            }
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            com_nota_credito_proveedor nota = comnotacreditoproveedorBindingSource.Current as com_nota_credito_proveedor;
            if (nota != null)
            {
                AnularNotaCredito(nota);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            com_nota_credito_proveedor nota = comnotacreditoproveedorBindingSource.Current as com_nota_credito_proveedor;
            if (nota != null)
            {
                // When configuration requires it, the user picks ticket or graphic printing;
                // otherwise the graphic report is always used.
                if (Configuracion.Core.Configuracion.Instancia(false).Impresion.SeleccionaTipoImpresion)
                {
                    if (SeleccionaTipoImpresion.SeleccionarTipo("") == TipoImpresion.Ticket)
                    {
                        ImprimirNotaCreditoTicket(nota);
                    }
                    else
                    {
                        ImprimirNotaCredito(nota);
                    }

                }
                else
                {
                    ImprimirNotaCredito(nota);
                }
            }
        }
        #endregion
    }
}
