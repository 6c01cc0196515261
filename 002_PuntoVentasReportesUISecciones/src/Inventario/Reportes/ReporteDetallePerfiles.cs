/*
 * Lets the user check security profiles in a multi-select combo and prints a FastReport detail
 * listing for them. The constructor loads every profile the controller returns, sorted by name,
 * into the combo with the profile id as its value. On print, the checked ids are read from the
 * combo's comma-separated value, parsed as Guids, formatted and passed to the stored procedure on
 * a worker task. The resulting rows are bound to the binding source the report is registered
 * against, and the report is loaded, given a header with the applied filter, prepared and shown. A
 * flag stops a second print from starting while one is running.
 */
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public partial class ReporteDetallePerfiles : FormularioUsuarioAutenticado
    {
        #region "Campos"

        /// <summary>
        /// Source of the profile list for the filter combo; it is read once, from the constructor.
        /// </summary>
        private ControladorGenerico<seg_perfil> controlador;

        /// <summary>
        /// Report definition loaded anew on every print; the path is relative, so it resolves
        /// against the process working directory.
        /// </summary>
        private const string REPORTE = @".\reportes\seg_ReporteDetallePerfiles.frx";

        /// <summary>
        /// True from the start of GenerarReporte until it finishes or fails, so clicks during the
        /// await are ignored; both the success and the error path clear it.
        /// </summary>
        private bool emitiendoReporte;

        #endregion

        #region "Constructores"

        public ReporteDetallePerfiles()
        {
            InitializeComponent();
            controlador = new ControladorGenerico<seg_perfil>(false, true);
            AplicarEstiloControles();
            AsignarTextosAControles();
            // Runs last in the constructor, so the profile query runs while the form is being
            // built.
            InicializarFiltros();
        }

        private void AplicarEstiloControles()
        {
            
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip =                                      PuntoVentas.Common.Util.StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip =                                       PuntoVentas.Common.Util.StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text =                                         PuntoVentas.Common.Util.StringFormsUtil._repImprimir;
            btnResetearFiltro.Text =                                          PuntoVentas.Common.Util.StringFormsUtil._repResetear;
            lblPerfil.Text =                                                  PuntoVentas.Common.Util.StringFormsUtil._repPerfil;

            ccbePerfil.ToolTip =                                              PuntoVentas.Common.Util.StringFormsUtil._segTooltipFiltroPerfile;
            ccbePerfil.Properties.SelectAllItemCaption =                      PuntoVentas.Common.Util.StringFormsUtil._genTextEditMenuSelectAll;           
        }

        private void InicializarFiltros()
        {
            ccbePerfil.Properties.DisplayMember =                      "pfl_nombre_nbr";
            // ValueMember makes the combo's EditValue a list of profile ids joined by the
            // separator below, which GenerarReporte splits on ',' and parses as Guids.
            ccbePerfil.Properties.ValueMember =                        "pfl_id_idt";
            ccbePerfil.Properties.SeparatorChar =                      ',';
            ccbePerfil.Properties.DataSource =                         ObtenerPerfiles();
        }

        private List<seg_perfil> ObtenerPerfiles()
        {
            // Sorting by name makes the combo list profiles alphabetically.
            return controlador.GetFuenteDatos().OrderBy(perfil => perfil.pfl_nombre_nbr).ToList();
        }

        #endregion

        #region "Metodos"

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFiltroPerfiles();
        }

        private void ResetearFiltroPerfiles()
        {
            // Only clears the checks; the loaded profile list stays as it is.
            for (int i = 0; i < ccbePerfil.Properties.Items.Count; i++)
            {
                ccbePerfil.Properties.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private async void GenerarReporte()
        {
            if (emitiendoReporte) return;
            emitiendoReporte = true;
            try
            {
                var perfiles = await Task<List<sp_rep_ReporteDetallePerfiles_Result>>.Run(() =>
                {
                    var tracingData = new TracingData();
                    tracingData.idFuncionabilidad = 1;
                    tracingData.idPermiso = 1;

                    var perfilesSeleccionados = ccbePerfil.EditValue;

                    var sp_db = DataBaseProvider.GetNewDBInstance(tracingData, true);

                    var perfilesTexto = Convert.ToString(perfilesSeleccionados);
                    // With nothing checked an empty string goes to the procedure; with two checked
                    // ids, for example, the text splits into two parts, each parsed by Guid.Parse
                    // and formatted together. A part that fails to parse throws, and that
                    // exception surfaces at the await into the catch below.
                    var perfilesFormateados = perfilesTexto.Length > 0 ? StringUtil.FormatearIdsParaSP(perfilesTexto.Split(',').Select(s => Guid.Parse(s)).ToArray()) : "";
                    return sp_db.sp_rep_ReporteDetallePerfiles(perfilesFormateados).ToList();
                });

                // Runs after the await on the form's thread; the report registered this binding
                // source in InitializeComponent, so these rows are what it prints.
                bindingSourceDetallePerfiles.DataSource = perfiles;

                rptDetallePerfiles.Load(REPORTE);

                // The header receives the title and the filter text from ConseguirFiltroAplicado.
                rptDetallePerfiles.CargarEncabezado("Detalle de Perfiles", ConseguirFiltroAplicado());

                rptDetallePerfiles.Prepare();

                rptDetallePerfiles.Show();

                emitiendoReporte = false;

            }
            catch (Exception ex)
            {
                // Clearing the flag here lets the user try again after a failure.
                emitiendoReporte = false;
                Console.WriteLine(ex.Message);
                MessageBox.Show(StringFormsUtil._repMsjErrorGenerarReporte);
            }
        }

        private string ConseguirFiltroAplicado()
        {
            var filtros = new List<string>();

            filtros.Add("Perfiles: " + (Convert.ToString(ccbePerfil.EditValue).Length > 0 && AllItemsAreChecked(ccbePerfil) == false ? ccbePerfil.Properties.GetDisplayText(ccbePerfil.EditValue) : "Todos"));

            string filtro = String.Empty;
            // Entries are joined with " || "; with the single entry added above, no separator is
            // written.
            for (int i = 0; i < filtros.Count; i++)
            {
                filtro = filtro + filtros[i];
                if (i < filtros.Count - 1)
                {
                    filtro = filtro + " || ";
                }
            }

            return filtro;
        }

        /// <summary>
        /// Also returns true for an empty item list, since no item fails the check.
        /// </summary>
        public bool AllItemsAreChecked(DevExpress.XtraEditors.CheckedComboBoxEdit edit)
        {
            // If any item is unchecked, return false.
            foreach (CheckedListBoxItem item in edit.Properties.Items)
                if (item.CheckState != System.Windows.Forms.CheckState.Checked)
                    return false;
            // Otherwise, return true.
            return true;
        }
        #endregion
    }
}
