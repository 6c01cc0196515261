/*
 * A ColorEdit subclass registered under the name "CustomColorEdit" through
 * RepositoryItemCustomColorEdit, whose registration call runs before the first instance is
 * created. Each popup it opens is a CustomColorEditPopupForm, which turns off system colors and
 * opens on the first tab page.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Common.UI
{
    [ToolboxItem(true)]
    public class CustomColorEdit : ColorEdit
    {
        /// <summary>
        /// Runs once for the type, before the first instance or static member of CustomColorEdit is
        /// used.
        /// </summary>
        static CustomColorEdit()
        {
            RepositoryItemCustomColorEdit.RegisterCustomColorEdit();
        }

        public CustomColorEdit() : base()
        {
        }

        /// <summary>
        /// Gets the repository item, which is the detailed text editor that enables you to modify the editor's settings at runtime.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomColorEdit Properties
        {
            get { return base.Properties as RepositoryItemCustomColorEdit; }
        }

        public override string EditorTypeName
        {
            get { return "CustomColorEdit"; }
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            return new CustomColorEditPopupForm(this);
        }
    }

    public class CustomColorEditViewInfo : DevExpress.XtraEditors.ViewInfo.ColorEditViewInfo
    {
        public CustomColorEditViewInfo(RepositoryItem item) : base(item) { }
    }
    public class CustomColorEditPainter : DevExpress.XtraEditors.Drawing.ColorEditPainter
    {
        public CustomColorEditPainter() : base() { }
    }

    public class CustomColorEditPopupForm : DevExpress.XtraEditors.Popup.PopupColorEditForm
    {
        public CustomColorEditPopupForm(CustomColorEdit ownerEdit) : base(ownerEdit)
        {
            // This runs after the base constructor, so TabControl and its pages already exist.
            // FirstOrDefault gives null when there are no pages.
            base.Properties.ShowSystemColors = false;
            base.TabControl.SelectedTabPage = TabControl.TabPages.FirstOrDefault();
        }
    }
}
