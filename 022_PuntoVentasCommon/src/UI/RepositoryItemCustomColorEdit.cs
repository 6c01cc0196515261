/*
 * Defines the repository item for the custom color editor and registers it in the default
 * DevExpress editor registry under CustomEditName. The static constructor registers it the first
 * time the class is touched. EditorTypeName returns the same name, so each item resolves to the
 * editor, view-info and painter types added there.
 */
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Propiedades del editor CustomColorEdit (ColorEdit sin colores del sistema), registrado por nombre.
    /// </summary>
    [UserRepositoryItem("RegisterCustomColorEdit")]
    public class RepositoryItemCustomColorEdit : RepositoryItemColorEdit
    {
        public const string CustomEditName = "CustomColorEdit";

        /// <summary>
        /// Runs once per AppDomain, before the first instance is created or any static member is
        /// used, so the name is registered before any editor needs it.
        /// </summary>
        static RepositoryItemCustomColorEdit()
        {
            RegisterCustomColorEdit();
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }

        public static void RegisterCustomColorEdit()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomColorEdit), typeof(RepositoryItemCustomColorEdit), typeof(CustomColorEditViewInfo), new CustomColorEditPainter(), true, img));
        }
    }
}
