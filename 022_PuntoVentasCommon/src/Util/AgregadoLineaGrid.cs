/*
 * Drives line-by-line entry in a DevExpress grid bound to Entity Framework entities. Pressing Down
 * or Enter on the last valid row asks the caller to add a line, and pressing Up on a blank new
 * line removes it again. The caller supplies a DbContext and three delegates: one adds a line, one
 * tells whether the focused row is a new blank line, and one deletes a line. The grid's key,
 * validation, focus and load events call these delegates. Two flags link the handlers:
 * RegistroCorrecto carries the last validation result to KeyDown, and Elimino tells KeyUp and
 * ValidateRow that an Up deletion just happened.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data.Entity;
using System.Windows.Forms;



namespace PuntoVentas.Common.Util
{

    public class AgregadoLineaGrid
    {
        public SimpleButton ButtonAdd;
        public delegate void AgregaRegistro();
        public AgregaRegistro FAgregaRegistro { get; set; }
        public delegate bool EsNuevaLinea(); 
        public EsNuevaLinea FEsNuevaLinea { get; set; }
        public delegate void EliminarLinea();
        public EliminarLinea FEliminarLinea { get; set; }
        /// <summary>
        /// Set when an Up keypress removed a new line. KeyUp moves focus back and clears it, and
        /// while it is set ValidateRow leaves an invalid row invalid.
        /// </summary>
        public bool Elimino { get; set; }
        /// <summary>
        /// Holds the result of the last ValidateRow. It starts true and is reset to true whenever
        /// the row count changes, so KeyDown only adds a line after the current one validated.
        /// </summary>
        public bool RegistroCorrecto { get; set; }
        public DbContext Contexto { get; set; }
        /// <summary>
        /// When true, a new line that the context does not track is removed through FEliminarLinea
        /// instead of by deleting the grid row directly.
        /// </summary>
        public bool ForzarBorradoPropio { get; set; }
        /// <summary>
        /// When true, a blank new line accepted in ValidateRow is also detached from the context,
        /// so it is not inserted on save.
        /// </summary>
        public bool UsaDesadjuntarEnValid = true;

        public AgregadoLineaGrid(
            GridControl grid
            , AgregaRegistro funcAgregaRegistro
            , EsNuevaLinea funcEsNuevaLinea
            , EliminarLinea funcEliminarRegistro
            , DbContext contexto
            , SimpleButton BotonAgregar = null)
        {
            RegistroCorrecto = true;
            FAgregaRegistro = funcAgregaRegistro;
            FEsNuevaLinea = funcEsNuevaLinea;
            FEliminarLinea = funcEliminarRegistro;
            Contexto = contexto;

            // The main view must be a GridView; otherwise the cast yields null and the first event
            // subscription throws.
            GridView view = grid.MainView as GridView;
            view.KeyDown += new KeyEventHandler(view_KeyDown);
            view.KeyUp += new KeyEventHandler(view_KeyUp);
            view.ValidateRow += new ValidateRowEventHandler(view_ValidateRow);
            view.GotFocus += new EventHandler(view_GotFocus);
            view.RowCountChanged += new EventHandler(view_RowCountChanged);
            grid.Load += new EventHandler(grid_Load);
            view.RowCellClick += new RowCellClickEventHandler(view_RowCellClick);

            // The add button is optional; when given, its clicks follow the same
            // no-duplicate-blank-line rule as the keyboard.
            ButtonAdd = BotonAgregar;
            if (ButtonAdd != null)
            {
                ButtonAdd.Click +=new EventHandler(ButtonAdd_Click);
            }
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // Adds a line only when the focused row is not already a blank new line, so repeated
            // clicks do not stack empty rows.
            if (!FEsNuevaLinea())
                FAgregaRegistro();
        }

        void view_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // Closing the editor posts any pending value, then an editor is opened again on
                // the focused cell; any exception is rethrown.
                view.CloseEditor();
                view.ShowEditor();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void view_RowCountChanged(object sender, EventArgs e)
        {
            // Adding or removing rows clears an earlier failed validation, so it cannot block the
            // next Down or Enter.
            RegistroCorrecto = true;
        }

        void grid_Load(object sender, EventArgs e)
        {
            // Seeds an empty grid with one line at load; view_GotFocus does the same when the grid
            // is empty on focus.
            GridView view = (sender as GridControl).MainView as GridView;
            if (view.RowCount == 0)
            {
                FAgregaRegistro();
            }
        }

        void view_GotFocus(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view.RowCount == 0)
            {
                FAgregaRegistro();
            }
        }

        void view_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView gridView = sender as GridView;
            object obj = gridView.GetFocusedRow();
            // A row the context does not track is a new entity, so it is attached as Added for the
            // next save.
            if (EstadoEntidad(obj) == EntityState.Detached)
            {
                // Nueva entidad
                AdjuntarEntidad(obj);
            }

            // Skipped right after an Up deletion. Otherwise an invalid row that is a blank new
            // line is accepted so the user can leave it, while any other invalid row stays
            // invalid.
            if (!Elimino && !e.Valid)
            {
                e.Valid = FEsNuevaLinea();
                if (e.Valid && UsaDesadjuntarEnValid)
                {
                    // Entidad borrada se desadjunta del contexto
                    DesAdjuntarEntidad(obj);
                }
            }
            // KeyDown reads this after UpdateCurrentRow to decide whether to add a line.
            RegistroCorrecto = e.Valid;
        }

        void AdjuntarEntidad(object entidad)
        {
            try
            {
                // Exceptions from the context are caught here and not rethrown.
                Contexto.Entry(entidad).State = EntityState.Added;
            }
            catch (Exception ex)
            {
                var mensajeError = ex.Message;
            }
        }

        public void DesAdjuntarEntidad(object entidad)
        {
            try
            {
                Contexto.Entry(entidad).State = EntityState.Detached;
            }
            catch (Exception ex)
            {
                var error = ex.Message;
            }
        }

        public EntityState EstadoEntidad(object entidad)
        {
            try
            {
                // Any exception from the context, such as for an object the model does not map, is
                // reported as Detached, which callers treat as a new entity.
                return Contexto.Entry(entidad).State;
            }
            catch
            {
                return EntityState.Detached;
            }
        }

        void view_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                GridView view = sender as GridView;
                // Runs only after KeyDown removed a new line on Up. It moves focus one row down
                // again inside BeginUpdate/EndUpdate, so the view repaints once.
                if (Elimino)
                {
                    view.BeginUpdate();
                    // Example: with five rows and focus on the third, focus moves to the fourth.
                    // With three rows and focus on the first, it stays; with exactly two rows it
                    // moves even from the first.
                    if (!view.IsFirstRow || view.RowCount == 2)
                        view.MoveBy(1);
                    Elimino = false;
                    view.EndUpdate();
                }
            }
        }

        void view_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;

            // Enter on the last visible column triggers a button on the focused cell's editor
            // instead of moving on.
            if (e.KeyCode == Keys.Return && view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1)
            {
                // Control de fin de linea
                try
                {
                    view.ShowEditor();
                    // The active editor must be a ButtonEdit or absent; any other editor makes
                    // this cast throw, and the exception is rethrown. The click is given a new
                    // EditorButton rather than one of the editor's own buttons.
                    ButtonEdit edit = (ButtonEdit)view.ActiveEditor;
                    if (edit != null)
                    {
                        EditorButton button = new EditorButton();
                        edit.PerformClick(button);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Only the last row grows the grid, and only when it is not itself a blank new
                // line.
                if (view.IsLastRow)
                {
                    if (!FEsNuevaLinea())
                    {
                        view.CloseEditor();
                        // Posting the row raises ValidateRow, which sets RegistroCorrecto before
                        // it is read below.
                        view.UpdateCurrentRow();
                        if (RegistroCorrecto /* Es valida */)
                        {
                            FAgregaRegistro();
                            e.Handled = true;   //Forzar salir del manejo de la tecla
                        }
                    }
                }
            }
            else
            {
                if (e.KeyCode == Keys.Up)
                {
                    view.CloseEditor();
                    // Posting first lets ValidateRow attach a new entity, or detach a blank line,
                    // before its state is checked.
                    view.UpdateCurrentRow();

                    if (FEsNuevaLinea())
                    {
                        //Si es nueva entidad y no existe en Contexto se borra solo de la lista
                        //si no se borra en Repositorio
                        if (EstadoEntidad(view.GetFocusedRow()) == EntityState.Detached)
                        {
                            // A Detached row exists only in the grid's list, so by default
                            // removing the grid row is enough. ForzarBorradoPropio hands it to the
                            // caller's delete instead.
                            if (!ForzarBorradoPropio)
                            {
                                view.DeleteRow(view.FocusedRowHandle);
                            }
                            else
                            {
                                //Eliminar de contexto
                                try
                                {
                                    FEliminarLinea();
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                            }
                        }
                        else
                        {
                            //Eliminar de contexto
                            FEliminarLinea();
                        }
                        // Set whether the row left the list or the context, so view_KeyUp can
                        // restore focus.
                        Elimino = true;
                    }
                }
            }
        }
    }
}
