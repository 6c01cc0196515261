/*
 * Lists received electronic purchase documents (CompraEstado rows) in a grid and filters them by
 * date range, processing state, a code picked in glkEstadosHacienda and text in the issuer-name
 * box. The user can also download a document's zip or open the reception form. Changes in the four
 * filter editors, Enter in the name box and the refresh button all lead to ConsultaEstadosFactura.
 * That method builds the arguments for LDocumento.ListaEstadoCompra, filters the result by name in
 * memory and rebinds the grid. The shared CargaInicial flag makes those events return without
 * querying, so bulk filter changes in the constructor and LimpiarFiltros cause at most one query.
 * A download fetches a status-coded stream on a worker task and GuardarArchivo acts on that code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;
using PuntoVentas.Seguridad.Core;
using Mascara = FacturacionElectronica.Util.Mascara;
using EnumTipoEstado = PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado;
using EnumTipoDocumento = PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FacturacionElectronica.UI
{
    public class FrmEstadoComprasFE : FormularioUsuarioAutenticado
    {
        private readonly List<EnumsDocs> ListaDocs = new List<EnumsDocs>();
        readonly List<EnumsEstados> ListaEstados = new List<EnumsEstados>();
         /// <summary>
         /// While true, ConsultaEstadosFactura returns at once, so filter controls can be set from
         /// code without each change firing a query.
         /// </summary>
         private  bool CargaInicial = false;
        /// <summary>
        /// Shared LDocumento instance used for the list query; downloads and the download counter
        /// use fresh instances instead.
        /// </summary>
        LDocumento _objDocumento = new LDocumento();

        /// <summary>
        /// Order matters: the flag must be raised before CargaDatasources sets editor values,
        /// because those editors' change events would otherwise query before setup ends.
        /// </summary>
        public FrmEstadoComprasFE()
        {
            InitializeComponent();
            CargaInicial = true;
            AsignarTextoControles();
            CargaDatasources();
        }

        private void AsignarTextoControles()
        {
            lblFechaInicio.Text = StringFormsUtil._facCmpFeDesde;
            lblFechaFin.Text = StringFormsUtil._facCmpFeHasta; ;
            lblNombreEmisor.Text = StringFormsUtil._facCmpDocumento;
            lblEstado.Text = StringFormsUtil._facCmpEstado;
            lblNombreEmisor.Text = StringFormsUtil._comRFENombreEmisor;

            colNombreEmisor.Caption = StringFormsUtil._comRFEColNombreEmisor;
            colNumeroConsecutivoCompra.Caption = StringFormsUtil._comRFEColConsecutivoCompra;
            colNumeroConsecutivo.Caption = StringFormsUtil._facCmpColConsecutivo;
            colFecha.Caption = StringFormsUtil._facCmpColFechaHora;
            colTotalCompra.Caption = StringFormsUtil._comRFEColTotalCompra;
            colEstado.Caption = StringFormsUtil._facCmpColEstado;
            colHaciendaEstado.Caption = StringFormsUtil._comRFEColEstadoHacienda;
            colDescarga.Caption = StringFormsUtil._facCmpColDescarga;
            btnRefrescar.Text = StringFormsUtil._facCmpBtnRefrescar;
            btnNuevaRecepcion.Text = StringFormsUtil._genTextoBotonNueva;
            btnNuevaRecepcion.ToolTip = StringFormsUtil._comRFEToolTipBtnNuevaRecepcion;
            glkEstado.Properties.NullText = StringFormsUtil._genTextTodos;
            edtNombreEmisor.Properties.NullValuePrompt = StringFormsUtil._comRFEToolTipNombreEmisor;
            glkEstadosHacienda.ToolTip = StringFormsUtil._facCmpGlkeTT;
            btnLimpiar.Text = StringFormsUtil._genTextoBotonLimpiar;
            colNombreEmisor.ToolTip = StringFormsUtil._comRFEToolTipColNombreEmisor;
            colNumeroConsecutivo.ToolTip = StringFormsUtil._facCmpColConsecutivoTT;
            colNumeroConsecutivoCompra.ToolTip = StringFormsUtil._comRFEToolTipColConsecutivoCompra;
            colFecha.ToolTip = StringFormsUtil._comRFETooltipColFechaHora;
            colEstado.ToolTip = StringFormsUtil._facCmpColEstadoTT;
            colTotalCompra.ToolTip = StringFormsUtil._comRFETooltipColTotalCompra;
            // The chained assignment gives one tooltip to both the grid column and the single
            // column of the response-code lookup.
            colHaciendaEstado.ToolTip = ColEstadoHacienda.ToolTip = StringFormsUtil._facCmpCoResHaciendalTT;
            colDescarga.ToolTip = StringFormsUtil._facCmpCoBtnDescargarTT;
            glkEstado.ToolTip = StringFormsUtil._comRFEToolTipEstado;
            dtInicio.ToolTip = StringFormsUtil._comRFEToolTipDesdeHasta;
            dtFin.ToolTip = StringFormsUtil._comRFEToolTipDesdeHasta;
            edtNombreEmisor.ToolTip = StringFormsUtil._comRFEToolTipNombreEmisor;
            btnRefrescar.ToolTip = StringFormsUtil._facCmpBtnRefrescarTT;
            btnLimpiar.ToolTip = StringFormsUtil._facCmpCoBtnLimpiarTT;

            Text = "Estado de Recepción de Compras";
            // edtImporte is the in-grid editor of colTotalCompra, so the mask governs how purchase
            // totals are shown.
            Mascara.AplicaMascaraImportePV6(edtImporte);
        }

        /// <summary>
        /// Rows for the glkEstado lookup, which shows desc and returns tipo; the last row has a
        /// null tipo, so choosing it gives a null EditValue, which the query treats as no state
        /// filter.
        /// </summary>
        private List<EnumsEstados> Estados()
        {
            var pendiente = new EnumsEstados { desc = StringFormsUtil._facCmpPendiente, tipo = EnumTipoEstado.Pendiente };
            var enviado = new EnumsEstados { desc = StringFormsUtil._facCmpEnviado, tipo = EnumTipoEstado.Enviado };
            var fallido = new EnumsEstados { desc = StringFormsUtil._facCmpFallido, tipo = EnumTipoEstado.Fallido };
            var enProceso = new EnumsEstados { desc = StringFormsUtil._facCmpEnProceso, tipo = EnumTipoEstado.EnProceso };
            var todos = new EnumsEstados { desc = StringFormsUtil._genTextTodos, tipo = null };
            return new List<EnumsEstados> { pendiente, enviado, fallido, enProceso, todos };
        }
        /// <summary>
        /// Same shape as Estados but with document types; the final row again carries a null tipo.
        /// </summary>
        public List<EnumsDocs> Documentos()
        {
            var factura = new EnumsDocs { desc = StringFormsUtil._facCmpFacturaElectronica, tipo = EnumTipoDocumento.FacturaElectronica };
            var notaDebito = new EnumsDocs { desc = StringFormsUtil._facCmpNotaDebito, tipo = EnumTipoDocumento.NotaDebito };
            var notaCredito = new EnumsDocs { desc = StringFormsUtil._facCmpNotaCredito, tipo = EnumTipoDocumento.NotaCredito };
            var tiquete = new EnumsDocs { desc = StringFormsUtil._facCmpTiqueteElectronico, tipo = EnumTipoDocumento.TiqueteElectronico };
            var todos = new EnumsDocs { desc = StringFormsUtil._genTextTodos, tipo = null };
            return new List<EnumsDocs> { factura, notaDebito, notaCredito, tiquete, todos };
        }

        private void CargaDatasources()
        {
            ValidacionUtil.PintarLineas(viewEstadoDocumento);
            ValidacionUtil.PintarLineas(viewEstadoDocumentos);
            ValidacionUtil.PintarLineas(viewEstadosHacienda);

            var estados = new EstadosHacienda();
            // Fills the response-code lookup; its ValueMember is Codigo, so its EditValue is the
            // chosen row's code.
            estadosHaciendaBindingSource.DataSource = estados.EstadosPV7Hacienda();

            glkEstado.Properties.DataSource = Estados();
            // 200 is the value ConsultaEstadosFactura reads as no response-code filter, so the
            // lookup starts unfiltered.
            glkEstadosHacienda.EditValue = 200;
            glkEstado.EditValue = null;
            dtInicio.DateTime = DateTime.Now;
            // The flag drops before dtFin is set, so that date change, if it alters the value,
            // raises the shared change handler and runs the first query with every filter in
            // place.
            CargaInicial = false;
            dtFin.DateTime = DateTime.Now;
        }

        private void ConsultaEstadosFactura()
        {
            // Keeps programmatic filter changes from each starting a database query.
            if (CargaInicial)
                return;
            
            var estados = new List<EnumTipoEstado>();
            EnumTipoEstado estado = EnumTipoEstado.Enviado;
            if (glkEstado.EditValue != null)
                estado = (EnumTipoEstado)glkEstado.EditValue;

            // A single-item list restricts to one state; null, which comes from the null-tipo row
            // or an empty editor, asks for every state.
            if (glkEstado.EditValue != null)
                estados.Add(estado);
            else
                estados = null;

            int? estadoHacienda = null;
            if (glkEstadosHacienda.EditValue != null)
            {
                // The cast assumes the lookup holds an int code; 200 maps to a null argument, any
                // other code becomes the filter.
                if ((int)glkEstadosHacienda.EditValue != 200)
                    estadoHacienda = (int?)glkEstadosHacienda.EditValue;
            }

            // Both ends pass through HoraMinima; the end then gets one day added and one
            // millisecond taken off. If HoraMinima gives midnight, an end date of 5 March becomes
            // 5 March 23:59:59.999, so that whole day is included.
            var inicio = DateUtil.HoraMinima(dtInicio.DateTime);
            var fin = DateUtil.HoraMinima(dtFin.DateTime);
            fin = fin.AddDays(1);
            fin = fin.AddMilliseconds(-1);
            
            var consulta = _objDocumento.ListaEstadoCompra(inicio, fin,estados,estadoHacienda);
            if (consulta != null && edtNombreEmisor.Text.Trim() != string.Empty)
            {
                var filtroComprobante = edtNombreEmisor.Text.Trim();
                // string.Contains compares ordinally, so the name match is case-sensitive and
                // finds the trimmed text anywhere in NombreEmisor.
                consulta = consulta.Where(x => x.NombreEmisor.Contains(filtroComprobante)).ToList();
            }

            // On a null result the grid keeps its previous rows.
            if (consulta != null)
            {
                // Rows are bound oldest first; the grid gets the ordered sequence directly, not
                // the designer's binding source.
                grdEstadoDocumento.DataSource = consulta.OrderBy(x => x.Fecha);
            }

        }
        private void FrmEstadoComprasFE_Resize(object sender, EventArgs e)
        {
        }
        private void glkEstado_EditValueChanged(object sender, EventArgs e)
        {
            ConsultaEstadosFactura();
        }

        private void edtComprobante_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ConsultaEstadosFactura();
            }
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            ConsultaEstadosFactura();
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void LimpiarFiltros()
        {
            // Raising the flag stops the four resets below from each running a query; one query
            // then runs explicitly after it drops.
            CargaInicial = true;
            dtInicio.DateTime = DateTime.Now;
            dtFin.DateTime = DateTime.Now;
            glkEstado.EditValue = (null);
            glkEstadosHacienda.EditValue = 200;
            edtNombreEmisor.ClearFilter();
            CargaInicial = false;
            ConsultaEstadosFactura();
        }

        /// <summary>
        /// Item2 is a status code; every branch closes the loading form before showing its message.
        /// Codes 1 and 2 show the same missing-document warning, 4 and 5 have their own warnings,
        /// and anything else, including 3, falls to the generic error.
        /// </summary>
        private void GuardarArchivo(Tuple<Stream, int> resultado, string clave, Form formularioCarga)
        {
            AlertaSistema alerta = null;
            switch (resultado.Item2)
            {
                case 0:
                    // File.Create overwrites any earlier download of the same key in the documents
                    // folder.
                    using (var stream = File.Create($"{CarpetaRuta.ObtenerRutaCarpeta(NombreCarpetas.Documentos)}\\{clave}.zip"))
                    {
                        // Rewinding first matters; a stream left at its end would copy nothing and
                        // leave an empty zip.
                        resultado.Item1.Seek(0, SeekOrigin.Begin);
                        resultado.Item1.CopyTo(stream);
                    }
                    // The count rises only after the file is written, and is flagged as a purchase
                    // download.
                    new LDocumento().AumentaConteoDescarga(clave, esCompra: true);
                    formularioCarga.Close();
                    // The title string is used with every '7' replaced by '6', as in each message
                    // of this method.
                    alerta = new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._facCmpMsjDescargaCompleta, FrmDialogo.ImagenDialogo.PalomitaVerde);
                    alerta.Mostrar();
                    break;
                case 1:
                    formularioCarga.Close();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), string.Format(StringFormsUtil._facCmpMsjClaveSinDocumento, clave), FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                    break;
                case 2:
                    formularioCarga.Close();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), string.Format(StringFormsUtil._facCmpMsjClaveSinDocumento, clave), FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                    break;
                case 4:
                    formularioCarga.Close();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._facCmpMsjSinConexionDescarga, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                    break;
                case 5:
                    formularioCarga.Close();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._facCmpMsjLimiteDescargas, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                    break;
                default://99
                    formularioCarga.Close();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX.Replace('7', '6'), StringFormsUtil._facCmpMsjDescargaError, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                    break;
            }
        }

        /// <summary>
        /// The worker task is awaited synchronously, so the calling thread waits until the fetch
        /// ends. Resultado stays null if no row is focused, the client number is blank or the task
        /// throws; the finally block then only closes the loading form and any exception continues
        /// upward.
        /// </summary>
        private void DescargarArchivos()
        {
            var formularioCarga = new FrmProcesando();
            Tuple<Stream, int> Resultado = null;
            CompraEstado documento = null;
            try
            {
                formularioCarga.Show();
                Task.Run(() =>
                {
                    documento = viewEstadoDocumento.GetFocusedRow() as CompraEstado;
                    if (documento == null)
                        return;

                    // This install's client number (the licence's, encrypted), as Consultas FE ventas
                    // reads it and the reception form stored it with the document.
                    var numeroCliente = new ControladorGenerico<SISTEMA>(false, true).ConexionDB.SISTEMA.FirstOrDefault().NUMERO_CLIENTE;
                    // Without a stored client number nothing is requested and Resultado stays
                    // null.
                    if (string.IsNullOrWhiteSpace(numeroCliente))
                        return;

                    Resultado = new LDocumento().DescagarDocumentos(new PasswordHash().DesencriptarTexto(numeroCliente), documento.ClaveNumerica, true, 1);
                }).GetAwaiter().GetResult();
            }
            finally
            {
                if (Resultado == null)
                    formularioCarga.Close();
                else
                    GuardarArchivo(Resultado, documento.ClaveNumerica, formularioCarga);
            }
        }

        private void btnDescargar_Click(object sender, EventArgs e)
        {
            var focusedRowObj = viewEstadoDocumento.GetFocusedRow() as CompraEstado;
            if (focusedRowObj != null)
            {
                // Only rows whose CodigoHacienda is 1, 2 or 3 start a download; a null code, any
                // other code or no focused row does nothing and shows no message.
                if (focusedRowObj.CodigoHacienda != null)
                    if ((focusedRowObj.CodigoHacienda == 1) || (focusedRowObj.CodigoHacienda == 2) || (focusedRowObj.CodigoHacienda == 3))
                        DescargarArchivos();
            }
            
        }

        private void btnNuevaRecepcion_Click(object sender, EventArgs e)
        {
            // The reception form opens modally. The list is not refreshed when it closes, so new
            // receptions appear only after the next query. It is the main program's reception form
            // (021), which reads the business's settings from its own database; this folder's copy
            // reads them from the Firebird product's.
            var frmMensajeReceptor = new PuntoVentas.Compras.UI.FrmMensajeReceptor() { MuestraDialogo = true, StartPosition = FormStartPosition.CenterScreen };
            frmMensajeReceptor.ShowDialog();
        }

        /// <summary>
        /// Row type for the state lookup: desc is its DisplayMember and tipo its ValueMember.
        /// </summary>
        public class EnumsEstados
        {
            public string desc { get; set; }
            public EnumTipoEstado? tipo { get; set; }
        }

        public class EnumsDocs
        {
            public string desc { get; set; }
            public EnumTipoDocumento? tipo { get; set; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-created components such as the binding sources before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires behaviour: both date editors and both lookups share
        /// glkEstado_EditValueChanged, the name box's KeyPress reaches the Enter handler, and the
        /// grid's in-cell button raises btnDescargar_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEstadoComprasFE));
            this.grdEstadoDocumento = new DevExpress.XtraGrid.GridControl();
            this.RecepcionFeEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewEstadoDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombreEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroConsecutivoCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroConsecutivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHaciendaEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colDescarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDescargar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.dtInicio = new DevExpress.XtraEditors.DateEdit();
            this.dtFin = new DevExpress.XtraEditors.DateEdit();
            this.lblFechaInicio = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaFin = new DevExpress.XtraEditors.LabelControl();
            this.glkEstado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewEstadoDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glkColEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipoEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblEstadoFE = new DevExpress.XtraEditors.LabelControl();
            this.glkEstadosHacienda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.estadosHaciendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewEstadosHacienda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColEstadoHacienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreEmisor = new DevExpress.XtraEditors.SearchControl();
            this.lblNombreEmisor = new DevExpress.XtraEditors.LabelControl();
            this.enumTipoEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnNuevaRecepcion = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecepcionFeEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDescargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstadosHacienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadosHaciendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadosHacienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreEmisor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enumTipoEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdEstadoDocumento
            // 
            this.grdEstadoDocumento.DataSource = this.RecepcionFeEstadoBindingSource;
            this.grdEstadoDocumento.Location = new System.Drawing.Point(18, 79);
            this.grdEstadoDocumento.MainView = this.viewEstadoDocumento;
            this.grdEstadoDocumento.Name = "grdEstadoDocumento";
            this.grdEstadoDocumento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoExEdit1,
            this.btnDescargar,
            this.edtImporte});
            this.grdEstadoDocumento.Size = new System.Drawing.Size(882, 376);
            this.grdEstadoDocumento.TabIndex = 0;
            this.grdEstadoDocumento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEstadoDocumento});
            // 
            // RecepcionFeEstadoBindingSource
            // 
            this.RecepcionFeEstadoBindingSource.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.CompraEstado);
            // 
            // viewEstadoDocumento
            // 
            this.viewEstadoDocumento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombreEmisor,
            this.colNumeroConsecutivoCompra,
            this.colNumeroConsecutivo,
            this.colFecha,
            this.colTotalCompra,
            this.colEstado,
            this.colHaciendaEstado,
            this.colDescarga});
            this.viewEstadoDocumento.GridControl = this.grdEstadoDocumento;
            this.viewEstadoDocumento.Name = "viewEstadoDocumento";
            this.viewEstadoDocumento.OptionsMenu.EnableColumnMenu = false;
            this.viewEstadoDocumento.OptionsView.ShowGroupPanel = false;
            // 
            // colNombreEmisor
            // 
            this.colNombreEmisor.FieldName = "NombreEmisor";
            this.colNombreEmisor.Name = "colNombreEmisor";
            this.colNombreEmisor.OptionsColumn.AllowEdit = false;
            this.colNombreEmisor.OptionsColumn.AllowMove = false;
            this.colNombreEmisor.OptionsFilter.AllowFilter = false;
            this.colNombreEmisor.Visible = true;
            this.colNombreEmisor.VisibleIndex = 0;
            this.colNombreEmisor.Width = 94;
            // 
            // colNumeroConsecutivoCompra
            // 
            this.colNumeroConsecutivoCompra.FieldName = "NumeroConsecutivoCompra";
            this.colNumeroConsecutivoCompra.Name = "colNumeroConsecutivoCompra";
            this.colNumeroConsecutivoCompra.OptionsColumn.AllowEdit = false;
            this.colNumeroConsecutivoCompra.OptionsColumn.AllowMove = false;
            this.colNumeroConsecutivoCompra.OptionsFilter.AllowFilter = false;
            this.colNumeroConsecutivoCompra.Visible = true;
            this.colNumeroConsecutivoCompra.VisibleIndex = 1;
            this.colNumeroConsecutivoCompra.Width = 119;
            // 
            // colNumeroConsecutivo
            // 
            this.colNumeroConsecutivo.FieldName = "NumeroConsecutivo";
            this.colNumeroConsecutivo.Name = "colNumeroConsecutivo";
            this.colNumeroConsecutivo.OptionsColumn.AllowEdit = false;
            this.colNumeroConsecutivo.OptionsColumn.AllowMove = false;
            this.colNumeroConsecutivo.OptionsFilter.AllowFilter = false;
            this.colNumeroConsecutivo.Visible = true;
            this.colNumeroConsecutivo.VisibleIndex = 2;
            this.colNumeroConsecutivo.Width = 119;
            // 
            // colFecha
            // 
            this.colFecha.DisplayFormat.FormatString = "g";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowEdit = false;
            this.colFecha.OptionsColumn.AllowMove = false;
            this.colFecha.OptionsFilter.AllowFilter = false;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 3;
            this.colFecha.Width = 97;
            // 
            // colTotalCompra
            // 
            this.colTotalCompra.ColumnEdit = this.edtImporte;
            this.colTotalCompra.FieldName = "TotalCompra";
            this.colTotalCompra.Name = "colTotalCompra";
            this.colTotalCompra.OptionsColumn.AllowEdit = false;
            this.colTotalCompra.OptionsColumn.AllowMove = false;
            this.colTotalCompra.OptionsFilter.AllowFilter = false;
            this.colTotalCompra.Visible = true;
            this.colTotalCompra.VisibleIndex = 4;
            this.colTotalCompra.Width = 89;
            // 
            // edtImporte
            // 
            this.edtImporte.AutoHeight = false;
            this.edtImporte.Name = "edtImporte";
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowEdit = false;
            this.colEstado.OptionsColumn.AllowMove = false;
            this.colEstado.OptionsFilter.AllowFilter = false;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 5;
            this.colEstado.Width = 59;
            // 
            // colHaciendaEstado
            // 
            this.colHaciendaEstado.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colHaciendaEstado.FieldName = "EstadoHacienda";
            this.colHaciendaEstado.Name = "colHaciendaEstado";
            this.colHaciendaEstado.OptionsColumn.AllowMove = false;
            this.colHaciendaEstado.OptionsColumn.ReadOnly = true;
            this.colHaciendaEstado.OptionsFilter.AllowFilter = false;
            this.colHaciendaEstado.Visible = true;
            this.colHaciendaEstado.VisibleIndex = 6;
            this.colHaciendaEstado.Width = 110;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colDescarga
            // 
            this.colDescarga.Caption = "Descarga";
            this.colDescarga.ColumnEdit = this.btnDescargar;
            this.colDescarga.Name = "colDescarga";
            this.colDescarga.OptionsColumn.AllowMove = false;
            this.colDescarga.OptionsColumn.AllowSize = false;
            this.colDescarga.OptionsFilter.AllowFilter = false;
            this.colDescarga.Visible = true;
            this.colDescarga.VisibleIndex = 7;
            this.colDescarga.Width = 66;
            // 
            // btnDescargar
            // 
            this.btnDescargar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::FacturacionElectronica.Properties.Resources.entradaArticuloAnul, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnDescargar.Name = "btnDescargar";
            this.btnDescargar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDescargar.Click += new System.EventHandler(this.btnDescargar_Click);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // dtInicio
            // 
            this.dtInicio.EditValue = null;
            this.dtInicio.Location = new System.Drawing.Point(54, 10);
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
            this.dtFin.Location = new System.Drawing.Point(54, 46);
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
            this.lblFechaInicio.Location = new System.Drawing.Point(18, 13);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(30, 13);
            this.lblFechaInicio.TabIndex = 3;
            this.lblFechaInicio.Text = "Desde";
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.Location = new System.Drawing.Point(20, 49);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(28, 13);
            this.lblFechaFin.TabIndex = 4;
            this.lblFechaFin.Text = "Hasta";
            // 
            // glkEstado
            // 
            this.glkEstado.Location = new System.Drawing.Point(256, 46);
            this.glkEstado.Name = "glkEstado";
            this.glkEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkEstado.Properties.DisplayMember = "desc";
            this.glkEstado.Properties.NullText = "";
            this.glkEstado.Properties.ValueMember = "tipo";
            this.glkEstado.Properties.View = this.viewEstadoDocumentos;
            this.glkEstado.Size = new System.Drawing.Size(249, 20);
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
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(217, 49);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(33, 13);
            this.lblEstado.TabIndex = 7;
            this.lblEstado.Text = "Estado";
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.lblEstadoFE);
            this.panelPrincipal.Controls.Add(this.glkEstadosHacienda);
            this.panelPrincipal.Controls.Add(this.edtNombreEmisor);
            this.panelPrincipal.Controls.Add(this.lblNombreEmisor);
            this.panelPrincipal.Controls.Add(this.glkEstado);
            this.panelPrincipal.Controls.Add(this.lblEstado);
            this.panelPrincipal.Controls.Add(this.lblFechaFin);
            this.panelPrincipal.Controls.Add(this.lblFechaInicio);
            this.panelPrincipal.Controls.Add(this.dtFin);
            this.panelPrincipal.Controls.Add(this.dtInicio);
            this.panelPrincipal.Controls.Add(this.grdEstadoDocumento);
            this.panelPrincipal.Location = new System.Drawing.Point(0, 79);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(917, 467);
            this.panelPrincipal.TabIndex = 9;
            // 
            // lblEstadoFE
            // 
            this.lblEstadoFE.Location = new System.Drawing.Point(511, 49);
            this.lblEstadoFE.Name = "lblEstadoFE";
            this.lblEstadoFE.Size = new System.Drawing.Size(101, 13);
            this.lblEstadoFE.TabIndex = 12;
            this.lblEstadoFE.Text = "Respuesta Hacienda ";
            // 
            // glkEstadosHacienda
            // 
            this.glkEstadosHacienda.Location = new System.Drawing.Point(618, 46);
            this.glkEstadosHacienda.Name = "glkEstadosHacienda";
            this.glkEstadosHacienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkEstadosHacienda.Properties.DataSource = this.estadosHaciendaBindingSource;
            this.glkEstadosHacienda.Properties.DisplayMember = "DescripcionLarga";
            this.glkEstadosHacienda.Properties.NullText = "";
            this.glkEstadosHacienda.Properties.ValueMember = "Codigo";
            this.glkEstadosHacienda.Properties.View = this.viewEstadosHacienda;
            this.glkEstadosHacienda.Size = new System.Drawing.Size(282, 20);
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
            // edtNombreEmisor
            // 
            this.edtNombreEmisor.Location = new System.Drawing.Point(311, 10);
            this.edtNombreEmisor.Name = "edtNombreEmisor";
            this.edtNombreEmisor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.edtNombreEmisor.Size = new System.Drawing.Size(589, 20);
            this.edtNombreEmisor.TabIndex = 10;
            this.edtNombreEmisor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtComprobante_KeyPress);
            // 
            // lblNombreEmisor
            // 
            this.lblNombreEmisor.Location = new System.Drawing.Point(217, 13);
            this.lblNombreEmisor.Name = "lblNombreEmisor";
            this.lblNombreEmisor.Size = new System.Drawing.Size(88, 13);
            this.lblNombreEmisor.TabIndex = 9;
            this.lblNombreEmisor.Text = "Nombre del emisor";
            // 
            // enumTipoEstadoBindingSource
            // 
            this.enumTipoEstadoBindingSource.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnNuevaRecepcion);
            this.panelControl1.Controls.Add(this.btnLimpiar);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(917, 74);
            this.panelControl1.TabIndex = 10;
            // 
            // btnNuevaRecepcion
            // 
            this.btnNuevaRecepcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNuevaRecepcion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNuevaRecepcion.Image = global::FacturacionElectronica.Properties.Resources._02_Nuevo;
            this.btnNuevaRecepcion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNuevaRecepcion.Location = new System.Drawing.Point(714, 11);
            this.btnNuevaRecepcion.Margin = new System.Windows.Forms.Padding(2);
            this.btnNuevaRecepcion.Name = "btnNuevaRecepcion";
            this.btnNuevaRecepcion.Size = new System.Drawing.Size(54, 54);
            this.btnNuevaRecepcion.TabIndex = 11;
            this.btnNuevaRecepcion.ToolTip = "Borrar familia de tallas del sistema";
            this.btnNuevaRecepcion.Click += new System.EventHandler(this.btnNuevaRecepcion_Click);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLimpiar.Image = global::FacturacionElectronica.Properties.Resources._64_Limpiar;
            this.btnLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiar.Location = new System.Drawing.Point(852, 11);
            this.btnLimpiar.Margin = new System.Windows.Forms.Padding(2);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(54, 54);
            this.btnLimpiar.TabIndex = 10;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::FacturacionElectronica.Properties.Resources._25_Actualizar2;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(772, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(76, 54);
            this.btnRefrescar.TabIndex = 9;
            this.btnRefrescar.Text = "Refrescar";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // FrmEstadoComprasFE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(917, 546);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(933, 585);
            this.Name = "FrmEstadoComprasFE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Resize += new System.EventHandler(this.FrmEstadoComprasFE_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecepcionFeEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDescargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstadosHacienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadosHaciendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadosHacienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreEmisor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enumTipoEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdEstadoDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadoDocumento;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraEditors.DateEdit dtFin;
        private DevExpress.XtraEditors.LabelControl lblFechaInicio;
        private DevExpress.XtraEditors.LabelControl lblFechaFin;
        private DevExpress.XtraEditors.GridLookUpEdit glkEstado;
        private System.Windows.Forms.BindingSource tipoEstadoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadoDocumentos;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private System.Windows.Forms.BindingSource enumTipoEstadoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn glkColEstado;
        private DevExpress.XtraEditors.SearchControl edtNombreEmisor;
        private DevExpress.XtraEditors.LabelControl lblNombreEmisor;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.LabelControl lblEstadoFE;
        private DevExpress.XtraEditors.GridLookUpEdit glkEstadosHacienda;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadosHacienda;
        private DevExpress.XtraGrid.Columns.GridColumn ColEstadoHacienda;
        private System.Windows.Forms.BindingSource estadosHaciendaBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDescargar;
        private DevExpress.XtraEditors.SimpleButton btnNuevaRecepcion;
        /// <summary>
        /// Gives the grid its CompraEstado columns at design time; at run time
        /// ConsultaEstadosFactura replaces the grid's DataSource with query results.
        /// </summary>
        private System.Windows.Forms.BindingSource RecepcionFeEstadoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreEmisor;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroConsecutivoCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroConsecutivo;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colHaciendaEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colDescarga;
        /// <summary>
        /// Masked in AsignarTextoControles; used as colTotalCompra's ColumnEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
    }
}
