using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using System.Windows.Forms;

namespace PuntoVentas.Common.UI
{
    [UserRepositoryItem("RegisterCheckedCmbCYLERIX")]
    public partial class RepositoryItemCheckedCmbCYLERIX : RepositoryItemCheckedComboBoxEdit
    {
        public static Color ROJO_PV = Color.FromArgb(190, 190, 190);
        public const string CustomEditName = "CheckedCmbCYLERIX";

        /// <summary>
        /// Runs once for this type, before the first instance or static member is used, so the
        /// editor name is registered before the grid or designer looks it up. CheckedCmbCYLERIX's
        /// static constructor calls the same method.
        /// </summary>
        static RepositoryItemCheckedCmbCYLERIX()
        {
            RepositoryItemCheckedCmbCYLERIX.RegisterCheckedCmbCYLERIX();
        }
        public RepositoryItemCheckedCmbCYLERIX() : base()
        {
            this.Popup += PintarEstiloCYLERIX;
            this.SelectAllItemCaption = "Todos";
        }
        private void listBox_DrawItem(object sender,
    DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            if ((e.State & DrawItemState.Selected) != 0)
            {
                e.Appearance.BackColor = ROJO_PV;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold);
            }
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        #region Implementation
        /// <summary>
        /// Ties CustomEditName to the editor, repository item, view info and painter types. This
        /// string must match EditorTypeName on both this item and CheckedCmbCYLERIX, because the
        /// lookup is by name.
        /// </summary>
        public static void RegisterCheckedCmbCYLERIX()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CheckedCmbCYLERIX), typeof(RepositoryItemCheckedCmbCYLERIX), typeof(CheckedCmbCYLERIXViewInfo), new CheckedCmbCYLERIXPainter(), true, img));
        }
        #endregion
        /// <summary>
        /// BeginUpdate/EndUpdate group the copied settings into one change. The finally keeps the
        /// two calls paired even if base.Assign throws.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
