/*
 * Lets the user view, filter, add and save exchange rates between the main currency and other
 * currencies in an editable grid. The constructor sets up data controllers, finds the main
 * currency from the first localization record and binds three separate currency lists. It then
 * sets the date range to the current month, which starts the first filter run. FiltrarDatosAsync
 * queries the rates off the UI thread and rebinds segTipoCambio to the results. The filtrandoDatos
 * flag blocks adding rows while a query is running. New rows get defaults, are checked by
 * DatosGridValidos and are committed through the controller's AceptarCambios.
 */
namespace PuntoVentas.UI
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Common.Core;
    using Common.UI;
    using Common.Util;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using EntidadesAccesoDatos;
    using Seguridad.Core;
    using Seguridad.Modelos;

    #endregion

    public class FrmTiposCambio : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Cached main currency, used to choose the default rate currency for new rows and to
        /// reject the main currency in the rate-currency lookup. The constructor replaces this
        /// placeholder with the lookup result, which is null when no currency matches.
        /// </summary>
        private par_moneda _monedaPrincipal = new par_moneda();
        private ControladorGenerico<par_tipo_cambio> controlador;
        private ControladorGenerico<con_localizacion> controladorLocalizacion;
        private ControladorGenerico<par_moneda> controladorMoneda;
        /// <summary>
        /// True from the start of FiltrarDatosAsync until its result is bound; btnAgregar_Click
        /// adds nothing while it is set.
        /// </summary>
        private bool filtrandoDatos;

        /// <summary>
        /// Parameterless form that only builds the controls and limits the date editor to today. It
        /// leaves the three controllers unset, so methods that read data need the Modulo
        /// constructor.
        /// </summary>
        public FrmTiposCambio()
        {
            this.InitializeComponent();
            edtFecharige.MinValue = System.DateTime.Today;
        }

        #region Constructores

        /// <summary>
        /// The controllers are created before BuscarMonedaPrincipal and cargarMonedas because both
        /// read from them. SetFechaMesActual runs last because setting the date editors raises
        /// their change handlers, and those handlers start filtering.
        /// </summary>
        public FrmTiposCambio(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            controlador = new ControladorGenerico<par_tipo_cambio>(false, true);
            controladorLocalizacion = new ControladorGenerico<con_localizacion>(false, true);
            controladorMoneda = new ControladorGenerico<par_moneda>(false, true);
            _monedaPrincipal =  BuscarMonedaPrincipal();
            cargarControles();
            cargarMonedas();
            AsignarPermisos();
            AsignarTextosAControles();
            SetearMonedaPrincipal();
            SetFechaMesActual();
        }

        #endregion //Constructores

        #region Métodos

        /// <summary>
        /// Shows the main currency's name in the label, or the not-found text when the lookup
        /// returns null. It queries the controllers again and does not read _monedaPrincipal.
        /// </summary>
        private void SetearMonedaPrincipal()
        {
            lblMonPrinVal.Text = StringFormsUtil._invMonedaPrincipalNoEncontrada;
            var monPrincipal = BuscarMonedaPrincipal();
            if (monPrincipal != null)
            {
                lblMonPrinVal.Text = monPrincipal.mon_nombre_nbr;
            }
        }

        /// <summary>
        /// Unlike the constructor and btnAgregar_Click, which use DateTime.Today (midnight), this
        /// sets the minimum to the current moment, time included.
        /// </summary>
        private void MinimaFecha()
        {
            edtFecharige.MinValue = DateTime.Now;
        }

        /// <summary>
        /// Takes the first localization record and returns the first currency whose id equals that
        /// record's main-currency id, or null if no currency has that id.
        /// </summary>
        private par_moneda BuscarMonedaPrincipal()
        {
            var locales = controladorLocalizacion.GetFuenteDatos();
            var loc = locales.Select(localizacion => localizacion).FirstOrDefault();
            return controladorMoneda.GetFuenteDatos()
                .Where(mon => mon.mon_id_idt == loc.lcl_moneda_principal_idt)
                .FirstOrDefault();
        }

        /// <summary>
        /// Sets the filter to the whole current month. For a 30-day month the range runs from day 1
        /// at 00:00 to day 30 at 23:59:59, so rates dated any time on the last day are included.
        /// Each assignment raises EditValueChanged, so each one triggers ValidaFecha and a filter
        /// run.
        /// </summary>
        private void SetFechaMesActual()
        {
            var actual = System.DateTime.Now;
            dtpfechaIni.EditValue = new System.DateTime(actual.Year, actual.Month, 1);
            var ultimoDia = System.DateTime.DaysInMonth(actual.Year, actual.Month);
            dtpFechaFin.EditValue = new System.DateTime(actual.Year, actual.Month, ultimoDia, 23, 59, 59);
        }

        /// <summary>
        /// Registers the value and date editors with the grid view and applies amount and decimal
        /// masks to the editors that the grid columns use.
        /// </summary>
        private void cargarControles()
        {
            ValidacionUtil.PintarLineas(grdviewVista);
            grdviewVista.AddControlName(edtvalor.Name);
            grdviewVista.AddControlName(edtFecharige.Name);
            MascarasUtil.AplicaMascaraImporte(edtvalor, false);
            MascarasUtil.AplicaMascaraCantidadesDecimales(spinUnidadPrincipal);
            MascarasUtil.AplicaMascaraCantidadesDecimales(SpinUnidadCambiaria);
        }

        /// <summary>
        /// Calls cargarMonedasLista three times, so the grid lookup, the rate-currency lookup and
        /// the filter lookup each get their own List instance. Changes to one binding source's list
        /// do not show in the others.
        /// </summary>
        private void cargarMonedas()
        {
            var monedasCambiarias = cargarMonedasLista();
            var monedasGrilla = cargarMonedasLista();
            var monedasSeleccionables = cargarMonedasLista();

            System.Collections.Generic.List<par_moneda> listaMonedaCambiaria = new System.Collections.Generic.List<par_moneda>();

            listaMonedaCambiaria.AddRange(monedasCambiarias);
            parmonedaBindingSource.DataSource = monedasGrilla;
            bindingSourceMonSeleccionable.DataSource = monedasSeleccionables;
            bindingSourceMonedaCambiaria.DataSource=listaMonedaCambiaria;

            // Adds an "all" entry whose key is Guid.Empty. FiltrarDatosAsync treats that key, like
            // null, as no currency filter.
            GridLookUpUtil.AgregaOpcionNula<par_moneda>(lkeTipoMoneda, StringFormsUtil._invMsjTodosLke, System.Guid.Empty);
            
        }




        /// <summary>
        /// Sets the lookup's value to the key at the given row index of its data source.
        /// </summary>
        private void SetEditValorPorIndice(DevExpress.XtraEditors.GridLookUpEdit edit, int index)
        {
            edit.EditValue = edit.Properties.GetKeyValue(index);
        }

        /// <summary>
        /// Carga de combo Moneda
        /// </summary>
        private List<par_moneda> cargarMonedasLista()
        {
            return controladorMoneda.GetFuenteDatos().ToList();
        }

        #endregion //Métodos

        /// <summary>
        /// Replaces designer captions and tooltips with texts from StringFormsUtil. Any column or
        /// button added later needs its text set here too.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregar.ToolTip = StringFormsUtil._AgregarNuevoTipodeCambio;
            btnGuardarCambios.ToolTip = StringFormsUtil._GuardarTiposdeCambio;

            colMonedaPrincipal.Caption = StringFormsUtil._textoCaptionMonedaPrincipal;
            colMonedaCambiaria.Caption = StringFormsUtil._textoCaptionMonedaSecundaria;
            colValor.Caption = StringFormsUtil._textoCaptionValor;
            colFechaRige.Caption = StringFormsUtil._textoCaptionFechaRige;

            btnAgregar.Text =StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;

            colUnidadPrincipal.Caption = StringFormsUtil._textoCaptionColMonto;
            colUnidadPrincipal.ToolTip = StringFormsUtil._tooltipColUnidadPrincipal;
            colUnidadCambiaria.Caption = StringFormsUtil._textoCaptioColUnidadCambiaria;
            colUnidadCambiaria.ToolTip = StringFormsUtil._tooltipColUnidadCambiaria;
            colMonedaCambiaria.ToolTip = StringFormsUtil._tooltipMonedaSecundaria;
            colMonedaPrincipal.ToolTip = StringFormsUtil._tooltipMonedaPrincipal;
            colValor.ToolTip = StringFormsUtil._invToolTipValor;
            colFechaRige.ToolTip = StringFormsUtil._tooltipFechaRige;
            lblMonedaPrinc.Text = StringFormsUtil._invMonedaPrincipal;
            lblValor.Text = StringFormsUtil._invToolTipValor;
            lblValorVal.Text = StringFormsUtil._NumeroUno.ToMaskedString("", "C5");
            lblMonedaCambiaria.Text = StringFormsUtil._invPorMonedaCambiaria;
            lblFechaFin.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblFechaIni.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            dtpFechaFin.ToolTip = StringFormsUtil._tooltipFechaHasta;
            dtpfechaIni.ToolTip = StringFormsUtil._tooltipFechaDesde;
            gridColumn1.Caption = StringFormsUtil._textoCaptionMonedaSecundaria;

        }

        /// <summary>
        /// Starts a filter run and returns without waiting for it, because FiltrarDatosAsync is
        /// async void.
        /// </summary>
        private void CargarDatos()
        {
            FiltrarDatosAsync();
        }

        /// <summary>
        /// Reads the currency filter on the UI thread, then runs the query in Task.Run and binds
        /// the result back after the await. Rows are kept when their rige date falls between the
        /// two date editors, bounds included, and are ordered by that date. When a currency is
        /// selected, its id is wrapped in quotes, and a row passes only if its rate-currency id, as
        /// text, appears in that quoted string. An exception inside the query returns null, which
        /// leaves the grid's current data in place.
        /// </summary>
        private async void FiltrarDatosAsync()
        {
            filtrandoDatos = true;
            string filtroMonCam = "";
            object editValue = lkeTipoMoneda.EditValue;
            if (editValue != null && (Guid) editValue != Guid.Empty)
            {
                filtroMonCam = string.Format("'{0}'", editValue);
            }
            var result = await Task.Run(() =>
            {
                try
                {
                    var fuenteDatos = controlador.GetFuenteDatos();
                    if (string.IsNullOrEmpty(filtroMonCam))
                    {
                        return fuenteDatos.Where(
                            tipo => tipo.tca_fecha_rige_tmp >= dtpfechaIni.DateTime
                                    &&
                                    tipo.tca_fecha_rige_tmp <= dtpFechaFin.DateTime)
                            .OrderBy(tipo => tipo.tca_fecha_rige_tmp)
                            .ToList();
                    }

                    return fuenteDatos.Where(
                        tipo => tipo.tca_fecha_rige_tmp >= dtpfechaIni.DateTime
                                && tipo.tca_fecha_rige_tmp <= dtpFechaFin.DateTime
                                && filtroMonCam.Contains(tipo.tca_moneda_cambiaria_idt.ToString()))                        
                                   .OrderBy(tipo => tipo.tca_fecha_rige_tmp)
                                   .ToList();

                    
                }
                catch (Exception)
                {
                    return null;
                }
            });
            if (result != null)
            {
                segTipoCambio.DataSource = result;
            }
            // Cleared whether or not a result was bound, so adding becomes possible again even
            // after a failed query.
            filtrandoDatos = false;
        }

        #region Eventos

        /// <summary>
        /// Does nothing while a filter run is active, because the run's end would replace the grid
        /// data source and the new row would not stay in the grid.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            int numeroUno = 1;
            if (!filtrandoDatos)
            {
                string mensaje = "";
                // The controller creates the entry; a null result stops the method with an error
                // dialog before any field is set.
                var nuevoRegistro = controlador.CrearEntrada(out mensaje);
                if (nuevoRegistro == null)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError,
                        StringFormsUtil._MsjErrorAgregarTipoCambio,
                        FrmDialogo.ImagenDialogo.ERROR_MENSAJE, FrmDialogo.BotonDialogo.ACEPTAR);
                    return;
                }

                // The default rate currency is the first selectable currency that differs from the
                // cached main currency. With only the main currency present, this is Guid.Empty,
                // which DatosGridValidos later rejects.
                var primeraMonedaDiferenteMonedaPrincipal = bindingSourceMonSeleccionable.Cast<par_moneda>()
                    .Where(x => x.mon_id_idt != _monedaPrincipal.mon_id_idt).FirstOrDefault();

                par_moneda monedaPrincipal = BuscarMonedaPrincipal();
                nuevoRegistro.tca_moneda_principal_idt = monedaPrincipal.mon_id_idt;
                nuevoRegistro.tca_fecha_rige_tmp = DateTime.Now;
                nuevoRegistro.tca_fecha_hora_tmp = DateTime.Now;
                nuevoRegistro.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                nuevoRegistro.tca_moneda_cambiaria_idt = primeraMonedaDiferenteMonedaPrincipal != null
                    ? primeraMonedaDiferenteMonedaPrincipal.mon_id_idt
                    : Guid.Empty;
                // The rate starts at zero, so DatosGridValidos blocks saving until a value above
                // zero is entered. The rate-currency unit starts at 1 and the main unit at 0.
                nuevoRegistro.tca_monto_cambiario_imp = decimal.Zero;
                nuevoRegistro.tca_moneda_cambiaria_unidad_ctd = numeroUno;
                nuevoRegistro.tca_moneda_principal_unidad_ctd = decimal.Zero; 
                segTipoCambio.Add(nuevoRegistro);
                grdviewVista.ShowEditor();
            }
            // Runs even when adding was skipped, so the date editor never accepts a day before
            // today after a click.
            edtFecharige.MinValue = DateTime.Today;
        }

        /// <summary>
        /// Enables Add by the user's add permission. For the focused row, all four columns are
        /// editable when its id is Guid.Empty, meaning not yet saved. For saved rows they are
        /// editable only with the modify permission. With no focused row, the column settings stay
        /// as they were.
        /// </summary>
        private void AsignarPermisos()
        {
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarTipoCambio();
            var tipo = grdviewVista.GetFocusedRow() as par_tipo_cambio;
            if (tipo != null)
            {
                if (Guid.Empty == tipo.tca_id_idt)
                {
                    colMonedaPrincipal.OptionsColumn.AllowEdit = true;
                    colMonedaCambiaria.OptionsColumn.AllowEdit = true;
                    colValor.OptionsColumn.AllowEdit = true;
                    colFechaRige.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    colMonedaPrincipal.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarTiposCambio();
                    colMonedaCambiaria.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarTiposCambio();
                    colValor.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarTiposCambio();
                    colFechaRige.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.ModificarTiposCambio();
                }
            }
        }

        /// <summary>
        /// Keeps the range valid by moving the end date up to the start. Setting dtpFechaFin raises
        /// its change handler, which starts one more filter run.
        /// </summary>
        private void ValidaFecha()
        {
            if (dtpfechaIni.DateTime > dtpFechaFin.DateTime)
            {
                dtpFechaFin.DateTime = dtpfechaIni.DateTime;
            }
        }

        /// <summary>
        /// Validation runs first and stops on the first bad row. The controller's message output is
        /// replaced with fixed success or error texts.
        /// </summary>
        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            string mensaje = StringFormsUtil._genVacio;
            if (!DatosGridValidos())
            {
                return;
            }

            if (controlador.AceptarCambios(out mensaje))
            {
                mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.INFORMACION,
                    FrmDialogo.BotonDialogo.ACEPTAR);
                return;
            }

            mensaje = StringFormsUtil._segMsjErrorAlGuardarZona;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjError, mensaje, FrmDialogo.ImagenDialogo.ERROR_MENSAJE,
                FrmDialogo.BotonDialogo.ACEPTAR);
        }

        /// <summary>
        /// Checks rows in grid order and stops at the first one with no rate currency or with a
        /// value of zero or less. It moves the position to that row, opens its editor and shows a
        /// warning. An exception ends the check and returns whatever valido held at that point.
        /// </summary>
        private bool DatosGridValidos()
        {
            bool valido = true;
            try
            {
                List<par_tipo_cambio> ptcGrid = segTipoCambio.DataSource as List<par_tipo_cambio>;
                foreach (par_tipo_cambio item in ptcGrid)
                {
                    if (item.tca_moneda_cambiaria_idt == System.Guid.Empty)
                    {
                        gridView1.FocusedColumn = colMonedaCambiaria;
                        segTipoCambio.Position = segTipoCambio.IndexOf(item);
                        gridView1.ShowEditor();
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._MsjErrorSeleccioneMonedaCambiaria,
                            FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
                        valido = false;
                        break;
                    }
                    else if (item.tca_monto_cambiario_imp <= decimal.Zero)
                    {
                        gridView1.FocusedColumn = colValor;
                        segTipoCambio.Position = segTipoCambio.IndexOf(item);
                        gridView1.ShowEditor();
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._MsjErrorValorMayorCero,
                            FrmDialogo.ImagenDialogo.ADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR);
                        valido = false;
                        break;
                    }
                }

                return valido;
            }
            catch (Exception ex)
            {
                return valido;
            }
        }

        #endregion //Eventos

        /// <summary>
        /// Data is loaded when the form is shown, after construction has finished.
        /// </summary>
        private void Frm_Shown(object sender, EventArgs e)
        {
            CargarDatos();
            dtpfechaIni.Focus();
        }

        /// <summary>
        /// Re-centers the content panel whenever the form is resized.
        /// </summary>
        private void FrmTiposCambio_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(panel);
        }

        /// <summary>
        /// Column edit rights depend on the focused row, so they are recomputed each time the focus
        /// moves.
        /// </summary>
        private void grdviewZonas_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            AsignarPermisos();
        }

        private void dtpfechaIni_EditValueChanged(object sender, EventArgs e)
        {
            ValidaFecha();
            FiltrarDatosAsync();
        }

        private void dtpFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            ValidaFecha();
            FiltrarDatosAsync();
        }

        /// <summary>
        /// Any change of the currency filter, including back to the "all" entry, runs the query
        /// again.
        /// </summary>
        private void lkeTipoMoneda_EditValueChanged(object sender, EventArgs e)
        {
            FiltrarDatosAsync();
        }

        /// <summary>
        /// Blocks editing of any row whose rige date is before today, comparing dates only. A row
        /// dated yesterday at 23:00 is locked, while one dated today at 00:01 stays editable.
        /// </summary>
        private void grdviewVista_ShowingEditor(object sender, CancelEventArgs e)
        {
           var tipo = (sender as GridView).GetFocusedRow() as par_tipo_cambio;

           if (tipo.tca_fecha_rige_tmp.Date < DateTime.Now.Date)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rejects clearing the rate currency and rejects choosing the main currency, so a rate
        /// never pairs a currency with itself.
        /// </summary>
        private void gridLookUpEditMonedaCambiaria_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue == null) { e.Cancel = true; return; }
            if ((Guid)e.NewValue == _monedaPrincipal.mon_id_idt)
            {
                e.Cancel = true;
            }
        }

        private void spinUnidadPrincipal_EditValueChanged(object sender, EventArgs e)
        {
           
           
        }

        private void SpinUnidadCambiaria_EditValueChanged(object sender, EventArgs e)
        {
        }

       

        /// <summary>
        /// Fires before the main-unit cell commits. It forces the rate-currency unit to 1 and
        /// copies the typed amount straight into the rate value, or 0 when the editor is empty. For
        /// example, typing 530 stores a rate of 530.
        /// </summary>
        private void spinUnidadPrincipal_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var valor = 1;
            par_tipo_cambio regTipoCambio = (grdviewVista.GetFocusedRow() as par_tipo_cambio);
            if (regTipoCambio == null)
            {
                return;
            }
            if (regTipoCambio.tca_moneda_cambiaria_unidad_ctd != valor)
            {
                regTipoCambio.tca_moneda_cambiaria_unidad_ctd = valor;
            }
            if (Convert.ToString(e.NewValue) != "")
            {
                regTipoCambio.tca_monto_cambiario_imp = Convert.ToDecimal(e.NewValue);
            }
            else
            {
                regTipoCambio.tca_monto_cambiario_imp = Convert.ToDecimal(0);
            }
        }

        /// <summary>
        /// Fires before the rate-unit cell commits. It forces the main unit to 1 and stores the
        /// inverse of the typed amount as the rate. Typing 4 stores 0.25. Zero or negative input
        /// leaves the rate unchanged, while an empty editor sets it to 0.
        /// </summary>
        private void SpinUnidadCambiaria_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var valor = 1;
            par_tipo_cambio regTipoCambio = (grdviewVista.GetFocusedRow() as par_tipo_cambio);
            if (regTipoCambio == null)
            {
                return;
            }
            if (regTipoCambio.tca_moneda_principal_unidad_ctd != valor)
            {
                regTipoCambio.tca_moneda_principal_unidad_ctd = valor;
            }
            if (Convert.ToString(e.NewValue) != "")
            {
                var valorDecimal = Convert.ToDecimal(e.NewValue);
                if (valorDecimal > 0)
                {
                    regTipoCambio.tca_monto_cambiario_imp = 1 / Convert.ToDecimal(e.NewValue);
                }
            }
            else
            {
                regTipoCambio.tca_monto_cambiario_imp = Convert.ToDecimal(0);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-created controls follow.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panel;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private PuntoVentas.Common.UI.ColorCellGridView grdviewVista;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtAbreviatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarUbicacion;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        /// <summary>
        /// Binding source behind the main grid; FiltrarDatosAsync replaces its DataSource with the
        /// filtered list.
        /// </summary>
        private System.Windows.Forms.BindingSource segTipoCambio;
        private DevExpress.XtraEditors.LabelControl lblFechaIni;
        private DevExpress.XtraEditors.LabelControl lblFechaFin;
        private DevExpress.XtraEditors.CustomDateEdit dtpfechaIni;
        private DevExpress.XtraEditors.CustomDateEdit dtpFechaFin;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTipoMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraEditors.LabelControl lblMonedaCambiaria;
        private DevExpress.XtraEditors.LabelControl lblMonedaPrinc;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblMonPrinVal;
        private DevExpress.XtraEditors.LabelControl lblValorVal;
        private DevExpress.XtraGrid.Columns.GridColumn colMonedaPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colMonedaCambiaria;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaRige;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtvalor;
        /// <summary>
        /// Rige-date editor used by the grid. Its designer minimum is replaced at runtime with
        /// today's date by the constructors and by btnAgregar_Click.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit edtFecharige;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gridLookUpEditMonedaCambiaria;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// Feeds the filter lookup. cargarMonedas fills it with its own list, and the lookup's
        /// extra "all" entry uses Guid.Empty as its key.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMonedaCambiaria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gridLookMonedaPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.BindingSource parmonedaBindingSource;
        /// <summary>
        /// Feeds the rate-currency column editor; btnAgregar_Click also reads it to pick the
        /// default rate currency.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMonSeleccionable;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadPrincipal;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinUnidadPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadCambiaria;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit SpinUnidadCambiaria;

        /// <summary>
        /// Disposes the designer component container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the event handlers used above: the grid's ShowingEditor
        /// and FocusedRowChanged events, the spin and lookup EditValueChanging events, the date and
        /// filter change events, and the form's Shown and Resize events.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.lblValorVal = new DevExpress.XtraEditors.LabelControl();
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.segTipoCambio = new System.Windows.Forms.BindingSource();
            this.grdviewVista = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colMonedaPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLookMonedaPrincipal = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.parmonedaBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinUnidadPrincipal = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMonedaCambiaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLookUpEditMonedaCambiaria = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.bindingSourceMonSeleccionable = new System.Windows.Forms.BindingSource();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadCambiaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpinUnidadCambiaria = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtvalor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colFechaRige = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtFecharige = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lblMonPrinVal = new DevExpress.XtraEditors.LabelControl();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblMonedaPrinc = new DevExpress.XtraEditors.LabelControl();
            this.dtpFechaFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lkeTipoMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bindingSourceMonedaCambiaria = new System.Windows.Forms.BindingSource();
            this.grdViewTipo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpfechaIni = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblMonedaCambiaria = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaFin = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaIni = new DevExpress.XtraEditors.LabelControl();
            this.btnEliminarUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segTipoCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewVista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookMonedaPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUnidadPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMonedaCambiaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMonSeleccionable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinUnidadCambiaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtvalor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFecharige)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFecharige.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMonedaCambiaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.lblValorVal);
            this.panel.Controls.Add(this.grdPrincipal);
            this.panel.Controls.Add(this.lblMonPrinVal);
            this.panel.Controls.Add(this.lblValor);
            this.panel.Controls.Add(this.lblMonedaPrinc);
            this.panel.Controls.Add(this.dtpFechaFin);
            this.panel.Controls.Add(this.lkeTipoMoneda);
            this.panel.Controls.Add(this.dtpfechaIni);
            this.panel.Controls.Add(this.lblMonedaCambiaria);
            this.panel.Controls.Add(this.lblFechaFin);
            this.panel.Controls.Add(this.lblFechaIni);
            this.panel.Location = new System.Drawing.Point(0, 80);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(735, 372);
            this.panel.TabIndex = 15;
            // 
            // lblValorVal
            // 
            this.lblValorVal.Location = new System.Drawing.Point(278, 14);
            this.lblValorVal.Name = "lblValorVal";
            this.lblValorVal.Size = new System.Drawing.Size(48, 13);
            this.lblValorVal.TabIndex = 51;
            this.lblValorVal.Text = "lblValorval";
            this.lblValorVal.UseMnemonic = false;
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPrincipal.DataSource = this.segTipoCambio;
            this.grdPrincipal.Location = new System.Drawing.Point(10, 68);
            this.grdPrincipal.MainView = this.grdviewVista;
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtvalor,
            this.edtFecharige,
            this.gridLookUpEditMonedaCambiaria,
            this.repositoryItemTextEdit1,
            this.gridLookMonedaPrincipal,
            this.spinUnidadPrincipal,
            this.SpinUnidadCambiaria});
            this.grdPrincipal.Size = new System.Drawing.Size(711, 284);
            this.grdPrincipal.TabIndex = 3;
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdviewVista});
            // 
            // segTipoCambio
            // 
            this.segTipoCambio.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_tipo_cambio);
            // 
            // grdviewVista
            // 
            this.grdviewVista.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdviewVista.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdviewVista.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdviewVista.Appearance.OddRow.Options.UseBackColor = true;
            this.grdviewVista.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMonedaPrincipal,
            this.colUnidadPrincipal,
            this.colMonedaCambiaria,
            this.colUnidadCambiaria,
            this.colValor,
            this.colFechaRige});
            this.grdviewVista.DefaultCellColor = System.Drawing.Color.White;
            this.grdviewVista.GridControl = this.grdPrincipal;
            this.grdviewVista.MostrarMensaje = false;
            this.grdviewVista.Name = "grdviewVista";
            this.grdviewVista.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdviewVista.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.grdviewVista.OptionsCustomization.AllowColumnMoving = false;
            this.grdviewVista.OptionsCustomization.AllowFilter = false;
            this.grdviewVista.OptionsCustomization.AllowGroup = false;
            this.grdviewVista.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdviewVista.OptionsMenu.EnableColumnMenu = false;
            this.grdviewVista.OptionsNavigation.AutoFocusNewRow = true;
            this.grdviewVista.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdviewVista.OptionsView.EnableAppearanceEvenRow = true;
            this.grdviewVista.OptionsView.EnableAppearanceOddRow = true;
            this.grdviewVista.OptionsView.ShowGroupPanel = false;
            this.grdviewVista.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdviewVista_ShowingEditor);
            this.grdviewVista.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdviewZonas_FocusedRowChanged);
            // 
            // colMonedaPrincipal
            // 
            this.colMonedaPrincipal.Caption = "Moneda Principal";
            this.colMonedaPrincipal.ColumnEdit = this.gridLookMonedaPrincipal;
            this.colMonedaPrincipal.FieldName = "tca_moneda_principal_idt";
            this.colMonedaPrincipal.Name = "colMonedaPrincipal";
            this.colMonedaPrincipal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMonedaPrincipal.OptionsColumn.AllowMove = false;
            this.colMonedaPrincipal.OptionsColumn.AllowShowHide = false;
            this.colMonedaPrincipal.OptionsColumn.ReadOnly = true;
            this.colMonedaPrincipal.OptionsFilter.AllowFilter = false;
            this.colMonedaPrincipal.Visible = true;
            this.colMonedaPrincipal.VisibleIndex = 0;
            // 
            // gridLookMonedaPrincipal
            // 
            this.gridLookMonedaPrincipal.AutoHeight = false;
            this.gridLookMonedaPrincipal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.gridLookMonedaPrincipal.DataSource = this.parmonedaBindingSource;
            this.gridLookMonedaPrincipal.DisplayMember = "mon_nombre_nbr";
            this.gridLookMonedaPrincipal.Name = "gridLookMonedaPrincipal";
            this.gridLookMonedaPrincipal.ValueMember = "mon_id_idt";
            this.gridLookMonedaPrincipal.View = this.gridView1;
            // 
            // parmonedaBindingSource
            // 
            this.parmonedaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Moneda";
            this.gridColumn2.FieldName = "mon_nombre_nbr";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // colUnidadPrincipal
            // 
            this.colUnidadPrincipal.Caption = "Monto principal";
            this.colUnidadPrincipal.ColumnEdit = this.spinUnidadPrincipal;
            this.colUnidadPrincipal.FieldName = "tca_moneda_principal_unidad_ctd";
            this.colUnidadPrincipal.Name = "colUnidadPrincipal";
            this.colUnidadPrincipal.Visible = true;
            this.colUnidadPrincipal.VisibleIndex = 1;
            // 
            // spinUnidadPrincipal
            // 
            this.spinUnidadPrincipal.AutoHeight = false;
            this.spinUnidadPrincipal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinUnidadPrincipal.MaxValue = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.spinUnidadPrincipal.Name = "spinUnidadPrincipal";
            this.spinUnidadPrincipal.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinUnidadPrincipal_EditValueChanging);
            // 
            // colMonedaCambiaria
            // 
            this.colMonedaCambiaria.Caption = "Moneda Cambiaria";
            this.colMonedaCambiaria.ColumnEdit = this.gridLookUpEditMonedaCambiaria;
            this.colMonedaCambiaria.FieldName = "tca_moneda_cambiaria_idt";
            this.colMonedaCambiaria.Name = "colMonedaCambiaria";
            this.colMonedaCambiaria.OptionsFilter.AllowFilter = false;
            this.colMonedaCambiaria.Visible = true;
            this.colMonedaCambiaria.VisibleIndex = 2;
            // 
            // gridLookUpEditMonedaCambiaria
            // 
            this.gridLookUpEditMonedaCambiaria.AutoHeight = false;
            this.gridLookUpEditMonedaCambiaria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditMonedaCambiaria.DataSource = this.bindingSourceMonSeleccionable;
            this.gridLookUpEditMonedaCambiaria.DisplayMember = "mon_nombre_nbr";
            this.gridLookUpEditMonedaCambiaria.Name = "gridLookUpEditMonedaCambiaria";
            this.gridLookUpEditMonedaCambiaria.ValueMember = "mon_id_idt";
            this.gridLookUpEditMonedaCambiaria.View = this.repositoryItemGridLookUpEdit1View;
            this.gridLookUpEditMonedaCambiaria.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.gridLookUpEditMonedaCambiaria_EditValueChanging);
            // 
            // bindingSourceMonSeleccionable
            // 
            this.bindingSourceMonSeleccionable.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "mon_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // colUnidadCambiaria
            // 
            this.colUnidadCambiaria.Caption = "Monto cambiario";
            this.colUnidadCambiaria.ColumnEdit = this.SpinUnidadCambiaria;
            this.colUnidadCambiaria.FieldName = "tca_moneda_cambiaria_unidad_ctd";
            this.colUnidadCambiaria.Name = "colUnidadCambiaria";
            this.colUnidadCambiaria.Visible = true;
            this.colUnidadCambiaria.VisibleIndex = 3;
            // 
            // SpinUnidadCambiaria
            // 
            this.SpinUnidadCambiaria.AutoHeight = false;
            this.SpinUnidadCambiaria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinUnidadCambiaria.MaxValue = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.SpinUnidadCambiaria.Name = "SpinUnidadCambiaria";
            this.SpinUnidadCambiaria.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.SpinUnidadCambiaria_EditValueChanging);
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.ColumnEdit = this.edtvalor;
            this.colValor.FieldName = "tca_monto_cambiario_imp";
            this.colValor.Name = "colValor";
            this.colValor.OptionsFilter.AllowFilter = false;
            // 
            // edtvalor
            // 
            this.edtvalor.AutoHeight = false;
            this.edtvalor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtvalor.MaxValue = new decimal(new int[] {
            -1486618625,
            232830643,
            0,
            0});
            this.edtvalor.Name = "edtvalor";
            // 
            // colFechaRige
            // 
            this.colFechaRige.Caption = "Fecha Rige";
            this.colFechaRige.ColumnEdit = this.edtFecharige;
            this.colFechaRige.FieldName = "tca_fecha_rige_tmp";
            this.colFechaRige.Name = "colFechaRige";
            this.colFechaRige.OptionsFilter.AllowFilter = false;
            this.colFechaRige.Visible = true;
            this.colFechaRige.VisibleIndex = 4;
            // 
            // edtFecharige
            // 
            this.edtFecharige.AutoHeight = false;
            this.edtFecharige.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFecharige.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtFecharige.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFecharige.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm tt";
            this.edtFecharige.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtFecharige.EditFormat.FormatString = "dd/MM/yyyy hh:mm tt";
            this.edtFecharige.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtFecharige.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.edtFecharige.Name = "edtFecharige";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // lblMonPrinVal
            // 
            this.lblMonPrinVal.Location = new System.Drawing.Point(111, 14);
            this.lblMonPrinVal.Name = "lblMonPrinVal";
            this.lblMonPrinVal.Size = new System.Drawing.Size(48, 13);
            this.lblMonPrinVal.TabIndex = 50;
            this.lblMonPrinVal.Text = "lblMonPrin";
            this.lblMonPrinVal.UseMnemonic = false;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(209, 14);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(34, 13);
            this.lblValor.TabIndex = 49;
            this.lblValor.Text = "lblValor";
            this.lblValor.UseMnemonic = false;
            // 
            // lblMonedaPrinc
            // 
            this.lblMonedaPrinc.Location = new System.Drawing.Point(10, 14);
            this.lblMonedaPrinc.Name = "lblMonedaPrinc";
            this.lblMonedaPrinc.Size = new System.Drawing.Size(84, 13);
            this.lblMonedaPrinc.TabIndex = 48;
            this.lblMonedaPrinc.Text = "Moneda Principal:";
            this.lblMonedaPrinc.UseMnemonic = false;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.EditValue = null;
            this.dtpFechaFin.Location = new System.Drawing.Point(278, 42);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtpFechaFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtpFechaFin.Properties.Appearance.Options.UseBackColor = true;
            this.dtpFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFechaFin.TabIndex = 1;
            this.dtpFechaFin.ToolTip = "Fecha de finalización de la promoción";
            this.dtpFechaFin.EditValueChanged += new System.EventHandler(this.dtpFechaFin_EditValueChanged);
            // 
            // lkeTipoMoneda
            // 
            this.lkeTipoMoneda.Location = new System.Drawing.Point(542, 42);
            this.lkeTipoMoneda.Name = "lkeTipoMoneda";
            this.lkeTipoMoneda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkeTipoMoneda.Properties.Appearance.Options.UseBackColor = true;
            this.lkeTipoMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTipoMoneda.Properties.DataSource = this.bindingSourceMonedaCambiaria;
            this.lkeTipoMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.lkeTipoMoneda.Properties.NullText = "Todos";
            this.lkeTipoMoneda.Properties.ValueMember = "mon_id_idt";
            this.lkeTipoMoneda.Properties.View = this.grdViewTipo;
            this.lkeTipoMoneda.Size = new System.Drawing.Size(179, 20);
            this.lkeTipoMoneda.TabIndex = 2;
            this.lkeTipoMoneda.ToolTip = "Moneda Cambiaria";
            this.lkeTipoMoneda.EditValueChanged += new System.EventHandler(this.lkeTipoMoneda_EditValueChanged);
            // 
            // bindingSourceMonedaCambiaria
            // 
            this.bindingSourceMonedaCambiaria.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // grdViewTipo
            // 
            this.grdViewTipo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltipo});
            this.grdViewTipo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTipo.Name = "grdViewTipo";
            this.grdViewTipo.OptionsMenu.EnableColumnMenu = false;
            this.grdViewTipo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTipo.OptionsView.ShowGroupPanel = false;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "mon_nombre_nbr";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsFilter.AllowFilter = false;
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 0;
            // 
            // dtpfechaIni
            // 
            this.dtpfechaIni.EditValue = null;
            this.dtpfechaIni.Location = new System.Drawing.Point(77, 42);
            this.dtpfechaIni.Name = "dtpfechaIni";
            this.dtpfechaIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtpfechaIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtpfechaIni.Properties.Appearance.Options.UseBackColor = true;
            this.dtpfechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpfechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpfechaIni.Size = new System.Drawing.Size(100, 20);
            this.dtpfechaIni.TabIndex = 0;
            this.dtpfechaIni.ToolTip = "Fecha de inicio de la promoción";
            this.dtpfechaIni.EditValueChanged += new System.EventHandler(this.dtpfechaIni_EditValueChanged);
            // 
            // lblMonedaCambiaria
            // 
            this.lblMonedaCambiaria.Location = new System.Drawing.Point(430, 45);
            this.lblMonedaCambiaria.Name = "lblMonedaCambiaria";
            this.lblMonedaCambiaria.Size = new System.Drawing.Size(95, 13);
            this.lblMonedaCambiaria.TabIndex = 47;
            this.lblMonedaCambiaria.Text = "lblMonedaCambiaria";
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.Location = new System.Drawing.Point(209, 45);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(37, 13);
            this.lblFechaFin.TabIndex = 45;
            this.lblFechaFin.Text = "lblhasta";
            this.lblFechaFin.UseMnemonic = false;
            // 
            // lblFechaIni
            // 
            this.lblFechaIni.Location = new System.Drawing.Point(10, 45);
            this.lblFechaIni.Name = "lblFechaIni";
            this.lblFechaIni.Size = new System.Drawing.Size(39, 13);
            this.lblFechaIni.TabIndex = 44;
            this.lblFechaIni.Text = "lbldesde";
            this.lblFechaIni.UseMnemonic = false;
            // 
            // btnEliminarUbicacion
            // 
            this.btnEliminarUbicacion.AutoHeight = false;
            this.btnEliminarUbicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnEliminarUbicacion.Name = "btnEliminarUbicacion";
            this.btnEliminarUbicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnGuardarCambios);
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(736, 74);
            this.panelControl1.TabIndex = 14;
            // 
            // btnGuardarCambios
            // 
            this.btnGuardarCambios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarCambios.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardarCambios.Location = new System.Drawing.Point(670, 12);
            this.btnGuardarCambios.Name = "btnGuardarCambios";
            this.btnGuardarCambios.Size = new System.Drawing.Size(54, 54);
            this.btnGuardarCambios.TabIndex = 5;
            this.btnGuardarCambios.ToolTip = "Guardar los cambios realizados";
            this.btnGuardarCambios.Click += new System.EventHandler(this.btnGuardarCambios_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Image = global::PuntoVentas.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregar.Location = new System.Drawing.Point(610, 12);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 4;
            this.btnAgregar.ToolTip = "Agregar nuevo país";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // FrmTiposCambio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 464);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTiposCambio";
            this.Text = "FrmTiposCambio";
            this.Shown += new System.EventHandler(this.Frm_Shown);
            this.Resize += new System.EventHandler(this.FrmTiposCambio_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segTipoCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdviewVista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookMonedaPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUnidadPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMonedaCambiaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMonSeleccionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinUnidadCambiaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtvalor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFecharige.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFecharige)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMonedaCambiaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpfechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
