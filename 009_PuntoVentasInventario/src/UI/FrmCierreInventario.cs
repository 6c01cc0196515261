/*
 * Shows inventory closing rows in a read-only grid, filtered by a date range, a warehouse, a
 * voucher text and an article text, and lets the user run a new closing or export the grid to an
 * xls file. The constructor fills texts, styles, the warehouse combo and default dates while the
 * filter handlers are detached, then reattaches them and loads the first result. Every filter
 * change ends in RefrescarFiltro, which reads the controls on the UI thread, lets
 * CierresInventario query the view on a worker thread, and rebinds the grid's BindingSource. The
 * ejecutandoFiltro flag is shared by all these paths so only one refresh runs at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Seguridad.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmCierreInventario : FormularioUsuarioAutenticado
    {
        #region Atributos

        /// <summary>
        /// Id of the first warehouse flagged as principal in the logged-in user's list; set by
        /// CargarComboBodegas and left as Guid.Empty if none is flagged.
        /// </summary>
        Guid bodegaPrincipal = System.Guid.Empty;
        /// <summary>
        /// True while RefrescarFiltro is awaiting its query; any refresh requested in that time is
        /// dropped, not queued.
        /// </summary>
        Boolean ejecutandoFiltro = false;

        #endregion

        #region Constructores

        /// <summary>
        /// Order matters: filling the combo and the dates raises EditValueChanged, so handlers are
        /// removed first and restored only after every control holds a valid value, and one
        /// explicit RefrescarFiltro then does the initial load.
        /// </summary>
        public FrmCierreInventario(Modulo modulo) : base(modulo)
        {
            InitializeComponent();
            AsignarTextosAControles();
            // InitializeComponent already subscribed the handlers once, so this removes those
            // subscriptions; eventoff(1) below adds them back exactly once.
            eventoff(0);
            AplicaEstilosAControles();
            CargarComboBodegas();
            InicializarDatosPorDefecto();
            eventoff(1);
            RefrescarFiltro();
            // RefrescarFiltro is async void and returns at its first await, so this mask is
            // applied while the first query may still be running.
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
        }

        #endregion// Constructores

        #region Metodos

        /// <summary>
        /// Both dates start at today, and each editor's bound is tied to the other so the picker
        /// cannot choose Desde later than Hasta; the date handlers keep these bounds updated after
        /// every change.
        /// </summary>
        private void InicializarDatosPorDefecto()
        {
            eddtFechaDesde.EditValue = DateTime.Now;
            eddtFechaHasta.EditValue = DateTime.Now;

            eddtFechaHasta.Properties.MinValue = (DateTime)eddtFechaDesde.EditValue;
            eddtFechaDesde.Properties.MaxValue = (DateTime)eddtFechaHasta.EditValue;
        }//InicializarDatosPorDefecto

        /// <summary>
        /// Opens the new-closing dialog modally; only an OK result runs the closing, any other
        /// result does nothing.
        /// </summary>
        private void AplicarCierre()
        {
            FrmCrearNuevoCierre FormCierre = new FrmCrearNuevoCierre();           
            if (FormCierre.ShowDialog() == DialogResult.OK)
            {
                string mensaje = "";
                FrmDialogo.ImagenDialogo imagen;
                try
                {
                    // Warehouse chosen in the dialog; it is passed as-is to the stored procedure.
                    Guid bodega = FormCierre._iBodega;

                    // Takes the next number of the CierreInventario sequence and formats it with
                    // width 12 and the sequence type before it is used as the closing's voucher.
                    string consecutivo = StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.CierreInventario), 12, Consecutivos.CierreInventario);

                    // The TracingData identifies the functionality, permission and user for this
                    // call; the stored procedure receives the voucher, warehouse and user id.
                    DataBaseProvider.GetDB(new TracingData()
                    {
                        idFuncionabilidad = (int)Funcionabilidades.CierreCentralInventario,
                        idPermiso = (int)TiposPermisos.AplicarCierreInvenario,
                        idUsuario = GestorUsuarios.UsuarioLogeado.Id
                    }, false).sp_CerrarInventario(consecutivo, bodega, GestorUsuarios.UsuarioLogeado.Id);

                    mensaje = StringFormsUtil._invTextCierreExitosoCierraInv;
                    imagen = FrmDialogo.ImagenDialogo.Exclamation;
                }
                catch (Exception)
                {
                    mensaje = StringFormsUtil._invTextErrorCerrandoCierraInv;
                    imagen = FrmDialogo.ImagenDialogo.Cancel;
                }
                // The dialog is shown for both outcomes, with the message and image chosen above.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, imagen, FrmDialogo.BotonDialogo.Aceptar);
            }
        }//AplicarCierre
        /// <summary>
        /// Reads every filter from the controls before awaiting, so values typed while the query
        /// runs do not affect this result.
        /// </summary>
        private async void RefrescarFiltro()
        {
            if (ejecutandoFiltro)
            {
                return;
            }

            ejecutandoFiltro = true;
            string comprobante = srhBuscaCierre.Text;
            string articulo = srhBuscaArticulo.Text;
           

            DateTime fechaDesde = eddtFechaDesde.DateTime.HoraMinima();
            // One day is added to Hasta before HoraMinima, so the upper bound is taken from the
            // following day rather than from the chosen day itself.
            DateTime fechaHasta = eddtFechaHasta.DateTime.AddDays(1).HoraMinima();
            Guid codigoBodega = (cbbBodega.SelectedItem as Bodega).Id;
            prgpnlCargando.Visible = true;
            // The progress panel is visible only between here and the rebind; ResetBindings makes
            // the grid reread the new list.
            viewCierreInventarioBindingSource.DataSource = await CierresInventario(articulo, comprobante, codigoBodega, fechaDesde, fechaHasta);
            viewCierreInventarioBindingSource.ResetBindings(false);
            prgpnlCargando.Visible = false;
            // Cleared only after the grid is rebound, so the next filter change can refresh again.
            ejecutandoFiltro = false;
        }//RefrescarFiltro

        /// <summary>
        /// Runs the query on a thread-pool thread via Task.Run and returns the list, or null if the
        /// query throws.
        /// </summary>
        private async Task<List<View_CierreInventario>> CierresInventario(string articulo, string comprobante, Guid codigoBodega, DateTime fechaDesde, DateTime fechaHasta)
        {
             List<View_CierreInventario> CierresInventario = await Task.Run<List<View_CierreInventario>>(delegate
            {
                List<View_CierreInventario> CierresInventario1 = null;
                try
                {

                    ControladorGenerico<View_CierreInventario> cnrGenerico = new ControladorGenerico<View_CierreInventario>(false, true);
                    // The list always holds four values in fixed order so the placeholders {0} to
                    // {3} match whichever clauses are appended; articulo is added twice because
                    // code and name are matched by separate placeholders.
                    List<Object> lstParams = new List<Object>();
                    lstParams.Add(comprobante);
                    lstParams.Add(articulo);
                    lstParams.Add(articulo);
                    lstParams.Add(codigoBodega);

                    // The where 1 = 1 base lets every optional condition be appended with a
                    // leading and.
                    String sqlQuery = "select id,comprobante,fecha,codigo,nombre,cantidad,reservado_prefactura,reservado_apartado,id_bodega from View_CierreInventario where 1 = 1";

                    if (fechaDesde.ToString() != String.Empty && fechaHasta.ToString() != String.Empty)
                    {
                        // The date bounds are written into the SQL text, while the other filters
                        // go through the parameter placeholders.
                        sqlQuery = sqlQuery + " and fecha>='" + fechaDesde.ToString("yyyy-MM-dd HH:mm:ss.ms") + "' and fecha<='" + fechaHasta.ToString("yyyy-MM-dd HH:mm:ss.ms") + "'";
                    }

                    // An empty search text adds no clause, so that filter then matches every row.
                    if (comprobante.Length > 0)
                    {
                        sqlQuery = sqlQuery + " and (comprobante like '%' + {0} + '%')";
                    }
                    if (articulo.Length > 0)
                    {
                        sqlQuery = sqlQuery + " and (codigo like '%' + {1} + '%' or nombre like '%' + {2} + '%')";
                    }
                    if (codigoBodega != Guid.Empty)
                    {
                        sqlQuery += " and (id_bodega = {3})";
                    }

                    // Entity Framework's SqlQuery turns the {n} placeholders into command
                    // parameters taken from the array in order.
                    CierresInventario1 = cnrGenerico.ConexionDB.Database.SqlQuery<View_CierreInventario>(sqlQuery, lstParams.ToArray()).ToList();
                }
                catch
                {
                    return CierresInventario1;
                }

                return CierresInventario1;
            });
            return CierresInventario;
        }//CierresInventario

        /// <summary>
        /// Runs while handlers are detached, so setting the dates here triggers no refresh.
        /// </summary>
        private void AplicaEstilosAControles()
        {
            ValidacionUtil.AplicarEstiloCombobox(cbbBodega);
            ValidacionUtil.PintarLineas(grdCierreInventario);
            eddtFechaDesde.DateTime = DateTime.Now;
            eddtFechaHasta.DateTime = DateTime.Now;

            // The footer sums of the three quantity columns use the decimal format from
            // MascarasUtil, the same source as the cell mask set in the constructor.
            grdcolCantidad.SummaryItem.DisplayFormat = "{0:" + MascarasUtil.SeteaDecimalesCantidad() + "}";
            grdcolReservaApartado.SummaryItem.DisplayFormat = "{0:" + MascarasUtil.SeteaDecimalesCantidad() + "}";
            grdcolReservaPrefactura.SummaryItem.DisplayFormat = "{0:" + MascarasUtil.SeteaDecimalesCantidad() + "}";
        }//AplicaEstilosAControles

        private void AsignarTextosAControles()
        {
            btnAplicarFiltro.ToolTip = StringFormsUtil._invTooltipFiltrarCierreInv;
            btnNuevoCierre.ToolTip = StringFormsUtil._invTooltipNuevoCierreCierreInv;
            btnExportarHojaCalculo.ToolTip = StringFormsUtil._invTooltipExportaCierreInv;
            srhBuscaCierre.ToolTip = StringFormsUtil._invTooltipBuscaCierreCierreInv;
            srhBuscaArticulo.ToolTip = StringFormsUtil._invTooltipBuscaArticuloCierreInv;
            eddtFechaDesde.ToolTip = StringFormsUtil._invTooltipFechaDesdeCierreInv;
            eddtFechaHasta.ToolTip = StringFormsUtil._invTooltipFechaHastaCierreInv;
            cbbBodega.ToolTip = StringFormsUtil._invTooltipBuscaBodegaCierreInv;
            grdcolComprobante.ToolTip = StringFormsUtil._invTTColComprobanteCierraInv;
            grdcolFecha.ToolTip = StringFormsUtil._invTTColFechaCierraInv;
            grdcolCodigoArticulo.ToolTip = StringFormsUtil._invTTColCodigoCierraInv;
            grdcolNombreArticulo.ToolTip = StringFormsUtil._invTTColNombreCierraInv;
            grdcolCantidad.ToolTip = StringFormsUtil._invTTColCantidadCierraInv;
            grdcolReservaApartado.ToolTip = StringFormsUtil._invTTColReservaApartadoCierraInv;
            grdcolReservaPrefactura.ToolTip = StringFormsUtil._invTTColReservaPrefacturasCierraInv;

            //Labels
            lblBodega.Text = StringFormsUtil._invTextBodegaCierreInv;
            lblDesde.Text = StringFormsUtil._invTextDesdeCierraInv;
            lblHasta.Text = StringFormsUtil._invTextHastaCierraInv;

            //Search Control
            srhBuscaArticulo.Properties.NullValuePrompt = StringFormsUtil._invTextBuscaArticuloCierraInv;
            srhBuscaCierre.Properties.NullValuePrompt = StringFormsUtil._invTextBuscaCierreCierreInv;
            
            // Grid de visualizacion
            grdcolComprobante.Caption = StringFormsUtil._gebLblComprobante;
            grdcolFecha.Caption = StringFormsUtil._genLblFecha;
            grdcolCodigoArticulo.Caption = StringFormsUtil._invTextColCodigoCierraInv;
            grdcolNombreArticulo.Caption = StringFormsUtil._invTextColNombreCierraInv;
            grdcolCantidad.Caption = StringFormsUtil._genTextCantidad;
            grdcolReservaApartado.Caption = StringFormsUtil._invTextColReservaApartadoCierraInv;
            grdcolReservaPrefactura.Caption = StringFormsUtil._invTextColReservaPrefacturasCierraInv;
            prgpnlCargando.Caption = StringFormsUtil._invTextPorFavorEspereRMI;
            prgpnlCargando.Description = StringFormsUtil._invTextCargandoInformacionSolicitada;

            // This button's caption comes from the clear-button text, matching its handler, which
            // resets the filters.
            btnAplicarFiltro.Text = StringFormsUtil._genTextoBotonLimpiar;
            btnNuevoCierre.Text = StringFormsUtil._genTextoBotonNuevo;
            btnExportarHojaCalculo.Text = StringFormsUtil._genTextoBotonExportar;
        }//AsignarTextosAControles

        //Carga el combo de bodegas
        private void CargarComboBodegas()
        {
            // Warehouses come from the logged-in user, so the combo lists only that user's
            // warehouses; without a user the form cannot be built.
            Usuario usuario = GestorUsuarios.UsuarioLogeado;
            if (usuario == null)
                throw new Exception(typeof(FrmCierreInventario).Name + " - No existe un usuario logeado , para cargar las bodegas");

            List<Bodega> lstBodegas = usuario.bodegas;
            int posBdPrincipal = 0;
            for (int i = 0; i < lstBodegas.Count; i++)
            {
                if (lstBodegas[i].EsBodegaPrincipal)
                {
                    bodegaPrincipal = lstBodegas[i].Id;
                    posBdPrincipal = i + 1; //se suma la opcion "todos" que se agrega al inicio
                    break;
                }
            }
            cbbBodega.Properties.Items.Add(new Bodega() { Id = Guid.Empty, Nombre = StringFormsUtil._todos });
            cbbBodega.Properties.Items.AddRange(lstBodegas.ToArray());
            cbbBodega.SelectedIndex = posBdPrincipal;
        }//CargarComboBodegas

        #endregion

        #region Eventos

        private void btnNuevoCierre_Click(object sender, EventArgs e)
        {
            AplicarCierre();
        }//btnNuevoCierre_Click

        /// <summary>
        /// An argument of 1 subscribes the five filter handlers and any other value unsubscribes
        /// them; calls must alternate, because subscribing twice would make each change refresh
        /// twice.
        /// </summary>
        private void eventoff(int onn)
        {
            if (onn == 1)
            {            
                srhBuscaArticulo.KeyPress += srhBuscaArticulo_KeyPress;
                srhBuscaCierre.KeyPress += srhBuscaCierre_KeyPress;
                eddtFechaDesde.EditValueChanged += eddtFechaDesde_EditValueChanged;
                eddtFechaHasta.EditValueChanged += eddtFechaHasta_EditValueChanged;
                cbbBodega.EditValueChanged += cbbBodega_EditValueChanged;
            }
            else
            {            
                srhBuscaArticulo.KeyPress -= srhBuscaArticulo_KeyPress;
                srhBuscaCierre.KeyPress -= srhBuscaCierre_KeyPress;
                eddtFechaDesde.EditValueChanged -= eddtFechaDesde_EditValueChanged;
                eddtFechaHasta.EditValueChanged -= eddtFechaHasta_EditValueChanged;
                cbbBodega.EditValueChanged -= cbbBodega_EditValueChanged;
            }
        }//eventoff

        /// <summary>
        /// Resets both dates to today and clears both search boxes with handlers detached, so the
        /// four changes produce one refresh instead of several; the warehouse selection is kept.
        /// </summary>
        private void btnAplicarFiltro_Click(object sender, EventArgs e)
        {
            eventoff(0);
            eddtFechaDesde.EditValue = DateTime.Now;
            eddtFechaHasta.EditValue = DateTime.Now;
            srhBuscaArticulo.Text = string.Empty;
            srhBuscaCierre.Text = string.Empty;
            eventoff(1);
            RefrescarFiltro();
        }//btnAplicarFiltro_Click

        private void btnExportarHojaCalculo_Click(object sender, EventArgs e)
        {
            // Exports only when the user confirms a file name in the save dialog.
            if (sfdExportarExcel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                String FileName = sfdExportarExcel.FileName;
                DevExpress.XtraPrinting.XlsExportOptions opts = new DevExpress.XtraPrinting.XlsExportOptions();
                opts.ShowGridLines = false;
                // TextExportMode.Value writes cell values instead of their display text, so the
                // quantity columns are exported as numbers.
                opts.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                grdCierreInventario.ExportToXls(FileName, opts);
            }
        }//btnExportarHojaCalculo_Click

        private void eddtFechaDesde_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps Hasta from being set earlier than the new Desde before the refresh runs.
            eddtFechaHasta.Properties.MinValue = eddtFechaDesde.DateTime;
            RefrescarFiltro();
        }//eddtFechaDesde_EditValueChanged

        private void eddtFechaHasta_EditValueChanged(object sender, EventArgs e)
        {

            // Keeps Desde from being set later than the new Hasta before the refresh runs.
            eddtFechaDesde.Properties.MaxValue = eddtFechaHasta.DateTime;
            RefrescarFiltro();
        }//eddtFechaHasta_EditValueChanged

        private void srhBuscaCierre_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') triggers the search, so typing does not query on every key.
            if (e.KeyChar == '\r')
            {
                RefrescarFiltro();
            }
        }//srhBuscaCierre_KeyPress

        private void srhBuscaArticulo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                RefrescarFiltro();
            }
        }//srhBuscaArticulo_KeyPress
        
        private void cbbBodega_EditValueChanged(object sender, EventArgs e)
        {
            RefrescarFiltro();
        }//cbbBodega_EditValueChanged
        
        private void gridControlCierreInventario_Click(object sender, EventArgs e)
        {

        }//gridControlCierreInventario_Click

        #endregion
    }//Fin del FrmCierreInventario
}
