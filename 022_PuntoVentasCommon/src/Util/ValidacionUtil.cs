/*
 * Extension helpers that style DevExpress and WinForms controls: required-field highlighting, grid
 * row and focused-cell appearance, auto-sized lookup popups and bulk property changes over
 * containers. Validation helpers paint an empty control LightPink and a filled one the cream
 * 255,240,200 that ColorControlRequerido also returns. Some of them report the outcome through a
 * return value, an out counter or a ref flag, so callers can check many fields in one pass.
 * Several helpers attach static event handlers, so their styling keeps acting on later popups,
 * edits and key presses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Drawing;
using System.Reflection;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Common.Util
{
    public static partial class ValidacionUtil
    {
        public static Color ROJO_PV = Color.FromArgb(190, 190, 190);
        public static Color GRIS_FOCUSED = Color.FromArgb(120, 120, 120);
        public static Font PV_FONT_BOLD = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Bold);
        /// <summary>
        /// Static initializers run in textual order, so this brush takes ROJO_PV's value at that
        /// moment. Assigning ROJO_PV later does not recolor the brush.
        /// </summary>
        private static SolidBrush sRojoPvSolidBrush = new SolidBrush(ROJO_PV);
        private static SolidBrush sBlancoPvSolidBrush = new SolidBrush(Color.Black);
        

        /// <summary>
        /// Each call attaches another DrawItem handler. Only an item whose state is exactly
        /// Selected, with no other flags combined, is painted here: a ROJO_PV background, then its
        /// text in bold black at the top-left of the bounds. Any other state, including Selected
        /// combined with Focus, is left to the default renderer.
        /// </summary>
        public static void AplicarEstiloCombobox(this ComboBoxEdit combo)
        {
            combo.DrawItem += (sender, e) =>
            {
                if (e.State == DrawItemState.Selected)
                {
                    e.AllowDrawSkinBackground = true;
                    Graphics g = e.Graphics;
                    String text = e.Item.ToString();
                    g.FillRectangle(sRojoPvSolidBrush, e.Bounds);
                    g.DrawString(text, PV_FONT_BOLD, sBlancoPvSolidBrush, e.Bounds.X, e.Bounds.Y);
                    e.Handled = true;
                }
                else
                    e.Handled = false;
            };
        }

        public static void ResaltaControl(this Control control)
        {
            if (!control.TieneValor())
                control.BackColor = Color.LightPink;
            else
                control.BackColor = Color.White;
        }

        /// <summary>
        /// Unlike ResaltaControl, this reports the outcome: it returns false with a LightPink
        /// background when the control has no value, and true with the cream required color
        /// otherwise.
        /// </summary>
        public static bool ResaltaControlRequerido(this Control control)
        {
            if (!control.TieneValor())
            {
                control.BackColor = Color.LightPink;
                return false;
            }
            else
            {
                control.BackColor = Color.FromArgb(255, 240, 200);
                return true;
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only text all count as no value. For example, "   " trims to
        /// empty and returns false, while " a " returns true.
        /// </summary>
        public static bool TieneValor(this string texto)
        {
            if (texto == null)
                return false;

            if (texto.Trim() == string.Empty)
                return false;

            return true;
        }

        public static void ValorRequerido(this Control control)
        {
            if (!control.TieneValor())
                control.BackColor = Color.LightPink;
            else
                control.ControlRequerido();
        }
        #region ValidarControl
        /// <summary>
        /// Returns the same number it stores in counter, 1 when the value is missing and 0
        /// otherwise, so summing the results counts the missing fields. Each missing control also
        /// takes focus, so when fields are checked in order, the last missing one ends up focused.
        /// </summary>
        public static int ValorRequerido(this Control control, out int counter)
        {
            if (!control.TieneValor())
            {
                control.BackColor = Color.LightPink;
                control.Focus();
                counter = 1;
            }
            else
            {
                counter = 0;
                control.ControlRequerido();
            }
            return counter;
        }
        #endregion

        public static Color ColorControlRequerido()
        {
            return Color.FromArgb(255, 240, 200);
        }

        public static void ControlRequerido(this Control control)
        {
            try
            {
                control.BackColor = Color.FromArgb(255, 240, 200);
            }
            catch { }//Control requerido no tiene propiedades de backcolor
        }

        public static void ControlRequerido(this RepositoryItem control)
        {
            try
            {
                control.Appearance.BackColor = Color.FromArgb(255, 240, 200);
            }
            catch { }//Control requerido no tiene propiedades de backcolor
        }

        #region LINEAS IGUAL EXCEL
        /// <summary>
        /// Enables even/odd row appearances, makes the focused row bold, and gives the focused cell
        /// GRIS_FOCUSED with white text. The static handlers are added again on every call, so a
        /// second call on one view runs each handler twice.
        /// </summary>
        public static void PintarLineas(this DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            grid.OptionsView.EnableAppearanceEvenRow = true;
            grid.OptionsView.EnableAppearanceOddRow = true;
            grid.Appearance.FocusedRow.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
            grid.RowCellStyle += new RowCellStyleEventHandler(grid_RowCellStyle);
            grid.ShownEditor += new EventHandler(grid_ShownEditor);

            grid.Appearance.FocusedCell.BackColor = GRIS_FOCUSED;
            grid.Appearance.FocusedCell.ForeColor = Color.White;
        }

        private static void grid_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null && view.ActiveEditor != null)
            {
                // An editor opened in the focused cell that carries the GRIS_FOCUSED background is
                // reset to white with black text. ToArgb compares only the channel values, since
                // Color equality also compares how the color was created.
                if (view.ActiveEditor.BackColor.ToArgb() == GRIS_FOCUSED.ToArgb())
                {
                    view.ActiveEditor.BackColor = Color.White;
                }
                
                view.ActiveEditor.ForeColor = Color.Black;
            }
        }

        private static void grid_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // && binds tighter than ||, so this matches only columns whose editor type is exactly
            // RepositoryItemButtonEdit or RepositoryItemColorEdit; derived types do not match.
            // Selected rows in those columns get a 225,225,225 background.
            if (e.Column.ColumnEdit != null && e.Column.ColumnEdit.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) || e.Column.ColumnEdit != null && e.Column.ColumnEdit.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemColorEdit))
            {
                if (view.IsRowSelected(e.RowHandle))
                    e.Appearance.BackColor = Color.FromArgb(225, 225, 225);
            }
        }
        #endregion
        /// <summary>
        /// Hides the dropdown grid's headers, indicator and horizontal scroll bar, and applies
        /// PintarLineas. It also turns off auto column width so the Popup handler can size the
        /// columns and the popup from their contents.
        /// </summary>
        public static void MejorTamanoColumna(this DevExpress.XtraEditors.GridLookUpEdit combo)
        {
            var view = combo.Properties.View;
            view.OptionsView.ShowColumnHeaders = false;
            
            combo.Properties.PopupSizeable = false;
            combo.Popup += combo_Popup;
            
            view.PintarLineas();
            view.OptionsView.ColumnAutoWidth = false;
            combo.Properties.PopupSizeable = false;
            combo.Properties.View.OptionsView.ShowIndicator = false;
            view.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
        }

        private static void combo_Popup(object sender, EventArgs e)
        {
            Type type = sender.GetType();
            DevExpress.XtraEditors.GridLookUpEdit editor = sender as DevExpress.XtraEditors.GridLookUpEdit;

            // Only the exact GridLookUpEdit type is resized; subclasses pass through unchanged.
            if (type == typeof(DevExpress.XtraEditors.GridLookUpEdit))
            {
                editor = sender as DevExpress.XtraEditors.GridLookUpEdit;

                if (editor.IsPopupOpen == true)
                {
                    UpdatePopupFormSize(editor.Properties.View, editor);
                }
            }
        }

        /// <summary>
        /// Same setup as the GridLookUpEdit overload, but on the repository item, so every in-place
        /// editor created from it shares the Popup handler. It leaves the horizontal scroll bar
        /// setting unchanged.
        /// </summary>
        public static void MejorTamanoColumna(this RepositoryItemGridLookUpEdit combo)
        {
            var view = combo.View;
            view.OptionsView.ShowColumnHeaders = false;

            combo.PopupSizeable = true;
            combo.Popup += combo_Popup;

            view.PintarLineas();
            view.OptionsView.ColumnAutoWidth = false;
            combo.PopupSizeable = false;
            view.OptionsView.ShowIndicator = false;
        }

        public static void MejorTamanoColumna(this PuntoVentas.Common.UI.CheckedCmbCYLERIX combo)
        {
            combo.QueryPopUp += chkCombo_queryPopup;
        }

        /// <summary>
        /// Sizes the popup from the longest item text at 10 pixels per character. For example, a
        /// longest item of 8 characters gives a minimum popup width of 80, while the popup itself
        /// starts at the combo's current width.
        /// </summary>
        private static void chkCombo_queryPopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PuntoVentas.Common.UI.CheckedCmbCYLERIX chkCombo = sender as PuntoVentas.Common.UI.CheckedCmbCYLERIX;
            {
                DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection listaCombos = chkCombo.Properties.Items;
                int cuenta = 0;
                foreach (var item in listaCombos)
                {
                    if (item.ToString().Length > cuenta)
                    {
                        cuenta = item.ToString().Length;
                    }
                }

                chkCombo.Properties.PopupSizeable = false;
                chkCombo.Properties.ShowButtons = false;
                System.Drawing.Size minSize = new System.Drawing.Size(cuenta * 10, 0);
                System.Drawing.Size minSizePopUp = new System.Drawing.Size(chkCombo.Size.Width, minSize.Height);

                chkCombo.Properties.PopupFormMinSize = minSize;
                chkCombo.Properties.PopupFormSize = minSizePopUp;
            }
        }

        private static void UpdatePopupFormSize(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraEditors.GridLookUpEdit combo)
        {
            var popupForm = (DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm)combo.PopupWindow;
            popupForm.BeginUpdate();

            GridViewInfo viewInfo = view.GetViewInfo() as GridViewInfo;
            // With fewer than 16 rows, the height shrinks to the grid's content height plus the
            // close button and 30 pixels. If the popup opened above the combo, it moves down by
            // the height it lost, minus 2, so its bottom edge stays next to the combo.
            if (view.RowCount < 16)
            {
                int oldHeight = popupForm.Height;
                popupForm.Height = viewInfo.CalcRealViewHeight(new Rectangle(0, 0, Int32.MaxValue, Int32.MaxValue)) + popupForm.CloseButton.Height + 30;

                if (popupForm.Bounds.Y < combo.PointToScreen(Point.Empty).Y)
                    popupForm.Location = new Point(popupForm.Location.X, popupForm.Location.Y + (oldHeight - popupForm.Height) - 2);
            }

            view.BestFitColumns(true);
            // The width is the sum of the best-fit column widths plus 20 pixels when there are
            // more than 16 rows, leaving room for the vertical scroll bar, or plus 2 otherwise.
            // For example, columns of 120 and 80 with 20 rows give 220; exactly 16 rows gets
            // neither the height change nor the 20.
            int gridWidth = view.VisibleColumns.Sum(c => c.Width)+ (view.RowCount > 16 ? 20 : 2);

            if (combo.Width < gridWidth)
            {
                popupForm.Width = gridWidth;
            }
            else
            {
                // When the combo is wider, the popup matches the combo and the first visible
                // column absorbs the extra space. For example, a 250-pixel combo with 20 rows
                // makes that column 230 wide.
                popupForm.Width = combo.Width;
                if (view.VisibleColumns.Count > 0)
                    view.VisibleColumns.FirstOrDefault().Width = combo.Width - (view.RowCount > 16 ? 20 : 2);
            }

            popupForm.Refresh();
            popupForm.EndUpdate();

        }

        private static int GetRowHeight(GridView view)
        {
            GridViewInfo viewInfo = view.GetViewInfo() as GridViewInfo;
            GraphicsInfo gInfo = new GraphicsInfo();
            gInfo.AddGraphics(null);
            int rowHandle = view.FocusedRowHandle;
            int level = view.GetRowLevel(rowHandle);
            int hght = viewInfo.CalcRowHeight(gInfo.Graphics, rowHandle, level);
            gInfo.ReleaseGraphics();
            return hght;
        }


        public static void ValidarTabs(this XtraTabControl tab, String propiedad, object estado)
        {
            foreach (XtraTabPage t in tab.TabPages)
                CambiaPropiedadControles(t, propiedad, estado);
        }

        #region BARRA DE SEGURIDAD
        /// <summary>
        /// Only direct children are visited, and SearchControl instances are skipped. The property
        /// is looked up by name on each child's runtime type, so children without it are ignored;
        /// for example, "Enabled" with false disables every direct child that has Enabled. estado
        /// must fit the property's type, or SetValue throws.
        /// </summary>
        public static void CambiaPropiedadControles(Control contenedor, String propiedad, object estado)
        {
            foreach (Control c in contenedor.Controls)
            {
                if (c.GetType() != typeof(DevExpress.XtraEditors.SearchControl))
                {
                    PropertyInfo p = c.GetType().GetProperty(propiedad);
                    if (p != null)
                        p.SetValue(c, estado);
                }
            }
        }
        #endregion
        /// <summary>
        /// Columns whose VisibleIndex is not listed become focusable and open an editor while
        /// staying read-only, so cell text can be selected and copied but not changed. Hidden
        /// columns have VisibleIndex -1 and are affected unless -1 is listed. Enter then toggles
        /// the focused master row.
        /// </summary>
        public static void CtrlCVExpandGridview(this GridView grd, List<int> indexNoPermite)
        {
            foreach (GridColumn g in grd.Columns)
            {
                if (!indexNoPermite.Contains(g.VisibleIndex))
                {
                    g.OptionsColumn.AllowEdit = true;
                    g.OptionsColumn.ReadOnly = true;
                    g.OptionsColumn.AllowFocus = true;
                }
            }
            grd.KeyPress += grdKeyPress;
        }

        private static void grdKeyPress(object sender, KeyPressEventArgs e)
        {
            //grid para que al copiar la opcion del seguridad no expanda y concatene ctrl + c
            if (e.KeyChar == (char)13)
            {
                GridView view = sender as GridView;
                view.BeginUpdate();
                int rowHandle = view.FocusedRowHandle;
                view.SetMasterRowExpanded(rowHandle, !view.GetMasterRowExpanded(rowHandle));
                view.EndUpdate();
            }
        }
        private static void grdKeyPressCopiado(object sender, KeyPressEventArgs e)
        {
            //grid para que al copiar la opcion del seguridad no expanda y concatene ctrl + c
            if (e.KeyChar == (char)13)
            {
                GridView view = sender as GridView;
                view.BeginUpdate();
                int rowHandle = view.FocusedRowHandle;
                view.SetMasterRowExpanded(rowHandle, !view.GetMasterRowExpanded(rowHandle));
                view.EndUpdate();
            }
        }
        #region RepositoryItem
        /// <summary>
        /// Unlike the Control overloads, this marks the repository item pink unconditionally,
        /// without checking any value.
        /// </summary>
        public static void ValorRequerido(this RepositoryItem control)
        {
            control.Appearance.BackColor = Color.LightPink;
        }

        /// <summary>
        /// The flag is only ever set to false, never back to true. One flag that starts true can
        /// therefore pass through many calls and ends false if any control was empty.
        /// </summary>
        public static void ValidarControl(Control control, ref bool valido)
        {
            if (!control.TieneValor())
            {
                valido = false;
                ValorRequerido(control);
            }
            else
                control.ControlRequerido();
        }
        #endregion
    }
}
