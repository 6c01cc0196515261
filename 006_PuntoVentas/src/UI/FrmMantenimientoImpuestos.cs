/*
 * Maintains the tax list in a grid bound to par_impuesto rows, where taxes are added, edited in
 * place, deleted and then saved as one batch. Data loads when the form is first shown:
 * FiltrarDatosAsync reads the taxes on a worker thread, then reads the active countries for the
 * country lookup on the UI thread. The controller holds new and edited entries until
 * btnGuardarCambios validates the grid and commits them. Permission flags are read at construction
 * and decide which buttons and columns can be used. CurrentChanged reapplies edit rights each time
 * the selected row moves.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using PuntoVentas.Common;
using System.Linq;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PuntoVentas.UI
{
    public partial class FrmMantenimientoImpuestos : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Source of tax entries: it creates new entries, deletes saved ones and commits pending
        /// changes on save.
        /// </summary>
        private ControladorGenerico<par_impuesto> controlador;
        /// <summary>
        /// Supplies the countries offered in the country lookup of each tax row.
        /// </summary>
        private ControladorGenerico<zon_pais> paisController;
        /// <summary>
        /// True while a load is running; the search handler checks it so that loads do not overlap.
        /// </summary>
        private bool filtrandoDatos;
        /// <summary>
        /// Set when the search text changes during a load, so that one more load runs with the
        /// latest text when the current one ends.
        /// </summary>
        private bool filtroPendiente;
        /// <summary>
        /// Whether the user may edit taxes that are already saved; rows that were just added stay
        /// editable without it.
        /// </summary>
        private bool _permiteModificar;

        /// <summary>
        /// Builds only the controls. controlador and paisController stay null, so loading, adding
        /// and saving need the constructor that takes a module.
        /// </summary>
        public FrmMantenimientoImpuestos()
        {
            InitializeComponent();
        }

        public FrmMantenimientoImpuestos(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();

            // The controllers are created here, before the Shown handler or any button handler can
            // use them.
            controlador = new ControladorGenerico<par_impuesto>(false, true);
            paisController = new ControladorGenerico<zon_pais>(false, true);
            cargarControles();
            // Must run before any row becomes current, because the CurrentChanged handler reads
            // _permiteModificar.
            AsignarPermisos();
            AsignarTextosAControles();
            srhFiltrar.Focus();
        }

        /// <summary>
        /// Runs from the Shown handler, after the designer has set its values, so these lengths
        /// take effect; sigla text drops from the designer's 100 characters to 4.
        /// </summary>
        private void RestriccionLongitudTextos()
        {
            edtNombre2.MaxLength = 150;
            edtCodigo.MaxLength = 100;
            edtSiglas.MaxLength = 4;
        }

        private void cargarControles()
        {
            // Registers the fields the grid view treats as required and the editors it tracks by
            // name; imp_id_idt is listed even though it has no visible column.
            ValidacionUtil.PintarLineas(grdviewImpuestos);
            grdviewImpuestos.AddRequiredColumn("imp_id_idt");
            grdviewImpuestos.AddRequiredColumn("imp_nombre_dsc");
            grdviewImpuestos.AddRequiredColumn("imp_porcentaje_por");
            grdviewImpuestos.AddRequiredColumn("imp_codigo_cod");
            grdviewImpuestos.AddRequiredColumn("imp_abreviatura_abr");
            grdviewImpuestos.AddRequiredColumn("pas_id_idt");

            grdviewImpuestos.AddControlName(edtNombre2.Name);
            grdviewImpuestos.AddControlName(edtCodigo.Name);
            grdviewImpuestos.AddControlName(edtPais.Name);
            grdviewImpuestos.AddControlName(edtPocentaje.Name);
            grdviewImpuestos.AddControlName(edtSiglas.Name);
        }

        /// <summary>
        /// Replaces the designer's captions, tooltips and button texts with the texts from
        /// StringFormsUtil.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregar.ToolTip = StringFormsUtil._segTooltipBtnAgregarImpuesto;
            btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;

            colImpCodigo.Caption = StringFormsUtil._segCaptionCode;
            colImpNombre.Caption = StringFormsUtil._segCaptionNombreImpuesto;
            colImpSiglas.Caption = StringFormsUtil._segCaptionSiglas;
            colImpPais.Caption = StringFormsUtil._segCaptionPais;
            colImpPorcentaje.Caption = StringFormsUtil._segCaptionPorcentaje;
            btnEliminar.Caption = StringFormsUtil._segCaptColGridEliminar;

            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;

            colImpCodigo.ToolTip = StringFormsUtil._segTooltipColGridImpuestoCodigo;
            colImpNombre.ToolTip = StringFormsUtil._segTooltipColGridImpuestoNombre;
            colImpSiglas.ToolTip = StringFormsUtil._segTooltipColGridImpuestoSigla;
            colImpPais.ToolTip = StringFormsUtil._segTooltipColGridImpuestoPais;
            colImpPorcentaje.ToolTip = StringFormsUtil._segTooltipColGridImpuestoPorcentaje;
            btnEliminar.ToolTip = StringFormsUtil._segTooltipColGridImpuestoEliminar;
        }

        /// <summary>
        /// An empty criterion matches every tax, since string.Contains returns true for an empty
        /// string.
        /// </summary>
        private void CargarDatos()
        {
            FiltrarDatosAsync("");
        }

        /// <summary>
        /// Being async void, this cannot be awaited by callers, so only filtrandoDatos and
        /// filtroPendiente stop loads from overlapping.
        /// </summary>
        private async void FiltrarDatosAsync(string criterio)
        {
            // While a load is running, a keystroke in the search box does not start a second load;
            // the text typed is filtered when this one ends.
            filtrandoDatos = true;
            List<par_impuesto> datos = await Task<List<par_impuesto>>.Run(() =>
            {
                try
                {
                    // The match is case-sensitive and ordinal: for criterion "IV", a tax named
                    // "IVA" is kept and one named "iva" is dropped. Results are sorted by code.
                    return controlador.GetFuenteDatos().Where(par_impuesto => par_impuesto.imp_nombre_dsc.Contains(criterio))
                                                        .OrderBy(par_impuesto => par_impuesto.imp_codigo_cod)
                                                        .ToList();
                }
                catch (Exception)
                {
                    // Any failure during the query yields null, which leaves both binding sources
                    // as they were; the flags below are still reset.
                    return null;
                }
            });

            if (datos != null)
            {
                segImpuestosBindingSource.DataSource = datos;
                // Runs on the UI thread after the await. Only countries whose pas_estado_boo
                // equals 1 are offered, sorted by name.
                segImpuestosPaisesbindingSource.DataSource = paisController.GetFuenteDatos().Where(g => g.pas_estado_boo == 1).OrderBy(g => g.pas_nombre_nbr).ToList();
            }
            filtrandoDatos = false;
            // Any number of keystrokes during a load collapse into one reload that uses the search
            // text as it stands now.
            if (filtroPendiente)
            {
                filtroPendiente = false;
                FiltrarDatosAsync(srhFiltrar.Text);
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            string mensaje = "";
            // The controller builds the entry. Null means it could not, and the user sees an error
            // with no row added.
            var impuesto = controlador.CrearEntrada(out mensaje);
            if (impuesto == null)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMjsErrorAgregarImpuesto,
                             FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // The default name is numbered from the current row count: with 3 rows, the new one
            // gets the default text followed by 4.
            impuesto.imp_nombre_dsc = StringFormsUtil._segValDefaultNuevoImpuesto + " " + (segImpuestosBindingSource.Count + 1);
            segImpuestosBindingSource.Add(impuesto);
            // The designer sets AutoFocusNewRow, so the added row is focused. The name cell then
            // opens for editing with its text blanked, so the user can type the real name.
            grdviewImpuestos.FocusedColumn = colImpNombre;
            grdviewImpuestos.ShowEditor();
            ((TextEdit)grdviewImpuestos.ActiveEditor).EditValue = string.Empty;
        }

        private void AsignarPermisos()
        {
            // Depending on the logged-in user's rights, Add is disabled, the delete column is
            // hidden, and edits to saved rows are blocked.
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarImpuesto();
            btnEliminar.Visible = GestorUsuarios.UsuarioLogeado.EliminarImpuesto();
            _permiteModificar = GestorUsuarios.UsuarioLogeado.ModificarImpuesto();
        }

        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            string mensaje = "";
            // Nothing reaches the controller while any row lacks a required value; validation has
            // already focused that row and warned the user.
            if (!DatosGridValidos())
            {
                return;
            }

            // The controller's own message is replaced below by fixed texts for success and for
            // failure.
            bool guardado = controlador.AceptarCambios(out mensaje);

            if (guardado)
            {
                mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                mensaje = StringFormsUtil._segMsjErrorAlGuardarImpuesto;
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjError, mensaje,
                            FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Checks rows in list order and stops at the first missing code, name, sigla or country,
        /// moving focus to that row's cell. Any exception makes it return false, for example when
        /// the data source is not a List of par_impuesto. The percentage is not checked here.
        /// </summary>
        private bool DatosGridValidos()
        {
            try
            {
                var impuestos = segImpuestosBindingSource.DataSource as List<par_impuesto>;
                for (int i = 0; i < impuestos.Count; i++)
                {
                    par_impuesto impuesto = impuestos[i];
                    if (string.IsNullOrEmpty(impuesto.imp_codigo_cod))
                    {
                        grdviewImpuestos.FocusedColumn = colImpCodigo;
                        segImpuestosBindingSource.Position = segImpuestosBindingSource.IndexOf(impuesto);
                        grdviewImpuestos.FocusedColumn = colImpCodigo;
                        grdviewImpuestos.ShowEditor();
                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._msjCompletarCampos,
                                    FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }

                    if (string.IsNullOrEmpty(impuesto.imp_nombre_dsc))
                    {
                        grdviewImpuestos.FocusedColumn = colImpCodigo;
                        segImpuestosBindingSource.Position = segImpuestosBindingSource.IndexOf(impuesto);
                        grdviewImpuestos.FocusedColumn = colImpNombre;
                        grdviewImpuestos.ShowEditor();
                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._msjCompletarCampos,
                                    FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }

                    if (string.IsNullOrEmpty(impuesto.imp_abreviatura_abr))
                    {
                        grdviewImpuestos.FocusedColumn = colImpSiglas;
                        segImpuestosBindingSource.Position = segImpuestosBindingSource.IndexOf(impuesto);
                        grdviewImpuestos.FocusedColumn = colImpSiglas;
                        grdviewImpuestos.ShowEditor();
                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._msjCompletarCampos,
                                    FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }

                    // A new row with no country chosen keeps Guid.Empty, which counts as missing.
                    if (impuesto.pas_id_idt == Guid.Empty)
                    {
                        grdviewImpuestos.FocusedColumn = colImpCodigo;
                        segImpuestosBindingSource.Position = segImpuestosBindingSource.IndexOf(impuesto);
                        grdviewImpuestos.FocusedColumn = colImpPais;
                        grdviewImpuestos.ShowEditor();
                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._msjCompletarCampos,
                                    FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Loading here rather than in the constructor lets the form appear first while the query
        /// runs.
        /// </summary>
        private void FrmManteniminetoImpuestos_Shown(object sender, EventArgs e)
        {
            CargarDatos();
            RestriccionLongitudTextos();
        }

        /// <summary>
        /// Acts on the current row, which is the row whose delete button was clicked.
        /// </summary>
        private void btnEliminarImpuesto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var impuesto = segImpuestosBindingSource.Current as par_impuesto;

            // The tax configured as the localization's default cannot be deleted.
            if (impuesto.imp_id_idt == PuntoVentas.Configuracion.Core.Configuracion.Instancia().Localizacion.ImpuestoPorDefecto.Id)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjEliminarImpuestoPorDefecto,
                             FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.Aceptar);   
                return;
            }

            FrmDialogo dialogoPreg = new FrmDialogo();
            if (dialogoPreg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregEliminaImpuesto,
                             FrmDialogo.ImagenDialogo.pregunta, FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
            {
                return;
            }

            // A saved row is deleted through the controller and leaves the grid only if that
            // succeeds. A row never saved still has Guid.Empty, so it is only dropped from the
            // controller's pending list and from the grid.
            if (impuesto.imp_id_idt != Guid.Empty)
            {
                string mensaje = "";

                if (controlador.EliminarEntrada(impuesto, out mensaje))
                {
                    mensaje = StringFormsUtil._segMsjInfoImpuestoEliminadoCorrect;
                    segImpuestosBindingSource.Remove(segImpuestosBindingSource.Current);
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
                else
                {
                    mensaje = StringFormsUtil._segMsjErrorImpuestoEliminadoIncorrect;
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjError, mensaje, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
            else
            {
                string mensaje = StringFormsUtil._segMsjInfoImpuestoEliminadoCorrect;
                controlador.EliminarEntradaListaDetalle(impuesto);
                segImpuestosBindingSource.Remove(impuesto);
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Either starts a load now or marks one as pending for when the running load ends.
        /// </summary>
        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {
            if (!filtrandoDatos)
            {
                FiltrarDatosAsync(srhFiltrar.Text);
            }
            else
            {
                filtroPendiente = true;
            }
        }

        private void FrmManteniminetoImpuestos_Resize(object sender, EventArgs e)
        {
            // Keeps the grid panel centered as the form is resized.
            Alineado.CentrarPanel(panel);
        }

        /// <summary>
        /// Saved rows, those with a non-empty id, are editable only with the modify right; new rows
        /// are always editable. For example, without the right a loaded tax is read-only, while one
        /// just added can still be filled in.
        /// </summary>
        private void segImpuestosBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var impuesto = segImpuestosBindingSource.Current as par_impuesto;
            if (impuesto != null)
            {
                colImpCodigo.OptionsColumn.AllowEdit =
                colImpNombre.OptionsColumn.AllowEdit =
                colImpSiglas.OptionsColumn.AllowEdit =
                colImpPais.OptionsColumn.AllowEdit =
                colImpPorcentaje.OptionsColumn.AllowEdit = Guid.Empty == impuesto.imp_id_idt || _permiteModificar;
            }
        }

        /// <summary>
        /// Only the code column is checked. The typed code must not equal the code of any other row
        /// in the list, and the row being edited is skipped. With codes A and B, changing B to A is
        /// rejected.
        /// </summary>
        private void grdviewImpuestos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (grdviewImpuestos.FocusedColumn == colImpCodigo)
            {
                par_impuesto impuesto = segImpuestosBindingSource.Current as par_impuesto;
                if (impuesto != null)
                {
                    e.Valid = (from i in (segImpuestosBindingSource.DataSource as List<par_impuesto>)
                               where (i != impuesto && i.imp_codigo_cod == (string)e.Value)
                               select i).FirstOrDefault() == null;
                    e.ErrorText = StringFormsUtil._segMsjCodigoImpuestoDuplicado;
                    // Besides the grid's own error text, a warning dialog tells the user the code
                    // is duplicated.
                    if (!e.Valid)
                    {
                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjCodigoImpuestoDuplicado,
                                   FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.Aceptar); 
                    }
                }
            }
        }
    }
}
