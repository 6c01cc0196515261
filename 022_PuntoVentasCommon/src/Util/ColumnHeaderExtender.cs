/*
 * Paints a single column header of a grid view with its caption on the left and an image at the
 * right edge, and runs an action when that image is left-clicked. The paint handler stores where
 * the image was drawn in _areaBoton, and the mouse handler tests clicks against that rectangle. A
 * click therefore only works after the header has been painted at least once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Agrega un boton con imagen a la derecha del encabezado de una columna de un GridView; un
    /// clic sobre la imagen ejecuta la accion indicada.
    /// </summary>
    public class ColumnHeaderExtender
    {
        private readonly GridView _vista;
        private readonly GridColumn _columna;
        private Image _imagen;
        private Action _accion;
        /// <summary>
        /// Last painted image rectangle, in the view's coordinates. It stays empty until the first
        /// paint, and an empty rectangle contains no point.
        /// </summary>
        private Rectangle _areaBoton;

        public ColumnHeaderExtender(GridView vista, GridColumn columna)
        {
            _vista = vista;
            _columna = columna;
        }

        public void AddCustomButton(Image imagen, Action accion)
        {
            _imagen = imagen;
            _accion = accion;
            _vista.CustomDrawColumnHeader += (s, e) =>
            {
                if (e.Column != _columna || _imagen == null)
                    return;
                // The image side is at most 16 px and keeps 2 px above and below on short headers.
                // For example, a 24 px header gives 16 and a 14 px header gives 10.
                int lado = Math.Min(16, e.Bounds.Height - 4);
                _areaBoton = new Rectangle(e.Bounds.Right - lado - 3, e.Bounds.Top + (e.Bounds.Height - lado) / 2, lado, lado);
                e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
                ControlPaint.DrawBorder(e.Graphics, e.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                // The caption area ends before the image. Its width is 3 px of left margin, the
                // image side and 6 px of gap and right margin less than the header width, and
                // longer captions are cut with an ellipsis.
                var texto = new Rectangle(e.Bounds.X + 3, e.Bounds.Y, e.Bounds.Width - lado - 9, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, e.Info.Caption, e.Appearance.Font ?? Control.DefaultFont, texto, SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Graphics.DrawImage(_imagen, _areaBoton);
                // Setting Handled stops the grid's default header painting from drawing over this
                // one.
                e.Handled = true;
            };
            _vista.MouseDown += (s, e) =>
            {
                var info = _vista.CalcHitInfo(e.Location);
                // The column check and the rectangle check together keep clicks on other headers
                // or other parts of this header from firing the action.
                if (e.Button == MouseButtons.Left && info.Column == _columna && _areaBoton.Contains(e.Location))
                    _accion?.Invoke();
            };
        }
    }
}
