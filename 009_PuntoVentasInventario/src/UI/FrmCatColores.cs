/*
 * Keeps a catalog of color families and the colors in each one, and lets the user add, filter,
 * edit, save and delete them. Families are loaded through the shared controller's data context
 * into invfamiliacolorBindingSource. Each time the current family changes, a copy of its colors
 * goes into invcolorBindingSource, which feeds the grid. The grid's Color column is unbound, so
 * GetColor and SetColor convert between the hex strings stored on inv_color and Color values.
 * Edits collect in the context and are written only when Save passes the checks in
 * ValidarDatosFamilia. Adding and removing grid rows runs through an AgregadoLineaGrid helper,
 * built on Shown, which calls back into AgregarColor, EsNuevoColor and EliminarColor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using DialogResult = System.Windows.Forms.DialogResult;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmCatColores : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Every method shares this one controller. Its ConexionDB context tracks both loaded and
        /// new families and colors, AceptarCambios saves them all in one call, and
        /// RevisarNombreUnico and the search refresh read its Local set.
        /// </summary>
        private readonly ControladorGenerico<inv_familia_color> _controlador
            = new ControladorGenerico<inv_familia_color>(false, true);

        /// <summary>
        /// The order matters. Controls exist only after InitializeComponent, and the texts replace
        /// the designer defaults. Loading the families fires CurrentChanged, which fills the color
        /// grid, before the buttons are disabled for an empty catalog.
        /// </summary>
        public FrmCatColores(Modulo modulo) : base(modulo)
        {
            InitializeComponent();
            AsignarTextosAControles();
            InicializarControles();

            CargarFamiliasColores();
            DesactivarBtnGuardarEliminar();
            ValidacionUtil.ControlRequerido(edtNombreColor);
        }

        #region ManejoDeControles

        /// <summary>
        /// The designer file's texts and tooltips are only defaults; the StringFormsUtil values set
        /// here replace them.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregarNuevo.ToolTip = StringFormsUtil._invTooltipBtnAgregarFamColor;
            btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            btnEliminar.ToolTip = StringFormsUtil._invTooltipBtnBorrarFamColor;
            srhColor.ToolTip = StringFormsUtil._invTooltipSrhFiltrarFamColor;
            lstFamColores.ToolTip = StringFormsUtil._invTooltipLstFamColores;
            edtFamColor.ToolTip = StringFormsUtil._invTooltipEdtFamColor;
            colclr_color_clr.ToolTip = StringFormsUtil._invTooltipColGridColor;
            btnAgregaColor.ToolTip = StringFormsUtil._invTooltipBtnAgregarColor;
            srhColor.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhFiltrarFamColor;
            lblAviso.Text = StringFormsUtil._invLblAvisoNombFamColorExiste;
            lblFamColor.Text = StringFormsUtil._invLblFamColor;
            chkFamActiva.Text = StringFormsUtil._invCaptColActiva;
            btnAgregarNuevo.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnEliminar.Text = StringFormsUtil._genTextoBotonEliminar;
            colclr_color_clr.Caption = StringFormsUtil._invCaptColGridColorColor;
            colclr_nombre_nbr.ToolTip = StringFormsUtil._invCaptColGridColorNombre;
            chkColorEstado.Caption = StringFormsUtil._invCaptColActiva;
            chkFamActiva.ToolTip = StringFormsUtil._invChkFamActiva;
        }

        /// <summary>
        /// Marks the family name editor as required and applies the shared row styling to the grid
        /// and the line styling to the list.
        /// </summary>
        private void InicializarControles()
        {
            ValidacionUtil.ControlRequerido(edtFamColor);
            ValidacionUtil.PintarLineas(viewColores);
            ListaEstilo.EstiloLinea(lstFamColores);
        }

        #endregion

        #region Procesos

        /// <summary>
        /// Include loads each family's colors in the same query, so CurrentChanged can list them. A
        /// null or empty filter returns every family. Otherwise only families whose description
        /// equals the filter are kept, so "Roj" does not match "Rojos". The sorted result is
        /// materialized into a List, and other methods cast DataSource back to that type.
        /// </summary>
        private void CargarFamiliasColores(string Filtro = "")
        {
            IQueryable<inv_familia_color> datos = _controlador.GetFuenteDatos().Include(f => f.inv_color)
                .Where(c => true);

            if (!string.IsNullOrEmpty(Filtro))
            {
                datos = datos.Where(c => c.fmc_descripcion_dsc.Equals(Filtro));
            }

            invfamiliacolorBindingSource.DataSource = datos.OrderBy(c => c.fmc_descripcion_dsc).ToList();
        }

        /// <summary>
        /// The grid helper calls this to add a color row. It stops if the family name is empty,
        /// because ValidarNombreFamilia returns true and shows the warning. It also stops if no
        /// family is current. The new color starts active (1) and white, and is linked both through
        /// the navigation property and through the foreign key.
        /// </summary>
        private void AgregarColor()
        {
            if (ValidarNombreFamilia())
            {
                return;
            }
            ValidacionUtil.ControlRequerido(edtNombreColor);

            var famcolor = invfamiliacolorBindingSource.Current as inv_familia_color;
            if (famcolor == null)
            {
                return;
            }

            // Se agrega el nuevo color
            Color colorBlanco = Color.White;
            // The hex value is built from the channel bytes. White has R = G = B = 255, each "X2"
            // gives "FF", and the result is "FFFFFF", the same default that GetColor uses.
            string dato = colorBlanco.R.ToString("X2") + colorBlanco.G.ToString("X2") + colorBlanco.B.ToString("X2");

            // The color goes into both the family's collection and the grid's binding source. The
            // binding source holds a separate list copied in CurrentChanged, so it would not see
            // an addition made only to the family.
            var nuevocolor = _controlador.ConexionDB.inv_color.Create();
            nuevocolor.clr_estado_boo = 1;
            nuevocolor.clr_color_clr = dato;
            nuevocolor.inv_familia_color = famcolor;
            nuevocolor.fmc_id_familia_color_idt = famcolor.fmc_id_idt;
            famcolor.inv_color.Add(nuevocolor);
            invcolorBindingSource.Add(nuevocolor);

            // Focusing the name column and calling ShowEditor makes ActiveEditor a TextEdit, which
            // the cast below needs. Clearing its text starts the name empty.
            viewColores.FocusedColumn = colclr_nombre_nbr;
            viewColores.ShowEditor();
            ((TextEdit) viewColores.ActiveEditor).Text = string.Empty;
            viewColores.RefreshData();
        }

        /// <summary>
        /// Adds a new active family to the list through the controller and then focuses the name
        /// editor.
        /// </summary>
        private void AgregarFamilia()
        {
            string mensaje;
            var entrada = _controlador.CrearEntrada(out mensaje);
            entrada.fmc_estado_boo = 1;
            invfamiliacolorBindingSource.Add(entrada);

            // Selecting the item moves the binding source's current record. The name editor and
            // the Activa checkbox are bound to that record, so they now edit the new family, and
            // the grid switches to its empty color list.
            lstFamColores.SelectedItem = entrada;

            edtFamColor.Focus();
        }

        /// <summary>
        /// Saves every pending change in the context in one call. No exception leaves this method:
        /// success hides the warning and shows a confirmation, and any failure shows a generic
        /// error dialog.
        /// </summary>
        private void AlmacenarDatos()
        {
            try
            {
                string mensaje;
                _controlador.AceptarCambios(out mensaje);
                lblAviso.Visible = false;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                    FrmDialogo.ImagenDialogo.Information,
                    FrmDialogo.BotonDialogo.Aceptar);
            }
            catch
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente,
                    FrmDialogo.ImagenDialogo.Error,
                    FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Callback passed to AgregadoLineaGrid. It reads the current color, then the last row. It
        /// returns true in three cases: the current color has an empty id and neither color has a
        /// name; only the current color has a name; or only the last color has a name. Example:
        /// current "Azul" and last unnamed gives true, both named gives false, and a missing row
        /// gives false.
        /// </summary>
        private bool EsNuevoColor()
        {
            var color = invcolorBindingSource.Current as inv_color;

            // MoveLast changes invcolorBindingSource.Current for every later reader, not only for
            // this method.
            invcolorBindingSource.MoveLast();
            var newcolor = invcolorBindingSource.Current as inv_color;

            if (color != null && newcolor != null)
            {
                return (color.clr_id_idt == Guid.Empty && string.IsNullOrEmpty(color.clr_nombre_nbr) &&
                        string.IsNullOrEmpty(newcolor.clr_nombre_nbr)) ||
                       (!string.IsNullOrEmpty(color.clr_nombre_nbr) && string.IsNullOrEmpty(newcolor.clr_nombre_nbr)) ||
                       (string.IsNullOrEmpty(color.clr_nombre_nbr) && !string.IsNullOrEmpty(newcolor.clr_nombre_nbr));
            }

            return false;
        }

        /// <summary>
        /// Metodo que valida que no hayan colores repetidos en una misma familia
        /// </summary>
        private bool ValidarColoresRepetidos(inv_color color)
        {
            // A result of true means no duplicate was found, and a null color or no current family
            // also count as true. Hex strings are compared with Equals against the current
            // family's other color objects. For example, two rows holding "FF0000" give false.
            if(color==null)
            {
                return true;
            }
            var famc = invfamiliacolorBindingSource.Current as inv_familia_color;
            if(famc == null)
            {
                return true;
            }
            var rep = famc.inv_color.Where(f=> f.clr_color_clr.Equals(color.clr_color_clr)
                && f!=color).FirstOrDefault();
            return rep == null;

        }

        #endregion

        #region Eventos

        /// <summary>
        /// Disables Save, Delete and add-color only when the loaded list is empty. This method
        /// never enables them again; btnAgregarNuevo_Click does that.
        /// </summary>
        private void DesactivarBtnGuardarEliminar()
        {
            var lista = invfamiliacolorBindingSource.DataSource as List<inv_familia_color>;
            if (lista != null && lista.Count == 0)
            {
                btnGuardar.Enabled = false;
                btnEliminar.Enabled = false;
                btnAgregaColor.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the main panel centered each time the form is resized.
        /// </summary>
        private void FrmCatColores_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(panelColores);
        }

        /// <summary>
        /// Every family switch hides the name warning and points the grid at a fresh copy of the
        /// family's colors. When Current is null the grid keeps its previous rows, so
        /// EliminarFamilia clears it itself.
        /// </summary>
        private void invfamiliacolorBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            lblAviso.Visible = false;
            var currentFamColor = invfamiliacolorBindingSource.Current as inv_familia_color;

            if (currentFamColor != null)
            {
                invcolorBindingSource.DataSource = currentFamColor.inv_color.ToList();
            }
        }

        /// <summary>
        /// Stores the picked color as a hex string on the row at this list index. Rows that are not
        /// inv_color are ignored.
        /// </summary>
        private void SetColor(int index, Color color)
        {
            var current = invcolorBindingSource[index] as inv_color;

            if (current != null)
            {
                current.clr_color_clr = ColorUtil.ColorAStringHex(color);
            }
        }

        /// <summary>
        /// Reads the hex string of the row at this list index and converts it to a Color. A row
        /// that is not an inv_color falls back to "FFFFFF" (white).
        /// </summary>
        private Color GetColor(int index)
        {
            var current = invcolorBindingSource[index] as inv_color;
            var color = new inv_color();

            if (current == null)
            {
                color.clr_color_clr = "FFFFFF";
                return ColorUtil.StringAColorHex(color.clr_color_clr);
            }

            return ColorUtil.StringAColorHex(current.clr_color_clr);
        }

        /// <summary>
        /// Only checks that the current color has a name. If it does not, the name cell is flagged
        /// and opened. Adding the row itself is done by the AgregadoLineaGrid helper, which
        /// receives this button.
        /// </summary>
        private void btnAgregaColor_Click_1(object sender, EventArgs e)
        {
            var color = invcolorBindingSource.Current as inv_color;
            if (color == null) return;
            if (string.IsNullOrEmpty(color.clr_nombre_nbr))
            {
                ValidacionUtil.ValorRequerido(edtNombreColor);
                viewColores.FocusedColumn = colclr_nombre_nbr;
                viewColores.ShowEditor();
                return;
            }
            ValidacionUtil.ControlRequerido(edtNombreColor);
        }

        /// <summary>
        /// A result of true means a color with exactly this hex string already exists in the
        /// current family. It returns false when there is no current family or no color collection.
        /// </summary>
        private bool ValidarColorUnico(string idHex)
        {
            var famcolor = invfamiliacolorBindingSource.Current as inv_familia_color;
            if (famcolor == null)
            {
                return false;
            }
            if (famcolor.inv_color == null)
            {
                return false;
            }

            return famcolor.inv_color.ToList().Where(p => p.clr_color_clr == idHex).ToList().Count > 0;
        }

        /// <summary>
        /// Runs before the grid leaves a row, and reads the row through the binding source's
        /// Current. The name is required first, then the color must be unique. The ErrorText set
        /// here is what viewColores_InvalidRowException shows.
        /// </summary>
        private void viewColores_ValidateRow(object sender,
            ValidateRowEventArgs e)
        {
            var currentColor = invcolorBindingSource.Current as inv_color;
            if (currentColor == null) return;

            // Resets the name editor to the plain required style before it may be flagged as
            // missing below.
            ValidacionUtil.ControlRequerido(edtNombreColor);
            if (string.IsNullOrEmpty(currentColor.clr_nombre_nbr))
            {
                e.Valid = false;
                e.ErrorText = "Existen colores sin nombre, por favor revise y complete la información";
                ValidacionUtil.ValorRequerido(edtNombreColor);
                viewColores.FocusedColumn = colclr_nombre_nbr;
                viewColores.ShowEditor();
                return;
            }

            e.Valid = ValidarColoresRepetidos(currentColor);
            if (!e.Valid)
            {
                e.ErrorText = "Existen colores repetidos, por favor modifíquelos para evitar inconsistencias";
                viewColores.FocusedColumn = colclr_color_clr;
            }
        }

        /// <summary>
        /// NoAction turns off the grid's own error handling. The ErrorText from ValidateRow is
        /// shown in the application's dialog instead.
        /// </summary>
        private void viewColores_InvalidRowException(object sender,
            InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;

            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                  e.ErrorText,
                                  FrmDialogo.ImagenDialogo.Alerta,
                                  FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// The Color column has no field behind it. On get, the row's hex string becomes a Color;
        /// on set, the chosen Color is stored back as hex. ListSourceRowIndex can index
        /// invcolorBindingSource directly because the grid is bound to it.
        /// </summary>
        private void grdViewColor_CustomUnboundColumnData(
            object sender,
            CustomColumnDataEventArgs e)
        {
            if (e.Column == colclr_color_clr)
            {
                if (e.IsGetData) e.Value = GetColor(e.ListSourceRowIndex);
                if (e.IsSetData)
                {
                    var clr = (Color) e.Value;
                    SetColor(e.ListSourceRowIndex, clr);
                }
            }
        }

        /// <summary>
        /// Blanks the display text so no color value is written in the color cell.
        /// </summary>
        private void clredtEditando_CustomDisplayText_1(object sender,
            DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Empty;
        }

        /// <summary>
        /// Copies the typed text into the current color's name on every change. ValidateRow and
        /// EsNuevoColor read the entity, so they see the name before the editor posts its value.
        /// </summary>
        private void edtNombreColor_EditValueChanged(object sender, EventArgs e)
        {
            var color = invcolorBindingSource.Current as inv_color;
            if (viewColores.ActiveEditor != null && ((TextEdit) viewColores.ActiveEditor).EditValue != null)
                color.clr_nombre_nbr = ((TextEdit) viewColores.ActiveEditor).Text;
        }

        /// <summary>
        /// Saving runs only when every check in ValidarDatosFamilia passes.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Se aceptan los cambios.
            if (ValidarDatosFamilia())
            {
                AlmacenarDatos();
            }
        }

        /// <summary>
        /// Disables "new" until a successful validation or a deletion turns it back on, so a second
        /// family cannot be started before then. Save, Delete and add-color are turned back on
        /// here.
        /// </summary>
        private void btnAgregarNuevo_Click(object sender, EventArgs e)
        {
            btnAgregarNuevo.Enabled = false;
            AgregarFamilia();
            btnGuardar.Enabled = true;
            btnEliminar.Enabled = true;
            btnAgregaColor.Enabled = true;
        }

        private void srhColor_EditValueChanged(object sender, EventArgs e)
        {
            // Empty search text reloads every family.
            CargarFamiliasColores(srhColor.Text);
            // Families added but not yet saved are kept in the list so they can still be saved.
            var lista = invfamiliacolorBindingSource.DataSource as List<inv_familia_color>;
            if (lista == null) return;
            foreach (var pendiente in _controlador.ConexionDB.inv_familia_color.Local
                .Where(f => _controlador.ConexionDB.Entry(f).State == EntityState.Added && !lista.Contains(f))
                .ToList())
            {
                invfamiliacolorBindingSource.Add(pendiente);
            }
        }

        /// <summary>
        /// After a deletion, the buttons are disabled again if no families are left.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarFamilia();
            DesactivarBtnGuardarEliminar();
        }

        /// <summary>
        /// The row's delete button uses the same path as the helper's delete callback.
        /// </summary>
        private void btnEliminarColor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EliminarColor();
        }

        /// <summary>
        /// Hides the duplicate-name warning as soon as the name is not empty. It does not check the
        /// name again.
        /// </summary>
        private void edtFamColor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue != null && !string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                lblAviso.Visible = false;
            }
        }

        /// <summary>
        /// The tint is set on the shared repository item, which serves every cell of the name
        /// column.
        /// </summary>
        private void edtNombreColor_Enter(object sender, EventArgs e)
        {
            var color = invcolorBindingSource.Current as inv_color;
            if (color == null) return;
            if (!string.IsNullOrEmpty(color.clr_nombre_nbr))
            {
                edtNombreColor.Appearance.BackColor = Color.FromArgb(255, 240, 200);
            }
        }

        #endregion
        
        #region Operaciones

        /// <summary>
        /// Elimina la familia de colores del sistema
        /// </summary>
        private void EliminarFamilia()
        {
            // Asks for confirmation, then blocks saved records while centralization is on.
            // Otherwise it deletes the family through EliminaObjeto, passing the table, the id as
            // text and the key column, then drops it from the context and reloads the list.
            var famcolor = invfamiliacolorBindingSource.Current as inv_familia_color;
            if (famcolor == null)
            {
                return;
            }
            // Se le pregunta al usuario si aún así quiere eliminar la información.
            DialogResult de =
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                      StringFormsUtil._invMsjPregEliminarFamTalla + " " + famcolor.fmc_descripcion_dsc +
                                      "?",
                                      FrmDialogo.ImagenDialogo.Pregunta,
                                      FrmDialogo.BotonDialogo.SiNo);
            if(de != DialogResult.Yes)
                return;
            // Si el registro fue creado en el sistema central no puede elminarse si se está centralizando
            // debe eliminarse desde el sistema central.
            if (famcolor.fmc_id_idt != Guid.Empty 
                && PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, 
                                      StringFormsUtil._genMsjErrorEliminarConCentralizacion,
                                      FrmDialogo.ImagenDialogo.Alerta, 
                                      FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // A family that was never saved still has Guid.Empty as its id. It therefore skips the
            // centralization check and reaches EliminaObjeto with that id.
            if (EliminaObjeto.EliminarObjeto("inv_familia_color", famcolor.fmc_id_idt.ToString(), "fmc_id_idt"))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._invMsjInfoFamColorEliminadaCorrect, 
                    FrmDialogo.ImagenDialogo.Information,
                    FrmDialogo.BotonDialogo.Aceptar);

                // Se desvincula del contexto
                _controlador.ConexionDB.Entry(famcolor).State = EntityState.Detached;
                // Detaching the family and removing it from Local means later saves,
                // RevisarNombreUnico and the search refresh no longer see it.
                _controlador.ConexionDB.inv_familia_color.Local.Remove(famcolor);
                CargarFamiliasColores();

                // The reload resets Current. If no family is left, the name editor and the grid
                // are cleared by hand, because CurrentChanged does nothing for a null record.
                famcolor = invfamiliacolorBindingSource.Current as inv_familia_color;
                if (famcolor == null)
                {
                    edtFamColor.Text = string.Empty;
                    invcolorBindingSource.DataSource = null;
                    edtFamColor.Focus();
                    btnAgregarNuevo.Enabled = true;
                }
                else
                {
                    lblAviso.Visible = false;
                    btnAgregarNuevo.Enabled = true;
                }
            }          
        }

        /// <summary>
        /// Removes the current color from the current family's collection and rebuilds the grid's
        /// copy. The controller is told only after that. Both current records must be present.
        /// </summary>
        private void EliminaColorDerivado()
        {
            var famcolor = invfamiliacolorBindingSource.Current as inv_familia_color;
            var color = invcolorBindingSource.Current as inv_color;
            famcolor.inv_color.Remove(color);
            invcolorBindingSource.DataSource = famcolor.inv_color.ToList();
            _controlador.EliminarEntradaListaDetalle(color);
        }

        /// <summary>
        /// The checks run in order: the name is not empty, no family has an empty description, the
        /// name is unique in the context, and no two listed families repeat a name. The first
        /// failure stops the rest. ValidarFamiliasDescripciones must come before
        /// ValidarFamiliasRepetidas, because the latter calls ToUpper on every description. Only
        /// success turns "new" back on.
        /// </summary>
        private bool ValidarDatosFamilia()
        {
            var result = true;
            // Si hay un error en los datos no se guarda.
            if (ValidarNombreFamilia())
            {
                result = false;
            }
            else if (ValidarFamiliasDescripciones())
            {
                result = false;
            }
            else if (RevisarNombreUnico())
            {
                result = false;
            }
            else if (ValidarFamiliasRepetidas())
            {
                result = false;
            }
            else
            {
                btnAgregarNuevo.Enabled = true;
            }

            return result;
        }

        /// <summary>
        /// Elimina los colores de las familias 
        /// </summary>
        private void EliminarColor()
        {
            // Serves both the helper's delete callback and the row's delete button.
            var color = invcolorBindingSource.Current as inv_color;
            if (color == null)
            {
                return;
            }
            // Si el registro fue creado en el sistema central no puede elminarse si se está centralizando
            // debe eliminarse desde el sistema central.
            if (color.clr_id_idt != Guid.Empty 
                && PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, 
                                      StringFormsUtil._genMsjErrorEliminarConCentralizacion, 
                                      FrmDialogo.ImagenDialogo.Alerta, 
                                      FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // The controller drops the entry first, and only then the grid row. Removing the row
            // from the binding source changes its Current.
            _controlador.EliminarEntradaListaDetalle(color);
            invcolorBindingSource.Remove(color);
        }

        /// <summary>
        /// Counts the families in the context's Local set whose trimmed, upper-cased description
        /// equals the editor text. The edited family is in that set itself, so a count above one
        /// means a duplicate. Example: " rojos" and "ROJOS" both become "ROJOS", the count is 2,
        /// and the result is true. When the editor text is blank, no warning is shown but the same
        /// count is returned.
        /// </summary>
        private bool RevisarNombreUnico()
        {
            var nombre = edtFamColor.Text.Trim().ToUpper();
            var listar = _controlador.ConexionDB.
                inv_familia_color.Local.Where(x => (x.fmc_descripcion_dsc).Trim()
                .ToUpper().Equals(nombre)).ToList();
            if (listar.Count > 1)
            {
                if (((TextEdit)edtFamColor).Text.Trim() != string.Empty)
                {
                    lblAviso.Text = "Ya existe una familia de colores con este nombre";
                    lblAviso.Visible = true;
                    edtFamColor.Focus();
                }
            }
            else
            {
                lblAviso.Visible = false;
            }
            return listar.Count > 1;
        }

        private void FrmCatColores_Shown(object sender, EventArgs e)
        {
            // Connects the grid to the row helper, passing the add, is-new and delete callbacks,
            // the shared context and the add button. ForzarBorradoPropio is set to true on it.
            AgregadoLineaGrid AgregarPrecioGrid = new AgregadoLineaGrid( 
                grdColores,
                AgregarColor,
                EsNuevoColor,
                EliminarColor,
                _controlador.ConexionDB, 
                btnAgregaColor);
            AgregarPrecioGrid.ForzarBorradoPropio = true;
        }

        /// <summary>
        /// Compares every pair of listed families. A pair with equal upper-cased descriptions but
        /// different ids is a duplicate; the second family is selected and true is returned. Pairs
        /// with equal ids, including each family paired with itself, are skipped. Example: "Azul"
        /// and "AZUL" with different ids give true.
        /// </summary>
        private bool ValidarFamiliasRepetidas()
        {
            var familias = invfamiliacolorBindingSource.DataSource as List<inv_familia_color>;

            //Recorro las familias de colores disponibles
            foreach (inv_familia_color fam1 in familias)
            {

                foreach (inv_familia_color fam2 in familias)
                {
                    // Verifico que tengan la misma descripcion pero diferente Id's (objetos)
                    if ((fam1.fmc_descripcion_dsc.ToUpper().Equals(fam2.fmc_descripcion_dsc.ToUpper()))
                        && (fam1.fmc_id_idt != fam2.fmc_id_idt))
                    {
                        //Si se cumple la condición es porque tiene un duplicado, muestro el mensaje
                        //y retorno true
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._invMsjAlertFamiliaRepetida, FrmDialogo.ImagenDialogo.Alerta,
                            FrmDialogo.BotonDialogo.Aceptar);
                        lstFamColores.SelectedItem = fam2;
                        return true;
                    }
                }
            }

            //Si no hay ningún error retorno false
            return false;
        }

        /// <summary>
        /// Valida que las familias no tengan ninguna descripción vacia
        /// </summary>
        /// <returns>True o False (Si hay o no errores)</returns>
        private bool ValidarFamiliasDescripciones()
        {
            // Null entries are skipped. The first family with a null or empty description is
            // selected and its name editor focused before the alert, so the user lands on it.
            var familias = invfamiliacolorBindingSource.DataSource as List<inv_familia_color>;

            //Recorro las familias de colores disponibles
            foreach (inv_familia_color fam1 in familias)
            {
                if(fam1!=null)
                if (string.IsNullOrEmpty(fam1.fmc_descripcion_dsc))
                {
                    lstFamColores.SelectedIndex = lstFamColores.FindItem(fam1);
                    edtFamColor.Focus();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, 
                                          StringFormsUtil._genMsjAlertCompletarCampoFamilia, 
                                          FrmDialogo.ImagenDialogo.Alerta, 
                                          FrmDialogo.BotonDialogo.Aceptar);
                    return true;
                    
                }
            }

            //Si no hay ningún error retorno false
            return false;
        }

        /// <summary>
        /// Checks only the editor, which is bound to the current family. The test is exact, so a
        /// name made only of spaces passes. As with the other validators, true means an error was
        /// found.
        /// </summary>
        private bool ValidarNombreFamilia()
        {
            if (edtFamColor.Text == string.Empty)
            {
                lblAviso.Text = "Antes de agregar un color o guardar, debe ingresar el nombre de una familia";
                lblAviso.Visible = true;
                edtFamColor.Focus();
                return true;
            }
            return false;
        }


        #endregion

    }
}
