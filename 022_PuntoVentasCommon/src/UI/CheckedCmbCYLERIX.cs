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
    public partial class CheckedCmbCYLERIX : CheckedComboBoxEdit
    {
        /// <summary>
        /// A light gray, RGB 190,190,190, set by the static constructor and used as the back color
        /// of selected list items. The repository item declares its own separate field with the
        /// same value.
        /// </summary>
        public static Color ROJO_PV;

        /// <summary>
        /// Registers the editor type even when this control is created before any
        /// RepositoryItemCheckedCmbCYLERIX has been touched.
        /// </summary>
        static CheckedCmbCYLERIX()
        {
            ROJO_PV = Color.FromArgb(190, 190, 190);
            RepositoryItemCheckedCmbCYLERIX.RegisterCheckedCmbCYLERIX();
        }

        public CheckedCmbCYLERIX() : base()
        {
            this.Popup += PintarEstiloCYLERIX;
            this.Properties.SelectAllItemCaption = "Todos";
        }
        /// <summary>
        /// Restyles only selected items, giving them the gray back color, black text and a bold
        /// font at the current family and size. Unselected items keep their default appearance. A
        /// new Font is built on every call.
        /// </summary>
        private void listBox_DrawItem(object sender,
    DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            if ((e.State & System.Windows.Forms.DrawItemState.Selected) != 0)
            {
                e.Appearance.BackColor = ROJO_PV;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedCmbCYLERIX Properties
        {
            // The as cast yields null rather than throwing when the base item is some other
            // repository type.
            get { return base.Properties as RepositoryItemCheckedCmbCYLERIX; }
        }
        public override string EditorTypeName
        {
            // Must equal RepositoryItemCheckedCmbCYLERIX.CustomEditName, since the editor registry
            // pairs editor and item by this string.
            get { return "CheckedCmbCYLERIX"; }
        }
        protected override PopupBaseForm CreatePopupForm()
        {
            if (this.Properties.PopupControl == null)
                return null;
            return new CheckedCmbCYLERIXPopupForm(this);
        }
    }

    public class CheckedCmbCYLERIXViewInfo : DevExpress.XtraEditors.ViewInfo.PopupContainerEditViewInfo
    {
        public CheckedCmbCYLERIXViewInfo(RepositoryItem item) : base(item) { }
    }
    public class CheckedCmbCYLERIXPainter : DevExpress.XtraEditors.Drawing.ButtonEditPainter
    {
        public CheckedCmbCYLERIXPainter() : base() { }
    }
    public class CheckedCmbCYLERIXPopupForm : DevExpress.XtraEditors.Popup.CheckedPopupContainerForm
    {
        public CheckedCmbCYLERIXPopupForm(CheckedCmbCYLERIX ownerEdit) : base(ownerEdit) { }
    }
}
