/*
 * Overrides four editor strings with StringFormsUtil values once Program.CargarLocalizers sets it
 * as Localizer.Active: the tab close button, the invalid value text and the date editor's two
 * month arrows. Ids not in the switch return the library default.
 */
using PuntoVentas.Common.Util;

namespace PuntoVentas
{
    public class PV7ControlsLocalizer:DevExpress.XtraEditors.Controls.Localizer
    {
        public override string Language
        {
            get
            {
                return base.Language;
            }
        }
        public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            switch (id)
            {
                case DevExpress.XtraEditors.Controls.StringId.TabHeaderButtonClose:
                    return StringFormsUtil._genTabHeaderButtonClose;

                case DevExpress.XtraEditors.Controls.StringId.InvalidValueText:
                    return StringFormsUtil._genLocInvalidValue;

                // PV7MenuContextoLocalizer maps these two month-arrow ids and the tab close id to
                // the same fields.
                case DevExpress.XtraEditors.Controls.StringId.DateEditNextMonthButtonToolTip:
                        return StringFormsUtil._genLocHaciaAdenlante;

                case DevExpress.XtraEditors.Controls.StringId.DateEditPrevMonthButtonToolTip:
                      return StringFormsUtil._genLocHaciaAtras;


            }
            return base.GetLocalizedString(id);
        }
    }
}
