/*
 * Shows the zones in an editable grid and lets the user add, rename, recolor and delete them, then
 * save every pending change at once through a generic controller. The constructor prepares the
 * controller, grid rules, permissions and texts, while the data loads only when the form is shown,
 * through FiltrarDatosAsync with an empty criterion. The search box re-runs the same filter, and
 * the filtrandoDatos and filtroPendiente flags merge changes typed during a load into one more
 * load. The color column has no backing field: CustomUnboundColumnData converts between a Color
 * and the hex string stored on each zone. Each change of focused row re-evaluates which columns
 * may be edited.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace PuntoVentas.UI
{
    public partial class FrmZonas : FormularioUsuarioAutenticado
    {
        #region Variables
        /// <summary>
        /// Supplies the zone list, creates new entries, drops unsaved ones and commits pending
        /// changes when saving.
        /// </summary>
        private ControladorGenerico<zon_zona> controlador;
        /// <summary>
        /// True while a load is running; adding rows is blocked and search changes only set
        /// filtroPendiente, so two loads never overlap.
        /// </summary>
        private bool filtrandoDatos;
        /// <summary>
        /// Set when the search text changes during a load; once that load ends, a single extra load
        /// runs with the latest text.
        /// </summary>
        private bool filtroPendiente;
        #endregion //Variables

        #region Constructor
        public FrmZonas(Modulo modulo) : base(modulo)
        {
            // Must run first, because every later call works on controls created here.
            InitializeComponent();
            controlador = new ControladorGenerico<zon_zona>(false, true);
            this.cargarControles();
            // No data is bound yet, so this mainly sets the add button and delete column; column
            // editability is set again on every focused row change.
            this.AsignarPermisos();
            this.AsignarTextosAControles();
            this.RestriccionesCampos();

            this.srhFiltrar.Focus();
        }
        #endregion //Constructor

        #region Metodos
        /// <summary>
        /// Metodo que carga las restricciones a los campos
        /// </summary>
        private void RestriccionesCampos()
        {
            // Limits a typed zone name to 150 characters.
            edtNombre2.MaxLength = 150;
        }
        /// <summary>
        /// Metodo que carga los controles del formulario
        /// </summary>
        private void cargarControles()
        {
            ValidacionUtil.PintarLineas(grdviewZonas);
            // zon_descripcion_dsc is the FieldName of colZonaNombre, so the name column is the one
            // marked as required on the custom grid view.
            grdviewZonas.AddRequiredColumn("zon_descripcion_dsc");
            grdviewZonas.AddControlName(edtNombre2.Name);
            grdviewZonas.AddControlName(edtZonaclr.Name);
        }

        /// <summary>
        /// Metodo que asigna los textos que se mostratan en el formulario
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregar.ToolTip = StringFormsUtil._segTooltipBtnAgregarZona;
            btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;

            colZonaNombre.Caption = StringFormsUtil._segCaptionName;
            colZonaClr.Caption = StringFormsUtil._segCaptionColor;
            btnEliminar.Caption = StringFormsUtil._segCaptColGridEliminar;
            btnAgregar.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;
            srhFiltrar.ToolTip = StringFormsUtil._segTooltipSrhFiltraZona;
            colZonaNombre.ToolTip = StringFormsUtil._segTooltipColGridZonaNombre;
            btnEliminar.ToolTip = StringFormsUtil._segTooltipColGridZonaEliminar;
        }

        /// <summary>
        /// Metodo que se ejecuta al mostrar el formulario
        /// </summary>
        private void CargarDatos()
        {
            // An empty criterion matches every description, because Contains("") is true for any
            // string, so all zones load.
            this.FiltrarDatosAsync("");
        }

        /// <summary>
        /// Metodo que busca todas las zonas
        /// </summary>
        private async void FiltrarDatosAsync(String criterio)
        {
            //Evitar evento poner valor al control
            filtrandoDatos = true;

            // The query runs off the UI thread; any exception yields null instead of propagating
            // out of this async void method.
            var datos = await Task.Run(() =>
            {
                try
                {
                    return
                        controlador.GetFuenteDatos().
                        Where(zona => zona.zon_descripcion_dsc.Contains(criterio))
                        .OrderBy(zona => zona.zon_descripcion_dsc)
                        .ToList();
                }
                catch (Exception) { return null; }
            });

            // On null the grid keeps its previous rows rather than being emptied.
            if (datos != null)
            {
                // ToList gives a List<zon_zona>, which DatosGridValidos and the duplicate check
                // both cast DataSource to.
                segZonaBindingSource.DataSource = datos;
            }

            // This continuation resumes on the UI thread, so the flag and the rebinding are not
            // touched concurrently.
            filtrandoDatos = false;
            if (filtroPendiente)
            {
                // Example: typing "a", "ab", "abc" during the first load gives one load for "a",
                // then one for "abc".
                filtroPendiente = false;
                this.FiltrarDatosAsync(this.srhFiltrar.Text);
            }
        }

        /// <summary>
        /// Metodo que agrega una nueva zona
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Ignored during a load, since the DataSource is about to be replaced and would
            // discard the added row.
            if (!filtrandoDatos)
            {
                String mensaje = "";
                zon_zona zona = controlador.CrearEntrada(out mensaje);

                // A null entry means the controller could not create one; nothing is added to the
                // grid.
                if (zona == null)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMjsErrorAgregarZona, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                // Count is the size of the bound list, the filtered one when a search is active;
                // with 4 rows the default name ends in " 5".
                zona.zon_descripcion_dsc = StringFormsUtil._segValDefaultNuevaZona + " " + (this.segZonaBindingSource.Count + 1);
                this.segZonaBindingSource.Add(zona);
                // The editor is opened on the new row's name and its text cleared so the user
                // types a name directly.
                this.grdviewZonas.FocusedColumn = colZonaNombre;
                this.grdviewZonas.ShowEditor();
                ((TextEdit)this.grdviewZonas.ActiveEditor).EditValue = string.Empty;
            }
        }

        /// <summary>
        /// Metodo que agrega los permisos correspondientes al usuario
        /// </summary>
        private void AsignarPermisos()
        {
            // The delete column is hidden outright for users without the delete right.
            this.btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarZona();
            this.btnEliminar.Visible = GestorUsuarios.UsuarioLogeado.EliminarZona();

            zon_zona zonaFocus = this.grdviewZonas.GetFocusedRow() as zon_zona;
            if (zonaFocus != null)
            {
                // An empty id marks a row not yet saved; it stays editable so a row just added can
                // be named. With no focused row the edit flags keep their previous values.
                if (Guid.Empty == zonaFocus.zon_id_idt)
                {
                    this.colZonaNombre.OptionsColumn.AllowEdit = true;
                    this.colZonaClr.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    // Stored zones are editable only when the user may modify in Mantenimiento
                    // zona.
                    this.colZonaNombre.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.tienePermiso(Modulo.MANTENIMIENTO_ZONA, (int)TiposPermiso.MODIFICAR);
                    this.colZonaClr.OptionsColumn.AllowEdit = GestorUsuarios.UsuarioLogeado.tienePermiso(Modulo.MANTENIMIENTO_ZONA, (int)TiposPermiso.MODIFICAR);
                }
            }
        }

        /// <summary>
        /// Metodo que guarda los cambios realizados
        /// </summary>
        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            String mensaje = "";
            // Empty names are checked before any commit, so nothing is saved while one remains.
            if (!DatosGridValidos())
            {
                FrmDialogo frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // The message returned by the controller is replaced by fixed texts in both branches.
            if (controlador.AceptarCambios(out mensaje))
            {
                mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                FrmDialogo frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                mensaje = StringFormsUtil._segMsjErrorAlGuardarZona;
                FrmDialogo frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjError, mensaje, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Metodo que verifica que los datos del grid son validos
        /// </summary>
        /// <returns></returns>
        private Boolean DatosGridValidos()
        {
            try
            {
                // If DataSource is not a List (for example before the first load) this is null,
                // Count throws and the catch reports invalid.
                List<zon_zona> listaZonas = segZonaBindingSource.DataSource as List<zon_zona>;
                for (int i = 0; i < listaZonas.Count; i++)
                {
                    var item = listaZonas[i];
                    if (String.IsNullOrEmpty(item.zon_descripcion_dsc))
                    {
                        // Focuses the first row with an empty name and opens its editor; the
                        // caller then shows its own alert too.
                        this.grdviewZonas.FocusedColumn = colZonaNombre;
                        segZonaBindingSource.Position = segZonaBindingSource.IndexOf(item);
                        this.grdviewZonas.ShowEditor();
                        FrmDialogo frm = new FrmDialogo();
                        frm.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._msjCompletarCampos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Metodo que trata de cargar los datos del formulario
        /// </summary>
        private void Frm_Shown(object sender, EventArgs e)
        {
            // Loading here rather than in the constructor lets the form appear before the query
            // finishes.
            this.CargarDatos();
        }

        /// <summary>
        /// Metodo que trata de eliminar la zona seleccionada
        /// </summary>
        private void btnEliminar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmDialogo frm = new FrmDialogo();
            DialogResult respuesta = frm.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregEliminaZona, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);
            if (respuesta == DialogResult.Yes)
            {
                // Works on the binding source's current row, which is not null-checked.
                zon_zona item = segZonaBindingSource.Current as zon_zona;
                if (item.zon_id_idt != Guid.Empty)
                {
                    // With centralization enabled, stored zones cannot be deleted from this form.
                    if (Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
                    {
                        FrmDialogo frmDialogo = new FrmDialogo();
                        frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                        return;
                    }
                    string mensaje = "";
                    // Deletes the row in the store by table name, id and key column; when this
                    // returns false nothing is removed and no message is shown.
                    if (PuntoVentas.Common.Util.EliminaObjeto.EliminarObjeto("zon_zona", item.zon_id_idt.ToString(), "zon_id_idt"))
                    {
                        mensaje = StringFormsUtil._segMsjInfoZonaEliminadaCorrect;
                        segZonaBindingSource.Remove(this.segZonaBindingSource.Current);
                        FrmDialogo frmDialogo = new FrmDialogo();
                        frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    }
                }
                else
                {
                    String mensaje = StringFormsUtil._segMsjInfoZonaEliminadaCorrect;
                    // A row never saved exists only among the controller's pending entries and the
                    // list, so no store call is made.
                    controlador.EliminarEntradaListaDetalle(item);
                    segZonaBindingSource.Remove(this.segZonaBindingSource.Current);
                    FrmDialogo DxMessage = new FrmDialogo();
                    DxMessage.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        /// <summary>
        /// Metodo que trata de filtrar los datos de acuerdo a lo ingresado
        /// </summary>
        private void srhFiltrar_EditValueChanged(object sender, EventArgs e)
        {
            // Either starts a load now or leaves one queued for when the running load finishes.
            if (!filtrandoDatos)
            {
                this.FiltrarDatosAsync(this.srhFiltrar.Text);
            }
            else
            {
                filtroPendiente = true;
            }
        }

        /// <summary>
        /// Metodo que al cambiar el tamaño de la ventana modifica la posicion del panel 
        /// con el fin de que este quede centrado
        /// </summary>
        private void Frm_Resize(object sender, EventArgs e)
        {
            // Recenters the grid panel on every resize.
            Alineado.CentrarPanel(panelBodegas);
        }

        private void grdviewZonas_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Each row may have different edit rights, depending on whether it is already stored.
            this.AsignarPermisos();
        }

        /// <summary>
        /// index is the list source index, so it addresses the binding source directly whatever the
        /// grid's sort order.
        /// </summary>
        private void SetColor(int index, Color color)
        {
            (segZonaBindingSource[index] as zon_zona).zon_color_clr = ColorUtil.ColorAStringHex(color);
        }

        private Color GetColor(int index)
        {
            // Reads the stored hex string back into a Color for the color editor.
            return ColorUtil.StringAColorHex((segZonaBindingSource[index] as zon_zona).zon_color_clr);
        }

        /// <summary>
        /// colZonaClr is unbound of type Object, so the grid asks here for every read and write of
        /// that cell.
        /// </summary>
        private void grdviewZonas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colZonaClr)
            {
                if (e.IsGetData) e.Value = GetColor(e.ListSourceRowIndex);
                if (e.IsSetData)
                {
                    SetColor(e.ListSourceRowIndex, (Color)e.Value);
                }
            }
        }

        private void grdviewZonas_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only the name column is checked for duplicates.
            if (grdviewZonas.FocusedColumn == colZonaNombre)
            {
                zon_zona zona = segZonaBindingSource.Current as zon_zona;

                // Exact, case-sensitive comparison against every other bound row. Example: rows
                // "Norte" and "Sur"; renaming "Sur" to "Norte" finds a match and is rejected,
                // while re-entering "Norte" on its own row skips itself and passes. Under an
                // active search only the filtered rows are compared.
                e.Valid = (segZonaBindingSource.DataSource as List<zon_zona>).Where((v) =>
                {
                    return v != zona && v.zon_descripcion_dsc == (String)e.Value;
                }).FirstOrDefault() == null;

                // Set every time but shown by the grid only when the value is invalid.
                e.ErrorText = StringFormsUtil._segMsjNombreZonaDuplicado;

                if (!e.Valid)
                {
                    // A dialog is shown in addition to the grid's own error mark.
                    FrmDialogo frm = new FrmDialogo();
                    frm.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjNombreZonaDuplicado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }
        #endregion //Metodos
    }
}
