/*
 * Imports customer rows from an Excel sheet into an editable grid, marks doubtful rows, and saves
 * them as customer records. The import button runs CargarDatos, which fills listaClientes from the
 * generic Excel importer and gives blank codes a consecutive number when configuration asks for
 * it. The save button runs ImportarClientes, which runs CrearClientes on a worker thread, gathers
 * failed rows in listaFallidos, and then hands off to InformarInformarDetalles to either empty the
 * grid or reload it with only the failures. Save stays disabled until an import returns at least
 * one row.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Clientes.Modelos;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Clientes.IU
{
    public partial class FrmCargaClientes : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Holds the grid's current rows and is the input to CrearClientes. It is replaced after an
        /// import, after a clean save, and with the failed rows after a partial save.
        /// </summary>
        private List<CargaCliente> listaClientes;
        /// <summary>
        /// Filled from parallel iterations, so every Add is done under a lock on this list itself.
        /// </summary>
        private List<CargaCliente> listaFallidos;
        List<string> _tipoPersonasPermitidas = new List<string>();

        /// <summary>
        /// The person-type list is filled before the grid is built, because viewCarga_RowCellStyle
        /// reads it while painting rows.
        /// </summary>
        public FrmCargaClientes()
        {
            InitializeComponent();
            InicializarTipoPersonas();
            CargarControles();
            AsignarTextosControles();
        }

        /// <summary>
        /// Holds accented, unaccented, masculine and feminine lowercase spellings. Nicaragua
        /// compares them case-sensitively, so "Jurídica" is flagged there but accepted in Honduras.
        /// </summary>
        public void InicializarTipoPersonas()
        {
            var tipoPequeno = "jurídico";
            var tipoPequenoF = "jurídica";
            var tipoPequenoS = "juridico";
            var tipoPequenoSF = "juridica";
            var tipoGrande = "físico";
            var tipoGrandeF = "física";
            var tipoGrandeS = "fisico";
            var tipoGrandeSF = "fisica";
            _tipoPersonasPermitidas.Add(tipoPequeno);
            _tipoPersonasPermitidas.Add(tipoPequenoF);
            _tipoPersonasPermitidas.Add(tipoPequenoS);
            _tipoPersonasPermitidas.Add(tipoPequenoSF);
            _tipoPersonasPermitidas.Add(tipoGrande);
            _tipoPersonasPermitidas.Add(tipoGrandeF);
            _tipoPersonasPermitidas.Add(tipoGrandeS);
            _tipoPersonasPermitidas.Add(tipoGrandeSF);
        }

        private void CargarControles()
        {
            // Builds the columns from CargaCliente and then makes all of them editable, so the
            // user can correct cells before saving.
            ConstructorGridGenerico<CargaCliente>.ConstruirGrid(viewCarga, false, false);
            viewCarga.BestFitColumns(true);
            foreach (DevExpress.XtraGrid.Columns.GridColumn columna in viewCarga.Columns)
            {
                columna.OptionsColumn.AllowEdit = true;
            }
            ValidacionUtil.PintarLineas(viewCarga);
        }

        private void AsignarTextosControles()
        {
            Text = StringFormsUtil._cliImpTextImportarClientes;
            btnImportar.Text = StringFormsUtil._cliImpTextCargar;
            btnGuardar.Text = StringFormsUtil._cliImpTextGuardar;
            btnAyuda.Text = StringFormsUtil._cliImpTextAyuda;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            btnImportar.ToolTip = StringFormsUtil._cliImpToolTipCargar;
            btnGuardar.ToolTip = StringFormsUtil._cliImpToolTipGuardar;
            btnAyuda.ToolTip = StringFormsUtil._cliImpToolTipAyuda;
            // Honduras gets its own notice text, matching its separate identification rules in
            // viewCarga_RowCellStyle.
            rhtAviso.Text = PaisSistema.Pais == PaisEjecutando.Honduras
                ? StringFormsUtil._cliRchAvisoHN
                : StringFormsUtil._cliRchAviso;
            btnCancelar.ToolTip = StringFormsUtil._genToolTipCancelarPlanilla;
            Icon = PuntoVentas.Common.Properties.Resources.PV7;
        }

        private void CargarDatos()
        {
            FormularioImportaExcelGenerico<PuntoVentas.Clientes.Modelos.CargaCliente> frmImportador = new FormularioImportaExcelGenerico<PuntoVentas.Clientes.Modelos.CargaCliente>(StringFormsUtil._cliImpTextImportarClientes, ScrollVisibility.Always);
            frmImportador.PropiedadesExcluidas = new List<string>()
            {
                "IdentificacionAprobada",
                "TipoIdentificacionCod"
            };
            // A cancelled dialog or a null list leaves the current grid and save button unchanged.
            if (frmImportador.ShowDialog() != DialogResult.OK)
                return;
            if (frmImportador.lista == null)
                return;
            bool codigoAutomatico = Configuracion.Core.Configuracion.Instancia(false).Clientes.GeneraCodigoCliente;
            foreach (PuntoVentas.Clientes.Modelos.CargaCliente cargaCliente in frmImportador.lista)
            {
                // Only null or empty codes are filled; whitespace is kept as is. Each such row
                // takes its own consecutive number, formatted to width 5.
                if ((cargaCliente.Codigo == null || cargaCliente.Codigo == string.Empty) & codigoAutomatico)
                    cargaCliente.Codigo = StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.Cliente), 5, Consecutivos.Cliente);
            }
            btnGuardar.Enabled = frmImportador.lista.Count > 0;
            // The chained assignment binds the grid to the same list object as listaClientes, so
            // cell edits reach the rows that CrearClientes saves.
            cargaClienteBindingSource.DataSource = listaClientes = frmImportador.lista;
            grdCarga.DataSource = cargaClienteBindingSource;
        }

        /// <summary>
        /// The form is disabled while the worker runs, so no second save or cell edit can touch
        /// listaClientes mid-loop. Any exception shows the generic error and leaves the grid as it
        /// was.
        /// </summary>
        private async void ImportarClientes()
        {
            listaFallidos = new List<CargaCliente>();
            FrmProcesando frmProcesando = new FrmProcesando(StringFormsUtil._Procesando, StringFormsUtil._PorFavor);
            frmProcesando.Show();
            Enabled = false;
            bool guardadoCompleto = true;
            try
            {
                await Task.Run(() => CrearClientes());
            }
            catch (Exception)
            {
                guardadoCompleto = false;
            }
            Enabled = true;
            frmProcesando.Close();
            if (!guardadoCompleto)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliImpMsjDatosSinImportar, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.unBotonFlatAceptar);
                return;
            }
            // Reached only when CrearClientes finished without throwing.
            InformarInformarDetalles();
        }

        private void InformarInformarDetalles()
        {
            // With no failures the grid is emptied, save is disabled and the notice is hidden.
            // Otherwise only the failed rows are reloaded and save stays enabled, so they can be
            // fixed and saved again.
            if (listaFallidos.Count == 0)
            {
                FrmDialogo frmDialogo = new FrmDialogo();
                frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliImpMsjDatosImportados, FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.unBotonFlatAceptar);
                listaClientes = new List<CargaCliente>();
                cargaClienteBindingSource.DataSource = listaClientes;
                grdCarga.DataSource = cargaClienteBindingSource;
                btnGuardar.Enabled = false;
                rhtAviso.Visible = false;
            }
            else
            {
                FrmDialogo frmDialogo = new FrmDialogo();
                frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliImpMsjDatosSinImportar, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.unBotonFlatAceptar);
                listaClientes = listaFallidos;
                cargaClienteBindingSource.DataSource = listaClientes;
                grdCarga.DataSource = cargaClienteBindingSource;
            }
        }

        /// <summary>
        /// Each row gets its own ControladorGenerico inside the parallel loop. A row is matched to
        /// an existing customer only when both code and name are equal; a match is updated,
        /// otherwise a new entry is created.
        /// </summary>
        private void CrearClientes()
        {
            listaFallidos.Clear();
            Parallel.ForEach(listaClientes, cliente =>
            {
                ControladorGenerico<cli_cliente> controladorGenerico = new ControladorGenerico<cli_cliente>(true, true);
                cliente.db = controladorGenerico.ConexionDB;
                cli_cliente cli_cliente = controladorGenerico.GetFuenteDatos().Include(c => c.cli_cliente_dato_financiero).Where(c => c.cli_codigo_cod.Equals(cliente.Codigo) && c.cli_nombre_dsc.Equals(cliente.Nombre)).FirstOrDefault();
                string Error;
                if (cli_cliente != null)
                {
                    cliente.ActualizarCliente(cli_cliente);
                    // A row with invalid identification is recorded as failed but still goes on to
                    // AceptarCambios.
                    if (!cli_cliente.identificacionValida)
                    {
                        lock (listaFallidos)
                            listaFallidos.Add(cliente);
                    }
                }
                else
                {
                    cli_cliente = controladorGenerico.CrearEntrada(out Error);
                    cliente.CrearCliente(cli_cliente);
                    if (!cli_cliente.identificacionValida)
                    {
                        lock (listaFallidos)
                            listaFallidos.Add(cliente);
                    }
                }
                // Success ends this row's iteration. On failure the row is added again, so a row
                // with invalid identification whose save also fails appears twice.
                if (controladorGenerico.AceptarCambios(out Error))
                    return;

                lock (listaFallidos)
                    listaFallidos.Add(cliente);
                controladorGenerico.DesAdjuntarEntidad(cliente);
            });
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void btnAyuda_Click(object sender, EventArgs e)
        {
            // Fallback location in the temp folder for the manual stored in the resources.
            string mEjecutable = Path.Combine(Path.GetTempPath(), "ExplicaCargarClientes.pdf");
            if (ConecxionInternet.AccesoInternet())
            {
                // Online, the manual URL is taken from the configured document list by its exact
                // name.
                DireccionDocumento fuenteDatos = Configuracion.Core.Configuracion.Instancia(false).DireccionesDocumento.Where(d => d.Nombre.Equals("Manual Uso Plantilla Carga Clientes PV7")).FirstOrDefault();
                Process.Start(fuenteDatos.URL);
            }
            else
            {
                try
                {
                    // A write error is ignored. The existence check below then still opens a copy
                    // left by an earlier run.
                    File.WriteAllBytes(mEjecutable, PuntoVentas.Clientes.Properties.Resources.DS_EXP_026_Manual_de_ayuda_para_carga_de_clientes_desde_excel);
                }
                catch
                {
                }
                if (System.IO.File.Exists(mEjecutable))
                {
                    Process.Start(mEjecutable);
                    return;
                }
                // Reached only offline when no PDF could be written or found.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliimpMsjPdfnoencontrado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.unBotonFlatAceptar);
            }
        }

        private void FrmCargaClientes_Shown(object sender, EventArgs e)
        {
            btnImportar.Focus();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            ImportarClientes();
        }

        private void viewCarga_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Nicaragua: code "1" needs 9 characters and code "2" needs 10, checked only for
            // non-blank identifications. For example, "2" with "123456789" (9 characters) is
            // flagged. An unlisted person type or a non-blank unapproved identification is flagged
            // too.
            if (PaisSistema.Pais == PaisEjecutando.Nicaragua)
            {
                CargaCliente row = viewCarga.GetRow(e.RowHandle) as CargaCliente;
                if (row == null)
                    return;
                if ((row.TipoIdentificacionCod == "1" && !string.IsNullOrWhiteSpace(row.Identificacion) && row.Identificacion.Length != 9) || (row.TipoIdentificacionCod == "2" && !string.IsNullOrWhiteSpace(row.Identificacion) && row.Identificacion.Length != 10) || (!_tipoPersonasPermitidas.Contains(row.TipoPersona) || !string.IsNullOrWhiteSpace(row.Identificacion) && !row.IdentificacionAprobada))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightPink;
                    rhtAviso.Visible = true;
                }
            }
            else
            {
                // Countries other than Nicaragua and Honduras get no row colouring.
                if (!(PaisSistema.Pais == PaisEjecutando.Honduras))
                    return;
                CargaCliente row = viewCarga.GetRow(e.RowHandle) as CargaCliente;
                if (row == null)
                    return;
                // Honduras: code "1" needs 13 characters and code "2" needs 13 or 14. A null
                // identification fails, because null is never equal to 13. An unapproved row is
                // flagged even when blank.
                if ((row.TipoIdentificacionCod == "1" && row.Identificacion?.Length != 13) || (row.TipoIdentificacionCod == "2" && row.Identificacion?.Length != 13 && row.Identificacion?.Length != 14) || !_tipoPersonasPermitidas.Contains(row.TipoPersona, StringComparer.InvariantCultureIgnoreCase) || !row.IdentificacionAprobada)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightPink;
                    // Once shown, the notice stays visible until a save with no failures hides it.
                    rhtAviso.Visible = true;
                }
            }
        }
    }
}
