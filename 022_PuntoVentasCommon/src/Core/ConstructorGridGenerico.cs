/*
 * Builds the columns of a DevExpress grid view from the public properties of an entity type,
 * reading ColumnaGridAttribute for caption, tooltip, width, position and editor. ConstruirGrid
 * clears the view and adds one column per attributed property. With multiSeleccion, properties
 * marked with ColumnaCheckAttribute also get an editable check column, and each tick updates the
 * IdsSeleccion list of the FormularioBusquedaGenerico that hosts the grid. AgregaColumnaBoton adds
 * a button column on its own, so it must run after ConstruirGrid, whose first step removes every
 * column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Common.UI;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Util;
namespace PuntoVentas.Common.Core
{
    public static class ConstructorGridGenerico<TEntidad> where TEntidad:class
    {
        public static void ConstruirGrid(GridView view, bool multiSeleccion = false, bool autowidth = false)
        {

            // Clearing first makes a repeated call rebuild the columns rather than duplicate them,
            // but it also drops any button column added earlier.
            view.Columns.Clear();

            PropertyInfo[] properties = typeof(TEntidad).GetProperties();

            
            foreach (var info in properties)
            {

                string nombreCampo = info.Name;
                var customAttribute = info.GetCustomAttribute<ColumnaGridAttribute>();
                if (customAttribute != null)
                {
                    String columnCaption = "";
                    // An empty TituloColumna falls back to the property name, so a property
                    // "Nombre" with no title gets the caption "Nombre".
                    if (customAttribute.TituloColumna.Length > 0)
                    {
                        columnCaption = customAttribute.TituloColumna;
                    }
                    else
                    {
                        columnCaption = nombreCampo;
                    }

                    // The tooltip repeats the caption unless the attribute gives a non-empty
                    // Tootip.
                    string tooltip = columnCaption;

                    if (customAttribute.Tootip != null && customAttribute.Tootip.Length > 0)
                    {
                        tooltip = customAttribute.Tootip;
                    }


                    int anchoColumna = customAttribute.AnchoColumna;
                    int indexColumna = customAttribute.Index;


                    GridColumn col = view.Columns.AddField(nombreCampo);
                    col.Caption = columnCaption;
                    // The attribute's Index sets both the stored and the displayed position, so
                    // the column order follows the attributes, not the order of the properties.
                    col.AbsoluteIndex = indexColumna;
                    col.VisibleIndex = indexColumna;
                    col.Visible = true;
                    // Columns start as read-only display columns with filtering off; only the memo
                    // branch below turns editing back on.
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsFilter.AllowFilter = false;
                    col.OptionsColumn.AllowSort = DefaultBoolean.True;
                    col.ToolTip = tooltip;
                    
                    // Boolean properties are shown as check boxes; every other type gets a text or
                    // memo editor.
                    if (typeof(bool) == typeof(TEntidad).GetProperty(info.Name).PropertyType)
                    {
                        col.ColumnEdit = obtieneCheckBox();
                    }
                    else
                    {
                        if (!customAttribute.DescripcionCompleta)
                        {

                            var editor = new RepositoryItemTextEdit();
                            // A Longitud of zero or less leaves the editor's maximum length
                            // unchanged.
                            if (customAttribute.Longitud > 0)
                            {
                                editor.MaxLength = customAttribute.Longitud;
                            }
                            // The cantidad, monto and porcentaje flags are checked in that order,
                            // and each one applies its mask to the same editor.
                            if (customAttribute.UsaCantidad)
                            {
                                MascarasUtil.AplicaMascaraCantidadesDecimales(editor);
                            }
                            if (customAttribute.UsaMonto)
                            {
                                MascarasUtil.AplicaMascaraImporte(editor, false);
                            }
                            if (customAttribute.UsaPorcentaje)
                            {
                                MascarasUtil.AplicaMascaraPorcentaje(editor);
                            }
                            
                            col.ColumnEdit = editor;
                        }
                        else
                        {

                            var rimemo = new RepositoryItemMemoExEdit();
                            rimemo.ShowIcon = false;
                            // AllowEdit together with ReadOnly lets the user open the memo popup
                            // to read long text without being able to change the value.
                            col.OptionsColumn.AllowEdit = true;
                            col.OptionsColumn.ReadOnly = true;
                            col.ColumnEdit = rimemo;
                        }

                    }
                    // Widths apply only when AnchoColumna is positive. With autowidth the fixed
                    // width is skipped and the whole view switches to automatic widths instead;
                    // this view-wide setting is simply set again for each such column.
                    if (anchoColumna > 0)
                    {
                        if (!autowidth)
                        {
                            col.Width = anchoColumna;
                            col.MaxWidth = anchoColumna;
                            col.MinWidth = anchoColumna;

                        }
                        else
                        {
                            view.OptionsView.ColumnAutoWidth = true;
                            view.OptionsCustomization.AllowColumnResizing = true;
                            view.OptionsCustomization.AllowRowSizing = true;
                        }
                    }
                }

                // This check is separate from ColumnaGridAttribute, so a property carrying both
                // attributes gets two columns bound to the same field.
                if (multiSeleccion)
                {
                    var colCheck = info.GetCustomAttribute<ColumnaCheckAttribute>();
                    if (colCheck != null)
                    {
                        GridColumn colSeleccion = view.Columns.AddField(info.Name);
                        colSeleccion.Caption = " ";
                        colSeleccion.Visible = true;
                        colSeleccion.OptionsColumn.AllowEdit = true;
                        var editor = new RepositoryItemCheckEdit();
                        editor.ValueChecked = true;
                        editor.ValueUnchecked = false;
                        // Each tick acts on the grid this editor was built for (several search dialogs
                        // of one entity type can be open at once, one per report tab).
                        editor.CheckedChanged += (s, e) => editor_CheckedChanged(view);

                        colSeleccion.ColumnEdit = editor;
                        // The selection column is held at a fixed 40 pixels wide.
                        colSeleccion.MaxWidth = 40;
                        colSeleccion.Width = 40;

                    }
                }
            }
        }

        /// <summary>
        /// Finds the search form through the grid control's direct parent; if the grid sits inside
        /// any other container, the cast yields null and the tick changes nothing.
        /// </summary>
        private static void editor_CheckedChanged(GridView GridviewSeleccion)
        {

            FormularioBusquedaGenerico<TEntidad> frm = GridviewSeleccion.GridControl.Parent as FormularioBusquedaGenerico<TEntidad>;
            if (frm != null)
            {
                // Once the list has entries, a tick toggles the id. For example, with {A}, ticking
                // B gives {A, B} and ticking A again gives {B}. The row is read from the focus, so
                // it must be the row that was ticked.
                if(frm.IdsSeleccion.Count > 0)
                {
                    TEntidad entidad = GridviewSeleccion.GetFocusedRow() as TEntidad;
                    // Only a Guid "Id" is kept across searches: the promotion's Elemento carries
                    // its id as text ("Z-" + article), and casting it threw on every tick.
                    if (!(entidad.GetType().GetProperty("Id").GetValue(entidad) is Guid id)) return;
                    if (frm.IdsSeleccion.Contains(id))
                    {
                        frm.IdsSeleccion.Remove(id);
                    }
                    else
                    {
                        frm.IdsSeleccion.Add(id);
                    }
                    
                }
                else
                {
                    // While the list is empty, the id is simply added.
                    TEntidad entidad = GridviewSeleccion.GetFocusedRow() as TEntidad;
                    if (!(entidad.GetType().GetProperty("Id").GetValue(entidad) is Guid id)) return;
                    frm.IdsSeleccion.Add(id);
                }

            }

            
        }

        public static void AgregaColumnaBoton(GridView view, string caption, Image icono, ButtonPressedEventHandler clickEvent)
        {
            

            // The caption also serves as the field name, so two button columns with the same
            // caption would share a field.
            GridColumn col = view.Columns.AddField(caption);
            col.Caption = caption;
            col.Visible = true;
            col.OptionsColumn.AllowEdit = true;
            RepositoryItemButtonEdit editor = new RepositoryItemButtonEdit();


            editor.AutoHeight = false;
            editor.Buttons.Clear();
            

            // The editor has one centred glyph button with no caption. With text editing disabled,
            // the cell acts only through the button.
            editor.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, icono) });
            editor.TextEditStyle = TextEditStyles.DisableTextEditor;
            editor.ButtonClick += new ButtonPressedEventHandler(clickEvent);
            col.ColumnEdit = editor;
            // Keeps the button column at least 100 pixels wide.
            col.MinWidth =100;
        }

        /// <summary>
        /// Builds a check editor that stores true and false directly, with its settings applied
        /// between BeginInit and EndInit.
        /// </summary>
        private static RepositoryItem  obtieneCheckBox()
        {
            var ricb = new RepositoryItemCheckEdit();
            new SerializableAppearanceObject();
            ((ISupportInitialize)(ricb)).BeginInit();
            ricb.ValueChecked = true;
            ricb.ValueUnchecked = false;

            ((ISupportInitialize)(ricb)).EndInit();
            return ricb;
        }
    }
}
