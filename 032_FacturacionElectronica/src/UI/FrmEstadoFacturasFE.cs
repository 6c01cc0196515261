/*
 * Shows a filterable grid of electronic documents with their status and Hacienda response, and
 * saves a selected document's files as a zip. Every filter editor is wired to the same handler,
 * which calls ConsultaEstadosFactura: it turns each lookup into an optional filter, queries
 * LDocumento.ListaEstadoDocumento over whole days, narrows the rows by the receipt text and binds
 * them sorted. The CargaInicial flag is the shared state; while it is true the query returns at
 * once, so the constructor and LimpiarFiltros can set several editors without running one query
 * per change. Downloads are allowed only for rows whose CodigoHacienda is 1, 2 or 3. The focused
 * row enables the button column, and the click checks the code again. DescargarArchivos then
 * fetches on a pool thread behind a progress form, and GuardarArchivo turns the returned status
 * code into a saved file or an error dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FacturacionElectronica.Properties;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.FE.AdministradorFb.Functions;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common.Modelos;

namespace FacturacionElectronica.UI
{
    public class FrmEstadoFacturasFE : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        private List<EnumsDocs> ListaDocs = new List<EnumsDocs>();
        private List<EnumsEstados> ListaEstados = new List<EnumsEstados>();

        /// <summary>
        /// Guard read by ConsultaEstadosFactura. While true, the EditValueChanged events raised by
        /// programmatic editor changes do not reach the service.
        /// </summary>
        bool CargaInicial = false;

        /// <summary>
        /// Used only by the download path, to read the client code that
        /// LDocumento.DescagarDocumentos needs.
        /// </summary>
        Configuracion CtrlConfiguracion = new Configuracion();

        /// <summary>
        /// CargaInicial is set before CargaDatasources so that filling the editors does not query
        /// mid-setup. CargaDatasources itself clears the flag at the point where the first query
        /// should run.
        /// </summary>
        public FrmEstadoFacturasFE()
        {
            InitializeComponent();

            CargaInicial = true;
            AsignarTextoControles();
            CargaDatasources();
        }

        #region CargaDatos Inicio

        private void AsignarTextoControles()
        {
            lblFechaInicio.Text = StringFormsUtil._facCmpFeDesde;
            lblFechaFin.Text = StringFormsUtil._facCmpFeHasta;
            lblDocumento.Text = StringFormsUtil._facCmpDocumento;
            lblEstado.Text = StringFormsUtil._facCmpEstado;
            // Each '7' character in the resource text is replaced by '6' before it is shown. The
            // same replacement is applied to the dialog titles in GuardarArchivo.
            lblComprobante.Text = StringFormsUtil._facCmpComprobante.Replace('7', '6');

            colNumeroComprobante.Caption = StringFormsUtil._facCmpColComprobante;
            colNumeroConsecutivo.Caption = StringFormsUtil._facCmpColConsecutivo;
            colFecha.Caption = StringFormsUtil._facCmpColFechaHora;
            colEstado.Caption = StringFormsUtil._facCmpColEstado;
            colTipoDocumento.Caption = StringFormsUtil._facCmpColTipoDocumento;
            ColDescarga.Caption = StringFormsUtil._facCmpColDescarga;
            btnRefrescar.Text = StringFormsUtil._facCmpBtnRefrescar;
            glkEstado.Properties.NullText = StringFormsUtil._genTextTodos;
            glkDocumento.Properties.NullText = StringFormsUtil._genTextTodos;
            edtComprobante.Properties.NullValuePrompt = StringFormsUtil._facCmpComprobanteNV;
            glkEstadosHacienda.ToolTip = StringFormsUtil._facCmpGlkeTT;
            colRespHacienda.ToolTip = StringFormsUtil._facCmpCoResHaciendalTT;
            btnLimpiar.Text = StringFormsUtil._genTextoBotonLimpiar;

            colNumeroComprobante.ToolTip = StringFormsUtil._facCmpColComprobanteTT;
            colNumeroConsecutivo.ToolTip = StringFormsUtil._facCmpColConsecutivoTT;
            colFecha.ToolTip = StringFormsUtil._facCmpColFechaTT;
            colEstado.ToolTip = StringFormsUtil._facCmpColEstadoTT;
            colTipoDocumento.ToolTip = StringFormsUtil._facCmpColTipoDocumentoTT;
            glkEstado.ToolTip = StringFormsUtil._facCmpEstadoTT;
            glkDocumento.ToolTip = StringFormsUtil._facCmpDocumentoTT;
            dtInicio.ToolTip = StringFormsUtil._facCmpFeDesdeTT;
            dtFin.ToolTip = StringFormsUtil._facCmpFeHastaTT;
            edtComprobante.ToolTip = StringFormsUtil._facCmpComprobanteTT;
            btnRefrescar.ToolTip = StringFormsUtil._facCmpBtnRefrescarTT;
            btnLimpiar.ToolTip = StringFormsUtil._facCmpCoBtnLimpiarTT;

            // Set last, so it replaces the caption assigned in InitializeComponent. The same holds
            // for the button tooltips here, which replace the designer's placeholder text.
            Text = "Estado de Comprobantes Electrónicos";
        }

        /// <summary>
        /// Builds five lookup rows. The last one has a null tipo, so picking it makes
        /// glkEstado.EditValue null, and ConsultaEstadosFactura treats that as no state filter.
        /// </summary>
        private List<EnumsEstados> Estados()
        {
            var pendiente = new EnumsEstados() { desc = StringFormsUtil._facCmpPendiente, tipo = TipoEstado.EnumTipoEstado.Pendiente };
            var enviado = new EnumsEstados() { desc = StringFormsUtil._facCmpEnviado, tipo = TipoEstado.EnumTipoEstado.Enviado };
            var fallido = new EnumsEstados() { desc = StringFormsUtil._facCmpFallido, tipo = TipoEstado.EnumTipoEstado.Fallido };
            var enProceso = new EnumsEstados() { desc = StringFormsUtil._facCmpEnProceso, tipo = TipoEstado.EnumTipoEstado.EnProceso };
            var todos = new EnumsEstados() { desc = StringFormsUtil._genTextTodos, tipo = null };

            return new List<EnumsEstados>() { pendiente, enviado, fallido, enProceso, todos };
        }

        /// <summary>
        /// Same pattern as Estados. The final row's null tipo means that no document-type filter is
        /// sent to the service.
        /// </summary>
        public List<EnumsDocs> Documentos()
        {
            var factura = new EnumsDocs() { desc = StringFormsUtil._facCmpFacturaElectronica, tipo = TipoDocumento.EnumTipoDocumento.FacturaElectronica };
            var notaDebito = new EnumsDocs() { desc = StringFormsUtil._facCmpNotaDebito, tipo = TipoDocumento.EnumTipoDocumento.NotaDebitoElectronica };
            var notaCredito = new EnumsDocs() { desc = StringFormsUtil._facCmpNotaCredito, tipo = TipoDocumento.EnumTipoDocumento.NotaCreditoElectronica };
            var tiquete = new EnumsDocs() { desc = StringFormsUtil._facCmpTiqueteElectronico, tipo = TipoDocumento.EnumTipoDocumento.TiqueteElectronico };
            var todos = new EnumsDocs() 
            { 
                desc = StringFormsUtil._genTextTodos, 
                tipo = null
            };

            return new List<EnumsDocs>() { factura, notaDebito, notaCredito, tiquete, todos };
        }

        private void CargaDatasources()
        {
            ValidacionUtil.PintarLineas(viewEstadoDocumento);
            ValidacionUtil.PintarLineas(viewEstadoDocumentos);
            ValidacionUtil.PintarLineas(viewTipoDocumento);
            ValidacionUtil.PintarLineas(viewEstadosHacienda);

            var EstadoHacienda = new EstadosHacienda();

            // Replaces the designer's type-only binding with the actual list of Hacienda states.
            // Codigo is the value member and DescripcionLarga is the displayed text.
            estadosHaciendaBindingSource.DataSource = EstadoHacienda.EstadosPV7Hacienda();

            glkEstado.Properties.DataSource = Estados();
            // 200 is the value ConsultaEstadosFactura treats as "no Hacienda filter".
            // LimpiarFiltros resets to the same value, so the two must stay in step.
            glkEstadosHacienda.EditValue = 200;
            glkEstado.EditValue = null;

            glkDocumento.Properties.DataSource = Documentos();
            glkDocumento.EditValue =  null;

            dtInicio.DateTime = DateTime.Now;
            // Order matters here. dtFin changes from the designer's null after the flag is
            // cleared, so its EditValueChanged event runs the first query. Moving this line below
            // the dtFin assignment would leave the grid empty until the user changes a filter.
            CargaInicial = false;
            dtFin.DateTime = DateTime.Now;

            
        }

        #endregion

        /// <summary>
        /// Nothing is returned. The lambda fills the captured documento and Resultado, and the
        /// finally block decides whether the progress form is closed here or by GuardarArchivo.
        /// </summary>
        private void DescargarArchivos()
        {
            FrmProcesando formularioCarga = new FrmProcesando();
            Tuple<Stream, int> Resultado = null;
            DocumentoEstado documento = null;

            Action Descarga = () =>
            {
                documento = viewEstadoDocumento.GetFocusedRow() as DocumentoEstado;

                if (documento == null) return;

                string CodigoCliente = CtrlConfiguracion.ObtenerCodigoCliente();
                
                // A blank client code leaves Resultado null, so the finally block just closes the
                // progress form and no message is shown.
                if (string.IsNullOrWhiteSpace(CodigoCliente)) return;

                Resultado = new LDocumento().DescagarDocumentos(CodigoCliente, documento.ClaveNumerica, false, 1);
            };

            try
            {
                formularioCarga.Show();

                // Blocks the calling thread until the download finishes. GetResult rethrows the
                // task's own exception, not an AggregateException, after the finally block has
                // run.
                Task.Run(Descarga).GetAwaiter().GetResult();
            }
            finally
            {
                // Resultado is assigned only after documento passed its null check, so
                // documento.ClaveNumerica is safe to read in the else branch. Every GuardarArchivo
                // branch closes the progress form itself.
                if (Resultado == null) formularioCarga.Close();
                else GuardarArchivo(Resultado, documento.ClaveNumerica, formularioCarga);
            }
        }

        /// <summary>
        /// Item2 is the service's status code and picks the branch. Item1 is read only for code 0.
        /// Codes with no case of their own, including 3, fall to default.
        /// </summary>
        private void GuardarArchivo(Tuple<Stream, int> resultado, string clave, Form formularioCarga)
        {
            AlertaSistema mensaje = null;

            switch (resultado.Item2) 
            {
                case 0:

                    // File.Create overwrites any earlier download with the same key. The path is
                    // the Documentos folder plus the key plus ".zip".
                    using (var archivo = File.Create(CarpetaRuta.ObtenerRutaCarpeta(PuntoVentas.Common.Util.NombreCarpetas.Documentos) + "\\" + clave + ".zip"))
                    {
                        // Rewinds first because the stream may be positioned at its end after
                        // being filled. Without the rewind, CopyTo would write an empty file. This
                        // requires a seekable stream.
                        resultado.Item1.Seek(0, SeekOrigin.Begin);
                        resultado.Item1.CopyTo(archivo);
                    }

                    // Runs only after the file is written, so a failed write leaves the download
                    // count unchanged.
                    new LDocumento().AumentaConteoDescarga(clave, false);

                    formularioCarga.Close();

                    mensaje = new AlertaSistema(
                        StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'),
                        StringFormsUtil._facCmpMsjDescargaCompleta,
                        FrmDialogo.ImagenDialogo.Informacion
                        );

                    mensaje.Mostrar();

                    break;

                // Codes 1 and 2 show the identical message, with the key inserted through
                // string.Format.
                case 1:
                    formularioCarga.Close();

                    new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'),
                        string.Format(StringFormsUtil._facCmpMsjClaveSinDocumento, clave),
                        FrmDialogo.ImagenDialogo.Error,
                        FrmDialogo.BotonDialogo.Aceptar
                        );
                    break;
                case 2:
                    formularioCarga.Close();

                    new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'),
                        string.Format(StringFormsUtil._facCmpMsjClaveSinDocumento, clave),
                        FrmDialogo.ImagenDialogo.Error,
                        FrmDialogo.BotonDialogo.Aceptar
                        );
                    break;

                case 4:

                    formularioCarga.Close();

                    new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'),
                        StringFormsUtil._facCmpMsjSinConexionDescarga,
                        FrmDialogo.ImagenDialogo.Error,
                        FrmDialogo.BotonDialogo.Aceptar
                        );

                    break;

                case 5:

                    formularioCarga.Close();

                    new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'),
                        StringFormsUtil._facCmpMsjLimiteDescargas,
                        FrmDialogo.ImagenDialogo.Error,
                        FrmDialogo.BotonDialogo.Aceptar
                        );

                    break;

                default:
                    formularioCarga.Close();

                    new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'),
                        StringFormsUtil._facCmpMsjDescargaError,
                        FrmDialogo.ImagenDialogo.Error,
                        FrmDialogo.BotonDialogo.Aceptar
                        );

                    break;
            }
        }

        #region Busquedas

        /// <summary>
        /// Builds optional filters from the editors. A null lookup value becomes a null list rather
        /// than an empty one, and 200 in glkEstadosHacienda becomes a null int. The rows are then
        /// fetched, narrowed, reformatted and bound.
        /// </summary>
        private void ConsultaEstadosFactura()
        {
            if (CargaInicial)
                return;

            List<TipoDocumento.EnumTipoDocumento> documentos = new List<TipoDocumento.EnumTipoDocumento>();
            // The default value is never used unless EditValue is non-null, in which case it is
            // overwritten. Only the cast value reaches the list.
            TipoDocumento.EnumTipoDocumento documento = TipoDocumento.EnumTipoDocumento.TiqueteElectronico;

            if (glkDocumento.EditValue != null)
                documento = (TipoDocumento.EnumTipoDocumento)glkDocumento.EditValue;

            if (glkDocumento.EditValue != null)
                documentos.Add(documento);
            else
                documentos = null;

            List<TipoEstado.EnumTipoEstado> estados = new List<TipoEstado.EnumTipoEstado>();
            TipoEstado.EnumTipoEstado estado = TipoEstado.EnumTipoEstado.Enviado;

            if (glkEstado.EditValue != null)
                estado = (TipoEstado.EnumTipoEstado)glkEstado.EditValue;

            if (glkEstado.EditValue != null)
                estados.Add(estado);
            else
                estados = null;

            int? EstadoHacienda = null;

            if (glkEstadosHacienda.EditValue != null)
                if ((int)glkEstadosHacienda.EditValue != 200)
                    EstadoHacienda = (int)glkEstadosHacienda.EditValue;

            DateTime FechaInicio = DateUtil.HoraMinima(dtInicio.DateTime);
            // The range ends 1 ms before the day after HoraMinima's result. For a midnight value,
            // that is 23:59:59.999 of the same day, so the whole end day is included.
            DateTime FechaFin = DateUtil.HoraMinima(dtFin.DateTime).AddDays(1).AddMilliseconds(-1);

            var documentoEstados = new LDocumento().ListaEstadoDocumento(FechaInicio, FechaFin, documentos, estados, EstadoHacienda, string.Empty);

            // The receipt filter runs on the client after the service call, which receives
            // string.Empty. Contains is case-sensitive and matches any substring of
            // NumeroComprobante.
            if (documentoEstados != null && edtComprobante.Text.Trim() != string.Empty)
                documentoEstados = documentoEstados.Where(x => x.NumeroComprobante.Contains(edtComprobante.Text.Trim())).ToList();

            if (documentoEstados != null)
            {
                if (documentoEstados.Count > 0)
                    documentoEstados.ForEach(x => x.Fecha = DecimalString.FechaHoraHacienda(x.Fecha));

                // If the service returns null, the grid keeps its previous rows. An empty list
                // clears the grid.
                grdEstadoDocumento.DataSource = documentoEstados.OrderBy(x => x.NumeroComprobante);
            }
        }

        /// <summary>
        /// Shared handler for both dates and all three lookups, so any filter change requeries
        /// immediately unless CargaInicial is set.
        /// </summary>
        private void glkEstado_EditValueChanged(object sender, EventArgs e)
        {
            ConsultaEstadosFactura();
        }

        private void edtComprobante_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The receipt box has no EditValueChanged hook; only the Enter key ('\r') runs the
            // query.
            if (e.KeyChar == '\r') 
            {
                ConsultaEstadosFactura();
            }
        }

        #endregion

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            ConsultaEstadosFactura();
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// The five resets run with CargaInicial true, so none of them queries. The single explicit
        /// call at the end then loads the grid once with the default filters.
        /// </summary>
        private void LimpiarFiltros()
        {
            CargaInicial = true;
            dtInicio.DateTime = DateTime.Now;
            dtFin.DateTime = DateTime.Now;
            glkEstado.EditValue = null;
            glkDocumento.EditValue = null;
            glkEstadosHacienda.EditValue = 200;
            edtComprobante.ClearFilter();
            CargaInicial = false;

            ConsultaEstadosFactura();
        }

        /// <summary>
        /// Repeats the focused-row code check, so DescargarArchivos runs only for codes 1, 2 or 3
        /// even if the button receives a click on another row.
        /// </summary>
        private void BtnDescargar_Click(object sender, EventArgs e)
        {
            DocumentoEstado documento = viewEstadoDocumento.GetFocusedRow() as DocumentoEstado;

            if (documento == null)
                return;

            if (documento.CodigoHacienda != null)
            {
                if ((documento.CodigoHacienda.Value == 1) || (documento.CodigoHacienda.Value == 2) || (documento.CodigoHacienda.Value == 3))
                    DescargarArchivos();
            }
        }

        /// <summary>
        /// Keeps ColDescarga editable only while the focused row has CodigoHacienda 1, 2 or 3. A
        /// null code or any other value disables the button cell.
        /// </summary>
        private void viewEstadoDocumento_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DocumentoEstado documento = viewEstadoDocumento.GetFocusedRow() as DocumentoEstado;

            if (documento == null)
                return;

            if (documento.CodigoHacienda != null)
            {
                if ((documento.CodigoHacienda.Value == 1) || (documento.CodigoHacienda.Value == 2) || (documento.CodigoHacienda.Value == 3))
                    ColDescarga.OptionsColumn.AllowEdit = true;
                else
                    ColDescarga.OptionsColumn.AllowEdit = false;
            }
            else
                ColDescarga.OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Row type for the state lookup. desc is the DisplayMember and tipo is the ValueMember,
        /// and tipo is nullable so the "all" row can yield a null EditValue.
        /// </summary>
        public class EnumsEstados
        {
            public string desc { get; set; }
            public TipoEstado.EnumTipoEstado? tipo { get; set; }
        }

        /// <summary>
        /// Row type for the document lookup, with the same desc/tipo binding as EnumsEstados.
        /// </summary>
        public class EnumsDocs
        {
            public string desc { get; set; }
            public TipoDocumento.EnumTipoDocumento? tipo { get; set; }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container created in InitializeComponent, then lets the base
        /// form release its controls.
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
        /// Wires the events the code relies on. Both dates and all three lookups fire
        /// glkEstado_EditValueChanged, edtComprobante fires KeyPress, the view fires
        /// FocusedRowChanged and BtnDescargar fires Click. ColDescarga has no FieldName, so it is
        /// unbound and only hosts the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEstadoFacturasFE));
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.grdEstadoDocumento = new DevExpress.XtraGrid.GridControl();
            this.documentoEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewEstadoDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroConsecutivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRespHacienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDescarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnDescargar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dtInicio = new DevExpress.XtraEditors.DateEdit();
            this.dtFin = new DevExpress.XtraEditors.DateEdit();
            this.lblFechaInicio = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaFin = new DevExpress.XtraEditors.LabelControl();
            this.glkEstado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewEstadoDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glkColEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipoEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glkDocumento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewTipoDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glkColDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblEstadoFE = new DevExpress.XtraEditors.LabelControl();
            this.glkEstadosHacienda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.estadosHaciendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewEstadosHacienda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColEstadoHacienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComprobante = new DevExpress.XtraEditors.SearchControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.enumTipoEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentoEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDescargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstadosHacienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadosHaciendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadosHacienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enumTipoEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // grdEstadoDocumento
            // 
            this.grdEstadoDocumento.DataSource = this.documentoEstadoBindingSource;
            this.grdEstadoDocumento.Location = new System.Drawing.Point(6, 79);
            this.grdEstadoDocumento.MainView = this.viewEstadoDocumento;
            this.grdEstadoDocumento.Name = "grdEstadoDocumento";
            this.grdEstadoDocumento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.BtnDescargar});
            this.grdEstadoDocumento.Size = new System.Drawing.Size(787, 389);
            this.grdEstadoDocumento.TabIndex = 0;
            this.grdEstadoDocumento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEstadoDocumento});
            // 
            // documentoEstadoBindingSource
            // 
            this.documentoEstadoBindingSource.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado);
            // 
            // viewEstadoDocumento
            // 
            this.viewEstadoDocumento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroComprobante,
            this.colNumeroConsecutivo,
            this.colFecha,
            this.colEstado,
            this.colTipoDocumento,
            this.colRespHacienda,
            this.ColDescarga});
            this.viewEstadoDocumento.GridControl = this.grdEstadoDocumento;
            this.viewEstadoDocumento.Name = "viewEstadoDocumento";
            this.viewEstadoDocumento.OptionsMenu.EnableColumnMenu = false;
            this.viewEstadoDocumento.OptionsView.ShowGroupPanel = false;
            this.viewEstadoDocumento.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewEstadoDocumento_FocusedRowChanged);
            // 
            // colNumeroComprobante
            // 
            this.colNumeroComprobante.FieldName = "NumeroComprobante";
            this.colNumeroComprobante.Name = "colNumeroComprobante";
            this.colNumeroComprobante.OptionsColumn.AllowEdit = false;
            this.colNumeroComprobante.OptionsColumn.AllowMove = false;
            this.colNumeroComprobante.OptionsFilter.AllowFilter = false;
            this.colNumeroComprobante.Visible = true;
            this.colNumeroComprobante.VisibleIndex = 0;
            this.colNumeroComprobante.Width = 147;
            // 
            // colNumeroConsecutivo
            // 
            this.colNumeroConsecutivo.FieldName = "NumeroConsecutivo";
            this.colNumeroConsecutivo.Name = "colNumeroConsecutivo";
            this.colNumeroConsecutivo.OptionsColumn.AllowEdit = false;
            this.colNumeroConsecutivo.OptionsColumn.AllowMove = false;
            this.colNumeroConsecutivo.OptionsFilter.AllowFilter = false;
            this.colNumeroConsecutivo.Visible = true;
            this.colNumeroConsecutivo.VisibleIndex = 1;
            this.colNumeroConsecutivo.Width = 147;
            // 
            // colFecha
            // 
            this.colFecha.DisplayFormat.FormatString = "d";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowEdit = false;
            this.colFecha.OptionsColumn.AllowMove = false;
            this.colFecha.OptionsFilter.AllowFilter = false;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 2;
            this.colFecha.Width = 147;
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowEdit = false;
            this.colEstado.OptionsColumn.AllowMove = false;
            this.colEstado.OptionsFilter.AllowFilter = false;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 3;
            this.colEstado.Width = 94;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.OptionsColumn.AllowEdit = false;
            this.colTipoDocumento.OptionsColumn.AllowMove = false;
            this.colTipoDocumento.OptionsFilter.AllowFilter = false;
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 5;
            this.colTipoDocumento.Width = 178;
            // 
            // colRespHacienda
            // 
            this.colRespHacienda.Caption = "Respuesta Hacienda";
            this.colRespHacienda.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRespHacienda.FieldName = "EstadoHacienda";
            this.colRespHacienda.Name = "colRespHacienda";
            this.colRespHacienda.OptionsColumn.AllowMove = false;
            this.colRespHacienda.OptionsColumn.ReadOnly = true;
            this.colRespHacienda.OptionsFilter.AllowFilter = false;
            this.colRespHacienda.Visible = true;
            this.colRespHacienda.VisibleIndex = 4;
            this.colRespHacienda.Width = 173;
            // 
            // ColDescarga
            // 
            this.ColDescarga.Caption = "Descarga";
            this.ColDescarga.ColumnEdit = this.BtnDescargar;
            this.ColDescarga.Name = "ColDescarga";
            this.ColDescarga.OptionsColumn.AllowMove = false;
            this.ColDescarga.OptionsFilter.AllowFilter = false;
            this.ColDescarga.Visible = true;
            this.ColDescarga.VisibleIndex = 6;
            // 
            // BtnDescargar
            // 
            this.BtnDescargar.AutoHeight = false;
            this.BtnDescargar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, Properties.Resources.entradaArticuloAnul, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.BtnDescargar.Name = "BtnDescargar";
            this.BtnDescargar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.BtnDescargar.Click += new System.EventHandler(this.BtnDescargar_Click);
            // 
            // dtInicio
            // 
            this.dtInicio.EditValue = null;
            this.dtInicio.Location = new System.Drawing.Point(42, 12);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Size = new System.Drawing.Size(157, 20);
            this.dtInicio.TabIndex = 1;
            this.dtInicio.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // dtFin
            // 
            this.dtFin.EditValue = null;
            this.dtFin.Location = new System.Drawing.Point(42, 48);
            this.dtFin.Name = "dtFin";
            this.dtFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFin.Size = new System.Drawing.Size(157, 20);
            this.dtFin.TabIndex = 2;
            this.dtFin.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.Location = new System.Drawing.Point(6, 15);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(30, 13);
            this.lblFechaInicio.TabIndex = 3;
            this.lblFechaInicio.Text = "Desde";
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.Location = new System.Drawing.Point(9, 51);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(28, 13);
            this.lblFechaFin.TabIndex = 4;
            this.lblFechaFin.Text = "Hasta";
            // 
            // glkEstado
            // 
            this.glkEstado.Location = new System.Drawing.Point(309, 12);
            this.glkEstado.Name = "glkEstado";
            this.glkEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkEstado.Properties.DisplayMember = "desc";
            this.glkEstado.Properties.NullText = "";
            this.glkEstado.Properties.ValueMember = "tipo";
            this.glkEstado.Properties.View = this.viewEstadoDocumentos;
            this.glkEstado.Size = new System.Drawing.Size(157, 20);
            this.glkEstado.TabIndex = 5;
            this.glkEstado.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // viewEstadoDocumentos
            // 
            this.viewEstadoDocumentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.glkColEstado});
            this.viewEstadoDocumentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewEstadoDocumentos.Name = "viewEstadoDocumentos";
            this.viewEstadoDocumentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewEstadoDocumentos.OptionsView.ShowColumnHeaders = false;
            this.viewEstadoDocumentos.OptionsView.ShowGroupPanel = false;
            // 
            // glkColEstado
            // 
            this.glkColEstado.Caption = "gridColumn1";
            this.glkColEstado.FieldName = "desc";
            this.glkColEstado.Name = "glkColEstado";
            this.glkColEstado.OptionsColumn.AllowEdit = false;
            this.glkColEstado.OptionsColumn.AllowMove = false;
            this.glkColEstado.OptionsFilter.AllowFilter = false;
            this.glkColEstado.Visible = true;
            this.glkColEstado.VisibleIndex = 0;
            // 
            // tipoEstadoBindingSource
            // 
            this.tipoEstadoBindingSource.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.TipoEstado);
            // 
            // glkDocumento
            // 
            this.glkDocumento.Location = new System.Drawing.Point(309, 48);
            this.glkDocumento.Name = "glkDocumento";
            this.glkDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkDocumento.Properties.DisplayMember = "desc";
            this.glkDocumento.Properties.NullText = "";
            this.glkDocumento.Properties.ValueMember = "tipo";
            this.glkDocumento.Properties.View = this.viewTipoDocumento;
            this.glkDocumento.Size = new System.Drawing.Size(157, 20);
            this.glkDocumento.TabIndex = 6;
            this.glkDocumento.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // viewTipoDocumento
            // 
            this.viewTipoDocumento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.glkColDoc});
            this.viewTipoDocumento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTipoDocumento.Name = "viewTipoDocumento";
            this.viewTipoDocumento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTipoDocumento.OptionsView.ShowColumnHeaders = false;
            this.viewTipoDocumento.OptionsView.ShowGroupPanel = false;
            // 
            // glkColDoc
            // 
            this.glkColDoc.Caption = "gridColumn1";
            this.glkColDoc.FieldName = "desc";
            this.glkColDoc.Name = "glkColDoc";
            this.glkColDoc.OptionsColumn.AllowEdit = false;
            this.glkColDoc.OptionsColumn.AllowMove = false;
            this.glkColDoc.OptionsFilter.AllowFilter = false;
            this.glkColDoc.Visible = true;
            this.glkColDoc.VisibleIndex = 0;
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(270, 15);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(33, 13);
            this.lblEstado.TabIndex = 7;
            this.lblEstado.Text = "Estado";
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(211, 51);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(92, 13);
            this.lblDocumento.TabIndex = 8;
            this.lblDocumento.Text = "Tipo de Documento";
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.lblEstadoFE);
            this.panelPrincipal.Controls.Add(this.glkEstadosHacienda);
            this.panelPrincipal.Controls.Add(this.edtComprobante);
            this.panelPrincipal.Controls.Add(this.lblComprobante);
            this.panelPrincipal.Controls.Add(this.glkEstado);
            this.panelPrincipal.Controls.Add(this.lblDocumento);
            this.panelPrincipal.Controls.Add(this.lblEstado);
            this.panelPrincipal.Controls.Add(this.glkDocumento);
            this.panelPrincipal.Controls.Add(this.lblFechaFin);
            this.panelPrincipal.Controls.Add(this.lblFechaInicio);
            this.panelPrincipal.Controls.Add(this.dtFin);
            this.panelPrincipal.Controls.Add(this.dtInicio);
            this.panelPrincipal.Controls.Add(this.grdEstadoDocumento);
            this.panelPrincipal.Location = new System.Drawing.Point(10, 79);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(797, 473);
            this.panelPrincipal.TabIndex = 9;
            // 
            // lblEstadoFE
            // 
            this.lblEstadoFE.Location = new System.Drawing.Point(485, 15);
            this.lblEstadoFE.Name = "lblEstadoFE";
            this.lblEstadoFE.Size = new System.Drawing.Size(101, 13);
            this.lblEstadoFE.TabIndex = 12;
            this.lblEstadoFE.Text = "Respuesta Hacienda ";
            // 
            // glkEstadosHacienda
            // 
            this.glkEstadosHacienda.Location = new System.Drawing.Point(588, 12);
            this.glkEstadosHacienda.Name = "glkEstadosHacienda";
            this.glkEstadosHacienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkEstadosHacienda.Properties.DataSource = this.estadosHaciendaBindingSource;
            this.glkEstadosHacienda.Properties.DisplayMember = "DescripcionLarga";
            this.glkEstadosHacienda.Properties.NullText = "";
            this.glkEstadosHacienda.Properties.ValueMember = "Codigo";
            this.glkEstadosHacienda.Properties.View = this.viewEstadosHacienda;
            this.glkEstadosHacienda.Size = new System.Drawing.Size(157, 20);
            this.glkEstadosHacienda.TabIndex = 11;
            this.glkEstadosHacienda.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // estadosHaciendaBindingSource
            // 
            this.estadosHaciendaBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.EstadosHacienda);
            // 
            // viewEstadosHacienda
            // 
            this.viewEstadosHacienda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColEstadoHacienda});
            this.viewEstadosHacienda.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewEstadosHacienda.Name = "viewEstadosHacienda";
            this.viewEstadosHacienda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewEstadosHacienda.OptionsView.ShowColumnHeaders = false;
            this.viewEstadosHacienda.OptionsView.ShowGroupPanel = false;
            // 
            // ColEstadoHacienda
            // 
            this.ColEstadoHacienda.Caption = "gridColumn1";
            this.ColEstadoHacienda.FieldName = "DescripcionLarga";
            this.ColEstadoHacienda.Name = "ColEstadoHacienda";
            this.ColEstadoHacienda.OptionsColumn.AllowEdit = false;
            this.ColEstadoHacienda.OptionsColumn.AllowMove = false;
            this.ColEstadoHacienda.OptionsFilter.AllowFilter = false;
            this.ColEstadoHacienda.Visible = true;
            this.ColEstadoHacienda.VisibleIndex = 0;
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(588, 48);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.edtComprobante.Size = new System.Drawing.Size(157, 20);
            this.edtComprobante.TabIndex = 10;
            this.edtComprobante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtComprobante_KeyPress);
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(496, 51);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(86, 13);
            this.lblComprobante.TabIndex = 9;
            this.lblComprobante.Text = "Comprobante PV6";
            // 
            // enumTipoEstadoBindingSource
            // 
            this.enumTipoEstadoBindingSource.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnLimpiar);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(818, 74);
            this.panelControl1.TabIndex = 10;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLimpiar.Image = Properties.Resources._64_Limpiar;
            this.btnLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLimpiar.Location = new System.Drawing.Point(742, 11);
            this.btnLimpiar.Margin = new System.Windows.Forms.Padding(2);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(66, 54);
            this.btnLimpiar.TabIndex = 10;
            this.btnLimpiar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = Properties.Resources._25_Actualizar2;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(673, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(66, 54);
            this.btnRefrescar.TabIndex = 9;
            this.btnRefrescar.Text = "Refrescar";
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // FrmEstadoFacturasFE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(818, 562);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmEstadoFacturasFE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmEstadoFacturasFE";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentoEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDescargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstadosHacienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadosHaciendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadosHacienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enumTipoEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdEstadoDocumento;
        private System.Windows.Forms.BindingSource documentoEstadoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroConsecutivo;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraEditors.DateEdit dtFin;
        private DevExpress.XtraEditors.LabelControl lblFechaInicio;
        private DevExpress.XtraEditors.LabelControl lblFechaFin;
        private DevExpress.XtraEditors.GridLookUpEdit glkEstado;
        private System.Windows.Forms.BindingSource tipoEstadoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadoDocumentos;
        private DevExpress.XtraEditors.GridLookUpEdit glkDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private System.Windows.Forms.BindingSource enumTipoEstadoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn glkColEstado;
        private DevExpress.XtraGrid.Columns.GridColumn glkColDoc;
        private DevExpress.XtraEditors.SearchControl edtComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.LabelControl lblEstadoFE;
        private DevExpress.XtraEditors.GridLookUpEdit glkEstadosHacienda;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadosHacienda;
        private DevExpress.XtraGrid.Columns.GridColumn ColEstadoHacienda;
        private System.Windows.Forms.BindingSource estadosHaciendaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRespHacienda;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        /// <summary>
        /// Its OptionsColumn.AllowEdit is toggled per focused row in
        /// viewEstadoDocumento_FocusedRowChanged. That setting decides whether the BtnDescargar
        /// button in its cells can be pressed.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ColDescarga;
        /// <summary>
        /// Repository button shown in ColDescarga cells. Its Click goes to BtnDescargar_Click,
        /// which acts on the focused row, not on a row passed in.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BtnDescargar;
    }
}
