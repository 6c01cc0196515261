/*
 * Lists layaway records (apartados) for a date range and optional customer, seller, receipt-text
 * and status filters, and lets the user reprint them, take payments (abonos) on them, annul single
 * payments or annul a whole layaway. Every filter control and both selection properties funnel
 * into CargarListaApartados, which only queries once IsShowing is true, so loading during
 * construction or while filters are reset does nothing. Results go into the binding source behind
 * the master grid view; each row's payments are supplied on demand as a detail view through the
 * MasterRow events. The shared controlador context is used for the list query, detail loading,
 * entity refresh and saving, and its ConexionDB is handed to the payment, refund and model
 * classes, so their work and AceptarCambios act on one context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Facturacion.UI;
using DevExpress.XtraGrid.Views.Grid;

namespace PuntoVentas.Ventas.UI
{
    public partial class FrmPrincipalApartados : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Gate for CargarListaApartados: false until the form is first shown, and briefly false
        /// again inside LimpiarFiltros so that resetting several filters does not run one query per
        /// control.
        /// </summary>
        private bool IsShowing = false;
        private cli_cliente cliente;
        /// <summary>
        /// Permission flags read once from the logged-in user in CargarPermisos; they are not
        /// re-read while the form stays open.
        /// </summary>
        bool _permisoAnularApartado;
        bool _permisoAnularAbonodo;
        bool _permisoImprimirApartado;
        bool _permisoImprimirAbono;

        /// <summary>
        /// Never returns null: with no customer chosen it returns a throwaway cli_cliente whose id
        /// is Guid.Empty, which CargarListaApartados and DatoSeleccionadoCliente treat as "no
        /// customer filter".
        /// </summary>
        public cli_cliente clienteSeleccionado
        {
            get
            {
                if (cliente == null)
                {
                    return new cli_cliente { cli_id_idt = Guid.Empty };
                }

                return cliente;
            }
            set
            {
                cliente = value;
                // A non-null value shows the name and reloads the list; setting null only clears
                // the text box, so a caller that clears the filter must reload itself, as
                // LimpiarFiltros does.
                if (cliente != null)
                {
                    edtCliente.Text = cliente.cli_nombre_dsc;
                    CargarListaApartados();
                }
                else
                {
                    edtCliente.Text = string.Empty;
                }
            }
        }

        fac_vendedor vendedor;

        /// <summary>
        /// Same sentinel pattern as clienteSeleccionado: Guid.Empty id when nothing is chosen, a
        /// reload when a non-null seller is set, and no reload when cleared.
        /// </summary>
        public fac_vendedor vendedorSeleccionado
        {
            get
            {
                if (vendedor == null)
                {
                    return new fac_vendedor { vnd_id_idt = Guid.Empty };
                }

                return vendedor;
            }
            set
            {
                vendedor = value;
                if (vendedor != null)
                {
                    edtVendedor.Text = vendedor.vnd_nombre_nbr;
                    CargarListaApartados();
                }
                else
                {
                    edtVendedor.Text = string.Empty;
                }
            }
        }


        /// <summary>
        /// One context for the whole form: the grid rows, their loaded payments and detail lines
        /// are entities from this controller, which is why RefrescarEntidad and AceptarCambios here
        /// affect exactly the rows the user sees.
        /// </summary>
        ControladorGenerico<fac_apartado> controlador = new ControladorGenerico<fac_apartado>(true, true);
        public FrmPrincipalApartados(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignarTextosControles();
            CargaControles();
            CargarPermisos();
        }


        /// <summary>
        /// Print permission is enforced through control state: btnImprimir is disabled and the
        /// in-grid print column made non-editable, which keeps its button from activating; annul
        /// permissions are checked later in the handlers.
        /// </summary>
        private void CargarPermisos()
        {
            _permisoAnularAbonodo = GestorUsuarios.UsuarioLogeado.AnularAbonoApartado();
            _permisoAnularApartado = GestorUsuarios.UsuarioLogeado.AnularApartado();
            _permisoImprimirApartado = GestorUsuarios.UsuarioLogeado.ImprimirApartado();
            _permisoImprimirAbono = GestorUsuarios.UsuarioLogeado.ImprimirAbonoApartado();

            btnImprimir.Enabled = _permisoImprimirApartado;
            clmImprimirAbono.OptionsColumn.AllowEdit = _permisoImprimirAbono;
        }

        /// <summary>
        /// Both date pickers start at today, so the first load shows only the current day's
        /// layaways; amounts get the currency mask, and the receipt filter is capped at 12
        /// characters.
        /// </summary>
        private void CargaControles()
        {
            ValidacionUtil.PintarLineas(viewApartados);
            ValidacionUtil.PintarLineas(viewDetalleApartados);
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemtxtImporteDetalle, false);
            ValidacionUtil.MejorTamanoColumna(cmbBuscaEstado);
            // Goes through the shared EditValueChanged handler, which is a no-op here because
            // IsShowing is false.
            cmbBuscaEstado.EditValue = TipoVistaRecibo.Todos;
            edtComprobante.Properties.MaxLength = 12;
        }

        /// <summary>
        /// Fills every caption, tooltip and prompt from StringFormsUtil and builds the data source
        /// for the status lookup.
        /// </summary>
        private void AsignarTextosControles()
        {
            btnProcesarAbono.Text = StringFormsUtil._genTextoBotonAbonar;
            btnAnular.Text = StringFormsUtil._genTextoBotonAnular;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;

            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
            lblDesde.Text = StringFormsUtil._genLblFiltroFechaDesde;
            lblHasta.Text = StringFormsUtil._genLblFiltroFechaHasta;
            lblComprobante.Text = StringFormsUtil._gebLblComprobante;
            lblCliente.Text = StringFormsUtil._genLblFiltroFechaCliente;
            lblVendedor.Text = StringFormsUtil._genLblFiltroFechaVendedor;
            lblEstado.Text = StringFormsUtil._genLblFiltroFechaEstado;

            clmApartadoAnulado.Caption = StringFormsUtil._apaTextPrinEstado;
            clmFechaApartado.Caption = StringFormsUtil._genLblFecha;
            clmComprobanteApartado.Caption = StringFormsUtil._gebLblComprobante;
            clmClienteApartado.Caption = StringFormsUtil._apaTextPrinCliente;
            clmTotalApartado.Caption = StringFormsUtil._apaTextPrinTotal;
            clmImporteCobradoApartado.Caption = StringFormsUtil._apaTextPrinTotalCobrado;
            clmSaldoApartado.Caption = StringFormsUtil._apaTextPrinSaldo;

            clmAbonoAnulado.Caption = StringFormsUtil._apaTextPrinEstado;
            clmFechaAbono.Caption = StringFormsUtil._apaTextPrinFechaAbono;
            clmComprobanteAbono.Caption = StringFormsUtil._gebLblComprobante;
            clmImporteAbono.Caption = StringFormsUtil._apaTextPrinTotalAbono;
            clmImprimirAbono.Caption = StringFormsUtil._apaTextPrinImprimir;
            clmAnularAbono.Caption = StringFormsUtil._apaTextPrinAnular;


            dtpDesde.ToolTip = StringFormsUtil._apaToolTipPriFiltrarFechaDesde;
            dtpHasta.ToolTip = StringFormsUtil._apaToolTipPriFiltrarFechaHasta;
            btnElegirCliente.ToolTip = StringFormsUtil._apaToolTipPriFiltrarCliente;
            edtComprobante.ToolTip = StringFormsUtil._apaToolTipPriFiltrarComprobante;
            btnElegirVendedor.ToolTip = StringFormsUtil._apaToolTipPriFiltrarVendedor;
            cmbBuscaEstado.ToolTip = StringFormsUtil._apaToolTipPriFitrarEstado;

            clmApartadoAnulado.ToolTip = StringFormsUtil._apaToolTipPriEstadoApartado;
            clmFechaApartado.ToolTip = StringFormsUtil._apaToolTipPriFechaApartado;
            clmComprobanteApartado.ToolTip = StringFormsUtil._apaToolTipPriComprobanteApartado;
            clmClienteApartado.ToolTip = StringFormsUtil._apaToolTipPriNombreCliente;
            clmTotalApartado.ToolTip = StringFormsUtil._apaToolTipPriTotalApartado;
            clmImporteCobradoApartado.ToolTip = StringFormsUtil._apaToolTipPriTotalCobrado;
            clmSaldoApartado.ToolTip = StringFormsUtil._apaToolTipPriSaldo;

            clmAbonoAnulado.ToolTip = StringFormsUtil._apaToolTipPriEstadoAbono;
            clmFechaAbono.ToolTip = StringFormsUtil._apaToolTipPriFechaAbono;
            clmComprobanteAbono.ToolTip = StringFormsUtil._apaToolTipPriComprobanteAbono;
            clmImporteAbono.ToolTip = StringFormsUtil._apaToolTipPriImporteAbono;
            clmImprimirAbono.ToolTip = StringFormsUtil._apaToolTipPriImprimirAbono;
            clmAnularAbono.ToolTip = StringFormsUtil._apaToolTipPriAnularAbono;

            btnProcesarAbono.ToolTip = StringFormsUtil._apaToolTipPriAbonarApartado;
            btnAnular.ToolTip = StringFormsUtil._apaToolTipPriAnularApartado;
            btnImprimir.ToolTip = StringFormsUtil._apaToolTipPriReimprimirAbono;
            btnRefrescar.ToolTip = StringFormsUtil._apaToolTipPriLimpiarFiltros;

            edtCliente.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptCli;
            edtVendedor.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptVend;
            edtComprobante.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptComp;

            // Five status options; the lookup uses Tipo as its value and Texto as the display, so
            // cmbBuscaEstado.EditValue holds a TipoVistaRecibo that CargarListaApartados casts to
            // int.
            List<VistaRecibo> tiposDocumentos = new List<VistaRecibo>();
            tiposDocumentos.Add(new VistaRecibo(TipoVistaRecibo.Todos, StringFormsUtil._proOpcVistaTodos));
            tiposDocumentos.Add(new VistaRecibo(TipoVistaRecibo.Anulados, StringFormsUtil._proOpcVistaAnulados));
            tiposDocumentos.Add(new VistaRecibo(TipoVistaRecibo.NoAnulados, StringFormsUtil._proOpcVistaNoAnulados));
            tiposDocumentos.Add(new VistaRecibo(TipoVistaRecibo.Cancelado, StringFormsUtil._proOpcVistaCancelados));
            tiposDocumentos.Add(new VistaRecibo(TipoVistaRecibo.NoCancelado, StringFormsUtil._proOpcVistaSincancelar));
            vistaReciboBindingSource.DataSource = tiposDocumentos;

        }

        /// <summary>
        /// Builds one filtered Entity Framework query and materializes it into the grid's binding
        /// source. Filters are applied only when set: customer and seller by their non-empty id,
        /// status by TipoVistaRecibo, receipt by substring.
        /// </summary>
        private void CargarListaApartados()
        {
            if (IsShowing)
            {
                // Example: desde and hasta both today gives a window from today's HoraMinima to
                // that same time plus one day, so the whole "to" day is included.
                DateTime desde = dtpDesde.DateTime.HoraMinima();
                DateTime hasta = dtpHasta.DateTime.HoraMinima().AddDays(1);
                int filtroEstado = (int)cmbBuscaEstado.EditValue;
                string comprobante = edtComprobante.Text.ToUpper().Trim();

                // Customer and seller are eagerly included because the grid's customer column
                // binds cli_cliente.cli_nombre_dsc and ProcesarAbono reads
                // apartado.cli_cliente.cli_nombre_dsc.
                IQueryable<fac_apartado> apartados =
                    controlador.GetFuenteDatos()
                                .Include("cli_cliente").Include("fac_vendedor")
                                .Where(a=>a.apa_fecha_hora_tmp >= desde && a.apa_fecha_hora_tmp <= hasta);
                if (clienteSeleccionado.cli_id_idt != Guid.Empty)
                {
                    apartados = apartados.Where(a => a.cli_id_idt == clienteSeleccionado.cli_id_idt);
                }

                if (vendedorSeleccionado.vnd_id_idt != Guid.Empty)
                {
                    apartados = apartados.Where(a => a.vnd_id_idt == vendedorSeleccionado.vnd_id_idt);
                }

                if (filtroEstado != (int)TipoVistaRecibo.Todos)
                {
                    if (filtroEstado == (int)TipoVistaRecibo.Anulados || filtroEstado == (int)TipoVistaRecibo.NoAnulados)
                    {
                        // Compares the annulled flag directly with the enum's numeric value, so
                        // this filter relies on the Anulados and NoAnulados members having the
                        // same numbers as the stored 1/0 flag values.
                        apartados = apartados.Where(a => a.apa_anulada_boo == filtroEstado);
                    }
                }

                // Cancelled and not-cancelled map to apa_cancelado_boo 1 and 0; these status
                // choices are mutually exclusive, so at most one of these state blocks adds a
                // condition.
                if (filtroEstado == (int)TipoVistaRecibo.Cancelado)
                {
                    apartados = apartados.Where(a => a.apa_cancelado_boo == 1);
                }

                if (filtroEstado == (int)TipoVistaRecibo.NoCancelado)
                {
                    apartados = apartados.Where(a => a.apa_cancelado_boo == 0);
                }

                // The text was upper-cased and trimmed above, so "  ab12 " searches for receipts
                // containing "AB12"; an empty box adds no condition.
                if (comprobante != string.Empty)
                {
                    apartados = apartados.Where(a => a.apa_comprobante_cpb.Contains(comprobante));
                }

                // ToList runs the query now and gives the grid a sorted snapshot; later database
                // changes only appear after another call, and replacing the data source raises
                // CurrentChanged, which re-evaluates btnAnular.
                facapartadoBindingSource.DataSource = apartados.OrderBy(a=>a.apa_fecha_hora_tmp).ToList();
            }
        }

        /// <summary>
        /// Null when the list is empty; every action button handler checks for that before acting.
        /// </summary>
        private fac_apartado ObtenerApartadoSeleccionado()
        {
            return facapartadoBindingSource.Current as fac_apartado;
        }

        /// <summary>
        /// Opens a modal search preloaded with the results of an empty search; further searches go
        /// through EventoBusquedaCliente and a selection lands in DatoSeleccionadoCliente, which
        /// may reload the list.
        /// </summary>
        private void BuscarCliente()
        {
            BusquedaCliente clientes = new BusquedaCliente();
            FormularioBusquedaGenerico<BusquedaCliente> frmBuscaCli = new FormularioBusquedaGenerico<BusquedaCliente> (clientes.EventoBusquedaCliente(string.Empty));

            frmBuscaCli.OnBusquedaRequerida = clientes.EventoBusquedaCliente;
            frmBuscaCli.OnDatoSeleccionado = DatoSeleccionadoCliente;
            frmBuscaCli.Text = StringFormsUtil._genTextBuscarCliente;
            frmBuscaCli.ShowDialog();
        }

        /// <summary>
        /// Same modal search flow as BuscarCliente, for sellers, with selections handed to
        /// DatoSeleccionadoVendedor.
        /// </summary>
        public void BuscarVendedor()
        {
            BusquedaVendedor vendDAO = new BusquedaVendedor();
            FormularioBusquedaGenerico<BusquedaVendedor> frmBuscaVend =
                new FormularioBusquedaGenerico<BusquedaVendedor>(vendDAO.EventoBusquedaVendedor(string.Empty));
            frmBuscaVend.OnBusquedaRequerida = vendDAO.EventoBusquedaVendedor;
            frmBuscaVend.OnDatoSeleccionado = DatoSeleccionadoVendedor;
            frmBuscaVend.Text = StringFormsUtil._genTextBuscarVendedor;
            frmBuscaVend.ShowDialog();
        }

        /// <summary>
        /// Disables loading while each filter control is reset, so the date, text and status
        /// changes fire their handlers harmlessly, then re-enables it and runs one query with the
        /// defaults.
        /// </summary>
        private void LimpiarFiltros()
        {
            IsShowing = false;
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            clienteSeleccionado = null;
            vendedorSeleccionado = null;
            edtComprobante.Text = string.Empty;
            cmbBuscaEstado.EditValue = TipoVistaRecibo.Todos;
            IsShowing = true;
            CargarListaApartados();
        }



        /// <summary>
        /// Annulled or cancelled layaways get only an informational message; otherwise, after a
        /// yes/no confirmation, the user's print choice selects a graphic print by id or a ticket
        /// print built from the entity itself.
        /// </summary>
        internal void ImprimirApartado(fac_apartado apartado)
        {
            bool reimpresion = true;
            if (apartado.apa_anulada_boo==1 || apartado.apa_cancelado_boo == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjReimprimirApartadoAnulado,FrmDialogo.ImagenDialogo.Ninguna,FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjReimprimirApartado, FrmDialogo.ImagenDialogo.Info, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {
                    DocumentoApartado impApartado = new DocumentoApartado();
                    // The ticket branch needs the detail lines and their articles in memory, so
                    // CargarDatosAdicionales runs only there; the graphic print receives just the
                    // id.
                    TipoImpresion tipoImpresion = SeleccionaTipoImpresion.SeleccionarTipo(String.Empty);
                    if (tipoImpresion == TipoImpresion.Grafica)
                    {
                        impApartado.ImprimirApartadoGrafico(apartado.apa_id_idt);
                    }
                    else
                    {
                        CargarDatosAdicionales(apartado);
                        impApartado.ImprimirTicketApartado(apartado, GestorUsuarios.UsuarioLogeado.NumeroCaja, reimpresion);
                    }

                }
            }
        }

        /// <summary>
        /// Loads the detail lines first and then the article of each line; the second call takes
        /// the list from the first, so the order cannot be swapped.
        /// </summary>
        private void CargarDatosAdicionales(fac_apartado _apartado)
        {
            controlador.CargarDetalle<fac_apartado_detalle>(_apartado, a => a.fac_apartado_detalle, false);
            controlador.CargarPropiedad<fac_apartado_detalle, inv_articulo>(_apartado.fac_apartado_detalle.ToList(), d => d.inv_articulo);
        }

        /// <summary>
        /// Validates the layaway against fresh database state and an open cash register, collects a
        /// payment through FrmAbonoApartado, then links the new payment's records and refreshes the
        /// row and its detail view.
        /// </summary>
        private async void ProcesarAbono(fac_apartado apartado)
        {
            // Reloads the entity so the annulled and cancelled checks below use current database
            // values rather than the grid's snapshot.
            controlador.RefrescarEntidad(apartado);

            if (apartado.apa_anulada_boo == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjAbonarAnulado, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            if (apartado.apa_cancelado_boo == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjAbonarCancelado, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            if (!CajaDiariaAbierta())
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjCajaSinApertura, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // The cash register number is converted to Int16 for FrmAbonoApartado; the customer
            // name comes from the cli_cliente included by CargarListaApartados.
            FrmAbonoApartado frmAbonoApartado = new FrmAbonoApartado(controlador.ConexionDB, apartado.apa_id_idt, apartado.cli_cliente.cli_nombre_dsc, System.Convert.ToInt16(GestorUsuarios.UsuarioLogeado.NumeroCaja));
            if (frmAbonoApartado.ShowDialog() == DialogResult.OK)
            {
                // Se debe actualizar el campo de comprobante transaccion en la tabla
                CYLERIXEntities conexion = DataBaseProvider.GetNewDBInstance();
                // After a confirmed payment, the payment-form rows are re-keyed from the form's
                // IdAbono to the saved abono's id, and the daily cash entry gets the abono's
                // receipt; ObtenerFormasPagoAbono later finds payment forms by that abono id.
                AdministradorFacturas.ActualizarIdentificadorFormasPago(frmAbonoApartado.IdAbono, frmAbonoApartado._abono.aba_id_idt, conexion);
                AdministradorFacturas.ActualizarComprobanteCajDiaria(frmAbonoApartado.comprobante, frmAbonoApartado._abono.aba_comprobante_cpb, conexion);

                // Reloads the payments collection and, if the row's detail is open, collapses and
                // re-expands it, because the detail view shows the list copied in
                // MasterRowGetChildList and only rebuilds it on expand.
                controlador.CargarDetalle<fac_abono_apartado>(apartado, p => p.fac_abono_apartado, true);
                viewApartados.RefreshRow(viewApartados.FocusedRowHandle);
                if (viewApartados.GetMasterRowExpanded(viewApartados.FocusedRowHandle))
                {
                    viewApartados.CollapseMasterRow(viewApartados.FocusedRowHandle);
                    viewApartados.ExpandMasterRow(viewApartados.FocusedRowHandle);
                }
            }


        }

        /// <summary>
        /// Payments are allowed either when the configuration permits invoicing without opening the
        /// register or when the logged-in user has an open register.
        /// </summary>
        private bool CajaDiariaAbierta()
        {
            return (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.FacturaSinApertura || GestorUsuarios.UsuarioLogeado.CajaAbierta);
        }

        /// <summary>
        /// Annulled payments cannot be reprinted; otherwise, after confirmation, the receipt is
        /// printed from the layaway, the abono's receipt and amount, and the payment forms recorded
        /// under its id.
        /// </summary>
        private void ReimprimirAbono(fac_abono_apartado abono, fac_apartado apartado)
        {
            if (abono.aba_anulado_boo == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjReimprimirAbonoAnulado, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjReimprimirAbono, FrmDialogo.ImagenDialogo.Info, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {
                    DocumentoApartado impApartado = new DocumentoApartado();
                    impApartado.ImprimirAbonoApartado(apartado, abono.aba_comprobante_cpb, abono.aba_importe_abono_imp, ObtenerFormasPagoAbono(abono.aba_id_idt));
                }
            }
        }
        private List<fac_forma_pago> ObtenerFormasPagoAbono(Guid IdAbono)
        {
            return controlador.ConexionDB.fac_forma_pago.Where(a => a.fpg_comprobante_idt == IdAbono).ToList();
        }



        /// <summary>
        /// Takes relation index 0, the only one MasterRowGetRelationCount declares; returns null
        /// when the focused layaway's detail is not expanded or has no focused row.
        /// </summary>
        private fac_abono_apartado ObtenerAbonoSeleccionado()
        {
            fac_abono_apartado abono = null;
            GridView detail = viewApartados.GetDetailView(viewApartados.FocusedRowHandle, 0) as GridView;
            if (detail != null)
            {
                abono = detail.GetFocusedRow() as fac_abono_apartado;
            }
            return abono;
        }

        /// <summary>
        /// Annuls one payment: checks the state, asks for confirmation, shows FrmRetiroAnulacion
        /// for the cash refund, then annuls the abono through the Apartado model, annuls its
        /// card-terminal transactions, saves and refreshes the views. Cancelling either dialog
        /// leaves everything unchanged.
        /// </summary>
        private void AnularAbono(fac_abono_apartado abono, fac_apartado apartado)
        {
            // Only the layaway is reloaded here; the abono's annulled flag is the one already in
            // memory from the detail list.
            controlador.RefrescarEntidad(apartado);

            if (abono.aba_anulado_boo == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._apaMsjAbonoYaAnulado, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            if (apartado.apa_cancelado_boo == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._apaMsjAnulaAbonoApartadoCancelado, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._apaMsjAnularAbonoApartado, FrmDialogo.ImagenDialogo.Info, FrmDialogo.BotonDialogo.AceptarCancelar) != DialogResult.OK)
            {
                return;
            }
            decimal importeCheque;
            importeCheque = 0;
            decimal cambioCheque = 1;
            string documentoCheque;

            // Card-terminal transactions charged under this payment; their total is passed to the
            // refund form, and each one is annulled after the refund is accepted.
            List<fac_transacciones_tarjeta> transaccionesPinPad = ProcesamientoGarmevia.ObtieneTransaccionesPinPad(controlador.ConexionDB, abono.aba_id_idt);
            decimal importePinPad = transaccionesPinPad.Sum(t => t.trt_importe_imp);

            // A new invoice entity carrying only the customer id, which is what FrmRetiroAnulacion
            // receives for this refund.
            fac_factura _factura = new fac_factura();
            _factura.cli_id_idt = apartado.cli_id_idt;
            // Reports whether the payment was registered in the user's cash register and, if it
            // was paid by cheque, the cheque amount, exchange rate and document; with no register
            // entry the cheque amount is 0, the rate 1 and the document empty.
            bool hayCajaAbierta = CajaDiariaAbierta(abono, out importeCheque, out cambioCheque, out documentoCheque);
            FrmRetiroAnulacion retiro = new FrmRetiroAnulacion(controlador.ConexionDB, abono.aba_importe_abono_imp, importeCheque, cambioCheque, abono.aba_comprobante_cpb, hayCajaAbierta, (short)TipoDevolucionFactura.Anulacion,  TiposComprobante.AbonoApartado, string.Format(StringFormsUtil._apaMsjConceptoAbonoAnulado, abono.aba_comprobante_cpb), documentoCheque, _factura, importePinPad,null,false);
            if (retiro.ShowDialog() == DialogResult.OK)
            {
                Apartado modeloApartado = new Apartado(controlador.ConexionDB);
                modeloApartado.AnularAbono(apartado, abono);
                // Runs only after the model has annulled the abono; each transaction gets its own
                // ProcessamientoGarmevia instance and a VoucherTarjeta built from its id.
                foreach (fac_transacciones_tarjeta p in transaccionesPinPad)
                {
                    ProcesamientoGarmevia _manejadorPinPad = new PuntoVentas.FormaPago.ProcesamientoGarmevia((PermisoTerminal)null);
                    _manejadorPinPad.AnularTransaccion(p);
                    new VoucherTarjeta(1, p.trt_id_idt);
                }
                string mensaje;
                // A single save for the model's changes; the returned message is not checked.
                controlador.AceptarCambios(out mensaje);
                viewApartados.RefreshRow(viewApartados.FocusedRowHandle);

                // The annul button lives in the detail view, so that view is normally the focused
                // one and is refreshed in place to show the new annulled state.
                GridView detView = grdApartados.FocusedView as GridView;
                if (detView != null)
                {
                    detView.RefreshData();
                }
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._apaMsjAbonoAnulado, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Looks for a daily cash entry with the payment's receipt, the invoice document type and
        /// the user's register number; only when one exists does it total the cheque payment forms
        /// for the payment. The out values default to rate 1 and an empty document.
        /// </summary>
        private bool CajaDiariaAbierta(fac_abono_apartado abono, out decimal importeCheque, out decimal cambioCheque, out string documentoCheque)
        {
            cambioCheque = 1;
            documentoCheque = string.Empty;

            Guid idTipoFactura = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.Factura).ID;
            ControladorGenerico<caj_caja_diaria> _DAO = new ControladorGenerico<caj_caja_diaria>(true, true);
            bool existeCaja =
                _DAO.GetFuenteDatos()
                    .Where(
                        c =>
                        c.cad_comprobante_cpb == abono.aba_comprobante_cpb && c.tco_id_idt == idTipoFactura &&
                        c.caj_id_cte == GestorUsuarios.UsuarioLogeado.NumeroCaja).FirstOrDefault() != null;
            if (!existeCaja)
            {
                importeCheque = 0;
            }
            else
            {
                // En caso de haberse efectuado el pago con cheque es necesario saber el total y el cambio
                Guid chequeId = TipoPago.ObtieneTipoPago(TiposPago.Cheque).ID;
                ControladorGenerico<fac_forma_pago> controladorFormaPago = new ControladorGenerico<fac_forma_pago>(true, true);
                try
                {
                    // If the cheque query fails, including the empty-set Sum that Entity Framework
                    // cannot turn into a non-nullable decimal, the catch reports a cheque amount
                    // of 0 while existeCaja stays true.
                    IQueryable<fac_forma_pago> cheques = controladorFormaPago.GetFuenteDatos().Where(f => f.fpg_comprobante_idt == abono.aba_id_idt && f.tpg_id_idt == chequeId && f.tco_id_idt == idTipoFactura);
                    importeCheque = cheques.Sum(f => f.fpg_importe_imp);
                    // Example: one cheque of 500 in a currency other than the main one, at rate
                    // 18.5, gives importeCheque 500, cambioCheque 18.5 and that cheque's document
                    // code; with several cheques only the first supplies the rate and document.
                    if (importeCheque > 0)
                    {
                        fac_forma_pago infoCheque = cheques.FirstOrDefault();
                        if (infoCheque.mon_id_idt != Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id)
                        {
                            cambioCheque = infoCheque.fpg_tipo_cambio_imp;
                        }
                        documentoCheque = infoCheque.fpg_documento_cod;
                    }
                }
                catch
                {
                    importeCheque = 0;
                }
            }
            return existeCaja;
        }

        /// <summary>
        /// Annuls a whole layaway: rejects annulled or cancelled ones, totals the live payments and
        /// their cheques, asks for a refund through FrmRetiroAnulacion when anything was paid, then
        /// annuls through the Apartado model, saves and refreshes the row.
        /// </summary>
        private void AnularApartado(fac_apartado apartado)
        {
            controlador.RefrescarEntidad(apartado);
            // Starts as a fresh random id; it only changes if the refund form runs, and the final
            // message depends on whether the form returned the fixed identifier declared below.
            Guid autorizacion = Guid.NewGuid();
            Guid autorizacionNo = new Guid("3751011b-22e5-432e-8c8d-fabf31c811d3");

            if (apartado.apa_anulada_boo == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._apaMsjAnularApartadoAnulado, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            if (apartado.apa_cancelado_boo == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._apaMsjAnularApartadoCancelado, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // Reloads the payments so the totals below include payments made since the grid was
            // loaded.
            controlador.CargarDetalle<fac_abono_apartado>(apartado, a => a.fac_abono_apartado, true);

            decimal importeCheque;
            importeCheque = 0;
            decimal cambioCheque = 1;
            string documentoCheque = string.Empty;
            decimal totalAbonos;
            totalAbonos = 0;
            decimal importeTotalCheques;
            importeTotalCheques = 0;
            decimal cambioMayor = 0;
            bool hayCajaAbierta = false;
            string mensaje = string.Empty;

            // Example: live payments of 300 cash and 200 by cheque at rate 1 with a register
            // entry, plus an annulled 100, give totalAbonos 500, importeTotalCheques 200,
            // cambioMayor 1 and hayCajaAbierta true.
            foreach (fac_abono_apartado abono in apartado.fac_abono_apartado.ToList())
            {
                if (abono.aba_anulado_boo == 0)
                {
                    totalAbonos += abono.aba_importe_abono_imp;
                    // The out document is overwritten on every call, so documentoCheque ends as
                    // the value from the last live payment checked, which is empty if that payment
                    // had no cheque or no register entry.
                    if (CajaDiariaAbierta(abono, out importeCheque, out cambioCheque, out documentoCheque))
                    {
                        importeTotalCheques += importeCheque;
                        hayCajaAbierta = true;

                        if (cambioCheque > cambioMayor)
                        {
                            cambioMayor = cambioCheque;
                        }
                    }
                }
            }

            // A layaway with no live payments skips the refund dialog and is annulled directly;
            // when the dialog is shown, cancelling it aborts the whole annulment before anything
            // changes.
            if (totalAbonos > 0 || importeTotalCheques > 0)
            {
                fac_factura _factura = new fac_factura();
                _factura.cli_id_idt = apartado.cli_id_idt;
                FrmRetiroAnulacion retiro = new FrmRetiroAnulacion(controlador.ConexionDB, totalAbonos, importeTotalCheques, cambioMayor, apartado.apa_comprobante_cpb, hayCajaAbierta, (short)TipoDevolucionFactura.Anulacion, TiposComprobante.EmitirApartado, string.Format(StringFormsUtil._apaMsjConceptoApartadoAnulado, apartado.apa_comprobante_cpb), documentoCheque,_factura);
                if (retiro.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                autorizacion = retiro.IdipoRetiro;
            }

            Apartado modeloApartado = new Apartado(controlador.ConexionDB);

            // Detail lines and their articles are loaded before the model annuls the layaway, as
            // for the ticket print.
            CargarDatosAdicionales(apartado);
            modeloApartado.AnularApartado(apartado);

            controlador.AceptarCambios(out mensaje);

            viewApartados.RefreshRow(viewApartados.FocusedRowHandle);
            // Collapsing and re-expanding forces MasterRowGetChildList to hand the detail view a
            // fresh copy of the payments.
            if (viewApartados.GetMasterRowExpanded(viewApartados.FocusedRowHandle))
            {
                viewApartados.CollapseMasterRow(viewApartados.FocusedRowHandle);
                viewApartados.ExpandMasterRow(viewApartados.FocusedRowHandle);
            }

            if (autorizacion == autorizacionNo)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._apaMsjApartadoAnuladoSinDevolucion, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._apaMsjApartadoAnulado, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        #region Metodos EventosFormulario Buscar

        /// <summary>
        /// Only a different seller replaces the current one, so picking the same seller again does
        /// not trigger another query; the stored object is a new fac_vendedor holding only id, name
        /// and code from the search row.
        /// </summary>
        private bool DatoSeleccionadoVendedor(BusquedaVendedor seleccionado)
        {
            if (vendedorSeleccionado.vnd_id_idt != seleccionado.Id)
            {
                vendedorSeleccionado = new fac_vendedor { vnd_id_idt = seleccionado.Id, vnd_nombre_nbr = seleccionado.Nombre, vnd_codigo_cod = seleccionado.Codigo };
            }
            return true;
        }

        /// <summary>
        /// Same as DatoSeleccionadoVendedor for customers: a new lightweight cli_cliente is set
        /// only when the id changes, which reloads the list through the setter.
        /// </summary>
        private bool DatoSeleccionadoCliente(BusquedaCliente seleccionado)
        {
            if (clienteSeleccionado.cli_id_idt != seleccionado.Id)
            {
                clienteSeleccionado = new cli_cliente { cli_id_idt = seleccionado.Id, cli_nombre_dsc = seleccionado.Nombre, cli_codigo_cod = seleccionado.Codigo };
            }
            return true;
        }

        /// <summary>
        /// The first real load happens here rather than in the constructor, once the form is
        /// visible.
        /// </summary>
        private void FrmPrincipalApartados_Shown(object sender, EventArgs e)
        {
            IsShowing = true;
            CargarListaApartados();
            dtpDesde.Focus();
        }
        #endregion
        #region Eventos de Grids
        /// <summary>
        /// Must match the RelationName "detalle" of the level node in the designer so the grid uses
        /// viewDetalleApartados as the template for the child rows.
        /// </summary>
        private void viewApartados_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "detalle";
        }
        /// <summary>
        /// Every layaway row reports exactly one detail relation, its payments, even when it has
        /// none.
        /// </summary>
        private void viewApartados_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }
        /// <summary>
        /// Called by the grid when a row is expanded: loads the layaway's payments and returns a
        /// list copy, so later changes to the collection show only after the row is re-expanded.
        /// </summary>
        private void viewApartados_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            fac_apartado apartado = viewApartados.GetRow(e.RowHandle) as fac_apartado;
            if (apartado == null) { return; }
            controlador.CargarDetalle<fac_abono_apartado>(apartado, p => p.fac_abono_apartado, false);
            e.ChildList = apartado.fac_abono_apartado.ToList();
        }
        #endregion
        #region Eventos Generales
        /// <summary>
        /// Shared EditValueChanged handler for both dates, the receipt box and the status lookup;
        /// each change reloads the list, subject to IsShowing.
        /// </summary>
        private void dtpDesde_EditValueChanged(object sender, EventArgs e)
        {
            CargarListaApartados();
        }
        private void btnElegirCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        private void btnElegirVendedor_Click(object sender, EventArgs e)
        {
            BuscarVendedor();
        }
        #endregion
        #region Eventos de la ventana

        private void viewApartados_DoubleClick(object sender, EventArgs e)
        {
            fac_apartado apartado = ObtenerApartadoSeleccionado();
            if (apartado != null)
            {
                CargarDatosAdicionales(apartado);
                Form frmDetApartado = new FrmDetalleApartado(apartado, controlador);
                frmDetApartado.Owner = this;
                frmDetApartado.ShowDialog();
            }
        }

        private void FrmPrincipalApartados_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            fac_apartado apartado = ObtenerApartadoSeleccionado();
            if (apartado != null)
            {
                ImprimirApartado(apartado);
            }
        }

        private void btnProcesarAbono_Click(object sender, EventArgs e)
        {
            fac_apartado apartado = ObtenerApartadoSeleccionado();
            if (apartado != null)
            {
                ProcesarAbono(apartado);
            }
        }



        /// <summary>
        /// Shared by the customer and seller boxes: they are read-only while focused, so their text
        /// only changes through the search buttons and the selection properties.
        /// </summary>
        private void edtVendedor_Enter(object sender, EventArgs e)
        {
            (sender as TextEdit).ReadOnly = true;
        }

        private void edtVendedor_Leave(object sender, EventArgs e)
        {
            (sender as TextEdit).ReadOnly = false;
        }

        /// <summary>
        /// Permission is not checked here because CargarPermisos makes the print column
        /// non-editable for users without it.
        /// </summary>
        private void btnImprimirAbono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            fac_abono_apartado abono = ObtenerAbonoSeleccionado();
            fac_apartado apartado = ObtenerApartadoSeleccionado();
            if (abono != null && apartado != null)
            {
                ReimprimirAbono(abono, apartado);
            }
        }

        /// <summary>
        /// When a payment row is clicked, the master view's focus moves to its parent layaway, so
        /// the binding source's current item and the detail view used by ObtenerAbonoSeleccionado
        /// refer to the same layaway.
        /// </summary>
        private void grdApartados_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            if (e.View != null && e.View.IsDetailView)
            {
                GridView msView = e.View.ParentView as GridView;
                msView.FocusedRowHandle = e.View.SourceRowHandle;
            }
        }

        private void btnAnularAbono_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            fac_abono_apartado abono = ObtenerAbonoSeleccionado();
            fac_apartado apartado = ObtenerApartadoSeleccionado();

            // Unlike printing, annulling a payment checks permission here, because the annul
            // column stays editable for every user.
            if (!_permisoAnularAbonodo)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjPerfilRequierePermisos, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            if (abono != null && apartado != null)
            {
                AnularAbono(abono, apartado);
            }
        }

        /// <summary>
        /// Runs on every change of the current layaway: annulling is possible only for a
        /// non-annulled layaway and a user with the permission; cancelled layaways are rejected
        /// later by AnularApartado.
        /// </summary>
        private void facapartadoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            fac_apartado apartado = ObtenerApartadoSeleccionado();
            if (apartado != null)
            {
                btnAnular.Enabled = apartado.apa_anulada_boo == 0 && _permisoAnularApartado;
            }
            else
            {
                btnAnular.Enabled = false;
            }
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            fac_apartado apartado = ObtenerApartadoSeleccionado();
            if (apartado != null)
            {
                AnularApartado(apartado);
            }
        }
        #endregion
    }
}
