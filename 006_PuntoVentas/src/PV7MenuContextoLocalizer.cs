/*
 * Supplies editor captions from StringFormsUtil: the text editor context menu (copy, cut, delete,
 * paste, select all, undo), the date editor month arrows, the tab close button, and the progress
 * bar's export text and cancel button. Program.CargarLocalizers installs it as
 * EditResLocalizer.Active. Any id outside the switch is answered by EditResLocalizer, so adding a
 * caption means adding a case that returns the new string.
 */
using PuntoVentas.Common.Util;
using DevExpress.XtraEditors.Controls;

namespace PuntoVentas
{
    public class PV7MenuContextoLocalizer:EditResLocalizer 
    {
        public override string Language
        {
            get
            {
                return base.Language;
            }
        }

        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.CultureMenuCopy:
                    return PuntoVentas.Common.Util.StringFormsUtil._genTextEditMenuCopy;

                case StringId.CultureMenuCut:
                    return PuntoVentas.Common.Util.StringFormsUtil._genTextEditMenuCut;

                case StringId.CultureMenuDelete:
                    return PuntoVentas.Common.Util.StringFormsUtil._genTextEditMenuDelete;

                case StringId.CultureMenuPaste:
                    return PuntoVentas.Common.Util.StringFormsUtil._genTextEditMenuPaste;

                case StringId.CultureMenuSelectAll:
                    return PuntoVentas.Common.Util.StringFormsUtil._genTextEditMenuSelectAll;

                case StringId.CultureMenuUndo:
                    return PuntoVentas.Common.Util.StringFormsUtil._genTextEditMenuUndo;

                // These three cases repeat PV7ControlsLocalizer's mappings with the same fields,
                // so both localizers return identical text for them.
                case StringId.DateEditNextMonthButtonToolTip:
                    return StringFormsUtil._genLocHaciaAdenlante;

                case StringId.DateEditPrevMonthButtonToolTip:
                    return StringFormsUtil._genLocHaciaAtras;

                case StringId.TabHeaderButtonClose:
                    return StringFormsUtil._genTabHeaderButtonClose;

                case StringId.ProgressBarExportText:
                    return StringFormsUtil._genProgressExport;

                case StringId.ProgressBarCancelButton:
                    return StringFormsUtil._genProgressCancel;

              
            }
            // The fall-through keeps the base class wording for every StringId not listed above.
            return base.GetLocalizedString(id);
        }

      
    }
}
