/*
 * A GridLookUpEdit subclass, registered under the name "ColorGridLookUpEdit", that draws a small
 * square filled with the color in RecColor after normal painting. The static constructor registers
 * the editor through its repository item before any instance is used. Every popup is a
 * ColorGridLookUpEditPopupForm.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PuntoVentas.Common.UI
{
    [ToolboxItem(true)]
    public class ColorGridLookUpEdit : GridLookUpEdit
    {
        /// <summary>
        /// Hex RGB digits without the leading '#', which DrawRight prepends before calling
        /// ColorTranslator.FromHtml.
        /// </summary>
        public string RecColor = "1478EB";

        private void paintRectangle(GraphicsCache cache)
        {
            var Color = ColorTranslator.FromHtml("#" + RecColor);
            cache.FillRectangle(Brushes.Transparent, ClientRectangle);
        }

        private void takecolor(string col)
        {
            if (RecColor.Contains("#"))
            {
                string subColor = RecColor.Substring(1, 6);
            }
        }

        /// <summary>
        /// Fills and outlines a 10 by 10 square 5 px below the top edge and 30 px in from the right
        /// edge; with a client width of 200 it spans x 170 to 180. The pen and brush are created on
        /// every paint and disposed at the end.
        /// </summary>
        private void DrawRight(GraphicsCache cache)
        {
            takecolor(RecColor);
            Brush Color = new SolidBrush(ColorTranslator.FromHtml("#" + RecColor));
            Rectangle recSize = new Rectangle(ClientRectangle.Width - 30, 5, 10, 10);
            Pen pencil = new Pen(Color);
            cache.FillRectangle(Color, recSize);
            cache.DrawRectangle(pencil, recSize);
            pencil.Dispose();
            Color.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (GraphicsCache cache = new GraphicsCache(e))
            {
                // Base painting runs first, so the square is drawn over the editor's own content.
                base.OnPaint(e);
                DrawRight(cache);
            }
        }
        static ColorGridLookUpEdit()
        {
            RepositoryItemColorGridLookUpEdit.RegisterColorGridLookUpEdit();
        }

        public ColorGridLookUpEdit() : base()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemColorGridLookUpEdit Properties
        {
            get { return base.Properties as RepositoryItemColorGridLookUpEdit; }
        }
        public override string EditorTypeName
        {
            get { return "ColorGridLookUpEdit"; }
        }
        protected override PopupBaseForm CreatePopupForm()
        {
            return new ColorGridLookUpEditPopupForm(this);
        }
    }
    public class ColorGridLookUpEditViewInfo : DevExpress.XtraEditors.ViewInfo.GridLookUpEditBaseViewInfo
    {
        public ColorGridLookUpEditViewInfo(RepositoryItem item) : base(item) { }
    }
    public class ColorGridLookUpEditPainter : DevExpress.XtraEditors.Drawing.ButtonEditPainter
    {
        public ColorGridLookUpEditPainter() : base() { }
    }
    public class ColorGridLookUpEditPopupForm : DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm
    {
        public ColorGridLookUpEditPopupForm(ColorGridLookUpEdit ownerEdit) : base(ownerEdit) { }
    }
}
