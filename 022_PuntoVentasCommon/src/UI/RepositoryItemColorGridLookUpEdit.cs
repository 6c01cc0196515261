/*
 * The repository item for ColorGridLookUpEdit. Its CustomEditName equals that editor's
 * EditorTypeName, and registration links both types with the view info type and the painter.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace PuntoVentas.Common.UI
{

    [UserRepositoryItem("RegisterColorGridLookUpEdit")]
    public class RepositoryItemColorGridLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public const string CustomEditName = "ColorGridLookUpEdit";

        static RepositoryItemColorGridLookUpEdit()
        {
            RegisterColorGridLookUpEdit();
        }
        public RepositoryItemColorGridLookUpEdit() : base()
        {
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        #region Implementation
        /// <summary>
        /// Adds an entry without a toolbox image that maps CustomEditName to the editor, this item,
        /// the view info type and a new painter instance.
        /// </summary>
        public static void RegisterColorGridLookUpEdit()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(ColorGridLookUpEdit), typeof(RepositoryItemColorGridLookUpEdit), typeof(ColorGridLookUpEditViewInfo), new ColorGridLookUpEditPainter(), true, img));
        }
        #endregion
        /// <summary>
        /// EndUpdate runs in finally, so the update lock is released even when base.Assign throws.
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
