/*
 * Extends a grid view with three name lists, each kept free of duplicates by case-sensitive
 * comparison: repository item names that must be filled, field names drawn as color swatches, and
 * field names treated as required. CustomDrawCell paints the swatches and opens the editor on a
 * blank, focused required cell. ValidateRow checks the cell of each listed editor in the focused
 * row. When that check fails, the grid raises InvalidRowException, which this view handles by
 * suppressing the grid's own message, marking the listed text editors and optionally showing a
 * dialog. AddControlName reads GridControl, so the view must be attached first.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Util;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PuntoVentas.Common.UI
{
    public class ColorCellGridView : GridView
    {
        /// <summary>
        /// Names of repository items whose cells must not be empty. AddControlName fills it, and
        /// both row handlers read it.
        /// </summary>
        private List<string> ControlName;
        private List<string> colorColumnList;
        private List<string> requiredColumnList;
        private Color _color = Color.White;
        /// <summary>
        /// When false, ccvalidateRow returns at once and leaves e.Valid untouched.
        /// </summary>
        public bool _ValidarFila = true;
        public Color DefaultCellColor
        {
            get { return _color; }
            set { _color = value; }
        }
        public ColorCellGridView() : base()
        {
            colorColumnList = new List<string>();
            requiredColumnList = new List<string>();
            ControlName = new List<string>();
            this.CustomDrawCell += ColorCellGridView_CustomDrawCell;
            InvalidRowException += ccinvalidRowException;
            ValidateRow += ccvalidateRow;
        }
        /// <summary>
        /// Starts false, so the first InvalidRowException shows no dialog. ccinvalidRowException
        /// sets it true afterwards, so later exceptions do show the dialog unless a caller resets
        /// it.
        /// </summary>
        public bool MostrarMensaje { get; set; }
        /// <summary>
        /// Reset to false at the start of each ccinvalidRowException call and set true only when
        /// that call showed the dialog.
        /// </summary>
        public bool MostroMensaje { get; set; }
        /// <summary>
        /// Checks each repository item whose type is exactly RepositoryItemTextEdit or
        /// RepositoryItemGridLookUpEdit and whose name is listed; subclasses of these types fail
        /// the exact type test. For each one it finds the first column using that editor, focuses
        /// it, opens its editor and reads the focused row's value. The first failing item is
        /// highlighted and the method returns, leaving focus on that column. Otherwise the last
        /// checked item decides e.Valid.
        /// </summary>
        public void ccvalidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!_ValidarFila)
                return;
            GridView View = sender as GridView;

            foreach (RepositoryItem item in GridControl.RepositoryItems)
            {
                if(item.GetType() == typeof(RepositoryItemTextEdit) || item.GetType() == typeof(RepositoryItemGridLookUpEdit))
                {
                    string valorFiltro = ControlName.Where(p => p == item.Name).FirstOrDefault();
                    if(valorFiltro != null)
                    {
                        var editorRepositorio = item.GetType() == typeof(RepositoryItemTextEdit) ? item as RepositoryItemTextEdit : item as RepositoryItemGridLookUpEdit;
                        string FieldName = "";
                        foreach (GridColumn cla in View.Columns.ToList())
                        {
                            if (cla.ColumnEdit != null && cla.ColumnEdit.Name.Equals(editorRepositorio.Name))
                            {
                                FieldName = cla.FieldName;
                                this.FocusedColumn = cla;
                                this.ShowEditor();
                                break;
                            }
                        }
                        object cellValue = GetFocusedRowCellValue(FieldName);
                        
                        // Null and "" fail. " " passes because no trimming is done, and a
                        // non-string value such as a Guid passes because it never equals a string.
                        e.Valid = cellValue != null ? !cellValue.Equals("") : false;
                        
                        if (!e.Valid)
                        {
                            resaltaControlRequerido(item);
                            return;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Marks rpitem only when that same instance is in the grid's RepositoryItems.
        /// </summary>
        private void resaltaControlRequerido(RepositoryItem rpitem)
        {
            foreach (RepositoryItem item in GridControl.RepositoryItems)
            {
                if (item == rpitem)
                {
                    ValidacionUtil.ControlRequerido(item);
                }
            }
        }

        /// <summary>
        /// NoAction keeps the grid from showing its own message box. Only RepositoryItemTextEdit
        /// items are marked here, so a listed grid lookup is highlighted only by ccvalidateRow.
        /// </summary>
        public void ccinvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            MostroMensaje = false;
            GridView View = sender as GridView;

            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            foreach (RepositoryItem item in GridControl.RepositoryItems)
            {
                if (item.GetType() == typeof(RepositoryItemTextEdit))
                {
                    string valorFiltro = ControlName.Where(p => p == item.Name).FirstOrDefault();

                    if (valorFiltro != null) ValidacionUtil.ValorRequerido(item);
                }
            }
            View.ShowEditor();
            if (MostrarMensaje)
            {
                FrmDialogo frm = new FrmDialogo();
                frm.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                MostroMensaje = true;
            }
            MostrarMensaje = true;

            
            return;
        }

        private RepositoryItem GetRepositoryItemByName(string Name)
        {
            return GridControl.RepositoryItems[Name];
        }

        /// <summary>
        /// In a required column with a non-null value, a value that is blank after trimming gets
        /// CadetBlue and any other value gets #FFFFB4.
        /// </summary>
        private void ColorCellGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            if (IsRequiredColumnField(e.Column.FieldName))
            {
                if (e.CellValue != null)
                {
                    if ((e.CellValue as string).Trim() == "".Trim())
                    {
                        e.Appearance.BackColor = Color.CadetBlue;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFFB4");
                    }
                }
            }
            else
            {
                e.Appearance.BackColor = e.Appearance.BackColor;
            }
        }

        private bool IsControlName(string name)
        {
            for (int i = 0; i < ControlName.Count; i++)
                if (ControlName[i].Equals(name))
                    return true;

            return false;
        }

        /// <summary>
        /// Only repository items already in the grid at this call are marked. Items added later are
        /// not marked, but ccvalidateRow still checks them by name.
        /// </summary>
        public void AddControlName(string name)
        {
            if (!IsControlName(name))
            {
                ControlName.Add(name);
                foreach (RepositoryItem item in GridControl.RepositoryItems)
                {
                    if (item.Name.Equals(name))
                        ValidacionUtil.ControlRequerido(item);
                }
            }
        }

        /// <summary>
        /// Listed fields are drawn as color squares by ColorCellGridView_CustomDrawCell instead of
        /// as text.
        /// </summary>
        public void AddColorColumn(string fieldName)
        {
            if (!IsColorColumnField(fieldName))
                colorColumnList.Add(fieldName);
        }

        private bool IsColorColumnField(string fieldName)
        {
            for (int i = 0; i < colorColumnList.Count; i++)
                if (colorColumnList[i].Equals(fieldName))
                    return true;

            return false;
        }

        /// <summary>
        /// Listed fields get the blank-value handling in ColorCellGridView_CustomDrawCell.
        /// </summary>
        public void AddRequiredColumn(string fieldName)
        {
            if (!IsRequiredColumnField(fieldName))
                requiredColumnList.Add(fieldName);
        }

        private bool IsRequiredColumnField(string fieldName)
        {
            for (int i = 0; i < requiredColumnList.Count; i++)
                if (requiredColumnList[i].Equals(fieldName))
                    return true;

            return false;
        }

        private void ColorCellGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var View = sender as GridView;
            if (IsColorColumnField(e.Column.FieldName))
            {
                // The as cast means a non-string value reaches the color conversion as null.
                string colorCode = e.CellValue as string;
                var bounds = e.Bounds;

                // X comes from the cell size alone. With Width 80 and Height 21, integer division
                // gives 80 / 2 = 40, plus 21 / 1.5 = 14.0, so X is 54; the side is 21 - 3 = 18.
                var colorSize = bounds.Width / 2 + bounds.Height / 1.5;
                var colorBounds = bounds.Height - 3;

                var colorRectDimension = new Rectangle()
                {
                    Height = colorBounds,
                    Width = colorBounds,
                    Y = bounds.Y,
                    X = (int)colorSize
                };

                using (var solid = new SolidBrush(ColorUtil.StringAColorHex(colorCode)))
                    e.Graphics.FillRectangle(solid, colorRectDimension);
                // Handled stops default drawing, so the cell shows only the square and not its
                // text.
                e.Handled = true;

                return;
            }

            // A focused required cell whose text is blank after trimming, or equals Guid.Empty's
            // string, opens its editor, marks it, and skips default drawing while the editor covers
            // it. Other cells, and a null value, fall through to default drawing.
            if (IsRequiredColumnField(e.Column.FieldName))
            {
                if (e.CellValue != null)
                {
                    string val = e.CellValue.ToString();
                    if ((val.Trim() == "".Trim() || val == System.Guid.Empty.ToString()) && e.RowHandle == View.FocusedRowHandle && e.Column == View.FocusedColumn)
                    {
                        View.ShowEditor();
                        if (View.ActiveEditor != null) ValidacionUtil.ValorRequerido(View.ActiveEditor);
                        e.Handled = View.ActiveEditor != null;
                        return;
                    }
                }
            }
            else
            {
               e.Handled = false;
            }

            return;
            
        }

    }
}
