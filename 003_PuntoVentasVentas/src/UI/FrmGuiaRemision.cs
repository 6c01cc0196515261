/*
 * Lists remission records in a master-detail grid, filtered by a date range, remission and
 * movement voucher text, and movement type, with each row expandable into its transport vehicle
 * rows. The constructor sets up the controls and lookup data while filtering is still off, then
 * turns filtering on and runs one query. After that, any value change in a filter editor reaches
 * Filtro_Cambiado, which re-runs FiltrarDatos and rebinds the grid. The two date pickers bound
 * each other's range, and printing asks the user to confirm before building a document for the
 * focused row.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Impresion.Documentos;

namespace PuntoVentas.Ventas.UI
{
    public partial class FrmGuiaRemision : FormularioUsuarioAutenticado
    {
        #region Atributos

        /// <summary>
        /// Gate read by Filtro_Cambiado. It starts false, so values assigned while the form is
        /// being set up do not each trigger a database query.
        /// </summary>
        private bool filtrar
        {
            get;
            set;
        }
        public bool BtnDevolverEnabled = true;

        #endregion Atributos

        #region Constructor

        /// <summary>
        /// The order matters. InitializeComponent must create the controls first. filtrar is raised
        /// only after CargaControles and CargaDatasources have assigned their values, so the single
        /// FiltrarDatos call below is the only query run at construction.
        /// </summary>
        public FrmGuiaRemision()
        {
            InitializeComponent();
            AplicarEstiloControles();
            AsignarTextosControles();
            CargaControles();
            CargarPermisos();
            CargaDatasources();
            filtrar = true;
            FiltrarDatos();
        }

        #endregion Constructor

        #region Métodos

        /// <summary>
        /// Uses a shared flag so the start date is copied from the shared value once: the flag is
        /// cleared right after the copy.
        /// </summary>
        private void ActualizaDatos()
        {
            if (Common.Core.AccesoMetodosExpuestos.LLamandoFormulario)
            {
                dtpDesde.DateTime = Common.Core.AccesoMetodosExpuestos.FechaInicioVenta;
                PuntoVentas.Common.Core.AccesoMetodosExpuestos.LLamandoFormulario = false;
            }
        }

        /// <summary>
        /// Enables the add and reprint buttons according to the logged-in user's permissions.
        /// </summary>
        private void CargarPermisos()
        {
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarRemision();
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ReimprirRemision();
        }

        /// <summary>
        /// Both pickers start at the current moment, so the first query covers a single day.
        /// </summary>
        private void CargaControles()
        {
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ReimprirRemision();
        }

        private void AplicarEstiloControles()
        {
            ValidacionUtil.PintarLineas(ViewRemision);
            ValidacionUtil.PintarLineas(viewVehiculos);
            ValidacionUtil.MejorTamanoColumna(glkTipoMovimiento);
        }

        /// <summary>
        /// Replaces the designer's placeholder captions, tooltips and prompts with the shared text
        /// constants.
        /// </summary>
        private void AsignarTextosControles()
        {
            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;
            DisenoLabels.CambiaPropiedadesLabel(Controls);
            dtpDesde.ToolTip = StringFormsUtil._grmToolTipDtpDesde;
            dtpHasta.ToolTip = StringFormsUtil._grmToolTipDtpHasta;
            edtComprobanteRemision.ToolTip = StringFormsUtil._grmToolTipEdtComprobanteRemision;
            edtComprobanteMovimiento.ToolTip = StringFormsUtil._grmToolTipEdtComprobanteMovimiento;
            btnAgregar.ToolTip = StringFormsUtil._grmToolTipBtnAgregarRemision;
            btnImprimir.ToolTip = StringFormsUtil._grmToolTipBtnImprimirRemision;
            btnRefrescar.ToolTip = StringFormsUtil._venToolTipBtnRefrescar;
            lblDesde.Text = StringFormsUtil._venTextLblDesde;
            lblHasta.Text = StringFormsUtil._venTextLblHasta;
            lblComprobanteRemision.Text = StringFormsUtil._grmTextLblComprobanteRemision;
            lblComprobanteMovimiento.Text = StringFormsUtil._grmTextLblComprobanteMovimiento;
            lblTipoMovimiento.Text = StringFormsUtil._grmTextLblTipoMovimiento;
            edtComprobanteRemision.Properties.NullValuePrompt = StringFormsUtil._grmNullValuePromptEdtComprobanteRemision;
            edtComprobanteMovimiento.Properties.NullValuePrompt = StringFormsUtil._grmNullValuePromptEdtComprobanteMovimiento;
            glkTipoMovimiento.ToolTip = StringFormsUtil._grmToolTiplkeTipoMovimiento;
            colFecha.Caption = StringFormsUtil._grmCapColFecha;
            colComprobante.Caption = StringFormsUtil._grmCapColComprobante;
            colRazonSocialDest.Caption = StringFormsUtil._grmCapColRazonSocialDest;
            colDireccion.Caption = StringFormsUtil._grmCapColDireccion;
            colMotivoTraslado.Caption = StringFormsUtil._grmCapColMotivoTraslado;
            colFecha.ToolTip = StringFormsUtil._grmToolTipColFecha;
            colComprobante.ToolTip = StringFormsUtil._grmToolTipColComprobante;
            colRazonSocialDest.ToolTip = StringFormsUtil._grmToolTipColRazonSocialDest;
            colDireccion.ToolTip = StringFormsUtil._grmToolTipColDireccion;
            colMotivoTraslado.ToolTip = StringFormsUtil._grmToolTipColMotivoTraslado;
            colPlaca.Caption = StringFormsUtil._grmCaptionColPlaca;
            colPlaca.ToolTip = StringFormsUtil._grmTTColPlaca;
            colMarca.Caption = StringFormsUtil._grmCaptionColMarca;
            colMarca.ToolTip = StringFormsUtil._grmTTColMarca;
        }

        private void LimpiarFiltros()
        {
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            edtComprobanteMovimiento.Text = string.Empty;
            edtComprobanteRemision.Text = string.Empty;
            glkTipoMovimiento.EditValue = 99;
        }

        private void CargaDatasources()
        {
            glkTipoMovimiento.Properties.DataSource = CargarTiposMovimiento();
            glkTipoMovimiento.Properties.ValueMember = "codigo";
            glkTipoMovimiento.Properties.DisplayMember = "descripcion";
            glkTipoMovimiento.EditValue = 99;
        }

        /// <summary>
        /// Queries remissions for the current filter values and rebinds the grid. The Include loads
        /// each movement's type, which the nested field path of the motive column reads.
        /// </summary>
        private void FiltrarDatos()
        {
            var cp = new ControladorGenerico<inv_remision_hn>(true, true);

            var fechaInicio = DateUtil.HoraMinima(dtpDesde.DateTime);
            // Adding a day and then subtracting a millisecond makes the upper bound inclusive to
            // the end of that day. For example, if HoraMinima returns 00:00 on the 5th, the bound
            // becomes 23:59:59.999 on the 5th.
            var fechaFin = DateUtil.HoraMinima(dtpHasta.DateTime);
            fechaFin = fechaFin.AddDays(1);
            fechaFin = fechaFin.AddMilliseconds(-1);
            var comprobante = edtComprobanteRemision.Text;
            var comprobanteMovimiento = edtComprobanteMovimiento.Text;
            var tipoMovimiento = Convert.ToInt16(glkTipoMovimiento.EditValue);

            // An empty text box disables its filter. Non-empty text matches anywhere in the
            // voucher regardless of case, because both sides are upper-cased. A type of 99 skips
            // the type comparison.
            var ret = cp.GetFuenteDatos().Include(x => x.inv_movimiento_articulo.inv_tipo_moviento_articulo).Where(
                x =>
                x.rms_fecha_inicio_fch >= fechaInicio && x.rms_fecha_inicio_fch <= fechaFin &&
                (comprobante == (string.Empty) ? true : x.rms_comprobante_cpb.ToUpper().Contains(comprobante.ToUpper())) &&
                (comprobanteMovimiento == (string.Empty) ? true : x.inv_movimiento_articulo.mar_comprobante_cmp.ToUpper().Contains(comprobanteMovimiento.ToUpper())) &&
                (tipoMovimiento == 99 ? true : x.inv_movimiento_articulo.inv_tipo_moviento_articulo.tma_codigo_cte == tipoMovimiento)).ToList();

            invremisionhnBindingSource.DataSource = ret;
        }

        private List<TipoMovimientosFiltro> CargarTiposMovimiento()
        {
            var cp = new ControladorGenerico<inv_tipo_moviento_articulo>(true, true);

            var ret = cp.GetFuenteDatos().Where(x => x.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.Salida || x.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.EnviadoBodega).Select(x => new TipoMovimientosFiltro
             {
                 codigo = x.tma_codigo_cte,
                 descripcion = x.tma_nombre_nbr

             }).OrderBy(x => x.descripcion).ToList();
            ret.Insert(0, new TipoMovimientosFiltro() { codigo = 99, descripcion = "Todos" });

            return ret;
        }

        /// <summary>
        /// Nothing happens if the user answers No or no row is focused. Otherwise the document is
        /// built from the focused remission's id.
        /// </summary>
        private void ImprimirRemision()
        {
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invRmsImprimirRemision, FrmDialogo.ImagenDialogo.Interrogacion, FrmDialogo.BotonDialogo.SiNo) == System.Windows.Forms.DialogResult.Yes)
            {
                var remision = ViewRemision.GetFocusedRow() as inv_remision_hn;

                if (remision != null)
                {
                    var documentoRemision = new DocumentoRemision(remision.rms_id_idt);
                    documentoRemision.GenerarDocumento();
                }
            }
        }

        /// <summary>
        /// Loads the vehicle rows for one remission, ordered by plate. The master-detail handler
        /// calls it on demand for each expanded row.
        /// </summary>
        private List<inv_detalle_transporte_remision> detalleVehiculos(Guid IdRemision)
        {
            var cp = new ControladorGenerico<inv_detalle_transporte_remision>(true, true);

            return cp.GetFuenteDatos().Where(x => x.rms_id_idt == IdRemision).OrderBy(x => x.trd_placa_codigo).ToList();
        }

        #endregion Métodos

        #region Eventos

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ImprimirRemision();
        }

        private void FrmGuiaRemision_Shown(object sender, EventArgs e)
        {
            dtpDesde.Focus();
        }

        /// <summary>
        /// Keeps Desde no later than Hasta by bounding the opposite picker to the new value. A
        /// value that is not a DateTime, as from a cleared editor, leaves the bounds as they are.
        /// </summary>
        private void Fechas_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var dtp = sender as DevExpress.XtraEditors.CustomDateEdit;
            if (!(e.NewValue is DateTime))
                return;
            if (dtp == dtpDesde)
                dtpHasta.Properties.MinValue = (DateTime)e.NewValue;
            else
                if (dtp == dtpHasta)
                    dtpDesde.Properties.MaxValue = (DateTime)e.NewValue;
        }

        /// <summary>
        /// Shared handler for all five filter editors. It does nothing until the constructor has
        /// set filtrar.
        /// </summary>
        private void Filtro_Cambiado(object sender, EventArgs e)
        {
            if (filtrar)
            {
                FiltrarDatos();
            }
        }

        /// <summary>
        /// Keeps the main panel centred whenever the form is resized.
        /// </summary>
        private void FrmGuiaRemision_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        /// <summary>
        /// Resets every filter to its default, which re-queries through the change events.
        /// </summary>
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void edtCliente_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {

        }

        private void FrmGuiaRemision_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Each remission row exposes exactly one detail relation.
        /// </summary>
        private void ViewRemision_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// Must equal the RelationName of the grid's level node, so that the vehicle view is used
        /// to display the detail rows.
        /// </summary>
        private void ViewRemision_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "vehiculos";
        }

        /// <summary>
        /// Supplies the detail rows when a master row is expanded, using a fresh query for that
        /// remission. If the row is not a remission, no child list is set.
        /// </summary>
        private void ViewRemision_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            var remision = ViewRemision.GetRow(e.RowHandle) as inv_remision_hn;

            if (remision != null)
            {
                e.ChildList = detalleVehiculos(remision.rms_id_idt);
            }
            
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {

        }
        #endregion Eventos
    }
}
